/*
 * Defines a closed set of named simulator parameters, each a static ParameterName holding one
 * fixed key string. The private constructor makes the static fields here the only instances, so
 * code passes these objects instead of raw strings and reads the key back through ToString. Keys
 * come in several styles: spaced phrases, camel case, SAPS_ names with underscores, VOCAL and MM
 * prefixes, and dotted Response or Control paths, each kept character for character as written.
 * Equals and GetHashCode are not overridden, so two references compare equal only when they point
 * at the same field.
 */
namespace SimulatorApi
{
    /// <summary>
    /// Sealed, so no subclass can add instances beside the static fields; the fields are set in
    /// textual order when the type is first touched, and none reads another, so their order carries
    /// no meaning.
    /// </summary>
    public sealed class ParameterName
    {
        /// <summary>
        /// The key as given to the constructor; readonly, so each instance keeps one key for its
        /// lifetime and ToString always returns it.
        /// </summary>
        private readonly string _name;
        /// <summary>
        /// A spaced phrase key with its own capitals; it differs from the Scenario Started key
        /// further down, so the two are separate parameters.
        /// </summary>
        public static readonly ParameterName StartedSimulation = new ParameterName("Started Simulation");
        public static readonly ParameterName PauseSimulation = new ParameterName("Pause Simulation");
        /// <summary>
        /// Only the first word of this key is capitalised, unlike the title-cased phrases just
        /// above.
        /// </summary>
        public static readonly ParameterName EnableAutomaticMode = new ParameterName("Enable automatic mode");
        /// <summary>
        /// The key is the member name with a lower-case first letter, and the same rule holds for
        /// the next three fields.
        /// </summary>
        public static readonly ParameterName LightInEyes = new ParameterName("lightInEyes");
        public static readonly ParameterName BlinkingFrequenzy = new ParameterName("blinkingFrequenzy");
        public static readonly ParameterName OverrideBlinkingFrequenzy = new ParameterName("overrideBlinkingFrequenzy");
        public static readonly ParameterName EyesShutdown = new ParameterName("eyesShutdown");
        /// <summary>
        /// The SAPS_ names keep underscores and their own casing, which differ from the dotted
        /// Zalrevel keys.
        /// </summary>
        public static readonly ParameterName SAPSResetEyesCommand = new ParameterName("SAPS_resetEyes_Command");
        /// <summary>
        /// Unlike the reset key above, this SAPS_ key has no _Command suffix.
        /// </summary>
        public static readonly ParameterName SAPSLinkedPupils = new ParameterName("SAPS_linkedPupils");
        /// <summary>
        /// Dotted Zalrevel.Response keys follow a path of area and item; the dots are part of the
        /// key.
        /// </summary>
        public static readonly ParameterName LightSensitivity = new ParameterName("Zalrevel.Response.Eyes.LightSensitivity");
        /// <summary>
        /// Shares the Response.Eyes path with the light sensitivity key; only the last segment
        /// tells them apart.
        /// </summary>
        public static readonly ParameterName EyelidStatus = new ParameterName("Zalrevel.Response.Eyes.EyelidStatus");
        /// <summary>
        /// The Doc suffix sits at the end of the key; this left key and the right key below differ
        /// only in Left versus Right.
        /// </summary>
        public static readonly ParameterName CurrentPupilSizeLeftDoc = new ParameterName("currentPupilSizeLeftDoc");
        public static readonly ParameterName CurrentPupilSizeRightDoc = new ParameterName("currentPupilSizeRightDoc");
        /// <summary>
        /// openEyesLeft and openEyesRight, like the docOverridePupilSize keys, resetOpenEyes,
        /// halfWayOpen and reducedPapillaeSpeedMode, are the member name with a lower-case first
        /// letter.
        /// </summary>
        public static readonly ParameterName OpenEyesLeft = new ParameterName("openEyesLeft");
        public static readonly ParameterName OpenEyesRight = new ParameterName("openEyesRight");
        public static readonly ParameterName SAPSBlinkEyeCommand = new ParameterName("SAPS_blinkEye_Command");
        /// <summary>
        /// Differs from the blink command key above only in the trailing _Local, so each names its
        /// own parameter.
        /// </summary>
        public static readonly ParameterName SAPSBlinkEyeCommandLocal = new ParameterName("SAPS_blinkEye_Command_Local");
        public static readonly ParameterName DocOverridePupilSizeLeft = new ParameterName("docOverridePupilSizeLeft");
        public static readonly ParameterName DocOverridePupilSizeRight = new ParameterName("docOverridePupilSizeRight");
        public static readonly ParameterName ResetOpenEyes = new ParameterName("resetOpenEyes");
        public static readonly ParameterName HalfWayOpen = new ParameterName("halfWayOpen");
        public static readonly ParameterName ReducedPapillaeSpeedMode = new ParameterName("reducedPapillaeSpeedMode");
        /// <summary>
        /// Here the key keeps the member name's capital first letter, unlike the camel-case eye
        /// keys above; this and the right-eye key differ only in Left versus Right.
        /// </summary>
        public static readonly ParameterName NoPupilResponseLeftEye = new ParameterName("NoPupilResponseLeftEye");
        public static readonly ParameterName NoPupilResponseRightEye = new ParameterName("NoPupilResponseRightEye");
        /// <summary>
        /// The VOCAL keys are spaced phrases starting with an upper-case VOCAL and a space; the
        /// member names are short forms, so a key cannot be rebuilt from its member name.
        /// </summary>
        public static readonly ParameterName VocalPlay = new ParameterName("VOCAL Vocalsound with path that is playing");
        public static readonly ParameterName VocalRepeat = new ParameterName("VOCAL NrRepeat vocal sounds");
        public static readonly ParameterName VocalRepeatInterval = new ParameterName("VOCAL Repeat interval");
        public static readonly ParameterName VocalVolumePercent = new ParameterName("VOCAL Volume percent");
        public static readonly ParameterName VocalStop = new ParameterName("VOCAL Stop all vocal sounds");
        public static readonly ParameterName VocalPause = new ParameterName("VOCAL Pause or Resume vocal sounds");
        public static readonly ParameterName VocalPlayerStatus = new ParameterName("VOCAL Vocalsound player status");
        /// <summary>
        /// The three auscultation mute keys share the SAPS_ prefix and differ only after it, as
        /// InitiateAuscultationMute, AuscultationMute and AuscultationMuteTime.
        /// </summary>
        public static readonly ParameterName SAPSInitiateAuscultationMute = new ParameterName("SAPS_InitiateAuscultationMute");
        public static readonly ParameterName SAPSAuscultationMute = new ParameterName("SAPS_AuscultationMute");
        public static readonly ParameterName SAPSAuscultationMuteTime = new ParameterName("SAPS_AuscultationMuteTime");
        /// <summary>
        /// PresetName keys exist for four areas, Heart, LungLeft, LungRight and Bowel, each placing
        /// the area between Auscultation and PresetName.
        /// </summary>
        public static readonly ParameterName AuscultationHeartPresetName = new ParameterName("Zalrevel.Response.Auscultation.Heart.PresetName");
        public static readonly ParameterName AuscultationLungLeftPresetName = new ParameterName("Zalrevel.Response.Auscultation.LungLeft.PresetName");
        public static readonly ParameterName AuscultationLungRightPresetName = new ParameterName("Zalrevel.Response.Auscultation.LungRight.PresetName");
        public static readonly ParameterName AuscultationBowelPresetName = new ParameterName("Zalrevel.Response.Auscultation.Bowel.PresetName");
        /// <summary>
        /// Blood pressure keys sit under Response.BloodPressure rather than under Auscultation,
        /// although the first names an auscultation gap.
        /// </summary>
        public static readonly ParameterName BloodPressureAuscultationGap = new ParameterName("Zalrevel.Response.BloodPressure.AuscultationGap");
        public static readonly ParameterName BloodPressureKorotkoffVolume = new ParameterName("Zalrevel.Response.BloodPressure.KorotkoffVolume");

        /// <summary>
        /// Each Whole key below has a volume partner formed by appending Volume_Percent to its last
        /// segment with no dot: Heart.Whole pairs with Heart.WholeVolume_Percent, and
        /// LungLeft.AnteriorWhole with LungLeft.AnteriorWholeVolume_Percent.
        /// </summary>
        public static readonly ParameterName AuscultationHeartWhole = new ParameterName("Zalrevel.Response.Auscultation.Heart.Whole");
        public static readonly ParameterName AuscultationLungLeftWhole = new ParameterName("Zalrevel.Response.Auscultation.LungLeft.Whole");
        /// <summary>
        /// Besides Whole, each lung side has AnteriorWhole and PosteriorWhole keys, giving three
        /// whole-area keys per lung against one each for heart and bowel.
        /// </summary>
        public static readonly ParameterName AuscultationLungLeftAnteriorWhole = new ParameterName("Zalrevel.Response.Auscultation.LungLeft.AnteriorWhole");
        public static readonly ParameterName AuscultationLungLeftPosteriorWhole = new ParameterName("Zalrevel.Response.Auscultation.LungLeft.PosteriorWhole");
        public static readonly ParameterName AuscultationLungRightWhole = new ParameterName("Zalrevel.Response.Auscultation.LungRight.Whole");
        public static readonly ParameterName AuscultationLungRightAnteriorWhole = new ParameterName("Zalrevel.Response.Auscultation.LungRight.AnteriorWhole");
        public static readonly ParameterName AuscultationLungRightPosteriorWhole = new ParameterName("Zalrevel.Response.Auscultation.LungRight.PosteriorWhole");
        public static readonly ParameterName AuscultationBowelWhole = new ParameterName("Zalrevel.Response.Auscultation.Bowel.Whole");
        /// <summary>
        /// The volume keys run in the same order as the Whole keys above, so the two groups line up
        /// one to one.
        /// </summary>
        public static readonly ParameterName AuscultationHeartWholeVolumePercent = new ParameterName("Zalrevel.Response.Auscultation.Heart.WholeVolume_Percent");
        public static readonly ParameterName AuscultationLungLeftWholeVolumePercent = new ParameterName("Zalrevel.Response.Auscultation.LungLeft.WholeVolume_Percent");
        public static readonly ParameterName AuscultationLungLeftAnteriorWholeVolumePercent = new ParameterName("Zalrevel.Response.Auscultation.LungLeft.AnteriorWholeVolume_Percent");
        public static readonly ParameterName AuscultationLungLeftPosteriorWholeVolumePercent = new ParameterName("Zalrevel.Response.Auscultation.LungLeft.PosteriorWholeVolume_Percent");
        public static readonly ParameterName AuscultationLungRightWholeVolumePercent = new ParameterName("Zalrevel.Response.Auscultation.LungRight.WholeVolume_Percent");
        public static readonly ParameterName AuscultationLungRightAnteriorWholeVolumePercent = new ParameterName("Zalrevel.Response.Auscultation.LungRight.AnteriorWholeVolume_Percent");
        public static readonly ParameterName AuscultationLungRightPosteriorWholeVolumePercent = new ParameterName("Zalrevel.Response.Auscultation.LungRight.PosteriorWholeVolume_Percent");
        public static readonly ParameterName AuscultationBowelWholeVolumePercent = new ParameterName("Zalrevel.Response.Auscultation.Bowel.WholeVolume_Percent");
        /// <summary>
        /// Grouped with the auscultation keys but sits under Response.Pregnant, not under
        /// Auscultation.
        /// </summary>
        public static readonly ParameterName PregnantSoundDuringContractions = new ParameterName("Zalrevel.Response.Pregnant.SoundDuringContractions");

        /// <summary>
        /// Unlike the Whole block, where all sound keys come first and all volume keys after, the
        /// heart points alternate sound key and volume key: Aortic, then AorticVolume_Percent, and
        /// so on for Pulmonary, Tricuspid and Mitral.
        /// </summary>
        public static readonly ParameterName AuscultationHeartAortic = new ParameterName("Zalrevel.Response.Auscultation.Heart.Aortic");
        public static readonly ParameterName AuscultationHeartAorticVolumePercent = new ParameterName("Zalrevel.Response.Auscultation.Heart.AorticVolume_Percent");
        public static readonly ParameterName AuscultationHeartPulmonary = new ParameterName("Zalrevel.Response.Auscultation.Heart.Pulmonary");
        public static readonly ParameterName AuscultationHeartPulmonaryVolumePercent = new ParameterName("Zalrevel.Response.Auscultation.Heart.PulmonaryVolume_Percent");
        public static readonly ParameterName AuscultationHeartTricuspid = new ParameterName("Zalrevel.Response.Auscultation.Heart.Tricuspid");
        public static readonly ParameterName AuscultationHeartTricuspidVolumePercent = new ParameterName("Zalrevel.Response.Auscultation.Heart.TricuspidVolume_Percent");
        public static readonly ParameterName AuscultationHeartMitral = new ParameterName("Zalrevel.Response.Auscultation.Heart.Mitral");
        public static readonly ParameterName AuscultationHeartMitralVolumePercent = new ParameterName("Zalrevel.Response.Auscultation.Heart.MitralVolume_Percent");

        /// <summary>
        /// Lung point keys are not sorted by side; right and left entries interleave through this
        /// block.
        /// </summary>
        public static readonly ParameterName AuscultationLungRightAnteriorUpper = new ParameterName("Zalrevel.Response.Auscultation.LungRight.AnteriorUpper");
        public static readonly ParameterName AuscultationLungRightAnteriorUpperVolumePercent = new ParameterName("Zalrevel.Response.Auscultation.LungRight.AnteriorUpperVolume_Percent");
        /// <summary>
        /// AnteriorMiddle exists only for the right lung; the left lung has Upper and Lower points
        /// on each face but no middle one.
        /// </summary>
        public static readonly ParameterName AuscultationLungRightAnteriorMiddle = new ParameterName("Zalrevel.Response.Auscultation.LungRight.AnteriorMiddle");
        public static readonly ParameterName AuscultationLungRightAnteriorMiddleVolumePercent = new ParameterName("Zalrevel.Response.Auscultation.LungRight.AnteriorMiddleVolume_Percent");
        /// <summary>
        /// Left and right lung point keys differ only in LungLeft versus LungRight; the point
        /// segment, such as AnteriorUpper, is spelled the same on both sides.
        /// </summary>
        public static readonly ParameterName AuscultationLungLeftAnteriorUpper = new ParameterName("Zalrevel.Response.Auscultation.LungLeft.AnteriorUpper");
        public static readonly ParameterName AuscultationLungLeftAnteriorUpperVolumePercent = new ParameterName("Zalrevel.Response.Auscultation.LungLeft.AnteriorUpperVolume_Percent");
        public static readonly ParameterName AuscultationLungRightPosteriorUpper = new ParameterName("Zalrevel.Response.Auscultation.LungRight.PosteriorUpper");
        public static readonly ParameterName AuscultationLungRightPosteriorUpperVolumePercent = new ParameterName("Zalrevel.Response.Auscultation.LungRight.PosteriorUpperVolume_Percent");
        public static readonly ParameterName AuscultationLungRightPosteriorLower = new ParameterName("Zalrevel.Response.Auscultation.LungRight.PosteriorLower");
        public static readonly ParameterName AuscultationLungRightPosteriorLowerVolumePercent = new ParameterName("Zalrevel.Response.Auscultation.LungRight.PosteriorLowerVolume_Percent");
        public static readonly ParameterName AuscultationLungLeftPosteriorUpper = new ParameterName("Zalrevel.Response.Auscultation.LungLeft.PosteriorUpper");
        public static readonly ParameterName AuscultationLungLeftPosteriorUpperVolumePercent = new ParameterName("Zalrevel.Response.Auscultation.LungLeft.PosteriorUpperVolume_Percent");
        public static readonly ParameterName AuscultationLungLeftPosteriorLower = new ParameterName("Zalrevel.Response.Auscultation.LungLeft.PosteriorLower");
        public static readonly ParameterName AuscultationLungLeftPosteriorLowerVolumePercent = new ParameterName("Zalrevel.Response.Auscultation.LungLeft.PosteriorLowerVolume_Percent");
        /// <summary>
        /// The anterior lower points come after the posterior ones, so field order does not follow
        /// anterior then posterior.
        /// </summary>
        public static readonly ParameterName AuscultationLungRightAnteriorLower = new ParameterName("Zalrevel.Response.Auscultation.LungRight.AnteriorLower");
        public static readonly ParameterName AuscultationLungRightAnteriorLowerVolumePercent = new ParameterName("Zalrevel.Response.Auscultation.LungRight.AnteriorLowerVolume_Percent");
        public static readonly ParameterName AuscultationLungLeftAnteriorLower = new ParameterName("Zalrevel.Response.Auscultation.LungLeft.AnteriorLower");
        public static readonly ParameterName AuscultationLungLeftAnteriorLowerVolumePercent = new ParameterName("Zalrevel.Response.Auscultation.LungLeft.AnteriorLowerVolume_Percent");

        /// <summary>
        /// Bowel point keys name four quadrants, LeftUpper, LeftLower, RightUpper and RightLower,
        /// each followed by its Volume_Percent partner.
        /// </summary>
        public static readonly ParameterName AuscultationBowelLeftUpper = new ParameterName("Zalrevel.Response.Auscultation.Bowel.LeftUpper");
        public static readonly ParameterName AuscultationBowelLeftUpperVolumePercent = new ParameterName("Zalrevel.Response.Auscultation.Bowel.LeftUpperVolume_Percent");
        public static readonly ParameterName AuscultationBowelLeftLower = new ParameterName("Zalrevel.Response.Auscultation.Bowel.LeftLower");
        public static readonly ParameterName AuscultationBowelLeftLowerVolumePercent = new ParameterName("Zalrevel.Response.Auscultation.Bowel.LeftLowerVolume_Percent");
        public static readonly ParameterName AuscultationBowelRightUpper = new ParameterName("Zalrevel.Response.Auscultation.Bowel.RightUpper");
        public static readonly ParameterName AuscultationBowelRightUpperVolumePercent = new ParameterName("Zalrevel.Response.Auscultation.Bowel.RightUpperVolume_Percent");
        public static readonly ParameterName AuscultationBowelRightLower = new ParameterName("Zalrevel.Response.Auscultation.Bowel.RightLower");
        public static readonly ParameterName AuscultationBowelRightLowerVolumePercent = new ParameterName("Zalrevel.Response.Auscultation.Bowel.RightLowerVolume_Percent");

        // Airway 
        public static readonly ParameterName AirwayOpenBreathsMinNrOKVentsPhase1 = new ParameterName("Zalrevel.Response.Airway.OpenBreaths.MinNrOKVentsPhase1");
        /// <summary>
        /// The two OpenBreaths keys differ only in the final Phase1 or Phase2 and nest one level
        /// deeper than most airway keys.
        /// </summary>
        public static readonly ParameterName AirwayOpenBreathsMinNrOKVentsPhase2 = new ParameterName("Zalrevel.Response.Airway.OpenBreaths.MinNrOKVentsPhase2");
        /// <summary>
        /// A camel-case key with a Bool suffix placed among the dotted airway keys; the suffix is
        /// part of the key text.
        /// </summary>
        public static readonly ParameterName LungRecruitmentBool = new ParameterName("lungRecruitmentBool");
        // Air Way, Breathing mouth guy
        public static readonly ParameterName AirwayLungCompliancePercent = new ParameterName("Zalrevel.Response.Airway.LungCompliance_Percent");
        /// <summary>
        /// The resistance keys carry the side in the segment name, ResistanceLeft or
        /// ResistanceRight, before the _Percent suffix.
        /// </summary>
        public static readonly ParameterName AirwayLungResistanceLeftPercent = new ParameterName("Zalrevel.Response.Airway.LungResistanceLeft_Percent");
        public static readonly ParameterName AirwayLungResistanceRightPercent = new ParameterName("Zalrevel.Response.Airway.LungResistanceRight_Percent");
        /// <summary>
        /// The Ver2 ending is part of both pneumothorax keys, which differ only in Left versus
        /// Right.
        /// </summary>
        public static readonly ParameterName AirwayPneumothoraxLeftVer2 = new ParameterName("Zalrevel.Response.Airway.PneumothoraxLeftVer2");
        public static readonly ParameterName AirwayPneumothoraxRightVer2 = new ParameterName("Zalrevel.Response.Airway.PneumothoraxRightVer2");

        // Additional AirWay properties
        public static readonly ParameterName AirwayLaryngospasmPercent = new ParameterName("Zalrevel.Response.Airway.Laryngospasm_Percent");
        /// <summary>
        /// Airway keys ending in _Percent carry a unit in the name; others in this group, such as
        /// PharyngealObstruction and Trismus, have no unit suffix.
        /// </summary>
        public static readonly ParameterName AirwayPharyngealObstruction = new ParameterName("Zalrevel.Response.Airway.PharyngealObstruction");
        public static readonly ParameterName AirwayTongueEdemaPercent = new ParameterName("Zalrevel.Response.Airway.TongueEdema_Percent");
        public static readonly ParameterName AirwayTracheostomaOpeningPercent = new ParameterName("Zalrevel.Response.Airway.TracheostomaOpening_Percent");
        public static readonly ParameterName AirwayDecreasedCervicalMotion = new ParameterName("Zalrevel.Response.Airway.DecreasedCervicalMotion");
        public static readonly ParameterName AirwayTrismus = new ParameterName("Zalrevel.Response.Airway.Trismus");
        public static readonly ParameterName AirwayFBAO = new ParameterName("Zalrevel.Response.Airway.FBAO");
        /// <summary>
        /// Uses a camel-case key even though it sits among the Zalrevel airway keys.
        /// </summary>
        public static readonly ParameterName AirwayStomachDecompression = new ParameterName("airwayStomachDecompression");

        // Additional Breathing properties
        public static readonly ParameterName StomachInflationMain = new ParameterName("Stomach inflation/main");
        /// <summary>
        /// Follows the camel-case-with-Bool style of the lung recruitment key, whereas the stomach
        /// inflation key just above is a spaced phrase containing a slash.
        /// </summary>
        public static readonly ParameterName IntubationMistakeBool = new ParameterName("intubationMistakeBool");
        /// <summary>
        /// CO2Exhalation sits under Response.Respiration, while most neighbouring breathing keys
        /// sit under Airway or have no dotted path.
        /// </summary>
        public static readonly ParameterName RespirationCO2Exhalation = new ParameterName("Zalrevel.Response.Respiration.CO2Exhalation");

        // For breathing tab
        public static readonly ParameterName AirwayObstructionUpper = new ParameterName("airwayObstructionUpper");
        /// <summary>
        /// The breathing-tab keys from airwayObstructionUpper through overrideRespRate are each the
        /// member name with a lower-case first letter.
        /// </summary>
        public static readonly ParameterName AirwayResistance = new ParameterName("airwayResistance");
        public static readonly ParameterName BreathingDirection = new ParameterName("breathingDirection");
        public static readonly ParameterName RespRate = new ParameterName("respRate");
        /// <summary>
        /// The override key puts override in front of the rate key and capitalises the rate key's
        /// first letter: respRate becomes overrideRespRate.
        /// </summary>
        public static readonly ParameterName OverrideRespRate = new ParameterName("overrideRespRate");
        /// <summary>
        /// These keys separate every word with an underscore, unlike SAPS_ keys such as
        /// SAPS_linkedPupils that join later words in camel case, and they differ only in Left_Lung
        /// versus Right_Lung.
        /// </summary>
        public static readonly ParameterName SAPSSpontaneousBreathVolumeLeftLung = new ParameterName("SAPS_Spontaneous_Breath_Volume_Left_Lung");
        public static readonly ParameterName SAPSSpontaneousBreathVolumeRightLung = new ParameterName("SAPS_Spontaneous_Breath_Volume_Right_Lung");

        /// <summary>
        /// VlungLeft and VlungRight are exactly the member names, capital V included.
        /// </summary>
        public static readonly ParameterName VlungLeft = new ParameterName("VlungLeft");
        public static readonly ParameterName VlungRight = new ParameterName("VlungRight");
        public static readonly ParameterName BagMaskVentilationDirection = new ParameterName("bagMaskVentilationDirection");

        /// <summary>
        /// The three limit keys share the airwayObstruction prefix and differ in No, Severe or
        /// Maximal before Limit.
        /// </summary>
        public static readonly ParameterName AirwayObstructionNoLimit = new ParameterName("airwayObstructionNoLimit");
        public static readonly ParameterName AirwayObstructionSevereLimit = new ParameterName("airwayObstructionSevereLimit");
        public static readonly ParameterName AirwayObstructionMaximalLimit = new ParameterName("airwayObstructionMaximalLimit");

        /// <summary>
        /// These two keys differ only in their first word, Can't versus Can; both contain an
        /// apostrophe and a comma that are part of the key text, and neither member name mirrors
        /// its full phrase.
        /// </summary>
        public static readonly ParameterName CantVentilate = new ParameterName("Can't ventilate, Can't intubate");
        public static readonly ParameterName CantIntubate = new ParameterName("Can ventilate, Can't intubate");

        // Breathing - Right side
        public static readonly ParameterName BilateralTensionPneumothorax = new ParameterName("Bilateral tension pneumothorax");
        /// <summary>
        /// The tension pneumothorax keys are spaced phrases, separate from the dotted
        /// PneumothoraxLeftVer2 and PneumothoraxRightVer2 airway keys.
        /// </summary>
        public static readonly ParameterName LeftSidedTensionPneumothorax = new ParameterName("Left sided tension pneumothorax");
        public static readonly ParameterName RightSidedTensionPneumothorax = new ParameterName("Right sided tension pneumothorax");

        /// <summary>
        /// A spaced phrase key distinct from the Started Simulation key at the top of the class.
        /// </summary>
        public static readonly ParameterName ScenarioStarted = new ParameterName("Scenario Started");
        public static readonly ParameterName ResetAll = new ParameterName("Reset All");
        /// <summary>
        /// A dotted airway key placed outside the airway group; its path is Response.Airway like
        /// the others there.
        /// </summary>
        public static readonly ParameterName TongueFallback = new ParameterName("Zalrevel.Response.Airway.TongueFallback");
        /// <summary>
        /// Writes SAPS followed by a space, not an underscore, so it does not share the SAPS_
        /// prefix of the other SAPS keys.
        /// </summary>
        public static readonly ParameterName SAPSPresetSelection = new ParameterName("SAPS preset selection");

        // StomachDistention
        public static readonly ParameterName StomachDistentionEnabled = new ParameterName("Zalrevel.Response.Airway.StomachDistention.Enabled");
        /// <summary>
        /// Stomach distention keys nest under Airway.StomachDistention, with Enabled, ReleaseAir
        /// and Inflate as their last segments.
        /// </summary>
        public static readonly ParameterName StomachDistentionReleaseAir = new ParameterName("Zalrevel.Response.Airway.StomachDistention.ReleaseAir");
        public static readonly ParameterName StomachDistentionInflate = new ParameterName("Zalrevel.Response.Airway.StomachDistention.Inflate");

        // Respiration
        public static readonly ParameterName BreathingPattern = new ParameterName("Zalrevel.Response.Respiration.BreathingPattern");
        public static readonly ParameterName ChestRise = new ParameterName("Zalrevel.Response.Respiration.ChestRise");
        /// <summary>
        /// A spaced phrase key among dotted respiration keys.
        /// </summary>
        public static readonly ParameterName ExternalLungMode = new ParameterName("External lung mode");
        /// <summary>
        /// AirFlowBlocked sits under Airway even though it is grouped with the respiration keys.
        /// </summary>
        public static readonly ParameterName AirFlowBlocked = new ParameterName("Zalrevel.Response.Airway.AirFlowBlocked");

        // Circulation
        public static readonly ParameterName PulseCentral = new ParameterName("Zalrevel.Response.Pulses.Central");
        /// <summary>
        /// Each pulse key ends in a body site under Response.Pulses; the Limited group below
        /// repeats the same twelve sites in the same order.
        /// </summary>
        public static readonly ParameterName PulseRightLeg = new ParameterName("Zalrevel.Response.Pulses.RightLeg");
        public static readonly ParameterName PulseLeftLeg = new ParameterName("Zalrevel.Response.Pulses.LeftLeg");
        public static readonly ParameterName PulseRightFoot = new ParameterName("Zalrevel.Response.Pulses.RightFoot");
        public static readonly ParameterName PulseLeftFoot = new ParameterName("Zalrevel.Response.Pulses.LeftFoot");
        public static readonly ParameterName PulseRightArm = new ParameterName("Zalrevel.Response.Pulses.RightArm");
        public static readonly ParameterName PulseLeftArm = new ParameterName("Zalrevel.Response.Pulses.LeftArm");
        public static readonly ParameterName PulseRightHand = new ParameterName("Zalrevel.Response.Pulses.RightHand");
        public static readonly ParameterName PulseLeftHand = new ParameterName("Zalrevel.Response.Pulses.LeftHand");
        public static readonly ParameterName PulseFemoral = new ParameterName("Zalrevel.Response.Pulses.Femoral");
        public static readonly ParameterName PulseNeck = new ParameterName("Zalrevel.Response.Pulses.Neck");
        public static readonly ParameterName PulseUmbilical = new ParameterName("Zalrevel.Response.Pulses.Umbilical");

        /// <summary>
        /// A Limited key is its plain pulse key plus .Limited: Pulses.Central becomes
        /// Pulses.Central.Limited, so the plain key is a dotted prefix of the Limited one and only
        /// the whole string tells them apart.
        /// </summary>
        public static readonly ParameterName PulseCentralLimited = new ParameterName("Zalrevel.Response.Pulses.Central.Limited");
        public static readonly ParameterName PulseRightLegLimited = new ParameterName("Zalrevel.Response.Pulses.RightLeg.Limited");
        public static readonly ParameterName PulseLeftLegLimited = new ParameterName("Zalrevel.Response.Pulses.LeftLeg.Limited");
        public static readonly ParameterName PulseRightFootLimited = new ParameterName("Zalrevel.Response.Pulses.RightFoot.Limited");
        public static readonly ParameterName PulseLeftFootLimited = new ParameterName("Zalrevel.Response.Pulses.LeftFoot.Limited");
        public static readonly ParameterName PulseRightArmLimited = new ParameterName("Zalrevel.Response.Pulses.RightArm.Limited");
        public static readonly ParameterName PulseLeftArmLimited = new ParameterName("Zalrevel.Response.Pulses.LeftArm.Limited");
        public static readonly ParameterName PulseRightHandLimited = new ParameterName("Zalrevel.Response.Pulses.RightHand.Limited");
        public static readonly ParameterName PulseLeftHandLimited = new ParameterName("Zalrevel.Response.Pulses.LeftHand.Limited");
        public static readonly ParameterName PulseFemoralLimited = new ParameterName("Zalrevel.Response.Pulses.Femoral.Limited");
        public static readonly ParameterName PulseNeckLimited = new ParameterName("Zalrevel.Response.Pulses.Neck.Limited");
        public static readonly ParameterName PulseUmbilicalLimited = new ParameterName("Zalrevel.Response.Pulses.Umbilical.Limited");

        public static readonly ParameterName PulseSilence = new ParameterName("Zalrevel.Response.Pulses.Silence");
        /// <summary>
        /// The member name reads RulesEnabled, but the key's last segment is EnablePulseRules, so
        /// the key cannot be derived from the member name.
        /// </summary>
        public static readonly ParameterName PulseRulesEnabled = new ParameterName("Zalrevel.Response.Pulses.EnablePulseRules");

        /// <summary>
        /// Capillary refill keys use a _Seconds unit suffix; besides the Enabled switch, only the
        /// Sternum and LeftHand sites are listed.
        /// </summary>
        public static readonly ParameterName CapillaryRefillTimeEnabled = new ParameterName("Zalrevel.Response.CapillaryRefillTime.Enabled");
        public static readonly ParameterName CapillaryRefillTimeSternumSeconds = new ParameterName("Zalrevel.Response.CapillaryRefillTime.Sternum_Seconds");
        public static readonly ParameterName CapillaryRefillTimeLeftHandSeconds = new ParameterName("Zalrevel.Response.CapillaryRefillTime.LeftHand_Seconds");

        // Bleeding
        public static readonly ParameterName BleedingLowerPortValue = new ParameterName("Zalrevel.Response.Bleeding.LowerPortRate_Percent");
        /// <summary>
        /// The port rate key above ends in LowerPortRate_Percent though its member is named Value;
        /// the enabled and type keys for the same port share the LowerPort prefix.
        /// </summary>
        public static readonly ParameterName BleedingLowerPortEnabled = new ParameterName("Zalrevel.Response.Bleeding.LowerPortEnabled");
        public static readonly ParameterName BleedingLowerPortBleedingType = new ParameterName("Zalrevel.Response.Bleeding.LowerPortBleedingType");
        /// <summary>
        /// The upper port keys mirror the lower port keys one for one, with Upper in place of
        /// Lower.
        /// </summary>
        public static readonly ParameterName BleedingUpperPortValue = new ParameterName("Zalrevel.Response.Bleeding.UpperPortRate_Percent");
        public static readonly ParameterName BleedingUpperPortEnabled = new ParameterName("Zalrevel.Response.Bleeding.UpperPortEnabled");
        public static readonly ParameterName BleedingUpperPortBleedingType = new ParameterName("Zalrevel.Response.Bleeding.UpperPortBleedingType");
        /// <summary>
        /// Unit suffixes differ here: the uterus rate key ends in _mlPerMinute and the accumulated
        /// loss key in _ml.
        /// </summary>
        public static readonly ParameterName BleedingUterusBleedingMlPerMinute = new ParameterName("Zalrevel.Response.Bleeding.UterusBleedingRate_mlPerMinute");
        public static readonly ParameterName BleedingBloodLossMl = new ParameterName("Zalrevel.Response.Bleeding.AccumulatedBloodLoss_ml");
        /// <summary>
        /// The member says TankLoss, but the key is accumulatedBloodVolume, a camel-case key
        /// without a dotted path and separate from the AccumulatedBloodLoss_ml key above.
        /// </summary>
        public static readonly ParameterName BleedingBloodTankLossMl = new ParameterName("accumulatedBloodVolume");
        /// <summary>
        /// Camel case with an _ml suffix, mixing the two naming styles.
        /// </summary>
        public static readonly ParameterName BleedingFilledBloodTankVolumeMl = new ParameterName("filledBloodVolume_ml");
        public static readonly ParameterName BleedingMeasuredBloodFlow = new ParameterName("MeasuredBloodFlow");
        /// <summary>
        /// The key adds Hardware between Rate and Factor, which the member name leaves out.
        /// </summary>
        public static readonly ParameterName BleedingRateFactor = new ParameterName("bleedingRateHardwareFactor");
        /// <summary>
        /// MM keys start with an upper-case MM and a space, then a camel-case word; hasFluids below
        /// uses the same prefix.
        /// </summary>
        public static readonly ParameterName HasBleeding = new ParameterName("MM hasBleeding");
        public static readonly ParameterName ResetBloodVolume = new ParameterName("resetBloodVolume");

        // Secretions
        public static readonly ParameterName SecretionsEyes = new ParameterName("Zalrevel.Response.Secretions.Eyes");
        /// <summary>
        /// Secretion keys end in a single segment under Response.Secretions; SweatAmount is the
        /// only two-word one.
        /// </summary>
        public static readonly ParameterName SecretionsSweatAmount = new ParameterName("Zalrevel.Response.Secretions.SweatAmount");
        public static readonly ParameterName SecretionsEars = new ParameterName("Zalrevel.Response.Secretions.Ears");
        public static readonly ParameterName SecretionsNose = new ParameterName("Zalrevel.Response.Secretions.Nose");
        public static readonly ParameterName SecretionsMouth = new ParameterName("Zalrevel.Response.Secretions.Mouth");
        public static readonly ParameterName SecretionsFroth = new ParameterName("Zalrevel.Response.Secretions.Froth");
        public static readonly ParameterName SecretionsUrine = new ParameterName("Zalrevel.Response.Secretions.Urine");
        public static readonly ParameterName HasFluids = new ParameterName("MM hasFluids");

        // Tissue
        public static readonly ParameterName ConvulsionsType = new ParameterName("Zalrevel.Response.Convulsions.Type");
        /// <summary>
        /// The member name ends in Percent, but the key is overrideTorsoMotion, with no unit suffix
        /// and no dotted path.
        /// </summary>
        public static readonly ParameterName TorsoMotionPercent = new ParameterName("overrideTorsoMotion");
        /// <summary>
        /// Convulsions and muscle tone each take their own path segment before .Type, so the two
        /// Type keys stay distinct.
        /// </summary>
        public static readonly ParameterName MuscleToneType = new ParameterName("Zalrevel.Response.MuscleTone.Type");
        public static readonly ParameterName HeadLimp = new ParameterName("Zalrevel.Response.HeadLimp");
        /// <summary>
        /// HeadLimp and HeadSeizure sit directly under Response with no area segment between.
        /// </summary>
        public static readonly ParameterName HeadSeizure = new ParameterName("Zalrevel.Response.HeadSeizure");
        /// <summary>
        /// Also directly under Response, with a _Percent unit suffix.
        /// </summary>
        public static readonly ParameterName SeizureIntensityPercent = new ParameterName("Zalrevel.Response.SeizureIntensity_Percent");
        public static readonly ParameterName PregnantUterusTone = new ParameterName("Zalrevel.Response.Pregnant.UterusTone");
        /// <summary>
        /// Sits under Zalrevel.Control, while the uterus tone key above sits under
        /// Zalrevel.Response.
        /// </summary>
        public static readonly ParameterName PregnantActualUterusTone = new ParameterName("Zalrevel.Control.Pregnant.ActualUterusTone");
        /// <summary>
        /// Returns to the Response.Pregnant path used by the uterus tone key, not the Control path
        /// just above.
        /// </summary>
        public static readonly ParameterName PregnantUterusMassageResponse = new ParameterName("Zalrevel.Response.Pregnant.UterusMassageResponse");
        /// <summary>
        /// The fontanelle and liver keys end in IsFull and IsEnlarged; the liver member name puts
        /// Enlarged first, while the key puts Liver first.
        /// </summary>
        public static readonly ParameterName FontanelleIsFull = new ParameterName("Zalrevel.Response.Fontanelle.IsFull");
        public static readonly ParameterName EnlargedLiver = new ParameterName("Zalrevel.Response.Liver.IsEnlarged");

        /// <summary>
        /// Private, so the fields above are the only instances; the string is stored as given with
        /// no check, and every call here passes a non-empty literal.
        /// </summary>
        private ParameterName(string name)
        {
            this._name = name;
        }

        /// <summary>
        /// Returns the stored key unchanged, which is how callers turn a parameter back into its
        /// key; the string.Format call in UnknownParameterException relies on it to put the key in
        /// the message.
        /// </summary>
        public override string ToString()
        {
            return this._name;
        }
    }
}

/*
 * Keeps one table from ParameterName to a mirrored network parameter and exposes it through typed
 * reads, typed writes and listener registration. Initialize fills the table by asking the
 * ParameterMaker factory for a server mirror of each name, tagged either DOC or MODEL, under a
 * list name looked up with the "CL" key. Every other member looks its name up in that table and
 * tests the entry's runtime class against a fixed series of parameter classes. It casts to the
 * first class that matches. An entry whose class matches no branch raises NotImplementedException,
 * which names the parameter and its class. Initialize therefore has to run before any read, write
 * or subscription.
 */
using NetParamLibCS;
using NetClientLib;
using NetDataLib;

using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace SimulatorApi
{
    /// <summary>
    /// Holds no state besides the parameters table. Its behaviour depends on which names Initialize
    /// registered and on the runtime class the factory returned for each of them.
    /// </summary>
    internal class SimulatorParameters : ISimulatorParameters
    {
        /// <summary>
        /// Filled only by MirrorModelParam and MirrorDocParam, which assign through the indexer, so
        /// registering a name a second time keeps the newer object. An entry can be null only if
        /// createServerMirrorParameter returned null; the lookups below turn that case into
        /// UnknownParameterException.
        /// </summary>
        private readonly Dictionary<ParameterName, Parameter> parameters = new Dictionary<ParameterName, Parameter>();

        /// <summary>
        /// Runs the groups in this fixed order. Only the airway group catches its own exceptions,
        /// so a throw in any other group leaves Initialize early and the groups after it stay
        /// unregistered. Calling Initialize again creates fresh mirrors for every name. Listeners
        /// added earlier stay on the replaced objects, which are no longer in the table.
        /// </summary>
        public void Initialize()
        {
            InitSessionParameters();

            InitEyeParameters();
            InitSoundParameters();
            InitAirWayParameters();
            InitCirculationParameters();
            InitConvulsionParameters();
            InitBleedingParameters();
            InitSecretionsParameters();
            InitMiscellaneousParameters();
        }

        private void InitSessionParameters()
        {
            // Every group method looks up the list name with the same "CL" key and passes the
            // result unchanged to each of its mirror calls, so all entries share one list.
            string CL = ParameterList.GetListName("CL");

            MirrorDocParam(CL, ParameterName.StartedSimulation);
            MirrorDocParam(CL, ParameterName.PauseSimulation);

            MirrorDocParam(CL, ParameterName.EnableAutomaticMode);
        }

        /// <summary>
        /// Every circulation entry is a DOC mirror. Each pulse site has a matching ...Limited
        /// entry, and three capillary refill entries follow, so a new site needs both of its names
        /// added here.
        /// </summary>
        private void InitCirculationParameters()
        {
            string CL = ParameterList.GetListName("CL");

            MirrorDocParam(CL, ParameterName.PulseCentral);
            MirrorDocParam(CL, ParameterName.PulseRightLeg);
            MirrorDocParam(CL, ParameterName.PulseLeftLeg);
            MirrorDocParam(CL, ParameterName.PulseRightFoot);
            MirrorDocParam(CL, ParameterName.PulseLeftFoot);
            MirrorDocParam(CL, ParameterName.PulseRightArm);
            MirrorDocParam(CL, ParameterName.PulseLeftArm);
            MirrorDocParam(CL, ParameterName.PulseRightHand);
            MirrorDocParam(CL, ParameterName.PulseLeftHand);
            MirrorDocParam(CL, ParameterName.PulseFemoral);
            MirrorDocParam(CL, ParameterName.PulseNeck);
            MirrorDocParam(CL, ParameterName.PulseUmbilical);
            MirrorDocParam(CL, ParameterName.PulseSilence);
            MirrorDocParam(CL, ParameterName.PulseRulesEnabled);
            MirrorDocParam(CL, ParameterName.PulseCentralLimited);
            MirrorDocParam(CL, ParameterName.PulseRightLegLimited);
            MirrorDocParam(CL, ParameterName.PulseLeftLegLimited);
            MirrorDocParam(CL, ParameterName.PulseRightFootLimited);
            MirrorDocParam(CL, ParameterName.PulseLeftFootLimited);
            MirrorDocParam(CL, ParameterName.PulseRightArmLimited);
            MirrorDocParam(CL, ParameterName.PulseLeftArmLimited);
            MirrorDocParam(CL, ParameterName.PulseRightHandLimited);
            MirrorDocParam(CL, ParameterName.PulseLeftHandLimited);
            MirrorDocParam(CL, ParameterName.PulseFemoralLimited);
            MirrorDocParam(CL, ParameterName.PulseNeckLimited);
            MirrorDocParam(CL, ParameterName.PulseUmbilicalLimited);

            MirrorDocParam(CL, ParameterName.CapillaryRefillTimeEnabled);
            MirrorDocParam(CL, ParameterName.CapillaryRefillTimeSternumSeconds);
            MirrorDocParam(CL, ParameterName.CapillaryRefillTimeLeftHandSeconds);


        }

        /// <summary>
        /// The only group that mixes MODEL and DOC mirrors throughout. The parameter type passed
        /// here has to match how the name exists on the server side, because the same name string
        /// is used for both kinds.
        /// </summary>
        private void InitEyeParameters()
        {
            string CL = ParameterList.GetListName("CL");

            MirrorModelParam(CL, ParameterName.LightInEyes);
            // BlinkingFrequenzy is registered as MODEL here and again below. The second call
            // replaces this entry with a new mirror of the same list, name and type, so a change
            // to its type must be made on both lines.
            MirrorModelParam(CL, ParameterName.BlinkingFrequenzy);
            MirrorModelParam(CL, ParameterName.OverrideBlinkingFrequenzy);

            MirrorModelParam(CL, ParameterName.BlinkingFrequenzy); // is send by DOC and is model value

            MirrorDocParam(CL, ParameterName.EyesShutdown);
            MirrorDocParam(CL, ParameterName.SAPSResetEyesCommand);
            MirrorDocParam(CL, ParameterName.SAPSLinkedPupils);
            MirrorDocParam(CL, ParameterName.LightSensitivity);

            MirrorDocParam(CL, ParameterName.EyelidStatus);
            MirrorDocParam(CL, ParameterName.CurrentPupilSizeLeftDoc);
            MirrorDocParam(CL, ParameterName.CurrentPupilSizeRightDoc);

            // Creating backend value
            MirrorModelParam(CL, ParameterName.OpenEyesLeft);
            MirrorModelParam(CL, ParameterName.OpenEyesRight);
            // mirror DOC value
            MirrorDocParam(CL, ParameterName.SAPSBlinkEyeCommand);
            MirrorDocParam(CL, ParameterName.SAPSBlinkEyeCommandLocal);
            MirrorDocParam(CL, ParameterName.DocOverridePupilSizeLeft);
            MirrorDocParam(CL, ParameterName.DocOverridePupilSizeRight);
            // Mirroring backend value
            MirrorModelParam(CL, ParameterName.ResetOpenEyes);
            MirrorModelParam(CL, ParameterName.HalfWayOpen);
            MirrorModelParam(CL, ParameterName.ReducedPapillaeSpeedMode);
            MirrorDocParam(CL, ParameterName.NoPupilResponseLeftEye);
            MirrorDocParam(CL, ParameterName.NoPupilResponseRightEye);
        }

        /// <summary>
        /// All sound entries are DOC mirrors. The auscultation sites are registered in pairs of a
        /// sound entry and its ...VolumePercent entry, and listeners can only be added for names
        /// that appear in this list.
        /// </summary>
        private void InitSoundParameters()
        {
            string CL = ParameterList.GetListName("CL");

            MirrorDocParam(CL, ParameterName.VocalPlay);
            MirrorDocParam(CL, ParameterName.VocalRepeat);
            MirrorDocParam(CL, ParameterName.VocalRepeatInterval);
            MirrorDocParam(CL, ParameterName.VocalVolumePercent);

            MirrorDocParam(CL, ParameterName.VocalStop);
            MirrorDocParam(CL, ParameterName.VocalPause);
            MirrorDocParam(CL, ParameterName.VocalPlayerStatus);

            MirrorDocParam(CL, ParameterName.SAPSInitiateAuscultationMute);
            MirrorDocParam(CL, ParameterName.SAPSAuscultationMute);
            MirrorDocParam(CL, ParameterName.SAPSAuscultationMuteTime);

            // Sound Auscultation Presets
            MirrorDocParam(CL, ParameterName.AuscultationHeartPresetName);
            MirrorDocParam(CL, ParameterName.AuscultationLungLeftPresetName);
            MirrorDocParam(CL, ParameterName.AuscultationLungRightPresetName);
            MirrorDocParam(CL, ParameterName.AuscultationBowelPresetName);

            MirrorDocParam(CL, ParameterName.BloodPressureAuscultationGap);
            MirrorDocParam(CL, ParameterName.BloodPressureKorotkoffVolume);


            // Auscultation Whole
            MirrorDocParam(CL, ParameterName.AuscultationHeartWhole);
            MirrorDocParam(CL, ParameterName.AuscultationLungLeftWhole);
            MirrorDocParam(CL, ParameterName.AuscultationLungLeftAnteriorWhole);
            MirrorDocParam(CL, ParameterName.AuscultationLungLeftPosteriorWhole);
            MirrorDocParam(CL, ParameterName.AuscultationLungRightWhole);
            MirrorDocParam(CL, ParameterName.AuscultationLungRightAnteriorWhole);
            MirrorDocParam(CL, ParameterName.AuscultationLungRightPosteriorWhole);
            MirrorDocParam(CL, ParameterName.AuscultationBowelWhole);

            MirrorDocParam(CL, ParameterName.AuscultationHeartWholeVolumePercent);
            MirrorDocParam(CL, ParameterName.AuscultationLungLeftWholeVolumePercent);
            MirrorDocParam(CL, ParameterName.AuscultationLungLeftAnteriorWholeVolumePercent);
            MirrorDocParam(CL, ParameterName.AuscultationLungLeftPosteriorWholeVolumePercent);
            MirrorDocParam(CL, ParameterName.AuscultationLungRightWholeVolumePercent);
            MirrorDocParam(CL, ParameterName.AuscultationLungRightAnteriorWholeVolumePercent);
            MirrorDocParam(CL, ParameterName.AuscultationLungRightPosteriorWholeVolumePercent);
            MirrorDocParam(CL, ParameterName.AuscultationBowelWholeVolumePercent);

            // Auscultation Lung and Heart
            MirrorDocParam(CL, ParameterName.AuscultationHeartAortic);
            MirrorDocParam(CL, ParameterName.AuscultationHeartAorticVolumePercent);
            MirrorDocParam(CL, ParameterName.AuscultationHeartPulmonary);
            MirrorDocParam(CL, ParameterName.AuscultationHeartPulmonaryVolumePercent);
            MirrorDocParam(CL, ParameterName.AuscultationHeartTricuspid);
            MirrorDocParam(CL, ParameterName.AuscultationHeartTricuspidVolumePercent);
            MirrorDocParam(CL, ParameterName.AuscultationHeartMitral);
            MirrorDocParam(CL, ParameterName.AuscultationHeartMitralVolumePercent);
            MirrorDocParam(CL, ParameterName.AuscultationLungRightAnteriorUpper);
            MirrorDocParam(CL, ParameterName.AuscultationLungRightAnteriorUpperVolumePercent);
            MirrorDocParam(CL, ParameterName.AuscultationLungRightAnteriorMiddle);
            MirrorDocParam(CL, ParameterName.AuscultationLungRightAnteriorMiddleVolumePercent);
            MirrorDocParam(CL, ParameterName.AuscultationLungLeftAnteriorUpper);
            MirrorDocParam(CL, ParameterName.AuscultationLungLeftAnteriorUpperVolumePercent);
            MirrorDocParam(CL, ParameterName.AuscultationLungRightPosteriorUpper);
            MirrorDocParam(CL, ParameterName.AuscultationLungRightPosteriorUpperVolumePercent);
            MirrorDocParam(CL, ParameterName.AuscultationLungRightPosteriorLower);
            MirrorDocParam(CL, ParameterName.AuscultationLungRightPosteriorLowerVolumePercent);
            MirrorDocParam(CL, ParameterName.AuscultationLungLeftPosteriorUpper);
            MirrorDocParam(CL, ParameterName.AuscultationLungLeftPosteriorUpperVolumePercent);
            MirrorDocParam(CL, ParameterName.AuscultationLungLeftPosteriorLower);
            MirrorDocParam(CL, ParameterName.AuscultationLungLeftPosteriorLowerVolumePercent);
            MirrorDocParam(CL, ParameterName.AuscultationLungRightAnteriorLower);
            MirrorDocParam(CL, ParameterName.AuscultationLungRightAnteriorLowerVolumePercent);
            MirrorDocParam(CL, ParameterName.AuscultationLungLeftAnteriorLower);
            MirrorDocParam(CL, ParameterName.AuscultationLungLeftAnteriorLowerVolumePercent);

            // Auscultation Bowel
            MirrorDocParam(CL, ParameterName.AuscultationBowelLeftUpper);
            MirrorDocParam(CL, ParameterName.AuscultationBowelLeftUpperVolumePercent);
            MirrorDocParam(CL, ParameterName.AuscultationBowelLeftLower);
            MirrorDocParam(CL, ParameterName.AuscultationBowelLeftLowerVolumePercent);
            MirrorDocParam(CL, ParameterName.AuscultationBowelRightUpper);
            MirrorDocParam(CL, ParameterName.AuscultationBowelRightUpperVolumePercent);
            MirrorDocParam(CL, ParameterName.AuscultationBowelRightLower);
            MirrorDocParam(CL, ParameterName.AuscultationBowelRightLowerVolumePercent);

            // Specific pulmonal and heart sounds

            MirrorDocParam(CL, ParameterName.PregnantSoundDuringContractions);
        }

        /// <summary>
        /// Five DOC entries followed by one MODEL entry; the order within the group has no effect
        /// beyond the order of factory calls.
        /// </summary>
        private void InitConvulsionParameters()
        {
            string CL = ParameterList.GetListName("CL");

            MirrorDocParam(CL, ParameterName.ConvulsionsType);
            MirrorDocParam(CL, ParameterName.MuscleToneType);
            MirrorDocParam(CL, ParameterName.HeadLimp);
            MirrorDocParam(CL, ParameterName.HeadSeizure);
            MirrorDocParam(CL, ParameterName.SeizureIntensityPercent);

            // The single MODEL mirror in the convulsion group, created with ParameterType.MODEL
            // rather than DOC.
            MirrorModelParam(CL, ParameterName.TorsoMotionPercent);
        }

        /// <summary>
        /// The only group with its own error handling. Failures inside it are kept from leaving
        /// Initialize, so the circulation group and those after it are still registered.
        /// </summary>
        private void InitAirWayParameters()
        {
            string CL = ParameterList.GetListName("CL");

            // An exception after the inner block skips every airway registration that follows it
            // and goes to the client warning manager instead of the caller. Entries assigned
            // before the throw stay in the table.
            try
            {
                // Failures while mirroring these three are swallowed, so the remaining airway
                // entries are still registered. Those among the three that were assigned before
                // the throw stay in the table, and the rest are simply absent.
                try
                {
                    MirrorDocParam(CL, ParameterName.AirwayOpenBreathsMinNrOKVentsPhase1);
                    MirrorDocParam(CL, ParameterName.AirwayOpenBreathsMinNrOKVentsPhase2);
                    MirrorDocParam(CL, ParameterName.LungRecruitmentBool);
                }
                catch
                {

                }

                // From here on any exception leaves the outer try. A name further down is
                // registered only if every mirror call above it in this block succeeded.
                MirrorDocParam(CL, ParameterName.AirwayLungCompliancePercent);
                MirrorDocParam(CL, ParameterName.AirwayLungResistanceLeftPercent);
                MirrorDocParam(CL, ParameterName.AirwayLungResistanceRightPercent);

                MirrorDocParam(CL, ParameterName.AirwayPneumothoraxLeftVer2);
                MirrorDocParam(CL, ParameterName.AirwayPneumothoraxRightVer2);
                MirrorDocParam(CL, ParameterName.AirwayLaryngospasmPercent);
                MirrorDocParam(CL, ParameterName.AirwayPharyngealObstruction);
                MirrorDocParam(CL, ParameterName.AirwayTongueEdemaPercent);
                MirrorDocParam(CL, ParameterName.AirwayTracheostomaOpeningPercent);
                MirrorDocParam(CL, ParameterName.AirwayDecreasedCervicalMotion);
                MirrorDocParam(CL, ParameterName.AirwayTrismus);
                MirrorDocParam(CL, ParameterName.AirwayFBAO);
                // A MODEL mirror placed among DOC entries. The type flag is chosen per name, not
                // per group.
                MirrorModelParam(CL, ParameterName.AirwayStomachDecompression);



                MirrorDocParam(CL, ParameterName.StomachInflationMain);
                MirrorDocParam(CL, ParameterName.IntubationMistakeBool);


                MirrorDocParam(CL, ParameterName.RespirationCO2Exhalation);

                MirrorModelParam(CL, ParameterName.AirwayObstructionUpper);
                MirrorModelParam(CL, ParameterName.AirwayResistance);

                MirrorModelParam(CL, ParameterName.BreathingDirection);
                MirrorModelParam(CL, ParameterName.RespRate);
                MirrorModelParam(CL, ParameterName.OverrideRespRate);

                MirrorDocParam(CL, ParameterName.SAPSSpontaneousBreathVolumeLeftLung);
                MirrorDocParam(CL, ParameterName.SAPSSpontaneousBreathVolumeRightLung);

                MirrorModelParam(CL, ParameterName.VlungLeft);
                MirrorModelParam(CL, ParameterName.VlungRight);

                MirrorModelParam(CL, ParameterName.BagMaskVentilationDirection);
                MirrorModelParam(CL, ParameterName.AirwayObstructionNoLimit);
                MirrorModelParam(CL, ParameterName.AirwayObstructionSevereLimit);
                MirrorModelParam(CL, ParameterName.AirwayObstructionMaximalLimit);

                MirrorDocParam(CL, ParameterName.CantVentilate);
                MirrorDocParam(CL, ParameterName.CantIntubate);
                MirrorDocParam(CL, ParameterName.BilateralTensionPneumothorax);
                MirrorDocParam(CL, ParameterName.LeftSidedTensionPneumothorax);
                MirrorDocParam(CL, ParameterName.RightSidedTensionPneumothorax);

                MirrorDocParam(CL, ParameterName.ScenarioStarted);
                MirrorDocParam(CL, ParameterName.ResetAll);

                MirrorDocParam(CL, ParameterName.TongueFallback);
                MirrorDocParam(CL, ParameterName.SAPSPresetSelection);

                MirrorDocParam(CL, ParameterName.StomachDistentionEnabled);
                MirrorDocParam(CL, ParameterName.StomachDistentionReleaseAir);
                MirrorDocParam(CL, ParameterName.StomachDistentionInflate);

                MirrorDocParam(CL, ParameterName.BreathingPattern);

                MirrorDocParam(CL, ParameterName.ChestRise);
                MirrorDocParam(CL, ParameterName.ExternalLungMode);
                MirrorDocParam(CL, ParameterName.AirFlowBlocked);
            }
            catch (Exception e)
            {
                // Names skipped this way are absent from the table, so Contains returns false for
                // them. Indexed lookups such as Read, Write or Subscribe on them throw
                // KeyNotFoundException.
                ClientWarningManager.get().reportException(e);
            }
        }

        /// <summary>
        /// Only BleedingRateFactor is created as a MODEL mirror; every other bleeding entry is DOC.
        /// </summary>
        private void InitBleedingParameters()
        {
            string CL = ParameterList.GetListName("CL");

            MirrorDocParam(CL, ParameterName.BleedingLowerPortValue);
            MirrorDocParam(CL, ParameterName.BleedingLowerPortEnabled);
            MirrorDocParam(CL, ParameterName.BleedingLowerPortBleedingType);

            MirrorDocParam(CL, ParameterName.BleedingUpperPortValue);
            MirrorDocParam(CL, ParameterName.BleedingUpperPortEnabled);
            MirrorDocParam(CL, ParameterName.BleedingUpperPortBleedingType);

            MirrorDocParam(CL, ParameterName.BleedingUterusBleedingMlPerMinute);

            MirrorDocParam(CL, ParameterName.BleedingBloodLossMl);
            MirrorDocParam(CL, ParameterName.BleedingBloodTankLossMl);
            MirrorDocParam(CL, ParameterName.BleedingFilledBloodTankVolumeMl);
            MirrorDocParam(CL, ParameterName.BleedingMeasuredBloodFlow);

            MirrorModelParam(CL, ParameterName.BleedingRateFactor);

            MirrorDocParam(CL, ParameterName.HasBleeding);
            MirrorDocParam(CL, ParameterName.ResetBloodVolume);
        }

        /// <summary>
        /// All secretion entries are DOC mirrors registered in a fixed order, with no error
        /// handling, so a failure here stops Initialize before the miscellaneous group.
        /// </summary>
        private void InitSecretionsParameters()
        {
            string CL = ParameterList.GetListName("CL");

            MirrorDocParam(CL, ParameterName.SecretionsEyes);
            MirrorDocParam(CL, ParameterName.SecretionsSweatAmount);
            MirrorDocParam(CL, ParameterName.SecretionsEars);
            MirrorDocParam(CL, ParameterName.SecretionsNose);
            MirrorDocParam(CL, ParameterName.SecretionsMouth);
            MirrorDocParam(CL, ParameterName.SecretionsFroth);

            MirrorDocParam(CL, ParameterName.SecretionsUrine);

            MirrorDocParam(CL, ParameterName.HasFluids);
        }

        /// <summary>
        /// The last group Initialize runs, so any name also registered in an earlier group ends up
        /// with the object created here.
        /// </summary>
        private void InitMiscellaneousParameters()
        {
            string CL = ParameterList.GetListName("CL");

            MirrorDocParam(CL, ParameterName.PregnantUterusTone);
            MirrorDocParam(CL, ParameterName.PregnantActualUterusTone);
            MirrorDocParam(CL, ParameterName.PregnantUterusMassageResponse);
            MirrorDocParam(CL, ParameterName.FontanelleIsFull);
            MirrorDocParam(CL, ParameterName.EnlargedLiver);
        }

        /// <summary>
        /// Dispatches on type to one of three private adders, each of which accepts a different set
        /// of parameter classes. Only UnknownParameterException is affected by
        /// ignoreUnknownParameter. A NotImplementedException for an unsupported class, or a
        /// KeyNotFoundException for a name Initialize never registered, reaches the caller either
        /// way.
        /// </summary>
        public void Subscribe(ParameterName paramName, PropertyChangedEventHandler listener,
            EventType type = EventType.ValueChanged, bool ignoreUnknownParameter = false)
        {
            try
            {
                // An EventType value outside the three named members matches no case, so the call
                // returns without subscribing anything and without an error.
                switch (type)
                {
                    case EventType.ValueChanged:
                        AddValueListener(paramName, listener);
                        break;
                    case EventType.EnabledChanged:
                        AddEnabledListener(paramName, listener);
                        break;
                    case EventType.EventChanged:
                        AddEventListener(paramName, listener);
                        break;
                }
            }
            catch (UnknownParameterException)
            {
                // A bare throw rethrows the caught exception with its original stack trace.
                if (!ignoreUnknownParameter)
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Works only on ParameterDocEvent entries, the same class AddEventListener requires for
        /// EventChanged subscriptions. Both arguments passed to the parameter's own TriggerEvent
        /// are null.
        /// </summary>
        public void TriggerEvent(ParameterName paramName)
        {
            // The coalescing throw fires only when the name is in the table but its entry is null.
            // A name that was never registered makes the dictionary indexer throw
            // KeyNotFoundException first. Every lookup of this form below follows the same rule.
            Parameter parameter = parameters[paramName] ?? throw new UnknownParameterException(paramName);

            if (parameter is ParameterDocEvent)
            {
                ((ParameterDocEvent)parameter).TriggerEvent(null, null);
            }
            else
            {
                throw new NotImplementedException(
                    $"TriggerEvent not implemented for {paramName}: {parameter.GetType().Name}");
            }
        }

        /// <summary>
        /// True for any registered name, including one whose entry is null; IsNull tells those two
        /// cases apart.
        /// </summary>
        public bool Contains(ParameterName paramName)
        {
            return parameters.ContainsKey(paramName);
        }

        /// <summary>
        /// Unlike the typed reads, an unregistered name returns false here rather than throwing. A
        /// registered entry that is not a ParameterDoc still raises NotImplementedException.
        /// </summary>
        public bool IsEnabled(ParameterName paramName)
        {
            if (!parameters.TryGetValue(paramName, out Parameter parameter))
            {
                return false;
            }

            if (parameter is ParameterDoc)
            {
                return ((ParameterDoc)parameter).Enabled;
            }
            else
            {
                throw new NotImplementedException(
                    $"Enabled check not implemented for {paramName}: {parameter.GetType().Name}");
            }
        }

        /// <summary>
        /// Returns true both for names Initialize never registered and for registered names whose
        /// entry is null. It is the only check here that never throws for any name.
        /// </summary>
        public bool IsNull(ParameterName paramName)
        {
            if (!parameters.TryGetValue(paramName, out Parameter parameter))
            {
                return true;
            }

            return parameter == null;
        }

        /// <summary>
        /// Accepts only ParameterDocValue&lt;string&gt;; the write is the assignment to that
        /// parameter's paramValue. An integer or enum entry that ReadString can read still throws
        /// here.
        /// </summary>
        public void Write(ParameterName paramName, string paramValue)
        {
            Parameter parameter = parameters[paramName] ?? throw new UnknownParameterException(paramName);

            if (parameter is ParameterDocValue<string>)
            {
                ((ParameterDocValue<string>)parameter).paramValue = paramValue;
            }
            else
            {
                throw new NotImplementedException(
                    $"String write access not implemented for {paramName}: {parameter.GetType().Name}");
            }
        }

        /// <summary>
        /// Both integer-capable classes store the value unchanged. Doc values of any other type,
        /// including bool, raise NotImplementedException for an int write.
        /// </summary>
        public void Write(ParameterName paramName, int paramValue)
        {
            Parameter parameter = parameters[paramName] ?? throw new UnknownParameterException(paramName);

            if (parameter is ParameterDocValue<int>)
            {
                ((ParameterDocValue<int>)parameter).paramValue = paramValue;
            }
            else if (parameter is ParameterVariableInteger)
            {
                ((ParameterVariableInteger)parameter).paramValue = paramValue;
            }
            else
            {
                throw new NotImplementedException(
                    $"Integer write access not implemented for {paramName}: {parameter.GetType().Name}");
            }
        }

        /// <summary>
        /// Writes to double-typed entries unchanged. An integer variable is accepted too, after
        /// conversion to int.
        /// </summary>
        public void Write(ParameterName paramName, double paramValue)
        {
            Parameter parameter = parameters[paramName] ?? throw new UnknownParameterException(paramName);

            // For a ParameterVariableInteger the value goes through Convert.ToInt32, which rounds
            // to the nearest integer with halves going to the even one: 2.7 becomes 3, 2.5 becomes
            // 2, and 3.5 becomes 4. A value outside the int range throws OverflowException.
            if (parameter is ParameterDocValue<double>)
            {
                ((ParameterDocValue<double>)parameter).paramValue = paramValue;
            }
            else if (parameter is ParameterVariableDouble)
            {
                ((ParameterVariableDouble)parameter).paramValue = paramValue;
            }
            else if (parameter is ParameterVariableInteger)
            {
                ((ParameterVariableInteger)parameter).paramValue = Convert.ToInt32(paramValue);
            }
            else
            {
                throw new NotImplementedException(
                    $"Double write access not implemented for {paramName}: {parameter.GetType().Name}");
            }
        }

        /// <summary>
        /// Maps a bool onto four classes, so callers can treat numeric flags as booleans without
        /// knowing how they are stored.
        /// </summary>
        public void Write(ParameterName paramName, bool paramValue)
        {
            Parameter parameter = parameters[paramName] ?? throw new UnknownParameterException(paramName);

            // Tested in this order, with ParameterDocEventBool first, so an object passing more
            // than one test takes the earliest branch. The two integer-backed classes store true
            // as 1 and false as 0. ReadBool on them then returns the same bool, and ReadInt
            // returns 1 or 0.
            if (parameter is ParameterDocEventBool)
            {
                ((ParameterDocEventBool)parameter).paramValue = paramValue;
            }
            else if (parameter is ParameterDocValue<bool>)
            {
                ((ParameterDocValue<bool>)parameter).paramValue = paramValue;
            }
            else if (parameter is ParameterDocValue<int>)
            {
                ((ParameterDocValue<int>)parameter).paramValue = paramValue ? 1 : 0;
            }
            else if (parameter is ParameterVariableInteger)
            {
                ((ParameterVariableInteger)parameter).paramValue = paramValue ? 1 : 0;
            }
            else
            {
                throw new NotImplementedException(
                    $"Boolean write access not implemented for {paramName}: {parameter.GetType().Name}");
            }
        }

        /// <summary>
        /// Integer and enum entries are turned into text with ToString of their value, so an
        /// integer 42 reads as "42". Write(string) accepts neither class, so for them this read
        /// cannot be reversed through the string overload.
        /// </summary>
        public string ReadString(ParameterName paramName)
        {
            Parameter parameter = parameters[paramName] ?? throw new UnknownParameterException(paramName);

            // String doc values are returned as stored, with no conversion or null check.
            if (parameter is ParameterDocValue<string>)
            {
                return ((ParameterDocValue<string>)parameter).paramValue;
            }
            else if (parameter is ParameterVariableInteger)
            {
                return ((ParameterVariableInteger)parameter).paramValue.ToString();
            }
            else if (parameter is ParameterVariableEnum)
            {
                return ((ParameterVariableEnum)parameter).paramValue.ToString();
            }
            else
            {
                throw new NotImplementedException(
                    $"String read access not implemented for {paramName}: {parameter.GetType().Name}");
            }
        }

        /// <summary>
        /// Accepts doc ints, integer variables and enum variables; an enum entry yields its
        /// underlying numeric value, not its text.
        /// </summary>
        public int ReadInt(ParameterName paramName)
        {
            Parameter parameter = parameters[paramName] ?? throw new UnknownParameterException(paramName);

            if (parameter is ParameterDocValue<int>)
            {
                return ((ParameterDocValue<int>)parameter).paramValue;
            }
            else if (parameter is ParameterVariableInteger)
            {
                return ((ParameterVariableInteger)parameter).paramValue;
            }
            else if (parameter is ParameterVariableEnum)
            {
                return ((ParameterVariableEnum)parameter).paramValue;
            }
            else
            {
                throw new NotImplementedException(
                    $"Integer read access not implemented for {paramName}: {parameter.GetType().Name}");
            }
        }

        /// <summary>
        /// Checks ParameterVariableDouble first, then the three doc value types. Entries of any
        /// other class, including integer variables, raise NotImplementedException.
        /// </summary>
        public double ReadDouble(ParameterName paramName)
        {
            Parameter parameter = parameters[paramName] ?? throw new UnknownParameterException(paramName);

            if (parameter is ParameterVariableDouble)
            {
                return ((ParameterVariableDouble)parameter).paramValue;
            }
            else if (parameter is ParameterDocValue<double>)
            {
                return ((ParameterDocValue<double>)parameter).paramValue;
            }
            else if (parameter is ParameterDocValue<int>)
            {
                return Convert.ToDouble(((ParameterDocValue<int>)parameter).paramValue);
            }
            else if (parameter is ParameterDocValue<float>)
            {
                return Convert.ToDouble(((ParameterDocValue<float>)parameter).paramValue);
            }
            else
            {
                throw new NotImplementedException(
                    $"Double read access not implemented for {paramName}: {parameter.GetType().Name}");
            }
        }

        /// <summary>
        /// Same class order as Write(bool), so a value written there through one class is read back
        /// here through the same class.
        /// </summary>
        public bool ReadBool(ParameterName paramName)
        {
            Parameter parameter = parameters[paramName] ?? throw new UnknownParameterException(paramName);

            if (parameter is ParameterDocEventBool)
            {
                return ((ParameterDocEventBool)parameter).paramValue;
            }
            else if (parameter is ParameterDocValue<bool>)
            {
                return ((ParameterDocValue<bool>)parameter).paramValue;
            }
            else if (parameter is ParameterDocValue<int>)
            {
                // Integer-backed entries count any non-zero value as true, so 2 or -1 read as true
                // and only 0 reads as false.
                return ((ParameterDocValue<int>)parameter).paramValue != 0;
            }
            else if (parameter is ParameterVariableInteger)
            {
                return ((ParameterVariableInteger)parameter).paramValue != 0;
            }
            else
            {
                throw new NotImplementedException(
                    $"Boolean read access not implemented for {paramName}: {parameter.GetType().Name}");
            }
        }

        /// <summary>
        /// Accepts only enum entries. ReadString formats the raw paramValue, while this returns the
        /// parameter object's own ToString.
        /// </summary>
        public string ToString(ParameterName paramName)
        {
            Parameter parameter = parameters[paramName] ?? throw new UnknownParameterException(paramName);

            if (parameter is ParameterVariableEnum)
            {
                return ((ParameterVariableEnum)parameter).ToString();
            }
            else
            {
                throw new NotImplementedException(
                    $"ToString access not implemented for {paramName}: {parameter.GetType().Name}");
            }
        }

        /// <summary>
        /// The enum member's name, obtained with ToString, is the name handed to the factory.
        /// Renaming a ParameterName member therefore changes which server parameter gets mirrored.
        /// Indexer assignment replaces any earlier entry for the same name instead of throwing, as
        /// Add would.
        /// </summary>
        private void MirrorModelParam(string listName, ParameterName paramName)
        {
            parameters[paramName] = ParameterMaker.sGet().createServerMirrorParameter(listName, paramName.ToString(),
                ParameterType.MODEL);
        }

        /// <summary>
        /// Differs from MirrorModelParam only in passing ParameterType.DOC. The object the factory
        /// returns is what the type tests in the read, write and subscribe methods examine.
        /// </summary>
        private void MirrorDocParam(string listName, ParameterName paramName)
        {
            parameters[paramName] = ParameterMaker.sGet().createServerMirrorParameter(listName, paramName.ToString(),
                ParameterType.DOC);
        }

        /// <summary>
        /// Each branch casts to the concrete class before calling its AddValueListener. If one
        /// object passed more than one test, the earliest branch would win. Doc values of float
        /// type have no branch and raise NotImplementedException here.
        /// </summary>
        private void AddValueListener(ParameterName paramName, PropertyChangedEventHandler listener)
        {
            Parameter parameter = parameters[paramName] ?? throw new UnknownParameterException(paramName);

            if (parameter is ParameterDocValue<int>)
            {
                ((ParameterDocValue<int>)parameter).AddValueListener(listener);
            }
            else if (parameter is ParameterDocValue<bool>)
            {
                ((ParameterDocValue<bool>)parameter).AddValueListener(listener);
            }
            else if (parameter is ParameterDocValue<string>)
            {
                ((ParameterDocValue<string>)parameter).AddValueListener(listener);
            }
            else if (parameter is ParameterDocEventBool)
            {
                ((ParameterDocEventBool)parameter).AddValueListener(listener);
            }
            else if (parameter is ParameterDocValue<double>)
            {
                ((ParameterDocValue<double>)parameter).AddValueListener(listener);
            }
            else if (parameter is ParameterVariableInteger)
            {
                ((ParameterVariableInteger)parameter).AddValueListener(listener);
            }
            else if (parameter is ParameterVariableDouble)
            {
                ((ParameterVariableDouble)parameter).AddValueListener(listener);
            }
            else if (parameter is ParameterVariableEnum)
            {
                ((ParameterVariableEnum)parameter).AddValueListener(listener);
            }
            else
            {
                throw new NotImplementedException(
                    $"Parameter type not implemented for {paramName}: {parameter.GetType().Name}");
            }
        }

        /// <summary>
        /// Only ParameterDocEvent accepts event listeners, the same class that TriggerEvent
        /// requires for the same name.
        /// </summary>
        private void AddEventListener(ParameterName paramName, PropertyChangedEventHandler listener)
        {
            Parameter parameter = parameters[paramName] ?? throw new UnknownParameterException(paramName);
            if (parameter is ParameterDocEvent)
            {
                ((ParameterDocEvent)parameter).AddEventListener(listener);
            }
            else
            {
                throw new NotImplementedException(
                    $"Parameter type not implemented for {paramName}: {parameter.GetType().Name}");
            }
        }

        /// <summary>
        /// Uses the same ParameterDoc test as IsEnabled, so every name IsEnabled can answer for can
        /// also take an enabled listener.
        /// </summary>
        private void AddEnabledListener(ParameterName paramName, PropertyChangedEventHandler listener)
        {
            Parameter parameter = parameters[paramName] ?? throw new UnknownParameterException(paramName);

            if (parameter is ParameterDoc)
            {
                ((ParameterDoc)parameter).AddEnabledListener(listener);
            }
            else
            {
                throw new NotImplementedException(
                    $"Enabled listener not implemented for {paramName}: {parameter.GetType().Name}");
            }
        }
    }
}

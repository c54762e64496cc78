// Stand-in for the simulator server behind the client library NetParamLibCS. It serves a small
// set of model and doc values under every list name and keeps one mirror per list and name, so
// what one client writes, every client reads and hears.
using System;
using System.Collections.Generic;
using NetDataLib;

namespace NetParamLibCS
{
    /// <summary>
    /// Makes the mirrors of server values; there is one instance per process.
    /// </summary>
    public class ParameterMaker
    {
        private static readonly ParameterMaker instance = new ParameterMaker();

        private readonly Dictionary<string, Func<Parameter>> modelParameters = new Dictionary<string, Func<Parameter>>
        {
            { "respRate", () => new ParameterVariableInteger() },
            { "blinkingFrequenzy", () => new ParameterVariableInteger() },
            { "VlungLeft", () => new ParameterVariableDouble() },
            { "VlungRight", () => new ParameterVariableDouble() },
            { "breathingDirection", () => new ParameterVariableEnum("None", "Inhale", "Exhale") },
        };

        private readonly Dictionary<string, Func<Parameter>> docParameters = new Dictionary<string, Func<Parameter>>
        {
            { "Started Simulation", () => new ParameterDocValue<bool>() },
            { "Pause Simulation", () => new ParameterDocValue<bool>() },
            { "VOCAL Volume percent", () => new ParameterDocValue<int>() },
            { "Zalrevel.Response.Pulses.Central", () => new ParameterDocValue<int>() },
            { "VOCAL Vocalsound with path that is playing", () => new ParameterDocValue<string>() },
            { "Zalrevel.Response.Auscultation.Heart.PresetName", () => new ParameterDocValue<string>() },
            { "Zalrevel.Response.CapillaryRefillTime.Sternum_Seconds", () => new ParameterDocValue<double>() },
            { "Zalrevel.Response.Bleeding.UterusBleedingRate_mlPerMinute", () => new ParameterDocValue<float>() },
            { "VOCAL Pause or Resume vocal sounds", () => new ParameterDocEventBool() },
            { "SAPS_blinkEye_Command", () => new ParameterDocEvent() },
            { "VOCAL Stop all vocal sounds", () => new ParameterDocEvent() },
        };

        private readonly Dictionary<(string, string), Parameter> mirrors = new Dictionary<(string, string), Parameter>();

        public static ParameterMaker sGet()
        {
            return instance;
        }

        /// <summary>
        /// Returns the one mirror of that list and name, or null for a name that is not served
        /// under that type.
        /// </summary>
        public Parameter createServerMirrorParameter(string listName, string paramName, ParameterType type)
        {
            var served = type == ParameterType.MODEL ? modelParameters : docParameters;
            if (!served.TryGetValue(paramName, out Func<Parameter> create))
            {
                return null;
            }

            if (!mirrors.TryGetValue((listName, paramName), out Parameter mirror))
            {
                mirror = create();
                mirrors[(listName, paramName)] = mirror;
            }
            return mirror;
        }
    }
}

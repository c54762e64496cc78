/*
 * GetListName appends "_PM" to a list name when the entry assembly's full name contains "monitor"
 * in any letter case and the code runs outside a designer; otherwise it returns the name
 * unchanged.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace SimulatorApi
{
    internal static class ParameterList
    {
        private static readonly bool isPatientMonitor = checkIfPatientMonitor();

        private static bool checkIfPatientMonitor()
        {
            var assemblyName = Assembly.GetEntryAssembly()?.GetName().FullName;
            if (string.IsNullOrEmpty(assemblyName))
                assemblyName = string.Empty;
            // FullName also holds version, culture and key token, so the match covers those parts
            // too; a missing entry assembly gives an empty name and so false.
            return assemblyName.ToLower().Contains("monitor");
        }

        public static string GetListName(string name)
        {
            var isRuntime = LicenseManager.UsageMode != LicenseUsageMode.Designtime;
            if (isPatientMonitor && isRuntime)
                return name + "_PM";
            return name;
        }
    }
}

/*
 * Runs a short demo against the shared parameter facade: after Initialize, it subscribes a console
 * listener to respRate and writes 12, then subscribes to the blink-eye command and fires it.
 */
using System;
using SimulatorApi;

namespace Example
{
    /// <summary>
    /// A host's part: mirror the parameters, listen to one value and one event, write and read.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            ISimulatorParameters parameters = SimulatorApi.SimulatorApi.Parameters;
            parameters.Initialize();

            parameters.Subscribe(ParameterName.RespRate,
                (sender, e) => Console.WriteLine("Listener heard respRate = {0}", parameters.ReadInt(ParameterName.RespRate)));
            parameters.Write(ParameterName.RespRate, 12);
            Console.WriteLine("ReadInt(respRate) = {0}", parameters.ReadInt(ParameterName.RespRate));

            // The blink-eye command is a doc event holding no value, so it is subscribed with
            // EventChanged.
            parameters.Subscribe(ParameterName.SAPSBlinkEyeCommand,
                (sender, e) => Console.WriteLine("Listener heard event {0}", ParameterName.SAPSBlinkEyeCommand),
                EventType.EventChanged);
            parameters.TriggerEvent(ParameterName.SAPSBlinkEyeCommand);
        }
    }
}

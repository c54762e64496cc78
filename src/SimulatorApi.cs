/*
 * Holds one shared ISimulatorParameters instance, which the internal Reset replaces with a fresh
 * SimulatorParameters.
 */
namespace SimulatorApi
{
    public static class SimulatorApi
    {
        public static ISimulatorParameters Parameters{get;internal set;}= new SimulatorParameters();
        internal static void Reset()
        {
            Parameters = new SimulatorParameters();
        }
    }
}

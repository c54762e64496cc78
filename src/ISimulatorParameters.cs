/*
 * Declares how callers work with simulator parameters keyed by ParameterName. They can read and
 * write values as string, int, bool or double, and check whether a name is present, null or
 * enabled. They can also fire a parameter's event and register change listeners of the three
 * EventType kinds.
 */
using System.ComponentModel;


namespace SimulatorApi
{
    public enum EventType
    {
        ValueChanged,  // Use with  Write(paramName, paramValue)
        EnabledChanged,
        EventChanged // Use with TriggerEvent(paramName)
    }

    public interface ISimulatorParameters
    {
        /// <summary>
        /// Must run before any other member, because in the implementation it builds the table that
        /// every lookup, read, write and subscription uses.
        /// </summary>
        void Initialize();


        /// <summary>
        /// The type argument chooses which of the three listener kinds is registered. In the
        /// implementation, ignoreUnknownParameter only filters UnknownParameterException.
        /// </summary>
        void Subscribe(ParameterName paramName, PropertyChangedEventHandler listener,
            EventType type = EventType.ValueChanged, bool ignoreUnknownParameter = false);

        void TriggerEvent(ParameterName paramName);

        bool Contains(ParameterName paramName);

        bool IsEnabled(ParameterName paramName);

        bool IsNull(ParameterName paramName);
        void Write(ParameterName paramName, string paramValue);

        void Write(ParameterName paramName, int paramValue);

        void Write(ParameterName paramName, bool paramValue);
        void Write(ParameterName paramName, double paramValue);

        string ReadString(ParameterName paramName);

        int ReadInt(ParameterName paramName);

        bool ReadBool(ParameterName paramName);
        double ReadDouble(ParameterName paramName);

        string ToString(ParameterName paramName);
    }
}

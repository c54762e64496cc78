using System;
using System.ComponentModel;
using NetDataLib;
using NetParamLibCS;
using Xunit;

// The stand-in simulator keeps one mirror per list and name for the whole process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SimulatorApi.Tests
{
    public class SimulatorParametersTests
    {
        /// <summary>
        /// xUnit builds a new class instance per test, so the constructor's Initialize runs before
        /// every test.
        /// </summary>
        private readonly ISimulatorParameters parameters = SimulatorApi.Parameters;

        public SimulatorParametersTests()
        {
            parameters.Initialize();
        }

        /// <summary>
        /// The simulator side's own mirror of a value in list "CL".
        /// </summary>
        private static T Simulator<T>(ParameterName paramName, ParameterType type) where T : Parameter
        {
            return (T)ParameterMaker.sGet().createServerMirrorParameter("CL", paramName.ToString(), type);
        }

        [Fact]
        public void InitializeMirrorsTheRegisteredNames()
        {
            Assert.True(parameters.Contains(ParameterName.RespRate));
            Assert.False(parameters.IsNull(ParameterName.RespRate));
            // Contains is true for a registered name even when the server returned no mirror;
            // IsNull tells that case apart.
            Assert.True(parameters.Contains(ParameterName.EyelidStatus));
            Assert.True(parameters.IsNull(ParameterName.EyelidStatus));
            Assert.True(parameters.Contains(ParameterName.PregnantUterusTone));
        }

        [Fact]
        public void WrittenValuesReadBack()
        {
            parameters.Write(ParameterName.VocalPlay, "breath.wav");
            parameters.Write(ParameterName.VocalVolumePercent, 42);
            parameters.Write(ParameterName.StartedSimulation, true);
            parameters.Write(ParameterName.CapillaryRefillTimeSternumSeconds, 2.75);

            Assert.Equal("breath.wav", parameters.ReadString(ParameterName.VocalPlay));
            Assert.Equal(42, parameters.ReadInt(ParameterName.VocalVolumePercent));
            Assert.True(parameters.ReadBool(ParameterName.StartedSimulation));
            // Exact comparison holds because 2.75 is exactly representable in binary.
            Assert.Equal(2.75, parameters.ReadDouble(ParameterName.CapillaryRefillTimeSternumSeconds));
        }

        [Fact]
        public void ValueListenerHearsWritesAndSimulatorChanges()
        {
            int heard = 0;
            // Without an EventType the listener hears value changes.
            parameters.Subscribe(ParameterName.PulseCentral, (sender, e) => heard++);

            parameters.Write(ParameterName.PulseCentral, 101);
            // Writing the simulator's own mirror reaches the facade's listener because both hold
            // the same object.
            Simulator<ParameterDocValue<int>>(ParameterName.PulseCentral, ParameterType.DOC).paramValue = 102;

            // Each write differs from the stored value, so each calls the listener once; an equal
            // write would not count.
            Assert.Equal(2, heard);
            Assert.Equal(102, parameters.ReadInt(ParameterName.PulseCentral));
        }

        [Fact]
        public void EnabledListenerHearsTheSimulatorDisable()
        {
            var simulator = Simulator<ParameterDoc>(ParameterName.PauseSimulation, ParameterType.DOC);
            // An earlier test may have left the value false, which would make the next false no
            // change and leave the listener silent.
            simulator.Enabled = true;
            int heard = 0;
            parameters.Subscribe(ParameterName.PauseSimulation, (sender, e) => heard++, EventType.EnabledChanged);

            simulator.Enabled = false;

            Assert.Equal(1, heard);
            Assert.False(parameters.IsEnabled(ParameterName.PauseSimulation));
        }

        [Fact]
        public void TriggerEventReachesTheEventListener()
        {
            int heard = 0;
            parameters.Subscribe(ParameterName.SAPSBlinkEyeCommand, (sender, e) => heard++, EventType.EventChanged);

            // Fires the doc event's own listeners once; the event holds no value.
            parameters.TriggerEvent(ParameterName.SAPSBlinkEyeCommand);

            Assert.Equal(1, heard);
        }

        [Fact]
        public void EnumToStringGivesTheMemberNameWhileReadsGiveItsIndex()
        {
            // Served members are None, Inhale, Exhale, so index 2 is Exhale.
            Simulator<ParameterVariableEnum>(ParameterName.BreathingDirection, ParameterType.MODEL).paramValue = 2;

            Assert.Equal("Exhale", parameters.ToString(ParameterName.BreathingDirection));
            Assert.Equal(2, parameters.ReadInt(ParameterName.BreathingDirection));
            // ReadString formats the stored index, not the member name, unlike ToString.
            Assert.Equal("2", parameters.ReadString(ParameterName.BreathingDirection));
        }

        [Fact]
        public void ConversionsFollowTheDocumentedRules()
        {
            // A bool written to an int value is stored as 1 or 0.
            parameters.Write(ParameterName.VocalVolumePercent, true);
            Assert.Equal(1, parameters.ReadInt(ParameterName.VocalVolumePercent));
            parameters.Write(ParameterName.RespRate, false);
            Assert.Equal(0, parameters.ReadInt(ParameterName.RespRate));

            parameters.Write(ParameterName.VocalVolumePercent, 2);
            // Any nonzero int reads as true.
            Assert.True(parameters.ReadBool(ParameterName.VocalVolumePercent));

            // Halves round to the even neighbour: 2.5 gives 2 and 3.5 gives 4.
            parameters.Write(ParameterName.RespRate, 2.5);
            Assert.Equal(2, parameters.ReadInt(ParameterName.RespRate));
            parameters.Write(ParameterName.RespRate, 3.5);
            Assert.Equal(4, parameters.ReadInt(ParameterName.RespRate));

            parameters.Write(ParameterName.PulseCentral, 7);
            Assert.Equal(7.0, parameters.ReadDouble(ParameterName.PulseCentral));
            // 1.5f is exact, so widening it to double still gives 1.5.
            Simulator<ParameterDocValue<float>>(ParameterName.BleedingUterusBleedingMlPerMinute, ParameterType.DOC).paramValue = 1.5f;
            Assert.Equal(1.5, parameters.ReadDouble(ParameterName.BleedingUterusBleedingMlPerMinute));
        }

        [Fact]
        public void EventBoolCallsItsListenersOnAnUnchangedWrite()
        {
            int heard = 0;
            parameters.Subscribe(ParameterName.VocalPause, (sender, e) => heard++);

            // The event bool notifies on every write, so the second, unchanged true is heard as
            // well.
            parameters.Write(ParameterName.VocalPause, true);
            parameters.Write(ParameterName.VocalPause, true);

            Assert.Equal(2, heard);
            Assert.True(parameters.ReadBool(ParameterName.VocalPause));
        }

        [Fact]
        public void UnservedNameThrowsUnlessSubscribeIgnoresIt()
        {
            PropertyChangedEventHandler listener = (sender, e) => { };

            // EyelidStatus is registered but not served; reads and a plain Subscribe throw, while
            // ignoreUnknownParameter lets Subscribe return quietly.
            Assert.Throws<UnknownParameterException>(() => parameters.ReadString(ParameterName.EyelidStatus));
            Assert.Throws<UnknownParameterException>(() => parameters.Subscribe(ParameterName.EyelidStatus, listener));
            parameters.Subscribe(ParameterName.EyelidStatus, listener, ignoreUnknownParameter: true);
        }

        [Fact]
        public void UnsupportedParameterTypeThrowsNotImplemented()
        {
            // An int into a string value, a double from an int model value, the enabled state of a
            // model value, which has none, and a listener on a float doc value each throw
            // NotImplementedException.
            Assert.Throws<NotImplementedException>(() => parameters.Write(ParameterName.VocalPlay, 1));
            Assert.Throws<NotImplementedException>(() => parameters.ReadDouble(ParameterName.RespRate));
            Assert.Throws<NotImplementedException>(() => parameters.IsEnabled(ParameterName.RespRate));
            Assert.Throws<NotImplementedException>(() =>
                parameters.Subscribe(ParameterName.BleedingUterusBleedingMlPerMinute, (sender, e) => { }));
        }
    }
}

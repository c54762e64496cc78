// Stand-in for the mirror parameters of the simulator's client library NetParamLibCS. A mirror
// holds its value and calls its listeners, with the parameter as sender, when the value, the
// enabled state or an event changes.
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace NetParamLibCS
{
    /// <summary>
    /// Base of every mirror; holds the value listeners.
    /// </summary>
    public abstract class Parameter
    {
        private PropertyChangedEventHandler valueListeners;

        public void AddValueListener(PropertyChangedEventHandler listener)
        {
            valueListeners += listener;
        }

        protected void NotifyValueListeners()
        {
            valueListeners?.Invoke(this, new PropertyChangedEventArgs("paramValue"));
        }

        /// <summary>
        /// Stores the value and calls the value listeners, only when it differs from the old one.
        /// </summary>
        protected void SetValue<T>(ref T field, T value)
        {
            if (!EqualityComparer<T>.Default.Equals(field, value))
            {
                field = value;
                NotifyValueListeners();
            }
        }
    }

    /// <summary>
    /// A doc value, which the simulator side can enable and disable.
    /// </summary>
    public abstract class ParameterDoc : Parameter
    {
        private bool enabled = true;
        private PropertyChangedEventHandler enabledListeners;

        public bool Enabled
        {
            get { return enabled; }
            set
            {
                if (enabled != value)
                {
                    enabled = value;
                    enabledListeners?.Invoke(this, new PropertyChangedEventArgs(nameof(Enabled)));
                }
            }
        }

        public void AddEnabledListener(PropertyChangedEventHandler listener)
        {
            enabledListeners += listener;
        }
    }

    public class ParameterDocValue<T> : ParameterDoc
    {
        protected T value;

        public T paramValue
        {
            get { return value; }
            set { SetValue(ref this.value, value); }
        }
    }

    /// <summary>
    /// A bool doc value whose own setter calls the value listeners on every write, changed or not.
    /// </summary>
    public class ParameterDocEventBool : ParameterDocValue<bool>
    {
        public new bool paramValue
        {
            get { return value; }
            set
            {
                this.value = value;
                NotifyValueListeners();
            }
        }
    }

    /// <summary>
    /// A doc event, which holds no value.
    /// </summary>
    public class ParameterDocEvent : ParameterDoc
    {
        private PropertyChangedEventHandler eventListeners;

        public void AddEventListener(PropertyChangedEventHandler listener)
        {
            eventListeners += listener;
        }

        public void TriggerEvent(object sender, EventArgs e)
        {
            eventListeners?.Invoke(this, new PropertyChangedEventArgs(nameof(TriggerEvent)));
        }
    }

    public class ParameterVariableInteger : Parameter
    {
        private int value;

        public int paramValue
        {
            get { return value; }
            set { SetValue(ref this.value, value); }
        }
    }

    public class ParameterVariableDouble : Parameter
    {
        private double value;

        public double paramValue
        {
            get { return value; }
            set { SetValue(ref this.value, value); }
        }
    }

    /// <summary>
    /// A model enum; its value is the index of the current member.
    /// </summary>
    public class ParameterVariableEnum : Parameter
    {
        private readonly string[] memberNames;
        private int value;

        public ParameterVariableEnum(params string[] memberNames)
        {
            this.memberNames = memberNames;
        }

        public int paramValue
        {
            get { return value; }
            set { SetValue(ref this.value, value); }
        }

        /// <summary>
        /// Returns the current member's name.
        /// </summary>
        public override string ToString()
        {
            return memberNames[value];
        }
    }
}

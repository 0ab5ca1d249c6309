// Stand-in for Crestron's SIMPL+ runtime: the module's input and output signals. The host sets the inputs
// (UpdateValue) and is told of every write to an output (SplusObject.OutputChanged); handlers run on the caller's thread.
using System;
using System.Collections.Generic;

namespace Crestron.Logos.SplusObjects
{
    public sealed class SignalEventArgs : EventArgs { }

    public sealed class InputChangeHandlerWrapper
    {
        readonly Func<object, object> handler;

        /// <summary>The handler runs on the caller's thread; the flag is not used.</summary>
        public InputChangeHandlerWrapper(Func<object, object> handler, bool threaded)
        {
            this.handler = handler;
        }

        internal static void RunAll(List<InputChangeHandlerWrapper> handlers)
        {
            foreach (var wrapper in handlers)
                wrapper.handler(new SignalEventArgs());
        }
    }

    public class DigitalInput
    {
        bool high;

        public DigitalInput(uint number, SplusObject owner) { }

        public List<InputChangeHandlerWrapper> OnDigitalPush { get; } = new();

        /// <summary>Runs the push handlers on a rising edge.</summary>
        public void UpdateValue(bool value)
        {
            bool rising = value && !high;
            high = value;
            if (rising) InputChangeHandlerWrapper.RunAll(OnDigitalPush);
        }
    }

    public class AnalogInput
    {
        public AnalogInput(uint number, SplusObject owner) { }

        public List<InputChangeHandlerWrapper> OnAnalogChange { get; } = new();

        public ushort UshortValue { get; private set; }

        /// <summary>Runs the change handlers on every write, the same value again included.</summary>
        public void UpdateValue(ushort value)
        {
            UshortValue = value;
            InputChangeHandlerWrapper.RunAll(OnAnalogChange);
        }
    }

    public class StringInput
    {
        protected readonly CrestronString value;

        public StringInput(uint number, int maxLength, SplusObject owner)
        {
            value = new CrestronString(CrestronStringEncoding.eEncodingASCII, maxLength, owner);
        }

        public List<InputChangeHandlerWrapper> OnSerialChange { get; } = new();

        public void UpdateValue(string text)
        {
            value.UpdateValue(Received(text));
            InputChangeHandlerWrapper.RunAll(OnSerialChange);
        }

        /// <summary>The new value: a string input takes what came.</summary>
        protected virtual CrestronString Received(string text) => text;

        public static implicit operator CrestronString(StringInput input) => input.value;
    }

    /// <summary>A string input that appends what comes to what it holds, until the module clears it.</summary>
    public class BufferInput : StringInput
    {
        public BufferInput(uint number, int maxLength, SplusObject owner) : base(number, maxLength, owner) { }

        protected override CrestronString Received(string text) => value + text;

        internal void Clear() => value.UpdateValue("");
    }

    /// <summary>An output whose every write is passed on to the host.</summary>
    public abstract class SplusOutput
    {
        readonly SplusObject owner;

        protected SplusOutput(SplusObject owner) => this.owner = owner;

        protected void Report() => owner.ReportOutput(this);
    }

    public class DigitalOutput : SplusOutput
    {
        ushort value;

        public DigitalOutput(uint number, SplusObject owner) : base(owner) { }

        public ushort Value { get => value; set { this.value = value; Report(); } }
    }

    public class AnalogOutput : SplusOutput
    {
        ushort value;

        public AnalogOutput(uint number, SplusObject owner) : base(owner) { }

        public ushort Value { get => value; set { this.value = value; Report(); } }
    }

    public class StringOutput : SplusOutput
    {
        public StringOutput(uint number, SplusObject owner) : base(owner) { }

        public string Value { get; private set; } = "";

        public void UpdateValue(CrestronString text)
        {
            Value = text.ToString();
            Report();
        }
    }
}

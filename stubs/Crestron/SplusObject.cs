// Stand-in for Crestron's SIMPL+ runtime: the base of a SIMPL+ module and the types its generated code names.
using System;
using System.Collections.Generic;

namespace Crestron.Logos.SplusObjects
{
    public sealed class SplusExecutionContext
    {
        public int SourceCodeLine { get; set; }
    }

    public abstract class SplusObject
    {
        protected readonly Dictionary<uint, DigitalInput> m_DigitalInputList = new();
        protected readonly Dictionary<uint, AnalogInput> m_AnalogInputList = new();
        protected readonly Dictionary<uint, StringInput> m_StringInputList = new();
        protected readonly Dictionary<uint, DigitalOutput> m_DigitalOutputList = new();
        protected readonly Dictionary<uint, AnalogOutput> m_AnalogOutputList = new();
        protected readonly Dictionary<uint, StringOutput> m_StringOutputList = new();

        protected SplusObject(string instanceName, string referenceId, CrestronStringEncoding encoding) { }

        protected SplusStructureBase? NVRAM { get; set; }

        /// <summary>Raised on every write to one of the module's outputs.</summary>
        public event Action<SplusOutput>? OutputChanged;

        internal void ReportOutput(SplusOutput output) => OutputChanged?.Invoke(output);

        public abstract void LogosSplusInitialize();

        public abstract void LogosSimplSharpInitialize();

        public abstract object FunctionMain(object? obj);

        /// <summary>The character at the 1-based <paramref name="index"/>; 0 outside the string.</summary>
        protected int Byte(CrestronString text, int index)
        {
            string s = text.ToString();
            return index >= 1 && index <= s.Length ? s[index - 1] : 0;
        }

        protected int Mod(int value, int divisor) => value % divisor;

        protected void MakeString(CrestronString target, CrestronString text) => target.UpdateValue(text);

        protected SplusExecutionContext SplusThreadStartCode(SignalEventArgs args) => new();

        protected SplusExecutionContext SplusFunctionMainStartCode() => new();

        /// <summary>An exception in an event handler or FunctionMain is logged, and the module goes on.</summary>
        protected void ObjectCatchHandler(Exception e) => Console.Error.WriteLine(e);

        protected void ObjectFinallyHandler(SignalEventArgs? args = null) { }
    }

    public abstract class SplusStructureBase
    {
        protected SplusStructureBase(SplusObject caller) { }

        /// <summary>Nothing to gather: this module's NVRAM structure declares no members.</summary>
        public void PopulateCustomAttributeList(bool value) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class SplusStructAttribute : Attribute
    {
        public SplusStructAttribute(int size, bool isNvram, bool isGlobal) { }
    }

    public sealed class SocketInfo
    {
        public SocketInfo(int resolveHostName, SplusObject owner) => ResolveHostName = resolveHostName != 0;

        public bool ResolveHostName { get; }
    }

    public static class InitialParametersClass
    {
        public static bool ResolveHostName { get; set; }
    }
}

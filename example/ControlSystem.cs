// Stand-in for the Crestron control system that loads the module: it creates and starts the module, drives its
// inputs by name and shows every output write. Signal names are the module's, with $ for __DOLLAR__.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Crestron.Logos.SplusObjects;
using UserModule_BRATALOR;

namespace BrataLor.Example
{
    public sealed class ControlSystem
    {
        readonly Dictionary<string, object> inputs = new();
        readonly Dictionary<SplusOutput, string> outputNames = new();

        /// <param name="show">Is given each output write as a line `NAME = value`.</param>
        public ControlSystem(Action<string> show)
        {
            var module = new UserModuleClass_BRATALOR("BRATALOR", "1", CrestronStringEncoding.eEncodingASCII);
            module.LogosSplusInitialize();
            foreach (var field in typeof(UserModuleClass_BRATALOR).GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
            {
                string name = field.Name.Replace("__DOLLAR__", "$");
                object? signal = field.GetValue(module);
                if (signal is SplusOutput output) outputNames[output] = name;
                else if (signal is DigitalInput or AnalogInput or StringInput) inputs[name] = signal;
            }
            module.OutputChanged += output => show(outputNames[output] + " = " + output switch
            {
                DigitalOutput digital => digital.Value.ToString(),
                AnalogOutput analog => analog.Value.ToString(),
                _ => Escape(((StringOutput)output).Value),
            });
            module.FunctionMain(null);
        }

        /// <summary>`NAME` pushes a digital input, `NAME 3` sets an analog input, `NAME text` sets a string input.</summary>
        public void Drive(string line)
        {
            string[] parts = line.Split(' ', 2);
            if (!inputs.TryGetValue(parts[0], out object? input))
                throw new ArgumentException($"unknown signal: {parts[0]}");
            string value = parts.Length > 1 ? parts[1] : "";
            switch (input)
            {
                case DigitalInput digital:
                    digital.UpdateValue(true);
                    digital.UpdateValue(false);
                    break;
                case AnalogInput analog:
                    analog.UpdateValue(ushort.Parse(value));
                    break;
                case StringInput text:
                    text.UpdateValue(Regex.Replace(value, @"\\x([0-9A-Fa-f]{2})", m => ((char)Convert.ToByte(m.Groups[1].Value, 16)).ToString()));
                    break;
            }
        }

        /// <summary>Writes a character outside printable ASCII as \xHH.</summary>
        static string Escape(string value) =>
            string.Concat(value.Select(c => c >= 32 && c <= 126 ? c.ToString() : $"\\x{(int)c:X2}"));
    }
}

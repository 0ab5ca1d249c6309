// Stand-in for Crestron's SIMPL+ runtime: the SIMPL+ system functions that BrataLor.cs calls.
using System.Threading;
using Crestron.Logos.SplusObjects;

namespace Crestron.Logos.SplusLibrary
{
    public static class Functions
    {
        public static CrestronString Chr(int code) => ((char)code).ToString();

        public static int Length(CrestronString text) => text.ToString().Length;

        /// <summary>The 1-based position of <paramref name="match"/> in <paramref name="text"/>; 0 when absent.</summary>
        public static int Find(CrestronString match, CrestronString text)
        {
            string pattern = match.ToString();
            return pattern.Length == 0 ? 0 : text.ToString().IndexOf(pattern, System.StringComparison.Ordinal) + 1;
        }

        public static CrestronString Left(CrestronString text, int count)
        {
            string s = text.ToString();
            return s.Substring(0, System.Math.Min(count, s.Length));
        }

        public static CrestronString Right(CrestronString text, int count)
        {
            string s = text.ToString();
            return s.Substring(s.Length - System.Math.Min(count, s.Length));
        }

        /// <summary>At most <paramref name="count"/> characters from the 1-based <paramref name="start"/>.</summary>
        public static CrestronString Mid(CrestronString text, int start, int count)
        {
            string s = text.ToString();
            int from = System.Math.Min(System.Math.Max(start, 1) - 1, s.Length);
            return s.Substring(from, System.Math.Min(count, s.Length - from));
        }

        public static int BoolToInt(bool value) => value ? 1 : 0;

        public static bool TestForTrue(int value) => value != 0;

        public static void ClearBuffer(BufferInput buffer) => buffer.Clear();

        /// <summary>Waits <paramref name="time"/> hundredths of a second.</summary>
        public static void Delay(int time) => Thread.Sleep(time * 10);

        /// <summary>Drives <paramref name="output"/> high, then low after <paramref name="time"/> hundredths of a second.</summary>
        public static void Pulse(int time, DigitalOutput output)
        {
            output.Value = 1;
            Thread.Sleep(time * 10);
            output.Value = 0;
        }
    }
}

// Stand-in for Crestron's SIMPL+ runtime: a SIMPL+ string, written from how BrataLor.cs uses it.
using System.Text;

namespace Crestron.Logos.SplusObjects
{
    public enum CrestronStringEncoding { eEncodingASCII }

    /// <summary>A string of characters 0-255 that holds at most the length it was declared with.</summary>
    public class CrestronString
    {
        readonly int maxLength;
        string value = "";

        public CrestronString(CrestronStringEncoding encoding, int maxLength, SplusObject owner)
        {
            this.maxLength = maxLength;
        }

        CrestronString(string text)
        {
            maxLength = int.MaxValue;
            value = text;
        }

        public void UpdateValue(CrestronString text)
        {
            value = text.value.Length > maxLength ? text.value.Substring(0, maxLength) : text.value;
        }

        public override string ToString() => value;

        /// <summary>A character above 255 becomes '?'.</summary>
        public static implicit operator CrestronString(string text) =>
            new CrestronString(Encoding.Latin1.GetString(Encoding.Latin1.GetBytes(text)));

        public static CrestronString operator +(CrestronString left, CrestronString right) => new CrestronString(left.value + right.value);
    }
}

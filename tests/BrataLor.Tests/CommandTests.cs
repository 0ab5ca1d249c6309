/*
 * Each test starts a fresh module through the example's ControlSystem, pushes named inputs with
 * Drive, and compares every line the control system showed, in order, with the expected TX$
 * frames. Frames are written the way ControlSystem.Escape prints them: bytes outside printable
 * ASCII appear as \xHH, and printable ones appear as themselves. Every expected frame ends in the
 * low byte of the sum of the bytes before it; for example, 05+91+00+00 gives 96.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using BrataLor.Example;
using Xunit;

namespace BrataLor.Tests;

/// <summary>J1-J12: inputs pushed through the example's control system, read back as the TX$ frames it shows.</summary>
public class CommandTests
{
    /// <summary>Starts the module in a control system, drives each line, and returns every output line it showed.</summary>
    internal static List<string> Run(params string[] lines)
    {
        var shown = new List<string>();
        // The constructor subscribes to OutputChanged before it runs FunctionMain, so any write
        // made at startup also lands in this list.
        var controlSystem = new ControlSystem(shown.Add);
        // Drive runs the handlers synchronously on this thread, so every write a line causes is in
        // the list before the next line is driven. An unknown name throws ArgumentException and
        // fails the test.
        foreach (var line in lines) controlSystem.Drive(line);
        return shown;
    }

    /// <summary>
    /// Verbatim strings keep \x as literal backslash text, which matches the escaped output rather
    /// than the raw bytes.
    /// </summary>
    static string[] Tx(params string[] frames) => frames.Select(frame => "TX$ = " + frame).ToArray();

    [Fact]
    public void J1_SelectInputSendsItsNumber() =>
        Assert.Equal(Tx(@"\x05\x91\x00\x00\x96", @"\x05\x91\x00\x01\x97", @"\x05\x91\x00\x02\x98", @"\x05\x91\x00\x03\x99"),
            Run("SELECT_INPUT_1", "SELECT_INPUT_2", "SELECT_INPUT_3", "SELECT_INPUT_4"));

    [Fact]
    public void J2_InputTypeSendsInputAndType() =>
        Assert.Equal(Tx(@"\x06\x91\x01\x00\x00\x98", @"\x06\x91\x01\x00\x01\x99", @"\x06\x91\x01\x01\x00\x99", @"\x06\x91\x01\x01\x01\x9A"),
            Run("INPUT1_SDI", "INPUT1_HDMI", "INPUT2_SDI", "INPUT2_HDMI"));

    [Fact]
    public void J3_LayoutSendsItsPattern() =>
        Assert.Equal(Tx(@"\x05\x91\x02\x01\x99", @"\x05\x91\x02\x02\x9A", @"\x05\x91\x02\x03\x9B", @"\x05\x91\x02\x04\x9C", @"\x05\x91\x02\x05\x9D"),
            Run("LAYOUT_CROSS", "LAYOUT_BOTTOM_FOCUS", "LAYOUT_TOP_FOCUS", "LAYOUT_RIGHT_FOCUS", "LAYOUT_LEFT_FOCUS"));

    [Fact]
    public void J4_Border() =>
        Assert.Equal(Tx(@"\x05\x91\x09\x01\xA0", @"\x05\x91\x09\x00\x9F"), Run("BORDER_ON", "BORDER_OFF"));

    [Fact]
    public void J5_Labels() =>
        Assert.Equal(Tx(@"\x05\x91\x0A\x01\xA1", @"\x05\x91\x0A\x00\xA0", @"\x05\x91\x0A\x01\xA1"), Run("LABELS_ON", "LABELS_OFF", "LABELS_REFRESH"));

    [Fact]
    public void J6_TallyAndItsColour() =>
        Assert.Equal(Tx(@"\x05\x91\x0E\x01\xA5", @"\x05\x91\x0E\x00\xA4", @"\x05\x91\x0F\x00\xA5", @"\x05\x91\x0F\x01\xA6", @"\x05\x91\x0F\x02\xA7"),
            Run("TALLY_ON", "TALLY_OFF", "TALLY_RED", "TALLY_GREEN", "TALLY_YELLOW"));

    [Fact]
    public void J7_AudioMute() =>
        Assert.Equal(Tx(@"\x05\x91\x10\x01\xA7", @"\x05\x91\x10\x00\xA6"), Run("AUDIO_MUTE_ON", "AUDIO_MUTE_OFF"));

    [Fact]
    public void J8_AudioSource() =>
        Assert.Equal(Tx(@"\x05\x91\x11\x00\xA7", @"\x05\x91\x11\x01\xA8", @"\x05\x91\x11\x02\xA9", @"\x05\x91\x11\x03\xAA", @"\x05\x91\x11\x04\xAB", @"\x05\x91\x11\x05\xAC"),
            Run("AUDIO_SRC_INPUT_1", "AUDIO_SRC_INPUT_2", "AUDIO_SRC_INPUT_3", "AUDIO_SRC_INPUT_4", "AUDIO_SRC_STEREO", "AUDIO_SRC_PROGRAM_FOLLOW"));

    /// <summary>
    /// Positions 1-6 are sent as 0-5. The repeated Q2 line sends a second frame because an analog
    /// input runs its change handlers on every write, including a write of the same value.
    /// </summary>
    [Fact]
    public void J9_LabelPositionSendsQuadrantAndPositionLessOne() =>
        Assert.Equal(Tx(@"\x06\x91\x0B\x00\x00\xA2", @"\x06\x91\x0B\x01\x03\xA6", @"\x06\x91\x0B\x01\x03\xA6", @"\x06\x91\x0B\x02\x05\xA9", @"\x06\x91\x0B\x03\x01\xA6"),
            Run("Q1_LABEL_POSITION 1", "Q2_LABEL_POSITION 4", "Q2_LABEL_POSITION 4", "Q3_LABEL_POSITION 6", "Q4_LABEL_POSITION 2"));

    /// <summary>
    /// Values outside 1-6, including the ushort maximum, cause no output write at all.
    /// </summary>
    [Fact]
    public void J9_LabelPositionOutsideOneToSixSendsNothing() =>
        Assert.Empty(Run("Q1_LABEL_POSITION 7", "Q1_LABEL_POSITION 0", "Q4_LABEL_POSITION 65535"));

    [Fact]
    public void J10_LabelTextIsNulPaddedAndItsChecksumWraps()
    {
        string padding = string.Concat(Enumerable.Repeat(@"\x00", 13));
        var windows = Enumerable.Range(0, 6);
        // 15+91+0D+window plus 'C', 'a' and 'm' comes to 1C4+window, so the checksum wraps to
        // C4+window. Thirteen NULs fill the 16-character field after "Cam".
        Assert.Equal(Tx(windows.Select(window => $@"\x15\x91\x0D\x0{window}Cam{padding}\xC{4 + window}").ToArray()),
            Run(windows.Select(window => $"WINDOW{window}_LABEL$ Cam").ToArray()));
    }

    /// <summary>
    /// The 20 tildes are cut to 16. 15+91+0D+02 plus 16×7E is 895, which leaves 95.
    /// </summary>
    [Fact]
    public void J10_LabelTextIsCutTo16Characters() =>
        Assert.Equal(Tx(@"\x15\x91\x0D\x02~~~~~~~~~~~~~~~~\x95"), Run("WINDOW2_LABEL$ ~~~~~~~~~~~~~~~~~~~~"));

    [Fact]
    public void J11_ClearLabelsSendsTheSixDefaultsThenLabelsOn()
    {
        var clock = Stopwatch.StartNew();
        // A checksum that falls in printable ASCII is shown as its character, so 63 appears as c.
        Assert.Equal(Tx(@"\x15\x91\x0D\x00Input 1 - HDMI\x00\x00\xA3", @"\x15\x91\x0D\x01Input 2 - HDMI\x00\x00\xA5",
                @"\x15\x91\x0D\x02Input 1 - SDI\x00\x00\x00c", @"\x15\x91\x0D\x03Input 2 - SDI\x00\x00\x00e",
                @"\x15\x91\x0D\x04Input 3 - SDI\x00\x00\x00g", @"\x15\x91\x0D\x05Input 4 - SDI\x00\x00\x00i", @"\x05\x91\x0A\x01\xA1"),
            Run("CLEAR_LABELS"));
        // Delay sleeps in hundredths of a second, and Run blocks throughout, so six 200 ms waits
        // take at least 1200 ms. The 10 ms margin allows for timer slack.
        Assert.True(clock.ElapsedMilliseconds >= 6 * 200 - 10, $"six 200 ms gaps, took {clock.ElapsedMilliseconds} ms");
    }

    [Fact]
    public void J12_GetDeviceInfo() =>
        Assert.Equal(Tx(@"\x04\x12\x04\x1A"), Run("GET_DEVICE_INFO"));
}

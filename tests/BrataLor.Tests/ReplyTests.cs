/*
 * Each test feeds raw device bytes into RX$ through the shared Run helper and compares the
 * feedback lines shown. DeviceInfo builds a complete reply whose payload length or first label a
 * test can vary. Other tests split, join or overrun replies to check how incoming bytes are
 * gathered before they are handled.
 */
using System.Linq;
using Xunit;
using static BrataLor.Tests.CommandTests;

namespace BrataLor.Tests;

/// <summary>J13-J14: device replies fed into RX$, read back as the feedback outputs the control system shows.</summary>
public class ReplyTests
{
    /// <summary>
    /// This is a regular string, so it holds the raw characters FE 91 0A FF FF FF, and Drive's \xHH
    /// rewriting leaves them alone.
    /// </summary>
    const string Ack = "\u00FE\u0091\u000A\u00FF\u00FF\u00FF";

    /// <summary>A device-info reply: FE 12 04, the payload (byte map of PARSEDEVICEINFO, 1-based), FF FF FF.</summary>
    static string DeviceInfo(int payloadLength = 256, string window0Label = "Cam 1")
    {
        // Payload bytes that are not set stay NUL.
        var payload = new char[payloadLength];
        payload[3 - 1] = '\u0002';   // input 3 active
        payload[4 - 1] = '\u0080';   // input 2 HDMI, input 1 SDI
        payload[7 - 1] = '\u0004';   // quad pattern
        payload[16 - 1] = payload[17 - 1] = '\u0001';   // border, labels on
        "\u0001\u0002\u0003\u0004\u0001\u0003\u0000\u0001\u0002".CopyTo(0, payload, 18 - 1, 9);   // Q1-Q4 positions, mute, audio source, -, tally on, colour
        string[] labels = [window0Label, "Cam 2", "Wide", "Slides", "Lectern", "Audience"];
        // Window n's label starts at 1-based byte 161 + 16n. A payload shorter than 256 gets no
        // labels.
        for (int window = 0; window < 6 && payloadLength >= 256; window++)
            labels[window].CopyTo(0, payload, 161 - 1 + 16 * window, labels[window].Length);
        return "\u00FE\u0012\u0004" + new string(payload) + "\u00FF\u00FF\u00FF";
    }

    /// <summary>
    /// The entries are in the order the module writes them. Byte 3 = 2 shows as input 3, Q
    /// positions 1-4 show as 2-5, audio source 3 shows as 4, and colour 2 shows as 3.
    /// </summary>
    static readonly string[] Feedback =
    [
        "ACTIVE_INPUT_FB = 3", "INPUT1_IS_FB = 0", "INPUT2_IS_FB = 0", "INPUT3_IS_FB = 1", "INPUT4_IS_FB = 0",
        "INPUT1_IS_HDMI_FB = 0", "INPUT2_IS_HDMI_FB = 1", "QUAD_PATTERN_FB = 4", "BORDER_IS_ON_FB = 1", "LABELS_ARE_ON_FB = 1",
        "Q1_LABEL_POSITION_FB = 2", "Q2_LABEL_POSITION_FB = 3", "Q3_LABEL_POSITION_FB = 4", "Q4_LABEL_POSITION_FB = 5",
        "AUDIO_IS_MUTED_FB = 1", "AUDIO_SOURCE_FB = 4", "TALLY_IS_ON_FB = 1", "TALLY_COLOR_FB = 3",
        "WINDOW0_LABEL_FB$ = Cam 1", "WINDOW1_LABEL_FB$ = Cam 2", "WINDOW2_LABEL_FB$ = Wide", "WINDOW3_LABEL_FB$ = Slides",
        "WINDOW4_LABEL_FB$ = Lectern", "WINDOW5_LABEL_FB$ = Audience",
    ];

    static readonly string[] Pulse = ["COMMAND_RECEIVED = 1", "COMMAND_RECEIVED = 0"];

    /// <summary>
    /// Drive splits only at the first space, so the spaces inside labels stay part of the RX$
    /// value.
    /// </summary>
    [Fact]
    public void J13_DeviceInfoReplySetsEveryFeedback() => Assert.Equal(Feedback, Run("RX$ " + DeviceInfo()));

    [Fact]
    public void J14_AcknowledgementPulsesCommandReceived() => Assert.Equal(Pulse, Run("RX$ " + Ack));

    [Fact]
    public void ReplyInTwoPiecesIsHandledOnceComplete()
    {
        string reply = DeviceInfo();
        // The first 200 characters leave the reply incomplete, so nothing is written until the
        // rest arrives.
        Assert.Equal(Feedback, Run("RX$ " + reply[..200], "RX$ " + reply[200..]));
    }

    [Fact]
    public void TwoRepliesInOnePieceAreBothHandled() => Assert.Equal(Pulse.Concat(Feedback), Run("RX$ " + Ack + DeviceInfo()));

    /// <summary>
    /// A payload one byte short of 256 causes no output write at all.
    /// </summary>
    [Fact]
    public void DeviceInfoWithShortPayloadChangesNoFeedback() => Assert.Empty(Run("RX$ " + DeviceInfo(payloadLength: 255)));

    /// <summary>
    /// Control bytes 1F and 7F are dropped and the NUL ends the label, so "era" never appears.
    /// </summary>
    [Fact]
    public void WindowLabelStopsAtNulAndLeavesOutUnprintableBytes() =>
        Assert.Contains("WINDOW0_LABEL_FB$ = C~am", Run("RX$ " + DeviceInfo(window0Label: "C\u001F~a\u007Fm\u0000era")));

    /// <summary>
    /// After 700 characters with no FF FF FF, the Ack alone yields only the pulse.
    /// </summary>
    [Fact]
    public void OverlongBufferWithoutEndMarkIsEmptiedAndTheNextReplyHandled() =>
        Assert.Equal(Pulse, Run("RX$ " + new string('A', 400), "RX$ " + new string('A', 300), "RX$ " + Ack));
}

/*
 * Drives a device over a serial link from S+ signals and turns its replies into feedback signals.
 * Each digital push, analog change or serial change on an input is turned into a byte frame and
 * written to TX$. Bytes arriving on RX$ are gathered into GRXBUF, cut into frames at each 0xFF
 * 0xFF 0xFF run, and handed to HANDLERESPONSE. A reply that holds the 0xFE 0x12 0x04 marker and at
 * least 256 payload bytes is decoded by PARSEDEVICEINFO into the feedback outputs, while other
 * replies that contain 0xFE 0x91 only pulse COMMAND_RECEIVED. LogosSplusInitialize must run first
 * to create the signals and GRXBUF and attach the handlers, and FunctionMain then empties GRXBUF
 * and clears GPROCESSING.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;

namespace UserModule_BRATALOR
{
    /// <summary>
    /// Holds every input and output signal of the module, the receive buffer and its re-entry flag,
    /// and one handler per input. Outgoing frames come from three builders. Every frame this class
    /// writes to TX$, including the fixed GET_DEVICE_INFO frame, ends in a byte equal to the sum of
    /// the bytes before it modulo 256.
    /// </summary>
    public class UserModuleClass_BRATALOR : SplusObject
    {
        /// <summary>
        /// Static, so one lock object is shared by every instance of this class in the program
        /// rather than one per instance.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        /// <summary>
        /// Analog and serial input indexes run in one sequence with no repeats: RX$ takes 0, the
        /// four label-position analogs take 1 to 4, and the six window-label strings take 5 to 10.
        /// The same numbers are passed to the constructors and used as dictionary keys in
        /// LogosSplusInitialize.
        /// </summary>
        private const uint RX__DOLLAR____AnalogSerialInput__ = 0;
        /// <summary>
        /// Digital input indexes run from 0 to 32 with no gaps, in the same order as the handlers
        /// below and their registrations in LogosSplusInitialize.
        /// </summary>
        private const uint SELECT_INPUT_1__DigitalInput__ = 0;
        private const uint SELECT_INPUT_2__DigitalInput__ = 1;
        private const uint SELECT_INPUT_3__DigitalInput__ = 2;
        private const uint SELECT_INPUT_4__DigitalInput__ = 3;
        private const uint INPUT1_SDI__DigitalInput__ = 4;
        private const uint INPUT1_HDMI__DigitalInput__ = 5;
        private const uint INPUT2_SDI__DigitalInput__ = 6;
        private const uint INPUT2_HDMI__DigitalInput__ = 7;
        private const uint LAYOUT_CROSS__DigitalInput__ = 8;
        private const uint LAYOUT_TOP_FOCUS__DigitalInput__ = 9;
        private const uint LAYOUT_BOTTOM_FOCUS__DigitalInput__ = 10;
        private const uint LAYOUT_LEFT_FOCUS__DigitalInput__ = 11;
        private const uint LAYOUT_RIGHT_FOCUS__DigitalInput__ = 12;
        private const uint BORDER_ON__DigitalInput__ = 13;
        private const uint BORDER_OFF__DigitalInput__ = 14;
        private const uint LABELS_ON__DigitalInput__ = 15;
        private const uint LABELS_OFF__DigitalInput__ = 16;
        private const uint LABELS_REFRESH__DigitalInput__ = 17;
        private const uint TALLY_ON__DigitalInput__ = 18;
        private const uint TALLY_OFF__DigitalInput__ = 19;
        private const uint TALLY_RED__DigitalInput__ = 20;
        private const uint TALLY_GREEN__DigitalInput__ = 21;
        private const uint TALLY_YELLOW__DigitalInput__ = 22;
        private const uint AUDIO_MUTE_ON__DigitalInput__ = 23;
        private const uint AUDIO_MUTE_OFF__DigitalInput__ = 24;
        private const uint AUDIO_SRC_INPUT_1__DigitalInput__ = 25;
        private const uint AUDIO_SRC_INPUT_2__DigitalInput__ = 26;
        private const uint AUDIO_SRC_INPUT_3__DigitalInput__ = 27;
        private const uint AUDIO_SRC_INPUT_4__DigitalInput__ = 28;
        private const uint AUDIO_SRC_STEREO__DigitalInput__ = 29;
        private const uint AUDIO_SRC_PROGRAM_FOLLOW__DigitalInput__ = 30;
        private const uint CLEAR_LABELS__DigitalInput__ = 31;
        private const uint GET_DEVICE_INFO__DigitalInput__ = 32;
        /// <summary>
        /// These analog indexes continue after RX$ at 0, so a new serial input added here must take
        /// a number after 10 to keep the sequence free of repeats.
        /// </summary>
        private const uint Q1_LABEL_POSITION__AnalogSerialInput__ = 1;
        private const uint Q2_LABEL_POSITION__AnalogSerialInput__ = 2;
        private const uint Q3_LABEL_POSITION__AnalogSerialInput__ = 3;
        private const uint Q4_LABEL_POSITION__AnalogSerialInput__ = 4;
        private const uint WINDOW0_LABEL__DOLLAR____AnalogSerialInput__ = 5;
        private const uint WINDOW1_LABEL__DOLLAR____AnalogSerialInput__ = 6;
        private const uint WINDOW2_LABEL__DOLLAR____AnalogSerialInput__ = 7;
        private const uint WINDOW3_LABEL__DOLLAR____AnalogSerialInput__ = 8;
        private const uint WINDOW4_LABEL__DOLLAR____AnalogSerialInput__ = 9;
        private const uint WINDOW5_LABEL__DOLLAR____AnalogSerialInput__ = 10;
        /// <summary>
        /// Output indexes follow the same rule as the inputs: digital outputs run from 0 to 10, and
        /// analog and serial outputs share 0 to 14, with TX$ at 0, the eight analog feedbacks at 1
        /// to 8 and the six label-string feedbacks at 9 to 14.
        /// </summary>
        private const uint TX__DOLLAR____AnalogSerialOutput__ = 0;
        private const uint COMMAND_RECEIVED__DigitalOutput__ = 0;
        private const uint INPUT1_IS_FB__DigitalOutput__ = 1;
        private const uint INPUT2_IS_FB__DigitalOutput__ = 2;
        private const uint INPUT3_IS_FB__DigitalOutput__ = 3;
        private const uint INPUT4_IS_FB__DigitalOutput__ = 4;
        private const uint INPUT1_IS_HDMI_FB__DigitalOutput__ = 5;
        private const uint INPUT2_IS_HDMI_FB__DigitalOutput__ = 6;
        private const uint BORDER_IS_ON_FB__DigitalOutput__ = 7;
        private const uint LABELS_ARE_ON_FB__DigitalOutput__ = 8;
        private const uint TALLY_IS_ON_FB__DigitalOutput__ = 9;
        private const uint AUDIO_IS_MUTED_FB__DigitalOutput__ = 10;
        private const uint ACTIVE_INPUT_FB__AnalogSerialOutput__ = 1;
        private const uint QUAD_PATTERN_FB__AnalogSerialOutput__ = 2;
        private const uint Q1_LABEL_POSITION_FB__AnalogSerialOutput__ = 3;
        private const uint Q2_LABEL_POSITION_FB__AnalogSerialOutput__ = 4;
        private const uint Q3_LABEL_POSITION_FB__AnalogSerialOutput__ = 5;
        private const uint Q4_LABEL_POSITION_FB__AnalogSerialOutput__ = 6;
        private const uint AUDIO_SOURCE_FB__AnalogSerialOutput__ = 7;
        private const uint TALLY_COLOR_FB__AnalogSerialOutput__ = 8;
        private const uint WINDOW0_LABEL_FB__DOLLAR____AnalogSerialOutput__ = 9;
        private const uint WINDOW1_LABEL_FB__DOLLAR____AnalogSerialOutput__ = 10;
        private const uint WINDOW2_LABEL_FB__DOLLAR____AnalogSerialOutput__ = 11;
        private const uint WINDOW3_LABEL_FB__DOLLAR____AnalogSerialOutput__ = 12;
        private const uint WINDOW4_LABEL_FB__DOLLAR____AnalogSerialOutput__ = 13;
        private const uint WINDOW5_LABEL_FB__DOLLAR____AnalogSerialOutput__ = 14;
        
        /// <summary>
        /// Raw receive buffer, created with room for 600 bytes. The RX$ change handler empties it
        /// into GRXBUF on each change, so bytes never stay here between events.
        /// </summary>
        Crestron.Logos.SplusObjects.BufferInput RX__DOLLAR__;
        Crestron.Logos.SplusObjects.DigitalInput SELECT_INPUT_1;
        Crestron.Logos.SplusObjects.DigitalInput SELECT_INPUT_2;
        Crestron.Logos.SplusObjects.DigitalInput SELECT_INPUT_3;
        Crestron.Logos.SplusObjects.DigitalInput SELECT_INPUT_4;
        Crestron.Logos.SplusObjects.DigitalInput INPUT1_SDI;
        Crestron.Logos.SplusObjects.DigitalInput INPUT1_HDMI;
        Crestron.Logos.SplusObjects.DigitalInput INPUT2_SDI;
        Crestron.Logos.SplusObjects.DigitalInput INPUT2_HDMI;
        Crestron.Logos.SplusObjects.DigitalInput LAYOUT_CROSS;
        Crestron.Logos.SplusObjects.DigitalInput LAYOUT_TOP_FOCUS;
        Crestron.Logos.SplusObjects.DigitalInput LAYOUT_BOTTOM_FOCUS;
        Crestron.Logos.SplusObjects.DigitalInput LAYOUT_LEFT_FOCUS;
        Crestron.Logos.SplusObjects.DigitalInput LAYOUT_RIGHT_FOCUS;
        Crestron.Logos.SplusObjects.DigitalInput BORDER_ON;
        Crestron.Logos.SplusObjects.DigitalInput BORDER_OFF;
        Crestron.Logos.SplusObjects.DigitalInput LABELS_ON;
        Crestron.Logos.SplusObjects.DigitalInput LABELS_OFF;
        Crestron.Logos.SplusObjects.DigitalInput LABELS_REFRESH;
        Crestron.Logos.SplusObjects.DigitalInput TALLY_ON;
        Crestron.Logos.SplusObjects.DigitalInput TALLY_OFF;
        Crestron.Logos.SplusObjects.DigitalInput TALLY_RED;
        Crestron.Logos.SplusObjects.DigitalInput TALLY_GREEN;
        Crestron.Logos.SplusObjects.DigitalInput TALLY_YELLOW;
        Crestron.Logos.SplusObjects.DigitalInput AUDIO_MUTE_ON;
        Crestron.Logos.SplusObjects.DigitalInput AUDIO_MUTE_OFF;
        Crestron.Logos.SplusObjects.DigitalInput AUDIO_SRC_INPUT_1;
        Crestron.Logos.SplusObjects.DigitalInput AUDIO_SRC_INPUT_2;
        Crestron.Logos.SplusObjects.DigitalInput AUDIO_SRC_INPUT_3;
        Crestron.Logos.SplusObjects.DigitalInput AUDIO_SRC_INPUT_4;
        Crestron.Logos.SplusObjects.DigitalInput AUDIO_SRC_STEREO;
        Crestron.Logos.SplusObjects.DigitalInput AUDIO_SRC_PROGRAM_FOLLOW;
        Crestron.Logos.SplusObjects.DigitalInput CLEAR_LABELS;
        Crestron.Logos.SplusObjects.DigitalInput GET_DEVICE_INFO;
        /// <summary>
        /// Label-position analogs. Their change handlers accept only values 1 to 6 and send them to
        /// the device as 0 to 5.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogInput Q1_LABEL_POSITION;
        Crestron.Logos.SplusObjects.AnalogInput Q2_LABEL_POSITION;
        Crestron.Logos.SplusObjects.AnalogInput Q3_LABEL_POSITION;
        Crestron.Logos.SplusObjects.AnalogInput Q4_LABEL_POSITION;
        /// <summary>
        /// Window-label strings, created with room for 64 characters. BUILDLABELTEXT sends at most
        /// the first 16 of them.
        /// </summary>
        Crestron.Logos.SplusObjects.StringInput WINDOW0_LABEL__DOLLAR__;
        Crestron.Logos.SplusObjects.StringInput WINDOW1_LABEL__DOLLAR__;
        Crestron.Logos.SplusObjects.StringInput WINDOW2_LABEL__DOLLAR__;
        Crestron.Logos.SplusObjects.StringInput WINDOW3_LABEL__DOLLAR__;
        Crestron.Logos.SplusObjects.StringInput WINDOW4_LABEL__DOLLAR__;
        Crestron.Logos.SplusObjects.StringInput WINDOW5_LABEL__DOLLAR__;
        /// <summary>
        /// The only outlet to the device. SENDCOMMAND and CLEAR_LABELS write finished frames here,
        /// one frame per update.
        /// </summary>
        Crestron.Logos.SplusObjects.StringOutput TX__DOLLAR__;
        /// <summary>
        /// Pulsed by HANDLERESPONSE when a reply contains 0xFE 0x91 without the device-info marker.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput COMMAND_RECEIVED;
        Crestron.Logos.SplusObjects.DigitalOutput INPUT1_IS_FB;
        Crestron.Logos.SplusObjects.DigitalOutput INPUT2_IS_FB;
        Crestron.Logos.SplusObjects.DigitalOutput INPUT3_IS_FB;
        Crestron.Logos.SplusObjects.DigitalOutput INPUT4_IS_FB;
        Crestron.Logos.SplusObjects.DigitalOutput INPUT1_IS_HDMI_FB;
        Crestron.Logos.SplusObjects.DigitalOutput INPUT2_IS_HDMI_FB;
        Crestron.Logos.SplusObjects.DigitalOutput BORDER_IS_ON_FB;
        Crestron.Logos.SplusObjects.DigitalOutput LABELS_ARE_ON_FB;
        Crestron.Logos.SplusObjects.DigitalOutput TALLY_IS_ON_FB;
        Crestron.Logos.SplusObjects.DigitalOutput AUDIO_IS_MUTED_FB;
        /// <summary>
        /// Set only by PARSEDEVICEINFO. The numeric feedbacks here are the raw payload byte plus
        /// one, except QUAD_PATTERN_FB, which is passed through unchanged.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogOutput ACTIVE_INPUT_FB;
        Crestron.Logos.SplusObjects.AnalogOutput QUAD_PATTERN_FB;
        Crestron.Logos.SplusObjects.AnalogOutput Q1_LABEL_POSITION_FB;
        Crestron.Logos.SplusObjects.AnalogOutput Q2_LABEL_POSITION_FB;
        Crestron.Logos.SplusObjects.AnalogOutput Q3_LABEL_POSITION_FB;
        Crestron.Logos.SplusObjects.AnalogOutput Q4_LABEL_POSITION_FB;
        Crestron.Logos.SplusObjects.AnalogOutput AUDIO_SOURCE_FB;
        Crestron.Logos.SplusObjects.AnalogOutput TALLY_COLOR_FB;
        Crestron.Logos.SplusObjects.StringOutput WINDOW0_LABEL_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput WINDOW1_LABEL_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput WINDOW2_LABEL_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput WINDOW3_LABEL_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput WINDOW4_LABEL_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput WINDOW5_LABEL_FB__DOLLAR__;
        /// <summary>
        /// Holds received bytes that have not yet formed a complete frame. The RX$ handler appends
        /// to it, cuts frames off its front and empties it once it passes 650 bytes. It is created
        /// with room for 700 bytes, so an append of up to 50 bytes over the limit still fits.
        /// </summary>
        CrestronString GRXBUF;
        /// <summary>
        /// Re-entry flag for the RX$ handler. It is 1 only while that handler's framing loop runs,
        /// so a second RX$ event arriving meanwhile only appends its bytes and returns.
        /// </summary>
        ushort GPROCESSING = 0;
        /// <summary>
        /// Attached to the base class's NVRAM at the end of LogosSplusInitialize. Its struct
        /// declares no members, so nothing is kept across restarts.
        /// </summary>
        private SplusNVRAM _SplusNVRAM;
        
        /// <summary>
        /// Builds a five-byte frame: 0x05, 0x91, SUB, DATAVAL and a checksum. The leading constant
        /// matches the frame length of five. SUB and DATAVAL must each stay below 256 to fit in one
        /// byte. The callers pass SUB values from 0x00 to 0x11 and DATAVAL values from 0 to 5.
        /// </summary>
        private CrestronString STDCMD (  SplusExecutionContext __context__, ushort SUB , ushort DATAVAL ) 
            { 
            ushort CHK = 0;
            
            CrestronString CMD;
            CMD  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 5, this );
            
            
            __context__.SourceCodeLine = 194;
            // 150 is 0x05 + 0x91, so CHK is the sum of all four preceding bytes modulo 256. For
            // example, SUB 0x02 and DATAVAL 0x04 give 150 + 2 + 4 = 156 = 0x9C.
            CHK = (ushort) ( Mod( ((150 + SUB) + DATAVAL) , 256 ) ) ; 
            __context__.SourceCodeLine = 195;
            // Byte order is fixed: length, 0x91, SUB, data, checksum. The device is fed this
            // string exactly as built, with no terminator added.
            CMD  .UpdateValue ( Functions.Chr (  (int) ( 0x05 ) ) + Functions.Chr (  (int) ( 0x91 ) ) + Functions.Chr (  (int) ( SUB ) ) + Functions.Chr (  (int) ( DATAVAL ) ) + Functions.Chr (  (int) ( CHK ) )  ) ; 
            __context__.SourceCodeLine = 196;
            return ( CMD ) ; 
            
            }
            
        /// <summary>
        /// Six-byte variant of STDCMD that carries two data bytes, D1 and D2, ahead of the
        /// checksum. It is used for input-format selection and label positions.
        /// </summary>
        private CrestronString STD6CMD (  SplusExecutionContext __context__, ushort SUB , ushort D1 , ushort D2 ) 
            { 
            ushort CHK = 0;
            
            CrestronString CMD;
            CMD  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 6, this );
            
            
            __context__.SourceCodeLine = 204;
            // 151 is 0x06 + 0x91, so this is again the byte sum modulo 256. For example, SUB 0x0B,
            // D1 0x02 and D2 0x02 give 151 + 11 + 2 + 2 = 166 = 0xA6.
            CHK = (ushort) ( Mod( (((151 + SUB) + D1) + D2) , 256 ) ) ; 
            __context__.SourceCodeLine = 205;
            CMD  .UpdateValue ( Functions.Chr (  (int) ( 0x06 ) ) + Functions.Chr (  (int) ( 0x91 ) ) + Functions.Chr (  (int) ( SUB ) ) + Functions.Chr (  (int) ( D1 ) ) + Functions.Chr (  (int) ( D2 ) ) + Functions.Chr (  (int) ( CHK ) )  ) ; 
            __context__.SourceCodeLine = 206;
            return ( CMD ) ; 
            
            }
            
        /// <summary>
        /// Builds the 21-byte label frame: 0x15, 0x91, 0x0D, the window number, exactly 16 text
        /// bytes, and a checksum. Text shorter than 16 characters is padded with zero bytes, and
        /// longer text is cut to its first 16 characters.
        /// </summary>
        private CrestronString BUILDLABELTEXT (  SplusExecutionContext __context__, ushort WINDOW , CrestronString TXT ) 
            { 
            ushort I = 0;
            ushort LEN = 0;
            ushort CHK = 0;
            
            CrestronString PADDED;
            PADDED  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 16, this );
            
            CrestronString CMD;
            CMD  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 21, this );
            
            
            __context__.SourceCodeLine = 216;
            // LEN decides how many real characters are copied. Anything past 16 is dropped here,
            // so a 20-character label sends only characters 1 to 16.
            LEN = (ushort) ( Functions.Length( TXT ) ) ; 
            __context__.SourceCodeLine = 217;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LEN > 16))  ) ) 
                {
                __context__.SourceCodeLine = 218;
                LEN = (ushort) ( 16 ) ; 
                }
            
            __context__.SourceCodeLine = 220;
            // Cleared explicitly before the loop, so the loop's append-only building always starts
            // from nothing.
            PADDED  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 221;
            for ( I = 1 ; I <= 16 ; I++ ) 
                { 
                __context__.SourceCodeLine = 223;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (I <= LEN))  ) ) 
                    {
                    __context__.SourceCodeLine = 224;
                    PADDED  .UpdateValue ( PADDED + Functions.Chr (  (int) ( Byte( TXT , (int)( I ) ) ) )  ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 226;
                    // Zero padding fills every position past LEN. An empty label therefore becomes
                    // 16 zero bytes, and the window's text is blanked rather than left unchanged.
                    PADDED  .UpdateValue ( PADDED + Functions.Chr (  (int) ( 0x00 ) )  ) ; 
                    }
                
                __context__.SourceCodeLine = 221;
                } 
            
            __context__.SourceCodeLine = 229;
            // The leading 0x15 is 21, the final length of the frame once the checksum is appended.
            CMD  .UpdateValue ( Functions.Chr (  (int) ( 0x15 ) ) + Functions.Chr (  (int) ( 0x91 ) ) + Functions.Chr (  (int) ( 0x0D ) ) + Functions.Chr (  (int) ( WINDOW ) ) + PADDED  ) ; 
            __context__.SourceCodeLine = 231;
            CHK = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 232;
            // Sums all 20 bytes built so far. CHK is a ushort, so even 20 bytes of 255 (5100)
            // cannot overflow before the modulo.
            for ( I = 1 ; I <= Functions.Length( CMD ) ; I++ ) 
                { 
                __context__.SourceCodeLine = 233;
                CHK = (ushort) ( CHK + Byte( CMD , (int)( I ) ) ) ; 
                __context__.SourceCodeLine = 232;
                } 
            
            __context__.SourceCodeLine = 234;
            // Example: window 1 with text "AB" gives 21 + 145 + 13 + 1 + 65 + 66 = 311, and the 14
            // zero bytes add nothing, so CHK = 311 mod 256 = 55 = 0x37. An empty label for window
            // 0 gives 179 = 0xB3.
            CHK = (ushort) ( Mod( CHK , 256 ) ) ; 
            __context__.SourceCodeLine = 236;
            CMD  .UpdateValue ( CMD + Functions.Chr (  (int) ( CHK ) )  ) ; 
            __context__.SourceCodeLine = 238;
            return ( CMD ) ; 
            
            }
            
        /// <summary>
        /// Single place where handler frames reach TX$. Each call replaces the output with one
        /// whole frame. CLEAR_LABELS writes TX$ directly, which has the same effect.
        /// </summary>
        private void SENDCOMMAND (  SplusExecutionContext __context__, CrestronString FRAME ) 
            { 
            
            __context__.SourceCodeLine = 244;
            TX__DOLLAR__  .UpdateValue ( FRAME  ) ; 
            
            }
            
        /// <summary>
        /// Reads a label of up to 16 bytes from PAYLOAD, starting at the 1-based position START.
        /// Only printable ASCII (32 to 126) before the first zero byte is kept. The result is at
        /// most 16 characters, well within LABEL's 20.
        /// </summary>
        private CrestronString EXTRACTLABEL (  SplusExecutionContext __context__, CrestronString PAYLOAD , ushort START ) 
            { 
            ushort I = 0;
            ushort CH = 0;
            ushort DONE = 0;
            
            CrestronString LABEL;
            LABEL  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 20, this );
            
            
            __context__.SourceCodeLine = 256;
            LABEL  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 257;
            DONE = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 258;
            // Reads positions START to START + 15. PARSEDEVICEINFO's 256-byte minimum keeps the
            // last read, 241 + 15 = 256, inside the payload.
            for ( I = 0 ; I <= 15 ; I++ ) 
                { 
                __context__.SourceCodeLine = 260;
                CH = (ushort) ( Byte( PAYLOAD , (int)( (START + I) ) ) ) ; 
                __context__.SourceCodeLine = 261;
                // The first zero byte ends the label. Once DONE is set it stays set, so later
                // non-zero bytes in the same 16-byte field are ignored: 'H', 'i', 0, 'x' gives
                // "Hi".
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (CH == 0))  ) ) 
                    {
                    __context__.SourceCodeLine = 262;
                    DONE = (ushort) ( 1 ) ; 
                    }
                
                __context__.SourceCodeLine = 263;
                // Control and high bytes before the terminator are skipped, not treated as an end:
                // 'A', 0x07, 'B' gives "AB".
                if ( Functions.TestForTrue  ( ( ( Functions.BoolToInt (DONE == 0) & Functions.BoolToInt (CH >= 32) ) & Functions.BoolToInt (CH <= 126) )  ) ) 
                    {
                    __context__.SourceCodeLine = 264;
                    LABEL  .UpdateValue ( LABEL + Functions.Chr (  (int) ( CH ) )  ) ; 
                    }
                
                __context__.SourceCodeLine = 258;
                } 
            
            __context__.SourceCodeLine = 266;
            return ( LABEL ) ; 
            
            }
            
        /// <summary>
        /// Maps fixed 1-based byte offsets of a device-info payload onto the feedback outputs.
        /// Nothing is changed unless the payload holds at least 256 bytes. Numeric fields are sent
        /// out as the raw byte plus one, so the S+ side sees 1-based values.
        /// </summary>
        private void PARSEDEVICEINFO (  SplusExecutionContext __context__, CrestronString PAYLOAD ) 
            { 
            ushort INPUT = 0;
            ushort FLAGS = 0;
            
            
            __context__.SourceCodeLine = 274;
            // Guard for the fixed offsets below, the deepest of which is the last window-label
            // field ending at byte 256. A short payload leaves every feedback at its previous
            // value.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Length( PAYLOAD ) < 256))  ) ) 
                {
                __context__.SourceCodeLine = 275;
                return ; 
                }
            
            __context__.SourceCodeLine = 278;
            INPUT = (ushort) ( Byte( PAYLOAD , (int)( 3 ) ) ) ; 
            __context__.SourceCodeLine = 279;
            // Index 0 to 3 becomes 1 to 4, the same numbering the SELECT_INPUT handlers undo by
            // sending 0 to 3.
            ACTIVE_INPUT_FB  .Value = (ushort) ( (INPUT + 1) ) ; 
            __context__.SourceCodeLine = 280;
            // Exactly one of the four flags is raised for index 0 to 3. For an index of 4 or more,
            // all four are 0 while ACTIVE_INPUT_FB still reports index + 1.
            INPUT1_IS_FB  .Value = (ushort) ( Functions.BoolToInt (INPUT == 0) ) ; 
            __context__.SourceCodeLine = 281;
            INPUT2_IS_FB  .Value = (ushort) ( Functions.BoolToInt (INPUT == 1) ) ; 
            __context__.SourceCodeLine = 282;
            INPUT3_IS_FB  .Value = (ushort) ( Functions.BoolToInt (INPUT == 2) ) ; 
            __context__.SourceCodeLine = 283;
            INPUT4_IS_FB  .Value = (ushort) ( Functions.BoolToInt (INPUT == 3) ) ; 
            __context__.SourceCodeLine = 286;
            // Two separate bits of one byte drive the two format feedbacks: 0x08 for
            // INPUT1_IS_HDMI_FB and 0x80 for INPUT2_IS_HDMI_FB. Other bits of this byte are not
            // read. For example, FLAGS 0x88 sets both, and 0x80 sets only the second.
            FLAGS = (ushort) ( Byte( PAYLOAD , (int)( 4 ) ) ) ; 
            __context__.SourceCodeLine = 287;
            INPUT1_IS_HDMI_FB  .Value = (ushort) ( Functions.BoolToInt ((FLAGS & 0x08) != 0) ) ; 
            __context__.SourceCodeLine = 288;
            INPUT2_IS_HDMI_FB  .Value = (ushort) ( Functions.BoolToInt ((FLAGS & 0x80) != 0) ) ; 
            __context__.SourceCodeLine = 291;
            // Passed through without the +1 shift applied to the other numeric fields, so a byte
            // of 0 reads back as 0.
            QUAD_PATTERN_FB  .Value = (ushort) ( Byte( PAYLOAD , (int)( 7 ) ) ) ; 
            __context__.SourceCodeLine = 294;
            // On/off fields compare with exactly 1, so any value other than 1, including 2 or 255,
            // reports off.
            BORDER_IS_ON_FB  .Value = (ushort) ( Functions.BoolToInt (Byte( PAYLOAD , (int)( 16 ) ) == 1) ) ; 
            __context__.SourceCodeLine = 295;
            LABELS_ARE_ON_FB  .Value = (ushort) ( Functions.BoolToInt (Byte( PAYLOAD , (int)( 17 ) ) == 1) ) ; 
            __context__.SourceCodeLine = 298;
            // Same +1 shift that the label-position handlers undo with POS - 1. For example, byte
            // 18 holding 2 gives Q1_LABEL_POSITION_FB = 3.
            Q1_LABEL_POSITION_FB  .Value = (ushort) ( (Byte( PAYLOAD , (int)( 18 ) ) + 1) ) ; 
            __context__.SourceCodeLine = 299;
            Q2_LABEL_POSITION_FB  .Value = (ushort) ( (Byte( PAYLOAD , (int)( 19 ) ) + 1) ) ; 
            __context__.SourceCodeLine = 300;
            Q3_LABEL_POSITION_FB  .Value = (ushort) ( (Byte( PAYLOAD , (int)( 20 ) ) + 1) ) ; 
            __context__.SourceCodeLine = 301;
            Q4_LABEL_POSITION_FB  .Value = (ushort) ( (Byte( PAYLOAD , (int)( 21 ) ) + 1) ) ; 
            __context__.SourceCodeLine = 304;
            // Byte 22 is mute (on only when exactly 1). Byte 23 is the audio source, shifted so
            // the 0 to 5 sent by the AUDIO_SRC handlers reads back as 1 to 6.
            AUDIO_IS_MUTED_FB  .Value = (ushort) ( Functions.BoolToInt (Byte( PAYLOAD , (int)( 22 ) ) == 1) ) ; 
            __context__.SourceCodeLine = 305;
            AUDIO_SOURCE_FB  .Value = (ushort) ( (Byte( PAYLOAD , (int)( 23 ) ) + 1) ) ; 
            __context__.SourceCodeLine = 308;
            // Byte 25 is the tally on/off state. Byte 26 is its colour, shifted so the 0 to 2 sent
            // by the TALLY colour handlers reads back as 1 to 3.
            TALLY_IS_ON_FB  .Value = (ushort) ( Functions.BoolToInt (Byte( PAYLOAD , (int)( 25 ) ) == 1) ) ; 
            __context__.SourceCodeLine = 309;
            TALLY_COLOR_FB  .Value = (ushort) ( (Byte( PAYLOAD , (int)( 26 ) ) + 1) ) ; 
            __context__.SourceCodeLine = 312;
            // Six label fields, each 16 bytes long, lie back to back from byte 161. Window n
            // starts at 161 + 16n, so window 5 starts at 241.
            WINDOW0_LABEL_FB__DOLLAR__  .UpdateValue ( EXTRACTLABEL (  __context__ , PAYLOAD , (ushort)( 161 ) )  ) ; 
            __context__.SourceCodeLine = 313;
            WINDOW1_LABEL_FB__DOLLAR__  .UpdateValue ( EXTRACTLABEL (  __context__ , PAYLOAD , (ushort)( 177 ) )  ) ; 
            __context__.SourceCodeLine = 314;
            WINDOW2_LABEL_FB__DOLLAR__  .UpdateValue ( EXTRACTLABEL (  __context__ , PAYLOAD , (ushort)( 193 ) )  ) ; 
            __context__.SourceCodeLine = 315;
            WINDOW3_LABEL_FB__DOLLAR__  .UpdateValue ( EXTRACTLABEL (  __context__ , PAYLOAD , (ushort)( 209 ) )  ) ; 
            __context__.SourceCodeLine = 316;
            WINDOW4_LABEL_FB__DOLLAR__  .UpdateValue ( EXTRACTLABEL (  __context__ , PAYLOAD , (ushort)( 225 ) )  ) ; 
            __context__.SourceCodeLine = 317;
            WINDOW5_LABEL_FB__DOLLAR__  .UpdateValue ( EXTRACTLABEL (  __context__ , PAYLOAD , (ushort)( 241 ) )  ) ; 
            
            }
            
        /// <summary>
        /// Classifies one frame cut by the RX$ handler, with its three 0xFF terminator bytes still
        /// attached. A frame with the device-info marker is decoded if it is long enough and then
        /// ends processing. Otherwise a 0xFE 0x91 pair anywhere in the frame pulses
        /// COMMAND_RECEIVED.
        /// </summary>
        private void HANDLERESPONSE (  SplusExecutionContext __context__, CrestronString FRAME ) 
            { 
            ushort POS = 0;
            ushort PAYLOADLEN = 0;
            
            CrestronString PAYLOAD;
            PAYLOAD  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 300, this );
            
            
            __context__.SourceCodeLine = 327;
            // Find returns the 1-based position of the marker's first byte, or 0 when the marker
            // is absent.
            POS = (ushort) ( Functions.Find( "\u00FE\u0012\u0004" , FRAME ) ) ; 
            __context__.SourceCodeLine = 328;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (POS > 0))  ) ) 
                { 
                __context__.SourceCodeLine = 330;
                // Length - (POS + 2) counts the bytes after the three-byte marker, and the extra -
                // 3 leaves out the three 0xFF terminator bytes. Example: marker at 1 in a 262-byte
                // frame gives 262 - 3 - 3 = 256.
                PAYLOADLEN = (ushort) ( ((Functions.Length( FRAME ) - (POS + 2)) - 3) ) ; 
                __context__.SourceCodeLine = 331;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (PAYLOADLEN >= 256))  ) ) 
                    { 
                    __context__.SourceCodeLine = 333;
                    // Payload starts just after the marker. In the example above, Mid takes bytes
                    // 4 to 259 and leaves the terminator at 260 to 262.
                    PAYLOAD  .UpdateValue ( Functions.Mid ( FRAME ,  (int) ( (POS + 3) ) ,  (int) ( PAYLOADLEN ) )  ) ; 
                    __context__.SourceCodeLine = 334;
                    PARSEDEVICEINFO (  __context__ , PAYLOAD) ; 
                    } 
                
                __context__.SourceCodeLine = 336;
                // Returns whether or not the payload was long enough, so a marker frame never also
                // pulses COMMAND_RECEIVED, even if it contains 0xFE 0x91.
                return ; 
                } 
            
            __context__.SourceCodeLine = 340;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Find( "\u00FE\u0091" , FRAME ) > 0))  ) ) 
                {
                __context__.SourceCodeLine = 341;
                // Pulse takes its time in hundredths of a second, so COMMAND_RECEIVED goes high
                // for about 0.1 s and then drops by itself.
                Functions.Pulse ( 10, COMMAND_RECEIVED ) ; 
                }
            
            
            }
            
        #pragma warning disable 414
        /// <summary>
        /// Every handler below follows this pattern: it opens an execution context from the event
        /// arguments, builds and sends one frame, passes any exception to ObjectCatchHandler and
        /// always calls ObjectFinallyHandler. This push sends 05 91 00 00 96, with checksum 150 =
        /// 0x96.
        /// </summary>
        object SELECT_INPUT_1_OnPush_0 (Object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
            SplusExecutionContext __context__ = SplusThreadStartCode(args);
            {
                __context__.SourceCodeLine = 349;
                SENDCOMMAND (  __context__ , STDCMD (  __context__ , (ushort) ( 0x00 ) , (ushort) ( 0x00 ) )) ; 
                
            }
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( args ); }
            return this;
            
        }
        /// <summary>
        /// Input two is data byte 0x01, giving 05 91 00 01 97, with checksum 151 = 0x97.
        /// </summary>
        object SELECT_INPUT_2_OnPush_1 (Object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
            SplusExecutionContext __context__ = SplusThreadStartCode(args);
            {
                __context__.SourceCodeLine = 350;
                SENDCOMMAND (  __context__ , STDCMD (  __context__ , (ushort) ( 0x00 ) , (ushort) ( 0x01 ) )) ; 
                
            }
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( args ); }
            return this;
            
        }
        /// <summary>
        /// Input three is data byte 0x02, giving 05 91 00 02 98.
        /// </summary>
        object SELECT_INPUT_3_OnPush_2 (Object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
            SplusExecutionContext __context__ = SplusThreadStartCode(args);
            {
                __context__.SourceCodeLine = 351;
                SENDCOMMAND (  __context__ , STDCMD (  __context__ , (ushort) ( 0x00 ) , (ushort) ( 0x02 ) )) ; 
                
            }
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( args ); }
            return this;
            
        }
        /// <summary>
        /// Input four is data byte 0x03, giving 05 91 00 03 99. All four selections share SUB 0x00
        /// and differ only in the data byte.
        /// </summary>
        object SELECT_INPUT_4_OnPush_3 (Object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
            SplusExecutionContext __context__ = SplusThreadStartCode(args);
            {
                __context__.SourceCodeLine = 352;
                SENDCOMMAND (  __context__ , STDCMD (  __context__ , (ushort) ( 0x00 ) , (ushort) ( 0x03 ) )) ; 
                
            }
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( args ); }
            return this;
            
        }
        /// <summary>
        /// Uses the six-byte form with SUB 0x01: D1 picks input one (0x00) and D2 picks 0x00,
        /// giving 06 91 01 00 00 98, with checksum 151 + 1 = 152.
        /// </summary>
        object INPUT1_SDI_OnPush_4 (Object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
            SplusExecutionContext __context__ = SplusThreadStartCode(args);
            {
                __context__.SourceCodeLine = 357;
                SENDCOMMAND (  __context__ , STD6CMD (  __context__ , (ushort) ( 0x01 ) , (ushort) ( 0x00 ) , (ushort) ( 0x00 ) )) ; 
                
            }
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( args ); }
            return this;
            
        }
        /// <summary>
        /// Same input byte as INPUT1_SDI with D2 = 0x01, giving 06 91 01 00 01 99.
        /// </summary>
        object INPUT1_HDMI_OnPush_5 (Object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
            SplusExecutionContext __context__ = SplusThreadStartCode(args);
            {
                __context__.SourceCodeLine = 358;
                SENDCOMMAND (  __context__ , STD6CMD (  __context__ , (ushort) ( 0x01 ) , (ushort) ( 0x00 ) , (ushort) ( 0x01 ) )) ; 
                
            }
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( args ); }
            return this;
            
        }
        /// <summary>
        /// D1 = 0x01 selects the second input with D2 = 0x00, giving 06 91 01 01 00 99. Its
        /// checksum equals INPUT1_HDMI's, because both data pairs sum to 1.
        /// </summary>
        object INPUT2_SDI_OnPush_6 (Object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
            SplusExecutionContext __context__ = SplusThreadStartCode(args);
            {
                __context__.SourceCodeLine = 359;
                SENDCOMMAND (  __context__ , STD6CMD (  __context__ , (ushort) ( 0x01 ) , (ushort) ( 0x01 ) , (ushort) ( 0x00 ) )) ; 
                
            }
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( args ); }
            return this;
            
        }
        /// <summary>
        /// Both data bytes are 0x01, giving 06 91 01 01 01 9A.
        /// </summary>
        object INPUT2_HDMI_OnPush_7 (Object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
            SplusExecutionContext __context__ = SplusThreadStartCode(args);
            {
                __context__.SourceCodeLine = 360;
                SENDCOMMAND (  __context__ , STD6CMD (  __context__ , (ushort) ( 0x01 ) , (ushort) ( 0x01 ) , (ushort) ( 0x01 ) )) ; 
                
            }
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( args ); }
            return this;
            
        }
        /// <summary>
        /// Layout pushes all use SUB 0x02 and differ only in the data byte. This one sends data
        /// 0x01, giving 05 91 02 01 99.
        /// </summary>
        object LAYOUT_CROSS_OnPush_8 (Object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
            SplusExecutionContext __context__ = SplusThreadStartCode(args);
            {
                __context__.SourceCodeLine = 365;
                SENDCOMMAND (  __context__ , STDCMD (  __context__ , (ushort) ( 0x02 ) , (ushort) ( 0x01 ) )) ; 
                
            }
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( args ); }
            return this;
            
        }
        /// <summary>
        /// Data 0x03, giving 05 91 02 03 9B. The data values are not in input order: TOP sends 3
        /// and BOTTOM sends 2.
        /// </summary>
        object LAYOUT_TOP_FOCUS_OnPush_9 (Object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
            SplusExecutionContext __context__ = SplusThreadStartCode(args);
            {
                __context__.SourceCodeLine = 366;
                SENDCOMMAND (  __context__ , STDCMD (  __context__ , (ushort) ( 0x02 ) , (ushort) ( 0x03 ) )) ; 
                
            }
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( args ); }
            return this;
            
        }
        /// <summary>
        /// Data 0x02, giving 05 91 02 02 9A.
        /// </summary>
        object LAYOUT_BOTTOM_FOCUS_OnPush_10 (Object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
            SplusExecutionContext __context__ = SplusThreadStartCode(args);
            {
                __context__.SourceCodeLine = 367;
                SENDCOMMAND (  __context__ , STDCMD (  __context__ , (ushort) ( 0x02 ) , (ushort) ( 0x02 ) )) ; 
                
            }
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( args ); }
            return this;
            
        }
        /// <summary>
        /// Data 0x05, giving 05 91 02 05 9D. LEFT sends 5 and RIGHT sends 4.
        /// </summary>
        object LAYOUT_LEFT_FOCUS_OnPush_11 (Object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
            SplusExecutionContext __context__ = SplusThreadStartCode(args);
            {
                __context__.SourceCodeLine = 368;
                SENDCOMMAND (  __context__ , STDCMD (  __context__ , (ushort) ( 0x02 ) , (ushort) ( 0x05 ) )) ; 
                
            }
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( args ); }
            return this;
            
        }
        /// <summary>
        /// Data 0x04, giving 05 91 02 04 9C.
        /// </summary>
        object LAYOUT_RIGHT_FOCUS_OnPush_12 (Object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
            SplusExecutionContext __context__ = SplusThreadStartCode(args);
            {
                __context__.SourceCodeLine = 369;
                SENDCOMMAND (  __context__ , STDCMD (  __context__ , (ushort) ( 0x02 ) , (ushort) ( 0x04 ) )) ; 
                
            }
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( args ); }
            return this;
            
        }
        /// <summary>
        /// SUB 0x09 with data 1 for on, giving 05 91 09 01 A0. BORDER_IS_ON_FB only changes after a
        /// later device-info reply.
        /// </summary>
        object BORDER_ON_OnPush_13 (Object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
            SplusExecutionContext __context__ = SplusThreadStartCode(args);
            {
                __context__.SourceCodeLine = 374;
                SENDCOMMAND (  __context__ , STDCMD (  __context__ , (ushort) ( 0x09 ) , (ushort) ( 0x01 ) )) ; 
                
            }
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( args ); }
            return this;
            
        }
        /// <summary>
        /// SUB 0x09 with data 0, giving 05 91 09 00 9F.
        /// </summary>
        object BORDER_OFF_OnPush_14 (Object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
            SplusExecutionContext __context__ = SplusThreadStartCode(args);
            {
                __context__.SourceCodeLine = 375;
                SENDCOMMAND (  __context__ , STDCMD (  __context__ , (ushort) ( 0x09 ) , (ushort) ( 0x00 ) )) ; 
                
            }
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( args ); }
            return this;
            
        }
        /// <summary>
        /// SUB 0x0A with data 1, giving 05 91 0A 01 A1. CLEAR_LABELS ends with this same frame.
        /// </summary>
        object LABELS_ON_OnPush_15 (Object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
            SplusExecutionContext __context__ = SplusThreadStartCode(args);
            {
                __context__.SourceCodeLine = 377;
                SENDCOMMAND (  __context__ , STDCMD (  __context__ , (ushort) ( 0x0A ) , (ushort) ( 0x01 ) )) ; 
                
            }
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( args ); }
            return this;
            
        }
        /// <summary>
        /// SUB 0x0A with data 0, giving 05 91 0A 00 A0.
        /// </summary>
        object LABELS_OFF_OnPush_16 (Object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
            SplusExecutionContext __context__ = SplusThreadStartCode(args);
            {
                __context__.SourceCodeLine = 378;
                SENDCOMMAND (  __context__ , STDCMD (  __context__ , (ushort) ( 0x0A ) , (ushort) ( 0x00 ) )) ; 
                
            }
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( args ); }
            return this;
            
        }
        /// <summary>
        /// Sends exactly the same frame as LABELS_ON (05 91 0A 01 A1). Nothing is re-sent from the
        /// label inputs.
        /// </summary>
        object LABELS_REFRESH_OnPush_17 (Object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
            SplusExecutionContext __context__ = SplusThreadStartCode(args);
            {
                __context__.SourceCodeLine = 379;
                SENDCOMMAND (  __context__ , STDCMD (  __context__ , (ushort) ( 0x0A ) , (ushort) ( 0x01 ) )) ; 
                
            }
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( args ); }
            return this;
            
        }
        /// <summary>
        /// SUB 0x0E with data 1, giving 05 91 0E 01 A5.
        /// </summary>
        object TALLY_ON_OnPush_18 (Object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
            SplusExecutionContext __context__ = SplusThreadStartCode(args);
            {
                __context__.SourceCodeLine = 384;
                SENDCOMMAND (  __context__ , STDCMD (  __context__ , (ushort) ( 0x0E ) , (ushort) ( 0x01 ) )) ; 
                
            }
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( args ); }
            return this;
            
        }
        /// <summary>
        /// SUB 0x0E with data 0, giving 05 91 0E 00 A4.
        /// </summary>
        object TALLY_OFF_OnPush_19 (Object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
            SplusExecutionContext __context__ = SplusThreadStartCode(args);
            {
                __context__.SourceCodeLine = 385;
                SENDCOMMAND (  __context__ , STDCMD (  __context__ , (ushort) ( 0x0E ) , (ushort) ( 0x00 ) )) ; 
                
            }
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( args ); }
            return this;
            
        }
        /// <summary>
        /// Tally colour uses SUB 0x0F with data 0 to 2. Red is 0, giving 05 91 0F 00 A5, which
        /// PARSEDEVICEINFO would report as TALLY_COLOR_FB = 1.
        /// </summary>
        object TALLY_RED_OnPush_20 (Object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
            SplusExecutionContext __context__ = SplusThreadStartCode(args);
            {
                __context__.SourceCodeLine = 386;
                SENDCOMMAND (  __context__ , STDCMD (  __context__ , (ushort) ( 0x0F ) , (ushort) ( 0x00 ) )) ; 
                
            }
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( args ); }
            return this;
            
        }
        /// <summary>
        /// Green is data 1, giving 05 91 0F 01 A6.
        /// </summary>
        object TALLY_GREEN_OnPush_21 (Object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
            SplusExecutionContext __context__ = SplusThreadStartCode(args);
            {
                __context__.SourceCodeLine = 387;
                SENDCOMMAND (  __context__ , STDCMD (  __context__ , (ushort) ( 0x0F ) , (ushort) ( 0x01 ) )) ; 
                
            }
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( args ); }
            return this;
            
        }
        /// <summary>
        /// Yellow is data 2, giving 05 91 0F 02 A7.
        /// </summary>
        object TALLY_YELLOW_OnPush_22 (Object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
            SplusExecutionContext __context__ = SplusThreadStartCode(args);
            {
                __context__.SourceCodeLine = 388;
                SENDCOMMAND (  __context__ , STDCMD (  __context__ , (ushort) ( 0x0F ) , (ushort) ( 0x02 ) )) ; 
                
            }
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( args ); }
            return this;
            
        }
        /// <summary>
        /// SUB 0x10 with data 1, giving 05 91 10 01 A7.
        /// </summary>
        object AUDIO_MUTE_ON_OnPush_23 (Object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
            SplusExecutionContext __context__ = SplusThreadStartCode(args);
            {
                __context__.SourceCodeLine = 393;
                SENDCOMMAND (  __context__ , STDCMD (  __context__ , (ushort) ( 0x10 ) , (ushort) ( 0x01 ) )) ; 
                
            }
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( args ); }
            return this;
            
        }
        /// <summary>
        /// SUB 0x10 with data 0, giving 05 91 10 00 A6.
        /// </summary>
        object AUDIO_MUTE_OFF_OnPush_24 (Object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
            SplusExecutionContext __context__ = SplusThreadStartCode(args);
            {
                __context__.SourceCodeLine = 394;
                SENDCOMMAND (  __context__ , STDCMD (  __context__ , (ushort) ( 0x10 ) , (ushort) ( 0x00 ) )) ; 
                
            }
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( args ); }
            return this;
            
        }
        /// <summary>
        /// Audio source uses SUB 0x11 with data 0 to 5 across the six handlers. This one sends 0,
        /// giving 05 91 11 00 A7, with checksum 150 + 17 = 167.
        /// </summary>
        object AUDIO_SRC_INPUT_1_OnPush_25 (Object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
            SplusExecutionContext __context__ = SplusThreadStartCode(args);
            {
                __context__.SourceCodeLine = 396;
                SENDCOMMAND (  __context__ , STDCMD (  __context__ , (ushort) ( 0x11 ) , (ushort) ( 0x00 ) )) ; 
                
            }
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( args ); }
            return this;
            
        }
        /// <summary>
        /// Data 1, giving 05 91 11 01 A8.
        /// </summary>
        object AUDIO_SRC_INPUT_2_OnPush_26 (Object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
            SplusExecutionContext __context__ = SplusThreadStartCode(args);
            {
                __context__.SourceCodeLine = 397;
                SENDCOMMAND (  __context__ , STDCMD (  __context__ , (ushort) ( 0x11 ) , (ushort) ( 0x01 ) )) ; 
                
            }
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( args ); }
            return this;
            
        }
        /// <summary>
        /// Data 2, giving 05 91 11 02 A9.
        /// </summary>
        object AUDIO_SRC_INPUT_3_OnPush_27 (Object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
            SplusExecutionContext __context__ = SplusThreadStartCode(args);
            {
                __context__.SourceCodeLine = 398;
                SENDCOMMAND (  __context__ , STDCMD (  __context__ , (ushort) ( 0x11 ) , (ushort) ( 0x02 ) )) ; 
                
            }
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( args ); }
            return this;
            
        }
        /// <summary>
        /// Data 3, giving 05 91 11 03 AA.
        /// </summary>
        object AUDIO_SRC_INPUT_4_OnPush_28 (Object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
            SplusExecutionContext __context__ = SplusThreadStartCode(args);
            {
                __context__.SourceCodeLine = 399;
                SENDCOMMAND (  __context__ , STDCMD (  __context__ , (ushort) ( 0x11 ) , (ushort) ( 0x03 ) )) ; 
                
            }
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( args ); }
            return this;
            
        }
        /// <summary>
        /// Data 4, giving 05 91 11 04 AB.
        /// </summary>
        object AUDIO_SRC_STEREO_OnPush_29 (Object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
            SplusExecutionContext __context__ = SplusThreadStartCode(args);
            {
                __context__.SourceCodeLine = 400;
                SENDCOMMAND (  __context__ , STDCMD (  __context__ , (ushort) ( 0x11 ) , (ushort) ( 0x04 ) )) ; 
                
            }
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( args ); }
            return this;
            
        }
        /// <summary>
        /// Data 5, the highest audio-source value, giving 05 91 11 05 AC. AUDIO_SOURCE_FB would
        /// show it as 6.
        /// </summary>
        object AUDIO_SRC_PROGRAM_FOLLOW_OnPush_30 (Object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
            SplusExecutionContext __context__ = SplusThreadStartCode(args);
            {
                __context__.SourceCodeLine = 401;
                SENDCOMMAND (  __context__ , STDCMD (  __context__ , (ushort) ( 0x11 ) , (ushort) ( 0x05 ) )) ; 
                
            }
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( args ); }
            return this;
            
        }
        /// <summary>
        /// Sends the new Q1 label position as a six-byte frame with SUB 0x0B, D1 = 0x00 for the
        /// first quadrant, and D2 = position - 1.
        /// </summary>
        object Q1_LABEL_POSITION_OnChange_31 (Object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
            SplusExecutionContext __context__ = SplusThreadStartCode(args);
            ushort POS = 0;
            
            
            __context__.SourceCodeLine = 406;
            POS = (ushort) ( Q1_LABEL_POSITION  .UshortValue ) ; 
            __context__.SourceCodeLine = 406;
            // Values outside 1 to 6, including 0, send nothing and leave the device unchanged.
            // Since POS is unsigned, this check also keeps POS - 1 from wrapping.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (POS >= 1 ))  &  ( Functions.BoolToInt (POS <= 6 ))  ) ) 
                {
                __context__.SourceCodeLine = 406;
                // Example: position 1 gives 06 91 0B 00 00 A2, and position 3 gives D2 = 2 and
                // checksum 151 + 11 + 0 + 2 = 164 = 0xA4.
                SENDCOMMAND (  __context__ , STD6CMD (  __context__ , (ushort) ( 0x0B ) , (ushort) ( 0x00 ) , (ushort) ( (POS - 1) ) )) ; 
                }
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( args ); }
            return this;
            
        }
        /// <summary>
        /// Same as the Q1 handler with D1 = 0x01. For example, position 6 gives 06 91 0B 01 05 A8.
        /// </summary>
        object Q2_LABEL_POSITION_OnChange_32 (Object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
            SplusExecutionContext __context__ = SplusThreadStartCode(args);
            ushort POS = 0;
            
            
            __context__.SourceCodeLine = 407;
            POS = (ushort) ( Q2_LABEL_POSITION  .UshortValue ) ; 
            __context__.SourceCodeLine = 407;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (POS >= 1 ))  &  ( Functions.BoolToInt (POS <= 6 ))  ) ) 
                {
                __context__.SourceCodeLine = 407;
                SENDCOMMAND (  __context__ , STD6CMD (  __context__ , (ushort) ( 0x0B ) , (ushort) ( 0x01 ) , (ushort) ( (POS - 1) ) )) ; 
                }
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( args ); }
            return this;
            
        }
        /// <summary>
        /// D1 = 0x02 marks the third quadrant. Position 3 gives 06 91 0B 02 02 A6.
        /// </summary>
        object Q3_LABEL_POSITION_OnChange_33 (Object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
            SplusExecutionContext __context__ = SplusThreadStartCode(args);
            ushort POS = 0;
            
            
            __context__.SourceCodeLine = 408;
            POS = (ushort) ( Q3_LABEL_POSITION  .UshortValue ) ; 
            __context__.SourceCodeLine = 408;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (POS >= 1 ))  &  ( Functions.BoolToInt (POS <= 6 ))  ) ) 
                {
                __context__.SourceCodeLine = 408;
                SENDCOMMAND (  __context__ , STD6CMD (  __context__ , (ushort) ( 0x0B ) , (ushort) ( 0x02 ) , (ushort) ( (POS - 1) ) )) ; 
                }
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( args ); }
            return this;
            
        }
        /// <summary>
        /// D1 = 0x03 marks the fourth quadrant. Position 4 gives 06 91 0B 03 03 A8.
        /// </summary>
        object Q4_LABEL_POSITION_OnChange_34 (Object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
            SplusExecutionContext __context__ = SplusThreadStartCode(args);
            ushort POS = 0;
            
            
            __context__.SourceCodeLine = 409;
            POS = (ushort) ( Q4_LABEL_POSITION  .UshortValue ) ; 
            __context__.SourceCodeLine = 409;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (POS >= 1 ))  &  ( Functions.BoolToInt (POS <= 6 ))  ) ) 
                {
                __context__.SourceCodeLine = 409;
                SENDCOMMAND (  __context__ , STD6CMD (  __context__ , (ushort) ( 0x0B ) , (ushort) ( 0x03 ) , (ushort) ( (POS - 1) ) )) ; 
                }
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( args ); }
            return this;
            
        }
        /// <summary>
        /// Any change to the window-0 string sends it as a label frame for window 0, including a
        /// change to an empty string, which blanks that label on the device.
        /// </summary>
        object WINDOW0_LABEL__DOLLAR___OnChange_35 (Object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
            SplusExecutionContext __context__ = SplusThreadStartCode(args);
            {
                __context__.SourceCodeLine = 414;
                SENDCOMMAND (  __context__ , BUILDLABELTEXT (  __context__  , (ushort)( 0 ) , WINDOW0_LABEL__DOLLAR__ ) ) ; 
                
            }
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( args ); }
            return this;
            
        }
        /// <summary>
        /// Same as the window-0 handler with window byte 1. Text longer than 16 characters is cut
        /// by BUILDLABELTEXT.
        /// </summary>
        object WINDOW1_LABEL__DOLLAR___OnChange_36 (Object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
            SplusExecutionContext __context__ = SplusThreadStartCode(args);
            {
                __context__.SourceCodeLine = 415;
                SENDCOMMAND (  __context__ , BUILDLABELTEXT (  __context__  , (ushort)( 1 ) , WINDOW1_LABEL__DOLLAR__ ) ) ; 
                
            }
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( args ); }
            return this;
            
        }
        /// <summary>
        /// Window byte 2. Each window input maps to one fixed window number, 0 to 5 in order.
        /// </summary>
        object WINDOW2_LABEL__DOLLAR___OnChange_37 (Object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
            SplusExecutionContext __context__ = SplusThreadStartCode(args);
            {
                __context__.SourceCodeLine = 416;
                SENDCOMMAND (  __context__ , BUILDLABELTEXT (  __context__  , (ushort)( 2 ) , WINDOW2_LABEL__DOLLAR__ ) ) ; 
                
            }
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( args ); }
            return this;
            
        }
        /// <summary>
        /// Window byte 3.
        /// </summary>
        object WINDOW3_LABEL__DOLLAR___OnChange_38 (Object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
            SplusExecutionContext __context__ = SplusThreadStartCode(args);
            {
                __context__.SourceCodeLine = 417;
                SENDCOMMAND (  __context__ , BUILDLABELTEXT (  __context__  , (ushort)( 3 ) , WINDOW3_LABEL__DOLLAR__ ) ) ; 
                
            }
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( args ); }
            return this;
            
        }
        /// <summary>
        /// Window byte 4.
        /// </summary>
        object WINDOW4_LABEL__DOLLAR___OnChange_39 (Object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
            SplusExecutionContext __context__ = SplusThreadStartCode(args);
            {
                __context__.SourceCodeLine = 418;
                SENDCOMMAND (  __context__ , BUILDLABELTEXT (  __context__  , (ushort)( 4 ) , WINDOW4_LABEL__DOLLAR__ ) ) ; 
                
            }
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( args ); }
            return this;
            
        }
        /// <summary>
        /// Window byte 5, the last window. Its label comes back in the field starting at payload
        /// byte 241.
        /// </summary>
        object WINDOW5_LABEL__DOLLAR___OnChange_40 (Object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
            SplusExecutionContext __context__ = SplusThreadStartCode(args);
            {
                __context__.SourceCodeLine = 419;
                SENDCOMMAND (  __context__ , BUILDLABELTEXT (  __context__  , (ushort)( 5 ) , WINDOW5_LABEL__DOLLAR__ ) ) ; 
                
            }
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( args ); }
            return this;
            
        }
        /// <summary>
        /// Restores the six window labels to fixed texts and then turns labels on. It sends seven
        /// frames one at a time, with a pause after each label frame. Window 0 gets "Input 1 -
        /// HDMI", window 1 "Input 2 - HDMI", and windows 2 to 5 "Input 1 - SDI" to "Input 4 - SDI".
        /// Each text is at most 14 characters, so all are zero-padded to 16.
        /// </summary>
        object CLEAR_LABELS_OnPush_41 (Object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
            SplusExecutionContext __context__ = SplusThreadStartCode(args);
            CrestronString CMD;
            CMD  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 200, this );
            
            
            __context__.SourceCodeLine = 427;
            // CMD is emptied before each append, so every TX$ update carries exactly one 21-byte
            // frame rather than a growing concatenation.
            MakeString ( CMD , "" ) ; 
            __context__.SourceCodeLine = 428;
            CMD  .UpdateValue ( CMD + BUILDLABELTEXT (  __context__  , (ushort)( 0 ) , ( CrestronString )"Input 1 - HDMI" )  ) ; 
            __context__.SourceCodeLine = 429;
            TX__DOLLAR__  .UpdateValue ( CMD  ) ; 
            __context__.SourceCodeLine = 430;
            // Delay counts hundredths of a second, so this handler waits about 0.2 s between
            // frames. The full sequence takes about 1.2 s before the final frame.
            Functions.Delay (  (int) ( 20 ) ) ; 
            __context__.SourceCodeLine = 431;
            MakeString ( CMD , "" ) ; 
            __context__.SourceCodeLine = 432;
            CMD  .UpdateValue ( CMD + BUILDLABELTEXT (  __context__  , (ushort)( 1 ) , ( CrestronString )"Input 2 - HDMI" )  ) ; 
            __context__.SourceCodeLine = 433;
            TX__DOLLAR__  .UpdateValue ( CMD  ) ; 
            __context__.SourceCodeLine = 434;
            Functions.Delay (  (int) ( 20 ) ) ; 
            __context__.SourceCodeLine = 435;
            MakeString ( CMD , "" ) ; 
            __context__.SourceCodeLine = 436;
            CMD  .UpdateValue ( CMD + BUILDLABELTEXT (  __context__  , (ushort)( 2 ) , ( CrestronString )"Input 1 - SDI" )  ) ; 
            __context__.SourceCodeLine = 437;
            TX__DOLLAR__  .UpdateValue ( CMD  ) ; 
            __context__.SourceCodeLine = 438;
            Functions.Delay (  (int) ( 20 ) ) ; 
            __context__.SourceCodeLine = 439;
            MakeString ( CMD , "" ) ; 
            __context__.SourceCodeLine = 440;
            CMD  .UpdateValue ( CMD + BUILDLABELTEXT (  __context__  , (ushort)( 3 ) , ( CrestronString )"Input 2 - SDI" )  ) ; 
            __context__.SourceCodeLine = 441;
            TX__DOLLAR__  .UpdateValue ( CMD  ) ; 
            __context__.SourceCodeLine = 442;
            Functions.Delay (  (int) ( 20 ) ) ; 
            __context__.SourceCodeLine = 443;
            MakeString ( CMD , "" ) ; 
            __context__.SourceCodeLine = 444;
            CMD  .UpdateValue ( CMD + BUILDLABELTEXT (  __context__  , (ushort)( 4 ) , ( CrestronString )"Input 3 - SDI" )  ) ; 
            __context__.SourceCodeLine = 445;
            TX__DOLLAR__  .UpdateValue ( CMD  ) ; 
            __context__.SourceCodeLine = 446;
            Functions.Delay (  (int) ( 20 ) ) ; 
            __context__.SourceCodeLine = 447;
            MakeString ( CMD , "" ) ; 
            __context__.SourceCodeLine = 448;
            CMD  .UpdateValue ( CMD + BUILDLABELTEXT (  __context__  , (ushort)( 5 ) , ( CrestronString )"Input 4 - SDI" )  ) ; 
            __context__.SourceCodeLine = 449;
            TX__DOLLAR__  .UpdateValue ( CMD  ) ; 
            __context__.SourceCodeLine = 450;
            Functions.Delay (  (int) ( 20 ) ) ; 
            __context__.SourceCodeLine = 451;
            MakeString ( CMD , "" ) ; 
            __context__.SourceCodeLine = 453;
            // Final frame is the same 05 91 0A 01 A1 that LABELS_ON sends.
            CMD  .UpdateValue ( CMD + STDCMD (  __context__ , (ushort) ( 0x0A ) , (ushort) ( 0x01 ) )  ) ; 
            __context__.SourceCodeLine = 454;
            TX__DOLLAR__  .UpdateValue ( CMD  ) ; 
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( args ); }
            return this;
            
        }
        /// <summary>
        /// Sends the fixed four-byte request that asks for the reply PARSEDEVICEINFO decodes. It
        /// uses no builder, and its last byte still follows the byte-sum rule.
        /// </summary>
        object GET_DEVICE_INFO_OnPush_42 (Object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
            SplusExecutionContext __context__ = SplusThreadStartCode(args);
            CrestronString CMD;
            CMD  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 4, this );
            
            
            __context__.SourceCodeLine = 461;
            // 0x04 + 0x12 + 0x04 = 26 = 0x1A. The same 0x12 0x04 pair follows 0xFE in the marker
            // HANDLERESPONSE searches for.
            MakeString ( CMD , "" + Functions.Chr (  (int) ( 0x04 ) ) + Functions.Chr (  (int) ( 0x12 ) ) + Functions.Chr (  (int) ( 0x04 ) ) + Functions.Chr (  (int) ( 0x1A ) )) ; 
            __context__.SourceCodeLine = 462;
            SENDCOMMAND (  __context__ , CMD ) ; 
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( args ); }
            return this;
            
        }
        /// <summary>
        /// Moves new RX$ bytes into GRXBUF, then repeatedly cuts off everything up to and including
        /// the next 0xFF 0xFF 0xFF run and passes it to HANDLERESPONSE. Bytes after the last run
        /// stay in GRXBUF for the next event.
        /// </summary>
        object RX__DOLLAR___OnChange_43 (Object __EventInfo__)
        {
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
            SplusExecutionContext __context__ = SplusThreadStartCode(args);
            ushort POS = 0;
            
            ushort REMAIN = 0;
            
            CrestronString FRAME;
            FRAME  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 600, this );
            
            
            __context__.SourceCodeLine = 477;
            // Bytes are appended before the re-entry check, so an event that arrives while another
            // is looping is not lost. The running loop searches GRXBUF again after every frame and
            // picks them up.
            GRXBUF  .UpdateValue ( GRXBUF + RX__DOLLAR__  ) ; 
            __context__.SourceCodeLine = 478;
            // Emptying the buffer input straight away keeps the same bytes from being appended
            // twice by a later event.
            Functions.ClearBuffer ( RX__DOLLAR__ ) ; 
            __context__.SourceCodeLine = 481;
            // A GRXBUF that grows past 650 bytes without a complete frame is thrown away whole.
            // Any partial frame in it is lost, and framing restarts with the next bytes.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Length( GRXBUF ) > 650))  ) ) 
                {
                __context__.SourceCodeLine = 482;
                MakeString ( GRXBUF , "" ) ; 
                }
            
            __context__.SourceCodeLine = 484;
            // Only one invocation runs the framing loop at a time. Others return here after
            // appending.
            if ( Functions.TestForTrue  ( ( GPROCESSING)  ) ) 
                {
                __context__.SourceCodeLine = 485;
                return this;
                }
            
            __context__.SourceCodeLine = 486;
            GPROCESSING = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 488;
            // Find returns the 1-based position of the first 0xFF of the run, or 0 when no
            // complete run has arrived yet.
            POS = (ushort) ( Functions.Find( "\u00FF\u00FF\u00FF", GRXBUF ) ) ; 
            __context__.SourceCodeLine = 489;
            while ( Functions.TestForTrue  ( ( Functions.BoolToInt (POS > 0))  ) ) 
                {
                __context__.SourceCodeLine = 491;
                // POS + 2 is the position of the third 0xFF, so FRAME ends with the whole
                // terminator, which HANDLERESPONSE later subtracts out. Example: GRXBUF of 10
                // bytes with the run at 6 to 8 gives an 8-byte FRAME.
                MakeString ( FRAME , "" + Functions.Left( GRXBUF, (int)( (POS + 2) ) ) ) ; 
                __context__.SourceCodeLine = 492;
                // In the same example, REMAIN = 10 - 8 = 2, so the last two bytes become the new
                // start of GRXBUF.
                REMAIN = (ushort) ( (Functions.Length( GRXBUF ) - (POS + 2)) ) ; 
                __context__.SourceCodeLine = 493;
                // When the frame used up the whole buffer, GRXBUF is emptied instead of taking a
                // zero-length right part.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (REMAIN > 0))  ) ) 
                    {
                    __context__.SourceCodeLine = 494;
                    MakeString ( GRXBUF , "" + Functions.Right( GRXBUF, (int)REMAIN ) ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 496;
                    MakeString ( GRXBUF , "" ) ; 
                    }
                
                __context__.SourceCodeLine = 498;
                // GRXBUF is trimmed before the frame is handled, so the next search starts on the
                // bytes after this frame.
                HANDLERESPONSE (  __context__ , FRAME) ; 
                __context__.SourceCodeLine = 499;
                // Searching again lets one event yield several frames when they arrived together.
                POS = (ushort) ( Functions.Find( "\u00FF\u00FF\u00FF", GRXBUF ) ) ; 
                __context__.SourceCodeLine = 489;
                } 
            
            __context__.SourceCodeLine = 502;
            // Cleared only after the loop finds no further terminator, so the next RX$ event can
            // run the loop again.
            GPROCESSING = (ushort) ( 0 ) ; 
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( args ); }
            return this;
            
        }
        
    /// <summary>
    /// Runs once at program start, after LogosSplusInitialize has created GRXBUF. It starts with an
    /// empty receive buffer and the re-entry flag cleared, so the first RX$ event runs the framing
    /// loop.
    /// </summary>
    public override object FunctionMain (  object __obj__ ) 
        { 
        try
        {
            SplusExecutionContext __context__ = SplusFunctionMainStartCode();
            
            __context__.SourceCodeLine = 510;
            MakeString ( GRXBUF , "" ) ; 
            __context__.SourceCodeLine = 511;
            GPROCESSING = (ushort) ( 0 ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(); }
        return __obj__; 
        }
        
    /// <summary>
    /// Creates every signal object with its index, adds each to the base class's list for its kind,
    /// and only then attaches the handlers. A handler is therefore never attached to a signal that
    /// does not yet exist. It also creates GRXBUF and links the NVRAM struct.
    /// </summary>
    public override void LogosSplusInitialize()
    {
        SocketInfo __socketinfo__ = new SocketInfo( 1, this );
        InitialParametersClass.ResolveHostName = __socketinfo__.ResolveHostName;
        _SplusNVRAM = new SplusNVRAM( this );
        
        // Room for 700 bytes, which is more than the 650-byte limit the RX$ handler enforces
        // before appending again.
        GRXBUF  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 700, this );
        
        // Each signal is built with the index constant of its kind and then added under that same
        // index. A new signal needs both steps, plus a handler registration below if it should
        // react.
        SELECT_INPUT_1 = new Crestron.Logos.SplusObjects.DigitalInput( SELECT_INPUT_1__DigitalInput__, this );
        m_DigitalInputList.Add( SELECT_INPUT_1__DigitalInput__, SELECT_INPUT_1 );
        
        SELECT_INPUT_2 = new Crestron.Logos.SplusObjects.DigitalInput( SELECT_INPUT_2__DigitalInput__, this );
        m_DigitalInputList.Add( SELECT_INPUT_2__DigitalInput__, SELECT_INPUT_2 );
        
        SELECT_INPUT_3 = new Crestron.Logos.SplusObjects.DigitalInput( SELECT_INPUT_3__DigitalInput__, this );
        m_DigitalInputList.Add( SELECT_INPUT_3__DigitalInput__, SELECT_INPUT_3 );
        
        SELECT_INPUT_4 = new Crestron.Logos.SplusObjects.DigitalInput( SELECT_INPUT_4__DigitalInput__, this );
        m_DigitalInputList.Add( SELECT_INPUT_4__DigitalInput__, SELECT_INPUT_4 );
        
        INPUT1_SDI = new Crestron.Logos.SplusObjects.DigitalInput( INPUT1_SDI__DigitalInput__, this );
        m_DigitalInputList.Add( INPUT1_SDI__DigitalInput__, INPUT1_SDI );
        
        INPUT1_HDMI = new Crestron.Logos.SplusObjects.DigitalInput( INPUT1_HDMI__DigitalInput__, this );
        m_DigitalInputList.Add( INPUT1_HDMI__DigitalInput__, INPUT1_HDMI );
        
        INPUT2_SDI = new Crestron.Logos.SplusObjects.DigitalInput( INPUT2_SDI__DigitalInput__, this );
        m_DigitalInputList.Add( INPUT2_SDI__DigitalInput__, INPUT2_SDI );
        
        INPUT2_HDMI = new Crestron.Logos.SplusObjects.DigitalInput( INPUT2_HDMI__DigitalInput__, this );
        m_DigitalInputList.Add( INPUT2_HDMI__DigitalInput__, INPUT2_HDMI );
        
        LAYOUT_CROSS = new Crestron.Logos.SplusObjects.DigitalInput( LAYOUT_CROSS__DigitalInput__, this );
        m_DigitalInputList.Add( LAYOUT_CROSS__DigitalInput__, LAYOUT_CROSS );
        
        LAYOUT_TOP_FOCUS = new Crestron.Logos.SplusObjects.DigitalInput( LAYOUT_TOP_FOCUS__DigitalInput__, this );
        m_DigitalInputList.Add( LAYOUT_TOP_FOCUS__DigitalInput__, LAYOUT_TOP_FOCUS );
        
        LAYOUT_BOTTOM_FOCUS = new Crestron.Logos.SplusObjects.DigitalInput( LAYOUT_BOTTOM_FOCUS__DigitalInput__, this );
        m_DigitalInputList.Add( LAYOUT_BOTTOM_FOCUS__DigitalInput__, LAYOUT_BOTTOM_FOCUS );
        
        LAYOUT_LEFT_FOCUS = new Crestron.Logos.SplusObjects.DigitalInput( LAYOUT_LEFT_FOCUS__DigitalInput__, this );
        m_DigitalInputList.Add( LAYOUT_LEFT_FOCUS__DigitalInput__, LAYOUT_LEFT_FOCUS );
        
        LAYOUT_RIGHT_FOCUS = new Crestron.Logos.SplusObjects.DigitalInput( LAYOUT_RIGHT_FOCUS__DigitalInput__, this );
        m_DigitalInputList.Add( LAYOUT_RIGHT_FOCUS__DigitalInput__, LAYOUT_RIGHT_FOCUS );
        
        BORDER_ON = new Crestron.Logos.SplusObjects.DigitalInput( BORDER_ON__DigitalInput__, this );
        m_DigitalInputList.Add( BORDER_ON__DigitalInput__, BORDER_ON );
        
        BORDER_OFF = new Crestron.Logos.SplusObjects.DigitalInput( BORDER_OFF__DigitalInput__, this );
        m_DigitalInputList.Add( BORDER_OFF__DigitalInput__, BORDER_OFF );
        
        LABELS_ON = new Crestron.Logos.SplusObjects.DigitalInput( LABELS_ON__DigitalInput__, this );
        m_DigitalInputList.Add( LABELS_ON__DigitalInput__, LABELS_ON );
        
        LABELS_OFF = new Crestron.Logos.SplusObjects.DigitalInput( LABELS_OFF__DigitalInput__, this );
        m_DigitalInputList.Add( LABELS_OFF__DigitalInput__, LABELS_OFF );
        
        LABELS_REFRESH = new Crestron.Logos.SplusObjects.DigitalInput( LABELS_REFRESH__DigitalInput__, this );
        m_DigitalInputList.Add( LABELS_REFRESH__DigitalInput__, LABELS_REFRESH );
        
        TALLY_ON = new Crestron.Logos.SplusObjects.DigitalInput( TALLY_ON__DigitalInput__, this );
        m_DigitalInputList.Add( TALLY_ON__DigitalInput__, TALLY_ON );
        
        TALLY_OFF = new Crestron.Logos.SplusObjects.DigitalInput( TALLY_OFF__DigitalInput__, this );
        m_DigitalInputList.Add( TALLY_OFF__DigitalInput__, TALLY_OFF );
        
        TALLY_RED = new Crestron.Logos.SplusObjects.DigitalInput( TALLY_RED__DigitalInput__, this );
        m_DigitalInputList.Add( TALLY_RED__DigitalInput__, TALLY_RED );
        
        TALLY_GREEN = new Crestron.Logos.SplusObjects.DigitalInput( TALLY_GREEN__DigitalInput__, this );
        m_DigitalInputList.Add( TALLY_GREEN__DigitalInput__, TALLY_GREEN );
        
        TALLY_YELLOW = new Crestron.Logos.SplusObjects.DigitalInput( TALLY_YELLOW__DigitalInput__, this );
        m_DigitalInputList.Add( TALLY_YELLOW__DigitalInput__, TALLY_YELLOW );
        
        AUDIO_MUTE_ON = new Crestron.Logos.SplusObjects.DigitalInput( AUDIO_MUTE_ON__DigitalInput__, this );
        m_DigitalInputList.Add( AUDIO_MUTE_ON__DigitalInput__, AUDIO_MUTE_ON );
        
        AUDIO_MUTE_OFF = new Crestron.Logos.SplusObjects.DigitalInput( AUDIO_MUTE_OFF__DigitalInput__, this );
        m_DigitalInputList.Add( AUDIO_MUTE_OFF__DigitalInput__, AUDIO_MUTE_OFF );
        
        AUDIO_SRC_INPUT_1 = new Crestron.Logos.SplusObjects.DigitalInput( AUDIO_SRC_INPUT_1__DigitalInput__, this );
        m_DigitalInputList.Add( AUDIO_SRC_INPUT_1__DigitalInput__, AUDIO_SRC_INPUT_1 );
        
        AUDIO_SRC_INPUT_2 = new Crestron.Logos.SplusObjects.DigitalInput( AUDIO_SRC_INPUT_2__DigitalInput__, this );
        m_DigitalInputList.Add( AUDIO_SRC_INPUT_2__DigitalInput__, AUDIO_SRC_INPUT_2 );
        
        AUDIO_SRC_INPUT_3 = new Crestron.Logos.SplusObjects.DigitalInput( AUDIO_SRC_INPUT_3__DigitalInput__, this );
        m_DigitalInputList.Add( AUDIO_SRC_INPUT_3__DigitalInput__, AUDIO_SRC_INPUT_3 );
        
        AUDIO_SRC_INPUT_4 = new Crestron.Logos.SplusObjects.DigitalInput( AUDIO_SRC_INPUT_4__DigitalInput__, this );
        m_DigitalInputList.Add( AUDIO_SRC_INPUT_4__DigitalInput__, AUDIO_SRC_INPUT_4 );
        
        AUDIO_SRC_STEREO = new Crestron.Logos.SplusObjects.DigitalInput( AUDIO_SRC_STEREO__DigitalInput__, this );
        m_DigitalInputList.Add( AUDIO_SRC_STEREO__DigitalInput__, AUDIO_SRC_STEREO );
        
        AUDIO_SRC_PROGRAM_FOLLOW = new Crestron.Logos.SplusObjects.DigitalInput( AUDIO_SRC_PROGRAM_FOLLOW__DigitalInput__, this );
        m_DigitalInputList.Add( AUDIO_SRC_PROGRAM_FOLLOW__DigitalInput__, AUDIO_SRC_PROGRAM_FOLLOW );
        
        CLEAR_LABELS = new Crestron.Logos.SplusObjects.DigitalInput( CLEAR_LABELS__DigitalInput__, this );
        m_DigitalInputList.Add( CLEAR_LABELS__DigitalInput__, CLEAR_LABELS );
        
        GET_DEVICE_INFO = new Crestron.Logos.SplusObjects.DigitalInput( GET_DEVICE_INFO__DigitalInput__, this );
        m_DigitalInputList.Add( GET_DEVICE_INFO__DigitalInput__, GET_DEVICE_INFO );
        
        COMMAND_RECEIVED = new Crestron.Logos.SplusObjects.DigitalOutput( COMMAND_RECEIVED__DigitalOutput__, this );
        m_DigitalOutputList.Add( COMMAND_RECEIVED__DigitalOutput__, COMMAND_RECEIVED );
        
        INPUT1_IS_FB = new Crestron.Logos.SplusObjects.DigitalOutput( INPUT1_IS_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( INPUT1_IS_FB__DigitalOutput__, INPUT1_IS_FB );
        
        INPUT2_IS_FB = new Crestron.Logos.SplusObjects.DigitalOutput( INPUT2_IS_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( INPUT2_IS_FB__DigitalOutput__, INPUT2_IS_FB );
        
        INPUT3_IS_FB = new Crestron.Logos.SplusObjects.DigitalOutput( INPUT3_IS_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( INPUT3_IS_FB__DigitalOutput__, INPUT3_IS_FB );
        
        INPUT4_IS_FB = new Crestron.Logos.SplusObjects.DigitalOutput( INPUT4_IS_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( INPUT4_IS_FB__DigitalOutput__, INPUT4_IS_FB );
        
        INPUT1_IS_HDMI_FB = new Crestron.Logos.SplusObjects.DigitalOutput( INPUT1_IS_HDMI_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( INPUT1_IS_HDMI_FB__DigitalOutput__, INPUT1_IS_HDMI_FB );
        
        INPUT2_IS_HDMI_FB = new Crestron.Logos.SplusObjects.DigitalOutput( INPUT2_IS_HDMI_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( INPUT2_IS_HDMI_FB__DigitalOutput__, INPUT2_IS_HDMI_FB );
        
        BORDER_IS_ON_FB = new Crestron.Logos.SplusObjects.DigitalOutput( BORDER_IS_ON_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( BORDER_IS_ON_FB__DigitalOutput__, BORDER_IS_ON_FB );
        
        LABELS_ARE_ON_FB = new Crestron.Logos.SplusObjects.DigitalOutput( LABELS_ARE_ON_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( LABELS_ARE_ON_FB__DigitalOutput__, LABELS_ARE_ON_FB );
        
        TALLY_IS_ON_FB = new Crestron.Logos.SplusObjects.DigitalOutput( TALLY_IS_ON_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( TALLY_IS_ON_FB__DigitalOutput__, TALLY_IS_ON_FB );
        
        AUDIO_IS_MUTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( AUDIO_IS_MUTED_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( AUDIO_IS_MUTED_FB__DigitalOutput__, AUDIO_IS_MUTED_FB );
        
        Q1_LABEL_POSITION = new Crestron.Logos.SplusObjects.AnalogInput( Q1_LABEL_POSITION__AnalogSerialInput__, this );
        m_AnalogInputList.Add( Q1_LABEL_POSITION__AnalogSerialInput__, Q1_LABEL_POSITION );
        
        Q2_LABEL_POSITION = new Crestron.Logos.SplusObjects.AnalogInput( Q2_LABEL_POSITION__AnalogSerialInput__, this );
        m_AnalogInputList.Add( Q2_LABEL_POSITION__AnalogSerialInput__, Q2_LABEL_POSITION );
        
        Q3_LABEL_POSITION = new Crestron.Logos.SplusObjects.AnalogInput( Q3_LABEL_POSITION__AnalogSerialInput__, this );
        m_AnalogInputList.Add( Q3_LABEL_POSITION__AnalogSerialInput__, Q3_LABEL_POSITION );
        
        Q4_LABEL_POSITION = new Crestron.Logos.SplusObjects.AnalogInput( Q4_LABEL_POSITION__AnalogSerialInput__, this );
        m_AnalogInputList.Add( Q4_LABEL_POSITION__AnalogSerialInput__, Q4_LABEL_POSITION );
        
        ACTIVE_INPUT_FB = new Crestron.Logos.SplusObjects.AnalogOutput( ACTIVE_INPUT_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( ACTIVE_INPUT_FB__AnalogSerialOutput__, ACTIVE_INPUT_FB );
        
        QUAD_PATTERN_FB = new Crestron.Logos.SplusObjects.AnalogOutput( QUAD_PATTERN_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( QUAD_PATTERN_FB__AnalogSerialOutput__, QUAD_PATTERN_FB );
        
        Q1_LABEL_POSITION_FB = new Crestron.Logos.SplusObjects.AnalogOutput( Q1_LABEL_POSITION_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( Q1_LABEL_POSITION_FB__AnalogSerialOutput__, Q1_LABEL_POSITION_FB );
        
        Q2_LABEL_POSITION_FB = new Crestron.Logos.SplusObjects.AnalogOutput( Q2_LABEL_POSITION_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( Q2_LABEL_POSITION_FB__AnalogSerialOutput__, Q2_LABEL_POSITION_FB );
        
        Q3_LABEL_POSITION_FB = new Crestron.Logos.SplusObjects.AnalogOutput( Q3_LABEL_POSITION_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( Q3_LABEL_POSITION_FB__AnalogSerialOutput__, Q3_LABEL_POSITION_FB );
        
        Q4_LABEL_POSITION_FB = new Crestron.Logos.SplusObjects.AnalogOutput( Q4_LABEL_POSITION_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( Q4_LABEL_POSITION_FB__AnalogSerialOutput__, Q4_LABEL_POSITION_FB );
        
        AUDIO_SOURCE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( AUDIO_SOURCE_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( AUDIO_SOURCE_FB__AnalogSerialOutput__, AUDIO_SOURCE_FB );
        
        TALLY_COLOR_FB = new Crestron.Logos.SplusObjects.AnalogOutput( TALLY_COLOR_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( TALLY_COLOR_FB__AnalogSerialOutput__, TALLY_COLOR_FB );
        
        // Created with a 64-character limit, although BUILDLABELTEXT sends no more than 16
        // characters of it.
        WINDOW0_LABEL__DOLLAR__ = new Crestron.Logos.SplusObjects.StringInput( WINDOW0_LABEL__DOLLAR____AnalogSerialInput__, 64, this );
        m_StringInputList.Add( WINDOW0_LABEL__DOLLAR____AnalogSerialInput__, WINDOW0_LABEL__DOLLAR__ );
        
        WINDOW1_LABEL__DOLLAR__ = new Crestron.Logos.SplusObjects.StringInput( WINDOW1_LABEL__DOLLAR____AnalogSerialInput__, 64, this );
        m_StringInputList.Add( WINDOW1_LABEL__DOLLAR____AnalogSerialInput__, WINDOW1_LABEL__DOLLAR__ );
        
        WINDOW2_LABEL__DOLLAR__ = new Crestron.Logos.SplusObjects.StringInput( WINDOW2_LABEL__DOLLAR____AnalogSerialInput__, 64, this );
        m_StringInputList.Add( WINDOW2_LABEL__DOLLAR____AnalogSerialInput__, WINDOW2_LABEL__DOLLAR__ );
        
        WINDOW3_LABEL__DOLLAR__ = new Crestron.Logos.SplusObjects.StringInput( WINDOW3_LABEL__DOLLAR____AnalogSerialInput__, 64, this );
        m_StringInputList.Add( WINDOW3_LABEL__DOLLAR____AnalogSerialInput__, WINDOW3_LABEL__DOLLAR__ );
        
        WINDOW4_LABEL__DOLLAR__ = new Crestron.Logos.SplusObjects.StringInput( WINDOW4_LABEL__DOLLAR____AnalogSerialInput__, 64, this );
        m_StringInputList.Add( WINDOW4_LABEL__DOLLAR____AnalogSerialInput__, WINDOW4_LABEL__DOLLAR__ );
        
        WINDOW5_LABEL__DOLLAR__ = new Crestron.Logos.SplusObjects.StringInput( WINDOW5_LABEL__DOLLAR____AnalogSerialInput__, 64, this );
        m_StringInputList.Add( WINDOW5_LABEL__DOLLAR____AnalogSerialInput__, WINDOW5_LABEL__DOLLAR__ );
        
        TX__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( TX__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( TX__DOLLAR____AnalogSerialOutput__, TX__DOLLAR__ );
        
        WINDOW0_LABEL_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( WINDOW0_LABEL_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( WINDOW0_LABEL_FB__DOLLAR____AnalogSerialOutput__, WINDOW0_LABEL_FB__DOLLAR__ );
        
        WINDOW1_LABEL_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( WINDOW1_LABEL_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( WINDOW1_LABEL_FB__DOLLAR____AnalogSerialOutput__, WINDOW1_LABEL_FB__DOLLAR__ );
        
        WINDOW2_LABEL_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( WINDOW2_LABEL_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( WINDOW2_LABEL_FB__DOLLAR____AnalogSerialOutput__, WINDOW2_LABEL_FB__DOLLAR__ );
        
        WINDOW3_LABEL_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( WINDOW3_LABEL_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( WINDOW3_LABEL_FB__DOLLAR____AnalogSerialOutput__, WINDOW3_LABEL_FB__DOLLAR__ );
        
        WINDOW4_LABEL_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( WINDOW4_LABEL_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( WINDOW4_LABEL_FB__DOLLAR____AnalogSerialOutput__, WINDOW4_LABEL_FB__DOLLAR__ );
        
        WINDOW5_LABEL_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( WINDOW5_LABEL_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( WINDOW5_LABEL_FB__DOLLAR____AnalogSerialOutput__, WINDOW5_LABEL_FB__DOLLAR__ );
        
        // The receive buffer input holds up to 600 bytes per fill before the RX$ handler moves
        // them into GRXBUF.
        RX__DOLLAR__ = new Crestron.Logos.SplusObjects.BufferInput( RX__DOLLAR____AnalogSerialInput__, 600, this );
        m_StringInputList.Add( RX__DOLLAR____AnalogSerialInput__, RX__DOLLAR__ );
        
        // Digital handlers are attached to the push event only, so releasing a button does
        // nothing.
        SELECT_INPUT_1.OnDigitalPush.Add( new InputChangeHandlerWrapper( SELECT_INPUT_1_OnPush_0, false ) );
        SELECT_INPUT_2.OnDigitalPush.Add( new InputChangeHandlerWrapper( SELECT_INPUT_2_OnPush_1, false ) );
        SELECT_INPUT_3.OnDigitalPush.Add( new InputChangeHandlerWrapper( SELECT_INPUT_3_OnPush_2, false ) );
        SELECT_INPUT_4.OnDigitalPush.Add( new InputChangeHandlerWrapper( SELECT_INPUT_4_OnPush_3, false ) );
        INPUT1_SDI.OnDigitalPush.Add( new InputChangeHandlerWrapper( INPUT1_SDI_OnPush_4, false ) );
        INPUT1_HDMI.OnDigitalPush.Add( new InputChangeHandlerWrapper( INPUT1_HDMI_OnPush_5, false ) );
        INPUT2_SDI.OnDigitalPush.Add( new InputChangeHandlerWrapper( INPUT2_SDI_OnPush_6, false ) );
        INPUT2_HDMI.OnDigitalPush.Add( new InputChangeHandlerWrapper( INPUT2_HDMI_OnPush_7, false ) );
        LAYOUT_CROSS.OnDigitalPush.Add( new InputChangeHandlerWrapper( LAYOUT_CROSS_OnPush_8, false ) );
        LAYOUT_TOP_FOCUS.OnDigitalPush.Add( new InputChangeHandlerWrapper( LAYOUT_TOP_FOCUS_OnPush_9, false ) );
        LAYOUT_BOTTOM_FOCUS.OnDigitalPush.Add( new InputChangeHandlerWrapper( LAYOUT_BOTTOM_FOCUS_OnPush_10, false ) );
        LAYOUT_LEFT_FOCUS.OnDigitalPush.Add( new InputChangeHandlerWrapper( LAYOUT_LEFT_FOCUS_OnPush_11, false ) );
        LAYOUT_RIGHT_FOCUS.OnDigitalPush.Add( new InputChangeHandlerWrapper( LAYOUT_RIGHT_FOCUS_OnPush_12, false ) );
        BORDER_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( BORDER_ON_OnPush_13, false ) );
        BORDER_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( BORDER_OFF_OnPush_14, false ) );
        LABELS_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( LABELS_ON_OnPush_15, false ) );
        LABELS_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( LABELS_OFF_OnPush_16, false ) );
        LABELS_REFRESH.OnDigitalPush.Add( new InputChangeHandlerWrapper( LABELS_REFRESH_OnPush_17, false ) );
        TALLY_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( TALLY_ON_OnPush_18, false ) );
        TALLY_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( TALLY_OFF_OnPush_19, false ) );
        TALLY_RED.OnDigitalPush.Add( new InputChangeHandlerWrapper( TALLY_RED_OnPush_20, false ) );
        TALLY_GREEN.OnDigitalPush.Add( new InputChangeHandlerWrapper( TALLY_GREEN_OnPush_21, false ) );
        TALLY_YELLOW.OnDigitalPush.Add( new InputChangeHandlerWrapper( TALLY_YELLOW_OnPush_22, false ) );
        AUDIO_MUTE_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( AUDIO_MUTE_ON_OnPush_23, false ) );
        AUDIO_MUTE_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( AUDIO_MUTE_OFF_OnPush_24, false ) );
        AUDIO_SRC_INPUT_1.OnDigitalPush.Add( new InputChangeHandlerWrapper( AUDIO_SRC_INPUT_1_OnPush_25, false ) );
        AUDIO_SRC_INPUT_2.OnDigitalPush.Add( new InputChangeHandlerWrapper( AUDIO_SRC_INPUT_2_OnPush_26, false ) );
        AUDIO_SRC_INPUT_3.OnDigitalPush.Add( new InputChangeHandlerWrapper( AUDIO_SRC_INPUT_3_OnPush_27, false ) );
        AUDIO_SRC_INPUT_4.OnDigitalPush.Add( new InputChangeHandlerWrapper( AUDIO_SRC_INPUT_4_OnPush_28, false ) );
        AUDIO_SRC_STEREO.OnDigitalPush.Add( new InputChangeHandlerWrapper( AUDIO_SRC_STEREO_OnPush_29, false ) );
        AUDIO_SRC_PROGRAM_FOLLOW.OnDigitalPush.Add( new InputChangeHandlerWrapper( AUDIO_SRC_PROGRAM_FOLLOW_OnPush_30, false ) );
        // Analog handlers fire on every change in value. Setting the same position again does not
        // resend it.
        Q1_LABEL_POSITION.OnAnalogChange.Add( new InputChangeHandlerWrapper( Q1_LABEL_POSITION_OnChange_31, false ) );
        Q2_LABEL_POSITION.OnAnalogChange.Add( new InputChangeHandlerWrapper( Q2_LABEL_POSITION_OnChange_32, false ) );
        Q3_LABEL_POSITION.OnAnalogChange.Add( new InputChangeHandlerWrapper( Q3_LABEL_POSITION_OnChange_33, false ) );
        Q4_LABEL_POSITION.OnAnalogChange.Add( new InputChangeHandlerWrapper( Q4_LABEL_POSITION_OnChange_34, false ) );
        // Serial handlers fire on each new string, so clearing the input also sends a blank label.
        WINDOW0_LABEL__DOLLAR__.OnSerialChange.Add( new InputChangeHandlerWrapper( WINDOW0_LABEL__DOLLAR___OnChange_35, false ) );
        WINDOW1_LABEL__DOLLAR__.OnSerialChange.Add( new InputChangeHandlerWrapper( WINDOW1_LABEL__DOLLAR___OnChange_36, false ) );
        WINDOW2_LABEL__DOLLAR__.OnSerialChange.Add( new InputChangeHandlerWrapper( WINDOW2_LABEL__DOLLAR___OnChange_37, false ) );
        WINDOW3_LABEL__DOLLAR__.OnSerialChange.Add( new InputChangeHandlerWrapper( WINDOW3_LABEL__DOLLAR___OnChange_38, false ) );
        WINDOW4_LABEL__DOLLAR__.OnSerialChange.Add( new InputChangeHandlerWrapper( WINDOW4_LABEL__DOLLAR___OnChange_39, false ) );
        WINDOW5_LABEL__DOLLAR__.OnSerialChange.Add( new InputChangeHandlerWrapper( WINDOW5_LABEL__DOLLAR___OnChange_40, false ) );
        CLEAR_LABELS.OnDigitalPush.Add( new InputChangeHandlerWrapper( CLEAR_LABELS_OnPush_41, false ) );
        GET_DEVICE_INFO.OnDigitalPush.Add( new InputChangeHandlerWrapper( GET_DEVICE_INFO_OnPush_42, false ) );
        // RX$ is attached last. Its handler uses GRXBUF and GPROCESSING, both of which
        // FunctionMain resets at start.
        RX__DOLLAR__.OnSerialChange.Add( new InputChangeHandlerWrapper( RX__DOLLAR___OnChange_43, false ) );
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        // Gives the base class the struct for saved values. Since SplusNVRAM declares no fields,
        // nothing is kept across restarts.
        NVRAM = _SplusNVRAM;
        
    }
    
    /// <summary>
    /// Empty override, so no initialisation happens at this stage beyond the base class's own.
    /// </summary>
    public override void LogosSimplSharpInitialize()
    {
        
        
    }
    
    /// <summary>
    /// Passes the instance name, reference ID and string encoding to the base class and does
    /// nothing else. Signals are created later in LogosSplusInitialize, not here.
    /// </summary>
    public UserModuleClass_BRATALOR ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
    
    
    
    
    /// <summary>
    /// Struct with no members, passed to the base class as NVRAM in LogosSplusInitialize.
    /// </summary>
    [Crestron.Logos.SplusObjects.SplusStructAttribute(-1, true, false)]
    public class SplusNVRAM : SplusStructureBase
    {
    
        public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
        
        
    }
    
    /// <summary>
    /// Returns 1 for a null reference and 0 otherwise, giving an integer result instead of a bool.
    /// </summary>
    public int IsNull( object obj )
    { 
        return (obj == null) ? 1 : 0;
    }
    
    /// <summary>
    /// Wraps CEvent so that Reset, Set and Wait return 1 or 0 instead of a bool. Wait's timeout is
    /// passed through in milliseconds unchanged.
    /// </summary>
    public class __CEvent__ : CEvent
    {
        public __CEvent__() : base() {}
        public void Close() { base.Close(); }
        
        public int Reset() { return base.Reset() ? 1 : 0; }
        
        public int Set() { return base.Set() ? 1 : 0; }
        
        public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs) ? 1 : 0; }
        
    }
    /// <summary>
    /// Wraps CMutex in the same way: WaitForMutex returns 1 or 0, and Close and ReleaseMutex pass
    /// straight to the base class.
    /// </summary>
    public class __CMutex__ : CMutex
    {
        public __CMutex__() : base() {}
        public void Close() { base.Close(); }
        
        public void ReleaseMutex() { base.ReleaseMutex(); }
        
        public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
        
    }
    }
}

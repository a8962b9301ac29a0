/*
 * Decodes one reply from a meter and routes it by the command at OperationIndex in the active
 * queue. When cmb_xieyi is at index 0 the reply is a 645-style frame, checked by its 0x68 markers,
 * its 0x16 end byte and its sum; at index 1 it is a Modbus RTU frame, checked by CRC. Each reply
 * is first logged in hex to message_rtx, and then timeEnable and timeCount are cleared. A bad
 * frame clears the queue, resets OperationIndex and re-enables send_btn. A good frame is written
 * as text to result_rtx, or into the rate and holiday grids when IsTariff is set, and then
 * sendNextCommand is called. A decoding exception ends the batch.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Security.Cryptography;
using System.Linq;

using XTYFTools;

namespace _PcSoftWare
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Takes the received bytes plus a length. rcvLen locates the checksum or CRC and the end
        /// byte, while the one-byte test uses rcvBuffer.Length, so the two can differ when the
        /// caller passes a larger array. Both halves of the method share the same logging, framing
        /// checks and recovery; they differ only in where a decoded read ends up. On success
        /// OperationIndex is only read here, and it is reset to 0 only on failure.
        /// </summary>
        private void DataProcess(byte[] rcvBuffer, int rcvLen)
        {
            // When IsTariff is false, decoded reads go to result_rtx as text. When it is true, the
            // rate-table and holiday-table reads go into the dgv_w_ grids. The same command names
            // therefore decode to different targets, depending on this flag at the moment the
            // reply arrives.
            if (IsTariff == false)
            {	//若读表计的值
                try
                {
                    // The caret is moved to the end with a zero-length selection before
                    // SelectionColor is set, so that only the text appended next turns blue.
                    // Without these three steps the colour would apply to whatever selection the
                    // box last had.
                    message_rtx.SelectionStart = message_rtx.TextLength;
                    message_rtx.SelectionLength = 0;
                    message_rtx.SelectionColor = Color.Blue;
                    // tools.ByteToStrhex is given the full rcvBuffer array, not a slice of rcvLen
                    // bytes, so any bytes past rcvLen are handed to the log as well.
                    message_rtx.AppendText(S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "接收:", cmb_Lnaguage.SelectedIndex) + tools.ByteToStrhex(rcvBuffer) + "\r\n");
                    // A one-byte buffer is logged and then ignored. The return comes before
                    // timeEnable and timeCount are cleared and before sendNextCommand, so the
                    // queue, the index and the timer flags stay as they were.
                    if (rcvBuffer.Length == 1)
                    {
                        return;
                    }
                    #region 多功能表
                    // These are cleared as soon as a reply longer than one byte arrives, before
                    // any frame check. Even a frame that then fails the marker, sum or CRC test
                    // leaves timeEnable false and timeCount 0.
                    timeEnable = false;
                    timeCount = 0;
                    // 多功能表协议
                    if (cmb_xieyi.SelectedIndex == 0)   // 645协议
                    {
                        // 接收到的数据格式（读）：
                        // 68 12 34 56 78 90 68 01 02 11 22 50 C3 16
                        // 0  1  2  3  4  5  6  7  8  9  10 11 12 13
                        // 接受到的数据格式（写）：
                        // 68 12 34 56 78 90 68 01 02 11 50 c3 16
                        if ((rcvBuffer[0] != 0x68) || (rcvBuffer[7] != 0x68) || (rcvBuffer[rcvLen - 1] != 0x16))
                        {
                            // Reached when byte 0 or byte 7 is not 0x68, or the byte at rcvLen - 1
                            // is not 0x16. The 645 queue is emptied and OperationIndex reset, and
                            // the return skips sendNextCommand, so the batch stops and the user
                            // can send again. A frame that starts with 0x68 but has fewer than
                            // eight bytes throws on rcvBuffer[7] instead and ends in the catch,
                            // which also clears the Modbus queue.
                            result_rtx.AppendText(S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "接收到数据错误，请重试！", cmb_Lnaguage.SelectedIndex));
                            OperationCommandList645.Clear();
                            OperationIndex = 0;
                            this.send_btn.Enabled = true;
                            return;
                        }
                        // 计算和校验数据
                        if (tools.GetSum(rcvBuffer.Take(rcvLen - 2).ToList()) != rcvBuffer[rcvLen - 2])
                        {
                            // The sum covers bytes 0 to rcvLen - 3, everything before the checksum
                            // byte, and must equal rcvBuffer[rcvLen - 2]. For a 14-byte frame,
                            // Take(12) sums indexes 0 to 11, the result must match byte 12, and
                            // byte 13 holds 0x16. A mismatch ends the batch the same way as a bad
                            // marker.
                            result_rtx.AppendText(S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "接收到数据错误，请重试！", cmb_Lnaguage.SelectedIndex) + "\r\n");
                            OperationCommandList645.Clear();
                            OperationIndex = 0;
                            this.send_btn.Enabled = true;
                            return;
                        }
                        // 1、召测数据
                        if (OperationCommandList645[OperationIndex].type == "读")       // 识别到数据类型为读
                        {

                            // The queued command's type, not anything in the reply, picks read or
                            // write decoding. An empty queue, or an OperationIndex past its end,
                            // throws here and lands in the catch. Byte 8 is the control byte: only
                            // 0x91 and 0x93 lead to decoding, and the two are decoded identically.
                            // From here on, values start at index 14, after the length byte at 9
                            // and the four bytes at 10 to 13, which the code does not read.
                            if ((rcvBuffer[8] == 0x91) || (rcvBuffer[8] == 0x93))           // 功能码（控制码）判断（91H正常读取/93H读取失败）
                            {
                                // Each branch matches the queued name by exact string comparison,
                                // so the names must be the same Chinese strings used when the
                                // queue was filled. A name that matches no branch prints nothing,
                                // and the code still reaches sendNextCommand. Every branch except
                                // the 485 baud rate passes its data bytes through
                                // tools.ByteMinus0x33, in line with the 645 rule that data bytes
                                // travel with 0x33 added.
                                if (OperationCommandList645[OperationIndex].name == "序列号")                                        //序列号 402
                                {
                                    // The six address bytes at 14 to 19 are printed from the
                                    // highest index down, because 645 sends multi-byte fields low
                                    // byte first. With bytes 14 to 19 equal to 90 78 56 34 12 00
                                    // after offset removal, the text is 001234567890, two hex
                                    // digits per byte.
                                    result_rtx.AppendText(String.Format("{0}:{1}\r\n", S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, OperationCommandList645[OperationIndex].name, cmb_Lnaguage.SelectedIndex),
                                      tools.ByteMinus0x33(rcvBuffer[19]).ToString("X2") +
                                      tools.ByteMinus0x33(rcvBuffer[18]).ToString("X2") +
                                      tools.ByteMinus0x33(rcvBuffer[17]).ToString("X2") +
                                      tools.ByteMinus0x33(rcvBuffer[16]).ToString("X2") +
                                      tools.ByteMinus0x33(rcvBuffer[15]).ToString("X2") +
                                      tools.ByteMinus0x33(rcvBuffer[14]).ToString("X2")));
                                    // The same twelve-digit string goes into txt_address and
                                    // rdb_address is checked, so after a serial-number read the
                                    // address option holds this meter's own number.
                                    txt_address.Text = tools.ByteMinus0x33(rcvBuffer[19]).ToString("X2") +
                                                        tools.ByteMinus0x33(rcvBuffer[18]).ToString("X2") +
                                                        tools.ByteMinus0x33(rcvBuffer[17]).ToString("X2") +
                                                        tools.ByteMinus0x33(rcvBuffer[16]).ToString("X2") +
                                                        tools.ByteMinus0x33(rcvBuffer[15]).ToString("X2") +
                                                        tools.ByteMinus0x33(rcvBuffer[14]).ToString("X2");
                                    rdb_address.Checked = true;
                                }
                                else if (OperationCommandList645[OperationIndex].name == "软件版本号")                   //软件版本号 402
                                {
                                    // Thirty-two bytes, indexes 14 to 45, hold the version text
                                    // low byte first. A buffer that ends before index 45 throws
                                    // and ends the batch through the catch.
                                    List<byte> rcvByte = new List<byte>();
                                    for (int i = 14; i < 46; i++)
                                    {
                                        // 0x53 is 0x33 + 0x20, the ASCII space. A 0x33 byte would
                                        // become 0x00 once the offset is removed, and a NUL makes
                                        // the later number parse fail, whereas spaces around the
                                        // digits are accepted. This write changes the caller's
                                        // array in place.
                                        if (rcvBuffer[i] == 0x33)
                                        {
                                            rcvBuffer[i] = 0x53;
                                        }
                                        rcvByte.Add(tools.ByteMinus0x33(rcvBuffer[i]));
                                    }
                                    // Reversing restores reading order, because the text arrives
                                    // low byte first like the other multi-byte 645 fields here.
                                    byte[] rcvByt = rcvByte.ToArray().Reverse().ToArray();
                                    // Convert.ToInt32 parses the ASCII digits and allows the
                                    // padding spaces around them; the result is then divided by
                                    // 10. Text reading 12 prints V1.2. Any character other than
                                    // digits, a leading sign or surrounding spaces throws
                                    // FormatException and ends the batch in the catch.
                                    result_rtx.AppendText(String.Format("{0}:V{1}\r\n", S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, OperationCommandList645[OperationIndex].name, cmb_Lnaguage.SelectedIndex),
                                        Convert.ToInt32(Encoding.ASCII.GetString(rcvByt)) / 10d));
                                }
                                else if (OperationCommandList645[OperationIndex].name == "硬件版本号")                   //硬件版本号 402
                                {
                                    // Uses the same 32-byte extraction and the same 0x33-to-0x53
                                    // substitution as the software version. The text is printed as
                                    // it stands, without parsing, so padding shows as spaces and
                                    // non-digit characters are allowed.
                                    List<byte> rcvByte = new List<byte>();
                                    for (int i = 14; i < 46; i++)
                                    {
                                        if (rcvBuffer[i] == 0x33)
                                        {
                                            rcvBuffer[i] = 0x53;
                                        }
                                        rcvByte.Add(tools.ByteMinus0x33(rcvBuffer[i]));
                                    }
                                    byte[] rcvByt = rcvByte.ToArray().Reverse().ToArray();
                                    result_rtx.AppendText(String.Format("{0}:{1}\r\n", S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, OperationCommandList645[OperationIndex].name, cmb_Lnaguage.SelectedIndex), Encoding.ASCII.GetString(rcvByt)));
                                }

                                else if (OperationCommandList645[OperationIndex].name == "日期")                                //日期 402_04000101
                                {
                                    // Year, month and day come from bytes 17, 16 and 15. Each is
                                    // printed as two hex digits, which shows a BCD value as its
                                    // decimal digits, and the fixed 20 prefix turns the two-digit
                                    // year into four digits. Byte 14 is not read here.
                                    result_rtx.AppendText(String.Format("{0}:20{1}-{2}-{3}\r\n", S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, OperationCommandList645[OperationIndex].name, cmb_Lnaguage.SelectedIndex), tools.ByteMinus0x33(rcvBuffer[17]).ToString("X2"), tools.ByteMinus0x33(rcvBuffer[16]).ToString("X2"), tools.ByteMinus0x33(rcvBuffer[15]).ToString("X2")));
                                }
                                else if (OperationCommandList645[OperationIndex].name == "时间")                                //时间 402_04000102
                                {
                                    // Hours, minutes and seconds come from bytes 16, 15 and 14 in
                                    // that order. They are again BCD shown through hex formatting,
                                    // joined by colons after the label.
                                    result_rtx.AppendText(String.Format("{0}:{1}:{2}:{3}\r\n", S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, OperationCommandList645[OperationIndex].name, cmb_Lnaguage.SelectedIndex), tools.ByteMinus0x33(rcvBuffer[16]).ToString("X2"), tools.ByteMinus0x33(rcvBuffer[15]).ToString("X2"), tools.ByteMinus0x33(rcvBuffer[14]).ToString("X2")));
                                }
                                else if (OperationCommandList645[OperationIndex].name == "轮显时间")                                //轮显间隔时间 402_040002ff
                                {
                                    // A single BCD byte becomes an integer by formatting it as two
                                    // hex digits and parsing those as base 10: 0x15 gives "15" and
                                    // then 15. A byte with a nibble of A to F throws
                                    // FormatException and ends the batch.
                                    result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, OperationCommandList645[OperationIndex].name, cmb_Lnaguage.SelectedIndex), Convert.ToInt32(tools.ByteMinus0x33(rcvBuffer[14]).ToString("X2"), 10), OperationCommandList645[OperationIndex].unit));
                                }
                                else if (OperationCommandList645[OperationIndex].name == "485波特率")                                //485波特率 402_04800f01
                                {
                                    // Stays empty when byte 14 matches none of the nine constants,
                                    // and the line then shows the label followed by nothing.
                                    string dataTemp = "";
                                    // These tests compare the raw byte, without
                                    // tools.ByteMinus0x33, so each constant carries the 0x33
                                    // offset. For example, 0x34 is 0x33 + 0x01 for 300, 0x53 is
                                    // 0x33 + 0x20 for 9600, and 0xB4 is 0x33 + 0x81 for 115200.
                                    // The tests are separate ifs rather than else-ifs, but the
                                    // constants are all distinct, so at most one assignment
                                    // happens.
                                    if (rcvBuffer[14] == 0x34)
                                    {
                                        dataTemp = "300";
                                    }
                                    if (rcvBuffer[14] == 0x35)
                                    {
                                        dataTemp = "600";
                                    }
                                    if (rcvBuffer[14] == 0x37)
                                    {
                                        dataTemp = "1200";
                                    }
                                    if (rcvBuffer[14] == 0x3B)
                                    {
                                        dataTemp = "2400";
                                    }
                                    if (rcvBuffer[14] == 0x43)
                                    {
                                        dataTemp = "4800";
                                    }
                                    if (rcvBuffer[14] == 0x53)
                                    {
                                        dataTemp = "9600";
                                    }
                                    if (rcvBuffer[14] == 0x73)
                                    {
                                        dataTemp = "19200";
                                    }
                                    if (rcvBuffer[14] == 0xB3)
                                    {
                                        dataTemp = "38400";
                                    }
                                    if (rcvBuffer[14] == 0xB4)
                                    {
                                        dataTemp = "115200";
                                    }
                                    // The label line is printed whether or not a constant matched.
                                    result_rtx.AppendText(String.Format("{0}:{1}\r\n", S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, OperationCommandList645[OperationIndex].name, cmb_Lnaguage.SelectedIndex), dataTemp));
                                }
                                else if (OperationCommandList645[OperationIndex].name == "485校验位")                                //485校验位 402_04800f02
                                {
                                    // The decoded byte is used directly as an array index: 0 is
                                    // none, 1 is odd and 2 is even. Any larger value throws
                                    // IndexOutOfRangeException, which ends the whole batch in the
                                    // catch rather than printing an unknown value.
                                    string[] tempTexts = new string[] { S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "无", cmb_Lnaguage.SelectedIndex), S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "奇校验", cmb_Lnaguage.SelectedIndex), S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "偶校验", cmb_Lnaguage.SelectedIndex) };
                                    result_rtx.AppendText(String.Format("{0}:{1}\r\n", S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, OperationCommandList645[OperationIndex].name, cmb_Lnaguage.SelectedIndex), tempTexts[tools.ByteMinus0x33(rcvBuffer[14])]));
                                }
                                else if (OperationCommandList645[OperationIndex].name == "485停止位")                                //485停止位 402_04800f03
                                {
                                    // Index 0 prints the translated none text, and 1 and 2 print
                                    // the stop-bit count. A value above 2 throws and ends the
                                    // batch.
                                    string[] tempTexts = new string[] { S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "无", cmb_Lnaguage.SelectedIndex), "1", "2" };
                                    result_rtx.AppendText(String.Format("{0}:{1}\r\n", S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, OperationCommandList645[OperationIndex].name, cmb_Lnaguage.SelectedIndex), tempTexts[tools.ByteMinus0x33(rcvBuffer[14])]));
                                }
                                else if (OperationCommandList645[OperationIndex].name == "组合代码")                                //组合代码 402_04800601
                                {
                                    // Five combination modes are indexed 0 to 4 by the decoded
                                    // byte. A value of 5 or more throws into the catch.
                                    string[] tempTexts = new string[] { S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "无", cmb_Lnaguage.SelectedIndex), S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "总=正向", cmb_Lnaguage.SelectedIndex), S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "总=反向", cmb_Lnaguage.SelectedIndex), S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "总=正+反", cmb_Lnaguage.SelectedIndex), S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "总=正-反", cmb_Lnaguage.SelectedIndex) };
                                    result_rtx.AppendText(String.Format("{0}:{1}\r\n", S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, OperationCommandList645[OperationIndex].name, cmb_Lnaguage.SelectedIndex), tempTexts[tools.ByteMinus0x33(rcvBuffer[14])]));
                                }
                                else if (OperationCommandList645[OperationIndex].name == "需量模式")                                //需量模式 402_04800f00
                                {
                                    // Two demand modes are indexed by the decoded byte, block
                                    // interval first. Any value above 1 throws into the catch.
                                    string[] tempTexts = new string[] { S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "区间", cmb_Lnaguage.SelectedIndex), S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "滑差", cmb_Lnaguage.SelectedIndex) };
                                    result_rtx.AppendText(String.Format("{0}:{1}\r\n", S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, OperationCommandList645[OperationIndex].name, cmb_Lnaguage.SelectedIndex), tempTexts[tools.ByteMinus0x33(rcvBuffer[14])]));
                                }
                                else if (OperationCommandList645[OperationIndex].name == "需量周期")                                //需量周期 4000070102
                                {
                                    // One BCD byte, decoded like the display interval so that 0x15
                                    // becomes 15, followed by the queued command's unit.
                                    result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, OperationCommandList645[OperationIndex].name, cmb_Lnaguage.SelectedIndex), Convert.ToInt32(tools.ByteMinus0x33(rcvBuffer[14]).ToString("X2"), 10), OperationCommandList645[OperationIndex].unit));
                                }
                                else if (OperationCommandList645[OperationIndex].name == "自动轮显内容")
                                {
                                    // Builds a block framed by dashed separator lines and lists
                                    // one translated item for each set bit across four bytes.
                                    string text = "\r\n- - - - - -\r\n";
                                    // data1 to data4 are bytes 14 to 17. Following the
                                    // low-byte-first order, data1 holds bits 0 to 7 of the bitmap,
                                    // data2 bits 8 to 15, data3 bits 16 to 23 and data4 bits 24
                                    // and up.
                                    byte data1 = tools.ByteMinus0x33(rcvBuffer[14]);
                                    byte data2 = tools.ByteMinus0x33(rcvBuffer[15]);
                                    byte data3 = tools.ByteMinus0x33(rcvBuffer[16]);
                                    byte data4 = tools.ByteMinus0x33(rcvBuffer[17]);
                                    // Each test isolates one bit with arithmetic: (value %
                                    // 2^(k+1)) / 2^k is bit k. For data1 = 0x05, value % 2 is 1
                                    // and value % 8 / 4 is 1, while value % 4 / 2 is 0. The first
                                    // and third items are listed, and the second is not.
                                    if (data1 % 2 == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "总有功电量", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    if ((byte)(data1 % 4 / 2) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "正向有功电量", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    if ((byte)(data1 % 8 / 4) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "反向有功电量", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    if ((byte)(data1 % 16 / 8) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "总无功电量", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    if ((byte)(data1 % 32 / 16) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "T1有功总电量", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    if ((byte)(data1 % 64 / 32) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "T1无功总电量", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    if ((byte)(data1 % 128 / 64) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "T2有功总电量", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    // Dividing by 128 without a modulo gives bit 7, because a byte
                                    // never reaches 256.
                                    if ((byte)(data1 / 128) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "T2无功总电量", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    // data2 continues the list with bits 8 to 15 of the bitmap,
                                    // using the same modulo-and-division pattern.
                                    if ((byte)(data2 % 2) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "T3有功总电量", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    if ((byte)(data2 % 4 / 2) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "T3无功总电量", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    if ((byte)(data2 % 8 / 4) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "T4有功总电量", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    if ((byte)(data2 % 16 / 8) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "T4无功总电量", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    if ((byte)(data2 % 32 / 16) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "可清有功电量", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    if ((byte)(data2 % 64 / 32) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "可清无功电量", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    if ((byte)(data2 % 128 / 64) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "电压", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    if ((byte)(data2 / 128) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "电流", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    if ((byte)(data3 % 2) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "有功功率", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    if ((byte)(data3 % 4 / 2) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "无功功率", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    if ((byte)(data3 % 8 / 4) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "视在功率", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    if ((byte)(data3 % 16 / 8) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "功率因数", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    if ((byte)(data3 % 32 / 16) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "频率", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    if ((byte)(data3 % 64 / 32) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "正向有功需量", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    if ((byte)(data3 % 128 / 64) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "正向有功最大需量", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    if ((byte)(data3 / 128) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "反向有功需量", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    // data4 is tested only for bits 0 to 4; bits 5 to 7 of byte 17
                                    // produce no text.
                                    if ((byte)(data4 % 2) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "反向有功最大需量", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    if ((byte)(data4 % 4 / 2) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "正向无功需量", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    if ((byte)(data4 % 8 / 4) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "正向无功最大需量", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    if ((byte)(data4 % 16 / 8) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "反向无功需量", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    if ((byte)(data4 % 32 / 16) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "反向无功最大需量", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    // If no bit is set, the block is just the two separator lines
                                    // after the label.
                                    text += "- - - - - -";
                                    result_rtx.AppendText(String.Format("{0}:{1}\r\n", S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, OperationCommandList645[OperationIndex].name, cmb_Lnaguage.SelectedIndex), text));
                                }
                                else if (OperationCommandList645[OperationIndex].name == "LCD按键显示设置密码")                                //cmdmima 04000002
                                {
                                    // The two password bytes are printed as four hex digits, high
                                    // byte first, without parsing. Any nibble value shows as it
                                    // is, and this branch cannot throw on the value.
                                    result_rtx.AppendText(String.Format("{0}:{1}\r\n", S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, OperationCommandList645[OperationIndex].name, cmb_Lnaguage.SelectedIndex), tools.ByteMinus0x33(rcvBuffer[15]).ToString("X2") + tools.ByteMinus0x33(rcvBuffer[14]).ToString("X2")));
                                }
                                else if (OperationCommandList645[OperationIndex].name == "SO输出")                                //SO输出 04000104
                                {
                                    // Two BCD bytes, 15 then 14, are joined into four decimal
                                    // digits and parsed as base 10, and then the queued unit is
                                    // appended. A non-decimal nibble throws into the catch.
                                    result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, OperationCommandList645[OperationIndex].name, cmb_Lnaguage.SelectedIndex), Convert.ToInt32(tools.ByteMinus0x33(rcvBuffer[15]).ToString("X2") + tools.ByteMinus0x33(rcvBuffer[14]).ToString("X2"), 10), OperationCommandList645[OperationIndex].unit));
                                }
                                else if (OperationCommandList645[OperationIndex].name == "电表运行时间")                                //电表运行时间 402_07010101
                                {
                                    // Four BCD bytes, 17 down to 14, form up to eight decimal
                                    // digits; the largest, 99999999, still fits in Int32. No unit
                                    // is appended on this line.
                                    result_rtx.AppendText(String.Format("{0}:{1}\r\n", S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, OperationCommandList645[OperationIndex].name, cmb_Lnaguage.SelectedIndex), Convert.ToInt32(tools.ByteMinus0x33(rcvBuffer[17]).ToString("X2") + tools.ByteMinus0x33(rcvBuffer[16]).ToString("X2") + tools.ByteMinus0x33(rcvBuffer[15]).ToString("X2") + tools.ByteMinus0x33(rcvBuffer[14]).ToString("X2"), 10)));
                                }
                                else if (OperationCommandList645[OperationIndex].name == "设定计时电流值")                                //设定计时电流值 404_04800013
                                {
                                    // Uses the same four-byte BCD decoding as the run time, with
                                    // the queued command's unit added.
                                    result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, OperationCommandList645[OperationIndex].name, cmb_Lnaguage.SelectedIndex),
                                        Convert.ToInt32(tools.ByteMinus0x33(rcvBuffer[17]).ToString("X2") +
                                        tools.ByteMinus0x33(rcvBuffer[16]).ToString("X2") +
                                        tools.ByteMinus0x33(rcvBuffer[15]).ToString("X2") +
                                        tools.ByteMinus0x33(rcvBuffer[14]).ToString("X2"), 10), OperationCommandList645[OperationIndex].unit));
                                }
                                else if (OperationCommandList645[OperationIndex].name == "电表运行状态字1")                //电表运行状态字1 404_04000201
                                {
                                    // Every tested bit prints one of two lines, so this block
                                    // always has five lines between the separators, whatever the
                                    // byte holds.
                                    string text = "\r\n- - - - - -\r\n";
                                    byte data = tools.ByteMinus0x33(rcvBuffer[14]);
                                    // bit1、2：功率模式字
                                    if ((byte)(data % 4 / 2) == 1)
                                    {
                                        // When bit 1 (data % 4 / 2) is set, the block-interval
                                        // method is printed; when it is clear, the sliding method
                                        // is printed. Bit 0 is not read.
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "需量积算方式:区间", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    else
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "需量积算方式:滑差", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    // When bit 2 is set, the clock-battery undervoltage line is
                                    // printed, and when it is clear, the normal line. Bits 3, 4
                                    // and 5 below follow the same two-way pattern.
                                    if ((byte)(data % 8 / 4) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "时钟电池:欠压", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    else
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "时钟电池:正常", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    if ((byte)(data % 16 / 8) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "停电抄表电池:欠压", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    else
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "停电抄表电池:正常", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    if ((byte)(data % 32 / 16) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "有功功率方向:反向", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    else
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "有功功率方向:正向", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    if ((byte)(data % 64 / 32) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "无功功率方向:反向", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    else
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "无功功率方向:正向", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    // Bits 0, 6 and 7 of the byte are not decoded.
                                    text += "- - - - - -";
                                    result_rtx.AppendText(String.Format("{0}:{1}\r\n", S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, OperationCommandList645[OperationIndex].name, cmb_Lnaguage.SelectedIndex), text));
                                }
                                else if (OperationCommandList645[OperationIndex].name == "电表运行状态字2")                //电表运行状态字2 404_04001201
                                {
                                    // Bits 0 to 2 give the active power direction for phases A to
                                    // C, and bits 4 to 6 give the reactive direction. Every tested
                                    // bit prints one of two lines, so the block always holds six
                                    // lines. Bits 3 and 7 are not read.
                                    string text = "\r\n- - - - - -\r\n";
                                    byte data = tools.ByteMinus0x33(rcvBuffer[14]);
                                    // bit0、1、2：A、B、C对应相线有功功率方向
                                    if ((byte)(data % 2) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "A相有功功率方向:反向", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    else
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "A相有功功率方向:正向", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    if ((byte)(data % 4 / 2) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "B相有功功率方向:反向", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    else
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "B相有功功率方向:正向", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    if ((byte)(data % 8 / 4) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "C相有功功率方向:反向", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    else
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "C相有功功率方向:正向", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    // bit4、5、6：A、B、C对应相线无功功率方向
                                    if ((byte)(data % 32 / 16) == 1)
                                    {
                                        // Bit 4, found by data % 32 / 16, starts the reactive
                                        // directions; bit 3, between the two groups, is skipped.
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "A相无功功率方向:反向", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    else
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "A相无功功率方向:正向", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    if ((byte)(data % 64 / 32) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "B相无功功率方向:反向", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    else
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "B相无功功率方向:正向", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    if ((byte)(data % 128 / 64) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "C相无功功率方向:反向", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    else
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "C相无功功率方向:正向", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    text += "- - - - - -";
                                    result_rtx.AppendText(String.Format("{0}:{1}\r\n", S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, OperationCommandList645[OperationIndex].name, cmb_Lnaguage.SelectedIndex), text));
                                }
                                else if (OperationCommandList645[OperationIndex].name == "电表运行状态字3")                //电表运行状态字3 404_04001301
                                {
                                    // Decodes two bytes: byte 14 as bits 0 to 7 and byte 15 as
                                    // bits 8 to 15. Every field prints exactly one line, so the
                                    // block always holds ten lines.
                                    string text = "\r\n- - - - - -\r\n";
                                    byte data1 = tools.ByteMinus0x33(rcvBuffer[14]);
                                    byte data2 = tools.ByteMinus0x33(rcvBuffer[15]);
                                    // bit0
                                    if ((byte)(data1 % 2) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "当前运行时段:第二套", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    else
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "当前运行时段:第一套", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    // bit1、2
                                    if ((byte)(data1 % 8 / 2) == 1)
                                    {
                                        // data1 % 8 / 2 takes bits 1 and 2 together as a value
                                        // from 0 to 3. A value of 1 is auxiliary power, 2 is
                                        // battery, and both 0 and 3 fall through to the
                                        // main-supply line. For data1 = 0x04, 4 % 8 is 4 and 4 / 2
                                        // is 2, so the battery line is chosen.
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "供电方式:辅助电源", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    else if ((byte)(data1 % 8 / 2) == 2)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "供电方式:电池供电", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    else
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "供电方式:主电源", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    // bit3
                                    if ((byte)(data1 % 16 / 8) == 1)
                                    {
                                        // Bits 3 to 7 of byte 14 each select one of two lines,
                                        // tested with the same modulo-and-division pattern.
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "编程允许:许可", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    else
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "编程允许:禁止", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    // bit4
                                    if ((byte)(data1 % 32 / 16) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "继电器状态:断", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    else
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "继电器状态:通", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    // bit5
                                    if ((byte)(data1 % 64 / 32) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "当前运行时区:第二套", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    else
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "当前运行时区:第一套", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    // bit6
                                    if ((byte)(data1 % 128 / 64) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "继电器命令状态:断", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    else
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "继电器命令状态:通", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    // bit7
                                    if ((byte)(data1 / 128) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "预跳闸报警状态:断", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    else
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "预跳闸报警状态:通", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    // bit8、9：电能表类型
                                    if ((byte)(data2 % 4) == 1)
                                    {
                                        // data2 % 4 takes bits 8 and 9 of the word as a value from
                                        // 0 to 3. Values 1 and 2 name the two prepaid types, and 0
                                        // or 3 print the non-prepaid line.
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "电能表类型:电量型预付费表", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    else if ((byte)(data2 % 4) == 2)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "电能表类型:电费型预付费表", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    else
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "电能表类型:非预付费表", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    // bit10
                                    if ((byte)(data2 % 8 / 4) == 1)
                                    {
                                        // Bits 10 and 11, taken from byte 15 as data2 % 8 / 4 and
                                        // data2 % 16 / 8, choose between the first and second rate
                                        // and step sets. Higher bits of byte 15 are not read.
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "当前运行分时费率:第二套", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    else
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "当前运行分时费率:第一套", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    // bit11
                                    if ((byte)(data2 % 16 / 8) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "当前阶梯:第二套", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    else
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "当前阶梯:第一套", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    text += "- - - - - -";
                                    result_rtx.AppendText(String.Format("{0}:{1}\r\n", S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, OperationCommandList645[OperationIndex].name, cmb_Lnaguage.SelectedIndex), text));
                                }
                                else if ((OperationCommandList645[OperationIndex].name == "电表运行状态字4(A相)") ||
                                    (OperationCommandList645[OperationIndex].name == "电表运行状态字5(B相)") ||
                                    (OperationCommandList645[OperationIndex].name == "电表运行状态字6(C相)"))             //电表运行状态字4 6 404_040005xx 404_040006xx 404_040007xx
                                {

                                    // The three phase words share one decoding: byte 14 holds
                                    // eight flags, and only the set ones are listed. An all-clear
                                    // byte yields a block holding only the separators.
                                    string text = "\r\n- - - - - -\r\n";
                                    //bit0-bit7
                                    byte data = tools.ByteMinus0x33(rcvBuffer[14]);
                                    // bit0
                                    if ((byte)(data % 2) == 1)
                                    {
                                        // Bit 0 is voltage loss; bits 1 to 7 follow, and each adds
                                        // its line only when set.
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "失压", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    if ((byte)(data % 4 / 2) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "欠压", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    if ((byte)(data % 8 / 4) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "过压", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    if ((byte)(data % 16 / 8) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "失流", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    // bit4
                                    if ((byte)(data % 32 / 16) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "过流", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    // bit5
                                    if ((byte)(data % 64 / 32) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "过载", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    // bit6
                                    if ((byte)(data % 128 / 64) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "反向", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    // bit7
                                    if ((byte)(data / 128) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "断相", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    text += "- - - - - -";
                                    result_rtx.AppendText(String.Format("{0}:{1}\r\n", S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, OperationCommandList645[OperationIndex].name, cmb_Lnaguage.SelectedIndex), text));
                                }
                                else if (OperationCommandList645[OperationIndex].name == "电表运行状态字7")                //电表运行状态字7 404_040008ff
                                {
                                    // Byte 14 supplies flags at bits 0 to 3 and bit 7, and byte 15
                                    // only at bit 0. Bits 4 to 6 of byte 14 and the rest of byte
                                    // 15 produce no text.
                                    string text = "\r\n- - - - - -\r\n";
                                    byte data1 = tools.ByteMinus0x33(rcvBuffer[14]);
                                    byte data2 = tools.ByteMinus0x33(rcvBuffer[15]);
                                    // bit0
                                    if ((byte)(data1 % 2) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "电压逆相序", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    // bit1
                                    if ((byte)(data1 % 4 / 2) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "电流逆相序", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    // bit2
                                    if ((byte)(data1 % 8 / 4) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "电压不平衡", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    // bit3
                                    if ((byte)(data1 % 16 / 8) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "电流不平衡", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    // Bit 7 is tested with data1 / 128 directly after bit 3.
                                    if ((byte)(data1 / 128) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "总功率因数超下限", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    if ((byte)(data2 % 2) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "电流严重不平衡", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    text += "- - - - - -";
                                    result_rtx.AppendText(String.Format("{0}:{1}\r\n", S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, OperationCommandList645[OperationIndex].name, cmb_Lnaguage.SelectedIndex), text));
                                }
                                else if ((OperationCommandList645[OperationIndex].name == "时段表1") ||
                                         (OperationCommandList645[OperationIndex].name == "时段表2") ||
                                         (OperationCommandList645[OperationIndex].name == "时段表3") ||
                                         (OperationCommandList645[OperationIndex].name == "时段表4") ||
                                         (OperationCommandList645[OperationIndex].name == "时段表5") ||
                                         (OperationCommandList645[OperationIndex].name == "时段表6") ||
                                         (OperationCommandList645[OperationIndex].name == "时段表7") ||
                                         (OperationCommandList645[OperationIndex].name == "时段表8"))              //时段表1-8 402_050401ff-402_05040ff
                                {
                                    // All eight timetable names share this decoding of eight
                                    // entries, three bytes each, starting at byte 14.
                                    string text = "\r\n- - - - - -\r\n";
                                    for (int i = 0; i < 8; i++)
                                    {
                                        // Entry i keeps its rate number at 14 + 3i, its minute at
                                        // 15 + 3i and its hour at 16 + 3i, and is printed hour
                                        // first; for i = 2 those are bytes 22, 21 and 20. The last
                                        // entry reaches byte 37, so a shorter buffer throws and
                                        // ends the batch.
                                        text += tools.ByteMinus0x33(rcvBuffer[16 + i * 3]).ToString("X2") + S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "时", cmb_Lnaguage.SelectedIndex);
                                        text += tools.ByteMinus0x33(rcvBuffer[15 + i * 3]).ToString("X2") + S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "分", cmb_Lnaguage.SelectedIndex);
                                        text += "T" + tools.ByteMinus0x33(rcvBuffer[14 + i * 3]).ToString("X2") + "\r\n";
                                    }
                                    // Each timetable block gets exactly one closing separator.
                                    text += "- - - - - -";
                                    result_rtx.AppendText(String.Format("{0}:{1}\r\n", S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, OperationCommandList645[OperationIndex].name, cmb_Lnaguage.SelectedIndex), text));
                                }
                                else if (OperationCommandList645[OperationIndex].name == "时区表")                //时区表 402_04050000
                                {
                                    // Uses the same three-byte layout as the timetables, read as
                                    // month at 16 + 3i, day at 15 + 3i and timetable number at 14
                                    // + 3i, and printed month first.
                                    string text = "\r\n- - - - - -\r\n";
                                    for (int i = 0; i < 8; i++)
                                    {
                                        text += tools.ByteMinus0x33(rcvBuffer[16 + i * 3]).ToString("X2") + S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "月", cmb_Lnaguage.SelectedIndex);
                                        text += tools.ByteMinus0x33(rcvBuffer[15 + i * 3]).ToString("X2") + S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "日", cmb_Lnaguage.SelectedIndex);
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "时段", cmb_Lnaguage.SelectedIndex) + tools.ByteMinus0x33(rcvBuffer[14 + i * 3]).ToString("X2") + "\r\n";
                                    }
                                    text += "- - - - - -";
                                    result_rtx.AppendText(String.Format("{0}:{1}\r\n", S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, OperationCommandList645[OperationIndex].name, cmb_Lnaguage.SelectedIndex), text));
                                }
                                else if ((OperationCommandList645[OperationIndex].name == "工作日费率表") ||
                                         (OperationCommandList645[OperationIndex].name == "周末费率表") ||
                                         (OperationCommandList645[OperationIndex].name == "假日费率表"))                //周期费率表1-3 402_0503ffff-402_0505ffff
                                {
                                    // The three weekly rate tables use the timetable layout
                                    // exactly: hour, minute and rate for eight entries.
                                    string text = "\r\n- - - - - -\r\n";
                                    for (int i = 0; i < 8; i++)
                                    {
                                        text += tools.ByteMinus0x33(rcvBuffer[16 + i * 3]).ToString("X2") + S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "时", cmb_Lnaguage.SelectedIndex);
                                        text += tools.ByteMinus0x33(rcvBuffer[15 + i * 3]).ToString("X2") + S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "分", cmb_Lnaguage.SelectedIndex);
                                        text += "T" + tools.ByteMinus0x33(rcvBuffer[14 + i * 3]).ToString("X2");
                                        text += "\r\n";
                                    }
                                    result_rtx.AppendText(String.Format("{0}:{1}\r\n", S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, OperationCommandList645[OperationIndex].name, cmb_Lnaguage.SelectedIndex), text));
                                }
                                else if (OperationCommandList645[OperationIndex].name == "假日表1")                //假日表1 402_0504ffff
                                {
                                    // Fifty month-day pairs of two bytes each, with the day at 14
                                    // + 2i and the month at 15 + 2i, printed month first. The last
                                    // pair reaches byte 113.
                                    string text = "\r\n- - - - - -\r\n";
                                    for (int i = 0; i < 50; i++)
                                    {
                                        text += tools.ByteMinus0x33(rcvBuffer[15 + i * 2]).ToString("X2") + S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "月", cmb_Lnaguage.SelectedIndex);
                                        text += tools.ByteMinus0x33(rcvBuffer[14 + i * 2]).ToString("X2") + S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "日", cmb_Lnaguage.SelectedIndex);
                                        text += "\r\n";
                                    }
                                    // The heading is the fixed holiday-table label rather than the
                                    // command name, and no closing separator is written, so the
                                    // second part's reply continues the same list.
                                    result_rtx.AppendText(String.Format("{0}:{1}", S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "假日表", cmb_Lnaguage.SelectedIndex), text));
                                }
                                else if ((OperationCommandList645[OperationIndex].name == "假日表2"))                //假日表2 402_0504ffff
                                {
                                    // Starts empty, with no heading or opening separator, because
                                    // it continues the list printed by the first part.
                                    string text = "";
                                    for (int i = 50; i < 100; i++)
                                    {
                                        // i runs from 50 to 99 only as a count. Subtracting 50
                                        // puts the second reply's data back at byte 14, the same
                                        // offsets the first part used.
                                        text += tools.ByteMinus0x33(rcvBuffer[15 + (i - 50) * 2]).ToString("X2") + S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "月", cmb_Lnaguage.SelectedIndex);
                                        text += tools.ByteMinus0x33(rcvBuffer[14 + (i - 50) * 2]).ToString("X2") + S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "日", cmb_Lnaguage.SelectedIndex);
                                        text += "\r\n";
                                    }
                                    text += "- - - - - -";
                                    // This closing separator ends the combined list of 100
                                    // entries.
                                    result_rtx.AppendText(String.Format("{0}\r\n", text));
                                }

                                else if (OperationCommandList645[OperationIndex].name == "电压")                                                                      //402_0201xxxx
                                {
                                    // Two BCD bytes, 15 then 14, give four decimal digits with one
                                    // decimal place. After offset removal, 0x22 and 0x05 form
                                    // 2205, shown as 220.5 followed by the unit.
                                    result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, OperationCommandList645[OperationIndex].name, cmb_Lnaguage.SelectedIndex), Convert.ToInt32((tools.ByteMinus0x33(rcvBuffer[15]).ToString("X2") + tools.ByteMinus0x33(rcvBuffer[14]).ToString("X2")), 10) / 10d, OperationCommandList645[OperationIndex].unit));

                                }
                                else if (OperationCommandList645[OperationIndex].name == "电流")                                                                      //402_0202xxxxxxxx
                                {
                                    // Three BCD bytes, 16 down to 14, with three decimal places:
                                    // 00 12 34 forms 001234, which shows as 1.234.
                                    result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, OperationCommandList645[OperationIndex].name, cmb_Lnaguage.SelectedIndex), Convert.ToInt32((tools.ByteMinus0x33(rcvBuffer[16]).ToString("X2") + tools.ByteMinus0x33(rcvBuffer[15]).ToString("X2") + tools.ByteMinus0x33(rcvBuffer[14]).ToString("X2")), 10) / 1000d, OperationCommandList645[OperationIndex].unit));

                                }
                                else if ((OperationCommandList645[OperationIndex].name == "有功功率") ||
                                         (OperationCommandList645[OperationIndex].name == "无功功率") ||
                                         (OperationCommandList645[OperationIndex].name == "视在功率"))                       //402_0203xxxxxxxx
                                {
                                    // Three BCD bytes with four decimal places, so 12 34 56 forms
                                    // 123456 and shows as 12.3456.
                                    result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, OperationCommandList645[OperationIndex].name, cmb_Lnaguage.SelectedIndex), Convert.ToInt32((tools.ByteMinus0x33(rcvBuffer[16]).ToString("X2") + tools.ByteMinus0x33(rcvBuffer[15]).ToString("X2") + tools.ByteMinus0x33(rcvBuffer[14]).ToString("X2")), 10) / 10000d, OperationCommandList645[OperationIndex].unit));

                                }
                                else if (OperationCommandList645[OperationIndex].name == "频率")                                                                      //402_02810xxx
                                {
                                    // Two BCD bytes with two decimal places: 50 00 forms 5000 and
                                    // shows as 50.
                                    result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, OperationCommandList645[OperationIndex].name, cmb_Lnaguage.SelectedIndex), Convert.ToInt32((tools.ByteMinus0x33(rcvBuffer[15]).ToString("X2") + tools.ByteMinus0x33(rcvBuffer[14]).ToString("X2")), 10) / 100d, OperationCommandList645[OperationIndex].unit));

                                }
                                else if (OperationCommandList645[OperationIndex].name == "功率因数")                                                                      //402_0206xxxx
                                {
                                    // Two BCD bytes are parsed into Int16 with three decimal
                                    // places: 09 99 forms 0999 and shows as 0.999. Four decimal
                                    // digits never exceed 9999, so Int16 cannot overflow. No unit
                                    // is printed.
                                    result_rtx.AppendText(String.Format("{0}:{1}\r\n", S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, OperationCommandList645[OperationIndex].name, cmb_Lnaguage.SelectedIndex), Convert.ToInt16((tools.ByteMinus0x33(rcvBuffer[15]).ToString("X2") + tools.ByteMinus0x33(rcvBuffer[14]).ToString("X2")), 10) / 1000d));
                                }
                                else if ((OperationCommandList645[OperationIndex].name == "正向有功总电量") ||
                                          (OperationCommandList645[OperationIndex].name == "T1正向有功总电量") ||
                                          (OperationCommandList645[OperationIndex].name == "T2正向有功总电量") ||
                                          (OperationCommandList645[OperationIndex].name == "T3正向有功总电量") ||
                                          (OperationCommandList645[OperationIndex].name == "T4正向有功总电量") ||
                                          (OperationCommandList645[OperationIndex].name == "反向有功总电量") ||
                                          (OperationCommandList645[OperationIndex].name == "T1反向有功总电量") ||
                                          (OperationCommandList645[OperationIndex].name == "T2反向有功总电量") ||
                                          (OperationCommandList645[OperationIndex].name == "T3反向有功总电量") ||
                                          (OperationCommandList645[OperationIndex].name == "T4反向有功总电量") ||
                                          (OperationCommandList645[OperationIndex].name == "有功总电量") ||
                                          (OperationCommandList645[OperationIndex].name == "T1有功总电量") ||
                                          (OperationCommandList645[OperationIndex].name == "T2有功总电量") ||
                                          (OperationCommandList645[OperationIndex].name == "T3有功总电量") ||
                                          (OperationCommandList645[OperationIndex].name == "T4有功总电量") ||
                                          (OperationCommandList645[OperationIndex].name == "无功总电量") ||
                                          (OperationCommandList645[OperationIndex].name == "T1无功总电量") ||
                                          (OperationCommandList645[OperationIndex].name == "T2无功总电量") ||
                                          (OperationCommandList645[OperationIndex].name == "T3无功总电量") ||
                                          (OperationCommandList645[OperationIndex].name == "T4无功总电量") ||
                                          (OperationCommandList645[OperationIndex].name == "第一象限无功总电量") ||
                                          (OperationCommandList645[OperationIndex].name == "T1第一象限无功总电量") ||
                                          (OperationCommandList645[OperationIndex].name == "T2第一象限无功总电量") ||
                                          (OperationCommandList645[OperationIndex].name == "T3第一象限无功总电量") ||
                                          (OperationCommandList645[OperationIndex].name == "T4第一象限无功总电量") ||
                                          (OperationCommandList645[OperationIndex].name == "第二象限无功总电量") ||
                                          (OperationCommandList645[OperationIndex].name == "T1第二象限无功总电量") ||
                                          (OperationCommandList645[OperationIndex].name == "T2第二象限无功总电量") ||
                                          (OperationCommandList645[OperationIndex].name == "T3第二象限无功总电量") ||
                                          (OperationCommandList645[OperationIndex].name == "T4第二象限无功总电量") ||
                                          (OperationCommandList645[OperationIndex].name == "第三象限无功总电量") ||
                                          (OperationCommandList645[OperationIndex].name == "T1第三象限无功总电量") ||
                                          (OperationCommandList645[OperationIndex].name == "T2第三象限无功总电量") ||
                                          (OperationCommandList645[OperationIndex].name == "T3第三象限无功总电量") ||
                                          (OperationCommandList645[OperationIndex].name == "T4第三象限无功总电量") ||
                                          (OperationCommandList645[OperationIndex].name == "第四象限无功总电量") ||
                                          (OperationCommandList645[OperationIndex].name == "T1第四象限无功总电量") ||
                                          (OperationCommandList645[OperationIndex].name == "T2第四象限无功总电量") ||
                                          (OperationCommandList645[OperationIndex].name == "T3第四象限无功总电量") ||
                                          (OperationCommandList645[OperationIndex].name == "T4第四象限无功总电量") ||
                                          (OperationCommandList645[OperationIndex].name == "可重置有功总电量") ||
                                          (OperationCommandList645[OperationIndex].name == "可重置无功总电量"))                        //402_00XXxxxxxxxx
                                {
                                    // Every energy name shares one decoding: four BCD bytes, 17
                                    // down to 14, with two decimal places. 00 12 34 56 forms
                                    // 00123456 and shows as 1234.56, and the largest eight-digit
                                    // value, 99999999, still fits in Int32.
                                    result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, OperationCommandList645[OperationIndex].name, cmb_Lnaguage.SelectedIndex), Convert.ToInt32(tools.ByteMinus0x33(rcvBuffer[17]).ToString("X2") + tools.ByteMinus0x33(rcvBuffer[16]).ToString("X2") + tools.ByteMinus0x33(rcvBuffer[15]).ToString("X2") + tools.ByteMinus0x33(rcvBuffer[14]).ToString("X2"), 10) / 100d, OperationCommandList645[OperationIndex].unit));
                                }
                                else if ((OperationCommandList645[OperationIndex].name == "正向有功需量") ||
                                          (OperationCommandList645[OperationIndex].name == "正向最大有功需量") ||
                                          (OperationCommandList645[OperationIndex].name == "反向有功需量") ||
                                          (OperationCommandList645[OperationIndex].name == "反向最大有功需量") ||
                                          (OperationCommandList645[OperationIndex].name == "正向无功需量") ||
                                          (OperationCommandList645[OperationIndex].name == "正向最大无功需量") ||
                                          (OperationCommandList645[OperationIndex].name == "反向无功需量") ||
                                          (OperationCommandList645[OperationIndex].name == "反向最大无功需量"))                       //402_02XXxxxxxx
                                {
                                    // Demand values use three BCD bytes, 16 down to 14, with four
                                    // decimal places, the same scaling as the power readings.
                                    result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, OperationCommandList645[OperationIndex].name, cmb_Lnaguage.SelectedIndex), Convert.ToInt32(tools.ByteMinus0x33(rcvBuffer[16]).ToString("X2") + tools.ByteMinus0x33(rcvBuffer[15]).ToString("X2") + tools.ByteMinus0x33(rcvBuffer[14]).ToString("X2"), 10) / 10000d, OperationCommandList645[OperationIndex].unit));
                                }
                                else if (OperationCommandList645[OperationIndex].name == "继电器状态")                                                                      //363-0200FF02
                                {
                                    string[] tempTexts = new string[] { S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "断开", cmb_Lnaguage.SelectedIndex), S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "闭合", cmb_Lnaguage.SelectedIndex) };
                                    // A decoded byte of 0 means open and 1 means closed. Any other
                                    // value throws into the catch.
                                    result_rtx.AppendText(String.Format("{0}:{1}\r\n", S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, OperationCommandList645[OperationIndex].name, cmb_Lnaguage.SelectedIndex), tempTexts[tools.ByteMinus0x33(rcvBuffer[14])]));
                                }
                            }
                            else
                            {
                                // Any control byte other than 0x91 or 0x93 prints this read-error
                                // line. Execution still falls through to sendNextCommand, so one
                                // refused item does not stop the batch.
                                result_rtx.AppendText(String.Format("{0}:{1}\r\n", S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, OperationCommandList645[OperationIndex].name, cmb_Lnaguage.SelectedIndex), S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "召读数据错误或者此表不支持该操作", cmb_Lnaguage.SelectedIndex)));
                            }
                        }
                        else if (OperationCommandList645[OperationIndex].type == "写")
                        {
                            // Any of these eight control bytes counts as a successful write. No
                            // data field is read from a write reply.
                            if ((rcvBuffer[8] == 0x94) ||
                                                     (rcvBuffer[8] == 0x95) ||   //地址
                                                     (rcvBuffer[8] == 0x97) ||
                                                     (rcvBuffer[8] == 0x98) ||
                                                     (rcvBuffer[8] == 0x99) ||
                                                     (rcvBuffer[8] == 0x9A) ||
                                                     (rcvBuffer[8] == 0x9C) ||
                                                     (rcvBuffer[8] == 0x9F))

                            {
                                // Only a 0x95 reply copies txt_w_SerialNumber into txt_address and
                                // selects rdb_address. The value comes from the text box rather
                                // than from the reply, so the address box takes whatever
                                // txt_w_SerialNumber holds when the reply arrives.
                                if (rcvBuffer[8] == 0x95)
                                {
                                    rdb_address.Checked = true;
                                    txt_address.Text = txt_w_SerialNumber.Text;
                                }
                                result_rtx.AppendText(String.Format("{0}:{1}\r\n", S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, OperationCommandList645[OperationIndex].name, cmb_Lnaguage.SelectedIndex), S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "设置成功", cmb_Lnaguage.SelectedIndex)));
                            }
                            else
                            {
                                // Any other control byte, including an error reply, prints the
                                // failure line. As with read errors, the batch continues.
                                result_rtx.AppendText(String.Format("{0}:{1}\r\n", S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, OperationCommandList645[OperationIndex].name, cmb_Lnaguage.SelectedIndex), S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "设置失败", cmb_Lnaguage.SelectedIndex)));
                            }
                        }
                    }
                    else if (cmb_xieyi.SelectedIndex == 1) // modbus 协议
                    {
                        // The CRC is computed over bytes 0 to rcvLen - 3. Its two bytes are
                        // compared, in the order tools.CRC16 returns them, with the last two frame
                        // bytes. Modbus RTU sends the CRC low byte first, so this comparison
                        // expects index 0 of the result to be the low byte.
                        byte[] ComputeCRCValue = tools.CRC16(rcvBuffer, 0, rcvLen - 2);
                        if ((ComputeCRCValue[0] != rcvBuffer[rcvLen - 2])
                            || (ComputeCRCValue[1] != rcvBuffer[rcvLen - 1]))
                        {
                            // On a CRC mismatch, only the Modbus queue is cleared before
                            // returning. sendNextCommand is skipped, which ends the batch.
                            result_rtx.AppendText(S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "接收到数据错误，请重试！", cmb_Lnaguage.SelectedIndex) + "\r\n");
                            OperationCommandListModbus.Clear();
                            OperationIndex = 0;
                            this.send_btn.Enabled = true;
                            return;
                        }
                        // 三相多功能表
                        if ((OperationCommandListModbus[OperationIndex].Func == 0x03) || (OperationCommandListModbus[OperationIndex].Func == 0x04))
                        {

                            // The queued register-address string chooses the decoding, and the
                            // switch matches it exactly and case-sensitively, so it must be stored
                            // as four uppercase hex digits. The reply's own function byte is not
                            // checked on this path. In a read reply, byte 2 is the byte count and
                            // data starts at byte 3, with registers sent high byte first.
                            switch (OperationCommandListModbus[OperationIndex].RegisterAddress)
                            {
                                // Two registers at bytes 3 to 6 are joined into eight hex digits
                                // and parsed as a signed 32-bit value. Bytes 00 03 5B 60 give
                                // 0x00035B60 = 220000, which divided by 1000 shows as 220. Values
                                // of 0x80000000 and above come out negative, because
                                // Convert.ToInt32 with base 16 reads the bits as two's complement.
                                case "0100": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2") + rcvBuffer[5].ToString("X2") + rcvBuffer[6].ToString("X2"), 16) / 1000d, OperationCommandListModbus[OperationIndex].Unit)); break; // Ua
                                case "0102": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2") + rcvBuffer[5].ToString("X2") + rcvBuffer[6].ToString("X2"), 16) / 1000d, OperationCommandListModbus[OperationIndex].Unit)); break; //  Ub
                                case "0104": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2") + rcvBuffer[5].ToString("X2") + rcvBuffer[6].ToString("X2"), 16) / 1000d, OperationCommandListModbus[OperationIndex].Unit)); break; //  Uc
                                case "0106": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2") + rcvBuffer[5].ToString("X2") + rcvBuffer[6].ToString("X2"), 16) / 1000d, OperationCommandListModbus[OperationIndex].Unit)); break;  // Ia
                                case "0108": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2") + rcvBuffer[5].ToString("X2") + rcvBuffer[6].ToString("X2"), 16) / 1000d, OperationCommandListModbus[OperationIndex].Unit)); break; //  Ib
                                // Unlike its neighbours, 010A is read as one register, bytes 3 and
                                // 4, with one decimal place: 08 FC is 2300 and shows as 230.
                                case "010A": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2"), 16) / 10d, OperationCommandListModbus[OperationIndex].Unit)); break;  //  Ic
                                // One register is parsed into Int16, so it is signed: FC18 is
                                // -1000 and shows as -1, while 03E8 is 1000 and shows as 1. No
                                // unit is printed.
                                case "010B": result_rtx.AppendText(String.Format("{0}:{1}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt16(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2"), 16) / 1000d)); break;  // PF
                                // One register is shown as a plain integer from 0 to 65535, with
                                // no scaling and no unit.
                                case "F000": result_rtx.AppendText(String.Format("{0}:{1}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2"), 16))); break;  // 离线解冻功能
                                // Every register pair from 010E through 0174 uses the same signed
                                // 32-bit decoding with two decimal places, so 00 00 30 39 (12345)
                                // shows as 123.45.
                                case "010E": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2") + rcvBuffer[5].ToString("X2") + rcvBuffer[6].ToString("X2"), 16) / 100d, OperationCommandListModbus[OperationIndex].Unit)); break;  //  Pt
                                case "0110": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2") + rcvBuffer[5].ToString("X2") + rcvBuffer[6].ToString("X2"), 16) / 100d, OperationCommandListModbus[OperationIndex].Unit)); break;  //  Pa
                                case "0112": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2") + rcvBuffer[5].ToString("X2") + rcvBuffer[6].ToString("X2"), 16) / 100d, OperationCommandListModbus[OperationIndex].Unit)); break;  //  Pb
                                case "0114": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2") + rcvBuffer[5].ToString("X2") + rcvBuffer[6].ToString("X2"), 16) / 100d, OperationCommandListModbus[OperationIndex].Unit)); break;  //  Pc
                                case "0116": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2") + rcvBuffer[5].ToString("X2") + rcvBuffer[6].ToString("X2"), 16) / 100d, OperationCommandListModbus[OperationIndex].Unit)); break;  //  Qt
                                case "0118": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2") + rcvBuffer[5].ToString("X2") + rcvBuffer[6].ToString("X2"), 16) / 100d, OperationCommandListModbus[OperationIndex].Unit)); break;  //  Qa
                                case "011A": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2") + rcvBuffer[5].ToString("X2") + rcvBuffer[6].ToString("X2"), 16) / 100d, OperationCommandListModbus[OperationIndex].Unit)); break;  //  Qb
                                case "011C": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2") + rcvBuffer[5].ToString("X2") + rcvBuffer[6].ToString("X2"), 16) / 100d, OperationCommandListModbus[OperationIndex].Unit)); break;  //  Qc
                                case "011E": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2") + rcvBuffer[5].ToString("X2") + rcvBuffer[6].ToString("X2"), 16) / 100d, OperationCommandListModbus[OperationIndex].Unit)); break;  //  St
                                case "0120": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2") + rcvBuffer[5].ToString("X2") + rcvBuffer[6].ToString("X2"), 16) / 100d, OperationCommandListModbus[OperationIndex].Unit)); break;  //  Sa
                                case "0122": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2") + rcvBuffer[5].ToString("X2") + rcvBuffer[6].ToString("X2"), 16) / 100d, OperationCommandListModbus[OperationIndex].Unit)); break;  //  Sb
                                case "0124": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2") + rcvBuffer[5].ToString("X2") + rcvBuffer[6].ToString("X2"), 16) / 100d, OperationCommandListModbus[OperationIndex].Unit)); break;  //  Sc
                                case "0126": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2") + rcvBuffer[5].ToString("X2") + rcvBuffer[6].ToString("X2"), 16) / 100d, OperationCommandListModbus[OperationIndex].Unit)); break;  //  Pft
                                case "0128": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2") + rcvBuffer[5].ToString("X2") + rcvBuffer[6].ToString("X2"), 16) / 100d, OperationCommandListModbus[OperationIndex].Unit)); break;  //  Pfa
                                case "012A": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2") + rcvBuffer[5].ToString("X2") + rcvBuffer[6].ToString("X2"), 16) / 100d, OperationCommandListModbus[OperationIndex].Unit)); break;  //  Pfb
                                case "012C": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2") + rcvBuffer[5].ToString("X2") + rcvBuffer[6].ToString("X2"), 16) / 100d, OperationCommandListModbus[OperationIndex].Unit)); break;  //  Pfc
                                case "012E": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2") + rcvBuffer[5].ToString("X2") + rcvBuffer[6].ToString("X2"), 16) / 100d, OperationCommandListModbus[OperationIndex].Unit)); break;  //  Ep_p_t
                                case "0130": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2") + rcvBuffer[5].ToString("X2") + rcvBuffer[6].ToString("X2"), 16) / 100d, OperationCommandListModbus[OperationIndex].Unit)); break;  //  Ep_p_a
                                case "0132": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2") + rcvBuffer[5].ToString("X2") + rcvBuffer[6].ToString("X2"), 16) / 100d, OperationCommandListModbus[OperationIndex].Unit)); break;  //  Ep_p_b
                                case "0134": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2") + rcvBuffer[5].ToString("X2") + rcvBuffer[6].ToString("X2"), 16) / 100d, OperationCommandListModbus[OperationIndex].Unit)); break;  //  Ep_p_c
                                case "0136": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2") + rcvBuffer[5].ToString("X2") + rcvBuffer[6].ToString("X2"), 16) / 100d, OperationCommandListModbus[OperationIndex].Unit)); break;  //  Ep_n_t
                                case "0138": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2") + rcvBuffer[5].ToString("X2") + rcvBuffer[6].ToString("X2"), 16) / 100d, OperationCommandListModbus[OperationIndex].Unit)); break;  //  Ep_n_a
                                case "013A": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2") + rcvBuffer[5].ToString("X2") + rcvBuffer[6].ToString("X2"), 16) / 100d, OperationCommandListModbus[OperationIndex].Unit)); break;  //  Ep_n_b
                                case "013C": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2") + rcvBuffer[5].ToString("X2") + rcvBuffer[6].ToString("X2"), 16) / 100d, OperationCommandListModbus[OperationIndex].Unit)); break;  //  Ep_n_c
                                case "013E": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2") + rcvBuffer[5].ToString("X2") + rcvBuffer[6].ToString("X2"), 16) / 100d, OperationCommandListModbus[OperationIndex].Unit)); break;  //  Eq_1_t
                                case "0140": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2") + rcvBuffer[5].ToString("X2") + rcvBuffer[6].ToString("X2"), 16) / 100d, OperationCommandListModbus[OperationIndex].Unit)); break;  //  Eq_1_a
                                case "0142": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2") + rcvBuffer[5].ToString("X2") + rcvBuffer[6].ToString("X2"), 16) / 100d, OperationCommandListModbus[OperationIndex].Unit)); break;  //  Eq_1_b
                                case "0144": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2") + rcvBuffer[5].ToString("X2") + rcvBuffer[6].ToString("X2"), 16) / 100d, OperationCommandListModbus[OperationIndex].Unit)); break;  //  Eq_1_c
                                case "0146": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2") + rcvBuffer[5].ToString("X2") + rcvBuffer[6].ToString("X2"), 16) / 100d, OperationCommandListModbus[OperationIndex].Unit)); break;  //  Eq_2_t
                                case "0148": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2") + rcvBuffer[5].ToString("X2") + rcvBuffer[6].ToString("X2"), 16) / 100d, OperationCommandListModbus[OperationIndex].Unit)); break;  //  Eq_2_a
                                case "014A": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2") + rcvBuffer[5].ToString("X2") + rcvBuffer[6].ToString("X2"), 16) / 100d, OperationCommandListModbus[OperationIndex].Unit)); break;  //  Eq_2_b
                                case "014C": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2") + rcvBuffer[5].ToString("X2") + rcvBuffer[6].ToString("X2"), 16) / 100d, OperationCommandListModbus[OperationIndex].Unit)); break;  //  Eq_2_c
                                case "014E": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2") + rcvBuffer[5].ToString("X2") + rcvBuffer[6].ToString("X2"), 16) / 100d, OperationCommandListModbus[OperationIndex].Unit)); break;  //  Eq_3_t
                                case "0150": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2") + rcvBuffer[5].ToString("X2") + rcvBuffer[6].ToString("X2"), 16) / 100d, OperationCommandListModbus[OperationIndex].Unit)); break;  //  Eq_3_a
                                case "0152": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2") + rcvBuffer[5].ToString("X2") + rcvBuffer[6].ToString("X2"), 16) / 100d, OperationCommandListModbus[OperationIndex].Unit)); break;  //  Eq_3_b
                                case "0154": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2") + rcvBuffer[5].ToString("X2") + rcvBuffer[6].ToString("X2"), 16) / 100d, OperationCommandListModbus[OperationIndex].Unit)); break;  //  Eq_3_c
                                case "0156": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2") + rcvBuffer[5].ToString("X2") + rcvBuffer[6].ToString("X2"), 16) / 100d, OperationCommandListModbus[OperationIndex].Unit)); break;  //  Eq_4_t
                                case "0158": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2") + rcvBuffer[5].ToString("X2") + rcvBuffer[6].ToString("X2"), 16) / 100d, OperationCommandListModbus[OperationIndex].Unit)); break;  //  Eq_4_a
                                case "015A": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2") + rcvBuffer[5].ToString("X2") + rcvBuffer[6].ToString("X2"), 16) / 100d, OperationCommandListModbus[OperationIndex].Unit)); break;  //  Eq_4_b
                                case "015C": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2") + rcvBuffer[5].ToString("X2") + rcvBuffer[6].ToString("X2"), 16) / 100d, OperationCommandListModbus[OperationIndex].Unit)); break;  //  Eq_4_c
                                case "015E": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2") + rcvBuffer[5].ToString("X2") + rcvBuffer[6].ToString("X2"), 16) / 100d, OperationCommandListModbus[OperationIndex].Unit)); break;  //  RMS_Ua
                                case "0160": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2") + rcvBuffer[5].ToString("X2") + rcvBuffer[6].ToString("X2"), 16) / 100d, OperationCommandListModbus[OperationIndex].Unit)); break;  //  RMS_Ub
                                case "0162": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2") + rcvBuffer[5].ToString("X2") + rcvBuffer[6].ToString("X2"), 16) / 100d, OperationCommandListModbus[OperationIndex].Unit)); break;  //  RMS_Uc
                                case "0164": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2") + rcvBuffer[5].ToString("X2") + rcvBuffer[6].ToString("X2"), 16) / 100d, OperationCommandListModbus[OperationIndex].Unit)); break;  //  RMS_Ia
                                case "0166": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2") + rcvBuffer[5].ToString("X2") + rcvBuffer[6].ToString("X2"), 16) / 100d, OperationCommandListModbus[OperationIndex].Unit)); break;  //  RMS_Ib
                                case "0168": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2") + rcvBuffer[5].ToString("X2") + rcvBuffer[6].ToString("X2"), 16) / 100d, OperationCommandListModbus[OperationIndex].Unit)); break;  //  RMS_Ic
                                case "016A": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2") + rcvBuffer[5].ToString("X2") + rcvBuffer[6].ToString("X2"), 16) / 100d, OperationCommandListModbus[OperationIndex].Unit)); break;  //  I0
                                case "016C": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2") + rcvBuffer[5].ToString("X2") + rcvBuffer[6].ToString("X2"), 16) / 100d, OperationCommandListModbus[OperationIndex].Unit)); break;  //  Pt
                                case "016E": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2") + rcvBuffer[5].ToString("X2") + rcvBuffer[6].ToString("X2"), 16) / 100d, OperationCommandListModbus[OperationIndex].Unit)); break;  //  Pa
                                case "0170": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2") + rcvBuffer[5].ToString("X2") + rcvBuffer[6].ToString("X2"), 16) / 100d, OperationCommandListModbus[OperationIndex].Unit)); break;  //  Pb
                                case "0172": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2") + rcvBuffer[5].ToString("X2") + rcvBuffer[6].ToString("X2"), 16) / 100d, OperationCommandListModbus[OperationIndex].Unit)); break;  //  Pc
                                case "0174": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2") + rcvBuffer[5].ToString("X2") + rcvBuffer[6].ToString("X2"), 16) / 100d, OperationCommandListModbus[OperationIndex].Unit)); break;  //  Qt
                                // From 0176 through 0184, the same 32-bit decoding uses one
                                // decimal place instead, so 12345 shows as 1234.5.
                                case "0176": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2") + rcvBuffer[5].ToString("X2") + rcvBuffer[6].ToString("X2"), 16) / 10d, OperationCommandListModbus[OperationIndex].Unit)); break;  //  Qa
                                case "0178": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2") + rcvBuffer[5].ToString("X2") + rcvBuffer[6].ToString("X2"), 16) / 10d, OperationCommandListModbus[OperationIndex].Unit)); break;  //  Qb
                                case "017A": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2") + rcvBuffer[5].ToString("X2") + rcvBuffer[6].ToString("X2"), 16) / 10d, OperationCommandListModbus[OperationIndex].Unit)); break;  //  Qc
                                case "017C": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2") + rcvBuffer[5].ToString("X2") + rcvBuffer[6].ToString("X2"), 16) / 10d, OperationCommandListModbus[OperationIndex].Unit)); break;  //  St
                                case "017E": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2") + rcvBuffer[5].ToString("X2") + rcvBuffer[6].ToString("X2"), 16) / 10d, OperationCommandListModbus[OperationIndex].Unit)); break;  //  Sa
                                case "0180": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2") + rcvBuffer[5].ToString("X2") + rcvBuffer[6].ToString("X2"), 16) / 10d, OperationCommandListModbus[OperationIndex].Unit)); break;  //  Sb
                                case "0182": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2") + rcvBuffer[5].ToString("X2") + rcvBuffer[6].ToString("X2"), 16) / 10d, OperationCommandListModbus[OperationIndex].Unit)); break;  //  Sc
                                case "0184": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2") + rcvBuffer[5].ToString("X2") + rcvBuffer[6].ToString("X2"), 16) / 10d, OperationCommandListModbus[OperationIndex].Unit)); break;  //  Pft
                                // Six bytes, 3 to 8, are printed as twelve hex digits without
                                // parsing, so any byte value appears as it is.
                                case "1000": result_rtx.AppendText(String.Format("{0}:{1}\r\n", OperationCommandListModbus[OperationIndex].name, rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2") + rcvBuffer[5].ToString("X2") + rcvBuffer[6].ToString("X2") + rcvBuffer[7].ToString("X2") + rcvBuffer[8].ToString("X2"))); break;  // ID
                                // One register is parsed as base 16 and shown in decimal, so 00 0A
                                // prints 10.
                                case "1003": result_rtx.AppendText(String.Format("{0}:{1}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2"), 16)));
                                    // If the broadcast option was selected, the address just read
                                    // is loaded into txt_address and the specific-address option
                                    // is selected. The address box then holds this meter's
                                    // address.
                                    if (rdb_broadcastAddress.Checked == true)
                                    {
                                        // The register is parsed as Int16 and written out in
                                        // decimal, so 00 0A becomes the text 10.
                                        txt_address.Text = Convert.ToInt16(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2"), 16).ToString();
                                        rdb_address.Checked = true;
                                    }
                                    break;   // Address

                                // One register with one decimal place and a V prefix: 00 0C is 12
                                // and shows as V1.2.
                                case "1004": result_rtx.AppendText(String.Format("{0}:V{1}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2"), 16) / 10d)); break;   // 软件版本号
                                case "1005": result_rtx.AppendText(String.Format("{0}:{1}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2"), 16))); break;   // 硬件版本号
                                // The two bytes are printed as four hex digits without parsing, so
                                // a BCD-coded value shows as its digits.
                                case "1006": result_rtx.AppendText(String.Format("{0}:{1}\r\n", OperationCommandListModbus[OperationIndex].name, rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2"))); break; // 标定日期
                                // Bytes 4, 5 and 6 give the year, month and day, and bytes 8, 9
                                // and 10 give the hour, minute and second. Each is printed as two
                                // hex digits, with 20 before the year, so BCD bytes show as their
                                // decimal digits. Bytes 3 and 7 are skipped.
                                case "1007": result_rtx.AppendText(String.Format("{0}:20{1}-{2}-{3} {4}:{5}:{6}\r\n", OperationCommandListModbus[OperationIndex].name, rcvBuffer[4].ToString("X2"), rcvBuffer[5].ToString("X2"), rcvBuffer[6].ToString("X2"), rcvBuffer[8].ToString("X2"), rcvBuffer[9].ToString("X2"), rcvBuffer[10].ToString("X2"))); break; // 日期时间
                                case "100B": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2"), 16), OperationCommandListModbus[OperationIndex].Unit)); break;   // 设定计时电流值
                                // Only the register's low byte, byte 4, indexes the table. A value
                                // of 0 prints an empty string, 1 to 9 print the listed rates, and
                                // anything above 9 throws into the catch.
                                case "100C": string[] tempTextBaud = { "", "300", "600", "1200", "2400", "4800", "9600", "19200", "38400", "115200" };
                                    result_rtx.AppendText(String.Format("{0}:{1}\r\n", OperationCommandListModbus[OperationIndex].name, tempTextBaud[rcvBuffer[4]])); break; // 485波特率
                                // A low byte of 0 to 2 selects none, odd or even; a larger value
                                // throws.
                                case "100D": string[] tempTexParity = { S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "无", cmb_Lnaguage.SelectedIndex), S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "奇校验", cmb_Lnaguage.SelectedIndex), S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "偶校验", cmb_Lnaguage.SelectedIndex) };
                                    result_rtx.AppendText(String.Format("{0}:{1}\r\n", OperationCommandListModbus[OperationIndex].name, tempTexParity[rcvBuffer[4]])); break; // 485校验位
                                // A low byte of 0 means none, and 1 and 2 give the stop-bit count;
                                // a larger value throws.
                                case "100E": string[] tempTextStop = { S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "无", cmb_Lnaguage.SelectedIndex), "1", "2" };
                                    result_rtx.AppendText(String.Format("{0}:{1}\r\n", OperationCommandListModbus[OperationIndex].name, tempTextStop[rcvBuffer[4]])); break; // 485停止位
                                // A low byte of 0 to 4 selects the combination mode; a larger
                                // value throws.
                                case "100F": string[] tempTexTotalCode = { S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "无", cmb_Lnaguage.SelectedIndex), S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "总=正向", cmb_Lnaguage.SelectedIndex), S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "总=反向", cmb_Lnaguage.SelectedIndex), S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "总=正+反", cmb_Lnaguage.SelectedIndex), S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "总=正-反", cmb_Lnaguage.SelectedIndex) };
                                    result_rtx.AppendText(String.Format("{0}:{1}\r\n", OperationCommandListModbus[OperationIndex].name, tempTexTotalCode[rcvBuffer[4]])); break; // 组合代码
                                // A low byte of 0 or 1 selects the demand mode; a larger value
                                // throws.
                                case "1010": string[] tempTextModel = { S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "区间", cmb_Lnaguage.SelectedIndex), S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "滑差", cmb_Lnaguage.SelectedIndex) };
                                    result_rtx.AppendText(String.Format("{0}:{1}\r\n", OperationCommandListModbus[OperationIndex].name, tempTextModel[rcvBuffer[4]])); break; // 需量模式
                                // One register, shown as an integer followed by the queued unit.
                                case "1011": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2"), 16), OperationCommandListModbus[OperationIndex].Unit)); break;// 需量周期
                                // The bitmap is taken from bytes 7 to 10, the second register
                                // pair; bytes 3 to 6 are not read. Reading these bytes backwards
                                // makes data1 the lowest byte of a high-byte-first value. From
                                // there, the bit-to-item mapping is the same as in the 645
                                // display-content decoding.
                                case "1012":
                                    string text = "\r\n- - - - - -\r\n";
                                    byte data1 = rcvBuffer[10];
                                    byte data2 = rcvBuffer[9];
                                    byte data3 = rcvBuffer[8];
                                    byte data4 = rcvBuffer[7];
                                    if (data1 % 2 == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "总有功电量", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    if ((byte)(data1 % 4 / 2) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "正向有功电量", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    if ((byte)(data1 % 8 / 4) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "反向有功电量", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    if ((byte)(data1 % 16 / 8) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "总无功电量", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    if ((byte)(data1 % 32 / 16) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "T1有功总电量", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    if ((byte)(data1 % 64 / 32) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "T1无功总电量", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    if ((byte)(data1 % 128 / 64) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "T2有功总电量", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    if ((byte)(data1 / 128) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "T2无功总电量", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    if ((byte)(data2 % 2) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "T3有功总电量", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    if ((byte)(data2 % 4 / 2) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "T3无功总电量", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    if ((byte)(data2 % 8 / 4) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "T4有功总电量", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    if ((byte)(data2 % 16 / 8) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "T4无功总电量", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    if ((byte)(data2 % 32 / 16) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "可清有功电量", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    if ((byte)(data2 % 64 / 32) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "可清无功电量", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    if ((byte)(data2 % 128 / 64) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "电压", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    if ((byte)(data2 / 128) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "电流", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    if ((byte)(data3 % 2) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "有功功率", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    if ((byte)(data3 % 4 / 2) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "无功功率", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    if ((byte)(data3 % 8 / 4) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "视在功率", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    if ((byte)(data3 % 16 / 8) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "功率因数", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    if ((byte)(data3 % 32 / 16) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "频率", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    if ((byte)(data3 % 64 / 32) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "正向有功需量", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    if ((byte)(data3 % 128 / 64) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "正向有功最大需量", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    if ((byte)(data3 / 128) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "反向有功需量", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    if ((byte)(data4 % 2) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "反向有功最大需量", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    if ((byte)(data4 % 4 / 2) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "正向无功需量", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    if ((byte)(data4 % 8 / 4) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "正向无功最大需量", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    if ((byte)(data4 % 16 / 8) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "反向无功需量", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    if ((byte)(data4 % 32 / 16) == 1)
                                    {
                                        text += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "反向无功最大需量", cmb_Lnaguage.SelectedIndex) + "\r\n";
                                    }
                                    text += "- - - - - -";
                                    result_rtx.AppendText(String.Format("{0}:{1}\r\n", OperationCommandListModbus[OperationIndex].name, text)); break;// 地址域BBS
                                // The 645 password is printed as hex digits, but this register is
                                // parsed as base 16 and shown in decimal, so 12 34 prints 4660.
                                case "1016": result_rtx.AppendText(String.Format("{0}:{1}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2"), 16))); break;// LCD按键显示设置密码
                                case "1017": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2"), 16), OperationCommandListModbus[OperationIndex].Unit)); break; // SO输出
                                // Two registers are read as one 32-bit integer, printed with no
                                // unit.
                                case "1018": result_rtx.AppendText(String.Format("{0}:{1}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2") + rcvBuffer[5].ToString("X2") + rcvBuffer[6].ToString("X2"), 16))); break; // 电表运行时间
                                case "101A": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt32(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2") + rcvBuffer[5].ToString("X2") + rcvBuffer[6].ToString("X2"), 16), OperationCommandListModbus[OperationIndex].Unit)); break; // 电表常数
                                // One register is parsed into Int16 with one decimal place, so
                                // FF9C (-100) shows as -10.
                                case "101C": result_rtx.AppendText(String.Format("{0}:{1} {2}\r\n", OperationCommandListModbus[OperationIndex].name, Convert.ToInt16(rcvBuffer[3].ToString("X2") + rcvBuffer[4].ToString("X2"), 16) / 10d, OperationCommandListModbus[OperationIndex].Unit)); break; // 功率因数门限
                                // The eight timetable registers are 0x0C apart. Twelve registers
                                // are 24 bytes, which is exactly eight three-byte entries as
                                // decoded below.
                                case "1700":
                                case "170C":
                                case "1718":
                                case "1724":
                                case "1730":
                                case "173C":
                                case "1748":
                                case "1754":
                                    // All eight addresses decode the same way; the queued name
                                    // tells the timetables apart in the output.
                                    string dataTem = "\r\n- - - - - -\r\n";
                                    for (int i = 0; i < 8; i++)
                                    {
                                        // Entry i has its hour at 3 + 3i, its minute at 4 + 3i and
                                        // its rate at 5 + 3i. D2 prints the byte in decimal with
                                        // two digits, so these are plain binary values rather than
                                        // BCD: 0x1E shows as 30.
                                        dataTem += rcvBuffer[3 + i * 3].ToString("D2") + S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "时", cmb_Lnaguage.SelectedIndex);
                                        dataTem += rcvBuffer[4 + i * 3].ToString("D2") + S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "分", cmb_Lnaguage.SelectedIndex);
                                        dataTem += "T" + rcvBuffer[5 + i * 3].ToString("D2") + "\r\n";
                                    }
                                    dataTem += "- - - - - -";
                                    result_rtx.AppendText(String.Format("{0}:{1}\r\n", OperationCommandListModbus[OperationIndex].name, dataTem));
                                    break;
                                case "1760":
                                    // Uses the same three-byte layout as the timetables, read as
                                    // month, day and timetable number and printed in decimal.
                                    string data = "\r\n- - - - - -\r\n";
                                    for (int i = 0; i < 8; i++)
                                    {
                                        data += rcvBuffer[3 + i * 3].ToString("D2") + S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "月", cmb_Lnaguage.SelectedIndex);
                                        data += rcvBuffer[4 + i * 3].ToString("D2") + S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "日", cmb_Lnaguage.SelectedIndex);
                                        data += S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "时段", cmb_Lnaguage.SelectedIndex) + rcvBuffer[5 + i * 3].ToString("D2") + "\r\n";
                                    }
                                    data += "- - - - - -";
                                    result_rtx.AppendText(String.Format("{0}:{1}\r\n", OperationCommandListModbus[OperationIndex].name, data));
                                    break;
                                // Each entry takes four bytes: hour at i, minute at i + 1 and rate
                                // at i + 3, with byte i + 2 skipped. i steps 3, 7 and so on up to
                                // 31, giving eight lines. Each line is appended on its own,
                                // without separators or zero padding, so 0x08 prints 8.
                                case "8100":
                                case "8110":
                                case "8130":
                                    result_rtx.AppendText(String.Format("{0}:\r\n", OperationCommandListModbus[OperationIndex].name));
                                    // The bound 35 stops after the entry that starts at 31, whose
                                    // rate byte is 34.
                                    for (int i = 3; i < 35; i += 4)
                                    {
                                        result_rtx.AppendText(String.Format("{0}\r\n",
                                            (Convert.ToUInt16(rcvBuffer[i]) + S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "时", cmb_Lnaguage.SelectedIndex)) + Convert.ToUInt16(rcvBuffer[i + 1]) + S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "分", cmb_Lnaguage.SelectedIndex) + "T" + Convert.ToUInt16(rcvBuffer[i + 3])));
                                    }
                                    break;
                                // One hundred month-day pairs, bytes 3 to 202, each appended as
                                // its own line without padding; the last pair uses bytes 201 and
                                // 202.
                                case "8140":
                                    result_rtx.AppendText(String.Format("{0}:\r\n", OperationCommandListModbus[OperationIndex].name));
                                    for (int i = 3; i < 203; i += 2)
                                    {
                                        result_rtx.AppendText(String.Format("{0}\r\n",
                                            (Convert.ToUInt16(rcvBuffer[i]) + S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "月", cmb_Lnaguage.SelectedIndex)) + Convert.ToUInt16(rcvBuffer[i + 1]) + S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "日", cmb_Lnaguage.SelectedIndex)));
                                    }
                                    break;
                                // Bytes 3 and 4, the two halves of one register, select the SO1
                                // and SO2 modes independently. Index 0 prints an empty mode, and
                                // any value above 4 throws into the catch.
                                case "5001":
                                    string[] tempO2Text = { "", S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "有功脉冲输出", cmb_Lnaguage.SelectedIndex), S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "正向有功脉冲输出", cmb_Lnaguage.SelectedIndex), S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "反向有功脉冲输出", cmb_Lnaguage.SelectedIndex), S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "正向无功脉冲输出", cmb_Lnaguage.SelectedIndex) };
                                    string[] tempO3Text = { "", S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "无功脉冲输出", cmb_Lnaguage.SelectedIndex), S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "正向无功脉冲输出", cmb_Lnaguage.SelectedIndex), S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "反向无功脉冲输出", cmb_Lnaguage.SelectedIndex), S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "反向有功脉冲输出", cmb_Lnaguage.SelectedIndex) };
                                    result_rtx.AppendText(String.Format("{0}:\r\n" + "SO1:{1}\r\n" + "SO2:{2}\r\n", OperationCommandListModbus[OperationIndex].name, tempO2Text[rcvBuffer[3]], tempO3Text[rcvBuffer[4]])); break;//脉冲输出
                                // A low byte of 0 means off and 1 means on; a larger value throws.
                                case "2006":
                                    string[] tempSwitchText = { S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "关闭", cmb_Lnaguage.SelectedIndex), S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "开启", cmb_Lnaguage.SelectedIndex) };
                                    result_rtx.AppendText(String.Format("{0}:{1}\r\n", OperationCommandListModbus[OperationIndex].name, tempSwitchText[rcvBuffer[4]])); break;
                                case "1030":
                                    string[] tempRelayText = { S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "断开", cmb_Lnaguage.SelectedIndex), S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "闭合", cmb_Lnaguage.SelectedIndex) };
                                    result_rtx.AppendText(String.Format("{0}:{1}\r\n", OperationCommandListModbus[OperationIndex].name, tempRelayText[rcvBuffer[4]])); break; // 继电器状态
                                // An address not listed prints nothing, and the reply still counts
                                // as handled, so sendNextCommand runs.
                                default: break;
                            }
                        }// 控制码 03H 04H

                        // This is checked separately from the read case above; for a write, only
                        // the reply's function byte is inspected.
                        if ((OperationCommandListModbus[OperationIndex].Func == 0x10) || (OperationCommandListModbus[OperationIndex].Func == 0x05))   // 设置指令
                        {
                            // A reply that echoes 0x10 or 0x05 counts as success. A Modbus
                            // exception reply sets the top bit of the function code, giving 0x90
                            // or 0x85, and so prints the failure line. The batch continues either
                            // way.
                            if ((rcvBuffer[1] == 0x10) || (rcvBuffer[1] == 0x05))
                            {
                                result_rtx.AppendText(OperationCommandListModbus[OperationIndex].name + ":" + S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "设置成功", cmb_Lnaguage.SelectedIndex) + "\r\n");
                            }
                            else
                            {
                                result_rtx.AppendText(OperationCommandListModbus[OperationIndex].name + ":" + S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "设置失败", cmb_Lnaguage.SelectedIndex) + "\r\n");
                            }
                        }
                    } // 多功能表协议

                    // Reached after any reply that passed the frame checks and decoded without
                    // throwing, whether it printed a value, an error line or nothing.
                    sendNextCommand();
                    #endregion
                }
                catch
                {
                    // Any exception while decoding, such as a short frame, a bad digit or an
                    // out-of-range table index, ends the whole batch. The timeout is stopped, both
                    // queues are cleared and sending is enabled again. The error is reported as
                    // bad data.
                    result_rtx.AppendText(Translate("接收到数据错误，请重试！") + "\r\n");
                    timeEnable = false;
                    timeCount = 0;
                    OperationIndex = 0;
                    OperationCommandList645.Clear();
                    OperationCommandListModbus.Clear();
                    this.send_btn.Enabled = true;
                }
            }
            else
            {	// 若费率第时段数据
                // Tariff replies go through the same logging, timer-flag clearing, framing checks
                // and failure handling as the branch above. Only successful reads of the rate and
                // holiday tables differ: they load the grids instead of printing text.
                try
                {
                    message_rtx.SelectionStart = message_rtx.TextLength;
                    message_rtx.SelectionLength = 0;
                    message_rtx.SelectionColor = Color.Blue;
                    message_rtx.AppendText(S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "接收:", cmb_Lnaguage.SelectedIndex) + tools.ByteToStrhex(rcvBuffer) + "\r\n");
                    // As above, a one-byte reply is logged and ignored without touching the timer
                    // flags or the queue.
                    if (rcvBuffer.Length == 1)
                    {
                        return;
                    }
                    timeEnable = false;
                    timeCount = 0;

                    // 工业表协议
                    if (cmb_xieyi.SelectedIndex == 0)
                    {
                        // 接收到的数据格式（读）：
                        // 68 12 34 56 78 90 68 01 02 11 22 50 C3 16
                        // 0  1  2  3  4  5  6  7  8  9  10 11 12 13
                        // 接受到的数据格式（写）：
                        // 68 12 34 56 78 90 68 01 02 11 50 c3 16
                        if ((rcvBuffer[0] != 0x68) || (rcvBuffer[7] != 0x68) || (rcvBuffer[rcvLen - 1] != 0x16))
                        {
                            // Bad markers end the batch as on the reading path: only the 645 queue
                            // is cleared, and sendNextCommand is skipped.
                            result_rtx.AppendText(S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "接收到数据错误，请重试！", cmb_Lnaguage.SelectedIndex));
                            OperationCommandList645.Clear();
                            OperationIndex = 0;
                            this.send_btn.Enabled = true;
                            return;
                        }
                        //计算和校验数据
                        if (tools.GetSum(rcvBuffer.Take(rcvLen - 2).ToList()) != rcvBuffer[rcvLen - 2])
                        {
                            // Uses the same checksum rule as the reading path: the sum of bytes 0
                            // to rcvLen - 3 must equal byte rcvLen - 2.
                            result_rtx.AppendText(S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "接收到数据错误，请重试！", cmb_Lnaguage.SelectedIndex) + "\r\n");
                            OperationCommandList645.Clear();
                            OperationIndex = 0;
                            this.send_btn.Enabled = true;
                            return;
                        }
                        // 1、召测数据
                        if (OperationCommandList645[OperationIndex].type == "读")       // 识别到数据类型为读
                        {

                            // Only 0x91 and 0x93 replies are loaded into the grids. Other control
                            // bytes print the read-error line, and the batch continues.
                            if ((rcvBuffer[8] == 0x91) || (rcvBuffer[8] == 0x93))           // 功能码（控制码）判断（91H正常读取/93H读取失败）
                            {

                                // Rows 0 to 7 receive the hour, minute and rate from the same
                                // three-byte entries the text decoding uses. They are stored as
                                // two-digit hex strings, so BCD values read as decimal. The grid
                                // must already have eight rows; with fewer, Rows[i] throws into
                                // the catch. A name that matches no grid branch changes nothing.
                                if (OperationCommandList645[OperationIndex].name == "工作日费率表")                                                //402-040101XX
                                {
                                    for (int i = 0; i < 8; i++)
                                    {
                                        dgv_w_WorkingDayRateTable.Rows[i].Cells[0].Value = tools.ByteMinus0x33(rcvBuffer[16 + i * 3]).ToString("X2");
                                        dgv_w_WorkingDayRateTable.Rows[i].Cells[1].Value = tools.ByteMinus0x33(rcvBuffer[15 + i * 3]).ToString("X2");
                                        dgv_w_WorkingDayRateTable.Rows[i].Cells[2].Value = tools.ByteMinus0x33(rcvBuffer[14 + i * 3]).ToString("X2");
                                    }
                                }
                                else if (OperationCommandList645[OperationIndex].name == "周末费率表")                                                //402-040102XX
                                {
                                    // The weekend and holiday rate grids are filled exactly like
                                    // the working-day grid, from the same byte offsets.
                                    for (int i = 0; i < 8; i++)
                                    {
                                        dgv_w_WeekendRateTable.Rows[i].Cells[0].Value = tools.ByteMinus0x33(rcvBuffer[16 + i * 3]).ToString("X2");
                                        dgv_w_WeekendRateTable.Rows[i].Cells[1].Value = tools.ByteMinus0x33(rcvBuffer[15 + i * 3]).ToString("X2");
                                        dgv_w_WeekendRateTable.Rows[i].Cells[2].Value = tools.ByteMinus0x33(rcvBuffer[14 + i * 3]).ToString("X2");
                                    }
                                }
                                else if (OperationCommandList645[OperationIndex].name == "假日费率表")                                                //402-040103XX
                                {
                                    for (int i = 0; i < 8; i++)
                                    {
                                        dgv_w_HolidayRateTable.Rows[i].Cells[0].Value = tools.ByteMinus0x33(rcvBuffer[16 + i * 3]).ToString("X2");
                                        dgv_w_HolidayRateTable.Rows[i].Cells[1].Value = tools.ByteMinus0x33(rcvBuffer[15 + i * 3]).ToString("X2");
                                        dgv_w_HolidayRateTable.Rows[i].Cells[2].Value = tools.ByteMinus0x33(rcvBuffer[14 + i * 3]).ToString("X2");
                                    }
                                }
                                else if (OperationCommandList645[OperationIndex].name == "假日表1")                                                //402-04200000
                                {
                                    // For rows 0 to 49, cell 0 takes the month from 15 + 2i and
                                    // cell 1 takes the day from 14 + 2i.
                                    for (int i = 0; i < 50; i++)
                                    {
                                        dgv_w_holidayTable.Rows[i].Cells[0].Value = tools.ByteMinus0x33(rcvBuffer[15 + i * 2]).ToString("X2");
                                        dgv_w_holidayTable.Rows[i].Cells[1].Value = tools.ByteMinus0x33(rcvBuffer[14 + i * 2]).ToString("X2");
                                    }
                                }
                                else if (OperationCommandList645[OperationIndex].name == "假日表2")                                                //402-04200000
                                {
                                    // The second reply fills rows 50 to 99, with offsets
                                    // restarting at byte 14, so the holiday grid must have at
                                    // least 100 rows.
                                    for (int i = 50; i < 100; i++)
                                    {
                                        dgv_w_holidayTable.Rows[i].Cells[0].Value = tools.ByteMinus0x33(rcvBuffer[15 + (i - 50) * 2]).ToString("X2");
                                        dgv_w_holidayTable.Rows[i].Cells[1].Value = tools.ByteMinus0x33(rcvBuffer[14 + (i - 50) * 2]).ToString("X2");
                                    }
                                }

                            }
                            else
                            {
                                // Prints the same read-error line as the reading path, and nothing
                                // is written to the grids.
                                result_rtx.AppendText(String.Format("{0}:{1}\r\n", S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, OperationCommandList645[OperationIndex].name, cmb_Lnaguage.SelectedIndex), S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "召读数据错误或者此表不支持该操作", cmb_Lnaguage.SelectedIndex)));
                            }
                        }
                        else if (OperationCommandList645[OperationIndex].type == "写")
                        {
                            // Write replies are judged exactly as on the reading path; the tariff
                            // flag affects only reads.
                            if ((rcvBuffer[8] == 0x94) ||
                                       (rcvBuffer[8] == 0x95) ||   //地址
                                       (rcvBuffer[8] == 0x97) ||
                                       (rcvBuffer[8] == 0x98) ||
                                       (rcvBuffer[8] == 0x99) ||
                                       (rcvBuffer[8] == 0x9A) ||
                                       (rcvBuffer[8] == 0x9C) ||
                                       (rcvBuffer[8] == 0x9F))

                            {
                                // As on the reading path, a 0x95 reply copies txt_w_SerialNumber
                                // into the address box.
                                if (rcvBuffer[8] == 0x95)
                                {
                                    rdb_address.Checked = true;
                                    txt_address.Text = txt_w_SerialNumber.Text;
                                }
                                result_rtx.AppendText(String.Format("{0}:{1}\r\n", S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, OperationCommandList645[OperationIndex].name, cmb_Lnaguage.SelectedIndex), S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "设置成功", cmb_Lnaguage.SelectedIndex)));
                            }
                            else
                            {
                                result_rtx.AppendText(String.Format("{0}:{1}\r\n", S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, OperationCommandList645[OperationIndex].name, cmb_Lnaguage.SelectedIndex), S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "设置失败", cmb_Lnaguage.SelectedIndex)));
                            }
                        }
                    }
                    else if (cmb_xieyi.SelectedIndex == 1) // modbus 协议
                    {

                        // Uses the same CRC check as the reading path; a mismatch clears only the
                        // Modbus queue and ends the batch.
                        byte[] ComputeCRCValue = tools.CRC16(rcvBuffer, 0, rcvLen - 2);
                        if ((ComputeCRCValue[0] != rcvBuffer[rcvLen - 2])
                            || (ComputeCRCValue[1] != rcvBuffer[rcvLen - 1]))
                        {
                            result_rtx.AppendText(S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "接收到数据错误，请重试！", cmb_Lnaguage.SelectedIndex) + "\r\n");
                            OperationCommandListModbus.Clear();
                            OperationIndex = 0;
                            this.send_btn.Enabled = true;
                            return;
                        }

                        // 三相多功能表
                        if ((OperationCommandListModbus[OperationIndex].Func == 0x03) || (OperationCommandListModbus[OperationIndex].Func == 0x04))
                        {
                            // Only the four table registers are loaded into grids here. Other
                            // addresses fall to default, and nothing is shown for them.
                            switch (OperationCommandListModbus[OperationIndex].RegisterAddress)
                            {
                                case "8100":
                                    for (int i = 3; i < 35; i += 4)
                                    {
                                        // (i - 3) / 4 maps i = 3, 7, up to 31 onto rows 0 to 7.
                                        // The cells take the hour, minute and rate from bytes i, i
                                        // + 1 and i + 3, with byte i + 2 skipped. They are stored
                                        // as UInt16 numbers, not as the strings the 645 path
                                        // stores.
                                        dgv_w_WorkingDayRateTable.Rows[(i - 3) / 4].Cells[0].Value = Convert.ToUInt16(rcvBuffer[i]);
                                        dgv_w_WorkingDayRateTable.Rows[(i - 3) / 4].Cells[1].Value = Convert.ToUInt16(rcvBuffer[i + 1]);
                                        dgv_w_WorkingDayRateTable.Rows[(i - 3) / 4].Cells[2].Value = Convert.ToUInt16(rcvBuffer[i + 3]);
                                    }
                                    break; // 工作日费率
                                case "8110":
                                    for (int i = 3; i < 35; i += 4)
                                    {
                                        dgv_w_WeekendRateTable.Rows[(i - 3) / 4].Cells[0].Value = Convert.ToUInt16(rcvBuffer[i]);
                                        dgv_w_WeekendRateTable.Rows[(i - 3) / 4].Cells[1].Value = Convert.ToUInt16(rcvBuffer[i + 1]);
                                        dgv_w_WeekendRateTable.Rows[(i - 3) / 4].Cells[2].Value = Convert.ToUInt16(rcvBuffer[i + 3]);
                                    }
                                    break; // 周末费率
                                case "8130":
                                    for (int i = 3; i < 35; i += 4)
                                    {
                                        dgv_w_HolidayRateTable.Rows[(i - 3) / 4].Cells[0].Value = Convert.ToUInt16(rcvBuffer[i]);
                                        dgv_w_HolidayRateTable.Rows[(i - 3) / 4].Cells[1].Value = Convert.ToUInt16(rcvBuffer[i + 1]);
                                        dgv_w_HolidayRateTable.Rows[(i - 3) / 4].Cells[2].Value = Convert.ToUInt16(rcvBuffer[i + 3]);
                                    }
                                    break; // 假期费率
                                // (i - 3) / 2 maps i = 3 to 201 onto rows 0 to 99, with the month
                                // in cell 0 and the day in cell 1. This one reply fills the whole
                                // holiday grid, which the 645 path fills from two replies.
                                case "8140":
                                    for (int i = 3; i < 203; i += 2)
                                    {
                                        dgv_w_holidayTable.Rows[(i - 3) / 2].Cells[0].Value = Convert.ToUInt16(rcvBuffer[i]);
                                        dgv_w_holidayTable.Rows[(i - 3) / 2].Cells[1].Value = Convert.ToUInt16(rcvBuffer[i + 1]);
                                    }
                                    break; // 假日设置'
                                default: break;
                            }
                        }// 控制码 03H 04H

                        // Write replies are judged as on the reading path: an echoed 0x10 or 0x05
                        // is success, and anything else is failure.
                        if ((OperationCommandListModbus[OperationIndex].Func == 0x10) || (OperationCommandListModbus[OperationIndex].Func == 0x05))   // 设置指令
                        {
                            if ((rcvBuffer[1] == 0x10) || (rcvBuffer[1] == 0x05))
                            {
                                result_rtx.AppendText(OperationCommandListModbus[OperationIndex].name + ":" + S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "设置成功", cmb_Lnaguage.SelectedIndex) + "\r\n");
                            }
                            else
                            {
                                result_rtx.AppendText(OperationCommandListModbus[OperationIndex].name + ":" + S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "设置失败", cmb_Lnaguage.SelectedIndex) + "\r\n");
                            }
                        }
                    } // 多功能表协议

                    // As on the reading path, reached after any reply that passed the checks and
                    // loaded without throwing.
                    sendNextCommand();

                }
                catch
                {
                    // Uses the same recovery as the reading path's catch. Any exception while
                    // filling the grids, such as a short frame or too few grid rows, clears both
                    // queues, the timer flags and OperationIndex, and re-enables send_btn.
                    result_rtx.AppendText(Translate("接收到数据错误，请重试！") + "\r\n");
                    timeEnable = false;
                    timeCount = 0;
                    OperationIndex = 0;
                    OperationCommandList645.Clear();
                    OperationCommandListModbus.Clear();
                    this.send_btn.Enabled = true;
                }
            }
        }
    }
}

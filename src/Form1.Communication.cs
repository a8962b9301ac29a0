/*
 * Drives the link to a meter: it opens a TCP connection or a serial port, builds DL/T 645 or
 * Modbus RTU frames from queued commands, encrypts them with AES when asked, and sends them one at
 * a time. A batch begins when a button fills the queue of the protocol chosen in cmb_xieyi and
 * StartBatch sends the first command. linkTimer_Tick then polls the serial port or the network,
 * gathers reply bytes until a tick adds none, hands the reply to DataProcess and counts ticks
 * toward the time-out. sendNextCommand moves OperationIndex on, and EndBatch clears both queues
 * and re-enables the buttons while a link is up.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using XTYFTools;

namespace _PcSoftWare
{
    public partial class Form1 : Form
    {
        // 网络连接
        private TcpClient meterClient = null;
        // 轮询串口或网络，并计超时（Mono 的 SerialPort 不触发 DataReceived）
        private Timer linkTimer;
        /// <summary>
        /// Reply bytes gathered across timer ticks; SendCommand empties it before each send so
        /// leftover bytes cannot join the next reply, and linkTimer_Tick empties it once it hands a
        /// reply on.
        /// </summary>
        private List<byte> rcvBytes = new List<byte>();
        // 超时秒数，按“确定”时取 nud_timeout
        private int timeoutSeconds = 5;

        private string Translate(string chinese)
        {
            // The text is looked up for the language picked in cmb_Lnaguage; GlobalDefine.S()
            // loads the dictionary from Language.txt on its first call only.
            return S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, chinese, this.cmb_Lnaguage.SelectedIndex);
        }

        /// <summary>
        /// The three buttons that start a batch switch together; callers pass whether the serial
        /// port or the network link is up.
        /// </summary>
        private void EnableSending(bool enabled)
        {
            this.send_btn.Enabled = enabled;
            this.btn_TariffRead.Enabled = enabled;
            this.btn_TariffWrite.Enabled = enabled;
        }

        private void connMeter_btn_Click(object sender, EventArgs e)
        {
            // The old socket is closed before the new attempt, so it is gone even when the new
            // connection fails.
            if (meterClient != null)
            {
                meterClient.Close();
                meterClient = null;
            }
            try
            {
                TcpClient client = new TcpClient();
                // Connect blocks the UI thread until it succeeds or fails; a malformed IP text
                // makes IPAddress.Parse throw into the same catch.
                client.Connect(IPAddress.Parse(this.txt_MeterIP.Text.Trim()), (int)this.meterPort_nud.Value);
                meterClient = client;
                EnableSending(true);
                this.lbl_tag.Text = Translate("连接成功");
            }
            catch (Exception)
            {
                // With the network down, sending stays possible only through an open serial port.
                EnableSending(sPort.IsOpen);
                this.lbl_tag.Text = Translate("连接失败");
            }
        }

        private void serialConn_btn_Click(object sender, EventArgs e)
        {
            // The button toggles: an open port is closed, and sending stays enabled only if a
            // network connection exists.
            if (sPort.IsOpen)
            {
                sPort.Close();
                this.serialConn_btn.Text = Translate("连 接");
                EnableSending(meterClient != null);
                return;
            }
            try
            {
                sPort.PortName = this.serialPort_cmb.Text;
                sPort.BaudRate = Convert.ToInt32(this.baudrate_cmb.Text);
                sPort.DataBits = Convert.ToInt32(this.databits_cmb.Text);
                // 校验位的编码比 Parity 大 1
                sPort.Parity = (Parity)(Convert.ToInt32(this.parity_cmb.SelectedValue) - 1);
                // The StopBits value equals the number in the combo text, so "1" gives
                // StopBits.One and "2" gives StopBits.Two.
                sPort.StopBits = (StopBits)Convert.ToInt32(this.stopbits_cmb.Text);
                // A missing or busy port, a rejected setting or non-numeric combo text all end in
                // the message box, with the port left closed.
                sPort.Open();
                this.serialConn_btn.Text = Translate("断 开");
                EnableSending(true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Translate("串口打开失败") + "\r\n" + ex.Message);
            }
        }

        private void btn_timeout_Click(object sender, EventArgs e)
        {
            // Takes effect at the next tick's time-out check, even for a command already waiting
            // for its reply.
            timeoutSeconds = (int)this.nud_timeout.Value;
        }

        private void send_btn_Click(object sender, EventArgs e)
        {
            if (GetOperationCommand())
            {
                StartBatch();
            }
        }

        private void btn_TariffRead_Click(object sender, EventArgs e)
        {
            // false asks GetTariffCommand for reads, true below for writes; each time it returns
            // false it has already put the reason in lbl_tag.
            if (GetTariffCommand(false))
            {
                StartBatch();
            }
        }

        private void btn_TariffWrite_Click(object sender, EventArgs e)
        {
            if (GetTariffCommand(true))
            {
                StartBatch();
            }
        }

        private int CommandCount()
        {
            // Protocol index 0 is DL/T 645 and counts the 645 queue; any other index counts the
            // Modbus queue.
            return this.cmb_xieyi.SelectedIndex == 0 ? OperationCommandList645.Count : OperationCommandListModbus.Count;
        }

        private void StartBatch()
        {
            if (CommandCount() == 0)
            {
                return;
            }
            // Aes128 uses the key text's ASCII bytes as the key, and only 16 of them make the
            // 128-bit key; checking here stops the batch before any frame is built.
            if (this.inUseAES_chk.Checked && this.custKey_txt.Text.Length != 16)
            {
                this.lbl_tag.Text = Translate("AES密钥必须为16位");
                return;
            }
            this.send_btn.Enabled = false;
            // The bar counts commands: SendCommand sets it to the index plus one after each send,
            // so three commands step it to 1, 2, then 3.
            this.step_prg.Maximum = CommandCount();
            this.step_prg.Value = 0;
            OperationIndex = 0;
            SendCommand();
        }

        private void sendNextCommand()
        {
            OperationIndex++;
            if (OperationIndex < CommandCount())
            {
                SendCommand();
                return;
            }
            // 全部命令完成
            EndBatch(Translate("操作完成"));
            // EndBatch leaves the bar alone, so it is filled here to show the whole batch done.
            this.step_prg.Value = this.step_prg.Maximum;
        }

        private void EndBatch(string text)
        {
            // Stopping the count keeps linkTimer_Tick from reporting 电表无应答 after the batch has
            // ended.
            timeEnable = false;
            timeCount = 0;
            OperationIndex = 0;
            // Both queues are cleared whichever protocol ran, so the next batch needs its commands
            // built again.
            OperationCommandList645.Clear();
            OperationCommandListModbus.Clear();
            EnableSending(sPort.IsOpen || meterClient != null);
            this.lbl_tag.Text = text;
        }

        /// <summary>
        /// Sends the command at OperationIndex over the serial port while it is open, else over
        /// the network, and starts its time-out.
        /// </summary>
        private void SendCommand()
        {
            byte[] frame;
            try
            {
                // Bad hex in a command field (odd length or non-hex digits) or a too-short
                // password makes building throw; the batch then ends instead of waiting for a
                // reply.
                frame = this.cmb_xieyi.SelectedIndex == 0 ? Frame645(OperationCommandList645[OperationIndex]) : FrameModbus(OperationCommandListModbus[OperationIndex]);
            }
            catch (Exception)
            {
                EndBatch(Translate("软件在获取命令时出现异常，请重试"));
                return;
            }
            // Moving the caret to the end with no selection makes SelectionColor apply to the text
            // appended next, so each sent frame shows in dark green.
            this.message_rtx.SelectionStart = this.message_rtx.TextLength;
            this.message_rtx.SelectionLength = 0;
            this.message_rtx.SelectionColor = Color.DarkGreen;
            // The log shows the plain frame, before any encryption.
            this.message_rtx.AppendText(Translate("发送:") + tools.ByteToStrhex(frame) + "\r\n");
            rcvBytes.Clear();
            try
            {
                if (this.inUseAES_chk.Checked)
                {
                    // The whole frame is encrypted as one message and PKCS7 pads it to whole
                    // 16-byte blocks: an 8-byte Modbus read becomes 16 bytes, a 16-byte 645 read
                    // 32.
                    frame = Aes128(frame, true);
                }
                // The serial port is used whenever it is open, even with a network connection up.
                if (sPort.IsOpen)
                {
                    sPort.Write(frame, 0, frame.Length);
                }
                else
                {
                    meterClient.GetStream().Write(frame, 0, frame.Length);
                }
            }
            catch (Exception)
            {
                EndBatch(Translate("连接失败"));
                return;
            }
            // The time-out starts only after the frame has gone out, and each command restarts the
            // count from zero.
            timeEnable = true;
            timeCount = 0;
            this.step_prg.Value = OperationIndex + 1;
        }

        /// <summary>
        /// 68 A0..A5 68 C L DATA CS 16: the address lowest byte first, every data byte +0x33, CS
        /// the byte sum from the first 68 through the data.
        /// </summary>
        private byte[] Frame645(OperationCommand645 command)
        {
            List<byte> frame = new List<byte>();
            frame.Add(0x68);
            // The 12-digit address text becomes 6 bytes sent lowest first, so "123456789012" goes
            // out as 12 90 78 56 34 12.
            frame.AddRange(HexBytes(command.address).Reverse());
            frame.Add(0x68);
            List<byte> data = new List<byte>();
            byte control;
            if (command.type == "读")
            {
                control = 0x11;
                // The DI is reversed as well, "040400FF" giving FF 00 04 04, before each byte goes
                // through tools.BytePlus0x33.
                data.AddRange(HexBytes(command.dataInfo).Reverse().Select(tools.BytePlus0x33));
            }
            else if (command.name == "序列号" || command.name == "清最大需量" || command.name == "清电量")
            {
                // 写通信地址 15H，最大需量清零 19H，电表清零 1AH
                control = command.name == "序列号" ? (byte)0x15 : command.name == "清最大需量" ? (byte)0x19 : (byte)0x1A;
                // These three commands take dataValue as queued, with no DI, password or operator
                // code and no offset added here.
                data.AddRange(command.dataValue);
            }
            else
            {
                // DI, PA P0 P1 P2, C0..C3, value
                control = 0x14;
                data.AddRange(HexBytes(command.dataInfo).Reverse().Select(tools.BytePlus0x33));
                // The first two password characters are read as one hex byte, the level;
                // AddTariff645 writes them from the cmb_Password index, so index 2 gives "02" and
                // level 0x02.
                data.Add(tools.BytePlus0x33(Convert.ToByte(command.password.Substring(0, 2), 16)));
                // The rest is padded on the left to 6 digits and reversed: "1234" becomes "001234"
                // and goes out as 34 12 00, each byte offset.
                data.AddRange(HexBytes(command.password.Substring(2).PadLeft(6, '0')).Reverse().Select(tools.BytePlus0x33));
                // The four operator-code bytes are zero, which the offset turns into 0x33 each.
                data.AddRange(new byte[] { 0x33, 0x33, 0x33, 0x33 });
                // dataValue is appended unchanged, so callers must already have added the 0x33
                // offset, as GetTariffCommand does.
                data.AddRange(command.dataValue);
            }
            frame.Add(control);
            // L counts the data bytes only; a rate-table write carries 4 DI + 4 password + 4
            // operator + 24 table bytes = 36.
            frame.Add((byte)data.Count);
            frame.AddRange(data);
            frame.Add(tools.GetSum(frame));
            frame.Add(0x16);
            return frame.ToArray();
        }

        /// <summary>ID Func address count [bytes values] CRC, the CRC low byte first.</summary>
        private byte[] FrameModbus(OperationCommandModbus command)
        {
            List<byte> frame = new List<byte>();
            frame.Add(command.address);
            frame.Add(command.Func);
            // Both fields are 4 hex digits, high byte first: a read of 16 registers from 8100 at
            // slave 1 is 01 04 81 00 00 10, then the CRC.
            frame.AddRange(HexBytes(command.RegisterAddress));
            frame.AddRange(HexBytes(command.RegisterLength));
            if (command.Func == 0x10)
            {
                byte[] values = HexBytes(command.writeValue);
                // The byte count is two per register: 16 registers write 32 bytes, the
                // 100-register holiday table 200.
                frame.Add((byte)values.Length);
                frame.AddRange(values);
            }
            frame.AddRange(tools.CRC16(frame.ToArray(), 0, frame.Count));
            return frame.ToArray();
        }

        /// <summary>AES-128, ECB, PKCS7 padding, the key being custKey_txt's 16 characters as ASCII.</summary>
        private byte[] Aes128(byte[] data, bool encrypt)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Mode = CipherMode.ECB;
                aes.Padding = PaddingMode.PKCS7;
                aes.Key = Encoding.ASCII.GetBytes(this.custKey_txt.Text);
                using (ICryptoTransform transform = encrypt ? aes.CreateEncryptor() : aes.CreateDecryptor())
                {
                    // Decrypting throws CryptographicException when the input is not whole 16-byte
                    // blocks or its padding does not check; linkTimer_Tick catches only that type.
                    return transform.TransformFinalBlock(data, 0, data.Length);
                }
            }
        }

        private static byte[] HexBytes(string hex)
        {
            // Each byte needs two digits, so odd-length text is rejected; empty text gives an
            // empty array, and a non-hex pair makes Convert.ToByte throw.
            if (hex.Length % 2 != 0)
            {
                throw new FormatException(hex);
            }
            byte[] bytes = new byte[hex.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                bytes[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            }
            return bytes;
        }

        /// <summary>
        /// Gathers the reply until a tick brings no more bytes and hands it to DataProcess; keeps
        /// the time-out and, while 系统时间 is ticked, the date/time picker at the PC's clock.
        /// </summary>
        private void linkTimer_Tick(object sender, EventArgs e)
        {
            if (this.chk_w_datetime_useSystime.Checked)
            {
                this.dtp_w_datetime.Value = DateTime.Now;
            }
            // The count taken before reading shows whether this tick added anything.
            int count = rcvBytes.Count;
            try
            {
                if (sPort.IsOpen && sPort.BytesToRead > 0)
                {
                    byte[] bytes = new byte[sPort.BytesToRead];
                    // Read may return fewer bytes than asked for, so only the number it returns is
                    // kept.
                    rcvBytes.AddRange(bytes.Take(sPort.Read(bytes, 0, bytes.Length)));
                }
                else if (meterClient != null && meterClient.Available > 0)
                {
                    byte[] bytes = new byte[meterClient.Available];
                    rcvBytes.AddRange(bytes.Take(meterClient.GetStream().Read(bytes, 0, bytes.Length)));
                }
            }
            catch (Exception)
            {
            }
            // A reply counts as complete on the first tick that adds nothing after some bytes
            // came; a reply broken by a pause longer than a tick is handed on in two parts.
            if (rcvBytes.Count > 0 && rcvBytes.Count == count)
            {
                byte[] reply = rcvBytes.ToArray();
                rcvBytes.Clear();
                try
                {
                    if (this.inUseAES_chk.Checked)
                    {
                        reply = Aes128(reply, false);
                    }
                    // The gathered bytes are decrypted in one piece, so cipher text arriving over
                    // several ticks is joined first.
                    DataProcess(reply, reply.Length);
                }
                catch (CryptographicException)
                {
                    // 无法解密的应答丢弃，本条命令等到超时
                }
            }
            // Seconds become ticks by integer division: with 5 seconds and a 100 ms Interval the
            // batch ends on the 50th tick; an Interval longer than the time-out gives 0, ending it
            // on the first tick.
            if (timeEnable && ++timeCount >= timeoutSeconds * 1000 / linkTimer.Interval)
            {
                // 电表无应答：结束本批命令
                this.result_rtx.AppendText(Translate("电表无应答") + "\r\n");
                EndBatch(Translate("电表无应答"));
            }
        }

        /// <summary>
        /// Queues, for each ticked table on the tariff tab, its read or its write from the grid,
        /// for the selected protocol.
        /// </summary>
        private bool GetTariffCommand(bool write)
        {
            // Clearing first means an early false return leaves no stale commands from an earlier
            // batch.
            OperationCommandList645.Clear();
            OperationCommandListModbus.Clear();
            OperationIndex = 0;
            bool dlt645 = this.cmb_xieyi.SelectedIndex == 0;
            // Only 645 writes carry a password; reads and Modbus go ahead without one.
            if (dlt645 && write && (this.cmb_Password.SelectedIndex == -1 || string.IsNullOrEmpty(this.txt_Password.Text.Trim())))
            {
                this.lbl_tag.Text = Translate("请输入密码");
                return false;
            }
            byte modbusAddress;
            try
            {
                // The Modbus slave address is read from txt_address only when rdb_address is
                // checked; otherwise 0 is used, the Modbus broadcast address.
                modbusAddress = !dlt645 && this.rdb_address.Checked ? (byte)Convert.ToUInt32(this.txt_address.Text.Trim()) : (byte)0x00;
            }
            catch (Exception)
            {
                this.lbl_tag.Text = Translate("软件在获取命令时出现异常，请重试");
                return false;
            }
            // The five arrays line up by index: check box, grid, 645 name, 645 DI and Modbus start
            // register of the same table.
            CheckBox[] rateBoxes = { this.chk_w_WorkingDayRateTable, this.chk_w_WeekendRateTable, this.chk_w_HolidayRateTable };
            DataGridView[] rateTables = { this.dgv_w_WorkingDayRateTable, this.dgv_w_WeekendRateTable, this.dgv_w_HolidayRateTable };
            string[] names = { "工作日费率表", "周末费率表", "假日费率表" };
            string[] dataInfos = { "040400FF", "040401FF", "040402FF" };
            string[] registers = { "8100", "8110", "8130" };
            try
            {
                for (int i = 0; i < 3; i++)
                {
                    if (!rateBoxes[i].Checked)
                    {
                        continue;
                    }
                    // 645：每行 费率、分、时；Modbus：每行 时、分、0、费率
                    if (dlt645)
                    {
                        // Each of the 8 rows gives its cells in column order 2, 1, 0 as hex, all
                        // offset: 24 data bytes.
                        AddTariff645(names[i], dataInfos[i], write ? TableBytes(rateTables[i], 0, 8, new int[] { 2, 1, 0 }, 16).Select(tools.BytePlus0x33).ToArray() : null);
                    }
                    else
                    {
                        // Cells are read as decimal with a zero byte inserted, 4 bytes a row, so 8
                        // rows fill the 16 registers asked for.
                        AddTariffModbus(rateBoxes[i].Text, modbusAddress, registers[i], 16, write ? TableBytes(rateTables[i], 0, 8, new int[] { 0, 1, -1, 2 }, 10) : null);
                    }
                }
                if (this.chk_w_holidayTable.Checked)
                {
                    // 645：每行 日、月，两帧各 50 行；Modbus：每行 月、日
                    if (dlt645)
                    {
                        // The 100-row holiday grid goes in two 645 frames: rows 0 to 49 under
                        // 040500FF and rows 50 to 99 under 040501FF, 100 data bytes each.
                        AddTariff645("假日表1", "040500FF", write ? TableBytes(this.dgv_w_holidayTable, 0, 50, new int[] { 1, 0 }, 16).Select(tools.BytePlus0x33).ToArray() : null);
                        AddTariff645("假日表2", "040501FF", write ? TableBytes(this.dgv_w_holidayTable, 50, 50, new int[] { 1, 0 }, 16).Select(tools.BytePlus0x33).ToArray() : null);
                    }
                    else
                    {
                        AddTariffModbus(this.chk_w_holidayTable.Text, modbusAddress, "8140", 100, write ? TableBytes(this.dgv_w_holidayTable, 0, 100, new int[] { 0, 1 }, 10) : null);
                    }
                }
            }
            catch (Exception)
            {
                // A non-numeric cell, a value over 255 or a grid with too few rows all end here.
                this.lbl_tag.Text = Translate("表格数据错误");
                return false;
            }
            return true;
        }

        /// <summary>
        /// The cells of the rows, a byte each in the order of columns (-1 gives a 0 byte); an
        /// empty cell counts as 0.
        /// </summary>
        private static byte[] TableBytes(DataGridView dgv, int firstRow, int rowCount, int[] columns, int fromBase)
        {
            List<byte> bytes = new List<byte>();
            for (int row = firstRow; row < firstRow + rowCount; row++)
            {
                foreach (int column in columns)
                {
                    object value = column < 0 ? null : dgv.Rows[row].Cells[column].Value;
                    // Cells are parsed in the given base, so "12" is 0x12 with base 16 but 12 with
                    // base 10.
                    bytes.Add(Convert.ToByte(value == null ? "0" : value.ToString().Trim(), fromBase));
                }
            }
            return bytes.ToArray();
        }

        private void AddTariff645(string name, string dataInfo, byte[] dataValue)
        {
            OperationCommand645 operationCommand = new OperationCommand645();
            // A null dataValue marks a read, for which Frame645 uses control code 0x11.
            operationCommand.type = dataValue == null ? "读" : "写";
            operationCommand.name = name;
            operationCommand.address = this.rdb_address.Checked ? this.txt_address.Text : "AAAAAAAAAAAA";
            operationCommand.dataInfo = dataInfo;
            operationCommand.unit = "";
            // The level is the combo index as two decimal digits, then the typed password;
            // Frame645 reads it only for writes.
            operationCommand.password = this.cmb_Password.SelectedIndex.ToString("D2") + this.txt_Password.Text;
            operationCommand.dataValue = dataValue;
            OperationCommandList645.Add(operationCommand);
        }

        private void AddTariffModbus(string name, byte address, string registerAddress, int registerCount, byte[] values)
        {
            OperationCommandModbus operationCommand = new OperationCommandModbus();
            operationCommand.name = name;
            operationCommand.address = address;
            // No values means a read with function 04; values mean function 10, writing several
            // registers.
            operationCommand.Func = values == null ? (byte)0x04 : (byte)0x10;
            operationCommand.RegisterAddress = registerAddress;
            // The count becomes 4 hex digits: 16 gives "0010", 100 gives "0064".
            operationCommand.RegisterLength = registerCount.ToString("X4");
            operationCommand.Unit = "";
            // The bytes go back to hex text without dashes, 01 02 as "0102", which FrameModbus
            // turns into bytes again.
            operationCommand.writeValue = values == null ? null : BitConverter.ToString(values).Replace("-", "");
            OperationCommandListModbus.Add(operationCommand);
        }
    }
}

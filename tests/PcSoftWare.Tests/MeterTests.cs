/*
 * Drives the window against a fresh StandIn meter process per test, over TCP or, in one test, over
 * a pty that socat joins to that TCP port. Each test builds a connected window, ticks items on the
 * read, write or tariff tab and runs the batch with Window.Run. It then checks the decoded text in
 * result_rtx, the hex frames logged in message_rtx and the status in lbl_tag. Writes are followed
 * by reads of the same item, so the values are checked as the meter kept them. The same checks are
 * repeated over DLT645 and Modbus by switching the protocol combo.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace PcSoftWare.Tests
{
    /// <summary>The window talking to the meter stand-in, by network and by serial port.</summary>
    public class MeterTests
    {
        /// <summary>
        /// Connected takes combo index 1 for Modbus and 0 otherwise. It gives a 12-digit address
        /// for DLT645 and station 1 for Modbus, and unticks AES so the frames go out without
        /// encryption.
        /// </summary>
        private static Window Connected(StandIn meter, bool modbus = false)
        {
            Window window = new Window();
            window.Get<ComboBox>("cmb_xieyi").SelectedIndex = modbus ? 1 : 0;
            window.Get<TextBox>("txt_address").Text = modbus ? "1" : "123456789012";
            window.Box("inUseAES_chk").Checked = false;
            window.Connect(meter.Port);
            return window;
        }

        /// <summary>
        /// Password picks the third entry of cmb_Password and types the password. The tests pass
        /// 123456 where a write should succeed and 654321 where it should fail.
        /// </summary>
        private static void Password(Window window, string password)
        {
            window.Get<ComboBox>("cmb_Password").SelectedIndex = 2;
            window.Get<TextBox>("txt_Password").Text = password;
        }

        [Fact]
        public void NetworkConnectEnablesSendingAndARefusedOneSaysSo()
        {
            using (StandIn meter = new StandIn())
            using (Window window = new Window())
            {
                // FreePort returns a port whose listener has just been stopped, so nothing listens
                // there and the connect is refused. This gives the failure case before the
                // successful one.
                window.Connect(StandIn.FreePort());
                Assert.Equal("连接失败", window.Text("lbl_tag"));
                Assert.False(window.Get<Button>("send_btn").Enabled);
                window.Connect(meter.Port);
                Assert.Equal("连接成功", window.Text("lbl_tag"));
                Assert.True(window.Get<Button>("send_btn").Enabled);
                Assert.True(window.Get<Button>("btn_TariffRead").Enabled);
                Assert.Equal("连 接", window.Text("connMeter_btn"));
            }
        }

        [Fact]
        public void ReadAllOverDlt645ShowsTheDecodedValues()
        {
            using (StandIn meter = new StandIn())
            using (Window window = Connected(meter))
            {
                // rSel_chk ticks every item on the read tab, so the whole read queue runs in one
                // batch, and no line may carry 召读数据错误.
                window.Box("rSel_chk").Checked = true;
                window.Run("send_btn");
                string result = window.Text("result_rtx");
                Assert.Contains("电压:220.5 V", result);
                Assert.Contains("软件版本号:V2.1", result);
                Assert.Contains("日期:2024-07-15", result);
                Assert.DoesNotContain("召读数据错误", result);
                // Frames are logged as 发送: and 接收: lines in the spaced upper-case hex of
                // ByteToStrhex. Only the opening bytes of the reply are matched.
                Assert.Contains("发送:68 12 90 78 56 34 12 68 11 04 33 34 34 35 6B 16", window.Text("message_rtx"));
                Assert.Contains("接收:68 12 90 78 56 34 12 68 91", window.Text("message_rtx"));
                Assert.Equal("操作完成", window.Text("lbl_tag"));
            }
        }

        [Fact]
        public void ReadAllOverModbusShowsTheDecodedValues()
        {
            using (StandIn meter = new StandIn())
            using (Window window = Connected(meter, true))
            {
                window.Box("rSel_chk").Checked = true;
                window.Run("send_btn");
                string result = window.Text("result_rtx");
                Assert.Contains("电压:220.5 V", result);
                // Over Modbus, date and time are shown as one item, where DLT645 shows 日期 on its
                // own.
                Assert.Contains("日期时间:2024-07-15 10:30:45", result);
                Assert.Contains("发送:01 04 01 00 00 02 70 37", window.Text("message_rtx"));
                Assert.Equal("操作完成", window.Text("lbl_tag"));
            }
        }

        [Fact]
        public void WriteOverDlt645NeedsThePasswordAndIsReadBack()
        {
            using (StandIn meter = new StandIn())
            using (Window window = Connected(meter))
            {
                window.ShowTab("tab_operation", "tp_write");
                window.Box("chk_w_cycleTime").Checked = true;
                window.Get<TextBox>("txt_w_cycleTime").Text = "10";
                // Click, not Run: without a password the write is refused with 请输入密码 before any
                // frame is logged, so no batch needs waiting for.
                window.Click("send_btn");
                Assert.Equal("请输入密码", window.Text("lbl_tag"));
                Assert.Equal("", window.Text("message_rtx"));

                Password(window, "123456");
                window.Run("send_btn");
                // With 123456 the exact write frame must be logged and the meter answers 设置成功.
                // With 654321 the same write is answered 设置失败, so the meter is expected to check
                // the password.
                Assert.Contains("发送:68 12 90 78 56 34 12 68 14 0D 35 36 33 37 35 89 67 45 33 33 33 33 43 F5 16", window.Text("message_rtx"));
                Assert.Contains("轮显时间:设置成功", window.Text("result_rtx"));
                Password(window, "654321");
                window.Run("send_btn");
                Assert.Contains("轮显时间:设置失败", window.Text("result_rtx"));

                // Reading the same item back shows that the 10 seconds written were kept by the
                // meter.
                window.ShowTab("tab_operation", "tp_read");
                window.Box("chk_r_cycleTime").Checked = true;
                window.Run("send_btn");
                Assert.Contains("轮显时间:10 秒", window.Text("result_rtx"));
            }
        }

        [Fact]
        public void AddressAndClearWritesUseTheirOwnControlCodes()
        {
            using (StandIn meter = new StandIn())
            using (Window window = Connected(meter))
            {
                Password(window, "123456");
                window.ShowTab("tab_operation", "tp_write");
                // Both clear items are ticked in one batch. Each must log its own send frame,
                // whose opening bytes differ from the ordinary write frame in the test above.
                window.Box("chk_w_clearDemand").Checked = true;
                window.Box("chk_w_clearEnergy").Checked = true;
                window.Run("send_btn");
                Assert.Contains("发送:68 12 90 78 56 34 12 68 19 02", window.Text("message_rtx"));
                Assert.Contains("发送:68 12 90 78 56 34 12 68 1A 02", window.Text("message_rtx"));
                Assert.Contains("清最大需量:设置成功", window.Text("result_rtx"));
                Assert.Contains("清电量:设置成功", window.Text("result_rtx"));

                // The clear boxes are unticked first, so the next batch sends only the
                // serial-number write.
                window.Box("chk_w_clearDemand").Checked = false;
                window.Box("chk_w_clearEnergy").Checked = false;
                window.Box("chk_w_SerialNumber").Checked = true;
                window.Get<TextBox>("txt_w_SerialNumber").Text = "000000000001";
                window.Run("send_btn");
                Assert.Contains("发送:68 12 90 78 56 34 12 68 15 06 34 33 33 33 33 33", window.Text("message_rtx"));
                // After the serial-number write, the window is expected to put the new value into
                // txt_address.
                Assert.Equal("000000000001", window.Text("txt_address"));
            }
        }

        [Fact]
        public void WriteOverModbusIsReadBack()
        {
            using (StandIn meter = new StandIn())
            using (Window window = Connected(meter, true))
            {
                window.ShowTab("tab_operation", "tp_write");
                window.Box("chk_w_cycleTime").Checked = true;
                window.Get<TextBox>("txt_w_cycleTime").Text = "10";
                window.Run("send_btn");
                // The whole Modbus write frame must match, including its two trailing bytes.
                Assert.Contains("发送:01 10 10 0B 00 01 02 00 0A 36 ED", window.Text("message_rtx"));
                Assert.Contains("轮显时间:设置成功", window.Text("result_rtx"));

                window.ShowTab("tab_operation", "tp_read");
                window.Box("chk_r_cycleTime").Checked = true;
                window.Run("send_btn");
                Assert.Contains("轮显时间:10 秒", window.Text("result_rtx"));
            }
        }

        /// <summary>
        /// DLT645 shows the tariff and month with two digits and Modbus without padding. So the
        /// same first cells read as 04 and 01, or as 4 and 1.
        /// </summary>
        [Theory]
        [InlineData(false, "04", "01")]
        [InlineData(true, "4", "1")]
        public void TariffTablesAreReadIntoTheGridsAndWrittenFromThem(bool modbus, string tariff, string month)
        {
            using (StandIn meter = new StandIn())
            using (Window window = Connected(meter, modbus))
            {
                Password(window, "123456");
                window.ShowTab("tab_operation", "tp_tariff");
                // All four tables are ticked, so one read fills every grid and one write sends
                // every grid.
                foreach (string box in new[] { "chk_w_WorkingDayRateTable", "chk_w_WeekendRateTable", "chk_w_HolidayRateTable", "chk_w_holidayTable" })
                {
                    window.Box(box).Checked = true;
                }
                DataGridView rates = window.Get<DataGridView>("dgv_w_WorkingDayRateTable");
                DataGridView holidays = window.Get<DataGridView>("dgv_w_holidayTable");
                window.Run("btn_TariffRead");
                Assert.Equal(tariff, rates.Rows[0].Cells[2].Value.ToString());
                Assert.Equal(month, holidays.Rows[0].Cells[0].Value.ToString());

                // Row 7 is the last of the eight rate rows and row 99 the last of the hundred
                // holiday rows, so the edits reach the end of each table.
                rates.Rows[7].Cells[0].Value = "22";
                holidays.Rows[99].Cells[0].Value = "12";
                holidays.Rows[99].Cells[1].Value = "31";
                window.Run("btn_TariffWrite");
                Assert.DoesNotContain("设置失败", window.Text("result_rtx"));
                // The edited cells are emptied before reading again, so the values seen afterwards
                // can only come from the meter.
                rates.Rows[7].Cells[0].Value = null;
                holidays.Rows[99].Cells[0].Value = null;
                window.Run("btn_TariffRead");
                Assert.Equal("22", rates.Rows[7].Cells[0].Value.ToString());
                Assert.Equal("12", holidays.Rows[99].Cells[0].Value.ToString());

                // A non-number in a rate cell must be reported as 表格数据错误. Click is used because
                // the test reads the label straight away.
                rates.Rows[0].Cells[0].Value = "x";
                window.Click("btn_TariffWrite");
                Assert.Equal("表格数据错误", window.Text("lbl_tag"));
            }
        }

        [Fact]
        public void SilentMeterEndsTheBatchAfterTheTimeOut()
        {
            using (StandIn meter = new StandIn())
            using (Window window = Connected(meter))
            {
                // The address 999999999999 gets no reply. With a two-second time-out, the first
                // unanswered read ends the whole batch. The elapsed time must therefore fall
                // between 1.9 and 4 seconds, and only one 发送: line is logged although two items
                // are ticked.
                window.TimeOut(2);
                window.Get<TextBox>("txt_address").Text = "999999999999";
                window.Box("chk_r_voltage").Checked = true;
                window.Box("chk_r_current").Checked = true;
                Stopwatch watch = Stopwatch.StartNew();
                window.Run("send_btn");
                Assert.InRange(watch.ElapsedMilliseconds, 1900, 4000);
                Assert.Equal("电表无应答", window.Text("lbl_tag"));
                Assert.Contains("电表无应答", window.Text("result_rtx"));
                Assert.Equal(1, window.Text("message_rtx").Split('\n').Count(line => line.StartsWith("发送:")));
            }
        }

        [Fact]
        public void SerialPortConnectsAndReadsThroughTheVirtualPort()
        {
            // socat creates /dev/ttyUSB0 as a raw pty joined to the StandIn's TCP port, so the
            // serial path reaches the same meter process.
            using (StandIn meter = new StandIn())
            using (Process socat = Process.Start("socat", "pty,link=/dev/ttyUSB0,raw,echo=0 tcp:127.0.0.1:" + meter.Port))
            using (Window window = new Window())
            {
                try
                {
                    // The link exists only once socat has set it up, so the test waits up to five
                    // seconds for it.
                    Assert.True(window.WaitFor(() => File.Exists("/dev/ttyUSB0"), 5000));
                    // AnswerDialogs(null) presses the first non-Cancel button of any dialog the
                    // window opens, such as one raised by the bad baud rate below.
                    window.AnswerDialogs(null);
                    window.ShowTab("comm_tab", "serial_tp");
                    window.ClickLink("serialPortRefresh_llb");
                    window.Get<ComboBox>("serialPort_cmb").SelectedItem = "/dev/ttyUSB0";
                    // A non-numeric baud rate must leave the port closed and sending disabled.
                    window.Get<ComboBox>("baudrate_cmb").Text = "fast";
                    window.Click("serialConn_btn");
                    Assert.Equal("连 接", window.Text("serialConn_btn"));
                    Assert.False(window.Get<Button>("send_btn").Enabled);

                    window.Get<ComboBox>("baudrate_cmb").Text = "9600";
                    // Parity index 2 must open the port with Parity.Even, which is checked through
                    // the private sPort field. cmb_w_parity on the write tab must stay at index 0.
                    window.Get<ComboBox>("parity_cmb").SelectedIndex = 2;
                    Assert.Equal(0, window.Get<ComboBox>("cmb_w_parity").SelectedIndex);
                    window.Click("serialConn_btn");
                    Assert.Equal("断 开", window.Text("serialConn_btn"));
                    Assert.True(window.Get<Button>("send_btn").Enabled);
                    SerialPort port = (SerialPort)window.Form.GetType().GetField("sPort", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(window.Form);
                    Assert.Equal(Parity.Even, port.Parity);

                    window.Box("inUseAES_chk").Checked = false;
                    window.Get<TextBox>("txt_address").Text = "123456789012";
                    window.Box("chk_r_voltage").Checked = true;
                    window.Run("send_btn");
                    Assert.Contains("电压:220.5 V", window.Text("result_rtx"));

                    // Clicking the same button again closes the port, and sending is disabled once
                    // more.
                    window.Click("serialConn_btn");
                    Assert.Equal("连 接", window.Text("serialConn_btn"));
                    Assert.False(window.Get<Button>("send_btn").Enabled);
                }
                finally
                {
                    // socat is killed in finally, so the pty does not outlive a failing test.
                    socat.Kill();
                }
            }
        }
    }
}

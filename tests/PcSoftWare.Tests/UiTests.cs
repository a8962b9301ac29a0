/*
 * Checks the window on its own, with no meter connected. It covers the defaults, switching
 * language, which inputs each protocol enables, select-all and invert, the clear buttons, the
 * system-time picker, the tariff-tab flag, and the holiday table's export, load and numeric sort.
 * Each test opens a fresh Window, changes controls as a user would and reads back texts and
 * states. One test reads a private Form1 field by reflection, because no control shows that state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace PcSoftWare.Tests
{
    public class UiTests
    {
        [Fact]
        public void WindowOpensWithItsDefaults()
        {
            using (Window window = new Window())
            {
                Assert.Equal("中文", window.Text("cmb_Lnaguage"));
                Assert.Equal("DLT645-2007", window.Text("cmb_xieyi"));
                Assert.Equal("9600", window.Text("baudrate_cmb"));
                Assert.Equal("8", window.Text("databits_cmb"));
                Assert.Equal("1", window.Text("stopbits_cmb"));
                Assert.Equal("无", window.Text("parity_cmb"));
                Assert.Equal(0, window.Get<ComboBox>("cmb_w_buadrate").SelectedIndex);
                Assert.Equal(0, window.Get<ComboBox>("cmb_w_combinedCode").SelectedIndex);
                Assert.Equal(8, window.Get<DataGridView>("dgv_w_WorkingDayRateTable").Rows.Count);
                Assert.Equal(8, window.Get<DataGridView>("dgv_w_WeekendRateTable").Rows.Count);
                Assert.Equal(8, window.Get<DataGridView>("dgv_w_HolidayRateTable").Rows.Count);
                Assert.Equal(100, window.Get<DataGridView>("dgv_w_holidayTable").Rows.Count);
                // The date picker starts at the clock, within the minute before the check.
                Assert.InRange(window.Get<DateTimePicker>("dtp_w_datetime").Value, DateTime.Now.AddMinutes(-1), DateTime.Now);
                Assert.False(window.Get<Button>("send_btn").Enabled);
            }
        }

        [Fact]
        public void EnglishRelabelsTheWindowAndChineseBack()
        {
            using (Window window = new Window())
            {
                window.Get<ComboBox>("cmb_Lnaguage").SelectedIndex = 1;
                Assert.Equal("Connect", window.Text("connMeter_btn"));
                Assert.Equal("Read", window.Text("tp_read"));
                Assert.Equal("Voltage", window.Text("chk_r_voltage"));
                Assert.Equal("Select all", window.Text("rSel_chk"));
                Assert.Equal("None", window.Text("parity_cmb"));
                Assert.Equal("Hour", window.Get<DataGridView>("dgv_w_WorkingDayRateTable").Columns[0].HeaderText);
                // No caption in the whole control tree may hold a character between 0x4E00 and
                // 0x9FFF, the common CJK ideographs, once English is chosen.
                Assert.DoesNotContain(Captions(window.Form), text => text.Any(c => c >= 0x4E00 && c <= 0x9FFF));
                window.Get<ComboBox>("cmb_Lnaguage").SelectedIndex = 0;
                Assert.Equal("连 接", window.Text("connMeter_btn"));
                Assert.Equal("电压", window.Text("chk_r_voltage"));
            }
        }

        /// <summary>
        /// Captions returns the control's own text and then, recursively and depth first, the texts
        /// of every descendant in Controls. Grid headers and combo items are not controls, so they
        /// are not included.
        /// </summary>
        private static IEnumerable<string> Captions(Control control)
        {
            return new[] { control.Text }.Concat(control.Controls.Cast<Control>().SelectMany(Captions));
        }

        [Fact]
        public void ProtocolEnablesTheInputsThatItsQueueReads()
        {
            using (Window window = new Window())
            {
                // Under DLT645, the default, the password and the status-word items are enabled
                // and the Modbus-only items disabled. Choosing Modbus swaps them, while shared
                // items such as voltage stay enabled.
                Assert.True(window.Box("chk_r_operationStatusWord1").Enabled);
                Assert.True(window.Get<TextBox>("txt_Password").Enabled);
                Assert.False(window.Box("chk_r_ModbusID").Enabled);
                Assert.False(window.Box("chk_r_positiveTotalReactivePower").Enabled);
                Assert.False(window.Box("chk_w_LED").Enabled);
                window.Get<ComboBox>("cmb_xieyi").SelectedIndex = 1;
                Assert.False(window.Box("chk_r_operationStatusWord1").Enabled);
                Assert.False(window.Get<TextBox>("txt_Password").Enabled);
                Assert.True(window.Box("chk_r_ModbusID").Enabled);
                Assert.True(window.Box("chk_r_positiveTotalReactivePower").Enabled);
                Assert.True(window.Box("chk_w_LED").Enabled);
                Assert.True(window.Box("chk_r_voltage").Enabled);
            }
        }

        [Fact]
        public void SelectAllTicksEveryItemAndUntickingInvertsEach()
        {
            using (Window window = new Window())
            {
                // The items are the check boxes placed directly on tp_read, without rSel_chk
                // itself.
                CheckBox[] items = window.Get<TabPage>("tp_read").Controls.OfType<CheckBox>().Where(b => b.Name != "rSel_chk").ToArray();
                window.Box("rSel_chk").Checked = true;
                Assert.All(items, item => Assert.True(item.Checked));
                Assert.Equal("反选", window.Text("rSel_chk"));
                // Unticking rSel_chk inverts each item rather than clearing them all. Voltage,
                // unticked just before, is therefore the only item left ticked, and the caption
                // goes back from 反选 to 全选.
                window.Box("chk_r_voltage").Checked = false;
                window.Box("rSel_chk").Checked = false;
                Assert.Equal(new[] { "chk_r_voltage" }, items.Where(item => item.Checked).Select(item => item.Name));
                Assert.Equal("全选", window.Text("rSel_chk"));
            }
        }

        [Fact]
        public void ClearEmptiesTheResultAndMessageBoxes()
        {
            using (Window window = new Window())
            {
                window.Get<RichTextBox>("result_rtx").Text = "电压:220.5 V";
                window.Get<RichTextBox>("message_rtx").Text = "接收:68";
                window.Click("clearData_btn");
                Assert.Equal("", window.Text("result_rtx"));
                Assert.Equal("", window.Text("message_rtx"));
            }
        }

        [Fact]
        public void ClearLinkEmptiesTheAddress()
        {
            using (Window window = new Window())
            {
                window.Get<TextBox>("txt_address").Text = "123456789012";
                window.ClickLink("iAddrClear_lbl");
                Assert.Equal("", window.Text("txt_address"));
            }
        }

        [Fact]
        public void SystemTimeKeepsThePickerAtTheClock()
        {
            using (Window window = new Window())
            {
                DateTimePicker picker = window.Get<DateTimePicker>("dtp_w_datetime");
                picker.Value = new DateTime(2024, 7, 15, 8, 5, 9);
                window.Box("chk_w_datetime_useSystime").Checked = true;
                Assert.False(picker.Enabled);
                // The condition never holds, so WaitFor just pumps messages for 1.5 seconds. This
                // gives the window's timer time to move the picker from the value set above to the
                // clock.
                window.WaitFor(() => false, 1500);
                Assert.InRange(picker.Value, DateTime.Now.AddSeconds(-2), DateTime.Now);
                window.Box("chk_w_datetime_useSystime").Checked = false;
                Assert.True(picker.Enabled);
            }
        }

        [Fact]
        public void TariffTabSendsRepliesToTheGrids()
        {
            using (Window window = new Window())
            {
                // IsTariff has no control of its own, so it is read by reflection. Showing
                // tp_tariff sets it, and moving to tp_write clears it.
                FieldInfo isTariff = window.Form.GetType().GetField("IsTariff", BindingFlags.Instance | BindingFlags.NonPublic);
                window.ShowTab("tab_operation", "tp_tariff");
                Assert.True((bool)isTariff.GetValue(window.Form));
                window.ShowTab("tab_operation", "tp_write");
                Assert.False((bool)isTariff.GetValue(window.Form));
            }
        }

        [Fact]
        public void HolidayTableExportsLoadsAndSortsNumerically()
        {
            // The file is deleted first, so a file from an earlier run can't satisfy the line
            // count.
            string file = Path.Combine(Path.GetTempPath(), "holidays.csv");
            File.Delete(file);
            using (Window window = new Window())
            {
                DataGridView grid = window.Get<DataGridView>("dgv_w_holidayTable");
                window.ShowTab("tab_operation", "tp_tariff");
                // AnswerDialogs types this path into the dialogs that button1 and button2 open and
                // confirms them.
                window.AnswerDialogs(file);
                grid.Rows[0].Cells[0].Value = "10";
                grid.Rows[0].Cells[1].Value = "1";
                grid.Rows[1].Cells[0].Value = "9";
                grid.Rows[1].Cells[1].Value = "30";
                grid.Rows[2].Cells[0].Value = "10";
                grid.Rows[2].Cells[1].Value = "0";
                window.Click("button1");
                // The export has one line more than the 100 rows of the grid.
                Assert.Equal(101, File.ReadAllLines(file).Length);

                // The rows are cleared first, so the load must rebuild all 100 rows from the file.
                grid.Rows.Clear();
                window.Click("button2");
                Assert.Equal(100, grid.Rows.Count);
                Assert.Equal("9", grid.Rows[1].Cells[0].Value);
                Assert.Equal("30", grid.Rows[1].Cells[1].Value);

                // The cells hold strings, yet as text "10" would sort before "9". Ascending must
                // put 9/30 first and then order by day within month 10, so 10/0 comes before 10/1.
                // The 97 empty rows sort ahead, which puts the filled rows at 97 to 99. Descending
                // puts the same three rows first, in reverse.
                grid.Sort(grid.Columns[0], ListSortDirection.Ascending);
                Assert.Equal(new[] { "9/30", "10/0", "10/1" }, grid.Rows.Cast<DataGridViewRow>().Skip(97).Select(r => r.Cells[0].Value + "/" + r.Cells[1].Value));
                grid.Sort(grid.Columns[0], ListSortDirection.Descending);
                Assert.Equal(new[] { "10/1", "10/0", "9/30" }, grid.Rows.Cast<DataGridViewRow>().Take(3).Select(r => r.Cells[0].Value + "/" + r.Cells[1].Value));
            }
        }
    }
}

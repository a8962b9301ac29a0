/*
 * Builds the main window of a meter tool that keeps serial-port settings and network captions, one
 * queue of operation commands per protocol with an index into them, a tariff-page flag and timeout
 * state. The constructor starts a 50 ms UI timer before the form loads. Form1_Load then picks the
 * first language and protocol, fills the port list and serial defaults, adds blank rows to the
 * tariff and holiday grids and calls EnableSending(false). A language change reruns IniLanguage,
 * which rewrites every caption from its Chinese key and rebuilds the option tables behind the
 * parity, combined-code, demand, LED and pulse-terminal combos. A protocol change enables only the
 * controls that belong to it, and the read tab's select box either checks every box or inverts
 * each one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.IO.Ports;
using System.Net.Sockets;
using System.Windows.Forms;
using XTYFTools;

namespace _PcSoftWare
{
    public partial class Form1 : Form
    {
        // 操作命令队列
        private List<OperationCommand645> OperationCommandList645 = new List<OperationCommand645>();
        /// <summary>
        /// Modbus counterpart of the 645 queue above, kept as a separate list because the element
        /// types differ; both start empty when the form is created, and OperationIndex below is a
        /// single position shared by whichever queue is in use.
        /// </summary>
        private List<OperationCommandModbus> OperationCommandListModbus = new List<OperationCommandModbus>();
        // 当前发送的命令序号
        private int OperationIndex = 0;
        // 费率参数设置页：应答填入表格
        private bool IsTariff = false;
        // 超时计时
        private bool timeEnable = false;
        /// <summary>
        /// Starts at 0 with timeEnable false; neither the constructor nor Form1_Load changes either
        /// field, so the timeout state is inactive when the window first appears.
        /// </summary>
        private int timeCount = 0;
        /// <summary>
        /// Created closed together with the form; IniLanguage reads its IsOpen to choose the
        /// caption of serialConn_btn, so the connect button keeps matching the port's state
        /// whenever the language is switched.
        /// </summary>
        private SerialPort sPort = new SerialPort();

        /// <summary>
        /// Builds the designer controls first, then sets up the link timer. The timer is created
        /// inside the components container so that disposing that container also disposes the
        /// timer.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            this.components = new System.ComponentModel.Container();
            // Passing the container to the Timer constructor registers the timer as one of its
            // components.
            linkTimer = new Timer(this.components);
            // 50 ms between ticks, so linkTimer_Tick runs about twenty times a second, always on
            // the UI thread because this is the Windows Forms timer.
            linkTimer.Interval = 50;
            linkTimer.Tick += new EventHandler(linkTimer_Tick);
            // Ticks only begin once the message loop is pumping, and because they run on the UI
            // thread they cannot interrupt Form1_Load or any other handler in this form while it
            // runs.
            linkTimer.Start();
        }

        /// <summary>
        /// Sets the initial selections in a fixed order: language first, because IniLanguage is the
        /// code that binds the parity and other option combos, then protocol, the port list and the
        /// serial defaults, the grid rows and the date.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // Moving the index from -1 to 0 raises SelectedIndexChanged; with
            // cmb_Lnaguage_SelectedIndexChanged attached to it, that runs IniLanguage. If the
            // combo already sat at index 0, no event fires and the option combos stay unbound
            // until the language is changed.
            this.cmb_Lnaguage.SelectedIndex = 0;
            // Index 0 is the 645 side: once cmb_xieyi_SelectedIndexChanged runs, the 645-only
            // controls are enabled and the Modbus-only controls are disabled.
            this.cmb_xieyi.SelectedIndex = 0;
            // Fills serialPort_cmb and selects the first port found; when the machine reports no
            // ports the combo stays empty with nothing selected.
            RefreshPortList();
            // Chooses 9600 by its text rather than by position in the list, so reordering the
            // combo's items does not change this default.
            this.baudrate_cmb.Text = "9600";
            // SelectedItem is matched against the stored items themselves, so this selects an
            // entry only if the list holds the string "8".
            this.databits_cmb.SelectedItem = "8";
            this.stopbits_cmb.SelectedIndex = 0;
            // The meter-side baud rate and stop bit start at their first listed options and do not
            // depend on the port settings chosen above.
            this.cmb_w_buadrate.SelectedIndex = 0;
            this.cmb_w_stopbit.SelectedIndex = 0;
            // Adds eight empty rows to each of the three rate grids, giving eight slots of hour,
            // minute and rate to fill or to receive read results; a new-row line added by the grid
            // itself is not counted.
            this.dgv_w_WorkingDayRateTable.Rows.Add(8);
            this.dgv_w_WeekendRateTable.Rows.Add(8);
            this.dgv_w_HolidayRateTable.Rows.Add(8);
            // The holiday grid gets 100 empty rows, far more than the rate grids.
            this.dgv_w_holidayTable.Rows.Add(100);
            // Seeds the picker with the load time; it is refreshed again only when the system-time
            // box is checked.
            this.dtp_w_datetime.Value = DateTime.Now;
            // Called with false at startup, while sPort is still closed.
            EnableSending(false);
        }

        /// <summary>
        /// Any language change rebuilds every caption and every option table, not only the texts
        /// that differ between languages.
        /// </summary>
        private void cmb_Lnaguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            IniLanguage();
        }

        /// <summary>
        /// Each listed control is enabled only while its protocol is selected: index 0 is the 645
        /// side, index 1 the Modbus side. Example: switching to index 1 disables the seven
        /// status-word boxes, the password level combo and the password box, and enables every
        /// Modbus-only control. An index of -1 or above 1 disables both groups. Controls in neither
        /// array are left as they are.
        /// </summary>
        private void cmb_xieyi_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 只有一种协议读取的项
            Control[] only645 = { chk_r_operationStatusWord1, chk_r_operationStatusWord2, chk_r_operationStatusWord3, chk_r_operationStatusWord4, chk_r_operationStatusWord5, chk_r_operationStatusWord6, chk_r_operationStatusWord7, cmb_Password, txt_Password };
            // Read-tab (chk_r_) and write-tab (chk_w_, txt_w_, cmb_w_, gpb_w_) controls share this
            // one array, so a protocol switch gates the Modbus-only items on both tabs together.
            // Disabling a checkbox does not clear its Checked state, so a box ticked under one
            // protocol stays ticked.
            Control[] onlyModbus = { chk_r_ModbusID, chk_r_FirmwareCheck, chk_r_internalVersion, chk_r_broadcast, chk_r_pulseTerminal, chk_r_temp,
                chk_r_positiveTotalReactivePower, chk_r_T1positiveTotalReactivePower, chk_r_T2positiveTotalReactivePower, chk_r_T3positiveTotalReactivePower, chk_r_T4positiveTotalReactivePower,
                chk_r_reverseTotalReactivePower, chk_r_T1reverseTotalReactivePower, chk_r_T2reverseTotalReactivePower, chk_r_T3reverseTotalReactivePower, chk_r_T4reverseTotalReactivePower,
                chk_w_ModbusID, txt_w_ModbusID, gpb_w_broadcast, chk_w_pulseTerminal, cmb_w_pulseTerminal1, cmb_w_pulseTerminal2, chk_w_temp, txt_w_temp, chk_w_rtc, txt_w_rtc,
                chk_w_setValue, txt_w_setValue, chk_w_LED, cmb_w_LED, chk_w_initialize };
            // No control appears in both arrays, so applying the 645 group before the Modbus group
            // gives the same result in either order.
            foreach (Control control in only645)
            {
                control.Enabled = this.cmb_xieyi.SelectedIndex == 0;
            }
            foreach (Control control in onlyModbus)
            {
                control.Enabled = this.cmb_xieyi.SelectedIndex == 1;
            }
        }

        /// <summary>
        /// Only direct children of tp_read are visited, so checkboxes placed inside a group box or
        /// panel on that page are skipped. Enabled is not tested either, so boxes greyed out for
        /// the other protocol are changed too.
        /// </summary>
        private void rSel_chk_CheckedChanged(object sender, EventArgs e)
        {
            // 全选：勾选全部；反选：逐项取反
            foreach (Control control in this.tp_read.Controls)
            {
                // The as-cast yields null for labels, buttons and other non-checkbox children,
                // which the test below skips.
                CheckBox item = control as CheckBox;
                // rSel_chk is left out so the loop never flips the select box itself and raises
                // this same handler again from inside the loop.
                if (item != null && item != this.rSel_chk)
                {
                    // With rSel_chk checked the expression is true for every box; unchecked, it
                    // reduces to !item.Checked. Example: boxes A=true and B=false, then unchecking
                    // rSel_chk gives A=false and B=true. Each assignment that changes a box raises
                    // that box's own CheckedChanged event.
                    item.Checked = this.rSel_chk.Checked || !item.Checked;
                }
            }
            // The caption names what the next click will do: while checked it reads 反选, because
            // the next click inverts; while unchecked it reads 全选, because the next click checks
            // everything.
            this.rSel_chk.Text = Translate(this.rSel_chk.Checked ? "反选" : "全选");
        }

        private void tab_operation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Recomputed on every tab change, so IsTariff is true only while tp_tariff is the
            // selected tab and becomes false as soon as another tab is chosen.
            IsTariff = this.tab_operation.SelectedTab == this.tp_tariff;
        }

        private void chk_w_datetime_useSystime_CheckedChanged(object sender, EventArgs e)
        {
            // The picker can be edited only while the system-time box is unchecked.
            this.dtp_w_datetime.Enabled = !this.chk_w_datetime_useSystime.Checked;
            if (this.chk_w_datetime_useSystime.Checked)
            {
                // Copies the clock once, at the moment the box is checked; this handler does not
                // keep the picker following the system time afterwards.
                this.dtp_w_datetime.Value = DateTime.Now;
            }
        }

        private void clearData_btn_Click(object sender, EventArgs e)
        {
            // Resets the two output panes and the progress bar; the command queues, OperationIndex
            // and the timeout fields are left untouched.
            this.result_rtx.Clear();
            this.message_rtx.Clear();
            this.step_prg.Value = 0;
        }

        private void serialPortRefresh_llb_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Runs the same routine as at load, so the current selection is replaced by the first
            // port found.
            RefreshPortList();
        }

        private void RefreshPortList()
        {
            // Clearing first stops entries from being duplicated on each refresh; it also drops
            // the current selection.
            this.serialPort_cmb.Items.Clear();
            // Adds the port names as the system reports them, one item per name.
            this.serialPort_cmb.Items.AddRange(SerialPort.GetPortNames());
            // When no ports are found the combo stays empty and SelectedIndex remains -1.
            if (this.serialPort_cmb.Items.Count > 0)
            {
                this.serialPort_cmb.SelectedIndex = 0;
            }
        }

        private void iAddrClear_lbl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Clears only the typed meter address; the address/broadcast radio choice is
            // unchanged.
            this.txt_address.Clear();
        }

        /// <summary>
        /// 设置语言
        /// </summary>
        private void IniLanguage()
        {
            // Each caption is the value S.TranslateByChinses returns for three inputs: the
            // LanguageDictionary from GlobalDefine.S(), the Chinese text as the key, and
            // cmb_Lnaguage's index. The keys are passed exactly as written, including inner spaces
            // such as 连 接 and full-width colons such as 串口号：, so a dictionary entry has to use the
            // identical string.
            this.socket_tp.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "网络通讯", this.cmb_Lnaguage.SelectedIndex);
            this.serial_tp.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "串口通讯", this.cmb_Lnaguage.SelectedIndex);
            this.tpg_Encryption.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "AES加密信息", this.cmb_Lnaguage.SelectedIndex);
            this.meterIP_lbl.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "电表IP：", this.cmb_Lnaguage.SelectedIndex);
            this.meterPort_lbl.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "电表端口：", this.cmb_Lnaguage.SelectedIndex);
            this.connMeter_btn.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "连 接", this.cmb_Lnaguage.SelectedIndex);
            this.sPort_lbl.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "串口号：", this.cmb_Lnaguage.SelectedIndex);
            this.baudrate_lbl.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "波特率：", this.cmb_Lnaguage.SelectedIndex);
            this.databits_lbl.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "数据位：", this.cmb_Lnaguage.SelectedIndex);
            this.parity_lbl.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "效验位：", this.cmb_Lnaguage.SelectedIndex);
            this.stopbits_lbl.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "停止位：", this.cmb_Lnaguage.SelectedIndex);
            // Picks the 断 开 or 连 接 key from sPort.IsOpen, so redrawing the captions while
            // connected keeps the button offering to disconnect, and while closed offering to
            // connect.
            this.serialConn_btn.Text = this.sPort.IsOpen ? S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "断 开", this.cmb_Lnaguage.SelectedIndex) : S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "连 接", this.cmb_Lnaguage.SelectedIndex);
            this.inUseAES_chk.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "AES加密通讯", this.cmb_Lnaguage.SelectedIndex);
            this.btn_timeout.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "确定", this.cmb_Lnaguage.SelectedIndex);
            this.rdb_address.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "输入地址", this.cmb_Lnaguage.SelectedIndex);
            this.iAddrClear_lbl.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "清除", this.cmb_Lnaguage.SelectedIndex);
            this.rdb_broadcastAddress.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "广播地址", this.cmb_Lnaguage.SelectedIndex);
            this.label3.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "协议选择:", this.cmb_Lnaguage.SelectedIndex);
            this.lbl_Password1.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "密码等级:", this.cmb_Lnaguage.SelectedIndex);
            this.lbl_Password2.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "密码:", this.cmb_Lnaguage.SelectedIndex);
            // The three operation tab pages; tp_tariff is the page whose selection drives
            // IsTariff.
            this.tp_read.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "读取", this.cmb_Lnaguage.SelectedIndex);
            this.tp_write.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "电表参数设置", this.cmb_Lnaguage.SelectedIndex);
            this.tp_tariff.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "费率参数设置", this.cmb_Lnaguage.SelectedIndex);
            //读取
            this.chk_r_SerialNumber.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "序列号", this.cmb_Lnaguage.SelectedIndex);
            // Read-tab captions: identity and settings items first, then the seven status words,
            // instantaneous quantities, energy totals with their T1 to T4 tariff variants,
            // quadrant reactive totals, resettable totals and demand values.
            this.chk_r_SoftVersion.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "软件版本号", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_HardVersion.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "硬件版本号", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_FirmwareCheck.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "固件校验和", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_datetime.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "日期时间", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_cycleTime.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "轮显时间", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_buadrate.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "485波特率", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_parity.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "485校验位", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_stopbit.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "485停止位", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_combinedCode.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "组合代码", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_demandMode.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "需量模式", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_demandCycle.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "需量周期", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_autoRotateContent.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "自动轮显内容", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_showSetupPassword.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "LCD按键显示设置密码", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_so.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "SO输出", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_runningTime.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "电表运行时间", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_setTimingCurrentValue.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "设定计时电流值", this.cmb_Lnaguage.SelectedIndex);
            // Temperature, like the Modbus ID, firmware checksum and internal version boxes, is in
            // the Modbus-only array, so its caption is set here under every protocol but the box
            // is usable only with index 1.
            this.chk_r_temp.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "温度", this.cmb_Lnaguage.SelectedIndex);
            // The seven status-word boxes are the 645-only read items; their captions are still
            // set under Modbus, where they are disabled.
            this.chk_r_operationStatusWord1.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "电表运行状态字1", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_operationStatusWord2.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "电表运行状态字2", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_operationStatusWord3.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "电表运行状态字3", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_operationStatusWord4.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "电表运行状态字4", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_operationStatusWord5.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "电表运行状态字5", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_operationStatusWord6.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "电表运行状态字6", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_operationStatusWord7.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "电表运行状态字7", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_holidayTable.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "假日表", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_pulseTerminal.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "脉冲端子", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_voltage.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "电压", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_current.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "电流", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_activePower.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "有功功率", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_reactivePower.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "无功功率", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_inspectingPower.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "视在功率", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_frequency.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "频率", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_powerFactor.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "功率因数", this.cmb_Lnaguage.SelectedIndex);
            // Each tariff variant reuses its total's key with a T1 to T4 prefix, so every variant
            // needs a dictionary entry of its own rather than sharing the total's.
            this.chk_r_positiveTotalActivePower.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "正向有功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_T1positiveTotalActivePower.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "T1正向有功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_T2positiveTotalActivePower.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "T2正向有功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_T3positiveTotalActivePower.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "T3正向有功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_T4positiveTotalActivePower.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "T4正向有功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_reverseTotalActivePower.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "反向有功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_T1reverseTotalActivePower.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "T1反向有功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_T2reverseTotalActivePower.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "T2反向有功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_T3reverseTotalActivePower.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "T3反向有功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_T4reverseTotalActivePower.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "T4反向有功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_totalActivePower.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "有功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_T1totalActivePower.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "T1有功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_T2totalActivePower.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "T2有功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_T3totalActivePower.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "T3有功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_T4totalActivePower.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "T4有功总电量", this.cmb_Lnaguage.SelectedIndex);
            // Forward and reverse reactive totals and their tariff variants are in the Modbus-only
            // array; the combined reactive totals and quadrant totals below are not, so they stay
            // enabled under both protocols.
            this.chk_r_positiveTotalReactivePower.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "正向无功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_T1positiveTotalReactivePower.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "T1正向无功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_T2positiveTotalReactivePower.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "T2正向无功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_T3positiveTotalReactivePower.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "T3正向无功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_T4positiveTotalReactivePower.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "T4正向无功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_reverseTotalReactivePower.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "反向无功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_T1reverseTotalReactivePower.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "T1反向无功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_T2reverseTotalReactivePower.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "T2反向无功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_T3reverseTotalReactivePower.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "T3反向无功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_T4reverseTotalReactivePower.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "T4反向无功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_totalReactivePower.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "无功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_T1totalReactivePower.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "T1无功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_T2totalReactivePower.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "T2无功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_T3totalReactivePower.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "T3无功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_T4totalReactivePower.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "T4无功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_Q1TotalReactivePower.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "第一象限无功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_T1Q1TotalReactivePower.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "T1第一象限无功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_T2Q1TotalReactivePower.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "T2第一象限无功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_T3Q1TotalReactivePower.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "T3第一象限无功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_T4Q1TotalReactivePower.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "T4第一象限无功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_Q2TotalReactivePower.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "第二象限无功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_T1Q2TotalReactivePower.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "T1第二象限无功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_T2Q2TotalReactivePower.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "T2第二象限无功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_T3Q2TotalReactivePower.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "T3第二象限无功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_T4Q2TotalReactivePower.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "T4第二象限无功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_Q3TotalReactivePower.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "第三象限无功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_T1Q3TotalReactivePower.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "T1第三象限无功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_T2Q3TotalReactivePower.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "T2第三象限无功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_T3Q3TotalReactivePower.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "T3第三象限无功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_T4Q3TotalReactivePower.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "T4第三象限无功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_Q4TotalReactivePower.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "第四象限无功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_T1Q4TotalReactivePower.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "T1第四象限无功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_T2Q4TotalReactivePower.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "T2第四象限无功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_T3Q4TotalReactivePower.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "T3第四象限无功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_T4Q4TotalReactivePower.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "T4第四象限无功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_ResettableActiveTotalPower.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "可重置有功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_ResettableReactiveTotalPower.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "可重置无功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_positiveActiveDemand.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "正向有功需量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_MAXpositiveActiveDemand.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "正向最大有功需量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_reverseActiveDemand.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "反向有功需量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_MAXreverseActiveDemand.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "反向最大有功需量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_positiveReactiveDemand.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "正向无功需量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_MAXpositiveReactiveDemand.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "正向最大无功需量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_reverseReactiveDemand.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "反向无功需量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_MAXreverseReactiveDemand.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "反向最大无功需量", this.cmb_Lnaguage.SelectedIndex);
            // Same rule as in rSel_chk_CheckedChanged: 全选 while unchecked, 反选 while checked. The
            // inner assignment in the checked branch sets Text and also becomes the outer result,
            // so either branch leaves a single caption.
            this.rSel_chk.Text = !this.rSel_chk.Checked ? S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "全选", this.cmb_Lnaguage.SelectedIndex) : (this.rSel_chk.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "反选", this.cmb_Lnaguage.SelectedIndex));
            //写入
            this.chk_w_SerialNumber.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "序列号", this.cmb_Lnaguage.SelectedIndex);
            // Write-tab captions; several keys (序列号, 日期时间, 485波特率, 485校验位 and others) are the same
            // strings as on the read tab, so one dictionary entry serves both boxes.
            this.chk_w_datetime.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "日期时间", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_datetime_useSystime.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "系统时间", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_cycleTime.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "轮显时间", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_buadrate.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "485波特率", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_parity.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "485校验位", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_stopbit.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "485停止位", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_combinedCode.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "组合代码", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_demandMode.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "需量模式", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_demandCycle.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "需量周期", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_autoRotateContent.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "自动轮显内容", this.cmb_Lnaguage.SelectedIndex);
            // chk_w_ac1 to chk_w_ac29 carry only numbers in their names; which quantity each
            // stands for is given solely by the key it receives here, so renumbering the boxes
            // means moving these keys as well.
            this.chk_w_ac1.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "总有功电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_ac2.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "正向有功电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_ac3.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "反向有功电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_ac4.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "总无功电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_ac5.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "T1有功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_ac6.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "T1无功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_ac7.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "T2有功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_ac8.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "T2无功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_ac9.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "T3有功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_ac10.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "T3无功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_ac11.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "T4有功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_ac12.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "T4无功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_ac13.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "可清有功电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_ac14.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "可清无功电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_ac15.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "电压", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_ac16.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "电流", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_ac17.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "有功功率", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_ac18.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "无功功率", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_ac19.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "视在功率", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_ac20.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "功率因数", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_ac21.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "频率", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_ac22.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "正向有功需量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_ac23.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "正向有功最大需量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_ac24.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "反向有功需量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_ac25.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "反向有功最大需量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_ac26.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "正向无功需量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_ac27.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "正向无功最大需量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_ac28.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "反向无功需量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_ac29.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "反向无功最大需量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_showSetupPassword.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "LCD按键显示设置密码", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_so.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "SO输出", this.cmb_Lnaguage.SelectedIndex);
            // The write-side running-time caption uses a different key (…清零) from the read side,
            // so the two boxes can show different texts for the same item.
            this.chk_w_runningTime.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "电表运行时间清零", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_setTimingCurrentValue.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "设定计时电流值", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_temp.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "温度", this.cmb_Lnaguage.SelectedIndex);
            // RTC calibration, set value, LED and factory reset are Modbus-only write items,
            // disabled while protocol index 0 is selected.
            this.chk_w_rtc.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "RTC校准", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_initialize.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "恢复出厂设置", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_setValue.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "置数", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_LED.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "LED灯指示", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_clearEnergy.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "清电量", this.cmb_Lnaguage.SelectedIndex);
            // chk_w_ce1 to chk_w_ce15 follow a pattern: 1-3 are L1 to L3 forward active, 4-6
            // reverse active, 7-9 forward reactive, 10-12 reverse reactive, then 13 active total,
            // 14 reactive total and 15 overall total.
            this.chk_w_ce1.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "L1正向有功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_ce2.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "L2正向有功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_ce3.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "L3正向有功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_ce4.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "L1反向有功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_ce5.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "L2反向有功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_ce6.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "L3反向有功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_ce7.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "L1正向无功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_ce8.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "L2正向无功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_ce9.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "L3正向无功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_ce10.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "L1反向无功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_ce11.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "L2反向无功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_ce12.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "L3反向无功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_ce13.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "有功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_ce14.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "无功总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_ce15.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "总电量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_clearDemand.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "清最大需量", this.cmb_Lnaguage.SelectedIndex);
            // chk_w_cd1 to chk_w_cd4 are the maximum-demand items: forward active, reverse active,
            // forward reactive, reverse reactive, in that order.
            this.chk_w_cd1.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "正向有功最大需量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_cd2.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "反向有功最大需量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_cd3.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "正向无功最大需量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_cd4.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "反向无功最大需量", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_pulseTerminal.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "脉冲端子", this.cmb_Lnaguage.SelectedIndex);
            this.lbl_Language.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "语言：", this.cmb_Lnaguage.SelectedIndex);
            this.result_tp.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "结果", this.cmb_Lnaguage.SelectedIndex);
            this.tabPage2.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "报文", this.cmb_Lnaguage.SelectedIndex);
            this.send_btn.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "发送命令", this.cmb_Lnaguage.SelectedIndex);
            this.clearData_btn.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "清除显示", this.cmb_Lnaguage.SelectedIndex);
            this.serialPortRefresh_llb.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "刷新串口", this.cmb_Lnaguage.SelectedIndex);

            // Tariff-tab write boxes for the three rate tables and the holiday table; the matching
            // read boxes are captioned further down.
            this.chk_w_WorkingDayRateTable.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "工作日费率表", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_WeekendRateTable.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "周末费率表", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_HolidayRateTable.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "假日费率表", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_holidayTable.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "假日表", this.cmb_Lnaguage.SelectedIndex);

            // Grid column headers: three separate hour/minute/rate column sets and one month/day
            // pair. Each column object is distinct, so every header has to be set on its own even
            // where the key repeats.
            this.Column1.HeaderText = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "时", this.cmb_Lnaguage.SelectedIndex);
            this.Column2.HeaderText = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "分", this.cmb_Lnaguage.SelectedIndex);
            this.Column3.HeaderText = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "费率", this.cmb_Lnaguage.SelectedIndex);
            this.dataGridViewTextBoxColumn1.HeaderText = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "时", this.cmb_Lnaguage.SelectedIndex);
            this.dataGridViewTextBoxColumn2.HeaderText = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "分", this.cmb_Lnaguage.SelectedIndex);
            this.dataGridViewTextBoxColumn3.HeaderText = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "费率", this.cmb_Lnaguage.SelectedIndex);
            this.Column4.HeaderText = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "月", this.cmb_Lnaguage.SelectedIndex);
            this.Column5.HeaderText = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "日", this.cmb_Lnaguage.SelectedIndex);
            this.dataGridViewTextBoxColumn6.HeaderText = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "时", this.cmb_Lnaguage.SelectedIndex);
            this.dataGridViewTextBoxColumn7.HeaderText = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "分", this.cmb_Lnaguage.SelectedIndex);
            this.dataGridViewTextBoxColumn8.HeaderText = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "费率", this.cmb_Lnaguage.SelectedIndex);

            this.chk_w_holidayTable.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "假日表", this.cmb_Lnaguage.SelectedIndex);
            // The relay status captions for read and write use one key; the two radio buttons
            // below use 断开 and 闭合 without the inner space that the connect button's 断 开 key has,
            // so they are different dictionary entries.
            this.chk_r_relayStatus.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "继电器状态", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_relayStatus.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "继电器状态", this.cmb_Lnaguage.SelectedIndex);
            this.rdb_w_relayStatus_1.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "断开", this.cmb_Lnaguage.SelectedIndex);
            this.rdb_w_relayStatus_2.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "闭合", this.cmb_Lnaguage.SelectedIndex);
            // Broadcast-write captions; chk_r_broadcast and gpb_w_broadcast are in the Modbus-only
            // array, so these items are usable only with protocol index 1.
            this.chk_r_broadcast.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "广播写使能", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_internalVersion.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "内部版本号", this.cmb_Lnaguage.SelectedIndex);
            this.chk_w_broadcast.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "广播写使能", this.cmb_Lnaguage.SelectedIndex);
            this.rdb_w_broadcast_off.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "关闭", this.cmb_Lnaguage.SelectedIndex);
            this.rdb_w_broadcast_on.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "开启", this.cmb_Lnaguage.SelectedIndex);
            // Read and write buttons on the tariff page.
            this.btn_TariffRead.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "召读", this.cmb_Lnaguage.SelectedIndex);
            this.btn_TariffWrite.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "设置", this.cmb_Lnaguage.SelectedIndex);

            // Read-side rate-table boxes, captioned with the same keys as the write-side ones
            // above.
            this.chk_r_WorkingDayRateTable.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "工作日费率表", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_WeekendRateTable.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "周末费率表", this.cmb_Lnaguage.SelectedIndex);
            this.chk_r_HolidayRateTable.Text = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "假日费率表", this.cmb_Lnaguage.SelectedIndex);
            //校验位说明
            DataTable dt = new DataTable();
            // Option table shared by the two parity combos: a display column and a value column.
            // Both columns are added without a type, so they are string columns; the ints assigned
            // below are stored as "1", "2" and "3", and SelectedValue on a bound combo yields a
            // string.
            dt.Columns.Add("name");//创建两列
            dt.Columns.Add("value");


            // A new table is built on each call, so the rows pick up the language that is current
            // at this moment.
            DataRow dr0 = dt.NewRow();//创建行
            dr0[0] = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "无", this.cmb_Lnaguage.SelectedIndex);
            // Codes follow row order: 1 none, 2 odd, 3 even. They are the values this combo
            // reports, not System.IO.Ports.Parity values, where None is 0, Odd 1 and Even 2.
            dr0[1] = 1;//赋值
            dt.Rows.Add(dr0);//添加

            DataRow dr = dt.NewRow();//创建行
            dr[0] = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "奇", this.cmb_Lnaguage.SelectedIndex);
            dr[1] = 2;//赋值
            dt.Rows.Add(dr);//添加

            DataRow dr1 = dt.NewRow();//创建行
            dr1[0] = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "偶", this.cmb_Lnaguage.SelectedIndex);
            dr1[1] = 3;//赋值
            dt.Rows.Add(dr1);//添加

            // cmb_w_parity is bound to a copy of dt, so the port's parity and the parity written
            // to the meter keep their own currency positions.
            this.parity_cmb.DataSource = dt;
            // The combo displays the translated name and reports the value column. Binding a
            // freshly built table on every language change moves the combo back to its first row,
            // so a parity chosen before switching language reverts to 无, value "1".
            this.parity_cmb.DisplayMember = "name";
            this.parity_cmb.ValueMember = "value";

            // Like parity_cmb, this combo is rebound on each language change and returns to its
            // first row.
            this.cmb_w_parity.DataSource = dt.Copy();
            this.cmb_w_parity.DisplayMember = "name";
            this.cmb_w_parity.ValueMember = "value";
            //组合代码
            DataTable dt1 = new DataTable();
            // Combined-code options: 1 total equals forward, 2 total equals reverse, 3 forward
            // plus reverse, 4 forward minus reverse; the codes are stored as strings as in the
            // parity table.
            dt1.Columns.Add("name");//创建两列
            dt1.Columns.Add("value");

            DataRow dr2 = dt1.NewRow();//创建行
            dr2[0] = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "总=正向", this.cmb_Lnaguage.SelectedIndex);
            dr2[1] = 1;//赋值
            dt1.Rows.Add(dr2);//添加
            DataRow dr3 = dt1.NewRow();//创建行
            dr3[0] = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "总=反向", this.cmb_Lnaguage.SelectedIndex);
            dr3[1] = 2;//赋值
            dt1.Rows.Add(dr3);//添加

            DataRow dr4 = dt1.NewRow();//创建行
            dr4[0] = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "总=正+反", this.cmb_Lnaguage.SelectedIndex);
            dr4[1] = 3;//赋值
            dt1.Rows.Add(dr4);//添加
            DataRow dr5 = dt1.NewRow();//创建行
            dr5[0] = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "总=正-反", this.cmb_Lnaguage.SelectedIndex);
            dr5[1] = 4;//赋值
            dt1.Rows.Add(dr5);//添加

            // Only the write-tab combo is bound to this table; rebinding it on a language change
            // resets the selection to code "1".
            this.cmb_w_combinedCode.DataSource = dt1;
            this.cmb_w_combinedCode.DisplayMember = "name";
            this.cmb_w_combinedCode.ValueMember = "value";

            //需量模式
            DataTable dt2 = new DataTable();
            // Demand-mode options: 1 区间, 2 滑差, in that row order; the combo is rebound and reset
            // to its first row on each language change.
            dt2.Columns.Add("name");//创建两列
            dt2.Columns.Add("value");

            DataRow dr6 = dt2.NewRow();//创建行
            dr6[0] = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "区间", this.cmb_Lnaguage.SelectedIndex);
            dr6[1] = 1;//赋值
            dt2.Rows.Add(dr6);//添加
            DataRow dr7 = dt2.NewRow();//创建行
            dr7[0] = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "滑差", this.cmb_Lnaguage.SelectedIndex);
            dr7[1] = 2;//赋值
            dt2.Rows.Add(dr7);//添加

            // Binding the demand-mode table; the combo then reports "1" or "2" as its selected
            // value.
            this.cmb_w_demandMode.DataSource = dt2;
            this.cmb_w_demandMode.DisplayMember = "name";
            this.cmb_w_demandMode.ValueMember = "value";

            //LED灯指示
            DataTable dt3 = new DataTable();
            // LED indicator options: 1 active pulse lamp, 2 RTC pulse lamp. cmb_w_LED is in the
            // Modbus-only array, so the list is built under every protocol but can be picked only
            // with index 1.
            dt3.Columns.Add("name");//创建两列
            dt3.Columns.Add("value");

            DataRow dr8 = dt3.NewRow();//创建行
            dr8[0] = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "有功脉冲灯", this.cmb_Lnaguage.SelectedIndex);
            dr8[1] = 1;//赋值
            dt3.Rows.Add(dr8);//添加
            DataRow dr9 = dt3.NewRow();//创建行
            dr9[0] = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "RTC脉冲灯", this.cmb_Lnaguage.SelectedIndex);
            dr9[1] = 2;//赋值
            dt3.Rows.Add(dr9);//添加

            this.cmb_w_LED.DataSource = dt3;
            this.cmb_w_LED.DisplayMember = "name";
            this.cmb_w_LED.ValueMember = "value";

            //脉冲端子
            DataTable dt4 = new DataTable();
            // Options for the first pulse terminal: 1 active, 2 forward active, 3 reverse active,
            // 4 forward reactive pulse output.
            dt4.Columns.Add("name");//创建两列
            dt4.Columns.Add("value");

            DataRow dr10 = dt4.NewRow();//创建行
            dr10[0] = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "有功脉冲输出", this.cmb_Lnaguage.SelectedIndex);
            dr10[1] = 1;
            dt4.Rows.Add(dr10);
            DataRow dr11 = dt4.NewRow();//创建行
            dr11[0] = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "正向有功脉冲输出", this.cmb_Lnaguage.SelectedIndex);
            dr11[1] = 2;
            dt4.Rows.Add(dr11);
            DataRow dr12 = dt4.NewRow();//创建行
            dr12[0] = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "反向有功脉冲输出", this.cmb_Lnaguage.SelectedIndex);
            dr12[1] = 3;
            dt4.Rows.Add(dr12);
            DataRow dr13 = dt4.NewRow();//创建行
            dr13[0] = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "正向无功脉冲输出", this.cmb_Lnaguage.SelectedIndex);
            dr13[1] = 4;
            dt4.Rows.Add(dr13);

            // Codes are row positions within each table, not ids shared between the two terminals:
            // forward reactive output is 4 in this list but 2 in cmb_w_pulseTerminal2's list, and
            // forward active output is 2 here but 4 there.
            this.cmb_w_pulseTerminal1.DataSource = dt4;
            this.cmb_w_pulseTerminal1.DisplayMember = "name";
            this.cmb_w_pulseTerminal1.ValueMember = "value";

            // The second terminal gets its own table rather than a copy of dt4, because its rows
            // and their order differ: 1 reactive, 2 forward reactive, 3 reverse reactive, 4
            // forward active pulse output.
            DataTable dt5 = new DataTable();
            dt5.Columns.Add("name");//创建两列
            dt5.Columns.Add("value");

            DataRow dr14 = dt5.NewRow();//创建行
            dr14[0] = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "无功脉冲输出", this.cmb_Lnaguage.SelectedIndex);
            dr14[1] = 1;//赋值
            dt5.Rows.Add(dr14);//添加
            DataRow dr15 = dt5.NewRow();//创建行
            dr15[0] = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "正向无功脉冲输出", this.cmb_Lnaguage.SelectedIndex);
            dr15[1] = 2;//赋值
            dt5.Rows.Add(dr15);//添加
            DataRow dr16 = dt5.NewRow();//创建行
            dr16[0] = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "反向无功脉冲输出", this.cmb_Lnaguage.SelectedIndex);
            dr16[1] = 3;//赋值
            dt5.Rows.Add(dr16);//添加
            DataRow dr17 = dt5.NewRow();//创建行
            dr17[0] = S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "正向有功脉冲输出", this.cmb_Lnaguage.SelectedIndex);
            dr17[1] = 4;//赋值
            dt5.Rows.Add(dr17);//添加

            // Both pulse-terminal combos are in the Modbus-only array, so they are rebuilt on
            // every language change but can be used only with protocol index 1; each rebinding
            // returns them to their first row, code "1".
            this.cmb_w_pulseTerminal2.DataSource = dt5;
            this.cmb_w_pulseTerminal2.DisplayMember = "name";
            this.cmb_w_pulseTerminal2.ValueMember = "value";
        }
    }
}

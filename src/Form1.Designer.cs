using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Ports;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Security.Cryptography;

namespace _PcSoftWare
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Designer layout; handlers wired here must exist, and editing by hand risks designer
        /// regeneration.
        /// </summary>
        private void InitializeComponent()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.tabPage2 = new global::System.Windows.Forms.TabPage();
            this.message_rtx = new global::System.Windows.Forms.RichTextBox();
            this.socket_tp = new global::System.Windows.Forms.TabPage();
            this.txt_MeterIP = new global::System.Windows.Forms.TextBox();
            this.connMeter_btn = new global::System.Windows.Forms.Button();
            this.meterPort_nud = new global::System.Windows.Forms.NumericUpDown();
            this.meterIP_lbl = new global::System.Windows.Forms.Label();
            this.meterPort_lbl = new global::System.Windows.Forms.Label();
            this.tabControl1 = new global::System.Windows.Forms.TabControl();
            this.result_tp = new global::System.Windows.Forms.TabPage();
            this.result_rtx = new global::System.Windows.Forms.RichTextBox();
            this.serial_tp = new global::System.Windows.Forms.TabPage();
            this.parity_cmb = new global::System.Windows.Forms.ComboBox();
            this.baudrate_cmb = new global::System.Windows.Forms.ComboBox();
            this.parity_lbl = new global::System.Windows.Forms.Label();
            this.sPort_lbl = new global::System.Windows.Forms.Label();
            this.databits_cmb = new global::System.Windows.Forms.ComboBox();
            this.baudrate_lbl = new global::System.Windows.Forms.Label();
            this.databits_lbl = new global::System.Windows.Forms.Label();
            this.serialConn_btn = new global::System.Windows.Forms.Button();
            this.stopbits_cmb = new global::System.Windows.Forms.ComboBox();
            this.serialPort_cmb = new global::System.Windows.Forms.ComboBox();
            this.stopbits_lbl = new global::System.Windows.Forms.Label();
            this.serialPortRefresh_llb = new global::System.Windows.Forms.LinkLabel();
            this.clearData_btn = new global::System.Windows.Forms.Button();
            this.lbl_tag = new global::System.Windows.Forms.Label();
            this.step_prg = new global::System.Windows.Forms.ProgressBar();
            this.comm_tab = new global::System.Windows.Forms.TabControl();
            this.tpg_Encryption = new global::System.Windows.Forms.TabPage();
            this.btn_timeout = new global::System.Windows.Forms.Button();
            this.nud_timeout = new global::System.Windows.Forms.NumericUpDown();
            this.lbl_timeout = new global::System.Windows.Forms.Label();
            this.custKey_lbl = new global::System.Windows.Forms.Label();
            this.custKey_txt = new global::System.Windows.Forms.TextBox();
            this.inUseAES_chk = new global::System.Windows.Forms.CheckBox();
            this.send_btn = new global::System.Windows.Forms.Button();
            this.tp_read = new global::System.Windows.Forms.TabPage();
            this.chk_r_HolidayRateTable = new global::System.Windows.Forms.CheckBox();
            this.chk_r_WeekendRateTable = new global::System.Windows.Forms.CheckBox();
            this.chk_r_WorkingDayRateTable = new global::System.Windows.Forms.CheckBox();
            this.chk_r_relayStatus = new global::System.Windows.Forms.CheckBox();
            this.chk_r_internalVersion = new global::System.Windows.Forms.CheckBox();
            this.chk_r_broadcast = new global::System.Windows.Forms.CheckBox();
            this.chk_r_pulseTerminal = new global::System.Windows.Forms.CheckBox();
            this.chk_r_MAXreverseReactiveDemand = new global::System.Windows.Forms.CheckBox();
            this.chk_r_reverseReactiveDemand = new global::System.Windows.Forms.CheckBox();
            this.chk_r_MAXpositiveReactiveDemand = new global::System.Windows.Forms.CheckBox();
            this.chk_r_positiveReactiveDemand = new global::System.Windows.Forms.CheckBox();
            this.chk_r_MAXreverseActiveDemand = new global::System.Windows.Forms.CheckBox();
            this.chk_r_reverseActiveDemand = new global::System.Windows.Forms.CheckBox();
            this.chk_r_MAXpositiveActiveDemand = new global::System.Windows.Forms.CheckBox();
            this.chk_r_positiveActiveDemand = new global::System.Windows.Forms.CheckBox();
            this.chk_r_ResettableReactiveTotalPower = new global::System.Windows.Forms.CheckBox();
            this.chk_r_ResettableActiveTotalPower = new global::System.Windows.Forms.CheckBox();
            this.chk_r_T4Q4TotalReactivePower = new global::System.Windows.Forms.CheckBox();
            this.chk_r_T3Q4TotalReactivePower = new global::System.Windows.Forms.CheckBox();
            this.chk_r_T2Q4TotalReactivePower = new global::System.Windows.Forms.CheckBox();
            this.chk_r_T1Q4TotalReactivePower = new global::System.Windows.Forms.CheckBox();
            this.chk_r_Q4TotalReactivePower = new global::System.Windows.Forms.CheckBox();
            this.chk_r_T4Q3TotalReactivePower = new global::System.Windows.Forms.CheckBox();
            this.chk_r_T3Q3TotalReactivePower = new global::System.Windows.Forms.CheckBox();
            this.chk_r_T2Q3TotalReactivePower = new global::System.Windows.Forms.CheckBox();
            this.chk_r_T1Q3TotalReactivePower = new global::System.Windows.Forms.CheckBox();
            this.chk_r_Q3TotalReactivePower = new global::System.Windows.Forms.CheckBox();
            this.chk_r_T4Q2TotalReactivePower = new global::System.Windows.Forms.CheckBox();
            this.chk_r_T3Q2TotalReactivePower = new global::System.Windows.Forms.CheckBox();
            this.chk_r_T2Q2TotalReactivePower = new global::System.Windows.Forms.CheckBox();
            this.chk_r_T1Q2TotalReactivePower = new global::System.Windows.Forms.CheckBox();
            this.chk_r_Q2TotalReactivePower = new global::System.Windows.Forms.CheckBox();
            this.chk_r_T4Q1TotalReactivePower = new global::System.Windows.Forms.CheckBox();
            this.chk_r_T3Q1TotalReactivePower = new global::System.Windows.Forms.CheckBox();
            this.chk_r_T2Q1TotalReactivePower = new global::System.Windows.Forms.CheckBox();
            this.chk_r_T1Q1TotalReactivePower = new global::System.Windows.Forms.CheckBox();
            this.chk_r_Q1TotalReactivePower = new global::System.Windows.Forms.CheckBox();
            this.chk_r_T4totalReactivePower = new global::System.Windows.Forms.CheckBox();
            this.chk_r_T3totalReactivePower = new global::System.Windows.Forms.CheckBox();
            this.chk_r_T2totalReactivePower = new global::System.Windows.Forms.CheckBox();
            this.chk_r_T1totalReactivePower = new global::System.Windows.Forms.CheckBox();
            this.chk_r_totalReactivePower = new global::System.Windows.Forms.CheckBox();
            this.chk_r_T4reverseTotalReactivePower = new global::System.Windows.Forms.CheckBox();
            this.chk_r_T3reverseTotalReactivePower = new global::System.Windows.Forms.CheckBox();
            this.chk_r_T2reverseTotalReactivePower = new global::System.Windows.Forms.CheckBox();
            this.chk_r_T1reverseTotalReactivePower = new global::System.Windows.Forms.CheckBox();
            this.chk_r_reverseTotalReactivePower = new global::System.Windows.Forms.CheckBox();
            this.chk_r_T4positiveTotalReactivePower = new global::System.Windows.Forms.CheckBox();
            this.chk_r_T3positiveTotalReactivePower = new global::System.Windows.Forms.CheckBox();
            this.chk_r_T2positiveTotalReactivePower = new global::System.Windows.Forms.CheckBox();
            this.chk_r_T1positiveTotalReactivePower = new global::System.Windows.Forms.CheckBox();
            this.chk_r_positiveTotalReactivePower = new global::System.Windows.Forms.CheckBox();
            this.chk_r_T4totalActivePower = new global::System.Windows.Forms.CheckBox();
            this.chk_r_T3totalActivePower = new global::System.Windows.Forms.CheckBox();
            this.chk_r_T2totalActivePower = new global::System.Windows.Forms.CheckBox();
            this.chk_r_T1totalActivePower = new global::System.Windows.Forms.CheckBox();
            this.chk_r_totalActivePower = new global::System.Windows.Forms.CheckBox();
            this.chk_r_T4reverseTotalActivePower = new global::System.Windows.Forms.CheckBox();
            this.chk_r_T3reverseTotalActivePower = new global::System.Windows.Forms.CheckBox();
            this.chk_r_T2reverseTotalActivePower = new global::System.Windows.Forms.CheckBox();
            this.chk_r_T1reverseTotalActivePower = new global::System.Windows.Forms.CheckBox();
            this.chk_r_reverseTotalActivePower = new global::System.Windows.Forms.CheckBox();
            this.chk_r_T4positiveTotalActivePower = new global::System.Windows.Forms.CheckBox();
            this.chk_r_T3positiveTotalActivePower = new global::System.Windows.Forms.CheckBox();
            this.chk_r_T2positiveTotalActivePower = new global::System.Windows.Forms.CheckBox();
            this.chk_r_T1positiveTotalActivePower = new global::System.Windows.Forms.CheckBox();
            this.chk_r_positiveTotalActivePower = new global::System.Windows.Forms.CheckBox();
            this.chk_r_powerFactor = new global::System.Windows.Forms.CheckBox();
            this.chk_r_frequency = new global::System.Windows.Forms.CheckBox();
            this.chk_r_reactivePower = new global::System.Windows.Forms.CheckBox();
            this.chk_r_inspectingPower = new global::System.Windows.Forms.CheckBox();
            this.chk_r_activePower = new global::System.Windows.Forms.CheckBox();
            this.chk_r_current = new global::System.Windows.Forms.CheckBox();
            this.chk_r_voltage = new global::System.Windows.Forms.CheckBox();
            this.chk_r_holidayTable = new global::System.Windows.Forms.CheckBox();
            this.chk_r_operationStatusWord7 = new global::System.Windows.Forms.CheckBox();
            this.chk_r_operationStatusWord6 = new global::System.Windows.Forms.CheckBox();
            this.chk_r_operationStatusWord5 = new global::System.Windows.Forms.CheckBox();
            this.chk_r_operationStatusWord4 = new global::System.Windows.Forms.CheckBox();
            this.chk_r_operationStatusWord3 = new global::System.Windows.Forms.CheckBox();
            this.chk_r_operationStatusWord2 = new global::System.Windows.Forms.CheckBox();
            this.chk_r_operationStatusWord1 = new global::System.Windows.Forms.CheckBox();
            this.chk_r_temp = new global::System.Windows.Forms.CheckBox();
            this.chk_r_setTimingCurrentValue = new global::System.Windows.Forms.CheckBox();
            this.chk_r_runningTime = new global::System.Windows.Forms.CheckBox();
            this.chk_r_so = new global::System.Windows.Forms.CheckBox();
            this.chk_r_autoRotateContent = new global::System.Windows.Forms.CheckBox();
            this.chk_r_showSetupPassword = new global::System.Windows.Forms.CheckBox();
            this.chk_r_demandCycle = new global::System.Windows.Forms.CheckBox();
            this.chk_r_demandMode = new global::System.Windows.Forms.CheckBox();
            this.chk_r_combinedCode = new global::System.Windows.Forms.CheckBox();
            this.chk_r_stopbit = new global::System.Windows.Forms.CheckBox();
            this.chk_r_parity = new global::System.Windows.Forms.CheckBox();
            this.chk_r_buadrate = new global::System.Windows.Forms.CheckBox();
            this.chk_r_cycleTime = new global::System.Windows.Forms.CheckBox();
            this.chk_r_datetime = new global::System.Windows.Forms.CheckBox();
            this.chk_r_FirmwareCheck = new global::System.Windows.Forms.CheckBox();
            this.chk_r_HardVersion = new global::System.Windows.Forms.CheckBox();
            this.chk_r_SoftVersion = new global::System.Windows.Forms.CheckBox();
            this.chk_r_ModbusID = new global::System.Windows.Forms.CheckBox();
            this.chk_r_SerialNumber = new global::System.Windows.Forms.CheckBox();
            this.rSel_chk = new global::System.Windows.Forms.CheckBox();
            this.tab_operation = new global::System.Windows.Forms.TabControl();
            this.tp_write = new global::System.Windows.Forms.TabPage();
            this.panel3 = new global::System.Windows.Forms.Panel();
            this.gpb_w_broadcast = new global::System.Windows.Forms.GroupBox();
            this.rdb_w_broadcast_on = new global::System.Windows.Forms.RadioButton();
            this.rdb_w_broadcast_off = new global::System.Windows.Forms.RadioButton();
            this.chk_w_broadcast = new global::System.Windows.Forms.CheckBox();
            this.groupBox7 = new global::System.Windows.Forms.GroupBox();
            this.label2 = new global::System.Windows.Forms.Label();
            this.label1 = new global::System.Windows.Forms.Label();
            this.cmb_w_pulseTerminal1 = new global::System.Windows.Forms.ComboBox();
            this.chk_w_pulseTerminal = new global::System.Windows.Forms.CheckBox();
            this.cmb_w_pulseTerminal2 = new global::System.Windows.Forms.ComboBox();
            this.panel2 = new global::System.Windows.Forms.Panel();
            this.chk_w_temp = new global::System.Windows.Forms.CheckBox();
            this.txt_w_temp = new global::System.Windows.Forms.TextBox();
            this.chk_w_rtc = new global::System.Windows.Forms.CheckBox();
            this.txt_w_rtc = new global::System.Windows.Forms.TextBox();
            this.chk_w_initialize = new global::System.Windows.Forms.CheckBox();
            this.chk_w_setValue = new global::System.Windows.Forms.CheckBox();
            this.cmb_w_LED = new global::System.Windows.Forms.ComboBox();
            this.txt_w_setValue = new global::System.Windows.Forms.TextBox();
            this.chk_w_LED = new global::System.Windows.Forms.CheckBox();
            this.panel1 = new global::System.Windows.Forms.Panel();
            this.chk_w_ModbusID = new global::System.Windows.Forms.CheckBox();
            this.txt_w_ModbusID = new global::System.Windows.Forms.TextBox();
            this.groupBox8 = new global::System.Windows.Forms.GroupBox();
            this.rdb_w_relayStatus_2 = new global::System.Windows.Forms.RadioButton();
            this.rdb_w_relayStatus_1 = new global::System.Windows.Forms.RadioButton();
            this.chk_w_relayStatus = new global::System.Windows.Forms.CheckBox();
            this.chk_w_datetime_useSystime = new global::System.Windows.Forms.CheckBox();
            this.groupBox3 = new global::System.Windows.Forms.GroupBox();
            this.chk_w_cd4 = new global::System.Windows.Forms.CheckBox();
            this.chk_w_cd3 = new global::System.Windows.Forms.CheckBox();
            this.chk_w_cd2 = new global::System.Windows.Forms.CheckBox();
            this.chk_w_cd1 = new global::System.Windows.Forms.CheckBox();
            this.chk_w_clearDemand = new global::System.Windows.Forms.CheckBox();
            this.groupBox2 = new global::System.Windows.Forms.GroupBox();
            this.chk_w_ce15 = new global::System.Windows.Forms.CheckBox();
            this.chk_w_ce14 = new global::System.Windows.Forms.CheckBox();
            this.chk_w_ce13 = new global::System.Windows.Forms.CheckBox();
            this.chk_w_ce12 = new global::System.Windows.Forms.CheckBox();
            this.chk_w_ce11 = new global::System.Windows.Forms.CheckBox();
            this.chk_w_ce10 = new global::System.Windows.Forms.CheckBox();
            this.chk_w_ce9 = new global::System.Windows.Forms.CheckBox();
            this.chk_w_ce8 = new global::System.Windows.Forms.CheckBox();
            this.chk_w_ce7 = new global::System.Windows.Forms.CheckBox();
            this.chk_w_ce6 = new global::System.Windows.Forms.CheckBox();
            this.chk_w_ce5 = new global::System.Windows.Forms.CheckBox();
            this.chk_w_ce4 = new global::System.Windows.Forms.CheckBox();
            this.chk_w_ce3 = new global::System.Windows.Forms.CheckBox();
            this.chk_w_ce2 = new global::System.Windows.Forms.CheckBox();
            this.chk_w_ce1 = new global::System.Windows.Forms.CheckBox();
            this.chk_w_clearEnergy = new global::System.Windows.Forms.CheckBox();
            this.txt_w_setTimingCurrentValue = new global::System.Windows.Forms.TextBox();
            this.chk_w_setTimingCurrentValue = new global::System.Windows.Forms.CheckBox();
            this.chk_w_runningTime = new global::System.Windows.Forms.CheckBox();
            this.txt_w_so = new global::System.Windows.Forms.TextBox();
            this.chk_w_so = new global::System.Windows.Forms.CheckBox();
            this.groupBox1 = new global::System.Windows.Forms.GroupBox();
            this.chk_w_ac29 = new global::System.Windows.Forms.CheckBox();
            this.chk_w_ac28 = new global::System.Windows.Forms.CheckBox();
            this.chk_w_ac25 = new global::System.Windows.Forms.CheckBox();
            this.chk_w_ac24 = new global::System.Windows.Forms.CheckBox();
            this.chk_w_ac27 = new global::System.Windows.Forms.CheckBox();
            this.chk_w_ac26 = new global::System.Windows.Forms.CheckBox();
            this.chk_w_ac23 = new global::System.Windows.Forms.CheckBox();
            this.chk_w_ac22 = new global::System.Windows.Forms.CheckBox();
            this.chk_w_ac21 = new global::System.Windows.Forms.CheckBox();
            this.chk_w_ac20 = new global::System.Windows.Forms.CheckBox();
            this.chk_w_ac19 = new global::System.Windows.Forms.CheckBox();
            this.chk_w_ac18 = new global::System.Windows.Forms.CheckBox();
            this.chk_w_ac17 = new global::System.Windows.Forms.CheckBox();
            this.chk_w_ac16 = new global::System.Windows.Forms.CheckBox();
            this.chk_w_ac15 = new global::System.Windows.Forms.CheckBox();
            this.chk_w_ac14 = new global::System.Windows.Forms.CheckBox();
            this.chk_w_ac13 = new global::System.Windows.Forms.CheckBox();
            this.chk_w_ac12 = new global::System.Windows.Forms.CheckBox();
            this.chk_w_ac11 = new global::System.Windows.Forms.CheckBox();
            this.chk_w_ac10 = new global::System.Windows.Forms.CheckBox();
            this.chk_w_ac9 = new global::System.Windows.Forms.CheckBox();
            this.chk_w_ac8 = new global::System.Windows.Forms.CheckBox();
            this.chk_w_ac7 = new global::System.Windows.Forms.CheckBox();
            this.chk_w_ac6 = new global::System.Windows.Forms.CheckBox();
            this.chk_w_ac5 = new global::System.Windows.Forms.CheckBox();
            this.chk_w_ac4 = new global::System.Windows.Forms.CheckBox();
            this.chk_w_ac3 = new global::System.Windows.Forms.CheckBox();
            this.chk_w_ac2 = new global::System.Windows.Forms.CheckBox();
            this.chk_w_ac1 = new global::System.Windows.Forms.CheckBox();
            this.chk_w_autoRotateContent = new global::System.Windows.Forms.CheckBox();
            this.txt_w_showSetupPassword = new global::System.Windows.Forms.TextBox();
            this.chk_w_showSetupPassword = new global::System.Windows.Forms.CheckBox();
            this.txt_w_demandCycle = new global::System.Windows.Forms.TextBox();
            this.chk_w_demandCycle = new global::System.Windows.Forms.CheckBox();
            this.cmb_w_demandMode = new global::System.Windows.Forms.ComboBox();
            this.chk_w_demandMode = new global::System.Windows.Forms.CheckBox();
            this.cmb_w_combinedCode = new global::System.Windows.Forms.ComboBox();
            this.chk_w_combinedCode = new global::System.Windows.Forms.CheckBox();
            this.cmb_w_stopbit = new global::System.Windows.Forms.ComboBox();
            this.chk_w_stopbit = new global::System.Windows.Forms.CheckBox();
            this.cmb_w_parity = new global::System.Windows.Forms.ComboBox();
            this.chk_w_parity = new global::System.Windows.Forms.CheckBox();
            this.cmb_w_buadrate = new global::System.Windows.Forms.ComboBox();
            this.chk_w_buadrate = new global::System.Windows.Forms.CheckBox();
            this.txt_w_cycleTime = new global::System.Windows.Forms.TextBox();
            this.chk_w_cycleTime = new global::System.Windows.Forms.CheckBox();
            this.dtp_w_datetime = new global::System.Windows.Forms.DateTimePicker();
            this.chk_w_datetime = new global::System.Windows.Forms.CheckBox();
            this.txt_w_SerialNumber = new global::System.Windows.Forms.TextBox();
            this.chk_w_SerialNumber = new global::System.Windows.Forms.CheckBox();
            this.tp_tariff = new global::System.Windows.Forms.TabPage();
            this.button2 = new global::System.Windows.Forms.Button();
            this.button1 = new global::System.Windows.Forms.Button();
            this.btn_TariffWrite = new global::System.Windows.Forms.Button();
            this.btn_TariffRead = new global::System.Windows.Forms.Button();
            this.groupBox9 = new global::System.Windows.Forms.GroupBox();
            this.dgv_w_HolidayRateTable = new global::System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn6 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chk_w_HolidayRateTable = new global::System.Windows.Forms.CheckBox();
            this.groupBox5 = new global::System.Windows.Forms.GroupBox();
            this.dgv_w_WeekendRateTable = new global::System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chk_w_WeekendRateTable = new global::System.Windows.Forms.CheckBox();
            this.groupBox6 = new global::System.Windows.Forms.GroupBox();
            this.dgv_w_holidayTable = new global::System.Windows.Forms.DataGridView();
            this.Column4 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chk_w_holidayTable = new global::System.Windows.Forms.CheckBox();
            this.groupBox4 = new global::System.Windows.Forms.GroupBox();
            this.dgv_w_WorkingDayRateTable = new global::System.Windows.Forms.DataGridView();
            this.Column1 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chk_w_WorkingDayRateTable = new global::System.Windows.Forms.CheckBox();
            this.rdb_address = new global::System.Windows.Forms.RadioButton();
            this.txt_address = new global::System.Windows.Forms.TextBox();
            this.rdb_broadcastAddress = new global::System.Windows.Forms.RadioButton();
            this.iAddrClear_lbl = new global::System.Windows.Forms.LinkLabel();
            this.meterInfo_gb = new global::System.Windows.Forms.GroupBox();
            this.cmb_Lnaguage = new global::System.Windows.Forms.ComboBox();
            this.label3 = new global::System.Windows.Forms.Label();
            this.lbl_Language = new global::System.Windows.Forms.Label();
            this.cmb_xieyi = new global::System.Windows.Forms.ComboBox();
            this.lbl_Password1 = new global::System.Windows.Forms.Label();
            this.lbl_Password2 = new global::System.Windows.Forms.Label();
            this.txt_Password = new global::System.Windows.Forms.TextBox();
            this.cmb_Password = new global::System.Windows.Forms.ComboBox();
            this.tabPage2.SuspendLayout();
            this.socket_tp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meterPort_nud)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.result_tp.SuspendLayout();
            this.serial_tp.SuspendLayout();
            this.comm_tab.SuspendLayout();
            this.tpg_Encryption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_timeout)).BeginInit();
            this.tp_read.SuspendLayout();
            this.tab_operation.SuspendLayout();
            this.tp_write.SuspendLayout();
            this.panel3.SuspendLayout();
            this.gpb_w_broadcast.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tp_tariff.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_w_HolidayRateTable)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_w_WeekendRateTable)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_w_holidayTable)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_w_WorkingDayRateTable)).BeginInit();
            this.meterInfo_gb.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.message_rtx);
            this.tabPage2.Location = new global::System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new global::System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new global::System.Drawing.Size(286, 697);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "报文";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // message_rtx
            // 
            this.message_rtx.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.message_rtx.Location = new global::System.Drawing.Point(0, 0);
            this.message_rtx.Name = "message_rtx";
            this.message_rtx.Size = new global::System.Drawing.Size(286, 701);
            this.message_rtx.TabIndex = 0;
            this.message_rtx.Text = "";
            // 
            // socket_tp
            // 
            this.socket_tp.Controls.Add(this.txt_MeterIP);
            this.socket_tp.Controls.Add(this.connMeter_btn);
            this.socket_tp.Controls.Add(this.meterPort_nud);
            this.socket_tp.Controls.Add(this.meterIP_lbl);
            this.socket_tp.Controls.Add(this.meterPort_lbl);
            this.socket_tp.Location = new global::System.Drawing.Point(4, 22);
            this.socket_tp.Name = "socket_tp";
            this.socket_tp.Padding = new global::System.Windows.Forms.Padding(3);
            this.socket_tp.Size = new global::System.Drawing.Size(940, 74);
            this.socket_tp.TabIndex = 0;
            this.socket_tp.Text = "网络通讯";
            // 
            // txt_MeterIP
            // 
            this.txt_MeterIP.Location = new global::System.Drawing.Point(114, 20);
            this.txt_MeterIP.Name = "txt_MeterIP";
            this.txt_MeterIP.Size = new global::System.Drawing.Size(137, 21);
            this.txt_MeterIP.TabIndex = 25;
            // 
            // connMeter_btn
            // 
            this.connMeter_btn.Font = new global::System.Drawing.Font("宋体", 10.5F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.connMeter_btn.Location = new global::System.Drawing.Point(730, 12);
            this.connMeter_btn.Name = "connMeter_btn";
            this.connMeter_btn.Size = new global::System.Drawing.Size(80, 50);
            this.connMeter_btn.TabIndex = 24;
            this.connMeter_btn.Text = "连 接";
            this.connMeter_btn.UseVisualStyleBackColor = true;
            this.connMeter_btn.Click += new global::System.EventHandler(this.connMeter_btn_Click);
            // 
            // meterPort_nud
            // 
            this.meterPort_nud.Location = new global::System.Drawing.Point(426, 21);
            this.meterPort_nud.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.meterPort_nud.Name = "meterPort_nud";
            this.meterPort_nud.Size = new global::System.Drawing.Size(100, 21);
            this.meterPort_nud.TabIndex = 23;
            this.meterPort_nud.Value = new decimal(new int[] { 31201, 0, 0, 0 });
            // 
            // meterIP_lbl
            // 
            this.meterIP_lbl.Location = new global::System.Drawing.Point(18, 24);
            this.meterIP_lbl.Name = "meterIP_lbl";
            this.meterIP_lbl.Size = new global::System.Drawing.Size(90, 15);
            this.meterIP_lbl.TabIndex = 19;
            this.meterIP_lbl.Text = "电表IP：";
            this.meterIP_lbl.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // meterPort_lbl
            // 
            this.meterPort_lbl.Location = new global::System.Drawing.Point(330, 24);
            this.meterPort_lbl.Name = "meterPort_lbl";
            this.meterPort_lbl.Size = new global::System.Drawing.Size(90, 15);
            this.meterPort_lbl.TabIndex = 20;
            this.meterPort_lbl.Text = "电表端口：";
            this.meterPort_lbl.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.result_tp);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new global::System.Drawing.Point(960, 28);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new global::System.Drawing.Size(294, 723);
            this.tabControl1.TabIndex = 152;
            // 
            // result_tp
            // 
            this.result_tp.Controls.Add(this.result_rtx);
            this.result_tp.Location = new global::System.Drawing.Point(4, 22);
            this.result_tp.Name = "result_tp";
            this.result_tp.Padding = new global::System.Windows.Forms.Padding(3);
            this.result_tp.Size = new global::System.Drawing.Size(286, 697);
            this.result_tp.TabIndex = 0;
            this.result_tp.Text = "结果";
            this.result_tp.UseVisualStyleBackColor = true;
            // 
            // result_rtx
            // 
            this.result_rtx.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.result_rtx.Location = new global::System.Drawing.Point(0, 0);
            this.result_rtx.Name = "result_rtx";
            this.result_rtx.Size = new global::System.Drawing.Size(286, 697);
            this.result_rtx.TabIndex = 3;
            this.result_rtx.Text = "";
            // 
            // serial_tp
            // 
            this.serial_tp.Controls.Add(this.parity_cmb);
            this.serial_tp.Controls.Add(this.baudrate_cmb);
            this.serial_tp.Controls.Add(this.parity_lbl);
            this.serial_tp.Controls.Add(this.sPort_lbl);
            this.serial_tp.Controls.Add(this.databits_cmb);
            this.serial_tp.Controls.Add(this.baudrate_lbl);
            this.serial_tp.Controls.Add(this.databits_lbl);
            this.serial_tp.Controls.Add(this.serialConn_btn);
            this.serial_tp.Controls.Add(this.stopbits_cmb);
            this.serial_tp.Controls.Add(this.serialPort_cmb);
            this.serial_tp.Controls.Add(this.stopbits_lbl);
            this.serial_tp.Controls.Add(this.serialPortRefresh_llb);
            this.serial_tp.Location = new global::System.Drawing.Point(4, 22);
            this.serial_tp.Name = "serial_tp";
            this.serial_tp.Padding = new global::System.Windows.Forms.Padding(3);
            this.serial_tp.Size = new global::System.Drawing.Size(940, 74);
            this.serial_tp.TabIndex = 1;
            this.serial_tp.Text = "串口通讯";
            this.serial_tp.UseVisualStyleBackColor = true;
            // 
            // parity_cmb
            // 
            this.parity_cmb.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.parity_cmb.FormattingEnabled = true;
            this.parity_cmb.Items.AddRange(new object[] {
            "无(N)",
            "奇(O)",
            "偶(E)"});
            this.parity_cmb.Location = new global::System.Drawing.Point(322, 44);
            this.parity_cmb.Name = "parity_cmb";
            this.parity_cmb.Size = new global::System.Drawing.Size(60, 20);
            this.parity_cmb.TabIndex = 33;
            // 
            // baudrate_cmb
            // 
            this.baudrate_cmb.FormattingEnabled = true;
            this.baudrate_cmb.Items.AddRange(new object[] {
            "300",
            "600",
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "76800",
            "115200"});
            this.baudrate_cmb.Location = new global::System.Drawing.Point(428, 16);
            this.baudrate_cmb.Name = "baudrate_cmb";
            this.baudrate_cmb.Size = new global::System.Drawing.Size(80, 20);
            this.baudrate_cmb.TabIndex = 26;
            // 
            // parity_lbl
            // 
            this.parity_lbl.Location = new global::System.Drawing.Point(224, 47);
            this.parity_lbl.Name = "parity_lbl";
            this.parity_lbl.Size = new global::System.Drawing.Size(90, 15);
            this.parity_lbl.TabIndex = 32;
            this.parity_lbl.Text = "效验位：";
            this.parity_lbl.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // sPort_lbl
            // 
            this.sPort_lbl.Location = new global::System.Drawing.Point(20, 19);
            this.sPort_lbl.Name = "sPort_lbl";
            this.sPort_lbl.Size = new global::System.Drawing.Size(90, 15);
            this.sPort_lbl.TabIndex = 19;
            this.sPort_lbl.Text = "串口号：";
            this.sPort_lbl.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // databits_cmb
            // 
            this.databits_cmb.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.databits_cmb.FormattingEnabled = true;
            this.databits_cmb.Items.AddRange(new object[] {
            "5",
            "6",
            "7",
            "8"});
            this.databits_cmb.Location = new global::System.Drawing.Point(116, 44);
            this.databits_cmb.Name = "databits_cmb";
            this.databits_cmb.Size = new global::System.Drawing.Size(60, 20);
            this.databits_cmb.TabIndex = 31;
            // 
            // baudrate_lbl
            // 
            this.baudrate_lbl.Location = new global::System.Drawing.Point(332, 19);
            this.baudrate_lbl.Name = "baudrate_lbl";
            this.baudrate_lbl.Size = new global::System.Drawing.Size(90, 15);
            this.baudrate_lbl.TabIndex = 20;
            this.baudrate_lbl.Text = "波特率：";
            this.baudrate_lbl.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // databits_lbl
            // 
            this.databits_lbl.Location = new global::System.Drawing.Point(20, 47);
            this.databits_lbl.Name = "databits_lbl";
            this.databits_lbl.Size = new global::System.Drawing.Size(90, 15);
            this.databits_lbl.TabIndex = 30;
            this.databits_lbl.Text = "数据位：";
            this.databits_lbl.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // serialConn_btn
            // 
            this.serialConn_btn.Font = new global::System.Drawing.Font("宋体", 10.5F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.serialConn_btn.Location = new global::System.Drawing.Point(641, 12);
            this.serialConn_btn.Name = "serialConn_btn";
            this.serialConn_btn.Size = new global::System.Drawing.Size(80, 50);
            this.serialConn_btn.TabIndex = 24;
            this.serialConn_btn.Text = "连 接";
            this.serialConn_btn.UseVisualStyleBackColor = true;
            this.serialConn_btn.Click += new global::System.EventHandler(this.serialConn_btn_Click);
            // 
            // stopbits_cmb
            // 
            this.stopbits_cmb.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.stopbits_cmb.FormattingEnabled = true;
            this.stopbits_cmb.Items.AddRange(new object[] {
            "1",
            "2"});
            this.stopbits_cmb.Location = new global::System.Drawing.Point(528, 44);
            this.stopbits_cmb.Name = "stopbits_cmb";
            this.stopbits_cmb.Size = new global::System.Drawing.Size(60, 20);
            this.stopbits_cmb.TabIndex = 29;
            // 
            // serialPort_cmb
            // 
            this.serialPort_cmb.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.serialPort_cmb.FormattingEnabled = true;
            this.serialPort_cmb.Location = new global::System.Drawing.Point(116, 16);
            this.serialPort_cmb.Name = "serialPort_cmb";
            this.serialPort_cmb.Size = new global::System.Drawing.Size(80, 20);
            this.serialPort_cmb.TabIndex = 25;
            // 
            // stopbits_lbl
            // 
            this.stopbits_lbl.Location = new global::System.Drawing.Point(430, 47);
            this.stopbits_lbl.Name = "stopbits_lbl";
            this.stopbits_lbl.Size = new global::System.Drawing.Size(90, 15);
            this.stopbits_lbl.TabIndex = 28;
            this.stopbits_lbl.Text = "停止位：";
            this.stopbits_lbl.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // serialPortRefresh_llb
            // 
            this.serialPortRefresh_llb.AutoSize = true;
            this.serialPortRefresh_llb.Location = new global::System.Drawing.Point(202, 20);
            this.serialPortRefresh_llb.Name = "serialPortRefresh_llb";
            this.serialPortRefresh_llb.Size = new global::System.Drawing.Size(53, 12);
            this.serialPortRefresh_llb.TabIndex = 27;
            this.serialPortRefresh_llb.TabStop = true;
            this.serialPortRefresh_llb.Text = "刷新串口";
            this.serialPortRefresh_llb.LinkClicked += new global::System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.serialPortRefresh_llb_LinkClicked);
            // 
            // clearData_btn
            // 
            this.clearData_btn.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right)));
            this.clearData_btn.Font = new global::System.Drawing.Font("宋体", 14.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.clearData_btn.Location = new global::System.Drawing.Point(1174, 757);
            this.clearData_btn.Name = "clearData_btn";
            this.clearData_btn.Size = new global::System.Drawing.Size(76, 70);
            this.clearData_btn.TabIndex = 150;
            this.clearData_btn.Text = "清除显示";
            this.clearData_btn.UseVisualStyleBackColor = true;
            this.clearData_btn.Click += new global::System.EventHandler(this.clearData_btn_Click);
            // 
            // lbl_tag
            // 
            this.lbl_tag.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_tag.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_tag.Font = new global::System.Drawing.Font("宋体", 12F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_tag.ForeColor = global::System.Drawing.Color.Red;
            this.lbl_tag.Location = new global::System.Drawing.Point(6, 797);
            this.lbl_tag.Name = "lbl_tag";
            this.lbl_tag.Size = new global::System.Drawing.Size(1000, 30);
            this.lbl_tag.TabIndex = 149;
            this.lbl_tag.Text = "label1";
            this.lbl_tag.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // step_prg
            // 
            this.step_prg.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.step_prg.Location = new global::System.Drawing.Point(6, 767);
            this.step_prg.Name = "step_prg";
            this.step_prg.Size = new global::System.Drawing.Size(1000, 25);
            this.step_prg.TabIndex = 148;
            // 
            // comm_tab
            // 
            this.comm_tab.Controls.Add(this.socket_tp);
            this.comm_tab.Controls.Add(this.serial_tp);
            this.comm_tab.Controls.Add(this.tpg_Encryption);
            this.comm_tab.Location = new global::System.Drawing.Point(6, 6);
            this.comm_tab.Name = "comm_tab";
            this.comm_tab.SelectedIndex = 0;
            this.comm_tab.Size = new global::System.Drawing.Size(948, 100);
            this.comm_tab.TabIndex = 144;
            // 
            // tpg_Encryption
            // 
            this.tpg_Encryption.Controls.Add(this.btn_timeout);
            this.tpg_Encryption.Controls.Add(this.nud_timeout);
            this.tpg_Encryption.Controls.Add(this.lbl_timeout);
            this.tpg_Encryption.Controls.Add(this.custKey_lbl);
            this.tpg_Encryption.Controls.Add(this.custKey_txt);
            this.tpg_Encryption.Controls.Add(this.inUseAES_chk);
            this.tpg_Encryption.Location = new global::System.Drawing.Point(4, 22);
            this.tpg_Encryption.Name = "tpg_Encryption";
            this.tpg_Encryption.Padding = new global::System.Windows.Forms.Padding(3);
            this.tpg_Encryption.Size = new global::System.Drawing.Size(940, 74);
            this.tpg_Encryption.TabIndex = 3;
            this.tpg_Encryption.Text = "AES加密信息";
            this.tpg_Encryption.UseVisualStyleBackColor = true;
            // 
            // btn_timeout
            // 
            this.btn_timeout.Location = new global::System.Drawing.Point(664, 29);
            this.btn_timeout.Name = "btn_timeout";
            this.btn_timeout.Size = new global::System.Drawing.Size(75, 23);
            this.btn_timeout.TabIndex = 112;
            this.btn_timeout.Text = "确定";
            this.btn_timeout.UseVisualStyleBackColor = true;
            this.btn_timeout.Click += new global::System.EventHandler(this.btn_timeout_Click);
            // 
            // nud_timeout
            // 
            this.nud_timeout.Location = new global::System.Drawing.Point(536, 29);
            this.nud_timeout.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nud_timeout.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            this.nud_timeout.Name = "nud_timeout";
            this.nud_timeout.Size = new global::System.Drawing.Size(95, 21);
            this.nud_timeout.TabIndex = 111;
            this.nud_timeout.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // lbl_timeout
            // 
            this.lbl_timeout.AutoSize = true;
            this.lbl_timeout.Location = new global::System.Drawing.Point(465, 35);
            this.lbl_timeout.Name = "lbl_timeout";
            this.lbl_timeout.Size = new global::System.Drawing.Size(0, 12);
            this.lbl_timeout.TabIndex = 110;
            // 
            // custKey_lbl
            // 
            this.custKey_lbl.AutoSize = true;
            this.custKey_lbl.Location = new global::System.Drawing.Point(137, 33);
            this.custKey_lbl.Name = "custKey_lbl";
            this.custKey_lbl.Size = new global::System.Drawing.Size(0, 12);
            this.custKey_lbl.TabIndex = 109;
            // 
            // custKey_txt
            // 
            this.custKey_txt.Location = new global::System.Drawing.Point(186, 29);
            this.custKey_txt.MaxLength = 16;
            this.custKey_txt.Name = "custKey_txt";
            this.custKey_txt.Size = new global::System.Drawing.Size(150, 21);
            this.custKey_txt.TabIndex = 108;
            // 
            // inUseAES_chk
            // 
            this.inUseAES_chk.Checked = true;
            this.inUseAES_chk.CheckState = global::System.Windows.Forms.CheckState.Checked;
            this.inUseAES_chk.Font = new global::System.Drawing.Font("宋体", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.inUseAES_chk.Location = new global::System.Drawing.Point(26, 31);
            this.inUseAES_chk.Name = "inUseAES_chk";
            this.inUseAES_chk.Size = new global::System.Drawing.Size(126, 16);
            this.inUseAES_chk.TabIndex = 107;
            this.inUseAES_chk.Text = "AES加密通讯";
            this.inUseAES_chk.UseVisualStyleBackColor = false;
            // 
            // send_btn
            // 
            this.send_btn.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right)));
            this.send_btn.Enabled = false;
            this.send_btn.Font = new global::System.Drawing.Font("宋体", 14.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.send_btn.Location = new global::System.Drawing.Point(1016, 757);
            this.send_btn.Name = "send_btn";
            this.send_btn.Size = new global::System.Drawing.Size(153, 70);
            this.send_btn.TabIndex = 147;
            this.send_btn.Text = "发送命令";
            this.send_btn.UseVisualStyleBackColor = true;
            this.send_btn.Click += new global::System.EventHandler(this.send_btn_Click);
            // 
            // tp_read
            // 
            this.tp_read.AutoScroll = true;
            this.tp_read.Controls.Add(this.chk_r_HolidayRateTable);
            this.tp_read.Controls.Add(this.chk_r_WeekendRateTable);
            this.tp_read.Controls.Add(this.chk_r_WorkingDayRateTable);
            this.tp_read.Controls.Add(this.chk_r_relayStatus);
            this.tp_read.Controls.Add(this.chk_r_internalVersion);
            this.tp_read.Controls.Add(this.chk_r_broadcast);
            this.tp_read.Controls.Add(this.chk_r_pulseTerminal);
            this.tp_read.Controls.Add(this.chk_r_MAXreverseReactiveDemand);
            this.tp_read.Controls.Add(this.chk_r_reverseReactiveDemand);
            this.tp_read.Controls.Add(this.chk_r_MAXpositiveReactiveDemand);
            this.tp_read.Controls.Add(this.chk_r_positiveReactiveDemand);
            this.tp_read.Controls.Add(this.chk_r_MAXreverseActiveDemand);
            this.tp_read.Controls.Add(this.chk_r_reverseActiveDemand);
            this.tp_read.Controls.Add(this.chk_r_MAXpositiveActiveDemand);
            this.tp_read.Controls.Add(this.chk_r_positiveActiveDemand);
            this.tp_read.Controls.Add(this.chk_r_ResettableReactiveTotalPower);
            this.tp_read.Controls.Add(this.chk_r_ResettableActiveTotalPower);
            this.tp_read.Controls.Add(this.chk_r_T4Q4TotalReactivePower);
            this.tp_read.Controls.Add(this.chk_r_T3Q4TotalReactivePower);
            this.tp_read.Controls.Add(this.chk_r_T2Q4TotalReactivePower);
            this.tp_read.Controls.Add(this.chk_r_T1Q4TotalReactivePower);
            this.tp_read.Controls.Add(this.chk_r_Q4TotalReactivePower);
            this.tp_read.Controls.Add(this.chk_r_T4Q3TotalReactivePower);
            this.tp_read.Controls.Add(this.chk_r_T3Q3TotalReactivePower);
            this.tp_read.Controls.Add(this.chk_r_T2Q3TotalReactivePower);
            this.tp_read.Controls.Add(this.chk_r_T1Q3TotalReactivePower);
            this.tp_read.Controls.Add(this.chk_r_Q3TotalReactivePower);
            this.tp_read.Controls.Add(this.chk_r_T4Q2TotalReactivePower);
            this.tp_read.Controls.Add(this.chk_r_T3Q2TotalReactivePower);
            this.tp_read.Controls.Add(this.chk_r_T2Q2TotalReactivePower);
            this.tp_read.Controls.Add(this.chk_r_T1Q2TotalReactivePower);
            this.tp_read.Controls.Add(this.chk_r_Q2TotalReactivePower);
            this.tp_read.Controls.Add(this.chk_r_T4Q1TotalReactivePower);
            this.tp_read.Controls.Add(this.chk_r_T3Q1TotalReactivePower);
            this.tp_read.Controls.Add(this.chk_r_T2Q1TotalReactivePower);
            this.tp_read.Controls.Add(this.chk_r_T1Q1TotalReactivePower);
            this.tp_read.Controls.Add(this.chk_r_Q1TotalReactivePower);
            this.tp_read.Controls.Add(this.chk_r_T4totalReactivePower);
            this.tp_read.Controls.Add(this.chk_r_T3totalReactivePower);
            this.tp_read.Controls.Add(this.chk_r_T2totalReactivePower);
            this.tp_read.Controls.Add(this.chk_r_T1totalReactivePower);
            this.tp_read.Controls.Add(this.chk_r_totalReactivePower);
            this.tp_read.Controls.Add(this.chk_r_T4reverseTotalReactivePower);
            this.tp_read.Controls.Add(this.chk_r_T3reverseTotalReactivePower);
            this.tp_read.Controls.Add(this.chk_r_T2reverseTotalReactivePower);
            this.tp_read.Controls.Add(this.chk_r_T1reverseTotalReactivePower);
            this.tp_read.Controls.Add(this.chk_r_reverseTotalReactivePower);
            this.tp_read.Controls.Add(this.chk_r_T4positiveTotalReactivePower);
            this.tp_read.Controls.Add(this.chk_r_T3positiveTotalReactivePower);
            this.tp_read.Controls.Add(this.chk_r_T2positiveTotalReactivePower);
            this.tp_read.Controls.Add(this.chk_r_T1positiveTotalReactivePower);
            this.tp_read.Controls.Add(this.chk_r_positiveTotalReactivePower);
            this.tp_read.Controls.Add(this.chk_r_T4totalActivePower);
            this.tp_read.Controls.Add(this.chk_r_T3totalActivePower);
            this.tp_read.Controls.Add(this.chk_r_T2totalActivePower);
            this.tp_read.Controls.Add(this.chk_r_T1totalActivePower);
            this.tp_read.Controls.Add(this.chk_r_totalActivePower);
            this.tp_read.Controls.Add(this.chk_r_T4reverseTotalActivePower);
            this.tp_read.Controls.Add(this.chk_r_T3reverseTotalActivePower);
            this.tp_read.Controls.Add(this.chk_r_T2reverseTotalActivePower);
            this.tp_read.Controls.Add(this.chk_r_T1reverseTotalActivePower);
            this.tp_read.Controls.Add(this.chk_r_reverseTotalActivePower);
            this.tp_read.Controls.Add(this.chk_r_T4positiveTotalActivePower);
            this.tp_read.Controls.Add(this.chk_r_T3positiveTotalActivePower);
            this.tp_read.Controls.Add(this.chk_r_T2positiveTotalActivePower);
            this.tp_read.Controls.Add(this.chk_r_T1positiveTotalActivePower);
            this.tp_read.Controls.Add(this.chk_r_positiveTotalActivePower);
            this.tp_read.Controls.Add(this.chk_r_powerFactor);
            this.tp_read.Controls.Add(this.chk_r_frequency);
            this.tp_read.Controls.Add(this.chk_r_reactivePower);
            this.tp_read.Controls.Add(this.chk_r_inspectingPower);
            this.tp_read.Controls.Add(this.chk_r_activePower);
            this.tp_read.Controls.Add(this.chk_r_current);
            this.tp_read.Controls.Add(this.chk_r_voltage);
            this.tp_read.Controls.Add(this.chk_r_holidayTable);
            this.tp_read.Controls.Add(this.chk_r_operationStatusWord7);
            this.tp_read.Controls.Add(this.chk_r_operationStatusWord6);
            this.tp_read.Controls.Add(this.chk_r_operationStatusWord5);
            this.tp_read.Controls.Add(this.chk_r_operationStatusWord4);
            this.tp_read.Controls.Add(this.chk_r_operationStatusWord3);
            this.tp_read.Controls.Add(this.chk_r_operationStatusWord2);
            this.tp_read.Controls.Add(this.chk_r_operationStatusWord1);
            this.tp_read.Controls.Add(this.chk_r_temp);
            this.tp_read.Controls.Add(this.chk_r_setTimingCurrentValue);
            this.tp_read.Controls.Add(this.chk_r_runningTime);
            this.tp_read.Controls.Add(this.chk_r_so);
            this.tp_read.Controls.Add(this.chk_r_autoRotateContent);
            this.tp_read.Controls.Add(this.chk_r_showSetupPassword);
            this.tp_read.Controls.Add(this.chk_r_demandCycle);
            this.tp_read.Controls.Add(this.chk_r_demandMode);
            this.tp_read.Controls.Add(this.chk_r_combinedCode);
            this.tp_read.Controls.Add(this.chk_r_stopbit);
            this.tp_read.Controls.Add(this.chk_r_parity);
            this.tp_read.Controls.Add(this.chk_r_buadrate);
            this.tp_read.Controls.Add(this.chk_r_cycleTime);
            this.tp_read.Controls.Add(this.chk_r_datetime);
            this.tp_read.Controls.Add(this.chk_r_FirmwareCheck);
            this.tp_read.Controls.Add(this.chk_r_HardVersion);
            this.tp_read.Controls.Add(this.chk_r_SoftVersion);
            this.tp_read.Controls.Add(this.chk_r_ModbusID);
            this.tp_read.Controls.Add(this.chk_r_SerialNumber);
            this.tp_read.Controls.Add(this.rSel_chk);
            this.tp_read.Location = new global::System.Drawing.Point(4, 22);
            this.tp_read.Name = "tp_read";
            this.tp_read.Padding = new global::System.Windows.Forms.Padding(3);
            this.tp_read.Size = new global::System.Drawing.Size(944, 548);
            this.tp_read.TabIndex = 0;
            this.tp_read.Text = "读取";
            this.tp_read.UseVisualStyleBackColor = true;
            // 
            // chk_r_HolidayRateTable
            // 
            this.chk_r_HolidayRateTable.AutoSize = true;
            this.chk_r_HolidayRateTable.Location = new global::System.Drawing.Point(275, 240);
            this.chk_r_HolidayRateTable.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_HolidayRateTable.Name = "chk_r_HolidayRateTable";
            this.chk_r_HolidayRateTable.Size = new global::System.Drawing.Size(84, 16);
            this.chk_r_HolidayRateTable.TabIndex = 198;
            this.chk_r_HolidayRateTable.Text = "假日费率表";
            this.chk_r_HolidayRateTable.UseVisualStyleBackColor = true;
            // 
            // chk_r_WeekendRateTable
            // 
            this.chk_r_WeekendRateTable.AutoSize = true;
            this.chk_r_WeekendRateTable.Location = new global::System.Drawing.Point(275, 215);
            this.chk_r_WeekendRateTable.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_WeekendRateTable.Name = "chk_r_WeekendRateTable";
            this.chk_r_WeekendRateTable.Size = new global::System.Drawing.Size(84, 16);
            this.chk_r_WeekendRateTable.TabIndex = 197;
            this.chk_r_WeekendRateTable.Text = "周末费率表";
            this.chk_r_WeekendRateTable.UseVisualStyleBackColor = true;
            // 
            // chk_r_WorkingDayRateTable
            // 
            this.chk_r_WorkingDayRateTable.AutoSize = true;
            this.chk_r_WorkingDayRateTable.Location = new global::System.Drawing.Point(275, 190);
            this.chk_r_WorkingDayRateTable.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_WorkingDayRateTable.Name = "chk_r_WorkingDayRateTable";
            this.chk_r_WorkingDayRateTable.Size = new global::System.Drawing.Size(96, 16);
            this.chk_r_WorkingDayRateTable.TabIndex = 196;
            this.chk_r_WorkingDayRateTable.Text = "工作日费率表";
            this.chk_r_WorkingDayRateTable.UseVisualStyleBackColor = true;
            // 
            // chk_r_relayStatus
            // 
            this.chk_r_relayStatus.AutoSize = true;
            this.chk_r_relayStatus.Location = new global::System.Drawing.Point(1185, 315);
            this.chk_r_relayStatus.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_relayStatus.Name = "chk_r_relayStatus";
            this.chk_r_relayStatus.Size = new global::System.Drawing.Size(84, 16);
            this.chk_r_relayStatus.TabIndex = 195;
            this.chk_r_relayStatus.Text = "继电器状态";
            this.chk_r_relayStatus.UseVisualStyleBackColor = true;
            // 
            // chk_r_internalVersion
            // 
            this.chk_r_internalVersion.AutoSize = true;
            this.chk_r_internalVersion.Location = new global::System.Drawing.Point(1185, 290);
            this.chk_r_internalVersion.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_internalVersion.Name = "chk_r_internalVersion";
            this.chk_r_internalVersion.Size = new global::System.Drawing.Size(84, 16);
            this.chk_r_internalVersion.TabIndex = 194;
            this.chk_r_internalVersion.Text = "内部版本号";
            this.chk_r_internalVersion.UseVisualStyleBackColor = true;
            // 
            // chk_r_broadcast
            // 
            this.chk_r_broadcast.AutoSize = true;
            this.chk_r_broadcast.Location = new global::System.Drawing.Point(1185, 265);
            this.chk_r_broadcast.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_broadcast.Name = "chk_r_broadcast";
            this.chk_r_broadcast.Size = new global::System.Drawing.Size(84, 16);
            this.chk_r_broadcast.TabIndex = 193;
            this.chk_r_broadcast.Text = "广播写使能";
            this.chk_r_broadcast.UseVisualStyleBackColor = true;
            // 
            // chk_r_pulseTerminal
            // 
            this.chk_r_pulseTerminal.AutoSize = true;
            this.chk_r_pulseTerminal.Location = new global::System.Drawing.Point(275, 290);
            this.chk_r_pulseTerminal.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_pulseTerminal.Name = "chk_r_pulseTerminal";
            this.chk_r_pulseTerminal.Size = new global::System.Drawing.Size(72, 16);
            this.chk_r_pulseTerminal.TabIndex = 192;
            this.chk_r_pulseTerminal.Text = "脉冲端子";
            this.chk_r_pulseTerminal.UseVisualStyleBackColor = true;
            this.chk_r_pulseTerminal.Visible = false;
            // 
            // chk_r_MAXreverseReactiveDemand
            // 
            this.chk_r_MAXreverseReactiveDemand.AutoSize = true;
            this.chk_r_MAXreverseReactiveDemand.Location = new global::System.Drawing.Point(1185, 240);
            this.chk_r_MAXreverseReactiveDemand.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_MAXreverseReactiveDemand.Name = "chk_r_MAXreverseReactiveDemand";
            this.chk_r_MAXreverseReactiveDemand.Size = new global::System.Drawing.Size(120, 16);
            this.chk_r_MAXreverseReactiveDemand.TabIndex = 191;
            this.chk_r_MAXreverseReactiveDemand.Text = "反向最大无功需量";
            this.chk_r_MAXreverseReactiveDemand.UseVisualStyleBackColor = true;
            // 
            // chk_r_reverseReactiveDemand
            // 
            this.chk_r_reverseReactiveDemand.AutoSize = true;
            this.chk_r_reverseReactiveDemand.Location = new global::System.Drawing.Point(1185, 215);
            this.chk_r_reverseReactiveDemand.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_reverseReactiveDemand.Name = "chk_r_reverseReactiveDemand";
            this.chk_r_reverseReactiveDemand.Size = new global::System.Drawing.Size(96, 16);
            this.chk_r_reverseReactiveDemand.TabIndex = 190;
            this.chk_r_reverseReactiveDemand.Text = "反向无功需量";
            this.chk_r_reverseReactiveDemand.UseVisualStyleBackColor = true;
            // 
            // chk_r_MAXpositiveReactiveDemand
            // 
            this.chk_r_MAXpositiveReactiveDemand.AutoSize = true;
            this.chk_r_MAXpositiveReactiveDemand.Location = new global::System.Drawing.Point(1185, 190);
            this.chk_r_MAXpositiveReactiveDemand.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_MAXpositiveReactiveDemand.Name = "chk_r_MAXpositiveReactiveDemand";
            this.chk_r_MAXpositiveReactiveDemand.Size = new global::System.Drawing.Size(120, 16);
            this.chk_r_MAXpositiveReactiveDemand.TabIndex = 189;
            this.chk_r_MAXpositiveReactiveDemand.Text = "正向最大无功需量";
            this.chk_r_MAXpositiveReactiveDemand.UseVisualStyleBackColor = true;
            // 
            // chk_r_positiveReactiveDemand
            // 
            this.chk_r_positiveReactiveDemand.AutoSize = true;
            this.chk_r_positiveReactiveDemand.Location = new global::System.Drawing.Point(1185, 165);
            this.chk_r_positiveReactiveDemand.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_positiveReactiveDemand.Name = "chk_r_positiveReactiveDemand";
            this.chk_r_positiveReactiveDemand.Size = new global::System.Drawing.Size(96, 16);
            this.chk_r_positiveReactiveDemand.TabIndex = 188;
            this.chk_r_positiveReactiveDemand.Text = "正向无功需量";
            this.chk_r_positiveReactiveDemand.UseVisualStyleBackColor = true;
            // 
            // chk_r_MAXreverseActiveDemand
            // 
            this.chk_r_MAXreverseActiveDemand.AutoSize = true;
            this.chk_r_MAXreverseActiveDemand.Location = new global::System.Drawing.Point(1185, 140);
            this.chk_r_MAXreverseActiveDemand.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_MAXreverseActiveDemand.Name = "chk_r_MAXreverseActiveDemand";
            this.chk_r_MAXreverseActiveDemand.Size = new global::System.Drawing.Size(120, 16);
            this.chk_r_MAXreverseActiveDemand.TabIndex = 187;
            this.chk_r_MAXreverseActiveDemand.Text = "反向最大有功需量";
            this.chk_r_MAXreverseActiveDemand.UseVisualStyleBackColor = true;
            // 
            // chk_r_reverseActiveDemand
            // 
            this.chk_r_reverseActiveDemand.AutoSize = true;
            this.chk_r_reverseActiveDemand.Location = new global::System.Drawing.Point(1185, 115);
            this.chk_r_reverseActiveDemand.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_reverseActiveDemand.Name = "chk_r_reverseActiveDemand";
            this.chk_r_reverseActiveDemand.Size = new global::System.Drawing.Size(96, 16);
            this.chk_r_reverseActiveDemand.TabIndex = 186;
            this.chk_r_reverseActiveDemand.Text = "反向有功需量";
            this.chk_r_reverseActiveDemand.UseVisualStyleBackColor = true;
            // 
            // chk_r_MAXpositiveActiveDemand
            // 
            this.chk_r_MAXpositiveActiveDemand.AutoSize = true;
            this.chk_r_MAXpositiveActiveDemand.Location = new global::System.Drawing.Point(1185, 90);
            this.chk_r_MAXpositiveActiveDemand.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_MAXpositiveActiveDemand.Name = "chk_r_MAXpositiveActiveDemand";
            this.chk_r_MAXpositiveActiveDemand.Size = new global::System.Drawing.Size(120, 16);
            this.chk_r_MAXpositiveActiveDemand.TabIndex = 185;
            this.chk_r_MAXpositiveActiveDemand.Text = "正向最大有功需量";
            this.chk_r_MAXpositiveActiveDemand.UseVisualStyleBackColor = true;
            // 
            // chk_r_positiveActiveDemand
            // 
            this.chk_r_positiveActiveDemand.AutoSize = true;
            this.chk_r_positiveActiveDemand.Location = new global::System.Drawing.Point(1185, 65);
            this.chk_r_positiveActiveDemand.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_positiveActiveDemand.Name = "chk_r_positiveActiveDemand";
            this.chk_r_positiveActiveDemand.Size = new global::System.Drawing.Size(96, 16);
            this.chk_r_positiveActiveDemand.TabIndex = 184;
            this.chk_r_positiveActiveDemand.Text = "正向有功需量";
            this.chk_r_positiveActiveDemand.UseVisualStyleBackColor = true;
            // 
            // chk_r_ResettableReactiveTotalPower
            // 
            this.chk_r_ResettableReactiveTotalPower.AutoSize = true;
            this.chk_r_ResettableReactiveTotalPower.Location = new global::System.Drawing.Point(1185, 40);
            this.chk_r_ResettableReactiveTotalPower.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_ResettableReactiveTotalPower.Name = "chk_r_ResettableReactiveTotalPower";
            this.chk_r_ResettableReactiveTotalPower.Size = new global::System.Drawing.Size(120, 16);
            this.chk_r_ResettableReactiveTotalPower.TabIndex = 183;
            this.chk_r_ResettableReactiveTotalPower.Text = "可重置无功总电量";
            this.chk_r_ResettableReactiveTotalPower.UseVisualStyleBackColor = true;
            // 
            // chk_r_ResettableActiveTotalPower
            // 
            this.chk_r_ResettableActiveTotalPower.AutoSize = true;
            this.chk_r_ResettableActiveTotalPower.Location = new global::System.Drawing.Point(1185, 15);
            this.chk_r_ResettableActiveTotalPower.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_ResettableActiveTotalPower.Name = "chk_r_ResettableActiveTotalPower";
            this.chk_r_ResettableActiveTotalPower.Size = new global::System.Drawing.Size(120, 16);
            this.chk_r_ResettableActiveTotalPower.TabIndex = 182;
            this.chk_r_ResettableActiveTotalPower.Text = "可重置有功总电量";
            this.chk_r_ResettableActiveTotalPower.UseVisualStyleBackColor = true;
            // 
            // chk_r_T4Q4TotalReactivePower
            // 
            this.chk_r_T4Q4TotalReactivePower.AutoSize = true;
            this.chk_r_T4Q4TotalReactivePower.Location = new global::System.Drawing.Point(953, 490);
            this.chk_r_T4Q4TotalReactivePower.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_T4Q4TotalReactivePower.Name = "chk_r_T4Q4TotalReactivePower";
            this.chk_r_T4Q4TotalReactivePower.Size = new global::System.Drawing.Size(144, 16);
            this.chk_r_T4Q4TotalReactivePower.TabIndex = 181;
            this.chk_r_T4Q4TotalReactivePower.Text = "T4第四象限无功总电量";
            this.chk_r_T4Q4TotalReactivePower.UseVisualStyleBackColor = true;
            // 
            // chk_r_T3Q4TotalReactivePower
            // 
            this.chk_r_T3Q4TotalReactivePower.AutoSize = true;
            this.chk_r_T3Q4TotalReactivePower.Location = new global::System.Drawing.Point(953, 465);
            this.chk_r_T3Q4TotalReactivePower.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_T3Q4TotalReactivePower.Name = "chk_r_T3Q4TotalReactivePower";
            this.chk_r_T3Q4TotalReactivePower.Size = new global::System.Drawing.Size(144, 16);
            this.chk_r_T3Q4TotalReactivePower.TabIndex = 180;
            this.chk_r_T3Q4TotalReactivePower.Text = "T3第四象限无功总电量";
            this.chk_r_T3Q4TotalReactivePower.UseVisualStyleBackColor = true;
            // 
            // chk_r_T2Q4TotalReactivePower
            // 
            this.chk_r_T2Q4TotalReactivePower.AutoSize = true;
            this.chk_r_T2Q4TotalReactivePower.Location = new global::System.Drawing.Point(953, 440);
            this.chk_r_T2Q4TotalReactivePower.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_T2Q4TotalReactivePower.Name = "chk_r_T2Q4TotalReactivePower";
            this.chk_r_T2Q4TotalReactivePower.Size = new global::System.Drawing.Size(144, 16);
            this.chk_r_T2Q4TotalReactivePower.TabIndex = 179;
            this.chk_r_T2Q4TotalReactivePower.Text = "T2第四象限无功总电量";
            this.chk_r_T2Q4TotalReactivePower.UseVisualStyleBackColor = true;
            // 
            // chk_r_T1Q4TotalReactivePower
            // 
            this.chk_r_T1Q4TotalReactivePower.AutoSize = true;
            this.chk_r_T1Q4TotalReactivePower.Location = new global::System.Drawing.Point(953, 415);
            this.chk_r_T1Q4TotalReactivePower.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_T1Q4TotalReactivePower.Name = "chk_r_T1Q4TotalReactivePower";
            this.chk_r_T1Q4TotalReactivePower.Size = new global::System.Drawing.Size(144, 16);
            this.chk_r_T1Q4TotalReactivePower.TabIndex = 178;
            this.chk_r_T1Q4TotalReactivePower.Text = "T1第四象限无功总电量";
            this.chk_r_T1Q4TotalReactivePower.UseVisualStyleBackColor = true;
            // 
            // chk_r_Q4TotalReactivePower
            // 
            this.chk_r_Q4TotalReactivePower.AutoSize = true;
            this.chk_r_Q4TotalReactivePower.Location = new global::System.Drawing.Point(953, 390);
            this.chk_r_Q4TotalReactivePower.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_Q4TotalReactivePower.Name = "chk_r_Q4TotalReactivePower";
            this.chk_r_Q4TotalReactivePower.Size = new global::System.Drawing.Size(132, 16);
            this.chk_r_Q4TotalReactivePower.TabIndex = 177;
            this.chk_r_Q4TotalReactivePower.Text = "第四象限无功总电量";
            this.chk_r_Q4TotalReactivePower.UseVisualStyleBackColor = true;
            // 
            // chk_r_T4Q3TotalReactivePower
            // 
            this.chk_r_T4Q3TotalReactivePower.AutoSize = true;
            this.chk_r_T4Q3TotalReactivePower.Location = new global::System.Drawing.Point(953, 365);
            this.chk_r_T4Q3TotalReactivePower.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_T4Q3TotalReactivePower.Name = "chk_r_T4Q3TotalReactivePower";
            this.chk_r_T4Q3TotalReactivePower.Size = new global::System.Drawing.Size(144, 16);
            this.chk_r_T4Q3TotalReactivePower.TabIndex = 176;
            this.chk_r_T4Q3TotalReactivePower.Text = "T4第三象限无功总电量";
            this.chk_r_T4Q3TotalReactivePower.UseVisualStyleBackColor = true;
            // 
            // chk_r_T3Q3TotalReactivePower
            // 
            this.chk_r_T3Q3TotalReactivePower.AutoSize = true;
            this.chk_r_T3Q3TotalReactivePower.Location = new global::System.Drawing.Point(953, 340);
            this.chk_r_T3Q3TotalReactivePower.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_T3Q3TotalReactivePower.Name = "chk_r_T3Q3TotalReactivePower";
            this.chk_r_T3Q3TotalReactivePower.Size = new global::System.Drawing.Size(144, 16);
            this.chk_r_T3Q3TotalReactivePower.TabIndex = 175;
            this.chk_r_T3Q3TotalReactivePower.Text = "T3第三象限无功总电量";
            this.chk_r_T3Q3TotalReactivePower.UseVisualStyleBackColor = true;
            // 
            // chk_r_T2Q3TotalReactivePower
            // 
            this.chk_r_T2Q3TotalReactivePower.AutoSize = true;
            this.chk_r_T2Q3TotalReactivePower.Location = new global::System.Drawing.Point(953, 315);
            this.chk_r_T2Q3TotalReactivePower.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_T2Q3TotalReactivePower.Name = "chk_r_T2Q3TotalReactivePower";
            this.chk_r_T2Q3TotalReactivePower.Size = new global::System.Drawing.Size(144, 16);
            this.chk_r_T2Q3TotalReactivePower.TabIndex = 174;
            this.chk_r_T2Q3TotalReactivePower.Text = "T2第三象限无功总电量";
            this.chk_r_T2Q3TotalReactivePower.UseVisualStyleBackColor = true;
            // 
            // chk_r_T1Q3TotalReactivePower
            // 
            this.chk_r_T1Q3TotalReactivePower.AutoSize = true;
            this.chk_r_T1Q3TotalReactivePower.Location = new global::System.Drawing.Point(953, 290);
            this.chk_r_T1Q3TotalReactivePower.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_T1Q3TotalReactivePower.Name = "chk_r_T1Q3TotalReactivePower";
            this.chk_r_T1Q3TotalReactivePower.Size = new global::System.Drawing.Size(144, 16);
            this.chk_r_T1Q3TotalReactivePower.TabIndex = 173;
            this.chk_r_T1Q3TotalReactivePower.Text = "T1第三象限无功总电量";
            this.chk_r_T1Q3TotalReactivePower.UseVisualStyleBackColor = true;
            // 
            // chk_r_Q3TotalReactivePower
            // 
            this.chk_r_Q3TotalReactivePower.AutoSize = true;
            this.chk_r_Q3TotalReactivePower.Location = new global::System.Drawing.Point(953, 265);
            this.chk_r_Q3TotalReactivePower.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_Q3TotalReactivePower.Name = "chk_r_Q3TotalReactivePower";
            this.chk_r_Q3TotalReactivePower.Size = new global::System.Drawing.Size(132, 16);
            this.chk_r_Q3TotalReactivePower.TabIndex = 172;
            this.chk_r_Q3TotalReactivePower.Text = "第三象限无功总电量";
            this.chk_r_Q3TotalReactivePower.UseVisualStyleBackColor = true;
            // 
            // chk_r_T4Q2TotalReactivePower
            // 
            this.chk_r_T4Q2TotalReactivePower.AutoSize = true;
            this.chk_r_T4Q2TotalReactivePower.Location = new global::System.Drawing.Point(953, 240);
            this.chk_r_T4Q2TotalReactivePower.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_T4Q2TotalReactivePower.Name = "chk_r_T4Q2TotalReactivePower";
            this.chk_r_T4Q2TotalReactivePower.Size = new global::System.Drawing.Size(144, 16);
            this.chk_r_T4Q2TotalReactivePower.TabIndex = 171;
            this.chk_r_T4Q2TotalReactivePower.Text = "T4第二象限无功总电量";
            this.chk_r_T4Q2TotalReactivePower.UseVisualStyleBackColor = true;
            // 
            // chk_r_T3Q2TotalReactivePower
            // 
            this.chk_r_T3Q2TotalReactivePower.AutoSize = true;
            this.chk_r_T3Q2TotalReactivePower.Location = new global::System.Drawing.Point(953, 215);
            this.chk_r_T3Q2TotalReactivePower.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_T3Q2TotalReactivePower.Name = "chk_r_T3Q2TotalReactivePower";
            this.chk_r_T3Q2TotalReactivePower.Size = new global::System.Drawing.Size(144, 16);
            this.chk_r_T3Q2TotalReactivePower.TabIndex = 170;
            this.chk_r_T3Q2TotalReactivePower.Text = "T3第二象限无功总电量";
            this.chk_r_T3Q2TotalReactivePower.UseVisualStyleBackColor = true;
            // 
            // chk_r_T2Q2TotalReactivePower
            // 
            this.chk_r_T2Q2TotalReactivePower.AutoSize = true;
            this.chk_r_T2Q2TotalReactivePower.Location = new global::System.Drawing.Point(953, 190);
            this.chk_r_T2Q2TotalReactivePower.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_T2Q2TotalReactivePower.Name = "chk_r_T2Q2TotalReactivePower";
            this.chk_r_T2Q2TotalReactivePower.Size = new global::System.Drawing.Size(144, 16);
            this.chk_r_T2Q2TotalReactivePower.TabIndex = 169;
            this.chk_r_T2Q2TotalReactivePower.Text = "T2第二象限无功总电量";
            this.chk_r_T2Q2TotalReactivePower.UseVisualStyleBackColor = true;
            // 
            // chk_r_T1Q2TotalReactivePower
            // 
            this.chk_r_T1Q2TotalReactivePower.AutoSize = true;
            this.chk_r_T1Q2TotalReactivePower.Location = new global::System.Drawing.Point(953, 165);
            this.chk_r_T1Q2TotalReactivePower.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_T1Q2TotalReactivePower.Name = "chk_r_T1Q2TotalReactivePower";
            this.chk_r_T1Q2TotalReactivePower.Size = new global::System.Drawing.Size(144, 16);
            this.chk_r_T1Q2TotalReactivePower.TabIndex = 168;
            this.chk_r_T1Q2TotalReactivePower.Text = "T1第二象限无功总电量";
            this.chk_r_T1Q2TotalReactivePower.UseVisualStyleBackColor = true;
            // 
            // chk_r_Q2TotalReactivePower
            // 
            this.chk_r_Q2TotalReactivePower.AutoSize = true;
            this.chk_r_Q2TotalReactivePower.Location = new global::System.Drawing.Point(953, 140);
            this.chk_r_Q2TotalReactivePower.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_Q2TotalReactivePower.Name = "chk_r_Q2TotalReactivePower";
            this.chk_r_Q2TotalReactivePower.Size = new global::System.Drawing.Size(132, 16);
            this.chk_r_Q2TotalReactivePower.TabIndex = 167;
            this.chk_r_Q2TotalReactivePower.Text = "第二象限无功总电量";
            this.chk_r_Q2TotalReactivePower.UseVisualStyleBackColor = true;
            // 
            // chk_r_T4Q1TotalReactivePower
            // 
            this.chk_r_T4Q1TotalReactivePower.AutoSize = true;
            this.chk_r_T4Q1TotalReactivePower.Location = new global::System.Drawing.Point(953, 115);
            this.chk_r_T4Q1TotalReactivePower.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_T4Q1TotalReactivePower.Name = "chk_r_T4Q1TotalReactivePower";
            this.chk_r_T4Q1TotalReactivePower.Size = new global::System.Drawing.Size(144, 16);
            this.chk_r_T4Q1TotalReactivePower.TabIndex = 166;
            this.chk_r_T4Q1TotalReactivePower.Text = "T4第一象限无功总电量";
            this.chk_r_T4Q1TotalReactivePower.UseVisualStyleBackColor = true;
            // 
            // chk_r_T3Q1TotalReactivePower
            // 
            this.chk_r_T3Q1TotalReactivePower.AutoSize = true;
            this.chk_r_T3Q1TotalReactivePower.Location = new global::System.Drawing.Point(953, 90);
            this.chk_r_T3Q1TotalReactivePower.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_T3Q1TotalReactivePower.Name = "chk_r_T3Q1TotalReactivePower";
            this.chk_r_T3Q1TotalReactivePower.Size = new global::System.Drawing.Size(144, 16);
            this.chk_r_T3Q1TotalReactivePower.TabIndex = 165;
            this.chk_r_T3Q1TotalReactivePower.Text = "T3第一象限无功总电量";
            this.chk_r_T3Q1TotalReactivePower.UseVisualStyleBackColor = true;
            // 
            // chk_r_T2Q1TotalReactivePower
            // 
            this.chk_r_T2Q1TotalReactivePower.AutoSize = true;
            this.chk_r_T2Q1TotalReactivePower.Location = new global::System.Drawing.Point(953, 65);
            this.chk_r_T2Q1TotalReactivePower.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_T2Q1TotalReactivePower.Name = "chk_r_T2Q1TotalReactivePower";
            this.chk_r_T2Q1TotalReactivePower.Size = new global::System.Drawing.Size(144, 16);
            this.chk_r_T2Q1TotalReactivePower.TabIndex = 164;
            this.chk_r_T2Q1TotalReactivePower.Text = "T2第一象限无功总电量";
            this.chk_r_T2Q1TotalReactivePower.UseVisualStyleBackColor = true;
            // 
            // chk_r_T1Q1TotalReactivePower
            // 
            this.chk_r_T1Q1TotalReactivePower.AutoSize = true;
            this.chk_r_T1Q1TotalReactivePower.Location = new global::System.Drawing.Point(953, 40);
            this.chk_r_T1Q1TotalReactivePower.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_T1Q1TotalReactivePower.Name = "chk_r_T1Q1TotalReactivePower";
            this.chk_r_T1Q1TotalReactivePower.Size = new global::System.Drawing.Size(144, 16);
            this.chk_r_T1Q1TotalReactivePower.TabIndex = 163;
            this.chk_r_T1Q1TotalReactivePower.Text = "T1第一象限无功总电量";
            this.chk_r_T1Q1TotalReactivePower.UseVisualStyleBackColor = true;
            // 
            // chk_r_Q1TotalReactivePower
            // 
            this.chk_r_Q1TotalReactivePower.AutoSize = true;
            this.chk_r_Q1TotalReactivePower.Location = new global::System.Drawing.Point(953, 15);
            this.chk_r_Q1TotalReactivePower.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_Q1TotalReactivePower.Name = "chk_r_Q1TotalReactivePower";
            this.chk_r_Q1TotalReactivePower.Size = new global::System.Drawing.Size(132, 16);
            this.chk_r_Q1TotalReactivePower.TabIndex = 162;
            this.chk_r_Q1TotalReactivePower.Text = "第一象限无功总电量";
            this.chk_r_Q1TotalReactivePower.UseVisualStyleBackColor = true;
            // 
            // chk_r_T4totalReactivePower
            // 
            this.chk_r_T4totalReactivePower.AutoSize = true;
            this.chk_r_T4totalReactivePower.Location = new global::System.Drawing.Point(726, 490);
            this.chk_r_T4totalReactivePower.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_T4totalReactivePower.Name = "chk_r_T4totalReactivePower";
            this.chk_r_T4totalReactivePower.Size = new global::System.Drawing.Size(96, 16);
            this.chk_r_T4totalReactivePower.TabIndex = 161;
            this.chk_r_T4totalReactivePower.Text = "T4无功总电量";
            this.chk_r_T4totalReactivePower.UseVisualStyleBackColor = true;
            // 
            // chk_r_T3totalReactivePower
            // 
            this.chk_r_T3totalReactivePower.AutoSize = true;
            this.chk_r_T3totalReactivePower.Location = new global::System.Drawing.Point(726, 465);
            this.chk_r_T3totalReactivePower.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_T3totalReactivePower.Name = "chk_r_T3totalReactivePower";
            this.chk_r_T3totalReactivePower.Size = new global::System.Drawing.Size(96, 16);
            this.chk_r_T3totalReactivePower.TabIndex = 160;
            this.chk_r_T3totalReactivePower.Text = "T3无功总电量";
            this.chk_r_T3totalReactivePower.UseVisualStyleBackColor = true;
            // 
            // chk_r_T2totalReactivePower
            // 
            this.chk_r_T2totalReactivePower.AutoSize = true;
            this.chk_r_T2totalReactivePower.Location = new global::System.Drawing.Point(726, 440);
            this.chk_r_T2totalReactivePower.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_T2totalReactivePower.Name = "chk_r_T2totalReactivePower";
            this.chk_r_T2totalReactivePower.Size = new global::System.Drawing.Size(96, 16);
            this.chk_r_T2totalReactivePower.TabIndex = 159;
            this.chk_r_T2totalReactivePower.Text = "T2无功总电量";
            this.chk_r_T2totalReactivePower.UseVisualStyleBackColor = true;
            // 
            // chk_r_T1totalReactivePower
            // 
            this.chk_r_T1totalReactivePower.AutoSize = true;
            this.chk_r_T1totalReactivePower.Location = new global::System.Drawing.Point(726, 415);
            this.chk_r_T1totalReactivePower.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_T1totalReactivePower.Name = "chk_r_T1totalReactivePower";
            this.chk_r_T1totalReactivePower.Size = new global::System.Drawing.Size(96, 16);
            this.chk_r_T1totalReactivePower.TabIndex = 158;
            this.chk_r_T1totalReactivePower.Text = "T1无功总电量";
            this.chk_r_T1totalReactivePower.UseVisualStyleBackColor = true;
            // 
            // chk_r_totalReactivePower
            // 
            this.chk_r_totalReactivePower.AutoSize = true;
            this.chk_r_totalReactivePower.Location = new global::System.Drawing.Point(726, 390);
            this.chk_r_totalReactivePower.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_totalReactivePower.Name = "chk_r_totalReactivePower";
            this.chk_r_totalReactivePower.Size = new global::System.Drawing.Size(84, 16);
            this.chk_r_totalReactivePower.TabIndex = 157;
            this.chk_r_totalReactivePower.Text = "无功总电量";
            this.chk_r_totalReactivePower.UseVisualStyleBackColor = true;
            // 
            // chk_r_T4reverseTotalReactivePower
            // 
            this.chk_r_T4reverseTotalReactivePower.AutoSize = true;
            this.chk_r_T4reverseTotalReactivePower.Location = new global::System.Drawing.Point(726, 365);
            this.chk_r_T4reverseTotalReactivePower.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_T4reverseTotalReactivePower.Name = "chk_r_T4reverseTotalReactivePower";
            this.chk_r_T4reverseTotalReactivePower.Size = new global::System.Drawing.Size(120, 16);
            this.chk_r_T4reverseTotalReactivePower.TabIndex = 156;
            this.chk_r_T4reverseTotalReactivePower.Text = "T4反向无功总电量";
            this.chk_r_T4reverseTotalReactivePower.UseVisualStyleBackColor = true;
            // 
            // chk_r_T3reverseTotalReactivePower
            // 
            this.chk_r_T3reverseTotalReactivePower.AutoSize = true;
            this.chk_r_T3reverseTotalReactivePower.Location = new global::System.Drawing.Point(726, 340);
            this.chk_r_T3reverseTotalReactivePower.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_T3reverseTotalReactivePower.Name = "chk_r_T3reverseTotalReactivePower";
            this.chk_r_T3reverseTotalReactivePower.Size = new global::System.Drawing.Size(120, 16);
            this.chk_r_T3reverseTotalReactivePower.TabIndex = 155;
            this.chk_r_T3reverseTotalReactivePower.Text = "T3反向无功总电量";
            this.chk_r_T3reverseTotalReactivePower.UseVisualStyleBackColor = true;
            // 
            // chk_r_T2reverseTotalReactivePower
            // 
            this.chk_r_T2reverseTotalReactivePower.AutoSize = true;
            this.chk_r_T2reverseTotalReactivePower.Location = new global::System.Drawing.Point(726, 315);
            this.chk_r_T2reverseTotalReactivePower.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_T2reverseTotalReactivePower.Name = "chk_r_T2reverseTotalReactivePower";
            this.chk_r_T2reverseTotalReactivePower.Size = new global::System.Drawing.Size(120, 16);
            this.chk_r_T2reverseTotalReactivePower.TabIndex = 154;
            this.chk_r_T2reverseTotalReactivePower.Text = "T2反向无功总电量";
            this.chk_r_T2reverseTotalReactivePower.UseVisualStyleBackColor = true;
            // 
            // chk_r_T1reverseTotalReactivePower
            // 
            this.chk_r_T1reverseTotalReactivePower.AutoSize = true;
            this.chk_r_T1reverseTotalReactivePower.Location = new global::System.Drawing.Point(726, 290);
            this.chk_r_T1reverseTotalReactivePower.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_T1reverseTotalReactivePower.Name = "chk_r_T1reverseTotalReactivePower";
            this.chk_r_T1reverseTotalReactivePower.Size = new global::System.Drawing.Size(120, 16);
            this.chk_r_T1reverseTotalReactivePower.TabIndex = 153;
            this.chk_r_T1reverseTotalReactivePower.Text = "T1反向无功总电量";
            this.chk_r_T1reverseTotalReactivePower.UseVisualStyleBackColor = true;
            // 
            // chk_r_reverseTotalReactivePower
            // 
            this.chk_r_reverseTotalReactivePower.AutoSize = true;
            this.chk_r_reverseTotalReactivePower.Location = new global::System.Drawing.Point(726, 265);
            this.chk_r_reverseTotalReactivePower.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_reverseTotalReactivePower.Name = "chk_r_reverseTotalReactivePower";
            this.chk_r_reverseTotalReactivePower.Size = new global::System.Drawing.Size(108, 16);
            this.chk_r_reverseTotalReactivePower.TabIndex = 152;
            this.chk_r_reverseTotalReactivePower.Text = "反向无功总电量";
            this.chk_r_reverseTotalReactivePower.UseVisualStyleBackColor = true;
            // 
            // chk_r_T4positiveTotalReactivePower
            // 
            this.chk_r_T4positiveTotalReactivePower.AutoSize = true;
            this.chk_r_T4positiveTotalReactivePower.Location = new global::System.Drawing.Point(726, 240);
            this.chk_r_T4positiveTotalReactivePower.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_T4positiveTotalReactivePower.Name = "chk_r_T4positiveTotalReactivePower";
            this.chk_r_T4positiveTotalReactivePower.Size = new global::System.Drawing.Size(120, 16);
            this.chk_r_T4positiveTotalReactivePower.TabIndex = 151;
            this.chk_r_T4positiveTotalReactivePower.Text = "T4正向无功总电量";
            this.chk_r_T4positiveTotalReactivePower.UseVisualStyleBackColor = true;
            // 
            // chk_r_T3positiveTotalReactivePower
            // 
            this.chk_r_T3positiveTotalReactivePower.AutoSize = true;
            this.chk_r_T3positiveTotalReactivePower.Location = new global::System.Drawing.Point(726, 215);
            this.chk_r_T3positiveTotalReactivePower.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_T3positiveTotalReactivePower.Name = "chk_r_T3positiveTotalReactivePower";
            this.chk_r_T3positiveTotalReactivePower.Size = new global::System.Drawing.Size(120, 16);
            this.chk_r_T3positiveTotalReactivePower.TabIndex = 150;
            this.chk_r_T3positiveTotalReactivePower.Text = "T3正向无功总电量";
            this.chk_r_T3positiveTotalReactivePower.UseVisualStyleBackColor = true;
            // 
            // chk_r_T2positiveTotalReactivePower
            // 
            this.chk_r_T2positiveTotalReactivePower.AutoSize = true;
            this.chk_r_T2positiveTotalReactivePower.Location = new global::System.Drawing.Point(726, 190);
            this.chk_r_T2positiveTotalReactivePower.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_T2positiveTotalReactivePower.Name = "chk_r_T2positiveTotalReactivePower";
            this.chk_r_T2positiveTotalReactivePower.Size = new global::System.Drawing.Size(120, 16);
            this.chk_r_T2positiveTotalReactivePower.TabIndex = 149;
            this.chk_r_T2positiveTotalReactivePower.Text = "T2正向无功总电量";
            this.chk_r_T2positiveTotalReactivePower.UseVisualStyleBackColor = true;
            // 
            // chk_r_T1positiveTotalReactivePower
            // 
            this.chk_r_T1positiveTotalReactivePower.AutoSize = true;
            this.chk_r_T1positiveTotalReactivePower.Location = new global::System.Drawing.Point(726, 165);
            this.chk_r_T1positiveTotalReactivePower.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_T1positiveTotalReactivePower.Name = "chk_r_T1positiveTotalReactivePower";
            this.chk_r_T1positiveTotalReactivePower.Size = new global::System.Drawing.Size(120, 16);
            this.chk_r_T1positiveTotalReactivePower.TabIndex = 148;
            this.chk_r_T1positiveTotalReactivePower.Text = "T1正向无功总电量";
            this.chk_r_T1positiveTotalReactivePower.UseVisualStyleBackColor = true;
            // 
            // chk_r_positiveTotalReactivePower
            // 
            this.chk_r_positiveTotalReactivePower.AutoSize = true;
            this.chk_r_positiveTotalReactivePower.Location = new global::System.Drawing.Point(726, 140);
            this.chk_r_positiveTotalReactivePower.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_positiveTotalReactivePower.Name = "chk_r_positiveTotalReactivePower";
            this.chk_r_positiveTotalReactivePower.Size = new global::System.Drawing.Size(108, 16);
            this.chk_r_positiveTotalReactivePower.TabIndex = 147;
            this.chk_r_positiveTotalReactivePower.Text = "正向无功总电量";
            this.chk_r_positiveTotalReactivePower.UseVisualStyleBackColor = true;
            // 
            // chk_r_T4totalActivePower
            // 
            this.chk_r_T4totalActivePower.AutoSize = true;
            this.chk_r_T4totalActivePower.Location = new global::System.Drawing.Point(726, 115);
            this.chk_r_T4totalActivePower.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_T4totalActivePower.Name = "chk_r_T4totalActivePower";
            this.chk_r_T4totalActivePower.Size = new global::System.Drawing.Size(96, 16);
            this.chk_r_T4totalActivePower.TabIndex = 146;
            this.chk_r_T4totalActivePower.Text = "T4有功总电量";
            this.chk_r_T4totalActivePower.UseVisualStyleBackColor = true;
            // 
            // chk_r_T3totalActivePower
            // 
            this.chk_r_T3totalActivePower.AutoSize = true;
            this.chk_r_T3totalActivePower.Location = new global::System.Drawing.Point(726, 90);
            this.chk_r_T3totalActivePower.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_T3totalActivePower.Name = "chk_r_T3totalActivePower";
            this.chk_r_T3totalActivePower.Size = new global::System.Drawing.Size(96, 16);
            this.chk_r_T3totalActivePower.TabIndex = 145;
            this.chk_r_T3totalActivePower.Text = "T3有功总电量";
            this.chk_r_T3totalActivePower.UseVisualStyleBackColor = true;
            // 
            // chk_r_T2totalActivePower
            // 
            this.chk_r_T2totalActivePower.AutoSize = true;
            this.chk_r_T2totalActivePower.Location = new global::System.Drawing.Point(726, 65);
            this.chk_r_T2totalActivePower.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_T2totalActivePower.Name = "chk_r_T2totalActivePower";
            this.chk_r_T2totalActivePower.Size = new global::System.Drawing.Size(96, 16);
            this.chk_r_T2totalActivePower.TabIndex = 144;
            this.chk_r_T2totalActivePower.Text = "T2有功总电量";
            this.chk_r_T2totalActivePower.UseVisualStyleBackColor = true;
            // 
            // chk_r_T1totalActivePower
            // 
            this.chk_r_T1totalActivePower.AutoSize = true;
            this.chk_r_T1totalActivePower.Location = new global::System.Drawing.Point(726, 40);
            this.chk_r_T1totalActivePower.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_T1totalActivePower.Name = "chk_r_T1totalActivePower";
            this.chk_r_T1totalActivePower.Size = new global::System.Drawing.Size(96, 16);
            this.chk_r_T1totalActivePower.TabIndex = 143;
            this.chk_r_T1totalActivePower.Text = "T1有功总电量";
            this.chk_r_T1totalActivePower.UseVisualStyleBackColor = true;
            // 
            // chk_r_totalActivePower
            // 
            this.chk_r_totalActivePower.AutoSize = true;
            this.chk_r_totalActivePower.Location = new global::System.Drawing.Point(726, 15);
            this.chk_r_totalActivePower.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_totalActivePower.Name = "chk_r_totalActivePower";
            this.chk_r_totalActivePower.Size = new global::System.Drawing.Size(84, 16);
            this.chk_r_totalActivePower.TabIndex = 142;
            this.chk_r_totalActivePower.Text = "有功总电量";
            this.chk_r_totalActivePower.UseVisualStyleBackColor = true;
            // 
            // chk_r_T4reverseTotalActivePower
            // 
            this.chk_r_T4reverseTotalActivePower.AutoSize = true;
            this.chk_r_T4reverseTotalActivePower.Location = new global::System.Drawing.Point(490, 415);
            this.chk_r_T4reverseTotalActivePower.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_T4reverseTotalActivePower.Name = "chk_r_T4reverseTotalActivePower";
            this.chk_r_T4reverseTotalActivePower.Size = new global::System.Drawing.Size(120, 16);
            this.chk_r_T4reverseTotalActivePower.TabIndex = 141;
            this.chk_r_T4reverseTotalActivePower.Text = "T4反向有功总电量";
            this.chk_r_T4reverseTotalActivePower.UseVisualStyleBackColor = true;
            // 
            // chk_r_T3reverseTotalActivePower
            // 
            this.chk_r_T3reverseTotalActivePower.AutoSize = true;
            this.chk_r_T3reverseTotalActivePower.Location = new global::System.Drawing.Point(490, 390);
            this.chk_r_T3reverseTotalActivePower.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_T3reverseTotalActivePower.Name = "chk_r_T3reverseTotalActivePower";
            this.chk_r_T3reverseTotalActivePower.Size = new global::System.Drawing.Size(120, 16);
            this.chk_r_T3reverseTotalActivePower.TabIndex = 140;
            this.chk_r_T3reverseTotalActivePower.Text = "T3反向有功总电量";
            this.chk_r_T3reverseTotalActivePower.UseVisualStyleBackColor = true;
            // 
            // chk_r_T2reverseTotalActivePower
            // 
            this.chk_r_T2reverseTotalActivePower.AutoSize = true;
            this.chk_r_T2reverseTotalActivePower.Location = new global::System.Drawing.Point(490, 365);
            this.chk_r_T2reverseTotalActivePower.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_T2reverseTotalActivePower.Name = "chk_r_T2reverseTotalActivePower";
            this.chk_r_T2reverseTotalActivePower.Size = new global::System.Drawing.Size(120, 16);
            this.chk_r_T2reverseTotalActivePower.TabIndex = 139;
            this.chk_r_T2reverseTotalActivePower.Text = "T2反向有功总电量";
            this.chk_r_T2reverseTotalActivePower.UseVisualStyleBackColor = true;
            // 
            // chk_r_T1reverseTotalActivePower
            // 
            this.chk_r_T1reverseTotalActivePower.AutoSize = true;
            this.chk_r_T1reverseTotalActivePower.Location = new global::System.Drawing.Point(490, 340);
            this.chk_r_T1reverseTotalActivePower.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_T1reverseTotalActivePower.Name = "chk_r_T1reverseTotalActivePower";
            this.chk_r_T1reverseTotalActivePower.Size = new global::System.Drawing.Size(120, 16);
            this.chk_r_T1reverseTotalActivePower.TabIndex = 138;
            this.chk_r_T1reverseTotalActivePower.Text = "T1反向有功总电量";
            this.chk_r_T1reverseTotalActivePower.UseVisualStyleBackColor = true;
            // 
            // chk_r_reverseTotalActivePower
            // 
            this.chk_r_reverseTotalActivePower.AutoSize = true;
            this.chk_r_reverseTotalActivePower.Location = new global::System.Drawing.Point(490, 315);
            this.chk_r_reverseTotalActivePower.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_reverseTotalActivePower.Name = "chk_r_reverseTotalActivePower";
            this.chk_r_reverseTotalActivePower.Size = new global::System.Drawing.Size(108, 16);
            this.chk_r_reverseTotalActivePower.TabIndex = 137;
            this.chk_r_reverseTotalActivePower.Text = "反向有功总电量";
            this.chk_r_reverseTotalActivePower.UseVisualStyleBackColor = true;
            // 
            // chk_r_T4positiveTotalActivePower
            // 
            this.chk_r_T4positiveTotalActivePower.AutoSize = true;
            this.chk_r_T4positiveTotalActivePower.Location = new global::System.Drawing.Point(490, 290);
            this.chk_r_T4positiveTotalActivePower.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_T4positiveTotalActivePower.Name = "chk_r_T4positiveTotalActivePower";
            this.chk_r_T4positiveTotalActivePower.Size = new global::System.Drawing.Size(120, 16);
            this.chk_r_T4positiveTotalActivePower.TabIndex = 136;
            this.chk_r_T4positiveTotalActivePower.Text = "T4正向有功总电量";
            this.chk_r_T4positiveTotalActivePower.UseVisualStyleBackColor = true;
            // 
            // chk_r_T3positiveTotalActivePower
            // 
            this.chk_r_T3positiveTotalActivePower.AutoSize = true;
            this.chk_r_T3positiveTotalActivePower.Location = new global::System.Drawing.Point(490, 265);
            this.chk_r_T3positiveTotalActivePower.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_T3positiveTotalActivePower.Name = "chk_r_T3positiveTotalActivePower";
            this.chk_r_T3positiveTotalActivePower.Size = new global::System.Drawing.Size(120, 16);
            this.chk_r_T3positiveTotalActivePower.TabIndex = 135;
            this.chk_r_T3positiveTotalActivePower.Text = "T3正向有功总电量";
            this.chk_r_T3positiveTotalActivePower.UseVisualStyleBackColor = true;
            // 
            // chk_r_T2positiveTotalActivePower
            // 
            this.chk_r_T2positiveTotalActivePower.AutoSize = true;
            this.chk_r_T2positiveTotalActivePower.Location = new global::System.Drawing.Point(490, 240);
            this.chk_r_T2positiveTotalActivePower.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_T2positiveTotalActivePower.Name = "chk_r_T2positiveTotalActivePower";
            this.chk_r_T2positiveTotalActivePower.Size = new global::System.Drawing.Size(120, 16);
            this.chk_r_T2positiveTotalActivePower.TabIndex = 134;
            this.chk_r_T2positiveTotalActivePower.Text = "T2正向有功总电量";
            this.chk_r_T2positiveTotalActivePower.UseVisualStyleBackColor = true;
            // 
            // chk_r_T1positiveTotalActivePower
            // 
            this.chk_r_T1positiveTotalActivePower.AutoSize = true;
            this.chk_r_T1positiveTotalActivePower.Location = new global::System.Drawing.Point(490, 215);
            this.chk_r_T1positiveTotalActivePower.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_T1positiveTotalActivePower.Name = "chk_r_T1positiveTotalActivePower";
            this.chk_r_T1positiveTotalActivePower.Size = new global::System.Drawing.Size(120, 16);
            this.chk_r_T1positiveTotalActivePower.TabIndex = 133;
            this.chk_r_T1positiveTotalActivePower.Text = "T1正向有功总电量";
            this.chk_r_T1positiveTotalActivePower.UseVisualStyleBackColor = true;
            // 
            // chk_r_positiveTotalActivePower
            // 
            this.chk_r_positiveTotalActivePower.AutoSize = true;
            this.chk_r_positiveTotalActivePower.Location = new global::System.Drawing.Point(490, 190);
            this.chk_r_positiveTotalActivePower.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_positiveTotalActivePower.Name = "chk_r_positiveTotalActivePower";
            this.chk_r_positiveTotalActivePower.Size = new global::System.Drawing.Size(108, 16);
            this.chk_r_positiveTotalActivePower.TabIndex = 132;
            this.chk_r_positiveTotalActivePower.Text = "正向有功总电量";
            this.chk_r_positiveTotalActivePower.UseVisualStyleBackColor = true;
            // 
            // chk_r_powerFactor
            // 
            this.chk_r_powerFactor.AutoSize = true;
            this.chk_r_powerFactor.Location = new global::System.Drawing.Point(490, 165);
            this.chk_r_powerFactor.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_powerFactor.Name = "chk_r_powerFactor";
            this.chk_r_powerFactor.Size = new global::System.Drawing.Size(72, 16);
            this.chk_r_powerFactor.TabIndex = 131;
            this.chk_r_powerFactor.Text = "功率因数";
            this.chk_r_powerFactor.UseVisualStyleBackColor = true;
            // 
            // chk_r_frequency
            // 
            this.chk_r_frequency.AutoSize = true;
            this.chk_r_frequency.Location = new global::System.Drawing.Point(490, 140);
            this.chk_r_frequency.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_frequency.Name = "chk_r_frequency";
            this.chk_r_frequency.Size = new global::System.Drawing.Size(48, 16);
            this.chk_r_frequency.TabIndex = 130;
            this.chk_r_frequency.Text = "频率";
            this.chk_r_frequency.UseVisualStyleBackColor = true;
            // 
            // chk_r_reactivePower
            // 
            this.chk_r_reactivePower.AutoSize = true;
            this.chk_r_reactivePower.Location = new global::System.Drawing.Point(490, 90);
            this.chk_r_reactivePower.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_reactivePower.Name = "chk_r_reactivePower";
            this.chk_r_reactivePower.Size = new global::System.Drawing.Size(72, 16);
            this.chk_r_reactivePower.TabIndex = 129;
            this.chk_r_reactivePower.Text = "无功功率";
            this.chk_r_reactivePower.UseVisualStyleBackColor = true;
            // 
            // chk_r_inspectingPower
            // 
            this.chk_r_inspectingPower.AutoSize = true;
            this.chk_r_inspectingPower.Location = new global::System.Drawing.Point(490, 115);
            this.chk_r_inspectingPower.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_inspectingPower.Name = "chk_r_inspectingPower";
            this.chk_r_inspectingPower.Size = new global::System.Drawing.Size(72, 16);
            this.chk_r_inspectingPower.TabIndex = 128;
            this.chk_r_inspectingPower.Text = "视在功率";
            this.chk_r_inspectingPower.UseVisualStyleBackColor = true;
            // 
            // chk_r_activePower
            // 
            this.chk_r_activePower.AutoSize = true;
            this.chk_r_activePower.Location = new global::System.Drawing.Point(490, 65);
            this.chk_r_activePower.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_activePower.Name = "chk_r_activePower";
            this.chk_r_activePower.Size = new global::System.Drawing.Size(72, 16);
            this.chk_r_activePower.TabIndex = 127;
            this.chk_r_activePower.Text = "有功功率";
            this.chk_r_activePower.UseVisualStyleBackColor = true;
            // 
            // chk_r_current
            // 
            this.chk_r_current.AutoSize = true;
            this.chk_r_current.Location = new global::System.Drawing.Point(490, 40);
            this.chk_r_current.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_current.Name = "chk_r_current";
            this.chk_r_current.Size = new global::System.Drawing.Size(48, 16);
            this.chk_r_current.TabIndex = 126;
            this.chk_r_current.Text = "电流";
            this.chk_r_current.UseVisualStyleBackColor = true;
            // 
            // chk_r_voltage
            // 
            this.chk_r_voltage.AutoSize = true;
            this.chk_r_voltage.Location = new global::System.Drawing.Point(490, 15);
            this.chk_r_voltage.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_voltage.Name = "chk_r_voltage";
            this.chk_r_voltage.Size = new global::System.Drawing.Size(48, 16);
            this.chk_r_voltage.TabIndex = 125;
            this.chk_r_voltage.Text = "电压";
            this.chk_r_voltage.UseVisualStyleBackColor = true;
            // 
            // chk_r_holidayTable
            // 
            this.chk_r_holidayTable.AutoSize = true;
            this.chk_r_holidayTable.Location = new global::System.Drawing.Point(275, 265);
            this.chk_r_holidayTable.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_r_holidayTable.Name = "chk_r_holidayTable";
            this.chk_r_holidayTable.Size = new global::System.Drawing.Size(60, 16);
            this.chk_r_holidayTable.TabIndex = 124;
            this.chk_r_holidayTable.Text = "假日表";
            this.chk_r_holidayTable.UseVisualStyleBackColor = true;
            // 
            // chk_r_operationStatusWord7
            // 
            this.chk_r_operationStatusWord7.AutoSize = true;
            this.chk_r_operationStatusWord7.Location = new global::System.Drawing.Point(275, 165);
            this.chk_r_operationStatusWord7.Name = "chk_r_operationStatusWord7";
            this.chk_r_operationStatusWord7.Size = new global::System.Drawing.Size(114, 16);
            this.chk_r_operationStatusWord7.TabIndex = 72;
            this.chk_r_operationStatusWord7.Text = "电表运行状态字7";
            this.chk_r_operationStatusWord7.UseVisualStyleBackColor = true;
            // 
            // chk_r_operationStatusWord6
            // 
            this.chk_r_operationStatusWord6.AutoSize = true;
            this.chk_r_operationStatusWord6.Location = new global::System.Drawing.Point(275, 140);
            this.chk_r_operationStatusWord6.Name = "chk_r_operationStatusWord6";
            this.chk_r_operationStatusWord6.Size = new global::System.Drawing.Size(114, 16);
            this.chk_r_operationStatusWord6.TabIndex = 71;
            this.chk_r_operationStatusWord6.Text = "电表运行状态字6";
            this.chk_r_operationStatusWord6.UseVisualStyleBackColor = true;
            // 
            // chk_r_operationStatusWord5
            // 
            this.chk_r_operationStatusWord5.AutoSize = true;
            this.chk_r_operationStatusWord5.Location = new global::System.Drawing.Point(275, 115);
            this.chk_r_operationStatusWord5.Name = "chk_r_operationStatusWord5";
            this.chk_r_operationStatusWord5.Size = new global::System.Drawing.Size(114, 16);
            this.chk_r_operationStatusWord5.TabIndex = 70;
            this.chk_r_operationStatusWord5.Text = "电表运行状态字5";
            this.chk_r_operationStatusWord5.UseVisualStyleBackColor = true;
            // 
            // chk_r_operationStatusWord4
            // 
            this.chk_r_operationStatusWord4.AutoSize = true;
            this.chk_r_operationStatusWord4.Location = new global::System.Drawing.Point(275, 90);
            this.chk_r_operationStatusWord4.Name = "chk_r_operationStatusWord4";
            this.chk_r_operationStatusWord4.Size = new global::System.Drawing.Size(114, 16);
            this.chk_r_operationStatusWord4.TabIndex = 69;
            this.chk_r_operationStatusWord4.Text = "电表运行状态字4";
            this.chk_r_operationStatusWord4.UseVisualStyleBackColor = true;
            // 
            // chk_r_operationStatusWord3
            // 
            this.chk_r_operationStatusWord3.AutoSize = true;
            this.chk_r_operationStatusWord3.Location = new global::System.Drawing.Point(275, 65);
            this.chk_r_operationStatusWord3.Name = "chk_r_operationStatusWord3";
            this.chk_r_operationStatusWord3.Size = new global::System.Drawing.Size(114, 16);
            this.chk_r_operationStatusWord3.TabIndex = 68;
            this.chk_r_operationStatusWord3.Text = "电表运行状态字3";
            this.chk_r_operationStatusWord3.UseVisualStyleBackColor = true;
            // 
            // chk_r_operationStatusWord2
            // 
            this.chk_r_operationStatusWord2.AutoSize = true;
            this.chk_r_operationStatusWord2.Location = new global::System.Drawing.Point(275, 40);
            this.chk_r_operationStatusWord2.Name = "chk_r_operationStatusWord2";
            this.chk_r_operationStatusWord2.Size = new global::System.Drawing.Size(114, 16);
            this.chk_r_operationStatusWord2.TabIndex = 67;
            this.chk_r_operationStatusWord2.Text = "电表运行状态字2";
            this.chk_r_operationStatusWord2.UseVisualStyleBackColor = true;
            // 
            // chk_r_operationStatusWord1
            // 
            this.chk_r_operationStatusWord1.AutoSize = true;
            this.chk_r_operationStatusWord1.Location = new global::System.Drawing.Point(275, 15);
            this.chk_r_operationStatusWord1.Name = "chk_r_operationStatusWord1";
            this.chk_r_operationStatusWord1.Size = new global::System.Drawing.Size(114, 16);
            this.chk_r_operationStatusWord1.TabIndex = 66;
            this.chk_r_operationStatusWord1.Text = "电表运行状态字1";
            this.chk_r_operationStatusWord1.UseVisualStyleBackColor = true;
            // 
            // chk_r_temp
            // 
            this.chk_r_temp.AutoSize = true;
            this.chk_r_temp.Location = new global::System.Drawing.Point(20, 465);
            this.chk_r_temp.Name = "chk_r_temp";
            this.chk_r_temp.Size = new global::System.Drawing.Size(48, 16);
            this.chk_r_temp.TabIndex = 65;
            this.chk_r_temp.Text = "温度";
            this.chk_r_temp.UseVisualStyleBackColor = true;
            this.chk_r_temp.Visible = false;
            // 
            // chk_r_setTimingCurrentValue
            // 
            this.chk_r_setTimingCurrentValue.AutoSize = true;
            this.chk_r_setTimingCurrentValue.Location = new global::System.Drawing.Point(20, 440);
            this.chk_r_setTimingCurrentValue.Name = "chk_r_setTimingCurrentValue";
            this.chk_r_setTimingCurrentValue.Size = new global::System.Drawing.Size(108, 16);
            this.chk_r_setTimingCurrentValue.TabIndex = 64;
            this.chk_r_setTimingCurrentValue.Text = "设定计时电流值";
            this.chk_r_setTimingCurrentValue.UseVisualStyleBackColor = true;
            // 
            // chk_r_runningTime
            // 
            this.chk_r_runningTime.AutoSize = true;
            this.chk_r_runningTime.Location = new global::System.Drawing.Point(20, 415);
            this.chk_r_runningTime.Name = "chk_r_runningTime";
            this.chk_r_runningTime.Size = new global::System.Drawing.Size(96, 16);
            this.chk_r_runningTime.TabIndex = 63;
            this.chk_r_runningTime.Text = "电表运行时间";
            this.chk_r_runningTime.UseVisualStyleBackColor = true;
            // 
            // chk_r_so
            // 
            this.chk_r_so.AutoSize = true;
            this.chk_r_so.Location = new global::System.Drawing.Point(20, 390);
            this.chk_r_so.Name = "chk_r_so";
            this.chk_r_so.Size = new global::System.Drawing.Size(60, 16);
            this.chk_r_so.TabIndex = 62;
            this.chk_r_so.Text = "SO输出";
            this.chk_r_so.UseVisualStyleBackColor = true;
            // 
            // chk_r_autoRotateContent
            // 
            this.chk_r_autoRotateContent.AutoSize = true;
            this.chk_r_autoRotateContent.Location = new global::System.Drawing.Point(20, 340);
            this.chk_r_autoRotateContent.Name = "chk_r_autoRotateContent";
            this.chk_r_autoRotateContent.Size = new global::System.Drawing.Size(96, 16);
            this.chk_r_autoRotateContent.TabIndex = 61;
            this.chk_r_autoRotateContent.Text = "自动轮显内容";
            this.chk_r_autoRotateContent.UseVisualStyleBackColor = true;
            // 
            // chk_r_showSetupPassword
            // 
            this.chk_r_showSetupPassword.AutoSize = true;
            this.chk_r_showSetupPassword.Location = new global::System.Drawing.Point(20, 365);
            this.chk_r_showSetupPassword.Name = "chk_r_showSetupPassword";
            this.chk_r_showSetupPassword.Size = new global::System.Drawing.Size(138, 16);
            this.chk_r_showSetupPassword.TabIndex = 60;
            this.chk_r_showSetupPassword.Text = "LCD按键显示设置密码";
            this.chk_r_showSetupPassword.UseVisualStyleBackColor = true;
            // 
            // chk_r_demandCycle
            // 
            this.chk_r_demandCycle.AutoSize = true;
            this.chk_r_demandCycle.Location = new global::System.Drawing.Point(20, 315);
            this.chk_r_demandCycle.Name = "chk_r_demandCycle";
            this.chk_r_demandCycle.Size = new global::System.Drawing.Size(72, 16);
            this.chk_r_demandCycle.TabIndex = 59;
            this.chk_r_demandCycle.Text = "需量周期";
            this.chk_r_demandCycle.UseVisualStyleBackColor = true;
            // 
            // chk_r_demandMode
            // 
            this.chk_r_demandMode.AutoSize = true;
            this.chk_r_demandMode.Location = new global::System.Drawing.Point(20, 290);
            this.chk_r_demandMode.Name = "chk_r_demandMode";
            this.chk_r_demandMode.Size = new global::System.Drawing.Size(72, 16);
            this.chk_r_demandMode.TabIndex = 58;
            this.chk_r_demandMode.Text = "需量模式";
            this.chk_r_demandMode.UseVisualStyleBackColor = true;
            // 
            // chk_r_combinedCode
            // 
            this.chk_r_combinedCode.AutoSize = true;
            this.chk_r_combinedCode.Location = new global::System.Drawing.Point(20, 265);
            this.chk_r_combinedCode.Name = "chk_r_combinedCode";
            this.chk_r_combinedCode.Size = new global::System.Drawing.Size(72, 16);
            this.chk_r_combinedCode.TabIndex = 57;
            this.chk_r_combinedCode.Text = "组合代码";
            this.chk_r_combinedCode.UseVisualStyleBackColor = true;
            // 
            // chk_r_stopbit
            // 
            this.chk_r_stopbit.AutoSize = true;
            this.chk_r_stopbit.Location = new global::System.Drawing.Point(20, 240);
            this.chk_r_stopbit.Name = "chk_r_stopbit";
            this.chk_r_stopbit.Size = new global::System.Drawing.Size(78, 16);
            this.chk_r_stopbit.TabIndex = 56;
            this.chk_r_stopbit.Text = "485停止位";
            this.chk_r_stopbit.UseVisualStyleBackColor = true;
            // 
            // chk_r_parity
            // 
            this.chk_r_parity.AutoSize = true;
            this.chk_r_parity.Location = new global::System.Drawing.Point(20, 215);
            this.chk_r_parity.Name = "chk_r_parity";
            this.chk_r_parity.Size = new global::System.Drawing.Size(78, 16);
            this.chk_r_parity.TabIndex = 55;
            this.chk_r_parity.Text = "485校验位";
            this.chk_r_parity.UseVisualStyleBackColor = true;
            // 
            // chk_r_buadrate
            // 
            this.chk_r_buadrate.AutoSize = true;
            this.chk_r_buadrate.Location = new global::System.Drawing.Point(20, 190);
            this.chk_r_buadrate.Name = "chk_r_buadrate";
            this.chk_r_buadrate.Size = new global::System.Drawing.Size(78, 16);
            this.chk_r_buadrate.TabIndex = 54;
            this.chk_r_buadrate.Text = "485波特率";
            this.chk_r_buadrate.UseVisualStyleBackColor = true;
            // 
            // chk_r_cycleTime
            // 
            this.chk_r_cycleTime.AutoSize = true;
            this.chk_r_cycleTime.Location = new global::System.Drawing.Point(20, 165);
            this.chk_r_cycleTime.Name = "chk_r_cycleTime";
            this.chk_r_cycleTime.Size = new global::System.Drawing.Size(72, 16);
            this.chk_r_cycleTime.TabIndex = 53;
            this.chk_r_cycleTime.Text = "轮显时间";
            this.chk_r_cycleTime.UseVisualStyleBackColor = true;
            // 
            // chk_r_datetime
            // 
            this.chk_r_datetime.AutoSize = true;
            this.chk_r_datetime.Location = new global::System.Drawing.Point(20, 140);
            this.chk_r_datetime.Name = "chk_r_datetime";
            this.chk_r_datetime.Size = new global::System.Drawing.Size(72, 16);
            this.chk_r_datetime.TabIndex = 52;
            this.chk_r_datetime.Text = "日期时间";
            this.chk_r_datetime.UseVisualStyleBackColor = true;
            // 
            // chk_r_FirmwareCheck
            // 
            this.chk_r_FirmwareCheck.AutoSize = true;
            this.chk_r_FirmwareCheck.Location = new global::System.Drawing.Point(20, 115);
            this.chk_r_FirmwareCheck.Name = "chk_r_FirmwareCheck";
            this.chk_r_FirmwareCheck.Size = new global::System.Drawing.Size(84, 16);
            this.chk_r_FirmwareCheck.TabIndex = 51;
            this.chk_r_FirmwareCheck.Text = "固件校验和";
            this.chk_r_FirmwareCheck.UseVisualStyleBackColor = true;
            // 
            // chk_r_HardVersion
            // 
            this.chk_r_HardVersion.AutoSize = true;
            this.chk_r_HardVersion.Location = new global::System.Drawing.Point(20, 90);
            this.chk_r_HardVersion.Name = "chk_r_HardVersion";
            this.chk_r_HardVersion.Size = new global::System.Drawing.Size(84, 16);
            this.chk_r_HardVersion.TabIndex = 50;
            this.chk_r_HardVersion.Text = "硬件版本号";
            this.chk_r_HardVersion.UseVisualStyleBackColor = true;
            // 
            // chk_r_SoftVersion
            // 
            this.chk_r_SoftVersion.AutoSize = true;
            this.chk_r_SoftVersion.Location = new global::System.Drawing.Point(20, 65);
            this.chk_r_SoftVersion.Name = "chk_r_SoftVersion";
            this.chk_r_SoftVersion.Size = new global::System.Drawing.Size(84, 16);
            this.chk_r_SoftVersion.TabIndex = 49;
            this.chk_r_SoftVersion.Text = "软件版本号";
            this.chk_r_SoftVersion.UseVisualStyleBackColor = true;
            // 
            // chk_r_ModbusID
            // 
            this.chk_r_ModbusID.AutoSize = true;
            this.chk_r_ModbusID.Location = new global::System.Drawing.Point(20, 40);
            this.chk_r_ModbusID.Name = "chk_r_ModbusID";
            this.chk_r_ModbusID.Size = new global::System.Drawing.Size(78, 16);
            this.chk_r_ModbusID.TabIndex = 48;
            this.chk_r_ModbusID.Text = "Modbus ID";
            this.chk_r_ModbusID.UseVisualStyleBackColor = true;
            // 
            // chk_r_SerialNumber
            // 
            this.chk_r_SerialNumber.AutoSize = true;
            this.chk_r_SerialNumber.Location = new global::System.Drawing.Point(20, 15);
            this.chk_r_SerialNumber.Name = "chk_r_SerialNumber";
            this.chk_r_SerialNumber.Size = new global::System.Drawing.Size(60, 16);
            this.chk_r_SerialNumber.TabIndex = 47;
            this.chk_r_SerialNumber.Text = "序列号";
            this.chk_r_SerialNumber.UseVisualStyleBackColor = true;
            // 
            // rSel_chk
            // 
            this.rSel_chk.AutoSize = true;
            this.rSel_chk.Font = new global::System.Drawing.Font("宋体", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rSel_chk.ForeColor = global::System.Drawing.Color.Blue;
            this.rSel_chk.Location = new global::System.Drawing.Point(1195, 440);
            this.rSel_chk.Name = "rSel_chk";
            this.rSel_chk.Size = new global::System.Drawing.Size(50, 16);
            this.rSel_chk.TabIndex = 46;
            this.rSel_chk.Text = "全选";
            this.rSel_chk.UseVisualStyleBackColor = true;
            this.rSel_chk.CheckedChanged += new global::System.EventHandler(this.rSel_chk_CheckedChanged);
            // 
            // tab_operation
            // 
            this.tab_operation.Controls.Add(this.tp_read);
            this.tab_operation.Controls.Add(this.tp_write);
            this.tab_operation.Controls.Add(this.tp_tariff);
            this.tab_operation.Location = new global::System.Drawing.Point(6, 187);
            this.tab_operation.Name = "tab_operation";
            this.tab_operation.SelectedIndex = 0;
            this.tab_operation.Size = new global::System.Drawing.Size(952, 574);
            this.tab_operation.TabIndex = 145;
            this.tab_operation.SelectedIndexChanged += new global::System.EventHandler(this.tab_operation_SelectedIndexChanged);
            // 
            // tp_write
            // 
            this.tp_write.AutoScroll = true;
            this.tp_write.Controls.Add(this.panel3);
            this.tp_write.Controls.Add(this.panel2);
            this.tp_write.Controls.Add(this.panel1);
            this.tp_write.Controls.Add(this.groupBox8);
            this.tp_write.Controls.Add(this.chk_w_datetime_useSystime);
            this.tp_write.Controls.Add(this.groupBox3);
            this.tp_write.Controls.Add(this.groupBox2);
            this.tp_write.Controls.Add(this.txt_w_setTimingCurrentValue);
            this.tp_write.Controls.Add(this.chk_w_setTimingCurrentValue);
            this.tp_write.Controls.Add(this.chk_w_runningTime);
            this.tp_write.Controls.Add(this.txt_w_so);
            this.tp_write.Controls.Add(this.chk_w_so);
            this.tp_write.Controls.Add(this.groupBox1);
            this.tp_write.Controls.Add(this.txt_w_showSetupPassword);
            this.tp_write.Controls.Add(this.chk_w_showSetupPassword);
            this.tp_write.Controls.Add(this.txt_w_demandCycle);
            this.tp_write.Controls.Add(this.chk_w_demandCycle);
            this.tp_write.Controls.Add(this.cmb_w_demandMode);
            this.tp_write.Controls.Add(this.chk_w_demandMode);
            this.tp_write.Controls.Add(this.cmb_w_combinedCode);
            this.tp_write.Controls.Add(this.chk_w_combinedCode);
            this.tp_write.Controls.Add(this.cmb_w_stopbit);
            this.tp_write.Controls.Add(this.chk_w_stopbit);
            this.tp_write.Controls.Add(this.cmb_w_parity);
            this.tp_write.Controls.Add(this.chk_w_parity);
            this.tp_write.Controls.Add(this.cmb_w_buadrate);
            this.tp_write.Controls.Add(this.chk_w_buadrate);
            this.tp_write.Controls.Add(this.txt_w_cycleTime);
            this.tp_write.Controls.Add(this.chk_w_cycleTime);
            this.tp_write.Controls.Add(this.dtp_w_datetime);
            this.tp_write.Controls.Add(this.chk_w_datetime);
            this.tp_write.Controls.Add(this.txt_w_SerialNumber);
            this.tp_write.Controls.Add(this.chk_w_SerialNumber);
            this.tp_write.Location = new global::System.Drawing.Point(4, 22);
            this.tp_write.Name = "tp_write";
            this.tp_write.Padding = new global::System.Windows.Forms.Padding(3);
            this.tp_write.Size = new global::System.Drawing.Size(944, 548);
            this.tp_write.TabIndex = 1;
            this.tp_write.Text = "电表参数设置";
            this.tp_write.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.gpb_w_broadcast);
            this.panel3.Controls.Add(this.groupBox7);
            this.panel3.Location = new global::System.Drawing.Point(906, 348);
            this.panel3.Name = "panel3";
            this.panel3.Size = new global::System.Drawing.Size(306, 161);
            this.panel3.TabIndex = 127;
            // 
            // gpb_w_broadcast
            // 
            this.gpb_w_broadcast.Controls.Add(this.rdb_w_broadcast_on);
            this.gpb_w_broadcast.Controls.Add(this.rdb_w_broadcast_off);
            this.gpb_w_broadcast.Controls.Add(this.chk_w_broadcast);
            this.gpb_w_broadcast.Location = new global::System.Drawing.Point(11, 99);
            this.gpb_w_broadcast.Name = "gpb_w_broadcast";
            this.gpb_w_broadcast.Size = new global::System.Drawing.Size(190, 50);
            this.gpb_w_broadcast.TabIndex = 123;
            this.gpb_w_broadcast.TabStop = false;
            // 
            // rdb_w_broadcast_on
            // 
            this.rdb_w_broadcast_on.AutoSize = true;
            this.rdb_w_broadcast_on.Location = new global::System.Drawing.Point(116, 25);
            this.rdb_w_broadcast_on.Name = "rdb_w_broadcast_on";
            this.rdb_w_broadcast_on.Size = new global::System.Drawing.Size(47, 16);
            this.rdb_w_broadcast_on.TabIndex = 120;
            this.rdb_w_broadcast_on.TabStop = true;
            this.rdb_w_broadcast_on.Text = "开启";
            this.rdb_w_broadcast_on.UseVisualStyleBackColor = true;
            // 
            // rdb_w_broadcast_off
            // 
            this.rdb_w_broadcast_off.AutoSize = true;
            this.rdb_w_broadcast_off.Location = new global::System.Drawing.Point(20, 25);
            this.rdb_w_broadcast_off.Name = "rdb_w_broadcast_off";
            this.rdb_w_broadcast_off.Size = new global::System.Drawing.Size(47, 16);
            this.rdb_w_broadcast_off.TabIndex = 119;
            this.rdb_w_broadcast_off.TabStop = true;
            this.rdb_w_broadcast_off.Text = "关闭";
            this.rdb_w_broadcast_off.UseVisualStyleBackColor = true;
            // 
            // chk_w_broadcast
            // 
            this.chk_w_broadcast.AutoSize = true;
            this.chk_w_broadcast.Location = new global::System.Drawing.Point(0, 0);
            this.chk_w_broadcast.Name = "chk_w_broadcast";
            this.chk_w_broadcast.Size = new global::System.Drawing.Size(84, 16);
            this.chk_w_broadcast.TabIndex = 118;
            this.chk_w_broadcast.Text = "广播写使能";
            this.chk_w_broadcast.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label2);
            this.groupBox7.Controls.Add(this.label1);
            this.groupBox7.Controls.Add(this.cmb_w_pulseTerminal1);
            this.groupBox7.Controls.Add(this.chk_w_pulseTerminal);
            this.groupBox7.Controls.Add(this.cmb_w_pulseTerminal2);
            this.groupBox7.Location = new global::System.Drawing.Point(11, 8);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new global::System.Drawing.Size(268, 85);
            this.groupBox7.TabIndex = 121;
            this.groupBox7.TabStop = false;
            this.groupBox7.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new global::System.Drawing.Point(15, 60);
            this.label2.Name = "label2";
            this.label2.Size = new global::System.Drawing.Size(29, 12);
            this.label2.TabIndex = 122;
            this.label2.Text = "SO2:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new global::System.Drawing.Point(15, 30);
            this.label1.Name = "label1";
            this.label1.Size = new global::System.Drawing.Size(29, 12);
            this.label1.TabIndex = 121;
            this.label1.Text = "SO1:";
            // 
            // cmb_w_pulseTerminal1
            // 
            this.cmb_w_pulseTerminal1.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_w_pulseTerminal1.FormattingEnabled = true;
            this.cmb_w_pulseTerminal1.Items.AddRange(new object[] {
            "有功脉冲输出",
            "正向有功脉冲输出",
            "反向有功脉冲输出",
            "正向无功脉冲输出"});
            this.cmb_w_pulseTerminal1.Location = new global::System.Drawing.Point(45, 25);
            this.cmb_w_pulseTerminal1.Name = "cmb_w_pulseTerminal1";
            this.cmb_w_pulseTerminal1.Size = new global::System.Drawing.Size(175, 20);
            this.cmb_w_pulseTerminal1.TabIndex = 119;
            // 
            // chk_w_pulseTerminal
            // 
            this.chk_w_pulseTerminal.AutoSize = true;
            this.chk_w_pulseTerminal.Location = new global::System.Drawing.Point(0, 0);
            this.chk_w_pulseTerminal.Name = "chk_w_pulseTerminal";
            this.chk_w_pulseTerminal.Size = new global::System.Drawing.Size(72, 16);
            this.chk_w_pulseTerminal.TabIndex = 118;
            this.chk_w_pulseTerminal.Text = "脉冲端子";
            this.chk_w_pulseTerminal.UseVisualStyleBackColor = true;
            // 
            // cmb_w_pulseTerminal2
            // 
            this.cmb_w_pulseTerminal2.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_w_pulseTerminal2.FormattingEnabled = true;
            this.cmb_w_pulseTerminal2.Items.AddRange(new object[] {
            "无功脉冲输出",
            "正向无功脉冲输出",
            "反向无功脉冲输出",
            "反向有功脉冲输出"});
            this.cmb_w_pulseTerminal2.Location = new global::System.Drawing.Point(45, 55);
            this.cmb_w_pulseTerminal2.Name = "cmb_w_pulseTerminal2";
            this.cmb_w_pulseTerminal2.Size = new global::System.Drawing.Size(175, 20);
            this.cmb_w_pulseTerminal2.TabIndex = 120;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.chk_w_temp);
            this.panel2.Controls.Add(this.txt_w_temp);
            this.panel2.Controls.Add(this.chk_w_rtc);
            this.panel2.Controls.Add(this.txt_w_rtc);
            this.panel2.Controls.Add(this.chk_w_initialize);
            this.panel2.Controls.Add(this.chk_w_setValue);
            this.panel2.Controls.Add(this.cmb_w_LED);
            this.panel2.Controls.Add(this.txt_w_setValue);
            this.panel2.Controls.Add(this.chk_w_LED);
            this.panel2.Location = new global::System.Drawing.Point(666, 214);
            this.panel2.Name = "panel2";
            this.panel2.Size = new global::System.Drawing.Size(200, 246);
            this.panel2.TabIndex = 126;
            this.panel2.Visible = false;
            // 
            // chk_w_temp
            // 
            this.chk_w_temp.AutoSize = true;
            this.chk_w_temp.Location = new global::System.Drawing.Point(15, 13);
            this.chk_w_temp.Name = "chk_w_temp";
            this.chk_w_temp.Size = new global::System.Drawing.Size(48, 16);
            this.chk_w_temp.TabIndex = 91;
            this.chk_w_temp.Text = "温度";
            this.chk_w_temp.UseVisualStyleBackColor = true;
            // 
            // txt_w_temp
            // 
            this.txt_w_temp.Location = new global::System.Drawing.Point(15, 33);
            this.txt_w_temp.MaxLength = 5;
            this.txt_w_temp.Name = "txt_w_temp";
            this.txt_w_temp.Size = new global::System.Drawing.Size(100, 21);
            this.txt_w_temp.TabIndex = 92;
            // 
            // chk_w_rtc
            // 
            this.chk_w_rtc.AutoSize = true;
            this.chk_w_rtc.Location = new global::System.Drawing.Point(15, 63);
            this.chk_w_rtc.Name = "chk_w_rtc";
            this.chk_w_rtc.Size = new global::System.Drawing.Size(66, 16);
            this.chk_w_rtc.TabIndex = 93;
            this.chk_w_rtc.Text = "RTC校准";
            this.chk_w_rtc.UseVisualStyleBackColor = true;
            // 
            // txt_w_rtc
            // 
            this.txt_w_rtc.Location = new global::System.Drawing.Point(15, 83);
            this.txt_w_rtc.MaxLength = 5;
            this.txt_w_rtc.Name = "txt_w_rtc";
            this.txt_w_rtc.Size = new global::System.Drawing.Size(100, 21);
            this.txt_w_rtc.TabIndex = 94;
            // 
            // chk_w_initialize
            // 
            this.chk_w_initialize.AutoSize = true;
            this.chk_w_initialize.Location = new global::System.Drawing.Point(15, 118);
            this.chk_w_initialize.Name = "chk_w_initialize";
            this.chk_w_initialize.Size = new global::System.Drawing.Size(96, 16);
            this.chk_w_initialize.TabIndex = 90;
            this.chk_w_initialize.Text = "恢复出厂设置";
            this.chk_w_initialize.UseVisualStyleBackColor = true;
            // 
            // chk_w_setValue
            // 
            this.chk_w_setValue.AutoSize = true;
            this.chk_w_setValue.Location = new global::System.Drawing.Point(15, 148);
            this.chk_w_setValue.Name = "chk_w_setValue";
            this.chk_w_setValue.Size = new global::System.Drawing.Size(48, 16);
            this.chk_w_setValue.TabIndex = 113;
            this.chk_w_setValue.Text = "置数";
            this.chk_w_setValue.UseVisualStyleBackColor = true;
            // 
            // cmb_w_LED
            // 
            this.cmb_w_LED.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_w_LED.FormattingEnabled = true;
            this.cmb_w_LED.Items.AddRange(new object[] {
            "有功脉冲灯",
            "RTC脉冲灯"});
            this.cmb_w_LED.Location = new global::System.Drawing.Point(15, 218);
            this.cmb_w_LED.Name = "cmb_w_LED";
            this.cmb_w_LED.Size = new global::System.Drawing.Size(138, 20);
            this.cmb_w_LED.TabIndex = 116;
            // 
            // txt_w_setValue
            // 
            this.txt_w_setValue.Location = new global::System.Drawing.Point(15, 168);
            this.txt_w_setValue.MaxLength = 10;
            this.txt_w_setValue.Name = "txt_w_setValue";
            this.txt_w_setValue.Size = new global::System.Drawing.Size(100, 21);
            this.txt_w_setValue.TabIndex = 114;
            // 
            // chk_w_LED
            // 
            this.chk_w_LED.AutoSize = true;
            this.chk_w_LED.Location = new global::System.Drawing.Point(15, 198);
            this.chk_w_LED.Name = "chk_w_LED";
            this.chk_w_LED.Size = new global::System.Drawing.Size(78, 16);
            this.chk_w_LED.TabIndex = 115;
            this.chk_w_LED.Text = "LED灯指示";
            this.chk_w_LED.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chk_w_ModbusID);
            this.panel1.Controls.Add(this.txt_w_ModbusID);
            this.panel1.Location = new global::System.Drawing.Point(6, 64);
            this.panel1.Name = "panel1";
            this.panel1.Size = new global::System.Drawing.Size(134, 50);
            this.panel1.TabIndex = 125;
            // 
            // chk_w_ModbusID
            // 
            this.chk_w_ModbusID.AutoSize = true;
            this.chk_w_ModbusID.Location = new global::System.Drawing.Point(14, 6);
            this.chk_w_ModbusID.Name = "chk_w_ModbusID";
            this.chk_w_ModbusID.Size = new global::System.Drawing.Size(78, 16);
            this.chk_w_ModbusID.TabIndex = 64;
            this.chk_w_ModbusID.Text = "Modbus ID";
            this.chk_w_ModbusID.UseVisualStyleBackColor = true;
            // 
            // txt_w_ModbusID
            // 
            this.txt_w_ModbusID.Location = new global::System.Drawing.Point(14, 26);
            this.txt_w_ModbusID.MaxLength = 3;
            this.txt_w_ModbusID.Name = "txt_w_ModbusID";
            this.txt_w_ModbusID.Size = new global::System.Drawing.Size(100, 21);
            this.txt_w_ModbusID.TabIndex = 65;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.rdb_w_relayStatus_2);
            this.groupBox8.Controls.Add(this.rdb_w_relayStatus_1);
            this.groupBox8.Controls.Add(this.chk_w_relayStatus);
            this.groupBox8.Location = new global::System.Drawing.Point(1191, 235);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new global::System.Drawing.Size(190, 50);
            this.groupBox8.TabIndex = 124;
            this.groupBox8.TabStop = false;
            // 
            // rdb_w_relayStatus_2
            // 
            this.rdb_w_relayStatus_2.AutoSize = true;
            this.rdb_w_relayStatus_2.Location = new global::System.Drawing.Point(116, 25);
            this.rdb_w_relayStatus_2.Name = "rdb_w_relayStatus_2";
            this.rdb_w_relayStatus_2.Size = new global::System.Drawing.Size(47, 16);
            this.rdb_w_relayStatus_2.TabIndex = 120;
            this.rdb_w_relayStatus_2.TabStop = true;
            this.rdb_w_relayStatus_2.Text = "闭合";
            this.rdb_w_relayStatus_2.UseVisualStyleBackColor = true;
            // 
            // rdb_w_relayStatus_1
            // 
            this.rdb_w_relayStatus_1.AutoSize = true;
            this.rdb_w_relayStatus_1.Location = new global::System.Drawing.Point(20, 25);
            this.rdb_w_relayStatus_1.Name = "rdb_w_relayStatus_1";
            this.rdb_w_relayStatus_1.Size = new global::System.Drawing.Size(47, 16);
            this.rdb_w_relayStatus_1.TabIndex = 119;
            this.rdb_w_relayStatus_1.TabStop = true;
            this.rdb_w_relayStatus_1.Text = "断开";
            this.rdb_w_relayStatus_1.UseVisualStyleBackColor = true;
            // 
            // chk_w_relayStatus
            // 
            this.chk_w_relayStatus.AutoSize = true;
            this.chk_w_relayStatus.Location = new global::System.Drawing.Point(0, 0);
            this.chk_w_relayStatus.Name = "chk_w_relayStatus";
            this.chk_w_relayStatus.Size = new global::System.Drawing.Size(84, 16);
            this.chk_w_relayStatus.TabIndex = 118;
            this.chk_w_relayStatus.Text = "继电器状态";
            this.chk_w_relayStatus.UseVisualStyleBackColor = true;
            // 
            // chk_w_datetime_useSystime
            // 
            this.chk_w_datetime_useSystime.AutoSize = true;
            this.chk_w_datetime_useSystime.Location = new global::System.Drawing.Point(100, 120);
            this.chk_w_datetime_useSystime.Name = "chk_w_datetime_useSystime";
            this.chk_w_datetime_useSystime.Size = new global::System.Drawing.Size(72, 16);
            this.chk_w_datetime_useSystime.TabIndex = 117;
            this.chk_w_datetime_useSystime.Text = "系统时间";
            this.chk_w_datetime_useSystime.UseVisualStyleBackColor = true;
            this.chk_w_datetime_useSystime.CheckedChanged += new global::System.EventHandler(this.chk_w_datetime_useSystime_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chk_w_cd4);
            this.groupBox3.Controls.Add(this.chk_w_cd3);
            this.groupBox3.Controls.Add(this.chk_w_cd2);
            this.groupBox3.Controls.Add(this.chk_w_cd1);
            this.groupBox3.Controls.Add(this.chk_w_clearDemand);
            this.groupBox3.Location = new global::System.Drawing.Point(917, 235);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new global::System.Drawing.Size(268, 110);
            this.groupBox3.TabIndex = 112;
            this.groupBox3.TabStop = false;
            // 
            // chk_w_cd4
            // 
            this.chk_w_cd4.AutoSize = true;
            this.chk_w_cd4.Location = new global::System.Drawing.Point(18, 91);
            this.chk_w_cd4.Name = "chk_w_cd4";
            this.chk_w_cd4.Size = new global::System.Drawing.Size(120, 16);
            this.chk_w_cd4.TabIndex = 89;
            this.chk_w_cd4.Text = "反向无功最大需量";
            this.chk_w_cd4.UseVisualStyleBackColor = true;
            // 
            // chk_w_cd3
            // 
            this.chk_w_cd3.AutoSize = true;
            this.chk_w_cd3.Location = new global::System.Drawing.Point(18, 69);
            this.chk_w_cd3.Name = "chk_w_cd3";
            this.chk_w_cd3.Size = new global::System.Drawing.Size(120, 16);
            this.chk_w_cd3.TabIndex = 88;
            this.chk_w_cd3.Text = "正向无功最大需量";
            this.chk_w_cd3.UseVisualStyleBackColor = true;
            // 
            // chk_w_cd2
            // 
            this.chk_w_cd2.AutoSize = true;
            this.chk_w_cd2.Location = new global::System.Drawing.Point(18, 47);
            this.chk_w_cd2.Name = "chk_w_cd2";
            this.chk_w_cd2.Size = new global::System.Drawing.Size(120, 16);
            this.chk_w_cd2.TabIndex = 87;
            this.chk_w_cd2.Text = "反向有功最大需量";
            this.chk_w_cd2.UseVisualStyleBackColor = true;
            // 
            // chk_w_cd1
            // 
            this.chk_w_cd1.AutoSize = true;
            this.chk_w_cd1.Location = new global::System.Drawing.Point(18, 25);
            this.chk_w_cd1.Name = "chk_w_cd1";
            this.chk_w_cd1.Size = new global::System.Drawing.Size(120, 16);
            this.chk_w_cd1.TabIndex = 86;
            this.chk_w_cd1.Text = "正向有功最大需量";
            this.chk_w_cd1.UseVisualStyleBackColor = true;
            // 
            // chk_w_clearDemand
            // 
            this.chk_w_clearDemand.AutoSize = true;
            this.chk_w_clearDemand.Location = new global::System.Drawing.Point(0, 0);
            this.chk_w_clearDemand.Name = "chk_w_clearDemand";
            this.chk_w_clearDemand.Size = new global::System.Drawing.Size(84, 16);
            this.chk_w_clearDemand.TabIndex = 85;
            this.chk_w_clearDemand.Text = "清最大需量";
            this.chk_w_clearDemand.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chk_w_ce15);
            this.groupBox2.Controls.Add(this.chk_w_ce14);
            this.groupBox2.Controls.Add(this.chk_w_ce13);
            this.groupBox2.Controls.Add(this.chk_w_ce12);
            this.groupBox2.Controls.Add(this.chk_w_ce11);
            this.groupBox2.Controls.Add(this.chk_w_ce10);
            this.groupBox2.Controls.Add(this.chk_w_ce9);
            this.groupBox2.Controls.Add(this.chk_w_ce8);
            this.groupBox2.Controls.Add(this.chk_w_ce7);
            this.groupBox2.Controls.Add(this.chk_w_ce6);
            this.groupBox2.Controls.Add(this.chk_w_ce5);
            this.groupBox2.Controls.Add(this.chk_w_ce4);
            this.groupBox2.Controls.Add(this.chk_w_ce3);
            this.groupBox2.Controls.Add(this.chk_w_ce2);
            this.groupBox2.Controls.Add(this.chk_w_ce1);
            this.groupBox2.Controls.Add(this.chk_w_clearEnergy);
            this.groupBox2.Location = new global::System.Drawing.Point(917, 20);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new global::System.Drawing.Size(470, 200);
            this.groupBox2.TabIndex = 111;
            this.groupBox2.TabStop = false;
            // 
            // chk_w_ce15
            // 
            this.chk_w_ce15.AutoSize = true;
            this.chk_w_ce15.Location = new global::System.Drawing.Point(244, 157);
            this.chk_w_ce15.Name = "chk_w_ce15";
            this.chk_w_ce15.Size = new global::System.Drawing.Size(60, 16);
            this.chk_w_ce15.TabIndex = 100;
            this.chk_w_ce15.Text = "总电量";
            this.chk_w_ce15.UseVisualStyleBackColor = true;
            this.chk_w_ce15.Visible = false;
            // 
            // chk_w_ce14
            // 
            this.chk_w_ce14.AutoSize = true;
            this.chk_w_ce14.Location = new global::System.Drawing.Point(244, 135);
            this.chk_w_ce14.Name = "chk_w_ce14";
            this.chk_w_ce14.Size = new global::System.Drawing.Size(84, 16);
            this.chk_w_ce14.TabIndex = 99;
            this.chk_w_ce14.Text = "无功总电量";
            this.chk_w_ce14.UseVisualStyleBackColor = true;
            // 
            // chk_w_ce13
            // 
            this.chk_w_ce13.AutoSize = true;
            this.chk_w_ce13.Location = new global::System.Drawing.Point(244, 113);
            this.chk_w_ce13.Name = "chk_w_ce13";
            this.chk_w_ce13.Size = new global::System.Drawing.Size(84, 16);
            this.chk_w_ce13.TabIndex = 98;
            this.chk_w_ce13.Text = "有功总电量";
            this.chk_w_ce13.UseVisualStyleBackColor = true;
            // 
            // chk_w_ce12
            // 
            this.chk_w_ce12.AutoSize = true;
            this.chk_w_ce12.Location = new global::System.Drawing.Point(244, 91);
            this.chk_w_ce12.Name = "chk_w_ce12";
            this.chk_w_ce12.Size = new global::System.Drawing.Size(120, 16);
            this.chk_w_ce12.TabIndex = 97;
            this.chk_w_ce12.Text = "L3反向无功总电量";
            this.chk_w_ce12.UseVisualStyleBackColor = true;
            // 
            // chk_w_ce11
            // 
            this.chk_w_ce11.AutoSize = true;
            this.chk_w_ce11.Location = new global::System.Drawing.Point(244, 69);
            this.chk_w_ce11.Name = "chk_w_ce11";
            this.chk_w_ce11.Size = new global::System.Drawing.Size(120, 16);
            this.chk_w_ce11.TabIndex = 96;
            this.chk_w_ce11.Text = "L2反向无功总电量";
            this.chk_w_ce11.UseVisualStyleBackColor = true;
            // 
            // chk_w_ce10
            // 
            this.chk_w_ce10.AutoSize = true;
            this.chk_w_ce10.Location = new global::System.Drawing.Point(244, 47);
            this.chk_w_ce10.Name = "chk_w_ce10";
            this.chk_w_ce10.Size = new global::System.Drawing.Size(120, 16);
            this.chk_w_ce10.TabIndex = 95;
            this.chk_w_ce10.Text = "L1反向无功总电量";
            this.chk_w_ce10.UseVisualStyleBackColor = true;
            // 
            // chk_w_ce9
            // 
            this.chk_w_ce9.AutoSize = true;
            this.chk_w_ce9.Location = new global::System.Drawing.Point(244, 25);
            this.chk_w_ce9.Name = "chk_w_ce9";
            this.chk_w_ce9.Size = new global::System.Drawing.Size(120, 16);
            this.chk_w_ce9.TabIndex = 94;
            this.chk_w_ce9.Text = "L3正向无功总电量";
            this.chk_w_ce9.UseVisualStyleBackColor = true;
            // 
            // chk_w_ce8
            // 
            this.chk_w_ce8.AutoSize = true;
            this.chk_w_ce8.Location = new global::System.Drawing.Point(18, 179);
            this.chk_w_ce8.Name = "chk_w_ce8";
            this.chk_w_ce8.Size = new global::System.Drawing.Size(120, 16);
            this.chk_w_ce8.TabIndex = 93;
            this.chk_w_ce8.Text = "L2正向无功总电量";
            this.chk_w_ce8.UseVisualStyleBackColor = true;
            // 
            // chk_w_ce7
            // 
            this.chk_w_ce7.AutoSize = true;
            this.chk_w_ce7.Location = new global::System.Drawing.Point(18, 157);
            this.chk_w_ce7.Name = "chk_w_ce7";
            this.chk_w_ce7.Size = new global::System.Drawing.Size(120, 16);
            this.chk_w_ce7.TabIndex = 92;
            this.chk_w_ce7.Text = "L1正向无功总电量";
            this.chk_w_ce7.UseVisualStyleBackColor = true;
            // 
            // chk_w_ce6
            // 
            this.chk_w_ce6.AutoSize = true;
            this.chk_w_ce6.Location = new global::System.Drawing.Point(18, 135);
            this.chk_w_ce6.Name = "chk_w_ce6";
            this.chk_w_ce6.Size = new global::System.Drawing.Size(120, 16);
            this.chk_w_ce6.TabIndex = 91;
            this.chk_w_ce6.Text = "L3反向有功总电量";
            this.chk_w_ce6.UseVisualStyleBackColor = true;
            // 
            // chk_w_ce5
            // 
            this.chk_w_ce5.AutoSize = true;
            this.chk_w_ce5.Location = new global::System.Drawing.Point(18, 113);
            this.chk_w_ce5.Name = "chk_w_ce5";
            this.chk_w_ce5.Size = new global::System.Drawing.Size(120, 16);
            this.chk_w_ce5.TabIndex = 90;
            this.chk_w_ce5.Text = "L2反向有功总电量";
            this.chk_w_ce5.UseVisualStyleBackColor = true;
            // 
            // chk_w_ce4
            // 
            this.chk_w_ce4.AutoSize = true;
            this.chk_w_ce4.Location = new global::System.Drawing.Point(18, 91);
            this.chk_w_ce4.Name = "chk_w_ce4";
            this.chk_w_ce4.Size = new global::System.Drawing.Size(120, 16);
            this.chk_w_ce4.TabIndex = 89;
            this.chk_w_ce4.Text = "L1反向有功总电量";
            this.chk_w_ce4.UseVisualStyleBackColor = true;
            // 
            // chk_w_ce3
            // 
            this.chk_w_ce3.AutoSize = true;
            this.chk_w_ce3.Location = new global::System.Drawing.Point(18, 69);
            this.chk_w_ce3.Name = "chk_w_ce3";
            this.chk_w_ce3.Size = new global::System.Drawing.Size(120, 16);
            this.chk_w_ce3.TabIndex = 88;
            this.chk_w_ce3.Text = "L3正向有功总电量";
            this.chk_w_ce3.UseVisualStyleBackColor = true;
            // 
            // chk_w_ce2
            // 
            this.chk_w_ce2.AutoSize = true;
            this.chk_w_ce2.Location = new global::System.Drawing.Point(18, 47);
            this.chk_w_ce2.Name = "chk_w_ce2";
            this.chk_w_ce2.Size = new global::System.Drawing.Size(120, 16);
            this.chk_w_ce2.TabIndex = 87;
            this.chk_w_ce2.Text = "L2正向有功总电量";
            this.chk_w_ce2.UseVisualStyleBackColor = true;
            // 
            // chk_w_ce1
            // 
            this.chk_w_ce1.AutoSize = true;
            this.chk_w_ce1.Location = new global::System.Drawing.Point(18, 25);
            this.chk_w_ce1.Name = "chk_w_ce1";
            this.chk_w_ce1.Size = new global::System.Drawing.Size(120, 16);
            this.chk_w_ce1.TabIndex = 86;
            this.chk_w_ce1.Text = "L1正向有功总电量";
            this.chk_w_ce1.UseVisualStyleBackColor = true;
            // 
            // chk_w_clearEnergy
            // 
            this.chk_w_clearEnergy.AutoSize = true;
            this.chk_w_clearEnergy.Location = new global::System.Drawing.Point(0, 0);
            this.chk_w_clearEnergy.Name = "chk_w_clearEnergy";
            this.chk_w_clearEnergy.Size = new global::System.Drawing.Size(60, 16);
            this.chk_w_clearEnergy.TabIndex = 85;
            this.chk_w_clearEnergy.Text = "清电量";
            this.chk_w_clearEnergy.UseVisualStyleBackColor = true;
            // 
            // txt_w_setTimingCurrentValue
            // 
            this.txt_w_setTimingCurrentValue.Location = new global::System.Drawing.Point(681, 190);
            this.txt_w_setTimingCurrentValue.MaxLength = 8;
            this.txt_w_setTimingCurrentValue.Name = "txt_w_setTimingCurrentValue";
            this.txt_w_setTimingCurrentValue.Size = new global::System.Drawing.Size(100, 21);
            this.txt_w_setTimingCurrentValue.TabIndex = 90;
            // 
            // chk_w_setTimingCurrentValue
            // 
            this.chk_w_setTimingCurrentValue.AutoSize = true;
            this.chk_w_setTimingCurrentValue.Location = new global::System.Drawing.Point(681, 170);
            this.chk_w_setTimingCurrentValue.Name = "chk_w_setTimingCurrentValue";
            this.chk_w_setTimingCurrentValue.Size = new global::System.Drawing.Size(108, 16);
            this.chk_w_setTimingCurrentValue.TabIndex = 89;
            this.chk_w_setTimingCurrentValue.Text = "设定计时电流值";
            this.chk_w_setTimingCurrentValue.UseVisualStyleBackColor = true;
            // 
            // chk_w_runningTime
            // 
            this.chk_w_runningTime.AutoSize = true;
            this.chk_w_runningTime.Location = new global::System.Drawing.Point(681, 120);
            this.chk_w_runningTime.Name = "chk_w_runningTime";
            this.chk_w_runningTime.Size = new global::System.Drawing.Size(120, 16);
            this.chk_w_runningTime.TabIndex = 87;
            this.chk_w_runningTime.Text = "电表运行时间清零";
            this.chk_w_runningTime.UseVisualStyleBackColor = true;
            // 
            // txt_w_so
            // 
            this.txt_w_so.Location = new global::System.Drawing.Point(681, 90);
            this.txt_w_so.MaxLength = 4;
            this.txt_w_so.Name = "txt_w_so";
            this.txt_w_so.Size = new global::System.Drawing.Size(100, 21);
            this.txt_w_so.TabIndex = 86;
            // 
            // chk_w_so
            // 
            this.chk_w_so.AutoSize = true;
            this.chk_w_so.Location = new global::System.Drawing.Point(681, 70);
            this.chk_w_so.Name = "chk_w_so";
            this.chk_w_so.Size = new global::System.Drawing.Size(60, 16);
            this.chk_w_so.TabIndex = 85;
            this.chk_w_so.Text = "SO输出";
            this.chk_w_so.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chk_w_ac29);
            this.groupBox1.Controls.Add(this.chk_w_ac28);
            this.groupBox1.Controls.Add(this.chk_w_ac25);
            this.groupBox1.Controls.Add(this.chk_w_ac24);
            this.groupBox1.Controls.Add(this.chk_w_ac27);
            this.groupBox1.Controls.Add(this.chk_w_ac26);
            this.groupBox1.Controls.Add(this.chk_w_ac23);
            this.groupBox1.Controls.Add(this.chk_w_ac22);
            this.groupBox1.Controls.Add(this.chk_w_ac21);
            this.groupBox1.Controls.Add(this.chk_w_ac20);
            this.groupBox1.Controls.Add(this.chk_w_ac19);
            this.groupBox1.Controls.Add(this.chk_w_ac18);
            this.groupBox1.Controls.Add(this.chk_w_ac17);
            this.groupBox1.Controls.Add(this.chk_w_ac16);
            this.groupBox1.Controls.Add(this.chk_w_ac15);
            this.groupBox1.Controls.Add(this.chk_w_ac14);
            this.groupBox1.Controls.Add(this.chk_w_ac13);
            this.groupBox1.Controls.Add(this.chk_w_ac12);
            this.groupBox1.Controls.Add(this.chk_w_ac11);
            this.groupBox1.Controls.Add(this.chk_w_ac10);
            this.groupBox1.Controls.Add(this.chk_w_ac9);
            this.groupBox1.Controls.Add(this.chk_w_ac8);
            this.groupBox1.Controls.Add(this.chk_w_ac7);
            this.groupBox1.Controls.Add(this.chk_w_ac6);
            this.groupBox1.Controls.Add(this.chk_w_ac5);
            this.groupBox1.Controls.Add(this.chk_w_ac4);
            this.groupBox1.Controls.Add(this.chk_w_ac3);
            this.groupBox1.Controls.Add(this.chk_w_ac2);
            this.groupBox1.Controls.Add(this.chk_w_ac1);
            this.groupBox1.Controls.Add(this.chk_w_autoRotateContent);
            this.groupBox1.Location = new global::System.Drawing.Point(218, 70);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new global::System.Drawing.Size(442, 405);
            this.groupBox1.TabIndex = 84;
            this.groupBox1.TabStop = false;
            // 
            // chk_w_ac29
            // 
            this.chk_w_ac29.AutoSize = true;
            this.chk_w_ac29.Location = new global::System.Drawing.Point(217, 377);
            this.chk_w_ac29.Name = "chk_w_ac29";
            this.chk_w_ac29.Size = new global::System.Drawing.Size(120, 16);
            this.chk_w_ac29.TabIndex = 114;
            this.chk_w_ac29.Text = "反向无功最大需量";
            this.chk_w_ac29.UseVisualStyleBackColor = true;
            // 
            // chk_w_ac28
            // 
            this.chk_w_ac28.AutoSize = true;
            this.chk_w_ac28.Location = new global::System.Drawing.Point(217, 355);
            this.chk_w_ac28.Name = "chk_w_ac28";
            this.chk_w_ac28.Size = new global::System.Drawing.Size(96, 16);
            this.chk_w_ac28.TabIndex = 113;
            this.chk_w_ac28.Text = "反向无功需量";
            this.chk_w_ac28.UseVisualStyleBackColor = true;
            // 
            // chk_w_ac25
            // 
            this.chk_w_ac25.AutoSize = true;
            this.chk_w_ac25.Location = new global::System.Drawing.Point(217, 289);
            this.chk_w_ac25.Name = "chk_w_ac25";
            this.chk_w_ac25.Size = new global::System.Drawing.Size(120, 16);
            this.chk_w_ac25.TabIndex = 112;
            this.chk_w_ac25.Text = "反向有功最大需量";
            this.chk_w_ac25.UseVisualStyleBackColor = true;
            // 
            // chk_w_ac24
            // 
            this.chk_w_ac24.AutoSize = true;
            this.chk_w_ac24.Location = new global::System.Drawing.Point(217, 267);
            this.chk_w_ac24.Name = "chk_w_ac24";
            this.chk_w_ac24.Size = new global::System.Drawing.Size(96, 16);
            this.chk_w_ac24.TabIndex = 111;
            this.chk_w_ac24.Text = "反向有功需量";
            this.chk_w_ac24.UseVisualStyleBackColor = true;
            // 
            // chk_w_ac27
            // 
            this.chk_w_ac27.AutoSize = true;
            this.chk_w_ac27.Location = new global::System.Drawing.Point(217, 333);
            this.chk_w_ac27.Name = "chk_w_ac27";
            this.chk_w_ac27.Size = new global::System.Drawing.Size(120, 16);
            this.chk_w_ac27.TabIndex = 110;
            this.chk_w_ac27.Text = "正向无功最大需量";
            this.chk_w_ac27.UseVisualStyleBackColor = true;
            // 
            // chk_w_ac26
            // 
            this.chk_w_ac26.AutoSize = true;
            this.chk_w_ac26.Location = new global::System.Drawing.Point(217, 311);
            this.chk_w_ac26.Name = "chk_w_ac26";
            this.chk_w_ac26.Size = new global::System.Drawing.Size(96, 16);
            this.chk_w_ac26.TabIndex = 109;
            this.chk_w_ac26.Text = "正向无功需量";
            this.chk_w_ac26.UseVisualStyleBackColor = true;
            // 
            // chk_w_ac23
            // 
            this.chk_w_ac23.AutoSize = true;
            this.chk_w_ac23.Location = new global::System.Drawing.Point(217, 245);
            this.chk_w_ac23.Name = "chk_w_ac23";
            this.chk_w_ac23.Size = new global::System.Drawing.Size(120, 16);
            this.chk_w_ac23.TabIndex = 108;
            this.chk_w_ac23.Text = "正向有功最大需量";
            this.chk_w_ac23.UseVisualStyleBackColor = true;
            // 
            // chk_w_ac22
            // 
            this.chk_w_ac22.AutoSize = true;
            this.chk_w_ac22.Location = new global::System.Drawing.Point(217, 223);
            this.chk_w_ac22.Name = "chk_w_ac22";
            this.chk_w_ac22.Size = new global::System.Drawing.Size(96, 16);
            this.chk_w_ac22.TabIndex = 107;
            this.chk_w_ac22.Text = "正向有功需量";
            this.chk_w_ac22.UseVisualStyleBackColor = true;
            // 
            // chk_w_ac21
            // 
            this.chk_w_ac21.AutoSize = true;
            this.chk_w_ac21.Location = new global::System.Drawing.Point(217, 201);
            this.chk_w_ac21.Name = "chk_w_ac21";
            this.chk_w_ac21.Size = new global::System.Drawing.Size(48, 16);
            this.chk_w_ac21.TabIndex = 106;
            this.chk_w_ac21.Text = "频率";
            this.chk_w_ac21.UseVisualStyleBackColor = true;
            // 
            // chk_w_ac20
            // 
            this.chk_w_ac20.AutoSize = true;
            this.chk_w_ac20.Location = new global::System.Drawing.Point(217, 179);
            this.chk_w_ac20.Name = "chk_w_ac20";
            this.chk_w_ac20.Size = new global::System.Drawing.Size(72, 16);
            this.chk_w_ac20.TabIndex = 105;
            this.chk_w_ac20.Text = "功率因数";
            this.chk_w_ac20.UseVisualStyleBackColor = true;
            // 
            // chk_w_ac19
            // 
            this.chk_w_ac19.AutoSize = true;
            this.chk_w_ac19.Location = new global::System.Drawing.Point(217, 157);
            this.chk_w_ac19.Name = "chk_w_ac19";
            this.chk_w_ac19.Size = new global::System.Drawing.Size(72, 16);
            this.chk_w_ac19.TabIndex = 104;
            this.chk_w_ac19.Text = "视在功率";
            this.chk_w_ac19.UseVisualStyleBackColor = true;
            // 
            // chk_w_ac18
            // 
            this.chk_w_ac18.AutoSize = true;
            this.chk_w_ac18.Location = new global::System.Drawing.Point(217, 135);
            this.chk_w_ac18.Name = "chk_w_ac18";
            this.chk_w_ac18.Size = new global::System.Drawing.Size(72, 16);
            this.chk_w_ac18.TabIndex = 103;
            this.chk_w_ac18.Text = "无功功率";
            this.chk_w_ac18.UseVisualStyleBackColor = true;
            // 
            // chk_w_ac17
            // 
            this.chk_w_ac17.AutoSize = true;
            this.chk_w_ac17.Location = new global::System.Drawing.Point(217, 113);
            this.chk_w_ac17.Name = "chk_w_ac17";
            this.chk_w_ac17.Size = new global::System.Drawing.Size(72, 16);
            this.chk_w_ac17.TabIndex = 102;
            this.chk_w_ac17.Text = "有功功率";
            this.chk_w_ac17.UseVisualStyleBackColor = true;
            // 
            // chk_w_ac16
            // 
            this.chk_w_ac16.AutoSize = true;
            this.chk_w_ac16.Location = new global::System.Drawing.Point(217, 91);
            this.chk_w_ac16.Name = "chk_w_ac16";
            this.chk_w_ac16.Size = new global::System.Drawing.Size(48, 16);
            this.chk_w_ac16.TabIndex = 101;
            this.chk_w_ac16.Text = "电流";
            this.chk_w_ac16.UseVisualStyleBackColor = true;
            // 
            // chk_w_ac15
            // 
            this.chk_w_ac15.AutoSize = true;
            this.chk_w_ac15.Location = new global::System.Drawing.Point(217, 69);
            this.chk_w_ac15.Name = "chk_w_ac15";
            this.chk_w_ac15.Size = new global::System.Drawing.Size(48, 16);
            this.chk_w_ac15.TabIndex = 100;
            this.chk_w_ac15.Text = "电压";
            this.chk_w_ac15.UseVisualStyleBackColor = true;
            // 
            // chk_w_ac14
            // 
            this.chk_w_ac14.AutoSize = true;
            this.chk_w_ac14.Location = new global::System.Drawing.Point(217, 47);
            this.chk_w_ac14.Name = "chk_w_ac14";
            this.chk_w_ac14.Size = new global::System.Drawing.Size(96, 16);
            this.chk_w_ac14.TabIndex = 99;
            this.chk_w_ac14.Text = "可清无功电量";
            this.chk_w_ac14.UseVisualStyleBackColor = true;
            // 
            // chk_w_ac13
            // 
            this.chk_w_ac13.AutoSize = true;
            this.chk_w_ac13.Location = new global::System.Drawing.Point(217, 25);
            this.chk_w_ac13.Name = "chk_w_ac13";
            this.chk_w_ac13.Size = new global::System.Drawing.Size(96, 16);
            this.chk_w_ac13.TabIndex = 98;
            this.chk_w_ac13.Text = "可清有功电量";
            this.chk_w_ac13.UseVisualStyleBackColor = true;
            // 
            // chk_w_ac12
            // 
            this.chk_w_ac12.AutoSize = true;
            this.chk_w_ac12.Location = new global::System.Drawing.Point(18, 267);
            this.chk_w_ac12.Name = "chk_w_ac12";
            this.chk_w_ac12.Size = new global::System.Drawing.Size(96, 16);
            this.chk_w_ac12.TabIndex = 97;
            this.chk_w_ac12.Text = "T4无功总电量";
            this.chk_w_ac12.UseVisualStyleBackColor = true;
            // 
            // chk_w_ac11
            // 
            this.chk_w_ac11.AutoSize = true;
            this.chk_w_ac11.Location = new global::System.Drawing.Point(18, 245);
            this.chk_w_ac11.Name = "chk_w_ac11";
            this.chk_w_ac11.Size = new global::System.Drawing.Size(96, 16);
            this.chk_w_ac11.TabIndex = 96;
            this.chk_w_ac11.Text = "T4有功总电量";
            this.chk_w_ac11.UseVisualStyleBackColor = true;
            // 
            // chk_w_ac10
            // 
            this.chk_w_ac10.AutoSize = true;
            this.chk_w_ac10.Location = new global::System.Drawing.Point(18, 223);
            this.chk_w_ac10.Name = "chk_w_ac10";
            this.chk_w_ac10.Size = new global::System.Drawing.Size(96, 16);
            this.chk_w_ac10.TabIndex = 95;
            this.chk_w_ac10.Text = "T3无功总电量";
            this.chk_w_ac10.UseVisualStyleBackColor = true;
            // 
            // chk_w_ac9
            // 
            this.chk_w_ac9.AutoSize = true;
            this.chk_w_ac9.Location = new global::System.Drawing.Point(18, 201);
            this.chk_w_ac9.Name = "chk_w_ac9";
            this.chk_w_ac9.Size = new global::System.Drawing.Size(96, 16);
            this.chk_w_ac9.TabIndex = 94;
            this.chk_w_ac9.Text = "T3有功总电量";
            this.chk_w_ac9.UseVisualStyleBackColor = true;
            // 
            // chk_w_ac8
            // 
            this.chk_w_ac8.AutoSize = true;
            this.chk_w_ac8.Location = new global::System.Drawing.Point(18, 179);
            this.chk_w_ac8.Name = "chk_w_ac8";
            this.chk_w_ac8.Size = new global::System.Drawing.Size(96, 16);
            this.chk_w_ac8.TabIndex = 93;
            this.chk_w_ac8.Text = "T2无功总电量";
            this.chk_w_ac8.UseVisualStyleBackColor = true;
            // 
            // chk_w_ac7
            // 
            this.chk_w_ac7.AutoSize = true;
            this.chk_w_ac7.Location = new global::System.Drawing.Point(18, 157);
            this.chk_w_ac7.Name = "chk_w_ac7";
            this.chk_w_ac7.Size = new global::System.Drawing.Size(96, 16);
            this.chk_w_ac7.TabIndex = 92;
            this.chk_w_ac7.Text = "T2有功总电量";
            this.chk_w_ac7.UseVisualStyleBackColor = true;
            // 
            // chk_w_ac6
            // 
            this.chk_w_ac6.AutoSize = true;
            this.chk_w_ac6.Location = new global::System.Drawing.Point(18, 135);
            this.chk_w_ac6.Name = "chk_w_ac6";
            this.chk_w_ac6.Size = new global::System.Drawing.Size(96, 16);
            this.chk_w_ac6.TabIndex = 91;
            this.chk_w_ac6.Text = "T1无功总电量";
            this.chk_w_ac6.UseVisualStyleBackColor = true;
            // 
            // chk_w_ac5
            // 
            this.chk_w_ac5.AutoSize = true;
            this.chk_w_ac5.Location = new global::System.Drawing.Point(18, 113);
            this.chk_w_ac5.Name = "chk_w_ac5";
            this.chk_w_ac5.Size = new global::System.Drawing.Size(96, 16);
            this.chk_w_ac5.TabIndex = 90;
            this.chk_w_ac5.Text = "T1有功总电量";
            this.chk_w_ac5.UseVisualStyleBackColor = true;
            // 
            // chk_w_ac4
            // 
            this.chk_w_ac4.AutoSize = true;
            this.chk_w_ac4.Location = new global::System.Drawing.Point(18, 91);
            this.chk_w_ac4.Name = "chk_w_ac4";
            this.chk_w_ac4.Size = new global::System.Drawing.Size(84, 16);
            this.chk_w_ac4.TabIndex = 89;
            this.chk_w_ac4.Text = "总无功电量";
            this.chk_w_ac4.UseVisualStyleBackColor = true;
            // 
            // chk_w_ac3
            // 
            this.chk_w_ac3.AutoSize = true;
            this.chk_w_ac3.Location = new global::System.Drawing.Point(18, 69);
            this.chk_w_ac3.Name = "chk_w_ac3";
            this.chk_w_ac3.Size = new global::System.Drawing.Size(96, 16);
            this.chk_w_ac3.TabIndex = 88;
            this.chk_w_ac3.Text = "反向有功电量";
            this.chk_w_ac3.UseVisualStyleBackColor = true;
            // 
            // chk_w_ac2
            // 
            this.chk_w_ac2.AutoSize = true;
            this.chk_w_ac2.Location = new global::System.Drawing.Point(18, 47);
            this.chk_w_ac2.Name = "chk_w_ac2";
            this.chk_w_ac2.Size = new global::System.Drawing.Size(96, 16);
            this.chk_w_ac2.TabIndex = 87;
            this.chk_w_ac2.Text = "正向有功电量";
            this.chk_w_ac2.UseVisualStyleBackColor = true;
            // 
            // chk_w_ac1
            // 
            this.chk_w_ac1.AutoSize = true;
            this.chk_w_ac1.Location = new global::System.Drawing.Point(18, 25);
            this.chk_w_ac1.Name = "chk_w_ac1";
            this.chk_w_ac1.Size = new global::System.Drawing.Size(84, 16);
            this.chk_w_ac1.TabIndex = 86;
            this.chk_w_ac1.Text = "总有功电量";
            this.chk_w_ac1.UseVisualStyleBackColor = true;
            // 
            // chk_w_autoRotateContent
            // 
            this.chk_w_autoRotateContent.AutoSize = true;
            this.chk_w_autoRotateContent.Location = new global::System.Drawing.Point(0, 0);
            this.chk_w_autoRotateContent.Name = "chk_w_autoRotateContent";
            this.chk_w_autoRotateContent.Size = new global::System.Drawing.Size(96, 16);
            this.chk_w_autoRotateContent.TabIndex = 85;
            this.chk_w_autoRotateContent.Text = "自动轮显内容";
            this.chk_w_autoRotateContent.UseVisualStyleBackColor = true;
            // 
            // txt_w_showSetupPassword
            // 
            this.txt_w_showSetupPassword.Location = new global::System.Drawing.Point(681, 40);
            this.txt_w_showSetupPassword.MaxLength = 4;
            this.txt_w_showSetupPassword.Name = "txt_w_showSetupPassword";
            this.txt_w_showSetupPassword.Size = new global::System.Drawing.Size(100, 21);
            this.txt_w_showSetupPassword.TabIndex = 83;
            // 
            // chk_w_showSetupPassword
            // 
            this.chk_w_showSetupPassword.AutoSize = true;
            this.chk_w_showSetupPassword.Location = new global::System.Drawing.Point(681, 20);
            this.chk_w_showSetupPassword.Name = "chk_w_showSetupPassword";
            this.chk_w_showSetupPassword.Size = new global::System.Drawing.Size(138, 16);
            this.chk_w_showSetupPassword.TabIndex = 82;
            this.chk_w_showSetupPassword.Text = "LCD按键显示设置密码";
            this.chk_w_showSetupPassword.UseVisualStyleBackColor = true;
            // 
            // txt_w_demandCycle
            // 
            this.txt_w_demandCycle.Location = new global::System.Drawing.Point(218, 40);
            this.txt_w_demandCycle.MaxLength = 2;
            this.txt_w_demandCycle.Name = "txt_w_demandCycle";
            this.txt_w_demandCycle.Size = new global::System.Drawing.Size(100, 21);
            this.txt_w_demandCycle.TabIndex = 81;
            // 
            // chk_w_demandCycle
            // 
            this.chk_w_demandCycle.AutoSize = true;
            this.chk_w_demandCycle.Location = new global::System.Drawing.Point(218, 20);
            this.chk_w_demandCycle.Name = "chk_w_demandCycle";
            this.chk_w_demandCycle.Size = new global::System.Drawing.Size(72, 16);
            this.chk_w_demandCycle.TabIndex = 80;
            this.chk_w_demandCycle.Text = "需量周期";
            this.chk_w_demandCycle.UseVisualStyleBackColor = true;
            // 
            // cmb_w_demandMode
            // 
            this.cmb_w_demandMode.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_w_demandMode.FormattingEnabled = true;
            this.cmb_w_demandMode.Items.AddRange(new object[] {
            "区间",
            "滑差"});
            this.cmb_w_demandMode.Location = new global::System.Drawing.Point(20, 440);
            this.cmb_w_demandMode.Name = "cmb_w_demandMode";
            this.cmb_w_demandMode.Size = new global::System.Drawing.Size(120, 20);
            this.cmb_w_demandMode.TabIndex = 79;
            // 
            // chk_w_demandMode
            // 
            this.chk_w_demandMode.AutoSize = true;
            this.chk_w_demandMode.Location = new global::System.Drawing.Point(20, 420);
            this.chk_w_demandMode.Name = "chk_w_demandMode";
            this.chk_w_demandMode.Size = new global::System.Drawing.Size(72, 16);
            this.chk_w_demandMode.TabIndex = 78;
            this.chk_w_demandMode.Text = "需量模式";
            this.chk_w_demandMode.UseVisualStyleBackColor = true;
            // 
            // cmb_w_combinedCode
            // 
            this.cmb_w_combinedCode.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_w_combinedCode.FormattingEnabled = true;
            this.cmb_w_combinedCode.Items.AddRange(new object[] {
            "总=正向",
            "总=反向",
            "总=正+反",
            "总=正-反"});
            this.cmb_w_combinedCode.Location = new global::System.Drawing.Point(20, 390);
            this.cmb_w_combinedCode.Name = "cmb_w_combinedCode";
            this.cmb_w_combinedCode.Size = new global::System.Drawing.Size(120, 20);
            this.cmb_w_combinedCode.TabIndex = 77;
            // 
            // chk_w_combinedCode
            // 
            this.chk_w_combinedCode.AutoSize = true;
            this.chk_w_combinedCode.Location = new global::System.Drawing.Point(20, 370);
            this.chk_w_combinedCode.Name = "chk_w_combinedCode";
            this.chk_w_combinedCode.Size = new global::System.Drawing.Size(72, 16);
            this.chk_w_combinedCode.TabIndex = 76;
            this.chk_w_combinedCode.Text = "组合代码";
            this.chk_w_combinedCode.UseVisualStyleBackColor = true;
            // 
            // cmb_w_stopbit
            // 
            this.cmb_w_stopbit.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_w_stopbit.FormattingEnabled = true;
            this.cmb_w_stopbit.Items.AddRange(new object[] {
            "1",
            "2"});
            this.cmb_w_stopbit.Location = new global::System.Drawing.Point(20, 340);
            this.cmb_w_stopbit.Name = "cmb_w_stopbit";
            this.cmb_w_stopbit.Size = new global::System.Drawing.Size(120, 20);
            this.cmb_w_stopbit.TabIndex = 75;
            // 
            // chk_w_stopbit
            // 
            this.chk_w_stopbit.AutoSize = true;
            this.chk_w_stopbit.Location = new global::System.Drawing.Point(20, 320);
            this.chk_w_stopbit.Name = "chk_w_stopbit";
            this.chk_w_stopbit.Size = new global::System.Drawing.Size(78, 16);
            this.chk_w_stopbit.TabIndex = 74;
            this.chk_w_stopbit.Text = "485停止位";
            this.chk_w_stopbit.UseVisualStyleBackColor = true;
            // 
            // cmb_w_parity
            // 
            this.cmb_w_parity.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_w_parity.FormattingEnabled = true;
            this.cmb_w_parity.Items.AddRange(new object[] {
            "无",
            "奇校验",
            "偶校验"});
            this.cmb_w_parity.Location = new global::System.Drawing.Point(20, 290);
            this.cmb_w_parity.Name = "cmb_w_parity";
            this.cmb_w_parity.Size = new global::System.Drawing.Size(120, 20);
            this.cmb_w_parity.TabIndex = 73;
            // 
            // chk_w_parity
            // 
            this.chk_w_parity.AutoSize = true;
            this.chk_w_parity.Location = new global::System.Drawing.Point(20, 270);
            this.chk_w_parity.Name = "chk_w_parity";
            this.chk_w_parity.Size = new global::System.Drawing.Size(78, 16);
            this.chk_w_parity.TabIndex = 72;
            this.chk_w_parity.Text = "485校验位";
            this.chk_w_parity.UseVisualStyleBackColor = true;
            // 
            // cmb_w_buadrate
            // 
            this.cmb_w_buadrate.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_w_buadrate.FormattingEnabled = true;
            this.cmb_w_buadrate.Items.AddRange(new object[] {
            "300",
            "600",
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "115200"});
            this.cmb_w_buadrate.Location = new global::System.Drawing.Point(20, 240);
            this.cmb_w_buadrate.Name = "cmb_w_buadrate";
            this.cmb_w_buadrate.Size = new global::System.Drawing.Size(120, 20);
            this.cmb_w_buadrate.TabIndex = 71;
            // 
            // chk_w_buadrate
            // 
            this.chk_w_buadrate.AutoSize = true;
            this.chk_w_buadrate.Location = new global::System.Drawing.Point(20, 220);
            this.chk_w_buadrate.Name = "chk_w_buadrate";
            this.chk_w_buadrate.Size = new global::System.Drawing.Size(78, 16);
            this.chk_w_buadrate.TabIndex = 70;
            this.chk_w_buadrate.Text = "485波特率";
            this.chk_w_buadrate.UseVisualStyleBackColor = true;
            // 
            // txt_w_cycleTime
            // 
            this.txt_w_cycleTime.Location = new global::System.Drawing.Point(20, 190);
            this.txt_w_cycleTime.MaxLength = 2;
            this.txt_w_cycleTime.Name = "txt_w_cycleTime";
            this.txt_w_cycleTime.Size = new global::System.Drawing.Size(100, 21);
            this.txt_w_cycleTime.TabIndex = 69;
            // 
            // chk_w_cycleTime
            // 
            this.chk_w_cycleTime.AutoSize = true;
            this.chk_w_cycleTime.Location = new global::System.Drawing.Point(20, 170);
            this.chk_w_cycleTime.Name = "chk_w_cycleTime";
            this.chk_w_cycleTime.Size = new global::System.Drawing.Size(72, 16);
            this.chk_w_cycleTime.TabIndex = 68;
            this.chk_w_cycleTime.Text = "轮显时间";
            this.chk_w_cycleTime.UseVisualStyleBackColor = true;
            // 
            // dtp_w_datetime
            // 
            this.dtp_w_datetime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtp_w_datetime.Format = global::System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_w_datetime.Location = new global::System.Drawing.Point(20, 140);
            this.dtp_w_datetime.Name = "dtp_w_datetime";
            this.dtp_w_datetime.ShowUpDown = true;
            this.dtp_w_datetime.Size = new global::System.Drawing.Size(140, 21);
            this.dtp_w_datetime.TabIndex = 67;
            // 
            // chk_w_datetime
            // 
            this.chk_w_datetime.AutoSize = true;
            this.chk_w_datetime.Location = new global::System.Drawing.Point(20, 120);
            this.chk_w_datetime.Name = "chk_w_datetime";
            this.chk_w_datetime.Size = new global::System.Drawing.Size(72, 16);
            this.chk_w_datetime.TabIndex = 66;
            this.chk_w_datetime.Text = "日期时间";
            this.chk_w_datetime.UseVisualStyleBackColor = true;
            // 
            // txt_w_SerialNumber
            // 
            this.txt_w_SerialNumber.Location = new global::System.Drawing.Point(20, 40);
            this.txt_w_SerialNumber.MaxLength = 12;
            this.txt_w_SerialNumber.Name = "txt_w_SerialNumber";
            this.txt_w_SerialNumber.Size = new global::System.Drawing.Size(100, 21);
            this.txt_w_SerialNumber.TabIndex = 63;
            // 
            // chk_w_SerialNumber
            // 
            this.chk_w_SerialNumber.AutoSize = true;
            this.chk_w_SerialNumber.Location = new global::System.Drawing.Point(20, 20);
            this.chk_w_SerialNumber.Name = "chk_w_SerialNumber";
            this.chk_w_SerialNumber.Size = new global::System.Drawing.Size(60, 16);
            this.chk_w_SerialNumber.TabIndex = 62;
            this.chk_w_SerialNumber.Text = "序列号";
            this.chk_w_SerialNumber.UseVisualStyleBackColor = true;
            // 
            // tp_tariff
            // 
            this.tp_tariff.Controls.Add(this.button2);
            this.tp_tariff.Controls.Add(this.button1);
            this.tp_tariff.Controls.Add(this.btn_TariffWrite);
            this.tp_tariff.Controls.Add(this.btn_TariffRead);
            this.tp_tariff.Controls.Add(this.groupBox9);
            this.tp_tariff.Controls.Add(this.groupBox5);
            this.tp_tariff.Controls.Add(this.groupBox6);
            this.tp_tariff.Controls.Add(this.groupBox4);
            this.tp_tariff.Location = new global::System.Drawing.Point(4, 22);
            this.tp_tariff.Name = "tp_tariff";
            this.tp_tariff.Size = new global::System.Drawing.Size(944, 548);
            this.tp_tariff.TabIndex = 2;
            this.tp_tariff.Text = "费率参数设置";
            this.tp_tariff.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.Location = new global::System.Drawing.Point(750, 426);
            this.button2.Name = "button2";
            this.button2.Size = new global::System.Drawing.Size(75, 35);
            this.button2.TabIndex = 135;
            this.button2.Text = "Load";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new global::System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new global::System.Drawing.Point(831, 426);
            this.button1.Name = "button1";
            this.button1.Size = new global::System.Drawing.Size(75, 35);
            this.button1.TabIndex = 134;
            this.button1.Text = "Export";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new global::System.EventHandler(this.button1_Click);
            // 
            // btn_TariffWrite
            // 
            this.btn_TariffWrite.Location = new global::System.Drawing.Point(135, 301);
            this.btn_TariffWrite.Name = "btn_TariffWrite";
            this.btn_TariffWrite.Size = new global::System.Drawing.Size(75, 23);
            this.btn_TariffWrite.TabIndex = 133;
            this.btn_TariffWrite.Text = "设置";
            this.btn_TariffWrite.UseVisualStyleBackColor = true;
            this.btn_TariffWrite.Click += new global::System.EventHandler(this.btn_TariffWrite_Click);
            // 
            // btn_TariffRead
            // 
            this.btn_TariffRead.Location = new global::System.Drawing.Point(41, 301);
            this.btn_TariffRead.Name = "btn_TariffRead";
            this.btn_TariffRead.Size = new global::System.Drawing.Size(75, 23);
            this.btn_TariffRead.TabIndex = 132;
            this.btn_TariffRead.Text = "召读";
            this.btn_TariffRead.UseVisualStyleBackColor = true;
            this.btn_TariffRead.Click += new global::System.EventHandler(this.btn_TariffRead_Click);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.dgv_w_HolidayRateTable);
            this.groupBox9.Controls.Add(this.chk_w_HolidayRateTable);
            this.groupBox9.Location = new global::System.Drawing.Point(490, 20);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new global::System.Drawing.Size(213, 260);
            this.groupBox9.TabIndex = 130;
            this.groupBox9.TabStop = false;
            // 
            // dgv_w_HolidayRateTable
            // 
            this.dgv_w_HolidayRateTable.AllowUserToAddRows = false;
            this.dgv_w_HolidayRateTable.AllowUserToDeleteRows = false;
            this.dgv_w_HolidayRateTable.AllowUserToResizeColumns = false;
            this.dgv_w_HolidayRateTable.AllowUserToResizeRows = false;
            this.dgv_w_HolidayRateTable.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_w_HolidayRateTable.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8});
            this.dgv_w_HolidayRateTable.Location = new global::System.Drawing.Point(15, 48);
            this.dgv_w_HolidayRateTable.Name = "dgv_w_HolidayRateTable";
            this.dgv_w_HolidayRateTable.RowHeadersVisible = false;
            this.dgv_w_HolidayRateTable.RowTemplate.Height = 23;
            this.dgv_w_HolidayRateTable.Size = new global::System.Drawing.Size(183, 206);
            this.dgv_w_HolidayRateTable.TabIndex = 119;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "时";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.Width = 60;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.HeaderText = "分";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.Width = 60;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.HeaderText = "费率";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.Width = 60;
            // 
            // chk_w_HolidayRateTable
            // 
            this.chk_w_HolidayRateTable.AutoSize = true;
            this.chk_w_HolidayRateTable.Location = new global::System.Drawing.Point(0, 0);
            this.chk_w_HolidayRateTable.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_w_HolidayRateTable.Name = "chk_w_HolidayRateTable";
            this.chk_w_HolidayRateTable.Size = new global::System.Drawing.Size(84, 16);
            this.chk_w_HolidayRateTable.TabIndex = 114;
            this.chk_w_HolidayRateTable.Text = "假日费率表";
            this.chk_w_HolidayRateTable.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.dgv_w_WeekendRateTable);
            this.groupBox5.Controls.Add(this.chk_w_WeekendRateTable);
            this.groupBox5.Location = new global::System.Drawing.Point(257, 20);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new global::System.Drawing.Size(213, 260);
            this.groupBox5.TabIndex = 130;
            this.groupBox5.TabStop = false;
            // 
            // dgv_w_WeekendRateTable
            // 
            this.dgv_w_WeekendRateTable.AllowUserToAddRows = false;
            this.dgv_w_WeekendRateTable.AllowUserToDeleteRows = false;
            this.dgv_w_WeekendRateTable.AllowUserToResizeColumns = false;
            this.dgv_w_WeekendRateTable.AllowUserToResizeRows = false;
            this.dgv_w_WeekendRateTable.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_w_WeekendRateTable.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3});
            this.dgv_w_WeekendRateTable.Location = new global::System.Drawing.Point(15, 48);
            this.dgv_w_WeekendRateTable.Name = "dgv_w_WeekendRateTable";
            this.dgv_w_WeekendRateTable.RowHeadersVisible = false;
            this.dgv_w_WeekendRateTable.RowTemplate.Height = 23;
            this.dgv_w_WeekendRateTable.Size = new global::System.Drawing.Size(183, 206);
            this.dgv_w_WeekendRateTable.TabIndex = 119;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "时";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 60;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "分";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Width = 60;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "费率";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Width = 60;
            // 
            // chk_w_WeekendRateTable
            // 
            this.chk_w_WeekendRateTable.AutoSize = true;
            this.chk_w_WeekendRateTable.Location = new global::System.Drawing.Point(0, 0);
            this.chk_w_WeekendRateTable.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_w_WeekendRateTable.Name = "chk_w_WeekendRateTable";
            this.chk_w_WeekendRateTable.Size = new global::System.Drawing.Size(84, 16);
            this.chk_w_WeekendRateTable.TabIndex = 114;
            this.chk_w_WeekendRateTable.Text = "周末费率表";
            this.chk_w_WeekendRateTable.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.dgv_w_holidayTable);
            this.groupBox6.Controls.Add(this.chk_w_holidayTable);
            this.groupBox6.Location = new global::System.Drawing.Point(717, 20);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new global::System.Drawing.Size(210, 400);
            this.groupBox6.TabIndex = 131;
            this.groupBox6.TabStop = false;
            // 
            // dgv_w_holidayTable
            // 
            this.dgv_w_holidayTable.AllowUserToAddRows = false;
            this.dgv_w_holidayTable.AllowUserToDeleteRows = false;
            this.dgv_w_holidayTable.AllowUserToResizeColumns = false;
            this.dgv_w_holidayTable.AllowUserToResizeRows = false;
            this.dgv_w_holidayTable.AutoSizeColumnsMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_w_holidayTable.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_w_holidayTable.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[] {
            this.Column4,
            this.Column5});
            this.dgv_w_holidayTable.Location = new global::System.Drawing.Point(17, 50);
            this.dgv_w_holidayTable.Name = "dgv_w_holidayTable";
            this.dgv_w_holidayTable.RowHeadersVisible = false;
            this.dgv_w_holidayTable.RowTemplate.Height = 23;
            this.dgv_w_holidayTable.Size = new global::System.Drawing.Size(183, 344);
            this.dgv_w_holidayTable.TabIndex = 119;
            this.dgv_w_holidayTable.SortCompare += new global::System.Windows.Forms.DataGridViewSortCompareEventHandler(this.dgv_w_holidayTable_SortCompare);
            // 
            // Column4
            // 
            this.Column4.HeaderText = "月";
            this.Column4.Name = "Column4";
            // 
            // Column5
            // 
            this.Column5.HeaderText = "日";
            this.Column5.Name = "Column5";
            this.Column5.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // chk_w_holidayTable
            // 
            this.chk_w_holidayTable.AutoSize = true;
            this.chk_w_holidayTable.Location = new global::System.Drawing.Point(0, 0);
            this.chk_w_holidayTable.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_w_holidayTable.Name = "chk_w_holidayTable";
            this.chk_w_holidayTable.Size = new global::System.Drawing.Size(60, 16);
            this.chk_w_holidayTable.TabIndex = 114;
            this.chk_w_holidayTable.Text = "假日表";
            this.chk_w_holidayTable.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.dgv_w_WorkingDayRateTable);
            this.groupBox4.Controls.Add(this.chk_w_WorkingDayRateTable);
            this.groupBox4.Location = new global::System.Drawing.Point(20, 20);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new global::System.Drawing.Size(213, 260);
            this.groupBox4.TabIndex = 129;
            this.groupBox4.TabStop = false;
            // 
            // dgv_w_WorkingDayRateTable
            // 
            this.dgv_w_WorkingDayRateTable.AllowUserToAddRows = false;
            this.dgv_w_WorkingDayRateTable.AllowUserToDeleteRows = false;
            this.dgv_w_WorkingDayRateTable.AllowUserToResizeColumns = false;
            this.dgv_w_WorkingDayRateTable.AllowUserToResizeRows = false;
            this.dgv_w_WorkingDayRateTable.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_w_WorkingDayRateTable.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3});
            this.dgv_w_WorkingDayRateTable.Location = new global::System.Drawing.Point(15, 48);
            this.dgv_w_WorkingDayRateTable.Name = "dgv_w_WorkingDayRateTable";
            this.dgv_w_WorkingDayRateTable.RowHeadersVisible = false;
            this.dgv_w_WorkingDayRateTable.RowTemplate.Height = 23;
            this.dgv_w_WorkingDayRateTable.Size = new global::System.Drawing.Size(183, 206);
            this.dgv_w_WorkingDayRateTable.TabIndex = 119;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "时";
            this.Column1.Name = "Column1";
            this.Column1.Width = 60;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "分";
            this.Column2.Name = "Column2";
            this.Column2.Width = 60;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "费率";
            this.Column3.Name = "Column3";
            this.Column3.Width = 60;
            // 
            // chk_w_WorkingDayRateTable
            // 
            this.chk_w_WorkingDayRateTable.AutoSize = true;
            this.chk_w_WorkingDayRateTable.Location = new global::System.Drawing.Point(0, 0);
            this.chk_w_WorkingDayRateTable.Margin = new global::System.Windows.Forms.Padding(4);
            this.chk_w_WorkingDayRateTable.Name = "chk_w_WorkingDayRateTable";
            this.chk_w_WorkingDayRateTable.Size = new global::System.Drawing.Size(96, 16);
            this.chk_w_WorkingDayRateTable.TabIndex = 114;
            this.chk_w_WorkingDayRateTable.Text = "工作日费率表";
            this.chk_w_WorkingDayRateTable.UseVisualStyleBackColor = true;
            // 
            // rdb_address
            // 
            this.rdb_address.AutoSize = true;
            this.rdb_address.Checked = true;
            this.rdb_address.ForeColor = global::System.Drawing.Color.Blue;
            this.rdb_address.Location = new global::System.Drawing.Point(24, 18);
            this.rdb_address.Name = "rdb_address";
            this.rdb_address.Size = new global::System.Drawing.Size(71, 16);
            this.rdb_address.TabIndex = 57;
            this.rdb_address.TabStop = true;
            this.rdb_address.Text = "输入地址";
            this.rdb_address.UseVisualStyleBackColor = true;
            // 
            // txt_address
            // 
            this.txt_address.Location = new global::System.Drawing.Point(155, 17);
            this.txt_address.MaxLength = 12;
            this.txt_address.Name = "txt_address";
            this.txt_address.Size = new global::System.Drawing.Size(100, 21);
            this.txt_address.TabIndex = 56;
            // 
            // rdb_broadcastAddress
            // 
            this.rdb_broadcastAddress.AutoSize = true;
            this.rdb_broadcastAddress.ForeColor = global::System.Drawing.Color.Blue;
            this.rdb_broadcastAddress.Location = new global::System.Drawing.Point(382, 18);
            this.rdb_broadcastAddress.Name = "rdb_broadcastAddress";
            this.rdb_broadcastAddress.Size = new global::System.Drawing.Size(71, 16);
            this.rdb_broadcastAddress.TabIndex = 59;
            this.rdb_broadcastAddress.Text = "广播地址";
            this.rdb_broadcastAddress.UseVisualStyleBackColor = true;
            // 
            // iAddrClear_lbl
            // 
            this.iAddrClear_lbl.AutoSize = true;
            this.iAddrClear_lbl.Location = new global::System.Drawing.Point(277, 22);
            this.iAddrClear_lbl.Name = "iAddrClear_lbl";
            this.iAddrClear_lbl.Size = new global::System.Drawing.Size(29, 12);
            this.iAddrClear_lbl.TabIndex = 103;
            this.iAddrClear_lbl.TabStop = true;
            this.iAddrClear_lbl.Text = "清除";
            this.iAddrClear_lbl.LinkClicked += new global::System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.iAddrClear_lbl_LinkClicked);
            // 
            // meterInfo_gb
            // 
            this.meterInfo_gb.Controls.Add(this.cmb_Lnaguage);
            this.meterInfo_gb.Controls.Add(this.label3);
            this.meterInfo_gb.Controls.Add(this.lbl_Language);
            this.meterInfo_gb.Controls.Add(this.cmb_xieyi);
            this.meterInfo_gb.Controls.Add(this.iAddrClear_lbl);
            this.meterInfo_gb.Controls.Add(this.rdb_broadcastAddress);
            this.meterInfo_gb.Controls.Add(this.rdb_address);
            this.meterInfo_gb.Controls.Add(this.txt_address);
            this.meterInfo_gb.Controls.Add(this.lbl_Password1);
            this.meterInfo_gb.Controls.Add(this.lbl_Password2);
            this.meterInfo_gb.Controls.Add(this.txt_Password);
            this.meterInfo_gb.Controls.Add(this.cmb_Password);
            this.meterInfo_gb.Location = new global::System.Drawing.Point(6, 100);
            this.meterInfo_gb.Name = "meterInfo_gb";
            this.meterInfo_gb.Size = new global::System.Drawing.Size(948, 81);
            this.meterInfo_gb.TabIndex = 146;
            this.meterInfo_gb.TabStop = false;
            // 
            // cmb_Lnaguage
            // 
            this.cmb_Lnaguage.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Lnaguage.FormattingEnabled = true;
            this.cmb_Lnaguage.Items.AddRange(new object[] {
            "中文",
            "English"});
            this.cmb_Lnaguage.Location = new global::System.Drawing.Point(696, 17);
            this.cmb_Lnaguage.Name = "cmb_Lnaguage";
            this.cmb_Lnaguage.Size = new global::System.Drawing.Size(77, 20);
            this.cmb_Lnaguage.TabIndex = 153;
            this.cmb_Lnaguage.SelectedIndexChanged += new global::System.EventHandler(this.cmb_Lnaguage_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new global::System.Drawing.Point(37, 55);
            this.label3.Name = "label3";
            this.label3.Size = new global::System.Drawing.Size(59, 12);
            this.label3.TabIndex = 105;
            this.label3.Text = "协议选择:";
            // 
            // lbl_Language
            // 
            this.lbl_Language.AutoSize = true;
            this.lbl_Language.Location = new global::System.Drawing.Point(606, 20);
            this.lbl_Language.Name = "lbl_Language";
            this.lbl_Language.Size = new global::System.Drawing.Size(29, 12);
            this.lbl_Language.TabIndex = 154;
            this.lbl_Language.Text = "语言";
            // 
            // cmb_xieyi
            // 
            this.cmb_xieyi.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_xieyi.FormattingEnabled = true;
            this.cmb_xieyi.Items.AddRange(new object[] {
            "DLT645-2007",
            "Modbus"});
            this.cmb_xieyi.Location = new global::System.Drawing.Point(155, 52);
            this.cmb_xieyi.Name = "cmb_xieyi";
            this.cmb_xieyi.Size = new global::System.Drawing.Size(110, 20);
            this.cmb_xieyi.TabIndex = 104;
            this.cmb_xieyi.SelectedIndexChanged += new global::System.EventHandler(this.cmb_xieyi_SelectedIndexChanged);
            // 
            // lbl_Password1
            // 
            this.lbl_Password1.AutoSize = true;
            this.lbl_Password1.Location = new global::System.Drawing.Point(380, 55);
            this.lbl_Password1.Name = "lbl_Password1";
            this.lbl_Password1.Size = new global::System.Drawing.Size(59, 12);
            this.lbl_Password1.TabIndex = 68;
            this.lbl_Password1.Text = "密码等级:";
            // 
            // lbl_Password2
            // 
            this.lbl_Password2.AutoSize = true;
            this.lbl_Password2.Location = new global::System.Drawing.Point(606, 55);
            this.lbl_Password2.Name = "lbl_Password2";
            this.lbl_Password2.Size = new global::System.Drawing.Size(35, 12);
            this.lbl_Password2.TabIndex = 70;
            this.lbl_Password2.Text = "密码:";
            // 
            // txt_Password
            // 
            this.txt_Password.Location = new global::System.Drawing.Point(696, 52);
            this.txt_Password.MaxLength = 6;
            this.txt_Password.Name = "txt_Password";
            this.txt_Password.Size = new global::System.Drawing.Size(60, 21);
            this.txt_Password.TabIndex = 69;
            // 
            // cmb_Password
            // 
            this.cmb_Password.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Password.FormattingEnabled = true;
            this.cmb_Password.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.cmb_Password.Location = new global::System.Drawing.Point(494, 52);
            this.cmb_Password.Name = "cmb_Password";
            this.cmb_Password.Size = new global::System.Drawing.Size(40, 20);
            this.cmb_Password.TabIndex = 67;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(1264, 833);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.clearData_btn);
            this.Controls.Add(this.lbl_tag);
            this.Controls.Add(this.step_prg);
            this.Controls.Add(this.comm_tab);
            this.Controls.Add(this.send_btn);
            this.Controls.Add(this.tab_operation);
            this.Controls.Add(this.meterInfo_gb);
            this.Icon = ((global::System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LANNOREL-D118091-03 v2023.10.07.01";
            this.Load += new global::System.EventHandler(this.Form1_Load);
            this.tabPage2.ResumeLayout(false);
            this.socket_tp.ResumeLayout(false);
            this.socket_tp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meterPort_nud)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.result_tp.ResumeLayout(false);
            this.serial_tp.ResumeLayout(false);
            this.serial_tp.PerformLayout();
            this.comm_tab.ResumeLayout(false);
            this.tpg_Encryption.ResumeLayout(false);
            this.tpg_Encryption.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_timeout)).EndInit();
            this.tp_read.ResumeLayout(false);
            this.tp_read.PerformLayout();
            this.tab_operation.ResumeLayout(false);
            this.tp_write.ResumeLayout(false);
            this.tp_write.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.gpb_w_broadcast.ResumeLayout(false);
            this.gpb_w_broadcast.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tp_tariff.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_w_HolidayRateTable)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_w_WeekendRateTable)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_w_holidayTable)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_w_WorkingDayRateTable)).EndInit();
            this.meterInfo_gb.ResumeLayout(false);
            this.meterInfo_gb.PerformLayout();
            this.ResumeLayout(false);
        }

        private global::System.ComponentModel.IContainer components = null;
        private global::System.Windows.Forms.TabPage tabPage2;
        private global::System.Windows.Forms.RichTextBox message_rtx;
        private global::System.Windows.Forms.TabPage socket_tp;
        private global::System.Windows.Forms.TextBox txt_MeterIP;
        private global::System.Windows.Forms.Button connMeter_btn;
        private global::System.Windows.Forms.NumericUpDown meterPort_nud;
        private global::System.Windows.Forms.Label meterIP_lbl;
        private global::System.Windows.Forms.Label meterPort_lbl;
        private global::System.Windows.Forms.TabControl tabControl1;
        private global::System.Windows.Forms.TabPage result_tp;
        private global::System.Windows.Forms.RichTextBox result_rtx;
        private global::System.Windows.Forms.TabPage serial_tp;
        private global::System.Windows.Forms.ComboBox parity_cmb;
        private global::System.Windows.Forms.ComboBox baudrate_cmb;
        private global::System.Windows.Forms.Label parity_lbl;
        private global::System.Windows.Forms.Label sPort_lbl;
        private global::System.Windows.Forms.ComboBox databits_cmb;
        private global::System.Windows.Forms.Label baudrate_lbl;
        private global::System.Windows.Forms.Label databits_lbl;
        private global::System.Windows.Forms.Button serialConn_btn;
        private global::System.Windows.Forms.ComboBox stopbits_cmb;
        private global::System.Windows.Forms.ComboBox serialPort_cmb;
        private global::System.Windows.Forms.Label stopbits_lbl;
        private global::System.Windows.Forms.LinkLabel serialPortRefresh_llb;
        private global::System.Windows.Forms.Button clearData_btn;
        private global::System.Windows.Forms.Label lbl_tag;
        private global::System.Windows.Forms.ProgressBar step_prg;
        private global::System.Windows.Forms.TabControl comm_tab;
        private global::System.Windows.Forms.TabPage tpg_Encryption;
        private global::System.Windows.Forms.Button btn_timeout;
        private global::System.Windows.Forms.NumericUpDown nud_timeout;
        private global::System.Windows.Forms.Label lbl_timeout;
        private global::System.Windows.Forms.Label custKey_lbl;
        private global::System.Windows.Forms.TextBox custKey_txt;
        private global::System.Windows.Forms.CheckBox inUseAES_chk;
        private global::System.Windows.Forms.Button send_btn;
        private global::System.Windows.Forms.TabPage tp_read;
        private global::System.Windows.Forms.CheckBox chk_r_HolidayRateTable;
        private global::System.Windows.Forms.CheckBox chk_r_WeekendRateTable;
        private global::System.Windows.Forms.CheckBox chk_r_WorkingDayRateTable;
        private global::System.Windows.Forms.CheckBox chk_r_relayStatus;
        private global::System.Windows.Forms.CheckBox chk_r_internalVersion;
        private global::System.Windows.Forms.CheckBox chk_r_broadcast;
        private global::System.Windows.Forms.CheckBox chk_r_pulseTerminal;
        private global::System.Windows.Forms.CheckBox chk_r_MAXreverseReactiveDemand;
        private global::System.Windows.Forms.CheckBox chk_r_reverseReactiveDemand;
        private global::System.Windows.Forms.CheckBox chk_r_MAXpositiveReactiveDemand;
        private global::System.Windows.Forms.CheckBox chk_r_positiveReactiveDemand;
        private global::System.Windows.Forms.CheckBox chk_r_MAXreverseActiveDemand;
        private global::System.Windows.Forms.CheckBox chk_r_reverseActiveDemand;
        private global::System.Windows.Forms.CheckBox chk_r_MAXpositiveActiveDemand;
        private global::System.Windows.Forms.CheckBox chk_r_positiveActiveDemand;
        private global::System.Windows.Forms.CheckBox chk_r_ResettableReactiveTotalPower;
        private global::System.Windows.Forms.CheckBox chk_r_ResettableActiveTotalPower;
        private global::System.Windows.Forms.CheckBox chk_r_T4Q4TotalReactivePower;
        private global::System.Windows.Forms.CheckBox chk_r_T3Q4TotalReactivePower;
        private global::System.Windows.Forms.CheckBox chk_r_T2Q4TotalReactivePower;
        private global::System.Windows.Forms.CheckBox chk_r_T1Q4TotalReactivePower;
        private global::System.Windows.Forms.CheckBox chk_r_Q4TotalReactivePower;
        private global::System.Windows.Forms.CheckBox chk_r_T4Q3TotalReactivePower;
        private global::System.Windows.Forms.CheckBox chk_r_T3Q3TotalReactivePower;
        private global::System.Windows.Forms.CheckBox chk_r_T2Q3TotalReactivePower;
        private global::System.Windows.Forms.CheckBox chk_r_T1Q3TotalReactivePower;
        private global::System.Windows.Forms.CheckBox chk_r_Q3TotalReactivePower;
        private global::System.Windows.Forms.CheckBox chk_r_T4Q2TotalReactivePower;
        private global::System.Windows.Forms.CheckBox chk_r_T3Q2TotalReactivePower;
        private global::System.Windows.Forms.CheckBox chk_r_T2Q2TotalReactivePower;
        private global::System.Windows.Forms.CheckBox chk_r_T1Q2TotalReactivePower;
        private global::System.Windows.Forms.CheckBox chk_r_Q2TotalReactivePower;
        private global::System.Windows.Forms.CheckBox chk_r_T4Q1TotalReactivePower;
        private global::System.Windows.Forms.CheckBox chk_r_T3Q1TotalReactivePower;
        private global::System.Windows.Forms.CheckBox chk_r_T2Q1TotalReactivePower;
        private global::System.Windows.Forms.CheckBox chk_r_T1Q1TotalReactivePower;
        private global::System.Windows.Forms.CheckBox chk_r_Q1TotalReactivePower;
        private global::System.Windows.Forms.CheckBox chk_r_T4totalReactivePower;
        private global::System.Windows.Forms.CheckBox chk_r_T3totalReactivePower;
        private global::System.Windows.Forms.CheckBox chk_r_T2totalReactivePower;
        private global::System.Windows.Forms.CheckBox chk_r_T1totalReactivePower;
        private global::System.Windows.Forms.CheckBox chk_r_totalReactivePower;
        private global::System.Windows.Forms.CheckBox chk_r_T4reverseTotalReactivePower;
        private global::System.Windows.Forms.CheckBox chk_r_T3reverseTotalReactivePower;
        private global::System.Windows.Forms.CheckBox chk_r_T2reverseTotalReactivePower;
        private global::System.Windows.Forms.CheckBox chk_r_T1reverseTotalReactivePower;
        private global::System.Windows.Forms.CheckBox chk_r_reverseTotalReactivePower;
        private global::System.Windows.Forms.CheckBox chk_r_T4positiveTotalReactivePower;
        private global::System.Windows.Forms.CheckBox chk_r_T3positiveTotalReactivePower;
        private global::System.Windows.Forms.CheckBox chk_r_T2positiveTotalReactivePower;
        private global::System.Windows.Forms.CheckBox chk_r_T1positiveTotalReactivePower;
        private global::System.Windows.Forms.CheckBox chk_r_positiveTotalReactivePower;
        private global::System.Windows.Forms.CheckBox chk_r_T4totalActivePower;
        private global::System.Windows.Forms.CheckBox chk_r_T3totalActivePower;
        private global::System.Windows.Forms.CheckBox chk_r_T2totalActivePower;
        private global::System.Windows.Forms.CheckBox chk_r_T1totalActivePower;
        private global::System.Windows.Forms.CheckBox chk_r_totalActivePower;
        private global::System.Windows.Forms.CheckBox chk_r_T4reverseTotalActivePower;
        private global::System.Windows.Forms.CheckBox chk_r_T3reverseTotalActivePower;
        private global::System.Windows.Forms.CheckBox chk_r_T2reverseTotalActivePower;
        private global::System.Windows.Forms.CheckBox chk_r_T1reverseTotalActivePower;
        private global::System.Windows.Forms.CheckBox chk_r_reverseTotalActivePower;
        private global::System.Windows.Forms.CheckBox chk_r_T4positiveTotalActivePower;
        private global::System.Windows.Forms.CheckBox chk_r_T3positiveTotalActivePower;
        private global::System.Windows.Forms.CheckBox chk_r_T2positiveTotalActivePower;
        private global::System.Windows.Forms.CheckBox chk_r_T1positiveTotalActivePower;
        private global::System.Windows.Forms.CheckBox chk_r_positiveTotalActivePower;
        private global::System.Windows.Forms.CheckBox chk_r_powerFactor;
        private global::System.Windows.Forms.CheckBox chk_r_frequency;
        private global::System.Windows.Forms.CheckBox chk_r_reactivePower;
        private global::System.Windows.Forms.CheckBox chk_r_inspectingPower;
        private global::System.Windows.Forms.CheckBox chk_r_activePower;
        private global::System.Windows.Forms.CheckBox chk_r_current;
        private global::System.Windows.Forms.CheckBox chk_r_voltage;
        private global::System.Windows.Forms.CheckBox chk_r_holidayTable;
        private global::System.Windows.Forms.CheckBox chk_r_operationStatusWord7;
        private global::System.Windows.Forms.CheckBox chk_r_operationStatusWord6;
        private global::System.Windows.Forms.CheckBox chk_r_operationStatusWord5;
        private global::System.Windows.Forms.CheckBox chk_r_operationStatusWord4;
        private global::System.Windows.Forms.CheckBox chk_r_operationStatusWord3;
        private global::System.Windows.Forms.CheckBox chk_r_operationStatusWord2;
        private global::System.Windows.Forms.CheckBox chk_r_operationStatusWord1;
        private global::System.Windows.Forms.CheckBox chk_r_temp;
        private global::System.Windows.Forms.CheckBox chk_r_setTimingCurrentValue;
        private global::System.Windows.Forms.CheckBox chk_r_runningTime;
        private global::System.Windows.Forms.CheckBox chk_r_so;
        private global::System.Windows.Forms.CheckBox chk_r_autoRotateContent;
        private global::System.Windows.Forms.CheckBox chk_r_showSetupPassword;
        private global::System.Windows.Forms.CheckBox chk_r_demandCycle;
        private global::System.Windows.Forms.CheckBox chk_r_demandMode;
        private global::System.Windows.Forms.CheckBox chk_r_combinedCode;
        private global::System.Windows.Forms.CheckBox chk_r_stopbit;
        private global::System.Windows.Forms.CheckBox chk_r_parity;
        private global::System.Windows.Forms.CheckBox chk_r_buadrate;
        private global::System.Windows.Forms.CheckBox chk_r_cycleTime;
        private global::System.Windows.Forms.CheckBox chk_r_datetime;
        private global::System.Windows.Forms.CheckBox chk_r_FirmwareCheck;
        private global::System.Windows.Forms.CheckBox chk_r_HardVersion;
        private global::System.Windows.Forms.CheckBox chk_r_SoftVersion;
        private global::System.Windows.Forms.CheckBox chk_r_ModbusID;
        private global::System.Windows.Forms.CheckBox chk_r_SerialNumber;
        private global::System.Windows.Forms.CheckBox rSel_chk;
        private global::System.Windows.Forms.TabControl tab_operation;
        private global::System.Windows.Forms.TabPage tp_write;
        private global::System.Windows.Forms.Panel panel3;
        private global::System.Windows.Forms.GroupBox gpb_w_broadcast;
        private global::System.Windows.Forms.RadioButton rdb_w_broadcast_on;
        private global::System.Windows.Forms.RadioButton rdb_w_broadcast_off;
        private global::System.Windows.Forms.CheckBox chk_w_broadcast;
        private global::System.Windows.Forms.GroupBox groupBox7;
        private global::System.Windows.Forms.Label label2;
        private global::System.Windows.Forms.Label label1;
        private global::System.Windows.Forms.ComboBox cmb_w_pulseTerminal1;
        private global::System.Windows.Forms.CheckBox chk_w_pulseTerminal;
        private global::System.Windows.Forms.ComboBox cmb_w_pulseTerminal2;
        private global::System.Windows.Forms.Panel panel2;
        private global::System.Windows.Forms.CheckBox chk_w_temp;
        private global::System.Windows.Forms.TextBox txt_w_temp;
        private global::System.Windows.Forms.CheckBox chk_w_rtc;
        private global::System.Windows.Forms.TextBox txt_w_rtc;
        private global::System.Windows.Forms.CheckBox chk_w_initialize;
        private global::System.Windows.Forms.CheckBox chk_w_setValue;
        private global::System.Windows.Forms.ComboBox cmb_w_LED;
        private global::System.Windows.Forms.TextBox txt_w_setValue;
        private global::System.Windows.Forms.CheckBox chk_w_LED;
        private global::System.Windows.Forms.Panel panel1;
        private global::System.Windows.Forms.CheckBox chk_w_ModbusID;
        private global::System.Windows.Forms.TextBox txt_w_ModbusID;
        private global::System.Windows.Forms.GroupBox groupBox8;
        private global::System.Windows.Forms.RadioButton rdb_w_relayStatus_2;
        private global::System.Windows.Forms.RadioButton rdb_w_relayStatus_1;
        private global::System.Windows.Forms.CheckBox chk_w_relayStatus;
        private global::System.Windows.Forms.CheckBox chk_w_datetime_useSystime;
        private global::System.Windows.Forms.GroupBox groupBox3;
        private global::System.Windows.Forms.CheckBox chk_w_cd4;
        private global::System.Windows.Forms.CheckBox chk_w_cd3;
        private global::System.Windows.Forms.CheckBox chk_w_cd2;
        private global::System.Windows.Forms.CheckBox chk_w_cd1;
        private global::System.Windows.Forms.CheckBox chk_w_clearDemand;
        private global::System.Windows.Forms.GroupBox groupBox2;
        private global::System.Windows.Forms.CheckBox chk_w_ce15;
        private global::System.Windows.Forms.CheckBox chk_w_ce14;
        private global::System.Windows.Forms.CheckBox chk_w_ce13;
        private global::System.Windows.Forms.CheckBox chk_w_ce12;
        private global::System.Windows.Forms.CheckBox chk_w_ce11;
        private global::System.Windows.Forms.CheckBox chk_w_ce10;
        private global::System.Windows.Forms.CheckBox chk_w_ce9;
        private global::System.Windows.Forms.CheckBox chk_w_ce8;
        private global::System.Windows.Forms.CheckBox chk_w_ce7;
        private global::System.Windows.Forms.CheckBox chk_w_ce6;
        private global::System.Windows.Forms.CheckBox chk_w_ce5;
        private global::System.Windows.Forms.CheckBox chk_w_ce4;
        private global::System.Windows.Forms.CheckBox chk_w_ce3;
        private global::System.Windows.Forms.CheckBox chk_w_ce2;
        private global::System.Windows.Forms.CheckBox chk_w_ce1;
        private global::System.Windows.Forms.CheckBox chk_w_clearEnergy;
        private global::System.Windows.Forms.TextBox txt_w_setTimingCurrentValue;
        private global::System.Windows.Forms.CheckBox chk_w_setTimingCurrentValue;
        private global::System.Windows.Forms.CheckBox chk_w_runningTime;
        private global::System.Windows.Forms.TextBox txt_w_so;
        private global::System.Windows.Forms.CheckBox chk_w_so;
        private global::System.Windows.Forms.GroupBox groupBox1;
        private global::System.Windows.Forms.CheckBox chk_w_ac29;
        private global::System.Windows.Forms.CheckBox chk_w_ac28;
        private global::System.Windows.Forms.CheckBox chk_w_ac25;
        private global::System.Windows.Forms.CheckBox chk_w_ac24;
        private global::System.Windows.Forms.CheckBox chk_w_ac27;
        private global::System.Windows.Forms.CheckBox chk_w_ac26;
        private global::System.Windows.Forms.CheckBox chk_w_ac23;
        private global::System.Windows.Forms.CheckBox chk_w_ac22;
        private global::System.Windows.Forms.CheckBox chk_w_ac21;
        private global::System.Windows.Forms.CheckBox chk_w_ac20;
        private global::System.Windows.Forms.CheckBox chk_w_ac19;
        private global::System.Windows.Forms.CheckBox chk_w_ac18;
        private global::System.Windows.Forms.CheckBox chk_w_ac17;
        private global::System.Windows.Forms.CheckBox chk_w_ac16;
        private global::System.Windows.Forms.CheckBox chk_w_ac15;
        private global::System.Windows.Forms.CheckBox chk_w_ac14;
        private global::System.Windows.Forms.CheckBox chk_w_ac13;
        private global::System.Windows.Forms.CheckBox chk_w_ac12;
        private global::System.Windows.Forms.CheckBox chk_w_ac11;
        private global::System.Windows.Forms.CheckBox chk_w_ac10;
        private global::System.Windows.Forms.CheckBox chk_w_ac9;
        private global::System.Windows.Forms.CheckBox chk_w_ac8;
        private global::System.Windows.Forms.CheckBox chk_w_ac7;
        private global::System.Windows.Forms.CheckBox chk_w_ac6;
        private global::System.Windows.Forms.CheckBox chk_w_ac5;
        private global::System.Windows.Forms.CheckBox chk_w_ac4;
        private global::System.Windows.Forms.CheckBox chk_w_ac3;
        private global::System.Windows.Forms.CheckBox chk_w_ac2;
        private global::System.Windows.Forms.CheckBox chk_w_ac1;
        private global::System.Windows.Forms.CheckBox chk_w_autoRotateContent;
        private global::System.Windows.Forms.TextBox txt_w_showSetupPassword;
        private global::System.Windows.Forms.CheckBox chk_w_showSetupPassword;
        private global::System.Windows.Forms.TextBox txt_w_demandCycle;
        private global::System.Windows.Forms.CheckBox chk_w_demandCycle;
        private global::System.Windows.Forms.ComboBox cmb_w_demandMode;
        private global::System.Windows.Forms.CheckBox chk_w_demandMode;
        private global::System.Windows.Forms.ComboBox cmb_w_combinedCode;
        private global::System.Windows.Forms.CheckBox chk_w_combinedCode;
        private global::System.Windows.Forms.ComboBox cmb_w_stopbit;
        private global::System.Windows.Forms.CheckBox chk_w_stopbit;
        private global::System.Windows.Forms.ComboBox cmb_w_parity;
        private global::System.Windows.Forms.CheckBox chk_w_parity;
        private global::System.Windows.Forms.ComboBox cmb_w_buadrate;
        private global::System.Windows.Forms.CheckBox chk_w_buadrate;
        private global::System.Windows.Forms.TextBox txt_w_cycleTime;
        private global::System.Windows.Forms.CheckBox chk_w_cycleTime;
        private global::System.Windows.Forms.DateTimePicker dtp_w_datetime;
        private global::System.Windows.Forms.CheckBox chk_w_datetime;
        private global::System.Windows.Forms.TextBox txt_w_SerialNumber;
        private global::System.Windows.Forms.CheckBox chk_w_SerialNumber;
        private global::System.Windows.Forms.TabPage tp_tariff;
        private global::System.Windows.Forms.Button button2;
        private global::System.Windows.Forms.Button button1;
        private global::System.Windows.Forms.Button btn_TariffWrite;
        private global::System.Windows.Forms.Button btn_TariffRead;
        private global::System.Windows.Forms.GroupBox groupBox9;
        private global::System.Windows.Forms.DataGridView dgv_w_HolidayRateTable;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private global::System.Windows.Forms.CheckBox chk_w_HolidayRateTable;
        private global::System.Windows.Forms.GroupBox groupBox5;
        private global::System.Windows.Forms.DataGridView dgv_w_WeekendRateTable;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private global::System.Windows.Forms.CheckBox chk_w_WeekendRateTable;
        private global::System.Windows.Forms.GroupBox groupBox6;
        private global::System.Windows.Forms.DataGridView dgv_w_holidayTable;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private global::System.Windows.Forms.CheckBox chk_w_holidayTable;
        private global::System.Windows.Forms.GroupBox groupBox4;
        private global::System.Windows.Forms.DataGridView dgv_w_WorkingDayRateTable;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private global::System.Windows.Forms.CheckBox chk_w_WorkingDayRateTable;
        private global::System.Windows.Forms.RadioButton rdb_address;
        private global::System.Windows.Forms.TextBox txt_address;
        private global::System.Windows.Forms.RadioButton rdb_broadcastAddress;
        private global::System.Windows.Forms.LinkLabel iAddrClear_lbl;
        private global::System.Windows.Forms.GroupBox meterInfo_gb;
        private global::System.Windows.Forms.ComboBox cmb_Lnaguage;
        private global::System.Windows.Forms.Label label3;
        private global::System.Windows.Forms.Label lbl_Language;
        private global::System.Windows.Forms.ComboBox cmb_xieyi;
        private global::System.Windows.Forms.Label lbl_Password1;
        private global::System.Windows.Forms.Label lbl_Password2;
        private global::System.Windows.Forms.TextBox txt_Password;
        private global::System.Windows.Forms.ComboBox cmb_Password;
    }
}

/*
 * Builds the queue of meter commands for the operation the user picked, from the protocol combo
 * box, the active tab and the ticked checkboxes of the form. With the first protocol entry it
 * fills OperationCommandList645 with OperationCommand645 records; each carries a data identifier
 * string and, for writes, a password and a byte payload. With the second entry it fills
 * OperationCommandListModbus with OperationCommandModbus records; each carries a station address,
 * function code, register address, register count and a hex write string. Each call first clears
 * the chosen list and zeroes OperationIndex, then appends one or two entries per ticked item in a
 * fixed source order. Failed input checks and any exception write a translated message to lbl_tag
 * and return false; otherwise the method returns true.
 */
using System.Windows.Forms;
using System.Linq;
using XTYFTools;
using System;
using System.Data.SqlClient;
using System.Diagnostics.Eventing.Reader;
using System.IO.Ports;
using System.Resources;

namespace _PcSoftWare {
	public partial class Form1 : Form {

		/// <summary>
		/// Returns true once the list for the selected protocol and tab has been rebuilt, including
		/// when nothing is ticked and the list stays empty. Returns false after writing a
		/// translated message to lbl_tag, either when a write input fails its check or when any
		/// step throws. A false result can leave the list partly filled: entries appended before
		/// the failing item stay in it, so false does not mean the list is empty.
		/// </summary>
		private bool GetOperationCommand() {
			// One try block covers both protocols. A FormatException or OverflowException from any
			// Convert call on user text, or a null SelectedTab, lands in the catch at the end
			// instead of propagating to the caller.
			try {
				// 645协议
				if (cmb_xieyi.SelectedIndex == 0) {
					// 清空集合
					OperationCommandList645.Clear();
					// 操作序列号初始化
					OperationIndex = 0;
					// 声明操作命令结构体
					OperationCommand645 operationCommand = new OperationCommand645();
					// The branch is picked by the Name string of the selected tab page, not by its
					// index or caption. A tab whose name matches no case falls to default, adds
					// nothing and still returns true, so renaming a tab page changes what this
					// method builds.
					switch (tab_operation.SelectedTab.Name) {
						// 获取读取操作的命令======================================================================================
						case "tp_read": {
								// 加载序列号
								if (chk_r_SerialNumber.Checked) {
									// The same local is reused for every block, so a fresh
									// OperationCommand645 per entry keeps the list items
									// independent whether the type is a class or a struct. Read
									// entries set only type, name, address, identifier and unit,
									// with no password or payload.
									operationCommand = new OperationCommand645();
									// The 645 records mark direction with this text, 读 here and 写
									// in the write case. The Modbus records mark it with the
									// function code instead.
									operationCommand.type = "读";
									// The 645 entries carry fixed Chinese names, whereas the
									// Modbus entries take the checkbox Text. So only the Modbus
									// names follow what the UI label shows.
									operationCommand.name = "序列号";
									// When rdb_address is checked, the raw text of txt_address is
									// used untrimmed and unchecked; otherwise the twelve-character
									// string AAAAAAAAAAAA is used. The expression is evaluated
									// again for each entry, so all entries of one call share the
									// address in effect while the list is built.
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									// The data identifier is held as eight hex characters for the
									// item. Items that can be both read and written reuse the same
									// identifier in the write case, such as 04000401 for the
									// serial number here.
									operationCommand.dataInfo = "04000401";
									operationCommand.unit = "";
									// Entries are appended in the order of these blocks, not the
									// order in which the boxes were ticked, so the request order
									// is fixed by the source order of this method.
									OperationCommandList645.Add(operationCommand);
								}
								// 加载软件版本号
								if (chk_r_SoftVersion.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "软件版本号";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									// Software and hardware versions use 04800001 and 04800002, a
									// separate identifier group from the 04000401 serial number
									// above.
									operationCommand.dataInfo = "04800001";
									operationCommand.unit = "";
									OperationCommandList645.Add(operationCommand);
								}
								// 加载硬件版本号
								if (chk_r_HardVersion.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "硬件版本号";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "04800002";
									operationCommand.unit = "";
									OperationCommandList645.Add(operationCommand);
								}
								// 加载日期
								if (chk_r_datetime.Checked) {
									// Ticking the date box yields two requests, the date under
									// 04000101 and the time under 04000102. The Modbus branch
									// reads both with one four-register request instead.
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "日期";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "04000101";
									operationCommand.unit = "";
									OperationCommandList645.Add(operationCommand);
									// 加载时间
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "时间";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "04000102";
									operationCommand.unit = "";
									OperationCommandList645.Add(operationCommand);
								}
								// 加载轮显时间
								if (chk_r_cycleTime.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "轮显时间";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "04000302";
									// The cycle-time unit goes through TranslateByChinses with the
									// current language index, unlike the literal units V, A or Kwh
									// used elsewhere. It therefore follows the language selected
									// at the moment the list is built.
									operationCommand.unit = XTYFTools.S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "秒", cmb_Lnaguage.SelectedIndex);
									OperationCommandList645.Add(operationCommand);
								}
								// 加载485波特率
								if (chk_r_buadrate.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "485波特率";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									// The three 485 settings use identifiers starting with 06,
									// apart from the 04 and 08 groups of the meter parameters. The
									// write case reuses these same three identifiers for the
									// matching writes.
									operationCommand.dataInfo = "06000200";
									operationCommand.unit = "";
									OperationCommandList645.Add(operationCommand);
								}
								// 加载485校验位
								if (chk_r_parity.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "485校验位";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "06000300";
									operationCommand.unit = "";
									OperationCommandList645.Add(operationCommand);
								}
								// 加载485停止位
								if (chk_r_stopbit.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "485停止位";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "06000400";
									operationCommand.unit = "";
									OperationCommandList645.Add(operationCommand);
								}
								// 加载组合代码
								if (chk_r_combinedCode.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "组合代码";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									// Identifiers 08000001 to 0800000B form one series in this
									// method: combined code, demand mode, display content, LCD
									// password, SO output, running time, timing current and,
									// further down, relay status.
									operationCommand.dataInfo = "08000001";
									operationCommand.unit = "";
									OperationCommandList645.Add(operationCommand);
								}
								// 加载需量模式
								if (chk_r_demandMode.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "需量模式";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "08000002";
									operationCommand.unit = "";
									OperationCommandList645.Add(operationCommand);
								}
								// 加载需量周期
								if (chk_r_demandCycle.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "需量周期";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									// Demand cycle sits in the 04 group as 04000103, next to the
									// date and time identifiers. Its unit is the translated word
									// for minutes.
									operationCommand.dataInfo = "04000103";
									operationCommand.unit = XTYFTools.S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "分钟", cmb_Lnaguage.SelectedIndex);
									OperationCommandList645.Add(operationCommand);
								}
								// 加载自动轮显内容
								if (chk_r_autoRotateContent.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "自动轮显内容";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "08000004";
									operationCommand.unit = "";
									OperationCommandList645.Add(operationCommand);
								}
								// 加载LCD按键显示设置密码
								if (chk_r_showSetupPassword.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "LCD按键显示设置密码";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "08000005";
									operationCommand.unit = "";
									OperationCommandList645.Add(operationCommand);
								}
								// 加载SO输出
								if (chk_r_so.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "SO输出";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "08000006";
									// The unit imp is a literal and is not translated; the Modbus
									// SO register uses the same literal.
									operationCommand.unit = "imp";
									OperationCommandList645.Add(operationCommand);
								}
								// 加载电表运行时间
								if (chk_r_runningTime.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "电表运行时间";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "08000007";
									operationCommand.unit = "";
									OperationCommandList645.Add(operationCommand);
								}
								// 加载设定计时电流值
								if (chk_r_setTimingCurrentValue.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "设定计时电流值";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "08000008";
									operationCommand.unit = "mA";
									OperationCommandList645.Add(operationCommand);
								}
								// 加载电表运行状态字1
								if (chk_r_operationStatusWord1.Checked) {
									// The seven status words map to consecutive identifiers
									// 04000501 through 04000507, one request each. Ticking all
									// seven sends seven separate reads.
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "电表运行状态字1";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "04000501";
									operationCommand.unit = "";
									OperationCommandList645.Add(operationCommand);
								}
								// 加载电表运行状态字2
								if (chk_r_operationStatusWord2.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "电表运行状态字2";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "04000502";
									operationCommand.unit = "";
									OperationCommandList645.Add(operationCommand);
								}
								// 加载电表运行状态字3
								if (chk_r_operationStatusWord3.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "电表运行状态字3";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "04000503";
									operationCommand.unit = "";
									OperationCommandList645.Add(operationCommand);
								}
								// 加载电表运行状态字4(A相)
								if (chk_r_operationStatusWord4.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "电表运行状态字4(A相)";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "04000504";
									operationCommand.unit = "";
									OperationCommandList645.Add(operationCommand);
								}
								// 加载电表运行状态字5(B相)
								if (chk_r_operationStatusWord5.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "电表运行状态字5(B相)";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "04000505";
									operationCommand.unit = "";
									OperationCommandList645.Add(operationCommand);
								}
								// 加载电表运行状态字6(C相)
								if (chk_r_operationStatusWord6.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "电表运行状态字6(C相)";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "04000506";
									operationCommand.unit = "";
									OperationCommandList645.Add(operationCommand);
								}
								// 加载电表运行状态字7
								if (chk_r_operationStatusWord7.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "电表运行状态字7";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "04000507";
									operationCommand.unit = "";
									OperationCommandList645.Add(operationCommand);
								}
								// 加载工作日费率表
								if (chk_r_WorkingDayRateTable.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "工作日费率表";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									// Identifiers ending in FF are used for the three rate tables
									// and the two holiday tables. Each still goes out as a single
									// entry in this list.
									operationCommand.dataInfo = "040400FF";
									operationCommand.unit = "";
									OperationCommandList645.Add(operationCommand);
								}
								// 加载周末费率表
								if (chk_r_WeekendRateTable.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "周末费率表";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "040401FF";
									operationCommand.unit = "";
									OperationCommandList645.Add(operationCommand);
								}
								// 加载假日费率表
								if (chk_r_HolidayRateTable.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "假日费率表";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "040402FF";
									operationCommand.unit = "";
									OperationCommandList645.Add(operationCommand);
								}
								// 加载假日表
								if (chk_r_holidayTable.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									// The holiday table box adds two requests, 040500FF and
									// 040501FF, named 假日表1 and 假日表2. The Modbus branch reads the
									// table as one block instead.
									operationCommand.name = "假日表1";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "040500FF";
									operationCommand.unit = "";
									OperationCommandList645.Add(operationCommand);
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "假日表2";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "040501FF";
									operationCommand.unit = "";
									OperationCommandList645.Add(operationCommand);
								}

								// 加载电压
								if (chk_r_voltage.Checked) {
									// Measurement reads start here. Identifiers 02010100 to
									// 02060100 step by one in the second byte for voltage,
									// current, active, reactive and apparent power and power
									// factor, while frequency uses 02800002.
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "电压";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "02010100";
									operationCommand.unit = "V";
									OperationCommandList645.Add(operationCommand);
								}
								// 加载电流
								if (chk_r_current.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "电流";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "02020100";
									operationCommand.unit = "A";
									OperationCommandList645.Add(operationCommand);
								}
								// 加载有功功率
								if (chk_r_activePower.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "有功功率";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "02030100";
									// Power units in this branch are written Kw, Kvar and Kva,
									// whereas the Modbus demand registers use w and var. In this
									// method the unit is only a label and takes part in no
									// calculation.
									operationCommand.unit = "Kw";
									OperationCommandList645.Add(operationCommand);
								}
								// 加载无功功率
								if (chk_r_reactivePower.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "无功功率";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "02040100";
									operationCommand.unit = "Kvar";
									OperationCommandList645.Add(operationCommand);
								}
								// 加载视在功率
								if (chk_r_inspectingPower.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "视在功率";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "02050100";
									operationCommand.unit = "Kva";
									OperationCommandList645.Add(operationCommand);
								}
								// 加载频率
								if (chk_r_frequency.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "频率";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "02800002";
									operationCommand.unit = "Hz";
									OperationCommandList645.Add(operationCommand);
								}
								// 加载功率因数
								if (chk_r_powerFactor.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "功率因数";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "02060100";
									operationCommand.unit = "";
									OperationCommandList645.Add(operationCommand);
								}
								// 加载正向有功总电量
								if (chk_r_positiveTotalActivePower.Checked) {
									// Energy identifiers put the quantity in the second byte and
									// the tariff in the third. The second byte is 00 for combined
									// active, 01 forward, 02 reverse, 03 reactive and 05 to 08 for
									// the four quadrants; the third is 00 for the total and 01 to
									// 04 for T1 to T4.
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "正向有功总电量";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "00010000";
									operationCommand.unit = "Kwh";
									OperationCommandList645.Add(operationCommand);
								}
								// T1 forward energy differs from the total only in the third byte,
								// 01 here. T2 to T4 follow as 02 to 04, so a further tariff would
								// take another block with the next value in that byte.
								if (chk_r_T1positiveTotalActivePower.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "T1正向有功总电量";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "00010100";
									operationCommand.unit = "Kwh";
									OperationCommandList645.Add(operationCommand);
								}
								if (chk_r_T2positiveTotalActivePower.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "T2正向有功总电量";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "00010200";
									operationCommand.unit = "Kwh";
									OperationCommandList645.Add(operationCommand);
								}
								if (chk_r_T3positiveTotalActivePower.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "T3正向有功总电量";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "00010300";
									operationCommand.unit = "Kwh";
									OperationCommandList645.Add(operationCommand);
								}
								// T4 is the last tariff in every energy group of this branch; no
								// higher tariff index appears in any identifier here.
								if (chk_r_T4positiveTotalActivePower.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "T4正向有功总电量";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "00010400";
									operationCommand.unit = "Kwh";
									OperationCommandList645.Add(operationCommand);
								}
								// 加载反向有功总电量
								if (chk_r_reverseTotalActivePower.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "反向有功总电量";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "00020000";
									operationCommand.unit = "Kwh";
									OperationCommandList645.Add(operationCommand);
								}
								if (chk_r_T1reverseTotalActivePower.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "T1反向有功总电量";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "00020100";
									operationCommand.unit = "Kwh";
									OperationCommandList645.Add(operationCommand);
								}
								if (chk_r_T2reverseTotalActivePower.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "T2反向有功总电量";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "00020200";
									operationCommand.unit = "Kwh";
									OperationCommandList645.Add(operationCommand);
								}
								if (chk_r_T3reverseTotalActivePower.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "T3反向有功总电量";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "00020300";
									operationCommand.unit = "Kwh";
									OperationCommandList645.Add(operationCommand);
								}
								if (chk_r_T4reverseTotalActivePower.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "T4反向有功总电量";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "00020400";
									operationCommand.unit = "Kwh";
									OperationCommandList645.Add(operationCommand);
								}
								// 加载有功总电量
								if (chk_r_totalActivePower.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "有功总电量";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "00000000";
									operationCommand.unit = "Kwh";
									OperationCommandList645.Add(operationCommand);
								}
								if (chk_r_T1totalActivePower.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "T1有功总电量";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "00000100";
									operationCommand.unit = "Kwh";
									OperationCommandList645.Add(operationCommand);
								}
								if (chk_r_T2totalActivePower.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "T2有功总电量";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "00000200";
									operationCommand.unit = "Kwh";
									OperationCommandList645.Add(operationCommand);
								}
								if (chk_r_T3totalActivePower.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "T3有功总电量";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "00000300";
									operationCommand.unit = "Kwh";
									OperationCommandList645.Add(operationCommand);
								}
								if (chk_r_T4totalActivePower.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "T4有功总电量";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "00000400";
									operationCommand.unit = "Kwh";
									OperationCommandList645.Add(operationCommand);
								}
								// 加载无功总电量
								if (chk_r_totalReactivePower.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "无功总电量";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "00030000";
									operationCommand.unit = "Kvarh";
									OperationCommandList645.Add(operationCommand);
								}
								if (chk_r_T1totalReactivePower.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "T1无功总电量";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "00030100";
									operationCommand.unit = "Kvarh";
									OperationCommandList645.Add(operationCommand);
								}
								if (chk_r_T2totalReactivePower.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "T2无功总电量";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "00030200";
									operationCommand.unit = "Kvarh";
									OperationCommandList645.Add(operationCommand);
								}
								if (chk_r_T3totalReactivePower.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "T3无功总电量";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "00030300";
									operationCommand.unit = "Kvarh";
									OperationCommandList645.Add(operationCommand);
								}
								if (chk_r_T4totalReactivePower.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "T4无功总电量";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "00030400";
									operationCommand.unit = "Kvarh";
									OperationCommandList645.Add(operationCommand);
								}
								// 加载第一象限无功总电量
								if (chk_r_Q1TotalReactivePower.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "第一象限无功总电量";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "00050000";
									operationCommand.unit = "Kvarh";
									OperationCommandList645.Add(operationCommand);
								}
								if (chk_r_T1Q1TotalReactivePower.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "T1第一象限无功总电量";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "00050100";
									operationCommand.unit = "Kvarh";
									OperationCommandList645.Add(operationCommand);
								}
								if (chk_r_T2Q1TotalReactivePower.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "T2第一象限无功总电量";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "00050200";
									operationCommand.unit = "Kvarh";
									OperationCommandList645.Add(operationCommand);
								}
								if (chk_r_T3Q1TotalReactivePower.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "T3第一象限无功总电量";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "00050300";
									operationCommand.unit = "Kvarh";
									OperationCommandList645.Add(operationCommand);
								}
								if (chk_r_T4Q1TotalReactivePower.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "T4第一象限无功总电量";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "00050400";
									operationCommand.unit = "Kvarh";
									OperationCommandList645.Add(operationCommand);
								}
								// 加载第二象限无功总电量
								if (chk_r_Q2TotalReactivePower.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "第二象限无功总电量";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "00060000";
									operationCommand.unit = "Kvarh";
									OperationCommandList645.Add(operationCommand);
								}
								if (chk_r_T1Q2TotalReactivePower.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "T1第二象限无功总电量";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "00060100";
									operationCommand.unit = "Kvarh";
									OperationCommandList645.Add(operationCommand);
								}
								if (chk_r_T2Q2TotalReactivePower.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "T2第二象限无功总电量";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "00060200";
									operationCommand.unit = "Kvarh";
									OperationCommandList645.Add(operationCommand);
								}
								if (chk_r_T3Q2TotalReactivePower.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "T3第二象限无功总电量";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "00060300";
									operationCommand.unit = "Kvarh";
									OperationCommandList645.Add(operationCommand);
								}
								if (chk_r_T4Q2TotalReactivePower.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "T4第二象限无功总电量";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "00060400";
									operationCommand.unit = "Kvarh";
									OperationCommandList645.Add(operationCommand);
								}
								// 加载第三象限无功总电量
								if (chk_r_Q3TotalReactivePower.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "第三象限无功总电量";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "00070000";
									operationCommand.unit = "Kvarh";
									OperationCommandList645.Add(operationCommand);
								}
								if (chk_r_T1Q3TotalReactivePower.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "T1第三象限无功总电量";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "00070100";
									operationCommand.unit = "Kvarh";
									OperationCommandList645.Add(operationCommand);
								}
								if (chk_r_T2Q3TotalReactivePower.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "T2第三象限无功总电量";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "00070200";
									operationCommand.unit = "Kvarh";
									OperationCommandList645.Add(operationCommand);
								}
								if (chk_r_T3Q3TotalReactivePower.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "T3第三象限无功总电量";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "00070300";
									operationCommand.unit = "Kvarh";
									OperationCommandList645.Add(operationCommand);
								}
								if (chk_r_T4Q3TotalReactivePower.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "T4第三象限无功总电量";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "00070400";
									operationCommand.unit = "Kvarh";
									OperationCommandList645.Add(operationCommand);
								}
								// 加载第四象限无功总电量
								if (chk_r_Q4TotalReactivePower.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "第四象限无功总电量";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "00080000";
									operationCommand.unit = "Kvarh";
									OperationCommandList645.Add(operationCommand);
								}
								if (chk_r_T1Q4TotalReactivePower.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "T1第四象限无功总电量";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "00080100";
									operationCommand.unit = "Kvarh";
									OperationCommandList645.Add(operationCommand);
								}
								if (chk_r_T2Q4TotalReactivePower.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "T2第四象限无功总电量";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "00080200";
									operationCommand.unit = "Kvarh";
									OperationCommandList645.Add(operationCommand);
								}
								if (chk_r_T3Q4TotalReactivePower.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "T3第四象限无功总电量";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "00080300";
									operationCommand.unit = "Kvarh";
									OperationCommandList645.Add(operationCommand);
								}
								if (chk_r_T4Q4TotalReactivePower.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "T4第四象限无功总电量";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "00080400";
									operationCommand.unit = "Kvarh";
									OperationCommandList645.Add(operationCommand);
								}
								// 加载可重置有功总电量
								if (chk_r_ResettableActiveTotalPower.Checked) {
									// Resettable totals use the identifiers 00D00000 and 00E00000
									// with no tariff variants, one request each.
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "可重置有功总电量";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "00D00000";
									operationCommand.unit = "Kwh";
									OperationCommandList645.Add(operationCommand);
								}
								// 加载可重无功总电量
								if (chk_r_ResettableReactiveTotalPower.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "可重置无功总电量";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "00E00000";
									operationCommand.unit = "Kvarh";
									OperationCommandList645.Add(operationCommand);
								}
								// 加载正向有功需量
								if (chk_r_positiveActiveDemand.Checked) {
									// The eight demand items use 00A00100 to 00A00800, stepping by
									// one in the third byte. They alternate present and maximum
									// values: forward then reverse, active before reactive.
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "正向有功需量";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "00A00100";
									operationCommand.unit = "Kw";
									OperationCommandList645.Add(operationCommand);
								}
								// 加载正向最大有功需量
								if (chk_r_MAXpositiveActiveDemand.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "正向最大有功需量";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "00A00200";
									operationCommand.unit = "Kw";
									OperationCommandList645.Add(operationCommand);
								}
								// 加载反向有功需量
								if (chk_r_reverseActiveDemand.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "反向有功需量";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "00A00300";
									operationCommand.unit = "Kw";
									OperationCommandList645.Add(operationCommand);
								}
								// 加载反向最大有功需量
								if (chk_r_MAXreverseActiveDemand.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "反向最大有功需量";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "00A00400";
									operationCommand.unit = "Kw";
									OperationCommandList645.Add(operationCommand);
								}
								// 加载正向无功需量
								if (chk_r_positiveReactiveDemand.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "正向无功需量";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "00A00500";
									operationCommand.unit = "Kvar";
									OperationCommandList645.Add(operationCommand);
								}
								// 加载正向最大无功需量
								if (chk_r_MAXpositiveReactiveDemand.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "正向最大无功需量";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "00A00600";
									operationCommand.unit = "Kvar";
									OperationCommandList645.Add(operationCommand);
								}
								// 加载反向无功需量
								if (chk_r_reverseReactiveDemand.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "反向无功需量";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "00A00700";
									operationCommand.unit = "Kvar";
									OperationCommandList645.Add(operationCommand);
								}
								// 加载反向最大无功需量
								if (chk_r_MAXreverseReactiveDemand.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "反向最大无功需量";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "00A00800";
									operationCommand.unit = "Kvar";
									OperationCommandList645.Add(operationCommand);
								}

								// 加载继电器状态
								if (chk_r_relayStatus.Checked) {
									// Relay status is read under 0800000B, the same identifier the
									// write case uses to set the relay, so a written state can be
									// read back with this entry.
									operationCommand = new OperationCommand645();
									operationCommand.type = "读";
									operationCommand.name = "继电器状态";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "0800000B";
									operationCommand.unit = "";
									OperationCommandList645.Add(operationCommand);
								}

							}
							// The break follows the braced block, so leaving the block ends the
							// read case without reaching the password and input checks of the
							// write case.
							break;

						// 获取写入操作的命令===================================================================================
						case "tp_write": {
								// 密码校验
								if (cmb_Password.SelectedIndex == -1 || string.IsNullOrEmpty(txt_Password.Text.Trim())) {
									// The write case stops before building anything if no password
									// level is chosen or the password box is blank after trimming.
									// The write entries that carry a password build it from these
									// two controls.
									lbl_tag.Text = XTYFTools.S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "请输入密码", cmb_Lnaguage.SelectedIndex);
									// Returning here leaves OperationCommandList645 empty, because
									// it was cleared above and nothing has been added yet in this
									// case.
									return false;
								}

								// 写入序列号
								if (chk_w_SerialNumber.Checked) {
									// 序列号必须为12位
									if (txt_w_SerialNumber.Text.Length != 12) {
										// The serial must be exactly twelve characters, one hex
										// pair per byte of the six-byte payload. The length is
										// counted on the untrimmed text. Non-hex characters pass
										// this check but throw in Convert.ToByte below, ending in
										// the generic catch message.
										lbl_tag.Text = XTYFTools.S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "请输入正确的序列号", cmb_Lnaguage.SelectedIndex);
										return false;
									}
									operationCommand = new OperationCommand645();
									operationCommand.type = "写";
									operationCommand.name = "序列号";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "04000401";
									// The password is the selected level as two decimal digits
									// followed by the untrimmed password text; level 2 with text
									// 112233 gives 02112233. Trimming applies only to the blank
									// check above, not to the value stored.
									operationCommand.password = cmb_Password.SelectedIndex.ToString("D2") + txt_Password.Text;
									byte[] temp = new byte[6];
									for (int i = 0; i < 6; i++) {
										// Each pair is parsed as hex and passed through
										// tools.BytePlus0x33. Text 001122334455 gives the pairs
										// 00, 11, 22, 33, 44 and 55, in that order, before
										// conversion.
										temp[i] = tools.BytePlus0x33(Convert.ToByte(txt_w_SerialNumber.Text.Substring(i * 2, 2), 16));
									}
									// Reversing puts the last pair first, so the example goes out
									// as the converted 55, 44, 33, 22, 11, 00. Every 645 payload
									// in this case is reversed the same way, so each builder fills
									// its array most significant part first.
									operationCommand.dataValue = temp.Reverse().ToArray();
									OperationCommandList645.Add(operationCommand);
								}
								// 写入日期
								if (chk_w_datetime.Checked) {
									// 写入日期
									operationCommand = new OperationCommand645();
									operationCommand.type = "写";
									operationCommand.name = "日期";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "04000101";
									operationCommand.password = cmb_Password.SelectedIndex.ToString("D2") + txt_Password.Text;
									byte[] temp_datetime = new byte[4];
									// Each date field is printed as two decimal digits and then
									// parsed as hex, which copies the digits into the two nibbles
									// of a byte: month 12 becomes 0x12 and day 9 becomes 0x09. The
									// year is Year minus 2000, so only years 2000 to 2099 give two
									// digits; outside that range Convert.ToByte throws and the
									// catch reports it.
									temp_datetime[0] = tools.BytePlus0x33(Convert.ToByte((dtp_w_datetime.Value.Year - 2000).ToString("D2"), 16));
									temp_datetime[1] = tools.BytePlus0x33(Convert.ToByte(dtp_w_datetime.Value.Month.ToString("D2"), 16));
									temp_datetime[2] = tools.BytePlus0x33(Convert.ToByte(dtp_w_datetime.Value.Day.ToString("D2"), 16));
									// The weekday byte comes from DayOfWeek, where Sunday is 0 and
									// Saturday is 6, packed the same way as the other fields.
									temp_datetime[3] = tools.BytePlus0x33(Convert.ToByte(((int)dtp_w_datetime.Value.DayOfWeek).ToString("D2"), 16));
									// After reversal the four bytes run weekday, day, month, year.
									operationCommand.dataValue = temp_datetime.Reverse().ToArray();
									OperationCommandList645.Add(operationCommand);
									// 写入时间
									operationCommand = new OperationCommand645();
									operationCommand.type = "写";
									operationCommand.name = "时间";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "04000102";
									operationCommand.password = cmb_Password.SelectedIndex.ToString("D2") + txt_Password.Text;
									// Time is a second entry built from the same picker value, so
									// date and time sent together come from one moment. Hour 23,
									// minute 5 and second 0 give 0x23, 0x05 and 0x00 before
									// conversion, and second, minute, hour after the reversal.
									byte[] temp_time = new byte[3];
									temp_time[0] = tools.BytePlus0x33(Convert.ToByte((dtp_w_datetime.Value.Hour).ToString("D2"), 16));
									temp_time[1] = tools.BytePlus0x33(Convert.ToByte(dtp_w_datetime.Value.Minute.ToString("D2"), 16));
									temp_time[2] = tools.BytePlus0x33(Convert.ToByte((dtp_w_datetime.Value.Second).ToString("D2"), 16));
									operationCommand.dataValue = temp_time.Reverse().ToArray();
									OperationCommandList645.Add(operationCommand);
								}
								// 写入轮显时间
								if (chk_w_cycleTime.Checked) {
									// Only emptiness is checked here. Whitespace or non-hex text
									// is left to Convert.ToByte, which throws into the catch.
									if (string.IsNullOrEmpty(txt_w_cycleTime.Text)) {
										lbl_tag.Text = XTYFTools.S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "请输入正确的轮显时间", cmb_Lnaguage.SelectedIndex);
										return false;
									}
									operationCommand = new OperationCommand645();
									operationCommand.type = "写";
									operationCommand.name = "轮显时间";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "04000302";
									operationCommand.password = cmb_Password.SelectedIndex.ToString("D2") + txt_Password.Text;
									byte[] temp = new byte[1];
									// The text is read as hex, so typing 10 stores 0x10 and
									// anything above FF throws. The Modbus branch reads the same
									// box as decimal.
									temp[0] = tools.BytePlus0x33(Convert.ToByte(txt_w_cycleTime.Text, 16));
									operationCommand.dataValue = temp.Reverse().ToArray();
									OperationCommandList645.Add(operationCommand);
								}
								// 写入485波特率
								if (chk_w_buadrate.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "写";
									operationCommand.name = "485波特率";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "06000200";
									operationCommand.password = cmb_Password.SelectedIndex.ToString("D2") + txt_Password.Text;
									byte[] temp = new byte[1];
									// The baud rate index maps to fixed bytes written straight
									// into the payload without tools.BytePlus0x33. Subtracting 51
									// (0x33) from 52, 53, 55, 59, 67, 83, 115, 179 and 180 leaves
									// 1, 2, 4, 8, 16, 32, 64, 128 and 129. An index of -1 or above
									// 8 leaves the byte at 0.
									if (cmb_w_buadrate.SelectedIndex == 0)
										temp[0] = 52;
									if (cmb_w_buadrate.SelectedIndex == 1)
										temp[0] = 53;
									if (cmb_w_buadrate.SelectedIndex == 2)
										temp[0] = 55;
									if (cmb_w_buadrate.SelectedIndex == 3)
										temp[0] = 59;
									if (cmb_w_buadrate.SelectedIndex == 4)
										temp[0] = 67;
									if (cmb_w_buadrate.SelectedIndex == 5)
										temp[0] = 83;
									if (cmb_w_buadrate.SelectedIndex == 6)
										temp[0] = 115;
									if (cmb_w_buadrate.SelectedIndex == 7)
										temp[0] = 179;
									if (cmb_w_buadrate.SelectedIndex == 8)
										temp[0] = 180;
									operationCommand.dataValue = temp.Reverse().ToArray();
									OperationCommandList645.Add(operationCommand);
								}
								// 写入485校验位
								if (chk_w_parity.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "写";
									operationCommand.name = "485校验位";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "06000300";
									operationCommand.password = cmb_Password.SelectedIndex.ToString("D2") + txt_Password.Text;
									byte[] temp = new byte[1];
									// Parity is the combo index itself passed through
									// tools.BytePlus0x33, so the item order of cmb_w_parity
									// decides the value sent.
									temp[0] = tools.BytePlus0x33((byte)cmb_w_parity.SelectedIndex);
									operationCommand.dataValue = temp.Reverse().ToArray();
									OperationCommandList645.Add(operationCommand);
								}
								// 写入485停止位
								if (chk_w_stopbit.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "写";
									operationCommand.name = "485停止位";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "06000400";
									operationCommand.password = cmb_Password.SelectedIndex.ToString("D2") + txt_Password.Text;
									byte[] temp = new byte[1];
									// Stop bits send the index plus one, so the first item sends
									// the converted 1 and the second the converted 2.
									temp[0] = tools.BytePlus0x33((byte)(cmb_w_stopbit.SelectedIndex + 1));
									operationCommand.dataValue = temp.Reverse().ToArray();
									OperationCommandList645.Add(operationCommand);
								}
								// 写入组合代码
								if (chk_w_combinedCode.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "写";
									operationCommand.name = "组合代码";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "08000001";
									operationCommand.password = cmb_Password.SelectedIndex.ToString("D2") + txt_Password.Text;
									byte[] temp = new byte[1];
									// Combined code sends the index plus one, like the stop bits,
									// while demand mode below sends the bare index. Reordering
									// either combo box changes the value the meter receives.
									temp[0] = tools.BytePlus0x33((byte)(cmb_w_combinedCode.SelectedIndex + 1));
									operationCommand.dataValue = temp.Reverse().ToArray();
									OperationCommandList645.Add(operationCommand);
								}
								// 写入需量模式
								if (chk_w_demandMode.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "写";
									operationCommand.name = "需量模式";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "08000002";
									operationCommand.password = cmb_Password.SelectedIndex.ToString("D2") + txt_Password.Text;
									byte[] temp = new byte[1];
									temp[0] = tools.BytePlus0x33((byte)cmb_w_demandMode.SelectedIndex);
									operationCommand.dataValue = temp.Reverse().ToArray();
									OperationCommandList645.Add(operationCommand);
								}
								// 写入需量周期
								if (chk_w_demandCycle.Checked) {
									// Empty text is rejected first so that the Convert.ToInt32
									// calls in the range check never see it; an empty string there
									// would throw and show only the generic catch message.
									if (string.IsNullOrEmpty(txt_w_demandCycle.Text)) {
										lbl_tag.Text = XTYFTools.S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "请输入正确的需量周期", cmb_Lnaguage.SelectedIndex);
										return false;
									}
									// The cycle must be a decimal from 0 to 30. Non-numeric text
									// throws here and reaches the catch, and out-of-range values
									// get the same message as an empty box.
									if (Convert.ToInt32(txt_w_demandCycle.Text, 10) > 30 || Convert.ToInt32(txt_w_demandCycle.Text, 10) < 0) {
										lbl_tag.Text = XTYFTools.S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "请输入正确的需量周期", cmb_Lnaguage.SelectedIndex);
										return false;
									}
									operationCommand = new OperationCommand645();
									operationCommand.type = "写";
									operationCommand.name = "需量周期";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "04000103";
									operationCommand.password = cmb_Password.SelectedIndex.ToString("D2") + txt_Password.Text;
									byte[] temp = new byte[1];
									// Although the range check read the text as decimal, the byte
									// is built by parsing the same text as hex. So 15 is sent as
									// 0x15 and 30 as 0x30, with the digits packed into the two
									// nibbles.
									temp[0] = tools.BytePlus0x33(Convert.ToByte(txt_w_demandCycle.Text, 16));
									operationCommand.dataValue = temp.Reverse().ToArray();
									OperationCommandList645.Add(operationCommand);
								}
								// 写入自动轮显内容
								if (chk_w_autoRotateContent.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "写";
									operationCommand.name = "自动轮显内容";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "08000004";
									operationCommand.password = cmb_Password.SelectedIndex.ToString("D2") + txt_Password.Text;
									// The display mask is eight bytes, of which this code sets
									// bits only in the last four. ac1 to ac8 set bits 0 to 7 of
									// temp[7], ac9 to ac16 of temp[6], ac17 to ac24 of temp[5],
									// and ac25 to ac29 set bits 0 to 4 of temp[4]. Ticking ac1 and
									// ac3 gives temp[7] = 5.
									byte[] temp = new byte[8];
									if (chk_w_ac1.Checked)
										temp[7] += 1;
									if (chk_w_ac2.Checked)
										temp[7] += 2;
									if (chk_w_ac3.Checked)
										temp[7] += 4;
									if (chk_w_ac4.Checked)
										temp[7] += 8;
									if (chk_w_ac5.Checked)
										temp[7] += 16;
									if (chk_w_ac6.Checked)
										temp[7] += 32;
									if (chk_w_ac7.Checked)
										temp[7] += 64;
									if (chk_w_ac8.Checked)
										temp[7] += 128;
									// Each byte is filled by adding distinct powers of two, so a
									// sum never exceeds 255 and each box owns exactly one bit.
									if (chk_w_ac9.Checked)
										temp[6] += 1;
									if (chk_w_ac10.Checked)
										temp[6] += 2;
									if (chk_w_ac11.Checked)
										temp[6] += 4;
									if (chk_w_ac12.Checked)
										temp[6] += 8;
									if (chk_w_ac13.Checked)
										temp[6] += 16;
									if (chk_w_ac14.Checked)
										temp[6] += 32;
									if (chk_w_ac15.Checked)
										temp[6] += 64;
									if (chk_w_ac16.Checked)
										temp[6] += 128;
									if (chk_w_ac17.Checked)
										temp[5] += 1;
									if (chk_w_ac18.Checked)
										temp[5] += 2;
									if (chk_w_ac19.Checked)
										temp[5] += 4;
									if (chk_w_ac20.Checked)
										temp[5] += 8;
									if (chk_w_ac21.Checked)
										temp[5] += 16;
									if (chk_w_ac22.Checked)
										temp[5] += 32;
									if (chk_w_ac23.Checked)
										temp[5] += 64;
									if (chk_w_ac24.Checked)
										temp[5] += 128;
									// The fourth byte receives at most five bits, so temp[4]
									// ranges from 0 to 31 and its top three bits stay clear.
									if (chk_w_ac25.Checked)
										temp[4] += 1;
									if (chk_w_ac26.Checked)
										temp[4] += 2;
									if (chk_w_ac27.Checked)
										temp[4] += 4;
									if (chk_w_ac28.Checked)
										temp[4] += 8;
									if (chk_w_ac29.Checked)
										temp[4] += 16;

									// Conversion runs after all bits are set and covers all eight
									// bytes, including the four untouched zero bytes, so each byte
									// goes through tools.BytePlus0x33 exactly once.
									for (int i = 0; i < 8; i++) {
										temp[i] = tools.BytePlus0x33(temp[i]);
									}

									// Reversal sends temp[7], the byte holding ac1 to ac8, first
									// and the four zero bytes last.
									operationCommand.dataValue = temp.Reverse().ToArray();
									OperationCommandList645.Add(operationCommand);
								}
								// 写入LCD按键显示设置密码
								if (chk_w_showSetupPassword.Checked) {
									// 密码必须为4位
									if (txt_w_showSetupPassword.Text.Length != 4) {
										// Four characters are required because the payload is
										// exactly two bytes of two hex characters each. The length
										// counts the raw text, so a space passes here and then
										// makes Convert.ToByte throw.
										lbl_tag.Text = XTYFTools.S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "请输入正确的LCD按键显示设置密码", cmb_Lnaguage.SelectedIndex);
										return false;
									}
									operationCommand = new OperationCommand645();
									operationCommand.type = "写";
									operationCommand.name = "LCD按键显示设置密码";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "08000005";
									operationCommand.password = cmb_Password.SelectedIndex.ToString("D2") + txt_Password.Text;
									byte[] temp = new byte[2];
									// Text 1234 yields 0x12 and 0x34; after conversion and
									// reversal the 0x34 byte goes out first.
									temp[0] = tools.BytePlus0x33(Convert.ToByte(txt_w_showSetupPassword.Text.Substring(0, 2), 16));
									temp[1] = tools.BytePlus0x33(Convert.ToByte(txt_w_showSetupPassword.Text.Substring(2, 2), 16));
									operationCommand.dataValue = temp.Reverse().ToArray();
									OperationCommandList645.Add(operationCommand);
								}
								// 写入SO输出
								if (chk_w_so.Checked) {
									// Emptiness is tested before the range check for the same
									// reason as the demand cycle: Convert.ToInt32 would throw on
									// an empty string.
									if (string.IsNullOrEmpty(txt_w_so.Text)) {
										lbl_tag.Text = XTYFTools.S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "请输入正确的SO输出", cmb_Lnaguage.SelectedIndex);
										return false;
									}
									// SO output accepts decimal 100 to 2500. Text that is not a
									// decimal integer throws here and ends in the catch.
									if (Convert.ToInt32(txt_w_so.Text, 10) > 2500 || Convert.ToInt32(txt_w_so.Text, 10) < 100) {
										lbl_tag.Text = XTYFTools.S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "请输入正确的SO输出", cmb_Lnaguage.SelectedIndex);
										return false;
									}
									operationCommand = new OperationCommand645();
									operationCommand.type = "写";
									operationCommand.name = "SO输出";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "08000006";
									operationCommand.password = cmb_Password.SelectedIndex.ToString("D2") + txt_Password.Text;
									byte[] temp = new byte[2];
									// The value is left-padded to four characters and split into
									// two hex-parsed pairs, so 800 becomes 0800, giving 0x08 and
									// 0x00; the reversal sends the 0x00 byte first. The decimal
									// digits land in nibbles instead of being converted to binary.
									temp[0] = tools.BytePlus0x33(Convert.ToByte(txt_w_so.Text.PadLeft(4, '0').Substring(0, 2), 16));
									temp[1] = tools.BytePlus0x33(Convert.ToByte(txt_w_so.Text.PadLeft(4, '0').Substring(2, 2), 16));
									operationCommand.dataValue = temp.Reverse().ToArray();
									OperationCommandList645.Add(operationCommand);
								}
								// 写入电表运行时间
								if (chk_w_runningTime.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "写";
									operationCommand.name = "电表运行时间";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "08000007";
									operationCommand.password = cmb_Password.SelectedIndex.ToString("D2") + txt_Password.Text;
									byte[] temp = new byte[4];
									// Running time writes four constant 0x33 bytes directly,
									// without tools.BytePlus0x33, and reads no input control, so
									// ticking the box always sends the same payload.
									temp[0] = 0x33;
									temp[1] = 0x33;
									temp[2] = 0x33;
									temp[3] = 0x33;
									operationCommand.dataValue = temp.Reverse().ToArray();
									OperationCommandList645.Add(operationCommand);
								}
								// 写入设定计时电流值
								if (chk_w_setTimingCurrentValue.Checked) {
									// Only emptiness is checked for the timing current; the
									// eight-character padding below bounds how much of the text is
									// used.
									if (string.IsNullOrEmpty(txt_w_setTimingCurrentValue.Text)) {
										lbl_tag.Text = XTYFTools.S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "请输入正确的设定计时电流值", cmb_Lnaguage.SelectedIndex);
										return false;
									}
									operationCommand = new OperationCommand645();
									operationCommand.type = "写";
									operationCommand.name = "设定计时电流值";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "08000008";
									operationCommand.password = cmb_Password.SelectedIndex.ToString("D2") + txt_Password.Text;
									byte[] temp = new byte[4];
									// The value is padded to eight characters and cut into four
									// hex pairs, so 1500 becomes 00001500 and the bytes 0x00,
									// 0x00, 0x15, 0x00 before conversion and reversal. With text
									// longer than eight characters PadLeft changes nothing, and
									// only the first eight characters are used.
									temp[0] = tools.BytePlus0x33(Convert.ToByte(txt_w_setTimingCurrentValue.Text.PadLeft(8, '0').Substring(0, 2), 16));
									temp[1] = tools.BytePlus0x33(Convert.ToByte(txt_w_setTimingCurrentValue.Text.PadLeft(8, '0').Substring(2, 2), 16));
									temp[2] = tools.BytePlus0x33(Convert.ToByte(txt_w_setTimingCurrentValue.Text.PadLeft(8, '0').Substring(4, 2), 16));
									temp[3] = tools.BytePlus0x33(Convert.ToByte(txt_w_setTimingCurrentValue.Text.PadLeft(8, '0').Substring(6, 2), 16));
									operationCommand.dataValue = temp.Reverse().ToArray();
									OperationCommandList645.Add(operationCommand);
								}
								// 写入清电量
								if (chk_w_clearEnergy.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "写";
									operationCommand.name = "清电量";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									// Clear-energy flags come from fifteen boxes: ce1 to ce8 fill
									// bits 0 to 7 of temp[1], and ce9 to ce15 fill bits 0 to 6 of
									// temp[0]. Ticking ce1, ce3 and ce9 gives temp[1] = 5 and
									// temp[0] = 1.
									byte[] temp = new byte[2];
									if (chk_w_ce1.Checked)
										temp[1] += 1;
									if (chk_w_ce2.Checked)
										temp[1] += 2;
									if (chk_w_ce3.Checked)
										temp[1] += 4;
									if (chk_w_ce4.Checked)
										temp[1] += 8;
									if (chk_w_ce5.Checked)
										temp[1] += 16;
									if (chk_w_ce6.Checked)
										temp[1] += 32;
									if (chk_w_ce7.Checked)
										temp[1] += 64;
									if (chk_w_ce8.Checked)
										temp[1] += 128;
									if (chk_w_ce9.Checked)
										temp[0] += 1;
									if (chk_w_ce10.Checked)
										temp[0] += 2;
									if (chk_w_ce11.Checked)
										temp[0] += 4;
									if (chk_w_ce12.Checked)
										temp[0] += 8;
									if (chk_w_ce13.Checked)
										temp[0] += 16;
									if (chk_w_ce14.Checked)
										temp[0] += 32;
									if (chk_w_ce15.Checked)
										temp[0] += 64;
									// Both flag bytes are converted only after every box has been
									// read. The reversal then sends the ce1 to ce8 byte first.
									for (int i = 0; i < 2; i++) {
										temp[i] = tools.BytePlus0x33(temp[i]);
									}
									operationCommand.dataValue = temp.Reverse().ToArray();
									OperationCommandList645.Add(operationCommand);
								}
								// 写入清最大需量
								if (chk_w_clearDemand.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "写";
									operationCommand.name = "清最大需量";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									// The first byte starts at 165 (0xA5) and the boxes never
									// change it; cd1 to cd4 set bits 0 to 3 of the second byte.
									// cd1 plus cd2 gives 0xA5 and 0x03 before conversion and
									// reversal.
									byte[] temp = new byte[2] { 165, 0 };
									if (chk_w_cd1.Checked)
										temp[1] += 1;
									if (chk_w_cd2.Checked)
										temp[1] += 2;
									if (chk_w_cd3.Checked)
										temp[1] += 4;
									if (chk_w_cd4.Checked)
										temp[1] += 8;
									for (int i = 0; i < 2; i++) {
										temp[i] = tools.BytePlus0x33(temp[i]);
									}
									operationCommand.dataValue = temp.Reverse().ToArray();
									OperationCommandList645.Add(operationCommand);
								}
								// 写入继电器状态
								if (chk_w_relayStatus.Checked) {
									operationCommand = new OperationCommand645();
									operationCommand.type = "写";
									operationCommand.name = "继电器状态";
									operationCommand.address = rdb_address.Checked ? txt_address.Text : "AAAAAAAAAAAA";
									operationCommand.dataInfo = "0800000B";
									operationCommand.password = cmb_Password.SelectedIndex.ToString("D2") + txt_Password.Text;
									byte[] temp = new byte[1];
									// Relay state writes 52 (0x34) when rdb_w_relayStatus_2 is
									// checked and 51 (0x33) otherwise, straight into the payload
									// like the baud rate constants. Any radio choice other than
									// the second one therefore sends 51.
									if (rdb_w_relayStatus_2.Checked)
										temp[0] = 52;
									else
										temp[0] = 51;
									operationCommand.dataValue = temp.Reverse().ToArray();
									OperationCommandList645.Add(operationCommand);
								}
							}
							break;

						// 获取费率时段的命令===================================================================================
						case "tp_tariff": {

							}
							// The tariff tab builds no commands, so with it selected the 645 list
							// stays cleared and the method still returns true.
							break;

						default: {

							}
							// Any other tab name lands here with the same outcome: an empty list
							// and a true result.
							break;
					}
				}
				// Modbus协议
				else if (cmb_xieyi.SelectedIndex == 1) {
					// 清空集合
					OperationCommandListModbus.Clear();
					// 操作序列号初始化
					OperationIndex = 0;
					// 声明操作命令结构体
					OperationCommandModbus operationCommand = new OperationCommandModbus();
					// The Modbus branch switches on the same tab names but clears only
					// OperationCommandListModbus, leaving OperationCommandList645 as the previous
					// call left it.
					switch (tab_operation.SelectedTab.Name) {
						// 获取读取操作的命令======================================================================================
						case "tp_read": {

								// 加载Modbus ID
								if (chk_r_ModbusID.Checked) {
									// Modbus ID comes first in this branch. Each Modbus entry
									// takes its name from the checkbox Text, so the names follow
									// whatever the label shows at build time.
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_ModbusID.Text;
									// With rdb_address checked, the trimmed text is parsed as a
									// decimal unsigned integer and cast to byte; in the default
									// unchecked context 300 becomes 44, and negative or
									// non-numeric text throws into the catch. Unchecked, the
									// station address is 0, which Modbus reserves for broadcast.
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									// Function code 0x04 is the standard Modbus Read Input
									// Registers. Every read entry in this branch uses it, while
									// the write case uses 0x10.
									operationCommand.Func = 0x04;
									// Register address and count are kept as four-character hex
									// text. Here one register is read at 1003, the same register
									// the write case sets for a new ID.
									operationCommand.RegisterAddress = "1003";
									operationCommand.RegisterLength = "0001";
									operationCommand.Unit = "";
									OperationCommandListModbus.Add(operationCommand);
								}

								// 加载序列号
								if (chk_r_SerialNumber.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_SerialNumber.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									// The serial takes three registers from 1000, six bytes in
									// all, matching the twelve hex characters the write case sends
									// to the same address.
									operationCommand.RegisterAddress = "1000";
									operationCommand.RegisterLength = "0003";
									operationCommand.Unit = "";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载软件版本号
								if (chk_r_SoftVersion.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_SoftVersion.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "1004";
									operationCommand.RegisterLength = "0001";
									operationCommand.Unit = "";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载硬件版本号
								if (chk_r_HardVersion.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_HardVersion.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "1005";
									operationCommand.RegisterLength = "0001";
									operationCommand.Unit = "";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载固件校验和
								if (chk_r_FirmwareCheck.Checked) {
									// Firmware checksum at 1006 is read only in this branch; the
									// 645 read case has no entry for chk_r_FirmwareCheck.
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_FirmwareCheck.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "1006";
									operationCommand.RegisterLength = "0001";
									operationCommand.Unit = "";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载日期
								if (chk_r_datetime.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_datetime.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "1007";
									// Date and time come back as one block of four registers at
									// 1007, eight bytes, matching the sixteen-character string the
									// write case builds for the same address.
									operationCommand.RegisterLength = "0004";
									operationCommand.Unit = "";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载轮显时间
								if (chk_r_cycleTime.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_cycleTime.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "100B";
									operationCommand.RegisterLength = "0001";
									// Units here follow the 645 branch, with the translated word
									// for seconds for cycle time and for minutes for the demand
									// cycle at 1011.
									operationCommand.Unit = XTYFTools.S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "秒", cmb_Lnaguage.SelectedIndex);
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载485波特率
								if (chk_r_buadrate.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_buadrate.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									// The three 485 settings sit in consecutive single registers
									// 100C, 100D and 100E, the same addresses the write case
									// targets.
									operationCommand.RegisterAddress = "100C";
									operationCommand.RegisterLength = "0001";
									operationCommand.Unit = "";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载485校验位
								if (chk_r_parity.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_parity.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "100D";
									operationCommand.RegisterLength = "0001";
									operationCommand.Unit = "";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载485停止位
								if (chk_r_stopbit.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_stopbit.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "100E";
									operationCommand.RegisterLength = "0001";
									operationCommand.Unit = "";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载组合代码
								if (chk_r_combinedCode.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_combinedCode.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "100F";
									operationCommand.RegisterLength = "0001";
									operationCommand.Unit = "";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载需量模式
								if (chk_r_demandMode.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_demandMode.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "1010";
									operationCommand.RegisterLength = "0001";
									operationCommand.Unit = "";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载需量周期
								if (chk_r_demandCycle.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_demandCycle.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "1011";
									operationCommand.RegisterLength = "0001";
									operationCommand.Unit = XTYFTools.S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "分钟", cmb_Lnaguage.SelectedIndex);
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载自动轮显内容
								if (chk_r_autoRotateContent.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_autoRotateContent.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "1012";
									// Display content spans four registers from 1012, so the next
									// item, the LCD password, starts at 1016.
									operationCommand.RegisterLength = "0004";
									operationCommand.Unit = "";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载LCD按键显示设置密码
								if (chk_r_showSetupPassword.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_showSetupPassword.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "1016";
									operationCommand.RegisterLength = "0001";
									operationCommand.Unit = "";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载SO输出
								if (chk_r_so.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_so.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "1017";
									operationCommand.RegisterLength = "0001";
									operationCommand.Unit = "imp";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载电表运行时间
								if (chk_r_runningTime.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_runningTime.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "1018";
									// Running time and the timing current each take two registers,
									// at 1018 and 101A, so each reply carries a 32-bit value.
									operationCommand.RegisterLength = "0002";
									operationCommand.Unit = "";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载设定计时电流值
								if (chk_r_setTimingCurrentValue.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_setTimingCurrentValue.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "101A";
									operationCommand.RegisterLength = "0002";
									operationCommand.Unit = "mA";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载电表内部温度
								if (chk_r_temp.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_temp.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "101C";
									operationCommand.RegisterLength = "0001";
									// Internal temperature is one register at 101C with the
									// literal unit ℃. The write case sends the entered value times
									// ten to this register.
									operationCommand.Unit = "℃";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载工作日费率表
								if (chk_r_WorkingDayRateTable.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_WorkingDayRateTable.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									// Rate tables are read as blocks of 0010 registers. The
									// working-day and weekend tables start 0x10 apart, at 8100 and
									// 8110, while the holiday rate table starts at 8130.
									operationCommand.RegisterAddress = "8100";
									operationCommand.RegisterLength = "0010";
									operationCommand.Unit = "";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载周末费率表
								if (chk_r_WeekendRateTable.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_WeekendRateTable.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "8110";
									operationCommand.RegisterLength = "0010";
									operationCommand.Unit = "";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载假日费率表
								if (chk_r_HolidayRateTable.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_HolidayRateTable.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "8130";
									operationCommand.RegisterLength = "0010";
									operationCommand.Unit = "";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载假日表
								if (chk_r_holidayTable.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_holidayTable.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "8140";
									// The holiday table is one request of 0064 registers from
									// 8140, where the 645 branch splits the table across two
									// identifiers.
									operationCommand.RegisterLength = "0064";
									operationCommand.Unit = "";
									OperationCommandListModbus.Add(operationCommand);
								}

								// 加载脉冲端口功能
								if (chk_r_pulseTerminal.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_pulseTerminal.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									// The pulse port register 5001 holds two one-byte settings,
									// which the write case packs as the two halves of the register
									// value.
									operationCommand.RegisterAddress = "5001";
									operationCommand.RegisterLength = "0001";
									operationCommand.Unit = "";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载电压
								if (chk_r_voltage.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_voltage.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									// Instantaneous values take two registers each, except
									// frequency and power factor, which take one. The addresses
									// advance by the count, so voltage at 0100 is followed by
									// current at 0102.
									operationCommand.RegisterAddress = "0100";
									operationCommand.RegisterLength = "0002";
									operationCommand.Unit = "V";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载电流
								if (chk_r_current.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_current.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "0102";
									operationCommand.RegisterLength = "0002";
									operationCommand.Unit = "A";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载有功功率
								if (chk_r_activePower.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_activePower.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "0104";
									operationCommand.RegisterLength = "0002";
									operationCommand.Unit = "Kw";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载无功功率
								if (chk_r_reactivePower.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_reactivePower.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "0108";
									operationCommand.RegisterLength = "0002";
									operationCommand.Unit = "Kvar";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载视在功率
								if (chk_r_inspectingPower.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_inspectingPower.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									// Apparent power reads register 0106, between active power at
									// 0104 and reactive power at 0108, although its block comes
									// after reactive power in the request order.
									operationCommand.RegisterAddress = "0106";
									operationCommand.RegisterLength = "0002";
									operationCommand.Unit = "Kva";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载频率
								if (chk_r_frequency.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_frequency.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "010A";
									operationCommand.RegisterLength = "0001";
									operationCommand.Unit = "Hz";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载功率因数
								if (chk_r_powerFactor.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_powerFactor.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "010B";
									operationCommand.RegisterLength = "0001";
									operationCommand.Unit = "";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载正向有功总电量
								if (chk_r_positiveTotalActivePower.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_positiveTotalActivePower.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									// Energy registers run in two-register steps from 010E. Each
									// group is the total followed by T1 to T4, so forward active
									// energy spans 010E to 0117 across five requests.
									operationCommand.RegisterAddress = "010E";
									operationCommand.RegisterLength = "0002";
									operationCommand.Unit = "Kwh";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载尖电量
								if (chk_r_T1positiveTotalActivePower.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_T1positiveTotalActivePower.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "0110";
									operationCommand.RegisterLength = "0002";
									operationCommand.Unit = "Kwh";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载峰电量
								if (chk_r_T2positiveTotalActivePower.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_T2positiveTotalActivePower.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "0112";
									operationCommand.RegisterLength = "0002";
									operationCommand.Unit = "Kwh";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载平电量
								if (chk_r_T3positiveTotalActivePower.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_T3positiveTotalActivePower.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "0114";
									operationCommand.RegisterLength = "0002";
									operationCommand.Unit = "Kwh";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载谷电量
								if (chk_r_T4positiveTotalActivePower.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_T4positiveTotalActivePower.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "0116";
									operationCommand.RegisterLength = "0002";
									operationCommand.Unit = "Kwh";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载反向有功总电量
								if (chk_r_reverseTotalActivePower.Checked) {
									// Reverse active energy continues the same run at 0118,
									// directly after the forward T4 registers.
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_reverseTotalActivePower.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "0118";
									operationCommand.RegisterLength = "0002";
									operationCommand.Unit = "Kwh";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载反向尖电量
								if (chk_r_T1reverseTotalActivePower.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_T1reverseTotalActivePower.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "011A";
									operationCommand.RegisterLength = "0002";
									operationCommand.Unit = "Kwh";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载反向峰电量
								if (chk_r_T2reverseTotalActivePower.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_T2reverseTotalActivePower.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "011C";
									operationCommand.RegisterLength = "0002";
									operationCommand.Unit = "Kwh";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载反向平电量
								if (chk_r_T3reverseTotalActivePower.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_T3reverseTotalActivePower.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "011E";
									operationCommand.RegisterLength = "0002";
									operationCommand.Unit = "Kwh";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载反向谷电量
								if (chk_r_T4reverseTotalActivePower.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_T4reverseTotalActivePower.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "0120";
									operationCommand.RegisterLength = "0002";
									operationCommand.Unit = "Kwh";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载有功总电量
								if (chk_r_totalActivePower.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_totalActivePower.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									// Combined active energy follows at 0122, again as a total
									// plus four tariffs.
									operationCommand.RegisterAddress = "0122";
									operationCommand.RegisterLength = "0002";
									operationCommand.Unit = "Kwh";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载总电量
								if (chk_r_T1totalActivePower.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_T1totalActivePower.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "0124";
									operationCommand.RegisterLength = "0002";
									operationCommand.Unit = "Kwh";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载总电量
								if (chk_r_T2totalActivePower.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_T2totalActivePower.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "0126";
									operationCommand.RegisterLength = "0002";
									operationCommand.Unit = "Kwh";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载总电量
								if (chk_r_T3totalActivePower.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_T3totalActivePower.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "0128";
									operationCommand.RegisterLength = "0002";
									operationCommand.Unit = "Kwh";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载总电量
								if (chk_r_T4totalActivePower.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_T4totalActivePower.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "012A";
									operationCommand.RegisterLength = "0002";
									operationCommand.Unit = "Kwh";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载正向无功总电量
								if (chk_r_positiveTotalReactivePower.Checked) {
									// Forward and reverse reactive groups start at 012C and 0136.
									// Their checkboxes are read only in this branch; the 645 read
									// case adds no entry for them.
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_positiveTotalReactivePower.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "012C";
									operationCommand.RegisterLength = "0002";
									operationCommand.Unit = "Kvarh";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载总电量
								if (chk_r_T1positiveTotalReactivePower.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_T1positiveTotalReactivePower.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "012E";
									operationCommand.RegisterLength = "0002";
									operationCommand.Unit = "Kvarh";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载总电量
								if (chk_r_T2positiveTotalReactivePower.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_T2positiveTotalReactivePower.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "0130";
									operationCommand.RegisterLength = "0002";
									operationCommand.Unit = "Kvarh";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载总电量
								if (chk_r_T3positiveTotalReactivePower.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_T3positiveTotalReactivePower.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "0132";
									operationCommand.RegisterLength = "0002";
									operationCommand.Unit = "Kvarh";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载总电量
								if (chk_r_T4positiveTotalReactivePower.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_T4positiveTotalReactivePower.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "0134";
									operationCommand.RegisterLength = "0002";
									operationCommand.Unit = "Kvarh";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载反向无功总电量
								if (chk_r_reverseTotalReactivePower.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_reverseTotalReactivePower.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "0136";
									operationCommand.RegisterLength = "0002";
									operationCommand.Unit = "Kvarh";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载反向无功总电量
								if (chk_r_T1reverseTotalReactivePower.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_T1reverseTotalReactivePower.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "0138";
									operationCommand.RegisterLength = "0002";
									operationCommand.Unit = "Kvarh";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载反向无功总电量
								if (chk_r_T2reverseTotalReactivePower.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_T2reverseTotalReactivePower.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "013A";
									operationCommand.RegisterLength = "0002";
									operationCommand.Unit = "Kvarh";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载反向无功总电量
								if (chk_r_T3reverseTotalReactivePower.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_T3reverseTotalReactivePower.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "013C";
									operationCommand.RegisterLength = "0002";
									operationCommand.Unit = "Kvarh";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载反向无功总电量
								if (chk_r_T4reverseTotalReactivePower.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_T4reverseTotalReactivePower.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "013E";
									operationCommand.RegisterLength = "0002";
									operationCommand.Unit = "Kvarh";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载无功总电量
								if (chk_r_totalReactivePower.Checked) {
									// Total reactive energy continues at 0140 with the same
									// five-entry layout of total plus T1 to T4.
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_totalReactivePower.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "0140";
									operationCommand.RegisterLength = "0002";
									operationCommand.Unit = "Kvarh";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载无功总电量
								if (chk_r_T1totalReactivePower.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_T1totalReactivePower.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "0142";
									operationCommand.RegisterLength = "0002";
									operationCommand.Unit = "Kvarh";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载无功总电量
								if (chk_r_T2totalReactivePower.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_T2totalReactivePower.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "0144";
									operationCommand.RegisterLength = "0002";
									operationCommand.Unit = "Kvarh";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载无功总电量
								if (chk_r_T3totalReactivePower.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_T3totalReactivePower.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "0146";
									operationCommand.RegisterLength = "0002";
									operationCommand.Unit = "Kvarh";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载无功总电量
								if (chk_r_T4totalReactivePower.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_T4totalReactivePower.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "0148";
									operationCommand.RegisterLength = "0002";
									operationCommand.Unit = "Kvarh";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载第一象限无功总电量
								if (chk_r_Q1TotalReactivePower.Checked) {
									// The four quadrant groups run from 014A to 0171 in one
									// unbroken sequence of two-register items, five per quadrant.
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_Q1TotalReactivePower.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "014A";
									operationCommand.RegisterLength = "0002";
									operationCommand.Unit = "Kvarh";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载第一象限无功总电量
								if (chk_r_T1Q1TotalReactivePower.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_T1Q1TotalReactivePower.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "014C";
									operationCommand.RegisterLength = "0002";
									operationCommand.Unit = "Kvarh";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载第一象限无功总电量
								if (chk_r_T2Q1TotalReactivePower.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_T2Q1TotalReactivePower.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "014E";
									operationCommand.RegisterLength = "0002";
									operationCommand.Unit = "Kvarh";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载第一象限无功总电量
								if (chk_r_T3Q1TotalReactivePower.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_T3Q1TotalReactivePower.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "0150";
									operationCommand.RegisterLength = "0002";
									operationCommand.Unit = "Kvarh";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载第一象限无功总电量
								if (chk_r_T4Q1TotalReactivePower.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_T4Q1TotalReactivePower.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "0152";
									operationCommand.RegisterLength = "0002";
									operationCommand.Unit = "Kvarh";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载第二象限无功总电量
								if (chk_r_Q2TotalReactivePower.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_Q2TotalReactivePower.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "0154";
									operationCommand.RegisterLength = "0002";
									operationCommand.Unit = "Kvarh";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载第二象限无功总电量
								if (chk_r_T1Q2TotalReactivePower.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_T1Q2TotalReactivePower.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "0156";
									operationCommand.RegisterLength = "0002";
									operationCommand.Unit = "Kvarh";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载第二象限无功总电量
								if (chk_r_T2Q2TotalReactivePower.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_T2Q2TotalReactivePower.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "0158";
									operationCommand.RegisterLength = "0002";
									operationCommand.Unit = "Kvarh";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载第二象限无功总电量
								if (chk_r_T3Q2TotalReactivePower.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_T3Q2TotalReactivePower.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "015A";
									operationCommand.RegisterLength = "0002";
									operationCommand.Unit = "Kvarh";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载第二象限无功总电量
								if (chk_r_T4Q2TotalReactivePower.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_T4Q2TotalReactivePower.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "015C";
									operationCommand.RegisterLength = "0002";
									operationCommand.Unit = "Kvarh";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载第三象限无功总电量
								if (chk_r_Q3TotalReactivePower.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_Q3TotalReactivePower.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "015E";
									operationCommand.RegisterLength = "0002";
									operationCommand.Unit = "Kvarh";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载第三象限无功总电量
								if (chk_r_T1Q3TotalReactivePower.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_T1Q3TotalReactivePower.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "0160";
									operationCommand.RegisterLength = "0002";
									operationCommand.Unit = "Kvarh";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载第三象限无功总电量
								if (chk_r_T2Q3TotalReactivePower.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_T2Q3TotalReactivePower.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "0162";
									operationCommand.RegisterLength = "0002";
									operationCommand.Unit = "Kvarh";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载第三象限无功总电量
								if (chk_r_T3Q3TotalReactivePower.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_T3Q3TotalReactivePower.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "0164";
									operationCommand.RegisterLength = "0002";
									operationCommand.Unit = "Kvarh";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载第三象限无功总电量
								if (chk_r_T4Q3TotalReactivePower.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_T4Q3TotalReactivePower.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "0166";
									operationCommand.RegisterLength = "0002";
									operationCommand.Unit = "Kvarh";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载第四象限无功总电量
								if (chk_r_Q4TotalReactivePower.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_Q4TotalReactivePower.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "0168";
									operationCommand.RegisterLength = "0002";
									operationCommand.Unit = "Kvarh";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载第四象限无功总电量
								if (chk_r_T1Q4TotalReactivePower.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_T1Q4TotalReactivePower.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "016A";
									operationCommand.RegisterLength = "0002";
									operationCommand.Unit = "Kvarh";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载第四象限无功总电量
								if (chk_r_T2Q4TotalReactivePower.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_T2Q4TotalReactivePower.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "016C";
									operationCommand.RegisterLength = "0002";
									operationCommand.Unit = "Kvarh";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载第四象限无功总电量
								if (chk_r_T3Q4TotalReactivePower.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_T3Q4TotalReactivePower.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "016E";
									operationCommand.RegisterLength = "0002";
									operationCommand.Unit = "Kvarh";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载第四象限无功总电量
								if (chk_r_T4Q4TotalReactivePower.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_T4Q4TotalReactivePower.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "0170";
									operationCommand.RegisterLength = "0002";
									operationCommand.Unit = "Kvarh";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载可重置有功总电量
								if (chk_r_ResettableActiveTotalPower.Checked) {
									// Resettable totals at 0172 and 0174 close the energy range,
									// without tariff variants, as in the 645 branch.
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_ResettableActiveTotalPower.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "0172";
									operationCommand.RegisterLength = "0002";
									operationCommand.Unit = "Kwh";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载可重无功总电量
								if (chk_r_ResettableReactiveTotalPower.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_ResettableReactiveTotalPower.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "0174";
									operationCommand.RegisterLength = "0002";
									operationCommand.Unit = "Kvarh";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载正向有功需量
								if (chk_r_positiveActiveDemand.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_positiveActiveDemand.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "0176";
									operationCommand.RegisterLength = "0002";
									// Demand registers 0176 to 0185 carry the literal units w and
									// var instead of the Kw and Kvar of the 645 branch. In this
									// method these labels are display text only.
									operationCommand.Unit = "w";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载正向最大有功需量
								if (chk_r_MAXpositiveActiveDemand.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_MAXpositiveActiveDemand.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "0178";
									operationCommand.RegisterLength = "0002";
									operationCommand.Unit = "w";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载反向有功需量
								if (chk_r_reverseActiveDemand.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_reverseActiveDemand.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "017A";
									operationCommand.RegisterLength = "0002";
									operationCommand.Unit = "w";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载反向最大有功需量
								if (chk_r_MAXreverseActiveDemand.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_MAXreverseActiveDemand.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "017C";
									operationCommand.RegisterLength = "0002";
									operationCommand.Unit = "w";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载正向无功需量
								if (chk_r_positiveReactiveDemand.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_positiveReactiveDemand.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "017E";
									operationCommand.RegisterLength = "0002";
									operationCommand.Unit = "var";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载正向最大无功需量
								if (chk_r_MAXpositiveReactiveDemand.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_MAXpositiveReactiveDemand.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "0180";
									operationCommand.RegisterLength = "0002";
									operationCommand.Unit = "var";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载反向无功需量
								if (chk_r_reverseReactiveDemand.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_reverseReactiveDemand.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "0182";
									operationCommand.RegisterLength = "0002";
									operationCommand.Unit = "var";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载反向最大无功需量
								if (chk_r_MAXreverseReactiveDemand.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_MAXreverseReactiveDemand.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									operationCommand.RegisterAddress = "0184";
									operationCommand.RegisterLength = "0002";
									operationCommand.Unit = "var";
									OperationCommandListModbus.Add(operationCommand);
								}


								// 加载广播是否关闭
								if (chk_r_broadcast.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_broadcast.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									// Broadcast state is one register at 2006, the same register
									// the write case sets to 0001 or 0000.
									operationCommand.RegisterAddress = "2006";
									operationCommand.RegisterLength = "0001";
									operationCommand.Unit = "";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 加载内部版本号
								if (chk_r_internalVersion.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_internalVersion.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									// Internal version is read from F000, outside the 1000 block
									// that holds the other identity registers.
									operationCommand.RegisterAddress = "F000";
									operationCommand.RegisterLength = "0001";
									operationCommand.Unit = "";
									OperationCommandListModbus.Add(operationCommand);
								}

								// 加载继电器状态
								if (chk_r_relayStatus.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_r_relayStatus.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x04;
									// Relay status at 1030 is the register the write case sets
									// from rdb_w_relayStatus_2.
									operationCommand.RegisterAddress = "1030";
									operationCommand.RegisterLength = "0001";
									operationCommand.Unit = "";
									OperationCommandListModbus.Add(operationCommand);
								}
							}
							break;

						// 获取写入操作的命令===================================================================================
						case "tp_write": {
								// 写入序列号
								if (chk_w_SerialNumber.Checked) {
									// Unlike the 645 check, this one trims before counting, so
									// surrounding spaces are allowed and dropped before the text
									// becomes the payload. The characters themselves are not
									// checked for hex here.
									if (txt_w_SerialNumber.Text.Trim().Length != 12) {
										lbl_tag.Text = XTYFTools.S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "请输入正确的序列号", cmb_Lnaguage.SelectedIndex);
										return false;
									}
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_w_SerialNumber.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									// Function code 0x10 is the standard Modbus Write Multiple
									// Registers, and every write entry in this branch uses it,
									// even for single-register items. This write case also has no
									// password check, unlike the 645 one.
									operationCommand.Func = 0x10;
									operationCommand.RegisterAddress = "1000";
									operationCommand.RegisterLength = "0003";
									// The trimmed serial text is used as the hex payload, not
									// parsed. "001122334455" fills three registers as 0011, 2233,
									// 4455.
									operationCommand.writeValue = txt_w_SerialNumber.Text.Trim();
									OperationCommandListModbus.Add(operationCommand);
								}

								// 写入Modbus ID
								if (chk_w_ModbusID.Checked) {
									// The new ID must be decimal 0 to 247. Empty or non-numeric
									// text throws in Convert.ToInt32 and is reported by the catch
									// instead of this message.
									if (Convert.ToInt32(txt_w_ModbusID.Text, 10) > 247 || Convert.ToInt32(txt_w_ModbusID.Text, 10) < 0) {
										lbl_tag.Text = XTYFTools.S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "请输入正确的Modbus ID", cmb_Lnaguage.SelectedIndex);
										return false;
									}
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_w_ModbusID.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x10;
									operationCommand.RegisterAddress = "1003";
									operationCommand.RegisterLength = "0001";
									// The ID goes out as four hex digits, so 17 becomes 0011.
									operationCommand.writeValue = Convert.ToInt32(txt_w_ModbusID.Text, 10).ToString("X4");
									OperationCommandListModbus.Add(operationCommand);
								}
								// 写入日期
								if (chk_w_datetime.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_w_datetime.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x10;
									operationCommand.RegisterAddress = "1007";
									operationCommand.RegisterLength = "0004";
									// The value is 00 followed by seven two-digit decimal fields:
									// year minus 2000, month, day, weekday with Sunday as 0, hour,
									// minute and second. That makes sixteen characters for four
									// registers; hour 8, minute 30 and second 5 end the string
									// with 083005. The digits are decimal, so month 12 appears as
									// the text 12.
									operationCommand.writeValue =
										"00" +
										(dtp_w_datetime.Value.Year - 2000).ToString("D2") +
										dtp_w_datetime.Value.Month.ToString("D2") +
										dtp_w_datetime.Value.Day.ToString("D2") +
										((int)dtp_w_datetime.Value.DayOfWeek).ToString("D2") +
										dtp_w_datetime.Value.Hour.ToString("D2") +
										dtp_w_datetime.Value.Minute.ToString("D2") +
										dtp_w_datetime.Value.Second.ToString("D2");
									OperationCommandListModbus.Add(operationCommand);
								}
								// 写入轮显时间
								if (chk_w_cycleTime.Checked) {
									// Emptiness is the only check here; text that is not a decimal
									// integer throws in Convert.ToInt32 below.
									if (string.IsNullOrEmpty(txt_w_cycleTime.Text)) {
										lbl_tag.Text = XTYFTools.S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "请输入正确的轮显时间", cmb_Lnaguage.SelectedIndex);
										return false;
									}
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_w_cycleTime.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x10;
									operationCommand.RegisterAddress = "100B";
									operationCommand.RegisterLength = "0001";
									// The cycle time is read as decimal here and written as four
									// hex digits, so 10 becomes 000A. There is no range check
									// beyond emptiness.
									operationCommand.writeValue = Convert.ToInt32(txt_w_cycleTime.Text, 10).ToString("X4");
									OperationCommandListModbus.Add(operationCommand);
								}
								// 写入485波特率
								if (chk_w_buadrate.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_w_buadrate.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x10;
									operationCommand.RegisterAddress = "100C";
									operationCommand.RegisterLength = "0001";
									// Baud rate sends the combo index plus one as one register, so
									// the first item writes 0001. The 645 branch maps the same
									// index through its own table of constants.
									operationCommand.writeValue = (cmb_w_buadrate.SelectedIndex + 1).ToString("X4");
									OperationCommandListModbus.Add(operationCommand);
								}
								// 写入485校验位
								if (chk_w_parity.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_w_parity.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x10;
									operationCommand.RegisterAddress = "100D";
									operationCommand.RegisterLength = "0001";
									// Parity sends the bare index, as in the 645 branch, so index
									// 2 writes 0002.
									operationCommand.writeValue = (cmb_w_parity.SelectedIndex).ToString("X4");
									OperationCommandListModbus.Add(operationCommand);
								}
								// 写入485停止位
								if (chk_w_stopbit.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_w_stopbit.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x10;
									operationCommand.RegisterAddress = "100E";
									operationCommand.RegisterLength = "0001";
									// Stop bits and combined code add one to the index, matching
									// the 645 branch; demand mode below does not.
									operationCommand.writeValue = (cmb_w_stopbit.SelectedIndex + 1).ToString("X4");
									OperationCommandListModbus.Add(operationCommand);
								}
								// 写入组合代码
								if (chk_w_combinedCode.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_w_combinedCode.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x10;
									operationCommand.RegisterAddress = "100F";
									operationCommand.RegisterLength = "0001";
									operationCommand.writeValue = (cmb_w_combinedCode.SelectedIndex + 1).ToString("X4");
									OperationCommandListModbus.Add(operationCommand);
								}
								// 写入需量模式
								if (chk_w_demandMode.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_w_demandMode.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x10;
									operationCommand.RegisterAddress = "1010";
									operationCommand.RegisterLength = "0001";
									operationCommand.writeValue = (cmb_w_demandMode.SelectedIndex).ToString("X4");
									OperationCommandListModbus.Add(operationCommand);
								}
								// 写入需量周期
								if (chk_w_demandCycle.Checked) {
									if (string.IsNullOrEmpty(txt_w_demandCycle.Text)) {
										lbl_tag.Text = XTYFTools.S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "请输入正确的需量周期", cmb_Lnaguage.SelectedIndex);
										return false;
									}
									// The same decimal 0 to 30 rule applies as in the 645 branch.
									// Here the value is converted to binary, so 15 writes 000F,
									// where the 645 branch sends the digits 15 as one byte.
									if (Convert.ToInt32(txt_w_demandCycle.Text, 10) > 30 || Convert.ToInt32(txt_w_demandCycle.Text, 10) < 0) {
										lbl_tag.Text = XTYFTools.S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "请输入正确的需量周期", cmb_Lnaguage.SelectedIndex);
										return false;
									}
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_w_demandCycle.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x10;
									operationCommand.RegisterAddress = "1011";
									operationCommand.RegisterLength = "0001";
									operationCommand.writeValue = Convert.ToInt32(txt_w_demandCycle.Text, 10).ToString("X4");
									OperationCommandListModbus.Add(operationCommand);
								}
								// 写入自动轮显内容
								if (chk_w_autoRotateContent.Checked) {
									// Four bit bytes, c1 to c4, take the place of the 645 array.
									// c1 collects ac1 to ac8, c2 ac9 to ac16, c3 ac17 to ac24, and
									// c4 ac25 to ac29.
									byte c1, c2, c3, c4;
									c1 = c2 = c3 = c4 = 0;

									// c1++ adds the lowest bit exactly as += 1 would. The byte
									// locals stay in range because each box adds a different power
									// of two.
									if (chk_w_ac1.Checked)
										c1++;
									if (chk_w_ac2.Checked)
										c1 += 2;
									if (chk_w_ac3.Checked)
										c1 += 4;
									if (chk_w_ac4.Checked)
										c1 += 8;
									if (chk_w_ac5.Checked)
										c1 += 16;
									if (chk_w_ac6.Checked)
										c1 += 32;
									if (chk_w_ac7.Checked)
										c1 += 64;
									if (chk_w_ac8.Checked)
										c1 += 128;
									if (chk_w_ac9.Checked)
										c2++;
									if (chk_w_ac10.Checked)
										c2 += 2;
									if (chk_w_ac11.Checked)
										c2 += 4;
									if (chk_w_ac12.Checked)
										c2 += 8;
									if (chk_w_ac13.Checked)
										c2 += 16;
									if (chk_w_ac14.Checked)
										c2 += 32;
									if (chk_w_ac15.Checked)
										c2 += 64;
									if (chk_w_ac16.Checked)
										c2 += 128;
									if (chk_w_ac17.Checked)
										c3++;
									if (chk_w_ac18.Checked)
										c3 += 2;
									if (chk_w_ac19.Checked)
										c3 += 4;
									if (chk_w_ac20.Checked)
										c3 += 8;
									if (chk_w_ac21.Checked)
										c3 += 16;
									if (chk_w_ac22.Checked)
										c3 += 32;
									if (chk_w_ac23.Checked)
										c3 += 64;
									if (chk_w_ac24.Checked)
										c3 += 128;
									if (chk_w_ac25.Checked)
										c4++;
									if (chk_w_ac26.Checked)
										c4 += 2;
									if (chk_w_ac27.Checked)
										c4 += 4;
									if (chk_w_ac28.Checked)
										c4 += 8;
									if (chk_w_ac29.Checked)
										c4 += 16;

									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_w_autoRotateContent.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x10;
									operationCommand.RegisterAddress = "1012";
									operationCommand.RegisterLength = "0004";
									// The payload is eight zero characters followed by c4, c3, c2
									// and c1 as two hex digits each, sixteen characters for the
									// four registers from 1012. Ticking ac1 and ac9 gives
									// 0000000000000101.
									operationCommand.writeValue = "00000000" + c4.ToString("X2") + c3.ToString("X2") + c2.ToString("X2") + c1.ToString("X2");
									OperationCommandListModbus.Add(operationCommand);
								}
								// 写入LCD按键显示设置密码
								if (chk_w_showSetupPassword.Checked) {
									// 密码必须为4位
									if (txt_w_showSetupPassword.Text.Length != 4) {
										// Four characters are required here, as in the 645 branch,
										// but the text is then parsed as decimal, so non-digit
										// characters throw into the catch.
										lbl_tag.Text = XTYFTools.S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "请输入正确的LCD按键显示设置密码", cmb_Lnaguage.SelectedIndex);
										return false;
									}
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_w_showSetupPassword.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x10;
									operationCommand.RegisterAddress = "1016";
									operationCommand.RegisterLength = "0001";
									// The password is converted to binary: 1234 becomes 04D2,
									// where the 645 branch sends the digit pairs 12 and 34.
									operationCommand.writeValue = Convert.ToInt32(txt_w_showSetupPassword.Text, 10).ToString("X4");
									OperationCommandListModbus.Add(operationCommand);
								}
								// 写入SO输出
								if (chk_w_so.Checked) {
									if (string.IsNullOrEmpty(txt_w_so.Text)) {
										lbl_tag.Text = XTYFTools.S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "请输入正确的SO输出", cmb_Lnaguage.SelectedIndex);
										return false;
									}
									// SO output keeps the 645 range of 100 to 2500, checked on the
									// decimal value.
									if (Convert.ToInt32(txt_w_so.Text, 10) > 2500 || Convert.ToInt32(txt_w_so.Text, 10) < 100) {
										lbl_tag.Text = XTYFTools.S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "请输入正确的SO输出", cmb_Lnaguage.SelectedIndex);
										return false;
									}
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_w_so.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x10;
									operationCommand.RegisterAddress = "1017";
									operationCommand.RegisterLength = "0001";
									// The upper limit 2500 becomes 09C4, which fits in one
									// register.
									operationCommand.writeValue = Convert.ToInt32(txt_w_so.Text, 10).ToString("X4");
									OperationCommandListModbus.Add(operationCommand);
								}
								// 写入电表运行时间
								if (chk_w_runningTime.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_w_runningTime.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x10;
									operationCommand.RegisterAddress = "1018";
									operationCommand.RegisterLength = "0002";
									// Running time writes eight zero characters, two registers,
									// and reads no input.
									operationCommand.writeValue = "00000000";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 写入设定计时电流值
								if (chk_w_setTimingCurrentValue.Checked) {
									if (string.IsNullOrEmpty(txt_w_setTimingCurrentValue.Text)) {
										lbl_tag.Text = XTYFTools.S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "请输入正确的设定计时电流值", cmb_Lnaguage.SelectedIndex);
										return false;
									}
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_w_setTimingCurrentValue.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x10;
									operationCommand.RegisterAddress = "101A";
									operationCommand.RegisterLength = "0002";
									// Timing current is parsed as decimal and written as eight hex
									// digits over two registers, so 1500 becomes 000005DC.
									operationCommand.writeValue = Convert.ToInt32(txt_w_setTimingCurrentValue.Text, 10).ToString("X8");
									OperationCommandListModbus.Add(operationCommand);
								}
								// 写入温度
								if (chk_w_temp.Checked) {
									// An empty box is rejected here; malformed numbers are left to
									// Convert.ToDecimal, which throws into the catch.
									if (string.IsNullOrEmpty(txt_w_temp.Text)) {
										lbl_tag.Text = XTYFTools.S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "请输入正确的温度", cmb_Lnaguage.SelectedIndex);
										return false;
									}
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_w_temp.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x10;
									operationCommand.RegisterAddress = "101C";
									operationCommand.RegisterLength = "0001";
									// Temperature is sent in tenths: the decimal text is
									// multiplied by 10 and the int cast truncates toward zero, so
									// 25.37 gives 253. Convert.ToDecimal parses with the current
									// culture's number format.
									int temp = (int)(Convert.ToDecimal(txt_w_temp.Text) * 10);
									string t = temp.ToString("X4");
									// ToString("X4") gives at least four digits, and eight for a
									// negative int, so keeping the last four yields a 16-bit two's
									// complement value. 253 stays 00FD, and -2.5 gives -25,
									// FFFFFFE7, sent as FFE7. Values above FFFF keep only their
									// low four digits.
									t = t.Substring(t.Length - 4, 4);
									operationCommand.writeValue = t;
									OperationCommandListModbus.Add(operationCommand);
								}
								// 写入RTC
								if (chk_w_rtc.Checked) {
									if (string.IsNullOrEmpty(txt_w_rtc.Text)) {
										lbl_tag.Text = XTYFTools.S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "请输入正确的RTC校准", cmb_Lnaguage.SelectedIndex);
										return false;
									}
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_w_rtc.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x10;
									operationCommand.RegisterAddress = "2000";
									operationCommand.RegisterLength = "0001";
									// RTC calibration is sent in hundredths, so 1.5 becomes 150,
									// written 0096, and -0.5 becomes -50, cut to FFCE by the same
									// keep-the-last-four-digits step.
									int temp = (int)(Convert.ToDecimal(txt_w_rtc.Text) * 100);
									string t = temp.ToString("X4");
									t = t.Substring(t.Length - 4, 4);
									operationCommand.writeValue = t;
									OperationCommandListModbus.Add(operationCommand);
								}
								// 写入初始化
								if (chk_w_initialize.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_w_initialize.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x10;
									operationCommand.RegisterAddress = "2003";
									operationCommand.RegisterLength = "0001";
									// Initialization writes a fixed register value and reads no
									// input, so ticking the box is enough to send it.
									operationCommand.writeValue = "A55A";
									OperationCommandListModbus.Add(operationCommand);
								}
								// 写入置数
								if (chk_w_setValue.Checked) {
									if (string.IsNullOrEmpty(txt_w_setValue.Text)) {
										lbl_tag.Text = XTYFTools.S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "请输入正确的置数", cmb_Lnaguage.SelectedIndex);
										return false;
									}
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_w_setValue.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x10;
									operationCommand.RegisterAddress = "2004";
									operationCommand.RegisterLength = "0002";
									// The set value is sent in hundredths over two registers:
									// 12.34 gives 1234, written 000004D2. A negative value gives
									// the eight-digit two's complement form, such as FFFFFF9C for
									// -1.
									int temp = (int)(Convert.ToDecimal(txt_w_setValue.Text) * 100);
									operationCommand.writeValue = temp.ToString("X8");
									OperationCommandListModbus.Add(operationCommand);
								}
								// 写入LED指示灯
								if (chk_w_LED.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_w_LED.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x10;
									operationCommand.RegisterAddress = "5000";
									operationCommand.RegisterLength = "0001";
									// LED state is the bare combo index, written as one register.
									operationCommand.writeValue = (cmb_w_LED.SelectedIndex).ToString("X4");
									OperationCommandListModbus.Add(operationCommand);
								}
								// 写入清电量
								if (chk_w_clearEnergy.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_w_clearEnergy.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x10;
									operationCommand.RegisterAddress = "2001";
									operationCommand.RegisterLength = "0001";
									// Clear-energy bits are laid out as in the 645 branch, ce1 to
									// ce8 in temp[1] and ce9 to ce15 in temp[0].
									byte[] temp = new byte[2];
									if (chk_w_ce1.Checked)
										temp[1] += 1;
									if (chk_w_ce2.Checked)
										temp[1] += 2;
									if (chk_w_ce3.Checked)
										temp[1] += 4;
									if (chk_w_ce4.Checked)
										temp[1] += 8;
									if (chk_w_ce5.Checked)
										temp[1] += 16;
									if (chk_w_ce6.Checked)
										temp[1] += 32;
									if (chk_w_ce7.Checked)
										temp[1] += 64;
									if (chk_w_ce8.Checked)
										temp[1] += 128;
									if (chk_w_ce9.Checked)
										temp[0] += 1;
									if (chk_w_ce10.Checked)
										temp[0] += 2;
									if (chk_w_ce11.Checked)
										temp[0] += 4;
									if (chk_w_ce12.Checked)
										temp[0] += 8;
									if (chk_w_ce13.Checked)
										temp[0] += 16;
									if (chk_w_ce14.Checked)
										temp[0] += 32;
									if (chk_w_ce15.Checked)
										temp[0] += 64;
									// temp[0] becomes the high byte of the register, so ce1, ce3
									// and ce9 together write 0105.
									operationCommand.writeValue = temp[0].ToString("X2") + temp[1].ToString("X2");
									OperationCommandListModbus.Add(operationCommand);
								}
								// 写入清最大需量
								if (chk_w_clearDemand.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_w_clearDemand.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x10;
									operationCommand.RegisterAddress = "2002";
									operationCommand.RegisterLength = "0001";
									// The high byte is fixed at A5, and cd1 to cd4 set the low
									// bits of the low byte; cd1 plus cd2 writes A503.
									byte[] temp = new byte[2] { 165, 0 };
									if (chk_w_cd1.Checked)
										temp[1] += 1;
									if (chk_w_cd2.Checked)
										temp[1] += 2;
									if (chk_w_cd3.Checked)
										temp[1] += 4;
									if (chk_w_cd4.Checked)
										temp[1] += 8;
									operationCommand.writeValue = temp[0].ToString("X2") + temp[1].ToString("X2");
									OperationCommandListModbus.Add(operationCommand);
								}
								// 写入脉冲端口
								if (chk_w_pulseTerminal.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_w_pulseTerminal.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x10;
									operationCommand.RegisterAddress = "5001";
									operationCommand.RegisterLength = "0001";
									// Each pulse terminal combo adds one to its index and fills
									// one byte of the register, terminal 1 high and terminal 2
									// low; the first items of both give 0101.
									operationCommand.writeValue = (cmb_w_pulseTerminal1.SelectedIndex + 1).ToString("X2") + (cmb_w_pulseTerminal2.SelectedIndex + 1).ToString("X2");
									OperationCommandListModbus.Add(operationCommand);
								}
								// 写入广播是否关闭
								if (chk_w_broadcast.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_w_broadcast.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x10;
									operationCommand.RegisterAddress = "2006";
									operationCommand.RegisterLength = "0001";
									// rdb_w_broadcast_on checked writes 0001; any other radio
									// state writes 0000.
									operationCommand.writeValue = rdb_w_broadcast_on.Checked ? "0001" : "0000";
									OperationCommandListModbus.Add(operationCommand);
								}

								// 写入继电器状态
								if (chk_w_relayStatus.Checked) {
									operationCommand = new OperationCommandModbus();
									operationCommand.name = chk_w_relayStatus.Text;
									operationCommand.address = rdb_address.Checked ? (byte)Convert.ToUInt32(txt_address.Text.Trim()) : (byte)0x00;
									operationCommand.Func = 0x10;
									operationCommand.RegisterAddress = "1030";
									operationCommand.RegisterLength = "0001";
									// Relay uses the same 0001 and 0000 values, keyed to
									// rdb_w_relayStatus_2, mirroring the 645 branch's choice
									// between 52 and 51.
									operationCommand.writeValue = rdb_w_relayStatus_2.Checked ? "0001" : "0000";
									OperationCommandListModbus.Add(operationCommand);
								}
							}
							break;

						default: {

							}
							// Unknown tab names end here with an empty Modbus list and a true
							// result.
							break;
					}
				}
				// This is reached after either protocol branch finishes, or directly when
				// cmb_xieyi is at neither index 0 nor 1; in that last case no list is cleared and
				// OperationIndex keeps its value.
				return true;
			} catch {
				// The bare catch takes every exception type, so the caller sees only false and
				// this generic translated message, not which item or input failed.
				lbl_tag.Text = XTYFTools.S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "软件在获取命令时出现异常，请重试", cmb_Lnaguage.SelectedIndex);
				// Entries added before the throw stay in the list, as with the validation returns
				// above.
				return false;
			}
		}
	}
}

/*
 * Sorts, exports and imports the rows of dgv_w_holidayTable, and reads an Excel sheet into a
 * DataTable. Clicking column 0 or 1 sorts the rows numerically, first by column 0 and then by
 * column 1. button1_Click saves every column as comma-separated text with a header line.
 * button2_Click reads such a file back: it skips the header and fills only cells 0 and 1. Both
 * directions use the system default encoding. The export writes empty cells as "0", so a reloaded
 * row always sorts as a number.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;


namespace _PcSoftWare
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Orders rows by the integer in column 0, then by the integer in column 1, whichever of
        /// those two columns was clicked. The direction comes from that column's sort glyph. Null
        /// cells count as 0, and text that Convert.ToInt32 cannot parse throws a FormatException
        /// out of the handler.
        /// </summary>
        private void dgv_w_holidayTable_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            int ColumnIndex = e.Column.Index;//获取正在排序的列序号
            int Row1 = e.RowIndex1;
            int Row2 = e.RowIndex2;

            // Both columns sort the same way; only a column past them would leave SortResult at its
            // default.
            if (ColumnIndex > 1)
            {
            }
            else
            {
                SortOrder myCurrentSortOrder;
                // Any glyph other than Ascending, None included, takes the descending branch
                // below.
                myCurrentSortOrder = this.dgv_w_holidayTable.Columns[ColumnIndex].HeaderCell.SortGlyphDirection;
                if (myCurrentSortOrder == SortOrder.Ascending)
                {
                    if (Convert.ToInt32(dgv_w_holidayTable.Rows[Row1].Cells[0].Value == null ? "0" : dgv_w_holidayTable.Rows[Row1].Cells[0].Value.ToString()) > Convert.ToInt32(dgv_w_holidayTable.Rows[Row2].Cells[0].Value == null ? "0" : dgv_w_holidayTable.Rows[Row2].Cells[0].Value.ToString()))
                    {
                        e.SortResult = 1;
                    }
                    else if (Convert.ToInt32(dgv_w_holidayTable.Rows[Row1].Cells[0].Value == null ? "0" : dgv_w_holidayTable.Rows[Row1].Cells[0].Value.ToString()) == Convert.ToInt32(dgv_w_holidayTable.Rows[Row2].Cells[0].Value == null ? "0" : dgv_w_holidayTable.Rows[Row2].Cells[0].Value.ToString()))//行相等
                    {
                        // Ties on column 0 fall back to column 1. For example, ascending rows
                        // (3,5) and (3,2) give 1, so (3,5) goes after (3,2); equal rows give 0.
                        if (Convert.ToInt32(dgv_w_holidayTable.Rows[Row1].Cells[1].Value == null ? "0" : dgv_w_holidayTable.Rows[Row1].Cells[1].Value.ToString()) > Convert.ToInt32(dgv_w_holidayTable.Rows[Row2].Cells[1].Value == null ? "0" : dgv_w_holidayTable.Rows[Row2].Cells[1].Value.ToString()))
                        {
                            e.SortResult = 1;
                        }
                        else if (Convert.ToInt32(dgv_w_holidayTable.Rows[Row1].Cells[1].Value == null ? "0" : dgv_w_holidayTable.Rows[Row1].Cells[1].Value.ToString()) < Convert.ToInt32(dgv_w_holidayTable.Rows[Row2].Cells[1].Value == null ? "0" : dgv_w_holidayTable.Rows[Row2].Cells[1].Value.ToString()))
                        {
                            e.SortResult = -1;
                        }
                    }
                    else
                    {
                        // Row1's column-0 value is smaller here, so Row1 goes first; for example,
                        // 2 against 7 gives -1.
                        e.SortResult = -1;
                    }
                }
                else
                {
                    // Descending mirrors the ascending branch with the signs swapped: (7,1)
                    // against (2,9) gives -1, so the row holding 7 comes first.
                    if (Convert.ToInt32(dgv_w_holidayTable.Rows[Row1].Cells[0].Value == null ? "0" : dgv_w_holidayTable.Rows[Row1].Cells[0].Value.ToString()) > Convert.ToInt32(dgv_w_holidayTable.Rows[Row2].Cells[0].Value == null ? "0" : dgv_w_holidayTable.Rows[Row2].Cells[0].Value.ToString()))
                    {
                        e.SortResult = -1;
                    }
                    else if (Convert.ToInt32(dgv_w_holidayTable.Rows[Row1].Cells[0].Value == null ? "0" : dgv_w_holidayTable.Rows[Row1].Cells[0].Value.ToString()) == Convert.ToInt32(dgv_w_holidayTable.Rows[Row2].Cells[0].Value == null ? "0" : dgv_w_holidayTable.Rows[Row2].Cells[0].Value.ToString()))
                    {
                        if (Convert.ToInt32(dgv_w_holidayTable.Rows[Row1].Cells[1].Value == null ? "0" : dgv_w_holidayTable.Rows[Row1].Cells[1].Value.ToString()) > Convert.ToInt32(dgv_w_holidayTable.Rows[Row2].Cells[1].Value == null ? "0" : dgv_w_holidayTable.Rows[Row2].Cells[1].Value.ToString()))
                        {
                            e.SortResult = -1;
                        }
                        else if (Convert.ToInt32(dgv_w_holidayTable.Rows[Row1].Cells[1].Value == null ? "0" : dgv_w_holidayTable.Rows[Row1].Cells[1].Value.ToString()) < Convert.ToInt32(dgv_w_holidayTable.Rows[Row2].Cells[1].Value == null ? "0" : dgv_w_holidayTable.Rows[Row2].Cells[1].Value.ToString()))
                        {
                            e.SortResult = 1;
                        }
                    }
                    else
                    {
                        e.SortResult = 1;
                    }
                }
            }

            // Without Handled the grid ignores SortResult and compares the clicked cells with its
            // own default comparison.
            e.Handled = true; //mustbe true
        }
        /// <summary>
        /// Exports the holiday table through DataGridViewToExcel, in the format button2_Click reads
        /// back.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            DataGridViewToExcel(dgv_w_holidayTable);
        }
        /// <summary>
        /// Writes any grid as tab-separated text: a line of column HeaderText values, then one line
        /// per row, with null cells written as "0". The file gets an .xls name but holds plain
        /// text. The dialog's result is not checked; only an empty FileName stops the export.
        /// </summary>
        public static void OutputExcel(DataGridView Dgv)
        {
            SaveFileDialog saveFileDialogt = new SaveFileDialog();
            saveFileDialogt.Filter = "Execl files (*.xls)|*.xls";
            saveFileDialogt.FilterIndex = 0;
            saveFileDialogt.RestoreDirectory = true;
            saveFileDialogt.Title = "导出Excel文件";
            saveFileDialogt.ShowDialog();

            if (saveFileDialogt.FileName == "") return;
            Stream myStreamt;
            myStreamt = saveFileDialogt.OpenFile();
            StreamWriter swt = new StreamWriter(myStreamt, System.Text.Encoding.GetEncoding(0));
            string stROWt = "";
            try
            {
                for (int i = 0; i < Dgv.ColumnCount; i++)
                {
                    if (i > 0)
                    {
                        stROWt = stROWt+"\t";
                    }
                    stROWt += Dgv.Columns[i].HeaderText;
                }
                swt.WriteLine(stROWt);
                for (int j = 0; j < Dgv.Rows.Count; j++)
                {
                    string stLineValt = "";
                    for (int k = 0; k < Dgv.Columns.Count; k++)
                    {
                        if (k > 0)
                        {
                            stLineValt += "\t";
                        }
                        stLineValt += Dgv.Rows[j].Cells[k].Value == null ? "0" : Dgv.Rows[j].Cells[k].Value.ToString();
                    }
                    swt.WriteLine(stLineValt);
                }
                // Closing before the message flushes the text to disk; the finally block closes
                // again so the file is also released when writing throws.
                swt.Close();
                myStreamt.Close();
                MessageBox.Show("数据导出成功");
            }
            catch (Exception exp)
            {
                // The full exception text, stack trace included, is shown to the user.
                MessageBox.Show(exp.ToString());
            }
            finally
            {
                swt.Close();
                myStreamt.Close();
            }
        }
        /// <summary>
        /// Saves the grid as comma-separated text after a save dialog, with a header line of
        /// HeaderText values and one line per row. Cancelling writes nothing and only shows a
        /// message. The title and every message pass through TranslateByChinses with the language
        /// dictionary and the selected index of cmb_Lnaguage.
        /// </summary>
        public void DataGridViewToExcel(DataGridView dgv)
        {
            //设置保存文件类型,文件名等
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Execl files (*.csv)|*.csv";
            dlg.FilterIndex = 0;
            dlg.RestoreDirectory = true;
            // CreatePrompt makes the dialog ask before creating a file that does not yet exist.
            dlg.CreatePrompt = true;
            dlg.Title = XTYFTools.S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "保存为csv文件", cmb_Lnaguage.SelectedIndex);

            if (dlg.ShowDialog() == DialogResult.OK)//点击保存
            {
                Stream myStream = dlg.OpenFile();//打开或新建一个文件
                // Writes with the system's default ANSI encoding, which the loader reads too.
                StreamWriter sw = new StreamWriter(myStream, System.Text.Encoding.GetEncoding(0));//以此编码格式写入
                string strRow = "";//每一行

                try
                {
                    //输出标题
                    for (int i = 0; i < dgv.ColumnCount; i++)
                    {
                        if (i > 0)   //如果不是第一列则前面加一个逗号（当做excel中的分列显示）
                        {
                            strRow += ",";
                        }
                        strRow += dgv.Columns[i].HeaderText;////依次加上每一列的标题内容
                    }
                    sw.WriteLine(strRow);//写入标题行

                    //写入内容
                    for (int j = 0; j < dgv.Rows.Count; j++)
                    {
                        string strLine = "";
                        for (int k = 0; k < dgv.Columns.Count; k++)
                        {
                            if (k > 0)
                            {
                                strLine += ",";
                            }

                            // Each cell is written in one of three ways. A null or empty cell
                            // becomes "0". A value containing a comma is trimmed and wrapped in
                            // double quotes, so the loader's split keeps it as one field. Any
                            // other value is trimmed and followed by a tab. For cells 3 and 5 the
                            // line is "3\t,5\t"; the loader's Trim removes the tabs again.
                            if ((dgv.Rows[j].Cells[k].Value == null) || (dgv.Rows[j].Cells[k].Value.ToString() == "")) strLine = strLine + "0";
                            else if (dgv.Rows[j].Cells[k].Value.ToString().Contains(","))
                            {
                                strLine = strLine + "\"" + dgv.Rows[j].Cells[k].Value.ToString().Trim() + "\"";
                            }
                            else
                            {
                                strLine = strLine + dgv.Rows[j].Cells[k].Value.ToString().Trim() + "\t";
                            }
                        }
                        sw.WriteLine(strLine);
                    }

                    // Closing here flushes the writer before the success message; finally repeats
                    // the close for the error path.
                    sw.Close();
                    myStream.Close();
                    MessageBox.Show(XTYFTools.S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "导出表格成功!", cmb_Lnaguage.SelectedIndex));

                }
                catch (Exception)
                {
                    MessageBox.Show(XTYFTools.S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "导出表格失败!", cmb_Lnaguage.SelectedIndex));
                }
                finally
                {
                    sw.Close();
                    myStream.Close();
                }
            }
            else
            {
                MessageBox.Show(XTYFTools.S.TranslateByChinses(GlobalDefine.S().LanguageDictionary, "取消导出表格操作!", cmb_Lnaguage.SelectedIndex));
            }
        }
        /// <summary>
        /// Replaces the rows of dgv_w_holidayTable with a CSV file the user picks. Only the first
        /// two fields of each line are kept, as cells 0 and 1.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "CSV files(*.csv)|*.csv";
            ofd.FileName = "";
            if (ofd.ShowDialog() != DialogResult.OK) return;
            // Rows are cleared as soon as a file is chosen, so a file that turns out to be missing
            // leaves the table empty.
            dgv_w_holidayTable.Rows.Clear();
            String localPath = ofd.FileName;
            if (File.Exists(localPath))
            {

            }
            else
            {
                MessageBox.Show("The default path does not have the appropriate file. Please load it manually");
                return;
            }
            StreamReader StReader = new StreamReader(localPath, System.Text.Encoding.GetEncoding(0));
            try
            {
                //清空之前的数据
                dgv_w_holidayTable.Rows.Clear();

                //读取新的数据
                string[] aPartStrings;
                string[] aDetailStrings = new string[512];
                String CompStrings = StReader.ReadToEnd();

                // Splitting on '\n' leaves a trailing '\r' on CRLF lines, and a file ending in a
                // newline gives a last empty element. The Trim and the length check below handle
                // both.
                aPartStrings = CompStrings.Split('\n');
                int StrCt;
                int UCt;
                StrCt = aPartStrings.Length;
                // Starting at 1 skips the header line that the export writes first.
                for (UCt = 1; UCt < StrCt; UCt++)
                {
                    // The lookahead matches a comma only when an even number of double quotes
                    // follow it to the end of the line, that is, when the comma lies outside
                    // quotes. For 10,"a,b" the split gives 10 and "a,b".
                    aDetailStrings = Regex.Split(aPartStrings[UCt], ",(?=(?:[^\"]*\"[^\"]*\")*[^\"]*$)");//引号内的逗号不分列
                    // Lines with fewer than two fields, such as empty ones, are skipped; fields
                    // after the second are ignored.
                    if (aDetailStrings.Length < 2) continue;
                    int nIndex = dgv_w_holidayTable.Rows.Add();
                    // Trim() removes spaces, tabs and '\r', then Trim('"') strips the quotes the
                    // export adds. Cells hold strings, so the sort handler parses them on every
                    // compare.
                    this.dgv_w_holidayTable.Rows[nIndex].Cells[0].Value = aDetailStrings[0].Trim().Trim('"');
                    this.dgv_w_holidayTable.Rows[nIndex].Cells[1].Value = aDetailStrings[1].Trim().Trim('"');
                }
            }
            finally
            {
                StReader.Close();
            }
        }
        /// <summary>
        /// Reads the first worksheet of a workbook into a DataTable through OLE DB. Only an exact
        /// ".xls" extension selects the Jet 4.0 provider; any other, including ".XLS", selects ACE
        /// 12.0, and that provider must be installed.
        /// </summary>
        public DataTable ImportExcel(string path) //  读取excel转化为table函数(excel must close)  
        {
            DataSet ds = new DataSet();
            string connectionString = "";
            //IMEX=1 读写方式 HDR=Yes 表头为数据 
            if (Path.GetExtension(path) == ".xls")
            {
                // HDR=Yes takes the first sheet row as column names; IMEX=1 reads columns of mixed
                // types as text.
                connectionString = string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Extended Properties='Excel 8.0;HDR=Yes;IMEX=1;'", path);
            }
            else
            {
                connectionString = string.Format("Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties='Excel 12.0;HDR=Yes;IMEX=1;'", path);
            }
            using (System.Data.OleDb.OleDbConnection oleDbCon = new System.Data.OleDb.OleDbConnection(connectionString))
            {
                oleDbCon.Open();
                // The restriction keeps only schema rows whose TABLE_TYPE is "Table", from which
                // the sheet names are read.
                DataTable sheetsName = oleDbCon.GetOleDbSchemaTable(System.Data.OleDb.OleDbSchemaGuid.Tables, new object[] { null, null, null, "Table" });
                string[] strTableName = new string[sheetsName.Rows.Count];
                //获得所有sheet名称
                for (int i = 0, len = sheetsName.Rows.Count; i < len; i++)
                {
                    strTableName[i] = sheetsName.Rows[i]["TABLE_NAME"].ToString();
                }
                // Only strTableName[0] is queried, so a workbook with no listed tables throws
                // here. Fill puts the rows into a new table in ds, which is returned after the
                // using block closes the connection.
                System.Data.OleDb.OleDbDataAdapter myCommand = new System.Data.OleDb.OleDbDataAdapter(string.Format("select * from [{0}]", strTableName[0]), oleDbCon);
                myCommand.Fill(ds);
            }
            return ds.Tables[0];
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit Dispose, not from a
            // finalizer; base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

/*
 * Edits one committee appointment, keyed by fiscal year and round number, made of a head record
 * (year, round, command date) and an ordered member list, each member having a name, position,
 * committee role and an id kept in a hidden column. LoadDatas reads the mis.AssetChecker2_Head and
 * mis.AssetChecker2_Item rows into the text boxes and the grid. The add, delete and up/down
 * buttons then reshape the grid and rewrite the order column after each change. Saving validates
 * the inputs, then sends one batch that inserts or updates the head row, deletes every member row
 * for that year and round, and re-inserts them from the grid in its current order.
 */
using System;
using System.Windows.Forms;
using System.Data;

using System.Data.OleDb;
using wr_Lib1;
using Naga_OfficeLib1;
namespace MiriZa
{
    public partial class Form_Board_Set1_Add1 : Form
    {
        public Form_Board_Set1_Add1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Cleared after a load and after a successful save.
        /// </summary>
        private bool lCheckEdit = false  ;
        private void Form_Board_Set1_Add1_Load(object sender, EventArgs e)
        {
            // The calendar starts hidden and appears only through the date button.
            monthCalendar1.Hide();
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null is returned unchanged.
        /// </summary>
        private static string SqlQuote(string cValue)
        {
            return cValue == null ? cValue : cValue.Replace("'", "''");
        }

        /// <summary>
        /// Takes a combined key such as "2568-1", which yields year "2568" and round "1"; a key
        /// with no dash does nothing.
        /// </summary>
        public void LoadDatas(string cKeyNo)
        {
            string[] cc = cKeyNo.Split('-');

            if (cc.Length >= 2)
            {
                LoadDatas(cc[0].Trim(), cc[1].Trim());
            }

        }

        public void LoadDatas(string cBGYear,string cNo)
        {
            this.Cursor = Cursors.WaitCursor;
            Naga_Function n1 = new Naga_Function();
             DB_MIS1 d1 = new DB_MIS1();

             DataSet dss = new DataSet();
             // If no head row matches, the year, round and date boxes keep whatever they held
             // before.
             string cSql = "select * from mis.AssetChecker2_Head where BYear='" + SqlQuote(cBGYear) + "' and Check_No='" + SqlQuote(cNo) + "' order by BYear DESC,Check_No DESC ";
             dss = d1.DataSetSelect(cSql);
             if (dss.Tables.Count > 0 && dss.Tables[0].Rows.Count > 0)
             {
                 txt_BGYear.Text = dss.Tables[0].Rows[0]["BYear"].ToString().Trim();
                 txt_no.Text = dss.Tables[0].Rows[0]["Check_No"].ToString().Trim();
                 txt_comm_date.Text = n1.ConvDate(dss.Tables[0].Rows[0]["Command_Date"].ToString().Trim());
             }


             cSql = "select * from mis.AssetChecker2_Item where BYear='" + SqlQuote(cBGYear) + "' and Check_No='" + SqlQuote(cNo) + "' order by Order_No ";
             dss = d1.DataSetSelect(cSql);
             // Clearing first makes i1 start at 0, so the order column reads 1, 2, 3 in Order_No
             // order.
             dataGridView1.Rows.Clear();
             if (dss.Tables.Count > 0 && dss.Tables[0].Rows.Count > 0)
             {
                 int i1 = dataGridView1.RowCount;
                 for (int i = 0; i < dss.Tables[0].Rows.Count; i++)
                 {
                     // Adds a blank row, then fills it by index; i1 tracks that new row's index.
                     dataGridView1.Rows.Add("","","","","");
                    dataGridView1.Rows[i1].Cells[0].Value = (i1 + 1).ToString();
                    dataGridView1.Rows[i1].Cells[1].Value = dss.Tables[0].Rows[i]["Checker_Name"].ToString().Trim();
                    dataGridView1.Rows[i1].Cells[2].Value =  dss.Tables[0].Rows[i]["Person_Position"].ToString().Trim();
                    dataGridView1.Rows[i1].Cells[3].Value = dss.Tables[0].Rows[i]["Checker_Postition"].ToString().Trim();
                    dataGridView1.Rows[i1].Cells[4].Value = dss.Tables[0].Rows[i]["P_Id"].ToString().Trim();
                    i1++;
                 }

             }

            lCheckEdit = false;

            this.Cursor = Cursors.Default;
        }
        private void btn_comm_date_Click(object sender, EventArgs e)
        {
            // Toggles the calendar; a second click closes it without changing the date.
            if (monthCalendar1.Visible == true)
            {
                monthCalendar1.Hide();
            }
            else
            {
                monthCalendar1.Show();
            }
        }

        private void monthCalendar1_DateSelected(object sender, DateRangeEventArgs e)
        {
            wr_Lib1.ThaiFunction.ThaiDate Dt = new wr_Lib1.ThaiFunction.ThaiDate();
            // Uses SelectionEnd, so if a range is dragged, its last day is the one written to the
            // date box.
            Dt.setDate(monthCalendar1.SelectionEnd.Date.Day, monthCalendar1.SelectionEnd.Date.Month, monthCalendar1.SelectionEnd.Date.Year);
            txt_comm_date.Text = Dt.getThaiDate();
            txt_comm_date.Focus();
            monthCalendar1.Hide();
        }

        private void bt_Add_Click(object sender, EventArgs e)
        {
             // The picker is modal, so getSelectItems is read only after the user closes it.
             FormFind2 F2 = new FormFind2();
             F2.setSelectModeMulti();
             F2.ShowDialog(this);
             string[] str2 = F2.getSelectItems();
             if (str2.Length > 0)
             {
                int i1 = dataGridView1.RowCount;
                for (int i = 0; i < str2.Length; i++)
                {
                    // Each picked item is expected as "name,position,id"; items with fewer than
                    // three parts are skipped, and i1 is not advanced, so the numbering stays
                    // continuous.
                    string[] cc = str2[i].Split(',');
                    if (cc.Length >= 3)
                    {
                        dataGridView1.Rows.Add("", "", "", "", "");
                        dataGridView1.Rows[i1].Cells[0].Value = (i1 + 1).ToString();
                        dataGridView1.Rows[i1].Cells[1].Value = cc[0].Trim();
                        dataGridView1.Rows[i1].Cells[2].Value = cc[1].Trim();
                        // Only the row that lands at index 0, meaning the first row of an empty
                        // grid, is given the chair role; every later row starts as a plain member
                        // and can be changed in the role drop-down. Rows are appended without
                        // comparing them to existing ones, so picking the same person twice gives
                        // two rows.
                        if (i1 <= 0)
                        {
                            dataGridView1.Rows[i1].Cells[3].Value = "ประธานกรรมการ";
                        }
                        else
                        {
                            dataGridView1.Rows[i1].Cells[3].Value = "กรรมการ";
                        }
                        dataGridView1.Rows[i1].Cells[4].Value = cc[2].Trim();
                        i1++;
                    }
                }
             }
 

        }

        private void bt_Edit_Click(object sender, EventArgs e)
        {

        }

        private void bt_Delete_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count > 0)
            {
                // Walks SelectedRows from the end so each removal does not shift the entries still
                // to be visited.
                for (int i = dataGridView1.SelectedRows.Count - 1; i >= 0; i--)
                {
                    dataGridView1.Rows.Remove(dataGridView1.SelectedRows[i]);
                }
            }

            // Rewrites the order column after removal, e.g. deleting row 2 of 3 turns "1, 3" into
            // "1, 2".
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                dataGridView1.Rows[i].Cells[0].Value = (i + 1).ToString("0");
            }
        }

        private void bt_iup_Click(object sender, EventArgs e)
        {
            // Works only when the selected row is not already the first.
            if (dataGridView1.SelectedRows.Count>0 && dataGridView1.SelectedRows[0].Index>0)
            {
                int i1 = dataGridView1.SelectedRows[0].Index -1;
                object c1, c2;
                // Swaps every cell value, including the order number, with the row above; the
                // selection stays on the same index, so a second click moves the same data back
                // down.
                for (int j = 0; j < dataGridView1.Rows[i1].Cells.Count; j++)
                {
                    c1 = dataGridView1.Rows[i1].Cells[j].Value;
                    c2 = dataGridView1.Rows[i1 + 1].Cells[j].Value;
                    dataGridView1.Rows[i1].Cells[j].Value = c2;
                    dataGridView1.Rows[i1 + 1].Cells[j].Value = c1;
                }

                // Renumbering undoes the order numbers swapped in the loop above.
                for (int i = 0; i < dataGridView1.RowCount; i++)
                {
                    dataGridView1.Rows[i].Cells[0].Value = (i + 1).ToString("0");
                }
            }
        }

        private void bt_idown_Click(object sender, EventArgs e)
        {
            // Works only when the selected row is not already the last; mirrors bt_iup_Click with
            // the row below.
            if (dataGridView1.SelectedRows.Count > 0 && dataGridView1.SelectedRows[0].Index < (dataGridView1.RowCount - 1))
            {
                int i1 = dataGridView1.SelectedRows[0].Index + 1;
                object c1, c2;
                for (int j = 0; j < dataGridView1.Rows[i1].Cells.Count;j++ )
                {
                    c1= dataGridView1.Rows[i1].Cells[j].Value;
                    c2=dataGridView1.Rows[i1-1].Cells[j].Value;
                    dataGridView1.Rows[i1].Cells[j].Value=c2;
                    dataGridView1.Rows[i1-1].Cells[j].Value=c1;
                }

                 for (int i = 0; i < dataGridView1.RowCount; i++)
                {
                    dataGridView1.Rows[i].Cells[0].Value = (i + 1).ToString("0");
                }
            }

        }

        private void bt_save_Click(object sender, EventArgs e)
        {
            Save1();
        }

        private bool CheckValid()
        {
            bool lReturn = true;
            // The year must be exactly four characters, e.g. 2568; only the length is checked, not
            // the digits.
            if (txt_BGYear.Text.Trim().Length != 4)
            {
                MessageBox.Show(this,
                "กรุณาใส่ ปีงบประมาณ ให้ถูกต้อง ด้วย",
                 "แจ้งเตือน",
                MessageBoxButtons.OK,
                MessageBoxIcon.Warning
                );
                return false;
            }

            if (txt_no.Text.Trim().Length<1)
            {
                MessageBox.Show(this,
                "กรุณาใส่ ครั้งที่ ด้วยนะ",
                 "แจ้งเตือน",
                MessageBoxButtons.OK,
                MessageBoxIcon.Warning
                );
                return false;
            }


            // Only the length is checked: the command date must be exactly ten characters.
            if (txt_comm_date.Text.Trim().Length != 10)
            {
                MessageBox.Show(this,
                "กรุณาใส่ วันที่ออกคำสั่ง ให้ถูกต้อง ด้วย",
                 "แจ้งเตือน",
                MessageBoxButtons.OK,
                MessageBoxIcon.Warning
                );
                return false;
            }

            // An empty member list fails validation without showing a message, so the save
            // silently does nothing.
            if (dataGridView1.RowCount<=0)
            {
                lReturn = false;
            }

            return lReturn;
        }


        private bool Save1()
        {
            if (!CheckValid())
            {
                return false;
            }

            this.Cursor = Cursors.WaitCursor;
            bool lSave = false;

            DB_MIS1 d1 = new DB_MIS1();

            bool lNewRec = true;

            DataSet dss = new DataSet();
            // Only the first character of the round is used here and in every later statement,
            // matching the one-character limit of the round box.
            string cSql = "select * from mis.AssetChecker2_Head where BYear='" + SqlQuote(txt_BGYear.Text.Trim())
                + "' and Check_No='" + SqlQuote(txt_no.Text.Trim().Substring(0, 1)) + "' ";
            dss = d1.DataSetSelect(cSql);
            if (dss.Tables.Count > 0 && dss.Tables[0].Rows.Count > 0)
            {
                lNewRec = false;
            }


            Naga_Function n1 = new Naga_Function();
            wr_Lib1.ThaiFunction.ThaiDate Dt = new wr_Lib1.ThaiFunction.ThaiDate();
            // The post date comes from a ThaiDate that is never given a date here, so it holds
            // that type's own default value.
            string cDateTH = Dt.getThaiDate();
            string cTime1 = DateTime.Now.ToString("HH:mm");
            wr_GenSQLStatement w1 = new wr_GenSQLStatement();
            // A matching head row turns the save into an update of everything except the key
            // columns BYear and Check_No.
            if (lNewRec == true)
            {
                w1.AddField("BYear",txt_BGYear.Text.Trim().Substring(0,4));
                w1.AddField("Check_No", txt_no.Text.Trim().Substring(0, 1));
                w1.AddField("Command_No", " ");
                w1.AddField("Command_Date", n1.ConvDate(txt_comm_date.Text.Trim()));
                w1.AddField("Remark", " ");
                w1.AddField("Post_Date", n1.ConvDate(cDateTH));
                w1.AddField("Post_Time", cTime1);
                w1.AddField("Post_User", LogonDatas.cUserId);
                w1.AddField("Chk", " ");
                w1.createInsert("mis.AssetChecker2_Head");

            }
            else
            {

                w1.AddField("Command_No", " ");
                w1.AddField("Command_Date", n1.ConvDate(txt_comm_date.Text.Trim()));
                w1.AddField("Remark", " ");
                w1.AddField("Post_Date", n1.ConvDate(cDateTH));
                w1.AddField("Post_Time", cTime1);
                w1.AddField("Post_User", LogonDatas.cUserId);
                w1.AddField("Chk", " ");
                w1.createUpdate("mis.AssetChecker2_Head",
                    "BYear='" + SqlQuote(txt_BGYear.Text.Trim()) + "' and Check_No='" + SqlQuote(txt_no.Text.Trim().Substring(0, 1)) + "'");
            }


            // Member rows are replaced wholesale: delete all rows for this year and round, then
            // insert one row per grid line, so removed or reordered members are not left behind.
            w1.AddStatement("delete from mis.AssetChecker2_Item where BYear = '" + SqlQuote(txt_BGYear.Text.Trim())
                + "' and Check_No = '" + SqlQuote(txt_no.Text.Trim().Substring(0,1)) + "'");

            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                w1.AddField("BYear", txt_BGYear.Text.Trim().Substring(0, 4));
                w1.AddField("Check_No", txt_no.Text.Trim().Substring(0, 1));
                // Order_No is the grid position, not the value shown in column 0, though the two
                // agree after each renumbering.
                w1.AddField("Order_No", i+1);
                w1.AddField("Checker_Name", dataGridView1.Rows[i].Cells[1].Value.ToString().Trim());
                w1.AddField("Person_Position", dataGridView1.Rows[i].Cells[2].Value.ToString().Trim());
                w1.AddField("Checker_Postition", dataGridView1.Rows[i].Cells[3].Value.ToString().Trim());
                w1.AddField("P_Id", dataGridView1.Rows[i].Cells[4].Value.ToString().Trim());
                w1.AddField("Post_Date", n1.ConvDate(cDateTH));
                w1.AddField("Post_Time", cTime1);
                w1.AddField("Post_User", LogonDatas.cUserId);
                w1.AddField("Chk", " ");
                w1.createInsert("mis.AssetChecker2_Item");
            }

            // All queued statements run as one call; any positive count from SQLExecuteRun is
            // treated as success.
            int n = d1.SQLExecuteRun(w1.Serialization());
            if (n > 0)
            {
                MessageBox.Show(this, "บันทึกข้อมูลเรียบร้อย", "แจ้งเพื่อทราบ",
               MessageBoxButtons.OK, MessageBoxIcon.Information);
                lSave = true;
                lCheckEdit = false;
            }
            else
            {
                // On failure the generated SQL text is appended to the message, and lCheckEdit
                // keeps its value.
                MessageBox.Show(this, "ไม่สามารถบันทึกข้อมูลได้" + w1.Serialization(), "แจ้งเตือน",
               MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            this.Cursor = Cursors.Default;

            return lSave;

        }

    }
}

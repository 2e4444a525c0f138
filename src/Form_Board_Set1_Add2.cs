/*
 * Edits one committee-appointment order and its member list, with the kind taken from nCommand.
 * Callers construct the form, call setTitle, optionally call LoadDatas, then show it; the Load
 * handler runs afterwards and only proposes a fresh year and number when no saved head was found.
 * Members are gathered into dataGridView1 through FormFind2, reordered with the arrow buttons, and
 * renumbered after every change. Save1 validates the inputs, inserts or updates the head row and
 * then rewrites every member row in one batch built by wr_GenSQLStatement.
 */
using System;
using System.Windows.Forms;
using System.Data;

using wr_Lib1;
using Naga_OfficeLib1;
namespace MiriZa
{
    /// <summary>
    /// Order appointing a disposal committee of kind 1 to 5 (reference price, sale, destruction,
    /// transfer, exchange): mis.AssetSellComm1_Head and its members in mis.AssetSellComm1_Item, both
    /// keyed by BYear, Check_No and Command_Type. Kind 0 (fact-finding) is Form_Board_Set1_Add1.
    /// </summary>
    public partial class Form_Board_Set1_Add2 : Form
    {
        public Form_Board_Set1_Add2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Kind of order; it defaults to 1 until setTitle changes it, and through cType it filters
        /// every query and key.
        /// </summary>
        private int nCommand = 1;
        private string cSubject = "";
        /// <summary>
        /// Set by LoadDatas when a saved head exists, so the Load handler leaves the loaded year
        /// and number alone.
        /// </summary>
        private bool lLoaded = false;

        private void Form_Board_Set1_Add2_Load(object sender, EventArgs e)
        {
            // The calendar starts hidden; btn_comm_date toggles it.
            monthCalendar1.Hide();
            // A new order takes the next number of its kind in the budget year.
            if (!lLoaded)
            {
                txt_BGYear.Text = new ProjectPublicDatas().getBudgetYear();
                txt_no.Text = NextNo(txt_BGYear.Text.Trim());
            }
        }

        /// <summary>
        /// Call before LoadDatas: the kind selects the rows, the subject is the order's title.
        /// </summary>
        public void setTitle(string cTitle, int nComm)
        {
            cSubject = cTitle;
            nCommand = nComm;
            this.Text = cTitle;
            label1.Text = cTitle;
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside the quoted literals of the SQL built
        /// below; null is passed back as null.
        /// </summary>
        private static string SqlQuote(string cValue)
        {
            return cValue == null ? cValue : cValue.Replace("'", "''");
        }

        private string cType
        {
            // Command_Type as text, for example nCommand 3 gives "3".
            get { return nCommand.ToString("0"); }
        }

        /// <summary>
        /// One more than the highest Check_No of this kind in the year; "1" for the first order.
        /// </summary>
        private string NextNo(string cBGYear)
        {
            // Check_No values that do not parse as integers are skipped, so rows "1", "3" and "x"
            // give nMax 3 and the result "4"; no rows give "1".
            int nMax = 0;
            DataSet dss = new DB_MIS1().DataSetSelect("select Check_No from mis.AssetSellComm1_Head where BYear='" + SqlQuote(cBGYear) + "' and Command_Type='" + cType + "' ");
            if (dss.Tables.Count > 0)
            {
                for (int i = 0; i < dss.Tables[0].Rows.Count; i++)
                {
                    int n;
                    if (int.TryParse(dss.Tables[0].Rows[i]["Check_No"].ToString().Trim(), out n) && n > nMax)
                    {
                        nMax = n;
                    }
                }
            }
            return (nMax + 1).ToString("0");
        }

        public void LoadDatas(string cKeyNo)
        {
            // The key is year and number joined by '-', as Form_Board_Set1's column 0 shows it.
            string[] cc = cKeyNo.Split('-');
            // A key with no '-' loads nothing; "a-b" loads year "a" and number "b".
            if (cc.Length >= 2)
            {
                LoadDatas(cc[0].Trim(), cc[1].Trim());
            }
        }

        public void LoadDatas(string cBGYear, string cNo)
        {
            this.Cursor = Cursors.WaitCursor;
            Naga_Function n1 = new Naga_Function();
            DB_MIS1 d1 = new DB_MIS1();
            // Head and items share this filter, so both selects see exactly the same order.
            string cWhere = "BYear='" + SqlQuote(cBGYear) + "' and Check_No='" + SqlQuote(cNo) + "' and Command_Type='" + cType + "' ";

            DataSet dss = d1.DataSetSelect("select * from mis.AssetSellComm1_Head where " + cWhere);
            if (dss.Tables.Count > 0 && dss.Tables[0].Rows.Count > 0)
            {
                lLoaded = true;
                txt_BGYear.Text = dss.Tables[0].Rows[0]["BYear"].ToString().Trim();
                txt_no.Text = dss.Tables[0].Rows[0]["Check_No"].ToString().Trim();
                // Command_Date passes through ConvDate, the same conversion Save1 applies when
                // writing it.
                txt_comm_date.Text = n1.ConvDate(dss.Tables[0].Rows[0]["Command_Date"].ToString().Trim());
                // An edited order keeps the number it was saved under.
                txt_BGYear.ReadOnly = true;
                txt_no.ReadOnly = true;
            }

            dss = d1.DataSetSelect("select * from mis.AssetSellComm1_Item where " + cWhere + " order by Order_No ");
            // Clears the grid even when no items are found, so an order with no members shows
            // empty.
            dataGridView1.Rows.Clear();
            if (dss.Tables.Count > 0)
            {
                for (int i = 0; i < dss.Tables[0].Rows.Count; i++)
                {
                    // Column 0 is numbered from the row position rather than read from Order_No;
                    // the select is sorted by Order_No, so the two agree.
                    dataGridView1.Rows.Add((i + 1).ToString(),
                        dss.Tables[0].Rows[i]["Board_Name"].ToString().Trim(),
                        dss.Tables[0].Rows[i]["Person_Position"].ToString().Trim(),
                        dss.Tables[0].Rows[i]["Board_Postition"].ToString().Trim(),
                        dss.Tables[0].Rows[i]["P_Id"].ToString().Trim());
                }
            }
            this.Cursor = Cursors.Default;
        }

        private void btn_comm_date_Click(object sender, EventArgs e)
        {
            if (monthCalendar1.Visible)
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
            // SelectionEnd is used, so for a dragged range the last selected day is the one
            // written.
            Dt.setDate(monthCalendar1.SelectionEnd.Date.Day, monthCalendar1.SelectionEnd.Date.Month, monthCalendar1.SelectionEnd.Date.Year);
            txt_comm_date.Text = Dt.getThaiDate();
            txt_comm_date.Focus();
            monthCalendar1.Hide();
        }

        /// <summary>
        /// Adds the people picked in FormFind2 ("name,position,P_Id"); the first member of an
        /// empty list chairs the committee.
        /// </summary>
        private void bt_Add_Click(object sender, EventArgs e)
        {
            // Multi-select mode lets one dialog add several people; each selected item is expected
            // as "name,position,P_Id".
            FormFind2 F2 = new FormFind2();
            F2.setSelectModeMulti();
            F2.ShowDialog(this);
            string[] str2 = F2.getSelectItems();
            F2.Dispose();
            for (int i = 0; i < str2.Length; i++)
            {
                string[] cc = str2[i].Split(',');
                // Items with fewer than three comma parts are skipped without a message.
                if (cc.Length >= 3)
                {
                    int i1 = dataGridView1.RowCount;
                    // Only the first row added to an empty grid gets the first Column4 item; every
                    // later row gets the second, and the duty can be changed in the combo cell.
                    dataGridView1.Rows.Add((i1 + 1).ToString(), cc[0].Trim(), cc[1].Trim(), i1 <= 0 ? "ประธานกรรมการ" : "กรรมการ", cc[2].Trim());
                }
            }
        }

        private void bt_Edit_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rewrites column 0 as 1, 2, 3 after rows are removed or swapped; Save1 ignores column 0
        /// and writes Order_No from the row index instead.
        /// </summary>
        private void Renumber()
        {
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                dataGridView1.Rows[i].Cells[0].Value = (i + 1).ToString("0");
            }
        }

        private void bt_Delete_Click(object sender, EventArgs e)
        {
            // Removes from the end backwards because each removal shrinks SelectedRows.
            for (int i = dataGridView1.SelectedRows.Count - 1; i >= 0; i--)
            {
                dataGridView1.Rows.Remove(dataGridView1.SelectedRows[i]);
            }
            Renumber();
        }

        private void MoveRow(int nFrom, int nTo)
        {
            // Swaps the cell values of the two rows column by column, hidden P_Id included, rather
            // than moving the row objects.
            for (int j = 0; j < dataGridView1.Rows[nFrom].Cells.Count; j++)
            {
                object c1 = dataGridView1.Rows[nFrom].Cells[j].Value;
                dataGridView1.Rows[nFrom].Cells[j].Value = dataGridView1.Rows[nTo].Cells[j].Value;
                dataGridView1.Rows[nTo].Cells[j].Value = c1;
            }
            Renumber();
        }

        private void bt_iup_Click(object sender, EventArgs e)
        {
            // The first row has nowhere to go up, so index 0 is refused.
            if (dataGridView1.SelectedRows.Count > 0 && dataGridView1.SelectedRows[0].Index > 0)
            {
                int i1 = dataGridView1.SelectedRows[0].Index;
                MoveRow(i1, i1 - 1);
            }
        }

        private void bt_idown_Click(object sender, EventArgs e)
        {
            // The last row, at RowCount - 1, cannot move down.
            if (dataGridView1.SelectedRows.Count > 0 && dataGridView1.SelectedRows[0].Index < (dataGridView1.RowCount - 1))
            {
                int i1 = dataGridView1.SelectedRows[0].Index;
                MoveRow(i1, i1 + 1);
            }
        }

        private void bt_save_Click(object sender, EventArgs e)
        {
            Save1();
        }

        private bool CheckValid()
        {
            string cMsg = "";
            // Only the first failing check is reported: year must be exactly four characters,
            // number non-empty, date exactly ten characters, and at least one member present; the
            // text is not otherwise parsed.
            if (txt_BGYear.Text.Trim().Length != 4)
            {
                cMsg = "กรุณาใส่ ปีงบประมาณ ให้ถูกต้อง ด้วย";
            }
            else if (txt_no.Text.Trim().Length < 1)
            {
                cMsg = "กรุณาใส่ ครั้งที่ ด้วยนะ";
            }
            else if (txt_comm_date.Text.Trim().Length != 10)
            {
                cMsg = "กรุณาใส่ วันที่ออกคำสั่ง ให้ถูกต้อง ด้วย";
            }
            else if (dataGridView1.RowCount <= 0)
            {
                cMsg = "กรุณาเลือก คณะกรรมการ ด้วย";
            }
            if (cMsg.Length > 0)
            {
                MessageBox.Show(this, cMsg, "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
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
            string cYear = txt_BGYear.Text.Trim();
            string cNo = txt_no.Text.Trim();
            string cWhere = "BYear='" + SqlQuote(cYear) + "' and Check_No='" + SqlQuote(cNo) + "' and Command_Type='" + cType + "'";

            // An existing head with this key decides between update and insert.
            DataSet dss = d1.DataSetSelect("select * from mis.AssetSellComm1_Head where " + cWhere);
            bool lNewRec = !(dss.Tables.Count > 0 && dss.Tables[0].Rows.Count > 0);

            Naga_Function n1 = new Naga_Function();
            wr_GenSQLStatement w1 = new wr_GenSQLStatement();
            // Key fields are written only on insert; an update finds its row through cWhere and
            // leaves the key as it is.
            if (lNewRec)
            {
                w1.AddField("BYear", cYear);
                w1.AddField("Check_No", cNo);
                w1.AddField("Command_Type", cType);
            }
            // Command_No and Chk are stored as a single space.
            w1.AddField("Command_No", " ");
            w1.AddField("Command_Subject", cSubject + " ประจำปีงบประมาณ " + cYear);
            w1.AddField("Command_Date", n1.ConvDate(txt_comm_date.Text.Trim()));
            w1.AddField("Post_User", LogonDatas.cUserId);
            w1.AddField("Chk", " ");
            if (lNewRec)
            {
                w1.createInsert("mis.AssetSellComm1_Head");
            }
            else
            {
                w1.createUpdate("mis.AssetSellComm1_Head", cWhere);
            }

            // The grid is the whole member list: the old members are replaced.
            w1.AddStatement("delete from mis.AssetSellComm1_Item where " + cWhere);
            // Fields are added afresh before each createInsert, giving one insert per grid row
            // with Order_No taken from the row position.
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                w1.AddField("BYear", cYear);
                w1.AddField("Check_No", cNo);
                w1.AddField("Command_Type", cType);
                w1.AddField("Order_No", i + 1);
                w1.AddField("Board_Name", dataGridView1.Rows[i].Cells[1].Value.ToString().Trim());
                w1.AddField("Person_Position", dataGridView1.Rows[i].Cells[2].Value.ToString().Trim());
                // The duty cell goes through Convert.ToString, so a null combo value becomes an
                // empty string instead of throwing; the other cells use ToString directly.
                w1.AddField("Board_Postition", Convert.ToString(dataGridView1.Rows[i].Cells[3].Value).Trim());
                w1.AddField("P_Id", dataGridView1.Rows[i].Cells[4].Value.ToString().Trim());
                w1.AddField("Post_User", LogonDatas.cUserId);
                w1.AddField("Chk", " ");
                w1.createInsert("mis.AssetSellComm1_Item");
            }

            // The head statement, the item delete and all inserts are sent as one serialized
            // batch, and a positive result from SQLExecuteRun is taken as success.
            if (d1.SQLExecuteRun(w1.Serialization()) > 0)
            {
                MessageBox.Show(this, "บันทึกข้อมูลเรียบร้อย", "แจ้งเพื่อทราบ", MessageBoxButtons.OK, MessageBoxIcon.Information);
                lSave = true;
                // Once saved, the year and number are locked, as LoadDatas does for an opened
                // order, so later saves update the same key.
                txt_BGYear.ReadOnly = true;
                txt_no.ReadOnly = true;
            }
            else
            {
                MessageBox.Show(this, "ไม่สามารถบันทึกข้อมูลได้", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            this.Cursor = Cursors.Default;
            return lSave;
        }
    }
}

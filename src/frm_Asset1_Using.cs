/*
 * Records an asset requisition and prints its form. SetDatas fills the department list and sets
 * the save mode. btn_Add and the finder dialog fill the grid, and the edit handlers keep edited
 * cells trimmed. Save checks the header fields, then queues one header insert plus, per grid row,
 * a detail insert, two movement inserts and an asset update. It runs the whole batch in one call
 * and stores the returned request number. Print1 then fills a copied document template from the
 * saved rows and asset data. GetResult hands the numbers saved so far back to the caller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using wr_Lib1;
using wr_Lib1.ThaiFunction;
using Naga_OfficeLib1.msOffice;
using Naga_OfficeLib1;


namespace MiriZa
{
    public partial class frm_Asset1_Using : Form
    {
        /// <summary>
        /// Save mode stored by SetDatas; Save only builds and runs its statements when this is 0,
        /// and the field's default is 0.
        /// </summary>
        private int SET;
        /// <summary>
        /// Request numbers from successful saves, appended by Save and exposed through GetResult.
        /// </summary>
        private System.Collections.ArrayList aResult = new System.Collections.ArrayList();
        /// <summary>
        /// Snapshot of the cell's trimmed value taken in CellBeginEdit; CellEndEdit puts it back if
        /// reading the edited value throws.
        /// </summary>
        private System.Collections.ArrayList aData;
        /// <summary>
        /// Column index of the cell being edited; only element 0 is used.
        /// </summary>
        private System.Collections.ArrayList nCol;
        /// <summary>
        /// Row index of the cell being edited; only element 0 is used.
        /// </summary>
        private System.Collections.ArrayList nRow;
        public frm_Asset1_Using()
        {
            InitializeComponent();
            // Created here because the edit handlers call Clear on these lists before any edit can
            // start.
            this.aData = new System.Collections.ArrayList();
            this.nCol = new System.Collections.ArrayList();
            this.nRow = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Stores the mode, then appends "id,name" entries from the first two columns of
        /// mis.Department in Dep_Id order. Save later cuts this text at fixed positions, so the id
        /// is expected to be five characters: "A0001,Finance" gives Substring(0,5) "A0001" and
        /// Substring(6) "Finance". Calling it twice adds the entries twice.
        /// </summary>
        public void SetDatas(int set)
        {
            SET = set;
            DB_MIS1 db = new DB_MIS1();
            DataSet ds = db.DataSetSelect("select * from mis.Department order by Dep_Id");
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        this.cbb_Dep_Id.Items.Add(ds.Tables[0].Rows[i][0].ToString() + "," + ds.Tables[0].Rows[i][1].ToString().Trim());
                    }
                }
            }
        }
        /// <summary>
        /// Converts between the two date formats used here, keyed on the separator. Only input
        /// whose trimmed length is 10 is converted; any other length returns an empty string.
        /// </summary>
        public string ChkDate(string cDate)
        {
            string res = "";
            if (cDate.Trim().Length == 10)
            {
                string[] ss = cDate.Split(new char[] { '-' });
                if (ss.Length == 3)
                {
                    // Dash form is reversed into slash form: "2024-03-15" becomes "15/03/2024".
                    res = ss[2] + "/" + ss[1] + "/" + ss[0];
                }
                else
                {
                    // Slash form is reversed into dash form: "15/03/2567" becomes "2567-03-15",
                    // the form Save writes to date fields.
                    ss = cDate.Split(new char[] { '/' });
                    res = ss[2] + "-" + ss[1] + "-" + ss[0];
                }
            }

            return res;

        }
        /// <summary>
        /// Returns the field itself, so the caller also sees numbers added by later saves.
        /// </summary>
        public System.Collections.ArrayList GetResult()
        {
            return aResult;
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal: O'Neil becomes
        /// O''Neil. Null is returned unchanged.
        /// </summary>
        private static string SqlQuote(string value)
        {
            if (value == null) return value;
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Each record from the finder is a '~'-separated string with at least nine fields. Field 0
        /// goes to the id column, field 1 to the name and field 8 to the unit price column. Fields
        /// 2 to 7 go to the hidden columns 5 to 10, which Save reads as the asset's registration
        /// date and its current holder, department and location.
        /// </summary>
        private void btn_Add_Click(object sender, EventArgs e)
        {
            frm_Find_Asset_Using f = new frm_Find_Asset_Using();
            // The dialog is modal, so getDatas is read only after it closes, and the form is
            // disposed once the list is taken.
            f.ShowDialog(this);
            System.Collections.ArrayList pData = f.getDatas();
            f.Dispose();
            if (pData.Count > 0)
            {
                // The id column is locked once rows arrive, because duplicate checks, saving and
                // printing all match assets by this value.
                dataGridView1.Columns[0].ReadOnly = true;
                for (int i = 0; i < pData.Count; i++)
                {
                    Boolean IHave = false;
                    string[] ss = pData[i].ToString().Split(new char[] { '~' });

                    // With rows present, the new id is compared by trimmed value against every
                    // row, and a match skips the record. This also drops repeats within the same
                    // selection.
                    if (dataGridView1.Rows.Count > 0)
                    {
                        // Taken before Rows.Add, so j indexes the row being appended;
                        // AllowUserToAddRows is off, so there is no placeholder row at the end.
                        int j = dataGridView1.Rows.Count;
                        for (int k = 0; k < dataGridView1.Rows.Count; k++)
                        {
                            if (ss[0].Trim() == dataGridView1.Rows[k].Cells[0].Value.ToString().Trim()) { IHave = true; }
                        }
                        if (!IHave)
                        {
                            dataGridView1.Rows.Add();
                            dataGridView1.Rows[j].Cells[0].Value = ss[0].Trim();
                            dataGridView1.Rows[j].Cells[1].Value = ss[1].Trim();
                            dataGridView1.Rows[j].Cells[2].Value = ss[8].Trim();
                            // Sub-unit and location start as "-" for the user to edit. Save writes
                            // them to mis.Asset1_UsingSet, the new movement row and mis.Asset1.
                            dataGridView1.Rows[j].Cells[3].Value = "-";
                            dataGridView1.Rows[j].Cells[4].Value = "-";

                            // Sys_Col
                            dataGridView1.Rows[j].Cells[5].Value = ss[2].Trim();
                            dataGridView1.Rows[j].Cells[6].Value = ss[3].Trim();
                            dataGridView1.Rows[j].Cells[7].Value = ss[4].Trim();
                            dataGridView1.Rows[j].Cells[8].Value = ss[5].Trim();
                            dataGridView1.Rows[j].Cells[9].Value = ss[6].Trim();
                            dataGridView1.Rows[j].Cells[10].Value = ss[7].Trim();

                        }
                    }
                    else
                    {
                        // This branch runs only while the grid is empty, which can only happen on
                        // the first pass (i = 0), so Rows[i] is the row just added.
                        dataGridView1.Rows.Add();
                        dataGridView1.Rows[i].Cells[0].Value = ss[0].Trim();
                        dataGridView1.Rows[i].Cells[1].Value = ss[1].Trim();
                        dataGridView1.Rows[i].Cells[2].Value = ss[8].Trim();
                        dataGridView1.Rows[i].Cells[3].Value = "-";
                        dataGridView1.Rows[i].Cells[4].Value = "-";
                        dataGridView1.Rows[i].Cells[5].Value = ss[2].Trim();
                        dataGridView1.Rows[i].Cells[6].Value = ss[3].Trim();
                        dataGridView1.Rows[i].Cells[7].Value = ss[4].Trim();
                        dataGridView1.Rows[i].Cells[8].Value = ss[5].Trim();
                        dataGridView1.Rows[i].Cells[9].Value = ss[6].Trim();
                        dataGridView1.Rows[i].Cells[10].Value = ss[7].Trim();

                    }

                }
            }
        }

        /// <summary>
        /// Removes the first selected row; without a full-row selection it removes the row of the
        /// first selected cell. With nothing selected, nothing happens.
        /// </summary>
        private void btn_Delete_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count > 0)
            {
                dataGridView1.Rows.Remove(dataGridView1.SelectedRows[0]);
            }
            else if (dataGridView1.SelectedCells.Count > 0)
            {
                dataGridView1.Rows.Remove(dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex]);
            }
        }

        /// <summary>
        /// Toggles the request-date calendar, moving it next to the date box before showing it.
        /// </summary>
        private void btn_Req_Date_Click(object sender, EventArgs e)
        {
            if (monthCalendar1.Visible)
            {
                monthCalendar1.Hide();
            }
            else
            {
                monthCalendar1.Location = new System.Drawing.Point(600, 29);
                monthCalendar1.Show();
            }
        }

        /// <summary>
        /// The end of the selection goes through ThaiDate to fill the masked date box, and the
        /// calendar closes after a pick.
        /// </summary>
        private void monthCalendar1_DateSelected(object sender, DateRangeEventArgs e)
        {
            ThaiDate aDate = new ThaiDate();
            aDate.setDate(monthCalendar1.SelectionEnd.Date.Day, monthCalendar1.SelectionEnd.Date.Month, monthCalendar1.SelectionEnd.Date.Year);
            mtb_Req_Date.Text = aDate.getThaiDate();
            mtb_Req_Date.Focus();
            monthCalendar1.Hide();

        }

        /// <summary>
        /// Both calendars start hidden and only appear through their toggle buttons.
        /// </summary>
        private void frm_Asset1_Using_Load(object sender, EventArgs e)
        {
            monthCalendar1.Hide();
            monthCalendar2.Hide();
        }

        /// <summary>
        /// Cells filled by btn_Add all hold values, so ToString here reads the original text that
        /// CellEndEdit may need to restore.
        /// </summary>
        private void dataGridView1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            aData.Clear();
            nCol.Clear();
            nRow.Clear();
            nCol.Add(e.ColumnIndex);
            nRow.Add(e.RowIndex);
            aData.Add(dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().Trim());
        }

        /// <summary>
        /// Trims the edited value in place, so "  Room 5 " becomes "Room 5". If reading or trimming
        /// throws, the value saved at begin-edit is written back instead.
        /// </summary>
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value = dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value.ToString().Trim();

            }
            catch
            {
                dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value = aData[0].ToString().Trim();
            }
        }

        /// <summary>
        /// Checks run in order: date, department, requester name, then a Yes/No confirmation; any
        /// failure returns before anything is queued. All statements go into Sq1 and run in a
        /// single SQLExecuteRun2 call, so returning early from the row loop sends nothing.
        /// </summary>
        private void Save()
        {
            ThaiDate s1 = new ThaiDate();
            if (!s1.CheckThaiDate(mtb_Req_Date.Text))
            {
                MessageBox.Show(this, "คุณใส่วันที่ไม่ถูกต้องครับ", "แจ้งเตือน", MessageBoxButtons.OK,
                MessageBoxIcon.Error);
                return;
            }
            // Fewer than five characters means no department was picked, since the first five
            // characters are used as Dep_Id below.
            if (cbb_Dep_Id.Text.Trim().Length < 5)
            {
                MessageBox.Show(this, "กรุณาเลือกหน่วยงานหลักก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK,
                  MessageBoxIcon.Error);
                return;
            }
            if (txt_Actor_Name.Text.Trim().Length == 0)
            {
                MessageBox.Show(this, "กรุณาใส่ชื่อผู้เบิกด้วยครับ", "การตรวจสอบ", MessageBoxButtons.OK,
                          MessageBoxIcon.Error);
                return;
            }

            DB_MIS1 db = new DB_MIS1();
            wr_GenSQLStatement Sq1 = new wr_GenSQLStatement();
            if (MessageBox.Show(this, "คุณแน่ใจแล้วหรือที่จะบันทึกข้อมูลนี้", "แจ้งเตือน",
                  MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            if (SET == 0)
            {
                // SQL substring is 1-based, so characters 3 and 4 of Byear are taken and "U" is
                // appended: "2567" gives "67U" as the request-number prefix.
                DataSet sRun = db.DataSetSelect("select substring(Byear,3,2) as Byear  from mis.AssetRunNo2");
                string Byear = sRun.Tables[0].Rows[0][0].ToString() + "U";
                // The pattern ends in the "$0" token, and the Req_No fields below are given that
                // same token as their value.
                Sq1.setRunning(Byear + "$0", "select  Byear,Req_No  from mis.AssetRunNo2", "update  mis.AssetRunNo2   set  Req_No = Req_No+1", 1, 5, 1);
                Sq1.AddField("Req_No", "'$0'");
                // The masked date text is dd/mm/yyyy, so ChkDate turns it into dash form.
                Sq1.AddField("Req_Date", ChkDate(mtb_Req_Date.Text));
                Sq1.AddField("Dep_Id", cbb_Dep_Id.Text.Substring(0, 5));
                Sq1.AddField("Dep_Name", cbb_Dep_Id.Text.Substring(6).Trim());
                Sq1.AddField("Actor_Name", txt_Actor_Name.Text.Trim());
                Sq1.AddField("User_Id", LogonDatas.cUserId);
                Sq1.AddField("Chk", " ");
                Sq1.AddField("Actor_Pos", txt_Actor_Pos.Text.Trim());
                // Header row first; the loop then queues, per grid row, a detail insert, two
                // mis.Asset1_Used inserts and an update of mis.Asset1.
                Sq1.createInsert("mis.Asset1_Using");
                if (dataGridView1.Rows.Count > 0)
                {
                    for (int i = 0; i < dataGridView1.Rows.Count; i++)
                    {
                        Sq1.AddField("Req_No", "'$0'");
                        Sq1.AddField("Asset_Id", dataGridView1.Rows[i].Cells[0].Value.ToString().Trim());
                        Sq1.AddField("SubDep_Name", dataGridView1.Rows[i].Cells[3].Value.ToString().Trim());
                        Sq1.AddField("Location_Name", dataGridView1.Rows[i].Cells[4].Value.ToString().Trim());
                        Sq1.createInsert("mis.Asset1_UsingSet");
                        ///////////////////////////////////////////////////////////
                        ThaiDate s2 = new ThaiDate();
                        ThaiDate s3 = new ThaiDate();

                        // Request date minus the hidden registration date (column 5). Request
                        // 01/03 against registration 05/03 gives -4 days, which stops the save
                        // with a message. Since the batch has not run yet, nothing from earlier
                        // rows is written either.
                        TimeSpan ts1 = (s2.CovertSDate2Date(s2.CovertTDate2SDate(mtb_Req_Date.Text)) - s3.CovertSDate2Date(dataGridView1.Rows[i].Cells[5].Value.ToString().Trim()));
                        if (ts1.Days < 0)
                        {
                            MessageBox.Show(this, "วันที่เบิกต้องมากกว่า วันที่ลงทะเบียนครุภัณฑ์ ", "แจ้งเตือน", MessageBoxButtons.OK,
                              MessageBoxIcon.Error);
                            return;
                        }
                        // First movement row closes the asset's current holding. It copies the
                        // holder, department and location from hidden columns 6 to 10, uses the
                        // registration date as Post_date, and ends it at the request date and the
                        // current time.
                        Sq1.AddField("Asset_Id", dataGridView1.Rows[i].Cells[0].Value.ToString().Trim());
                        Sq1.AddField("Post_date", dataGridView1.Rows[i].Cells[5].Value.ToString().Trim());
                        Sq1.AddField("Post_Time", "00:00");
                        Sq1.AddField("Dep_Id", dataGridView1.Rows[i].Cells[7].Value.ToString().Trim());
                        Sq1.AddField("Dep_Name", dataGridView1.Rows[i].Cells[8].Value.ToString().Trim());
                        Sq1.AddField("SubDep_Name", dataGridView1.Rows[i].Cells[9].Value.ToString().Trim());
                        Sq1.AddField("Location_Name", dataGridView1.Rows[i].Cells[10].Value.ToString().Trim());
                        Sq1.AddField("Actor_Name", dataGridView1.Rows[i].Cells[6].Value.ToString().Trim());
                        Sq1.AddField("VD_Total", "0.00");
                        Sq1.AddField("End_Date", ChkDate(mtb_Req_Date.Text));
                        Sq1.AddField("End_Time", DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00"));
                        Sq1.AddField("User_Id", LogonDatas.cUserId);
                        Sq1.AddField("Chk", ' ');
                        Sq1.createInsert("mis.Asset1_Used");
                        //-----------------------------------------------------------------//

                        Sq1.AddField("Asset_Id", dataGridView1.Rows[i].Cells[0].Value.ToString().Trim());
                        Sq1.AddField("Post_date", ChkDate(mtb_Req_Date.Text));
                        Sq1.AddField("Post_Time", DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00"));
                        Sq1.AddField("Dep_Id", cbb_Dep_Id.Text.Substring(0, 5));
                        Sq1.AddField("Dep_Name", cbb_Dep_Id.Text.Substring(6).Trim());
                        Sq1.AddField("SubDep_Name", dataGridView1.Rows[i].Cells[3].Value.ToString().Trim());
                        Sq1.AddField("Location_Name", dataGridView1.Rows[i].Cells[4].Value.ToString().Trim());
                        Sq1.AddField("Actor_Name", txt_Actor_Name.Text.Trim());
                        Sq1.AddField("VD_Total", "0.00");
                        Sq1.AddField("End_Date", " ");
                        Sq1.AddField("End_Time", " ");
                        Sq1.AddField("User_Id", LogonDatas.cUserId);
                        Sq1.AddField("Chk", ' ');
                        Sq1.createInsert("mis.Asset1_Used");
                        //-------------------------------------------------------------------//
                        
                        Sq1.AddStatement("update  mis.Asset1 set  Dep_Id='" + SqlQuote(cbb_Dep_Id.Text.Substring(0, 5)) + "' ,Dep_Name ='" + SqlQuote(cbb_Dep_Id.Text.Substring(6).Trim()) + "' ,SubDep_Name ='" + SqlQuote(dataGridView1.Rows[i].Cells[3].Value.ToString().Trim()) +
                            "', Location_Name ='" + SqlQuote(dataGridView1.Rows[i].Cells[4].Value.ToString().Trim()) + "', Actor_Name ='" + SqlQuote(txt_Actor_Name.Text.Trim()) + "'  where  Asset_Id ='" +
                            SqlQuote(dataGridView1.Rows[i].Cells[0].Value.ToString().Trim()) + "'");
                    }

                }
                // The reply is split on commas: the first part is parsed as a count and the second
                // is the request number. A count above 0 counts as success.
                string sResult = db.SQLExecuteRun2(Sq1.Serialization());
                string[] sValue = sResult.Split(new char[] { ',' });

                if (Int32.Parse(sValue[0].ToString()) > 0)
                {
                    // The number is shown, added to aResult and printed at once. Save, Add and
                    // Delete are then disabled so the same grid cannot be saved or changed again,
                    // while Print stays available.
                    txt_Req_No.Text = sValue[1].ToString().Trim();
                    aResult.Add(sValue[1].ToString().Trim());
                    MessageBox.Show(this, "บันทึกเรียบร้อยแล้วครับ", "การทำงาน", MessageBoxButtons.OK,
                                     MessageBoxIcon.Information);
                    Print1();
                    bt_Save.Enabled = false;
                    btn_Add.Enabled = false;
                    btn_Delete.Enabled = false;
                    bt_Print.Enabled = true;
                }
                else
                {
                    MessageBox.Show(this, "ไม่สามารถบันทึกข้อมูลได้", "การทำงาน", MessageBoxButtons.OK,
                  MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// The request-number length check keeps printing from running before a save has filled
        /// txt_Req_No. The query joins each grid asset to its budget type name, defaulting when
        /// none matches, and to voucher data found through its lot number, skipping vouchers
        /// flagged x or X.
        /// </summary>
        private void Print1()
        {
            if (txt_Req_No.Text.Trim().Length < 8) return;
            string lst = "";
            // Builds a quoted IN list: ids A1 and B'2 give 'A1','B''2'.
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                if (lst.Length > 0) lst += ",";
                lst += "'" + SqlQuote(dataGridView1.Rows[i].Cells[0].Value.ToString().Trim()) + "'";
            }
            DB_MIS1 db = new DB_MIS1();
            string sql = @"select a.*,isnull(b.VC_No, ' ') as VC_No, isnull(b.VC_Date, ' ') as VC_Date from(
  select a.*, isnull(b.BudgetType_Name, 'งบอื่นๆ') as BudgetType_Name from(select * from mis.Asset1 where Asset_Id in (" + lst +
")) a left join mis.Asset_BudgetType b on a.Budget_Id = b.BudgetType_Id\r\n) a left join(select CutPaid_No, VC_No, VC_Date, Supp_Id, Supp_Name from mis.v_VCPay2_Item where rtrim(CutPaid_No) in (select rtrim(Asset_Lot_No) as CutPaid_No from mis.Asset1 where Asset_Id in (" +
lst + ") ) and h_Chk not in ('x','X') \r\n) b on rtrim(a.Asset_Lot_No) = rtrim(b.CutPaid_No) order by a.Asset_Lot_No,a.Asset_Id ";
            DataSet ds = db.DataSetSelect(sql);
            if (ds.Tables.Count > 0) {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    ProjectPublicDatas AppData = new ProjectPublicDatas();
                    string curPath = AppData.getPathReport() + "VCAssetOut1_p.doc";
                    string srcPath = AppData.getPathReport() + "VCAssetOut1.doc";

                    Naga_File nFile = new Naga_File();
                    // Fills a copy so the template file itself stays unchanged; if copying fails,
                    // a message is shown and the document is not opened.
                    if (nFile.CopyFile(srcPath, curPath, true, true) == false)
                    {
                        MessageBox.Show(this, "สำเนาแฟ้มไม่ได้");
                        return;
                    }

                    msWord w1 = new msWord();
                    w1.Open(curPath, false);

                    // The value parsed here is replaced a few lines down by the year taken from
                    // the request date.
                    int budgetyear = Int32.Parse(txt_Req_No.Text.Trim().Substring(0, 2));
                    // Characters 8 and 9 of dd/mm/yyyy are the last two digits of the year, and a
                    // month of 10 or later adds one: "15/11/2567" gives 68 and byear "2568", while
                    // "15/03/2567" gives "2567".
                    int thisyear = Int32.Parse(mtb_Req_Date.Text.Trim().Substring(8, 2));
                    if (Int32.Parse(mtb_Req_Date.Text.Trim().Substring(3, 2)) >= 10) thisyear++;
                    budgetyear = thisyear;
                    string byear = "25" + budgetyear.ToString("00");
                    //------------------------------------ AssetIn Type
                    string assetIn = "วิธีเฉพาะเจาะจง";
                    // Maps the type code "1" to "8" to positions 0 to 7 of aIn, so "3" picks the
                    // third name. A value not found returns -1 and keeps the default, and an empty
                    // value returns 0, which is the same default.
                    int n1 = "12345678".IndexOf(ds.Tables[0].Rows[0]["Asset_inType"].ToString().Trim());
                    if (n1 >= 0 && n1 <= 7)
                    {
                        string[] aIn = { "วิธีเฉพาะเจาะจง", "วิธีคัดเลือก", "วิธีประกวดราคาอิเล็กทรอนิกส์", "วิธีพิเศษ", "กรณีพิเศษ", "บริจาค", "วิธีอื่นๆ", "วิธีตลาดอิเล็กทรอนิกส์" };
                        assetIn = aIn[n1];
                    }
                    //------------------------------------ 
                    w1.Replace("[no]", txt_Req_No.Text);
                    w1.Replace("[date]", mtb_Req_Date.Text);
                    w1.Replace("[year]", byear);
                    // Department, budget and supplier come from the first result row, which is
                    // ordered by lot and then id.
                    w1.Replace("[dep_name]", ds.Tables[0].Rows[0]["Dep_Name"].ToString().Trim());
                    w1.Replace("[budget_name]", ds.Tables[0].Rows[0]["BudgetType_Name"].ToString().Trim());
                    w1.Replace("[Req_neme]", txt_Actor_Name.Text.Trim());
                    w1.Replace("[position]", txt_Actor_Pos.Text.Trim());
                    w1.Replace("[supp_name]", ds.Tables[0].Rows[0]["Supp_Name"].ToString().Trim());
                    w1.Replace("[asset_intype]", assetIn);
                    w1.Replace("[Req_neme]", txt_Actor_Name.Text.Trim());
                    string sLst = "";           // Cutpaid
                    string sLst1 = "";          // Refer_Date
                    string sLst2 = "";          // VC_No
                    string sLst3 = "";          // VC_Date
                    // The header sub-unit is taken from the first grid row only.
                    string sLst4 = dataGridView1.Rows[0].Cells[3].Value.ToString().Trim();
                    double aPrice = 0;
                    double aNum = 0;
                    double aSum = 0;
                    double aGrandTotal = 0;
                    int addrow = 0;
                    // The code treats the template table as having five item rows, so only the
                    // extra grid rows are inserted: 8 grid rows insert 3.
                    if (dataGridView1.RowCount > 5)
                    {
                        addrow = dataGridView1.RowCount - 5;
                    }
                    w1.InsertTableRows(2, 4, 1, addrow);

                    // Item rows start at row 2 of table 2 and advance once per grid row.
                    int r = 2;          // Row
                    int l1 = -1;
                    int nRow = -1;
                    for (int i = 0; i < dataGridView1.RowCount; i++)
                    {
                        // Price and quantity fall back to 1, so an asset missing from the query
                        // prints as 1 × 1.00.
                        aPrice = 1;
                        aNum = 1;
                        nRow = -1;
                        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                        {
                            for (int k = 0; k < ds.Tables[0].Rows.Count; k++)
                            {
                                if (ds.Tables[0].Rows[k]["Asset_Id"].ToString().Trim() == dataGridView1.Rows[i].Cells[0].Value.ToString().Trim())
                                {
                                    aPrice = wr_Double.Val(ds.Tables[0].Rows[k]["Asset_Price"].ToString());
                                    aNum = wr_Double.Val(ds.Tables[0].Rows[k]["Asset_Num"].ToString());
                                    if (ds.Tables[0].Rows[k]["Asset_Lot_No"].ToString().Trim().Length > 0)
                                    {
                                        // Each lot number is appended once, together with its
                                        // Refer_Date in ChkDate form, so the two lists stay
                                        // aligned entry by entry.
                                        if (sLst.IndexOf(ds.Tables[0].Rows[k]["Asset_Lot_No"].ToString().Trim()) < 0)
                                        {
                                            if (sLst.Length > 0)
                                            {

                                                sLst += ",";
                                                sLst1 += ",";
                                            }
                                            sLst += ds.Tables[0].Rows[k]["Asset_Lot_No"].ToString().Trim();
                                            sLst1 += ChkDate(ds.Tables[0].Rows[k]["Refer_Date"].ToString().Trim());
                                        }
                                    }
                                    if (ds.Tables[0].Rows[k]["VC_No"].ToString().Trim().Length > 0)
                                    {
                                        // Voucher numbers and dates are collected the same way,
                                        // with the dates left as they came from the query.
                                        if (sLst2.IndexOf(ds.Tables[0].Rows[k]["VC_No"].ToString().Trim()) < 0)
                                        {
                                            if (sLst2.Length > 0)
                                            {

                                                sLst2 += ",";
                                                sLst3 += ",";
                                            }
                                            sLst2 += ds.Tables[0].Rows[k]["VC_No"].ToString().Trim();
                                            sLst3 += ds.Tables[0].Rows[k]["VC_Date"].ToString().Trim();
                                        }
                                    }
                                    // Keeps the matched row for the detail, serial and guarantee
                                    // cells below.
                                    nRow = k;
                                    break;
                                }
                            }
                        }
                        aSum = aPrice * aNum;
                        aGrandTotal += aSum;
                        // Called once per item with that item's hidden registration date.
                        w1.Replace("[regist_date]", dataGridView1.Rows[i].Cells[5].Value.ToString().Trim());

                        string sSN = "";
                        if (nRow >= 0)
                        {
                            // The serial cell takes the text from " S/N : " onward, minus its
                            // leading space: "Laptop S/N : X123" gives "S/N : X123". Details
                            // without that marker leave the cell empty.
                            l1 = ds.Tables[0].Rows[nRow]["Asset_Detail"].ToString().Trim().IndexOf(" S/N : ");
                            if (l1 >= 0)
                            {
                                sSN = ds.Tables[0].Rows[nRow]["Asset_Detail"].ToString().Trim().Substring(l1 + 1).Trim();
                            }
                        }
                        


                        //---------------- Table
                        w1.SetTableCell(2, r, 1, (i + 1).ToString("0"));
                        w1.SetTableCell(2, r, 2, dataGridView1.Rows[i].Cells[1].Value.ToString().Trim());
                        if (nRow >= 0)
                        {
                            w1.SetTableCell(2, r, 3, ds.Tables[0].Rows[nRow]["Asset_Detail"].ToString().Trim());
                        }
                        else
                        {
                            w1.SetTableCell(2, r, 3, " ");
                        }
                        w1.SetTableCell(2, r, 4, sSN);
                        w1.SetTableCell(2, r, 5, aNum.ToString("0"));
                        w1.SetTableCell(2, r, 6, aPrice.ToString("N2"));
                        w1.SetTableCell(2, r, 7, aSum.ToString("N2"));
                        w1.SetTableCell(2, r, 8, dataGridView1.Rows[i].Cells[0].Value.ToString().Trim());
                        if (nRow >= 0)
                        {
                            w1.SetTableCell(2, r, 9, ds.Tables[0].Rows[nRow]["Guarantee_Detail"].ToString().Trim());
                            w1.SetTableCell(2, r, 10, ChkDate(ds.Tables[0].Rows[nRow]["Guarantee_End_Date"].ToString()));
                        }
                        else
                        {
                            w1.SetTableCell(2, r, 9, " ");
                            w1.SetTableCell(2, r, 10, " ");
                        }
                        r++;
                    }
                    BahtText bt = new BahtText();
                    // This is the number of grid rows, one per printed item.
                    w1.Replace("[number]", dataGridView1.RowCount.ToString("0"));
                    // The grand total is printed with N2 grouping, and BahtText supplies the
                    // amount in words.
                    w1.Replace("[total]", aGrandTotal.ToString("N2"));
                    w1.Replace("[total_name]", bt.getBahtText(aGrandTotal));

                    w1.Replace("[cutpaid_no]", sLst);
                    w1.Replace("[cutpaid_date]", sLst1);
                    w1.Replace("[refer_no]", sLst2);
                    w1.Replace("[refer_date]", sLst3);
                    w1.Replace("[subdep_name]", sLst4);
                    // The filled copy is shown on screen rather than closed, leaving printing to
                    // the user.
                    w1.SetVisible(true);
                }
            }
        }

        // ExcelPrint
        private void Print1_Excel()
        {
            // Spreadsheet form of the same request: the same guard and id list, and a query
            // without the voucher join.
            if (txt_Req_No.Text.Trim().Length < 8) return;
            string lst = "";
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                if (lst.Length > 0) lst += ",";
                lst += "'" + SqlQuote(dataGridView1.Rows[i].Cells[0].Value.ToString().Trim()) + "'";
            }


            DB_MIS1 db = new DB_MIS1();
            string Sql = "select a.*,isnull(b.BudgetType_Name,'งบอื่นๆ') as BudgetType_Name from (select * from mis.Asset1 where Asset_Id in (" + lst + ")) a left join mis.Asset_BudgetType b on a.Budget_Id=b.BudgetType_Id  order by a.Asset_Lot_No,a.Asset_Id";
            DataSet ds = db.DataSetSelect(Sql);

            ProjectPublicDatas AppData = new ProjectPublicDatas();
            string curPath = AppData.getPathReport() + "VCAssetOut2_p.xls";
            string srcPath = AppData.getPathReport() + "VCAssetOut2.xls";
            if (!new Naga_File().CopyFile(srcPath, curPath, true, true))
            {
                MessageBox.Show(this, "สำเนาแฟ้มไม่ได้");
                return;
            }

            msExcel x1 = new msExcel();
            x1.Open(curPath, "Sheet1", false);

            // H E A D   P A R T
            x1.Cells(1, 5, "เลขที่ " + this.txt_Req_No.Text);
            x1.Cells(4, 5, "วันที่ " + this.mtb_Req_Date.Text);
            x1.Cells(5, 2, this.txt_Actor_Name.Text.Trim());
            x1.Cells(5, 4, this.txt_Actor_Pos.Text.Trim());
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // Lot, supplier, budget and receipt date come from the first result row only;
                // Refer_Date goes through wr_ThaiDate.ConvertDate1.
                x1.Cells(6, 3, ds.Tables[0].Rows[0]["Asset_Lot_No"].ToString());
                x1.Cells(24, 1, "ซื้อหรือได้มาจาก " + ds.Tables[0].Rows[0]["Supp_Name"].ToString().Trim());
                x1.Cells(25, 1, "โดยใช้เงิน " + ds.Tables[0].Rows[0]["BudgetType_Name"].ToString().Trim());
                x1.Cells(30, 1, "และได้รับสิ่งของตามรายการนี้ไปเรียบร้อยแล้ว ตั้งแต่วันที่ " + wr_ThaiDate.ConvertDate1(ds.Tables[0].Rows[0]["Refer_Date"].ToString()));
            }
            x1.Cells(27, 2, "เพื่อใช้ในกิจกรรมของ " + this.cbb_Dep_Id.Text.Substring(6));
            x1.Cells(28, 1, "หน่วยงานย่อย " + this.dataGridView1.Rows[0].Cells[2].Value.ToString().Trim());
            x1.Cells(33, 4, "(" + this.txt_Actor_Name.Text.Trim() + ")");


            // R O W    P A R T
            double aPrice = 0;
            double aNum = 0;
            double aSum = 0;
            double aGrandTotal = 0;
            int addrow = 0;
            // The layout treats the template as having item space up to 13 grid rows; extra rows
            // are inserted at row 12, and the total line below moves down by the same count.
            if (this.dataGridView1.RowCount > 13)
            {
                addrow = this.dataGridView1.RowCount - 13;
            }
                
            x1.InsertRows("A12", "E12", addrow);

            // Item rows start at sheet row 10, one row per grid row.
            int r = 10;          // Row
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                int n1 = i + 1;
                x1.Cells(r, 1, n1.ToString("0"));
                x1.Cells(r, 2, this.dataGridView1.Rows[i].Cells[1].Value.ToString().Trim());
                aPrice = 1;
                aNum = 1;
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    for (int k = 0; k < ds.Tables[0].Rows.Count; k++)
                    {
                        if (ds.Tables[0].Rows[k]["Asset_Id"].ToString().Trim() == this.dataGridView1.Rows[i].Cells[0].Value.ToString().Trim())
                        {
                            aPrice = wr_Double.Val(ds.Tables[0].Rows[k]["Asset_Price"].ToString());
                            aNum = wr_Double.Val(ds.Tables[0].Rows[k]["Asset_Num"].ToString());
                            break;
                        }
                    }
                }
               x1.Cells(r,3, aNum.ToString("0"));
               aSum = aPrice * aNum;
               aGrandTotal += aSum;
               // "#,##0.00" formats 12345.5 as "12,345.50".
               x1.Cells(r, 4, aSum.ToString("#,##0.00"));
               x1.Cells(r, 5, this.dataGridView1.Rows[i].Cells[0].Value.ToString().Trim());
               r++;
            }
            BahtText bt = new BahtText();
            // The total line sits at row 23 plus the inserted rows: 15 items insert 2, putting it
            // at row 25.
            x1.Cells(23+addrow, 1, "รวม  " + dataGridView1.RowCount.ToString("0") + " รายการ เป็นเงินทั้งสิ้น " + aGrandTotal.ToString("#,##0.00") + " บาท " + bt.getBahtText(aGrandTotal) + " ");

            x1.SetVisible(true);

        }

        private void bt_Print_Click(object sender, EventArgs e)
        {
            // Reprints the saved request; Print1 returns without printing until a request number
            // exists.
            Print1();
        }

        private void btn_Serach_Click(object sender, EventArgs e)
        {
            FormFind2 f = new FormFind2();
            f.ShowDialog();
            // The finder returns "name,position"; with fewer than two parts the fields are left
            // unchanged.
            string[] ss = f.getValues().Split(new char[] { ',' });
            if (ss.Length < 2) return;
            txt_Actor_Name.Text = ss[0];
            txt_Actor_Pos.Text = ss[1];
            
        }

        /// <summary>
        /// Same as the request-date calendar, but it fills the document-date box.
        /// </summary>
        private void monthCalendar2_DateSelected(object sender, DateRangeEventArgs e)
        {
            ThaiDate aDate = new ThaiDate();
            aDate.setDate(monthCalendar2.SelectionEnd.Date.Day, monthCalendar2.SelectionEnd.Date.Month, monthCalendar2.SelectionEnd.Date.Year);
            mtb_DocDate.Text = aDate.getThaiDate();
            mtb_DocDate.Focus();
            monthCalendar2.Hide();
        }

        /// <summary>
        /// Toggles the document-date calendar, moving it near its box before showing it.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (monthCalendar2.Visible)
            {
                monthCalendar2.Hide();
            }
            else
            {
                monthCalendar2.Location = new System.Drawing.Point(317, 61);
                monthCalendar2.Show();
            }
        }

        //---------------------------------------------/

        private void bt_Save_Click(object sender, EventArgs e)
        {
            // With an empty grid the button does nothing and shows no message.
            if (dataGridView1.Rows.Count > 0) Save();
        }

        private void bt_Cancel_Click(object sender, EventArgs e)
        {
            // Closes without saving anything still pending on the form.
            this.Close();
        }
    }
}

/*
 * Windows form for recording a requisition of durable assets. The user picks a department, a
 * requester and a date, then adds assets to a grid from a search dialog and saves. SetDatas fills
 * the department list and sets the mode before the form is used. Grid edits are trimmed by a pair
 * of begin/end edit handlers that share three single-item lists. Save checks the header and
 * collects every insert and update for the request, its items, the asset usage history and the
 * asset master in one generator, runs them in one call, then shows the new request number and
 * prints it through Print1.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using wr_Lib1.msOffice;
using wr_Lib1.ThaiFunction;
using Naga_OfficeLib1;

namespace MiriZa {
    
    public class frm_Asset1_UsingL : System.Windows.Forms.Form {
        
        /// <summary>
        /// Holds the trimmed value a cell had when editing began, so CellEndEdit can put it back.
        /// It is cleared and refilled on every edit and holds at most one item.
        /// </summary>
        private ArrayList aData;
        /// <summary>
        /// Column index of the cell being edited. It is written in CellBeginEdit and read as
        /// element 0 in CellEndEdit.
        /// </summary>
        private ArrayList nCol;
        /// <summary>
        /// Row index of the cell being edited, paired with nCol and aData.
        /// </summary>
        private ArrayList nRow;
        /// <summary>
        /// Mode passed to SetDatas. Save writes anything only when it is 0; any other value makes a
        /// confirmed save do nothing.
        /// </summary>
        private int SET;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_Add;
        private System.Windows.Forms.TextBox txt_Req_No;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_Actor_Name;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbb_Dep_Id;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button btn_Delete;
        private System.Windows.Forms.MaskedTextBox mtb_Req_Date;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btn_Req_Date;
        private System.Windows.Forms.MonthCalendar monthCalendar1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton bt_Save;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bt_Cancel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txt_Actor_Pos;
        private System.Windows.Forms.ToolStripButton bt_Print;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.MaskedTextBox mtb_DocDate;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cbb_DocType_Id;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Button btn_Serach;
        /// <summary>
        /// Grid cell layout used by the code: 0 asset id (read-only once rows are added), 1 item
        /// text, 2 sub-department, 3 location, 4 registration date, 5 to 9 the asset's current
        /// holder, department id, department name, sub-department and location, 10 and 11 further
        /// fields from the search result.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column12;
        private System.Windows.Forms.MonthCalendar monthCalendar2;
        /// <summary>
        /// Request numbers saved by this form instance. A number is added only after the database
        /// reports success, and callers read the list through GetResult.
        /// </summary>
        private readonly System.Collections.ArrayList aResult = new System.Collections.ArrayList();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The edit-tracking lists are created after InitializeComponent. SetDatas should still be
        /// called before the form is shown, because the department list starts empty and Save needs
        /// a selected department.
        /// </summary>
        public frm_Asset1_UsingL() {
            this.InitializeComponent();
            this.aData = new ArrayList();
            this.nCol = new ArrayList();
            this.nRow = new ArrayList();
        }
        /// <summary>
        /// Fills the department combo with items of the form "Dep_Id,Dep_Name" in Dep_Id order. If
        /// the query returns no table or no rows, the combo stays empty. Save reads the first five
        /// characters as the id and the text from index 6 on as the name, which matches items whose
        /// id is exactly five characters followed by the comma.
        /// </summary>
        public void SetDatas(int set) {
            SET = set;
            DB_MIS1 db = new DB_MIS1();
            DataSet ds = db.DataSetSelect("select * from mis.Department  order  by  Dep_Id");
            if (ds.Tables.Count > 0) {
                if (ds.Tables[0].Rows.Count > 0) {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++) {
                        cbb_Dep_Id.Items.Add(ds.Tables[0].Rows[i][0].ToString() + "," + ds.Tables[0].Rows[i][1].ToString().Trim());
                    }
                }
            }
        }
        /// <summary>
        /// Swaps a 10-character date between the two layouts. For example, "2024-03-15" splits on
        /// '-' into three parts and becomes "15/03/2024". "15/03/2566" does not split into three
        /// parts on '-', so it is split on '/' and becomes "2566-03-15". Any input whose trimmed
        /// length is not 10 returns an empty string.
        /// </summary>
        public string ChkDate(string cDate) {
            string sRet = "";
            if (cDate.Trim().Length == 10) {
                string[] x = cDate.Split('-');
                if (x.Length == 3) {
                    sRet = x[2] + "/" + x[1] + "/" + x[0];
                } else {
                    x = cDate.Split('/');
                    sRet = x[2] + "-" + x[1] + "-" + x[0];
                }
            }
            return sRet;
        }
        /// <summary>
        /// Returns the live list, not a copy, so the caller sees numbers added by later saves on
        /// the same form.
        /// </summary>
        public ArrayList GetResult() {
            return aResult;
        }
        /// <summary>
        /// Opens the asset search dialog modally, then appends each returned asset to the grid
        /// unless an asset with the same id is already there. Each returned item is a '~'-separated
        /// string with at least ten fields: field 0 is the id, field 1 the item text, and fields 2
        /// to 9 fill cells 4 to 11. Cells 2 and 3 start as "-" for the user to edit.
        /// </summary>
        private void btn_Add_Click(object sender, EventArgs e) {
            frm_Find_Asset_UsingL frm = new frm_Find_Asset_UsingL();
            frm.ShowDialog(this);
            ArrayList aAsset = frm.getDatas();
            frm.Dispose();
            if (aAsset.Count > 0) {
                // Makes the id column read-only so the duplicate check and the later saves can
                // rely on the ids as loaded.
                dataGridView1.Columns[0].ReadOnly = true;
                for (int i = 0; i < aAsset.Count; i++) {
                    bool bChk = false;
                    string[] cElement = aAsset[i].ToString().Split('~');
                    if (dataGridView1.Rows.Count > 0) {
                        // Captured before Rows.Add, so it equals the index of the row about to be
                        // added.
                        int nR = dataGridView1.Rows.Count;
                        for (int j = 0; j < dataGridView1.Rows.Count; j++) {
                            // Any row with the same trimmed id marks the item as a duplicate, and
                            // it is skipped.
                            if (cElement[0].Trim() == dataGridView1.Rows[j].Cells[0].Value.ToString().Trim()) {
                                bChk = true;
                            }
                        }
                        if (!bChk) {
                            dataGridView1.Rows.Add();
                            dataGridView1.Rows[nR].Cells[0].Value = cElement[0].Trim();
                            dataGridView1.Rows[nR].Cells[1].Value = cElement[1].Trim();
                            dataGridView1.Rows[nR].Cells[2].Value = "-";
                            dataGridView1.Rows[nR].Cells[3].Value = "-";
                            dataGridView1.Rows[nR].Cells[4].Value = cElement[2].Trim();
                            dataGridView1.Rows[nR].Cells[5].Value = cElement[3].Trim();
                            dataGridView1.Rows[nR].Cells[6].Value = cElement[4].Trim();
                            dataGridView1.Rows[nR].Cells[7].Value = cElement[5].Trim();
                            dataGridView1.Rows[nR].Cells[8].Value = cElement[6].Trim();
                            dataGridView1.Rows[nR].Cells[9].Value = cElement[7].Trim();
                            dataGridView1.Rows[nR].Cells[10].Value = cElement[8].Trim();
                            dataGridView1.Rows[nR].Cells[11].Value = cElement[9].Trim();
                        }
                    } else {
                        dataGridView1.Rows.Add();
                        dataGridView1.Rows[i].Cells[0].Value = cElement[0].Trim();
                        dataGridView1.Rows[i].Cells[1].Value = cElement[1].Trim();
                        dataGridView1.Rows[i].Cells[2].Value = "-";
                        dataGridView1.Rows[i].Cells[3].Value = "-";
                        dataGridView1.Rows[i].Cells[4].Value = cElement[2].Trim();
                        dataGridView1.Rows[i].Cells[5].Value = cElement[3].Trim();
                        dataGridView1.Rows[i].Cells[6].Value = cElement[4].Trim();
                        dataGridView1.Rows[i].Cells[7].Value = cElement[5].Trim();
                        dataGridView1.Rows[i].Cells[8].Value = cElement[6].Trim();
                        dataGridView1.Rows[i].Cells[9].Value = cElement[7].Trim();
                        dataGridView1.Rows[i].Cells[10].Value = cElement[8].Trim();
                        dataGridView1.Rows[i].Cells[11].Value = cElement[9].Trim();
                    }
                }
            }
        }
        /// <summary>
        /// Removes one row: the first selected row if whole rows are selected, otherwise the row
        /// that owns the first selected cell. With nothing selected, nothing happens.
        /// </summary>
        private void btn_Delete_Click(object sender, EventArgs e) {
            if (dataGridView1.SelectedRows.Count > 0) {
                dataGridView1.Rows.Remove(dataGridView1.SelectedRows[0]);
            } else if (dataGridView1.SelectedCells.Count > 0) {
                dataGridView1.Rows.Remove(dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex]);
            }
        }
        /// <summary>
        /// Toggles the request-date calendar and moves it near the date box each time it opens.
        /// </summary>
        private void btn_Req_Date_Click(object sender, EventArgs e) {
            if (monthCalendar1.Visible) {
                monthCalendar1.Hide();
            } else {
                monthCalendar1.Location = new Point(600, 29);
                monthCalendar1.Show();
            }
        }
        /// <summary>
        /// Writes the picked date into the masked box through ThaiDate, then hides the calendar.
        /// SelectionEnd is used, so a range selection takes its last day.
        /// </summary>
        private void monthCalendar1_DateSelected(object sender, DateRangeEventArgs e) {
            ThaiDate cDate = new ThaiDate();
            cDate.setDate(monthCalendar1.SelectionEnd.Date.Day, monthCalendar1.SelectionEnd.Date.Month, monthCalendar1.SelectionEnd.Date.Year);
            mtb_Req_Date.Text = cDate.getThaiDate();
            mtb_Req_Date.Focus();
            monthCalendar1.Hide();
        }
        /// <summary>
        /// Both calendars are shown by the designer, so they are hidden when the form loads and
        /// appear only through their buttons.
        /// </summary>
        private void frm_Asset1_Using_Load(object sender, EventArgs e) {
            monthCalendar1.Hide();
            monthCalendar2.Hide();
        }
        /// <summary>
        /// Saves the cell's coordinates and trimmed starting value. If the cell's Value is null,
        /// the ToString call throws before anything is stored.
        /// </summary>
        private void dataGridView1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e) {
            aData.Clear();
            nCol.Clear();
            nRow.Clear();
            nCol.Add(e.ColumnIndex);
            nRow.Add(e.RowIndex);
            aData.Add(dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().Trim());
        }
        /// <summary>
        /// Trims the edited value in place. If the new value is null, ToString throws and the catch
        /// puts back the value saved in CellBeginEdit. This relies on CellBeginEdit having run for
        /// the same cell.
        /// </summary>
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e) {
            try {
                dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value = dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value.ToString().Trim();
            } catch (Exception) {
                dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value = aData[0].ToString().Trim();
            }
        }
        private void bt_Cancel_Click(object sender, EventArgs e) {
            this.Close();
        }
        /// <summary>
        /// Stops with a message at the first failing check: the request date, then the department,
        /// then the requester name. After the user confirms, it queues all statements in one
        /// generator and runs them in a single call. Returning early, including from the date check
        /// inside the loop, discards the queued statements because nothing reaches the database
        /// before SQLExecuteRun2.
        /// </summary>
        private void Save() {
            ThaiDate tDate = new ThaiDate();
            if (!tDate.CheckThaiDate(this.mtb_Req_Date.Text)) {
                MessageBox.Show(this, "คุณใส่วันที่ไม่ถูกต้องครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Department text shorter than five characters means no item is selected. It also
            // ensures Substring(0, 5) below has enough characters.
            if (this.cbb_Dep_Id.Text.Trim().Length < 5) {
                MessageBox.Show(this, "กรุณาเลือกหน่วยงานหลักก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (this.txt_Actor_Name.Text.Trim().Length == 0) {
                MessageBox.Show(this, "กรุณาใส่ชื่อผู้เบิกด้วยครับ", "การตรวจสอบ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            DB_MIS1 db = new DB_MIS1();
            wr_GenSQLStatement gen = new wr_GenSQLStatement();
            if (MessageBox.Show(this, "คุณแน่ใจแล้วหรือที่จะบันทึกข้อมูลนี้", "แจ้งเตือน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                if (SET == 0) {
                    // The request number prefix is the two characters starting at position 3 of
                    // Byear, followed by "UL". The "$0" token in the pattern is passed as Req_No
                    // for the header and for every item row.
                    DataSet ds = db.DataSetSelect("select substring(Byear,3,2) as Byear  from mis.AssetRunNo2");
                    string cByear = ds.Tables[0].Rows[0][0].ToString() + "UL";
                    gen.setRunning(cByear + "$0", "select  Byear,Req2_No  from mis.AssetRunNo2", "update  mis.AssetRunNo2   set  Req2_No = Req2_No+1", 1, 4, 1);
                    gen.AddField("Req_No", "'$0'");
                    gen.AddField("Req_Date", ChkDate(this.mtb_Req_Date.Text));
                    gen.AddField("Dep_Id", this.cbb_Dep_Id.Text.Substring(0, 5));
                    gen.AddField("Dep_Name", this.cbb_Dep_Id.Text.Substring(6).Trim());
                    gen.AddField("Actor_Name", this.txt_Actor_Name.Text.Trim());
                    gen.AddField("User_Id", LogonDatas.cUserId);
                    gen.AddField("Chk", " ");
                    gen.AddField("Actor_Pos", this.txt_Actor_Pos.Text.Trim());
                    gen.createInsert("mis.Asset2_Using");
                    // For each asset row, queues an item insert, a date check, two usage-history
                    // inserts and an update of the asset master.
                    if (this.dataGridView1.Rows.Count > 0) {
                        for (int i = 0; i < this.dataGridView1.Rows.Count; i++) {
                            gen.AddField("Req_No", "'$0'");
                            gen.AddField("Asset_Id", this.dataGridView1.Rows[i].Cells[0].Value.ToString().Trim());
                            gen.AddField("SubDep_Name", this.dataGridView1.Rows[i].Cells[2].Value.ToString().Trim());
                            gen.AddField("Location_Name", this.dataGridView1.Rows[i].Cells[3].Value.ToString().Trim());
                            gen.createInsert("mis.Asset2_UsingSet");
                            ThaiDate tD = new ThaiDate();
                            ThaiDate sD = new ThaiDate();
                            // Subtracts the registration date in cell 4 from the request date,
                            // which is first converted from the Thai form. A difference of zero or
                            // fewer days, such as a request on the registration day, stops the
                            // whole save.
                            if ((tD.CovertSDate2Date(tD.CovertTDate2SDate(this.mtb_Req_Date.Text)) - sD.CovertSDate2Date(this.dataGridView1.Rows[i].Cells[4].Value.ToString().Trim())).Days <= 0) {
                                MessageBox.Show(this, "วันที่เบิกต้องมากกว่า วันที่ลงทะเบียนครุภัณฑ์ ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return;
                            }
                            // This history row copies the asset's earlier holder and place from
                            // hidden cells 5 to 9. Its End_Date is the request date and its
                            // End_Time is the current time.
                            gen.AddField("Asset_Id", this.dataGridView1.Rows[i].Cells[0].Value.ToString().Trim());
                            gen.AddField("Post_date", this.dataGridView1.Rows[i].Cells[4].Value.ToString().Trim());
                            gen.AddField("Post_Time", "00:00");
                            gen.AddField("Dep_Id", this.dataGridView1.Rows[i].Cells[6].Value.ToString().Trim());
                            gen.AddField("Dep_Name", this.dataGridView1.Rows[i].Cells[7].Value.ToString().Trim());
                            gen.AddField("SubDep_Name", this.dataGridView1.Rows[i].Cells[8].Value.ToString().Trim());
                            gen.AddField("Location_Name", this.dataGridView1.Rows[i].Cells[9].Value.ToString().Trim());
                            gen.AddField("Actor_Name", this.dataGridView1.Rows[i].Cells[5].Value.ToString().Trim());
                            gen.AddField("VD_Total", "0.00");
                            gen.AddField("End_Date", ChkDate(this.mtb_Req_Date.Text));
                            gen.AddField("End_Time", (DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00")));
                            gen.AddField("User_Id", LogonDatas.cUserId);
                            gen.AddField("Chk", ' ');
                            gen.createInsert("mis.Asset2_Used");
                            // This history row records the new assignment: the selected
                            // department, the row's sub-department and location, and the
                            // requester. End_Date and End_Time are left blank.
                            gen.AddField("Asset_Id", this.dataGridView1.Rows[i].Cells[0].Value.ToString().Trim());
                            gen.AddField("Post_date", ChkDate(this.mtb_Req_Date.Text));
                            gen.AddField("Post_Time", (DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00")));
                            gen.AddField("Dep_Id", this.cbb_Dep_Id.Text.Substring(0, 5));
                            gen.AddField("Dep_Name", this.cbb_Dep_Id.Text.Substring(6).Trim());
                            gen.AddField("SubDep_Name", this.dataGridView1.Rows[i].Cells[2].Value.ToString().Trim());
                            gen.AddField("Location_Name", this.dataGridView1.Rows[i].Cells[3].Value.ToString().Trim());
                            gen.AddField("Actor_Name", this.txt_Actor_Name.Text.Trim());
                            gen.AddField("VD_Total", "0.00");
                            gen.AddField("End_Date", " ");
                            gen.AddField("End_Time", " ");
                            gen.AddField("User_Id", LogonDatas.cUserId);
                            gen.AddField("Chk", ' ');
                            gen.createInsert("mis.Asset2_Used");
                            // Moves the asset to the new department, sub-department, location and
                            // requester. Each value has single quotes doubled because the
                            // statement is built as text.
                            gen.AddStatement("update  mis.Asset2  set  Dep_Id='" + this.cbb_Dep_Id.Text.Substring(0, 5).Replace("'", "''") + "' ,Dep_Name ='" + this.cbb_Dep_Id.Text.Substring(6).Trim().Replace("'", "''") + "' ,SubDep_Name ='" + this.dataGridView1.Rows[i].Cells[2].Value.ToString().Trim().Replace("'", "''") + "', Location_Name ='" + this.dataGridView1.Rows[i].Cells[3].Value.ToString().Trim().Replace("'", "''") + "', Actor_Name ='" + this.txt_Actor_Name.Text.Trim().Replace("'", "''") + "'  where  Asset_Id ='" + this.dataGridView1.Rows[i].Cells[0].Value.ToString().Trim().Replace("'", "''") + "'");
                        }
                    }
                    // The result is read as "count,number". A count above zero means success, and
                    // the second part is the generated request number, which is shown, recorded in
                    // aResult, and printed before the form closes.
                    string cRet = db.SQLExecuteRun2(gen.Serialization());
                    string[] cR = cRet.Split(',');
                    if (int.Parse(cR[0].ToString()) > 0) {
                        this.txt_Req_No.Text = cR[1].ToString().Trim();
                        aResult.Add(cR[1].ToString().Trim());
                        MessageBox.Show(this, "บันทึกเรียบร้อยแล้วครับ", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        Print1();
                        Close();
                    } else {
                        MessageBox.Show(this, "ไม่สามารถบันทึกข้อมูลได้", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
        }

        /// <summary>
        /// Fills a Word requisition from the grid and from a query on the listed assets, then shows
        /// it to the user. It runs only once the request number has at least eight characters, so
        /// it does nothing before a save. The template is copied to a working file first, so the
        /// template itself is never edited.
        /// </summary>
        private void Print1() {
            // ใบเบิกแบบคัดเลือก
            if (txt_Req_No.Text.Trim().Length >= 8) {
                string cSQL = "";
                // Builds a quoted, comma-separated id list for the IN clauses. For example, ids A1
                // and B'2 give "'A1','B''2'".
                for (int i = 0; i < (dataGridView1.RowCount); i++) {
                    if (cSQL.Length > 0) {
                        cSQL = cSQL + ",";
                    }
                    cSQL = cSQL + "'" + dataGridView1.Rows[i].Cells[0].Value.ToString().Trim().Replace("'", "''") + "'";
                }
                DB_MIS1 db = new DB_MIS1();
                // Adds the budget type name, with a default label when none matches, and the
                // voucher number and date linked through the asset's lot number. Rows are ordered
                // by lot number and then by asset id.
                string cS = "select a.*,isnull(b.VC_No, ' ') as VC_No, isnull(b.VC_Date, ' ') as VC_Date from(\r\n  select a.*, isnull(b.BudgetType_Name, 'งบอื่นๆ') as BudgetType_Name from(select * from mis.Asset2 where Asset_Id in (" + cSQL + ")) a left join mis.Asset_BudgetType b on a.Budget_Id = b.BudgetType_Id\r\n) a left join(select CutPaid_No, VC_No, VC_Date, Supp_Id, Supp_Name from mis.v_VCPay2_Item where rtrim(CutPaid_No) in (select rtrim(Asset_Lot_No) as CutPaid_No from mis.Asset2 where Asset_Id in (" + cSQL + ") ) and h_Chk not in ('x','X') \r\n) b on rtrim(a.Asset_Lot_No) = rtrim(b.CutPaid_No) order by a.Asset_Lot_No,a.Asset_Id ";

                DataSet ds = db.DataSetSelect(cS);
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0) {
                    string cFilename = new ProjectPublicDatas().getPathReport() + @"VCAssetOut1M_p.doc";
                    string cOldFile = new ProjectPublicDatas().getPathReport() + @"VCAssetOut1M.doc";
                    Naga_File aFile = new Naga_File();
                    if (!aFile.CopyFile(cOldFile, cFilename, true, true)) {
                        MessageBox.Show(this, "สำเนาแฟ้มไม่ได้");
                        return;
                    }
                    msWord msexcel = new msWord();
                    msexcel.Open(cFilename, false);
                    // Only the last two digits of the request date's year are used, taken from
                    // positions 8 and 9 of the dd/mm/yyyy mask. A month of 10 or later adds one.
                    // For example, "15/11/2566" gives 66, then 67, and nYear becomes "2567".
                    int nD = int.Parse(txt_Req_No.Text.Trim().Substring(0, 2));
                    int nY = int.Parse(mtb_Req_Date.Text.Trim().Substring(8, 2));
                    if (int.Parse(mtb_Req_Date.Text.Trim().Substring(3, 2)) >= 10) {
                        nY++;
                    }
                    nD = nY;
                    string nYear = "25" + nD.ToString("00");
                    string bType = "วิธีเฉพาะเจาะจง";
                    // Maps the asset's type code "1" to "8" to an index from 0 to 7 into xType.
                    // For example, "3" gives index 2, the third label. Any other value keeps the
                    // first label.
                    int nType = "12345678".IndexOf(ds.Tables[0].Rows[0]["Asset_inType"].ToString().Trim());
                    if (nType >= 0 && nType <= 7) {
                        string[] xType = new string[] { "วิธีเฉพาะเจาะจง", "วิธีคัดเลือก", "วิธีประกวดราคาอิเล็กทรอนิกส์", "วิธีพิเศษ", "กรณีพิเศษ", "บริจาค", "วิธีอื่นๆ", "วิธีตลาดอิเล็กทรอนิกส์" };
                        bType = xType[nType];
                    }
                    msexcel.Replace("[no]", txt_Req_No.Text);
                    msexcel.Replace("[date]", mtb_Req_Date.Text);
                    msexcel.Replace("[year]", nYear);
                    msexcel.Replace("[dep_name]", ds.Tables[0].Rows[0]["Dep_Name"].ToString().Trim());
                    msexcel.Replace("[budget_name]", ds.Tables[0].Rows[0]["BudgetType_Name"].ToString().Trim());
                    msexcel.Replace("[Req_neme]", this.txt_Actor_Name.Text.Trim());
                    msexcel.Replace("[position]", this.txt_Actor_Pos.Text.Trim());
                    msexcel.Replace("[supp_name]", ds.Tables[0].Rows[0]["Supp_Name"].ToString().Trim());
                    msexcel.Replace("[asset_intype]", bType);
                    msexcel.Replace("[Req_neme]", txt_Actor_Name.Text.Trim());

                    // ตรวจสอบเลขที่ 
                    string LotNo = "", LotDate = "", sC1 = "", sCD = "", cDep_Name = dataGridView1.Rows[0].Cells[2].Value.ToString().Trim();
                    double Vpr = 0, Vcnt = 0, vTprice = 0, VSprice = 0;
                    int nAdd = 0;
                    // The template table has room for five item rows. Each extra grid row inserts
                    // one more row, so eight grid rows insert three.
                    if (dataGridView1.RowCount > 5) {
                        nAdd = dataGridView1.RowCount - 5;
                    }
                    msexcel.InsertTableRows(2, 4, 1, nAdd);
                    int n = 2;
                    string cAssetDetail = "";
                    int n1, n2 = -1;
                    // Table rows are written from row 2 in grid order. When an asset has no
                    // matching query row, its price and quantity stay 1, so its line total is
                    // 1.00, and the detail, warranty and end-date cells are blank.
                    for (int i = 0; i < dataGridView1.RowCount; i++) {
                        Vpr = 1;
                        Vcnt = 1;
                        n2 = -1;
                        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0) {
                            for (int j = 0; j < ds.Tables[0].Rows.Count; j++) {
                                if (ds.Tables[0].Rows[j]["Asset_Id"].ToString().Trim() == dataGridView1.Rows[i].Cells[0].Value.ToString().Trim()) {
                                    Vpr = wr_Double.Val(ds.Tables[0].Rows[j]["Asset_Price"].ToString());
                                    Vcnt = wr_Double.Val(ds.Tables[0].Rows[j]["Asset_Num"].ToString());
                                    // Lot numbers and their dates, and voucher numbers and their
                                    // dates, are each gathered into comma-separated lists. A value
                                    // is added only if it is not already found in its list, so
                                    // both lists of each pair keep the same order.
                                    if (ds.Tables[0].Rows[j]["Asset_Lot_No"].ToString().Trim().Length > 0) {
                                        if (sC1.IndexOf(ds.Tables[0].Rows[j]["Asset_Lot_No"].ToString().Trim()) < 0) {
                                            if (sC1.Length > 0) {
                                                sC1 = sC1 + ",";
                                                sCD = sCD + ",";
                                            }
                                            sC1 = sC1 + ds.Tables[0].Rows[j]["Asset_Lot_No"].ToString().Trim();
                                            sCD = sCD + ChkDate(ds.Tables[0].Rows[j]["Refer_Date"].ToString().Trim());
                                        }
                                    }
                                    if (ds.Tables[0].Rows[j]["VC_No"].ToString().Trim().Length > 0) {
                                        if (LotNo.IndexOf(ds.Tables[0].Rows[j]["VC_No"].ToString().Trim()) < 0) {
                                            if (LotNo.Length > 0) {
                                                LotNo = LotNo + ",";
                                                LotDate = LotDate + ",";
                                            }
                                            LotNo = LotNo + ds.Tables[0].Rows[j]["VC_No"].ToString().Trim();
                                            LotDate = LotDate + ds.Tables[0].Rows[j]["VC_Date"].ToString().Trim();
                                        }
                                    }
                                    n2 = j;
                                    break;
                                }
                            }
                        }
                        VSprice = Vpr * Vcnt;
                        vTprice = vTprice + VSprice;
                        msexcel.Replace("[regist_date]", dataGridView1.Rows[i].Cells[4].Value.ToString().Trim());
                        cAssetDetail = "";
                        n1 = dataGridView1.Rows[i].Cells[1].Value.ToString().Trim().IndexOf(" S/N : ");
                        if (n2 >= 0) {
                            // The serial-number cell gets the detail text from the space before "
                            // S/N : " onward, trimmed. For example, "Printer S/N : 77" gives "S/N
                            // : 77". It stays empty when the marker is missing.
                            n1 = ds.Tables[0].Rows[n2]["Asset_Detail"].ToString().Trim().IndexOf(" S/N : ");
                            if (n1 >= 0) {
                                cAssetDetail = ds.Tables[0].Rows[n2]["Asset_Detail"].ToString().Trim().Substring(n1 + 1).Trim();
                            }
                        }
                        msexcel.SetTableCell(2, n, 1, (i + 1).ToString("0"));
                        msexcel.SetTableCell(2, n, 2, dataGridView1.Rows[i].Cells[1].Value.ToString().Trim());
                        if (n2 >= 0) {
                            msexcel.SetTableCell(2, n, 3, ds.Tables[0].Rows[n2]["Asset_Detail"].ToString().Trim());
                        } else {
                            msexcel.SetTableCell(2, n, 3, " ");
                        }
                        msexcel.SetTableCell(2, n, 4, cAssetDetail);
                        msexcel.SetTableCell(2, n, 5, Vcnt.ToString("0"));
                        msexcel.SetTableCell(2, n, 6, Vpr.ToString("N2"));
                        msexcel.SetTableCell(2, n, 7, VSprice.ToString("N2"));
                        msexcel.SetTableCell(2, n, 8, dataGridView1.Rows[i].Cells[0].Value.ToString().Trim());
                        if (n2 >= 0) {
                            msexcel.SetTableCell(2, n, 9, ds.Tables[0].Rows[n2]["Guarantee_Detail"].ToString().Trim());
                            msexcel.SetTableCell(2, n, 10, ChkDate(ds.Tables[0].Rows[n2]["Guarantee_End_Date"].ToString()));
                        } else {
                            msexcel.SetTableCell(2, n, 9, " ");
                            msexcel.SetTableCell(2, n, 10, " ");
                        }
                        n++;
                    }
                    // Writes the item count, the total, the total in Thai words, the lot and
                    // voucher lists, and the first grid row's sub-department.
                    BahtText bThai = new BahtText();
                    msexcel.Replace("[number]", dataGridView1.RowCount.ToString("0"));
                    msexcel.Replace("[total]", vTprice.ToString("N2"));
                    msexcel.Replace("[total_name]", bThai.getBahtText(vTprice));
                    msexcel.Replace("[cutpaid_no]", sC1);
                    msexcel.Replace("[cutpaid_date]", sCD);
                    msexcel.Replace("[refer_no]", LotNo);
                    msexcel.Replace("[refer_date]", LotDate);
                    msexcel.Replace("[subdep_name]", cDep_Name);

                    // msDoc visable
                    msexcel.SetVisible(true);
                }
            }
        }
        
        /// <summary>
        /// Excel variant of the requisition. Header cells are filled from the form, and item rows
        /// are written from sheet row 10. Up to 13 rows fit; for example, 15 grid rows insert 2
        /// rows at A12:E12, and the total line moves from row 23 to row 25. Price and quantity
        /// default to 1 when an asset is not found in the query.
        /// </summary>
        private void Print1_Excel() {
            // ใบเบิกแบบคัดเลือก
            if (txt_Req_No.Text.Trim().Length >= 8) {
                string cSQL="";
                for (int i=0;i<(dataGridView1.RowCount);i++)
                {
                    if (cSQL.Length>0) {
                        cSQL=cSQL+",";
                    }
                    cSQL=cSQL+"'" +dataGridView1.Rows[i].Cells[0].Value.ToString().Trim().Replace("'", "''")+"'" ; 
                }
                DB_MIS1 db=new DB_MIS1();
                string cS="select a.*,isnull(b.BudgetType_Name,'งบอื่นๆ') as BudgetType_Name from (select * from mis.Asset2 where Asset_Id in (" + cSQL + ")) a left join mis.Asset_BudgetType b on a.Budget_Id=b.BudgetType_Id  order by a.Asset_Lot_No,a.Asset_Id";
                DataSet ds = db.DataSetSelect(cS);
                string cFilename = new ProjectPublicDatas().getPathReport() + @"VCAssetOut2_p.xls";
                string cOldFile = new ProjectPublicDatas().getPathReport() + @"VCAssetOut2M.xls";
                if (!new Naga_File().CopyFile(cOldFile, cFilename, true, true))
                {
                    MessageBox.Show(this, "สำเนาแฟ้มไม่ได้");
                    return;
                }
                Naga_OfficeLib1.msOffice.msExcel msexcel=new Naga_OfficeLib1.msOffice.msExcel();
                msexcel.Open(cFilename,"Sheet1",false);
                msexcel.Cells(1,5,"เลขที่ " +txt_Req_No.Text);
                msexcel.Cells(4,5,"วันที่ " +mtb_Req_Date.Text);
                msexcel.Cells(5,2,this.txt_Actor_Name.Text.Trim());
                msexcel.Cells(5,4,this.txt_Actor_Pos.Text.Trim());

                //ตรวจสอบเลขที่ 
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0) {
                    msexcel.Cells(6,3,ds.Tables[0].Rows[0]["Asset_Lot_No"].ToString());
                    msexcel.Cells(24,1, "ซื้อหรือได้มาจาก " + ds.Tables[0].Rows[0]["Supp_Name"].ToString().Trim());
                    msexcel.Cells(25,1, "โดยใช้เงิน " +ds.Tables[0].Rows[0]["BudgetType_Name"].ToString().Trim());
                    msexcel.Cells(30,1,"และได้รับสิ่งของตามรายการนี้ไปเรียบร้อยแล้ว ตั้งแต่วันที่ " + wr_ThaiDate.ConvertDate1(ds.Tables[0].Rows[0]["Refer_Date"].ToString())  );
                }
                msexcel.Cells(27,2,"เพื่อใช้ในกิจกรรมของ " + this.cbb_Dep_Id.Text.Substring(6)) ;
                msexcel.Cells(28,1,"หน่วยงานย่อย " + dataGridView1.Rows[0].Cells[2].Value.ToString().Trim());
                msexcel.Cells(33,2,"(" + LogonDatas.cUserName.Trim() + ")");
                msexcel.Cells(33,4,"(" + this.txt_Actor_Name.Text.Trim() + ")");
                double vPr,vcnt,TPrice,TTPrice;
                vPr=0;
                vcnt=0;
                TPrice=0;
                TTPrice=0;
                int nAdd=0;
                if (dataGridView1.RowCount>13)
                {
                    nAdd=dataGridView1.RowCount-13;
                }
                msexcel.InsertRows("A12", "E12", nAdd);
                int n= 10;                            
                for (int i=0;i<dataGridView1.RowCount;i++){
                    int ix=i+1;
                    msexcel.Cells(n,1,ix.ToString("0") );
                    msexcel.Cells(n,2,dataGridView1.Rows[i].Cells[1].Value.ToString().Trim() );                                      
                    vPr=1;
                    vcnt=1;
                    if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
                        {
                            if (ds.Tables[0].Rows[j]["Asset_Id"].ToString().Trim() == dataGridView1.Rows[i].Cells[0].Value.ToString().Trim())
                            {
                                vPr = wr_Double.Val(ds.Tables[0].Rows[j]["Asset_Price"].ToString());
                                vcnt = wr_Double.Val(ds.Tables[0].Rows[j]["Asset_Num"].ToString());
                                break;
                            }
                        }
                    }
                    msexcel.Cells(n, 3, vcnt.ToString("0"));
                    TPrice = vPr * vcnt;
                    msexcel.Cells(n,4,TPrice.ToString("#,##0.00") );
                    msexcel.Cells(n,5,dataGridView1.Rows[i].Cells[0].Value.ToString().Trim() );

                    TTPrice=TTPrice+TPrice; 
                    n++;
                    
                }
                BahtText bText=new BahtText();
                msexcel.Cells(23+nAdd,1,"รวม  " + dataGridView1.RowCount.ToString("0")  + " รายการ เป็นเงินทั้งสิ้น " + TTPrice.ToString("#,##0.00") +" บาท "  + bText.getBahtText(TTPrice) + " "  );
                msexcel.SetVisible(true);
            }
        }

        /// <summary>
        /// The lookup dialog returns "name,position". Both boxes are filled only when the value has
        /// at least two comma-separated parts; otherwise the current text is kept.
        /// </summary>
        private void btn_Serach_Click(object sender, EventArgs e) {
            FormFind2 frm=new FormFind2();
           frm.ShowDialog();
           string[] x=frm.getValues().Split(',');
           if (x.Length>=2) {
               txt_Actor_Name.Text=x[0];
               txt_Actor_Pos.Text=x[1];
           }
        }

        /// <summary>
        /// Toggles the document-date calendar at a fixed spot in the panel.
        /// </summary>
        private void button1_Click(object sender, EventArgs e) {
            if (monthCalendar2.Visible) {
                monthCalendar2.Hide();
            } else {
                monthCalendar2.Location=new Point(317,61);
                monthCalendar2.Show();
            }
        }

        /// <summary>
        /// Same as the request-date picker, but writes into the document-date box.
        /// </summary>
        private void monthCalendar2_DateSelected(object sender, DateRangeEventArgs e) {
            ThaiDate cDate=new ThaiDate();
            cDate.setDate(monthCalendar2.SelectionEnd.Date.Day, monthCalendar2.SelectionEnd.Date.Month, monthCalendar2.SelectionEnd.Date.Year);
            mtb_DocDate.Text=cDate.getThaiDate();
            mtb_DocDate.Focus();
            monthCalendar2.Hide();
        }

        /// <summary>
        /// Prints the current request. Before a save the request number box is empty, so Print1
        /// does nothing.
        /// </summary>
        private void bt_Print_Click(object sender, EventArgs e) {
            Print1();
        }

        /// <summary>
        /// A save is attempted only when the grid has at least one asset row.
        /// </summary>
        private void bt_Save_Click(object sender, EventArgs e) {
            if (dataGridView1.Rows.Count>0) {
                Save();
            }
        }

        /// <summary>
        /// Disposes the designer's component container, which holds the tooltip, then the form
        /// itself.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Several settings matter to the code above: the grid does not allow a
        /// new-row placeholder, so Rows.Count counts only real assets; whole rows are selected;
        /// cells enter edit mode as soon as they get focus; columns 5 to 10 are hidden; and both
        /// date boxes use the 00/00/0000 mask that Print1's substring positions depend on.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Asset1_UsingL));
            this.label1 = new System.Windows.Forms.Label();
            this.txt_Req_No = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_Actor_Name = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cbb_Dep_Id = new System.Windows.Forms.ComboBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mtb_Req_Date = new System.Windows.Forms.MaskedTextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.monthCalendar1 = new System.Windows.Forms.MonthCalendar();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.panel1 = new System.Windows.Forms.Panel();
            this.mtb_DocDate = new System.Windows.Forms.MaskedTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cbb_DocType_Id = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_Actor_Pos = new System.Windows.Forms.TextBox();
            this.monthCalendar2 = new System.Windows.Forms.MonthCalendar();
            this.btn_Serach = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btn_Add = new System.Windows.Forms.Button();
            this.btn_Req_Date = new System.Windows.Forms.Button();
            this.btn_Delete = new System.Windows.Forms.Button();
            this.bt_Save = new System.Windows.Forms.ToolStripButton();
            this.bt_Cancel = new System.Windows.Forms.ToolStripButton();
            this.bt_Print = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(644, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 29);
            this.label1.TabIndex = 0;
            this.label1.Text = "เลขที่ใบเบิก";
            // 
            // txt_Req_No
            // 
            this.txt_Req_No.Location = new System.Drawing.Point(725, 15);
            this.txt_Req_No.Name = "txt_Req_No";
            this.txt_Req_No.ReadOnly = true;
            this.txt_Req_No.Size = new System.Drawing.Size(128, 37);
            this.txt_Req_No.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(685, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 29);
            this.label2.TabIndex = 3;
            this.label2.Text = "วันที่";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("CordiaUPC", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label3.Location = new System.Drawing.Point(317, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(205, 46);
            this.label3.TabIndex = 5;
            this.label3.Text = "ใบเบิกวัสดุคงทน";
            // 
            // txt_Actor_Name
            // 
            this.txt_Actor_Name.Location = new System.Drawing.Point(126, 64);
            this.txt_Actor_Name.Name = "txt_Actor_Name";
            this.txt_Actor_Name.Size = new System.Drawing.Size(430, 37);
            this.txt_Actor_Name.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(63, 68);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 29);
            this.label4.TabIndex = 6;
            this.label4.Text = "ผู้ขอเบิก";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(25, 153);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(95, 29);
            this.label5.TabIndex = 8;
            this.label5.Text = "หน่วยงานหลัก";
            // 
            // cbb_Dep_Id
            // 
            this.cbb_Dep_Id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_Dep_Id.FormattingEnabled = true;
            this.cbb_Dep_Id.Location = new System.Drawing.Point(126, 150);
            this.cbb_Dep_Id.Name = "cbb_Dep_Id";
            this.cbb_Dep_Id.Size = new System.Drawing.Size(473, 37);
            this.cbb_Dep_Id.TabIndex = 2;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9,
            this.Column10,
            this.Column11,
            this.Column12});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView1.Location = new System.Drawing.Point(0, 281);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(873, 363);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridView1_CellBeginEdit);
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "หมายเลขวัสดุคงทน";
            this.Column1.Name = "Column1";
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 160;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "รายการ";
            this.Column2.Name = "Column2";
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column2.Width = 250;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "หน่วยงานย่อย";
            this.Column3.Name = "Column3";
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column3.Width = 200;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "สถานที่จัดเก็บ";
            this.Column4.Name = "Column4";
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column4.Width = 200;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "วันที่ลงทะเบียน";
            this.Column5.Name = "Column5";
            this.Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column5.Visible = false;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "ผู้เบิกใช้";
            this.Column6.Name = "Column6";
            this.Column6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column6.Visible = false;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "รหัสหน่วยงาน";
            this.Column7.Name = "Column7";
            this.Column7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column7.Visible = false;
            // 
            // Column8
            // 
            this.Column8.HeaderText = "ชื่อหน่วยงาน";
            this.Column8.Name = "Column8";
            this.Column8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column8.Visible = false;
            // 
            // Column9
            // 
            this.Column9.HeaderText = "หน่วยงานย่อย";
            this.Column9.Name = "Column9";
            this.Column9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column9.Visible = false;
            this.Column9.Width = 200;
            // 
            // Column10
            // 
            this.Column10.HeaderText = "สถานที่จัดเก็บ";
            this.Column10.Name = "Column10";
            this.Column10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column10.Visible = false;
            this.Column10.Width = 200;
            // 
            // Column11
            // 
            this.Column11.HeaderText = "ราคาต่อหน่วย ";
            this.Column11.Name = "Column11";
            this.Column11.Width = 200;
            // 
            // Column12
            // 
            this.Column12.HeaderText = "เลขที่ใบสำคัญ (เลขที่ใบงบหน้า) ";
            this.Column12.Name = "Column12";
            this.Column12.Width = 250;
            // 
            // mtb_Req_Date
            // 
            this.mtb_Req_Date.Location = new System.Drawing.Point(725, 64);
            this.mtb_Req_Date.Mask = "00/00/0000";
            this.mtb_Req_Date.Name = "mtb_Req_Date";
            this.mtb_Req_Date.Size = new System.Drawing.Size(102, 37);
            this.mtb_Req_Date.TabIndex = 3;
            this.mtb_Req_Date.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtb_Req_Date.ValidatingType = typeof(System.DateTime);
            // 
            // monthCalendar1
            // 
            this.monthCalendar1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.monthCalendar1.Location = new System.Drawing.Point(600, 64);
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.TabIndex = 194;
            this.monthCalendar1.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar1_DateSelected);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.LightCyan;
            this.toolStrip1.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(35, 35);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bt_Save,
            this.toolStripSeparator1,
            this.bt_Cancel,
            this.toolStripSeparator2,
            this.bt_Print});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(873, 42);
            this.toolStrip1.TabIndex = 195;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 42);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 42);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Azure;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.monthCalendar2);
            this.panel1.Controls.Add(this.btn_Serach);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.mtb_DocDate);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.cbb_DocType_Id);
            this.panel1.Controls.Add(this.label30);
            this.panel1.Controls.Add(this.monthCalendar1);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.txt_Actor_Pos);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btn_Add);
            this.panel1.Controls.Add(this.btn_Req_Date);
            this.panel1.Controls.Add(this.txt_Req_No);
            this.panel1.Controls.Add(this.mtb_Req_Date);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.txt_Actor_Name);
            this.panel1.Controls.Add(this.btn_Delete);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.cbb_Dep_Id);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 42);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(873, 239);
            this.panel1.TabIndex = 196;
            // 
            // mtb_DocDate
            // 
            this.mtb_DocDate.Location = new System.Drawing.Point(442, 193);
            this.mtb_DocDate.Mask = "00/00/0000";
            this.mtb_DocDate.Name = "mtb_DocDate";
            this.mtb_DocDate.Size = new System.Drawing.Size(102, 37);
            this.mtb_DocDate.TabIndex = 248;
            this.mtb_DocDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtb_DocDate.ValidatingType = typeof(System.DateTime);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(353, 197);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(88, 29);
            this.label7.TabIndex = 249;
            this.label7.Text = "วันที่หลักฐาน";
            // 
            // cbb_DocType_Id
            // 
            this.cbb_DocType_Id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_DocType_Id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cbb_DocType_Id.IntegralHeight = false;
            this.cbb_DocType_Id.Items.AddRange(new object[] {
            "01, ใบส่งของ",
            "02, ใบเสร็จรับเงิน",
            "03, หนังสือบริจาค",
            "04, ใบโอน",
            "05, บิลเงินสด",
            "06, ใบเบิก",
            "07, บันทึกข้อความ",
            "08, ใบส่งคืน",
            "09, ใบส่งของ/ใบกำกับภาษี",
            "10, ใบสำคัญรับเงิน",
            "11, ใบรับรองแทนใบเสร็จรับเงิน",
            "12, ใบกำกับภาษี",
            "13, ใบแจ้งหนี้",
            "14, ใบกำกับภาษี/ใบเสร็จรับเงิน",
            "15, ใบรับเงิน",
            "16, บิลเงินสด/ใบกำกับภาษี",
            "17, อื่นๆ"});
            this.cbb_DocType_Id.Location = new System.Drawing.Point(126, 193);
            this.cbb_DocType_Id.Name = "cbb_DocType_Id";
            this.cbb_DocType_Id.Size = new System.Drawing.Size(216, 37);
            this.cbb_DocType_Id.TabIndex = 246;
            // 
            // label30
            // 
            this.label30.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label30.Location = new System.Drawing.Point(3, 193);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(120, 40);
            this.label30.TabIndex = 247;
            this.label30.Text = "ประเภทหลักฐาน ";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(39, 110);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(83, 29);
            this.label6.TabIndex = 18;
            this.label6.Text = "ปฏบัติหน้าที่";
            // 
            // txt_Actor_Pos
            // 
            this.txt_Actor_Pos.Location = new System.Drawing.Point(126, 107);
            this.txt_Actor_Pos.MaxLength = 225;
            this.txt_Actor_Pos.Name = "txt_Actor_Pos";
            this.txt_Actor_Pos.Size = new System.Drawing.Size(473, 37);
            this.txt_Actor_Pos.TabIndex = 1;
            // 
            // monthCalendar2
            // 
            this.monthCalendar2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.monthCalendar2.Location = new System.Drawing.Point(317, 61);
            this.monthCalendar2.Name = "monthCalendar2";
            this.monthCalendar2.TabIndex = 252;
            this.monthCalendar2.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar2_DateSelected);
            // 
            // btn_Serach
            // 
            this.btn_Serach.BackColor = System.Drawing.SystemColors.Control;
            this.btn_Serach.Image = global::MiriZa.Properties.Resources.find;
            this.btn_Serach.Location = new System.Drawing.Point(562, 63);
            this.btn_Serach.Name = "btn_Serach";
            this.btn_Serach.Size = new System.Drawing.Size(37, 37);
            this.btn_Serach.TabIndex = 251;
            this.btn_Serach.UseVisualStyleBackColor = false;
            this.btn_Serach.Click += new System.EventHandler(this.btn_Serach_Click);
            // 
            // button1
            // 
            this.button1.Image = global::MiriZa.Properties.Resources.calendar;
            this.button1.Location = new System.Drawing.Point(543, 193);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(28, 37);
            this.button1.TabIndex = 250;
            this.toolTip1.SetToolTip(this.button1, "เลือกวันที่");
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btn_Add
            // 
            this.btn_Add.Image = global::MiriZa.Properties.Resources.add;
            this.btn_Add.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Add.Location = new System.Drawing.Point(616, 149);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new System.Drawing.Size(115, 37);
            this.btn_Add.TabIndex = 5;
            this.btn_Add.Text = "เพิ่มรายการ";
            this.btn_Add.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btn_Add, "เพิ่มรายการ");
            this.btn_Add.UseVisualStyleBackColor = true;
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
            // 
            // btn_Req_Date
            // 
            this.btn_Req_Date.Image = global::MiriZa.Properties.Resources.calendar;
            this.btn_Req_Date.Location = new System.Drawing.Point(826, 64);
            this.btn_Req_Date.Name = "btn_Req_Date";
            this.btn_Req_Date.Size = new System.Drawing.Size(28, 37);
            this.btn_Req_Date.TabIndex = 4;
            this.toolTip1.SetToolTip(this.btn_Req_Date, "เลือกวันที่");
            this.btn_Req_Date.UseVisualStyleBackColor = true;
            this.btn_Req_Date.Click += new System.EventHandler(this.btn_Req_Date_Click);
            // 
            // btn_Delete
            // 
            this.btn_Delete.Image = global::MiriZa.Properties.Resources.delete;
            this.btn_Delete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Delete.Location = new System.Drawing.Point(736, 149);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Size = new System.Drawing.Size(115, 37);
            this.btn_Delete.TabIndex = 6;
            this.btn_Delete.Text = "ลบรายการ";
            this.btn_Delete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btn_Delete, "ลบรายการ");
            this.btn_Delete.UseVisualStyleBackColor = true;
            this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
            // 
            // bt_Save
            // 
            this.bt_Save.Image = ((System.Drawing.Image)(resources.GetObject("bt_Save.Image")));
            this.bt_Save.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bt_Save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bt_Save.Name = "bt_Save";
            this.bt_Save.Size = new System.Drawing.Size(84, 39);
            this.bt_Save.Text = "บันทึก";
            this.bt_Save.ToolTipText = "บันทึกข้อมูล";
            this.bt_Save.Click += new System.EventHandler(this.bt_Save_Click);
            // 
            // bt_Cancel
            // 
            this.bt_Cancel.Image = ((System.Drawing.Image)(resources.GetObject("bt_Cancel.Image")));
            this.bt_Cancel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bt_Cancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bt_Cancel.Name = "bt_Cancel";
            this.bt_Cancel.Size = new System.Drawing.Size(95, 39);
            this.bt_Cancel.Text = "ปิด/ออก";
            this.bt_Cancel.ToolTipText = "ปิด/ออก";
            this.bt_Cancel.Click += new System.EventHandler(this.bt_Cancel_Click);
            // 
            // bt_Print
            // 
            this.bt_Print.Image = global::MiriZa.Properties.Resources.print;
            this.bt_Print.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bt_Print.Name = "bt_Print";
            this.bt_Print.Size = new System.Drawing.Size(81, 39);
            this.bt_Print.Text = "พิมพ์";
            this.bt_Print.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bt_Print.ToolTipText = "พิมพ์ใบเบิก";
            this.bt_Print.Click += new System.EventHandler(this.bt_Print_Click);
            // 
            // frm_Asset1_UsingL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(873, 644);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.Name = "frm_Asset1_UsingL";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "บันทึกการเบิกวัสดุคงทน";
            this.Load += new System.EventHandler(this.frm_Asset1_Using_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

/*
 * Lets the user create or edit one record made of a header row in mis.Asset1_Fac_Head and item
 * rows in mis.Asset1_Fac_Item, then print it through a Word template. The caller constructs the
 * form and calls SetDatas, which fills the department list and, when given a reference number,
 * runs LoadData to fill the header fields and the grid and to decide which controls stay enabled.
 * While editing, btn_Add_Click appends assets picked in a finder dialog, btn_Delete_Click removes
 * rows, and Sum1 recomputes the total each time. Save validates the inputs and then either inserts
 * a new header with a generated running number or updates the header and replaces every item, and
 * then calls Print1. The field cEditStt is shared state read by LoadData and Save, and GetResult
 * hands the saved reference numbers back to the caller.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace MiriZa
{
	public partial class Form_Board_Set2_Add1 : System.Windows.Forms.Form
	{
        /// <summary>
        /// These controls are created, placed and wired to the handlers below in
        /// InitializeComponent in the designer partial.
        /// </summary>
        private System.Windows.Forms.TextBox txt_Total;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_Add;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btn_Refer_Date;
        private System.Windows.Forms.TextBox txt_Refer_No;
        private System.Windows.Forms.MaskedTextBox mtb_Refer_Date;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btn_Delete;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_Actor_Name;
        private System.Windows.Forms.ComboBox cbb_Dep_Id;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.MonthCalendar monthCalendar1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton bt_Save;
        private System.Windows.Forms.ToolStripButton bt_Cancel;
        private System.Windows.Forms.ToolStripButton bt_Print;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btn_Serach;
        /// <summary>
        /// The grid's columns sit in this AddRange order: 0 sequence, 1 asset id, 2 asset name, 3
        /// detail, 4 unit price, 5 acquired date, 6 status "code, name", 7 attached file name, 8
        /// editable remark, 9 hidden. LoadData, btn_Add_Click, Sum1, Save and the edit handlers all
        /// address cells by these indexes, so reordering the columns breaks them.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;

        /// <summary>
        /// Holds a single entry, the trimmed value a cell had when editing began, so that
        /// CellEndEdit can put it back.
        /// </summary>
        ArrayList aData = new ArrayList();
        /// <summary>
        /// nCol and nRow hold the column and row of the cell being edited, as captured in
        /// CellBeginEdit.
        /// </summary>
        int nCol = 0;
        int nRow = 0;
        /// <summary>
        /// Gets one reference number added after each successful save; it is what GetResult
        /// returns, and it stays empty if nothing was saved.
        /// </summary>
        ArrayList aResult = new ArrayList();
		/// <summary>
		/// "0" means a new record and "1" means editing an existing one. LoadData sets "2" when the
		/// header is already accepted, and Save acts only on "0" and "1", so a "2" record cannot be
		/// saved.
		/// </summary>
		string cEditStt="0";
		string cReqNo ="";

		/// <summary>
		/// SetDatas must be called after construction, because without it the department combo is
		/// empty and both btn_Add_Click and Save stop at the department length check.
		/// </summary>
		public Form_Board_Set2_Add1()
		{
			//
			// Required for Windows Form Designer support
            //
            InitializeComponent();
		}
        private void Form_Board_Set2_Add1_Load(object sender, System.EventArgs e)
        {
            // The calendar stays hidden until btn_Refer_Date_Click toggles it.
            monthCalendar1.Hide();
        }
		public void SetDatas(string cEStt, string cReferNo)
		{
			// An incoming status is stored as is, but a non-blank reference number below overrides
			// it with "1".
			cEditStt = cEStt;
			cReqNo = cReferNo;
			DB_MIS1 db1Mis = new DB_MIS1();
            // Lists only departments that have at least one mis.Asset1_Ret_Head row whose Chk is
            // not x or X. A NULL Chk makes the NOT IN test unknown in SQL, so such rows do not
            // count either.
            DataSet dsC = db1Mis.DataSetSelect("select * from mis.Department where Dep_Id in (select Dep_Id from (select Dep_Id, count(*) as Item_Count from mis.Asset1_Ret_Head where Chk not in ('x','X') group by Dep_Id) a ) order by Dep_Id");
            if (dsC.Tables.Count > 0)
            {
                if (dsC.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < dsC.Tables[0].Rows.Count; i++)
                    {
                        // Each item reads "id,name" from the first two Department columns. Later
                        // code takes Substring(0, 5) as the id and Substring(6) as the name, so
                        // "12345,Stores" yields "12345" and "Stores"; this relies on the id being
                        // exactly five characters.
                        cbb_Dep_Id.Items.Add(dsC.Tables[0].Rows[i][0].ToString() + "," + dsC.Tables[0].Rows[i][1].ToString().Trim());
                    }
                }
            }
            // A non-blank reference number switches the form to edit mode and loads the stored
            // record.
            if (cReferNo.Trim() != "")
            {
                cEditStt = "1";
                LoadData(cReqNo);
            }
		}
        /// <summary>
        /// LoadData : load Data from database
        /// </summary>
        private void LoadData(string cNo)
        {
            DB_MIS1 db1 = new DB_MIS1();
            // Loads the header unless it is marked x or X; doubling single quotes keeps the number
            // inside the SQL string literal.
            DataSet ds = db1.DataSetSelect("select * from mis.Asset1_Fac_Head where AFac_No='" + cNo.Replace("'", "''") + "' and chk not in ('x','X') ");
            // Loads the items joined with mis.Asset1 for the detail text and with mis.AssetUStatus
            // for the status name, with missing values replaced by a single space, ordered by
            // Item_count.
            DataSet dsi = db1.DataSetSelect("select a.*,isnull(b.Used_Status_Name,' ') as Used_Status_Name from (select a.*,isnull(b.Asset_Detail,' ') as Asset_Detail from (select * from mis.Asset1_Fac_Item where AFac_No='" + cNo.Replace("'", "''") + "') a left join mis.Asset1 b on a.Asset_Id=b.Asset_Id) a left join mis.AssetUStatus b on a.Used_Status=b.Used_Status order by a.Item_count ");
			// reset buttons of condition
			bt_Save.Enabled = false;
            // Every editing control is locked first; only the branch below, for an unaccepted
            // header with a blank Chk in edit mode, unlocks them again.
            btn_Add.Enabled = false;
            btn_Delete.Enabled = false;

			// reset detail head forms
			txt_Actor_Name.Enabled = false;
			cbb_Dep_Id.Enabled = false;
			mtb_Refer_Date.Enabled = false;
			btn_Refer_Date.Enabled = false;
            dataGridView1.Columns[8].ReadOnly = false;

            // Becomes true only when the header and at least one item both exist; otherwise the
            // fields stay empty and locked, and printing is disabled at the end.
            bool lOK = false;
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (dsi.Tables.Count > 0)
                    {
                        if (dsi.Tables[0].Rows.Count > 0)
                        {
                            lOK = true;
                            txt_Refer_No.Text = ds.Tables[0].Rows[0]["AFac_No"].ToString();
                            mtb_Refer_Date.Text = ChkDate(ds.Tables[0].Rows[0]["AFac_Date"].ToString());
                            txt_Actor_Name.Text = ds.Tables[0].Rows[0]["Actor_Name"].ToString();
                            wr_ComboBox cbb = new wr_ComboBox();
                            cbb.setValue(cbb_Dep_Id, ds.Tables[0].Rows[0]["Dep_Id"].ToString());
                            // An accepted header (Acept_Stt "1") switches the form to mode "2" and
                            // leaves every control locked.
                            if (ds.Tables[0].Rows[0]["Acept_Stt"].ToString().Trim() == "1")
                            {
                                cEditStt = "2";
                            }
                            else
                            {
                                if (cEditStt == "1")
                                {
                                    // Only a header whose Chk is blank after trimming can be
                                    // edited.
                                    if (ds.Tables[0].Rows[0]["Chk"].ToString().Trim() == "")
                                    {
                                        bt_Save.Enabled = true;
                                        btn_Add.Enabled = true;
                                        btn_Delete.Enabled = true;

                                        // reset detail head forms
                                        txt_Actor_Name.Enabled = true;
                                        cbb_Dep_Id.Enabled = true;
                                        mtb_Refer_Date.Enabled = true;
                                        btn_Refer_Date.Enabled = true;
                                        dataGridView1.Columns[8].ReadOnly = false;
                                    }
                                }
                            }

                            // The grid is rebuilt from scratch, with item row i filling grid row
                            // i.
                            dataGridView1.Rows.Clear();
                            double dSum = 0;
                            for (int i = 0; i < dsi.Tables[0].Rows.Count; i++)
                            {
                                dataGridView1.Rows.Add();
                                dataGridView1[0, i].Value = dsi.Tables[0].Rows[i]["item_Count"].ToString().Trim();
                                dataGridView1[1, i].Value = dsi.Tables[0].Rows[i]["Asset_Id"].ToString().Trim();
                                dataGridView1[2, i].Value = dsi.Tables[0].Rows[i]["Asset_Name"].ToString().Trim();
                                dataGridView1[3, i].Value = dsi.Tables[0].Rows[i]["Asset_Detail"].ToString().Trim();
                                // Prices are shown with thousands separators and two decimals,
                                // which is why Sum1 and Save strip the commas again.
                                dataGridView1[4, i].Value = new Val(dsi.Tables[0].Rows[i]["Asset_Price"].ToString().Trim()).getDoubleString("N2");
                                dataGridView1[5, i].Value = ChkDate(dsi.Tables[0].Rows[i]["Regist_Date"].ToString().Trim());
                                // The status column reads "code, name", and Save keeps only the
                                // first character as the code, so "3, Name" is stored as "3".
                                dataGridView1[6, i].Value = dsi.Tables[0].Rows[i]["Used_Status"].ToString().Trim()+", "+dsi.Tables[0].Rows[i]["Used_Status_Name"].ToString().Trim();
                                dataGridView1[7, i].Value = dsi.Tables[0].Rows[i]["AttFile1"].ToString().Trim();

                                dataGridView1[8, i].Value = dsi.Tables[0].Rows[i]["Facts_Remark"].ToString().Trim();
                                dataGridView1[9, i].Value = "";

                                // The total is added up from the raw database price rather than
                                // from the formatted cell text.
                                dSum += new Val(dsi.Tables[0].Rows[i]["Asset_Price"].ToString().Trim()).getDouble();
                            }
                            txt_Total.Text = dSum.ToString("N2");
                        }
                    }
                }
            } 
            if (lOK == false)
            {
                // With nothing loaded there is nothing for Print1 to find, so printing is
                // disabled.
                bt_Print.Enabled = false;
            }
        }
        /// <summary>
        /// GetResult : return ArrayList in Result
        /// </summary>
		public ArrayList GetResult()
		{
			return aResult;
		}

        private void btn_Serach_Click(object sender, EventArgs e)
        {
            FormFind2 f = new FormFind2();
            f.ShowDialog();
            // FormFind2 returns comma-separated values. The first part becomes the name, but only
            // when there are at least two parts, so for example "Name,Pos" fills in "Name".
            string[] cS = f.getValues().Split(new char[1] { ',' });
            if (cS.Length >= 2)
            {
                txt_Actor_Name.Text = cS[0]; 
            }
        }

        private void btn_Refer_Date_Click(object sender, EventArgs e)
        {
            // The same button both opens and closes the calendar.
            if (monthCalendar1.Visible)
            {
                monthCalendar1.Hide();
            }
            else
            {
                monthCalendar1.Show();
            }
        }
        /// <summary>
        /// Adds up the unit prices in column 4 after removing thousands separators, so "1,250.00"
        /// and "300.00" give 1550 and the text "1,550.00".
        /// </summary>
        private void Sum1()
        {
            double dSum = 0;
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                dSum = dSum + new Val(dataGridView1.Rows[i].Cells[4].Value.ToString().Trim().Replace(",", "")).getDouble();
            }
            txt_Total.Text = dSum.ToString("N2");
        }

        private void btn_Add_Click(object sender, EventArgs e)
        {
            // A department must be selected first, because its five-character id limits the asset
            // search.
            if (cbb_Dep_Id.Text.Trim().Length < 5)
            {
                return;
            }

            frm_Find_Asset_NoUsed1 f1 = new frm_Find_Asset_NoUsed1();
            f1.setFindType("2");
            f1.setDepFix(cbb_Dep_Id.Text.Trim().Substring(0, 5));
            f1.ShowDialog(this);
            // Each entry is a '~'-separated string: parts 0–5 fill columns 1–6, and part 6 is
            // itself '|'-separated, with its third and fourth pieces giving the file name and the
            // remark.
            ArrayList aD = f1.getDatas();
            f1.Dispose();
            if (aD.Count > 0)
            {
                Val val1 = new Val("0");
                dataGridView1.Columns[0].ReadOnly = true;
                for (int i = 0; i < aD.Count; i++)
                {
                    bool lC = false;
                    string[] cS2 = aD[i].ToString().Split(new char[1] { '~' });
                    string cS3_2="";
                    string cS3_3 = "";
                    string[] cS3 = cS2[6].Trim().Split(new char[1] { '|' });
                    // If part 6 has fewer than four pieces, the file name and remark stay blank,
                    // and Save will then refuse the row for lacking an attached file.
                    if (cS3.Length >= 4)
                    {
                        cS3_2 = cS3[2];
                        cS3_3 = cS3[3];
                    }
                    if (dataGridView1.Rows.Count > 0)
                    {
                        // New rows go at the end. With 3 rows present, iR2 is 3 and the sequence
                        // shown is "4".
                        int iR2 = dataGridView1.Rows.Count;
                        for (int j = 0; j < dataGridView1.Rows.Count; j++)
                        {
                            // An asset whose id already appears in column 1 is skipped, so each
                            // asset appears at most once.
                            if (cS2[0].Trim() == dataGridView1.Rows[j].Cells[1].Value.ToString().Trim())
                            {
                                lC = true;
                            }
                        }
                        if (lC == false)
                        {
                            dataGridView1.Rows.Add();
                            dataGridView1.Rows[iR2].Cells[0].Value = (iR2 + 1).ToString("0");
                            dataGridView1.Rows[iR2].Cells[1].Value = cS2[0].Trim();
                            dataGridView1.Rows[iR2].Cells[2].Value = cS2[1].Trim();
                            dataGridView1.Rows[iR2].Cells[3].Value = cS2[2].Trim();
                            dataGridView1.Rows[iR2].Cells[4].Value = new Val(cS2[3].Trim()).getDoubleString("N2");
                            dataGridView1.Rows[iR2].Cells[5].Value = cS2[4].Trim();
                            dataGridView1.Rows[iR2].Cells[6].Value = cS2[5].Trim();
                            dataGridView1.Rows[iR2].Cells[7].Value = cS3_2;
                            dataGridView1.Rows[iR2].Cells[8].Value = cS3_3;
                            dataGridView1.Rows[iR2].Cells[9].Value = "";
                        }
                        else
                        {
                            continue;
                        }
                    }
                    else
                    {
                        // This branch runs only while the grid is empty, which happens only when i
                        // is 0, because after that first add the grid is no longer empty; so
                        // Rows[i] is row 0.
                        dataGridView1.Rows.Add();
                        dataGridView1.Rows[i].Cells[0].Value = (i + 1).ToString("0");
                        dataGridView1.Rows[i].Cells[1].Value = cS2[0].Trim();
                        dataGridView1.Rows[i].Cells[2].Value = cS2[1].Trim();
                        dataGridView1.Rows[i].Cells[3].Value = cS2[2].Trim();
                        dataGridView1.Rows[i].Cells[4].Value = new Val(cS2[3].Trim()).getDoubleString("N2");
                        dataGridView1.Rows[i].Cells[5].Value = cS2[4].Trim();
                        dataGridView1.Rows[i].Cells[6].Value = cS2[5].Trim();
                        dataGridView1.Rows[i].Cells[7].Value = cS3_2;
                        dataGridView1.Rows[i].Cells[8].Value = cS3_3;
                        dataGridView1.Rows[i].Cells[9].Value = "";
                    }
                }
                Sum1();
            }
        }

        private void btn_Delete_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count > 0)
            {
                // Only the first selected row is removed. The remaining rows keep their old
                // sequence text, but Save writes item_Count from row position, so the stored
                // numbers come out consecutive.
                dataGridView1.Rows.Remove(dataGridView1.SelectedRows[0]);
            }
            Sum1();
        }

        private void monthCalendar1_DateSelected(object sender, DateRangeEventArgs e)
        {
            wr_Lib1.ThaiFunction.ThaiDate td = new wr_Lib1.ThaiFunction.ThaiDate();
            // Takes the last day of the selected range and passes its day, month and year to
            // ThaiDate, whose formatted text goes into the masked date box.
            td.setDate(monthCalendar1.SelectionEnd.Date.Day,monthCalendar1.SelectionEnd.Date.Month,monthCalendar1.SelectionEnd.Date.Year);
            mtb_Refer_Date.Text = td.getThaiDate(); 
            mtb_Refer_Date.Focus();
            monthCalendar1.Hide();
        }

        private void bt_Save_Click(object sender, EventArgs e)
        {
            // Saving needs at least one item row.
            if (dataGridView1.Rows.Count > 0)
            {
                Save();
            }
        }
        private void Save()
        {
            // Checks run in this order: the date through CheckThaiDate, a name of at least 2
            // characters, a department of at least 5 characters, and then the attached file names.
            // Only the first failing check is reported.
            if (new wr_Lib1.ThaiFunction.ThaiDate().CheckThaiDate(mtb_Refer_Date.Text) == false)
            {
				MessageBox.Show(this,"คุณใส่วันที่ไม่ถูกต้องครับ","แจ้งเตือน",MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (txt_Actor_Name.Text.Trim().Length < 2)
            {
                MessageBox.Show(this, "กรุณาใส่ชื่อผู้ขอคืนด้วยครับ", "การตรวจสอบ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (cbb_Dep_Id.Text.Trim().Length < 5)
            {
                MessageBox.Show(this, "กรุณาเลือกหน่วยงานหลักก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                bool lOK = false;
                // Passes only when every row's column 7 file name is at least 10 characters long
                // after trimming.
                if (dataGridView1.Rows.Count > 0)
                {
                    lOK = true;
                    for (int i = 0; i < dataGridView1.Rows.Count; i++)
                    {
                        if (dataGridView1.Rows[i].Cells[7].Value.ToString().Trim().Length < 10)
                        {
                            lOK = false;
                        }
                    }
                }
                if (!lOK)
                {
                    MessageBox.Show(this, "ยังแนบไฟล์ไม่ครบทุกรายการ!", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {

                    DB_MIS1 db1Mis = new DB_MIS1();
                    wr_GenSQLStatement gen = new wr_GenSQLStatement();
                    if (MessageBox.Show(this, "คุณแน่ใจแล้วหรือที่จะบันทึกข้อมูลนี้", "แจ้งเตือน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (cEditStt == "0")
                        {
                            // The prefix is characters 3–4 of Byear (SQL substring is 1-based)
                            // followed by "AF", so Byear "1234" gives "34AF".
                            DataSet dsr = db1Mis.DataSetSelect("select substring(Byear,3,2) as Byear  from mis.AssetRunNo2");
                            string cR2 = dsr.Tables[0].Rows[0][0].ToString() + "AF";
                            // "$0" is the token handed to setRunning together with the prefix, and
                            // the header and item AFac_No fields are given that same token, so all
                            // of them get the generated number within one batch.
                            gen.setRunning(cR2 + "$0", "select  Byear,AR2_No  from mis.AssetRunNo2", "update mis.AssetRunNo2 set AR2_No=AR2_No+1", 1, 4, 1);
                            gen.AddField("AFac_No", "'$0'");

                            // ChkDate turns the dd/MM/yyyy box text into yyyy-MM-dd before it is
                            // stored.
                            gen.AddField("AFac_Date", ChkDate(mtb_Refer_Date.Text));
                            gen.AddField("Dep_Id", cbb_Dep_Id.Text.Substring(0, 5));
                            gen.AddField("Dep_Name", cbb_Dep_Id.Text.Substring(6).Trim());
                            gen.AddField("Actor_Name", txt_Actor_Name.Text.Trim());
                            gen.AddField("Actor_Pos", " ");
                            gen.AddField("Remark", " ");
                            gen.AddField("User_Id", LogonDatas.cUserId);
                            // For a new record made by a user id starting with "GF" in any case,
                            // the acceptance fields are filled in at once; otherwise they are set
                            // to single spaces.
                            if (cEditStt == "0" && LogonDatas.cUserId.Substring(0, 2).ToUpper() == "GF")
                            {
                                gen.AddField("Acept_Stt", "1");
                                gen.AddField("Acept_Date", ChkDate(mtb_Refer_Date.Text));
                                gen.AddField("Acept_Remark", "ยืนยันการรับคืนแล้ว");
                                gen.AddField("Acept_Dep_Id", LogonDatas.cUserDepartment);
                                gen.AddField("Acept_User", LogonDatas.cUserId);
                            }
                            else
                            {
                                gen.AddField("Acept_Stt", " ");
                                gen.AddField("Acept_Date", " ");
                                gen.AddField("Acept_Remark", " ");
                                gen.AddField("Acept_Dep_Id", " ");
                                gen.AddField("Acept_User", " ");
                            }
                            gen.AddField("Chk", " ");
                            gen.AddField("Delete_User", " ");
                            gen.AddField("Delete_Date", " ");
                            // The header statement is created first, and then each item below gets
                            // a fresh set of fields followed by its own createInsert.
                            gen.createInsert("mis.Asset1_Fac_Head");

                            if (dataGridView1.Rows.Count > 0)
                            {
                                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                                {
                                    gen.AddField("AFac_No", "'$0'");
                                    // item_Count is the row position plus one, so it always runs
                                    // 1..n in the current grid order.
                                    gen.AddField("item_Count", i + 1);
                                    gen.AddField("Asset_Id", dataGridView1.Rows[i].Cells[1].Value.ToString().Trim());
                                    gen.AddField("Asset_Name", dataGridView1.Rows[i].Cells[2].Value.ToString().Trim());
                                    // Commas are removed so that the formatted "1,250.00" is
                                    // stored as "1250.00".
                                    gen.AddField("Asset_Price", dataGridView1.Rows[i].Cells[4].Value.ToString().Trim().Replace(",", ""));
                                    gen.AddField("Regist_Date", ChkDate(dataGridView1.Rows[i].Cells[5].Value.ToString().Trim()));
                                    // Adding a space before Substring keeps an empty cell from
                                    // throwing; an empty status is stored as " ".
                                    gen.AddField("Used_Status", (dataGridView1.Rows[i].Cells[6].Value.ToString().Trim() + " ").Substring(0, 1));
                                    gen.AddField("AttFile1", dataGridView1.Rows[i].Cells[7].Value.ToString().Trim());

                                    gen.AddField("Facts_Remark", dataGridView1.Rows[i].Cells[8].Value.ToString().Trim());
                                    gen.AddField("Chk", " ");
                                    gen.createInsert("mis.Asset1_Fac_Item");
                                }
                            }
                            // The result is split on a comma: the first part must be a count
                            // greater than 0, and the second part is the reference number that was
                            // generated.
                            string cS = db1Mis.SQLExecuteRun2(gen.Serialization());
                            string[] cS2 = cS.Split(new char[1] { ',' });
                            if (int.Parse(cS2[0].ToString()) > 0)
                            {
                                txt_Refer_No.Text = cS2[1].ToString().Trim();
								aResult.Add(cS2[1].ToString().Trim());	
                                MessageBox.Show(this, "บันทึกเรียบร้อยแล้วครับ", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                // After a successful insert, the new number is shown and returned,
                                // the document is printed, and adding, deleting and saving are
                                // locked so the same record is not inserted twice.
                                Print1();
                                bt_Save.Enabled = false;
                                btn_Add.Enabled = false;
                                btn_Delete.Enabled = false;
                                bt_Print.Enabled = true;
                            }
                            else
                            {
                                MessageBox.Show(this, "ไม่สามารถบันทึกข้อมูลได้", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else if (cEditStt == "1" && txt_Refer_No.Text.Trim().Length >= 8)
						{
                            string af = txt_Refer_No.Text.Trim();

                            gen.AddField("AFac_Date", ChkDate(mtb_Refer_Date.Text));
                            gen.AddField("Dep_Id", cbb_Dep_Id.Text.Substring(0, 5));
                            gen.AddField("Dep_Name", cbb_Dep_Id.Text.Substring(6).Trim());
                            gen.AddField("Actor_Name", txt_Actor_Name.Text.Trim());
                            gen.AddField("Actor_Pos", " ");
                            gen.AddField("Remark", " ");
                            gen.AddField("User_Id", LogonDatas.cUserId);
                            // Only the descriptive header fields are updated, so acceptance and
                            // Chk keep their values. All old items are deleted and the grid is
                            // inserted again, all in one serialized batch.
                            gen.createUpdate("mis.Asset1_Fac_Head", " AFac_No='" + af.Replace("'", "''") + "' ");
                            gen.AddStatement("delete from mis.Asset1_Fac_Item where AFac_No='" + af.Replace("'", "''") + "' ");

                            if (dataGridView1.Rows.Count > 0)
                            {
                                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                                {
                                    // Here the existing number is written directly instead of the
                                    // "$0" token, because no running number is generated.
                                    gen.AddField("AFac_No", af);
                                    gen.AddField("item_Count", i + 1);
                                    gen.AddField("Asset_Id", dataGridView1.Rows[i].Cells[1].Value.ToString().Trim());
                                    gen.AddField("Asset_Name", dataGridView1.Rows[i].Cells[2].Value.ToString().Trim());
                                    gen.AddField("Asset_Price", dataGridView1.Rows[i].Cells[4].Value.ToString().Trim().Replace(",", ""));
                                    gen.AddField("Regist_Date", ChkDate(dataGridView1.Rows[i].Cells[5].Value.ToString().Trim()));
                                    gen.AddField("Used_Status", (dataGridView1.Rows[i].Cells[6].Value.ToString().Trim() + " ").Substring(0, 1));
                                    gen.AddField("AttFile1", dataGridView1.Rows[i].Cells[7].Value.ToString().Trim());
                                    gen.AddField("Facts_Remark", dataGridView1.Rows[i].Cells[8].Value.ToString().Trim());
                                    gen.AddField("Chk", " ");
                                    gen.createInsert("mis.Asset1_Fac_Item");
                                }
                            }
							if (db1Mis.SQLExecuteRun(gen.Serialization()) > 0)
							{
                                aResult.Add(af);
                                MessageBox.Show(this, "บันทึกเรียบร้อยแล้วครับ", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                Print1();
                                bt_Save.Enabled = false;
                                btn_Add.Enabled = false;
                                btn_Delete.Enabled = false;
                                bt_Print.Enabled = true;

                                // After an update the header fields and the remark column are
                                // locked, just as after loading an uneditable record.
                                txt_Actor_Name.Enabled = false;
                                cbb_Dep_Id.Enabled = false;
                                mtb_Refer_Date.Enabled = false;
                                btn_Refer_Date.Enabled = false;
                                dataGridView1.Columns[8].ReadOnly = true;
                            }
                            else
							{
								MessageBox.Show(this,"ไม่สามารถบันทึกข้อมูลได้","การทำงาน",MessageBoxButtons.OK, MessageBoxIcon.Error);
							}
						}
                   }
                }
            }
        }
        /// <summary>
        /// Copies cSFile from cSFolder through the file web service into cDFolder + cDFile in 256
        /// KB chunks (1024 × 256 = 262144 bytes) while showing a progress form. It returns true
        /// only when the service reported a size above zero and at least that many bytes were
        /// written.
        /// </summary>
        private bool DownloadsFile(string cSFile, string cSFolder, string cDFile, string cDFolder)
        {
            bool lOK = false;
            this.Cursor = Cursors.WaitCursor;
            Naga_OfficeLib1.FormPG1 fX1 = new Naga_OfficeLib1.FormPG1();
            fX1.SetTitle("กำลัง Download File รูปภาพ");
            fX1.Show();

            wrs1_FileService2 wsF = new wrs1_FileService2();
            long nBufferSize = 1024 * 256;
            long nF = 0;
            long nP = 0;
            try
            {
                // If the size query throws, nF is 0, so nothing is fetched and the method returns
                // false.
                nF = wsF.getFileSize(cSFile, cSFolder);
            }
            catch
            {
                nF = 0;
            }
            // The download happens only when the destination resolves inside cDFolder, as checked
            // by IsInFolder.
            if (nF > 0 && IsInFolder(cDFolder, cDFile))
            {
                byte[] arBuf;
                int nReadSize = 0;
                System.IO.FileStream fs_m = null;
                try
                {

#pragma warning disable CS0168
                    // An existing local copy is deleted and written again from scratch.
                    if (System.IO.File.Exists(cDFolder + cDFile) == true)
                    {
                        System.IO.File.Delete(cDFolder + cDFile);
                    }
                    fs_m = new System.IO.FileStream(cDFolder + cDFile, System.IO.FileMode.Create);
                    while (true)
                    {
                        arBuf = wsF.getFile(cSFile, nP, nBufferSize, cSFolder);
                        nReadSize = arBuf.Length;
                        // A one-byte reply holding 0 ends the loop, unless it is exactly the last
                        // byte of the file. For example, with nF 262145, the first chunk leaves nP
                        // at 262144, and a single 0 byte then satisfies nP + 1 == nF and is
                        // written.
                        if (nReadSize <= 1 && arBuf[0] == 0)
                        {
                            if ((nP + 1) == nF)
                            {
                                fs_m.Write(arBuf, 0, nReadSize);
                                nP += nReadSize;
                                fX1.AddPos(10);
                            }
                            else
                            {
                                break;
                            }
                        }
                        else
                        {
                            fs_m.Write(arBuf, 0, nReadSize);
                            nP += nReadSize;
                            fX1.AddPos(10);
                        }
                    }
                    fs_m.Close();
                }
                catch (Exception ex)
                {
                    // Any exception ends the transfer with the stream closed; the result then
                    // depends only on how many bytes nP had reached.
                    if (fs_m != null)
                    {
                        fs_m.Close();
                    }
                }
#pragma warning restore CS0168

            }

            // The progress form is closed and the cursor restored whether the download succeeded,
            // failed or was skipped.
            fX1.SetPos(100);
            fX1.Close();
            fX1.Dispose();
            this.Cursor = Cursors.Default;

            // For example, nF 300000 and nP 300000 give true, while nF 0 always gives false.
            if (nP >= nF && nF > 0)
            {
                lOK = true;
            }else
            {
                lOK = false;
            }
            return lOK;
        }
        /// <summary>
        /// Returns true only when cFolder + cFile resolves to a path strictly below cFolder. With
        /// folder C:\R\Temp\, "a.jpg" passes, while "..\a.jpg" resolves to C:\R\a.jpg and fails, as
        /// does an empty file name. Paths that GetFullPath rejects also return false.
        /// </summary>
        private bool IsInFolder(string cFolder, string cFile)
        {
            try
            {
                string cBase = System.IO.Path.GetFullPath(cFolder);
                // Adding the trailing separator keeps a sibling such as C:\R\TempX from matching
                // the base C:\R\Temp.
                if (!cBase.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
                {
                    cBase += System.IO.Path.DirectorySeparatorChar;
                }
                string cFull = System.IO.Path.GetFullPath(cFolder + cFile);
                return cFull.StartsWith(cBase, StringComparison.OrdinalIgnoreCase) && cFull.Length > cBase.Length;
            }
            catch (Exception)
            {
                return false;
            }
        }
        private void bt_Print_Click(object sender, EventArgs e)
        {
            Print1();
        }
        private void Print1()
        {
            // Makes sure the Temp folder under the report path exists; a failure to create it is
            // ignored here.
            if (!System.IO.Directory.Exists(new ProjectPublicDatas().getPathReport()+"\\Temp"))
            {
                try
                {
                    System.IO.Directory.CreateDirectory(new ProjectPublicDatas().getPathReport() + "\\Temp");
                }
#pragma warning disable CS0168
                catch (Exception ex)
                { }
#pragma warning restore CS0168
            }
            // Print stays disabled while the document is being built and is enabled again at the
            // end, or when the template copy fails.
            bt_Print.Enabled = false;
            string cReferNo = txt_Refer_No.Text.Trim();
            DB_MIS1 db1Mis = new DB_MIS1();
            string cS;
            // Printing reads the saved data again from the database by the number in txt_Refer_No,
            // so unsaved grid edits do not appear.
            DataSet ds = db1Mis.DataSetSelect("select * from mis.Asset1_Fac_Head where AFac_No='" + cReferNo.Replace("'", "''") + "' and chk not in ('x','X') ");
            DataSet dsi = db1Mis.DataSetSelect("select * from mis.Asset1_Fac_Item where AFac_No='" + cReferNo.Replace("'", "''") + "'  order by item_Count ");
            // Signers come from the newest mis.AssetChecker2_Head not marked x or X, highest BYear
            // then highest Check_No, with its items ordered by Order_no.
            DataSet dsC = db1Mis.DataSetSelect("select * from mis.AssetChecker2_Item where (BYear+Check_No) in (select top 1 (BYear+Check_No) as Refer_No from mis.AssetChecker2_Head where Chk not in ('x','X') order by BYear desc, Check_No desc) order by Order_no");

            bool lOK = false;
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (dsi.Tables.Count > 0)
                    {
                        if (dsi.Tables[0].Rows.Count > 0)
                        {
                            lOK = true;
                            // Works on a copy of the template so that the original IVE_Report3.doc
                            // keeps its placeholders.
                            if (new Naga_OfficeLib1.Naga_File().CopyFile(new ProjectPublicDatas().getPathReport() + "IVE_Report3.doc", new ProjectPublicDatas().getPathReport() + "IVE_Report3_p.doc", true, true) == false)
                            {
                                bt_Print.Enabled = true;
                                MessageBox.Show("สำเนาแฟ้มไม่ได้");
                                return;
                            }
                            Naga_OfficeLib1.msOffice.msWord w1 = new Naga_OfficeLib1.msOffice.msWord();
                            w1.Open(new ProjectPublicDatas().getPathReport() + "IVE_Report3_p.doc", false);
                            w1.Replace("[cNo]", ds.Tables[0].Rows[0]["AFac_No"].ToString());
                            w1.Replace("[cDate]", ChkDate(ds.Tables[0].Rows[0]["AFac_Date"].ToString()));
                            w1.Replace("[dep_name]", ds.Tables[0].Rows[0]["Dep_Name"].ToString());
                            w1.Replace("[nItem]", dsi.Tables[0].Rows.Count.ToString("0"));
                            w1.Replace("[name]", ds.Tables[0].Rows[0]["Actor_Name"].ToString());
                            w1.Replace("[name]", ds.Tables[0].Rows[0]["Actor_Name"].ToString());
                            w1.Replace("[name]", ds.Tables[0].Rows[0]["Actor_Name"].ToString());
                            w1.Replace("[year]", "2568");                            
                            w1.Replace("[date]", new wr_Lib1.ThaiFunction.ThaiDate(ChkDate(ds.Tables[0].Rows[0]["AFac_Date"].ToString())).getLongThaiDate());
                            if (dsi.Tables[0].Rows.Count > 1)
                            {
                                // Inserts count − 1 rows into table 1 so that, with the template's
                                // own row, rows 1..n exist for SetTableCell; for example, 3 items
                                // insert 2 rows.
                                w1.InsertTableRows(1, 1, 1, dsi.Tables[0].Rows.Count - 1);
                            }
                            for (int i = 0; i < dsi.Tables[0].Rows.Count; i++)
                            {
                                // Each item row combines the sequence, asset id, name, a quantity
                                // of 1 and the Facts_Remark text.
                                cS = (i + 1).ToString("0") + ". หมายเลขพัสดุ  " + dsi.Tables[0].Rows[i]["Asset_Id"].ToString().Trim();
                                cS = cS + "  ชื่อพัสดุ  " + dsi.Tables[0].Rows[i]["Asset_Name"].ToString().Trim() + "   จำนวนพัสดุ 1   ";
                                cS = cS + "  สาเหตุ พัสดุชำรุด/เสื่อมสถาพฯ  " + dsi.Tables[0].Rows[i]["Facts_Remark"].ToString().Trim();
                                w1.SetTableCell(1, i + 1, 1, cS);
                            }
                            if (dsC.Tables[0].Rows.Count > 1)
                            {
                                // Table 2 grows in the same way, giving one signer block per
                                // checker row.
                                w1.InsertTableRows(2, 1, 1, dsC.Tables[0].Rows.Count - 1);
                            }
                            for (int i = 0; i < dsC.Tables[0].Rows.Count; i++)
                            {
                                cS = "\n(ลงชื่อ)..........................................................."+dsC.Tables[0].Rows[i]["Checker_Postition"].ToString().Trim();
                                cS = cS+ "\n            (" + dsC.Tables[0].Rows[i]["Checker_Name"].ToString().Trim() + ")";
                                w1.SetTableCell(2, i + 1, 1, cS);
                            }
                            // Word is made visible with the filled copy for the user to view or
                            // print.
                            w1.SetVisible(true);
                        }
                    }
                }
            }
            bt_Print.Enabled = true;
        }

        private void bt_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        // ChkDate : ฟังก์ชั่น เปลี่ยน วันที่ ทั้ง ใน รูป string  yyyy-MM-dd , yyy/MM/dd  <=> dd/MM/yyyy
        public string ChkDate(string cDate)
        {
            string cReturn = "";
            if (cDate.Trim().Length == 10)
            {
                string[] cS = cDate.Split(new Char[1] { '-' });
                if (cS.Length == 3)
                {
                    cReturn = cS[2] + "/" + cS[1] + "/" + cS[0];
                }
                else
                {
                    cS = cDate.Split(new Char[1] { '/' });
                    cReturn = cS[2] + "-" + cS[1] + "-" + cS[0];
                }
            }
            return cReturn;
        }

        private void dataGridView1_CellBeginEdit(object sender, System.Windows.Forms.DataGridViewCellCancelEventArgs e)
        {
            // Records the cell and its starting value before editing, for CellEndEdit to use.
            aData.Clear();
            nCol = -1;
            nRow = -1;
            nCol = e.ColumnIndex;
            nRow = e.RowIndex;
            aData.Add(dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().Trim());


            if (nRow >= 0)
            {
                // For a GF user, beginning an edit on the file column downloads that file to the
                // Temp folder and opens it with its associated program; a failure to start it is
                // ignored.
                if (nCol == 7)
                {
                    string cS= dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().Trim();
                    if (LogonDatas.cUserId.Substring(0, 2) == "GF")
                    {
                        if (DownloadsFile(cS, "D:\\MiriZaFile1\\Buy1\\", cS, new ProjectPublicDatas().getPathReport() + "\\Temp\\") == true)
                        {
                            try
                            {

                                System.Diagnostics.Process p1 = System.Diagnostics.Process.Start(new ProjectPublicDatas().getPathReport() + "\\Temp\\" + cS);
                            }
#pragma warning disable CS0168
                            catch (Exception ex)
                            {
                            }
#pragma warning restore CS0168
                        }
                    }
                }

            }
        }

        private void dataGridView1_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Trims the edited value. If reading it throws, the value recorded in CellBeginEdit is
            // restored instead.
            if (nRow >= 0 && nCol >= 0)
            {
                try
                {
                   dataGridView1.Rows[nRow].Cells[nCol].Value = (dataGridView1.Rows[nRow].Cells[nCol].Value.ToString().Trim());
                }
                catch
                {
                    dataGridView1.Rows[nRow].Cells[nCol].Value = (aData[0].ToString().Trim());
                }
            }
        }

        private void dataGridView1_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking opens the first selected row's attached file for GF users, using the
            // same download path as CellBeginEdit; nothing happens if the file name is blank.
            if (dataGridView1.SelectedRows.Count > 0)
            {
                string cS = dataGridView1.SelectedRows[0].Cells[7].Value.ToString().Trim();
                if (LogonDatas.cUserId.Substring(0, 2) == "GF" && cS.Length > 0)
                {
                    if (DownloadsFile(cS, "D:\\MiriZaFile1\\Buy1\\", cS, new ProjectPublicDatas().getPathReport() + "\\Temp\\") == true)
                    {
                        try
                        {

                            System.Diagnostics.Process p1 = System.Diagnostics.Process.Start(new ProjectPublicDatas().getPathReport() + "\\Temp\\" + cS);
                        }
#pragma warning disable CS0168
                        catch (Exception ex)
                        {
                        }
#pragma warning restore CS0168
                    }
                }
            }
        }
    }
}

/*
 * A form for registering durable assets: on load it fills its lookup lists from the mis tables,
 * the user enters or loads purchase details, and the generate button previews the run-number range
 * and enables saving. Saving builds one mis.Asset2 insert per unit plus an update of the type's
 * counter in mis.AssetRunNo, and sends them to the database as a single batch. On success the
 * generated ids feed an optional issue voucher workbook (Print1) and one label document per id
 * (Print2). The handlers share state through fields: the cAsset_id list, the cTest flag, the
 * start/stop boxes and the enabled state of the save button.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
//-----------------
using System.IO;
//-----------------

using Naga_OfficeLib1;
using wr_Lib1.ThaiFunction;
using wr_Lib1.msOffice;

namespace MiriZa
{
	/// <summary>
	/// Saving depends on the order of handlers: btn_save stays disabled after load until
	/// btn_gen_id_Click succeeds, and only btn_save_Click adds to cAsset_id.
	/// </summary>
	public class frm_reg_assetL1 : System.Windows.Forms.Form
	{
        private System.Collections.ArrayList aSql ;
        /// <summary>
        /// Asset ids built by btn_save_Click in run-number order. Print2 prints one label per
        /// entry, and the save handler copies the first and last entries into the start/stop boxes.
        /// The list is cleared only when the batch write fails.
        /// </summary>
        private System.Collections.ArrayList cAsset_id = null;     //---กำหนดหมายเลข

        private System.Windows.Forms.TextBox txt_asset_lot;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.TextBox txt_stop_id;
        private System.Windows.Forms.Label label22;
        /// <summary>
        /// These boxes are read-only. btn_gen_id_Click first fills them with a preview range, and
        /// btn_save_Click fills them again from the ids it actually wrote. Print1 reads them for
        /// the id column.
        /// </summary>
        private System.Windows.Forms.TextBox txt_start_id;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Button btn_gen_id;
        private System.Windows.Forms.TextBox txt_location_name;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txt_guarantee_detail;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txt_supp_id;
        private System.Windows.Forms.Button btn_find_supplier;
        private System.Windows.Forms.TextBox txt_supp_name;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txt_actor_name;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txt_subdep_name;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cbb_dep_id;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cbb_fund_id;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cbb_budget_id;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txt_num;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txt_price;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txt_asset_detail;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txt_asset_name;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt_budget_year;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbb_asdetail_id;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbb_assubtype_id;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Filled on load as "id,name". Every query and generated id takes the first 13 characters
        /// of this text as the type key, so a shorter text makes Substring throw.
        /// </summary>
        private System.Windows.Forms.ComboBox cbb_astype_id;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Disabled in the designer, so only code sets it: from the ASClass_Id of a run-number row,
        /// or back to the blank first item added on load.
        /// </summary>
        private System.Windows.Forms.ComboBox cbb_asclass_id;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button btn_find_ge_date;
        private System.Windows.Forms.TextBox txt_guarantee_end_date;
        private System.Windows.Forms.TextBox txt_regist_date;
        private System.Windows.Forms.Button btn_find_regist_date;
        private System.Windows.Forms.MonthCalendar monthCalendar1;
        private System.Windows.Forms.MonthCalendar monthCalendar2;
        private System.Windows.Forms.TextBox txt_old_id;
        private System.Windows.Forms.Label label24;
        /// <summary>
        /// Stays 0 until load_buy_Click fills the form from a purchase record. Once it is 1,
        /// picking or typing a registration date no longer overwrites the lot code taken from that
        /// record.
        /// </summary>
        private int cTest =0;

        private System.Windows.Forms.ComboBox cbb_unit;
        private System.Windows.Forms.Button btn_find_refer_date;
        private System.Windows.Forms.TextBox txt_refer_date;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txt_refer_no;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.MonthCalendar monthCalendar3;
        private System.Windows.Forms.Button load_buy;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button bt_SetRunning;
        /// <summary>
        /// Set by SelectLastId: true when the first run-number query found a row for the selected
        /// type, false otherwise.
        /// </summary>
        private bool Chkneedle=false;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ComboBox cbb_Asset_inType;
        private System.ComponentModel.IContainer components = null;


		/// <summary>
		/// The controls are built first, then both lists are created empty, so cAsset_id is never
		/// null when a save runs.
		/// </summary>
		public frm_reg_assetL1()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            aSql = new ArrayList();
            cAsset_id = new ArrayList();//---กำหนดหมายเลข
		}

        /// <summary>
        /// Escapes text for a single-quoted SQL literal by doubling each apostrophe, so O'Neil
        /// becomes O''Neil. A null value becomes an empty string.
        /// </summary>
        private static string SqlQuote(string value)
        {
            if (value == null)
            {
                return "";
            }
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Returns the last used run number (No2) for the selected asset type, or 0 when no row
        /// exists. As a side effect it sets Chkneedle and, when the class combo is blank, fills it
        /// from the same row.
        /// </summary>
        private int SelectLastId()
        {
            int n;
            DB_MIS1 db = new DB_MIS1();
            // Only the first 13 characters of the type text are used as the key; the display name
            // after them is ignored.
            DataSet dset = db.DataSetSelect("select  *  from  mis.AssetRunNo where  ASType_Id='" + SqlQuote(cbb_astype_id.Text.Substring(0, 13)) + "'");

            n = 0;
            if ((dset.Tables.Count > 0) && (dset.Tables[0].Rows.Count > 0))
            {
                // Int32.Parse throws if No2 is empty or not numeric, and the exception is not
                // caught here.
                n = Int32.Parse(dset.Tables[0].Rows[0]["No2"].ToString());
                Chkneedle = true;
                // A class the user already chose is kept; only a blank class is filled from the
                // run-number row.
                if (cbb_asclass_id.Text.Trim().Length == 0)
                {
                    //กำหนดค่าของหมวดหมู่
                    wr_ComboBox c = new wr_ComboBox();
                    c.setValue(cbb_asclass_id, dset.Tables[0].Rows[0]["ASClass_Id"].ToString());
                }
            }
            else
            {
                Chkneedle = false;
                // The same filter, ordered by BYear descending, so if it does return rows the
                // newest year's counter is used.
                DataSet dset2 = db.DataSetSelect("select  *  from  mis.AssetRunNo where ASType_Id='" + SqlQuote(cbb_astype_id.Text.Substring(0, 13)) + "'  order by BYear desc ");
                if ((dset2.Tables.Count > 0) && (dset2.Tables[0].Rows.Count > 0))
                {
                    n = Int32.Parse(dset2.Tables[0].Rows[0]["No2"].ToString());
                    if (cbb_asclass_id.Text.Trim().Length == 0)
                    {
                        //กำหนดค่าของหมวดหมู่
                        wr_ComboBox c = new wr_ComboBox();
                        c.setValue(cbb_asclass_id, dset2.Tables[0].Rows[0]["ASClass_Id"].ToString());
                    }
                }
                // The error box is shown on this branch whether or not the second query found a
                // row.
                MessageBox.Show(this, "ระบบข้อมูลไม่ถูกต้อง อาจทำให้การบันทึกข้อมูลไม่ถูกต้อง!", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);               
            }
            // With no row n stays 0, so callers number the new assets from 1.
            return n;
        }

        /// <summary>
        /// Hides the three pop-up calendars, sets the default budget year and fills every lookup
        /// combo. It ends with save disabled, so the user must generate ids before saving.
        /// </summary>
        private void frm_reg_asset1_Load(object sender, System.EventArgs e)
        {
            monthCalendar1.Hide();
            monthCalendar2.Hide();
            monthCalendar3.Hide();


            //กำหนดค่าเริ่มต้นของปีงบประมาณ
            txt_budget_year.Text = new ProjectPublicDatas().getBudgetYear();

            //===================================
            string st_item_all;
            DB_MIS1 dbmis = new DB_MIS1();
            DataSet ds = dbmis.DataSetSelect("select * from mis.AssetClass order by ASClass_Id");

            cbb_asclass_id.Items.Clear();
            if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
            {
                // This blank entry is item 0. cbb_astype_id_SelectedIndexChanged falls back to it,
                // and the blank-class checks in the save and generate handlers then stop the
                // operation.
                cbb_asclass_id.Items.Add(" ");
                for (int i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
                {
                    // Items are stored as "id name"; later code reads the class id back as the
                    // first 5 characters.
                    st_item_all = ds.Tables[0].Rows[i]["ASClass_Id"].ToString() + " " + ds.Tables[0].Rows[i]["ASClass_Name"].ToString();
                    cbb_asclass_id.Items.Add(st_item_all);
                }
            }
            ds.Clear();


            ds = dbmis.DataSetSelect("select ASType_id,ASType_Name from mis.AssetType order by ASType_Id");
            cbb_astype_id.Items.Clear();
            if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
            {
                for (int i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
                {
                    // Types use a comma separator, unlike the other lists; the code still reads
                    // only the first 13 characters as the key.
                    st_item_all = ds.Tables[0].Rows[i]["ASType_Id"].ToString() + "," + ds.Tables[0].Rows[i]["ASType_Name"].ToString();
                    cbb_astype_id.Items.Add(st_item_all);
                }
            }
            ds.Clear();

            //กำหนดค่าแผนก
            ds = dbmis.DataSetSelect("select Dep_Id,Dep_Name from mis.Department order by Dep_Id ");
            cbb_dep_id.Items.Clear();
            if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
            {
                for (int i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
                {
                    st_item_all = ds.Tables[0].Rows[i]["Dep_Id"].ToString() + " " + ds.Tables[0].Rows[i]["Dep_Name"].ToString();
                    cbb_dep_id.Items.Add(st_item_all);
                }
            }
            ds.Clear();
            //กำหนดค่าเริ่มต้นของหน่วยงาน
            if (cbb_dep_id.Items.Count > 0)
            {
                // Preselects the logged-in user's department by comparing the first 5 characters
                // of each item. If more than one item matches, the last match wins; an item
                // shorter than 5 characters makes Substring throw.
                for (int i = 0; i < cbb_dep_id.Items.Count; i++)
                {
                    if (cbb_dep_id.Items[i].ToString().Substring(0, 5) == LogonDatas.cUserDepartment)
                    {
                        cbb_dep_id.Text = cbb_dep_id.Items[i].ToString();
                    }
                }
            }

            ds = dbmis.DataSetSelect("select BudgetType_Id,BudgetType_Name from mis.BudgetType order by BudgetType_Id ");
            cbb_budget_id.Items.Clear();
            if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
            {
                for (int i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
                {
                    st_item_all = ds.Tables[0].Rows[i]["BudgetType_Id"].ToString() + " " + ds.Tables[0].Rows[i]["BudgetType_Name"].ToString();
                    cbb_budget_id.Items.Add(st_item_all);
                }
            }
            ds.Clear();

            ds = dbmis.DataSetSelect("select FundCenter_Id,FundCenter_Name from mis.FundCenter order by FundCenter_Id ");
            cbb_fund_id.Items.Clear();
            if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
            {
                for (int i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
                {
                    st_item_all = ds.Tables[0].Rows[i]["FundCenter_Id"].ToString() + " " + ds.Tables[0].Rows[i]["FundCenter_Name"].ToString();
                    cbb_fund_id.Items.Add(st_item_all);
                }
            }
            ds.Clear();

            ds = dbmis.DataSetSelect("select * from mis.gf_unit order by unit_name");
            cbb_unit.Items.Clear();
            if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
            {
                for (int i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
                {
                    st_item_all = ds.Tables[0].Rows[i]["unit_name"].ToString();
                    cbb_unit.Items.Add(st_item_all);
                }
            }
            ds.Clear(); 
            // Save only becomes available after btn_gen_id_Click has shown a range.
            btn_save.Enabled = false;

            if (cbb_Asset_inType.Text.Trim().Length == 0)
            {
                // Defaults to the first designer item. The save stores only the first character of
                // this text, a digit from 1 to 8.
                cbb_Asset_inType.Text = cbb_Asset_inType.Items[0].ToString();
            }
        }

        /// <summary>
        /// When a type is picked, the class is set from that type's newest run-number row and focus
        /// moves to the asset name. With no row, the class is reset to the blank item, so
        /// generating ids stops until a type with a counter is chosen.
        /// </summary>
        private void cbb_astype_id_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            DB_MIS1 db = new DB_MIS1();
            DataSet dset = db.DataSetSelect("select  *  from  mis.AssetRunNo where ASType_Id='" + SqlQuote(cbb_astype_id.Text.Substring(0, 13)) + "'  order by BYear desc ");
            if ((dset.Tables.Count > 0) && (dset.Tables[0].Rows.Count > 0))
            {
                //กำหนดค่าของหมวดหมู่
                wr_ComboBox c = new wr_ComboBox();
                c.setValue(cbb_asclass_id, dset.Tables[0].Rows[0]["ASClass_Id"].ToString());
                this.ActiveControl = txt_asset_name;
            }
            else
            {
                cbb_asclass_id.Text = cbb_asclass_id.Items[0].ToString();
                MessageBox.Show(this, "ไม่พบหมวดสินทรัพย์", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void cbb_assubtype_id_SelectedIndexChanged(object sender, System.EventArgs e)
        {

        }


        private void btn_find_supplier_Click(object sender, System.EventArgs e)
        {
            // The search needs at least 3 non-blank characters; "ab" or "  a " is rejected before
            // the dialog opens.
            if (txt_supp_id.Text.Trim().Length <= 2)
            {
                MessageBox.Show("กรอกข้อมูลอย่างน้อย 3 ตัวอักษรครับ");
                return;
            }
            frm_find_supp f = new frm_find_supp();
            f.find_supp(txt_supp_id.Text);
            f.ShowDialog();
            // Only a confirmed choice copies element 0 (id) and element 1 (name) back; cancelling
            // leaves both boxes unchanged.
            if (f.getChk())
            {
                txt_supp_id.Text = f.getValue().GetValue(0).ToString().Trim();
                txt_supp_name.Text = f.getValue().GetValue(1).ToString().Trim();
            }
        }

        /// <summary>
        /// Runs validation, asks for confirmation, and writes one Asset2 row per unit together with
        /// the counter update in one batch. It then offers printing and may close the form.
        /// </summary>
        private void btn_save_Click(object sender, System.EventArgs e)
        {
            // Date formats are checked before the required-field test. A blank date passes here
            // but is rejected by the test below.
            if (txt_refer_date.Text.Trim().Length > 0)
            {
                if (!new ThaiDate().CheckThaiDate(txt_refer_date.Text))
                {
                    MessageBox.Show(this, "คุณใส่วันที่/ส่งของไม่ถูกต้องครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            if (txt_guarantee_end_date.Text.Trim().Length > 0)
            {
                if (!new ThaiDate().CheckThaiDate(txt_guarantee_end_date.Text))
                {
                    MessageBox.Show(this, "คุณใส่หมดรับประกันไม่ถูกต้องครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            // Every listed field must be non-blank after trimming, including the class that only
            // code can set and both dates checked above.
            if ((txt_actor_name.Text.Trim().Length <= 0)
            || (txt_asset_detail.Text.Trim().Length <= 0)
            || (txt_asset_lot.Text.Trim().Length <= 0)
            || (txt_asset_name.Text.Trim().Length <= 0)
            || (txt_budget_year.Text.Trim().Length <= 0)
            || (txt_guarantee_detail.Text.Trim().Length <= 0)
            || (txt_guarantee_end_date.Text.Trim().Length <= 0)
            || (txt_location_name.Text.Trim().Length <= 0)
            || (txt_num.Text.Trim().Length <= 0)
            || (txt_price.Text.Trim().Length <= 0)
            || (txt_regist_date.Text.Trim().Length <= 0)
            || (txt_subdep_name.Text.Trim().Length <= 0)
            || (txt_supp_id.Text.Trim().Length <= 0)
            || (txt_supp_name.Text.Trim().Length <= 0)
            || (cbb_unit.Text.Trim().Length <= 0)
            || (cbb_asclass_id.Text.Trim().Length <= 0)
            || (cbb_budget_id.Text.Trim().Length <= 0)
            || (cbb_dep_id.Text.Trim().Length <= 0)
            || (cbb_fund_id.Text.Trim().Length <= 0)
            || (txt_refer_no.Text.Trim().Length <= 0)
            || (txt_refer_date.Text.Trim().Length <= 0))
            {
                MessageBox.Show("กรอกข้อมูลไม่ครบครับ", "รายการแจ้งเตือน");
                return;
            }


            if (MessageBox.Show("คุณได้ตรวจสอบรายการที่จะบันทึกและพร้อมที่จะทำการบันทึกแล้ว ใช่หรือไม่", "ยืนยันการบันทึกรายการ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                string st_sql = "";

                // The run number is read again at save time, not taken from the preview. If
                // another save has moved the counter since the preview, the ids written differ
                // from the ones shown.
                int n = SelectLastId();
                bool f = false;
                int no_max = 0;int i2 = 0;int i3 = 0;

                DB_MIS1 db = new DB_MIS1();
                wr_GenSQLStatement sql_x = new wr_GenSQLStatement();

                // SelectLastId returns either 0 or the parsed No2 value, so this branch is taken
                // only when No2 itself is negative.
                if (n < 0)
                {
                    return;
                }
                else
                {
                    // Each date is split on '/' and expected as day/month/year; anything with
                    // fewer than three parts makes the index lookups below throw.
                    string[] stDate1 = txt_regist_date.Text.Trim().Split('/');
                    string[] stDate2 = txt_guarantee_end_date.Text.Trim().Split('/');
                    string[] stDate3 = txt_refer_date.Text.Trim().Split('/');

                    // The quantity is truncated to a whole number, so "2.9" gives 2 rows, and "0"
                    // gives no rows and a failed save.
                    int n2 = (int)double.Parse(txt_num.Text.Trim());
                    // Both lookups are run once before the loop. The insert reads row 0 of each
                    // result, so a class or fund centre with no row makes the insert throw.
                    DataSet dset = db.DataSetSelect("select Max_Age,DRate from  mis.AssetClass where ASClass_Id='" + SqlQuote(cbb_asclass_id.Text.Substring(0, 5)) + "'");
                    DataSet dset2 = db.DataSetSelect("select BudgetType_Id from  mis.FundCenter where FundCenter_Id='" + SqlQuote(cbb_fund_id.Text.Substring(0, 4)) + "'");
                    for (int i = 1; i <= n2; i++)
                    {                       
                        // The run number continues from the stored counter: with No2 = 41 and a
                        // quantity of 3, the loop produces 42, 43 and 44.
                        int no_run = n + i;

                        // The values appended below must follow this column order exactly, one
                        // value per column.
                        st_sql = "insert into mis.Asset2(Asset_Id,Asset_Name,Asset_Detail,Asset_Price,Asset_Num,Asset_Unit,Regist_Date,Max_Age,DRate,Used_Status,Budget_Id,Budget_Type_Id,Fund_Id,Dep_id,Dep_Name,SubDep_Name,Location_Name,Actor_Name,Supp_Id,Supp_Name,Guarantee_End_Date,Guarantee_Detail,Refer_Date,Refer_No,Regist_Year,ASClass_Id,ASType_Id,Asset_Lot_No,Old_Id,Regist_User,Edit_User,Asset_inType) ";

                        // The class id picks the id separator: the ten listed classes get "/"
                        // before the run number and every other class gets ".".
                        switch (cbb_asclass_id.Text.Substring(0, 5))
                        {
                            //---------------รหัสที่เพิ่มเติม-----------
                            //  01.00 - เครื่องใช้ไฟฟ้าส่อง
                            //  02.00 - เครื่องเสียง
                            //  03.10 - เครืองทำความเย็น(แอร์)
                            //	03.20 - เครื่องใช้ไฟฟ้าในครัวเรือน
                            // 20.10 -  อาคาร(ตารางเมตร)
                            // 20.20 -  อาคาร(เหมา)
                            // 20.30 -  อาคาร(เหมา-ห้อง)
                            // 20.40 -  อาคาร(เหมา-ชั้น)
                            // 20.50 -  อาคาร(เหมา-หลัง)
                            // 20.60 -  อาคาร(เหมา-อื่นๆ)
                            case "01.00":
                			    case "02.00":
                            		case "03.10":
                			    case "03.20":
                			    case "20.10":
                		    	case "20.20":
                		    	case "20.30":
                			    case "20.40":
                			    case "20.50":
                			    case "20.60":
                                    // The id is built from the budget year minus its first two
                                    // characters, then "/L", the 13-character type key, "/" and
                                    // the run number with no padding. The same string is kept in
                                    // cAsset_id for printing.
                                    st_sql = st_sql + "values('" + SqlQuote(txt_budget_year.Text.Trim().Substring(2) + "/L" + cbb_astype_id.Text.Substring(0, 13).Trim() + "/" + no_run.ToString("0")) + "',";

                                    //-----------รหัสครุภัณฑ์----------
                                    cAsset_id.Add(txt_budget_year.Text.Trim().Substring(2) + "/L" + cbb_astype_id.Text.Substring(0, 13).Trim() + "/" + no_run.ToString("0"));
                                    // The loop always overwrites i2, so after the last pass it
                                    // holds the highest run number written.
                                    i2 = no_run;

                                break;
                            // Any other class joins the type key and the run number with "."
                            // instead of "/".
                            default:
                                //---กำหนดหมายเลขใหม่
                                st_sql = st_sql + "values('" + SqlQuote(txt_budget_year.Text.Trim().Substring(2) + "/L" + cbb_astype_id.Text.Substring(0, 13).Trim() + "." + no_run.ToString("0")) + "',";

                                //-----------รหัสครุภัณฑ์----------
                                cAsset_id.Add(txt_budget_year.Text.Trim().Substring(2) + "/L" + cbb_astype_id.Text.Substring(0, 13).Trim() + "." + no_run.ToString("0"));
                                i2 = no_run;
                                break;
                        }


                        st_sql = st_sql + "'" + SqlQuote(txt_asset_name.Text.Trim()) + "',";
                        st_sql = st_sql + "'" + SqlQuote(txt_asset_detail.Text.Trim()) + "',";
                        // Invariant culture makes the decimal separator a dot whatever the
                        // machine's locale, because the value goes into the SQL unquoted.
                        st_sql = st_sql + "" + decimal.Parse(txt_price.Text.Trim()).ToString(System.Globalization.CultureInfo.InvariantCulture) + ",";
                        // Asset_Num is always 1, because each unit of the quantity gets its own
                        // row.
                        st_sql = st_sql + "1,";
                        st_sql = st_sql + "'" + SqlQuote(cbb_unit.Text.Trim()) + "',";
                        // Reorders day/month/year into year-month-day with zero-padded parts:
                        // 5/3/YYYY becomes YYYY-03-05.
                        st_sql = st_sql + "'" + SqlQuote(stDate1[2] + "-" + stDate1[1].PadLeft(2, '0') + "-" + stDate1[0].PadLeft(2, '0')) + "',";
                        // Max_Age and DRate are copied unquoted from the AssetClass lookup, so
                        // they must hold numeric text.
                        st_sql = st_sql + "" + dset.Tables[0].Rows[0][0].ToString() + ",";
                        st_sql = st_sql + "" + dset.Tables[0].Rows[0][1].ToString() + ",";
                        st_sql = st_sql + "'1',";
                        // Only the first character of the budget item is stored as the budget id.
                        st_sql = st_sql + "'" + SqlQuote(cbb_budget_id.Text.Trim().Substring(0, 1)) + "',";
                        // The budget type comes from the selected fund centre's own row, not from
                        // the budget combo above.
                        st_sql = st_sql + "'" + SqlQuote(dset2.Tables[0].Rows[0][0].ToString()) + "',";
                        st_sql = st_sql + "'" + SqlQuote(cbb_fund_id.Text.Substring(0, 4)) + "',";
                        st_sql = st_sql + "'" + SqlQuote(cbb_dep_id.Text.Trim().Substring(0, 5)) + "',";
                        // The department name is everything after the 5-character id, including
                        // the space that separated them in the list item.
                        st_sql = st_sql + "'" + SqlQuote(cbb_dep_id.Text.Trim().Substring(5, cbb_dep_id.Text.Trim().Length - 5)) + "',";
                        st_sql = st_sql + "'" + SqlQuote(txt_subdep_name.Text.Trim()) + "',";
                        st_sql = st_sql + "'" + SqlQuote(txt_location_name.Text.Trim()) + "',";
                        st_sql = st_sql + "'" + SqlQuote(txt_actor_name.Text.Trim()) + "',";
                        st_sql = st_sql + "'" + SqlQuote(txt_supp_id.Text.Trim()) + "',";
                        st_sql = st_sql + "'" + SqlQuote(txt_supp_name.Text.Trim()) + "',";
                        st_sql = st_sql + "'" + SqlQuote(stDate2[2] + "-" + stDate2[1].PadLeft(2, '0') + "-" + stDate2[0].PadLeft(2, '0')) + "',";
                        st_sql = st_sql + "'" + SqlQuote(txt_guarantee_detail.Text.Trim()) + "',";
                        st_sql = st_sql + "'" + SqlQuote(stDate3[2] + "-" + stDate3[1].PadLeft(2, '0') + "-" + stDate3[0].PadLeft(2, '0')) + "',";
                        st_sql = st_sql + "'" + SqlQuote(txt_refer_no.Text) + "',";
                        st_sql = st_sql + "'" + SqlQuote(txt_budget_year.Text.Trim()) + "',";
                        st_sql = st_sql + "'" + SqlQuote(cbb_asclass_id.Text.Trim().Substring(0, 5)) + "',";
                        st_sql = st_sql + "'" + SqlQuote(cbb_astype_id.Text.Substring(0, 13).Trim()) + "',";
                        st_sql = st_sql + "'" + SqlQuote(txt_asset_lot.Text) + "',";
                        st_sql = st_sql + "'" + SqlQuote(txt_old_id.Text.Trim()) + "',";
                        // The registering user is taken from the logon data; Edit_User is stored
                        // as a single space.
                        st_sql = st_sql + "'" + SqlQuote(LogonDatas.cUserId) + "',";
                        st_sql = st_sql + "'" + ' ' + "','" + SqlQuote(cbb_Asset_inType.Text.Substring(0, 1)) + "')";

                        // Statements only collect in sql_x; nothing reaches the database until the
                        // last unit is processed.
                        sql_x.AddStatement(st_sql);
                        st_sql = "";

                        i3 = i3 + 1;

                            // i3 reaches n2 only on the last pass, so the whole batch is executed
                            // once.
                            if (i3 == n2)
                            {
                                // Setting No2 to the last run number makes the next SelectLastId
                                // continue after it. The update matches on both type and class, so
                                // only the row for that pair changes.
                                sql_x.AddStatement("update mis.AssetRunNo set No2=" + i2 + " where  ASType_Id='" + SqlQuote(cbb_astype_id.Text.Substring(0, 13)) + "' and ASClass_Id='" + SqlQuote(cbb_asclass_id.Text.Substring(0, 5)) + "' ");
                                // The inserts and the update go together as one serialized batch,
                                // and any positive result counts as success.
                                if (db.SQLExecuteRun(sql_x.Serialization()) > 0)
                                {
                                    f = true;
                                    i3 = 0;
                                    no_max++;

                                    //-----------------start and stop
                                    txt_start_id.Text = cAsset_id[0].ToString();
                                    // The start/stop boxes now show the first and last ids
                                    // written, replacing the preview.
                                    txt_stop_id.Text = cAsset_id[cAsset_id.Count - 1].ToString();
                                }
                                else
                                {
                                    // On failure the collected ids are discarded, so no labels are
                                    // offered for rows that were not written.
                                    i3 = 0;
                                    no_max++;
                                    cAsset_id.Clear();
                                }
                            }
                    }

                }


                // f stays false when the batch returned zero or less, or when the quantity was 0
                // and no batch ran.
                if (f)
                {

                    // Each answer path ends either in Print2, which closes the form itself, or in
                    // Close. Declining both prints closes the form without printing.
                    if (MessageBox.Show("เพิ่มรายการเรียบร้อยแล้วครับ, คุณต้องการพิมพ์ใบเบิกหรือไม่?", "ยืนยันการบันทึก", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        Print1();

                        if (cAsset_id.Count > 0)
                        {
                            if (MessageBox.Show("คุณต้องการพิมพ์หมายเลขครุภัณฑ์เลยหรือไม่?", "ยืนยันการบันทึก", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                Print2();
                            }
                            else
                            {
                                Close();    
                            }

                        }
                        else
                        {
                            Close();
                        }

                    }
                    else
                    {
                        if (cAsset_id.Count > 0)
                        {
                            if (MessageBox.Show("คุณต้องการพิมพ์หมายเลขครุภัณฑ์เลยหรือไม่?", "ยืนยันการบันทึก", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                Print2();
                            }
                            else
                            {
                                Close();
                            }

                        }
                        else
                        {
                            Close();
                        }
                    }


                }
                else
                {
                    MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ ", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }


            }
        }


        /// <summary>
        /// Copies the voucher template to a working file, fills one line for the whole lot, and
        /// leaves the workbook open and visible for the user to print.
        /// </summary>
        private void Print1()
        {

            string st = new ProjectPublicDatas().getPathReport() + "VCAssetOut1_p.xls";
            string stform = new ProjectPublicDatas().getPathReport() + "VCAssetOut1.xls";

            // When the Naga_File copy reports failure, the user is told and nothing is written. On
            // success the template is copied again, overwriting the working file.
            if (new Naga_File().CopyFile(stform, st, true, true) == false)
            {
                MessageBox.Show(this, "สำเนาแฟ้มไม่ได้");
            }
            else
            {
                System.IO.File.Copy(stform, st, true);


                wr_Lib1.msOffice.msExcel excel = new msExcel();
                excel.Open(st, "Sheet1", false);

                // Row 6 is the first item line; the asset detail goes on row 7 under the name.
                int row = 6;

                excel.Cells(2, 5, "วันที่ " + txt_regist_date.Text.Trim());

                excel.Cells(row, 1, "1");
                excel.Cells(row, 2, this.txt_asset_name.Text);
                excel.Cells(row + 1, 2, this.txt_asset_detail.Text);
                excel.Cells(row, 3, this.txt_num.Text.Trim());

                // The cell holds the lot total, not the unit price: 3 units at 1500.00 gives
                // "4,500.00".
                double scc = (double.Parse(txt_num.Text.Trim())) * double.Parse(txt_price.Text.Trim());

                excel.Cells(row, 4, scc.ToString("#,##0.00"));

                // For more than one unit the range is split over two rows, start id plus a joining
                // word on row 6 and stop id on row 7; a single unit shows only the start id.
                if (double.Parse(txt_num.Text.Trim()) > 1)
                {
                    excel.Cells(row, 5, this.txt_start_id.Text.Trim() + " ถึง ");
                    excel.Cells(row + 1, 5, this.txt_stop_id.Text.Trim());
                }
                else
                {
                    excel.Cells(row, 5, this.txt_start_id.Text.Trim());
                }

                excel.Cells(24, 3, "("+txt_actor_name.Text.Trim()+")");

                excel.SetVisible(true);

            }
        }

        //---พิมพ์หมายเลขครุภัณฑ์ 
        private void Print2()
        {
            // Makes one label document per generated id, each copied from the same template, with
            // placeholders replaced and shown to the user. After the last id the form closes.
            int ii = 0;

            for (int i = 0; i < cAsset_id.Count; i++)
            {
                msWord word = new msWord();
                // ii adds up the loop index, so the copy names use suffixes 0, 1, 3, 6 and so on
                // for the first four ids.
                ii += i;

                string st_form = new ProjectPublicDatas().getPathReport() + "AS_ID_p" + ii.ToString()+".doc";
                string stform = new ProjectPublicDatas().getPathReport() + "AS_ID.doc";

                // A failed copy stops the loop and returns without closing the form; labels
                // already shown stay open.
                if (!new Naga_File().CopyFile(stform, st_form, true, true))
                {
                    MessageBox.Show(this, "สำเนาแฟ้มไม่ได้");
                    return;
                }
                word.Open(st_form,false);

                // The department text is everything after the 5-character id, trimmed.
                word.Replace("[Asset_id]", "หมายเลขครุภัณฑ์ " + cAsset_id[i].ToString().Trim());
                word.Replace("[Asset_name]", "ชื่อ " + txt_asset_name.Text.Trim());
                word.Replace("[Dep_name]", "หน่วยงาน " + cbb_dep_id.Text.Substring(5).Trim());
                word.Replace("[Date_Reg]", "วันที่ลงทะเบียน " + txt_regist_date.Text.Trim());
                word.SetVisible(true);
                try
                {
                    // Either answer closes the document without saving and quits the application.
                    // Any exception from this is swallowed, so the loop still moves to the next
                    // id.
                    if (MessageBox.Show("ต้องการพิมพ์ใบต่อไปหรือไม่  !", "การทำงาน", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        word.Close(false);
                        word.Quit();
                    }
                    else
                    {
                        word.Close(false);
                        word.Quit();
                    }
                }
                catch { }


                // Closing on the last index means the form stays open when the list is empty.
                if (i == cAsset_id.Count - 1)
                {
                    Close();
                }
            }
        }

        /// <summary>
        /// Previews the id range that a save would produce and enables the save button. The check
        /// here requires an asset type, and no range is shown while the class is still blank.
        /// </summary>
        private void btn_gen_id_Click(object sender, System.EventArgs e)
        {
            // Unlike the save check, the guarantee end date is not required here.
            if (
                (txt_actor_name.Text.Trim().Length <= 0)
            || (txt_asset_detail.Text.Trim().Length <= 0)
            || (txt_asset_lot.Text.Trim().Length <= 0)
            || (txt_asset_name.Text.Trim().Length <= 0)
            || (txt_budget_year.Text.Trim().Length <= 0)
            || (txt_guarantee_detail.Text.Trim().Length <= 0)            
            || (txt_location_name.Text.Trim().Length <= 0)
            || (txt_num.Text.Trim().Length <= 0)
            || (txt_price.Text.Trim().Length <= 0)
            || (txt_regist_date.Text.Trim().Length <= 0)
            || (txt_subdep_name.Text.Trim().Length <= 0)
            || (txt_supp_id.Text.Trim().Length <= 0)
            || (txt_supp_name.Text.Trim().Length <= 0)
            || (cbb_unit.Text.Trim().Length <= 0)
            || (cbb_astype_id.Text.Trim().Length <= 0)
            || (cbb_budget_id.Text.Trim().Length <= 0)
            || (cbb_dep_id.Text.Trim().Length <= 0)
            || (cbb_fund_id.Text.Trim().Length <= 0)
            || (txt_refer_no.Text.Trim().Length <= 0)
            || (txt_refer_date.Text.Trim().Length <= 0)
                )
                {
                MessageBox.Show(this, "กรอกข้อมูลไม่ครบครับ", "รายการแจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

            // Besides the counter, this call may fill a blank class from the run-number row, which
            // the check below then depends on.
            int n = SelectLastId();
            // Still blank means no row gave a class; the method returns without a range and save
            // stays disabled.
            if (cbb_asclass_id.Text.Trim().Length == 0)
            {
                return;
            }
            n = n + 1;
            // Start and stop work out to n+1 and n+quantity: No2 = 41 and quantity 3 gives start
            // 42 and stop 44, the same numbers the save loop produces.
            int n2 = ((int)(double.Parse(txt_num.Text.Trim()))) + n - 1;

            switch (cbb_asclass_id.Text.Substring(0, 5))
            {

                //---------------รหัสที่เพิ่มเติม-----------
                //  01.00 - เครื่องใช้ไฟฟ้าส่อง
                //  02.00 - เครื่องเสียง
                //  03.10 - เครืองทำความเย็น(แอร์)
                //	03.20 - เครื่องใช้ไฟฟ้าในครัวเรือน
                // 20.10 -  อาคาร(ตารางเมตร)
                // 20.20 -  อาคาร(เหมา)
                // 20.30 -  อาคาร(เหมา-ห้อง)
                // 20.40 -  อาคาร(เหมา-ชั้น)
                // 20.50 -  อาคาร(เหมา-หลัง)
                // 20.60 -  อาคาร(เหมา-อื่นๆ)                                
                
                case "01.00":
                case "02.00":
                case "03.10":
                case "03.20":
                case "20.10":
                case "20.20":
                case "20.30":
                case "20.40":
                case "20.50":
                case "20.60":
                    // These classes use "/" before the run number, matching the ids btn_save_Click
                    // builds for them.
                    txt_start_id.Text = txt_budget_year.Text.Trim().Substring(2) + "/L" + cbb_astype_id.Text.Trim().Substring(0, 13).Trim() + "/" + n.ToString("0");
                    txt_stop_id.Text = txt_budget_year.Text.Trim().Substring(2) + "/L" + cbb_astype_id.Text.Trim().Substring(0, 13).Trim() + "/" + n2.ToString("0");
                btn_save.Enabled = true;
                    break;

                //--------------------------------------เลขลำดับอัตโนมัติ-----------------------------

                default:
                    // Other classes use "." before the run number, again matching the save.
                    txt_start_id.Text = txt_budget_year.Text.Trim().Substring(2) + "/L" + cbb_astype_id.Text.Trim().Substring(0, 13).Trim() + "." + n.ToString("0");
                    txt_stop_id.Text = txt_budget_year.Text.Trim().Substring(2) + "/L" + cbb_astype_id.Text.Trim().Substring(0, 13).Trim() + "." + n2.ToString("0");
                 btn_save.Enabled = true;
                break;

            }
        }

        /// <summary>
        /// Each "?" button toggles the visibility of its own calendar.
        /// </summary>
        private void btn_find_regist_date_Click(object sender, System.EventArgs e)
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

        /// <summary>
        /// Converts the picked date with ThaiDate, writes it into the registration box and hides
        /// the calendar.
        /// </summary>
        private void monthCalendar1_DateSelected(object sender, System.Windows.Forms.DateRangeEventArgs e)
        {
            ThaiDate td = new ThaiDate();
            td.setDate(monthCalendar1.SelectionEnd.Date.Day, monthCalendar1.SelectionEnd.Date.Month, monthCalendar1.SelectionEnd.Date.Year);
            txt_regist_date.Text = td.getThaiDate();
            monthCalendar1.Hide();

            string[] st = txt_regist_date.Text.Split('/');
            if(cTest ==0)
            {
                // The lot code joins the date parts as year, two-digit month and two-digit day; a
                // date written 5/3/YYYY gives YYYY0305.
                txt_asset_lot.Text = st[2] + st[1].PadLeft(2, '0') + st[0].PadLeft(2, '0');
            }
        }

        private void btn_find_ge_date_Click(object sender, System.EventArgs e)
        {
            if (monthCalendar2.Visible)
            {
                monthCalendar2.Hide();
            }
            else
            {
                monthCalendar2.Show();
            }
        }

        private void btn_find_refer_date_Click(object sender, System.EventArgs e)
        {
            if (monthCalendar3.Visible)
            {
                monthCalendar3.Hide();
            }
            else
            {
                monthCalendar3.Show();
            }
        }

        /// <summary>
        /// Same conversion as the registration calendar, but for the delivery/reference date, and
        /// the lot code is not touched.
        /// </summary>
        private void monthCalendar3_DateSelected(object sender, System.Windows.Forms.DateRangeEventArgs e)
        {
            ThaiDate td = new ThaiDate();
            td.setDate(monthCalendar3.SelectionEnd.Date.Day, monthCalendar3.SelectionEnd.Date.Month, monthCalendar3.SelectionEnd.Date.Year);
            txt_refer_date.Text = td.getThaiDate();
            monthCalendar3.Hide();
        }

        private void txt_price_Leave(object sender, System.EventArgs e)
        {
            try
            {
                // Normalises the price to two decimals: "1500" becomes "1500.00". If parsing
                // fails, the text is left as typed and focus is sent back.
                txt_price.Text = double.Parse(txt_price.Text).ToString("###0.00");
            }
            catch
            {
                MessageBox.Show("กรุณากรอกข้อมูลเป็นตัวเลขด้วยครับ", "รายการแจ้งเตือน");
                txt_price.SelectAll();
                txt_price.Focus();
            }
            // The box allows 18 characters, but formatting can make the text longer; a 17-digit
            // whole number becomes 20 characters and is flagged here.
            if (txt_price.Text.Trim().Length >= 19)
            {
                MessageBox.Show("กรุณากรอกข้อมูลเกินกว่าที่กำหนดไว้ครับ", "รายการแจ้งเตือน");
                txt_price.SelectAll();
                txt_price.Focus();
            }
        }

        private void txt_num_Leave(object sender, System.EventArgs e)
        {
            try
            {
                // Only checks that the text parses as a double; the parsed value is discarded, and
                // the save truncates it later.
                double a = double.Parse(txt_num.Text);
            }
            catch
            {
                MessageBox.Show("กรุณากรอกข้อมูลเป็นตัวเลขด้วยครับ", "รารยการแจ้งเตือน");
                txt_num.SelectAll();
                txt_num.Focus();
            }
        }

        /// <summary>
        /// Writes the picked guarantee end date as Thai date text and hides the calendar.
        /// </summary>
        private void monthCalendar2_DateSelected(object sender, System.Windows.Forms.DateRangeEventArgs e)
        {
            ThaiDate td = new ThaiDate();
            td.setDate(monthCalendar2.SelectionEnd.Date.Day, monthCalendar2.SelectionEnd.Date.Month, monthCalendar2.SelectionEnd.Date.Year);
            txt_guarantee_end_date.Text = td.getThaiDate();
            monthCalendar2.Hide();
        }

        private void txt_budget_year_Leave(object sender, System.EventArgs e)
        {
            try
            {
                // Only checks that the year parses as an integer; a 4-character length is enforced
                // by MaxLength, not here.
                int y = Int32.Parse(txt_budget_year.Text);
            }
            catch
            {
                MessageBox.Show("กรอกข้อมูลเป็นตัวเลขครับ", "รายการแจ้งเตือน");
                txt_budget_year.SelectAll();
                txt_budget_year.Focus();
            }
        }

        /// <summary>
        /// Fills the form from a purchase record chosen in frm_find_buy1. Supplier name, fund
        /// centre and unit are then looked up in the year database that matches the budget year.
        /// </summary>
        private void load_buy_Click(object sender, System.EventArgs e)
        {
            frm_find_buy1 f = new frm_find_buy1();

            f.SetDatas(2,txt_budget_year.Text);
            f.ShowDialog(this);

           ArrayList a= f.getResult();

                // The result is used by position: 0 lot, 1 name, 2 unit price, 3 quantity, 5
                // supplier tax id, 6 department, 7 activity id, 8 unit id. An empty list leaves
                // the form unchanged.
                if (a.Count > 0)
                {
                    txt_asset_lot.Text =a[0].ToString();
                    txt_asset_name.Text = a[1].ToString();
                    // Thousands separators are stripped so the later numeric parses accept the
                    // value.
                    txt_price.Text = a[2].ToString().Replace(",","");
                    txt_num.Text = a[3].ToString().Replace(",", "");                    
                    txt_supp_id.Text = a[5].ToString();

                    wr_ComboBox cb = new wr_ComboBox();
                    cb.setValue(cbb_dep_id, a[6].ToString());
                    // The budget combo is matched on the first character of the activity id.
                    cb.setValue(cbb_budget_id, a[7].ToString().Substring(0,1));

                    // The current budget year uses database "MIS1"; any other year uses "MIS" plus
                    // the year's last two characters.
                    string buy_year = "1";
                    if (txt_budget_year.Text != new ProjectPublicDatas().getBudgetYear())
                    {
                        buy_year = txt_budget_year.Text.Substring(2);
                    }

                    DB_MISx db = new DB_MISx("MIS"+buy_year);
                    DataSet dset = db.DataSetSelect("select supp_name from mis.gf_Supplier where tax_no='" + SqlQuote(a[5].ToString()) + "' ");
                    if (wr_CheckDataSet.HaveDatas(dset))
                    {
                        txt_supp_name.Text = dset.Tables[0].Rows[0]["supp_name"].ToString();
                    }

                    dset = db.DataSetSelect("select fund_id from mis.Activity where act_id='" + SqlQuote(a[7].ToString()) + "' ");
                    if (wr_CheckDataSet.HaveDatas(dset))
                    {
                        // The fund centre comes from the activity row, so a missing activity
                        // leaves the fund combo unchanged.
                        cb.setValue(cbb_fund_id, dset.Tables[0].Rows[0]["fund_id"].ToString());
                    }

                    dset = db.DataSetSelect("select unit_name from mis.gf_unit where unit_id='" + SqlQuote(a[8].ToString()) + "' ");
                    if (wr_CheckDataSet.HaveDatas(dset))
                    {
                        cb.setValue(cbb_unit, dset.Tables[0].Rows[0]["unit_name"].ToString());
                    }
                    // From now on date changes keep the lot code loaded from the purchase.
                    cTest = 1;

                }
        
        }

        private void bt_SetRunning_Click(object sender, EventArgs e)
        {
            // Opens the run-number editor only when a class is set and the year has exactly 4
            // characters; otherwise the click does nothing.
            if ((cbb_asclass_id.Text.Trim().Length > 0) && (txt_budget_year.Text.Trim().Length == 4))
            {
                frm_asset_srunno f = new frm_asset_srunno();
                f.SetDatas(cbb_asclass_id.Text,txt_budget_year.Text,cbb_astype_id.Text,2);
                f.ShowDialog(this);
                // The dialog is disposed as soon as it closes. Any counter change it makes is
                // picked up by the next SelectLastId call.
                f.Dispose();
            }
        }

        /// <summary>
        /// A typed registration date is validated when focus leaves. A valid date rebuilds the lot
        /// code (unless cTest is set); an invalid one shows an error and returns focus.
        /// </summary>
        private void txt_regist_date_Leave(object sender, EventArgs e)
        {
            if (txt_regist_date.Text.Trim().Length > 0)
            {
                if (new ThaiDate().CheckThaiDate(txt_regist_date.Text))
                {
                    string[] st = txt_regist_date.Text.Split('/');
                    if (cTest == 0)
                    {
                        txt_asset_lot.Text = st[2] + st[1].PadLeft(2, '0') + st[0].PadLeft(2, '0');
                    }
                }
                else
                {
                    MessageBox.Show(this, "คุณใส่วันที่ลงทะเบียนไม่ถูกต้องครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txt_regist_date.Focus();
                }
            }      
 
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the controls are released through the
            // base form's dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txt_asset_lot = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.btn_save = new System.Windows.Forms.Button();
            this.txt_stop_id = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txt_start_id = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.btn_gen_id = new System.Windows.Forms.Button();
            this.txt_location_name = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.txt_guarantee_detail = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txt_supp_id = new System.Windows.Forms.TextBox();
            this.btn_find_supplier = new System.Windows.Forms.Button();
            this.txt_supp_name = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txt_actor_name = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txt_subdep_name = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cbb_dep_id = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.cbb_fund_id = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cbb_budget_id = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_num = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_price = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_asset_detail = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_asset_name = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_budget_year = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cbb_asdetail_id = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbb_assubtype_id = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbb_astype_id = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbb_asclass_id = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.btn_find_ge_date = new System.Windows.Forms.Button();
            this.txt_guarantee_end_date = new System.Windows.Forms.TextBox();
            this.txt_regist_date = new System.Windows.Forms.TextBox();
            this.btn_find_regist_date = new System.Windows.Forms.Button();
            this.monthCalendar1 = new System.Windows.Forms.MonthCalendar();
            this.monthCalendar2 = new System.Windows.Forms.MonthCalendar();
            this.txt_old_id = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.cbb_unit = new System.Windows.Forms.ComboBox();
            this.btn_find_refer_date = new System.Windows.Forms.Button();
            this.txt_refer_date = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txt_refer_no = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.monthCalendar3 = new System.Windows.Forms.MonthCalendar();
            this.load_buy = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.bt_SetRunning = new System.Windows.Forms.Button();
            this.label27 = new System.Windows.Forms.Label();
            this.cbb_Asset_inType = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // txt_asset_lot
            // 
            this.txt_asset_lot.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_asset_lot.Location = new System.Drawing.Point(160, 335);
            this.txt_asset_lot.Name = "txt_asset_lot";
            this.txt_asset_lot.ReadOnly = true;
            this.txt_asset_lot.Size = new System.Drawing.Size(216, 37);
            this.txt_asset_lot.TabIndex = 17;
            // 
            // label23
            // 
            this.label23.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label23.Location = new System.Drawing.Point(2, 334);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(152, 40);
            this.label23.TabIndex = 149;
            this.label23.Text = "รหัส Lot ลงทะเบียน";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_save
            // 
            this.btn_save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btn_save.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btn_save.Location = new System.Drawing.Point(656, 628);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(88, 37);
            this.btn_save.TabIndex = 35;
            this.btn_save.Text = "บันทึก";
            this.btn_save.UseVisualStyleBackColor = false;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // txt_stop_id
            // 
            this.txt_stop_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_stop_id.Location = new System.Drawing.Point(432, 628);
            this.txt_stop_id.Name = "txt_stop_id";
            this.txt_stop_id.ReadOnly = true;
            this.txt_stop_id.Size = new System.Drawing.Size(216, 37);
            this.txt_stop_id.TabIndex = 34;
            this.txt_stop_id.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label22
            // 
            this.label22.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label22.Location = new System.Drawing.Point(408, 628);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(16, 40);
            this.label22.TabIndex = 147;
            this.label22.Text = "-";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt_start_id
            // 
            this.txt_start_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_start_id.Location = new System.Drawing.Point(184, 628);
            this.txt_start_id.Name = "txt_start_id";
            this.txt_start_id.ReadOnly = true;
            this.txt_start_id.Size = new System.Drawing.Size(216, 37);
            this.txt_start_id.TabIndex = 33;
            this.txt_start_id.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label21
            // 
            this.label21.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label21.Location = new System.Drawing.Point(136, 628);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(40, 40);
            this.label21.TabIndex = 146;
            this.label21.Text = "รหัส";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_gen_id
            // 
            this.btn_gen_id.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btn_gen_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btn_gen_id.Location = new System.Drawing.Point(12, 621);
            this.btn_gen_id.Name = "btn_gen_id";
            this.btn_gen_id.Size = new System.Drawing.Size(120, 47);
            this.btn_gen_id.TabIndex = 32;
            this.btn_gen_id.Text = "ออกรหัสสินทรัพย์";
            this.btn_gen_id.UseVisualStyleBackColor = false;
            this.btn_gen_id.Click += new System.EventHandler(this.btn_gen_id_Click);
            // 
            // txt_location_name
            // 
            this.txt_location_name.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_location_name.Location = new System.Drawing.Point(536, 498);
            this.txt_location_name.MaxLength = 120;
            this.txt_location_name.Name = "txt_location_name";
            this.txt_location_name.Size = new System.Drawing.Size(208, 37);
            this.txt_location_name.TabIndex = 24;
            // 
            // label20
            // 
            this.label20.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label20.Location = new System.Drawing.Point(398, 505);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(132, 27);
            this.label20.TabIndex = 145;
            this.label20.Text = "สถานที่ติดตั้ง/ใช้งาน";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label19
            // 
            this.label19.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label19.Location = new System.Drawing.Point(48, 294);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(104, 40);
            this.label19.TabIndex = 144;
            this.label19.Text = "วันที่ลงทะเบียน";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label18.Location = new System.Drawing.Point(480, 582);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(96, 40);
            this.label18.TabIndex = 143;
            this.label18.Text = "หมดรับประกัน";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_guarantee_detail
            // 
            this.txt_guarantee_detail.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_guarantee_detail.Location = new System.Drawing.Point(160, 582);
            this.txt_guarantee_detail.MaxLength = 120;
            this.txt_guarantee_detail.Name = "txt_guarantee_detail";
            this.txt_guarantee_detail.Size = new System.Drawing.Size(304, 37);
            this.txt_guarantee_detail.TabIndex = 28;
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label16.Location = new System.Drawing.Point(24, 582);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(128, 40);
            this.label16.TabIndex = 142;
            this.label16.Text = "เงื่อนไขรับประกัน";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_supp_id
            // 
            this.txt_supp_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_supp_id.Location = new System.Drawing.Point(160, 540);
            this.txt_supp_id.Name = "txt_supp_id";
            this.txt_supp_id.Size = new System.Drawing.Size(136, 37);
            this.txt_supp_id.TabIndex = 25;
            // 
            // btn_find_supplier
            // 
            this.btn_find_supplier.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn_find_supplier.Location = new System.Drawing.Point(296, 540);
            this.btn_find_supplier.Name = "btn_find_supplier";
            this.btn_find_supplier.Size = new System.Drawing.Size(24, 37);
            this.btn_find_supplier.TabIndex = 26;
            this.btn_find_supplier.Text = "?";
            this.btn_find_supplier.UseVisualStyleBackColor = false;
            this.btn_find_supplier.Click += new System.EventHandler(this.btn_find_supplier_Click);
            // 
            // txt_supp_name
            // 
            this.txt_supp_name.Enabled = false;
            this.txt_supp_name.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_supp_name.Location = new System.Drawing.Point(328, 540);
            this.txt_supp_name.Name = "txt_supp_name";
            this.txt_supp_name.Size = new System.Drawing.Size(416, 37);
            this.txt_supp_name.TabIndex = 27;
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label17.Location = new System.Drawing.Point(33, 537);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(120, 40);
            this.label17.TabIndex = 141;
            this.label17.Text = "ผู้ขาย/ร้านค้า";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_actor_name
            // 
            this.txt_actor_name.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_actor_name.Location = new System.Drawing.Point(160, 498);
            this.txt_actor_name.MaxLength = 80;
            this.txt_actor_name.Name = "txt_actor_name";
            this.txt_actor_name.Size = new System.Drawing.Size(232, 37);
            this.txt_actor_name.TabIndex = 23;
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label15.Location = new System.Drawing.Point(24, 498);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(128, 40);
            this.label15.TabIndex = 140;
            this.label15.Text = "ผู้เบิกใช้";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_subdep_name
            // 
            this.txt_subdep_name.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_subdep_name.Location = new System.Drawing.Point(160, 456);
            this.txt_subdep_name.MaxLength = 120;
            this.txt_subdep_name.Name = "txt_subdep_name";
            this.txt_subdep_name.Size = new System.Drawing.Size(584, 37);
            this.txt_subdep_name.TabIndex = 22;
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label13.Location = new System.Drawing.Point(24, 456);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(128, 40);
            this.label13.TabIndex = 139;
            this.label13.Text = "หน่วยงานย่อย";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbb_dep_id
            // 
            this.cbb_dep_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_dep_id.Enabled = false;
            this.cbb_dep_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cbb_dep_id.IntegralHeight = false;
            this.cbb_dep_id.Location = new System.Drawing.Point(160, 416);
            this.cbb_dep_id.Name = "cbb_dep_id";
            this.cbb_dep_id.Size = new System.Drawing.Size(584, 37);
            this.cbb_dep_id.TabIndex = 21;
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label12.Location = new System.Drawing.Point(32, 416);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(120, 40);
            this.label12.TabIndex = 138;
            this.label12.Text = "หน่วยงาน";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label11.Location = new System.Drawing.Point(472, 253);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(80, 40);
            this.label11.TabIndex = 137;
            this.label11.Text = "หน่วยนับ";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbb_fund_id
            // 
            this.cbb_fund_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_fund_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cbb_fund_id.IntegralHeight = false;
            this.cbb_fund_id.Location = new System.Drawing.Point(528, 375);
            this.cbb_fund_id.Name = "cbb_fund_id";
            this.cbb_fund_id.Size = new System.Drawing.Size(216, 37);
            this.cbb_fund_id.TabIndex = 20;
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label10.Location = new System.Drawing.Point(402, 375);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(120, 40);
            this.label10.TabIndex = 136;
            this.label10.Text = "ศูนย์ต้นทุน";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbb_budget_id
            // 
            this.cbb_budget_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_budget_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cbb_budget_id.IntegralHeight = false;
            this.cbb_budget_id.Location = new System.Drawing.Point(160, 375);
            this.cbb_budget_id.Name = "cbb_budget_id";
            this.cbb_budget_id.Size = new System.Drawing.Size(278, 37);
            this.cbb_budget_id.TabIndex = 19;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label9.Location = new System.Drawing.Point(32, 375);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(120, 40);
            this.label9.TabIndex = 135;
            this.label9.Text = "ใช้งบประมาณ";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_num
            // 
            this.txt_num.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_num.Location = new System.Drawing.Point(352, 254);
            this.txt_num.MaxLength = 10;
            this.txt_num.Name = "txt_num";
            this.txt_num.Size = new System.Drawing.Size(112, 37);
            this.txt_num.TabIndex = 9;
            this.txt_num.Text = "1";
            this.txt_num.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_num.Leave += new System.EventHandler(this.txt_num_Leave);
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label8.Location = new System.Drawing.Point(288, 253);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(56, 40);
            this.label8.TabIndex = 134;
            this.label8.Text = "จำนวน";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_price
            // 
            this.txt_price.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_price.Location = new System.Drawing.Point(160, 254);
            this.txt_price.MaxLength = 18;
            this.txt_price.Name = "txt_price";
            this.txt_price.Size = new System.Drawing.Size(112, 37);
            this.txt_price.TabIndex = 8;
            this.txt_price.Text = "0.00";
            this.txt_price.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_price.Leave += new System.EventHandler(this.txt_price_Leave);
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label7.Location = new System.Drawing.Point(48, 253);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(104, 40);
            this.label7.TabIndex = 133;
            this.label7.Text = "ราคา/หน่วย";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_asset_detail
            // 
            this.txt_asset_detail.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_asset_detail.Location = new System.Drawing.Point(160, 173);
            this.txt_asset_detail.MaxLength = 255;
            this.txt_asset_detail.Name = "txt_asset_detail";
            this.txt_asset_detail.Size = new System.Drawing.Size(584, 37);
            this.txt_asset_detail.TabIndex = 6;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label6.Location = new System.Drawing.Point(48, 174);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(104, 40);
            this.label6.TabIndex = 132;
            this.label6.Text = "รายละเอียด";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_asset_name
            // 
            this.txt_asset_name.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_asset_name.Location = new System.Drawing.Point(160, 132);
            this.txt_asset_name.MaxLength = 255;
            this.txt_asset_name.Name = "txt_asset_name";
            this.txt_asset_name.Size = new System.Drawing.Size(584, 37);
            this.txt_asset_name.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label5.Location = new System.Drawing.Point(24, 132);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(128, 40);
            this.label5.TabIndex = 131;
            this.label5.Text = "รายการสินทรัพย์";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_budget_year
            // 
            this.txt_budget_year.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_budget_year.Location = new System.Drawing.Point(575, 10);
            this.txt_budget_year.MaxLength = 4;
            this.txt_budget_year.Name = "txt_budget_year";
            this.txt_budget_year.Size = new System.Drawing.Size(112, 37);
            this.txt_budget_year.TabIndex = 1;
            this.txt_budget_year.Leave += new System.EventHandler(this.txt_budget_year_Leave);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label4.Location = new System.Drawing.Point(484, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 40);
            this.label4.TabIndex = 130;
            this.label4.Text = "ปีงบประมาณ";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbb_asdetail_id
            // 
            this.cbb_asdetail_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_asdetail_id.Enabled = false;
            this.cbb_asdetail_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cbb_asdetail_id.Location = new System.Drawing.Point(406, 92);
            this.cbb_asdetail_id.Name = "cbb_asdetail_id";
            this.cbb_asdetail_id.Size = new System.Drawing.Size(122, 37);
            this.cbb_asdetail_id.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label3.Location = new System.Drawing.Point(278, 92);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 40);
            this.label3.TabIndex = 129;
            this.label3.Text = "รหัสรายละเอียด";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbb_assubtype_id
            // 
            this.cbb_assubtype_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_assubtype_id.Enabled = false;
            this.cbb_assubtype_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cbb_assubtype_id.Location = new System.Drawing.Point(160, 92);
            this.cbb_assubtype_id.Name = "cbb_assubtype_id";
            this.cbb_assubtype_id.Size = new System.Drawing.Size(112, 37);
            this.cbb_assubtype_id.TabIndex = 3;
            this.cbb_assubtype_id.SelectedIndexChanged += new System.EventHandler(this.cbb_assubtype_id_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label2.Location = new System.Drawing.Point(16, 92);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(136, 40);
            this.label2.TabIndex = 128;
            this.label2.Text = "รหัสรายการ";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbb_astype_id
            // 
            this.cbb_astype_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_astype_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cbb_astype_id.IntegralHeight = false;
            this.cbb_astype_id.Location = new System.Drawing.Point(160, 52);
            this.cbb_astype_id.Name = "cbb_astype_id";
            this.cbb_astype_id.Size = new System.Drawing.Size(584, 37);
            this.cbb_astype_id.TabIndex = 2;
            this.cbb_astype_id.SelectedIndexChanged += new System.EventHandler(this.cbb_astype_id_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label1.Location = new System.Drawing.Point(32, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 40);
            this.label1.TabIndex = 127;
            this.label1.Text = "ประเภทสินทรัพย์";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbb_asclass_id
            // 
            this.cbb_asclass_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_asclass_id.Enabled = false;
            this.cbb_asclass_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cbb_asclass_id.Location = new System.Drawing.Point(160, 10);
            this.cbb_asclass_id.Name = "cbb_asclass_id";
            this.cbb_asclass_id.Size = new System.Drawing.Size(319, 37);
            this.cbb_asclass_id.TabIndex = 0;
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label14.Location = new System.Drawing.Point(32, 10);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(120, 40);
            this.label14.TabIndex = 126;
            this.label14.Text = "หมวดสินทรัพย์";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_find_ge_date
            // 
            this.btn_find_ge_date.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn_find_ge_date.Location = new System.Drawing.Point(720, 582);
            this.btn_find_ge_date.Name = "btn_find_ge_date";
            this.btn_find_ge_date.Size = new System.Drawing.Size(24, 37);
            this.btn_find_ge_date.TabIndex = 30;
            this.btn_find_ge_date.Text = "?";
            this.btn_find_ge_date.UseVisualStyleBackColor = false;
            this.btn_find_ge_date.Click += new System.EventHandler(this.btn_find_ge_date_Click);
            // 
            // txt_guarantee_end_date
            // 
            this.txt_guarantee_end_date.BackColor = System.Drawing.Color.White;
            this.txt_guarantee_end_date.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_guarantee_end_date.Location = new System.Drawing.Point(582, 582);
            this.txt_guarantee_end_date.MaxLength = 10;
            this.txt_guarantee_end_date.Name = "txt_guarantee_end_date";
            this.txt_guarantee_end_date.Size = new System.Drawing.Size(138, 37);
            this.txt_guarantee_end_date.TabIndex = 29;
            // 
            // txt_regist_date
            // 
            this.txt_regist_date.BackColor = System.Drawing.Color.White;
            this.txt_regist_date.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_regist_date.Location = new System.Drawing.Point(160, 294);
            this.txt_regist_date.MaxLength = 10;
            this.txt_regist_date.Name = "txt_regist_date";
            this.txt_regist_date.Size = new System.Drawing.Size(160, 37);
            this.txt_regist_date.TabIndex = 11;
            this.txt_regist_date.Leave += new System.EventHandler(this.txt_regist_date_Leave);
            // 
            // btn_find_regist_date
            // 
            this.btn_find_regist_date.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn_find_regist_date.Location = new System.Drawing.Point(320, 295);
            this.btn_find_regist_date.Name = "btn_find_regist_date";
            this.btn_find_regist_date.Size = new System.Drawing.Size(24, 37);
            this.btn_find_regist_date.TabIndex = 12;
            this.btn_find_regist_date.Text = "?";
            this.btn_find_regist_date.UseVisualStyleBackColor = false;
            this.btn_find_regist_date.Click += new System.EventHandler(this.btn_find_regist_date_Click);
            // 
            // monthCalendar1
            // 
            this.monthCalendar1.Location = new System.Drawing.Point(160, 331);
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.TabIndex = 13;
            this.monthCalendar1.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar1_DateSelected);
            // 
            // monthCalendar2
            // 
            this.monthCalendar2.Location = new System.Drawing.Point(493, 419);
            this.monthCalendar2.Name = "monthCalendar2";
            this.monthCalendar2.TabIndex = 31;
            this.monthCalendar2.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar2_DateSelected);
            // 
            // txt_old_id
            // 
            this.txt_old_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_old_id.Location = new System.Drawing.Point(160, 214);
            this.txt_old_id.MaxLength = 50;
            this.txt_old_id.Name = "txt_old_id";
            this.txt_old_id.Size = new System.Drawing.Size(304, 37);
            this.txt_old_id.TabIndex = 7;
            // 
            // label24
            // 
            this.label24.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label24.Location = new System.Drawing.Point(48, 211);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(104, 40);
            this.label24.TabIndex = 153;
            this.label24.Text = "รหัสเดิม";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbb_unit
            // 
            this.cbb_unit.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cbb_unit.FormattingEnabled = true;
            this.cbb_unit.Location = new System.Drawing.Point(560, 254);
            this.cbb_unit.Name = "cbb_unit";
            this.cbb_unit.Size = new System.Drawing.Size(184, 37);
            this.cbb_unit.TabIndex = 10;
            // 
            // btn_find_refer_date
            // 
            this.btn_find_refer_date.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn_find_refer_date.Location = new System.Drawing.Point(720, 295);
            this.btn_find_refer_date.Name = "btn_find_refer_date";
            this.btn_find_refer_date.Size = new System.Drawing.Size(24, 37);
            this.btn_find_refer_date.TabIndex = 15;
            this.btn_find_refer_date.Text = "?";
            this.btn_find_refer_date.UseVisualStyleBackColor = false;
            this.btn_find_refer_date.Click += new System.EventHandler(this.btn_find_refer_date_Click);
            // 
            // txt_refer_date
            // 
            this.txt_refer_date.BackColor = System.Drawing.Color.White;
            this.txt_refer_date.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_refer_date.Location = new System.Drawing.Point(560, 294);
            this.txt_refer_date.MaxLength = 10;
            this.txt_refer_date.Name = "txt_refer_date";
            this.txt_refer_date.Size = new System.Drawing.Size(160, 37);
            this.txt_refer_date.TabIndex = 14;
            // 
            // label25
            // 
            this.label25.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label25.Location = new System.Drawing.Point(453, 294);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(104, 40);
            this.label25.TabIndex = 157;
            this.label25.Text = "วันที่/ส่งของ";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_refer_no
            // 
            this.txt_refer_no.BackColor = System.Drawing.Color.White;
            this.txt_refer_no.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_refer_no.Location = new System.Drawing.Point(560, 335);
            this.txt_refer_no.MaxLength = 25;
            this.txt_refer_no.Name = "txt_refer_no";
            this.txt_refer_no.Size = new System.Drawing.Size(160, 37);
            this.txt_refer_no.TabIndex = 18;
            // 
            // label26
            // 
            this.label26.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label26.Location = new System.Drawing.Point(454, 335);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(104, 40);
            this.label26.TabIndex = 159;
            this.label26.Text = "เลขที่เอกสาร";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // monthCalendar3
            // 
            this.monthCalendar3.Location = new System.Drawing.Point(493, 132);
            this.monthCalendar3.Name = "monthCalendar3";
            this.monthCalendar3.TabIndex = 16;
            this.monthCalendar3.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar3_DateSelected);
            // 
            // load_buy
            // 
            this.load_buy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.load_buy.Location = new System.Drawing.Point(693, 9);
            this.load_buy.Name = "load_buy";
            this.load_buy.Size = new System.Drawing.Size(51, 37);
            this.load_buy.TabIndex = 160;
            this.load_buy.Text = "Load";
            this.toolTip1.SetToolTip(this.load_buy, "ทำการอ่านข้อมูลจากการซื้อ-จ้าง");
            this.load_buy.UseVisualStyleBackColor = false;
            this.load_buy.Click += new System.EventHandler(this.load_buy_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.ForeColor = System.Drawing.Color.Blue;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // bt_SetRunning
            // 
            this.bt_SetRunning.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.bt_SetRunning.Location = new System.Drawing.Point(599, 92);
            this.bt_SetRunning.Name = "bt_SetRunning";
            this.bt_SetRunning.Size = new System.Drawing.Size(145, 37);
            this.bt_SetRunning.TabIndex = 161;
            this.bt_SetRunning.Text = "แสดง/กำหนดเลขลำดับ";
            this.bt_SetRunning.UseVisualStyleBackColor = false;
            this.bt_SetRunning.Click += new System.EventHandler(this.bt_SetRunning_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label27.Location = new System.Drawing.Point(479, 217);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(79, 29);
            this.label27.TabIndex = 165;
            this.label27.Text = "วิธีการได้มา";
            // 
            // cbb_Asset_inType
            // 
            this.cbb_Asset_inType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_Asset_inType.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cbb_Asset_inType.IntegralHeight = false;
            this.cbb_Asset_inType.Items.AddRange(new object[] {
            "1, ตกลงราคา",
            "2, สอบราคา",
            "3, ประกวดราคา",
            "4, วิธีพิเศษ",
            "5, กรณีพิเศษ",
            "6, บริจาค",
            "7, วิธีอื่นๆ",
            "8, E-Auction"});
            this.cbb_Asset_inType.Location = new System.Drawing.Point(560, 214);
            this.cbb_Asset_inType.Name = "cbb_Asset_inType";
            this.cbb_Asset_inType.Size = new System.Drawing.Size(184, 37);
            this.cbb_Asset_inType.TabIndex = 164;
            // 
            // frm_reg_assetL1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(760, 680);
            this.Controls.Add(this.monthCalendar3);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.cbb_Asset_inType);
            this.Controls.Add(this.monthCalendar1);
            this.Controls.Add(this.cbb_budget_id);
            this.Controls.Add(this.bt_SetRunning);
            this.Controls.Add(this.load_buy);
            this.Controls.Add(this.txt_refer_no);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.btn_find_refer_date);
            this.Controls.Add(this.txt_refer_date);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.cbb_unit);
            this.Controls.Add(this.txt_old_id);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.monthCalendar2);
            this.Controls.Add(this.txt_asset_lot);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.btn_find_regist_date);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.txt_stop_id);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.txt_start_id);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.btn_gen_id);
            this.Controls.Add(this.txt_location_name);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.txt_regist_date);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.txt_guarantee_end_date);
            this.Controls.Add(this.btn_find_ge_date);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.txt_guarantee_detail);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.txt_supp_id);
            this.Controls.Add(this.btn_find_supplier);
            this.Controls.Add(this.txt_supp_name);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.txt_actor_name);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txt_subdep_name);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.cbb_dep_id);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.cbb_fund_id);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txt_num);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txt_price);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txt_asset_detail);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txt_asset_name);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_budget_year);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cbb_asdetail_id);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cbb_assubtype_id);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbb_astype_id);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbb_asclass_id);
            this.Controls.Add(this.label14);
            this.Name = "frm_reg_assetL1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ลงทะเบียนวัสดุคงทน";
            this.Load += new System.EventHandler(this.frm_reg_asset1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

		}		
		#endregion
	}
}

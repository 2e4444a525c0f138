/*
 * Registers fixed assets through a Windows Forms screen. It fills the class, type, department,
 * budget, fund-centre and unit pick-lists from the mis tables, optionally loads figures from a
 * purchase record, shows a reserved range of asset numbers from mis.AssetRunNo, and writes one
 * mis.Asset1 row per unit. cTypeAsset is set through setDatas before the form is shown; it filters
 * the class and type lists by the first two characters of ASClass_Id and chooses the detail
 * template. The usual path is Load, then load_buy or manual entry, then btn_gen_id, then btn_save.
 * btn_save re-reads the last number and queues every insert plus the run-number change in one
 * wr_GenSQLStatement batch, which runs in a single call. When LoadStart has set lChkSaveRev,
 * btn_save instead calls save_rev1, which rewrites the mis.gf_buy_Asset1 row identified by the
 * list item given to LoadBuyAuto1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using wr_Lib1;



namespace MiriZa
{
    public class frm_reg_asset1 : Form
    {
        /// <summary>
        /// Stays 0 until a purchase is loaded by load_buy or LoadBuyAuto1, which set it to 1. While
        /// it is 0, picking or leaving the registration date rewrites txt_asset_lot from that date.
        /// Once it is 1, those handlers stop overwriting a loaded lot number.
        /// </summary>
        private int cTest = 0;
        /// <summary>
        /// Set by SelectLastId. True when mis.AssetRunNo already holds a row for the budget year
        /// and type, so btn_save updates that row's No1. False makes btn_save insert a new
        /// run-number row instead.
        /// </summary>
        private bool Chkneedle = false;
        /// <summary>
        /// Asset group "1", "2" or "3", set by setDatas. It chooses which ASClass_Id prefixes the
        /// class and type lists show, the detail template, the purchase filter in load_buy, the
        /// lock in the type finder, and the extra-detail button. Any other value leaves the class
        /// list empty.
        /// </summary>
        private string cTypeAsset = "1";
        private bool lChkAddRunno = false;

        /// <summary>
        /// Set only by LoadStart. When true, btn_save skips ID generation and calls save_rev1,
        /// which rewrites the purchase-side row instead of inserting assets.
        /// </summary>
        private bool lChkSaveRev = false ;
        ArrayList aSql;
        /// <summary>
        /// Cleared at the start of each normal save and filled with every generated asset ID in
        /// loop order. It is replaced by an empty list when the batch fails.
        /// </summary>
        ArrayList cAsset_id;
        /// <summary>
        /// Holds one ArrayList per unit, in unit order. Both save paths read elements [1], [2] and
        /// [3] of each entry as serial number, per-unit text and remark. The list is filled by
        /// load_buy or replaced by the bt_SetRunning dialog.
        /// </summary>
        ArrayList aSerialNo;
        /// <summary>
        /// Purchase rows (string[]) confirmed in load_buy when several were picked; each saved
        /// asset gets one mis.Asset1_BuySet row per entry. The list is created in Load and
        /// LoadStart, not in the constructor, so it is null until one of those has run.
        /// </summary>
        ArrayList aCutPaid_No;
        /// <summary>
        /// Cut-paid number of the purchase loaded by load_buy, paired with the item number on the
        /// next line. When both are set, a successful save writes the start asset ID back to that
        /// mis.gf_buy_Asset1 row, and then both are cleared.
        /// </summary>
        String cLoadBuyCutPaidNo = "";
        String cLoadBuyCutPaidCount = "";

        /// <summary>
        /// List row handed to LoadBuyAuto1. save_rev1 uses its SubItems[0] and SubItems[9] as the
        /// cut-paid number and item number that identify the rows it rewrites.
        /// </summary>
        private ListViewItem aPItem = new ListViewItem();

        public frm_reg_asset1()
        {
            InitializeComponent();
            aSql = new ArrayList();
            cAsset_id = new ArrayList();
            aSerialNo = new ArrayList();

        }

        /// <summary>
        /// Sets the caption and the asset group. Call it before the form is shown, because the Load
        /// handler reads cTypeAsset to pick its lists and the detail template.
        /// </summary>
        public void setDatas(String cTitle, String cType1, string cType2)
        {
            this.Text = cTitle;
            cTypeAsset = cType1;
        }

        private int SelectLastId_old()
        {
            int cId = 0;
            DB_MIS1 mydb = new DB_MIS1();

            String cDepBudget = cbb_dep_id.Text.Substring(0, 5);

            cId = 0;

            DataSet ds =  mydb.DataSetSelect("select a.*,b.Dep_Name,b.ASName,b.Remark,b.Chk from mis.AssetRunnoM2 a left join mis.AssetDepM b on a.Dep_Id=b.Dep_Id " +
                           " where a.BudgetType_Id='" + cbb_budget_id.Text.Trim().Substring(0, 1) + "' and a.Dep_Id='" + cDepBudget +
                           "' and a.ASType_Id='" + cbb_astype_id.Text.Substring(0, 13) + "'  order by  a.BYear desc ");

            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                cId = int.Parse(ds.Tables[0].Rows[0]["No1"].ToString());
                Chkneedle = true;

                if (cbb_asclass_id.Text.Trim().Length == 0)
                {
                    wr_ComboBox cb = new wr_ComboBox();
                    cb.setValue(cbb_asclass_id, ds.Tables[0].Rows[0]["ASClass_Id"].ToString());
                }

                lChkAddRunno = false;
            }
            else
            {
                Chkneedle = false;
                DataSet ds1 = mydb.DataSetSelect("select * from mis.AssetRunNoM where ASType_Id='" + cbb_astype_id.Text.Substring(0, 13) + "'  order by BYear desc ");
                if (ds1.Tables.Count > 0 && ds1.Tables[0].Rows.Count > 0)
                {
                    cId = 0;
                    if (cbb_asclass_id.Text.Trim().Length == 0)
                    {
                        wr_ComboBox cb = new wr_ComboBox();
                        cb.setValue(cbb_asclass_id, ds1.Tables[0].Rows[0]["ASClass_Id"].ToString());
                    }
                }
                else
                {
                    MessageBox.Show(this, "ระบบข้อมูลไม่ถูกต้อง อาจทำให้การบันทึกข้อมูลไม่ถูกต้อง!", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                lChkAddRunno = true;
            }
            return cId;
        }
        /// <summary>
        /// Returns the last number used for the current budget year and asset type (column No1);
        /// the next ID is that number plus one. If the year has no row, it uses the newest year's
        /// row for the type, returns that No1, clears Chkneedle and shows a warning; with no row at
        /// all it returns 0. An empty class box is filled from whichever row is found. A type must
        /// be selected first, because Substring(0, 13) needs at least 13 characters.
        /// </summary>
        private int SelectLastId()
        {
            int cId = 0;
            con_db dbcon = new con_db();

            // Only the first 13 characters of the type entry are the type code; the rest is the
            // comma and the name.
            DataSet ds = dbcon.DataSetSelect("select * from mis.AssetRunNo where  BYear='" + SqlText(txt_budget_year.Text.Trim()) + "' and ASType_Id='" + SqlText(cbb_astype_id.Text.Substring(0, 13)) + "'");
            wr_ComboBox cb = new wr_ComboBox();
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                cId = int.Parse(ds.Tables[0].Rows[0]["No1"].ToString());
                if (cbb_asclass_id.Text.Trim().Length == 0)
                {
                    cb.setValue(cbb_asclass_id, ds.Tables[0].Rows[0]["ASClass_Id"].ToString());
                }
                Chkneedle = true;
            }
            else
            {
                Chkneedle = false;
                DataSet ds1 = dbcon.DataSetSelect("select * from mis.AssetRunNo where ASType_Id='" + cbb_astype_id.Text.Substring(0, 13) + "'  order by BYear desc ");

                if (ds1.Tables.Count > 0 && ds1.Tables[0].Rows.Count > 0)
                {
                    cId = int.Parse(ds1.Tables[0].Rows[0]["No1"].ToString());
                    if (cbb_asclass_id.Text.Trim().Length == 0)
                    {
                        cb.setValue(cbb_asclass_id, ds1.Tables[0].Rows[0]["ASClass_Id"].ToString());
                    }
                }
                MessageBox.Show(this, "ระบบข้อมูลไม่ถูกต้อง อาจทำให้การบันทึกข้อมูลไม่ถูกต้อง!", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return cId;
        }
        /// <summary>
        /// Fills every pick-list for the asset group, sets the defaults and leaves btn_save
        /// disabled until btn_gen_id produces an ID range.
        /// </summary>
        private void frm_reg_asset1_Load(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            monthCalendar1.Hide();
            monthCalendar2.Hide();
            monthCalendar3.Hide();
            // The budget year comes from the shared project settings, not from the clock.
            txt_budget_year.Text = new ProjectPublicDatas().getBudgetYear();
            string cItem;
            DB_MIS1 mydb = new  DB_MIS1();
            DataSet xt = new DataSet();
            // Class filter by group: "1" excludes prefixes 01, 02, 03, 20 and 90, "2" keeps only
            // 01, 02, 03 and 20, and "3" keeps only 90. For any other group xt remains a DataSet
            // with no tables, so the class list ends up empty.
            if (cTypeAsset == "1")
            {
                xt = mydb.DataSetSelect("select * from mis.AssetClass  where  left(ASClass_Id,2) not in ('01','02','03','20','90')");
            }
            else if(cTypeAsset == "2")
            {
                xt = mydb.DataSetSelect("select * from mis.AssetClass  where  left(ASClass_Id,2) in ('01','02','03','20')");
            }
            else if (cTypeAsset == "3")
            {
                xt = mydb.DataSetSelect("select * from mis.AssetClass  where  left(ASClass_Id,2) in ('90')");
            }

            cbb_asclass_id.Items.Clear();
            if (xt.Tables.Count > 0 && xt.Tables[0].Rows.Count > 0)
            {
                // The leading blank entry lets the class stay unset.
                // cbb_astype_id_SelectedIndexChanged falls back to this item 0 when no run number
                // exists.
                cbb_asclass_id.Items.Add(" ");
                for (int i = 0; i <= xt.Tables[0].Rows.Count - 1; i = i + 1)
                {
                    // Class entries are "id name" separated by a space; the code elsewhere reads
                    // the id back with Substring(0, 5).
                    cItem = xt.Tables[0].Rows[i]["ASClass_Id"].ToString() + " " + xt.Tables[0].Rows[i]["ASClass_Name"].ToString();
                    cbb_asclass_id.Items.Add(cItem);
                }

            }
            xt.Clear();
            // The group "1" type list is loaded first and replaced only for groups "2" and "3", so
            // any other group value also gets it. Only types whose trimmed id has at least 8
            // characters and whose name is not '-' are listed.
            xt = mydb.DataSetSelect("select ASType_id,ASType_Name,ASClass_Id from mis.AssetType where len(rtrim(ASType_Id))>=8 and rtrim(ASType_Name)<>'-' and left(ASClass_Id,2) not in ('01','02','03','20','90') order by ASType_Id");
            if (cTypeAsset == "2")
            {
                xt = mydb.DataSetSelect("select ASType_id,ASType_Name,ASClass_Id from mis.AssetType where len(rtrim(ASType_Id))>=8 and rtrim(ASType_Name)<>'-' and left(ASClass_Id,2)  in ('01','02','03','20') order by ASType_Id");
            }
            else if (cTypeAsset == "3")
            {
                xt = mydb.DataSetSelect("select ASType_id,ASType_Name,ASClass_Id from mis.AssetType where len(rtrim(ASType_Id))>=8 and rtrim(ASType_Name)<>'-' and left(ASClass_Id,2)  in ('90') order by ASType_Id");
            }

            cbb_astype_id.Items.Clear();
            if (xt.Tables.Count > 0)
            {
                for (int i = 0; i < xt.Tables[0].Rows.Count; i++)
                {
                    // Type entries put a comma after the id, unlike the other lists. The id is
                    // read back as the first 13 characters.
                    cItem = xt.Tables[0].Rows[i]["ASType_Id"].ToString() + "," + xt.Tables[0].Rows[i]["ASType_Name"].ToString();
                    cbb_astype_id.Items.Add(cItem);
                }
            }
            xt.Clear();
            xt = mydb.DataSetSelect("select Dep_Id,Dep_Name from mis.Asset_Department order by Dep_Id ");
            cbb_dep_id.Items.Clear();
            if (xt.Tables.Count > 0)
            {
                for (int i = 0; i < xt.Tables[0].Rows.Count; i++)
                {
                    // The department id is read back as the first 5 characters for Dep_id and as
                    // the first 2 for the department part of each asset ID. The name is everything
                    // from index 5 on.
                    cItem = xt.Tables[0].Rows[i]["Dep_Id"].ToString() + " " + xt.Tables[0].Rows[i]["Dep_Name"].ToString();
                    cbb_dep_id.Items.Add(cItem);
                }
            }
            xt.Clear();
            xt = mydb.DataSetSelect("select BudgetType_Id,BudgetType_Name from mis.Asset_BudgetType order by BudgetType_Id ");
            cbb_budget_id.Items.Clear();
            if (xt.Tables.Count > 0)
            {
                for (int i = 0; i < xt.Tables[0].Rows.Count; i++)
                {
                    // Budget entries start with a one-character id, which becomes part of each
                    // asset ID and is stored as Budget_Id.
                    cItem = xt.Tables[0].Rows[i]["BudgetType_Id"].ToString() + " " + xt.Tables[0].Rows[i]["BudgetType_Name"].ToString();
                    cbb_budget_id.Items.Add(cItem);
                }
            }
            xt.Clear();
            xt = mydb.DataSetSelect("select FundCenter_Id,FundCenter_Name from mis.FundCenter order by FundCenter_Id ");
            cbb_fund_id.Items.Clear();
            if (xt.Tables.Count > 0)
            {
                for (int i = 0; i < xt.Tables[0].Rows.Count; i++)
                {
                    // Fund-centre ids are read back as the first 4 characters.
                    cItem = xt.Tables[0].Rows[i]["FundCenter_Id"].ToString() + " " + xt.Tables[0].Rows[i]["FundCenter_Name"].ToString();
                    cbb_fund_id.Items.Add(cItem);
                }
            }
            xt.Clear();
            // The unit list holds names only; the asset stores the unit by name in Asset_Unit.
            xt = mydb.DataSetSelect("select * from mis.gf_unit order by unit_name");
            cbb_unit.Items.Clear();
            if (xt.Tables.Count > 0)
            {
                for (int i = 0; i < xt.Tables[0].Rows.Count; i++)
                {
                    cItem = xt.Tables[0].Rows[i]["unit_name"].ToString();
                    cbb_unit.Items.Add(cItem);
                }
            }
            xt.Clear();

            // Save stays off until btn_gen_id fills the start and stop IDs.
            btn_save.Enabled = false;
            if (cbb_Asset_inType.Text.Trim().Length == 0)
            {
                // Defaults the acquisition method to the first designer item. Its first character
                // is what gets stored as Asset_inType.
                cbb_Asset_inType.Text = cbb_Asset_inType.Items[0].ToString();
            }

            // Only a blank detail box gets the group's template, so text set before Load is kept.
            if (txt_asset_detail.Text.Trim().Length <= 0)
            {
                if (cTypeAsset == "1")
                {
                    txt_asset_detail.Text = "ยี่ห้อ:  ,รุ่น:  ";
                }
                else if (cTypeAsset == "2")
                {
                    txt_asset_detail.Text = "ชื่ออาคาร: ,ลักษณะอาคาร: ,พื้นที่ใช้สอย: 0.00 ตารางเมตร";
                }
                else if (cTypeAsset == "3")
                {
                    txt_asset_detail.Text = "แปลงหมายเลขที่:  ,เลขที่หนังสือสำคัญ: ,ที่ตั้ง: ,อาณาเขต: ,เนื้อที่: 0-0-0 (ไร่-งาน-วา)";
                }
            }
            // These defaults stay if ThaiDate throws, because the catch ignores the error.
            // btn_save stamps both values again when the save is confirmed.
            txt_post_date.Text = "";
            txt_post_time.Text = "00:00";
            try
            {
                txt_post_date.Text = new ThaiDate().getThaiDate();
                txt_post_time.Text = DateTime.Now.ToString("HH:mm");
            }
            catch
            {
            }
            txt_VC_No.Text = "";

            if (cTypeAsset == "2")
            {
                bt_Add_detail.Enabled = true;
            }
            // Fresh purchase-row list for this session. The save reads its Count, so the list must
            // exist before the first save.
            aCutPaid_No = new ArrayList();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Alternative setup used to rework a purchase row. It fills unfiltered lists, sets a fixed
        /// budget-year text and routes btn_save to save_rev1 through lChkSaveRev. It also hides the
        /// ID-generation controls and enables save directly, since no asset IDs are produced in
        /// this mode.
        /// </summary>
        public void LoadStart()
        {
            monthCalendar1.Hide();
            monthCalendar2.Hide();
            monthCalendar3.Hide();

            txt_budget_year.Text = "2569";

            string cItem;
            DB_MIS1 mydb = new DB_MIS1();
            // Unlike Load, this applies no class-prefix filter, so every class and type is listed.
            DataSet xc = mydb.DataSetSelect("select * from mis.AssetClass order by ASClass_Id");
            cbb_asclass_id.Items.Clear();
            if (xc.Tables.Count > 0 && xc.Tables[0].Rows.Count > 0)
            {
                cbb_asclass_id.Items.Add(" ");
                for (int i = 0; i <= xc.Tables[0].Rows.Count - 1; i = i + 1)
                {
                    cItem = xc.Tables[0].Rows[i]["ASClass_Id"].ToString() + " " + xc.Tables[0].Rows[i]["ASClass_Name"].ToString();
                    cbb_asclass_id.Items.Add(cItem);
                }
            }
            xc.Clear();

            xc = mydb.DataSetSelect("select ASType_id,ASType_Name from mis.AssetType order by ASType_Id");
            cbb_astype_id.Items.Clear();
            if (xc.Tables.Count > 0)
            {
                for (int i = 0; i < xc.Tables[0].Rows.Count; i++)
                {
                    cItem = xc.Tables[0].Rows[i]["ASType_Id"].ToString() + "," + xc.Tables[0].Rows[i]["ASType_Name"].ToString();
                    cbb_astype_id.Items.Add(cItem);
                }
            }
            xc.Clear();
            xc = mydb.DataSetSelect("select Dep_Id,Dep_Name from mis.Asset_Department order by Dep_Id ");
            cbb_dep_id.Items.Clear();
            if (xc.Tables.Count > 0)
            {
                for (int i = 0; i < xc.Tables[0].Rows.Count; i++)
                {
                    cItem = xc.Tables[0].Rows[i]["Dep_Id"].ToString() + " " + xc.Tables[0].Rows[i]["Dep_Name"].ToString();
                    cbb_dep_id.Items.Add(cItem);
                }
            }
            xc.Clear();
            xc = mydb.DataSetSelect("select BudgetType_Id,BudgetType_Name from mis.Asset_BudgetType order by BudgetType_Id ");
            cbb_budget_id.Items.Clear();
            if (xc.Tables.Count > 0)
            {
                for (int i = 0; i < xc.Tables[0].Rows.Count; i++)
                {
                    cItem = xc.Tables[0].Rows[i]["BudgetType_Id"].ToString() + " " + xc.Tables[0].Rows[i]["BudgetType_Name"].ToString();
                    cbb_budget_id.Items.Add(cItem);
                }
            }
            xc.Clear();
            xc = mydb.DataSetSelect("select FundCenter_Id,FundCenter_Name from mis.FundCenter order by FundCenter_Id ");
            cbb_fund_id.Items.Clear();
            if (xc.Tables.Count > 0)
            {
                for (int i = 0; i < xc.Tables[0].Rows.Count; i++)
                {
                    cItem = xc.Tables[0].Rows[i]["FundCenter_Id"].ToString() + " " + xc.Tables[0].Rows[i]["FundCenter_Name"].ToString();
                    cbb_fund_id.Items.Add(cItem);
                }
            }
            xc.Clear();
            xc = mydb.DataSetSelect("select * from mis.gf_unit order by unit_name");
            cbb_unit.Items.Clear();
            if (xc.Tables.Count > 0)
            {
                for (int i = 0; i < xc.Tables[0].Rows.Count; i++)
                {
                    cItem = xc.Tables[0].Rows[i]["unit_name"].ToString();
                    cbb_unit.Items.Add(cItem);
                }
            }
            xc.Clear();


            aCutPaid_No = new ArrayList();
            lChkSaveRev = true;
            btn_gen_id.Visible = false;
            label21.Visible = false;
            label22.Visible = false;
            txt_start_id.Visible = false;
            txt_stop_id.Visible = false;

            btn_save.Enabled = true;

        }
        /// <summary>
        /// Looks up the run-number row for the newly chosen type in the current budget year. When
        /// found, its ASClass_Id selects the class and focus moves to the asset name; the class box
        /// is disabled in the designer, so this is how it gets set. Otherwise the class resets to
        /// item 0, the blank entry, and a warning names the year.
        /// </summary>
        private void cbb_astype_id_SelectedIndexChanged(object sender, EventArgs e)
        {
            DB_MIS1 mydb = new DB_MIS1();
            DataSet ds = mydb.DataSetSelect("select * from mis.AssetRunNo where ASType_Id='" + SqlText(cbb_astype_id.Text.Substring(0, 13)) +"' and BYear = '"+SqlText(txt_budget_year.Text.Trim()) +"'  order by BYear desc ");
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                wr_ComboBox cb = new wr_ComboBox();
                cb.setValue(cbb_asclass_id, ds.Tables[0].Rows[0]["ASClass_Id"].ToString());
                this.ActiveControl = txt_asset_name;
                
            }
            else
            {
                cbb_asclass_id.Text = cbb_asclass_id.Items[0].ToString();
                MessageBox.Show(this, "ไม่พบข้อมูลการออกเลขสินทรัพย์หมวดนี้ (ในปี " +txt_budget_year.Text.Trim() +")", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void cbb_assubtype_id_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Needs more than two characters of search text before opening the supplier finder. When a
        /// row is picked, element 0 of getValue is the supplier id and element 1 its name.
        /// txt_supp_name is disabled in the designer, so this finder and the purchase loaders are
        /// what fill it.
        /// </summary>
        private void btn_find_supplier_Click(object sender, EventArgs e)
        {
            if (txt_supp_id.Text.Trim().Length > 2)
            {
                frm_find_supp frm = new frm_find_supp();
                frm.find_supp(txt_supp_id.Text);
                frm.ShowDialog();
                if (frm.getChk())
                {
                    txt_supp_id.Text = frm.getValue().GetValue(0).ToString().Trim();
                    txt_supp_name.Text = frm.getValue().GetValue(1).ToString().Trim();
                }
            }
            else
            {
                MessageBox.Show("กรอกข้อมูลอย่างน้อย 3 ตัวอักษรครับ");
            }
        }
        /// <summary>
        /// Save path used after LoadStart. After validation, it rewrites the existing
        /// mis.gf_buy_Asset1 row identified by aPItem's cut-paid number and item number, then
        /// replaces that row's mis.gf_buy_Asset2 serial rows. Asset IDs and run numbers are not
        /// touched. Success is judged only by whether the first update affects at least one row.
        /// </summary>
        private void save_rev1()
        {
            // double.Parse throws FormatException if the price box is not a number. A value below
            // 1 returns focus to the price box without saving.
            if (double.Parse(txt_price.Text) < 1)
            {
                MessageBox.Show(this, "เนื่องจากเป็นครุภัณฑ์ราคาไม่ควรต่ำกว่า 5000 บาท กรุณาใส่ ราคาต่อหน่วยใหม่ครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_price.Focus();
            }
            else
            {
                // Dates are optional at this step but must pass CheckThaiDate when present. Blank
                // dates are rejected later by the required-field check.
                if (txt_regist_date.Text.Trim().Length > 0)
                {
                    wr_Lib1.ThaiFunction.ThaiDate d1 = new wr_Lib1.ThaiFunction.ThaiDate();
                    if (!d1.CheckThaiDate(txt_regist_date.Text))
                    {
                        MessageBox.Show(this, "คุณใส่วันที่ลงทะเบียนไม่ถูกต้องครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                if (txt_refer_date.Text.Trim().Length > 0)
                {
                    wr_Lib1.ThaiFunction.ThaiDate d1 = new wr_Lib1.ThaiFunction.ThaiDate();
                    if (!d1.CheckThaiDate(txt_refer_date.Text))
                    {
                        MessageBox.Show(this, "คุณใส่วันที่/ส่งของไม่ถูกต้องครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                if (txt_guarantee_end_date.Text.Trim().Length > 0)
                {
                    wr_Lib1.ThaiFunction.ThaiDate d1 = new wr_Lib1.ThaiFunction.ThaiDate();
                    if (!d1.CheckThaiDate(txt_guarantee_end_date.Text))
                    {
                        MessageBox.Show(this, "คุณใส่หมดรับประกันไม่ถูกต้องครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                // Every one of these fields must be non-blank after trimming. The list matches
                // btn_save's, without the start and stop ID requirement.
                if (txt_actor_name.Text.Trim().Length > 0 &&
                    txt_asset_detail.Text.Trim().Length > 0 &&
                    txt_asset_lot.Text.Trim().Length > 0 &&
                    txt_asset_name.Text.Trim().Length > 0 &&
                    txt_budget_year.Text.Trim().Length > 0 &&
                    txt_guarantee_detail.Text.Trim().Length > 0 &&
                    txt_guarantee_end_date.Text.Trim().Length > 0 &&
                    txt_location_name.Text.Trim().Length > 0 &&
                    txt_num.Text.Trim().Length > 0 &&
                    txt_price.Text.Trim().Length > 0 &&
                    txt_regist_date.Text.Trim().Length > 0 &&
                    txt_subdep_name.Text.Trim().Length > 0 &&
                    txt_supp_id.Text.Trim().Length > 0 &&
                    txt_supp_name.Text.Trim().Length > 0 && cbb_unit.Text.Trim().Length > 0
                    && cbb_asclass_id.Text.Trim().Length > 0 &&
                    cbb_budget_id.Text.Trim().Length > 0 && cbb_dep_id.Text.Trim().Length > 0 &&
                    cbb_fund_id.Text.Trim().Length > 0 && txt_refer_no.Text.Trim().Length > 0 && txt_refer_date.Text.Trim().Length > 0)
                {
                    bool lChk = false;
                    if (MessageBox.Show("คุณได้ตรวจสอบรายการที่จะบันทึกและพร้อมที่จะทำการบันทึกแล้ว ใช่หรือไม่", "ยืนยันการบันทึกรายการ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                    DB_MIS1 dbMIS = new DB_MIS1();
                    wr_GenSQLStatement cmd1 = new wr_GenSQLStatement();
                    // Each date is split on '/' into day, month and year and rejoined below as
                    // year-mm-dd, so a day of 5 becomes "05". The year part is passed through as
                    // typed.
                    string[] d3 = txt_regist_date.Text.Trim().Split('/');
                    string[] d4 = txt_guarantee_end_date.Text.Trim().Split('/');
                    string[] d5 = txt_refer_date.Text.Trim().Split('/');

                        cmd1.AddField("Asset_Name", txt_asset_name.Text.Trim());

                    cmd1.AddField("Asset_Detail", txt_asset_detail.Text.Trim());
                    // Thousands separators are stripped before parsing, so "12,500.00" is stored
                    // as 12500.
                    cmd1.AddField("Asset_Price", double.Parse(txt_price.Text.Replace(",", "")));
                    cmd1.AddField("Asset_Num", double.Parse(txt_num.Text.Replace(",", "")));
                    cmd1.AddField("Asset_Unit", cbb_unit.Text.Trim());
                    cmd1.AddField("Regist_Date", d3[2] + "-" + d3[1].PadLeft(2, '0') + "-" + d3[0].PadLeft(2, '0'));
                        cmd1.AddField("Budget_Type_Id", cbb_budget_id.Text.Trim().Substring(0, 1));
                        cmd1.AddField("Fund_Id", cbb_fund_id.Text.Substring(0, 4));
                        cmd1.AddField("Dep_id", cbb_dep_id.Text.Trim().Substring(0, 5));
                        // The department name is the trimmed combo text from index 5 on, so it
                        // keeps the separating space at its start.
                        cmd1.AddField("Dep_Name", cbb_dep_id.Text.Trim().Substring(5, cbb_dep_id.Text.Trim().Length - 5));
                        cmd1.AddField("SubDep_Name", txt_subdep_name.Text.Trim());
                        cmd1.AddField("Location_Name", txt_location_name.Text.Trim());
                        cmd1.AddField("Actor_Name", txt_actor_name.Text.Trim());
                        cmd1.AddField("Supp_Id", txt_supp_id.Text.Trim());
                        cmd1.AddField("Supp_Name", txt_supp_name.Text.Trim());
                        cmd1.AddField("Guarantee_End_Date", d4[2] + "-" + d4[1].PadLeft(2, '0') + "-" + d4[0].PadLeft(2, '0'));
                        cmd1.AddField("Guarantee_Detail", txt_guarantee_detail.Text.Trim());
                        cmd1.AddField("Refer_Date", d5[2] + "-" + d5[1].PadLeft(2, '0') + "-" + d5[0].PadLeft(2, '0'));
                        cmd1.AddField("Refer_No", txt_refer_no.Text);

                        cmd1.AddField("Regist_Year", txt_budget_year.Text.Trim());
                        cmd1.AddField("ASClass_Id", cbb_asclass_id.Text.Trim().Substring(0, 5));
                        cmd1.AddField("ASType_Id", cbb_astype_id.Text.Substring(0, 13).Trim());
                        cmd1.AddField("Asset_Lot_No", txt_asset_lot.Text);
                        cmd1.AddField("Regist_User", LogonDatas.cUserId);


                    // The WHERE clause uses aPItem.SubItems[0] as CutPaid_No and SubItems[9] as an
                    // unquoted numeric item_no.
                    cmd1.createUpdate("mis.gf_buy_Asset1", " CutPaid_No='" + aPItem.SubItems[0].Text.Trim() + "' and item_no=" + aPItem.SubItems[9].Text.Trim() + " ");
                    if (dbMIS.SQLExecuteRun(cmd1.Serialization()) > 0)
                    {
                        lChk = true;
                        // Existing serial rows for the same key are deleted first, so re-saving
                        // does not stack duplicates. One insert per aSerialNo entry follows.
                        cmd1.AddStatement("delete from mis.gf_buy_Asset2 where CutPaid_No='" + aPItem.SubItems[0].Text.Trim() + "' and item_no=" + aPItem.SubItems[9].Text.Trim() + " ");

                        for (int lp1 = 0; lp1 < aSerialNo.Count; lp1++)
                        {

                            ArrayList x1s = (ArrayList)aSerialNo[lp1];
                            cmd1.AddField("CutPaid_No", aPItem.SubItems[0].Text.Trim());
                            cmd1.AddField("item_no", aPItem.SubItems[9].Text.Trim());
                            cmd1.AddField("count_no", x1s[0].ToString().Trim());
                            // Serial number and per-unit text are packed into one column as
                            // "serial~text".
                            cmd1.AddField("Serial_No", x1s[1].ToString().Trim() + "~" + x1s[2].ToString().Trim());
                            cmd1.AddField("Remark", x1s[3].ToString().Trim());
                            cmd1.AddField("chk", " ");
                            cmd1.createInsert("mis.gf_buy_Asset2");
                        }
                        if (dbMIS.SQLExecuteRun(cmd1.Serialization()) > 0)
                        {

                        }
                    }

                    }
                    if (lChk)
                    {
                        MessageBox.Show(this, "ทำการบันทึกข้อมูลเรียบร้อย", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.Close();
                    }
                    else
                    {
                        MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ ", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show("กรอกข้อมูลไม่ครบครับ", "รายการแจ้งเตือน");
                }

            }
        }
        /// <summary>
        /// Normal save. After the checks it re-reads the last run number and queues one mis.Asset1
        /// insert per unit, each with quantity 1 and the unit price. It also queues any
        /// mis.Asset1_BuySet links and the run-number update or insert. The whole batch runs in one
        /// SQLExecuteRun call once the last unit is built. IDs follow the btn_gen_id pattern,
        /// numbered lastId+1 to lastId+quantity.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {

            if (lChkSaveRev)
            {
                save_rev1();
            }
            else
            {
            // A price under 1000 only asks for confirmation; answering No returns before any
            // further checks.
            if (double.Parse(txt_price.Text) < 1000)
            {
                if (MessageBox.Show("ราคาครุภัณฑ์ต่ำเกินไป คุณยังจะทำการบันทึก ใช่หรือไม่", "ยืนยันการบันทึกรายการ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                }
                else
                {
                    return;
                }

            }

            if (txt_regist_date.Text.Trim().Length > 0)
            {
                wr_Lib1.ThaiFunction.ThaiDate d1 = new wr_Lib1.ThaiFunction.ThaiDate();
                if (!d1.CheckThaiDate(txt_regist_date.Text))
                {
                    MessageBox.Show(this, "คุณใส่วันที่ลงทะเบียนไม่ถูกต้องครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
                if (txt_refer_date.Text.Trim().Length > 0)
                {
                    wr_Lib1.ThaiFunction.ThaiDate d1 = new wr_Lib1.ThaiFunction.ThaiDate();
                    if (!d1.CheckThaiDate(txt_refer_date.Text))
                    {
                        MessageBox.Show(this, "คุณใส่วันที่/ส่งของไม่ถูกต้องครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                if (txt_guarantee_end_date.Text.Trim().Length > 0)
            {
                wr_Lib1.ThaiFunction.ThaiDate d1 = new wr_Lib1.ThaiFunction.ThaiDate();
                if (!d1.CheckThaiDate(txt_guarantee_end_date.Text))
                {
                    MessageBox.Show(this, "คุณใส่หมดรับประกันไม่ถูกต้องครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // A blank start or stop ID means btn_gen_id has not run, so the save is refused.
            if (this.txt_start_id.Text.Trim().Length <= 0 || this.txt_stop_id.Text.Trim().Length <= 0)
            {
                MessageBox.Show(this, "กรุณากดปุ่ม ออกรหัสสินทรัพย์ ก่อนนะครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Same required-field list as save_rev1; txt_old_id and the acquisition method are
            // optional.
            if (txt_actor_name.Text.Trim().Length > 0 &&
                txt_asset_detail.Text.Trim().Length > 0 &&
                txt_asset_lot.Text.Trim().Length > 0 &&
                txt_asset_name.Text.Trim().Length > 0 &&
                txt_budget_year.Text.Trim().Length > 0 &&
                txt_guarantee_detail.Text.Trim().Length > 0 &&
                txt_guarantee_end_date.Text.Trim().Length > 0 &&
                txt_location_name.Text.Trim().Length > 0 &&
                txt_num.Text.Trim().Length > 0 &&
                txt_price.Text.Trim().Length > 0 &&
                txt_regist_date.Text.Trim().Length > 0 &&
                txt_subdep_name.Text.Trim().Length > 0 &&
                txt_supp_id.Text.Trim().Length > 0 &&
                txt_supp_name.Text.Trim().Length > 0 && cbb_unit.Text.Trim().Length > 0
                && cbb_asclass_id.Text.Trim().Length > 0 &&
                cbb_budget_id.Text.Trim().Length > 0 && cbb_dep_id.Text.Trim().Length > 0 &&
                cbb_fund_id.Text.Trim().Length > 0 && txt_refer_no.Text.Trim().Length > 0 && txt_refer_date.Text.Trim().Length>0)
            {
                if (MessageBox.Show("คุณได้ตรวจสอบรายการที่จะบันทึกและพร้อมที่จะทำการบันทึกแล้ว ใช่หรือไม่", "ยืนยันการบันทึกรายการ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                        try
                        {
                            // Post date and time are stamped when the save is confirmed. If
                            // ThaiDate throws, the earlier values remain.
                            txt_post_date.Text = new ThaiDate().getThaiDate();
                            txt_post_time.Text = DateTime.Now.ToString("HH:mm");

                        }
                        catch
                        {
                        }
                        string cSql = "";
                    // The number is read again here rather than reusing btn_gen_id's result, so
                    // the IDs are based on No1 as it stands at save time. This call can also show
                    // its warning and sets Chkneedle, which decides between update and insert
                    // below.
                    int lastId = SelectLastId();
                    cAsset_id.Clear();
                    bool lChk = false;
                    int nX = 0;
                    int nY = 0;
                    // Keeps the start ID that btn_gen_id displayed; after a successful save it is
                    // written to the loaded purchase row.
                    string DepTest = txt_start_id.Text.Trim();
                    // Counts the units queued since the last batch run; reaching nCount triggers
                    // execution.
                    int ncount_Breakdown = 0;
                        int cNo = 0;
                        DB_MIS1 mydb = new DB_MIS1();
                        wr_GenSQLStatement cmd1 = new wr_GenSQLStatement();
                        if (lastId >= 0)
                    {

                        string[] d3 = txt_regist_date.Text.Trim().Split('/');
                        string[] d4 = txt_guarantee_end_date.Text.Trim().Split('/');
                            string[] d5 = txt_refer_date.Text.Trim().Split('/');
                            string[] d6 = txt_post_date.Text.Trim().Split('/');


                            // Fractional quantities are truncated, so "2.7" gives 2 units. Zero or
                            // a negative value gives no units: nothing runs and the failure
                            // message appears.
                            int nCount = (int)double.Parse(txt_num.Text.Trim());
                        DataSet dsAC = mydb.DataSetSelect("select Max_Age,DRate from mis.AssetClass where ASClass_Id='" + cbb_asclass_id.Text.Substring(0, 5) + "'");
                        DataSet dsFC = mydb.DataSetSelect("select BudgetType_Id from mis.FundCenter where FundCenter_Id='" + cbb_fund_id.Text.Substring(0, 4) + "'");
                        string cAssetId = "";

                        for (int j = 1; j <= nCount; j++)
                        {
                                cAssetId = "";
                                // Example: No1 = 41 with three units gives cNo 42, 43 and 44.
                                // ToString("000") pads these to "042", and a number above 999
                                // simply grows to four digits.
                                cNo = lastId + j;
                                // The ID's department part is the first two characters of the
                                // department combo, while Dep_id stores five.
                                string cDep = cbb_dep_id.Text.Trim().Substring(0, 2);
                                

                                cSql = "insert into mis.Asset1 (Asset_Id,Asset_Name,Asset_Detail,Asset_Price,Asset_Num,Asset_Unit,Regist_Date,Max_Age,DRate,Used_Status,Budget_Id,Budget_Type_Id,Fund_Id,Dep_id,Dep_Name,SubDep_Name,Location_Name,Actor_Name,Supp_Id,Supp_Name,Guarantee_End_Date,Guarantee_Detail,Refer_Date,Refer_No,Regist_Year,ASClass_Id,ASType_Id,Asset_Lot_No,Old_Id,Regist_User,Edit_User,Asset_inType,Post_Date,Post_Time) ";
                                // The listed classes and the default build the same ID, SQL
                                // prefix, cAsset_id entry and stop ID; they differ only in
                                // statement order.
                                switch (cbb_asclass_id.Text.Substring(0, 5))
                                {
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
                                    case "90.00":
                                        // ID layout: the first 13 type characters, "-", the budget
                                        // year from its third character on, the one-character
                                        // budget id, the two-character department, "-", and the
                                        // three-digit number.
                                        cSql = cSql + " values ('" + SqlText(cbb_astype_id.Text.Trim().Substring(0, 13).Trim() + "-" + txt_budget_year.Text.Trim().Substring(2) + cbb_budget_id.Text.Trim().Substring(0, 1) +  cDep  + "-" + cNo.ToString("000")) + "',";
                                        // txt_stop_id is overwritten for every unit, so after the
                                        // loop it shows the last ID saved.
                                        txt_stop_id.Text = cbb_astype_id.Text.Trim().Substring(0, 13).Trim() + "-" + txt_budget_year.Text.Trim().Substring(2) + cbb_budget_id.Text.Trim().Substring(0, 1) + cDep + "-" + cNo.ToString("000");
                                        cAsset_id.Add(txt_stop_id.Text);
                                        nY = cNo;
                                    cAssetId = cbb_astype_id.Text.Trim().Substring(0, 13).Trim() + "-" + txt_budget_year.Text.Trim().Substring(2) + cbb_budget_id.Text.Trim().Substring(0, 1) + cDep + "-" + cNo.ToString("000");
                                        break;
                                    default:
                                        cSql = cSql + " values ('" + SqlText(cbb_astype_id.Text.Trim().Substring(0, 13).Trim() + "-" + txt_budget_year.Text.Trim().Substring(2) + cbb_budget_id.Text.Trim().Substring(0, 1) + cDep + "-" + cNo.ToString("000")) + "',";
                                        cAsset_id.Add(cbb_astype_id.Text.Trim().Substring(0, 13).Trim() + "-" + txt_budget_year.Text.Trim().Substring(2) + cbb_budget_id.Text.Trim().Substring(0, 1) + cDep + "-" + cNo.ToString("000"));
                                        txt_stop_id.Text = cbb_astype_id.Text.Trim().Substring(0, 13).Trim() + "-" + txt_budget_year.Text.Trim().Substring(2) + cbb_budget_id.Text.Trim().Substring(0, 1) + cDep + "-" + cNo.ToString("000");
                                        cAssetId = cbb_astype_id.Text.Trim().Substring(0, 13).Trim() + "-" + txt_budget_year.Text.Trim().Substring(2) + cbb_budget_id.Text.Trim().Substring(0, 1) + cDep + "-" + cNo.ToString("000");
                                        nY = cNo;
                                        break;
                                }
                            cSql = cSql + "'" + SqlText(txt_asset_name.Text.Trim()) + "',";
                            string cActorName = txt_actor_name.Text.Trim();
                            //รายละเอียด
                            if (aSerialNo.Count >= nCount )
                            {
                                ArrayList aSubSerialNo = (ArrayList)aSerialNo[j - 1];
                                string cDetailx = "";

                                if (aSubSerialNo[1].ToString().Trim().Length > 0)
                                {
                                    cDetailx = " S/N : " + aSubSerialNo[1].ToString().Trim();
                                }
                                if (aSubSerialNo[2].ToString().Trim().Length > 0)
                                {
                                    cActorName = aSubSerialNo[2].ToString().Trim();
                                }
                                if (aSubSerialNo[3].ToString().Trim().Length > 0)
                                {
                                    cDetailx = cDetailx + " หมายเหตุ : " + aSubSerialNo[3].ToString().Trim();
                                }
                                cSql = cSql + "'" + SqlText(txt_asset_detail.Text.Trim() + cDetailx) + "',";
                            }
                            else
                            {
                                cSql = cSql + "'" + SqlText(txt_asset_detail.Text.Trim()) + "',";
                            }
                        // Each unit row stores the unit price with a quantity of 1, so three units
                        // at 5000 become three rows of 5000 each.
                        cSql = cSql + double.Parse(txt_price.Text).ToString() + ",";
                        cSql = cSql + "1,";
                        cSql = cSql + "'" + SqlText(cbb_unit.Text.Trim()) + "',";
                        cSql = cSql + "'" + d3[2] + "-" + d3[1].PadLeft(2, '0') + "-" + d3[0].PadLeft(2, '0') + "',";

                        // Values are positional and must stay in the order of the 34-column list
                        // above. Max_Age and DRate are inserted unquoted, as numbers.
                        cSql = cSql + dsAC.Tables[0].Rows[0][0].ToString() + ",";
                        cSql = cSql + dsAC.Tables[0].Rows[0][1].ToString() + ",";
                        // Used_Status is fixed at '1'. The budget combo's first character fills
                        // Budget_Id, and the fund centre's BudgetType_Id fills Budget_Type_Id, in
                        // that order.
                        cSql = cSql + "'1',";
                        cSql = cSql + "'" + cbb_budget_id.Text.Trim().Substring(0, 1) + "',";
                        cSql = cSql + "'" + dsFC.Tables[0].Rows[0][0].ToString() + "',";
                        cSql = cSql + "'" + cbb_fund_id.Text.Substring(0, 4) + "',";
                        cSql = cSql + "'" + cbb_dep_id.Text.Trim().Substring(0, 5) + "',";
                        cSql = cSql + "'" + cbb_dep_id.Text.Trim().Substring(5, cbb_dep_id.Text.Trim().Length - 5) + "',";
                        cSql = cSql + "'" + SqlText(txt_subdep_name.Text.Trim()) + "',";
                        cSql = cSql + "'" + SqlText(txt_location_name.Text.Trim()) + "',";
                        cSql = cSql + "'" + SqlText(cActorName) + "',";
                        cSql = cSql + "'" + SqlText(txt_supp_id.Text.Trim()) + "',";
                        cSql = cSql + "'" + SqlText(txt_supp_name.Text.Trim()) + "',";
                        cSql = cSql + "'" + d4[2] + "-" + d4[1].PadLeft(2, '0') + "-" + d4[0].PadLeft(2, '0') + "',";
                        cSql = cSql + "'" + SqlText(txt_guarantee_detail.Text.Trim()) + "',";
                            cSql = cSql + "'" + d5[2] + "-" + d5[1].PadLeft(2, '0') + "-" + d5[0].PadLeft(2, '0') + "',";
                            cSql = cSql + "'" + SqlText(txt_refer_no.Text) + "',";
                        cSql = cSql + "'" + SqlText(txt_budget_year.Text.Trim()) + "',";
                        cSql = cSql + "'" + cbb_asclass_id.Text.Trim().Substring(0, 5) + "',";
                        cSql = cSql + "'" + cbb_astype_id.Text.Substring(0, 13).Trim() + "',";
                        cSql = cSql + "'" + SqlText(txt_asset_lot.Text) + "',";
                        cSql = cSql + "'" + SqlText(txt_old_id.Text.Trim()) + "',";
                        cSql = cSql + "'" + LogonDatas.cUserId + "',";
                            // Edit_User is a single space; Asset_inType is the first character of
                            // the acquisition-method entry.
                            cSql = cSql + "' ','" + cbb_Asset_inType.Text.Substring(0, 1) + "',";
                            cSql = cSql + "'" + d6[2] + "-" + d6[1].PadLeft(2, '0') + "-" + d6[0].PadLeft(2, '0') + "',";
                            // Post time is cut to its first five characters, the HH:mm form set at
                            // confirmation.
                            cSql = cSql + "'" + txt_post_time.Text.Trim().Substring(0, 5) + "')";
                            cmd1.AddStatement(cSql);
                            cSql = "";
                            ncount_Breakdown = ncount_Breakdown + 1;

                            // Each purchase row picked in load_buy is linked to every unit, so two
                            // purchase rows and three units queue six mis.Asset1_BuySet inserts.
                            // Element 4, stripped of commas, fills both Buy_Amount and
                            // Asset_Amount. Element 0 is the cut-paid number, element 9 the item
                            // number and element 1 the remark.
                            if (cAssetId != "" && aCutPaid_No.Count > 0)
                            {
                                for(int j1=0;j1< aCutPaid_No.Count; j1++)
                                {
                                    string[] x1 = (string[])aCutPaid_No[j1];
                                    
                                        cmd1.AddField("Asset_Id", cAssetId);
                                        cmd1.AddField("CutPaid_No", x1[0] );
                                        cmd1.AddField("item_no", x1[9].Trim() );
                                        cmd1.AddField("Buy_Amount", x1[4].Trim().Replace(",", "") );
                                        cmd1.AddField("Asset_Amount", x1[4].Trim().Replace(",", "")  );
                                        cmd1.AddField("Remark", x1[1].Trim() );
                                        cmd1.AddField("Chk", " ");
                                        cmd1.createInsert("mis.Asset1_BuySet");

                                }

                            }
                            // The batch runs only after the last unit is queued, so asset rows,
                            // links and the run-number change go to the database in one call.
                            if (ncount_Breakdown == nCount)
                            {
                                // For an existing row, No1 is set to nY, the last number used.
                                // Otherwise a new row for this year, class and type starts with
                                // No1 = nY and the other counters at 0.
                                if (Chkneedle)
                                {
                                    cmd1.AddStatement("update mis.AssetRunNo set No1='" + nY.ToString() + "' where BYear='" + SqlText(txt_budget_year.Text.Trim()) + "' and ASType_Id='" + SqlText(cbb_astype_id.Text.Substring(0, 13)) + "' and ASClass_Id='" + SqlText(cbb_asclass_id.Text.Substring(0, 5)) + "' ");
                                }
                                else
                                {
                                    cmd1.AddField("BYear", txt_budget_year.Text.Trim());
                                    cmd1.AddField("ASClass_Id", cbb_asclass_id.Text.Substring(0, 5));
                                    cmd1.AddField("ASType_Id", cbb_astype_id.Text.Substring(0, 13));
                                    cmd1.AddField("No1", nY.ToString());
                                    cmd1.AddField("No2", "0");
                                    cmd1.AddField("No3", "0");
                                    cmd1.AddField("No4", "0");
                                    cmd1.createInsert("mis.AssetRunNo");
                                }
                                if (mydb.SQLExecuteRun(cmd1.Serialization()) > 0)
                                {
                                    // On failure, cAsset_id is replaced with an empty list, so no
                                    // IDs from a failed batch remain.
                                    lChk = true;
                                    ncount_Breakdown = 0;
                                    nX++;
                                }
                                else
                                {
                                    MessageBox.Show(this, "บันทึกข้อมูลไม่ได้ครับ ", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    ncount_Breakdown = 0;
                                    nX++;
                                    cAsset_id = new ArrayList();
                                }
                            }

                        }
                    }
                    if (lChk)
                    {
                        // When the asset came from load_buy, the purchase row (matched by
                        // Asset_Lot_No and Item_No) records the start ID. The load markers are
                        // then cleared, so a second save does not write it again.
                        if (cLoadBuyCutPaidNo != "" && cLoadBuyCutPaidCount != "")
                        {
                            mydb.SQLExecute("update mis.gf_buy_Asset1 set Asset_Id='" + SqlText(DepTest) + "' where Asset_Lot_No='" + SqlText(cLoadBuyCutPaidNo) + "' and Item_No='" + SqlText(cLoadBuyCutPaidCount) + "' ");


                        }
                        cLoadBuyCutPaidNo = "";
                        cLoadBuyCutPaidCount = "";
                        MessageBox.Show("เพิ่มรายการเรียบร้อยแล้วครับ", "ยืนยันการบันทึก", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show(this, "ไม่สามารถบันทึกข้อมูลได้ ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else
            {
                MessageBox.Show("กรอกข้อมูลไม่ครบครับ", "รายการแจ้งเตือน");
            }
            }
        }
        private void Print1()
        {

            string cReqNo = "";
            string cReqDate = txt_regist_date.Text.Trim();

            DB_MIS1 xdb = new DB_MIS1();
            DataSet xds = xdb.DataSetSelect("select * from mis.Asset1_CUsing where CutPaid_No='" + SqlText(txt_asset_lot.Text.Trim()) + "' ");
            if (xds.Tables.Count > 0 && xds.Tables[0].Rows.Count > 0)
            {
               cReqNo = xds.Tables[0].Rows[0]["Req_No"].ToString().Trim();
                cReqDate = ChkDate(xds.Tables[0].Rows[0]["Req_Date"].ToString().Trim());
            }
            else
            {
                wr_GenSQLStatement x4 = new wr_GenSQLStatement();
                DataSet vv = xdb.DataSetSelect("select substring(Byear,3,2) as Byear  from mis.AssetRunNo2");
                string cDocNo = "1-" + vv.Tables[0].Rows[0][0].ToString();
                x4.setRunning(cDocNo +"$0" ,
                   "select  Byear,Req3_No  from mis.AssetRunNo2" ,
                   "update  mis.AssetRunNo2 set Req3_No=Req3_No+1",
                   1, 4, 1);
                x4.AddField("Req_No", "'$0'");
                x4.AddField("Req_Date",  ChkDate(cReqDate));
                x4.AddField("CutPaid_No",  txt_asset_lot.Text.Trim());
                x4.AddField("Dep_Id", cbb_dep_id.Text.Substring(0,6));
                x4.AddField("Dep_Name", cbb_dep_id.Text.Substring(6).Trim());
                x4.AddField("Actor_Name", txt_actor_name.Text.Trim());
                x4.AddField("Actor_Pos", "-");
                x4.AddField("User_Id", LogonDatas.cUserId);
                x4.AddField("Chk", " ");
                x4.createInsert("mis.Asset1_CUsing");
                string cRecno = xdb.SQLExecuteRun2(x4.Serialization());



                string[] cRet = cRecno.Split(',');
                if (int.Parse(cRet[0].ToString()) > 0)
                {
                    cReqNo = cRet[1].ToString().Trim();
                }

            }


            string cRef_Date = txt_regist_date.Text;
            string cRef_No = txt_VC_No.Text;
            string cDocDate = txt_regist_date.Text;



            xds = xdb.DataSetSelect("select Budget_Year, CutPaid_No, CutPaid_Date, Act_Id, Dep_Id from mis.gf_buy_head where CutPaid_No = '" + SqlText(txt_asset_lot.Text.Trim()) + "' and Chk not in ('x','X') ");
            if (wr_CheckDataSet.HaveDatas(xds))
            {
                cRef_Date = xds.Tables[0].Rows[0]["CutPaid_Date"].ToString().Trim();
            }



            xds = xdb.DataSetSelect("select CutPaid_No,VC_No,VC_Date,Supp_Id,Supp_Name,Refer_No from mis.v_VCPay2_Item where rtrim(CutPaid_No)='" + SqlText(txt_asset_lot.Text.Trim()) + "' and h_Chk not in ('x','X') ");
            if (wr_CheckDataSet.HaveDatas(xds))
            {
                cRef_No = xds.Tables[0].Rows[0]["VC_No"].ToString().Trim();
                cDocDate = xds.Tables[0].Rows[0]["VC_Date"].ToString().Trim();
                txt_VC_No.Text = cRef_No;
            }

            string sDocName = new ProjectPublicDatas().getPathReport() + "VCAssetOut1_p.doc";
            string dDocName = new ProjectPublicDatas().getPathReport() + "VCAssetOut1.doc";
            
            if (!new Naga_OfficeLib1.Naga_File().CopyFile(dDocName, sDocName, true, true))
            {
                MessageBox.Show(this, "สำเนาแฟ้มไม่ได้");
                return;
            }

            wr_Lib1.msOffice.msWord m1 = new wr_Lib1.msOffice.msWord();
            m1.Open(sDocName, false);

            string cXMode = "วิธีเฉพาะเจาะจง";
            int i1 =  "12345678".IndexOf(cbb_Asset_inType.Text.Substring(0, 1)) ;
            if (i1 >= 0 && i1 <=7 )
            {
                string[] cX1 = new string[] { "วิธีเฉพาะเจาะจง", "วิธีคัดเลือก", "วิธีประกวดราคาอิเล็กทรอนิกส์", "วิธีพิเศษ", "กรณีพิเศษ", "บริจาค", "วิธีอื่นๆ", "วิธีตลาดอิเล็กทรอนิกส์" };
                cXMode = cX1[i1];
            }

            m1.Replace("[no]", cReqNo);
            m1.Replace("[date]", cReqDate);
            m1.Replace("[year]", "25" + cReqNo.Substring(2, 2) );
            m1.Replace("[dep_name]", cbb_dep_id.Text.Substring(6).Trim());
            m1.Replace("[budget_name]", cbb_budget_id.Text.Substring(2).Trim());
            m1.Replace("[Req_neme]", txt_actor_name.Text.Trim());
            m1.Replace("[position]", " ");
            m1.Replace("[cutpaid_no]", txt_asset_lot.Text.Trim());
            m1.Replace("[cutpaid_date]", cDocDate  );
            m1.Replace("[refer_no]",cRef_No  );
            m1.Replace("[refer_date]", cRef_Date);
            m1.Replace("[supp_name]", txt_supp_name.Text.Trim());
            m1.Replace("[asset_intype]", cXMode);
            m1.Replace("[subdep_name]", txt_subdep_name.Text.Trim());
            m1.Replace("[Req_neme]", txt_actor_name.Text.Trim()  );
            int nRow = 2;

            double nnbz = double.Parse(txt_num.Text.Trim()) * double.Parse(txt_price.Text.Trim());
            m1.SetTableCell(2, nRow, 1, "1");

            m1.SetTableCell(2, nRow, 2, txt_regist_date.Text.Trim());
            m1.SetTableCell(2, nRow, 3, txt_asset_name.Text.Trim());
            m1.SetTableCell(2, nRow, 4, txt_num.Text.Trim());
            m1.SetTableCell(2, nRow, 5, txt_price.Text.Trim());
            m1.SetTableCell(2, nRow, 6, nnbz.ToString("#,##0.00"));

            if (double.Parse(txt_num.Text.Trim()) > 1)
            {
                m1.SetTableCell(2, nRow, 7, txt_start_id.Text.Trim() + " ถึง " + txt_stop_id.Text.Trim());
            }
            else
            {
                m1.SetTableCell(2, nRow, 7, txt_start_id.Text.Trim());
            }
            m1.SetTableCell(2, nRow, 8, txt_location_name.Text.Trim());

            wr_Lib1.ThaiFunction.BahtText b1 = new wr_Lib1.ThaiFunction.BahtText();

            m1.Replace("[number]", txt_num.Text.Trim());
            m1.Replace("[total]", nnbz.ToString("#,##0.00"));
            m1.Replace("[total_name]", b1.getBahtText(nnbz));
            m1.SetVisible(true);

        }
        private void Print1_Excel()
        {

            string cReqNo = "";
            string cReqDate = txt_regist_date.Text.Trim();

            DB_MIS1 xdb = new DB_MIS1();
            DataSet xds = xdb.DataSetSelect("select * from mis.Asset1_CUsing where CutPaid_No='" + SqlText(txt_asset_lot.Text.Trim()) + "' ");
            if (xds.Tables.Count > 0 && xds.Tables[0].Rows.Count > 0)
            {
                cReqNo = xds.Tables[0].Rows[0]["Req_No"].ToString().Trim();
                cReqDate = ChkDate( xds.Tables[0].Rows[0]["Req_Date"].ToString().Trim());
            }
            else
            {
                wr_GenSQLStatement x4 = new wr_GenSQLStatement();
                DataSet vv = xdb.DataSetSelect("select substring(Byear,3,2) as Byear  from mis.AssetRunNo2");
                string cDocNo = "1-" + vv.Tables[0].Rows[0][0].ToString();
                x4.setRunning(cDocNo + "$0",
                   "select  Byear,Req3_No  from mis.AssetRunNo2",
                   "update  mis.AssetRunNo2 set Req3_No=Req3_No+1",
                   1, 4, 1);
                x4.AddField("Req_No", "'$0'");
                x4.AddField("Req_Date", ChkDate(cReqDate));
                x4.AddField("CutPaid_No", txt_asset_lot.Text.Trim());
                x4.AddField("Dep_Id", cbb_dep_id.Text.Substring(0, 6));
                x4.AddField("Dep_Name", cbb_dep_id.Text.Substring(6).Trim());
                x4.AddField("Actor_Name", txt_actor_name.Text.Trim());
                x4.AddField("Actor_Pos", "-");
                x4.AddField("User_Id", LogonDatas.cUserId);
                x4.AddField("Chk", " ");
                x4.createInsert("mis.Asset1_CUsing");
                string cRecno = xdb.SQLExecuteRun2(x4.Serialization());



                string[] cRet = cRecno.Split(',');
                if (int.Parse(cRet[0].ToString()) > 0)
                {
                    cReqNo = cRet[1].ToString().Trim();
                }

            }

            string cE_File1 = new ProjectPublicDatas().getPathReport() + "VCAssetOut2_p.xls";
            string cE_File2 = new ProjectPublicDatas().getPathReport() + "VCAssetOut2.xls";
            
            if (!new Naga_OfficeLib1.Naga_File().CopyFile(cE_File2, cE_File1, true, true))
            {
                MessageBox.Show(this, "สำเนาแฟ้มไม่ได้");
                return;
            }

            System.IO.File.Copy(cE_File2, cE_File1, true);

            wr_Lib1.msOffice.msExcel m2 = new wr_Lib1.msOffice.msExcel();
            m2.Open(cE_File1, "Sheet1", false);

            
            m2.Cells(1, 5, "เลขที่ " + cReqNo);
            m2.Cells(2, 5, "วันที่เบิก " + cReqDate);
            m2.Cells(3, 5, "ปีงบประมาณ 25" + cReqNo.Substring(2, 2));

            m2.Cells(5, 1, "หน่วยงาน " + cbb_dep_id.Text.Substring(6).Trim());
            m2.Cells(6, 1, "งบประมาณ " + cbb_budget_id.Text.Substring(2).Trim());
            m2.Cells(7, 1, "ผู้ขอเบิก " + txt_actor_name.Text.Trim() );

            m2.Cells(8, 4, txt_asset_lot.Text.Trim());



            string cXMode = "วิธีเฉพาะเจาะจง";
            int i1 = "12345678".IndexOf(cbb_Asset_inType.Text.Substring(0, 1));
            if (i1 >= 0 && i1 <= 7)
            {
                string[] cX1 = new string[] { "วิธีเฉพาะเจาะจง", "วิธีคัดเลือก", "วิธีประกวดราคาอิเล็กทรอนิกส์", "วิธีพิเศษ", "กรณีพิเศษ", "บริจาค", "วิธีอื่นๆ" ,"วิธีตลาดอิเล็กทรอนิกส์" };
                cXMode = cX1[i1];
            }
            m2.Cells(26, 1, "ซื้อหรือได้มาจาก " + txt_supp_name.Text.Trim() );
            m2.Cells(27, 1, "โดยใช้เงิน " + cbb_budget_id.Text.Substring(2).Trim() );
            m2.Cells(27, 3, "วิธีได้มา " + cXMode);
            m2.Cells(29, 2, "เพื่อใช้ในกิจกรรมของ " + cbb_dep_id.Text.Substring(6).Trim() );
            m2.Cells(30, 1, "หน่วยงานย่อย " + txt_subdep_name.Text.Trim());
            m2.Cells(31, 1, "สถานที่ตั้ง/ใช้งาน " + txt_location_name.Text.Trim() );

            m2.Cells(36, 4, "(" + txt_actor_name.Text.Trim()+ ")");

            int nnX2 = 11;
            m2.Cells(nnX2, 1, "1" );
            m2.Cells(nnX2, 2, txt_asset_name.Text);
            m2.Cells(nnX2 + 1, 2, txt_asset_detail.Text);
            m2.Cells(nnX2, 3, txt_num.Text.Trim());

            double nnbz = double.Parse(txt_num.Text.Trim()) * double.Parse(txt_price.Text.Trim());
            m2.Cells(nnX2, 4, nnbz.ToString("#,##0.00"));

            if (double.Parse(txt_num.Text.Trim()) > 1)
            {
                m2.Cells(nnX2, 5, txt_start_id.Text.Trim() + " ถึง ");
                m2.Cells(nnX2 + 1, 5, txt_stop_id.Text.Trim());

            }
            else
            {
                m2.Cells(nnX2, 5, txt_start_id.Text.Trim());
            }

            wr_Lib1.ThaiFunction.BahtText b1 = new wr_Lib1.ThaiFunction.BahtText();
            m2.Cells(24, 2, "รวม  " + txt_num.Text.Trim() + " รายการ เป็นเงินทั้งสิ้น ");
            m2.Cells(24, 4, nnbz.ToString("#,##0.00"));
            m2.Cells(25, 4, b1.getBahtText(nnbz));

            m2.SetVisible(true);

        }
        /// <summary>
        /// Converts a 10-character date between the two separators used here by reversing its three
        /// parts. Input split on '-' into three parts, such as yyyy-mm-dd, becomes dd/mm/yyyy;
        /// anything else is split on '/' and returned as yyyy-mm-dd. Any other length returns an
        /// empty string. The second branch reads ds[2] directly, so the text must then contain two
        /// '/' separators.
        /// </summary>
        public string ChkDate(string cDate)
        {
            string cRetDate = "";
            if (cDate.Trim().Length == 10)
            {
                string[] ds = cDate.Split('-');
                if (ds.Length == 3)
                {
                    cRetDate = ds[2] + "/" + ds[1] + "/" + ds[0];
                }
                else
                {
                    ds = cDate.Split('/');
                    cRetDate = ds[2] + "-" + ds[1] + "-" + ds[0];
                }
            }

            return cRetDate;
        }

        /// <summary>
        /// Doubles each single quote so the text stays inside a single-quoted SQL literal; for
        /// example, it's becomes it''s.
        /// </summary>
        private string SqlText(string cText)
        {
            return cText.Replace("'", "''");
        }


        private void Print1_old()
        {
            string sDocName = new ProjectPublicDatas().getPathReport() + "VCAssetOut1_p.xls";
            string dDocName = new ProjectPublicDatas().getPathReport() + "VCAssetOut1.xls";

            if ( !new Naga_OfficeLib1.Naga_File().CopyFile(dDocName, sDocName, true, true))
            {
                MessageBox.Show(this, "สำเนาแฟ้มไม่ได้");
                return;
            }

            System.IO.File.Copy(dDocName, sDocName, true);


            wr_Lib1.msOffice.msExcel m1 = new wr_Lib1.msOffice.msExcel();
            m1.Open(sDocName, "Sheet1", false);
            int nRow = 6;
            m1.Cells(2, 5, "วันที่ " + txt_regist_date.Text.Trim());
            m1.Cells(nRow, 1, "1");
            m1.Cells(nRow, 2, txt_asset_name.Text);
            m1.Cells(nRow + 1, 2, txt_asset_detail.Text);
            m1.Cells(nRow, 3, txt_num.Text.Trim());

            double nnbz = double.Parse(txt_num.Text.Trim()) * double.Parse(txt_price.Text.Trim());
            m1.Cells(nRow, 4, nnbz.ToString("#,##0.00"));

            if (double.Parse(txt_num.Text.Trim()) > 1)
            {
                m1.Cells(nRow, 5, txt_start_id.Text.Trim() + " ถึง ");
                m1.Cells(nRow + 1, 5, txt_stop_id.Text.Trim());

            }
            else
            {
                m1.Cells(nRow, 5, txt_start_id.Text.Trim());
            }
            m1.Cells(24, 3,  "(" + txt_actor_name.Text.Trim() + ")");

            m1.SetVisible(true);

        }
        private void Print2()
        {
            int cc = 0;
            for (int i = 0; i < cAsset_id.Count; i++)
            {
                wr_Lib1.msOffice.msWord m1 = new wr_Lib1.msOffice.msWord();
                cc = cc + i;
                string c = new ProjectPublicDatas().getPathReport() + "AS_ID_p" + cc.ToString() + ".doc";
                string f = new ProjectPublicDatas().getPathReport() + "AS_ID.doc";
                if (!new Naga_OfficeLib1.Naga_File().CopyFile(f, c, true, true))
                {
                    MessageBox.Show(this, "สำเนาแฟ้มไม่ได้");
                    return;
                }
                m1.Open(c, false);
                m1.Replace("[Asset_id]", "หมายเลขสินทรัพย์ " + cAsset_id[i].ToString().Trim());
                m1.Replace("[Asset_name]", "ชื่อ " + txt_asset_name.Text.Trim());
                m1.Replace("[Dep_name]", "หน่วยงาน " + cbb_dep_id.Text.Substring(5).Trim());
                m1.Replace("[Date_Reg]", "วันที่ลงทะเบียน " + txt_regist_date.Text.Trim());
                m1.SetVisible(true);
                try
                {
                    if (MessageBox.Show("ต้องการพิมพ์ใบต่อไปหรือไม่  !", "การทำงาน", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        m1.Close(false);
                        m1.Quit();

                    }
                    else
                    {
                        m1.Close(false);
                        m1.Quit();
                    }

                }
                catch { }

                if (i == cAsset_id.Count)
                {
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Previews the ID range that the save will use. The start number is No1 + 1 and the stop
        /// is start + quantity - 1, so No1 = 41 with quantity 3 shows 042 to 044. The required
        /// fields mirror btn_save's, except that the type replaces the class and the guarantee end
        /// date is not needed. It enables btn_save, while the save itself reads No1 again.
        /// </summary>
        private void btn_gen_id_Click(object sender, EventArgs e)
        {
            if (txt_actor_name.Text.Trim().Length > 0 &&
             txt_asset_detail.Text.Trim().Length > 0 &&
             txt_asset_lot.Text.Trim().Length > 0 &&
             txt_asset_name.Text.Trim().Length > 0 &&
             txt_budget_year.Text.Trim().Length > 0 &&
             txt_guarantee_detail.Text.Trim().Length > 0 &&
             txt_location_name.Text.Trim().Length > 0 &&
             txt_num.Text.Trim().Length > 0 &&
             txt_price.Text.Trim().Length > 0 &&
             txt_regist_date.Text.Trim().Length > 0 &&
             txt_subdep_name.Text.Trim().Length > 0 &&
             txt_supp_id.Text.Trim().Length > 0 &&
             txt_supp_name.Text.Trim().Length > 0 && cbb_unit.Text.Trim().Length > 0
             && cbb_astype_id.Text.Trim().Length > 0 &&
             cbb_budget_id.Text.Trim().Length > 0 && cbb_dep_id.Text.Trim().Length > 0 &&
             cbb_fund_id.Text.Trim().Length > 0 && txt_refer_no.Text.Trim().Length > 0 && txt_refer_date.Text.Trim().Length>0)
            {
                int lastId = SelectLastId() + 1;

                // The quantity is truncated to an integer; a quantity of 1 makes start and stop
                // equal.
                int lastId1 = lastId + (int)double.Parse(txt_num.Text.Trim()) - 1;

                string cDep = cbb_dep_id.Text.Trim().Substring(0, 2);

                // PadRight(5) keeps Substring from throwing when the class is blank or shorter
                // than five characters. Both branches build the same pair of IDs.
                switch (cbb_asclass_id.Text.PadRight(5).Substring(0, 5))
                {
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
                    case "90.00":
                        txt_start_id.Text = cbb_astype_id.Text.Trim().Substring(0, 13).Trim() + "-" + txt_budget_year.Text.Trim().Substring(2) + cbb_budget_id.Text.Trim().Substring(0, 1) + cDep + "-" + lastId.ToString("000");
                        txt_stop_id.Text = cbb_astype_id.Text.Trim().Substring(0, 13).Trim() + "-" + txt_budget_year.Text.Trim().Substring(2) + cbb_budget_id.Text.Trim().Substring(0, 1) + cDep + "-" + lastId1.ToString("000");

                        btn_save.Enabled = true;
                        break;
                    default:
                        txt_start_id.Text = cbb_astype_id.Text.Trim().Substring(0, 13).Trim() + "-" + txt_budget_year.Text.Trim().Substring(2) + cbb_budget_id.Text.Trim().Substring(0, 1) + cDep + "-" + lastId.ToString("000");
                        txt_stop_id.Text = cbb_astype_id.Text.Trim().Substring(0, 13).Trim() + "-" + txt_budget_year.Text.Trim().Substring(2) + cbb_budget_id.Text.Trim().Substring(0, 1) + cDep + "-" + lastId1.ToString("000");
                        btn_save.Enabled = true;
                        break;
                }
            }
            else
            {
                MessageBox.Show(this, "กรอกข้อมูลไม่ครบครับ", "รายการแจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Shows the hidden calendar; its DateSelected handler hides it again.
        /// </summary>
        private void btn_find_regist_date_Click(object sender, EventArgs e)
        {
            monthCalendar1.Show();
        }

        /// <summary>
        /// Writes the picked date as the text ThaiDate.getThaiDate returns. While no purchase is
        /// loaded (cTest 0), the lot number is rebuilt as year, month and day from that text, with
        /// month and day padded to two digits. The result has eight characters, matching the lot
        /// box's MaxLength of 8.
        /// </summary>
        private void monthCalendar1_DateSelected(object sender, DateRangeEventArgs e)
        {
            wr_Lib1.ThaiFunction.ThaiDate ta = new wr_Lib1.ThaiFunction.ThaiDate();
            ta.setDate(monthCalendar1.SelectionEnd.Date.Day, monthCalendar1.SelectionEnd.Date.Month, monthCalendar1.SelectionEnd.Date.Year);
            txt_regist_date.Text = ta.getThaiDate();
            monthCalendar1.Hide();
            string[] tb = txt_regist_date.Text.Split('/');
            
            if (cTest==0 )
            {
                txt_asset_lot.Text = tb[2] + tb[1].PadLeft(2, '0') + tb[0].PadLeft(2, '0');
            }
        }

        private void btn_find_ge_date_Click(object sender, EventArgs e)
        {
            monthCalendar2.Show();
        }

        private void btn_find_refer_date_Click(object sender, EventArgs e)
        {
            monthCalendar3.Show();
        }

        private void monthCalendar3_DateSelected(object sender, DateRangeEventArgs e)
        {
            wr_Lib1.ThaiFunction.ThaiDate ta = new wr_Lib1.ThaiFunction.ThaiDate();
            ta.setDate(monthCalendar3.SelectionEnd.Date.Day, monthCalendar3.SelectionEnd.Date.Month, monthCalendar3.SelectionEnd.Date.Year);
            txt_refer_date.Text = ta.getThaiDate();
            monthCalendar3.Hide();



        }

        /// <summary>
        /// Normalises the price to four decimals, so "1250.5" becomes "1250.5000". On non-numeric
        /// text it warns and keeps focus, and the length check still runs on whatever text remains.
        /// The box accepts 18 characters, but the added decimals can push the result to 19 or more,
        /// which triggers the second warning.
        /// </summary>
        private void txt_price_Leave(object sender, EventArgs e)
        {
            try
            {
                txt_price.Text = double.Parse(txt_price.Text).ToString("###0.0000");
            }
            catch
            {
                MessageBox.Show("กรุณากรอกข้อมูลเป็นตัวเลขด้วยครับ", "รายการแจ้งเตือน");
                txt_price.SelectAll();
                txt_price.Focus();
            }
            if (txt_price.Text.Trim().Length >= 19)
            {
                MessageBox.Show("กรุณากรอกข้อมูลเกินกว่าที่กำหนดไว้ครับ", "รายการแจ้งเตือน");
                txt_price.SelectAll();
                txt_price.Focus();
            }
        }

        /// <summary>
        /// Only checks that the quantity parses; fractions are accepted here and truncated later by
        /// btn_gen_id and btn_save.
        /// </summary>
        private void txt_num_Leave(object sender, EventArgs e)
        {
            try
            {
                double.Parse(txt_num.Text);
            }
            catch
            {
                MessageBox.Show("กรุณากรอกข้อมูลเป็นตัวเลขด้วยครับ", "รารยการแจ้งเตือน");
                txt_num.SelectAll();
                txt_num.Focus();
            }
        }

        private void monthCalendar2_DateSelected(object sender, DateRangeEventArgs e)
        {
            wr_Lib1.ThaiFunction.ThaiDate ta = new wr_Lib1.ThaiFunction.ThaiDate();
            ta.setDate(monthCalendar2.SelectionEnd.Date.Day, monthCalendar2.SelectionEnd.Date.Month, monthCalendar2.SelectionEnd.Date.Year);
            txt_guarantee_end_date.Text = ta.getThaiDate();
            monthCalendar2.Hide();
        }

        /// <summary>
        /// Requires an integer year. btn_gen_id and btn_save take its characters from index 2 on
        /// for the ID.
        /// </summary>
        private void txt_budget_year_Leave(object sender, EventArgs e)
        {
            try
            {
                int.Parse(txt_budget_year.Text);
            }
            catch
            {
                MessageBox.Show("กรอกข้อมูลเป็นตัวเลขครับ", "รายการแจ้งเตือน");
                txt_budget_year.SelectAll();
                txt_budget_year.Focus();
            }
        }

        /// <summary>
        /// Loads a purchase record chosen in frm_find_buy1. If several rows come back, a
        /// confirmation dialog lists them with their total. Accepting keeps all rows in aCutPaid_No
        /// and fills the form from the last row; cancelling clears the rows and returns. Supplier,
        /// fund and unit are then looked up by id. The matching mis.gf_buy_Asset1 row, if one
        /// exists, overrides most fields and supplies the serial rows.
        /// </summary>
        private void load_buy_Click(object sender, EventArgs e)
        {
            cLoadBuyCutPaidNo = "";
            cLoadBuyCutPaidCount = "";
            aCutPaid_No = new ArrayList();
            frm_find_buy1 frm = new frm_find_buy1();
            if (cTypeAsset == "1")
            {
                // The third argument is a quoted code list passed straight to the finder, narrower
                // for groups other than "1".
                frm.SetDatas(1, txt_budget_year.Text, " '31','32' ");
            }
            else
            {
                frm.SetDatas(1, txt_budget_year.Text, " '32' ");
            }
            frm.ShowDialog(this);
            ArrayList cResult = frm.getResult();
            ArrayList aResultSet = frm.getResultSet();
            frm.Dispose();
            this.Cursor = Cursors.WaitCursor;
            if (cResult.Count > 0)
            {
                Naga_Function f = new Naga_Function();
                double cSumTotal = 0;
                int nSumItem = 0;
                // A single selection skips the dialog, leaves cSumTotal at 0 and keeps aCutPaid_No
                // empty, so no Asset1_BuySet links are written for it.
                if (aResultSet.Count > 1)
                {
                    frm_confirm_buy1 xframe = new frm_confirm_buy1();

                    if (cTypeAsset == "1")
                    {
                        xframe.setTitle("รายการซื้อ-จ้าง ครุภัณฑ์ ที่เลิอก");

                    }
                    else
                    {
                        xframe.setTitle("/รายการซื้อ-จ้าง สิ่งก่อสร้าง/ที่ดิน ที่เลิอก");
                    }


                    xframe.ClearItems();

                    for (int i = 0; i < aResultSet.Count; i++)
                    {
                        string[] x1 = (string[])aResultSet[i];
                        // Element 4 is the row amount; Naga_Function.getDouble turns it into a
                        // number for the total.
                        cSumTotal = cSumTotal + f.getDouble(x1[4]);
                        nSumItem = nSumItem + 1;
                        xframe.setDatas(x1);
                    }
                    xframe.setTotal(cSumTotal, nSumItem);
                    xframe.ShowDialog(this);
                    if (xframe.getOk())
                    {
                        cResult.Clear();
                        // After confirmation, the form is filled from the last selected row, while
                        // all rows stay in aCutPaid_No for linking.
                        string[] x2 = (string[])aResultSet[aResultSet.Count - 1];
                        for (int i = 0; i < x2.Length; i++)
                        {
                            cResult.Add(x2[i]);
                        }
                        aCutPaid_No =aResultSet;

                    }
                    else
                    {
                        aCutPaid_No = new ArrayList();
                        return;
                    }
                }


                this.Cursor = Cursors.WaitCursor;
                txt_asset_lot.Text = cResult[0].ToString();
                txt_asset_name.Text = cResult[1].ToString();
                // Several rows become one unit at the combined amount, unless the purchase asset
                // row below replaces these values. Rows of 12000 and 3500 give price 15500.0000
                // and quantity 1.
                if (cSumTotal > 0)
                {
                    txt_price.Text = cSumTotal.ToString("0.0000");
                    txt_num.Text = "1";
                }
                else
                {
                    txt_price.Text = cResult[2].ToString().Replace(",", "");
                    txt_num.Text = cResult[3].ToString().Replace(",", "");
                }

                txt_supp_id.Text = cResult[5].ToString();
                wr_ComboBox c1 = new wr_ComboBox();
                c1.setValue(cbb_dep_id, cResult[6].ToString());
                // The budget combo is matched on the first character of the activity id in element
                // 7.
                c1.setValue(cbb_budget_id, cResult[7].ToString().Substring(0, 1));
                // Rows for the current budget year are read through the "MIS1_T" connection;
                // another year uses "MIS" plus the year's last two characters.
                string cDB = "1_T";
                if ( txt_budget_year.Text != new ProjectPublicDatas().getBudgetYear() )
                {
                    cDB = txt_budget_year.Text.Substring(2);
                }
                DB_MISx mdb = new DB_MISx("MIS" + cDB);
                DataSet p = mdb.DataSetSelect("select supp_name from mis.gf_Supplier where tax_no='" + SqlText(cResult[5].ToString()) + "' ");
                if (wr_CheckDataSet.HaveDatas(p))
                {
                    txt_supp_name.Text = p.Tables[0].Rows[0]["supp_name"].ToString();
                }
                p = mdb.DataSetSelect("select fund_id from mis.Activity where act_id='" + SqlText(cResult[7].ToString()) + "' ");
                if (wr_CheckDataSet.HaveDatas(p))
                {
                    c1.setValue(cbb_fund_id, p.Tables[0].Rows[0]["fund_id"].ToString());
                }
                p = mdb.DataSetSelect("select unit_name from mis.gf_unit where unit_id='" + SqlText(cResult[8].ToString()) + "' ");
                if (wr_CheckDataSet.HaveDatas(p))
                {
                    c1.setValue(cbb_unit, p.Tables[0].Rows[0]["unit_name"].ToString());
                }
                txt_VC_No.Text = "";

                p = mdb.DataSetSelect("select CutPaid_No,VC_No,VC_Date,Supp_Id,Supp_Name,Refer_No,Refer_Date from mis.v_VCPay2_Item where rtrim(CutPaid_No)='" + SqlText(cResult[0].ToString()) + "' and h_Chk not in ('x','X') ");
                if (wr_CheckDataSet.HaveDatas(p))
                {
                    txt_VC_No.Text = p.Tables[0].Rows[0]["Refer_No"].ToString().Trim();

                }
                // Remembered so that a successful save can write the start asset ID back to this
                // purchase row.
                cLoadBuyCutPaidNo = cResult[0].ToString();
                cLoadBuyCutPaidCount = cResult[9].ToString();
                // Joins the purchase asset row to its item and to its purchase head, matched on
                // lot number and item number. The item supplies the VAT type and amount,
                // defaulting to '0' and '0.00'. The head supplies the purchase type, defaulting to
                // '06'.
                p = mdb.DataSetSelect("select a.*,isnull(b.PBuyType_Id,'06') as PBuyType_Id from (select a.*,isnull(b.Vat_Type,'0') as Vat_Type, isnull(b.Vat_Amount,'0.00')as Vat_Amount from mis.gf_buy_Asset1 a left join mis.gf_buy_item b on a.Resv_No=b.Resv_No and a.Item_No=b.Item_No) a left join mis.gf_buy_head b on a.Resv_No=b.Resv_No where a.Asset_Lot_No='" + SqlText(cResult[0].ToString()) + "' and a.Item_No='" + SqlText(cResult[9].ToString()) + "' ");
                if (wr_CheckDataSet.HaveDatas(p))
                {
                    // Class and type are cleared before being set again from this row below.
                    cbb_asclass_id.Text = "";
                    cbb_astype_id.Text = "";
                    txt_asset_name.Text = p.Tables[0].Rows[0]["Asset_Name"].ToString().Trim();
                    txt_asset_detail.Text = p.Tables[0].Rows[0]["Asset_Detail"].ToString().Trim();
                    txt_price.Text = p.Tables[0].Rows[0]["Asset_Price"].ToString().Trim();
                    txt_num.Text = p.Tables[0].Rows[0]["Asset_Num"].ToString().Trim();


                    // VAT type "1" spreads the VAT over the units: price 1000, quantity 4 and VAT
                    // 280 give 1000 + 280/4 = 1070.0000.
                    if (p.Tables[0].Rows[0]["Vat_Type"].ToString ().Trim() == "1")
                    {
                        double nbz = new Val(p.Tables[0].Rows[0]["Asset_Price"].ToString().Trim()).getDouble();
                        double nbz1 = new Val(p.Tables[0].Rows[0]["Asset_Num"].ToString().Trim()).getDouble();
                        double nbz2 = new Val(p.Tables[0].Rows[0]["Vat_Amount"].ToString().Trim()).getDouble();

                        double nbz3 = nbz + (nbz2 / nbz1);
                        txt_price.Text = nbz3.ToString("0.0000");
                    }

                    c1.setValue(cbb_unit, p.Tables[0].Rows[0]["Asset_Unit"].ToString().Trim());
                    txt_old_id.Text = "-";
                    txt_asset_lot.Text = p.Tables[0].Rows[0]["Asset_Lot_No"].ToString().Trim();
                    txt_regist_date.Text = f.ConvDate(p.Tables[0].Rows[0]["Regist_Date"].ToString().Trim());
                    txt_refer_date.Text = f.ConvDate(p.Tables[0].Rows[0]["Refer_Date"].ToString().Trim());
                    txt_refer_no.Text = p.Tables[0].Rows[0]["Refer_No"].ToString().Trim();
                    // getASInType maps the purchase type code to the first character of an
                    // acquisition-method entry.
                    c1.setValue(cbb_Asset_inType, getASInType( p.Tables[0].Rows[0]["PBuyType_Id"].ToString().Trim()));

                    
                    c1.setValue(cbb_dep_id, p.Tables[0].Rows[0]["Dep_id"].ToString().Trim());
                    c1.setValue(cbb_budget_id, p.Tables[0].Rows[0]["BudgetType_Id"].ToString().Trim());
                    txt_subdep_name.Text = p.Tables[0].Rows[0]["SubDep_Name"].ToString().Trim();
                    txt_actor_name.Text = p.Tables[0].Rows[0]["Actor_Name"].ToString().Trim();
                    txt_location_name.Text = p.Tables[0].Rows[0]["Location_Name"].ToString().Trim();
                    txt_supp_id.Text = p.Tables[0].Rows[0]["Supp_Id"].ToString().Trim();
                    txt_supp_name.Text = p.Tables[0].Rows[0]["Supp_Name"].ToString().Trim();
                    txt_guarantee_detail.Text = p.Tables[0].Rows[0]["Guarantee_Detail"].ToString().Trim();
                    txt_guarantee_end_date.Text = f.ConvDate(p.Tables[0].Rows[0]["Guarantee_End_Date"].ToString().Trim());


                    c1.setValue(cbb_asclass_id, p.Tables[0].Rows[0]["ASClass_Id"].ToString().Trim());
                    c1.setValue(cbb_astype_id, p.Tables[0].Rows[0]["ASType_Id"].ToString().Trim());
                    // Serial rows are rebuilt from scratch. Each entry is [Item_count, Serial_No,
                    // Detail, Remark], the layout btn_save and save_rev1 read by index.
                    aSerialNo = new ArrayList();
                    DataSet xp = mdb.DataSetSelect("select * from mis.gf_buy_Asset2 where Resv_No='" + SqlText(p.Tables[0].Rows[0]["Resv_No"].ToString().Trim()) +
                                                     "' and Item_No='" + SqlText(cResult[9].ToString().Trim()) + "' order by item_no,item_count");
                    if (xp.Tables.Count > 0 && xp.Tables[0].Rows.Count > 0)
                    {
                        for(int j4=0;j4<xp.Tables[0].Rows.Count;j4++)
                        {
                            ArrayList x7 = new ArrayList();
                            x7.Add(xp.Tables[0].Rows[j4]["Item_count"].ToString());
                            x7.Add(xp.Tables[0].Rows[j4]["Serial_No"].ToString().Trim());
                            x7.Add(xp.Tables[0].Rows[j4]["Detail"].ToString().Trim());
                            x7.Add(xp.Tables[0].Rows[j4]["Remark"].ToString());
                            aSerialNo.Add(x7);
                        }
                    }
                }
                else
                {
                    // Without a purchase asset row, entries come from item 1 of the purchase items
                    // and have five elements: item_no, a blank, the item text, a blank, and the
                    // two attachment names joined by a comma.
                    aSerialNo = new ArrayList();
                    DataSet xp = mdb.DataSetSelect("select* from mis.v_gf_buy_item where Chk not in ('x', 'X') and CutPaid_No = '" + SqlText(cLoadBuyCutPaidNo) + "' and item_no=1 ");
                    if (xp.Tables.Count > 0 && xp.Tables[0].Rows.Count > 0)
                    {
                        for (int j4 = 0; j4 < xp.Tables[0].Rows.Count; j4++)
                        {
                            ArrayList x7 = new ArrayList();
                            x7.Add(xp.Tables[0].Rows[j4]["item_no"].ToString());
                            x7.Add(" ");
                            x7.Add(xp.Tables[0].Rows[j4]["Item"].ToString().Trim());
                            x7.Add(" ");
                            x7.Add(xp.Tables[0].Rows[j4]["AttFile1"].ToString().Trim() + "," + xp.Tables[0].Rows[j4]["AttFile2"].ToString().Trim());
                            aSerialNo.Add(x7);
                        }
                    }
                }

           // Marks the form as loaded so date changes no longer rewrite the lot number, and locks
           // the lot box.
           cTest = 1;
                txt_asset_lot.ReadOnly = true;
                this.Cursor = Cursors.Default;
            }
            else
            {
                // If nothing was picked, the lot box stays editable for manual entry.
                txt_asset_lot.ReadOnly = false;
            }
            this.Cursor = Cursors.Default;
        }


        private void load_buy_Click_BK(object sender, EventArgs e)
        {
            cLoadBuyCutPaidNo = "";
            cLoadBuyCutPaidCount = "";
            frm_find_buy1 frm = new frm_find_buy1();
            if (cTypeAsset == "1")
            {
                frm.SetDatas(1, txt_budget_year.Text, " '31','32' ");
            }
            else
            {
                frm.SetDatas(1, txt_budget_year.Text, " '32' ");
            }
            frm.ShowDialog(this);
            ArrayList cResult = frm.getResult();
            frm.Dispose();

            if (cResult.Count > 0)
            {
                txt_asset_lot.Text = cResult[0].ToString();
                txt_asset_name.Text = cResult[1].ToString();
                txt_price.Text = cResult[2].ToString().Replace(",", "");
                txt_num.Text = cResult[3].ToString().Replace(",", "");

                txt_supp_id.Text = cResult[5].ToString();
                wr_ComboBox c1 = new wr_ComboBox();
                Naga_Function nFunc1 = new Naga_Function();
                c1.setValue(cbb_dep_id, cResult[6].ToString());
                c1.setValue(cbb_budget_id, cResult[7].ToString().Substring(0, 1));
                string cDB = "1";
                if (txt_budget_year.Text != new ProjectPublicDatas().getBudgetYear())
                {
                    cDB = txt_budget_year.Text.Substring(2);
                }
                DB_MISx mdb = new DB_MISx("MIS" + cDB);
                DataSet p = mdb.DataSetSelect("select supp_name from mis.gf_Supplier where tax_no='" + SqlText(cResult[5].ToString()) + "' ");
                if (wr_CheckDataSet.HaveDatas(p))
                {
                    txt_supp_name.Text = p.Tables[0].Rows[0]["supp_name"].ToString();
                }
                p = mdb.DataSetSelect("select fund_id from mis.Activity where act_id='" + SqlText(cResult[7].ToString()) + "' ");
                if (wr_CheckDataSet.HaveDatas(p))
                {
                    c1.setValue(cbb_fund_id, p.Tables[0].Rows[0]["fund_id"].ToString());
                }
                p = mdb.DataSetSelect("select unit_name from mis.gf_unit where unit_id='" + SqlText(cResult[8].ToString()) + "' ");
                if (wr_CheckDataSet.HaveDatas(p))
                {
                    c1.setValue(cbb_unit, p.Tables[0].Rows[0]["unit_name"].ToString());
                }
                txt_VC_No.Text = "";

                p = mdb.DataSetSelect("select CutPaid_No,VC_No,VC_Date,Supp_Id,Supp_Name,Refer_No,Refer_Date from mis.v_VCPay2_Item where rtrim(CutPaid_No)='" + SqlText(cResult[0].ToString()) + "' and h_Chk not in ('x','X') ");
                if (wr_CheckDataSet.HaveDatas(p))
                {
                    txt_VC_No.Text = p.Tables[0].Rows[0]["Refer_No"].ToString().Trim();

                }
                cLoadBuyCutPaidNo = cResult[0].ToString();
                cLoadBuyCutPaidCount = cResult[9].ToString();
                p = mdb.DataSetSelect("select a.*,isnull(b.PBuyType_Id,'06') as PBuyType_Id from (select a.*,isnull(b.Vat_Type,'0') as Vat_Type, isnull(b.Vat_Amount,'0.00')as Vat_Amount from mis.gf_buy_Asset1 a left join mis.gf_buy_item b on a.Resv_No=b.Resv_No and a.Item_No=b.Item_No) a left join mis.gf_buy_head b on a.Resv_No=b.Resv_No where a.Asset_Lot_No='" + SqlText(cResult[0].ToString()) + "' and a.Item_No='" + SqlText(cResult[9].ToString()) + "' ");
                if (wr_CheckDataSet.HaveDatas(p))
                {
                    cbb_asclass_id.Text = "";
                    cbb_astype_id.Text = "";
                    txt_asset_name.Text = p.Tables[0].Rows[0]["Asset_Name"].ToString().Trim();
                    txt_asset_detail.Text = p.Tables[0].Rows[0]["Asset_Detail"].ToString().Trim();
                    txt_price.Text = p.Tables[0].Rows[0]["Asset_Price"].ToString().Trim();
                    txt_num.Text = p.Tables[0].Rows[0]["Asset_Num"].ToString().Trim();

                    if (p.Tables[0].Rows[0]["Vat_Type"].ToString().Trim() == "1")
                    {

                        double nbz = new Val(p.Tables[0].Rows[0]["Asset_Price"].ToString().Trim()).getDouble();
                        double nbz1 = new Val(p.Tables[0].Rows[0]["Asset_Num"].ToString().Trim()).getDouble();
                        double nbz2 = new Val(p.Tables[0].Rows[0]["Vat_Amount"].ToString().Trim()).getDouble();

                        double nbz3 = nbz + (nbz2 / nbz1);
                        txt_price.Text = nbz3.ToString("0.0000");
                    }


                    c1.setValue(cbb_unit, p.Tables[0].Rows[0]["Asset_Unit"].ToString().Trim());
                    txt_old_id.Text = "-";
                    txt_asset_lot.Text = p.Tables[0].Rows[0]["Asset_Lot_No"].ToString().Trim();
                    txt_regist_date.Text = nFunc1.ConvDate(p.Tables[0].Rows[0]["Regist_Date"].ToString().Trim());
                    txt_refer_date.Text = nFunc1.ConvDate(p.Tables[0].Rows[0]["Refer_Date"].ToString().Trim());
                    txt_refer_no.Text = p.Tables[0].Rows[0]["Refer_No"].ToString().Trim();
                    c1.setValue(cbb_Asset_inType, getASInType(p.Tables[0].Rows[0]["PBuyType_Id"].ToString().Trim()));


                    c1.setValue(cbb_dep_id, p.Tables[0].Rows[0]["Dep_id"].ToString().Trim());
                    c1.setValue(cbb_budget_id, p.Tables[0].Rows[0]["BudgetType_Id"].ToString().Trim());
                    txt_subdep_name.Text = p.Tables[0].Rows[0]["SubDep_Name"].ToString().Trim();
                    txt_actor_name.Text = p.Tables[0].Rows[0]["Actor_Name"].ToString().Trim();

                    txt_location_name.Text = p.Tables[0].Rows[0]["Location_Name"].ToString().Trim();
                    txt_supp_id.Text = p.Tables[0].Rows[0]["Supp_Id"].ToString().Trim();
                    txt_supp_name.Text = p.Tables[0].Rows[0]["Supp_Name"].ToString().Trim();
                    txt_guarantee_detail.Text = p.Tables[0].Rows[0]["Guarantee_Detail"].ToString().Trim();
                    txt_guarantee_end_date.Text = nFunc1.ConvDate(p.Tables[0].Rows[0]["Guarantee_End_Date"].ToString().Trim());


                    c1.setValue(cbb_asclass_id, p.Tables[0].Rows[0]["ASClass_Id"].ToString().Trim());
                    c1.setValue(cbb_astype_id, p.Tables[0].Rows[0]["ASType_Id"].ToString().Trim());
                    aSerialNo = new ArrayList();
                    DataSet xp = mdb.DataSetSelect("select * from mis.gf_buy_Asset2 where Resv_No='" + SqlText(p.Tables[0].Rows[0]["Resv_No"].ToString().Trim()) +
                                                     "' and Item_No='" + SqlText(cResult[9].ToString().Trim()) + "' order by item_no,item_count");
                    if (xp.Tables.Count > 0 && xp.Tables[0].Rows.Count > 0)
                    {
                        for (int j4 = 0; j4 < xp.Tables[0].Rows.Count; j4++)
                        {
                            ArrayList x7 = new ArrayList();
                            x7.Add(xp.Tables[0].Rows[j4]["Item_count"].ToString());
                            x7.Add(xp.Tables[0].Rows[j4]["Serial_No"].ToString().Trim());
                            x7.Add(xp.Tables[0].Rows[j4]["Detail"].ToString().Trim());
                            x7.Add(xp.Tables[0].Rows[j4]["Remark"].ToString());
                            aSerialNo.Add(x7);
                        }
                    }
                }

                cTest = 1;
                txt_asset_lot.ReadOnly = true;
            }
            else
            {
                txt_asset_lot.ReadOnly = false;
            }
        }
        /// <summary>
        /// Maps a purchase type code to the leading character of a cbb_Asset_inType entry. "07"
        /// gives "3", "08" gives "8", "09" and "13" give "2", "10" gives "7" and "12" gives "4".
        /// "06", "11" and any unlisted code give "1".
        /// </summary>
        private string getASInType(string cPBuyType)
        {
            string cRet = "1";
            switch (cPBuyType)
            {
                case "06":
                    cRet = "1";
                    break;
                case "07":
                    cRet = "3";
                    break;
                case "08":
                    cRet = "8";
                    break;
                case "09":
                    cRet = "2";
                    break;
                case "10":
                    cRet = "7";
                    break;
                case "11":
                    cRet = "1";
                    break;
                case "12":
                    cRet = "4";
                    break;
                case "13":
                    cRet = "2";
                    break;
                default:
                    cRet = "1";
                    break;

            }
            return cRet;
        }
        /// <summary>
        /// Opens the per-unit detail editor with the truncated quantity and the current serial
        /// list, then replaces aSerialNo with the list it returns. The three group branches are
        /// identical, and nothing happens for any other group.
        /// </summary>
        private void bt_SetRunning_Click(object sender, EventArgs e)
        {
            if (cTypeAsset == "1")
            {
                frm_reg_asset1_add_s frm = new frm_reg_asset1_add_s();
                frm.setDatas((int)double.Parse(txt_num.Text.Trim()), aSerialNo);
                frm.ShowDialog(this);
                aSerialNo = frm.getDatas();
            }
            else if (cTypeAsset == "2")
            {
                frm_reg_asset1_add_s frm = new frm_reg_asset1_add_s();
                frm.setDatas((int)double.Parse(txt_num.Text.Trim()), aSerialNo);
                frm.ShowDialog(this);
                aSerialNo = frm.getDatas();
            }
            else if (cTypeAsset == "3")
            {
                frm_reg_asset1_add_s frm = new frm_reg_asset1_add_s();
                frm.setDatas((int)double.Parse(txt_num.Text.Trim()), aSerialNo);
                frm.ShowDialog(this);
                aSerialNo = frm.getDatas();
            }
        }

        /// <summary>
        /// Finds sub-departments whose id starts with the department's first two characters,
        /// narrowed by a LIKE match on the typed name when one is present. One hit fills the box
        /// directly; several open a chooser, and a blank answer leaves the box unchanged; none
        /// shows a warning. Does nothing unless the department text has at least five characters.
        /// </summary>
        private void bt_subdep_name_Click(object sender, EventArgs e)
        {
            if (cbb_dep_id.Text.Trim().Length >= 5)
            {
                string cSql1 = "select* from mis.Department where Dep_id like '" + cbb_dep_id.Text.Substring(0, 2) + "%'  order by dep_id ";
                if (txt_subdep_name.Text.Trim().Length > 0)
                {
                    cSql1 = "select* from mis.Department where Dep_id like '" + cbb_dep_id.Text.Substring(0, 2) + "%' and Dep_Name like '%" + SqlText(txt_subdep_name.Text.Trim()) + "%' order by dep_id ";
                }
                DataSet x1 = new DB_MIS1().DataSetSelect(cSql1);
                if (x1.Tables.Count > 0 && x1.Tables[0].Rows.Count > 0)
                {
                    if (x1.Tables[0].Rows.Count > 1)
                    {
                        FormFind1 ff1 = new FormFind1();
                        for (int j = 0; j < x1.Tables[0].Rows.Count; j++)
                        {
                            string cX2 = x1.Tables[0].Rows[j]["Dep_Name"].ToString().Trim();
                            ff1.addItem(cX2);
                        }
                        ff1.ShowDialog(this);
                        string cReturnValue = ff1.getValues().Trim();
                        if (cReturnValue.Length > 0)
                        {
                            txt_subdep_name.Text = cReturnValue;
                        }

                    }
                    else
                    {
                        txt_subdep_name.Text = x1.Tables[0].Rows[0]["Dep_Name"].ToString().Trim();
                    }
                }
                else
                {
                    MessageBox.Show(this, "ไม่พบข้อมูล", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            }
        }

        /// <summary>
        /// Searches staff by exact P_Id or by a fragment of first or last name. Each result is
        /// shown as P_Name and F_Name joined directly, then two spaces and L_Name. One match fills
        /// the box, several open a chooser, and none shows a warning; a blank box does nothing.
        /// </summary>
        private void bt_actor_name_Click(object sender, EventArgs e)
        {
            if (txt_actor_name.Text.Trim().Length > 0)
            {
                string cSql1 = "select * from mis.Personal where P_Id='" + SqlText(txt_actor_name.Text.Trim()) + "' or F_Name like '%" + SqlText(txt_actor_name.Text.Trim()) + "%' or L_Name like '%" + SqlText(txt_actor_name.Text.Trim()) + "%' order by F_Name,L_Name ";
                DataSet x1 = new DB_MIS1().DataSetSelect(cSql1);
                if (x1.Tables.Count > 0 && x1.Tables[0].Rows.Count > 0)
                {
                    if (x1.Tables[0].Rows.Count > 1)
                    {
                        FormFind1 ff1 = new FormFind1();
                        for (int j = 0; j < x1.Tables[0].Rows.Count; j++)
                        {
                            string cX2 = x1.Tables[0].Rows[j]["P_Name"].ToString().Trim() + x1.Tables[0].Rows[j]["F_Name"].ToString().Trim() + "  " + x1.Tables[0].Rows[j]["L_Name"].ToString().Trim();
                            ff1.addItem(cX2);
                        }
                        ff1.ShowDialog(this);
                        string cReturnValue = ff1.getValues().Trim();
                        if (cReturnValue.Length > 0)
                        {
                            txt_actor_name.Text = cReturnValue;
                        }

                    }
                    else
                    {
                        txt_actor_name.Text = x1.Tables[0].Rows[0]["P_Name"].ToString().Trim() + x1.Tables[0].Rows[0]["F_Name"].ToString().Trim() + "  " + x1.Tables[0].Rows[0]["L_Name"].ToString().Trim();
                    }
                }
                else
                {
                    MessageBox.Show(this, "ไม่พบข้อมูล", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            }
        }

        /// <summary>
        /// Shows an info box with the class's useful life and depreciation rate, an accumulated
        /// depreciation line that always reads 0.00, and a budget line. The budget line is the
        /// budget combo text, or, when the lot number has voucher rows, the budget type, activity
        /// and reference numbers from the last of them. Needs at least five characters of class
        /// text.
        /// </summary>
        private void bt_ShowASDetail_Click(object sender, EventArgs e)
        {
            if (cbb_asclass_id.Text.Trim().Length >= 5)
            {
                string cAss = "อายุการใช้งาน : - ปี\n";
                string cDRate = "อัตราค่าเสื่อมราคาต่อปี: 0.00% \n";
                string cAss_d = "ค่าเสื่อมราคาสะสม : 0.00 บาท\n";
                string cInfomation = "งบประมาณ : - กิจกรรม : - \n";
                string cClass = cbb_asclass_id.Text.Trim().Substring(0, 5);
                DB_MIS1 db1 = new DB_MIS1();
                DataSet ds = db1.DataSetSelect("select * from mis.AssetClass where ASClass_Id='" + cClass + "' ");
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // With several rows the last one wins, since each pass overwrites the text.
                    for (int nnn = 0; nnn < ds.Tables[0].Rows.Count; nnn++)
                    {
                        cAss = "อายุการใช้งาน : " + ds.Tables[0].Rows[nnn]["Max_Age"].ToString().Trim() + " ปี\n";
                        cDRate = "อัตราค่าเสื่อมราคาต่อปี: " + ds.Tables[0].Rows[nnn]["DRate"].ToString().Trim() + "%\n";
                    }
                }

                cInfomation = "งบประมาณ : " + cbb_budget_id.Text.Trim() + " \n";
                ds = db1.DataSetSelect("select * from mis.v_VCPay2_Item where CutPaid_No='" + SqlText(txt_asset_lot.Text.Trim()) + "' ");
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    for (int nnn = 0; nnn < ds.Tables[0].Rows.Count; nnn++)
                    {
                        cInfomation = "งบประมาณ : " + ds.Tables[0].Rows[nnn]["BudgetType_Id"].ToString().Trim() + ", " + ds.Tables[0].Rows[nnn]["BudgetType_Name"].ToString().Trim() + " รหัสกิจกรรม : " + ds.Tables[0].Rows[nnn]["Act_Id"].ToString().Trim() + "\n";
                        cInfomation = cInfomation + "เลขที่อ้างอิงใบงบหน้า : " + ds.Tables[0].Rows[nnn]["Refer_No"].ToString().Trim() + " (" + ds.Tables[0].Rows[nnn]["VC_No"].ToString().Trim() + ")";
                    }
                }


                MessageBox.Show(this, cAss + cDRate + cAss_d + cInfomation, "แจ้งข้อมูลเพิ่มเติม", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            else
            {
                MessageBox.Show(this, "หมวดสินทรัพย์ ไม่ถูกต้องครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Warns and returns focus on an invalid date. A valid date, while no purchase is loaded,
        /// rebuilds the lot number the same way as the calendar handler. A blank box is accepted
        /// here and caught by the save checks.
        /// </summary>
        private void txt_regist_date_Leave(object sender, EventArgs e)
        {
            if (txt_regist_date.Text.Trim().Length > 0)
            {
                wr_Lib1.ThaiFunction.ThaiDate d1 = new wr_Lib1.ThaiFunction.ThaiDate();
                if (!d1.CheckThaiDate(txt_regist_date.Text))
                {
                    MessageBox.Show(this, "คุณใส่วันที่ลงทะเบียนไม่ถูกต้องครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txt_regist_date.Focus();
                }
                else
                {
                    string[] tb = txt_regist_date.Text.Split('/');

                    if (cTest == 0)
                    {
                        txt_asset_lot.Text = tb[2] + tb[1].PadLeft(2, '0') + tb[0].PadLeft(2, '0');
                    }
                }
            }
        }

        /// <summary>
        /// Opens the class finder locked to the current group and selects the first type entry
        /// whose text starts with the returned type id. Changing SelectedIndex raises
        /// cbb_astype_id_SelectedIndexChanged, which then sets the class from the run-number table.
        /// A blank return changes nothing.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            frm_find_asset_class frm = new frm_find_asset_class();
            frm.setSelect("0");
            frm.setLockType(cTypeAsset);
            frm.ShowDialog(this);
            string cAssetId = frm.getASTypeId().Trim();
            if (cAssetId != "")
            {
                for (int j = 0; j < cbb_astype_id.Items.Count; j++)
                {
                    if (cbb_astype_id.Items[j].ToString().Substring(0, cAssetId.Length) == cAssetId)
                    {
                        cbb_astype_id.SelectedIndex = j;
                        break;
                    }
                }
                
            }
        }

        /// <summary>
        /// Fills the form from a purchase list row and keeps that row in aPItem for save_rev1.
        /// SubItems by index: 0 cut-paid number, 1 name, 2 price, 3 quantity, 5 supplier id, 6
        /// department, 7 activity id, 8 unit id, 9 item number, 10 detail, 11 type. If
        /// mis.gf_buy_Asset1 already holds this item with both dates set, its saved values replace
        /// the list values.
        /// </summary>
        public  void LoadBuyAuto1(ListViewItem aItem)
        {
            aPItem = aItem;

            if (aItem.SubItems.Count > 0)
            {
                txt_asset_lot.Text = aItem.SubItems[0].Text;
                txt_asset_name.Text = aItem.SubItems[1].Text;
                txt_price.Text = aItem.SubItems[2].Text.Trim().Replace(",", "");
                txt_num.Text = aItem.SubItems[3].Text.Trim().Replace(",", "");

                txt_supp_id.Text = aItem.SubItems[5].Text.Trim();
                txt_asset_detail.Text = aItem.SubItems[10].Text;
                wr_ComboBox c1 = new wr_ComboBox();
                c1.setValue(cbb_dep_id, aItem.SubItems[6].Text);
                c1.setValue(cbb_budget_id, aItem.SubItems[7].Text.Substring(0, 1));
                c1.setValue(cbb_astype_id, aItem.SubItems[11].Text.Trim());
                DB_MIS1 mydb = new DB_MIS1();

                DataSet p = mydb.DataSetSelect("select supp_name from mis.gf_Supplier where tax_no='" + SqlText(aItem.SubItems[5].Text) + "' ");
                if (wr_CheckDataSet.HaveDatas(p))
                {
                    txt_supp_name.Text = p.Tables[0].Rows[0]["supp_name"].ToString();
                }
                p = mydb.DataSetSelect("select fund_id from mis.Activity where act_id='" + SqlText(aItem.SubItems[7].Text) + "' ");
                if (wr_CheckDataSet.HaveDatas(p))
                {
                    c1.setValue(cbb_fund_id, p.Tables[0].Rows[0]["fund_id"].ToString());
                }
                p = mydb.DataSetSelect("select unit_name from mis.gf_unit where unit_id='" + SqlText(aItem.SubItems[8].Text) + "' ");
                if (wr_CheckDataSet.HaveDatas(p))
                {
                    c1.setValue(cbb_unit, p.Tables[0].Rows[0]["unit_name"].ToString());
                }

                // Stops the date handlers from rewriting the lot number.
                cTest = 1;

               // A Regist_Date or Refer_Date holding a single space excludes the row, so a row
               // without both dates does not override the list values.
               DataSet  p1 = mydb.DataSetSelect("select * from mis.gf_buy_Asset1 where CutPaid_No='" + SqlText(aItem.SubItems[0].Text) + "' and item_no=" +  aItem.SubItems[9].Text +" and (not (Regist_Date=' ' or Refer_Date=' ')) ");
                if (p1.Tables.Count > 0 && p1.Tables[0].Rows.Count > 0)
                {
                    new wr_ComboBox().setValue(cbb_asclass_id, p1.Tables[0].Rows[0]["ASClass_Id"].ToString());
                    new wr_ComboBox().setValue(cbb_astype_id, p1.Tables[0].Rows[0]["ASType_Id"].ToString());
                    // Budget, department and fund are matched on the first 1, 5 and 4 characters
                    // of the stored values.
                    new wr_ComboBox().setValue(cbb_budget_id, p1.Tables[0].Rows[0]["Budget_Id"].ToString().Substring(0,1));
                    new wr_ComboBox().setValue(cbb_dep_id, p1.Tables[0].Rows[0]["Dep_id"].ToString().Substring(0, 5));
                    new wr_ComboBox().setValue(cbb_fund_id, p1.Tables[0].Rows[0]["Fund_Id"].ToString().Substring(0, 4));
                    txt_budget_year.Text = p1.Tables[0].Rows[0]["Regist_Year"].ToString();
                    txt_asset_name.Text = p1.Tables[0].Rows[0]["Asset_Name"].ToString();
                    txt_asset_detail.Text = p1.Tables[0].Rows[0]["Asset_Detail"].ToString();
                    txt_price.Text = p1.Tables[0].Rows[0]["Asset_Price"].ToString();
                    cbb_unit.Text = p1.Tables[0].Rows[0]["Asset_Unit"].ToString();

                    txt_subdep_name.Text = p1.Tables[0].Rows[0]["SubDep_Name"].ToString();
                    txt_actor_name.Text = p1.Tables[0].Rows[0]["Actor_Name"].ToString();
                    txt_location_name.Text = p1.Tables[0].Rows[0]["Location_Name"].ToString();
                    txt_supp_id.Text = p1.Tables[0].Rows[0]["Supp_Id"].ToString();
                    txt_supp_name.Text = p1.Tables[0].Rows[0]["Supp_Name"].ToString();
                    txt_guarantee_detail.Text = p1.Tables[0].Rows[0]["Guarantee_Detail"].ToString();

                    txt_old_id.Text = p1.Tables[0].Rows[0]["Old_Id"].ToString();
                    txt_asset_lot.Text = p1.Tables[0].Rows[0]["Asset_Lot_No"].ToString();
                    // Stored year-month-day text is reversed to day/month/year. If a date has
                    // fewer than three parts, the catch leaves the remaining date fields as they
                    // were.
                    try
                    {
                        string[] tb = p1.Tables[0].Rows[0]["Regist_Date"].ToString().Split('-');
                        txt_regist_date.Text = tb[2] + "/" + tb[1] + "/" + tb[0];
                        string[] x = p1.Tables[0].Rows[0]["Guarantee_End_Date"].ToString().Split('-');
                        txt_guarantee_end_date.Text = x[2] + "/" + x[1] + "/" + x[0];


                        txt_refer_no.Text = p1.Tables[0].Rows[0]["Refer_No"].ToString();
                        string[] x1 = p1.Tables[0].Rows[0]["Refer_Date"].ToString().Split('-');
                        txt_refer_date.Text = x1[2] + "/" + x1[1] + "/" + x1[0];
                    }
                    catch
                    {

                    }

                }
            }
        }

        /// <summary>
        /// Opens the extra-detail dialog modally; nothing is read back from it here.
        /// </summary>
        private void bt_Add_detail_Click(object sender, EventArgs e)
        {
            Form_Asset1_Detail1_Add frm = new Form_Asset1_Detail1_Add();
            frm.ShowDialog(this);
        }

        private void label28_Click(object sender, EventArgs e)
        {

        }


        private void AttractFile()
        {
            this.Cursor = Cursors.WaitCursor;
            Naga_OfficeLib1.FormPG1 frmPG1 = new Naga_OfficeLib1.FormPG1();
            frmPG1.SetTitle("กำลัง Upload File");
            frmPG1.Show();


            wrs1_FileService2 gData = new wrs1_FileService2();

            long cM = 1024 * 256;
            long cM0 = cM;
            long mread;
            byte[] stBytes;
            long pointread = 0;
            frmPG1.AddPos(10);
            string cRe = "1";
            string cFileName = "D:\\Downloads\\iOSNotesForProfessionals.pdf";
            string c1 = "F000000001.pdf";
            string c1Path = "D:\\MiriZaFile1\\";
            if (System.IO.File.Exists(cFileName))
            {
                frmPG1.AddPos(10);
                gData.delFile(c1, c1Path);
                System.IO.FileStream xx1 = new System.IO.FileStream(cFileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                long nn = xx1.Length;
                    for (; ; )
                    {
                        cM0 = nn - pointread;
                        if (cM0 > cM)
                        {
                            cM0 = cM;
                        }
                        stBytes = new byte[cM0];
                        xx1.Position = (int)pointread;
                        mread = xx1.Read(stBytes, 0, (int)cM0);
                        if (mread > 0)
                        {
                            cRe = gData.putFile(c1, pointread, 0, stBytes, c1Path) + " " + pointread.ToString();
                            if (cRe.Trim().Substring(0, 1) != "0")
                            {
                                break;
                            }
                       pointread = pointread + mread;
                       this.Update();
                       frmPG1.AddPos(10);
                    }
                else
                    {

                        break;
                    }
                }
                xx1.Close();

                frmPG1.SetPos(100);
                frmPG1.Close();
                frmPG1.Dispose();
                this.Cursor = Cursors.Default;
                if (cRe.Trim().Substring(0, 1) == "0")
                {
                    MessageBox.Show(this, "การแนบ File เสร็จสมบูรณ์", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    gData.delFile(c1, c1Path);
                    MessageBox.Show(this, "การแนบ File ไม่สมบูรณ์", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }


        private void RemoveAttractFile()
        {
            if (MessageBox.Show(this, "ท่านต้องการลบ File ที่แนบหรือไม่", "ขอคำยืนยัน", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                this.Cursor = Cursors.WaitCursor;
                Naga_OfficeLib1.FormPG1 frmPG1 = new Naga_OfficeLib1.FormPG1();
                frmPG1.SetTitle("กำลังลบ File");
                frmPG1.Show();
                wrs1_FileService2 gData = new wrs1_FileService2();
                string c1 = "F000000001.pdf";
                string c1Path = "D:\\MiriZaFile1\\";
                frmPG1.SetPos(10);

                bool lRet = false;

                if (gData.delFile(c1, c1Path) > 0)
                {
                    lRet = true;
                }

                frmPG1.SetPos(100);
                frmPG1.Close();
                frmPG1.Dispose();
                this.Cursor = Cursors.Default;
                if (lRet)
                {
                    MessageBox.Show(this, "ทำการลบ File แล้ว", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(this, "ไม่สามารถลบ File ได้", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private
         void DownloadAttractFile()
        {
            if (MessageBox.Show(this, "ท่านต้องการอ่าน File ที่แนบหรือไม่ (ถ้าต้องการให้กด OK แล้วรอจนกว่าจะเสร็จสมบูรณ์)", "ขอคำยืนยัน", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                this.Cursor = Cursors.WaitCursor;
                Naga_OfficeLib1.FormPG1 frmPG1 = new Naga_OfficeLib1.FormPG1();
                frmPG1.SetTitle("กำลัง Download File");
                frmPG1.Show();
                wrs1_FileService2 gData = new wrs1_FileService2();
                string c1 = "D:\\Temp\\F000000001.pdf";


                string c1o = "F000000001.pdf";
                string c1oPath = "D:\\MiriZaFile1\\";
                long cM = 1024 * 256;
                long xbyte = 0;
                long pointread = 0;
                xbyte = gData.getFileSize(c1o, c1oPath);
                if (xbyte > 0)
                {

                    byte[] stBytes;
                    int mread = 0;
                    try
                    {
                        if (System.IO.File.Exists(c1))
                        {
                            System.IO.File.Delete(c1);
                        }
                        System.IO.FileStream xxc = new System.IO.FileStream(c1, System.IO.FileMode.Create);
                        for (; ; )
                        {
                            stBytes = gData.getFile(c1o, pointread, cM, c1oPath);
                            mread = stBytes.Length;
                            if (mread > 1 || stBytes[0] != 0)
                            {
                                xxc.Write(stBytes, 0, mread);
                                pointread = pointread + mread;
                                frmPG1.AddPos(10);
                            }
                            else
                            {

                                if (mread == 1 && stBytes[0] == 0)
                                {
                                    if (pointread + 1 == xbyte)
                                    {
                                        xxc.Write(stBytes, 0, mread);
                                        pointread = pointread + mread;
                                        frmPG1.AddPos(10);
                                    }
                                    else
                                    {
                                        break;
                                    }

                                }
                                else
                                {
                                    break;
                                }
                            }

                        }
                        xxc.Close();
                    }
                    catch
                    {

                    }
                }
                frmPG1.SetPos(100);
                frmPG1.Close();
                frmPG1.Dispose();
                this.Cursor = Cursors.Default;
                if (pointread >= xbyte && xbyte > 0)
                {
                    MessageBox.Show(this, "การอ่าน File เสร็จสมบูรณ์", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(this, "การอ่าน File ไม่สมบูรณ์", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        private void CopyFile()
        {
            if (MessageBox.Show(this, "ท่านต้อง Copy File หรือไม่", "ขอคำยืนยัน", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                this.Cursor = Cursors.WaitCursor;
                Naga_OfficeLib1.FormPG1 frmPG1 = new Naga_OfficeLib1.FormPG1();
                frmPG1.SetTitle("กำลัง Copy File");
                frmPG1.Show();
                wrs1_FileService2 gData = new wrs1_FileService2();
                string c1 = "GarlaRia.zip";
                string c1Path = "D:\\Update\\GFMIS\\";
                string c2 = "MiriZa02.zip";
                string c2Path = "D:\\MiriZaFile1\\Buy1\\";

                frmPG1.SetPos(10);
                bool lRet = false;

                if (gData.copyFile(c1, c1Path, c2, c2Path) > 0)
                {
                    lRet = true;
                }

                frmPG1.SetPos(100);
                frmPG1.Close();
                frmPG1.Dispose();
                this.Cursor = Cursors.Default;
                if (lRet)
                {
                    MessageBox.Show(this, "ทำการ Copy File แล้ว", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(this, "ไม่สามารถ Copy File ได้", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Disposes the designer container, which holds toolTip1, before the base form disposes its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_reg_asset1));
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
            this.bt_Add_detail = new System.Windows.Forms.Button();
            this.bt_SetRunning = new System.Windows.Forms.Button();
            this.cbb_Asset_inType = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.bt_find_assettype = new System.Windows.Forms.Button();
            this.txt_asset_name = new System.Windows.Forms.TextBox();
            this.bt_subdep_name = new System.Windows.Forms.Button();
            this.bt_actor_name = new System.Windows.Forms.Button();
            this.txt_post_time = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txt_post_date = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txt_VC_No = new System.Windows.Forms.Label();
            this.bt_ShowASDetail = new System.Windows.Forms.Button();
            this.bt_AS_K = new System.Windows.Forms.Button();
            this.cbb_DocType_Id = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txt_asset_lot
            // 
            this.txt_asset_lot.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_asset_lot.Location = new System.Drawing.Point(160, 335);
            this.txt_asset_lot.MaxLength = 8;
            this.txt_asset_lot.Name = "txt_asset_lot";
            this.txt_asset_lot.Size = new System.Drawing.Size(160, 37);
            this.txt_asset_lot.TabIndex = 17;
            // 
            // label23
            // 
            this.label23.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label23.Location = new System.Drawing.Point(2, 334);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(152, 40);
            this.label23.TabIndex = 149;
            this.label23.Text = "เลขที่การตัดยอด";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_save
            // 
            this.btn_save.BackColor = System.Drawing.Color.Aquamarine;
            this.btn_save.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btn_save.Location = new System.Drawing.Point(652, 677);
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
            this.txt_stop_id.Location = new System.Drawing.Point(428, 677);
            this.txt_stop_id.Name = "txt_stop_id";
            this.txt_stop_id.ReadOnly = true;
            this.txt_stop_id.Size = new System.Drawing.Size(216, 37);
            this.txt_stop_id.TabIndex = 34;
            this.txt_stop_id.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label22
            // 
            this.label22.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label22.Location = new System.Drawing.Point(404, 677);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(16, 40);
            this.label22.TabIndex = 147;
            this.label22.Text = "-";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt_start_id
            // 
            this.txt_start_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_start_id.Location = new System.Drawing.Point(180, 677);
            this.txt_start_id.Name = "txt_start_id";
            this.txt_start_id.ReadOnly = true;
            this.txt_start_id.Size = new System.Drawing.Size(216, 37);
            this.txt_start_id.TabIndex = 33;
            this.txt_start_id.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label21
            // 
            this.label21.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label21.Location = new System.Drawing.Point(132, 677);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(40, 40);
            this.label21.TabIndex = 146;
            this.label21.Text = "รหัส";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_gen_id
            // 
            this.btn_gen_id.BackColor = System.Drawing.Color.Beige;
            this.btn_gen_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btn_gen_id.Location = new System.Drawing.Point(8, 670);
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
            this.label20.Location = new System.Drawing.Point(404, 498);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(130, 40);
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
            this.label19.Text = "วันที่ตรวจรับ";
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
            this.btn_find_supplier.BackColor = System.Drawing.Color.PowderBlue;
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
            this.txt_actor_name.Size = new System.Drawing.Size(207, 37);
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
            this.txt_subdep_name.Size = new System.Drawing.Size(560, 37);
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
            this.label12.Text = "รหัสหน่วยงาน/ชื่อหน่วยงาน";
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
            this.label9.Text = "ประเภทเงิน";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_num
            // 
            this.txt_num.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_num.Location = new System.Drawing.Point(397, 254);
            this.txt_num.MaxLength = 10;
            this.txt_num.Name = "txt_num";
            this.txt_num.Size = new System.Drawing.Size(65, 37);
            this.txt_num.TabIndex = 9;
            this.txt_num.Text = "1";
            this.txt_num.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_num.Leave += new System.EventHandler(this.txt_num_Leave);
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label8.Location = new System.Drawing.Point(340, 253);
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
            this.txt_asset_detail.MaxLength = 1024;
            this.txt_asset_detail.Name = "txt_asset_detail";
            this.txt_asset_detail.Size = new System.Drawing.Size(560, 37);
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
            this.cbb_astype_id.Size = new System.Drawing.Size(558, 37);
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
            this.label1.Text = "รหัสพัสดุ";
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
            this.btn_find_ge_date.BackColor = System.Drawing.Color.PowderBlue;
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
            this.btn_find_regist_date.BackColor = System.Drawing.Color.PowderBlue;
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
            this.monthCalendar1.Location = new System.Drawing.Point(117, 334);
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.TabIndex = 13;
            this.monthCalendar1.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar1_DateSelected);
            // 
            // monthCalendar2
            // 
            this.monthCalendar2.Location = new System.Drawing.Point(490, 452);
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
            this.btn_find_refer_date.BackColor = System.Drawing.Color.PowderBlue;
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
            this.monthCalendar3.Location = new System.Drawing.Point(481, 161);
            this.monthCalendar3.Name = "monthCalendar3";
            this.monthCalendar3.TabIndex = 16;
            this.monthCalendar3.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar3_DateSelected);
            // 
            // load_buy
            // 
            this.load_buy.BackColor = System.Drawing.Color.Honeydew;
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
            // bt_Add_detail
            // 
            this.bt_Add_detail.BackColor = System.Drawing.Color.PowderBlue;
            this.bt_Add_detail.Location = new System.Drawing.Point(721, 173);
            this.bt_Add_detail.Name = "bt_Add_detail";
            this.bt_Add_detail.Size = new System.Drawing.Size(24, 37);
            this.bt_Add_detail.TabIndex = 236;
            this.bt_Add_detail.Text = "+";
            this.toolTip1.SetToolTip(this.bt_Add_detail, "รายละเอียดเพิ่มเติม");
            this.bt_Add_detail.UseVisualStyleBackColor = false;
            this.bt_Add_detail.Click += new System.EventHandler(this.bt_Add_detail_Click);
            // 
            // bt_SetRunning
            // 
            this.bt_SetRunning.BackColor = System.Drawing.Color.Honeydew;
            this.bt_SetRunning.Location = new System.Drawing.Point(550, 92);
            this.bt_SetRunning.Name = "bt_SetRunning";
            this.bt_SetRunning.Size = new System.Drawing.Size(194, 37);
            this.bt_SetRunning.TabIndex = 161;
            this.bt_SetRunning.Text = "แสดง/กำหนด รายละเอียดสินทรัพย์";
            this.bt_SetRunning.UseVisualStyleBackColor = false;
            this.bt_SetRunning.Click += new System.EventHandler(this.bt_SetRunning_Click);
            // 
            // cbb_Asset_inType
            // 
            this.cbb_Asset_inType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_Asset_inType.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cbb_Asset_inType.IntegralHeight = false;
            this.cbb_Asset_inType.Items.AddRange(new object[] {
            "0, ไม่ทราบวิธีการจัดหา",
            "1, เฉพาะเจาะจง",
            "2, คัดเลือก",
            "3, e-bidding",
            "4, E-Auction",
            "5, e-market",
            "6, ตกลงราคา",
            "7, สอบราคา",
            "8, ประกวดราคา",
            "9, ประมูลด้วยระบบอิเล็กทรอนิกส์",
            "A, พิเศษ",
            "B, กรณีพิเศษ",
            "D, จัดจ้าง",
            "E, จัดซื้อ",
            "F, จัดทำ",
            "G, จ้างที่ปรึกษาโดยวิธีเฉพาะเจาะจง",
            "C, บริจาค",
            "H, ตกสำรวจ",
            "I, กรมส่ง"});
            this.cbb_Asset_inType.Location = new System.Drawing.Point(560, 214);
            this.cbb_Asset_inType.Name = "cbb_Asset_inType";
            this.cbb_Asset_inType.Size = new System.Drawing.Size(184, 37);
            this.cbb_Asset_inType.TabIndex = 162;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label27.Location = new System.Drawing.Point(488, 217);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(68, 29);
            this.label27.TabIndex = 163;
            this.label27.Text = "จัดซื้อโดย";
            // 
            // bt_find_assettype
            // 
            this.bt_find_assettype.BackColor = System.Drawing.Color.PowderBlue;
            this.bt_find_assettype.Location = new System.Drawing.Point(718, 52);
            this.bt_find_assettype.Name = "bt_find_assettype";
            this.bt_find_assettype.Size = new System.Drawing.Size(24, 37);
            this.bt_find_assettype.TabIndex = 164;
            this.bt_find_assettype.Text = "?";
            this.bt_find_assettype.UseVisualStyleBackColor = false;
            this.bt_find_assettype.Click += new System.EventHandler(this.button1_Click);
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
            // bt_subdep_name
            // 
            this.bt_subdep_name.BackColor = System.Drawing.Color.PowderBlue;
            this.bt_subdep_name.Location = new System.Drawing.Point(721, 455);
            this.bt_subdep_name.Name = "bt_subdep_name";
            this.bt_subdep_name.Size = new System.Drawing.Size(24, 37);
            this.bt_subdep_name.TabIndex = 165;
            this.bt_subdep_name.Text = "?";
            this.bt_subdep_name.UseVisualStyleBackColor = false;
            this.bt_subdep_name.Click += new System.EventHandler(this.bt_subdep_name_Click);
            // 
            // bt_actor_name
            // 
            this.bt_actor_name.BackColor = System.Drawing.Color.PowderBlue;
            this.bt_actor_name.Location = new System.Drawing.Point(369, 498);
            this.bt_actor_name.Name = "bt_actor_name";
            this.bt_actor_name.Size = new System.Drawing.Size(24, 37);
            this.bt_actor_name.TabIndex = 166;
            this.bt_actor_name.Text = "?";
            this.bt_actor_name.UseVisualStyleBackColor = false;
            this.bt_actor_name.Click += new System.EventHandler(this.bt_actor_name_Click);
            // 
            // txt_post_time
            // 
            this.txt_post_time.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_post_time.Location = new System.Drawing.Point(676, 628);
            this.txt_post_time.Name = "txt_post_time";
            this.txt_post_time.ReadOnly = true;
            this.txt_post_time.Size = new System.Drawing.Size(60, 37);
            this.txt_post_time.TabIndex = 234;
            // 
            // label29
            // 
            this.label29.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label29.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.label29.Location = new System.Drawing.Point(628, 628);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(44, 35);
            this.label29.TabIndex = 235;
            this.label29.Text = "เวลา";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_post_date
            // 
            this.txt_post_date.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_post_date.Location = new System.Drawing.Point(517, 626);
            this.txt_post_date.Name = "txt_post_date";
            this.txt_post_date.ReadOnly = true;
            this.txt_post_date.Size = new System.Drawing.Size(105, 37);
            this.txt_post_date.TabIndex = 232;
            // 
            // label28
            // 
            this.label28.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label28.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.label28.Location = new System.Drawing.Point(390, 626);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(123, 37);
            this.label28.TabIndex = 233;
            this.label28.Text = "วันที่บันทึกข้อมูล";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label28.Click += new System.EventHandler(this.label28_Click);
            // 
            // txt_VC_No
            // 
            this.txt_VC_No.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_VC_No.ForeColor = System.Drawing.Color.Blue;
            this.txt_VC_No.Location = new System.Drawing.Point(323, 335);
            this.txt_VC_No.Name = "txt_VC_No";
            this.txt_VC_No.Size = new System.Drawing.Size(148, 37);
            this.txt_VC_No.TabIndex = 239;
            this.txt_VC_No.Text = "ฏีกา";
            this.txt_VC_No.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bt_ShowASDetail
            // 
            this.bt_ShowASDetail.BackColor = System.Drawing.Color.Honeydew;
            this.bt_ShowASDetail.Location = new System.Drawing.Point(355, 297);
            this.bt_ShowASDetail.Name = "bt_ShowASDetail";
            this.bt_ShowASDetail.Size = new System.Drawing.Size(108, 37);
            this.bt_ShowASDetail.TabIndex = 240;
            this.bt_ShowASDetail.Text = "แสดงข้อมูลเพิ่มเติม";
            this.bt_ShowASDetail.UseVisualStyleBackColor = false;
            this.bt_ShowASDetail.Click += new System.EventHandler(this.bt_ShowASDetail_Click);
            // 
            // bt_AS_K
            // 
            this.bt_AS_K.BackColor = System.Drawing.Color.PowderBlue;
            this.bt_AS_K.Location = new System.Drawing.Point(276, 254);
            this.bt_AS_K.Name = "bt_AS_K";
            this.bt_AS_K.Size = new System.Drawing.Size(66, 37);
            this.bt_AS_K.TabIndex = 243;
            this.bt_AS_K.Text = "+,- ค่า K";
            this.bt_AS_K.UseVisualStyleBackColor = false;
            this.bt_AS_K.Visible = false;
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
            this.cbb_DocType_Id.Location = new System.Drawing.Point(162, 625);
            this.cbb_DocType_Id.Name = "cbb_DocType_Id";
            this.cbb_DocType_Id.Size = new System.Drawing.Size(216, 37);
            this.cbb_DocType_Id.TabIndex = 244;
            // 
            // label30
            // 
            this.label30.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label30.Location = new System.Drawing.Point(32, 625);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(120, 40);
            this.label30.TabIndex = 245;
            this.label30.Text = "ประเภทหลักฐาน ";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frm_reg_asset1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(761, 721);
            this.Controls.Add(this.cbb_DocType_Id);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.bt_AS_K);
            this.Controls.Add(this.bt_ShowASDetail);
            this.Controls.Add(this.bt_Add_detail);
            this.Controls.Add(this.txt_post_time);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.txt_post_date);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.bt_actor_name);
            this.Controls.Add(this.bt_subdep_name);
            this.Controls.Add(this.bt_find_assettype);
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
            this.Controls.Add(this.txt_VC_No);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frm_reg_asset1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ลงทะเบียนสินทรัพย์";
            this.Load += new System.EventHandler(this.frm_reg_asset1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Container created by the designer for components such as toolTip1; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox txt_asset_lot;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.TextBox txt_stop_id;
        private System.Windows.Forms.Label label22;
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
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt_budget_year;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbb_asdetail_id;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbb_assubtype_id;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbb_astype_id;
        private System.Windows.Forms.Label label1;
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
        private System.Windows.Forms.ComboBox cbb_Asset_inType;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Button bt_find_assettype;
        private System.Windows.Forms.TextBox txt_asset_name;
        private System.Windows.Forms.Button bt_subdep_name;
        private System.Windows.Forms.Button bt_actor_name;
        private System.Windows.Forms.TextBox txt_post_time;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txt_post_date;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Button bt_Add_detail;
        private System.Windows.Forms.Label txt_VC_No;
        private System.Windows.Forms.Button bt_ShowASDetail;
        private System.Windows.Forms.Button bt_AS_K;
        private System.Windows.Forms.ComboBox cbb_DocType_Id;
        private System.Windows.Forms.Label label30;
    }
}

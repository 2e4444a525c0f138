/*
 * Shows one asset record from mis.Asset2 so it can be viewed and edited. Load fills the lookup
 * combo boxes from database tables, each entry as an id followed by a name. The search button
 * picks an asset through a dialog and copies its row into the controls. Save checks the required
 * fields, asks for confirmation and updates chosen columns by Asset_Id, cutting codes back out of
 * the combo text by position, so entries must keep their id-first layout. Two calendars fill the
 * date boxes, and print fills a Word sticker template.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Printing;
using wr_Lib1.msOffice;

namespace MiriZa
{
    public partial class frm_reg_assetL2 : Form
    {
        /// <summary>
        /// These two controls are declared in this part, not in the designer part;
        /// InitializeComponent still creates them, fills the acquisition-method list and places
        /// them on the form.
        /// </summary>
        private ComboBox cbb_Asset_inType;
        private Label label27;

        public frm_reg_assetL2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null gives an empty string, not an exception.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Fills every lookup list once when the form opens. The disabled boxes can only be filled
        /// by the asset search or the supplier search, not typed by the user.
        /// </summary>
        private void frm_reg_asset2_Load(object sender, EventArgs e)
        {
            monthCalendar3.Hide();
            this.txt_regist_date.Enabled = false;
            this.txt_budget_year.Enabled = false;
            this.cbb_asclass_id.Enabled = false;
            this.cbb_astype_id.Enabled = false;
            this.cbb_assubtype_id.Enabled = false;
            this.cbb_asdetail_id.Enabled = false;
            this.txt_supp_name.Enabled = false;
            this.txt_asset_id.Enabled = false;

            mcd_end_grt.Hide();
            string xx;

            con_db db2 = new con_db();
            System.Data.DataSet dset2;

            //ประเภทสินทรัพย์
            dset2 = db2.DataSetSelect("select * from mis.AssetClass order by ASClass_Id");
            cbb_asclass_id.Items.Clear();
            // Entries are the id, a space, then the trimmed name; the search handler passes stored
            // ids to setValue for these boxes.
            if (dset2.Tables.Count > 0 && dset2.Tables[0].Rows.Count > 0)
            {
                for (int run1 = 0; run1 <= dset2.Tables[0].Rows.Count - 1; run1++)
                {
                    xx = dset2.Tables[0].Rows[run1]["ASClass_Id"].ToString() + " " + dset2.Tables[0].Rows[run1]["ASClass_Name"].ToString().Trim();
                    cbb_asclass_id.Items.Add(xx);
                }
            }
            dset2.Clear();

            //รายการสินทรัพย์ (Asset Detail)
            dset2 = db2.DataSetSelect("select ASType_id, ASType_Name from mis.AssetType ");
            cbb_astype_id.Items.Clear();
            if (dset2.Tables.Count > 0 && dset2.Tables[0].Rows.Count > 0)
            {
                for (int run1 = 0; run1 < (dset2.Tables[0].Rows.Count); run1++)
                {
                    xx = dset2.Tables[0].Rows[run1]["ASType_Id"].ToString() + " " + dset2.Tables[0].Rows[run1]["ASType_Name"].ToString().Trim();
                    cbb_astype_id.Items.Add(xx);
                }
            }
            dset2.Clear();

            //รหัสหน่วยงาน
            dset2 = db2.DataSetSelect("select Dep_Id,Dep_Name from mis.Department order by Dep_Id ");
            cbb_dep_id.Items.Clear();
            if (dset2.Tables.Count > 0 && dset2.Tables[0].Rows.Count > 0)
            {
                for (int run1 = 0; run1 < dset2.Tables[0].Rows.Count; run1++)
                {
                    // The department id is trimmed, so an entry like "12345 Name" starts with its
                    // 5-character code; save and print cut at index 5 and rely on that length.
                    xx = dset2.Tables[0].Rows[run1]["Dep_Id"].ToString().Trim() + " " +
                        dset2.Tables[0].Rows[run1]["Dep_Name"].ToString().Trim();
                    cbb_dep_id.Items.Add(xx);
                }
            }
            dset2.Clear();

            //ประเภทงบ
            dset2 = db2.DataSetSelect("select BudgetType_Id,BudgetType_Name from mis.BudgetType order by BudgetType_Id ");
            cbb_budget_id.Items.Clear();
            if (dset2.Tables.Count > 0 && dset2.Tables[0].Rows.Count > 0)
            {
                for (int run1 = 0; run1 < dset2.Tables[0].Rows.Count; run1++)
                {
                    // Only the first character of a budget entry is read back, by the search and
                    // by save, so budget ids are expected to be one character.
                    xx = dset2.Tables[0].Rows[run1]["BudgetType_Id"].ToString() + " " +
                        dset2.Tables[0].Rows[run1]["BudgetType_Name"].ToString().Trim();
                    cbb_budget_id.Items.Add(xx);
                }
            }
            dset2.Clear();

            //ศูนย์ต้นทุน
            dset2 = db2.DataSetSelect("select FundCenter_Id,FundCenter_Name  from mis.FundCenter order by FundCenter_Id " );
            cbb_fund_id.Items.Clear();
            if (dset2.Tables.Count > 0 && dset2.Tables[0].Rows.Count > 0)
            {
                for (int run1 = 0; run1 < dset2.Tables[0].Rows.Count; run1++)
                {
                    // Save and the search both use the first 4 characters as the fund centre id;
                    // the name here is not trimmed.
                    xx = dset2.Tables[0].Rows[run1]["FundCenter_Id"].ToString() + " " + dset2.Tables[0].Rows[run1]["FundCenter_Name"].ToString();
                    cbb_fund_id.Items.Add(xx);
                }
            }
            dset2.Clear();

            //unit
            dset2 = db2.DataSetSelect("select * from mis.gf_unit order by unit_name" );
            cbb_unit.Items.Clear();
            if (dset2.Tables.Count > 0 && dset2.Tables[0].Rows.Count > 0)
            {
                for (int run1 = 0; run1 < dset2.Tables[0].Rows.Count; run1++)
                {
                    // Unit entries hold the name only, with no id. The unit box is not a drop-down
                    // list, so a stored unit that is missing here can still be shown as typed
                    // text.
                    xx = dset2.Tables[0].Rows[run1]["unit_name"].ToString();
                    cbb_unit.Items.Add(xx);
                }
            }
            dset2.Clear();

            // Fixed status list; save stores only the leading digit of the chosen entry.
            cbb_used_status.Items.Add("1 ใช้งานได้");
            cbb_used_status.Items.Add("2 ใช้งานไม่ได้");
            cbb_used_status.Items.Add("3 ชำรุด(รอซ่อมบำรุง)");
        }

        /// <summary>
        /// Looks up an asset through the search dialog and loads its stored row into the form,
        /// replacing what the previous asset left.
        /// </summary>
        private void btn_find_asset_Click(object sender, EventArgs e)
        {
            // The trimmed search text must be longer than 2 characters, otherwise only a message
            // asking for at least 3 characters is shown.
            if (this.txt_find_asset.Text.Trim().Length > 2)
            {
                frm_find_asset2 frm_f = new frm_find_asset2();
                frm_f.find_data(this.txt_find_asset.Text, 2);
                frm_f.ShowDialog();
                // The search box and the acquisition method are cleared as soon as the dialog
                // closes, before the chosen row is read.
                txt_find_asset.Text = "";
                cbb_Asset_inType.Text = null;
                if (frm_f.getChk())
                {
                    this.txt_asset_id.Text = frm_f.getValue();
                    // The id returned by the dialog is used as the key; the row's own Asset_Id
                    // then overwrites the box when a row is found.
                    string qry = "select * from mis.Asset2 where Asset_Id='" + SqlText(this.txt_asset_id.Text) + "'";
                    con_db db = new con_db();
                    System.Data.DataSet dset = db.DataSetSelect(qry);

                    if (dset.Tables.Count > 0 && dset.Tables[0].Rows.Count > 0)
                    {
                        wr_ComboBox fm = new wr_ComboBox();
                        fm.setValue(this.cbb_asclass_id, dset.Tables[0].Rows[0]["ASClass_Id"].ToString());
                        fm.setValue(this.cbb_astype_id, dset.Tables[0].Rows[0]["ASType_Id"].ToString());
                        // These cuts keep 1, 5 and 4 leading characters, the same lengths save
                        // writes back, and assume the stored values are at least that long.
                        fm.setValue(this.cbb_budget_id, dset.Tables[0].Rows[0]["Budget_Id"].ToString().Substring(0, 1));
                        fm.setValue(this.cbb_dep_id, dset.Tables[0].Rows[0]["Dep_id"].ToString().Substring(0, 5));
                        fm.setValue(this.cbb_fund_id, dset.Tables[0].Rows[0]["Fund_Id"].ToString().Substring(0, 4));

                        // A status that the list lacks (4-6, set in the asset report) leaves the
                        // box blank, not showing the previous asset's status.
                        this.cbb_used_status.SelectedIndex = -1;
                        fm.setValue(this.cbb_used_status, dset.Tables[0].Rows[0]["Used_status"].ToString());
                        this.txt_asset_id.Text = dset.Tables[0].Rows[0]["Asset_Id"].ToString();
                        this.txt_budget_year.Text = dset.Tables[0].Rows[0]["Regist_Year"].ToString();
                        this.txt_asset_name.Text = dset.Tables[0].Rows[0]["Asset_Name"].ToString();
                        this.txt_asset_detail.Text = dset.Tables[0].Rows[0]["Asset_Detail"].ToString();
                        this.txt_price.Text = dset.Tables[0].Rows[0]["Asset_Price"].ToString();
                        
                        this.cbb_unit.Text = dset.Tables[0].Rows[0]["Asset_Unit"].ToString();
                        
                        this.txt_subdep_name.Text = dset.Tables[0].Rows[0]["SubDep_Name"].ToString();
                        this.txt_actor_name.Text = dset.Tables[0].Rows[0]["Actor_Name"].ToString();
                        this.txt_location_name.Text = dset.Tables[0].Rows[0]["Location_Name"].ToString();
                        this.txt_supp_id.Text = dset.Tables[0].Rows[0]["Supp_Id"].ToString();
                        this.txt_supp_name.Text = dset.Tables[0].Rows[0]["Supp_Name"].ToString();
                        this.txt_guarantee_detail.Text = dset.Tables[0].Rows[0]["Guarantee_Detail"].ToString();
                        this.txt_old_id.Text = dset.Tables[0].Rows[0]["Old_Id"].ToString();
                        this.txt_lot_no.Text = dset.Tables[0].Rows[0]["Asset_Lot_No"].ToString();
                        fm.setValue(this.cbb_Asset_inType, dset.Tables[0].Rows[0]["Asset_InType"].ToString().Trim());

                        #region วันที่ ปชช.
                        // Expects each date column as three '-'-separated parts, year first, and
                        // shows them reversed as day/month/year. Any part that does not split into
                        // three throws. The empty catch then skips the rest of this block,
                        // including Refer_No. The boxes are blanked first, so they never keep the
                        // previous asset's dates.
                        this.txt_regist_date.Text = this.txt_guarantee_end_date.Text = this.txt_refer_no.Text = this.txt_refer_date.Text = "";
                        try
                        {
                            string[] date1 = dset.Tables[0].Rows[0]["Regist_Date"].ToString().Split('-');
                            string[] date2 = dset.Tables[0].Rows[0]["Guarantee_End_Date"].ToString().Split('-');
                            this.txt_regist_date.Text = date1[2] + "/" + date1[1] + "/" + date1[0];
                            this.txt_guarantee_end_date.Text = date2[2] + "/" + date2[1] + "/" + date2[0];
                            //refer_
                            this.txt_refer_no.Text = dset.Tables[0].Rows[0]["Refer_No"].ToString();
                            string[] date3 = dset.Tables[0].Rows[0]["Refer_Date"].ToString().Split('-');
                            this.txt_refer_date.Text = date3[2] + "/" + date3[1] + "/" + date3[0];
                        }
                        catch
                        {
                        }
                        #endregion

                    }
                     // Runs whenever the dialog reports a pick, even if no row was found. An empty
                     // method, from the clear above or an unmatched stored code, falls back to the
                     // first list entry, so save always has a method to write.
                     if (cbb_Asset_inType.Text.Trim().Length == 0)
                    {
                        cbb_Asset_inType.Text = cbb_Asset_inType.Items[0].ToString();
                    }
                }
            }
            else
            {
                MessageBox.Show("กรอกข้อมูลอย่างน้อย 3 ตัวอักษรครับ");
            }
        }
        /// <summary>
        /// Rebuilds the list below the chosen asset type. It keeps AssetType rows whose id starts
        /// with the same first two characters, whose characters 3-4 are not "00" and whose
        /// characters 6-8 are "000", and shows only the first 4 characters of each id. The type
        /// text must have at least two characters.
        /// </summary>
        private void cbb_astype_id_SelectedIndexChanged(object sender, EventArgs e)
        {
            string xx;
            con_db db2 = new con_db();
            System.Data.DataSet dset2;
            //รายการสินทรัพย์
            dset2 = db2.DataSetSelect(
                    "select  left(ASType_id,4) as ASType_Id,ASType_Name from " +
                    db2.cUserServer + "AssetType where  left(ASType_id,2)='" +
                    cbb_astype_id.Text.Substring(0,2) + "' and substring(ASType_id,3,2)<>'00' and substring(ASType_id,6,3)='000' "
                    );
            cbb_assubtype_id.Items.Clear();
            // Only the table count is checked; a query with no rows just leaves the subtype list
            // empty.
            if (dset2.Tables.Count > 0)
            {
                for (int run1 = 0; run1 < dset2.Tables[0].Rows.Count; run1++)
                {
                    xx = dset2.Tables[0].Rows[run1]["ASType_Id"].ToString() + " " + dset2.Tables[0].Rows[run1]["ASType_Name"].ToString();
                    cbb_assubtype_id.Items.Add(xx);
                }
            }
            dset2.Clear();
        }

        /// <summary>
        /// Wired to the subtype box in the designer but does nothing, so choosing a subtype does
        /// not fill the detail list.
        /// </summary>
        private void cbb_assubtype_id_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Validates, asks for confirmation, then writes the edited fields back to the asset's row.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            // Supplier id and name, guarantee detail, old id, lot and refer number may be left
            // empty. The asset id is not checked here, so a save before any search reaches the
            // update with an empty key.
            if (this.txt_actor_name.Text.Trim().Length <= 0 ||
            this.txt_asset_detail.Text.Trim().Length <= 0 ||
            this.txt_asset_name.Text.Trim().Length <= 0 ||
            this.txt_budget_year.Text.Trim().Length <= 0 ||
            this.txt_location_name.Text.Trim().Length <= 0 ||
            this.txt_price.Text.Trim().Length <= 0 
            ||this.txt_regist_date.Text.Trim().Length <= 0 
            || this.txt_subdep_name.Text.Trim().Length <= 0 ||
            this.cbb_unit.Text.Trim().Length <= 0 ||
            this.cbb_asclass_id.Text.Trim().Length <= 0 ||
            this.cbb_budget_id.Text.Trim().Length <= 0 ||
            this.cbb_dep_id.Text.Trim().Length <= 0 ||
            this.cbb_fund_id.Text.Trim().Length <= 0 || this.txt_guarantee_end_date.Text.Trim().Length <= 0 ||
            this.txt_refer_date.Text.Trim().Length <= 0 ||
            this.cbb_used_status.Text.Trim().Length <= 0 || this.cbb_Asset_inType.Text.Trim().Length <= 0
            )
            {
                MessageBox.Show("กรอกข้อมูลไม่ครบครับ", "รายการแจ้งเตือน");
            }
            else
            {
                if (MessageBox.Show("คุณได้ตรวจสอบรายการที่จะบันทึกและพร้อมที่จะทำการบันทึกแล้ว ใช่หรือไม่",
                    "ยืนยันการบันทึกรายการ",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    con_db db = new con_db();
                    // Each date box is split on '/' as day/month/year. The guarantee and refer
                    // dates are written year-month-day with zero padding, e.g. "5/3/2020" becomes
                    // "2020-03-05". Fewer than three parts throws when the query is built.
                    string[] x_regDate = this.txt_regist_date.Text.Trim().Split('/');
                    string[] x_gendDate = this.txt_guarantee_end_date.Text.Trim().Split('/');
                    string[] x_referDate = this.txt_refer_date.Text.Trim().Split('/');

                    // Only the listed columns are written. Registration date and year, class,
                    // type, lot and refer number keep their stored values. Budget_Type_Id is
                    // looked up from the fund centre's first four characters, so that fund centre
                    // must have a row. Dep_Name is the department text after its first 5
                    // characters, e.g. "12345 Name" gives " Name" with the space kept. Used_Status
                    // and Asset_inType take only the leading digit, e.g. "1, ..." gives "1".
                    string qry = "update " + db.cUserServer+ "Asset2 set Asset_Name='" + SqlText(this.txt_asset_name.Text.Trim()) + "'," +
                            "Asset_Detail='" + SqlText(this.txt_asset_detail.Text.Trim()) + "'," +
                            "Asset_Price='" + SqlText(this.txt_price.Text) + "'," +
                            "Asset_Unit='" + SqlText(this.cbb_unit.Text.Trim())+ "'," +

                            "Budget_Id='" + this.cbb_budget_id.Text.Trim().Substring(0, 1) + "'," +

                            "Budget_Type_Id='" + db.DataSetSelect("select BudgetType_Id from mis.FundCenter where FundCenter_Id='" + this.cbb_fund_id.Text.Substring(0, 4) + "'").Tables[0].Rows[0][0].ToString()  + "'," +

                            "Fund_Id='" + this.cbb_fund_id.Text.Substring(0, 4) + "'," +
                            "Dep_id='" + this.cbb_dep_id.Text.Trim().Substring(0, 5) + "'," +
                            "Dep_Name='" + SqlText(this.cbb_dep_id.Text.Trim().Substring(5, this.cbb_dep_id.Text.Trim().Length - 5)) + "'," +
                            "SubDep_Name='" + SqlText(this.txt_subdep_name.Text.Trim()) + "'," +
                            "Location_Name='" + SqlText(this.txt_location_name.Text.Trim()) + "'," +
                            "Actor_Name='" + SqlText(this.txt_actor_name.Text.Trim()) + "'," +
                            "Supp_Id='" + SqlText(this.txt_supp_id.Text.Trim()) + "'," +
                            "Supp_Name='" + SqlText(this.txt_supp_name.Text.Trim()) + "'," +
                            "Guarantee_End_Date='" + SqlText(x_gendDate[2]) + "-" + SqlText(x_gendDate[1].PadLeft(2, '0')) + "-" + SqlText(x_gendDate[0].PadLeft(2, '0')) + "'," +
                            "Guarantee_Detail='" + SqlText(this.txt_guarantee_detail.Text.Trim()) + "'," +
                            "Refer_Date='" + SqlText(x_referDate[2]) + "-" + SqlText(x_referDate[1].PadLeft(2, '0')) + "-" + SqlText(x_referDate[0].PadLeft(2, '0')) + "'," +
                            "Old_Id='" + SqlText(this.txt_old_id.Text) + "'," +
                            "Used_Status='" + this.cbb_used_status.Text.Substring(0, 1) + "'," +
                            "Asset_inType='" + this.cbb_Asset_inType.Text.Substring(0, 1) + "' " +
                            "where Asset_Id = '" + SqlText(this.txt_asset_id.Text) + "'";

                    // A positive row count counts as saved. Zero rows, e.g. when no row has the
                    // shown Asset_Id, gives the failure message.
                    if (db.DataCommand(qry) > 0)
                    {
                        MessageBox.Show("แก้ไขรายการเรียบร้อยแล้วครับ", "ยืนยันการบันทึก", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("ไม่สามารถบันทึกได้ครับ", "ยืนยันการบันทึก", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }

                }
            }
        }

        /// <summary>
        /// Toggles the guarantee calendar; picking a date also hides it.
        /// </summary>
        private void btn_find_ge_date_Click(object sender, EventArgs e)
        {
            if (mcd_end_grt.Visible == true)
            {
                mcd_end_grt.Hide();
            }
            else
            {
                mcd_end_grt.Show();
            }
        }

        /// <summary>
        /// Searches suppliers by the typed id, needing more than 2 characters, like the asset
        /// search.
        /// </summary>
        private void btn_find_supplier_Click(object sender, EventArgs e)
        {
            if (this.txt_supp_id.Text.Trim().Length > 2)
            {
                frm_find_supp frm = new frm_find_supp();
                frm.find_supp(this.txt_supp_id.Text);
                frm.ShowDialog();
                if (frm.getChk())
                {
                    // The returned array holds the supplier id at index 0 and the name at index 1;
                    // both are trimmed before display.
                    txt_supp_id.Text = frm.getValue().GetValue(0).ToString().Trim();
                    txt_supp_name.Text = frm.getValue().GetValue(1).ToString().Trim();
                }
            }
            else
            {
                MessageBox.Show("กรอกข้อมูลอย่างน้อย 3 ตัวอักษรครับ");
            }
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Writes the picked date through ThaiDate into the guarantee box. Save splits this text on
        /// '/', so it must come out as day/month/year.
        /// </summary>
        private void mcd_end_grt_DateSelected(object sender, DateRangeEventArgs e)
        {
            wr_Lib1.ThaiFunction.ThaiDate x = new wr_Lib1.ThaiFunction.ThaiDate();
            x.setDate(mcd_end_grt.SelectionEnd.Date.Day, mcd_end_grt.SelectionEnd.Date.Month, mcd_end_grt.SelectionEnd.Date.Year);
            txt_guarantee_end_date.Text = x.getThaiDate();
            mcd_end_grt.Hide();
        }

        /// <summary>
        /// Reformats the price to two decimals with no grouping, e.g. "1234.5" becomes "1234.50".
        /// On a parse failure the text stays as typed and focus returns to the box.
        /// </summary>
        private void txt_price_Leave(object sender, EventArgs e)
        {
            try
            {
                txt_price.Text = Double.Parse(txt_price.Text).ToString("###0.00");
            }
            catch
            {
                MessageBox.Show("กรุณากรอกข้อมูลเป็นตัวเลขด้วยครับ", "รายการแจ้งเตือน");
                txt_price.SelectAll();
                txt_price.Focus();
            }
            // The box limits typing to 18 characters, but formatting adds ".00", so a long whole
            // number can grow past 18 and trigger this second warning.
            if (!(txt_price.Text.Trim().Length < 19))
            {
                MessageBox.Show("กรุณากรอกข้อมูลเกินกว่าที่กำหนดไว้ครับ", "รายการแจ้งเตือน");
                txt_price.SelectAll();
                txt_price.Focus();
            }
        }

        /// <summary>
        /// Printing only needs an asset id in the box; it prints what the form shows, not what is
        /// stored.
        /// </summary>
        private void btn_print_Click(object sender, EventArgs e)
        {
            if (this.txt_asset_id.Text.Trim().Length > 0)
            {
                Print2();
            }
        }


        /// <summary>
        /// Fills the sticker template with the asset's id, name, department and registration date,
        /// then shows it in Word.
        /// </summary>
        void Print2()
        {
            msWord lib = new msWord();
            string FileReport = new ProjectPublicDatas().getPathReport() + "AS_ID_p.doc";
            string FileReport2 = new ProjectPublicDatas().getPathReport() + "AS_ID.doc";
            // The template AS_ID.doc is copied to AS_ID_p.doc and only the copy is edited, so the
            // placeholders in the template remain for the next print. A failed copy stops here
            // with a message.
            if (!new Naga_OfficeLib1.Naga_File().CopyFile(FileReport2, FileReport, true, true))
            {
                MessageBox.Show(this, "สำเนาแฟ้มไม่ได้");
                return;
            }
            // Opens the copy, not the template; the replacements below change only this copy.
            lib.Open(FileReport,false );

            lib.Replace("[Asset_id]", "หมายเลขครุภัณฑ์ " +  this.txt_asset_id.Text.Trim());
            lib.Replace("[Asset_name]", "ชื่อ " + this.txt_asset_name.Text.Trim());
            // Drops the 5-character department code and keeps the trimmed name, so a department
            // must be selected before printing.
            lib.Replace("[Dep_name]", "หน่วยงาน " + this.cbb_dep_id.Text.Substring(5).Trim());
            lib.Replace("[Date_Reg]", "วันที่ลงทะเบียน " + this.txt_regist_date.Text.Trim());
            // The document is left open and visible in Word for the user to handle.
            lib.SetVisible(true);

        }


        /// <summary>
        /// Toggles the refer-date calendar, which Load hides at start.
        /// </summary>
        private void btn_find_refer_date_Click(object sender, EventArgs e)
        {
            if (monthCalendar3.Visible == true)
            {
                monthCalendar3.Hide();
            }
            else
            {
                monthCalendar3.Show();
            }

        }

        /// <summary>
        /// Same as the guarantee calendar but fills the refer date, which save also splits on '/'
        /// as day/month/year.
        /// </summary>
        private void monthCalendar3_DateSelected(object sender, DateRangeEventArgs e)
        {
            wr_Lib1.ThaiFunction.ThaiDate x = new wr_Lib1.ThaiFunction.ThaiDate();
            x.setDate(monthCalendar3.SelectionEnd.Date.Day, monthCalendar3.SelectionEnd.Date.Month, monthCalendar3.SelectionEnd.Date.Year);
            txt_refer_date.Text = x.getThaiDate();
            monthCalendar3.Hide();
        }
    }
}

/*
 * Records sending an asset out for repair. SetDatas fills the department list and the read-only
 * asset summary; in mode 1 it also prefills the inputs from the asset's latest maintenance row.
 * The user edits the fields, and bt_Save_Click validates them and then inserts or updates one row
 * in mis.Asset1_Maintenance. SetDatas must run before saving, because it sets the mode, the asset
 * id and, for mode 1, the Maint_Date that keys the update. Dates move between the masked
 * dd/mm/yyyy text and a dash-separated form through ChkDate, and a caller can read Chk_Ok after
 * the form closes to learn whether a row was written.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using wr_Lib1;


namespace MiriZa
{
    public partial class frm_Asset_Maintenance : Form
    {
        /// <summary>
        /// Mode chosen in SetDatas: 0 inserts a new maintenance row and 1 updates the newest
        /// existing one. Any other value loads no record and saves nothing; Save still asks for
        /// confirmation and then reports failure.
        /// </summary>
        int SET = 0;
        /// <summary>
        /// Set true only when the insert or update reports at least one affected row; it stays
        /// false on cancel or on a failed save.
        /// </summary>
        public bool Chk_Ok = false;
        /// <summary>
        /// Trimmed asset id from SetDatas, used as a column value in the insert and in the update
        /// filter.
        /// </summary>
        String Asset_id = "";
        /// <summary>
        /// Maint_Date of the newest maintenance row loaded in mode 1; together with Asset_id it
        /// selects the row the update changes. It stays empty in mode 0.
        /// </summary>
        String Maint_Date = "";

        public frm_Asset_Maintenance()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Swaps between the two date forms by reversing the three parts: a 10-character value
        /// split by '-' such as aaaa-bb-cc becomes cc/bb/aaaa, otherwise it is split by '/' so
        /// cc/bb/aaaa becomes aaaa-bb-cc. A value whose trimmed length is not 10 gives an empty
        /// string.
        /// </summary>
        public string ChkDate(string cDate)
        {
            string cResult = "";
            if (cDate.Trim().Length == 10)
            {
                string[] t = cDate.Split('-');
                if (t.Length == 3)
                {
                    cResult = t[2] + "/" + t[1] + "/" + t[0];
                }
                else
                {
                    t = cDate.Split('/');
                    cResult = t[2] + "-" + t[1] + "-" + t[0];
                }
            }
            return (cResult);
        }

        /// <summary>
        /// Loads everything the form shows for Asset_ID; set is stored in SET and decides whether
        /// the inputs are prefilled from an existing record.
        /// </summary>
        public void SetDatas(String Asset_ID, int set)
        {
            SET = set;
            Asset_id = Asset_ID.Trim();
            DB_MIS1 Conn = new DB_MIS1();
            String cSql = "";
            DataSet Ds = Conn.DataSetSelect("select  *  from  mis.Department  order  by  Dep_Id");
            if (Ds.Tables.Count > 0)
            {
                if (Ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < Ds.Tables[0].Rows.Count; i++)
                    {
                        // Each item is built as 'id,name' from the first two columns; matching and
                        // saving later cut it at fixed positions, so the id is expected to be five
                        // characters followed by the comma.
                        cbb_Dep_Id.Items.Add((Ds.Tables[0].Rows[i][0].ToString().Trim()) + "," + (Ds.Tables[0].Rows[i][1].ToString().Trim()));
                    }
                }
            }

            DataSet Dss = new DataSet();

            if (set == 0)
            {

                // Mode 0 needs only the asset and its budget type name for the header; the left
                // join keeps the asset even without a matching budget type.
                cSql = "select  a.*,b.BudgetType_Name  from  mis.Asset1  a  left  join ( select  * from  mis.BudgetType ) b  on  a.Budget_Id = b.BudgetType_Id   where   Asset_Id ='" + Asset_ID.Trim().Replace("'", "''") + "'";

                Dss = Conn.DataSetSelect(cSql);
                if (Dss.Tables.Count > 0)
                {
                    if (Dss.Tables[0].Rows.Count > 0)
                    {
                        // '#,###.00' prints a price of 1234.5 as '1,234.50' but zero as '.00',
                        // unlike the '#,##0.00' used for the input amounts.
                        rtb_Asset_Name.Text = "หมายเลขครุภัณฑ์ :" + Dss.Tables[0].Rows[0]["Asset_Id"].ToString().Trim() +
                            "\nรายการ :" + Dss.Tables[0].Rows[0]["Asset_Name"].ToString().Trim() +
                            "\nงบประมาณ :" + Dss.Tables[0].Rows[0]["Budget_Id"].ToString().Trim() +
                            "," + Dss.Tables[0].Rows[0]["BudgetType_Name"].ToString().Trim() +
                            "\nราคา :" + double.Parse(Dss.Tables[0].Rows[0]["Asset_Price"].ToString()).ToString("#,###.00") +
                            " บาท          วันที่ลงทะเบียน :" + ChkDate(Dss.Tables[0].Rows[0]["Regist_Date"].ToString()) +
                            "\nรายละเอียดครุภัณฑ์ :" + Dss.Tables[0].Rows[0]["Asset_Detail"].ToString().Trim();

                    }
                }
            }
            if (set == 1)
            {
                // Mode 1 joins every maintenance row of the asset with the asset and its budget
                // type, newest Maint_Date first, so row 0 is the record being edited.
                cSql = "select  c.*,d.BudgetType_Name from  (select  a.*,b.Asset_Name,b.Budget_Id,b.Asset_Price,b.Regist_Date,b.Asset_Detail" +
     "  from  mis.Asset1_Maintenance  a  left  join  mis.Asset1  b  on  a.Asset_Id = b.Asset_Id ) c  left  join  (select  * from  mis.BudgetType)  d" +
     "  on c.Budget_Id = d.BudgetType_Id  where  c.Asset_Id ='" + Asset_id.Trim().Replace("'", "''") + "'" +
     "  order  by  c.Maint_Date  desc";


                Dss = Conn.DataSetSelect(cSql);
                if (Dss.Tables.Count > 0)
                {
                    if (Dss.Tables[0].Rows.Count > 0)
                    {
                        rtb_Asset_Name.Text = "หมายเลขครุภัณฑ์ :" + Dss.Tables[0].Rows[0]["Asset_Id"].ToString().Trim() +
                            "\nรายการ :" + Dss.Tables[0].Rows[0]["Asset_Name"].ToString().Trim() +
                            "\nงบประมาณ :" + Dss.Tables[0].Rows[0]["Budget_Id"].ToString().Trim() +
                            "," + Dss.Tables[0].Rows[0]["BudgetType_Name"].ToString().Trim() +
                            "\nราคา :" + double.Parse(Dss.Tables[0].Rows[0]["Asset_Price"].ToString()).ToString("#,###.00") +
                            " บาท          วันที่ลงทะเบียน :" + ChkDate(Dss.Tables[0].Rows[0]["Regist_Date"].ToString()) +
                            "\nรายละเอียดครุภัณฑ์ :" + Dss.Tables[0].Rows[0]["Asset_Detail"].ToString().Trim();

                        // Kept so the update in bt_Save_Click targets this same row.
                        Maint_Date = Dss.Tables[0].Rows[0]["Maint_Date"].ToString().Trim();
                        txt_Asset_Amount.Text = double.Parse(Dss.Tables[0].Rows[0]["Asset_Amount"].ToString()).ToString("#,##0.00");
                        txt_Maint_Actor.Text = Dss.Tables[0].Rows[0]["Maint_Actor"].ToString().Trim();
                        txt_Maint_Amount.Text = double.Parse(Dss.Tables[0].Rows[0]["Maint_Amount"].ToString()).ToString("#,##0.00"); 
                        txt_Refer_No.Text = Dss.Tables[0].Rows[0]["Refer_No"].ToString().Trim();
                        txt_SubDep_Name.Text = Dss.Tables[0].Rows[0]["SubDep_Name"].ToString().Trim();
                        // Refer_Date goes through ChkDate so it fits the dd/mm/yyyy mask.
                        mtb_Refer_Date.Text = ChkDate(Dss.Tables[0].Rows[0]["Refer_Date"].ToString());
                        rtb_Maint_Detail.Text = Dss.Tables[0].Rows[0]["Maint_Detail"].ToString().Trim();
                        if (cbb_Dep_Id.Items.Count > 0)
                        {
                            for (int i = 0; i < cbb_Dep_Id.Items.Count; i++)
                            {
                                // Compares the stored Dep_Id with the first five characters of
                                // each 'id,name' item; the first match is selected and the loop
                                // stops, and the box stays empty if nothing matches.
                                if (Dss.Tables[0].Rows[0]["Dep_Id"].ToString().Trim() == cbb_Dep_Id.Items[i].ToString().Substring(0, 5))
                                {
                                    cbb_Dep_Id.Text = cbb_Dep_Id.Items[i].ToString();
                                    break;
                                }
                            }
                        }                        
                    }
                }
            }
        }

        /// <summary>
        /// Normalises the repair amount to '#,##0.00' and copies it into the asset amount, so the
        /// asset amount follows the repair amount unless it is edited afterwards. double.Parse
        /// accepts group separators by default, so an already formatted '1,234.50' parses again
        /// unchanged; empty text becomes '0.00'. Non-numeric text shows a warning and returns
        /// focus, leaving both boxes as they were.
        /// </summary>
        private void txt_Maint_Amount_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txt_Maint_Amount.Text.Length > 0)
                {
                    txt_Maint_Amount.Text = double.Parse(txt_Maint_Amount.Text).ToString("#,##0.00");
                    txt_Asset_Amount.Text = txt_Maint_Amount.Text;
                }
                else
                {
                    txt_Maint_Amount.Text = "0.00";
                    txt_Asset_Amount.Text = txt_Maint_Amount.Text;
                }
            }
            catch
            {
                MessageBox.Show(this, "กรุณากรอกข้อมูลเป็นตัวเลขด้วยครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                txt_Maint_Amount.Focus();
            }
        }

        /// <summary>
        /// Same normalisation for the asset amount alone, without touching the repair amount.
        /// </summary>
        private void txt_Asset_Amount_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txt_Asset_Amount.Text.Length > 0)
                {
                    txt_Asset_Amount.Text = double.Parse(txt_Asset_Amount.Text).ToString("#,##0.00");
                }
                else
                {
                    txt_Asset_Amount.Text = "0.00";
                }
            }
            catch
            {
                MessageBox.Show(this, "กรุณากรอกข้อมูลเป็นตัวเลขด้วยครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                txt_Asset_Amount.Focus();
            }
        }

        private void frm_Asset_Maintenance_Load(object sender, EventArgs e)
        {
            // The calendar starts hidden and appears only through the date button.
            monthCalendar1.Hide();
        }

        private void btn_Refer_Date_Click(object sender, EventArgs e)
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
            wr_Lib1.ThaiFunction.ThaiDate tDate = new wr_Lib1.ThaiFunction.ThaiDate();
            // SelectionEnd is used, so when a range is selected the last day becomes the reference
            // date; the library's ThaiDate formats it for the masked box, and the calendar closes
            // after the pick.
            tDate.setDate(monthCalendar1.SelectionEnd.Date.Day, monthCalendar1.SelectionEnd.Date.Month, monthCalendar1.SelectionEnd.Date.Year);
            mtb_Refer_Date.Text = tDate.getThaiDate();
            mtb_Refer_Date.Focus();
            monthCalendar1.Hide();
        }

        private void bt_Save_Click(object sender, EventArgs e)
        {
            // Checks run in order and stop at the first failure: the reference date, then a chosen
            // department, then both amounts parseable as numbers.
            if (!(new wr_Lib1.ThaiFunction.ThaiDate()).CheckThaiDate(mtb_Refer_Date.Text))
            {
                MessageBox.Show(this, "คุณใส่วันที่ตามเอกสารไม่ถูกต้องครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            else if (cbb_Dep_Id.Text.Trim().Length == 0)
            {
                MessageBox.Show(this, "กรุณาเลือกหน่วยงานหลักก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            else if (!IsNumber(txt_Maint_Amount.Text) || !IsNumber(txt_Asset_Amount.Text))
            {
                MessageBox.Show(this, "กรุณากรอกข้อมูลเป็นตัวเลขด้วยครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            else
            {
                DB_MIS1 Conn = new DB_MIS1();
                wr_GenSQLStatement Gensql = new wr_GenSQLStatement();
                wr_Lib1.ThaiFunction.ThaiDate tDate = new wr_Lib1.ThaiFunction.ThaiDate();
                if (MessageBox.Show(this, "คุณต้องการที่จะบันทึกข้อมูลนี้ หรือไม่", "Information", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (SET == 0)
                    {
                        // Insert path: Maint_Date comes from a new ThaiDate passed through
                        // ChkDate, and Refer_Date is converted from the mask text into the dash
                        // form.
                        Gensql.AddField("Maint_Date", ChkDate(tDate.getThaiDate()));
                        Gensql.AddField("Refer_No", txt_Refer_No.Text.Trim());
                        Gensql.AddField("Refer_Date", ChkDate(mtb_Refer_Date.Text));
                        Gensql.AddField("Asset_Id", Asset_id);
                        Gensql.AddField("Maint_Detail", rtb_Maint_Detail.Text.Trim());
                        Gensql.AddField("Maint_Amount", double.Parse(txt_Maint_Amount.Text));
                        Gensql.AddField("Asset_Amount", double.Parse(txt_Asset_Amount.Text));
                        // An item 'ABCDE,Name' splits into Dep_id 'ABCDE' (characters 0 to 4) and
                        // Dep_Name 'Name' (from index 6, after the comma at index 5).
                        Gensql.AddField("Dep_id", cbb_Dep_Id.Text.Substring(0, 5));
                        Gensql.AddField("Dep_Name", cbb_Dep_Id.Text.Substring(6).Trim());
                        Gensql.AddField("SubDep_Name", txt_SubDep_Name.Text.Trim());
                        Gensql.AddField("Maint_Actor", txt_Maint_Actor.Text.Trim());
                        Gensql.AddField("User_Id", LogonDatas.cUserId);
                        Gensql.createInsert("mis.Asset1_Maintenance");
                        // Chk_Ok is raised only when the executed statement reports more than zero
                        // affected rows.
                        if (Conn.SQLExecuteRun(Gensql.Serialization()) > 0)
                        {
                            Chk_Ok = true; 
                        }
                    }
                    if (SET == 1)
                    {
                        // Update path writes the same editable fields but leaves Asset_Id and
                        // Maint_Date untouched, because those two identify the row in the filter;
                        // quotes are doubled before the values go into it.
                        Gensql.AddField("Refer_No", txt_Refer_No.Text.Trim());
                        Gensql.AddField("Refer_Date", ChkDate(mtb_Refer_Date.Text));
                        Gensql.AddField("Maint_Detail", rtb_Maint_Detail.Text.Trim());
                        Gensql.AddField("Maint_Amount", double.Parse(txt_Maint_Amount.Text));
                        Gensql.AddField("Asset_Amount", double.Parse(txt_Asset_Amount.Text));
                        Gensql.AddField("Dep_id", cbb_Dep_Id.Text.Substring(0, 5));
                        Gensql.AddField("Dep_Name", cbb_Dep_Id.Text.Substring(6).Trim());
                        Gensql.AddField("SubDep_Name", txt_SubDep_Name.Text.Trim());
                        Gensql.AddField("Maint_Actor", txt_Maint_Actor.Text.Trim());
                        Gensql.AddField("User_Id", LogonDatas.cUserId);
                        Gensql.createUpdate("mis.Asset1_Maintenance", "Asset_Id ='" + Asset_id.Replace("'", "''") + "'  and  Maint_Date ='" +
                            Maint_Date.Replace("'", "''") + "'");

                        if (Conn.SQLExecuteRun(Gensql.Serialization()) > 0)
                        {
                            Chk_Ok = true;
                        }
                    }

                    // On success the form closes with Chk_Ok true; on failure it stays open, and
                    // the message appends the generated statement text.
                    if (Chk_Ok)
                    {
                        MessageBox.Show(this, "บันทึกเรียบร้อยแล้วครับ", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.Close();
                    }
                    else
                    {
                        MessageBox.Show(this, "ไม่สามารถบันทึกได้ครับ" + Gensql.Serialization(), "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                }
            }
        }

        private void bt_Cancel_Click(object sender, EventArgs e)
        {
            // Closes without saving, so Chk_Ok stays false.
            this.Close();
        }

        private bool IsNumber(string cText)
        {
            double nValue;
            // TryParse uses the current culture's default number styles, so formatted amounts such
            // as '1,234.50' pass and empty text fails.
            return double.TryParse(cText, out nValue);
        }
    }
}

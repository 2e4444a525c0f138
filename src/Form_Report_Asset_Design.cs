/*
 * Prints the equipment register rows of mis.Asset1 that match a condition the user builds, into a
 * copy of p_report33.xls opened in Excel. btn_KeyDefine_Click takes the condition text from
 * Form_Find_KeySet1 and keeps it in cKeySearch, showing it in the read-only txt_Key.
 * btn_report_Click refuses to run until a condition exists and then hands it to Print1. Print1
 * wraps the condition in a nested query that adds five lookup names. It grows the sheet when
 * needed, writes 17 columns per asset from row 3 and finishes with the sum of price times count.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Naga_OfficeLib1.msOffice;
using Naga_OfficeLib1;

namespace MiriZa
{
    /// <summary>
    /// รายงานทะเบียนสินทรัพย์ 2 : the equipment register (mis.Asset1) over the conditions the user
    /// sets in Form_Find_KeySet1, written to p_report33.xls as frm_AssetL2.Print4 does for durable
    /// materials, with a total at the end.
    /// </summary>
    public class Form_Report_Asset_Design : Form
    {
        private Label label1;
        private TextBox txt_Key;
        private Button btn_KeyDefine;
        private Button btn_report;
        private Button btn_Cancel;

        /// <summary>
        /// WHERE text from Form_Find_KeySet1 ("" = none set yet).
        /// </summary>
        string cKeySearch = "";

        public Form_Report_Asset_Design()
        {
            InitializeComponent();
        }

        private void btn_KeyDefine_Click(object sender, EventArgs e)
        {
            Form_Find_KeySet1 P = new Form_Find_KeySet1();
            P.ShowDialog(this);
            string cTmp = P.getDatas();
            P.Dispose();
            // A blank result, such as a dialog closed without a condition, keeps the earlier
            // condition and text in place.
            if (cTmp.Trim().Length > 0)
            {
                // The text is later pasted as-is inside parentheses in Print1's WHERE clause, so
                // it must be a complete SQL condition on mis.Asset1 columns.
                cKeySearch = cTmp;
                txt_Key.Text = cTmp;
            }
        }

        private void btn_report_Click(object sender, EventArgs e)
        {
            // With no condition set there is nothing to filter on, so no query is run.
            if (cKeySearch.Trim().Length == 0)
            {
                MessageBox.Show(this, "กรุณากำหนดเงื่อนไขก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            btn_report.Enabled = false;
            Print1(cKeySearch);
            btn_report.Enabled = true;
        }

        private void Print1(string cKey)
        {
            // Row of the first asset; rows 1 and 2 hold the title and the template's headings.
            int nRow = 3;
            double nSum = 0;
            DB_MIS1 cmisdb = new DB_MIS1();
            // Each nesting level adds one lookup name through a left join, and isnull turns a
            // missing match into ' '. That way every asset row from the inner select survives. The
            // user's condition sits in its own parentheses, so an OR inside it cannot bypass the
            // written-off test. Rows come out ordered by ASType_Id and then Asset_Id.
            string cSql = @"select a.*, isnull(b.FundCenter_Name,' ') as FundCenter_Name from (
select a.*, isnull(b.Asset_inType_Name,' ') as Asset_inType_Name from (
select a.*, isnull(b.BudgetType_Name,' ') as Budget_Name from (
select a.*, isnull(b.Used_Status_Name,' ') as Used_Status_Name from (
select a.*, isnull(b.ASType_Name,' ') as ASType_Name from (
select * from  mis.Asset1 where (len(Outof_Date)<10 or isnull(Outof_Date,' ')=' ') and (" + cKey + @")
) a left join mis.AssetType b on a.ASType_id=b.ASType_id
) a left join mis.AssetUStatus b on a.Used_Status = b.Used_Status
) a left join mis.Asset_BudgetType b on a.Budget_Id=b.BudgetType_Id 
) a left join mis.Asset_inType b on a.Asset_inType=b.Asset_inType_Id
) a left join mis.FundCenter b on a.Fund_Id=b.FundCenter_Id
order by a.ASType_Id, a.Asset_Id";

            DataSet ds = cmisdb.DataSetSelect(cSql);
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // The template is copied to a _p file on each run and only the copy is opened. A
                // failed copy stops before Excel or the progress form starts.
                if (new Naga_File().CopyFile(new ProjectPublicDatas().getPathReport() + "p_report33.xls", new ProjectPublicDatas().getPathReport() + "p_report33_p.xls", true) == false)
                {
                    MessageBox.Show(this, "สำเนาแฟ้มไม่ได้", "แจ้งเตือน");
                    return;
                }
                msExcel msEx = new msExcel();
                msEx.Open(new ProjectPublicDatas().getPathReport() + "p_report33_p.xls", "Sheet1", false);

                frm_progress1 frmP = new frm_progress1();
                frmP.Show();

                Naga_Function nFunc = new Naga_Function();
                // The template has room for 9 rows and the total.
                if (ds.Tables[0].Rows.Count > 8)
                {
                    // Extra rows are inserted at row 5 across A to Q for every row past eight,
                    // e.g. 20 assets insert 12 rows. This pushes the template's total area down
                    // instead of overwriting it.
                    msEx.InsertRows("A5", "Q5", ds.Tables[0].Rows.Count - 8);
                }
                // The title repeats the raw condition text, so the printout shows exactly what was
                // filtered.
                msEx.Cells(1, 1, "รายการครุภัณฑ์ ตามเงื่อนไข : " + cKey);
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    frmP.SetValue((Int32)((i * (100.00 / ds.Tables[0].Rows.Count))));
                    DataRow r = ds.Tables[0].Rows[i];
                    // Cost of the line is unit price times count, e.g. 12,500 × 3 = 37,500, added
                    // into nSum.
                    nSum = nSum + nFunc.getDouble(r["Asset_Price"].ToString().Trim()) * nFunc.getDouble(r["Asset_Num"].ToString().Trim());
                    // The 17 values fill columns A to Q in order; lookup columns print as "id,
                    // name".
                    object[] aData = {
                        nFunc.ConvDate(r["Regist_Date"].ToString().Trim()),
                        "'" + r["Asset_Id"].ToString().Trim(),
                        r["Asset_Name"].ToString().Trim(),
                        r["Asset_Detail"].ToString().Trim(),
                        r["Asset_Price"].ToString().Trim(),
                        r["Asset_Num"].ToString().Trim(),
                        r["Dep_id"].ToString().Trim() + ", " + r["Dep_Name"].ToString().Trim(),   //หน่วยงาน
                        r["Used_Status"].ToString().Trim() + ", " + r["Used_Status_Name"].ToString().Trim(),  //สภาพ
                        r["Asset_inType"].ToString().Trim() + ", " + r["Asset_inType_Name"].ToString().Trim(),//สิทธิการได้มา
                        r["Refer_No"].ToString().Trim(),//เลขที่ใบสำคัญจ่าย
                        r["Location_Name"].ToString().Trim(),
                        r["Supp_Id"].ToString().Trim() + ", " + r["Supp_Name"].ToString().Trim(),  //ผู้ขาย
                        r["ASType_Id"].ToString().Trim() + ", " + r["ASType_Name"].ToString().Trim(),
                        r["Regist_Year"].ToString().Trim(),//ปีจ่าย
                        r["Budget_Id"].ToString().Trim() + ", " + r["Budget_Name"].ToString().Trim(),//เงิน (mis.Asset1 has a BudgetType_Name column of its own)
                        r["Fund_Id"].ToString().Trim() + ", " + r["FundCenter_Name"].ToString().Trim(),//กองทุน
                        r["Asset_Lot_No"].ToString().Trim()};
                    msEx.CellsArray("A" + nRow.ToString() + ":Q" + nRow.ToString(), aData);
                    nRow++;
                }
                // The total goes under Asset_Price in column E, with its label in D, formatted
                // without thousands separators.
                msEx.CellsArray("A" + nRow.ToString() + ":E" + nRow.ToString(), new object[] { " ", " ", " ", "ยอดรวม", nSum.ToString("0.00") });
                msEx.SetVisible(true);

                // The progress form is closed only after Excel has been shown.
                frmP.SetValue(100);
                frmP.Close();
                frmP.Dispose();
            }
            else
            {
                MessageBox.Show("ไม่มีข้อมูล");
            }
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txt_Key = new System.Windows.Forms.TextBox();
            this.btn_KeyDefine = new System.Windows.Forms.Button();
            this.btn_report = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Text = "เงื่อนไขการค้นหาข้อมูล";
            // 
            // txt_Key
            // 
            this.txt_Key.Location = new System.Drawing.Point(12, 50);
            this.txt_Key.Multiline = true;
            this.txt_Key.Name = "txt_Key";
            this.txt_Key.ReadOnly = true;
            this.txt_Key.Size = new System.Drawing.Size(620, 120);
            this.txt_Key.TabIndex = 0;
            // 
            // btn_KeyDefine
            // 
            this.btn_KeyDefine.BackColor = System.Drawing.SystemColors.Control;
            this.btn_KeyDefine.Image = global::MiriZa.Properties.Resources.Question24x24;
            this.btn_KeyDefine.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_KeyDefine.Location = new System.Drawing.Point(12, 180);
            this.btn_KeyDefine.Name = "btn_KeyDefine";
            this.btn_KeyDefine.Size = new System.Drawing.Size(200, 56);
            this.btn_KeyDefine.TabIndex = 1;
            this.btn_KeyDefine.Text = "กำหนดเงื่อนไข";
            this.btn_KeyDefine.UseVisualStyleBackColor = false;
            this.btn_KeyDefine.Click += new System.EventHandler(this.btn_KeyDefine_Click);
            // 
            // btn_report
            // 
            this.btn_report.BackColor = System.Drawing.Color.LightCyan;
            this.btn_report.Image = global::MiriZa.Properties.Resources.print;
            this.btn_report.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_report.Location = new System.Drawing.Point(222, 180);
            this.btn_report.Name = "btn_report";
            this.btn_report.Size = new System.Drawing.Size(250, 56);
            this.btn_report.TabIndex = 2;
            this.btn_report.Text = "พิมพ์/ออกรายงาน";
            this.btn_report.UseVisualStyleBackColor = false;
            this.btn_report.Click += new System.EventHandler(this.btn_report_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.BackColor = System.Drawing.SystemColors.Control;
            this.btn_Cancel.Image = global::MiriZa.Properties.Resources.cancel;
            this.btn_Cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Cancel.Location = new System.Drawing.Point(482, 180);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(150, 56);
            this.btn_Cancel.TabIndex = 3;
            this.btn_Cancel.Text = "ยกเลิก";
            this.btn_Cancel.UseVisualStyleBackColor = false;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // Form_Report_Asset_Design
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Azure;
            this.ClientSize = new System.Drawing.Size(644, 248);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_Key);
            this.Controls.Add(this.btn_KeyDefine);
            this.Controls.Add(this.btn_report);
            this.Controls.Add(this.btn_Cancel);
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Report_Asset_Design";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "รายงานทะเบียนสินทรัพย์ 2";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

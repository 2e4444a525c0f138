/*
 * Builds a yearly depreciation report from mis.Asset1 and writes it into a copy of the
 * ASDepreciation1.xls template shown in Excel. Load fills in the budget year. btn_report_Click
 * checks that the year has four characters and then calls Print1. Print1 picks the group column,
 * name column, title and heading by nMode and sums the rows of one budget year per group. It then
 * writes a title, a heading row, one row per group from row 3 and a grand total row.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Naga_OfficeLib1.msOffice;
using Naga_OfficeLib1;

namespace MiriZa
{
    /// <summary>
    /// รายงานค่าเสื่อมประจำปี : the depreciation frm_Asset and frm_Asset3 computed and stored in
    /// mis.Asset1 (VD_PerYear, Last_Price = this year's part, VD_Total, VD_Last_Cal) for the
    /// computations dated in one budget year, one row per asset (nMode 0), per asset type
    /// (AssetClass, nMode 1, Form_Report_AssetType) or per department (nMode 2,
    /// Form_Report_AssetDep), with a grand total. Written-off assets are left out.
    /// </summary>
    public class Form_Report_Asset1 : Form
    {
        private Label label1;
        private TextBox txt_Year;
        private Button btn_report;
        private Button btn_Cancel;

        /// <summary>
        /// Index into the four arrays in Print1, so it must stay 0, 1 or 2; the value 2 also leaves
        /// the life and rate columns blank.
        /// </summary>
        protected int nMode = 0;

        public Form_Report_Asset1()
        {
            InitializeComponent();
        }

        private void Form_Report_Asset1_Load(object sender, EventArgs e)
        {
            // The year arrives as text; MaxLength 4 and txt_Year_KeyPress keep what the user types
            // to four number characters.
            txt_Year.Text = new ProjectPublicDatas().getBudgetYear();
        }

        private void btn_report_Click(object sender, EventArgs e)
        {
            // Length is the only check made here before int.Parse; the characters themselves are
            // limited only by txt_Year_KeyPress.
            if (txt_Year.Text.Trim().Length != 4)
            {
                MessageBox.Show(this, "กรุณาใส่ ปี พ.ศ. ให้ครบ 4 หลักก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // The button stays greyed out while Print1 runs and is turned back on when it returns.
            btn_report.Enabled = false;
            Print1(int.Parse(txt_Year.Text.Trim()));
            btn_report.Enabled = true;
        }

        private void Print1(int nYear)
        {
            // Every array is indexed by nMode: 0 groups by asset, 1 by AssetClass and 2 by
            // Department. The name is taken with max() because only the id column is grouped.
            string[] aGroupId = { "a.Asset_Id", "a.ASClass_Id", "a.Dep_Id" };
            string[] aGroupName = { "a.Asset_Name", "c.ASClass_Name", "d.Dep_Name" };
            string[] aTitle = { "", " แยกตามประเภทสินทรัพย์", " แยกตามหน่วยงาน" };
            string[] aHead = { "หมายเลขครุภัณฑ์", "ประเภทสินทรัพย์", "หน่วยงาน" };
            // A budget year runs from 1 October of the year before to 30 September.
            string cSql = "select " + aGroupId[nMode] + " as Group_Id, max(" + aGroupName[nMode] + ") as Group_Name, count(*) as Item_Count, " +
                "max(c.Max_Age) as Max_Age, max(c.DRate) as DRate, sum(a.Asset_Price*a.Asset_Num) as Asset_Total, " +
                "sum(a.VD_PerYear) as VD_PerYear, sum(a.Last_Price) as Last_Price, sum(a.VD_Total) as VD_Total " +
                "from mis.Asset1 a left join mis.AssetClass c on a.ASClass_Id=c.ASClass_Id left join mis.Department d on a.Dep_Id=d.Dep_Id " +
                "where (len(a.Outof_Date)<10 or isnull(a.Outof_Date,' ')=' ') and a.VD_Last_Cal>='" + (nYear - 1).ToString() + "-10-01' and a.VD_Last_Cal<='" + nYear.ToString() + "-09-30' " +
                "group by " + aGroupId[nMode] + " order by " + aGroupId[nMode];
            // For nYear 2567 the query keeps rows whose VD_Last_Cal lies from '2566-10-01' to
            // '2567-09-30', compared as text. Asset_Total is the sum of price times count in the
            // group.
            DataSet ds = new DB_MIS1().DataSetSelect(cSql);
            // An empty result shows the no-data message, and no file is copied.
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                ProjectPublicDatas PPD = new ProjectPublicDatas();
                // Excel opens a fresh copy of the template on every run, so the template itself is
                // never written to. A failed copy returns before the progress form appears.
                if (new Naga_File().CopyFile(PPD.getPathReport() + "ASDepreciation1.xls", PPD.getPathReport() + "ASDepreciation1_p.xls", true, true) == false)
                {
                    MessageBox.Show("สำเนาแฟ้มไม่ได้");
                    return;
                }
                frm_progress1 P1 = new frm_progress1();
                P1.Show();
                msExcel E = new msExcel();
                E.Open(PPD.getPathReport() + "ASDepreciation1_p.xls", "Sheet1", false);
                E.Cells(1, 1, "รายงานค่าเสื่อมราคาประจำปีงบประมาณ " + nYear.ToString() + aTitle[nMode]);
                E.CellsArray("A2:K2", new object[] { "ลำดับ", aHead[nMode], "ชื่อ", "จำนวน", "อายุการใช้งาน (ปี)", "อัตราค่าเสื่อม", "ราคาทุน", "ค่าเสื่อมต่อปี", "ค่าเสื่อมปีนี้", "ค่าเสื่อมสะสม", "มูลค่าสุทธิ" });
                Naga_Function nFunc = new Naga_Function();
                // The five slots follow aVal: cost, depreciation per year, this year's part,
                // accumulated depreciation and net value.
                double[] aSum = new double[5];
                int i = 3;
                for (int l = 0; l < ds.Tables[0].Rows.Count; l++)
                {
                    // Percent is truncated, e.g. row index 3 of 8 rows gives 3 × 12.5 = 37.5,
                    // shown as 37.
                    P1.SetValue((int)(l * (100.00 / ds.Tables[0].Rows.Count)));
                    DataRow r = ds.Tables[0].Rows[l];
                    double[] aVal = { nFunc.getDouble(r["Asset_Total"].ToString()), nFunc.getDouble(r["VD_PerYear"].ToString()), nFunc.getDouble(r["Last_Price"].ToString()), nFunc.getDouble(r["VD_Total"].ToString()), 0 };
                    // Net value is cost minus accumulated depreciation, e.g. 50,000 − 30,000 =
                    // 20,000.
                    aVal[4] = aVal[0] - aVal[3];
                    for (int n = 0; n < 5; n++)
                    {
                        aSum[n] = aSum[n] + aVal[n];
                    }
                    // Life and rate belong to an asset or an asset type, not to a department.
                    E.CellsArray("A" + i.ToString() + ":K" + i.ToString(), new object[] { (l + 1).ToString(), "'" + r["Group_Id"].ToString().Trim(), r["Group_Name"].ToString().Trim(), r["Item_Count"].ToString(),
                        nMode == 2 ? "" : nFunc.getDouble(r["Max_Age"].ToString()).ToString("0.##"), nMode == 2 ? "" : nFunc.getDouble(r["DRate"].ToString()).ToString("0.##"),
                        aVal[0].ToString("#,##0.00"), aVal[1].ToString("#,##0.00"), aVal[2].ToString("#,##0.00"), aVal[3].ToString("#,##0.00"), aVal[4].ToString("#,##0.00") });
                    i = i + 1;
                }
                // The total lands right below the last group, at row 3 + group count, e.g. row 8
                // for five groups.
                E.CellsArray("A" + i.ToString() + ":K" + i.ToString(), new object[] { " ", " ", "ยอดรวม", " ", " ", " ",
                    aSum[0].ToString("#,##0.00"), aSum[1].ToString("#,##0.00"), aSum[2].ToString("#,##0.00"), aSum[3].ToString("#,##0.00"), aSum[4].ToString("#,##0.00") });
                // Excel is made visible only after every row has been written.
                E.SetVisible(true);
                P1.SetValue(100);
                P1.Close();
                P1.Dispose();
            }
            else
            {
                MessageBox.Show("ไม่มีข้อมูลครับ");
            }
        }

        private void txt_Year_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only number characters and control keys such as Backspace get through; all other
            // keys are swallowed.
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txt_Year = new System.Windows.Forms.TextBox();
            this.btn_report = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Text = "ปีงบประมาณ (พ.ศ.)";
            // 
            // txt_Year
            // 
            this.txt_Year.Location = new System.Drawing.Point(180, 16);
            this.txt_Year.MaxLength = 4;
            this.txt_Year.Name = "txt_Year";
            this.txt_Year.Size = new System.Drawing.Size(90, 37);
            this.txt_Year.TabIndex = 0;
            this.txt_Year.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_Year.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Year_KeyPress);
            // 
            // btn_report
            // 
            this.btn_report.BackColor = System.Drawing.Color.LightCyan;
            this.btn_report.Image = global::MiriZa.Properties.Resources.print;
            this.btn_report.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_report.Location = new System.Drawing.Point(20, 70);
            this.btn_report.Name = "btn_report";
            this.btn_report.Size = new System.Drawing.Size(200, 56);
            this.btn_report.TabIndex = 1;
            this.btn_report.Text = "พิมพ์รายงาน";
            this.btn_report.UseVisualStyleBackColor = false;
            this.btn_report.Click += new System.EventHandler(this.btn_report_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.BackColor = System.Drawing.SystemColors.Control;
            this.btn_Cancel.Image = global::MiriZa.Properties.Resources.cancel;
            this.btn_Cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Cancel.Location = new System.Drawing.Point(230, 70);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(130, 56);
            this.btn_Cancel.TabIndex = 2;
            this.btn_Cancel.Text = "ยกเลิก";
            this.btn_Cancel.UseVisualStyleBackColor = false;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // Form_Report_Asset1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Azure;
            this.ClientSize = new System.Drawing.Size(380, 140);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_Year);
            this.Controls.Add(this.btn_report);
            this.Controls.Add(this.btn_Cancel);
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Report_Asset1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "รายงานค่าเสื่อมประจำปี";
            this.Load += new System.EventHandler(this.Form_Report_Asset1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

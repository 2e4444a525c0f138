/*
 * Lists withdrawn, non-cancelled material lines for one department or all departments over a date
 * range, in a copy of MT_Report1.xls. Load sets both dates to the current budget year and fills
 * the department list, putting "00000, ทุกหน่วยงาน" first. The calendar buttons toggle hidden
 * MonthCalendars, and a picked day is written back into the matching masked box. Print1 checks the
 * inputs and turns the department into a prefix filter. It then queries items joined to their
 * headers and units, and writes headings, one row per item and a count and money total.
 * InitializeComponent builds the controls through the NewLabel and NewButton helpers.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Naga_OfficeLib1.msOffice;
using Naga_OfficeLib1;
using wr_Lib1.ThaiFunction;

namespace MiriZa
{
    /// <summary>
    /// Withdrawal report (รายงานการเบิกวัสดุ): every withdrawn line of mis.Meterial_Out_H / _I
    /// that is not cancelled, for one department (00000 = all) between two dates, written into a
    /// copy of MT_Report1.xls with its total.
    /// </summary>
    public class Form_Report_Meterial_Out : Form
    {
        private string cReport = "1";
        private System.ComponentModel.IContainer components = null;
        private Label label5;
        private ComboBox cbb_Dep_Id;
        private Label label1;
        private Label label2;
        private MaskedTextBox mtb_Start_Date;
        private MaskedTextBox mtb_Stop_Date;
        private Button btn_Start_Date;
        private Button btn_Stop_Date;
        private MonthCalendar monthCalendar1;
        private MonthCalendar monthCalendar2;
        private Button btn_Print1;
        private Button btn_close;

        public Form_Report_Meterial_Out()
        {
            InitializeComponent();
        }

        /// <summary>
        /// "1" is the withdrawal report, the only kind the menu opens.
        /// </summary>
        public void SetDatas(string cType)
        {
            // Only "1" changes the caption; any other value is just stored, and the caption
            // becomes the report title in Print1.
            cReport = cType;
            if (cType == "1")
            {
                this.Text = "รายงานการเบิกวัสดุ";
            }
        }

        /// <summary>
        /// The dates default to the current budget year, 1 October to 30 September.
        /// </summary>
        private void Form_Report_Meterial_Out_Load(object sender, EventArgs e)
        {
            monthCalendar1.Hide();
            monthCalendar2.Hide();
            int nYear;
            // When the budget year is not a number, the current year plus 543 gives the Buddhist
            // year, e.g. 2024 becomes 2567.
            if (!int.TryParse(new ProjectPublicDatas().getBudgetYear(), out nYear))
            {
                nYear = DateTime.Now.Year + 543;
            }
            // For 2567 the range is 01/10/2566 to 30/09/2567, exactly ten characters each to fit
            // the 00/00/0000 mask.
            mtb_Start_Date.Text = "01/10/" + (nYear - 1).ToString("0");
            mtb_Stop_Date.Text = "30/09/" + nYear.ToString("0");
            cbb_Dep_Id.Items.Clear();
            // Print1 reads the first five characters of the chosen entry as the department id and
            // treats 00000 as every department.
            cbb_Dep_Id.Items.Add("00000, ทุกหน่วยงาน");
            DataSet ds = new DB_MIS1().DataSetSelect("select Dep_Id,Dep_Name from mis.Department order by Dep_Id");
            if (ds.Tables.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    cbb_Dep_Id.Items.Add(ds.Tables[0].Rows[i]["Dep_Id"].ToString().Trim() + ", " + ds.Tables[0].Rows[i]["Dep_Name"].ToString().Trim());
                }
            }
            // The all-departments entry is always present, so index 0 exists even when the
            // department query returns nothing.
            cbb_Dep_Id.SelectedIndex = 0;
        }

        private void monthCalendar1_DateSelected(object sender, DateRangeEventArgs e)
        {
            ThaiDate td = new ThaiDate();
            // The last selected day is turned into text by ThaiDate, put into the start box, and
            // the calendar hides again.
            td.setDate(monthCalendar1.SelectionEnd.Date.Day, monthCalendar1.SelectionEnd.Date.Month, monthCalendar1.SelectionEnd.Date.Year);
            mtb_Start_Date.Text = td.getThaiDate();
            monthCalendar1.Hide();
        }

        private void monthCalendar2_DateSelected(object sender, DateRangeEventArgs e)
        {
            ThaiDate td = new ThaiDate();
            td.setDate(monthCalendar2.SelectionEnd.Date.Day, monthCalendar2.SelectionEnd.Date.Month, monthCalendar2.SelectionEnd.Date.Year);
            mtb_Stop_Date.Text = td.getThaiDate();
            monthCalendar2.Hide();
        }

        private void btn_Start_Date_Click(object sender, EventArgs e)
        {
            // The same button opens and closes the calendar; picking a day also hides it.
            monthCalendar1.Visible = !monthCalendar1.Visible;
        }

        private void btn_Stop_Date_Click(object sender, EventArgs e)
        {
            monthCalendar2.Visible = !monthCalendar2.Visible;
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_Print1_Click(object sender, EventArgs e)
        {
            Print1();
        }

        /// <summary>
        /// Header rows 1-3, column titles in row 5, one line per withdrawn item from row 6, the
        /// total after the last line.
        /// </summary>
        public void Print1()
        {
            // The department entry needs at least five characters for the Substring below, and
            // each date must be ten characters as entered through the mask.
            if (cbb_Dep_Id.Text.Trim().Length < 5 || mtb_Start_Date.Text.Trim().Length != 10 || mtb_Stop_Date.Text.Trim().Length != 10)
            {
                MessageBox.Show(this, "กรุณาเลือกหน่วยงานและใส่ช่วงวันที่ให้ถูกต้อง", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            Naga_Function nf = new Naga_Function();
            string xDep = cbb_Dep_Id.Text.Trim().Substring(0, 5);
            if (xDep == "00000")
            {
                // An empty prefix turns the LIKE pattern into '%', which matches every department.
                xDep = "";
            }
            string S_Date = nf.ConvDate(mtb_Start_Date.Text.Trim());
            string E_Date = nf.ConvDate(mtb_Stop_Date.Text.Trim());
            // The inner select drops cancelled item lines (Chk x or X). The WHERE then drops
            // cancelled headers and filters on the header date. Because the WHERE tests header
            // columns, items without a header fall out as with an inner join. Dates are compared
            // as the text ConvDate returns. Rows are ordered by date, voucher number and
            // Item_Count.
            string cSql = "select a.*,isnull(b.Unit_Name,' ') as Unit_Name from (" +
                "select a.*,b.MT_Date,b.VC_Name,b.VC_Dep from (select * from mis.Meterial_Out_I where Chk not in ('x','X')) a left join mis.Meterial_Out_H b on a.MT_No=b.MT_No " +
                "where b.Chk not in ('x','X') and a.Dep_Id like '" + xDep.Replace("'", "''") + "%' and b.MT_Date>='" + S_Date.Replace("'", "''") + "' and b.MT_Date<='" + E_Date.Replace("'", "''") + "'" +
                ") a left join mis.gf_Unit b on a.Unit_id=b.Unit_Id order by a.MT_Date,a.MT_No,a.Item_Count";
            DataSet ds = new DB_MIS1().DataSetSelect(cSql);
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show(this, "ไม่พบข้อมูล", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            ProjectPublicDatas PD = new ProjectPublicDatas();
            if (!new Naga_File().CopyFile(PD.getPathReport() + "MT_Report1.xls", PD.getPathReport() + "MT_Report1_p.xls", true, true))
            {
                MessageBox.Show(this, "สำเนาแฟ้มไม่ได้", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            msExcel X = new msExcel();
            X.Open(PD.getPathReport() + "MT_Report1_p.xls", "Sheet1", false);
            // The title is the form caption, which SetDatas may have set.
            X.Cells(1, 1, this.Text);
            // Substring(6) drops the five-character id and its comma, e.g. "00000, ทุกหน่วยงาน"
            // leaves " ทุกหน่วยงาน", which Trim then cleans.
            X.Cells(2, 1, "หน่วยงาน " + cbb_Dep_Id.Text.Substring(6).Trim());
            X.Cells(3, 1, "ตั้งแต่วันที่ " + mtb_Start_Date.Text + " ถึงวันที่ " + mtb_Stop_Date.Text);
            string[] aHead = { "ลำดับ", "เลขที่ใบเบิก", "วันที่เบิก", "ผู้เบิก", "หน่วยงานที่เบิก", "รายการ", "จำนวน", "หน่วยนับ", "ราคาต่อหน่วย", "จำนวนเงิน" };
            for (int j = 0; j < aHead.Length; j++)
            {
                X.Cells(5, j + 1, aHead[j]);
            }
            int noRow = 6;
            double nSum = 0;
            // i and noRow move together from row 6. After the loop, noRow is 6 plus the item
            // count, e.g. four items put the total on row 10.
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++, noRow++)
            {
                DataRow r = ds.Tables[0].Rows[i];
                // The stored Total is used as the line amount and summed; it is not recomputed
                // from NumL and Price.
                double nTotal = wr_Double.Val(r["Total"].ToString());
                nSum += nTotal;
                X.Cells(noRow, 1, (i + 1).ToString("0"));
                X.Cells(noRow, 2, r["MT_No"].ToString().Trim());
                X.Cells(noRow, 3, nf.ConvDate(r["MT_Date"].ToString().Trim()));
                X.Cells(noRow, 4, r["VC_Name"].ToString().Trim());
                X.Cells(noRow, 5, r["VC_Dep"].ToString().Trim());
                X.Cells(noRow, 6, r["Item"].ToString().Trim());
                X.Cells(noRow, 7, wr_Double.Val(r["NumL"].ToString()).ToString("#,##0.##"));
                X.Cells(noRow, 8, r["Unit_Name"].ToString().Trim());
                X.Cells(noRow, 9, wr_Double.Val(r["Price"].ToString()).ToString("#,##0.00"));
                X.Cells(noRow, 10, nTotal.ToString("#,##0.00"));
            }
            // The count and total share the row just below the last item, in the item and amount
            // columns.
            X.Cells(noRow, 6, "รวม " + ds.Tables[0].Rows.Count.ToString("0") + " รายการ");
            X.Cells(noRow, 10, nSum.ToString("#,##0.00"));
            // Excel is shown only once every cell is written; this report uses no progress form.
            X.SetVisible(true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every label gets the same 120×29 size with right-aligned text, so the labels line up
        /// against the inputs starting at x = 142.
        /// </summary>
        private static Label NewLabel(string cName, string cText, int x, int y)
        {
            Label l = new Label();
            l.Name = cName;
            l.Text = cText;
            l.BackColor = System.Drawing.Color.Transparent;
            l.Location = new System.Drawing.Point(x, y);
            l.Size = new System.Drawing.Size(120, 29);
            l.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            return l;
        }

        /// <summary>
        /// A button without text, such as a calendar button, keeps the default style. A button with
        /// text gets LightCyan with the icon on the left and the text on the right.
        /// </summary>
        private static Button NewButton(string cName, string cText, System.Drawing.Image img, int x, int y, int w, int h)
        {
            Button b = new Button();
            b.Name = cName;
            b.Text = cText;
            b.Image = img;
            b.Location = new System.Drawing.Point(x, y);
            b.Size = new System.Drawing.Size(w, h);
            if (cText.Length > 0)
            {
                b.BackColor = System.Drawing.Color.LightCyan;
                b.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                b.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                b.UseVisualStyleBackColor = false;
            }
            return b;
        }

        /// <summary>
        /// The calendars are added to Controls first, which puts them in front of the other
        /// controls, so when shown they cover the boxes below instead of hiding behind them.
        /// </summary>
        private void InitializeComponent()
        {
            label5 = NewLabel("label5", "หน่วยงาน", 18, 15);
            label1 = NewLabel("label1", "ช่วงวันที่", 18, 62);
            label2 = NewLabel("label2", "ถึงวันที่", 360, 62);
            cbb_Dep_Id = new ComboBox();
            mtb_Start_Date = new MaskedTextBox();
            mtb_Stop_Date = new MaskedTextBox();
            btn_Start_Date = NewButton("btn_Start_Date", "", Properties.Resources.calendar, 243, 58, 28, 37);
            btn_Stop_Date = NewButton("btn_Stop_Date", "", Properties.Resources.calendar, 586, 58, 28, 37);
            btn_Print1 = NewButton("btn_Print1", "พิมพ์รายงาน", Properties.Resources.print, 142, 115, 129, 45);
            btn_close = NewButton("btn_close", "ปิด", Properties.Resources.cancel24, 350, 115, 129, 45);
            monthCalendar1 = new MonthCalendar();
            monthCalendar2 = new MonthCalendar();
            SuspendLayout();
            cbb_Dep_Id.DropDownStyle = ComboBoxStyle.DropDownList;
            cbb_Dep_Id.Location = new System.Drawing.Point(142, 12);
            cbb_Dep_Id.Name = "cbb_Dep_Id";
            cbb_Dep_Id.Size = new System.Drawing.Size(473, 37);
            mtb_Start_Date.Location = new System.Drawing.Point(142, 58);
            mtb_Start_Date.Mask = "00/00/0000";
            mtb_Start_Date.Name = "mtb_Start_Date";
            mtb_Start_Date.Size = new System.Drawing.Size(102, 37);
            mtb_Start_Date.TextAlign = HorizontalAlignment.Center;
            mtb_Stop_Date.Location = new System.Drawing.Point(485, 58);
            mtb_Stop_Date.Mask = "00/00/0000";
            mtb_Stop_Date.Name = "mtb_Stop_Date";
            mtb_Stop_Date.Size = new System.Drawing.Size(102, 37);
            mtb_Stop_Date.TextAlign = HorizontalAlignment.Center;
            monthCalendar1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            monthCalendar1.Location = new System.Drawing.Point(4, 95);
            monthCalendar1.Name = "monthCalendar1";
            monthCalendar1.DateSelected += monthCalendar1_DateSelected;
            monthCalendar2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            monthCalendar2.Location = new System.Drawing.Point(350, 95);
            monthCalendar2.Name = "monthCalendar2";
            monthCalendar2.DateSelected += monthCalendar2_DateSelected;
            btn_Start_Date.Click += btn_Start_Date_Click;
            btn_Stop_Date.Click += btn_Stop_Date_Click;
            btn_Print1.Click += btn_Print1_Click;
            btn_close.Click += btn_close_Click;
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 29F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.Azure;
            ClientSize = new System.Drawing.Size(634, 175);
            Controls.Add(monthCalendar1);
            Controls.Add(monthCalendar2);
            Controls.Add(label5);
            Controls.Add(cbb_Dep_Id);
            Controls.Add(label1);
            Controls.Add(mtb_Start_Date);
            Controls.Add(btn_Start_Date);
            Controls.Add(label2);
            Controls.Add(mtb_Stop_Date);
            Controls.Add(btn_Stop_Date);
            Controls.Add(btn_Print1);
            Controls.Add(btn_close);
            Font = new System.Drawing.Font("CordiaUPC", 15.75F);
            Margin = new Padding(4, 7, 4, 7);
            Name = "Form_Report_Meterial_Out";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "รายงานการเบิกวัสดุ";
            Load += Form_Report_Meterial_Out_Load;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

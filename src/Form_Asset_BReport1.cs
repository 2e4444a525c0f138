/*
 * Lets the user choose a budget type and either a budget year or a start and stop date, then
 * writes a count and value summary per asset class into a copy of an Excel template. Two hidden
 * month calendars, opened by the buttons beside the masked boxes, fill those boxes through
 * ThaiDate. On print, rows are fetched unfiltered, then filtered, grouped and summed in memory
 * before being written cell by cell.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using wr_Lib1.ThaiFunction;

namespace MiriZa
{
    public partial class Form_Asset_BReport1 : Form
    {
        public Form_Asset_BReport1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both calendars start hidden. The year box is preset to the logon budget year, so
        /// printing uses year mode unless the user empties it.
        /// </summary>
        private void Form_Asset_BReport1_Load(object sender, EventArgs e)
        {
            monthCalendar1.Hide();
            monthCalendar2.Hide();

            txt_Budget_Year.Text = LogonDatas.cBudgetYear;
        }

        /// <summary>
        /// The caption set here is also the report title, because printing writes this.Text into
        /// cell (1,1).
        /// </summary>
        public void setTitle(String cTitle)
        {
            this.Text = cTitle;
        }

        private void monthCalendar1_DateSelected(object sender, DateRangeEventArgs e)
        {
            ThaiDate chkDate = new ThaiDate();

            // SelectionEnd is used, so a dragged range keeps only its last day. The ThaiDate text
            // goes into the start box, which printing later passes through ConvDate.
            chkDate.setDate(monthCalendar1.SelectionEnd.Date.Day, monthCalendar1.SelectionEnd.Date.Month, monthCalendar1.SelectionEnd.Date.Year);
            mtb_Start_Date.Text = chkDate.getThaiDate();

            mtb_Start_Date.Focus();
            monthCalendar1.Hide();
        }

        private void monthCalendar2_DateSelected(object sender, DateRangeEventArgs e)
        {
            ThaiDate chkDate = new ThaiDate();

            chkDate.setDate(monthCalendar2.SelectionEnd.Date.Day, monthCalendar2.SelectionEnd.Date.Month, monthCalendar2.SelectionEnd.Date.Year);
            mtb_Stop_Date.Text = chkDate.getThaiDate();

            mtb_Stop_Date.Focus();
            monthCalendar2.Hide();

        }

        /// <summary>
        /// A second click hides the calendar and leaves the date box unchanged.
        /// </summary>
        private void btn_Start_Date_Click(object sender, EventArgs e)
        {
            if (monthCalendar1.Visible)
                monthCalendar1.Hide();
            else
                monthCalendar1.Show();
        }

        private void btn_Stop_Date_Click(object sender, EventArgs e)
        {
            if (monthCalendar2.Visible)
                monthCalendar2.Hide();
            else
                monthCalendar2.Show();
        }

        /// <summary>
        /// Building and land assets not written off (the classes of the building summaries),
        /// registered in the budget year or, with the year box empty, between the two dates, of
        /// the budget type picked (none: every type): their number and cost per asset class, in a
        /// copy of AS_BReport1.xls. The SQL names no value; the rows are chosen here.
        /// </summary>
        private void btn_Print1_Click(object sender, EventArgs e)
        {
            Naga_Function zFn = new Naga_Function();
            string cYear = txt_Budget_Year.Text.Trim();
            string cStart = zFn.ConvDate(mtb_Start_Date.Text.Trim());
            string cStop = zFn.ConvDate(mtb_Stop_Date.Text.Trim());
            // Year mode needs exactly four digits. Otherwise printing stops if any year text is
            // present or if either converted date is not 10 characters long. For example, year
            // "256" is rejected even when both dates are filled, while an empty year with two full
            // dates goes on in date mode.
            bool lYear = cYear.Length == 4 && cYear.All(char.IsDigit);
            if (!lYear && (cYear.Length > 0 || cStart.Length != 10 || cStop.Length != 10))
            {
                MessageBox.Show(this, "กรุณาใส่ปีงบประมาณ หรือช่วงวันที่ให้ครบด้วยครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Items read "code, name": the code is the text before the comma.
            string cBudget = cbb_budget_id.Text.Split(',')[0].Trim();

            // The query drops only assets with a 10-character out-of date and keeps only the fixed
            // class list. Year, dates and budget are applied below, and Asset_Amount is price
            // times number for each row.
            DataSet ds = new DB_MIS1().DataSetSelect("select a.ASClass_Id,b.ASClass_Name,a.Regist_Year,a.Regist_Date,a.Budget_Id,a.Asset_Price*a.Asset_Num as Asset_Amount " +
                                                     "from mis.Asset1 a left join mis.AssetClass b on a.ASClass_Id=b.ASClass_Id " +
                                                     "where (len(a.Outof_Date)<10 or isnull(a.Outof_Date,' ')=' ') " +
                                                     "and a.ASClass_Id in ('01.00','02.00','03.10','03.20','20.10','20.20','20.30','20.40','20.50','20.60') order by a.ASClass_Id");
            // In date mode, Regist_Date text is compared ordinally with the converted bounds,
            // inclusive at both ends. An empty cBudget keeps every budget. GroupBy keeps
            // first-seen order, so groups follow the query's ASClass_Id order. A missing table
            // yields no rows and the not-found message.
            var aClass = (ds.Tables.Count > 0 ? ds.Tables[0].Select() : new DataRow[0])
                .Where(r => (lYear ? r["Regist_Year"].ToString().Trim() == cYear
                                   : string.CompareOrdinal(r["Regist_Date"].ToString().Trim(), cStart) >= 0 && string.CompareOrdinal(r["Regist_Date"].ToString().Trim(), cStop) <= 0)
                            && (cBudget.Length == 0 || r["Budget_Id"].ToString().Trim() == cBudget))
                .GroupBy(r => r["ASClass_Id"].ToString().Trim()).ToList();
            if (aClass.Count == 0)
            {
                MessageBox.Show(this, "ไม่พบข้อมูล", "แจ้งเตือน");
                return;
            }

            string cPath = new ProjectPublicDatas().getPathReport();
            // The template itself is never written to. A failed copy stops before Excel is opened.
            if (new Naga_OfficeLib1.Naga_File().CopyFile(cPath + "AS_BReport1.xls", cPath + "AS_BReport1_p.xls", true, true) == false)
            {
                MessageBox.Show("สำเนาแฟ้มไม่ได้");
                return;
            }
            Naga_OfficeLib1.msOffice.msExcel excel = new Naga_OfficeLib1.msOffice.msExcel();
            excel.Open(cPath + "AS_BReport1_p.xls", "Sheet1", false);
            excel.Cells(1, 1, this.Text);
            excel.Cells(2, 1, lYear ? "ประจำปีงบประมาณ พ.ศ. " + cYear : "วันที่ " + mtb_Start_Date.Text.Trim() + " ถึงวันที่ " + mtb_Stop_Date.Text.Trim());
            excel.Cells(3, 1, "ประเภทเงิน " + (cBudget.Length > 0 ? cbb_budget_id.Text.Trim() : "ทุกประเภท"));
            string[] aHead = { "รหัส", "ประเภทสินทรัพย์", "จำนวน", "มูลค่า (บาท)" };
            for (int c = 0; c < aHead.Length; c++)
                excel.Cells(4, c + 1, aHead[c]);

            // Rows 1-3 hold titles, row 4 holds headings, and each class takes one row from row 5,
            // followed by the total. For example, three classes fill rows 5-7 and the total lands
            // on row 8.
            int nRow = 5;
            int nCount = 0;
            double nAmount = 0;
            foreach (var g in aClass)
            {
                // Two rows of 1,500 and 2,000 give count 2 and 3,500.00. The class name comes from
                // the group's first row.
                double nSum = g.Sum(r => zFn.getDouble(r["Asset_Amount"].ToString()));
                excel.Cells(nRow, 1, g.Key);
                excel.Cells(nRow, 2, g.First()["ASClass_Name"].ToString().Trim());
                excel.Cells(nRow, 3, g.Count().ToString());
                excel.Cells(nRow, 4, nSum.ToString("#,##0.00"));
                nCount += g.Count();
                nAmount += nSum;
                nRow++;
            }
            excel.Cells(nRow, 2, "รวม");
            excel.Cells(nRow, 3, nCount.ToString());
            excel.Cells(nRow, 4, nAmount.ToString("#,##0.00"));
            excel.SetVisible(true);
        }


        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

/*
 * Records the write-off of one stock item. SetDatas loads the item's row from mis.Asset2, shows
 * its details, and keeps its registration date, useful life in years, unit price and count in
 * fields; in edit mode (set 1) it also fills in the stored write-off date, amount and remark. On
 * load, and whenever the write-off date changes through the calendar or the masked box, Chk_Amount
 * turns those fields and the entered date into a remaining value, which appears in the amount box
 * for the user to accept or change. Save writes date, remark, amount and the logged-on user back
 * to the same row and sets ChkOk before closing. SetDatas must run before the form is shown,
 * because the Load handler reads the fields and the mode that it sets.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using wr_Lib1;
using wr_Lib1.ThaiFunction;
using System.Collections;

namespace MiriZa
{
    public partial class frm_Asset_OutofL : Form
    {
        /// <summary>
        /// Builds the controls, then creates the list that Chk_Amount uses as scratch space for
        /// per-year month counts.
        /// </summary>
        public frm_Asset_OutofL()
        {
            InitializeComponent();
            aData = new ArrayList();
        }

        /// <summary>
        /// Key of the row being written off; SetDatas sets it and the save reuses it in the WHERE
        /// clause, so both touch the same row.
        /// </summary>
        private string Asset_id = "";
        /// <summary>
        /// Registration date as text from the database row. Chk_Amount only calculates when it is
        /// exactly 10 characters in year-month-day order; otherwise it returns an empty string.
        /// </summary>
        private string Regist_Date = "";
        /// <summary>
        /// Useful life in whole years, kept as text and parsed again by Chk_Amount each time it is
        /// needed.
        /// </summary>
        private string Max_Age = "";
        private string Asset_Price = "";
        private string Asset_Num = "";
        /// <summary>
        /// Shared scratch list. Each multi-year branch of Chk_Amount clears it, adds one month
        /// count per year, then sums it, so its contents only mean something within a single call.
        /// </summary>
        private ArrayList aData;
        /// <summary>
        /// Mode passed to SetDatas. With 1, SetDatas loads the stored write-off values for editing;
        /// with 0, the Load handler fills in today's date and a calculated amount; any other value
        /// does neither.
        /// </summary>
        private int SET;
        /// <summary>
        /// Becomes true only after a successful save, just before the form closes, so a caller can
        /// read it afterwards to learn whether the row changed.
        /// </summary>
        public bool ChkOk = false;

        /// <summary>
        /// Toggles the calendar, which floats over the remark area; picking a date hides it again.
        /// </summary>
        private void btn_Outof_Date_Click(object sender, EventArgs e)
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
        /// Switches a 10-character date between the two orders by splitting on the separator:
        /// "2020-03-15" becomes "15/03/2020", and "15/03/2020" becomes "2020-03-15". Any input
        /// whose trimmed length is not 10 gives an empty string.
        /// </summary>
        public string ChkDate(string cDate)
        {
            string result = "";
            if (cDate.Trim().Length == 10)
            {
                string[] FormatDate1; FormatDate1 = cDate.Split('-');
                if (FormatDate1.Length == 3)
                {
                    result = FormatDate1[2] + "/" + FormatDate1[1] + "/" + FormatDate1[0];
                }
                else
                {
                    // With no '-' split, the text is treated as day/month/year; a 10-character
                    // string without three '/' parts makes the index throw.
                    string[] FormatDate; FormatDate = cDate.Split('/');
                    result = FormatDate[2] + "-" + FormatDate[1] + "-" + FormatDate[0];
                }
            }
            return result;
        }
        /// <summary>
        /// Looks the item up by id, doubling any single quote so the id stays inside the SQL
        /// literal. If no table or no row comes back, nothing is set, and the later calculation
        /// returns an empty string.
        /// </summary>
        public void SetDatas(string Asset_ID, int set)
        {
            this.Asset_id = Asset_ID;
            this.SET = set;
            string sqlcmd = "";
            DB_MIS1 GCS = new DB_MIS1();
            sqlcmd = "select  *  from  mis.Asset2  where  Asset_Id ='" + Asset_ID.Trim().Replace("'", "''") + "'";
            DataSet ds = GCS.DataSetSelect(sqlcmd);
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Appends to whatever the detail box already holds. The price is shown with
                    // thousands separators, and the registration date is turned into
                    // day/month/year by ChkDate.
                    this.rtb_Detail.Text = this.rtb_Detail.Text + "หมายเลขวัสดุ :" +
                        ds.Tables[0].Rows[0]["Asset_Id"].ToString().Trim() + "\nรายการ :" +
                        ds.Tables[0].Rows[0]["Asset_Name"].ToString().Trim() + "\nราคา :" +
                        double.Parse(ds.Tables[0].Rows[0]["Asset_Price"].ToString()).ToString("#,###.00") +
                        " บาท      วันที่ลงทะเบียน :" + ChkDate(ds.Tables[0].Rows[0]["Regist_Date"].ToString());

                    // Kept as raw text so Chk_Amount can split and parse it again each time the
                    // write-off date changes.
                    this.Regist_Date = ds.Tables[0].Rows[0]["Regist_Date"].ToString();
                    this.Max_Age = ds.Tables[0].Rows[0]["Max_Age"].ToString();
                    this.Asset_Price = ds.Tables[0].Rows[0]["Asset_Price"].ToString();
                    this.Asset_Num = ds.Tables[0].Rows[0]["Asset_Num"].ToString();
                    // Edit mode shows the saved write-off date in day/month/year form and the
                    // saved amount with two decimals. A null or non-numeric Outof_Amount makes
                    // double.Parse throw at this point.
                    if (set == 1)
                    {
                        this.mtb_Outof_Date.Text = ChkDate(ds.Tables[0].Rows[0]["Outof_Date"].ToString());
                        this.txt_Outof_Amount.Text = double.Parse(ds.Tables[0].Rows[0]["Outof_Amount"].ToString()).ToString("#,##0.00");
                        this.rtb_Remark.Text = ds.Tables[0].Rows[0]["Outof_Remark"].ToString().Trim();
                        this.txt_Outof_Amount.Text = double.Parse(ds.Tables[0].Rows[0]["Outof_Amount"].ToString()).ToString("#,##0.00");
                    }
                }
            }
        }
        /// <summary>
        /// Returns the remaining value on the write-off date: total cost minus straight-line
        /// depreciation for the months used. Months are counted with a half-month rule. A
        /// registration day of 15 or less counts that month in full; a later day drops it, or adds
        /// only 0.5 when the month is 9. The registration date is split as year-month-day and the
        /// write-off date as day/month/year; malformed parts make int.Parse throw.
        /// </summary>
        public string Chk_Amount(string cDate_Reg, string Max_Age, string Asset_Price, string Asset_Num, string Outof_Date)
        {
            string Result = "";
            // Without a 10-character registration date, for example before SetDatas has loaded a
            // row, Result stays empty.
            if (cDate_Reg.Trim().Length == 10)
            {
                string[] cDateT; cDateT = Outof_Date.Split('/');
                double cT=0;
                // A write-off month from 10 to 12 moves the year up by one, so 15/11/2020 gives cT
                // 2021 and 15/09/2020 gives 2020. cY below is raised the same way for
                // registrations after month 9.
                if (int.Parse(cDateT[1]) > 9)
                {
                  cT  = double.Parse(cDateT[2]) + 1;
                }
                else
                {
                    cT = double.Parse(cDateT[2]);
                }
                string[] cDateR; cDateR = cDate_Reg.Split('-');

                // The year parts are subtracted as plain numbers, so both dates must use the same
                // year numbering. A negative YearDiff matches none of the blocks below, leaving
                // MnDiff at 0 and the full cost as the result.
                double YearDiff = cT - double.Parse(cDateR[0]);
                // ถ้าวันแทงจ่าหน่าย = ปี วันที่ลงทะเบียน
                double MnDiff = 0;
                double cMnDiff=0;
                // Same-year example: registration 2020-03-10, write-off 20/08/2020. cT is 2020 and
                // YearDiff 0; both months are at most 9 and the day is 10, so MnDiff = 8 - 3 + 1 =
                // 6. Month combinations that no branch here covers leave MnDiff at 0.
                if (YearDiff == 0)
                {
                    if (int.Parse(cDateT[1])<=9&&int.Parse(cDateR[1])<9)
                    {
                        if (int.Parse(cDateR[2]) <= 15)
                        {
                            cMnDiff = int.Parse(cDateT[1]) - int.Parse(cDateR[1])+1;
                            MnDiff = cMnDiff;
                        }
                        if (int.Parse(cDateR[2]) > 15)
                        {
                            cMnDiff = int.Parse(cDateT[1]) - int.Parse(cDateR[1]);
                            MnDiff = cMnDiff;
                        }
                    }
                    if (int.Parse(cDateT[1]) <= 9 && int.Parse(cDateR[1]) == 9)
                    {
                        if (int.Parse(cDateR[2]) <= 15)
                        {
                            cMnDiff = int.Parse(cDateT[1]) - int.Parse(cDateR[1]) + 1;
                            MnDiff = cMnDiff;
                        }
                        if (int.Parse(cDateR[2]) > 15)
                        {
                            // A registration in month 9 after the 15th counts half a month instead
                            // of a whole one.
                            cMnDiff = int.Parse(cDateT[1]) - int.Parse(cDateR[1])+0.5;
                            MnDiff = cMnDiff;
                        }
                    }

                    if (int.Parse(cDateT[1]) > 9 && int.Parse(cDateR[1]) < 9)
                    {
                        if (int.Parse(cDateR[2]) <= 15)
                        {
                            double cMnDiffX = double.Parse("9") - double.Parse(cDateR[1]);
                            cMnDiff = int.Parse(cDateT[1]) - double.Parse("9");
                            MnDiff = cMnDiff + cMnDiffX + 1;

                        }
                        if (int.Parse(cDateR[2]) > 15)
                        {
                            double cMnDiffX = double.Parse("9") - double.Parse(cDateR[1]);
                            cMnDiff = int.Parse(cDateT[1]) - double.Parse("9");
                            MnDiff = cMnDiff + cMnDiffX;

                        }
                    }
                    if (int.Parse(cDateT[1]) > 9 && int.Parse(cDateR[1]) == 9)
                    {
                        if (int.Parse(cDateR[2]) <= 15)
                        {
                            cMnDiff = int.Parse(cDateT[1]) - double.Parse("9");
                            MnDiff = cMnDiff + 1;
                        }
                        if (int.Parse(cDateR[2]) > 15)
                        {
                            cMnDiff = int.Parse(cDateT[1]) - double.Parse("9");
                            MnDiff = cMnDiff + 0.5;
                        }
                    }
                }

                // Adjacent-year cases pick one of several branches by whether each month is above
                // or below 9; a branch's two day tests cover every day, so one of them always sets
                // MnDiff.
                if (YearDiff == 1)
                {
                    double TfrLast = 3;
                    // Example: registration 2019-11-20, write-off 10/03/2020. cT is 2020 and
                    // YearDiff 1; the day is over 15, so MnDiff = (12 - 11) + 3 = 4.
                    if (int.Parse(cDateR[1]) >= 10 && int.Parse(cDateT[1]) <= 9)
                    {
                        if (int.Parse(cDateR[2]) <= 15)
                        {
                            int TfrLast1 = 12 - int.Parse(cDateR[1]);
                            cMnDiff = TfrLast1 + int.Parse(cDateT[1])+1;
                            MnDiff = cMnDiff;
                        }
                        if (int.Parse(cDateR[2]) > 15)
                        {
                            int TfrLast1 = 12 - int.Parse(cDateR[1]);
                            cMnDiff = TfrLast1 + int.Parse(cDateT[1]);
                            MnDiff = cMnDiff;
                        }
                    }
                    // TfrLast adds the three months after month 9. Example: registration
                    // 2019-04-10, write-off 15/06/2020 gives (9 - 4) + (6 + 3) + 1 = 15.
                    if (int.Parse(cDateR[1]) < 9 && int.Parse(cDateT[1]) <= 9)
                    {
                        if (int.Parse(cDateR[2]) <= 15)
                        {
                            int cMnDiff1 = 9 - int.Parse(cDateR[1]);
                            cMnDiff = double.Parse(cDateT[1]) + TfrLast;
                            MnDiff = cMnDiff1 + cMnDiff + 1;
                        }

                        if (int.Parse(cDateR[2]) > 15)
                        {
                            int cMnDiff1 = 9 - int.Parse(cDateR[1]);
                            cMnDiff = double.Parse(cDateT[1]) + TfrLast;
                            MnDiff = cMnDiff1 + cMnDiff;
                        }
                    }
                    if (int.Parse(cDateR[1]) == 9 && int.Parse(cDateT[1]) <= 9)
                    {
                        if (int.Parse(cDateR[2]) <= 15)
                        {
                            int cMnDiff1 = 9 - int.Parse(cDateR[1]);
                            cMnDiff = double.Parse(cDateT[1]) + TfrLast;
                            MnDiff = cMnDiff1 + cMnDiff + 1;
                        }

                        if (int.Parse(cDateR[2]) > 15)
                        {
                            int cMnDiff1 = 9 - int.Parse(cDateR[1]);
                            cMnDiff = double.Parse(cDateT[1]) + TfrLast;
                            MnDiff = cMnDiff1 + cMnDiff + 0.5;
                        }
                    }
                    // Example: registration 2020-04-20, write-off 10/11/2020. cT becomes 2021, so
                    // YearDiff is 1; the day is over 15, giving (11 - 9) + (9 - 4) = 7.
                    if (int.Parse(cDateT[1]) > 9 && int.Parse(cDateR[1]) < 9)
                    {

                        if (int.Parse(cDateR[2]) <= 15)
                        {
                            double cMnDiffX = double.Parse("9") - double.Parse(cDateR[1]);
                            cMnDiff = int.Parse(cDateT[1]) - double.Parse("9");
                            MnDiff = cMnDiff + cMnDiffX + 1;

                        }
                        if (int.Parse(cDateR[2]) > 15)
                        {
                            double cMnDiffX = double.Parse("9") - double.Parse(cDateR[1]);
                            cMnDiff = int.Parse(cDateT[1]) - double.Parse("9");
                            MnDiff = cMnDiff + cMnDiffX;

                        }
                    }
                    if (int.Parse(cDateT[1]) > 9 && int.Parse(cDateR[1]) == 9)
                    {
                        if (int.Parse(cDateR[2]) <= 15)
                        {
                            cMnDiff = int.Parse(cDateT[1]) - 9;
                            MnDiff = cMnDiff + 1;
                        }

                        if (int.Parse(cDateR[2]) > 15)
                        {
                            cMnDiff = int.Parse(cDateT[1]) - 9;
                            MnDiff = cMnDiff + 0.5;
                        }
                    }
                    // Example: registration 2019-10-05, write-off 15/12/2019. cT is 2020 and
                    // YearDiff 1; the day is 5, so MnDiff = 12 - 10 + 1 = 3.
                    if (int.Parse(cDateR[1]) >= 10 && int.Parse(cDateT[1]) > 9)
                    {
                        if (int.Parse(cDateR[2]) <= 15)
                        {
                            cMnDiff = int.Parse(cDateT[1]) - int.Parse(cDateR[1])+1;
                            MnDiff = cMnDiff;
                        }
                        if (int.Parse(cDateR[2]) > 15)
                        {
                            cMnDiff = int.Parse(cDateT[1]) - int.Parse(cDateR[1]);
                            MnDiff = cMnDiff;
                        }
                    }
                }
                // Longer spans add one entry to aData per year: a first-year count, 12 (MnY2 + 9)
                // for each year in between, and cMnDiff for the final year. They are then summed
                // into MnDiff, which is still 0 on entry.
                if (YearDiff > 1)
                {
                    // Example: registration 2017-11-05, write-off 15/10/2019. cT is 2020 and
                    // YearDiff 3, so the entries are 1 + 9 + 1 = 11, then 12, then 10 - 9 = 1,
                    // summing to 24.
                    if (int.Parse(cDateT[1]) >= 10 && int.Parse(cDateR[1]) >= 10)
                    {
                        aData.Clear();
                       double  YR = 0;
                       double YearL = YearDiff;
                       double lessY = 1;
                       double MnY2 = 3;
                       double LMnY2 = 12 - double.Parse(cDateR[1]);
                       cMnDiff = double.Parse(cDateT[1]) - 9;
                        // lessY starts at 1 and the loop runs while i < YearL, so on the last pass
                        // lessY equals YearL and adds cMnDiff.
                        for (int i = 0; i < YearL; i++)
                        {
                            //ปีแรก
                            if (lessY == 1)
                            {
                                if (int.Parse(cDateR[2]) <= 15)
                                {
                                    YR = LMnY2 + 9+1;
                                    aData.Add(YR);
                                }
                                if (int.Parse(cDateR[2]) > 15)
                                {
                                    YR = LMnY2 + 9;
                                    aData.Add(YR);
                                }
                            }
                            if (lessY > 1 && lessY != YearL)
                            {
                                YR = MnY2 + 9;
                                aData.Add(YR);
                            }
                            if (lessY == YearL)
                            {
                                YR = cMnDiff;
                                aData.Add(YR);
                                break;
                            }
                            lessY = lessY + 1;
                        }
                        if (aData.Count > 0)
                        {
                            for (int i = 0; i < aData.Count; i++)
                            {
                                MnDiff = MnDiff + double.Parse(aData[i].ToString());
                            }
                        }
                    }
                    // lessY starts at 0 and the loop runs while i <= YearL, giving YearL + 1
                    // entries, because the first entry covers only the months up to 9 of the
                    // registration year.
                    if (int.Parse(cDateT[1]) >= 10 && int.Parse(cDateR[1]) < 9)
                    {
                        aData.Clear();
                        double YR = 0;
                        double YearL = YearDiff;
                        double lessY = 0;
                        double MnY2 = 3;
                        double LMnY2 = 9 - double.Parse(cDateR[1]);
                        cMnDiff = double.Parse(cDateT[1]) - 9;
                        for (int i = 0; i <= YearL; i++)
                        {
                            //ปีแรก
                            if (lessY == 0)
                            {
                                if (int.Parse(cDateR[2]) <= 15)
                                {
                                    YR = LMnY2 + 1;
                                    aData.Add(YR);
                                }
                                if (int.Parse(cDateR[2]) > 15)
                                {
                                    YR = LMnY2;
                                    aData.Add(YR);
                                }
                            }
                            if (lessY > 0 && lessY != YearL)
                            {
                                YR = MnY2 + 9;
                                aData.Add(YR);
                            }
                            if (lessY == YearL)
                            {
                                YR = cMnDiff;
                                aData.Add(YR);
                            }
                            lessY = lessY + 1;
                        }
                        if (aData.Count > 0)
                        {
                            for (int i = 0; i < aData.Count; i++)
                            {
                                MnDiff = MnDiff + double.Parse(aData[i].ToString());
                            }
                        }
                    }
                    if (int.Parse(cDateT[1]) >= 10 && int.Parse(cDateR[1]) == 9)
                    {
                        aData.Clear();
                        double YR = 0;
                        double YearL = YearDiff;
                        double lessY = 0;
                        double MnY2 = 3;
                        cMnDiff = double.Parse(cDateT[1]) - 9;
                        for (int i = 0; i <= YearL; i++)
                        {
                            //ปีแรก
                            if (lessY == 0)
                            {
                                if (int.Parse(cDateR[2]) <= 15)
                                {
                                    // A registration in month 9 contributes a whole month if the
                                    // day is 15 or less, otherwise half a month.
                                    YR = 1;
                                    aData.Add(YR);
                                }
                                if (int.Parse(cDateR[2]) > 15)
                                {
                                    YR = 0.5;
                                    aData.Add(YR);
                                }
                            }
                            if (lessY > 0 && lessY != YearL)
                            {
                                YR = MnY2 + 9;
                                aData.Add(YR);
                            }
                            if (lessY == YearL)
                            {
                                YR = cMnDiff;
                                aData.Add(YR);
                                break;
                            }
                            lessY = lessY + 1;
                        }
                        if (aData.Count > 0)
                        {
                            for (int i = 0; i < aData.Count; i++)
                            {
                                MnDiff = MnDiff + double.Parse(aData[i].ToString());
                            }
                        }

                    }
                    // Write-off month up to 9 with registration after month 9: the final entry
                    // adds 3 to the write-off month, as in the adjacent-year branches.
                    if (int.Parse(cDateT[1]) <= 9 && int.Parse(cDateR[1]) >= 10)
                    {
                        aData.Clear();
                        double YR = 0;
                        double YearL = YearDiff;
                        double lessY = 1;
                        double MnY2 = 3;
                        double LMnY2 = 12 - double.Parse(cDateR[1]);
                        cMnDiff = double.Parse(cDateT[1]) + MnY2;
                        for (int i = 0; i < YearL; i++)
                        {
                            //ปีแรก
                            if (lessY == 1)
                            {
                                if (int.Parse(cDateR[2]) <= 15)
                                {
                                    YR = LMnY2 + 9 + 1;
                                    aData.Add(YR);
                                }
                                if (int.Parse(cDateR[2]) > 15)
                                {
                                    YR = LMnY2 + 9;
                                    aData.Add(YR);
                                }
                            }
                            if (lessY > 1 && lessY != YearL)
                            {
                                YR = MnY2 + 9;
                                aData.Add(YR);
                            }
                            if (lessY == YearL)
                            {
                                YR = cMnDiff;
                                aData.Add(YR);
                                break;
                            }
                            lessY = lessY + 1;
                        }
                        if (aData.Count > 0)
                        {
                            for (int i = 0; i < aData.Count; i++)
                            {
                                MnDiff = MnDiff + double.Parse(aData[i].ToString());
                            }
                        }
                    }
                    // Example: registration 2018-04-10, write-off 15/06/2020. YearDiff is 2, and
                    // the entries are (9 - 4) + 1 = 6, then 12, then 6 + 3 = 9, summing to 27.
                    if (int.Parse(cDateT[1]) <= 9 && int.Parse(cDateR[1]) < 9)
                    {
                        aData.Clear();
                        double YR = 0;
                        double YearL = YearDiff;
                        double lessY = 0;
                        double MnY2 = 3;
                        double LMnY2 = 9 - double.Parse(cDateR[1]);
                        cMnDiff = double.Parse(cDateT[1]) + MnY2;
                        for (int i = 0; i <= YearL; i++)
                        {
                            //ปีแรก
                            if (lessY == 0)
                            {
                                if (int.Parse(cDateR[2]) <= 15)
                                {
                                    YR = LMnY2 + 1;
                                    aData.Add(YR);
                                }
                                if (int.Parse(cDateR[2]) > 15)
                                {
                                    YR = LMnY2;
                                    aData.Add(YR);
                                }
                            }
                            if (lessY > 0 && lessY != YearL)
                            {
                                YR = MnY2 + 9;
                                aData.Add(YR);
                            }
                            if (lessY == YearL)
                            {
                                YR = cMnDiff;
                                aData.Add(YR);
                                break;
                            }
                            lessY = lessY + 1;
                        }
                        if (aData.Count > 0)
                        {
                            for (int i = 0; i < aData.Count; i++)
                            {
                                MnDiff = MnDiff + double.Parse(aData[i].ToString());
                            }
                        }
                    }
                    if (int.Parse(cDateT[1]) <= 9 && int.Parse(cDateR[1]) == 9)
                    {
                        aData.Clear();
                        double YR = 0;
                        double YearL = YearDiff;
                        double lessY = 0;
                        double MnY2 = 3;
                        cMnDiff = double.Parse(cDateT[1]) + MnY2;
                        for (int i = 0; i <= YearL; i++)
                        {
                            //ปีแรก
                            if (lessY == 0)
                            {
                                if (int.Parse(cDateR[2]) <= 15)
                                {
                                    YR = 1;
                                    aData.Add(YR);
                                }
                                if (int.Parse(cDateR[2]) > 15)
                                {
                                    YR = 0.5;
                                    aData.Add(YR);
                                }
                            }
                            if (lessY > 0 && lessY != YearL)
                            {
                                YR = MnY2 + 9;
                                aData.Add(YR);
                            }
                            if (lessY == YearL)
                            {
                                YR = cMnDiff;
                                aData.Add(YR);
                            }
                            lessY = lessY + 1;
                        }
                        if (aData.Count > 0)
                        {
                            for (int i = 0; i < aData.Count; i++)
                            {
                                MnDiff = MnDiff + double.Parse(aData[i].ToString());
                            }
                        }
                    }
                }
                // Year the useful life ends, using the same shifted numbering as cT. With Max_Age
                // 5, registration 2018-11-01 gives 2024 and registration 2018-04-01 gives 2023;
                // since months run from 1 to 12, exactly one test applies.
                double cY = 0;
                if (int.Parse(cDateR[1]) > 9)
                {
                    cY = double.Parse(cDateR[0]) + double.Parse(Max_Age) + 1;
                }
                if (int.Parse(cDateR[1]) < 10)
                {
                    cY = double.Parse(cDateR[0]) + double.Parse(Max_Age);
                }

                // In the end year, a month count above the useful life is capped at Max_Age * 12.
                // cMnDiff is set from a table keyed on registration month and whether the day is
                // before 16; the tests < 16 and > 15 together cover every day.
                if (cT == cY && (MnDiff / 12) > double.Parse(Max_Age))
                {
                    if (int.Parse(cDateR[1]) == 1 && int.Parse(cDateR[2]) < 16)
                    {
                        cMnDiff = 3;
                        MnDiff = double.Parse(Max_Age) * 12;
                    }
                    if (int.Parse(cDateR[1]) == 1 && int.Parse(cDateR[2]) > 15)
                    {
                        cMnDiff = 4;
                        MnDiff = double.Parse(Max_Age) * 12;
                    }
                    if (int.Parse(cDateR[1]) == 2 && int.Parse(cDateR[2]) < 16)
                    {
                        cMnDiff = 4;
                        MnDiff = double.Parse(Max_Age) * 12;
                    }
                    if (int.Parse(cDateR[1]) == 2 && int.Parse(cDateR[2]) > 15)
                    {
                        cMnDiff = 5;
                        MnDiff = double.Parse(Max_Age) * 12;
                    }
                    if (int.Parse(cDateR[1]) == 3 && int.Parse(cDateR[2]) < 16)
                    {
                        cMnDiff = 5;
                        MnDiff = double.Parse(Max_Age) * 12;
                    }
                    if (int.Parse(cDateR[1]) == 3 && int.Parse(cDateR[2]) > 15)
                    {
                        cMnDiff = 6;
                        MnDiff = double.Parse(Max_Age) * 12;
                    }
                    if (int.Parse(cDateR[1]) == 4 && int.Parse(cDateR[2]) < 16)
                    {
                        cMnDiff = 6;
                        MnDiff = double.Parse(Max_Age) * 12;
                    }
                    if (int.Parse(cDateR[1]) == 4 && int.Parse(cDateR[2]) > 15)
                    {
                        cMnDiff = 7;
                        MnDiff = double.Parse(Max_Age) * 12;
                    }
                    if (int.Parse(cDateR[1]) == 5 && int.Parse(cDateR[2]) < 16)
                    {
                        cMnDiff = 7;
                        MnDiff = double.Parse(Max_Age) * 12;
                    }
                    if (int.Parse(cDateR[1]) == 5 && int.Parse(cDateR[2]) > 15)
                    {
                        cMnDiff = 8;
                        MnDiff = double.Parse(Max_Age) * 12;
                    }
                    if (int.Parse(cDateR[1]) == 6 && int.Parse(cDateR[2]) < 16)
                    {
                        cMnDiff = 8;
                        MnDiff = double.Parse(Max_Age) * 12;
                    }
                    if (int.Parse(cDateR[1]) == 6 && int.Parse(cDateR[2]) > 15)
                    {
                        cMnDiff = 9;
                        MnDiff = double.Parse(Max_Age) * 12;
                    }
                    if (int.Parse(cDateR[1]) == 7 && int.Parse(cDateR[2]) < 16)
                    {
                        cMnDiff = 9;
                        MnDiff = double.Parse(Max_Age) * 12;
                    }
                    if (int.Parse(cDateR[1]) == 7 && int.Parse(cDateR[2]) > 15)
                    {
                        cMnDiff = 10;
                        MnDiff = double.Parse(Max_Age) * 12;
                    }
                    if (int.Parse(cDateR[1]) == 8 && int.Parse(cDateR[2]) < 16)
                    {
                        cMnDiff = 10;
                        MnDiff = double.Parse(Max_Age) * 12;
                    }
                    if (int.Parse(cDateR[1]) == 8 && int.Parse(cDateR[2]) > 15)
                    {
                        cMnDiff = 11;
                        MnDiff = double.Parse(Max_Age) * 12;
                    }
                    if (int.Parse(cDateR[1]) == 9 && int.Parse(cDateR[2]) < 16)
                    {
                        cMnDiff = 11;
                        MnDiff = double.Parse(Max_Age) * 12;
                    }
                    if (int.Parse(cDateR[1]) == 9 && int.Parse(cDateR[2]) > 15)
                    {
                        cMnDiff = 11.5;
                        MnDiff = double.Parse(Max_Age) * 12;
                    }
                    if (int.Parse(cDateR[1]) == 10 && int.Parse(cDateR[2]) < 16)
                    {
                        cMnDiff = 12;
                        MnDiff = double.Parse(Max_Age) * 12;
                    }
                    if (int.Parse(cDateR[1]) == 10 && int.Parse(cDateR[2]) > 15)
                    {
                        cMnDiff = 1;
                        MnDiff = double.Parse(Max_Age) * 12;
                    }
                    if (int.Parse(cDateR[1]) == 11 && int.Parse(cDateR[2]) < 16)
                    {
                        cMnDiff = 1;
                        MnDiff = double.Parse(Max_Age) * 12;
                    }
                    if (int.Parse(cDateR[1]) == 11 && int.Parse(cDateR[2]) > 15)
                    {
                        cMnDiff = 2;
                        MnDiff = double.Parse(Max_Age) * 12;
                    }
                    if (int.Parse(cDateR[1]) == 12 && int.Parse(cDateR[2]) < 16)
                    {
                        cMnDiff = 2;
                        MnDiff = double.Parse(Max_Age) * 12;
                    }
                    if (int.Parse(cDateR[1]) == 12 && int.Parse(cDateR[2]) > 15)
                    {
                        cMnDiff = 3;
                        MnDiff = double.Parse(Max_Age) * 12;
                    }
                }
                //ปีไม่เท่ากัน ระหว่าง ปีมากกว่า อายุใช้งาน

                if (cT > cY)
                {
                    // Past the end year the item counts as fully depreciated: MnDiff becomes the
                    // whole life in months, and cMnDiff is 0.
                    cMnDiff = 0;
                    MnDiff = double.Parse(Max_Age) * 12;
                }
                string AssetPrice = Asset_Price;
                string AssetNum = Asset_Num;
                // Total cost is unit price times count, spread evenly over Max_Age years. For
                // 12000 × 1 over 5 years, V1 is 2400 a year; 6 months used gives AY3 = 1200 and V4
                // = 10800, returned as "10,800.00".
                double AllPrice = double.Parse(AssetPrice) * double.Parse(AssetNum);
                double V1 = AllPrice / double.Parse(Max_Age);

                double AY3 = V1 * MnDiff / 12;
                double Sum = AY3;
                double V4 = AllPrice - Sum;
                // A value at or below zero is replaced by 1 per unit, so 3 fully depreciated units
                // show 3.00 instead of 0 or a negative amount.
                if (V4 <= 0)
                {
                    V4 = 1 * double.Parse(AssetNum);
                    if (cMnDiff == 0)
                    {
                        Sum = AllPrice - double.Parse(AssetNum);
                    }
                    else
                    {
                        Sum = AY3 - double.Parse(AssetNum);
                    }
                }
                else
                {
                    // Also applies the 1-per-unit value when the text form of V4 splits into
                    // exactly two parts on '-'.
                    string[] aDate = V4.ToString().Split('-');

                    if (aDate.Length == 2)//ติดลบหรือไม่
                    {
                        V4 = 1 * double.Parse(AssetNum);
                        if (cMnDiff == 0)
                        {
                            Sum = AllPrice - double.Parse(AssetNum);
                        }
                        else
                        {
                            Sum = AY3 - double.Parse(AssetNum);
                        }
                    }
                }
                // Two decimals with thousands separators, the same form the amount box uses after
                // editing.
                Result = V4.ToString("#,##0.00");

            }
                return Result;
        }

        /// <summary>
        /// Hides the calendar until the date button asks for it. In new mode (SET 0), the date box
        /// gets ThaiDate's current date and the amount is calculated from it; in edit mode, the
        /// values SetDatas filled in are left alone.
        /// </summary>
        private void frm_Asset_Outof_Load(object sender, EventArgs e)
        {
            this.monthCalendar1.Hide();
            if (SET == 0)
            {
                ThaiDate Th = new ThaiDate();
                this.mtb_Outof_Date.Text = Th.getThaiDate();
                txt_Outof_Amount.Text = Chk_Amount(Regist_Date, Max_Age, Asset_Price, Asset_Num, mtb_Outof_Date.Text);
            }
        }

        /// <summary>
        /// Uses the end of the selection, since the calendar allows a range. The day goes through
        /// ThaiDate, so the box holds the same text form as on load; the amount is then
        /// recalculated, replacing anything typed by hand.
        /// </summary>
        private void monthCalendar1_DateSelected(object sender, DateRangeEventArgs e)
        {
            ThaiDate Th = new ThaiDate();
            Th.setDate(this.monthCalendar1.SelectionEnd.Date.Day, this.monthCalendar1.SelectionEnd.Date.Month, this.monthCalendar1.SelectionEnd.Date.Year);
            this.mtb_Outof_Date.Text = Th.getThaiDate();
            txt_Outof_Amount.Text = Chk_Amount(Regist_Date, Max_Age, Asset_Price, Asset_Num, mtb_Outof_Date.Text);
            this.mtb_Outof_Date.Focus();
            this.monthCalendar1.Hide();

        }

        /// <summary>
        /// Empty text is skipped. An invalid date shows a warning and returns focus without
        /// recalculating, so the amount keeps its old value; a valid date recalculates and
        /// overwrites the amount.
        /// </summary>
        private void mtb_Outof_Date_Leave(object sender, EventArgs e)
        {
            if (mtb_Outof_Date.Text.Trim().Length > 0)
            {
                if (!new ThaiDate().CheckThaiDate(mtb_Outof_Date.Text))
                {
                    MessageBox.Show(this, "คุณใส่วันที่ไม่ถูกต้องครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    mtb_Outof_Date.Focus();
                }
                else
                {
                    txt_Outof_Amount.Text = Chk_Amount(Regist_Date, Max_Age, Asset_Price, Asset_Num, mtb_Outof_Date.Text);
                }
            }
        }

        /// <summary>
        /// Reformats the amount with separators and two decimals. double.Parse accepts the
        /// separators it adds, so leaving the box again keeps the same value; non-numeric text is
        /// reset to 0.00 and focus returns to the box.
        /// </summary>
        private void txt_Outof_Amount_Leave(object sender, EventArgs e)
        {
            try
            {
                this.txt_Outof_Amount.Text = double.Parse(txt_Outof_Amount.Text).ToString("#,##0.00");
            }
            catch
            {
                MessageBox.Show(this, "กรุณาใส่จำนวนมูลค่าเป็นตัวเลขด้วยครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.txt_Outof_Amount.Text = "0.00";
                this.txt_Outof_Amount.Focus();
            }
        }

        /// <summary>
        /// Checks that the amount is numeric before asking for confirmation; a bad amount or a No
        /// answer leaves the row untouched.
        /// </summary>
        private void bt_Save_Click(object sender, EventArgs e)
        {
            double nAmount;
            if (!double.TryParse(txt_Outof_Amount.Text, out nAmount))
            {
                MessageBox.Show(this, "กรุณาใส่จำนวนมูลค่าเป็นตัวเลขด้วยครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DB_MIS1 GCS = new DB_MIS1(); 
            if (MessageBox.Show(this, "คุณแน่ใจแล้วหรือที่จะบันทึกข้อมูลนี้", "แจ้งเตือน", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                // ตาราง Asset2

                wr_GenSQLStatement dbc = new wr_GenSQLStatement();
                // The displayed day/month/year date is stored as year-month-day through ChkDate; a
                // box whose text is not 10 characters long gives an empty string here.
                dbc.AddField("Outof_Date", ChkDate(mtb_Outof_Date.Text));
                dbc.AddField("Outof_Remark", rtb_Remark.Text.Trim());
                dbc.AddField("Outof_Amount", double.Parse(this.txt_Outof_Amount.Text));
                // Records the id of the logged-on user alongside the write-off.
                dbc.AddField("Outof_User", LogonDatas.cUserId);
                // The update is limited to this item's row, with quotes in the id doubled as in
                // SetDatas.
                dbc.createUpdate("mis.Asset2", "Asset_Id ='" + Asset_id.Trim().Replace("'", "''") + "'");

                // Any positive count from SQLExecuteRun counts as saved. ChkOk is set before
                // Close, so it is already true once the form has closed.
                if (GCS.SQLExecuteRun(dbc.Serialization()) > 0)
                {
                    MessageBox.Show(this, "บันทึกเรียบร้อยครับ", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.ChkOk = true;
                    this.Close();
                }
                else
                {
                    MessageBox.Show(this, "ไม่สามารถบันทึกได้ครับ", "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Closes without writing anything; ChkOk keeps its value, which is false unless a save
        /// succeeded.
        /// </summary>
        private void bt_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

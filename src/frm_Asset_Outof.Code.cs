/*
 * Records that an asset row in mis.Asset1 has been taken out of service. The caller constructs the
 * form, calls SetDatas with the asset id and a mode, and then shows it. SetDatas reads the row
 * into the detail box and into private string fields. Load, a calendar pick and leaving the date
 * box each pass those fields and the chosen date to Chk_Amount, which writes the remaining value
 * into the amount box. In mode 1 the stored out-of-service date, amount and remark are shown
 * instead. Saving updates the row's Outof_ columns and sets ChkOk before closing, so the caller
 * can tell that a save happened.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
//------------Add Librore-----
using wr_Lib1;
using wr_Lib1.ThaiFunction;
using System.Data.SqlClient;
namespace MiriZa
{
    public partial class frm_Asset_Outof : Form
    {
        public frm_Asset_Outof()
        {
            InitializeComponent();
            // The list must exist before any recalculation, because each multi-year branch of
            // Chk_Amount clears and refills it.
            aData = new ArrayList();
        }
        //**********************mehodefunction
        private void btn_Outof_Date_Click(object sender, EventArgs e)
        {
            // Toggles the calendar. Load hides it at start, and picking a date hides it again.
            if (monthCalendar1.Visible == true)
            {
                monthCalendar1.Hide();
            }
            else
            {
                monthCalendar1.Show();
            }
        }
        /// <summary>
        /// Swaps between the database order year-month-day and the box order day/month/year by
        /// reversing the three parts. "2020-03-15" gives "15/03/2020", and "15/03/2020" gives
        /// "2020-03-15". Any input whose trimmed length is not exactly 10 returns an empty string.
        /// </summary>
        public string ChkDate(string cDate)
        {

            string InputDate = "";
            if (cDate.Trim().Length == 10)
            {
                string[] Qd = cDate.Split('-');
                if (Qd.Length == 3)
                {
                    InputDate = Qd[2] + "/" + Qd[1] + "/" + Qd[0];
                }
                else
                {
                    // Without three '-' parts the text is taken as '/' separated. A 10-character
                    // string with neither separator leaves Qc with one part, and Qc[2] throws
                    // IndexOutOfRangeException.
                    string[] Qc = cDate.Split('/');
                    InputDate = Qc[2] + "-" + Qc[1] + "-" + Qc[0];
                }
            }
            return InputDate;
        }
        /// <summary>
        /// Must run before the form loads, because Load reads SET and the Regist_Date, Max_Age,
        /// Asset_Price and Asset_Num fields set here. The id is trimmed and its single quotes are
        /// doubled before it goes into the literal. If there is no table or no row, the fields keep
        /// their empty defaults, the detail box is unchanged, and Chk_Amount later returns an empty
        /// string.
        /// </summary>
        public void SetDatas(string Asset_ID, int set)
        {
            Asset_id = Asset_ID;
            SET = set;
            string strQuery = "";
            DB_MIS1 ws = new DB_MIS1();
            strQuery = "select  *  from  mis.Asset1  where  Asset_Id ='" + Asset_ID.Trim().Replace("'", "''") + "'";

            DataSet ds = ws.DataSetSelect(strQuery);
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Appends rather than replaces, so calling SetDatas twice stacks two detail
                    // blocks. The price uses "#,###.00", so zero shows as ".00". The registration
                    // date appears only when its stored text is exactly 10 characters, because it
                    // goes through ChkDate.
                    rtb_Detail.Text = rtb_Detail.Text + "หมายเลขครุภัณฑ์ :" + ds.Tables[0].Rows[0]["Asset_Id"].ToString().Trim() + "\nรายการ :" + ds.Tables[0].Rows[0]["Asset_Name"].ToString().Trim() + "\nราคา :" + double.Parse(ds.Tables[0].Rows[0]["Asset_Price"].ToString()).ToString("#,###.00") + " บาท      วันที่ลงทะเบียน :" + ChkDate(ds.Tables[0].Rows[0]["Regist_Date"].ToString());
                    // Kept as raw database text. Chk_Amount splits it on '-' into year, month and
                    // day.
                    Regist_Date = ds.Tables[0].Rows[0]["Regist_Date"].ToString();
                    Max_Age = ds.Tables[0].Rows[0]["Max_Age"].ToString();
                    Asset_Price = ds.Tables[0].Rows[0]["Asset_Price"].ToString();
                    Asset_Num = ds.Tables[0].Rows[0]["Asset_Num"].ToString();
                    // Mode 1 shows the stored out-of-service values. A null Outof_Amount turns
                    // into an empty string, and double.Parse then throws FormatException.
                    if (set == 1)
                    {
                        // The stored date goes through ChkDate to match the day/month/year order
                        // of the masked box.
                        mtb_Outof_Date.Text = ChkDate(ds.Tables[0].Rows[0]["Outof_Date"].ToString());
                        txt_Outof_Amount.Text = double.Parse(ds.Tables[0].Rows[0]["Outof_Amount"].ToString()).ToString("#,##0.00");
                        rtb_Remark.Text = ds.Tables[0].Rows[0]["Outof_Remark"].ToString().Trim();
                        txt_Outof_Amount.Text = double.Parse(ds.Tables[0].Rows[0]["Outof_Amount"].ToString()).ToString("#,##0.00");
                    }
                }
            }
        }
        //คำนวณหา/ใหม่  
        public string Chk_Amount(string cDate_Reg, string Max_Age, string Asset_Price, string Asset_Num, string Outof_Date)
        {
            // Returns the remaining value as "#,##0.00" text, or an empty string when cDate_Reg is
            // not 10 characters after trimming. It counts months, Year_Amount, from the
            // registration date to Outof_Date. It writes off Price_money / Max_Age per 12 counted
            // months and subtracts that from the total price. A registration day of 15 or less
            // counts that month in full, a later day drops it, and month 9 counts as a half. Every
            // part is read with int.Parse or double.Parse, so a missing part or a non-digit
            // throws.
            string aResult = "";
            if (cDate_Reg.Trim().Length == 10)
            {
                ThaiDate Qqd = new ThaiDate();
                string aInput = Outof_Date;
                // Outof_Date must split on '/' into day, month and year. Qi[1] is the month and
                // Qi[2] is the year.
                string[] Qi = aInput.Split('/');
                double Year_Input =0;
                // Out months 10 to 12 move the counting year up by one. 15/11/2020 gives
                // Year_Input 2021, while 15/09/2020 stays at 2020.
                if(int.Parse(Qi[1]) > 9)
                { Year_Input = double.Parse(Qi[2])+1; }// ปีที่เข้าไป  ใช้terconvertionหา ปีใหม่
                else
                {
                    Year_Input = double.Parse(Qi[2]);
                }
                double aYear_now = Year_Input;// ปีปัจจุบัน คิดปี
                string aDate_Reg = cDate_Reg;
                // Qd[0] is the year, Qd[1] the month and Qd[2] the day. Only the out year gets the
                // month shift; the registration year is used as stored.
                string[] Qd = aDate_Reg.Split('-');
                // -----------------------Set 
                double Year = aYear_now - double.Parse(Qd[0]);// ปีที่-ลงทะเบียน
                // Year_Amount is the month count that drives the write-off. Months_Amount holds
                // one part of it, and later decides how a fully written-off value is split.
                double Year_Amount = 0;
                double Months_Amount = 0;
                // Same counting year. Example: registered 2020-03-10, out 05/05/2020 gives Year 0
                // and 5 - 3 + 1 = 3 months. A registration day of 20 gives 2. Registration months
                // 10 to 12 match none of the four blocks here and leave 0.
                if (Year == 0)
                {
                    if((int.Parse(Qi[1]) <= 9 && int.Parse(Qd[1]) < 9))
                    {
                        // The tests < 16 and > 15 together cover every whole day, so exactly one
                        // of each pair runs.
                        if (int.Parse(Qd[2]) < 16)
                        { Months_Amount = (double.Parse(Qi[1]) - double.Parse(Qd[1])) + 1;
                            Year_Amount = Months_Amount;// ปีปั้จจบัน-วันลง + 1
                        }
                        if (int.Parse(Qd[2]) > 15)
                        { Months_Amount = (double.Parse(Qi[1]) - double.Parse(Qd[1])); ;
                            Year_Amount = Months_Amount;// ปีปั้จจบัน-วันลง +0
                        }
                            
                    }
                    if ((int.Parse(Qi[1]) <= 9 && int.Parse(Qd[1]) ==9))
                    {
                        if (int.Parse(Qd[2]) < 16)
                        { Months_Amount = (double.Parse(Qi[1]) - double.Parse(Qd[1])) + 1;
                            Year_Amount = Months_Amount;// ปีปั้จจบัน-วันลง + 1
                        }
                        if (int.Parse(Qd[2]) > 15)
                        { Months_Amount = double.Parse(Qi[1]) - double.Parse(Qd[1]) + 0.5;
                            Year_Amount = Months_Amount;
                        }

                    }
                    if (int.Parse(Qi[1]) > 9 && int.Parse(Qd[1]) < 9)
                    {
                        if (int.Parse(Qd[2]) < 16)
                        { double OutofDec;
                            // Counts the months from registration up to 9, plus the months past 9.
                            // With Year 0 this is reached only when the registration year equals
                            // the shifted out year. Example: registered 2021-05-01, out 20/11/2020
                            // gives 4 + 2 + 1 = 7.
                            OutofDec = 9 - double.Parse(Qd[1]);
                            Months_Amount = (double.Parse(Qi[1]) - 9);
                            Year_Amount = Months_Amount + OutofDec + 1; 
                        }
                        if (int.Parse(Qd[2]) > 15)
                        {
                            double OutofDec;
                            OutofDec = 9 - double.Parse(Qd[1]);
                            Months_Amount = (double.Parse(Qi[1]) - 9);
                            Year_Amount = Months_Amount + OutofDec;
                        }

                    }
                    // Registration in month 9 counts as 1 or 0.5, plus the months past 9.
                    if (int.Parse(Qi[1]) > 9 && int.Parse(Qd[1]) == 9)
                    {
                        if (int.Parse(Qd[2]) < 16)
                        {
                            
                            Months_Amount = (double.Parse(Qi[1]) - 9);
                            Year_Amount = Months_Amount + 1;
                        }
                        if (int.Parse(Qd[2]) > 15)
                        {
                           
                            Months_Amount = (double.Parse(Qi[1]) - 9);
                            Year_Amount = Months_Amount + 0.5;
                        }

                    }
                }


                // A one-year gap. In the blocks where the out month is 9 or earlier, Year_Tak adds
                // 3 to the out month.
                if (Year == 1)//ปีที่ ลงทะเบียน - ปีแจง 
                {
                    double Year_Tak;
                    Year_Tak = 3;// Year ปี  
                   
                        // Example: registered 2019-11-05, out 04/04/2020 gives Year_Input 2020 and
                        // Year 1. Out_Date is 12 - 11 = 1, and the count is 1 + 4 + 1 = 6.
                        if (( int.Parse(Qd[1])>= 10 && int.Parse(Qi[1]) <= 9))
                        {
                            if (int.Parse(Qd[2]) < 16)
                            {
                               
                                double Out_Date; 
                                Out_Date=12- int.Parse(Qd[1]);
                                Months_Amount = Out_Date + int.Parse(Qi[1])+1;
                                Year_Amount = Months_Amount;
                            }
                            if (int.Parse(Qd[2]) > 15)
                            {

                                double Out_Date;
                                Out_Date = 12 - int.Parse(Qd[1]);
                                Months_Amount = (Out_Date)+ int.Parse(Qi[1]);
                                Year_Amount = Months_Amount;
                            }
                        }
                    // Example: registered 2019-05-10, out 04/04/2020 gives Out_Date 4 and
                    // Months_Amount 4 + 3 = 7, for a total of 4 + 7 + 1 = 12.
                    if ((int.Parse(Qd[1]) < 9 && int.Parse(Qi[1]) <= 9))
                    {
                        if (int.Parse(Qd[2]) < 16)
                        {
                          
                            double Out_Date;
                            Out_Date = 9 - int.Parse(Qd[1]);
                            Months_Amount = int.Parse(Qi[1])+ Year_Tak;
                            Year_Amount = Out_Date + Months_Amount + 1;
                        }
                        if (int.Parse(Qd[2]) > 15)
                        {
                            double Out_Date;
                            Out_Date = 9 - int.Parse(Qd[1]);
                            Months_Amount = int.Parse(Qi[1]) + Year_Tak;
                            Year_Amount = Out_Date + Months_Amount ;
                        }
                    }
                    // Registration in month 9 makes Out_Date 0, so the count is the out month + 3,
                    // plus 1 or 0.5.
                    if ((int.Parse(Qd[1]) == 9 && int.Parse(Qi[1]) <= 9))
                    {
                        if (int.Parse(Qd[2]) < 16)
                        {

                            double Out_Date;
                            Out_Date = 9 - int.Parse(Qd[1]);
                            Months_Amount = int.Parse(Qi[1]) + Year_Tak;
                            Year_Amount = Out_Date + Months_Amount + 1;
                        }
                        if (int.Parse(Qd[2]) > 15)
                        {
                            double Out_Date;
                            Out_Date = 9 - int.Parse(Qd[1]);
                            Months_Amount = int.Parse(Qi[1]) + Year_Tak;
                            Year_Amount = Out_Date + Months_Amount +0.5;
                        }
                    }

                    // Example: registered 2020-05-01, out 20/11/2020 gives Year_Input 2021 and
                    // Year 1. The count is (9 - 5) + (11 - 9) + 1 = 7.
                    if (int.Parse(Qi[1]) > 9 && int.Parse(Qd[1]) < 9)
                    {
                        if (int.Parse(Qd[2]) < 16)
                        {
                            double OutofDec;
                            OutofDec = 9 - double.Parse(Qd[1]);
                            Months_Amount = (double.Parse(Qi[1]) - 9);
                            Year_Amount = Months_Amount + OutofDec + 1;
                        }
                        if (int.Parse(Qd[2]) > 15)
                        {
                            double OutofDec;
                            OutofDec = 9 - double.Parse(Qd[1]);
                            Months_Amount = (double.Parse(Qi[1]) - 9);
                            Year_Amount = Months_Amount + OutofDec;
                        }
                    }
                    if (int.Parse(Qi[1]) > 9 && int.Parse(Qd[1]) == 9)
                    {
                        if (int.Parse(Qd[2]) < 16)
                        {

                            Months_Amount = (double.Parse(Qi[1]) - 9);
                            Year_Amount = Months_Amount + 1;
                        }
                        if (int.Parse(Qd[2]) > 15)
                        {

                            Months_Amount = (double.Parse(Qi[1]) - 9);
                            Year_Amount = Months_Amount + 0.5;
                        }

                    }
                    // Both months after 9 give a plain difference. Example: registered 2020-10-05,
                    // out 10/12/2020 gives Year 1 and 12 - 10 + 1 = 3.
                    if (int.Parse(Qi[1]) > 9 && int.Parse(Qd[1]) > 9)
                    {
                        if (int.Parse(Qd[2]) < 16)
                        {
                            Months_Amount = (double.Parse(Qi[1]) - double.Parse(Qd[1])) + 1;
                            Year_Amount = Months_Amount;// ปีปั้จจบัน-วันลง + 1
                        }
                        if (int.Parse(Qd[2]) > 15)
                        {
                            Months_Amount = (double.Parse(Qi[1]) - double.Parse(Qd[1]));
                            Year_Amount = Months_Amount;// ปีปั้จจบัน-วันลง +0
                        }

                    }
                }
                // ปีที่ ลงทะเบียน - ปีแจง เกิน 1 ปี
                if (Year > 1)
                {
                    // For gaps over one year, each branch fills aData with one entry per counting
                    // year and sums them into Year_Amount. The entries are a first partial year,
                    // 12 (Year_Tak + 9) for each full year between, and a last partial year.
                    // Example: registered 2018-11-05, out 10/10/2020 gives Year_Input 2021 and
                    // Year 3. The entries are 12 - 11 + 9 + 1 = 11, then 12, then 10 - 9 = 1, for
                    // a total of 24.
                    if ((int.Parse(Qi[1]) >= 10 && int.Parse(Qd[1]) >= 10))
                    {
                        aData.Clear();
                        double Asset_Price2 = 0;
                        double Amount_Year = Year;
                        double aC = 1;
                        double Year_Tak;
                        Year_Tak = 3;

                        double JanToDec;
                        JanToDec = 12 - double.Parse(Qd[1]);
                        Months_Amount = double.Parse(Qi[1]) - 9;
                        // Year is at least 2 here, so the first entry never meets the last-entry
                        // test. The break ends the loop after the last entry.
                        for (int i = 0; i < Amount_Year; i++)
                        {
                            if (aC == 1)
                            {
                                if (int.Parse(Qd[2]) < 16)
                                {
                                    Asset_Price2 = JanToDec + 9 + 1;
                                    aData.Add(Asset_Price2);
                                }
                                if (int.Parse(Qd[2]) > 15)
                                {
                                    Asset_Price2 = JanToDec + 9;
                                    aData.Add(Asset_Price2);
                                }
                            }
                            if (aC > 1 && aC != Amount_Year)
                            {
                                Asset_Price2 = Year_Tak + 9;
                                aData.Add(Asset_Price2);

                            }
                            if (aC == Amount_Year)
                            {
                                Asset_Price2 = Months_Amount;
                                aData.Add(Asset_Price2);
                                break;
                            }
                            aC = aC + 1;
                        }
                        if (aData.Count > 0)
                        {
                            for (int i = 0; i < aData.Count; i++)
                            {
                                Year_Amount = Year_Amount + double.Parse(aData[i].ToString());
                            }
                        }
                    }
                    // Registration before month 9. The first entry is 9 minus the month, plus 1
                    // for an early day. Example: registered 2019-05-01, out 10/10/2020 gives Year
                    // 2 and entries 5, 12 and 1, for 18.
                    if ((int.Parse(Qi[1]) >= 10 && int.Parse(Qd[1]) < 9))
                    {
                        aData.Clear();
                        double Asset_Price2 = 0;
                        double Amount_Year = Year;
                        double aC = 0;
                        double Year_Tak;
                        Year_Tak = 3;

                        double JanToDec;
                        JanToDec = 9 - double.Parse(Qd[1]);
                        Months_Amount = double.Parse(Qi[1]) - 9;
                        // Runs Year + 1 times with aC starting at 0, so the last pass is the one
                        // where aC equals Year. There is no break, and the loop bound ends it.
                        for (int i = 0; i <= Amount_Year; i++)
                        {
                            if (aC == 0)
                            {
                                if (int.Parse(Qd[2]) < 16)
                                {
                                    Asset_Price2 = JanToDec + 1;
                                    aData.Add(Asset_Price2);
                                }
                                if (int.Parse(Qd[2]) > 15)
                                {
                                    Asset_Price2 = JanToDec + 0;
                                    aData.Add(Asset_Price2);
                                }
                            }
                            if (aC > 0 && aC != Amount_Year)
                            {
                                Asset_Price2 = Year_Tak + 9;
                                aData.Add(Asset_Price2);

                            }
                            if (aC == Amount_Year)
                            {
                                Asset_Price2 = Months_Amount;
                                aData.Add(Asset_Price2);

                            }
                            aC = aC + 1;
                        }
                        if (aData.Count > 0)
                        {
                            for (int i = 0; i < aData.Count; i++)
                            {
                                Year_Amount = Year_Amount + double.Parse(aData[i].ToString());
                            }
                        }
                    }
                    // Registration in month 9 makes the first entry 1 for days 1-15 and 0.5 for
                    // later days.
                    if ((int.Parse(Qi[1]) >= 10 && int.Parse(Qd[1]) == 9))
                    {
                        aData.Clear();
                        double Asset_Price2 = 0;
                        double Amount_Year = Year;
                        double aC = 0;
                        double Year_Tak;
                        Year_Tak = 3;

                        Months_Amount = double.Parse(Qi[1]) - 9;
                        for (int i = 0; i <= Amount_Year; i++)
                        {
                            if (aC == 0)
                            {
                                if (int.Parse(Qd[2]) < 16)
                                {
                                    Asset_Price2 = 1;
                                    aData.Add(Asset_Price2);
                                }
                                if (int.Parse(Qd[2]) > 15)
                                {
                                    Asset_Price2 = 0.5;
                                    aData.Add(Asset_Price2);
                                }
                            }
                            if (aC > 0 && aC != Amount_Year)
                            {
                                Asset_Price2 = Year_Tak + 9;
                                aData.Add(Asset_Price2);

                            }
                            if (aC == Amount_Year)
                            {
                                Asset_Price2 = Months_Amount;
                                aData.Add(Asset_Price2);
                                break;
                            }
                            aC = aC + 1;
                        }
                        if (aData.Count > 0)
                        {
                            for (int i = 0; i < aData.Count; i++)
                            {
                                Year_Amount = Year_Amount + double.Parse(aData[i].ToString());
                            }
                        }
                    }
                    // Out month 9 or earlier, so the last entry is the out month plus 3. Example:
                    // registered 2018-10-01, out 03/03/2020 gives Year 2 and entries 12 - 10 + 9 +
                    // 1 = 12 and 3 + 3 = 6, for 18.
                    if ((int.Parse(Qi[1]) <=9 && int.Parse(Qd[1]) >= 10))
                    {
                        aData.Clear();
                        double Asset_Price2 = 0;
                        double Amount_Year = Year;
                        double aC = 1;
                        double Year_Tak;
                        Year_Tak = 3;

                        double JanToDec;
                        JanToDec = 12 - double.Parse(Qd[1]);
                        Months_Amount = double.Parse(Qi[1]) + Year_Tak;
                        for (int i = 0; i < Amount_Year; i++)
                        {
                            if (aC == 1)
                            {
                                if (int.Parse(Qd[2]) < 16)
                                {
                                    Asset_Price2 = JanToDec + 9 + 1;
                                    aData.Add(Asset_Price2);
                                }
                                if (int.Parse(Qd[2]) > 15)
                                {
                                    Asset_Price2 = JanToDec + 9;
                                    aData.Add(Asset_Price2);
                                }
                            }
                            if (aC > 1 && aC != Amount_Year)
                            {
                                Asset_Price2 = Year_Tak + 9;
                                aData.Add(Asset_Price2);

                            }
                            if (aC == Amount_Year)
                            {
                                Asset_Price2 = Months_Amount;
                                aData.Add(Asset_Price2);
                                break;
                            }
                            aC = aC + 1;
                        }
                        if (aData.Count > 0)
                        {
                            for (int i = 0; i < aData.Count; i++)
                            {
                                Year_Amount = Year_Amount + double.Parse(aData[i].ToString());
                            }
                        }
                    }
                    // Example: registered 2018-05-20, out 04/04/2020 gives Year 2. The day is over
                    // 15, so the entries are 4, 12 and 4 + 3 = 7, for 23.
                    if ((int.Parse(Qi[1]) <= 9 && int.Parse(Qd[1]) < 9))
                    {
                        aData.Clear();
                        double Asset_Price2 = 0;
                        double Amount_Year = Year;
                        double aC = 0;
                        double Year_Tak;
                        Year_Tak = 3;

                        double JanToDec;
                        JanToDec = 9 - double.Parse(Qd[1]);
                        Months_Amount = double.Parse(Qi[1]) + Year_Tak;
                        for (int i = 0; i <= Amount_Year; i++)
                        {
                            if (aC == 0)
                            {
                                if (int.Parse(Qd[2]) < 16)
                                {
                                    Asset_Price2 = JanToDec + 1;
                                    aData.Add(Asset_Price2);
                                }
                                if (int.Parse(Qd[2]) > 15)
                                {
                                    Asset_Price2 = JanToDec + 0;
                                    aData.Add(Asset_Price2);
                                }
                            }
                            if (aC > 0 && aC != Amount_Year)
                            {
                                Asset_Price2 = Year_Tak + 9;
                                aData.Add(Asset_Price2);

                            }
                            if (aC == Amount_Year)
                            {
                                Asset_Price2 = Months_Amount;
                                aData.Add(Asset_Price2);
                                break;
                            }
                            aC = aC + 1;
                        }
                        if (aData.Count > 0)
                        {
                            for (int i = 0; i < aData.Count; i++)
                            {
                                Year_Amount = Year_Amount + double.Parse(aData[i].ToString());
                            }
                        }
                    }
                    // Same pattern as the month-9 branch above, with the out month + 3 as the last
                    // entry. There is no break, and the loop bound ends it.
                    if ((int.Parse(Qi[1]) <=9 && int.Parse(Qd[1]) == 9))
                    {
                        aData.Clear();
                        double Asset_Price2 = 0;
                        double Amount_Year = Year;
                        double aC = 0;
                        double Year_Tak;
                        Year_Tak = 3;

                        Months_Amount = double.Parse(Qi[1]) + Year_Tak;
                        for (int i = 0; i <= Amount_Year; i++)
                        {
                            if (aC == 0)
                            {
                                if (int.Parse(Qd[2]) < 16)
                                {
                                    Asset_Price2 = 1;
                                    aData.Add(Asset_Price2);
                                }
                                if (int.Parse(Qd[2]) > 15)
                                {
                                    Asset_Price2 = 0.5;
                                    aData.Add(Asset_Price2);
                                }
                            }
                            if (aC > 0 && aC != Amount_Year)
                            {
                                Asset_Price2 = Year_Tak + 9;
                                aData.Add(Asset_Price2);

                            }
                            if (aC == Amount_Year)
                            {
                                Asset_Price2 = Months_Amount;
                                aData.Add(Asset_Price2);

                            }
                            aC = aC + 1;
                        }
                        if (aData.Count > 0)
                        {
                            for (int i = 0; i < aData.Count; i++)
                            {
                                Year_Amount = Year_Amount + double.Parse(aData[i].ToString());
                            }
                        }
                    }

                }// Year
                // ------------เคส สะสมมูลค่าจนถึงเต็มใช้ได้ปี กรงลง-ออก

                double Year_real;
                // Year_real is the counting year in which Max_Age runs out; registration months 10
                // to 12 add one more year. Registered 2018-11-05 with Max_Age 5 gives 2024, and
                // 2018-05-05 gives 2023.
                Year_real = 0.0;
                if (int.Parse(Qd[1]) > 9)
                {
                    Year_real = double.Parse(Qd[0]) + double.Parse(Max_Age) + 1;// เป็นการ Fix ปีที่สิ้นสุดการคิดค่าเสื่อม
                }
                if (int.Parse(Qd[1]) < 10)
                {
                    Year_real = double.Parse(Qd[0]) + double.Parse(Max_Age);
                }
                // Applies only in that final year and only when the count has passed Max_Age * 12
                // months. The count is then capped at exactly Max_Age * 12, so Max_Age 5 with
                // Year_Amount 62 becomes 60. Months_Amount is set from a table keyed by
                // registration month and half-month.
                if ((aYear_now == Year_real) && ((Year_Amount / 12) > double.Parse(Max_Age)))
                {
                    // Each month gives one value for days 1-15 and the next step up for later
                    // days. Month 9 late gives 11.5, month 10 early gives 12, and month 10 late
                    // gives 1.
                    if (int.Parse(Qd[1]) == 1 && int.Parse(Qd[2]) < 16)
                    {
                        Months_Amount = 3;
                        Year_Amount = double.Parse(Max_Age) * 12;// สะสมได้เต็ม
                    }
                    if (int.Parse(Qd[1]) == 1 && int.Parse(Qd[2]) > 15)
                    {
                        Months_Amount = 4;
                        Year_Amount = double.Parse(Max_Age) * 12;// สะสมได้เต็ม
                    }
                    if (int.Parse(Qd[1]) == 2 && int.Parse(Qd[2]) < 16)
                    {
                        Months_Amount = 4;
                        Year_Amount = double.Parse(Max_Age) * 12;// สะสมได้เต็ม
                    }
                    if (int.Parse(Qd[1]) == 2 && int.Parse(Qd[2]) > 15)
                    {
                        Months_Amount = 5;
                        Year_Amount = double.Parse(Max_Age) * 12;// สะสมได้เต็ม
                    }

                    if (int.Parse(Qd[1]) == 3 && int.Parse(Qd[2]) < 16)
                    {
                        Months_Amount = 5;
                        Year_Amount = double.Parse(Max_Age) * 12;// สะสมได้เต็ม
                    }
                    if (int.Parse(Qd[1]) == 3 && int.Parse(Qd[2]) > 15)
                    {
                        Months_Amount = 6;
                        Year_Amount = double.Parse(Max_Age) * 12;// สะสมได้เต็ม
                    }
                    if (int.Parse(Qd[1]) == 4 && int.Parse(Qd[2]) < 16)
                    {
                        Months_Amount = 6;
                        Year_Amount = double.Parse(Max_Age) * 12;// สะสมได้เต็ม
                    }
                    if (int.Parse(Qd[1]) == 4 && int.Parse(Qd[2]) > 15)
                    {
                        Months_Amount = 7;
                        Year_Amount = double.Parse(Max_Age) * 12;// สะสมได้เต็ม
                    }
                    if (int.Parse(Qd[1]) == 5 && int.Parse(Qd[2]) < 16)
                    {
                        Months_Amount = 7;
                        Year_Amount = double.Parse(Max_Age) * 12;// สะสมได้เต็ม
                    }
                    if (int.Parse(Qd[1]) == 5 && int.Parse(Qd[2]) > 15)
                    {
                        Months_Amount = 8;
                        Year_Amount = double.Parse(Max_Age) * 12;// สะสมได้เต็ม
                    }
                    if (int.Parse(Qd[1]) == 6 && int.Parse(Qd[2]) < 16)
                    {
                        Months_Amount = 8;
                        Year_Amount = double.Parse(Max_Age) * 12;// สะสมได้เต็ม
                    }
                    if (int.Parse(Qd[1]) == 6 && int.Parse(Qd[2]) > 15)
                    {
                        Months_Amount = 9;
                        Year_Amount = double.Parse(Max_Age) * 12;// สะสมได้เต็ม
                    }
                    if (int.Parse(Qd[1]) == 7 && int.Parse(Qd[2]) < 16)
                    {
                        Months_Amount = 9;
                        Year_Amount = double.Parse(Max_Age) * 12;// สะสมได้เต็ม
                    }
                    if (int.Parse(Qd[1]) == 7 && int.Parse(Qd[2]) > 15)
                    {
                        Months_Amount = 10;
                        Year_Amount = double.Parse(Max_Age) * 12;// สะสมได้เต็ม
                    }

                    if (int.Parse(Qd[1]) == 8 && int.Parse(Qd[2]) < 16)
                    {
                        Months_Amount = 10;
                        Year_Amount = double.Parse(Max_Age) * 12;// สะสมได้เต็ม
                    }
                    if (int.Parse(Qd[1]) == 8 && int.Parse(Qd[2]) > 15)
                    {
                        Months_Amount = 11;
                        Year_Amount = double.Parse(Max_Age) * 12;// สะสมได้เต็ม
                    }
                    if (int.Parse(Qd[1]) == 9 && int.Parse(Qd[2]) < 16)
                    {
                        Months_Amount = 11;
                        Year_Amount = double.Parse(Max_Age) * 12;// สะสมได้เต็ม
                    }
                    if (int.Parse(Qd[1]) == 9 && int.Parse(Qd[2]) > 15)
                    {
                        Months_Amount = 11.5;
                        Year_Amount = double.Parse(Max_Age) * 12;// สะสมได้เต็ม
                    }

                    if (int.Parse(Qd[1]) == 10 && int.Parse(Qd[2]) < 16)
                    {
                        Months_Amount = 12;
                        Year_Amount = double.Parse(Max_Age) * 12;// สะสมได้เต็ม
                    }
                    if (int.Parse(Qd[1]) == 10 && int.Parse(Qd[2]) > 15)
                    {
                        Months_Amount = 1;
                        Year_Amount = double.Parse(Max_Age) * 12;// สะสมได้เต็ม
                    }
                    if (int.Parse(Qd[1]) == 11 && int.Parse(Qd[2]) < 16)
                    {
                        Months_Amount = 1;
                        Year_Amount = double.Parse(Max_Age) * 12;// สะสมได้เต็ม
                    }
                    if (int.Parse(Qd[1]) == 11 && int.Parse(Qd[2]) > 15)
                    {
                        Months_Amount = 2;
                        Year_Amount = double.Parse(Max_Age) * 12;// สะสมได้เต็ม
                    }
                    if (int.Parse(Qd[1]) == 12 && int.Parse(Qd[2]) < 16)
                    {
                        Months_Amount = 2;
                        Year_Amount = double.Parse(Max_Age) * 12;// สะสมได้เต็ม
                    }
                    if (int.Parse(Qd[1]) == 12 && int.Parse(Qd[2]) > 15)
                    {
                        Months_Amount = 3;
                        Year_Amount = double.Parse(Max_Age) * 12;// สะสมได้เต็ม
                    }

                }
                // ----------------หมดอายุการใช้งาน
                if (aYear_now > Year_real)
                {
                    // Past the final year, the count is fixed at Max_Age * 12 whatever the
                    // branches above produced. Months_Amount 0 marks this case for the residual
                    // handling below.
                    Months_Amount = 0;
                    Year_Amount = double.Parse(Max_Age) * 12;// สะสมได้เต็ม
                }
                int aTotalAmount;// ปีที่ลงทะเบียน พ.ศ.
                aTotalAmount = 0;
                aTotalAmount = int.Parse(Qd[0]) + 543;
                string aAsset_Price = Asset_Price;// ราคา
                string aAsset_Num = Asset_Num;// จำนวน
               // ราคา ทั้งหมด=ราคา*จำนวน
                double Price_money = double.Parse(aAsset_Price) * double.Parse(aAsset_Num);
                // Price_money divided by Max_Age is the write-off per 12 counted months. This is
                // double division, so a Max_Age of 0 gives infinity or NaN instead of an
                // exception.
                double Price_Montn = Price_money / double.Parse(Max_Age);
                double Price_Year = Price_Montn * Months_Amount / 12;
                
                // Example: price 12,000, count 1 and Max_Age 5 give Price_Montn 2,400. A
                // Year_Amount of 18 then writes off 3,600, and the method returns 8,400.00.
                double Asset_Depreciation = Price_Montn * Year_Amount /12;
                double Asset_life = Asset_Depreciation;
                double Asset_Out = Price_money - Asset_life;
                // ถ้า ครุภัณฑ์ ถูกคิดค่าครบ ให้คงยอดไว้ 1 บาทต่อหน่วย
                if (Asset_Out <= 0)
                {
                    // A fully written-off or overdrawn value is held at 1 per unit, so a count of
                    // 3 returns 3.00. Asset_life records the written-off sum less that residual.
                    // It starts from Price_money when Months_Amount is 0 and from
                    // Asset_Depreciation otherwise.
                    Asset_Out = (1 * double.Parse(aAsset_Num));
                    if (Months_Amount == 0)
                    { Asset_life = Price_money - (double.Parse(aAsset_Num)); }// หัก ล้าง ยอดด้วย

                    else
                    {
                        Asset_life = Asset_Depreciation - (double.Parse(aAsset_Num));
                    }
                }
                else
                {
                    // Asset_Out is positive here, so this test replaces the value only when its
                    // string form still contains a '-'.
                    string[] Qx = Asset_Out.ToString().Split('-');
                    if (Qx.Length == 2)//ติดลบ
                    {
                        Asset_Out = (1 * double.Parse(aAsset_Num));
                        if (Months_Amount == 0)
                        { Asset_life = Price_money - (double.Parse(aAsset_Num)); }
                        else
                        {Asset_life = Asset_Depreciation - (double.Parse(aAsset_Num)); }// ยอด มูลค่า-ค่าเสื่อม
                    }

                }
                // Only Asset_Out reaches the result, formatted with thousands separators and two
                // decimals in the current culture.
                aResult = Asset_Out.ToString("#,##0.00");
            }

            return aResult;
        }

        /// <summary>
        /// Runs after SetDatas and reads its fields. In mode 0 it fills the date from
        /// ThaiDate.getThaiDate and computes the value. In mode 1 SetDatas has already filled the
        /// boxes, and nothing is recomputed.
        /// </summary>
        private void frm_Asset_Outof_Load(object sender, EventArgs e)
        {
            monthCalendar1.Hide();
            if (SET == 0)// Insert 0 
            {
                ThaiDate Qac = new ThaiDate();
                mtb_Outof_Date.Text = Qac.getThaiDate();
                txt_Outof_Amount.Text = Chk_Amount(Regist_Date, Max_Age, Asset_Price, Asset_Num, mtb_Outof_Date.Text);
            }
        }

        /// <summary>
        /// Uses SelectionEnd, so a dragged range takes its last day. The day goes through
        /// ThaiDate.setDate and getThaiDate, so the box and Chk_Amount get the same text form that
        /// Load uses.
        /// </summary>
        private void monthCalendar1_DateSelected(object sender, DateRangeEventArgs e)
        {
            ThaiDate Qac = new ThaiDate();
            Qac.setDate(monthCalendar1.SelectionEnd.Date.Day, monthCalendar1.SelectionEnd.Date.Month, monthCalendar1.SelectionEnd.Date.Year);
            mtb_Outof_Date.Text = Qac.getThaiDate();
            txt_Outof_Amount.Text = Chk_Amount(Regist_Date, Max_Age, Asset_Price, Asset_Num, mtb_Outof_Date.Text);
            mtb_Outof_Date.Focus();
            monthCalendar1.Hide();
        }

        /// <summary>
        /// Validates with ThaiDate.CheckThaiDate. An invalid date keeps the focus and leaves the
        /// amount alone. A valid one recomputes the amount and overwrites any value typed by hand.
        /// </summary>
        private void mtb_Outof_Date_Leave(object sender, EventArgs e)
        {
            if (mtb_Outof_Date.Text.Trim().Length > 0)
            {
                ThaiDate qaa = new ThaiDate();
                if (qaa.CheckThaiDate(mtb_Outof_Date.Text) == false)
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
        /// Reformats the typed value. double.Parse accepts thousands separators by default, so text
        /// already shown as "8,400.00" parses again. Non-numeric text is reset to 0.00, and the
        /// focus returns.
        /// </summary>
        private void txt_Outof_Amount_Leave(object sender, EventArgs e)
        {
            try
            {
                txt_Outof_Amount.Text = double.Parse(txt_Outof_Amount.Text).ToString("#,##0.00");
            }
            catch
            {
                MessageBox.Show(this, "กรุณาใส่จำนวนมูลค่าเป็นตัวเลขด้วยครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_Outof_Amount.Text = "0.00";
                txt_Outof_Amount.Focus();
            }
        }

        /// <summary>
        /// Checks the amount before asking for confirmation. On Yes it builds an UPDATE of
        /// mis.Asset1 for the stored id with the date, trimmed remark, amount and logged-on user
        /// id. A result above zero sets ChkOk and closes the form. Otherwise the form stays open
        /// for another try.
        /// </summary>
        private void bt_Save_Click(object sender, EventArgs e)
        {
            double nAmount;
            if (!double.TryParse(txt_Outof_Amount.Text, out nAmount))
            {
                MessageBox.Show(this, "กรุณาใส่จำนวนมูลค่าเป็นตัวเลขด้วยครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DB_MIS1 ws = new DB_MIS1();
             if (MessageBox.Show(this, "คุณแน่ใจแล้วหรือที่จะบันทึกข้อมูลนี้", "แจ้งเตือน", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                        {
                            wr_GenSQLStatement Gsq = new wr_GenSQLStatement();
                            // A full masked entry is 10 characters, so ChkDate turns it back into
                            // year-month-day. Any other length sends an empty string.
                            Gsq.AddField("Outof_Date",ChkDate(mtb_Outof_Date.Text));
                            Gsq.AddField("Outof_Remark", rtb_Remark.Text.Trim());
                            Gsq.AddField("Outof_Amount",double.Parse(txt_Outof_Amount.Text));
                            Gsq.AddField("Outof_User", LogonDatas.cUserId);
                            // Uses the id given to SetDatas, with quotes doubled as in the select.
                            Gsq.createUpdate("mis.Asset1", "Asset_Id ='" + Asset_id.Trim().Replace("'", "''") + "'");
                            if (ws.SQLExecuteRun(Gsq.Serialization()) > 0)
                            {
                                MessageBox.Show(this, "บันทึกเรียบร้อยครับ", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                ChkOk = true;
                                this.Close();
                            }
                            else
                            {
                                MessageBox.Show(this, "ไม่สามารถบันทึกได้ครับ", "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
        }

        private void bt_Cancel_Click(object sender, EventArgs e)
        {
            // Closes without saving, so ChkOk stays false.
            this.Close();
        }

        //********************** vaiable
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton bt_Save;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bt_Cancel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.RichTextBox rtb_Detail;
        private System.Windows.Forms.RichTextBox rtb_Remark;
        /// <summary>
        /// Its mask 00/00/0000 makes a complete entry exactly 10 characters, the length ChkDate and
        /// Chk_Amount need.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox mtb_Outof_Date;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btn_Outof_Date;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.MonthCalendar monthCalendar1;
        private System.Windows.Forms.TextBox txt_Outof_Amount;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolTip toolTip1;
        
        /// <summary>
        /// Id of the row being edited. SetDatas sets it, and the save reuses it in the WHERE
        /// clause.
        /// </summary>
        private string Asset_id="";
        /// <summary>
        /// Registration date as raw database text. It stays empty until SetDatas finds a row, and
        /// Chk_Amount returns an empty string while it is not 10 characters.
        /// </summary>
        private string Regist_Date = "";
        /// <summary>
        /// Useful life in years, as text. Chk_Amount parses it for the write-off rate, the end year
        /// and the cap.
        /// </summary>
        private string Max_Age = "";
        /// <summary>
        /// Unit price as text, multiplied by Asset_Num in Chk_Amount to get the total.
        /// </summary>
        private string Asset_Price = "";
        /// <summary>
        /// Count as text. It also sets the residual of 1 per unit once the value is fully written
        /// off.
        /// </summary>
        private string Asset_Num = "";
        /// <summary>
        /// Set true only after a successful save, so the caller can read it once the form closes.
        /// </summary>
        public bool ChkOk = false;
        /// <summary>
        /// Scratch list of per-year month counts for the multi-year branches of Chk_Amount. Each
        /// branch clears it at its start.
        /// </summary>
        ArrayList aData;
        /// <summary>
        /// Mode from SetDatas. Load computes a fresh value only for 0, and SetDatas fills stored
        /// values only for 1. It stays 0 if SetDatas is never called.
        /// </summary>
        private int SET;
    }
}

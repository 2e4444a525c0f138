/*
 * Calculates depreciation for registered assets up to a date entered in the masked box or picked
 * from the calendar, and writes the results back to mis.Asset1. On load, the department and
 * budget-type lists are filled with "id,name" items and both "all" boxes are checked. The report
 * button rebuilds an empty table and runs Print2. Print2 validates the selection, picks one of
 * five SELECT statements, and for each returned row works out months of use, the current-year
 * share, the yearly amount and the accumulated total. It writes a reset statement plus one UPDATE
 * per asset to UpAsset1.txt, then replays that file against the database in batches of 5000,
 * appending failed batches to UpAsset2.txt.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using wr_Lib1;
using wr_Lib1.ThaiFunction;
using System.Collections;
using System.IO;
using System.Web.Services;
using System.Drawing.Printing;

namespace MiriZa
{
    public partial class frm_Asset : Form
    {
        #region Array

        /// <summary>
        /// Scratch list of month counts, one entry per fiscal year, used when more than one year
        /// separates registration and calculation. Print2 clears it before each multi-year sub-case
        /// and sums its entries into Asset_Age. The entries are boxed doubles, which is why they
        /// are read back through Double.Parse(ToString()).
        /// </summary>
        ArrayList aData;


        /// <summary>
        /// Holds quoted id fragments for one IN list. It gets all department items in the
        /// budget-filtered branch, all budget items in the department-filtered branch, and the
        /// checked budget items when both lists are filtered. Print2 clears it at the start of
        /// every run, so fragments from an earlier click never reach the next query.
        /// </summary>
        ArrayList aData2;
        /// <summary>
        /// Collects the name part of each department item that is used, meaning the text from index
        /// 6 onward. Every entry except the last gets a trailing comma. It is filled alongside the
        /// department ids and cleared at the start of Print2.
        /// </summary>
        ArrayList aData3;

        /// <summary>
        /// Holds quoted id fragments taken from checked items: budget ids in the budget-filtered
        /// branch, department ids in the two department-filtered branches. Every fragment except
        /// the last ends with "','", so plain concatenation gives the body of an IN list.
        /// </summary>
        ArrayList aData4;
        #endregion

        #region Datatable

        /// <summary>
        /// String-typed table whose schema GenDataTable rebuilds before each calculation run. Until
        /// then, the field initializer leaves it as an empty table with no columns.
        /// </summary>
        DataTable dtAsset = new DataTable();
        /// <summary>
        /// Folder of the work files UpAsset1.txt / UpAsset2.txt: the program's report folder (setting PathReport).
        /// </summary>
        string cUpPath = new ProjectPublicDatas().getPathReport();
        #endregion

        /// <summary>
        /// InitializeComponent has to run before any control is touched. The four lists are created
        /// once here and reused across runs; Print2 clears them instead of allocating new ones.
        /// </summary>
        public frm_Asset()
        {
            InitializeComponent();
            #region  Array

            aData = new ArrayList();

            aData2 = new ArrayList();
            aData3 = new ArrayList();

            aData4 = new ArrayList();
            #endregion

        }

        /// <summary>
        /// Replaces dtAsset with a new table of 14 string columns, so every call starts with no
        /// rows and the same schema. btn_report_Click calls it just before Print2. Because every
        /// column is typed string, numeric values stored here have to be parsed when read.
        /// </summary>
        private void GenDataTable()
        {
            dtAsset = new DataTable();
            dtAsset.Columns.Add("Regist_Date", typeof(string));
            dtAsset.Columns.Add("ASType_Id", typeof(string));
            dtAsset.Columns.Add("Asset_Name", typeof(string));
            dtAsset.Columns.Add("Asset_Id", typeof(string));
            dtAsset.Columns.Add("Asset_Num", typeof(string));
            dtAsset.Columns.Add("Asset_Price", typeof(string));
            dtAsset.Columns.Add("Max_Age", typeof(string));
            dtAsset.Columns.Add("mount1", typeof(string));
            dtAsset.Columns.Add("DRate", typeof(string));
            dtAsset.Columns.Add("Ann", typeof(string));
            dtAsset.Columns.Add("b", typeof(string));
            dtAsset.Columns.Add("Acc", typeof(string));
            dtAsset.Columns.Add("Net", typeof(string));
            dtAsset.Columns.Add("Asset_Detail", typeof(string));
        }

        /// <summary>
        /// Looks up a two-digit month code from "01" to "12" in a 12×2 table and returns the name
        /// in the first column of the matching row. An empty or unmatched code returns an empty
        /// string. The code is trimmed before comparison, so " 03 " matches but "3" does not.
        /// </summary>
        private string chkDMY(string cid)
        {
            string res = "";
            #region Load Data
            string[,] dt2;
            dt2 = new string[12, 2]{ {"มกราคม","01"},
            {"กุมภาพันธ์","02"},
            {"มีนาคม","03"},
            {"เมษายน","04"},
            {"พฤษภาคม","05"},
            {"มิถุนายน","06"},
            {"กรกฎาคม","07"},
            {"สิงหาคม","08"},
            {"กันยายน","09"},
                {"ตุลาคม","10"},
            {"พฤศจิกายน","11"},
            {"ธันวาคม","12"} };
            #endregion
            // An empty code skips the lookup and returns "". A null cid throws
            // NullReferenceException here, because Length is read before anything else and outside
            // the try.
            if (
           cid.Length > 0)
            {
                for (int i = 0; i < dt2.Length; i++)
                {
                    // Any exception raised while indexing the table is absorbed by the empty
                    // catch. The loop carries on, and the method returns whatever res holds at
                    // that point.
                    try
                    {
                        if (cid.Trim() == dt2[i, 1])
                        {
                            // break stops at the first match, so with the 12 distinct codes at
                            // most one row is ever used.
                            res = dt2[i, 0]; break;
                        }
                    }
                    catch
                    {

                    }
                }
            }
            return res;
        }



        /// <summary>
        /// Reorders a 10-character dd/mm/yyyy string into yyyy-mm-dd by splitting on '/' and
        /// reversing the three parts; any other length returns "". Digits are not checked, so
        /// "ab/cd/efgh" becomes "efgh-cd-ab". A null argument, or a 10-character text without two
        /// slashes, throws inside the try; the exception is absorbed and "" is returned.
        /// </summary>
        private String chkDate(string cDate)
        {
            string res = "";
            try
            {
                #region MyRegion
                if (cDate.Length == 10)
                {
                    string[] strArry = cDate.Split('/');
                    res = strArry[2] + "-" + strArry[1] + "-" + strArry[0];
                }
                #endregion
            }
            catch
            {
            }
            return res;
        }
        /// <summary>
        /// Turns a "dd/mm/yy ..." timestamp into "yyyy-mm-dd". The text before the first space is
        /// split on '/', "25" is put in front of the two-digit year, and 543 (the gap between Thai
        /// Buddhist-era and Gregorian years) is subtracted. With yy 60 the year becomes 2560 − 543
        /// = 2017. A non-numeric year throws FormatException, and an input with fewer than three
        /// '/' parts throws IndexOutOfRangeException.
        /// </summary>
        private string AddDate(string cid)
        {
            string Chk_Date = "";


            string[] myDate1 = cid.Split(' ');
            #region MyRegion
            string[] myDate = myDate1[0].Split('/');
            // A four-digit year in the input would also get the "25" prefix, giving a six-digit
            // number, so only two-digit years convert correctly.
            string year = ("25" + myDate[2]);
            int year1 = int.Parse(year) + (-543);

            Chk_Date = year1 + "-" + myDate[1] + "-" + myDate[0];

            #endregion
            return Chk_Date;

        }
        /// <summary>
        /// Same year conversion as AddDate, but the parts are joined with no separators, giving a
        /// compact year-month-day key. Day and month are copied as written, so parts without
        /// leading zeros shorten the result. For example, 7/3/60 returns "201737", while 07/03/60
        /// returns "20170307".
        /// </summary>
        private string AddRun(string cid)
        {
            string Chk_Date = "";


            string[] myDate1 = cid.Split(' ');
            #region MyRegion
            string[] myDate = myDate1[0].Split('/');
            string year = ("25" + myDate[2]);
            int year1 = int.Parse(year) + (-543);

            Chk_Date = year1 +""+ myDate[1] + "" + myDate[0];

            #endregion
            return Chk_Date;


        }


        //เอาหลังบ้าน ช.ม
        private string Addtime(string cid)
        {
            string Chk_Time = "";
            #region MySys
            string[] strArry;
            strArry = cid.Split(' ');

            // Returns the second space-separated token of cid, for example the time in "dd/mm/yy
            // hh:mm". Input without a space has only one token, so indexing [1] throws
            // IndexOutOfRangeException.
            Chk_Time = strArry[1];
            #endregion
            return Chk_Time;
        }
        
        
        
        /// <summary>
        /// Runs the whole depreciation pass on the UI thread while frm_progress1 shows progress. It
        /// validates the date and selections, then picks a query. It turns each asset row into an
        /// UPDATE line in UpAsset1.txt, then replays the file in batches. It returns without
        /// executing anything when validation fails, when no rows come back, or when the entered
        /// month is above 12.
        /// </summary>
        private void Print2()
        {
            // These lists are fields, so they are cleared first; otherwise fragments from the
            // previous click would be appended to this run's IN lists.
            aData4.Clear();
            aData2.Clear();
            aData3.Clear();

            string Depjoin = "";
            string Budgetjoin = "";

            // The mask is "00/00/0000", so a complete date is exactly 10 characters. A shorter
            // trimmed text stops with a warning before any database work.
            if (Mtb_Date_Calculated.Text.Trim().Length < 10)
            {
                MessageBox.Show("คุณใส่วันที่ไม่ครบครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
                if (chk_Dep_All.Checked == true && chk_Budget_All.Checked == false && clb_Budget_Type_Id.CheckedItems.Count == 0)
                {
                    // Rejects "all departments" combined with a budget filter that has nothing
                    // checked; the mirrored check below rejects "all budgets" with no department
                    // checked. When both "all" boxes are unchecked and both lists are empty,
                    // neither check fires, and the unfiltered query at the end of the chain is
                    // used.
                    MessageBox.Show("กรุณาเลือกงบประมาณก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                    if (chk_Budget_All.Checked == true && chk_Dep_All.Checked == false && clb_Dep_Id.CheckedItems.Count == 0)
                    {
                        MessageBox.Show("กรุณาเลือกหน่วยงานก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        // The progress window is created only after validation, so the warning
                        // exits above need no cleanup. Each later return path closes and disposes
                        // it.
                        frm_progress1 pr = new frm_progress1();
                        pr.Show();
                        pr.SetValue(1);
                        aData.Clear();
                        string StrDate = Mtb_Date_Calculated.Text;








                        #region  วันที่ วัน/เดือน/ปี
                        // res and res2 both hold [dd, mm, yyyy] from the masked text. res2 builds
                        // the yyyy-mm-dd literal in every query, and res (renamed getCID2 below)
                        // supplies the calculation month and year for the age arithmetic.
                        string[] res = Mtb_Date_Calculated.Text.Split('/');

                        string[] res2 = Mtb_Date_Calculated.Text.Split('/');

                        int row0 = 6; int row1 = 6; int row2 = 6;
                        
                        string StrSql94 = "";
                        int Str7 = 0;
                        int Str8 = 0;
                        int Str9 = 0;
                        int Str10 = 0;
                        int Str11 = 1;
                        int Str12 = 1;
                        int Str13 = 1;
                        double Asset_Age = 0;
                        double Asset_Age2 = 0;
                        double Asset_Age3 = 0;
                        double Asset_Age4 = 0;
                        double Asset_Age5 = 0;
                        double Asset_Age6 = 0;
                        double Asset_Age7 = 0;
                        #region  Datatable

                        DataSet dt2 = new DataSet();
                        Mo_odb db = new Mo_odb();
                        DB_MIS1 dbMIS = new DB_MIS1();
                        // Both "all" boxes checked means no department or budget condition. Every
                        // query shares the same base conditions: Regist_Date on or before the
                        // entered date (compared as yyyy-mm-dd text), Regist_Date exactly 10
                        // characters, a positive price, and ASClass_Id outside the fixed exclusion
                        // list. Every query is ordered by Regist_Date and then Asset_Id.
                        if (chk_Dep_All.Checked == true && chk_Budget_All.Checked == true)
                        {
                            StrSql94 = "SELECT * FROM mis.Asset1 where  Regist_Date <='" + res2[2] + "-" + res2[1] + "-" + res2[0] + "' and  len(Regist_Date)=10 and Asset_Price>0 and ASClass_Id not in ('01.00','02.00','03.10','03.20','20.10','20.20','20.30','20.40','20.50','20.60') order by Regist_Date,Asset_Id";

                        }
                        else
                            if (chk_Dep_All.Checked == true && chk_Budget_All.Checked == false && clb_Budget_Type_Id.CheckedItems.Count > 0
                                ||
                                 clb_Budget_Type_Id.CheckedItems.Count > 0 && chk_Dep_All.Checked == false && clb_Dep_Id.CheckedItems.Count == 0)
                            {
                                // Budget-filtered branch, reached with "all departments" plus
                                // checked budgets, or with checked budgets and no department
                                // selection at all. Budget ids come from the checked items
                                // (aData4), and department ids come from every department item
                                // (aData2).
                                if (clb_Budget_Type_Id.CheckedItems.Count > 0)
                                {
                                    for (int i = 0; i < clb_Budget_Type_Id.CheckedItems.Count; i++)
                                    {
                                        if (i != (clb_Budget_Type_Id.CheckedItems.Count - 1))
                                        {
                                            // The budget id is the first character of the
                                            // "id,name" item text, which is the layout Load
                                            // builds. Single quotes are doubled to keep the SQL
                                            // literal intact. With checked items "1,x" and "3,y",
                                            // the fragments are "1','" and "3", which join to
                                            // 1','3 and become in ('1','3') in the query.
                                            aData4.Add(clb_Budget_Type_Id.CheckedItems[i].ToString().Substring(0, 1).Replace("'", "''") + "','");
                                        }
                                        if (i == (clb_Budget_Type_Id.CheckedItems.Count - 1))
                                        {
                                            aData4.Add(clb_Budget_Type_Id.CheckedItems[i].ToString().Substring(0, 1).Replace("'", "''"));
                                        }
                                    }
                                }
                                if (aData4.Count > 0)
                                {
                                    for (int i = 0; i < aData4.Count; i++)
                                    {
                                        Budgetjoin += aData4[i].ToString();
                                    }
                                }
                                #region MyRegion
                                // Every department item counts here, checked or not, because this
                                // branch places no restriction on departments. The first five
                                // characters are taken as Dep_Id and the text from index 6 onward
                                // as the name. An item shorter than six characters makes Substring
                                // throw ArgumentOutOfRangeException.
                                if (clb_Dep_Id.Items.Count > 0)
                                {
                                    for (int i = 0; i < clb_Dep_Id.Items.Count; i++)
                                    {
                                        if (i != (clb_Dep_Id.Items.Count - 1))
                                        {
                                            aData2.Add(clb_Dep_Id.Items[i].ToString().Substring(0, 5).Replace("'", "''") + "','");
                                            aData3.Add(clb_Dep_Id.Items[i].ToString().Substring(6).Trim() + ",");
                                        }
                                        if (i == (clb_Dep_Id.Items.Count - 1))
                                        {
                                            aData2.Add(clb_Dep_Id.Items[i].ToString().Substring(0, 5).Replace("'", "''"));
                                            aData3.Add(clb_Dep_Id.Items[i].ToString().Substring(6).Trim());
                                        }
                                    }
                                }
                                if (aData2.Count > 0)
                                {
                                    for (int i = 0; i < aData2.Count; i++)
                                    {
                                        Depjoin += aData2[i].ToString();
                                    }
                                }
                                #endregion

                                // Budgetjoin and Depjoin go between the quotes of each IN clause.
                                // If a list had no items, its join would be empty and the clause
                                // would read in (''), matching only empty ids.
                                StrSql94 = "SELECT * FROM mis.Asset1 where Regist_Date <='" + res2[2] + "-" + res2[1] + "-" + res2[0] + "' and Budget_Id in ('" +
                                    Budgetjoin + "') and  Dep_id in ('" + Depjoin + "') and  len(Regist_Date)=10 and Asset_Price>0 and ASClass_Id not in ('01.00','02.00','03.10','03.20','20.10','20.20','20.30','20.40','20.50','20.60') order  by  Regist_Date,Asset_Id";
                            }
                            else
                                if (chk_Dep_All.Checked == false && chk_Budget_All.Checked == true && clb_Dep_Id.CheckedItems.Count > 0
                                    ||
                                    clb_Dep_Id.CheckedItems.Count > 0 && chk_Budget_All.Checked == false && clb_Budget_Type_Id.CheckedItems.Count == 0)
                                {
                                    // Department-filtered branch, reached with "all budgets" plus
                                    // checked departments, or with checked departments and no
                                    // budget selection. Department ids now come from the checked
                                    // items through aData4, and budget ids from every budget item
                                    // through aData2. The roles of the two lists are the reverse
                                    // of the branch above.
                                    if (clb_Dep_Id.CheckedItems.Count > 0)
                                    {
                                        for (int i = 0; i < clb_Dep_Id.CheckedItems.Count; i++)
                                        {
                                            if (i != (clb_Dep_Id.CheckedItems.Count - 1))
                                            {
                                                // The department name after the comma goes to aData3
                                                // at the same time as the id, so both lists stay in
                                                // the same order as the checked items.
                                                aData4.Add(clb_Dep_Id.CheckedItems[i].ToString().Substring(0, 5).Replace("'", "''") + "','");
                                                aData3.Add(clb_Dep_Id.CheckedItems[i].ToString().Substring(6).Trim() + ",");
                                            }
                                            if (i == (clb_Dep_Id.CheckedItems.Count - 1))
                                            {
                                                aData4.Add(clb_Dep_Id.CheckedItems[i].ToString().Substring(0, 5).Replace("'", "''"));
                                                aData3.Add(clb_Dep_Id.CheckedItems[i].ToString().Substring(6).Trim());
                                            }
                                        }
                                    }
                                    if (aData4.Count > 0)
                                    {
                                        for (int i = 0; i < aData4.Count; i++)
                                        {
                                            Depjoin += aData4[i].ToString();
                                        }
                                    }
                                    // All budget items are used here, checked or not, and each
                                    // contributes only its first character as the id.
                                    if (clb_Budget_Type_Id.Items.Count > 0)
                                    {
                                        for (int i = 0; i < clb_Budget_Type_Id.Items.Count; i++)
                                        {
                                            if (i != (clb_Budget_Type_Id.Items.Count - 1))
                                            {
                                                aData2.Add(clb_Budget_Type_Id.Items[i].ToString().Substring(0, 1).Replace("'", "''") + "','");
                                            }
                                            if (i == (clb_Budget_Type_Id.Items.Count - 1))
                                            {
                                                aData2.Add(clb_Budget_Type_Id.Items[i].ToString().Substring(0, 1).Replace("'", "''"));
                                            }
                                        }
                                    }
                                    if (aData2.Count > 0)
                                    {
                                        for (int i = 0; i < aData2.Count; i++)
                                        {
                                            Budgetjoin += aData2[i].ToString();
                                        }
                                    }
                                    StrSql94 = "SELECT * FROM mis.Asset1 where Regist_Date <='" + res2[2] + "-" + res2[1] + "-" + res2[0] +
                                        "'and Budget_Id in ('" + Budgetjoin + "') and Dep_id in ('" + Depjoin + "') and  len(Regist_Date)=10 and Asset_Price>0 and ASClass_Id not in ('01.00','02.00','03.10','03.20','20.10','20.20','20.30','20.40','20.50','20.60') order by  Regist_Date,Asset_Id";
                                }
                                else
                                    if (clb_Dep_Id.CheckedItems.Count > 0 && clb_Budget_Type_Id.CheckedItems.Count > 0)
                                    {
                                        // Both lists filtered. Department ids come from the
                                        // checked departments (aData4) and budget ids from the
                                        // checked budgets (aData2), so only assets matching both
                                        // selections are returned.
                                        if (clb_Dep_Id.CheckedItems.Count > 0)
                                        {
                                            for (int i = 0; i < clb_Dep_Id.CheckedItems.Count; i++)
                                            {
                                                if (i != (clb_Dep_Id.CheckedItems.Count - 1))
                                                {
                                                    aData4.Add(clb_Dep_Id.CheckedItems[i].ToString().Substring(0, 5).Replace("'", "''") + "','");
                                                    aData3.Add(clb_Dep_Id.CheckedItems[i].ToString().Substring(6).Trim() + ",");
                                                }
                                                if (i == (clb_Dep_Id.CheckedItems.Count - 1))
                                                {
                                                    aData4.Add(clb_Dep_Id.CheckedItems[i].ToString().Substring(0, 5).Replace("'", "''"));
                                                    aData3.Add(clb_Dep_Id.CheckedItems[i].ToString().Substring(6).Trim());
                                                }
                                            }
                                        }
                                        if (aData4.Count > 0)
                                        {
                                            for (int i = 0; i < aData4.Count; i++)
                                            {
                                                Depjoin += aData4[i].ToString();
                                            }
                                        }
                                        if (clb_Budget_Type_Id.CheckedItems.Count > 0)
                                        {
                                            for (int i = 0; i < clb_Budget_Type_Id.CheckedItems.Count; i++)
                                            {
                                                if (i != (clb_Budget_Type_Id.CheckedItems.Count - 1))
                                                {
                                                    aData2.Add(clb_Budget_Type_Id.CheckedItems[i].ToString().Substring(0, 1).Replace("'", "''") + "','");
                                                }
                                                if (i == (clb_Budget_Type_Id.CheckedItems.Count - 1))
                                                {
                                                    aData2.Add(clb_Budget_Type_Id.CheckedItems[i].ToString().Substring(0, 1).Replace("'", "''"));
                                                }
                                            }
                                        }
                                        if (aData2.Count > 0)
                                        {
                                            for (int i = 0; i < aData2.Count; i++)
                                            {
                                                Budgetjoin += aData2[i].ToString();
                                            }
                                        }
                                        StrSql94 = "SELECT * FROM mis.Asset1 where Regist_Date <='" + res2[2] + "-" + res2[1] + "-" + res2[0] + "' and Budget_Id in ('" + Budgetjoin + "') and Dep_id in ('" + Depjoin + "') and  len(Regist_Date)=10 and Asset_Price>0 and ASClass_Id not in ('01.00','02.00','03.10','03.20','20.10','20.20','20.30','20.40','20.50','20.60') order by Regist_Date,Asset_Id";
                                    }
                                    else
                                    {
                                        // Fallback with no department or budget condition. It is
                                        // reached when neither "all" box is checked and nothing is
                                        // checked in either list, and it returns the same rows as
                                        // the first branch.
                                        StrSql94 = "SELECT * FROM mis.Asset1 where Regist_Date <='" + res2[2] + "-" + res2[1] + "-" + res2[0] + "' and  len(Regist_Date)=10 and Asset_Price>0 and ASClass_Id not in ('01.00','02.00','03.10','03.20','20.10','20.20','20.30','20.40','20.50','20.60') order by Regist_Date,Asset_Id";
                                    }
                        pr.SetValue(10);
                        // DataSetSelect runs the chosen statement. A result with no table or no
                        // rows skips all calculation and file work and only reports that nothing
                        // was found.
                        dt2 = dbMIS.DataSetSelect(StrSql94);
                        if (dt2.Tables.Count > 0 && dt2.Tables[0].Rows.Count > 0)
                        {
                            // getCID2 refers to the same array as res: [dd, mm, yyyy] of the
                            // calculation date. Index 1 (month) and index 2 (year) are reused for
                            // every asset row.
                            String[] getCID2 = res;
                            string[] Str1 = new string[2] { "", "" };
                            Str1[0] = DateTime.Now.ToShortTimeString();
                            int j = 0;
                            int jj = 0;
                            bool bFail = false;
                            // str2 collects statements read back from the file until a batch of
                            // 5000 is sent. j counts processed rows, and jj counts lines in the
                            // current batch.
                            wr_GenSQLStatement str2 = new wr_GenSQLStatement();

                            // Opens UpAsset1.txt with append: false and code page 874 (Thai), so
                            // each run overwrites the previous run's statements. cUpPath is
                            // concatenated directly with the file name, so it must end with a path
                            // separator.
                            var write2 = new StreamWriter(cUpPath + "UpAsset1.txt", append: false, encoding: System.Text.Encoding.GetEncoding(874));

                            // The first statement zeroes Last_Price, VD_PerYear and VD_Total and
                            // blanks VD_Last_Cal for every asset outside the excluded classes. It
                            // has no date, department or budget condition, so rows outside the
                            // current selection are reset as well; the per-asset updates that
                            // follow refill only the selected rows.
                            write2.WriteLine("update  mis.Asset1  set  Last_Price = 0 , VD_PerYear =0 , VD_Total =0  , VD_Last_Cal =' '  where   ASClass_Id not in ('01.00','02.00','03.10','03.20','20.10','20.20','20.30','20.40','20.50','20.60'); ");
                            for (int i = 0; i < dt2.Tables[0].Rows.Count; i++)
                            {
                                // Progress during calculation is the row position scaled to 0–100;
                                // for example, row 250 of 1000 shows 25.
                                pr.SetValue((int)(i * (100.00 / dt2.Tables[0].Rows.Count)));
                              
                              
                              
                              
                                j++;
                                double Chk_Year = 0;
                                int ii = i + 1;



                                #region year1

                                // getCID is [yyyy, mm, dd] from the stored Regist_Date. The query
                                // returns only 10-character values, so the split yields three
                                // parts whenever the value uses '-' separators.
                                String[] getCID = dt2.Tables[0].Rows[i]["Regist_Date"].ToString().Split('-');


                                string yearDate = getCID[0] + "" + getCID[1] + "" + getCID[2];

                                // The three parts are joined into an eight-digit yyyymmdd integer.
                                // int.Parse throws FormatException if Regist_Date contains
                                // anything but digits and dashes.
                                int iyearDate = int.Parse(yearDate);



                                #endregion
                                #region year2



                                // Works out the fiscal year of the calculation date: months 10–12
                                // belong to the following year. Month 11 of year Y gives Chk_Year
                                // Y + 1, and month 9 of Y stays Y. STRlast keeps this value for
                                // the end-of-life checks further down.
                                if (int.Parse(getCID2[1]) > 9)
                                {
                                    Chk_Year = Double.Parse(getCID2[2]) + 1;
                                }
                                else
                                {
                                    Chk_Year = Double.Parse(getCID2[2]); ;
                                }
                                double STRlast =
                                    Chk_Year;
                                #endregion
                                #region day
                                #region IF THEN ELSE1
                                // Sumyear is the calculation fiscal year minus the registration
                                // calendar year. It selects which month-counting block runs: 0, 1,
                                // or more than 1. A negative value matches none of them and leaves
                                // Asset_Age at 0.
                                double Sumyear = (STRlast) - (Double.Parse(getCID[0]));

                                double Asset_Age8 = 0;
                                double Asset_Age9 = 0;
                                // Asset_Age is the total months counted, and Asset_Age3 is the
                                // months counted in the calculation fiscal year. Both are declared
                                // outside the loop, so they are reset for each row.
                                Asset_Age = 0;
                                Asset_Age3 = 0;
                                // The month is checked inside the loop, so it trips on the first
                                // row, after UpAsset1.txt has been opened. The writer and progress
                                // window are closed and the method returns, leaving only the reset
                                // statement in the file and executing nothing.
                                if (int.Parse(getCID2[1]) > 12)
                                {
                                    write2.Close();
                                    pr.Close();
                                    pr.Dispose();
                                    MessageBox.Show("คุณใส่จำนวนเดือนผิดครับ", "แจ้งเตือน");
                                    return;
                                }
                                // Same-year case. The registration day decides whether the first
                                // month counts: day 15 or earlier adds the whole month, day 16 or
                                // later adds nothing, or half a month for September. Example:
                                // calculation month 6, registered month 3 day 10 gives 6 − 3 + 1 =
                                // 4 months; day 20 gives 3. Registrations in months 10–12 match no
                                // sub-case and stay at 0.
                                if (Sumyear == 0)
                                {
                                    if (int.Parse(getCID2[1]) <= 9 && int.Parse(getCID[1]) < 9)
                                    {
                                        if (int.Parse(getCID[2]) < 16)
                                        {
                                            Asset_Age3 = (int.Parse(getCID2[1]) - int.Parse(getCID[1]) + 1);
                                            Asset_Age = Asset_Age3;
                                        }
                                        if (int.Parse(getCID[2]) > 15)
                                        {
                                            Asset_Age3 = (int.Parse(getCID2[1]) - int.Parse(getCID[1]));
                                            Asset_Age = Asset_Age3;
                                        }
                                    }
                                    // Registered in September with calculation month up to 9. A
                                    // registration on day 16 or later counts as half a month, so
                                    // calculation month 9 gives 9 − 9 + 0.5 = 0.5.
                                    if (int.Parse(getCID2[1]) <= 9 && int.Parse(getCID[1]) == 9)
                                    {
                                        if (int.Parse(getCID[2]) < 16)
                                        {
                                            Asset_Age3 = (int.Parse(getCID2[1]) - int.Parse(getCID[1]) + 1);
                                            Asset_Age = Asset_Age3;
                                        }

                                        if (int.Parse(getCID[2]) > 15)
                                        {
                                            Asset_Age3 = (int.Parse(getCID2[1]) - int.Parse(getCID[1]) + 0.5);
                                            Asset_Age = Asset_Age3;
                                        }
                                    }
                                    // Calculation month after September. The count is the months
                                    // up to September (9 − registered month) plus the months since
                                    // September (calculation month − 9), plus 1 for an early-day
                                    // registration. Example: registered month 4 day 5, calculation
                                    // month 11 gives 5 + 2 + 1 = 8.
                                    if (int.Parse(getCID2[1]) > 9 && int.Parse(getCID[1]) < 9)
                                    {
                                        if (int.Parse(getCID[2]) < 16)
                                        {
                                            Asset_Age9 = 9 - Double.Parse(getCID[1]);
                                            Asset_Age3 = int.Parse(getCID2[1]) - 9;
                                            Asset_Age = Asset_Age3 + Asset_Age9 + 1;
                                        }
                                        if (int.Parse(getCID[2]) > 15)
                                        {
                                            Asset_Age9 = 9 - Double.Parse(getCID[1]);
                                            Asset_Age3 = int.Parse(getCID2[1]) - 9;
                                            Asset_Age = Asset_Age3 + Asset_Age9;
                                        }
                                    }
                                    if (int.Parse(getCID2[1]) > 9 && int.Parse(getCID[1]) == 9)
                                    {
                                        if (int.Parse(getCID[2]) < 16)
                                        {
                                            Asset_Age3 = int.Parse(getCID2[1]) - 9;
                                            Asset_Age = Asset_Age3 + 1;
                                        }
                                        if (int.Parse(getCID[2]) > 15)
                                        {
                                            Asset_Age3 = int.Parse(getCID2[1]) - 9;
                                            Asset_Age = Asset_Age3 + 0.5;
                                        }
                                    }
                                }
                                #endregion
                                #region IF THEN ELSE2
                                // One-year gap. A fixed Asset_Age1 of 3 is added to the
                                // calculation month whenever that month is 9 or earlier. The
                                // sub-cases below combine it with the months left in the
                                // registration year.
                                if (Sumyear == 1)
                                {
                                    double Asset_Age1 = 3;
                                    // Registered in months 10–12 with calculation month up to 9.
                                    // The count is the months left in the registration year (12 −
                                    // month) plus the calculation month, plus 1 for day 15 or
                                    // earlier. Example: registered month 11 day 5, calculation
                                    // month 3 gives 1 + 3 + 1 = 5.
                                    if (int.Parse(getCID[1]) >= 10 && int.Parse(getCID2[1]) <= 9)
                                    {
                                        if (int.Parse(getCID[2]) < 16)
                                        {
                                            int Asset_Age11 = 12 - int.Parse(getCID[1]);
                                            Asset_Age3 = Asset_Age11 + int.Parse(getCID2[1]) + 1;
                                            Asset_Age = Asset_Age3;

                                        }
                                        if (int.Parse(getCID[2]) > 15)
                                        {
                                            int Asset_Age11 = 12 - int.Parse(getCID[1]);
                                            Asset_Age3 = Asset_Age11 + int.Parse(getCID2[1]);
                                            Asset_Age = Asset_Age3;
                                        }
                                    }
                                    // Registered before September with calculation month up to 9.
                                    // Example: registered month 4 day 10, calculation month 6
                                    // gives (9 − 4) + (6 + 3) + 1 = 15 months; with day 20 it
                                    // gives 14.
                                    if (int.Parse(getCID[1]) < 9 && int.Parse(getCID2[1]) <= 9)
                                    {
                                        if (int.Parse(getCID[2]) < 16)
                                        {
                                            int Asset_Age11 = 9 - int.Parse(getCID[1]);
                                            Asset_Age3 = int.Parse(getCID2[1]) + Asset_Age1;
                                            Asset_Age = Asset_Age11 + Asset_Age3 + 1;

                                        }
                                        if (int.Parse(getCID[2]) > 15)
                                        {
                                            int Asset_Age11 = 9 - int.Parse(getCID[1]);
                                            Asset_Age3 = int.Parse(getCID2[1]) + Asset_Age1;
                                            Asset_Age = Asset_Age11 + Asset_Age3;
                                        }
                                    }
                                    // Registered in September: 9 − 9 is 0, so the count is
                                    // calculation month + 3, plus 1 for day 15 or earlier or plus
                                    // 0.5 for day 16 or later.
                                    if (int.Parse(getCID[1]) == 9 && int.Parse(getCID2[1]) <= 9)
                                    {
                                        if (int.Parse(getCID[2]) < 16)
                                        {
                                            int Asset_Age11 = 9 - int.Parse(getCID[1]);
                                            Asset_Age3 = int.Parse(getCID2[1]) + Asset_Age1;
                                            Asset_Age = Asset_Age11 + Asset_Age3 + 1;

                                        }
                                        if (int.Parse(getCID[2]) > 15)
                                        {
                                            int Asset_Age11 = 9 - int.Parse(getCID[1]);
                                            Asset_Age3 = int.Parse(getCID2[1]) + Asset_Age1;
                                            Asset_Age = Asset_Age11 + Asset_Age3 + 0.5;
                                        }
                                    }
                                    // Calculation month after September with registration before
                                    // September. Same arithmetic as the matching same-year
                                    // sub-case: (9 − registered month) + (calculation month − 9),
                                    // plus 1 for an early day.
                                    if (int.Parse(getCID2[1]) > 9 && int.Parse(getCID[1]) < 9)
                                    {
                                        if (int.Parse(getCID[2]) < 16)
                                        {
                                            Asset_Age8 = 9 - Double.Parse(getCID[1]);
                                            Asset_Age3 = int.Parse(getCID2[1]) - 9;
                                            Asset_Age = Asset_Age3 + Asset_Age8 + 1;
                                        }
                                        if (int.Parse(getCID[2]) > 15)
                                        {
                                            Asset_Age8 = 9 - Double.Parse(getCID[1]);
                                            Asset_Age3 = int.Parse(getCID2[1]) - 9;
                                            Asset_Age = Asset_Age3 + Asset_Age8;
                                        }
                                    }
                                    if (int.Parse(getCID2[1]) > 9 && int.Parse(getCID[1]) == 9)
                                    {
                                        if (int.Parse(getCID[2]) < 16)
                                        {
                                            Asset_Age3 = int.Parse(getCID2[1]) - 9;
                                            Asset_Age = Asset_Age3 + 1;
                                        }
                                        if (int.Parse(getCID[2]) > 15)
                                        {
                                            Asset_Age3 = int.Parse(getCID2[1]) - 9;
                                            Asset_Age = Asset_Age3 + 0.5;
                                        }
                                    }
                                    // Both months after September: the plain difference in months,
                                    // plus 1 for an early-day registration. Example: registered
                                    // month 10 day 20, calculation month 12 gives 2.
                                    if (int.Parse(getCID2[1]) > 9 && int.Parse(getCID[1]) > 9)
                                    {
                                        if (int.Parse(getCID[2]) < 16)
                                        {
                                            Asset_Age3 = (int.Parse(getCID2[1]) - int.Parse(getCID[1]) + 1);
                                            Asset_Age = Asset_Age3;
                                        }
                                        if (int.Parse(getCID[2]) > 15)
                                        {
                                            Asset_Age3 = (int.Parse(getCID2[1]) - int.Parse(getCID[1]));
                                            Asset_Age = Asset_Age3;
                                        }
                                    }
                                }
                                #endregion
                                #region IF THEN ELSE3
                                // Multi-year case. Each sub-block fills aData with one count per
                                // fiscal year: a first partial year, then 12 (d1 + 9) for each
                                // full year in between, then the current-year months (Asset_Age3)
                                // last. It then sums them into Asset_Age. The six sub-blocks cover
                                // every combination of registration month (below 9, 9, 10 or
                                // later) and calculation month (up to 9, 10 or later).
                                if (Sumyear > 1)
                                {
                                    // Both months at 10 or later. The counter starts at 1 and the
                                    // loop runs up to Sumyear times. Example: Sumyear 3,
                                    // registered month 11 day 5, calculation month 10. The entries
                                    // are (12 − 11) + 9 + 1 = 11, then 12, then 10 − 9 = 1, after
                                    // which the loop breaks; the total is 24 months.
                                    if (int.Parse(getCID2[1]) >= 10 && int.Parse(getCID[1]) >= 10)
                                    {
                                        aData.Clear();
                                        double i1 = 0;
                                        double x1 = Sumyear;
                                        double c1 = 1;
                                        double d1 = 3;
                                        double e1 = 12 - (Double.Parse(getCID[1]));
                                        Asset_Age3 = Double.Parse(getCID2[1]) - 9;
                                        int h1 = 0;

                                        for (h1 = 0; h1 < x1; h1++)
                                        {
                                            if (c1 == 1)
                                            {
                                                if (int.Parse(getCID[2]) < 16)//ตรวจสอบวันที่
                                                {
                                                    i1 = e1 + 9 + 1;
                                                    aData.Add(i1);
                                                }
                                                if (int.Parse(getCID[2]) > 15)//ตรวจสอบวันที่
                                                {
                                                    i1 = e1 + 9;
                                                    aData.Add(i1);
                                                }
                                            }
                                            if (c1 > 1)
                                            {
                                                if (c1 != x1)
                                                {
                                                    i1 = d1 + 9;
                                                    aData.Add(i1);
                                                }
                                                if (c1 == x1)
                                                {
                                                    i1 = Asset_Age3;
                                                    aData.Add(i1);
                                                    break;
                                                }

                                            }


                                            c1 = c1 + 1;

                                        }
                                        if (aData.Count > 0)
                                        {
                                            for (int i2 = 0; i2 < aData.Count; i2++)
                                            {
                                                Asset_Age += Double.Parse(aData[i2].ToString());
                                            }
                                        }

                                    }
                                    // Registered before September with calculation month 10 or
                                    // later. The counter starts at 0 and the loop runs Sumyear + 1
                                    // times. Example: Sumyear 2, registered month 5 day 1,
                                    // calculation month 11. The entries are (9 − 5) + 1 = 5, then
                                    // 12, then 11 − 9 = 2, for a total of 19.
                                    if (int.Parse(getCID2[1]) >= 10 && int.Parse(getCID[1]) < 9)
                                    {

                                        aData.Clear();
                                        double i1 = 0;
                                        double x1 = Sumyear;
                                        double c1 = 0;
                                        double d1 = 3;
                                        double e1 = 9 - (Double.Parse(getCID[1]));
                                        Asset_Age3 = Double.Parse(getCID2[1]) - 9;
                                        int h1 = 0;

                                        for (h1 = 0; h1 <= x1; h1++)
                                        {
                                            if (c1 == 0)
                                            {
                                                if (int.Parse(getCID[2]) < 16)//ตรวจสอบวันที่
                                                {
                                                    i1 = e1 + 1;
                                                    aData.Add(i1);
                                                }
                                                if (int.Parse(getCID[2]) > 15)//ตรวจสอบวันที่
                                                {
                                                    i1 = e1;
                                                    aData.Add(i1);
                                                }
                                            }
                                            if (c1 > 0)
                                            {
                                                if (c1 != x1)
                                                {
                                                    i1 = d1 + 9;
                                                    aData.Add(i1);
                                                }
                                                if (c1 == x1)
                                                {
                                                    i1 = Asset_Age3;
                                                    aData.Add(i1);
                                                }
                                            }
                                            c1 = c1 + 1;
                                        }
                                        if (aData.Count > 0)
                                        {
                                            for (int i2 = 0; i2 < aData.Count; i2++)
                                            {
                                                Asset_Age += Double.Parse(aData[i2].ToString());
                                            }
                                        }

                                    }
                                    // Registered in September with calculation month 10 or later.
                                    // The first entry is 1 for day 15 or earlier and 0.5
                                    // otherwise, then 12 per middle year and calculation month − 9
                                    // for the last year.
                                    if (int.Parse(getCID2[1]) >= 10 && int.Parse(getCID[1]) == 9)
                                    {
                                        aData.Clear();
                                        double i1 = 0;
                                        double x1 = Sumyear;
                                        double c1 = 0;
                                        double d1 = 3;
                                        Asset_Age3 = Double.Parse(getCID2[1]) - 9;
                                        int h1 = 0;

                                        for (h1 = 0; h1 <= x1; h1++)
                                        {
                                            if (c1 == 0)
                                            {
                                                if (int.Parse(getCID[2]) < 16)//ตรวจสอบวันที่
                                                {
                                                    i1 = 1;
                                                    aData.Add(i1);
                                                }
                                                if (int.Parse(getCID[2]) > 15)//ตรวจสอบวันที่
                                                {
                                                    i1 = 0.50;
                                                    aData.Add(i1);
                                                }
                                            }
                                            if (c1 > 0)
                                            {
                                                if (c1 != x1)
                                                {
                                                    i1 = d1 + 9;
                                                    aData.Add(i1);
                                                }
                                                if (c1 == x1)
                                                {
                                                    i1 = Asset_Age3;
                                                    aData.Add(i1);
                                                    break;
                                                }

                                            }
                                            c1 = c1 + 1;

                                        }
                                        if (aData.Count > 0)
                                        {
                                            for (int i2 = 0; i2 < aData.Count; i2++)
                                            {
                                                Asset_Age += Double.Parse(aData[i2].ToString());
                                            }
                                        }

                                    }
                                    // Calculation month up to 9 with registration in months 10–12,
                                    // so the last entry is calculation month + 3. Example: Sumyear
                                    // 2, registered month 12 day 20, calculation month 4. The
                                    // entries are (12 − 12) + 9 = 9, then 4 + 3 = 7, after which
                                    // the loop breaks; the total is 16.
                                    if (int.Parse(getCID2[1]) <= 9 && int.Parse(getCID[1]) >= 10)
                                    {
                                        aData.Clear();
                                        double i1 = 0;
                                        double x1 = Sumyear;
                                        double c1 = 1;
                                        double d1 = 3;
                                        double e1 = 12 - (Double.Parse(getCID[1]));

                                        Asset_Age3 = int.Parse(getCID2[1]) + d1;
                                        int h1 = 0;

                                        for (h1 = 0; h1 < x1; h1++)
                                        {
                                            if (c1 == 1)
                                            {
                                                if (int.Parse(getCID[2]) < 16)//ตรวจสอบวันที่
                                                {
                                                    i1 = e1 + 9 + 1;
                                                    aData.Add(i1);
                                                }
                                                if (int.Parse(getCID[2]) > 15)//ตรวจสอบวันที่
                                                {
                                                    i1 = e1 + 9;
                                                    aData.Add(i1);
                                                }
                                            }
                                            if (c1 > 1)
                                            {
                                                if (c1 != x1)
                                                {
                                                    i1 = d1 + 9;
                                                    aData.Add(i1);
                                                }
                                                if (c1 == x1)
                                                {
                                                    i1 = Asset_Age3;
                                                    aData.Add(i1);
                                                    break;
                                                }
                                            }
                                            c1 = c1 + 1;

                                        }
                                        if (aData.Count > 0)
                                        {
                                            for (int i2 = 0; i2 < aData.Count; i2++)
                                            {
                                                Asset_Age += Double.Parse(aData[i2].ToString());
                                            }
                                        }

                                    }
                                    // Both months before October, with registration before
                                    // September. Same shape as the block at 902, except that the
                                    // current-year entry is calculation month + 3. Example:
                                    // Sumyear 2, registered month 3 day 10, calculation month 5.
                                    // The entries are (9 − 3) + 1 = 7, then 12, then 8, for a
                                    // total of 27.
                                    if (int.Parse(getCID2[1]) <= 9 && int.Parse(getCID[1]) < 9)
                                    {

                                        aData.Clear();
                                        double i1 = 0;
                                        double x1 = Sumyear;
                                        double c1 = 0;
                                        double d1 = 3;
                                        double e1 = 9 - (Double.Parse(getCID[1]));
                                        Asset_Age3 = int.Parse(getCID2[1]) + d1;
                                        int h1 = 0;

                                        for (h1 = 0; h1 <= x1; h1++)
                                        {
                                            if (c1 == 0)
                                            {
                                                if (int.Parse(getCID[2]) < 16)//ตรวจสอบวันที่
                                                {
                                                    i1 = e1 + 1;
                                                    aData.Add(i1);
                                                }
                                                if (int.Parse(getCID[2]) > 15)//ตรวจสอบวันที่
                                                {
                                                    i1 = e1;
                                                    aData.Add(i1);
                                                }
                                            }
                                            if (c1 > 0)
                                            {
                                                if (c1 != x1)
                                                {
                                                    i1 = d1 + 9;
                                                    aData.Add(i1);
                                                }
                                                if (c1 == x1)
                                                {
                                                    i1 = Asset_Age3;
                                                    aData.Add(i1);
                                                    break;
                                                }

                                            }

                                            c1 = c1 + 1;
                                        }
                                        if (aData.Count > 0)
                                        {
                                            for (int i2 = 0; i2 < aData.Count; i2++)
                                            {
                                                Asset_Age += Double.Parse(aData[i2].ToString());
                                            }
                                        }

                                    }
                                    // Registered in September with calculation month up to 9. The
                                    // first entry is 1 or 0.5, then 12 per middle year, and
                                    // calculation month + 3 for the current year.
                                    if (int.Parse(getCID2[1]) <= 9 && int.Parse(getCID[1]) == 9)
                                    {
                                        aData.Clear();
                                        double i1 = 0;
                                        double x1 = Sumyear;
                                        double c1 = 0;
                                        double d1 = 3;
                                        Asset_Age3 = Double.Parse(getCID2[1]) + d1;
                                        int h1 = 0;

                                        for (h1 = 0; h1 <= x1; h1++)
                                        {
                                            if (c1 == 0)
                                            {
                                                if (int.Parse(getCID[2]) < 16)//ตรวจสอบวันที่
                                                {
                                                    i1 = 1;
                                                    aData.Add(i1);
                                                }
                                                if (int.Parse(getCID[2]) > 15)//ตรวจสอบวันที่
                                                {
                                                    i1 = 0.50;
                                                    aData.Add(i1);
                                                }
                                            }
                                            if (c1 > 0)
                                            {
                                                if (c1 != x1)
                                                {
                                                    i1 = d1 + 9;
                                                    aData.Add(i1);
                                                }
                                                if (c1 == x1)
                                                {
                                                    i1 = Asset_Age3;
                                                    aData.Add(i1);
                                                    break;
                                                }

                                            }

                                            c1 = c1 + 1;

                                        }
                                        if (aData.Count > 0)
                                        {
                                            for (int i2 = 0; i2 < aData.Count; i2++)
                                            {
                                                Asset_Age += Double.Parse(aData[i2].ToString());
                                            }
                                        }

                                    }
                                }
                                #endregion
                                #region MyRegion
                                // gettotalLast_Cal2 is the registration year plus Max_Age, plus
                                // one more when registered in months 10–12. Example: Max_Age 5 and
                                // registration month 11 of year Y give Y + 6; month 4 gives Y + 5.
                                // It is compared with STRlast to find the final and later fiscal
                                // years.
                                double gettotalLast_Cal2 = 0;
                                if (int.Parse(getCID[1]) > 9)
                                {
                                    gettotalLast_Cal2 = (double.Parse(getCID[0]) + double.Parse(dt2.Tables[0].Rows[i]["Max_Age"].ToString())) + 1;
                                }
                                if (int.Parse(getCID[1]) < 10)
                                {
                                    gettotalLast_Cal2 = (double.Parse(getCID[0]) + double.Parse(dt2.Tables[0].Rows[i]["Max_Age"].ToString()));
                                }
                                // In that final fiscal year, if the counted months exceed Max_Age
                                // × 12, the total is capped at Max_Age × 12. The current-year
                                // months then come from a fixed table keyed by registration month
                                // and half of the month. For example, month 1 day 15 or earlier
                                // gives 3, month 1 day 16 or later gives 4, month 9 late gives
                                // 11.5, month 10 late gives 1, and month 12 late gives 3.
                                if (STRlast == gettotalLast_Cal2 && Asset_Age / 12 > double.Parse(dt2.Tables[0].Rows[i]["Max_Age"].ToString()))
                                {
                                    if (int.Parse(getCID[1]) == 1 && int.Parse(getCID[2]) < 16)
                                    {
                                        Asset_Age3 = 3;
                                        Asset_Age = (double.Parse(dt2.Tables[0].Rows[i]["Max_Age"].ToString()) * 12);
                                    }
                                    if (int.Parse(getCID[1]) == 1 && int.Parse(getCID[2]) > 15)
                                    {
                                        Asset_Age3 = 4;
                                        Asset_Age = (double.Parse(dt2.Tables[0].Rows[i]["Max_Age"].ToString()) * 12);
                                    }


                                    if (int.Parse(getCID[1]) == 2 && int.Parse(getCID[2]) < 16)
                                    {
                                        Asset_Age3 = 4;
                                        Asset_Age = (double.Parse(dt2.Tables[0].Rows[i]["Max_Age"].ToString()) * 12);
                                    }
                                    if (int.Parse(getCID[1]) == 2 && int.Parse(getCID[2]) > 15)
                                    {
                                        Asset_Age3 = 5;
                                        Asset_Age = (double.Parse(dt2.Tables[0].Rows[i]["Max_Age"].ToString()) * 12);
                                    }


                                    if (int.Parse(getCID[1]) == 3 && int.Parse(getCID[2]) < 16)
                                    {
                                        Asset_Age3 = 5;
                                        Asset_Age = (double.Parse(dt2.Tables[0].Rows[i]["Max_Age"].ToString()) * 12);
                                    }
                                    if (int.Parse(getCID[1]) == 3 && int.Parse(getCID[2]) > 15)
                                    {
                                        Asset_Age3 = 6;
                                        Asset_Age = (double.Parse(dt2.Tables[0].Rows[i]["Max_Age"].ToString()) * 12);
                                    }

                                    if (int.Parse(getCID[1]) == 4 && int.Parse(getCID[2]) < 16)
                                    {
                                        Asset_Age3 = 6;
                                        Asset_Age = (double.Parse(dt2.Tables[0].Rows[i]["Max_Age"].ToString()) * 12);
                                    }
                                    if (int.Parse(getCID[1]) == 4 && int.Parse(getCID[2]) > 15)
                                    {
                                        Asset_Age3 = 7;
                                        Asset_Age = (double.Parse(dt2.Tables[0].Rows[i]["Max_Age"].ToString()) * 12);
                                    }

                                    if (int.Parse(getCID[1]) == 5 && int.Parse(getCID[2]) < 16)
                                    {
                                        Asset_Age3 = 7; 
                                        Asset_Age = (double.Parse(dt2.Tables[0].Rows[i]["Max_Age"].ToString()) * 12);
                                    }
                                    if (int.Parse(getCID[1]) == 5 && int.Parse(getCID[2]) > 15)
                                    {
                                        Asset_Age3 = 8;
                                        Asset_Age = (double.Parse(dt2.Tables[0].Rows[i]["Max_Age"].ToString()) * 12);
                                    }
                                    if (int.Parse(getCID[1]) == 6 && int.Parse(getCID[2]) < 16)
                                    {
                                        Asset_Age3 = 8;
                                        Asset_Age = (double.Parse(dt2.Tables[0].Rows[i]["Max_Age"].ToString()) * 12);
                                    }
                                    if (int.Parse(getCID[1]) == 6 && int.Parse(getCID[2]) > 15)
                                    {
                                        Asset_Age3 = 9;
                                        Asset_Age = (double.Parse(dt2.Tables[0].Rows[i]["Max_Age"].ToString()) * 12);
                                    }


                                    if (int.Parse(getCID[1]) == 7 && int.Parse(getCID[2]) < 16)
                                    {
                                        Asset_Age3 = 9;
                                        Asset_Age = (double.Parse(dt2.Tables[0].Rows[i]["Max_Age"].ToString()) * 12);
                                    }
                                    if (int.Parse(getCID[1]) == 7 && int.Parse(getCID[2]) > 15)
                                    {
                                        Asset_Age3 = 10;
                                        Asset_Age = (double.Parse(dt2.Tables[0].Rows[i]["Max_Age"].ToString()) * 12);
                                    }


                                    if (int.Parse(getCID[1]) == 8 && int.Parse(getCID[2]) < 16)
                                    {
                                        Asset_Age3 = 10;
                                        Asset_Age = (double.Parse(dt2.Tables[0].Rows[i]["Max_Age"].ToString()) * 12);
                                    }
                                    if (int.Parse(getCID[1]) == 8 && int.Parse(getCID[2]) > 15)
                                    {
                                        Asset_Age3 = 11;
                                        Asset_Age = (double.Parse(dt2.Tables[0].Rows[i]["Max_Age"].ToString()) * 12);
                                    }

                                    if (int.Parse(getCID[1]) == 9 && int.Parse(getCID[2]) < 16)
                                    {
                                        Asset_Age3 = 11;
                                        Asset_Age = (double.Parse(dt2.Tables[0].Rows[i]["Max_Age"].ToString()) * 12);
                                    }
                                    if (int.Parse(getCID[1]) == 9 && int.Parse(getCID[2]) > 15)
                                    {
                                        Asset_Age3 = 11.50;
                                        Asset_Age = (double.Parse(dt2.Tables[0].Rows[i]["Max_Age"].ToString()) * 12);
                                    }


                                    if (int.Parse(getCID[1]) == 10 && int.Parse(getCID[2]) < 16)
                                    {
                                        Asset_Age3 = 12;
                                        Asset_Age = (double.Parse(dt2.Tables[0].Rows[i]["Max_Age"].ToString()) * 12);
                                    }
                                    if (int.Parse(getCID[1]) == 10 && int.Parse(getCID[2]) > 15)
                                    {
                                        Asset_Age3 = 1;
                                        Asset_Age = (double.Parse(dt2.Tables[0].Rows[i]["Max_Age"].ToString()) * 12);
                                    }

                                    if (int.Parse(getCID[1]) == 11 && int.Parse(getCID[2]) < 16)
                                    {
                                        Asset_Age3 = 1;
                                        Asset_Age = (double.Parse(dt2.Tables[0].Rows[i]["Max_Age"].ToString()) * 12);
                                    }
                                    if (int.Parse(getCID[1]) == 11 && int.Parse(getCID[2]) > 15)
                                    {
                                        Asset_Age3 = 2;
                                        Asset_Age = (double.Parse(dt2.Tables[0].Rows[i]["Max_Age"].ToString()) * 12);
                                    }


                                    if (int.Parse(getCID[1]) == 12 && int.Parse(getCID[2]) < 16)
                                    {
                                        Asset_Age3 = 2;
                                        Asset_Age = (double.Parse(dt2.Tables[0].Rows[i]["Max_Age"].ToString()) * 12);
                                    }
                                    if (int.Parse(getCID[1]) == 12 && int.Parse(getCID[2]) > 15)
                                    {
                                        Asset_Age3 = 3;
                                        Asset_Age = (double.Parse(dt2.Tables[0].Rows[i]["Max_Age"].ToString()) * 12);
                                    }
                                }
                                // Past the final fiscal year, no current-year months count and the
                                // total is Max_Age × 12. The accumulated amount below then equals
                                // the full cost.
                                if (STRlast > gettotalLast_Cal2)
                                {
                                    Asset_Age3 = 0;

                                    Asset_Age = (double.Parse(dt2.Tables[0].Rows[i]["Max_Age"].ToString()) * 12);
                                }

                                // Second cap: if 12 current-year months were counted but more than
                                // Max_Age years separate the years, the same values are forced (0
                                // current months, Max_Age × 12 in total).
                                if (Asset_Age3 == 12 && Sumyear > double.Parse(dt2.Tables[0].Rows[i]["Max_Age"].ToString()))
                                {
                                    Asset_Age3 = 0;
                                    Asset_Age = (double.Parse(dt2.Tables[0].Rows[i]["Max_Age"].ToString()) * 12);

                                }
                                #endregion
                                #region ปี พศ
                                int Last_Cal = (int.Parse(getCID[0]) + 543);
                                string Asset_Price = dt2.Tables[0].Rows[i]["Asset_Price"].ToString();
                                string Asset_Num = dt2.Tables[0].Rows[i]["Asset_Num"].ToString();
                                // Sum1 is the cost of the whole line (unit price × quantity), and
                                // Asset_Age4_2 spreads it evenly over Max_Age years. Example:
                                // price 10000, quantity 2, Max_Age 5 give Sum1 20000 and 4000 per
                                // year. These are doubles, so a Max_Age of 0 gives Infinity (or
                                // NaN for zero cost) instead of throwing.
                                double Sum1 = double.Parse(Asset_Price) * double.Parse(Asset_Num);
  

                                double Asset_Age4_2 = Sum1 / double.Parse(dt2.Tables[0].Rows[i]["Max_Age"].ToString());

                                // Summount2 is the current fiscal year's share, computed from the
                                // yearly amount rounded to two decimals: 4000 × 3 / 12 = 1000 for
                                // 3 current-year months. Summount is the accumulated amount from
                                // the unrounded yearly value and the total months: 4000 × 30 / 12
                                // = 10000 after 30 months.
                                double Summount2 = double.Parse(Asset_Age4_2.ToString("0.##")) * Asset_Age3 / 12;

                                double Summount = Asset_Age4_2 * Asset_Age / 12;
                                double Max2 = Summount;

                                // Sum2 is the remaining value. At zero or below, it is set to the
                                // quantity (1 per unit), and the accumulated total Max2 drops by
                                // the quantity. In the example at 60 months, Sum1 − Max2 = 0, so
                                // Max2 becomes 20000 − 2 = 19998 when no current-year months
                                // remain.
                                double Sum2 = (Sum1 - Max2);

                                if (Sum2 <= 0)
                                {
                                    Sum2 = 1 * double.Parse(Asset_Num);
                                    if (Asset_Age3 == 0)
                                    {
                                        Max2 = Sum1 - double.Parse(Asset_Num);
                                    }
                                    else
                                    {
                                        Max2 = Summount - double.Parse(Asset_Num);
                                    }
                                }
                                else
                                {
                                    // A positive Sum2 whose text contains '-', such as the
                                    // exponent form 1E-05 for a tiny remainder, splits into two
                                    // parts. It then gets the same per-unit remainder as the zero
                                    // case.
                                    string[] getdRate = Sum2.ToString().Split('-');
                                    if (getdRate.Length == 2)
                                    {
                                        Sum2 = 1 * double.Parse(Asset_Num);
                                        if (Asset_Age3 == 0)
                                        {
                                            Max2 = Sum1 - double.Parse(Asset_Num);
                                        }
                                        else
                                        {
                                            Max2 = Summount - double.Parse(Asset_Num);
                                        }
                                    }
                                }

                                // DRate goes through double.Parse after trimming, so a blank or
                                // non-numeric DRate throws FormatException at this point.
                                double d_Rate = double.Parse(dt2.Tables[0].Rows[i]["DRate"].ToString().Trim());
                                

                              

                                // One UPDATE per asset, keyed by Asset_Id. Last_Price takes the
                                // current-year share, VD_PerYear the yearly amount and VD_Total
                                // the accumulated total, each formatted "0.##" (e.g. 1000 or
                                // 333.33). VD_Last_Cal takes the text CovertTDate2SDate returns
                                // for the entered date. Quotes in Asset_Id are doubled.
                                write2.WriteLine("update  mis.Asset1  set  Last_Price = "
                                + Summount2.ToString("0.##") + " , VD_PerYear ="
                                + Asset_Age4_2.ToString("0.##") + " , VD_Total ="
                                + Max2.ToString("0.##") + "  , VD_Last_Cal ='"
                                + (new ThaiDate().CovertTDate2SDate(Mtb_Date_Calculated.Text))
                                + "'   where  Asset_Id='"
                                + dt2.Tables[0].Rows[i]["Asset_Id"].ToString().Trim().Replace("'", "''") + "';");

                                pr.AddValue((int)(1));
                                if (j == (dt2.Tables[0].Rows.Count)-1)
                                {
                                    Str1[0] = Str1[0] + "-" +  DateTime.Now.ToShortTimeString();
                                }
                                #endregion

                            }
                            // The writer is closed before the file is read back, so every buffered
                            // line is on disk when the replay starts.
                            write2.Close();
                            if (File.Exists(cUpPath + "UpAsset1.txt"))
                            {
                                Str1[1] = DateTime.Now.ToShortTimeString();
                                StreamReader sr = null;
                                try
                                {
                                    sr = new StreamReader(cUpPath + "UpAsset1.txt", System.Text.Encoding.GetEncoding(874));
                                    int l = 0;
                                    // The whole file is also read once just to count
                                    // '\n'-separated pieces for the progress denominator. With a
                                    // trailing newline, that count is one more than the number of
                                    // statements.
                                    string str12 = File.ReadAllText(cUpPath + "UpAsset1.txt");
                                    string[] str13 = str12.Split(new Char[] { '\n' });
                                    int strText = str13.Length;
                                    string buffer2;
                                    // Each stored line is added to str2. After every 5000 lines,
                                    // str2.Serialization() runs through SQLExecuteRun. A result
                                    // that is not positive sets bFail and appends that batch's
                                    // statements to UpAsset2.txt in code page 874.
                                    while ((buffer2 = sr.ReadLine()) != null)
                                    {
                                        l++;
                                        pr.SetValue((int)(l * (100.00 / strText)));
                                        str2.AddStatement(buffer2);
                                        jj++;
                                        if (jj == 5000)
                                        {
                                            if (dbMIS.SQLExecuteRun(str2.Serialization()) > 0)
                                            {
                                            }
                                            else
                                            {
                                                bFail = true;
                                                var write3 = new StreamWriter(cUpPath + "UpAsset2.txt", append: true, encoding: System.Text.Encoding.GetEncoding(874));
                                                ArrayList arr112 = str2.getStatement();
                                                if (arr112.Count > 0)
                                                {
                                                    for (int i = 0; i < arr112.Count; i++)
                                                    {
                                                        pr.AddValue(1);
                                                        write3.WriteLine(arr112[i].ToString());
                                                    }
                                                }
                                                write3.Close();
                                            }
                                            // jj is reset after each batch whether it succeeded or
                                            // not, so one failed batch does not stop the remaining
                                            // batches from being sent.
                                            jj = 0;
                                        }
                                    }
                                    // Sends the final partial batch of fewer than 5000 lines, with
                                    // the same failure handling as the full batches.
                                    if (jj > 0)
                                    {
                                        if (dbMIS.SQLExecuteRun(str2.Serialization()) > 0)
                                        {
                                        }
                                        else
                                        {
                                            bFail = true;
                                            var write3 = new StreamWriter(cUpPath + "UpAsset2.txt", append: true, encoding: System.Text.Encoding.GetEncoding(874));
                                            ArrayList arr112 = str2.getStatement();
                                            if (arr112.Count > 0)
                                            {
                                                for (int i = 0; i < arr112.Count; i++)
                                                {
                                                    pr.AddValue(1);
                                                    write3.WriteLine(arr112[i].ToString());
                                                }
                                            }
                                            write3.Close();
                                        }
                                    }
                                }
                                finally
                                {
                                    // sr is closed in finally, so the read handle is released even
                                    // when a database call throws.
                                    if (sr != null)
                                        sr.Close();
                                }
                                Str1[1] = Str1[1] + "-" + DateTime.Now.ToShortTimeString();

                            }
                            pr.SetValue((int)(100));
                            pr.Close();
                            pr.Dispose();
                            // The closing message depends only on bFail: any failed batch gives a
                            // warning, otherwise an information message. This method does not
                            // retry statements written to UpAsset2.txt.
                            if (bFail) { MessageBox.Show(this, "การคำนวนค่าเสื่อมบางส่วนไม่สำเร็จ", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
                            else { MessageBox.Show(this, "ทำการคำนวนค่าเสื่อมเรียบร้อยแล้วครับ", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information); }

                        }
                        else
                        {
                            // No matching rows: the progress window is closed and disposed before
                            // the message is shown, and UpAsset1.txt is not touched.
                            pr.SetValue((int)(100));
                            pr.Close();
                            pr.Dispose();
                            MessageBox.Show(this, "ไม่พบข้อมูล", "ผลการค้นหา", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }


                        #endregion
                        #endregion
                        #endregion
                    }

        }

        /// <summary>
        /// Disables the button while the synchronous calculation runs, so it cannot be clicked
        /// again mid-run. It then rebuilds dtAsset, calls Print2, and re-enables the button when
        /// Print2 returns.
        /// </summary>
        private void btn_report_Click(object sender, EventArgs e)
        {
            btn_report.Enabled = false;
            GenDataTable();
            Print2();
            btn_report.Enabled = true;

        }

        /// <summary>
        /// Toggles the calendar: it is hidden on load, shown on the first click and hidden again on
        /// the next.
        /// </summary>
        private void btn_Date_Select_Click(object sender, EventArgs e)
        {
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
        /// Takes the end of the selected range, which equals the start for a single click, and
        /// formats it through ThaiDate. The result goes into the masked box and the calendar is
        /// hidden. Print2 later splits that text on '/' into day, month and year.
        /// </summary>
        private void monthCalendar1_DateSelected(object sender, DateRangeEventArgs e)
        {
            ThaiDate tDate = new ThaiDate();
            tDate.setDate(monthCalendar1.SelectionEnd.Date.Day, monthCalendar1.SelectionEnd.Date.Month, monthCalendar1.SelectionEnd.Date.Year);
            Mtb_Date_Calculated.Text = tDate.getThaiDate();
            monthCalendar1.Hide();
        }

        /// <summary>
        /// Hides the Update button and the calendar, then fills both checked lists from
        /// mis.Department and mis.BudgetType. Each item is "column0,column1". Print2 relies on that
        /// layout: the first 5 characters as Dep_Id, the first character as the budget id, and the
        /// text from index 6 as the department name.
        /// </summary>
        private void Frm_Asset_Load(object sender, EventArgs e)
        {
            button1.Visible = false;
            monthCalendar1.Hide();
            string StrSql1 = "";
            DB_MIS1 dbMIS = new DB_MIS1();
            DataSet dt2 = new DataSet();
            StrSql1 = "SELECT * FROM mis.Department  order by Dep_Id";
            dt2 = dbMIS.DataSetSelect(StrSql1);
            // With no rows, or no table, the department list stays empty. The budget-filtered
            // branch of Print2 would then build an empty department IN list.
            if (dt2.Tables.Count > 0 && dt2.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < dt2.Tables[0].Rows.Count; i++)
                {
                    clb_Dep_Id.Items.Add(dt2.Tables[0].Rows[i][0].ToString() + "," + dt2.Tables[0].Rows[i][1].ToString());
                }
            }
            DataSet dt3 = new DataSet();
            StrSql1 = "SELECT * FROM mis.BudgetType  order by BudgetType_Id";
            dt3 = dbMIS.DataSetSelect(StrSql1);
            if (dt3.Tables.Count > 0 && dt3.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < dt3.Tables[0].Rows.Count; i++)
                {
                    clb_Budget_Type_Id.Items.Add(dt3.Tables[0].Rows[i][0].ToString() + "," + dt3.Tables[0].Rows[i][1].ToString());
                }
            }
            // Both "all" boxes start checked, which sends Print2 to the unfiltered first query
            // unless their state changes.
            chk_Dep_All.Checked = true;
            chk_Budget_All.Checked = true;


        }
        /// <summary>
        /// Copies Regist_Date values from t1 into t_assetkp. For each t1 row, column 0 is the
        /// Asset_Id to match and column 1, trimmed, is the new value. Each row sets the field,
        /// builds the update with its WHERE clause and executes it, in that order. Successful
        /// executions are counted, and the count is shown only when at least one succeeded.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            #region
            DataSet dt1 = new DataSet();
            Mo_odb db = new Mo_odb();
            string alpQ = "";
            string alp2 = "";
            int alpI = 0;
            alpQ = "select * from t1";
            dt1 = db.SqlSelect(alpQ);
            if (dt1.Tables.Count > 0 && dt1.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < dt1.Tables[0].Rows.Count; i++)
                {
                    alp2 = dt1.Tables[0].Rows[i][0].ToString();
                    db.AddField("Regist_Date", dt1.Tables[0].Rows[i][1].ToString().Trim());
                    // Single quotes in the id are doubled so the WHERE literal stays intact;
                    // surrounding spaces are trimmed before matching.
                    db.SqlUpdate("t_assetkp", "Asset_Id ='" + alp2.Trim().Replace("'", "''") + "'");
                    if (db.ExecuteStatment() == true)
                    {
                        alpI = alpI + 1;
                    }

                }
                if (alpI > 0)
                {
                    MessageBox.Show("j =" + alpI.ToString());
                }

            }
            #endregion
        }

        
    }
}

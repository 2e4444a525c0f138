/*
 * Builds material stock reports from the mis database into spreadsheet templates for the
 * departments the user selects. On load the form fills a checked list with "Dep_Id, Dep_Name"
 * entries and pre-checks the logged-on user's department; each print handler later recovers the
 * ids by cutting each entry at its first comma. btn_Print lists remaining quantities per receipt
 * line, either for one department or for many with a department column. btn_Print2 and btn_Print3
 * run one fiscal-year stock-movement query (carried-forward balance, receipts, issues, closing
 * balance), split by whether CutPaid_No has "MO" at characters 3–4, and write sixteen computed
 * columns per item.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace MiriZa
{
    public partial class frm_meterial_in2_report : Form
    {
        public frm_meterial_in2_report()
        {
            InitializeComponent();
        }

        //*********************Event****************

        private void rb_Year_CheckedChanged(object sender, EventArgs e)
        {
            // Only rb_Year has a handler, but it also fires when rb_All is chosen, because
            // checking rb_All unchecks rb_Year; so the year box is editable exactly while the
            // annual option is on.
            if (rb_Year.Checked) txt_Year.Enabled = true;
            else txt_Year.Enabled = false;
        }

        //***********************Function***************************

        private void frm_report_meterial_in2_Load(object sender, EventArgs e)
        {
            // The year box starts with the budget year from ProjectPublicDatas, and it is disabled
            // because the designer makes rb_All the checked option at start-up.
            txt_Year.Text = new ProjectPublicDatas().getBudgetYear();
            txt_Year.Enabled = false;

            //........................... getDep
            DB_MIS1 dB = new DB_MIS1();

            // Each list entry is built as "<Dep_Id>, <DepName>", both trimmed; every print handler
            // relies on this format and takes the text before the first comma as the department
            // id, e.g. "05, Finance" gives 05.
            DataSet ds;
            ds = dB.DataSetSelect("select Dep_Id,Dep_Name as DepName " +
                                            " from mis.Department  order by Dep_Id ");
            // When the query returns no table or no rows, the list stays empty and nothing is
            // pre-checked.
            if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    clb_Dep_Id.Items.Add(ds.Tables[0].Rows[i]["Dep_Id"].ToString().Trim() + ", " +
                                                ds.Tables[0].Rows[i]["DepName"].ToString().Trim());

                // Pre-checks the first entry whose leading characters equal the logged-on user's
                // department code, compared over the length of that code; the break keeps at most
                // one entry checked.
                if (clb_Dep_Id.Items.Count > 0)
                    for (int i = 0; i < clb_Dep_Id.Items.Count; i++)
                    {
                        // The comparison is a prefix match, so a user code "1" would also match an
                        // entry starting "12, ..." if that entry came first in Dep_Id order.
                        if (clb_Dep_Id.Items[i].ToString().Trim().Substring(0, LogonDatas.cUserDepartment.Trim().Length) == LogonDatas.cUserDepartment.Trim())
                        {
                            clb_Dep_Id.SetItemChecked(i, true);
                            break;
                        }
                    }
            }
        }

        /// <summary>
        /// Prints the remaining-quantity report: rows of Meterial_In with Num - NumL above zero and
        /// Chk not x/X, optionally limited to one budget year by CutPaid_No prefix.
        /// </summary>
        private void btn_Print_Click(object sender, EventArgs e)
        {
            // Refuses to run when no department is checked, unless "all departments" is ticked.
            if (!cb_ChekAll.Checked && clb_Dep_Id.CheckedItems.Count == 0)
            { MessageBox.Show(this, "กรุณาเลือกหน่วยงานก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand); return; }

            DB_MIS1 dB = new DB_MIS1();
            string cSql = "";
            string cDep = "";
            bool select3 = false;
            string cOrder = "";

            // With the sort option on, Item is placed between dep_id and CutPaid_No in every ORDER
            // BY below, so items sort by name within each department.
            if (chk_Order1.Checked)
                cOrder = ",a.Item";

            // Joins the checked ids into a quoted SQL IN list: entries "01, A" and "03, C" give
            // '01','03'; the last id gets no trailing comma.
            if (clb_Dep_Id.CheckedItems.Count > 0)
            {
                for (int i = 0; i < clb_Dep_Id.CheckedItems.Count; i++)
                {
                    if (i != (clb_Dep_Id.CheckedItems.Count - 1))
                        cDep = cDep + "'" + clb_Dep_Id.CheckedItems[i].ToString().Substring(0, clb_Dep_Id.CheckedItems[i].ToString().IndexOf(',')) + "',";
                    else
                        cDep = cDep + "'" + clb_Dep_Id.CheckedItems[i].ToString().Substring(0, clb_Dep_Id.CheckedItems[i].ToString().IndexOf(',')) + "'";
                }
            }

            // "All departments" discards the checked ids and rebuilds the IN list from every list
            // entry in the same way.
            if (cb_ChekAll.Checked)
            {
                cDep = "";
                for (int i = 0; i < clb_Dep_Id.Items.Count; i++)
                {
                    if (i != (clb_Dep_Id.Items.Count - 1))
                        cDep = cDep + "'" + clb_Dep_Id.Items[i].ToString().Substring(0, clb_Dep_Id.Items[i].ToString().IndexOf(',')) + "',";
                    else
                        cDep = cDep + "'" + clb_Dep_Id.Items[i].ToString().Substring(0, clb_Dep_Id.Items[i].ToString().IndexOf(',')) + "'";
                }
            }

            select3 = false;
            #region ประจำปี
            if (rb_Year.Checked) //----------------------------------------------------------------------> ประจำปี
            {
                // The year must be four characters; characters 3–4 of it become the CutPaid_No
                // prefix, so "2567" selects receipts whose CutPaid_No starts with "67".
                if (txt_Year.Text.Trim().Length < 4)
                { MessageBox.Show(this, "กรุณาใส่ปีงบประมาณให้ครบด้วยครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand); return; }

                if (cb_ChekAll.Checked && select3)
                    cSql = "select a.*,b.Unit_Name " +
                        " from (select  a.CutPaid_No,a.Item,a.Price,(a.Num - a.NumL)  AS  Num ,  "
                        + " ( a.Price  * (a.Num - a.NumL))  AS  Total ,b.Dep_Name,a.Dep_Id,a.Unit_Id,a.Item_Count  "
                        + " from  mis.Meterial_In  a   left   join  mis.Department  b  "
                        + " on  a.dep_id = b.Dep_Id  where   a.CutPaid_No  like '" + txt_Year.Text.Substring(2, 2).Replace("'", "''") + "%'   and  (a.Num - a.NumL) >0   "
                        + " and  a.Chk  not  in ('x','X') ) a left join mis.gf_unit  b on a.Unit_Id=b.Unit_Id  "
                        + " order by a.dep_id" + cOrder + ",a.CutPaid_No,a.Item_Count";
                else
                    cSql = "select a.*,b.Unit_Name"
                        + " from (select   a.CutPaid_No,a.Item,a.Price,(a.Num - a.NumL)  AS  Num ,  "
                        + " ( a.Price  * (a.Num - a.NumL))  AS  Total ,b.Dep_Name,a.Dep_Id,a.Unit_Id,a.Item_Count "
                        + " from  mis.Meterial_In  a   left   join  mis.Department  b  "
                        + " on  a.dep_id = b.Dep_Id  where   a.CutPaid_No  like '" + txt_Year.Text.Substring(2, 2).Replace("'", "''") + "%'  and  a.dep_id in (" + cDep + ")  "
                        + " and  (a.Num - a.NumL) >0   and  a.Chk  not  in ('x','X') ) a left join mis.gf_unit  b on a.Unit_Id=b.Unit_Id  "
                        + " order by a.dep_id" + cOrder + ",a.CutPaid_No,a.Item_Count";
            }
            #endregion
            #region ทั้งหมด
            else if (rb_All.Checked) //----------------------------------------------------------------------> ทั้งหมด
            {
                if (cb_ChekAll.Checked && select3)
                    cSql = "select a.*,b.Unit_Name" +
                        " from (select   a.CutPaid_No,a.Item,a.Price,(a.Num - a.NumL)  AS  Num ,  "
                        + " ( a.Price  * (a.Num - a.NumL))  AS  Total ,b.Dep_Name,a.Dep_Id,a.Unit_Id,a.Item_Count "
                        + " from  mis.Meterial_In  a   left   join  mis.Department  b  on  a.dep_id = b.Dep_Id  "
                        + " where    (a.Num - a.NumL) >0  and  a.Chk  not  in ('x','X') ) a left join mis.gf_unit  b on a.Unit_Id=b.Unit_Id  "
                        + " order by a.dep_id" + cOrder + ",a.CutPaid_No,a.Item_Count";
                else
                    cSql = "select a.*,b.Unit_Name" +
                        " from (select   a.CutPaid_No,a.Item,a.Price,(a.Num - a.NumL)  AS  Num ,  "
                        + " ( a.Price  * (a.Num - a.NumL))  AS  Total ,b.Dep_Name,a.Dep_Id,a.Unit_Id,a.Item_Count "
                        + " from  mis.Meterial_In  a   left   join  mis.Department  b  on  a.dep_id = b.Dep_Id  "
                        + " where    a.dep_id in (" + cDep + ")  and  (a.Num - a.NumL) >0  and  a.Chk  not  in ('x','X') ) a left join mis.gf_unit  b on a.Unit_Id=b.Unit_Id  "
                        + " order by a.dep_id" + cOrder + ",a.CutPaid_No,a.Item_Count";
            }
            #endregion
            #region Else
            else //---------------------------------------------------------------------->
                return;
            #endregion

            //..................................................... Check Data


            DataSet ds = dB.DataSetSelect(cSql);
            // An empty result skips the spreadsheet work and ends in the "no data found" message
            // at the bottom.
            if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
            {
                // nLine is the first worksheet row written: 4 for the multi-department template,
                // raised to 5 below for the single-department one.
                Int32 nI = 0;
                int nLine = 4;
                Naga_OfficeLib1.msOffice.msExcel fo = new Naga_OfficeLib1.msOffice.msExcel();
                // A single checked department (without "all") uses MO_Meterial.xls with six data
                // columns; any other selection uses MO_Meterial2.xls, which adds a seventh column
                // for the department name.
                if (clb_Dep_Id.CheckedItems.Count == 1 && !cb_ChekAll.Checked)
                {
                    // The template is copied to a "_p" working file and only that copy is opened
                    // and filled, so the template itself is never opened.
                    if (!new Naga_OfficeLib1.Naga_File().CopyFile(new ProjectPublicDatas().getPathReport() + "MO_Meterial.xls",
                                    new ProjectPublicDatas().getPathReport() + "MO_Meterial_p.xls", true, true))
                    {
                        MessageBox.Show(this, "สำเนาแฟ้มไม่ได้");
                        return;
                    }
                    fo.Open(new ProjectPublicDatas().getPathReport() + "MO_Meterial_p.xls", "Sheet1", false);

                    // For results longer than 17 rows, one row per extra result is inserted at row
                    // 11 across A–F, e.g. 25 rows inserts 8.
                    if (ds.Tables[0].Rows.Count > 17)
                        fo.InsertRows("A11", "F11", (ds.Tables[0].Rows.Count - 17));
                    // Both branches write the same header: row 2 gets today's Thai-format date and
                    // row 3 the department name taken from the first result row.
                    if (rb_Year.Checked)
                    {
                        fo.Cells(2, 1, "ข้อมูล ณ วันที่ " + (new wr_Lib1.ThaiFunction.ThaiDate()).getThaiDate());
                        fo.Cells(3, 1, "หน่วยงาน " + ds.Tables[0].Rows[0]["Dep_Name"].ToString().Trim());
                    }

                    else
                    {
                        fo.Cells(2, 1, "ข้อมูล ณ วันที่ " + (new wr_Lib1.ThaiFunction.ThaiDate()).getThaiDate());
                        fo.Cells(3, 1, "หน่วยงาน " + ds.Tables[0].Rows[0]["Dep_Name"].ToString().Trim());
                    }
                    nLine = 5;
                }
                else
                {
                    // The multi-department path copies MO_Meterial2.xls to its own working file,
                    // MO_Meterial2_p.xls.
                    if (!new Naga_OfficeLib1.Naga_File().CopyFile(new ProjectPublicDatas().getPathReport() + "MO_Meterial2.xls",
                                    new ProjectPublicDatas().getPathReport() + "MO_Meterial2_p.xls", true, true))
                    {
                        MessageBox.Show(this, "สำเนาแฟ้มไม่ได้");
                        return;
                    }
                    fo.Open(new ProjectPublicDatas().getPathReport() + "MO_Meterial2_p.xls", "Sheet1", false);

                    // Same growth rule as the single-department template, but the inserted rows
                    // span A–G to cover the department column.
                    if (ds.Tables[0].Rows.Count > 17)
                        fo.InsertRows("A11", "G11", (ds.Tables[0].Rows.Count - 17));
                    if (rb_Year.Checked)
                        fo.Cells(2, 1, "ข้อมูล ณ วันที่ " + (new wr_Lib1.ThaiFunction.ThaiDate()).getThaiDate());
                    else
                        fo.Cells(2, 1, "ข้อมูล ณ วันที่ " + (new wr_Lib1.ThaiFunction.ThaiDate()).getThaiDate());
                    // select3 set here switches on the department column in the row loop below; it
                    // is set only on this multi-department path.
                    select3 = true;
                }

                // cDepId holds the last department name written, starting from a marker value, so
                // the first row always gets a name unless a department is literally named that.
                string cDepId = "xxxxx";
                // Rows are numbered from 1 in column 1; columns 2–6 take Item, unit name, Price,
                // remaining Num and Total as the query returned them.
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    nI = i + 1;
                    fo.Cells(nLine, 1, nI.ToString());
                    fo.Cells(nLine, 2, ds.Tables[0].Rows[i]["Item"].ToString().Trim());
                    fo.Cells(nLine, 3, ds.Tables[0].Rows[i]["unit_name"].ToString());
                    fo.Cells(nLine, 4, ds.Tables[0].Rows[i]["Price"].ToString());
                    fo.Cells(nLine, 5, ds.Tables[0].Rows[i]["Num"].ToString());
                    fo.Cells(nLine, 6, ds.Tables[0].Rows[i]["Total"].ToString());
                    // Because the query orders by dep_id, rows of one department are consecutive,
                    // and its name appears only on the first row of each run; e.g. names A, A, B
                    // produce A, blank, B.
                    if ((select3 == true) && (cDepId != ds.Tables[0].Rows[i]["Dep_Name"].ToString().Trim()))
                    {
                        fo.Cells(nLine, 7, ds.Tables[0].Rows[i]["Dep_Name"].ToString().Trim());
                        cDepId = ds.Tables[0].Rows[i]["Dep_Name"].ToString().Trim();
                    }
                    nLine = nLine + 1;
                }
                // The filled workbook is shown to the user; this handler neither saves nor closes
                // it.
                fo.SetVisible(true);
            }
            else
            { MessageBox.Show(this, "ไม่พบข้อมูลที่ค้นหา !", "แจ้งผลการรายงาน"); }
        }

        private void clb_Dep_Id_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Prints the annual movement report for receipts whose CutPaid_No does not have "MO" at
        /// characters 3–4; unlike btn_Print it needs a four-character year whichever radio button
        /// is chosen.
        /// </summary>
        private void btn_Print2_Click(object sender, EventArgs e)
        {

            if (!cb_ChekAll.Checked && clb_Dep_Id.CheckedItems.Count == 0)
            { MessageBox.Show(this, "กรุณาเลือกหน่วยงานก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand); return; }

            if (txt_Year.Text.Trim().Length != 4)
            { MessageBox.Show(this, "กรุณาใส่ปีงบประมาณให้ครบด้วยครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand); return; }

            DB_MIS1 dB = new DB_MIS1();
            string cSql = "";
            string cDep = "";
            string cOrder = "";

            if (chk_Order1.Checked)
                cOrder = ",a.Item";

            // Same quoted IN list of checked department ids as in btn_Print.
            if (clb_Dep_Id.CheckedItems.Count > 0)
            {
                for (int i = 0; i < clb_Dep_Id.CheckedItems.Count; i++)
                {
                    if (i != (clb_Dep_Id.CheckedItems.Count - 1))
                        cDep = cDep + "'" + clb_Dep_Id.CheckedItems[i].ToString().Substring(0, clb_Dep_Id.CheckedItems[i].ToString().IndexOf(',')) + "',";
                    else
                        cDep = cDep + "'" + clb_Dep_Id.CheckedItems[i].ToString().Substring(0, clb_Dep_Id.CheckedItems[i].ToString().IndexOf(',')) + "'";
                }
            }


            // Year Y is the fiscal year ending in September: cYear1 = Y-1 and cYear2 = Y, both
            // padded to four digits; the query treats activity up to (Y-1)-09-30 as carried
            // forward and activity from (Y-1)-10-01 to Y-09-30 as in-year.
            Int32 nInt32 = (new Val(txt_Year.Text.Trim())).getInt();


            string cYear1 = (nInt32 - 1).ToString("0000");
            string cYear2 = nInt32.ToString("0000");

            // The department filter is built before the "all" check so that, without "all", it
            // holds the checked ids only.
            string strWhere = " where a.dep_id in (" + cDep + ") ";

            // With "all" ticked the filter is rebuilt from every list entry, and dropped entirely
            // when the list is empty, which avoids an empty IN ().
            if (cb_ChekAll.Checked)
            {
                cDep = "";
                for (int i = 0; i < clb_Dep_Id.Items.Count; i++)
                {
                    if (i != (clb_Dep_Id.Items.Count - 1))
                        cDep = cDep + "'" + clb_Dep_Id.Items[i].ToString().Substring(0, clb_Dep_Id.Items[i].ToString().IndexOf(',')) + "',";
                    else
                        cDep = cDep + "'" + clb_Dep_Id.Items[i].ToString().Substring(0, clb_Dep_Id.Items[i].ToString().IndexOf(',')) + "'";
                }

                if(cDep.Length>0)
                    strWhere = " where a.dep_id in (" + cDep + ") ";
                else
                    strWhere = "";
            }

            // Innermost, every non-cancelled, non-MO Meterial_In row is left-joined to four sums
            // keyed by CutPaid_No and Item_Count: carried-forward receipts and issues (dated up to
            // cYear1-09-30), in-year receipts (Date_Save in the window) and in-year issues
            // (Meterial_Out_I lines whose Meterial_Out_H header MT_Date is in the window, both not
            // cancelled); every missing sum becomes 0.00 through isnull. The department filter
            // follows, then the material type, unit and department names, each with a fixed
            // fallback text when no match exists. The outer WHERE drops items whose
            // carried-forward balance, in-year receipts and in-year issues are all zero or less.
            cSql = @"select a.*, isnull(b.Dep_Name,'สถาบันตัวอย่าง') as Dep_Name from (
select a.*, isnull(b.Unit_Name,'รายการ') as Unit_Name from (
select a.*, isnull(b.PGType_Name,'วัสดุการศึกษา') as PGType_Name from (
select a.* from (
-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------
select a.*, isnull(b.Out_Price,0.00) as Out_Price, isnull(b.Out_NumL,0.00) as Out_NumL, isnull(b.Out_Total,0.00) as Out_Total from (
------------------------------- outyear --
select a.*, isnull(b.In_Price,0.00) as In_Price, isnull(b.In_Num,0.00) as In_Num, isnull(b.In_Total,0.00) as In_Total from (
------------------------------- inyear --
select a.*, isnull(b.inc_In_Price,0.00) as inc_In_Price, isnull(b.inc_In_Num,0.00) as inc_In_Num, isnull(b.inc_In_Total,0.00) as inc_In_Total, isnull(b.inc_Out_Price,0.00) as inc_Out_Price, isnull(b.inc_Out_NumL,0.00) as inc_Out_NumL, isnull(b.inc_Out_Total,0.00) as inc_Out_Total from (
    select *  from mis.Meterial_In where Chk not in ('x','X') and substring(CutPaid_No,3,2)<>'MO'
) a left join (
------------------------------- inc --
select a.*, isnull(b.inc_Out_Price,0.00) as inc_Out_Price, isnull(b.inc_Out_NumL,0.00) as inc_Out_NumL, isnull(b.inc_Out_Total,0.00) as inc_Out_Total from (
    select a.CutPaid_No,a.Item_Count,sum(a.Price) as inc_In_Price,sum(a.Num) as inc_In_Num,sum(a.Total) as inc_In_Total from (
    select * from mis.Meterial_In where Chk not in ('x','X') and substring(CutPaid_No,3,2)<>'MO' and Date_Save<='" + cYear1 + @"-09-30' 
    ) a group by a.CutPaid_No,a.Item_Count
) a left join (
    select a.CutPaid_No,a.Item_Count,sum(a.Price) as inc_Out_Price,sum(a.NumL) as inc_Out_NumL,sum(a.Total) as inc_Out_Total from (
    select a.CutPaid_No,a.Item_Count,a.Item,a.Price,a.NumL,a.Total,a.Unit_id,a.Chk,a.dep_id,b.MT_Date,a.MT_No,a.MT_Count,b.VC_Name,b.VC_Dep,b.Use_Location,b.Regist_User,b.Chk as h_Chk from     mis.Meterial_Out_I a left join mis.Meterial_Out_H b on a.MT_No=b.MT_No where a.Chk not in ('x','X') and b.Chk not in ('x','X') and substring(a.CutPaid_No,3,2)<>'MO' and b.MT_Date<='" + cYear1 + @"-09-30' 
   ) a group by a.CutPaid_No,a.Item_Count
) b on a.CutPaid_No=b.CutPaid_No and a.Item_Count=b.Item_Count
------------------------------- inc --
) b on a.CutPaid_No=b.CutPaid_No and a.Item_Count=b.Item_Count

) a left join (
------------------------------- inyear --
    select a.CutPaid_No,a.Item_Count,sum(a.Price) as In_Price,sum(a.Num) as In_Num,sum(a.Total) as In_Total from (
    select * from mis.Meterial_In where Chk not in ('x','X') and substring(CutPaid_No,3,2)<>'MO' and (Date_Save>='" + cYear1 + @"-10-01' and Date_Save<='" + cYear2 + @"-09-30') 
    ) a group by a.CutPaid_No,a.Item_Count
) b on a.CutPaid_No=b.CutPaid_No and a.Item_Count=b.Item_Count

) a left join (
------------------------------- outyear --
    select a.CutPaid_No,a.Item_Count,sum(a.Price) as Out_Price,sum(a.NumL) as Out_NumL,sum(a.Total) as Out_Total from (
    select a.CutPaid_No,a.Item_Count,a.Item,a.Price,a.NumL,a.Total,a.Unit_id,a.Chk,a.dep_id,b.MT_Date,a.MT_No,a.MT_Count,b.VC_Name,b.VC_Dep,b.Use_Location,b.Regist_User,b.Chk as h_Chk from mis.Meterial_Out_I a left join mis.Meterial_Out_H b on a.MT_No=b.MT_No where a.Chk not in ('x','X') and b.Chk not in ('x','X') and substring(a.CutPaid_No,3,2)<>'MO' and (b.MT_Date>='" + cYear1 + @"-10-01' and b.MT_Date<='" + cYear2 + @"-09-30')
    ) a group by a.CutPaid_No,a.Item_Count
) b on a.CutPaid_No=b.CutPaid_No and a.Item_Count=b.Item_Count
-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------
) a " + strWhere + @"  
) a left join mis.Meterial b on a.PGType_Id=b.PGType_Id
) a left join mis.gf_Unit b on a.Unit_Id=b.Unit_Id
) a left join mis.Department b on a.Dep_Id=b.Dep_Id 
where not ((a.inc_In_Num-a.inc_Out_NumL)<=0 and (a.inc_In_Total-a.inc_Out_Total)<=0 and a.In_Num<=0 and a.In_Total<=0 and a.Out_NumL<=0 and a.Out_Total<=0)  
order by a.dep_id" + cOrder + ",a.CutPaid_No,a.Item_Count";


            //..................................................... Check Data


            DataSet ds = dB.DataSetSelect(cSql);
            // An empty result shows the "no data found" message instead of opening a workbook.
            if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
            {
                Int32 nI = 0;
                // Data rows start on worksheet row 6 of the MO_Meterial5.xls layout.
                int nLine = 6;
                Naga_OfficeLib1.msOffice.msExcel fo = new Naga_OfficeLib1.msOffice.msExcel();

                // This report and btn_Print3 copy MO_Meterial5.xls onto MO_Meterial_p.xls, the
                // same working file name btn_Print uses for its single-department template.
                if (!new Naga_OfficeLib1.Naga_File().CopyFile(new ProjectPublicDatas().getPathReport() + "MO_Meterial5.xls",
                                new ProjectPublicDatas().getPathReport() + "MO_Meterial_p.xls", true, true))
                {
                    MessageBox.Show(this, "สำเนาแฟ้มไม่ได้");
                    return;
                }
                fo.Open(new ProjectPublicDatas().getPathReport() + "MO_Meterial_p.xls", "Sheet1", false);

                // Row growth here starts past 20 results and spans columns A–P, one inserted row
                // per extra result.
                if (ds.Tables[0].Rows.Count > 20)
                    fo.InsertRows("A11", "P11", (ds.Tables[0].Rows.Count - 20));


                // Row 2 names the whole institution for "all", otherwise the department of the
                // first result row.
                if (cb_ChekAll.Checked)
                    fo.Cells(2, 1, "หน่วยงาน สถาบันตัวอย่าง");
                else
                    fo.Cells(2, 1, "หน่วยงาน " + ds.Tables[0].Rows[0]["Dep_Name"].ToString().Trim() + " สถาบันตัวอย่าง");

                // Both radio choices give the same row 3 text, the 1 October cYear1 to 30
                // September cYear2 period.
                if (rb_Year.Checked)
                {
                    fo.Cells(3, 1, "ตั้งแต่วันที่ 01 ตุลาคม " + cYear1 + " ถึง 30 กันยายน " + cYear2);
                }
                else
                {
                    if (!cb_ChekAll.Checked)
                        fo.Cells(2, 1, "หน่วยงาน " + ds.Tables[0].Rows[0]["Dep_Name"].ToString().Trim() + " สถาบันตัวอย่าง");
                    fo.Cells(3, 1, "ตั้งแต่วันที่ 01 ตุลาคม " + cYear1 + " ถึง 30 กันยายน " + cYear2);
                }

                // Per row these accumulators hold: nPTotal21/nPTotal22/nAmount32 opening quantity,
                // value and average price; nPRatio32/nPRatio4/nPRatio23 in-year received quantity,
                // value and average; nPTotal32/nPTotal4/nSumPrice32 issued quantity, value and
                // average; nPTotal6/nPRatio6/nPRatio22 closing quantity, value and average.
                double nPTotal21 = 0.0;
                double nPRatio22 = 0.0, nPTotal22 = 0.0;
                double nPRatio23 = 0.0;
                double nPRatio32 = 0.0, nPTotal32 = 0.0;
                double nPRatio4 = 0.0, nPTotal4 = 0.0;
                double nPRatio6 = 0.0, nPTotal6 = 0.0;
                double nAmount32 = 0.0, nSumPrice32 = 0.0;
                double nX1 = 0.0, nX2 = 0.0, nX3 = 0.0;

                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    nI = i + 1;
                    fo.Cells(nLine, 1, nI.ToString());
                    // Column 2 is the material type id and column 3 the item name followed by its
                    // CutPaid_No in brackets.
                    fo.Cells(nLine, 2, ds.Tables[0].Rows[i]["PGType_Id"].ToString().Trim());
                    fo.Cells(nLine, 3, ds.Tables[0].Rows[i]["Item"].ToString().Trim() + " (" + ds.Tables[0].Rows[i]["CutPaid_No"].ToString().Trim() + ")");
                    fo.Cells(nLine, 4, ds.Tables[0].Rows[i]["unit_name"].ToString());

                    // The opening balance is carried-forward receipts minus carried-forward
                    // issues, e.g. 10 in worth 1000 and 4 out worth 400 give quantity 6, value 600
                    // and average price 100.
                    nAmount32 = 0.0;
                    nPTotal21 = (new Val(ds.Tables[0].Rows[i]["inc_In_Num"].ToString().Trim())).getDouble()
                                    - (new Val(ds.Tables[0].Rows[i]["inc_Out_NumL"].ToString().Trim())).getDouble();
                    nPTotal22 = (new Val(ds.Tables[0].Rows[i]["inc_In_Total"].ToString().Trim())).getDouble()
                                    - (new Val(ds.Tables[0].Rows[i]["inc_Out_Total"].ToString().Trim())).getDouble();

                    // A zero or negative opening quantity zeroes both opening quantity and value,
                    // so a negative carry-forward never flows into the closing figures, and the
                    // average stays 0 rather than dividing by zero.
                    if (nPTotal21 > 0)
                        nAmount32 = nPTotal22 / nPTotal21;
                    else
                    {
                        nPTotal21 = 0.00;
                        nPTotal22 = 0.00;
                    }


                    // In-year receipts: e.g. 5 received worth 550 give an average of 110; with no
                    // quantity the average stays 0.
                    nPRatio23 = 0.00;
                    nPRatio32 = (new Val(ds.Tables[0].Rows[i]["In_Num"].ToString().Trim())).getDouble();
                    nPRatio4 = (new Val(ds.Tables[0].Rows[i]["In_Total"].ToString().Trim())).getDouble();

                    if (nPRatio32 > 0)
                    {
                        nPRatio23 = nPRatio4 / nPRatio32;
                    }
                    // In-year issues work the same way: e.g. 3 issued worth 330 give an average of
                    // 110.
                    nSumPrice32 = 0.00;
                    nPTotal32 = (new Val(ds.Tables[0].Rows[i]["Out_NumL"].ToString().Trim())).getDouble();
                    nPTotal4 = (new Val(ds.Tables[0].Rows[i]["Out_Total"].ToString().Trim())).getDouble();


                    if (nPTotal32 > 0)
                        nSumPrice32 = nPTotal4 / nPTotal32;

                    // Closing = opening + received - issued; with the figures above, quantity 6 +
                    // 5 - 3 = 8 and value 600 + 550 - 330 = 820, average 102.50.
                    nPRatio22 = 0.00;
                    nPTotal6 = nPTotal21 + nPRatio32 - nPTotal32;
                    nPRatio6 = nPTotal22 + nPRatio4 - nPTotal4;

                    // A zero or negative closing quantity zeroes the closing quantity and value
                    // and leaves the average at 0.
                    if (nPTotal6 > 0)
                    {
                        nPRatio22 = nPRatio6 / nPTotal6;

                    }
                    else
                    {
                        nPTotal6 = 0.00;
                        nPRatio6 = 0.00;
                    }


                    // The three value parts are formatted to two decimals and passed back through
                    // Val, then summed, giving the closing value the printed columns would add up
                    // to.
                    nX1 = (new Val(nPTotal22.ToString("0.00"))).getDouble();
                    nX2 = (new Val(nPRatio4.ToString("0.00"))).getDouble();
                    nX3 = (new Val(nPTotal4.ToString("0.00"))).getDouble();
                    nX3 = nX1 + nX2 - nX3;

                    // When the unrounded closing value differs from that rounded sum, the rounded
                    // sum replaces it and the closing average is recomputed from it, so column 16
                    // matches columns 7 + 10 - 13 as printed.
                    if (nPRatio6 != nX3)
                    {
                        nPRatio22 = 0.00;
                        nPRatio6 = nX3;
                        // If the closing quantity was already zeroed above, this branch zeroes the
                        // replaced value again.
                        if (nPTotal6 > 0)
                        {
                            nPRatio22 = nPRatio6 / nPTotal6;

                        }
                        else
                        {
                            nPTotal6 = 0.00;
                            nPRatio6 = 0.00;
                        }

                    }

                    // Columns 5–16 take opening quantity, average and value, received quantity,
                    // average and value, issued quantity, average and value, then closing
                    // quantity, average and value, each formatted to two decimals.
                    fo.Cells(nLine, 5, nPTotal21.ToString("0.00"));
                    fo.Cells(nLine, 6, nAmount32.ToString("0.00"));
                    fo.Cells(nLine, 7, nPTotal22.ToString("0.00"));
                    fo.Cells(nLine, 8, nPRatio32.ToString("0.00"));
                    fo.Cells(nLine, 9, nPRatio23.ToString("0.00"));
                    fo.Cells(nLine, 10, nPRatio4.ToString("0.00"));
                    fo.Cells(nLine, 11, nPTotal32.ToString("0.00"));
                    fo.Cells(nLine, 12, nSumPrice32.ToString("0.00"));
                    fo.Cells(nLine, 13, nPTotal4.ToString("0.00"));
                    fo.Cells(nLine, 14, nPTotal6.ToString("0.00"));
                    fo.Cells(nLine, 15, nPRatio22.ToString("0.00"));
                    fo.Cells(nLine, 16, nPRatio6.ToString("0.00"));

                    nLine = nLine + 1;
                }
                // The workbook is left open and visible for the user.
                fo.SetVisible(true);
            }
            else
            { MessageBox.Show(this, "ไม่พบข้อมูลที่ค้นหา !", "แจ้งผลการรายงาน"); }
        }

        /// <summary>
        /// Prints the same annual movement report restricted to receipts whose CutPaid_No has "MO"
        /// at characters 3–4, and retitles the sheet; it uses the same template, working file and
        /// column layout as btn_Print2.
        /// </summary>
        private void btn_Print3_Click(object sender, EventArgs e)
        {

            if (!cb_ChekAll.Checked && clb_Dep_Id.CheckedItems.Count == 0)
            { MessageBox.Show(this, "กรุณาเลือกหน่วยงานก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand); return; }

            if (txt_Year.Text.Trim().Length != 4)
            { MessageBox.Show(this, "กรุณาใส่ปีงบประมาณให้ครบด้วยครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand); return; }

            DB_MIS1 dB = new DB_MIS1();
            string cSql = "";
            string cDep = "";
            string cOrder = "";

            if (chk_Order1.Checked)
                cOrder = ",a.Item";

            if (clb_Dep_Id.CheckedItems.Count > 0)
            {
                for (int i = 0; i < clb_Dep_Id.CheckedItems.Count; i++)
                {
                    if (i != (clb_Dep_Id.CheckedItems.Count - 1))
                        cDep = cDep + "'" + clb_Dep_Id.CheckedItems[i].ToString().Substring(0, clb_Dep_Id.CheckedItems[i].ToString().IndexOf(',')) + "',";
                    else
                        cDep = cDep + "'" + clb_Dep_Id.CheckedItems[i].ToString().Substring(0, clb_Dep_Id.CheckedItems[i].ToString().IndexOf(',')) + "'";
                }
            }


            // As in btn_Print2, year Y gives cYear1 = Y-1 and cYear2 = Y for the 1 October to 30
            // September window.
            Int32 nInt32 = (new Val(txt_Year.Text.Trim())).getInt();


            string cYear1 = (nInt32 - 1).ToString("0000");
            string cYear2 = nInt32.ToString("0000");

            // Checked ids form the filter unless "all" replaces it below, or removes it when the
            // list has no entries.
            string strWhere = " where a.dep_id in (" + cDep + ") ";

            if (cb_ChekAll.Checked)
            {
                cDep = "";
                for (int i = 0; i < clb_Dep_Id.Items.Count; i++)
                {
                    if (i != (clb_Dep_Id.Items.Count - 1))
                        cDep = cDep + "'" + clb_Dep_Id.Items[i].ToString().Substring(0, clb_Dep_Id.Items[i].ToString().IndexOf(',')) + "',";
                    else
                        cDep = cDep + "'" + clb_Dep_Id.Items[i].ToString().Substring(0, clb_Dep_Id.Items[i].ToString().IndexOf(',')) + "'";
                }

                if (cDep.Length > 0)
                    strWhere = " where a.dep_id in (" + cDep + ") ";
                else
                    strWhere = "";
            }

            // Identical to the query in btn_Print2 except that every CutPaid_No test is = 'MO'
            // instead of <> 'MO', so the two reports together cover both kinds of receipt.
            cSql = @"select a.*, isnull(b.Dep_Name,'สถาบันตัวอย่าง') as Dep_Name from (
select a.*, isnull(b.Unit_Name,'รายการ') as Unit_Name from (
select a.*, isnull(b.PGType_Name,'วัสดุการศึกษา') as PGType_Name from (
select a.* from (
-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------
select a.*, isnull(b.Out_Price,0.00) as Out_Price, isnull(b.Out_NumL,0.00) as Out_NumL, isnull(b.Out_Total,0.00) as Out_Total from (
------------------------------- outyear --
select a.*, isnull(b.In_Price,0.00) as In_Price, isnull(b.In_Num,0.00) as In_Num, isnull(b.In_Total,0.00) as In_Total from (
------------------------------- inyear --
select a.*, isnull(b.inc_In_Price,0.00) as inc_In_Price, isnull(b.inc_In_Num,0.00) as inc_In_Num, isnull(b.inc_In_Total,0.00) as inc_In_Total, isnull(b.inc_Out_Price,0.00) as inc_Out_Price, isnull(b.inc_Out_NumL,0.00) as inc_Out_NumL, isnull(b.inc_Out_Total,0.00) as inc_Out_Total from (
    select *  from mis.Meterial_In where Chk not in ('x','X') and substring(CutPaid_No,3,2)='MO'
) a left join (
------------------------------- inc --
select a.*, isnull(b.inc_Out_Price,0.00) as inc_Out_Price, isnull(b.inc_Out_NumL,0.00) as inc_Out_NumL, isnull(b.inc_Out_Total,0.00) as inc_Out_Total from (
    select a.CutPaid_No,a.Item_Count,sum(a.Price) as inc_In_Price,sum(a.Num) as inc_In_Num,sum(a.Total) as inc_In_Total from (
    select * from mis.Meterial_In where Chk not in ('x','X') and substring(CutPaid_No,3,2)='MO' and Date_Save<='" + cYear1 + @"-09-30' 
    ) a group by a.CutPaid_No,a.Item_Count
) a left join (
    select a.CutPaid_No,a.Item_Count,sum(a.Price) as inc_Out_Price,sum(a.NumL) as inc_Out_NumL,sum(a.Total) as inc_Out_Total from (
    select a.CutPaid_No,a.Item_Count,a.Item,a.Price,a.NumL,a.Total,a.Unit_id,a.Chk,a.dep_id,b.MT_Date,a.MT_No,a.MT_Count,b.VC_Name,b.VC_Dep,b.Use_Location,b.Regist_User,b.Chk as h_Chk from     mis.Meterial_Out_I a left join mis.Meterial_Out_H b on a.MT_No=b.MT_No where a.Chk not in ('x','X') and b.Chk not in ('x','X') and substring(a.CutPaid_No,3,2)='MO' and b.MT_Date<='" + cYear1 + @"-09-30' 
   ) a group by a.CutPaid_No,a.Item_Count
) b on a.CutPaid_No=b.CutPaid_No and a.Item_Count=b.Item_Count
------------------------------- inc --
) b on a.CutPaid_No=b.CutPaid_No and a.Item_Count=b.Item_Count

) a left join (
------------------------------- inyear --
    select a.CutPaid_No,a.Item_Count,sum(a.Price) as In_Price,sum(a.Num) as In_Num,sum(a.Total) as In_Total from (
    select * from mis.Meterial_In where Chk not in ('x','X') and substring(CutPaid_No,3,2)='MO' and (Date_Save>='" + cYear1 + @"-10-01' and Date_Save<='" + cYear2 + @"-09-30') 
    ) a group by a.CutPaid_No,a.Item_Count
) b on a.CutPaid_No=b.CutPaid_No and a.Item_Count=b.Item_Count

) a left join (
------------------------------- outyear --
    select a.CutPaid_No,a.Item_Count,sum(a.Price) as Out_Price,sum(a.NumL) as Out_NumL,sum(a.Total) as Out_Total from (
    select a.CutPaid_No,a.Item_Count,a.Item,a.Price,a.NumL,a.Total,a.Unit_id,a.Chk,a.dep_id,b.MT_Date,a.MT_No,a.MT_Count,b.VC_Name,b.VC_Dep,b.Use_Location,b.Regist_User,b.Chk as h_Chk from mis.Meterial_Out_I a left join mis.Meterial_Out_H b on a.MT_No=b.MT_No where a.Chk not in ('x','X') and b.Chk not in ('x','X') and substring(a.CutPaid_No,3,2)='MO' and (b.MT_Date>='" + cYear1 + @"-10-01' and b.MT_Date<='" + cYear2 + @"-09-30')
    ) a group by a.CutPaid_No,a.Item_Count
) b on a.CutPaid_No=b.CutPaid_No and a.Item_Count=b.Item_Count
-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------
) a " + strWhere + @"  
) a left join mis.Meterial b on a.PGType_Id=b.PGType_Id
) a left join mis.gf_Unit b on a.Unit_Id=b.Unit_Id
) a left join mis.Department b on a.Dep_Id=b.Dep_Id 
where not ((a.inc_In_Num-a.inc_Out_NumL)<=0 and (a.inc_In_Total-a.inc_Out_Total)<=0 and a.In_Num<=0 and a.In_Total<=0 and a.Out_NumL<=0 and a.Out_Total<=0)  
order by a.dep_id" + cOrder + ",a.CutPaid_No,a.Item_Count";


            //..................................................... Check Data


            DataSet ds = dB.DataSetSelect(cSql);
            if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
            {
                Int32 nI = 0;
                // Data rows again start on worksheet row 6.
                int nLine = 6;
                Naga_OfficeLib1.msOffice.msExcel fo = new Naga_OfficeLib1.msOffice.msExcel();

                if (!new Naga_OfficeLib1.Naga_File().CopyFile(new ProjectPublicDatas().getPathReport() + "MO_Meterial5.xls",
                                new ProjectPublicDatas().getPathReport() + "MO_Meterial_p.xls", true, true))
                {
                    MessageBox.Show(this, "สำเนาแฟ้มไม่ได้");
                    return;
                }
                fo.Open(new ProjectPublicDatas().getPathReport() + "MO_Meterial_p.xls", "Sheet1", false);

                // One row is inserted at row 11 across A–P for each result beyond 20.
                if (ds.Tables[0].Rows.Count > 20)
                    fo.InsertRows("A11", "P11", (ds.Tables[0].Rows.Count - 20));

                // Row 1 is overwritten with this report's own title, since the template is shared
                // with btn_Print2.
                fo.Cells(1, 1, "รายงานวัสดุคงเหลือประจำปี (เบิกย่อยภายใน)");
                if (cb_ChekAll.Checked)
                    fo.Cells(2, 1, "หน่วยงาน สถาบันตัวอย่าง");
                else
                    fo.Cells(2, 1, "หน่วยงาน " + ds.Tables[0].Rows[0]["Dep_Name"].ToString().Trim() + " สถาบันตัวอย่าง");

                if (rb_Year.Checked)
                {
                    fo.Cells(3, 1, "ตั้งแต่วันที่ 01 ตุลาคม " + cYear1 + " ถึง 30 กันยายน " + cYear2);
                }
                else
                {
                    if (!cb_ChekAll.Checked)
                        fo.Cells(2, 1, "หน่วยงาน " + ds.Tables[0].Rows[0]["Dep_Name"].ToString().Trim() + " สถาบันตัวอย่าง");
                    fo.Cells(3, 1, "ตั้งแต่วันที่ 01 ตุลาคม " + cYear1 + " ถึง 30 กันยายน " + cYear2);
                }

                double nPTotal21 = 0.0;
                double nPRatio22 = 0.0, nPTotal22 = 0.0;
                double nPRatio23 = 0.0;
                double nPRatio32 = 0.0, nPTotal32 = 0.0;
                double nPRatio4 = 0.0, nPTotal4 = 0.0;
                double nPRatio6 = 0.0, nPTotal6 = 0.0;
                double nAmount32 = 0.0, nSumPrice32 = 0.0;

                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    nI = i + 1;
                    fo.Cells(nLine, 1, nI.ToString());
                    fo.Cells(nLine, 2, ds.Tables[0].Rows[i]["PGType_Id"].ToString().Trim());
                    fo.Cells(nLine, 3, ds.Tables[0].Rows[i]["Item"].ToString().Trim() + " (" + ds.Tables[0].Rows[i]["CutPaid_No"].ToString().Trim() + ")");
                    fo.Cells(nLine, 4, ds.Tables[0].Rows[i]["unit_name"].ToString());

                    // Opening balance: carried-forward receipts minus carried-forward issues,
                    // zeroed when the quantity is not positive, exactly as in btn_Print2.
                    nAmount32 = 0.0;
                    nPTotal21 = (new Val(ds.Tables[0].Rows[i]["inc_In_Num"].ToString().Trim())).getDouble()
                                    - (new Val(ds.Tables[0].Rows[i]["inc_Out_NumL"].ToString().Trim())).getDouble();
                    nPTotal22 = (new Val(ds.Tables[0].Rows[i]["inc_In_Total"].ToString().Trim())).getDouble()
                                    - (new Val(ds.Tables[0].Rows[i]["inc_Out_Total"].ToString().Trim())).getDouble();

                    if (nPTotal21 > 0)
                        nAmount32 = nPTotal22 / nPTotal21;
                    else
                    {
                        nPTotal21 = 0.00;
                        nPTotal22 = 0.00;
                    }


                    nPRatio23 = 0.00;
                    nPRatio32 = (new Val(ds.Tables[0].Rows[i]["In_Num"].ToString().Trim())).getDouble();
                    nPRatio4 = (new Val(ds.Tables[0].Rows[i]["In_Total"].ToString().Trim())).getDouble();

                    if (nPRatio32 > 0)
                    {
                        nPRatio23 = nPRatio4 / nPRatio32;
                    }
                    nSumPrice32 = 0.00;
                    nPTotal32 = (new Val(ds.Tables[0].Rows[i]["Out_NumL"].ToString().Trim())).getDouble();
                    nPTotal4 = (new Val(ds.Tables[0].Rows[i]["Out_Total"].ToString().Trim())).getDouble();


                    if (nPTotal32 > 0)
                        nSumPrice32 = nPTotal4 / nPTotal32;

                    // The closing figures are computed once from the unrounded values; this report
                    // has no second pass that matches the closing value to the two-decimal parts.
                    nPRatio22 = 0.00;
                    nPTotal6 = nPTotal21 + nPRatio32 - nPTotal32;
                    nPRatio6 = nPTotal22 + nPRatio4 - nPTotal4;

                    if (nPTotal6 > 0)
                    {
                        nPRatio22 = nPRatio6 / nPTotal6;

                    }
                    else
                    {
                        nPTotal6 = 0.00;
                        nPRatio6 = 0.00;
                    }

                    // Same twelve numeric columns, 5 to 16, as btn_Print2.
                    fo.Cells(nLine, 5, nPTotal21.ToString("0.00"));
                    fo.Cells(nLine, 6, nAmount32.ToString("0.00"));
                    fo.Cells(nLine, 7, nPTotal22.ToString("0.00"));
                    fo.Cells(nLine, 8, nPRatio32.ToString("0.00"));
                    fo.Cells(nLine, 9, nPRatio23.ToString("0.00"));
                    fo.Cells(nLine, 10, nPRatio4.ToString("0.00"));
                    fo.Cells(nLine, 11, nPTotal32.ToString("0.00"));
                    fo.Cells(nLine, 12, nSumPrice32.ToString("0.00"));
                    fo.Cells(nLine, 13, nPTotal4.ToString("0.00"));
                    fo.Cells(nLine, 14, nPTotal6.ToString("0.00"));
                    fo.Cells(nLine, 15, nPRatio22.ToString("0.00"));
                    fo.Cells(nLine, 16, nPRatio6.ToString("0.00"));

                    nLine = nLine + 1;
                }
                // The filled workbook is shown and left open.
                fo.SetVisible(true);
            }
            else
            { MessageBox.Show(this, "ไม่พบข้อมูลที่ค้นหา !", "แจ้งผลการรายงาน"); }
        }
    }
}

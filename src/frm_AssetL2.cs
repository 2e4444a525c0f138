/*
 * Builds durable-asset reports in Excel from the mis database, using three checked lists that the
 * Load handler fills from Department, Asset_BudgetType and AssetClass. Each list item has the form
 * "id,name", and the rest of the form relies on that: the print code takes the text before the
 * first comma as the key for SQL IN lists, and getBJ compares it to a row's Budget_Id. The report
 * button runs Print3, which turns the checks and the year box into a WHERE clause, queries Asset2,
 * copies a template workbook and writes one row per asset with page subtotals. The key-search
 * button opens Form_Find_KeySet2 and passes the expression it returns to Print4, which writes a
 * wider per-asset sheet from another template.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using System.Data;

using Naga_OfficeLib1.msOffice;
using Naga_OfficeLib1;

namespace MiriZa
{
    public partial class frm_AssetL2 : Form
    {
        /// <summary>
        /// aData4 collects the names of the checked asset classes while the report title is built.
        /// Because it is a field that lives as long as the form, every print run clears all four
        /// lists first. Without that, class names from an earlier run would be repeated in the next
        /// title.
        /// </summary>
        ArrayList aData1, aData2, aData3, aData4;

        string cKeySearch = "";

        public frm_AssetL2()
        {
            // The lists are created right after the designer controls, so they exist before any
            // print method calls Clear on them.
            InitializeComponent();
            aData1 = new ArrayList();
            aData2 = new ArrayList();
            aData3 = new ArrayList();
            aData4 = new ArrayList();
        }

        /// <summary>
        /// Fills the three checked lists once, when the form loads. It runs before any report
        /// button can be used, so the "id,name" items that the print code parses are always in
        /// place by the time a user can click.
        /// </summary>
        private void Frm_Asset2_Load(object sender, EventArgs e)
        {
            // Only user ids that begin with "GF" can see the key-search button, which is the only
            // path into Print4. Every other user sees just the filtered report.
            if (LogonDatas.cUserId.Substring(0, 2) == "GF")
            {
                btn_KeyDefine.Visible = true;
            }
            else
            {
                btn_KeyDefine.Visible = false;
            }
            //หน่วยงาน
            string cSql = "";
            // A single con_db instance serves all three lookup queries that follow.
            con_db cmisdb = new con_db();

            DataSet ds = new DataSet();
            // Because the query uses SELECT *, the item text depends on column order: column 0
            // becomes the id and column 1 the name. For example, a row with 05 and its name gives
            // the item "05,<name>".
            cSql = @"SELECT * FROM mis.Department  order by Dep_Id";
            ds = cmisdb.DataSetSelect(cSql);
            // The warning appears only when no table comes back at all. A table with zero rows
            // leaves the department list empty without any message, and Print3 then cannot pass
            // its check unless the all-departments box is ticked.
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // The id must come before the comma. Print3 cuts each checked item at its
                        // first comma to get the dep_id value for the SQL IN list.
                        clb_Dep_Id.Items.Add(ds.Tables[0].Rows[i][0].ToString() + "," + ds.Tables[0].Rows[i][1].ToString());
                    }
                }
            }
            else
            {
                MessageBox.Show("ไม่มีข้อมูล");
            }
            //งบประมาณ
            DataSet ds1 = new DataSet();
            // Budget items use the same "id,name" form. Print3 and Print4 copy every item, checked
            // or not, into aBudget so that getBJ can turn a row's Budget_Id back into its item
            // text.
            cSql = @"SELECT * FROM mis.Asset_BudgetType  order by BudgetType_Id";
            ds1 = cmisdb.DataSetSelect(cSql);
            // When no budget table comes back, the else branch is empty, so no message is shown.
            if (ds1.Tables.Count > 0)
            {
                if (ds1.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds1.Tables[0].Rows.Count; i++)
                    {
                        clb_Budget_Type_Id.Items.Add(ds1.Tables[0].Rows[i][0].ToString() + "," + ds1.Tables[0].Rows[i][1].ToString());
                    }
                }
            }
            else
            {
            }

            
            DataSet ds2 = new DataSet();
            // The AssetClass ids become the ASClass_Id filter in Print3. The class names are used
            // in the report title.
            cSql = @"SELECT * FROM mis.AssetClass  order by ASClass_Id";
            ds2 = cmisdb.DataSetSelect(cSql);
            if (ds2.Tables.Count > 0)
            {
                if (ds2.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds2.Tables[0].Rows.Count; i++)
                    {
                        // Both parts are trimmed before they are joined. Padded database values
                        // therefore do not leave spaces in the id that Print3 puts inside quotes,
                        // or in the name it adds to the title.
                        clb_AssetType.Items.Add(ds2.Tables[0].Rows[i][0].ToString().Trim() + "," + ds2.Tables[0].Rows[i][1].ToString().Trim());
                    }
                }
            }
            else
            {
                MessageBox.Show("ไม่มีข้อมูล");
            }

        }

        private void Print2()
        {
            //งบประมาณ
            string[] aBudget = new string[clb_Budget_Type_Id.Items.Count];
            for (int i = 0; i < clb_Budget_Type_Id.Items.Count; i++)
            {
                aBudget[i] = clb_Budget_Type_Id.Items[i].ToString().Trim();
            }
            aData1.Clear();
            aData2.Clear();
            aData3.Clear();
            aData4.Clear();
            string cDep = "";
            string cAsClass = "";
            int nRow = 3;
            int nNumPage = 0;
            Double nSum = 0;

            DataSet ds = new DataSet();
            DB_MIS1 cmisdb = new DB_MIS1();
            string cSql = "";
            string cDepId = "";
            string cBudgetId = "";
            string cSC = "";

            if (chk_Dep_All.Checked == true || clb_Dep_Id.CheckedItems.Count > 0)
            {
                if (chk_Dep_All.Checked == false)
                {
                    if (clb_Dep_Id.CheckedItems.Count > 0)
                    {
                        for (int i = 0; i < clb_Dep_Id.CheckedItems.Count; i++)
                        {
                            if (i != clb_Dep_Id.CheckedItems.Count - 1)
                            {
                                cDepId = cDepId + "'" + clb_Dep_Id.CheckedItems[i].ToString().Substring(0, clb_Dep_Id.CheckedItems[i].ToString().IndexOf(',')) + "',";
                            }
                            if (i == clb_Dep_Id.CheckedItems.Count - 1)
                            {
                                cDepId = cDepId + "'" + clb_Dep_Id.CheckedItems[i].ToString().Substring(0, clb_Dep_Id.CheckedItems[i].ToString().IndexOf(',')) + "'";
                            }
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show(this, "กรุณาเลือกหน่วยงานก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (chk_Budget_All.Checked == true || clb_Budget_Type_Id.CheckedItems.Count > 0)
            {
                if (chk_Budget_All.Checked == false)
                {
                    if (clb_Budget_Type_Id.CheckedItems.Count > 0)
                    {
                        for (int i = 0; i < clb_Budget_Type_Id.CheckedItems.Count; i++)
                        {
                            if (i != clb_Budget_Type_Id.CheckedItems.Count - 1)
                            {
                                cBudgetId = cBudgetId + "'" + clb_Budget_Type_Id.CheckedItems[i].ToString().Substring(0, clb_Budget_Type_Id.CheckedItems[i].ToString().IndexOf(',')) + "',";
                            }
                            if (i == clb_Budget_Type_Id.CheckedItems.Count - 1)
                            {
                                cBudgetId = cBudgetId + "'" + clb_Budget_Type_Id.CheckedItems[i].ToString().Substring(0, clb_Budget_Type_Id.CheckedItems[i].ToString().IndexOf(',')) + "'";
                            }
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show(this, "กรุณาเลือกงบประมาณก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (clb_AssetType.CheckedItems.Count > 0)
            {
                for (int i = 0; i < clb_AssetType.CheckedItems.Count; i++)
                {
                    if (i != clb_AssetType.CheckedItems.Count - 1)
                    {
                        cSC = cSC + "'" + clb_AssetType.CheckedItems[i].ToString().Substring(0, clb_AssetType.CheckedItems[i].ToString().IndexOf(',')) + "',";
                    }
                    if (i == clb_AssetType.CheckedItems.Count - 1)
                    {
                        cSC = cSC + "'" + clb_AssetType.CheckedItems[i].ToString().Substring(0, clb_AssetType.CheckedItems[i].ToString().IndexOf(',')) + "'";
                    }
                }
            }
            //String Condition
            string cStr = "  a.Outof_Date=' '  ";
            if (cDepId.Trim().Length > 0)
            {
                cStr = cStr + "  and a.dep_id  in (" + cDepId + ") ";
            }
            if (cBudgetId.Trim().Length > 0)
            {
                if (cStr.Trim().Length > 0)
                {
                    cStr = cStr + " and a.Budget_Id in (" + cBudgetId + ") ";
                }
                else
                {
                    cStr = cStr + "  a.Budget_Id in (" + cBudgetId + ") ";
                }
            }
            if (cSC.Trim().Length > 0)
            {
                if (cStr.Trim().Length > 0)
                {
                    cStr = cStr + " and a.ASClass_Id in (" + cSC + ") ";
                }
                else
                {
                    cStr = cStr + "  a.ASClass_Id in (" + cSC + ") ";
                }
            }
            if (cStr.Trim().Length > 0)
            {
                cStr = " where " + cStr;
            }

            
            cSql = @"select x.*,y.ASType_Name from(SELECT a.Regist_Date,a.Asset_Detail,a.Budget_Id,a.Asset_Id,a.Asset_Name,a.Asset_Price,a.Asset_Num,isnull(b.Dep_name,'สถาบันตัวอย่าง') AS Dep_name,a.ASType_Id FROM mis.Asset2 a LEFT JOIN mis.Department b on a.dep_id=b.dep_id  " + cStr + "  ) x left join mis.AssetType y on x.ASType_Id=y.ASType_Id  order by x.ASType_Id,x.Asset_Id";

            ds = cmisdb.DataSetSelect(cSql);
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                if (clb_AssetType.CheckedItems.Count > 0)
                {
                    if (clb_AssetType.CheckedItems.Count > 0)
                    {

                        for (int i = 0; i < clb_AssetType.CheckedItems.Count; i++)
                        {
                            string[] cSplit = clb_AssetType.CheckedItems[i].ToString().Split(',');
                            if (i != clb_AssetType.CheckedItems.Count - 1)
                            {
                                aData4.Add(cSplit[1].Trim() + ",");
                            }
                            if (i == clb_AssetType.CheckedItems.Count - 1)
                            {
                                aData4.Add(cSplit[1].Trim());
                            }
                        }
                    }
                    if (aData4.Count > 0)
                    {
                        for (int i = 0; i < aData4.Count; i++)
                        {
                            cAsClass = cAsClass + aData4[i].ToString();
                        }
                    }
                }
                else
                {
                    cAsClass = "สถาบันตัวอย่าง";
                }
                if (ds.Tables[0].Rows.Count > 0)
                {
                    int nQq = 0;
                    if (new Naga_File().CopyFile(new ProjectPublicDatas().getPathReport() + "p_report3.xls", new ProjectPublicDatas().getPathReport() + "p_report3_p.xls", true) == true)
                    {
                    }
                    else
                    {
                        MessageBox.Show(this, "สำเนาแฟ้มไม่ได้", "แจ้งเตือน");
                        return;
                    }
                    msExcel msEx = new msExcel();

                    System.IO.File.Copy(new ProjectPublicDatas().getPathReport() + "p_report3.xls", new ProjectPublicDatas().getPathReport() + "p_report3_p.xls", true);
                    msEx.Open(new ProjectPublicDatas().getPathReport() + "p_report3_p.xls", "Sheet1", false);
                    msEx.Cells(1, 1, "ทรัพย์สินแยกตามประเภทครุภัณฑ์\n" + cAsClass);
                    //ProgressBar1 แสดงแถบความคืบหน้า
                    frm_progress1 frmP = new frm_progress1();
                    frmP.Show();
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        frmP.SetValue((Int32)((i * (100.00 / ds.Tables[0].Rows.Count))));

                        cDep = ds.Tables[0].Rows[i]["Dep_Name"].ToString().Trim();
                        if (cDep.Trim() == "")
                        {
                            cDep = "สถาบันตัวอย่าง";
                        }
                        if (!(ds.Tables[0].Rows[i]["Asset_Price"] is DBNull))
                            nSum = nSum + Double.Parse(ds.Tables[0].Rows[i]["Asset_Price"].ToString());
                        int n1 = i + 1;
                        string[] dateRetired = ds.Tables[0].Rows[i]["Regist_Date"].ToString().Split('-');
                        if (dateRetired.Length == 3)
                        {
                            msEx.CellsArray("A" + nRow.ToString() + ":I" + nRow.ToString(),
                            n1.ToString(),
                             "'" + ds.Tables[0].Rows[i]["Asset_Id"].ToString().Trim(),
                             ds.Tables[0].Rows[i]["ASType_Name"].ToString().Trim(),
                             ds.Tables[0].Rows[i]["Asset_Name"].ToString().Trim() + " (" + ds.Tables[0].Rows[i]["Asset_Detail"].ToString().Trim() + ")",
                             ds.Tables[0].Rows[i]["Asset_Price"].ToString().Trim(),
                             ds.Tables[0].Rows[i]["Asset_Num"].ToString().Trim(),
                             "'" + dateRetired[2] + "/" + dateRetired[1] + "/" + dateRetired[0],
                             cDep,
                             getBJ(ds.Tables[0].Rows[i]["Budget_Id"].ToString().Trim(), aBudget)
                             );
                        }
                        else
                        {
                            msEx.CellsArray("A" + nRow.ToString() + ":I" + nRow.ToString(),
                             n1.ToString(),
                             "'" + ds.Tables[0].Rows[i]["Asset_Id"].ToString().Trim() ,
                             ds.Tables[0].Rows[i]["ASType_Name"].ToString().Trim(),
                             ds.Tables[0].Rows[i]["Asset_Name"].ToString().Trim() + " (" + ds.Tables[0].Rows[i]["Asset_Detail"].ToString().Trim() + ")",
                             ds.Tables[0].Rows[i]["Asset_Price"].ToString().Trim(),
                             ds.Tables[0].Rows[i]["Asset_Num"].ToString().Trim(),
                             "'" + ds.Tables[0].Rows[i]["Regist_Date"].ToString().Trim(),
                             cDep,
                             getBJ(ds.Tables[0].Rows[i]["Budget_Id"].ToString().Trim(), aBudget)
                             );
                        }
                        nRow++;
                        n1++;
                        nQq++;
                        //pageBreak
                        nNumPage++;
                        if (nNumPage == 26)
                        {
                            if (nQq != ds.Tables[0].Rows.Count)
                            {

                                msEx.CellsArray("A" + nRow.ToString() + ":I" + nRow.ToString(),
                                    " ",
                                     "",
                                     "",
                                     "ยอดยกไป",
                                     nSum.ToString().Trim(),
                                     "",
                                     "",
                                     "",
                                     ""
                                     );
                                nRow++;
                                nNumPage++;
                            }
                        }
                        if (nNumPage == 27)
                        {
                            if (nQq != ds.Tables[0].Rows.Count)
                            {
                                msEx.CellsArray("A" + nRow.ToString() + ":I" + nRow.ToString(),
                                     " ",
                                     "",
                                     "",
                                     "ยอดยกมา",
                                     nSum.ToString().Trim(),
                                     "",
                                     "",
                                     "",
                                     ""
                                     );
                                nRow++;
                                nNumPage = 0;
                                nNumPage++;
                            }
                        }
                    }

                    if (nQq == ds.Tables[0].Rows.Count)
                    {
                        msEx.CellsArray("A" + nRow.ToString() + ":I" + nRow.ToString(),
                              " ",
                              "",
                              "",
                              "ยอดรวม",
                              nSum.ToString().Trim(),
                              "",
                              "",
                              "",
                              ""
                              );

                    }
                    msEx.SetVisible(true);

                    frmP.SetValue(100);
                    frmP.Close();
                    frmP.Dispose();

                }
            }//dr count
            else
            {
                MessageBox.Show("ไม่มีข้อมูลครับ");
            }

        }

        /// <summary>
        /// Runs the free-form report. The dialog returns an SQL condition, and only a non-blank
        /// result leads to a run.
        /// </summary>
        private void btn_KeyDefine_Click(object sender, EventArgs e)
        {
            Form_Find_KeySet2 P = new Form_Find_KeySet2();

            // ShowDialog blocks, so getDatas is read only after the user has closed the dialog.
            P.ShowDialog(this);
            string cTmp = P.getDatas();

            // A blank or whitespace-only result means the dialog closed without a condition, so no
            // query runs and the buttons keep their state.
            if (cTmp.Trim().Length > 0)
            {
                cKeySearch = cTmp;
                // Both buttons are disabled for the length of the synchronous Print4 call and
                // turned back on after it returns.
                btn_report.Enabled = false;
                btn_KeyDefine.Enabled = false;

                Print4(cTmp);
                btn_KeyDefine.Enabled = true;
                btn_report.Enabled = true;
            }
        }

        /// <summary>
        /// Writes every active asset that matches cKey to a 25-column sheet, A to Y, from the
        /// p_report33 template. Unlike Print3, no page subtotals or sums are written.
        /// </summary>
        private void Print4(string cKey)
        {
            //งบประมาณ
            string[] aBudget = new string[clb_Budget_Type_Id.Items.Count];
            for (int i = 0; i < clb_Budget_Type_Id.Items.Count; i++)
            {
                aBudget[i] = clb_Budget_Type_Id.Items[i].ToString().Trim();
            }

            // Data rows start at sheet row 3, under the template's title and header rows.
            int nRow = 3;
            DataSet ds = new DataSet();
            DB_MIS1 cmisdb = new DB_MIS1();
            string cSql = "";
            // cKey is placed inside parentheses and joined with AND to the active-asset test:
            // Outof_Date shorter than 10 characters, or null or blank. Each nested level adds one
            // looked-up name through a LEFT JOIN. isnull gives ' ' when a code has no match, so no
            // asset row is lost when a lookup is missing.
            cSql = @"select a.*, isnull(b.FundCenter_Name,' ') as FundCenter_Name from (
select a.*, isnull(b.Asset_inType_Name,' ') as Asset_inType_Name from (
select a.*, isnull(b.BudgetType_Name,' ') as BudgetType_Name from (
select a.*, isnull(b.Used_Status_Name,' ') as Used_Status_Name from (
select a.*, isnull(b.ASType_Name,' ') as ASType_Name from (
select a.*, isnull(b.ASClass_Name,' ') as ASClass_Name from (
select * from  mis.Asset2 where (len(Outof_Date)<10 or isnull(Outof_Date,' ')=' ') and (" + cKey + @")
) a left join mis.AssetClass b on a.ASClass_id=b.ASClass_id
) a left join mis.AssetType b on a.ASType_id=b.ASType_id
) a left join mis.AssetUStatus b on a.Used_Status = b.Used_Status
) a left join mis.Asset_BudgetType b on a.Budget_Id=b.BudgetType_Id 
) a left join mis.Asset_inType b on a.Asset_inType=b.Asset_inType_Id
) a left join mis.FundCenter b on a.Fund_Id=b.FundCenter_Id
order by a.ASType_Id, a.Asset_Id";

            // Dep_Name, Supp_Name, Location_Name, Refer_No and Regist_Year are not joined in. They
            // must come straight from Asset2 through a.*, or the column reads below fail.
            ds = cmisdb.DataSetSelect(cSql);
            // Only a table that exists and holds rows goes on to Excel. Any other result shows the
            // no-data message.
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {

                // The template is first copied to p_report33_p.xls, and that copy is the one
                // opened and filled. If the copy fails, the method returns before Excel or the
                // progress form is created.
                if (new Naga_File().CopyFile(new ProjectPublicDatas().getPathReport() + "p_report33.xls", new ProjectPublicDatas().getPathReport() + "p_report33_p.xls", true) == true)
                {
                }
                else
                {
                    MessageBox.Show(this, "สำเนาแฟ้มไม่ได้", "แจ้งเตือน");
                    return;
                }
                msExcel msEx = new msExcel();

                System.IO.File.Copy(new ProjectPublicDatas().getPathReport() + "p_report33.xls", new ProjectPublicDatas().getPathReport() + "p_report33_p.xls", true);
                // The copy is opened on Sheet1, still hidden. It is shown only after every row has
                // been written.
                msEx.Open(new ProjectPublicDatas().getPathReport() + "p_report33_p.xls", "Sheet1", false);

                //ProgressBar1 แสดงแถบความคืบหน้า
                frm_progress1 frmP = new frm_progress1();
                frmP.Show();

                Naga_Function nFunc = new Naga_Function();
                // More rows are inserted at row 5 whenever there are more than nine data rows. For
                // example, 12 rows insert 3 new rows before writing starts at row 3.
                if (ds.Tables[0].Rows.Count > 9)
                {
                    msEx.InsertRows("A5", "Y5", ds.Tables[0].Rows.Count - 9);
                }
                msEx.Cells(1, 1, "รายการวัสดุคงทน");
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // Progress is the share of rows already written. For example, 50 rows at i =
                    // 25 gives 25 × 2.0 = 50, and the bar is set to 100 only after the loop.
                    frmP.SetValue((Int32)((i * (100.00 / ds.Tables[0].Rows.Count))));

                    // The array holds exactly 25 values, one for each column from A to Y, in
                    // template column order. The single-space entries keep columns that have no
                    // source field blank. Adding or removing a value shifts every column after it.
                    object[] aData = {
                        nFunc.ConvDate(ds.Tables[0].Rows[i]["Regist_Date"].ToString().Trim() ),
                        ds.Tables[0].Rows[i]["Asset_Id"].ToString().Trim(),
                        ds.Tables[0].Rows[i]["Asset_Name"].ToString().Trim(),
                        ds.Tables[0].Rows[i]["Asset_Detail"].ToString().Trim(),
                        ds.Tables[0].Rows[i]["Asset_Price"].ToString().Trim(),
                        ds.Tables[0].Rows[i]["Dep_id"].ToString().Trim() + ", " + ds.Tables[0].Rows[i]["Dep_Name"].ToString().Trim(), //หน่วยงาน
                        ds.Tables[0].Rows[i]["Used_Status"].ToString().Trim()+ ", " + ds.Tables[0].Rows[i]["Used_Status_Name"].ToString().Trim(),  //สภาพ
                        ds.Tables[0].Rows[i]["Asset_inType"].ToString().Trim()+ ", " + ds.Tables[0].Rows[i]["Asset_inType_Name"].ToString().Trim(),//สิทธิการได้มา
                        ds.Tables[0].Rows[i]["Refer_No"].ToString().Trim(),//เลขที่ใบสำคัญจ่าย
                        " ",// วันที่จ่ายเงิน
                        ds.Tables[0].Rows[i]["Location_Name"].ToString().Trim(),
                        ds.Tables[0].Rows[i]["Supp_Id"].ToString().Trim()+ ", " + ds.Tables[0].Rows[i]["Supp_Name"].ToString().Trim(),  //ผู้ขาย
                        ds.Tables[0].Rows[i]["ASType_Id"].ToString().Trim()+ ", " + ds.Tables[0].Rows[i]["ASType_Name"].ToString().Trim(),
                        ds.Tables[0].Rows[i]["Regist_Year"].ToString().Trim(),//ปีจ่าย
                        ds.Tables[0].Rows[i]["Budget_Id"].ToString().Trim()+ ", " + ds.Tables[0].Rows[i]["BudgetType_Name"].ToString().Trim(),//เงิน
                        " ",
                        ds.Tables[0].Rows[i]["Fund_Id"].ToString().Trim()+ ", " + ds.Tables[0].Rows[i]["FundCenter_Name"].ToString().Trim(),//กองทุน
                        " ",
                        " ",
                        " ",
                        ds.Tables[0].Rows[i]["Used_Status"].ToString().Trim()+ ", " + ds.Tables[0].Rows[i]["Used_Status_Name"].ToString().Trim(),//สภาพ
                        " ",
                        " ",
                        " ",
                        " "};//วันที่จำหน่าย
                    // Writes the whole row in one range call over A to Y of the current sheet row.
                    msEx.CellsArray("A" + nRow.ToString() + ":Y" + nRow.ToString(), aData);

                    nRow++;

                }
                // The workbook is shown to the user and left open. Only the progress form is
                // closed here.
                msEx.SetVisible(true);

                frmP.SetValue(100);
                frmP.Close();
                frmP.Dispose();

            }//dr count
            else
            {
                MessageBox.Show("ไม่มีข้อมูล");
            }
        }

        /// <summary>
        /// The button stays disabled for the whole synchronous Print3 call and is turned back on
        /// once the call returns.
        /// </summary>
        private void btn_report_Click(object sender, EventArgs e)
        {
            btn_report.Enabled = false;
            Print3();
            btn_report.Enabled = true;
        }
        /// <summary>
        /// Builds the filtered report. It checks the inputs, builds a WHERE clause from the three
        /// lists and the year box, runs one query, and writes columns A to K into a copy of
        /// p_report31.xls. A subtotal row goes after each page of data rows, and a grand total row
        /// goes at the end.
        /// </summary>
        private void Print3()
        {
            // A trimmed year of 2 or 3 characters is rejected. An empty box passes and adds no
            // year filter. The box allows at most four characters.
            if (txt_Year.Text.Trim().Length > 1 && txt_Year.Text.Trim().Length < 4)
            {
                MessageBox.Show(this, "กรุณาใส่ ปี พ.ศ. ให้ครบ 4 หลักก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            //งบประมาณ
            string[] aBudget = new string[clb_Budget_Type_Id.Items.Count];
            // aBudget is a copy of every budget item, checked or not. Each report row then shows
            // its budget's "id,name" text whatever the user picked.
            for (int i = 0; i < clb_Budget_Type_Id.Items.Count; i++)
            {
                aBudget[i] = clb_Budget_Type_Id.Items[i].ToString().Trim();
            }
            // The lists are cleared so that class names from an earlier click do not build up in
            // aData4.
            aData1.Clear();
            aData2.Clear();
            aData3.Clear();
            aData4.Clear();
            string cDep = "";
            string cAsClass = "";
            // nRow is the next sheet row to write, starting under the header. nNumPage counts the
            // rows on the current page, and nSum is the running total of Asset_Price.
            int nRow = 3;
            int nNumPage = 0;
            Double nSum = 0;

            DataSet ds = new DataSet();
            DB_MIS1 cmisdb = new DB_MIS1();
            string cSql = "";
            string cDepId = "";
            string cBudgetId = "";
            string cSC = "";

            // At least one department must be chosen, either through the all box or a checked
            // item. When the all box is ticked, cDepId stays empty and the query has no department
            // filter.
            if (chk_Dep_All.Checked == true || clb_Dep_Id.CheckedItems.Count > 0)
            {
                if (chk_Dep_All.Checked == false)
                {
                    if (clb_Dep_Id.CheckedItems.Count > 0)
                    {
                        for (int i = 0; i < clb_Dep_Id.CheckedItems.Count; i++)
                        {
                            if (i != clb_Dep_Id.CheckedItems.Count - 1)
                            {
                                // Each id is the text before the first comma, wrapped in quotes.
                                // Every id except the last also gets a trailing comma. For
                                // example, checked "01,A" and "02,B" give '01','02'.
                                cDepId = cDepId + "'" + clb_Dep_Id.CheckedItems[i].ToString().Substring(0, clb_Dep_Id.CheckedItems[i].ToString().IndexOf(',')) + "',";
                            }
                            if (i == clb_Dep_Id.CheckedItems.Count - 1)
                            {
                                cDepId = cDepId + "'" + clb_Dep_Id.CheckedItems[i].ToString().Substring(0, clb_Dep_Id.CheckedItems[i].ToString().IndexOf(',')) + "'";
                            }
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show(this, "กรุณาเลือกหน่วยงานก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The budget choice follows the same rule as departments. The all box leaves cBudgetId
            // empty, so the query has no budget filter.
            if (chk_Budget_All.Checked == true || clb_Budget_Type_Id.CheckedItems.Count > 0)
            {
                if (chk_Budget_All.Checked == false)
                {
                    if (clb_Budget_Type_Id.CheckedItems.Count > 0)
                    {
                        for (int i = 0; i < clb_Budget_Type_Id.CheckedItems.Count; i++)
                        {
                            if (i != clb_Budget_Type_Id.CheckedItems.Count - 1)
                            {
                                cBudgetId = cBudgetId + "'" + clb_Budget_Type_Id.CheckedItems[i].ToString().Substring(0, clb_Budget_Type_Id.CheckedItems[i].ToString().IndexOf(',')) + "',";
                            }
                            if (i == clb_Budget_Type_Id.CheckedItems.Count - 1)
                            {
                                cBudgetId = cBudgetId + "'" + clb_Budget_Type_Id.CheckedItems[i].ToString().Substring(0, clb_Budget_Type_Id.CheckedItems[i].ToString().IndexOf(',')) + "'";
                            }
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show(this, "กรุณาเลือกงบประมาณก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Asset classes are optional. When none are checked, cSC stays empty, no ASClass_Id
            // filter is added, and the title uses the fixed default text.
            if (clb_AssetType.CheckedItems.Count > 0)
            {
                for (int i = 0; i < clb_AssetType.CheckedItems.Count; i++)
                {
                    if (i != clb_AssetType.CheckedItems.Count - 1)
                    {
                        cSC = cSC + "'" + clb_AssetType.CheckedItems[i].ToString().Substring(0, clb_AssetType.CheckedItems[i].ToString().IndexOf(',')) + "',";
                    }
                    if (i == clb_AssetType.CheckedItems.Count - 1)
                    {
                        cSC = cSC + "'" + clb_AssetType.CheckedItems[i].ToString().Substring(0, clb_AssetType.CheckedItems[i].ToString().IndexOf(',')) + "'";
                    }
                }
            }
            //String Condition
            string cStr = "  a.Outof_Date=' '  ";
            // cStr always starts with the Outof_Date = ' ' test, so it is never empty. Every
            // filter added after it therefore takes the "and" branch.
            if (cDepId.Trim().Length > 0)
            {
                cStr = cStr + "  and a.dep_id  in (" + cDepId + ") ";
            }
            if (cBudgetId.Trim().Length > 0)
            {
                if (cStr.Trim().Length > 0)
                {
                    cStr = cStr + " and a.Budget_Id in (" + cBudgetId + ") ";
                }
                else
                {
                    cStr = cStr + "  a.Budget_Id in (" + cBudgetId + ") ";
                }
            }
            if (cSC.Trim().Length > 0)
            {
                if (cStr.Trim().Length > 0)
                {
                    cStr = cStr + " and a.ASClass_Id in (" + cSC + ") ";
                }
                else
                {
                    cStr = cStr + "  a.ASClass_Id in (" + cSC + ") ";
                }
            }
            // The year filter is added only when the box is not empty. Single quotes are doubled
            // before the value goes into the SQL literal.
            if (txt_Year.Text.Trim().Length > 0)
            {
                if (cStr.Trim().Length > 0)
                {
                    if (chk_let_year.Checked == true)
                    {
                        // When the "up to the year" box is ticked, the filter becomes a
                        // less-or-equal test. For example, 2560 gives a.Regist_Year<='2560', so
                        // all earlier years are included. Otherwise the test is for equality. Both
                        // values are quoted strings, so the comparison is on text.
                        cStr = cStr + " and a.Regist_Year<='" + txt_Year.Text.Trim().Replace("'", "''") + "' ";
                    }
                    else
                    {
                        cStr = cStr + " and a.Regist_Year='" + txt_Year.Text.Trim().Replace("'", "''") + "' ";
                    }
                }
                else
                {
                    if (chk_let_year.Checked == true)
                    {
                        cStr = cStr + "  a.Regist_Year<='" + txt_Year.Text.Trim().Replace("'", "''") + "' ";
                    }
                    else
                    {
                        cStr = cStr + "  a.Regist_Year='" + txt_Year.Text.Trim().Replace("'", "''") + "' ";
                    }
                }
            }
            if (cStr.Trim().Length > 0)
            {
                // The WHERE keyword is added only here, after all the conditions have been joined.
                cStr = " where " + cStr;
            }
            // The inner query filters Asset2 and adds the department name. Assets without a
            // department get a fixed default name. The outer query adds the asset-type name, with
            // its own default, and sorts by type and then asset id, which sets the row order in
            // the sheet.
            cSql = @"select x.*,isnull(y.ASType_Name,'วัสดุคงทน') as ASType_Name  from(SELECT a.Regist_Date,a.Asset_Detail,a.Budget_Id,a.Asset_Id,a.Asset_Name,a.Asset_Price,a.Asset_Num,isnull(b.Dep_name,'สถาบันตัวอย่าง') AS Dep_name,a.ASType_Id,a.Location_Name FROM mis.Asset2 a LEFT JOIN mis.Department b on a.dep_id=b.dep_id  " + cStr + "  ) x left join mis.AssetType y on x.ASType_Id=y.ASType_Id  order by x.ASType_Id,x.Asset_Id";


            ds = cmisdb.DataSetSelect(cSql);
            // Only a result with at least one row opens Excel. An empty result shows the no-data
            // message.
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // The names of the checked classes become the second line of the title. aData4
                // gives every name but the last a trailing comma, so two classes give
                // "name1,name2".
                if (clb_AssetType.CheckedItems.Count > 0)
                {
                    if (clb_AssetType.CheckedItems.Count > 0)
                    {

                        for (int i = 0; i < clb_AssetType.CheckedItems.Count; i++)
                        {
                            string[] cSplit = clb_AssetType.CheckedItems[i].ToString().Split(',');
                            if (i != clb_AssetType.CheckedItems.Count - 1)
                            {
                                aData4.Add(cSplit[1].Trim() + ",");
                            }
                            if (i == clb_AssetType.CheckedItems.Count - 1)
                            {
                                aData4.Add(cSplit[1].Trim());
                            }
                        }
                    }
                    if (aData4.Count > 0)
                    {
                        for (int i = 0; i < aData4.Count; i++)
                        {
                            cAsClass = cAsClass + aData4[i].ToString();
                        }
                    }
                }
                else
                {
                    // When no class is checked, the title's second line gets the fixed default
                    // text.
                    cAsClass = "สถาบันตัวอย่าง";
                }
                if (ds.Tables[0].Rows.Count > 0)
                {
                    int nQq = 0;
                    // The p_report31 template is copied over p_report3_p.xls, and only that copy
                    // is edited. If the copy fails, the method returns before Excel or the
                    // progress form is created.
                    if (new Naga_File().CopyFile(new ProjectPublicDatas().getPathReport() + "p_report31.xls", new ProjectPublicDatas().getPathReport() + "p_report3_p.xls", true) == true)
                    {
                    }
                    else
                    {
                        MessageBox.Show(this, "สำเนาแฟ้มไม่ได้", "แจ้งเตือน");
                        return;
                    }
                    msExcel msEx = new msExcel();

                    System.IO.File.Copy(new ProjectPublicDatas().getPathReport() + "p_report31.xls", new ProjectPublicDatas().getPathReport() + "p_report3_p.xls", true);
                    // The copy is opened on Sheet1 while still hidden. It is shown only after
                    // every row and total has been written.
                    msEx.Open(new ProjectPublicDatas().getPathReport() + "p_report3_p.xls", "Sheet1", false);
                    // Cell A1 gets the fixed heading, a line break, and then the class names built
                    // above.
                    msEx.Cells(1, 1, "ทรัพย์สินแยกตามประเภทครุภัณฑ์\n" + cAsClass);
                    //ProgressBar1 แสดงแถบความคืบหน้า
                    frm_progress1 frmP = new frm_progress1();
                    frmP.Show();
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // Progress is the share of rows already written. For example, 200 rows at
                        // i = 50 gives 50 × 0.5 = 25.
                        frmP.SetValue((Int32)((i * (100.00 / ds.Tables[0].Rows.Count))));

                        // An empty department name is replaced with the default name, the same way
                        // the SQL isnull handles a missing join.
                        cDep = ds.Tables[0].Rows[i]["Dep_Name"].ToString().Trim();
                        if (cDep.Trim() == "")
                        {
                            cDep = "สถาบันตัวอย่าง";
                        }
                        // Null prices are left out of the total, but the row is still written with
                        // an empty price cell. The price text is parsed as a Double.
                        if (!(ds.Tables[0].Rows[i]["Asset_Price"] is DBNull))
                            nSum = nSum + Double.Parse(ds.Tables[0].Rows[i]["Asset_Price"].ToString());
                        int n1 = i + 1;
                        // A date string in year-month-day form, split on '-', is reordered to
                        // day/month/year. For example, "2560-03-15" becomes "15/03/2560".
                        string[] dateRetired = ds.Tables[0].Rows[i]["Regist_Date"].ToString().Split('-');
                        if (dateRetired.Length == 3)
                        {
                            // Writes 11 values to A through K. The leading apostrophe makes Excel
                            // keep Asset_Id and the date as text, so leading zeros and the date
                            // format stay as they are.
                            msEx.CellsArray("A" + nRow.ToString() + ":K" + nRow.ToString(),
                            n1.ToString(),
                             "'" + ds.Tables[0].Rows[i]["Asset_Id"].ToString().Trim(),
                             ds.Tables[0].Rows[i]["Asset_Name"].ToString().Trim(),
                             ds.Tables[0].Rows[i]["Asset_Detail"].ToString().Trim() + "(" + ds.Tables[0].Rows[i]["ASType_Name"].ToString().Trim() + ")",
                             ds.Tables[0].Rows[i]["Asset_Price"].ToString().Trim(),
                             ds.Tables[0].Rows[i]["Asset_Num"].ToString().Trim(),
                             "'" + dateRetired[2] + "/" + dateRetired[1] + "/" + dateRetired[0],
                             cDep,
                             getBJ(ds.Tables[0].Rows[i]["Budget_Id"].ToString().Trim(), aBudget),
                             ds.Tables[0].Rows[i]["Location_Name"].ToString().Trim(),
                             " "
                             );
                        }
                        else
                        {
                            // A date that does not split into exactly three parts is written
                            // unchanged, still as text.
                            msEx.CellsArray("A" + nRow.ToString() + ":K" + nRow.ToString(),
                             n1.ToString(),
                             "'" + ds.Tables[0].Rows[i]["Asset_Id"].ToString().Trim(),
                             ds.Tables[0].Rows[i]["Asset_Name"].ToString().Trim(),
                             ds.Tables[0].Rows[i]["Asset_Detail"].ToString().Trim() + "(" + ds.Tables[0].Rows[i]["ASType_Name"].ToString().Trim() + ")",
                             ds.Tables[0].Rows[i]["Asset_Price"].ToString().Trim(),
                             ds.Tables[0].Rows[i]["Asset_Num"].ToString().Trim(),
                             "'" + ds.Tables[0].Rows[i]["Regist_Date"].ToString().Trim(),
                             cDep,
                             getBJ(ds.Tables[0].Rows[i]["Budget_Id"].ToString().Trim(), aBudget),
                             ds.Tables[0].Rows[i]["Location_Name"].ToString().Trim(),
                             " "
                             );
                        }
                        nRow++;
                        n1++;
                        nQq++;
                        //pageBreak
                        nNumPage++;
                        // After 33 data rows on the first page, a carried-forward subtotal row is
                        // written, but only if more rows remain. For example, the 33rd data row
                        // sits on sheet row 35, and the subtotal goes on row 36.
                        if (nNumPage == 33)
                        {
                            if (nQq != ds.Tables[0].Rows.Count)
                            {

                                msEx.CellsArray("A" + nRow.ToString() + ":K" + nRow.ToString(),
                                    " ",
                                     "",
                                     "",
                                     "ยอดยกไป",
                                     nSum.ToString().Trim(),
                                     "",
                                     "",
                                     "",
                                     "",
                                     "",
                                     ""
                                     );
                                nRow++;
                                nNumPage++;
                            }
                        }
                        // Right after the carried-forward row, nNumPage is 34, so a
                        // brought-forward row with the same running total is written. For example,
                        // this goes on sheet row 37. The count then restarts at 1, because that
                        // row counts toward the new page. Later pages therefore hold 32 data rows.
                        if (nNumPage >= 33)
                        {
                            if (nQq != ds.Tables[0].Rows.Count)
                            {
                                msEx.CellsArray("A" + nRow.ToString() + ":K" + nRow.ToString(),
                                     " ",
                                     "",
                                     "",
                                     "ยอดยกมา",
                                     nSum.ToString().Trim(),
                                     "",
                                     "",
                                     "",
                                     "",
                                     "",
                                     ""
                                     );
                                nRow++;
                                nNumPage = 0;
                                nNumPage++;
                            }
                        }
                    }

                    // The grand total row, with the final nSum, goes on the row right after the
                    // last data row or subtotal row.
                    if (nQq == ds.Tables[0].Rows.Count)
                    {
                        msEx.CellsArray("A" + nRow.ToString() + ":K" + nRow.ToString(),
                              " ",
                              "",
                              "",
                              "ยอดรวม",
                              nSum.ToString().Trim(),
                              "",
                              "",
                              "",
                              "",
                              "",
                              ""
                              );

                    }
                    // The finished workbook is made visible and left open for the user. Only the
                    // progress form is closed.
                    msEx.SetVisible(true);

                    frmP.SetValue(100);
                    frmP.Close();
                    frmP.Dispose();

                }
            }//dr count
            else
            {
                MessageBox.Show("ไม่มีข้อมูลครับ");
            }
        }

        /// <summary>
        /// Looks up a row's Budget_Id in the snapshot of budget items. It returns the whole
        /// "id,name" item that matches first, or a single space when no item matches.
        /// </summary>
        private string getBJ(string cId, string[] aBJx)
        {
            string cStr = " ";
            for (int i = 0; i < aBJx.Length; i++)
            {
                // An item matches when its first character equals cId. For example, cId "3"
                // matches the item "3,name", and the loop stops at that first match.
                if (aBJx[i].Substring(0, 1) == cId)
                {
                    cStr = aBJx[i];
                    break;
                }
            }
            return cStr;
        }

    }
}

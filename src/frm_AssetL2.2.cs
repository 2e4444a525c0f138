/*
 * Builds an Excel asset report from the user's filter choices. When the form loads, it fills three
 * checked lists with "id,name" text taken from the department, budget type and asset class tables.
 * Clicking the report button runs Print2. Print2 turns the checked items into SQL IN lists,
 * queries the assets joined with department and asset type names, and writes one sheet row per
 * asset into a copy of an Excel template, adding page subtotals and a grand total. The lists must
 * be filled by the load handler before Print2 runs, because both the filter ids and the budget
 * labels written by getBJ are read back from the item text.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Naga_OfficeLib1.msOffice;
using System.IO;
using Marshal = System.Runtime.InteropServices.Marshal;
using wr_Library1;
using System.Collections;
using Naga_OfficeLib1;

namespace MiriZa
{
    public partial class frm_AssetL2 : Form
    {
        private System.Collections.ArrayList aData1;
        private System.Collections.ArrayList aData2;
        private System.Collections.ArrayList aData3;
        /// <summary>
        /// aData4 collects the checked asset type names for the sheet header; Print2 clears it at
        /// the start of each run.
        /// </summary>
        private System.Collections.ArrayList aData4;
        /// <summary>
        /// Builds the controls first, then creates the lists so that Print2 can always clear them.
        /// </summary>
        public frm_AssetL2()
        {
            InitializeComponent();
            aData1 = new ArrayList();
            aData2 = new ArrayList();
            aData3 = new ArrayList();
            aData4 = new ArrayList();
        }
        /// <summary>
        /// Each item is the first column, a comma, then the second column, and Print2 relies on
        /// that first comma to cut out the id. The "no data" message appears only when no table
        /// comes back; an empty table just leaves the list empty.
        /// </summary>
        private void Frm_Asset2_Load(object sender, EventArgs e)
        {
            String strSql = "";
            con_db condb = new con_db();
            DataSet ds = new DataSet();
            strSql = "SELECT * FROM mis.Department " +
                       " order by Dep_Id";
            ds = condb.DataSetSelect(strSql);
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        clb_Dep_Id.Items.Add(ds.Tables[0].Rows[i][0].ToString() + "," + ds.Tables[0].Rows[i][1].ToString());
                    }
                }
            }
            else
            {
                MessageBox.Show("ไม่มีข้อมูล");
            }
            DataSet ds2 = new DataSet();
            strSql = "SELECT * FROM mis.BudgetType " +
                       " order by BudgetType_Id";
            ds2 = condb.DataSetSelect(strSql);
            if (ds2.Tables.Count > 0)
            {
                if (ds2.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds2.Tables[0].Rows.Count; i++)
                    {
                        clb_Budget_Type_Id.Items.Add(ds2.Tables[0].Rows[i][0].ToString() + "," + ds2.Tables[0].Rows[i][1].ToString());
                    }
                }
            }
            else
            {
                MessageBox.Show("ไม่มีข้อมูล");
            }
            DataSet ds3 = new DataSet();
            strSql = "SELECT * FROM mis.AssetClass " +
                       " order by ASClass_Id";
            ds3 = condb.DataSetSelect(strSql);
            if (ds3.Tables.Count > 0)
            {
                if (ds3.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds3.Tables[0].Rows.Count; i++)
                    {
                        // Only the asset class items are trimmed before joining; the department
                        // and budget items keep their column text as returned.
                        clb_AssetType.Items.Add(ds3.Tables[0].Rows[i][0].ToString().Trim() + "," + ds3.Tables[0].Rows[i][1].ToString().Trim());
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
            // Copies every budget item, checked or not, so that getBJ can label each row's budget
            // even when the filter picks only some of them.
            string[] Word_Budget_Type_Id = new string[clb_Budget_Type_Id.Items.Count];
            int i = 0;

            while (i < clb_Budget_Type_Id.Items.Count)
            {
                Word_Budget_Type_Id[i] = (clb_Budget_Type_Id.Items[i].ToString().Trim());

                i += 1;
            }

            // These lists are form fields, so clearing them here keeps names from an earlier
            // report out of this one's header.
            aData1.Clear();
            aData2.Clear();
            aData3.Clear();
            aData4.Clear();
            string ts = "";
            String ts_dep = "";
            String ts_Assetname = "";
            // p is the next sheet row to write, and data starts at row 3 below the title. k counts
            // the lines in the current page block and drives the subtotal rows.
            int p = 3;
            int k = 0;
            double pp = 0.00;
            DataSet ds = new DataSet();
            DB_MIS1 condb = new DB_MIS1();
            String wAssetName = " ";
            string tBL = "";
            string tPR = "";
            string tStatus = "";

            // When "all departments" is checked, tBL stays empty and no department filter is
            // applied. When neither that box nor any item is checked, the method warns and returns
            // before touching the database.
            if (chk_Dep_All.Checked || clb_Dep_Id.CheckedItems.Count > 0)
            {
                if (!chk_Dep_All.Checked)
                {
                    if (clb_Dep_Id.CheckedItems.Count > 0)
                    {
                        for (i = 0; i < clb_Dep_Id.CheckedItems.Count; i++)
                        {
                            if (i != clb_Dep_Id.CheckedItems.Count - 1)
                            {
                                // Each id is the text before the first comma of an "id,name" item,
                                // and single quotes are doubled so an apostrophe stays inside the
                                // SQL literal. For example, the checked items "01,A" and "02,B"
                                // give '01','02'.
                                tBL = tBL + "'" + (clb_Dep_Id.CheckedItems[i].ToString().Substring(0, clb_Dep_Id.CheckedItems[i].ToString().IndexOf(',')).Replace("'", "''")) + "',";
                            }
                            if (i == clb_Dep_Id.CheckedItems.Count - 1)
                            {
                                tBL = tBL + "'" + (clb_Dep_Id.CheckedItems[i].ToString().Substring(0, clb_Dep_Id.CheckedItems[i].ToString().IndexOf(',')).Replace("'", "''")) + "'";
                            }
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show(this, "กรุณาเลือกหน่วยงานก่อนครับ",
                        "แจ้งเตือน", System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }
            // The budget choice follows the same rule as the department choice: "all" means no
            // budget filter, and nothing checked stops the report.
            if (chk_Budget_All.Checked || clb_Budget_Type_Id.CheckedItems.Count > 0)
            {
                if (!chk_Budget_All.Checked)
                {
                    if (clb_Budget_Type_Id.CheckedItems.Count > 0)
                    {
                        for (i = 0; i < clb_Budget_Type_Id.CheckedItems.Count; i++)
                        {
                            if (i != clb_Budget_Type_Id.CheckedItems.Count - 1)
                            {
                                tPR = tPR + "'" + (clb_Budget_Type_Id.CheckedItems[i].ToString().Substring(0, clb_Budget_Type_Id.CheckedItems[i].ToString().IndexOf(',')).Replace("'", "''")) + "',";
                            }
                            if (i == clb_Budget_Type_Id.CheckedItems.Count - 1)
                            {
                                tPR = tPR + "'" + (clb_Budget_Type_Id.CheckedItems[i].ToString().Substring(0, clb_Budget_Type_Id.CheckedItems[i].ToString().IndexOf(',')).Replace("'", "''")) + "'";
                            }
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show(this, "กรุณาเลือกงบประมาณก่อนครับ",
                        "แจ้งเตือน", System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }

            // Asset types are optional: with none checked, no class filter is added and every
            // class is reported.
            if (clb_AssetType.CheckedItems.Count > 0)
            {
                i = 0;
                for (i = 0; i < clb_AssetType.CheckedItems.Count; i++)
                {
                    if (i != clb_AssetType.CheckedItems.Count - 1)
                    {
                        ts_Assetname = ts_Assetname + "'" + (clb_AssetType.CheckedItems[i].ToString().Substring(0, clb_AssetType.CheckedItems[i].ToString().IndexOf(',')).Replace("'", "''")) + "',";
                    }
                    if (i == clb_AssetType.CheckedItems.Count - 1)
                    {
                        ts_Assetname = ts_Assetname + "'" + (clb_AssetType.CheckedItems[i].ToString().Substring(0, clb_AssetType.CheckedItems[i].ToString().IndexOf(',')).Replace("'", "''")) + "'";
                    }
                }
            }
            // Each non-empty list becomes an IN condition, and the conditions are joined with
            // "and". For example, all departments plus budget 1 with no type gives " where
            // a.Budget_Id in('1') ". With all three lists empty there is no where clause, so every
            // asset row is selected.
            if (tBL.Trim().Length > 0)
            {
                tStatus = "  a.dep_id  in ("+tBL +") ";
            }
            if (tPR.Trim().Length > 0)
            {
                if (tStatus.Trim().Length > 0)
                {
                    tStatus = tStatus + " and a.Budget_Id in(" + tPR + ") ";
                }
                else
                {
                    tStatus = tStatus + "  a.Budget_Id in(" + tPR + ") ";
                }
            }
            if (ts_Assetname.Trim().Length > 0)
            {
                if (tStatus.Trim().Length > 0)
                {
                    tStatus = tStatus + " and a.ASClass_Id in(" + ts_Assetname + ") ";
                }
                else
                {
                    tStatus = tStatus + "  a.ASClass_Id in(" + ts_Assetname + ") ";
                }
            }
            if (tStatus.Trim().Length > 0)
            {
                tStatus = " where " + tStatus;
            }
            // The inner query filters the assets and puts a fixed default name where the
            // department join finds no name. The outer join adds the type name. Rows are ordered
            // by type and then by id, so assets of one type sit together.
            ts = "select x.*,y.ASType_Name from(" +
                "SELECT a.Regist_Date,a.Asset_Detail,a.Budget_Id,a.Asset_Id,a.Asset_Name,a.Asset_Price,a.Asset_Num," +
              "isnull(b.Dep_name,'สถาบันตัวอย่าง') AS Dep_name,a.ASType_Id " +
                " FROM mis.Asset2 a " +
                  " LEFT JOIN mis.Department b" +
                  " on a.dep_id=b.dep_id " +
                  " " + tStatus + "  " +
                  " ) x left join mis.AssetType y" +
                " on x.ASType_Id=y.ASType_Id " +
                " order by x.ASType_Id,x.Asset_Id";
            ds = condb.DataSetSelect(ts);
            // An empty result shows the no-data message, and no file is touched.
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // The header's second line is the checked type names joined by commas, such as
                // "A,B", or the default institution name when no type is checked.
                if (clb_AssetType.CheckedItems.Count > 0)
                {
                    if (clb_AssetType.CheckedItems.Count > 0)
                    {
                        i = 0;
                        for (i = 0; i < clb_AssetType.CheckedItems.Count; i++)
                        {
                            string[] parts = clb_AssetType.CheckedItems[i].ToString().Split(new char[] { ',' });
                            if (i != clb_AssetType.CheckedItems.Count - 1)
                            {
                                aData4.Add(parts[1].Trim() + ",");
                            }
                            if (i == clb_AssetType.CheckedItems.Count - 1)
                            {
                                aData4.Add(parts[1].Trim());
                            }
                        }
                    if (aData4.Count > 0)
                        {
                            for (int j = 0; j < aData4.Count; j++)
                            {
                                ts_dep += aData4[j].ToString();
                            }
                        }
                    }
                }
                else
                {
                    ts_dep = "สถาบันตัวอย่าง";
                }

                if (ds.Tables[0].Rows.Count > 0)
                {
                    int r = 0;
                    Naga_File msFile = new Naga_File();
                    // The template is copied to a working file, overwriting the copy from any
                    // earlier run, so the template itself never receives data. If the copy reports
                    // failure, the method stops.
                    bool b = msFile.CopyFile(new ProjectPublicDatas().getPathReport() + "p_report3.xls", new ProjectPublicDatas().getPathReport() + "p_report3_p.xls", true);
                    if (b == true)
                    { }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(this, "สำเนาแฟ้มไม่ได้", "แจ้งเตือน");
                        return;
                    }
                    msExcel myExcel = new msExcel();
                    File.Copy(new ProjectPublicDatas().getPathReport() + "p_report3.xls",
                          new ProjectPublicDatas().getPathReport() + "p_report3_p.xls", true);
                    // Opens the copy on Sheet1, and cell A1 gets the title with ts_dep on a second
                    // line.
                    myExcel.Open(new ProjectPublicDatas().getPathReport() + "p_report3_p.xls", "Sheet1", false);
                    myExcel.Cells(1, 1, "ทรัพย์สินแยกตามประเภทครุภัณฑ์"
                           + "\n" + ts_dep);
                    frm_progress1 myfrm_progress = new frm_progress1();
                    myfrm_progress.Show();
                    i = 0;
                    while (i < ds.Tables[0].Rows.Count)
                    {
                        // The progress percentage is based on the rows already written. For
                        // example, with 40 rows and i = 10 it shows 25.
                        myfrm_progress.SetValue((int)(i * (100.00 / (double)ds.Tables[0].Rows.Count)));
                        // The query only replaces a null department name, so this also catches
                        // names that are empty or only spaces.
                        wAssetName = ds.Tables[0].Rows[i]["Dep_Name"].ToString().Trim();
                        if (wAssetName.Trim() == "")
                        {
                            wAssetName = "สถาบันตัวอย่าง";
                        }
                        // The total is summed before the row is written, so a subtotal row already
                        // includes the row just above it. A null price adds nothing, and
                        // double.Parse throws on a non-numeric price, which stops the report part-way.
                        if (!(ds.Tables[0].Rows[i]["Asset_Price"] is DBNull))
                            pp += double.Parse(ds.Tables[0].Rows[i]["Asset_Price"].ToString());
                        int aa = i + 1;
                        // The date text is split on '-'. When it has three parts, "Y-M-D" is
                        // written as "D/M/Y"; any other form is written as it is. The leading
                        // apostrophe makes Excel keep the value as text, as it does for Asset_Id,
                        // which keeps leading zeros.
                        string dtt = ds.Tables[0].Rows[i]["Regist_Date"].ToString();
                        string[] dt = dtt.Split(new char[] { '-' });
                        if (dt.Length == 3)
                        {
                            myExcel.CellsArray("A" + p.ToString() + ":I" + p.ToString(), new object[] {
                            aa.ToString(),
                            "'"+ds.Tables[0].Rows[i]["Asset_Id"].ToString().Trim(),
                            ds.Tables[0].Rows[i]["ASType_Name"].ToString().Trim(),
                            ds.Tables[0].Rows[i]["Asset_Name"].ToString().Trim()+" ("+ds.Tables[0].Rows[i]["Asset_Detail"].ToString().Trim()+")",
                            ds.Tables[0].Rows[i]["Asset_Price"].ToString().Trim(),
                            ds.Tables[0].Rows[i]["Asset_Num"].ToString().Trim(),
                            "'"+dt[2]+"/"+dt[1]+"/"+dt[0],
                            wAssetName,
                            getBJ(ds.Tables[0].Rows[i]["Budget_Id"].ToString().Trim(),Word_Budget_Type_Id)
                            });
                        }
                        else
                        {
                            myExcel.CellsArray("A" + p.ToString() + ":I" + p.ToString(), new object[] {
                            aa.ToString(),
                            "'"+ds.Tables[0].Rows[i]["Asset_Id"].ToString().Trim(),
                            ds.Tables[0].Rows[i]["ASType_Name"].ToString().Trim(),
                            ds.Tables[0].Rows[i]["Asset_Name"].ToString().Trim()+" ("+ds.Tables[0].Rows[i]["Asset_Detail"].ToString().Trim()+")",
                            ds.Tables[0].Rows[i]["Asset_Price"].ToString().Trim(),
                            ds.Tables[0].Rows[i]["Asset_Num"].ToString().Trim(),
                            "'"+ds.Tables[0].Rows[i]["Regist_Date"].ToString().Trim(),
                            wAssetName,
                            getBJ(ds.Tables[0].Rows[i]["Budget_Id"].ToString().Trim(),Word_Budget_Type_Id)
                             });
                        }
                        p += 1;
                        aa += 1;
                        r += 1;
                        k += 1;
                        // After the 26th data row k is 26, so a carried-forward row is written and
                        // k becomes 27. The next check then writes a brought-forward row and
                        // resets k to 1. The first block therefore holds 26 data rows and each
                        // later block 25. The r check skips the pair after the last row.
                        if (k == 26 && r != ds.Tables[0].Rows.Count)
                        {
                            myExcel.CellsArray("A" + p.ToString() + ":I" + p.ToString(), new object[] {
                            " ",
                            "",
                            "",
                            "ยอดยกไป",
                            pp.ToString().Trim(),
                            "",
                            "",
                            "",
                            ""
                       });
                            p += 1;
                            k += 1;
                        }
                        if (k == 27 && r != ds.Tables[0].Rows.Count)
                        {
                            myExcel.CellsArray("A" + p.ToString() + ":I" + p.ToString(), new object[] {
                            " ",
                            "",
                            "",
                            "ยอดยกมา",
                            pp.ToString().Trim(),
                            "",
                            "",
                            "",
                            ""
                       });
                            p += 1;
                            k = 0;
                            k += 1;
                        }
                        i += 1;
                    }
                    // r grows once per data row, so after the loop it equals the row count, and
                    // the grand total goes on the row after the last one written.
                    if (r == ds.Tables[0].Rows.Count)
                    {
                        myExcel.CellsArray("A" + p.ToString() + ":I" + p.ToString(), new object[] {
                        " ",
                        "",
                        "",
                        "ยอดรวม",
                        pp.ToString().Trim(),
                        "",
                        "",
                        "",
                        ""
                       });
                    }
                    // The workbook is shown to the user rather than saved; the progress form is
                    // closed and disposed afterwards.
                    myExcel.SetVisible(true);
                    myfrm_progress.SetValue(100);
                    myfrm_progress.Close();
                    myfrm_progress.Dispose();
                }
            }
            else
            {
                MessageBox.Show("ไม่มีข้อมูลครับ");
            }
        }
        private void btn_report_Click(object sender, EventArgs e)
        {
            // The button stays disabled while Print2 runs and is enabled again once Print2
            // returns, including its early returns from validation.
            this.btn_report.Enabled = false;

            Print2();

            this.btn_report.Enabled = true;
        }
        /// <summary>
        /// Only the first character of each entry is compared with cId, and the first match wins.
        /// So "3" matches "3,name", while a longer id such as "12" can never equal a one-character
        /// prefix and gives " ".
        /// </summary>
        private string getBJ(String cId, string[] aBJx)
        {
            string cBJ = " ";
            for (int i = 0; i < aBJx.Length; i++)
            {
                if (aBJx[i].Substring(0, 1) == cId)
                {
                    cBJ = aBJx[i];
                    break;
                }
            }
            return cBJ;
        }
    }
}

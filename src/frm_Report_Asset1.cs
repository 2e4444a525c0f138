/*
 * Builds three Excel asset listings from the mis database, filtered by the departments, budget
 * types, asset classes and registration year chosen on the form. On load, three lookup tables fill
 * the checked lists with "id,name" items. Each print method takes the text before the first comma
 * as a quoted id for a SQL IN list and, for asset classes, the text after it for the sheet
 * heading. Print2, Print3 and Print4 share the same checks, filter building, query shape, paging
 * and totals, and differ only in their inner selection of mis.Asset1 rows, their title and the
 * button they disable. Each writes one row per asset into a working copy of a workbook template in
 * the report folder, adds page carry-over lines and a grand total, then shows Excel.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Web.Services;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Collections;
using wr_Lib1.ThaiFunction;
using Naga_OfficeLib1;
using Naga_OfficeLib1.msOffice;

namespace MiriZa
{
    public partial class frm_Report_Asset1 : Form
    {
       
        private ArrayList aData1;
        private ArrayList aData2;
        private ArrayList aData3;
        /// <summary>
        /// Collects the checked asset-class names for the sheet heading, each but the last with a
        /// trailing comma; every print method clears it first so names from an earlier print do not
        /// pile up.
        /// </summary>
        private ArrayList aData4;
        /// <summary>
        /// Row order of the three reports: by asset id here, by equipment kind first in frm_Report_Asset2.
        /// </summary>
        protected string cOrderBy = "x.Asset_Id";
        

        public frm_Report_Asset1()
        {
            // Must run before anything touches the controls; the lists below are created once and
            // live as long as the form, and the print methods only clear and refill them.
            InitializeComponent();
            aData1 = new ArrayList();
            aData2 = new ArrayList();
            aData3 = new ArrayList();
            aData4 = new ArrayList();
           
        }

        /// <summary>
        /// Runs three SELECTs and adds one "col0,col1" item per row, taking the first two columns
        /// by position, so each lookup table must have its id first and its display name second.
        /// The print methods depend on this format: the text before the first comma becomes a
        /// quoted id in the SQL filter. Items are only added, never cleared, so each list holds
        /// exactly what this single load puts in.
        /// </summary>
        private void Frm_Asset2_Load(object sender, EventArgs e)
        {
            string cmd = "";
            // Lookups go through con_db here, while the print methods query through DB_MIS1; both
            // hand back a DataSet from DataSetSelect.
            con_db db = new con_db();

            //// Fill Department
            DataSet ds1 = new DataSet();
            cmd = "SELECT * FROM mis.Department  order by Dep_Id";
            ds1 = db.DataSetSelect(cmd);
            // A DataSet with no table, or a table with no rows, counts as empty and nothing is
            // added to the list.
            if (ds1.Tables.Count > 0 && ds1.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds1.Tables[0].Rows.Count; i++)
                {
                    // Column 0 and column 1 of each department row, joined by a comma, e.g. id 01
                    // and a name give "01,name".
                    clb_Dep_Id.Items.Add(ds1.Tables[0].Rows[i][0].ToString() + "," + ds1.Tables[0].Rows[i][1].ToString());
                }
            }
            else
            {
                // Shown only when the department lookup is empty; loading still goes on with
                // budgets and asset classes.
                MessageBox.Show("ไม่มีข้อมูล");
            }
            //// Fill Budget_Type
            DataSet ds = new DataSet();
            cmd = "SELECT * FROM mis.Asset_BudgetType  order by BudgetType_Id";
            ds = db.DataSetSelect(cmd);
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // Budget items keep the "id,name" form that getBJ later matches on by its
                    // first character.
                    clb_Budget_Type_Id.Items.Add(ds.Tables[0].Rows[i][0].ToString() + "," + ds.Tables[0].Rows[i][1].ToString());
                }
            }
            else
            {
            }
            //// Fill AssetClass
            DataSet dsx = new DataSet();
            cmd = "SELECT * FROM mis.AssetClass  order by ASClass_Id";
            dsx = db.DataSetSelect(cmd);
            if (dsx.Tables.Count > 0 && dsx.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < dsx.Tables[0].Rows.Count; i++)
                {
                    // Asset class id and name are trimmed, so padding in the table values does not
                    // end up inside the quotes of the ASClass_Id filter or in the sheet heading.
                    clb_AssetType.Items.Add(dsx.Tables[0].Rows[i][0].ToString().Trim() + "," + dsx.Tables[0].Rows[i][1].ToString().Trim());
                }
            }
            else
            {
                // Shown only when the asset class lookup is empty.
                MessageBox.Show("ไม่มีข้อมูล");
            }
        }

        /// <summary>
        /// btn_report starts Print2, the report whose inner selection keeps rows inside the three
        /// price bands.
        /// </summary>
        private void btn_report_Click(object sender, EventArgs e)
        {
            // Print2
            Print2();
        }

        /// <summary>
        /// Validates the form, builds a WHERE clause from the selections, runs one query through
        /// DB_MIS1 and writes the rows into a copy of the workbook template. It returns early with
        /// a message when the year has two or three digits, when neither a department nor
        /// chk_Dep_All is chosen, or when neither a budget nor chk_Budget_All is chosen; asset
        /// classes are optional. btn_report is greyed out from the query until the sheet is shown.
        /// </summary>
        private void Print2()
        {
            string[] aBJ;
            string cSQL;
            string cSQL_s;
            int i, j;
            double sumPrice;
            DataSet dsx = new DataSet();
            DB_MIS1 con_db1 = new DB_MIS1();
            string cAndDep, cAndBJ, cAndAT, cData1;
            int m, undep;
            string[] aTemp;

            // Year rule: an empty box adds no year filter, two or three characters are rejected
            // here, and four digits pass; txt_Year only accepts digits by typing and at most four
            // of them.
            if (txt_Year.Text.Trim().Length > 1 && txt_Year.Text.Trim().Length < 4)
            {
                MessageBox.Show(this, "กรุณาใส่ ปี พ.ศ. ให้ครบ 4 หลักก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            else
            {
                //// หาประเภทงบประมาณ
                aBJ = new string[clb_Budget_Type_Id.Items.Count];
                // aBJ keeps every budget item, checked or not, trimmed as "id,name", so getBJ can
                // label any row whatever budgets were filtered on.
                for (int n = 0; n < clb_Budget_Type_Id.Items.Count; n++)
                {
                    aBJ[n] = clb_Budget_Type_Id.Items[n].ToString().Trim();
                }
                // Cleared on every call so the heading lists only the classes checked for this
                // print.
                aData1.Clear();
                aData2.Clear();
                aData3.Clear();
                aData4.Clear();
                cSQL = "";
                cSQL_s = "";
                cData1 = "";
                // i is the next sheet row to write, with data starting at row 3 and the heading in
                // cell A1; j counts the lines on the current page for the carry-over logic;
                // sumPrice is the running total.
                i = 3;
                j = 0;
                sumPrice = 0.00;
                cAndDep = "";
                cAndBJ = "";
                cAndAT = "";
                // chk_Dep_All wins over single ticks: when it is checked cAndDep stays empty and
                // no department filter is added, even if some items are ticked too.
                if (chk_Dep_All.Checked || clb_Dep_Id.CheckedItems.Count > 0)
                {
                    if (!chk_Dep_All.Checked && clb_Dep_Id.CheckedItems.Count > 0)
                    {
                        if (clb_Dep_Id.CheckedItems.Count > 0)
                        {
                            for (int l1 = 0; l1 < clb_Dep_Id.CheckedItems.Count; l1++)
                            {
                                if (l1 != clb_Dep_Id.CheckedItems.Count - 1)
                                {
                                    // Each checked item adds the text before its first comma in
                                    // quotes, with a comma between entries; ticking "01,name" and
                                    // "05,name" yields '01','05'.
                                    cAndDep += "'" + clb_Dep_Id.CheckedItems[l1].ToString().Substring(0, clb_Dep_Id.CheckedItems[l1].ToString().IndexOf(',')) + "',";
                                }
                                if (l1 == clb_Dep_Id.CheckedItems.Count - 1)
                                {
                                    cAndDep += "'" + clb_Dep_Id.CheckedItems[l1].ToString().Substring(0, clb_Dep_Id.CheckedItems[l1].ToString().IndexOf(',')) + "'";

                                }

                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show(this, "กรุณาเลือกหน่วยงานก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                // Same rule as departments: chk_Budget_All means no budget filter, single ticks
                // build the quoted list, and neither stops the print.
                if (chk_Budget_All.Checked || clb_Budget_Type_Id.CheckedItems.Count > 0)
                {
                    if (!chk_Budget_All.Checked && clb_Budget_Type_Id.CheckedItems.Count > 0)
                    {
                        if (clb_Budget_Type_Id.CheckedItems.Count > 0)
                        {
                            for (int l1 = 0; l1 < clb_Budget_Type_Id.CheckedItems.Count; l1++)
                            {
                                if (l1 != clb_Budget_Type_Id.CheckedItems.Count - 1)
                                {
                                    cAndBJ += "'" + clb_Budget_Type_Id.CheckedItems[l1].ToString().Substring(0, clb_Budget_Type_Id.CheckedItems[l1].ToString().IndexOf(',')) + "',";
                                }
                                if (l1 == clb_Budget_Type_Id.CheckedItems.Count - 1)
                                {
                                    cAndBJ += "'" + clb_Budget_Type_Id.CheckedItems[l1].ToString().Substring(0, clb_Budget_Type_Id.CheckedItems[l1].ToString().IndexOf(',')) + "'";

                                }

                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show(this, "กรุณาเลือกงบประมาณก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                // Asset classes are optional: with nothing checked cAndAT stays empty, no class
                // filter is added and the heading falls back to a fixed name further down.
                if (clb_AssetType.CheckedItems.Count > 0)
                {
                    for (int l1 = 0; l1 < clb_AssetType.CheckedItems.Count; l1++)
                    {
                        if (l1 != clb_AssetType.CheckedItems.Count - 1)
                        {
                            cAndAT += "'" + clb_AssetType.CheckedItems[l1].ToString().Substring(0, clb_AssetType.CheckedItems[l1].ToString().IndexOf(',')) + "',";
                        }
                        if (l1 == clb_AssetType.CheckedItems.Count - 1)
                        {
                            cAndAT += "'" + clb_AssetType.CheckedItems[l1].ToString().Substring(0, clb_AssetType.CheckedItems[l1].ToString().IndexOf(',')) + "'";

                        }

                    }
                }

                // Every query keeps only rows whose Outof_Date is a single space; the department,
                // budget, class and year conditions are joined onto this with and.
                cSQL = " a.Outof_Date=' '  ";
                if (cAndDep.Trim().Length > 0)
                {
                    // Department ids go in as the list built above, e.g. and a.dep_id in
                    // ('01','05').
                    cSQL = cSQL + "  and  a.dep_id  in (" + cAndDep + ") ";
                }
                if (cAndBJ.Trim().Length > 0)
                {
                    if (cSQL.Trim().Length > 0)
                    {
                        cSQL = cSQL + " and a.Budget_Id in (" + cAndBJ + ") ";
                    }
                    else
                    {
                        cSQL = cSQL + "  a.Budget_Id in (" + cAndBJ + ") ";
                    }
                }
                if (cAndAT.Trim().Length > 0)
                {
                    if (cSQL.Trim().Length > 0)
                    {
                        // Class ids filter a.ASClass_Id, the column whose values fill
                        // clb_AssetType.
                        cSQL = cSQL + " and a.ASClass_Id in (" + cAndAT + ") ";
                    }
                    else
                    {
                        cSQL = cSQL + "  a.ASClass_Id in (" + cAndAT + ") ";
                    }
                }

                //  กรณีใส่ในฟอร์มยกปี
                if (txt_Year.Text.Trim().Length > 0)
                {
                    if (cSQL.Trim().Length > 0)
                    {
                        // With chk_let_year ticked the filter is Regist_Year <= year, giving every
                        // asset up to and including that year; otherwise only that one year. The
                        // comparison is between strings, which orders like numbers because the
                        // check above only lets four-digit years through.
                        if (chk_let_year.Checked)
                        {
                            // Single quotes are doubled before the text goes inside the SQL
                            // literal.
                            cSQL = cSQL + " and a.Regist_Year<='" + txt_Year.Text.Trim().Replace("'", "''") + "' ";
                        }
                        else
                        {
                            cSQL = cSQL + " and a.Regist_Year='" + txt_Year.Text.Trim().Replace("'", "''") + "' ";
                        }
                    }
                    else
                    {
                        if (chk_let_year.Checked)
                        {
                            cSQL = cSQL + "  a.Regist_Year<='" + txt_Year.Text.Trim().Replace("'", "''") + "' ";
                        }
                        else
                        {
                            cSQL = cSQL + "  a.Regist_Year='" + txt_Year.Text.Trim().Replace("'", "''") + "' ";
                        }
                    }

                }
                // The conditions gain their where keyword here; they are placed after the
                // Department join below, so they filter the joined rows of the inner selection.
                if (cSQL.Trim().Length > 0)
                {
                    cSQL = " where " + cSQL;
                }
                // Inner selection: rows of mis.Asset1 inside one of three registration-date bands,
                // each band with its own minimum Asset_Price. Print3 takes the rows in the same
                // range that meet none of these conditions and Print4 the rows before the first
                // band, so the three reports do not overlap.
                cSQL_s = @"select * from mis.Asset1 where ((Regist_Date >= '2539-10-01' and Regist_Date<='2545-09-30' and Asset_Price>=30000  ) or (Regist_Date >= '2545-10-01'  and  Regist_Date<='2562-09-30'  and Asset_Price>=5000) or (Regist_Date >= '2562-10-01'  and  Asset_Price>=10000) )";
                // isnull supplies the fallback department name when dep_id has no Department row.
                // Rows come out ordered by cOrderBy, which fixes the running numbers in column A.
                cSQL = @" select x.*,y.ASType_Name from (SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Detail,a.Asset_Price,a.Asset_Num,isnull(b.Dep_name,'สถาบันตัวอย่าง') AS Dep_name, a.Budget_Id,a.ASType_Id,a.Asset_Lot_No,a.Used_Status FROM (" + cSQL_s + ") a LEFT JOIN mis.Department b on a.dep_id=b.dep_id " + cSQL + " ) x left join mis.AssetType y on x.ASType_Id=y.ASType_Id  order by " + cOrderBy;
                // Disabled before the query and re-enabled at the end of the method and on the
                // copy-failure return.
                btn_report.Enabled = false;
                dsx = con_db1.DataSetSelect(cSQL);
                if (dsx.Tables.Count > 0 && dsx.Tables[0].Rows.Count > 0)
                {
                    // Heading text: the checked class names joined by commas, e.g. "A,Chairs" and
                    // "B,Desks" give "Chairs,Desks"; with no class checked a fixed name is used
                    // instead.
                    if (clb_AssetType.CheckedItems.Count > 0)
                    {
                        for (int l = 0; l < clb_AssetType.CheckedItems.Count; l++)
                        {
                            // aTemp[1] is the text after the first comma of the item, up to any
                            // second comma.
                            aTemp = clb_AssetType.CheckedItems[l].ToString().Split(',');
                            if (l != clb_AssetType.CheckedItems.Count - 1)
                            {
                                aData4.Add(aTemp[1].Trim() + ",");
                            }
                            if (l == clb_AssetType.CheckedItems.Count - 1)
                            {
                                aData4.Add(aTemp[1].Trim());
                            }
                        }
                        if (aData4.Count > 0)
                        {
                            for (int l1 = 0; l1 < aData4.Count; l1++)
                            {
                                // The trailing commas added above make plain concatenation produce
                                // a comma-separated list with none at the end.
                                cData1 += aData4[l1].ToString();
                            }
                        }
                    }
                    else
                    {
                        cData1 = "สถาบันตัวอย่าง";
                    }
                    if (dsx.Tables[0].Rows.Count > 0)
                    {
                        m = 0;
                        // Naga_File supplies the copy helper and ProjectPublicDatas the report
                        // folder; both template names and the working file are taken relative to
                        // getPathReport().
                        Naga_File NF = new Naga_File();
                        ProjectPublicDatas PPD = new ProjectPublicDatas();
                        // The result of NF.CopyFile decides whether to go on; on false the user is
                        // told, the button is re-enabled and nothing is written.
                        if (NF.CopyFile(PPD.getPathReport() + "p_report3.xlsx", PPD.getPathReport() + "p_report3_p.xlsx", true, true))
                        {
                        }
                        else
                        {
                            MessageBox.Show("สำเนาแฟ้มไม่ได้");
                            btn_report.Enabled = true;
                            return;
                        }
                        // The progress form appears before Excel starts and is closed after the
                        // sheet is made visible.
                        frm_progress1 P1 = new frm_progress1();
                        P1.Show();
                        msExcel E = new msExcel();
                        // Overwrite is set, so p_report3_p.xlsx is replaced by a copy of
                        // p_report32.xlsx, and that copy is what E.Open loads; the templates
                        // themselves are never written.
                        File.Copy(PPD.getPathReport() + "p_report32.xlsx", PPD.getPathReport() + "p_report3_p.xlsx", true);
                        E.Open(PPD.getPathReport() + "p_report3_p.xlsx", "Sheet1", false);
                        // Cell A1 gets the report title and, on a second line, the heading text
                        // built in cData1.
                        E.Cells(1, 1, "ทรัพย์สินแยกตามประเภทครุภัณฑ์\n" + cData1);
                        for (int l = 0; l < dsx.Tables[0].Rows.Count; l++)
                        {
                            // Progress is the share of rows already written: with 200 rows, index
                            // 50 reports 25. The value never reaches 100 inside the loop, so 100
                            // is set after the sheet is shown.
                            P1.SetValue((int)(l * (100.00 / dsx.Tables[0].Rows.Count)));
                            // Blank department names after trimming get the same fixed name that
                            // the SQL isnull gives to missing ones.
                            String cDep1 = dsx.Tables[0].Rows[l]["Dep_Name"].ToString().Trim();
                            if ((cDep1.Trim() == "") || (dsx.Tables[0].Rows[l]["Dep_Name"].ToString() == null))
                            {
                                cDep1 = "สถาบันตัวอย่าง";
                            }
                            // The price is parsed from its string form and added to the running
                            // total that feeds the carry-forward, brought-forward and final lines.
                            sumPrice = sumPrice + double.Parse(dsx.Tables[0].Rows[l]["Asset_Price"].ToString());
                            undep = l + 1;
                            // Writes columns A to K of row i: running number, asset id with a
                            // leading apostrophe so Excel keeps it as text, type name, name with
                            // the detail in brackets, price, quantity, registration date converted
                            // by ThaiDate, department, budget label from getBJ, lot number and
                            // status label from getSTT.
                            E.CellsArray("A" + i.ToString() + ":K" + i.ToString(), new object[] { undep.ToString(), "'" + dsx.Tables[0].Rows[l]["Asset_Id"].ToString().Trim(), dsx.Tables[0].Rows[l]["ASType_Name"].ToString().Trim(), dsx.Tables[0].Rows[l]["Asset_Name"].ToString().Trim() + " (" + dsx.Tables[0].Rows[l]["Asset_Detail"].ToString().Trim() + ")", dsx.Tables[0].Rows[l]["Asset_Price"].ToString().Trim(), dsx.Tables[0].Rows[l]["Asset_Num"].ToString().Trim(), new ThaiDate().CovertSDate2TDate(dsx.Tables[0].Rows[l]["Regist_Date"].ToString()), cDep1, getBJ(dsx.Tables[0].Rows[l]["Budget_Id"].ToString().Trim(), aBJ), dsx.Tables[0].Rows[l]["Asset_Lot_No"].ToString().Trim(), getSTT(dsx.Tables[0].Rows[l]["Used_Status"].ToString().Trim()) });
                            // undep is set from l on each pass, so column A shows the 1-based
                            // position in the query result, not the sheet row.
                            i = i + 1;
                            undep = undep + 1;
                            m = m + 1;
                            j = j + 1;
                            // After the 26th line of a page, if rows remain, a carry-forward line
                            // is written and j becomes 27. That at once triggers the
                            // brought-forward line, which starts the next page with j = 1, so
                            // later pages hold 25 data rows. With 30 rows: data in sheet rows
                            // 3–28, carry-forward in 29, brought-forward in 30, data rows 27–30 in
                            // 31–34, total in 35.
                            if (j == 26 && m != dsx.Tables[0].Rows.Count)
                            {
                                // Carry-forward line: label in column D and running total in
                                // column E, under the price column of the data rows.
                                E.CellsArray("A" + i.ToString() + ":K" + i.ToString(), new object[] { "", "", "", "ยอดยกไป ", sumPrice.ToString().Trim(), "", "", "", "", "", "" });
                                i = i + 1;
                                j = j + 1;
                            }
                            // The m check skips both page lines after the last row, so a result of
                            // exactly 26 rows goes straight to the total in row 29.
                            if (j == 27 && m != dsx.Tables[0].Rows.Count)
                            {
                                E.CellsArray("A" + i.ToString() + ":K" + i.ToString(), new object[] { " ", " ", " ", "ยอดยกมา ", sumPrice.ToString().Trim(), " ", " ", " ", " ", "", "" });
                                i = i + 1;
                                j = 0;
                                j = j + 1;

                            }
                        }
                        // m equals the row count once the loop ends, so the grand total goes in
                        // the row after the last data or page line.
                        if (m == dsx.Tables[0].Rows.Count)
                        {
                            E.CellsArray("A" + i.ToString() + ":K" + i.ToString(), new object[] { " ", " ", " ", "ยอดรวม ", sumPrice.ToString().Trim(), " ", " ", " ", " ", "", "" });
                        }

                        // Excel is only shown after every row has been written, so the user never
                        // sees a half-filled sheet.
                        E.SetVisible(true);
                        P1.SetValue(100);
                        // The progress form is closed and disposed only on this path; the
                        // copy-failure return happens before it is created.
                        P1.Close();
                        P1.Dispose();
                    }
                }
                else
                {
                    // Reached when the query gives no table or no rows; no file is copied and
                    // Excel is not started.
                    MessageBox.Show("ไม่มีข้อมูลครับ");
                }
                // Re-enabled on both the data path and the no-data path.
                btn_report.Enabled = true;
            }
        }

        private void btn_report3_Click(object sender, EventArgs e)
        {
            // btn_report3 starts Print3, whose inner selection takes the rows of the banded range
            // that Print2 leaves out.
            Print3();
        }
        /// <summary>
        /// Repeats Print2 step for step: same year, department and budget checks, same filters,
        /// paging and totals. It differs only in its inner selection, the title in A1 and the
        /// button it disables, so a change to filters or layout has to be made in all three print
        /// methods to keep the reports alike.
        /// </summary>
        private void Print3()
        {
            string[] aBJ;
            string cSQL;
            string cSQL_s;
            int i, j;
            double sumPrice;
            DataSet dsx = new DataSet();
            DB_MIS1 con_db1 = new DB_MIS1();
            string cAndDep, cAndBJ, cAndAT, cData1;
            int m, undep;
            string[] aTemp;

            // Same year rule as Print2: empty means no year filter, two or three characters stop
            // the print.
            if (txt_Year.Text.Trim().Length > 1 && txt_Year.Text.Trim().Length < 4)
            {
                MessageBox.Show(this, "กรุณาใส่ ปี พ.ศ. ให้ครบ 4 หลักก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            else
            {
                //// หาประเภทงบประมาณ
                aBJ = new string[clb_Budget_Type_Id.Items.Count];
                for (int n = 0; n < clb_Budget_Type_Id.Items.Count; n++)
                {
                    aBJ[n] = clb_Budget_Type_Id.Items[n].ToString().Trim();
                }
                aData1.Clear();
                aData2.Clear();
                aData3.Clear();
                aData4.Clear();
                cSQL = "";
                cSQL_s = "";
                cData1 = "";
                i = 3;
                j = 0;
                sumPrice = 0.00;
                cAndDep = "";
                cAndBJ = "";
                cAndAT = "";
                // chk_Dep_All again means no department filter; with neither it nor a tick the
                // print stops.
                if (chk_Dep_All.Checked || clb_Dep_Id.CheckedItems.Count > 0)
                {
                    if (!chk_Dep_All.Checked && clb_Dep_Id.CheckedItems.Count > 0)
                    {
                        if (clb_Dep_Id.CheckedItems.Count > 0)
                        {
                            for (int l1 = 0; l1 < clb_Dep_Id.CheckedItems.Count; l1++)
                            {
                                if (l1 != clb_Dep_Id.CheckedItems.Count - 1)
                                {
                                    cAndDep += "'" + clb_Dep_Id.CheckedItems[l1].ToString().Substring(0, clb_Dep_Id.CheckedItems[l1].ToString().IndexOf(',')) + "',";
                                }
                                if (l1 == clb_Dep_Id.CheckedItems.Count - 1)
                                {
                                    cAndDep += "'" + clb_Dep_Id.CheckedItems[l1].ToString().Substring(0, clb_Dep_Id.CheckedItems[l1].ToString().IndexOf(',')) + "'";

                                }

                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show(this, "กรุณาเลือกหน่วยงานก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                if (chk_Budget_All.Checked || clb_Budget_Type_Id.CheckedItems.Count > 0)
                {
                    if (!chk_Budget_All.Checked && clb_Budget_Type_Id.CheckedItems.Count > 0)
                    {
                        if (clb_Budget_Type_Id.CheckedItems.Count > 0)
                        {
                            for (int l1 = 0; l1 < clb_Budget_Type_Id.CheckedItems.Count; l1++)
                            {
                                if (l1 != clb_Budget_Type_Id.CheckedItems.Count - 1)
                                {
                                    cAndBJ += "'" + clb_Budget_Type_Id.CheckedItems[l1].ToString().Substring(0, clb_Budget_Type_Id.CheckedItems[l1].ToString().IndexOf(',')) + "',";
                                }
                                if (l1 == clb_Budget_Type_Id.CheckedItems.Count - 1)
                                {
                                    cAndBJ += "'" + clb_Budget_Type_Id.CheckedItems[l1].ToString().Substring(0, clb_Budget_Type_Id.CheckedItems[l1].ToString().IndexOf(',')) + "'";

                                }

                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show(this, "กรุณาเลือกงบประมาณก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                if (clb_AssetType.CheckedItems.Count > 0)
                {
                    for (int l1 = 0; l1 < clb_AssetType.CheckedItems.Count; l1++)
                    {
                        if (l1 != clb_AssetType.CheckedItems.Count - 1)
                        {
                            cAndAT += "'" + clb_AssetType.CheckedItems[l1].ToString().Substring(0, clb_AssetType.CheckedItems[l1].ToString().IndexOf(',')) + "',";
                        }
                        if (l1 == clb_AssetType.CheckedItems.Count - 1)
                        {
                            cAndAT += "'" + clb_AssetType.CheckedItems[l1].ToString().Substring(0, clb_AssetType.CheckedItems[l1].ToString().IndexOf(',')) + "'";

                        }

                    }
                }

                // Same base condition on Outof_Date, with the form filters appended as in Print2.
                cSQL = " a.Outof_Date=' '  ";
                if (cAndDep.Trim().Length > 0)
                {
                    cSQL = cSQL + "  and  a.dep_id  in (" + cAndDep + ") ";
                }
                if (cAndBJ.Trim().Length > 0)
                {
                    if (cSQL.Trim().Length > 0)
                    {
                        cSQL = cSQL + " and a.Budget_Id in (" + cAndBJ + ") ";
                    }
                    else
                    {
                        cSQL = cSQL + "  a.Budget_Id in (" + cAndBJ + ") ";
                    }
                }
                if (cAndAT.Trim().Length > 0)
                {
                    if (cSQL.Trim().Length > 0)
                    {
                        cSQL = cSQL + " and a.ASClass_Id in (" + cAndAT + ") ";
                    }
                    else
                    {
                        cSQL = cSQL + "  a.ASClass_Id in (" + cAndAT + ") ";
                    }
                }

                //  กรณีใส่ในฟอร์มยกปี
                if (txt_Year.Text.Trim().Length > 0)
                {
                    if (cSQL.Trim().Length > 0)
                    {
                        if (chk_let_year.Checked)
                        {
                            cSQL = cSQL + " and a.Regist_Year<='" + txt_Year.Text.Trim().Replace("'", "''") + "' ";
                        }
                        else
                        {
                            cSQL = cSQL + " and a.Regist_Year='" + txt_Year.Text.Trim().Replace("'", "''") + "' ";
                        }
                    }
                    else
                    {
                        if (chk_let_year.Checked)
                        {
                            cSQL = cSQL + "  a.Regist_Year<='" + txt_Year.Text.Trim().Replace("'", "''") + "' ";
                        }
                        else
                        {
                            cSQL = cSQL + "  a.Regist_Year='" + txt_Year.Text.Trim().Replace("'", "''") + "' ";
                        }
                    }

                }
                if (cSQL.Trim().Length > 0)
                {
                    cSQL = " where " + cSQL;
                }
                // Keeps rows registered from the start of the first band on that meet none of the
                // three band-and-price conditions, for example a row inside a band priced under
                // that band's minimum. Rows before the first band are left to Print4.
                cSQL_s = @"select * from mis.Asset1 where Regist_Date >= '2539-10-01'  and not ((Regist_Date >= '2539-10-01' and Regist_Date<='2545-09-30' and Asset_Price>=30000  ) or (Regist_Date >= '2545-10-01'  and  Regist_Date<='2562-09-30'  and Asset_Price>=5000) or (Regist_Date >= '2562-10-01'  and  Asset_Price>=10000) )";
                cSQL = @" select x.*,y.ASType_Name from (SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Detail,a.Asset_Price,a.Asset_Num,isnull(b.Dep_name,'สถาบันตัวอย่าง') AS Dep_name, a.Budget_Id,a.ASType_Id,a.Asset_Lot_No,a.Used_Status FROM (" + cSQL_s + ") a LEFT JOIN mis.Department b on a.dep_id=b.dep_id " + cSQL + " ) x left join mis.AssetType y on x.ASType_Id=y.ASType_Id  order by " + cOrderBy;
                // Only btn_report3 is disabled; the other two buttons stay clickable while this
                // report runs.
                btn_report3.Enabled = false;
                dsx = con_db1.DataSetSelect(cSQL);
                if (dsx.Tables.Count > 0 && dsx.Tables[0].Rows.Count > 0)
                {
                    if (clb_AssetType.CheckedItems.Count > 0)
                    {
                        for (int l = 0; l < clb_AssetType.CheckedItems.Count; l++)
                        {
                            aTemp = clb_AssetType.CheckedItems[l].ToString().Split(',');
                            if (l != clb_AssetType.CheckedItems.Count - 1)
                            {
                                aData4.Add(aTemp[1].Trim() + ",");
                            }
                            if (l == clb_AssetType.CheckedItems.Count - 1)
                            {
                                aData4.Add(aTemp[1].Trim());
                            }
                        }
                        if (aData4.Count > 0)
                        {
                            for (int l1 = 0; l1 < aData4.Count; l1++)
                            {
                                cData1 += aData4[l1].ToString();
                            }
                        }
                    }
                    else
                    {
                        cData1 = "สถาบันตัวอย่าง";
                    }
                    if (dsx.Tables[0].Rows.Count > 0)
                    {
                        m = 0;
                        Naga_File NF = new Naga_File();
                        ProjectPublicDatas PPD = new ProjectPublicDatas();
                        // Same copy step as Print2: a false result stops the print and re-enables
                        // btn_report3.
                        if (NF.CopyFile(PPD.getPathReport() + "p_report3.xlsx", PPD.getPathReport() + "p_report3_p.xlsx", true, true))
                        {
                        }
                        else
                        {
                            MessageBox.Show("สำเนาแฟ้มไม่ได้");
                            btn_report3.Enabled = true;
                            return;
                        }
                        frm_progress1 P1 = new frm_progress1();
                        P1.Show();
                        msExcel E = new msExcel();
                        // As in Print2, the working file ends up as a copy of p_report32.xlsx
                        // before it is opened.
                        File.Copy(PPD.getPathReport() + "p_report32.xlsx", PPD.getPathReport() + "p_report3_p.xlsx", true);
                        E.Open(PPD.getPathReport() + "p_report3_p.xlsx", "Sheet1", false);
                        // Only this title differs from the other two reports; the heading under it
                        // is built the same way.
                        E.Cells(1, 1, "รายงานครุภัณฑ์ต่ำกว่าเกณฑ์\n" + cData1);
                        for (int l = 0; l < dsx.Tables[0].Rows.Count; l++)
                        {
                            P1.SetValue((int)(l * (100.00 / dsx.Tables[0].Rows.Count)));
                            String cDep1 = dsx.Tables[0].Rows[l]["Dep_Name"].ToString().Trim();
                            if ((cDep1.Trim() == "") || (dsx.Tables[0].Rows[l]["Dep_Name"].ToString() == null))
                            {
                                cDep1 = "สถาบันตัวอย่าง";
                            }
                            sumPrice = sumPrice + double.Parse(dsx.Tables[0].Rows[l]["Asset_Price"].ToString());
                            undep = l + 1;
                            E.CellsArray("A" + i.ToString() + ":K" + i.ToString(), new object[] { undep.ToString(), "'" + dsx.Tables[0].Rows[l]["Asset_Id"].ToString().Trim(), dsx.Tables[0].Rows[l]["ASType_Name"].ToString().Trim(), dsx.Tables[0].Rows[l]["Asset_Name"].ToString().Trim() + " (" + dsx.Tables[0].Rows[l]["Asset_Detail"].ToString().Trim() + ")", dsx.Tables[0].Rows[l]["Asset_Price"].ToString().Trim(), dsx.Tables[0].Rows[l]["Asset_Num"].ToString().Trim(), new ThaiDate().CovertSDate2TDate(dsx.Tables[0].Rows[l]["Regist_Date"].ToString()), cDep1, getBJ(dsx.Tables[0].Rows[l]["Budget_Id"].ToString().Trim(), aBJ), dsx.Tables[0].Rows[l]["Asset_Lot_No"].ToString().Trim(), getSTT(dsx.Tables[0].Rows[l]["Used_Status"].ToString().Trim()) });
                            i = i + 1;
                            undep = undep + 1;
                            m = m + 1;
                            j = j + 1;
                            // Same paging as Print2: 26 lines on the first page, then a
                            // carry-forward and brought-forward pair and 25 data rows per page.
                            if (j == 26 && m != dsx.Tables[0].Rows.Count)
                            {
                                E.CellsArray("A" + i.ToString() + ":K" + i.ToString(), new object[] { "", "", "", "ยอดยกไป ", sumPrice.ToString().Trim(), "", "", "", "", "", "" });
                                i = i + 1;
                                j = j + 1;
                            }
                            if (j == 27 && m != dsx.Tables[0].Rows.Count)
                            {
                                E.CellsArray("A" + i.ToString() + ":K" + i.ToString(), new object[] { " ", " ", " ", "ยอดยกมา ", sumPrice.ToString().Trim(), " ", " ", " ", " ", "", "" });
                                i = i + 1;
                                j = 0;
                                j = j + 1;

                            }
                        }
                        // Grand total line after the last data or page line, as in Print2.
                        if (m == dsx.Tables[0].Rows.Count)
                        {
                            E.CellsArray("A" + i.ToString() + ":K" + i.ToString(), new object[] { " ", " ", " ", "ยอดรวม ", sumPrice.ToString().Trim(), " ", " ", " ", " ", "", "" });
                        }

                        E.SetVisible(true);
                        P1.SetValue(100);
                        P1.Close();
                        P1.Dispose();
                    }
                }
                else
                {
                    MessageBox.Show("ไม่มีข้อมูลครับ");
                }
                btn_report3.Enabled = true;
            }
        }

        private void btn_report2_Click(object sender, EventArgs e)
        {
            // btn_report2 starts Print4.
            Print4();
        }
        /// <summary>
        /// The same pipeline a third time; its inner selection takes only rows registered before
        /// the first band used by Print2 and Print3, with no price condition, so these rows appear
        /// in none of the other two reports.
        /// </summary>
        private void Print4()
        {
            string[] aBJ;
            string cSQL;
            string cSQL_s;
            int i, j;
            double sumPrice;
            DataSet dsx = new DataSet();
            DB_MIS1 con_db1 = new DB_MIS1();
            string cAndDep, cAndBJ, cAndAT, cData1;
            int m, undep;
            string[] aTemp;

            // Same year rule as the other print methods.
            if (txt_Year.Text.Trim().Length > 1 && txt_Year.Text.Trim().Length < 4)
            {
                MessageBox.Show(this, "กรุณาใส่ ปี พ.ศ. ให้ครบ 4 หลักก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            else
            {
                //// หาประเภทงบประมาณ
                aBJ = new string[clb_Budget_Type_Id.Items.Count];
                for (int n = 0; n < clb_Budget_Type_Id.Items.Count; n++)
                {
                    aBJ[n] = clb_Budget_Type_Id.Items[n].ToString().Trim();
                }
                aData1.Clear();
                aData2.Clear();
                aData3.Clear();
                aData4.Clear();
                cSQL = "";
                cSQL_s = "";
                cData1 = "";
                i = 3;
                j = 0;
                sumPrice = 0.00;
                cAndDep = "";
                cAndBJ = "";
                cAndAT = "";
                if (chk_Dep_All.Checked || clb_Dep_Id.CheckedItems.Count > 0)
                {
                    if (!chk_Dep_All.Checked && clb_Dep_Id.CheckedItems.Count > 0)
                    {
                        if (clb_Dep_Id.CheckedItems.Count > 0)
                        {
                            for (int l1 = 0; l1 < clb_Dep_Id.CheckedItems.Count; l1++)
                            {
                                if (l1 != clb_Dep_Id.CheckedItems.Count - 1)
                                {
                                    cAndDep += "'" + clb_Dep_Id.CheckedItems[l1].ToString().Substring(0, clb_Dep_Id.CheckedItems[l1].ToString().IndexOf(',')) + "',";
                                }
                                if (l1 == clb_Dep_Id.CheckedItems.Count - 1)
                                {
                                    cAndDep += "'" + clb_Dep_Id.CheckedItems[l1].ToString().Substring(0, clb_Dep_Id.CheckedItems[l1].ToString().IndexOf(',')) + "'";

                                }

                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show(this, "กรุณาเลือกหน่วยงานก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                if (chk_Budget_All.Checked || clb_Budget_Type_Id.CheckedItems.Count > 0)
                {
                    if (!chk_Budget_All.Checked && clb_Budget_Type_Id.CheckedItems.Count > 0)
                    {
                        if (clb_Budget_Type_Id.CheckedItems.Count > 0)
                        {
                            for (int l1 = 0; l1 < clb_Budget_Type_Id.CheckedItems.Count; l1++)
                            {
                                if (l1 != clb_Budget_Type_Id.CheckedItems.Count - 1)
                                {
                                    cAndBJ += "'" + clb_Budget_Type_Id.CheckedItems[l1].ToString().Substring(0, clb_Budget_Type_Id.CheckedItems[l1].ToString().IndexOf(',')) + "',";
                                }
                                if (l1 == clb_Budget_Type_Id.CheckedItems.Count - 1)
                                {
                                    cAndBJ += "'" + clb_Budget_Type_Id.CheckedItems[l1].ToString().Substring(0, clb_Budget_Type_Id.CheckedItems[l1].ToString().IndexOf(',')) + "'";

                                }

                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show(this, "กรุณาเลือกงบประมาณก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                // Asset classes stay optional here too, filtering a.ASClass_Id only when some are
                // ticked.
                if (clb_AssetType.CheckedItems.Count > 0)
                {
                    for (int l1 = 0; l1 < clb_AssetType.CheckedItems.Count; l1++)
                    {
                        if (l1 != clb_AssetType.CheckedItems.Count - 1)
                        {
                            cAndAT += "'" + clb_AssetType.CheckedItems[l1].ToString().Substring(0, clb_AssetType.CheckedItems[l1].ToString().IndexOf(',')) + "',";
                        }
                        if (l1 == clb_AssetType.CheckedItems.Count - 1)
                        {
                            cAndAT += "'" + clb_AssetType.CheckedItems[l1].ToString().Substring(0, clb_AssetType.CheckedItems[l1].ToString().IndexOf(',')) + "'";

                        }

                    }
                }

                cSQL = " a.Outof_Date=' '  ";
                if (cAndDep.Trim().Length > 0)
                {
                    cSQL = cSQL + "  and  a.dep_id  in (" + cAndDep + ") ";
                }
                if (cAndBJ.Trim().Length > 0)
                {
                    if (cSQL.Trim().Length > 0)
                    {
                        cSQL = cSQL + " and a.Budget_Id in (" + cAndBJ + ") ";
                    }
                    else
                    {
                        cSQL = cSQL + "  a.Budget_Id in (" + cAndBJ + ") ";
                    }
                }
                if (cAndAT.Trim().Length > 0)
                {
                    if (cSQL.Trim().Length > 0)
                    {
                        cSQL = cSQL + " and a.ASClass_Id in (" + cAndAT + ") ";
                    }
                    else
                    {
                        cSQL = cSQL + "  a.ASClass_Id in (" + cAndAT + ") ";
                    }
                }

                //  กรณีใส่ในฟอร์มยกปี
                if (txt_Year.Text.Trim().Length > 0)
                {
                    if (cSQL.Trim().Length > 0)
                    {
                        // chk_let_year switches between "up to and including" and "exactly" the
                        // typed year, as in Print2.
                        if (chk_let_year.Checked)
                        {
                            cSQL = cSQL + " and a.Regist_Year<='" + txt_Year.Text.Trim().Replace("'", "''") + "' ";
                        }
                        else
                        {
                            cSQL = cSQL + " and a.Regist_Year='" + txt_Year.Text.Trim().Replace("'", "''") + "' ";
                        }
                    }
                    else
                    {
                        if (chk_let_year.Checked)
                        {
                            cSQL = cSQL + "  a.Regist_Year<='" + txt_Year.Text.Trim().Replace("'", "''") + "' ";
                        }
                        else
                        {
                            cSQL = cSQL + "  a.Regist_Year='" + txt_Year.Text.Trim().Replace("'", "''") + "' ";
                        }
                    }

                }
                if (cSQL.Trim().Length > 0)
                {
                    cSQL = " where " + cSQL;
                }
                // No price band applies here; registration date alone decides which rows enter
                // this report.
                cSQL_s = @"select * from mis.Asset1 where Regist_Date<'2539-10-01' ";
                cSQL = @" select x.*,y.ASType_Name from (SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Detail,a.Asset_Price,a.Asset_Num,isnull(b.Dep_name,'สถาบันตัวอย่าง') AS Dep_name, a.Budget_Id,a.ASType_Id,a.Asset_Lot_No,a.Used_Status FROM (" + cSQL_s + ") a LEFT JOIN mis.Department b on a.dep_id=b.dep_id " + cSQL + " ) x left join mis.AssetType y on x.ASType_Id=y.ASType_Id  order by " + cOrderBy;
                // Only btn_report2 is disabled while this report runs.
                btn_report2.Enabled = false;
                dsx = con_db1.DataSetSelect(cSQL);
                if (dsx.Tables.Count > 0 && dsx.Tables[0].Rows.Count > 0)
                {
                    if (clb_AssetType.CheckedItems.Count > 0)
                    {
                        for (int l = 0; l < clb_AssetType.CheckedItems.Count; l++)
                        {
                            aTemp = clb_AssetType.CheckedItems[l].ToString().Split(',');
                            if (l != clb_AssetType.CheckedItems.Count - 1)
                            {
                                aData4.Add(aTemp[1].Trim() + ",");
                            }
                            if (l == clb_AssetType.CheckedItems.Count - 1)
                            {
                                aData4.Add(aTemp[1].Trim());
                            }
                        }
                        if (aData4.Count > 0)
                        {
                            for (int l1 = 0; l1 < aData4.Count; l1++)
                            {
                                cData1 += aData4[l1].ToString();
                            }
                        }
                    }
                    else
                    {
                        cData1 = "สถาบันตัวอย่าง";
                    }
                    if (dsx.Tables[0].Rows.Count > 0)
                    {
                        m = 0;
                        Naga_File NF = new Naga_File();
                        ProjectPublicDatas PPD = new ProjectPublicDatas();
                        // Same copy step and failure handling as the other print methods,
                        // re-enabling btn_report2.
                        if (NF.CopyFile(PPD.getPathReport() + "p_report3.xlsx", PPD.getPathReport() + "p_report3_p.xlsx", true, true))
                        {
                        }
                        else
                        {
                            MessageBox.Show("สำเนาแฟ้มไม่ได้");
                            btn_report2.Enabled = true;
                            return;
                        }
                        frm_progress1 P1 = new frm_progress1();
                        P1.Show();
                        msExcel E = new msExcel();
                        File.Copy(PPD.getPathReport() + "p_report32.xlsx", PPD.getPathReport() + "p_report3_p.xlsx", true);
                        E.Open(PPD.getPathReport() + "p_report3_p.xlsx", "Sheet1", false);
                        // Title text for this report; the heading under it comes from cData1 as
                        // before.
                        E.Cells(1, 1, "รายงานครุภัณฑ์ที่ไม่มีการคำนวณค่าเสื่อมราคา\n" + cData1);
                        for (int l = 0; l < dsx.Tables[0].Rows.Count; l++)
                        {
                            P1.SetValue((int)(l * (100.00 / dsx.Tables[0].Rows.Count)));
                            String cDep1 = dsx.Tables[0].Rows[l]["Dep_Name"].ToString().Trim();
                            if ((cDep1.Trim() == "") || (dsx.Tables[0].Rows[l]["Dep_Name"].ToString() == null))
                            {
                                cDep1 = "สถาบันตัวอย่าง";
                            }
                            sumPrice = sumPrice + double.Parse(dsx.Tables[0].Rows[l]["Asset_Price"].ToString());
                            undep = l + 1;
                            E.CellsArray("A" + i.ToString() + ":K" + i.ToString(), new object[] { undep.ToString(), "'" + dsx.Tables[0].Rows[l]["Asset_Id"].ToString().Trim(), dsx.Tables[0].Rows[l]["ASType_Name"].ToString().Trim(), dsx.Tables[0].Rows[l]["Asset_Name"].ToString().Trim() + " (" + dsx.Tables[0].Rows[l]["Asset_Detail"].ToString().Trim() + ")", dsx.Tables[0].Rows[l]["Asset_Price"].ToString().Trim(), dsx.Tables[0].Rows[l]["Asset_Num"].ToString().Trim(), new ThaiDate().CovertSDate2TDate(dsx.Tables[0].Rows[l]["Regist_Date"].ToString()), cDep1, getBJ(dsx.Tables[0].Rows[l]["Budget_Id"].ToString().Trim(), aBJ), dsx.Tables[0].Rows[l]["Asset_Lot_No"].ToString().Trim(), getSTT(dsx.Tables[0].Rows[l]["Used_Status"].ToString().Trim()) });
                            i = i + 1;
                            undep = undep + 1;
                            m = m + 1;
                            j = j + 1;
                            // Same page layout as Print2 and Print3.
                            if (j == 26 && m != dsx.Tables[0].Rows.Count)
                            {
                                E.CellsArray("A" + i.ToString() + ":K" + i.ToString(), new object[] { "", "", "", "ยอดยกไป ", sumPrice.ToString().Trim(), "", "", "", "", "", "" });
                                i = i + 1;
                                j = j + 1;
                            }
                            if (j == 27 && m != dsx.Tables[0].Rows.Count)
                            {
                                E.CellsArray("A" + i.ToString() + ":K" + i.ToString(), new object[] { " ", " ", " ", "ยอดยกมา ", sumPrice.ToString().Trim(), " ", " ", " ", " ", "", "" });
                                i = i + 1;
                                j = 0;
                                j = j + 1;

                            }
                        }
                        if (m == dsx.Tables[0].Rows.Count)
                        {
                            E.CellsArray("A" + i.ToString() + ":K" + i.ToString(), new object[] { " ", " ", " ", "ยอดรวม ", sumPrice.ToString().Trim(), " ", " ", " ", " ", "", "" });
                        }

                        E.SetVisible(true);
                        P1.SetValue(100);
                        P1.Close();
                        P1.Dispose();
                    }
                }
                else
                {
                    // No rows after filtering: a message only, and btn_report2 is re-enabled
                    // below.
                    MessageBox.Show("ไม่มีข้อมูลครับ");
                }
                btn_report2.Enabled = true;
            }
        }

        /// <summary>
        /// Returns the first aBJx entry whose first character equals cId, or a single space when
        /// none does. Only a one-character id can match: with entries "1,X" and "2,Y", cId "2"
        /// returns "2,Y", while "12" returns " ". The print methods pass Budget_Id trimmed and aBJx
        /// holds every loaded budget item, not just the checked ones.
        /// </summary>
        private String getBJ(String cId, String[] aBJx)
        {
            String cTemp = " ";
            for (int n = 0; n < aBJx.Length; n++)
            {
                // The loop stops at the first match, so list order decides between entries that
                // share a first character.
                if (aBJx[n].Substring(0, 1) == cId)
                {
                    cTemp = aBJx[n];
                    break;
                }
            }
            return cTemp;
        }
        /// <summary>
        /// Maps a Used_Status code to a fixed list of labels by the same first-character match as
        /// getBJ: codes 1 to 7 get their entry, and anything else, an empty status included, keeps
        /// the "0" default.
        /// </summary>
        private String getSTT(String cId)
        {
            String cTemp = "0, ไม่ระบุสถานะ";
            // Each label starts with its code followed by a comma, which is what the match reads
            // and what appears in column K.
            String[] aStt = new String[] { "1, ใช้งานได้ปกติ", "2, ชำรุด(รอซ่อมบำรุง)", "3, เสื่อมคุณภาพ", "4, สูญหาย", "5, ปกติไม่ได้ใช้งาน", "6, ซ้ำ", "7, หมายเหตุ" };
            for (int n = 0; n < aStt.Length; n++)
            {
                if (aStt[n].Substring(0, 1) == cId)
                {
                    cTemp = aStt[n];
                    break;
                }
            }
            return cTemp;
        }

        /// <summary>
        /// Drops every key that is neither a digit nor a control key such as Backspace, so typing
        /// only puts digits into txt_Year; together with its MaxLength of 4 this keeps typed years
        /// to at most four digits.
        /// </summary>
        private void txt_Year_KeyPress(object sender, KeyPressEventArgs e)
        {
            /// ใส่ตัวเลขเป็น ficed text  is Numbers 
            ///// http://stackoverflow.com/questions/5183216/how-to-accept-only-numbers-in-a-textbox-on-winforms
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                // Setting Handled stops the TextBox from inserting the character.
                e.Handled = true;
            }
        }
    }
}

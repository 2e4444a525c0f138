/*
 * Lists equipment requisitions from mis.Asset1_Using and lets the user search, add, cancel and
 * print them; every query skips rows whose Chk is x or X, which is the mark the cancel path
 * writes. Search and add fill listView1 with the same four values per request, and later actions
 * read the request number back from the first cell of the selected item. Cancelling queues all its
 * statements in a wr_GenSQLStatement and runs them in one call only after every asset passes its
 * history check. Printing fills a copied Word file with header values, one table row per distinct
 * asset, and totals.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace MiriZa
{
    public partial class frm_Asset1_Using_List : Form
    {
        public frm_Asset1_Using_List()
        {
            InitializeComponent();
        }

        private void btn_Add_Click(object sender, EventArgs e)
        {
            // SetDatas(0) is called before ShowDialog, and the result is read before Dispose,
            // because the dialog object is not used after that.
            frm_Asset1_Using fc = new frm_Asset1_Using();
            fc.SetDatas(0);
            fc.ShowDialog(this);
            System.Collections.ArrayList _ReturnData = fc.GetResult();
            fc.Dispose();
            // When the dialog returns entries, the first one is taken as the request number and
            // its row is looked up and shown.
            if (_ReturnData.Count > 0)
            {
                DB_MIS1 dB = new DB_MIS1();
                // Values from the dialog and the list are embedded in SQL text, so single quotes
                // are doubled first.
                string sql = "select * from mis.Asset1_Using  where  Req_No  ='" + _ReturnData[0].ToString().Trim().Replace("'", "''") + "'  and  Chk  not  in ('x','X') ";
                DataSet ds = dB.DataSetSelect(sql);
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // Columns are read by position (0, 1, 3, 4), so the list depends on the
                        // column order of mis.Asset1_Using; index 1 goes through ChkDate for
                        // display.
                        ListViewItem item = new ListViewItem(ds.Tables[0].Rows[0][0].ToString().Trim());
                        item.SubItems.Add(ChkDate(ds.Tables[0].Rows[0][1].ToString()));
                        item.SubItems.Add(ds.Tables[0].Rows[0][3].ToString().Trim());
                        item.SubItems.Add(ds.Tables[0].Rows[0][4].ToString().Trim());
                        // Inserting at index 0 puts the newly added request at the top instead of
                        // after the search results.
                        listView1.Items.Insert(0, item);
                    }
                }
            }
        }

        private void frm_Asset1_Using_List_Load(object sender, EventArgs e)
        {
            // Focus starts in the search box, and because the form's AcceptButton is btn_Serach,
            // pressing Enter runs the search.
            this.ActiveControl = txt_Serach;
        }

        /// <summary>
        /// Swaps a ten-character date between two shapes by reversing its parts: "2024-03-15"
        /// becomes "15/03/2024", and "15/03/2024" becomes "2024-03-15". Input of any other trimmed
        /// length returns an empty string.
        /// </summary>
        public string ChkDate(string cDate)
        {
            string k = "";
            if (cDate.Trim().Length == 10)
            {
                string[] c = cDate.Split(new char[] { '-' });
                // Three parts mean the input used dashes; otherwise it is split again on slashes.
                if (c.Length == 3)
                {
                    k = c[2] + "/" + c[1] + "/" + c[0];
                }
                else
                {
                    c = cDate.Split(new char[] { '/' });
                    k = c[2] + "-" + c[1] + "-" + c[0];
                }
            }
            return k;
        }

        private void btn_Serach_Click(object sender, EventArgs e)
        {
            // The list is cleared before querying, so a search that finds nothing leaves it empty.
            listView1.Items.Clear();
            DB_MIS1 db = new DB_MIS1();
            string sql = "";
            string key = txt_Serach.Text.Trim().Replace("'", "''");
            // The same key is matched as a substring of four columns; an empty key gives LIKE
            // '%%', which matches every request that has not been cancelled.
            sql = "select * from mis.Asset1_Using  where ( Req_No  like  '%" + key + "%'   or  Req_Date   like  '%" + key + "%'    or  Dep_Name   like  '%" + key + "%'   or  Actor_Name   like  '%" + key + "%' ) and  Chk  not  in ('x','X')";
            DataSet ds = db.DataSetSelect(sql);
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    ListViewItem i1 = new ListViewItem(ds.Tables[0].Rows[i][0].ToString().Trim());
                    i1.SubItems.Add(ChkDate(ds.Tables[0].Rows[i][1].ToString()));
                    i1.SubItems.Add(ds.Tables[0].Rows[i][3].ToString().Trim());
                    i1.SubItems.Add(ds.Tables[0].Rows[i][4].ToString().Trim());
                    listView1.Items.Add(i1);
                }
            }
            else
            {
                // Shown when the query returns no table or no rows.
                MessageBox.Show(this, "ไม่พบข้อมูลที่ค้นหา", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_Delete_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                if (MessageBox.Show(this, "คุณต้องการที่จะยกเลิกข้อมูลนี้  หรือไม่", "แจ้งเตือน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    DB_MIS1 db = new DB_MIS1();
                    wr_GenSQLStatement dm = new wr_GenSQLStatement();
                    // The left join gives at least one row for an existing request even with no
                    // set lines; such a row has a null Asset_Id, which becomes an empty string
                    // below.
                    DataSet ds1 = db.DataSetSelect("select a.Req_No,a.Req_Date,a.Dep_Id,a.Dep_Name,a.Actor_Name,b.Asset_Id,b.SubDep_Name,b.Location_Name  from  mis.Asset1_Using a  left join  mis.Asset1_UsingSet b on a.Req_No = b.Req_No  where a.Req_No ='" + listView1.SelectedItems[0].SubItems[0].Text.Trim().Replace("'", "''") + "' and a.Chk not in ('x','X')");
                    if (ds1.Tables.Count > 0)
                    {
                        if (ds1.Tables[0].Rows.Count > 0)
                        {
                            // The two updates only mark rows with Chk='X' plus the user and date;
                            // nothing runs until SQLExecuteRun, so the asset checks below can
                            // still abort with no change made.
                            dm.AddStatement("update mis.Asset1_UsingSet  set  Chk='X',User_Delete='" + SqlText(LogonDatas.cUserId) + "',Date_Delete='" + SqlText(new wr_Lib1.ThaiFunction.ThaiDate().getSDate()) + "'  where Req_No='" + SqlText(listView1.SelectedItems[0].SubItems[0].Text.Trim()) + "' and Chk !='X' ");
                            dm.AddStatement("update  mis.Asset1_Using  set  Chk ='X',User_Delete='" + SqlText(LogonDatas.cUserId) + "',Date_Delete='" + SqlText(new wr_Lib1.ThaiFunction.ThaiDate().getSDate()) + "'   where  Req_No ='" + SqlText(listView1.SelectedItems[0].SubItems[0].Text.Trim()) + "'");
                            for (int i = 0; i < ds1.Tables[0].Rows.Count; i++)
                            {
                                // Reads the asset's placement history oldest first, so row 0 is
                                // the earliest entry.
                                DataSet ds = db.DataSetSelect("select * from mis.Asset1_Used  where Asset_Id ='" + SqlText(ds1.Tables[0].Rows[i]["Asset_Id"].ToString().Trim()) + "'  order  by  Post_date");
                                if (ds.Tables.Count > 0)
                                {
                                    if (ds.Tables[0].Rows.Count > 0)
                                    {
                                        // Only an asset with exactly two history rows can be
                                        // rolled back: all its Asset1_Used rows are deleted and
                                        // Asset1 gets back the department, sub-department,
                                        // location and actor of the first row. An asset with no
                                        // history is skipped without a restore.
                                        if (ds.Tables[0].Rows.Count == 2)
                                        {
                                            dm.AddStatement("delete  from  mis.Asset1_Used  where  Asset_Id ='" + SqlText(ds.Tables[0].Rows[0]["Asset_Id"].ToString().Trim()) + "'");
                                            dm.AddStatement("update  mis.Asset1  Set   Dep_Id ='" + SqlText(ds.Tables[0].Rows[0]["Dep_Id"].ToString().Trim()) + "' ,Dep_Name ='" + SqlText(ds.Tables[0].Rows[0]["Dep_Name"].ToString().Trim()) + "' ,SubDep_Name ='" + SqlText(ds.Tables[0].Rows[0]["SubDep_Name"].ToString().Trim()) + "' ,Location_Name ='" + SqlText(ds.Tables[0].Rows[0]["Location_Name"].ToString().Trim()) + "' ,Actor_Name ='" + SqlText(ds.Tables[0].Rows[0]["Actor_Name"].ToString().Trim()) + "'  Where  Asset_Id ='" + SqlText(ds.Tables[0].Rows[0]["Asset_Id"].ToString().Trim()) + "' ");
                                        }
                                        else
                                        {
                                            // Any other row count stops the whole cancel here,
                                            // before the queued statements are run.
                                            MessageBox.Show(this, "ไม่สามารถยกเลิกได้ครับ", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            return;
                                        }
                                    }
                                }
                            }
                            // Serialization joins the queued statements for one execution; a
                            // result above zero counts as success and the item leaves the list.
                            if (db.SQLExecuteRun(dm.Serialization()) > 0)
                            {
                                MessageBox.Show(this, "ยกเลิกเรียบร้อยแล้วครับ", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                listView1.Items.Remove(listView1.SelectedItems[0]);
                            }
                            else
                            {
                                MessageBox.Show(this, "ไม่สามารถยกเลิกได้", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Null becomes an empty string and single quotes are doubled, e.g. O'Neil becomes O''Neil,
        /// so the value can sit inside a quoted SQL literal.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void btn_Print_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                // The wait cursor covers the database reads and the Word automation in Print1.
                this.Cursor = Cursors.WaitCursor;
                Print1();
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Needs a selected item; btn_Print_Click checks this before calling.
        /// </summary>
        private void Print1()
        {
            ListViewItem VI = listView1.SelectedItems[0];
            DB_MIS1 db = new DB_MIS1();
            DataSet dsMAIN = db.DataSetSelect("select * from mis.Asset1_Using where Req_No='" + SqlText(VI.SubItems[0].Text.Trim()) + "' ");
            // Gathers every asset linked to the request, with a budget type name (a fixed default
            // when none matches) and voucher number and date joined on the lot number, ordered by
            // lot then asset.
            DataSet dsData = db.DataSetSelect("select a.*, isnull(b.VC_No,' ') as VC_No, isnull(b.VC_Date,' ') as VC_Date from (select a.*,isnull(b.BudgetType_Name,'งบอื่นๆ') as BudgetType_Name from (select * from mis.Asset1 where Asset_Id in (select Asset_Id from mis.Asset1_UsingSet where Req_No='" + SqlText(VI.SubItems[0].Text.Trim()) + "')) a left join mis.Asset_BudgetType b on a.Budget_Id=b.BudgetType_Id ) a left join mis.v_VCPay2_Item b on a.Asset_Lot_No=rtrim(b.CutPaid_No) where b.h_Chk not in ('x','X') or b.h_Chk is null order by a.Asset_Lot_No,a.Asset_Id");
            if (dsMAIN.Tables.Count > 0 && dsMAIN.Tables[0].Rows.Count > 0)
            {
                if (dsData.Tables.Count > 0 && dsData.Tables[0].Rows.Count > 0)
                {
                    string pathnameOLD = new ProjectPublicDatas().getPathReport() + "VCAssetOut1_p" + ".doc";
                    string pathnameReport = new ProjectPublicDatas().getPathReport() + "VCAssetOut1" + ".doc";
                    // The report file is copied before being opened; if the copy fails a message
                    // is shown and nothing is printed.
                    if (!new Naga_OfficeLib1.Naga_File().CopyFile(pathnameReport, pathnameOLD, true, true))
                    {
                        MessageBox.Show(this, "สำเนาแฟ้มไม่ได้");
                        return;
                    }
                    wr_Lib1.msOffice.msWord msWD;
                    msWD = new wr_Lib1.msOffice.msWord();
                    msWD.Open(pathnameOLD, false);

                    // The year comes from Req_Date: characters 2–3 give the base and characters
                    // 5–6 the month, and a month of 10 or later adds one. For a value shaped
                    // "2566-10-05", 66 plus 1 gives "2567".
                    int DateID = int.Parse(dsMAIN.Tables[0].Rows[0]["Req_No"].ToString().Substring(0, 2));
                    int DateID2 = int.Parse(dsMAIN.Tables[0].Rows[0]["Req_Date"].ToString().Substring(2, 2));
                    if (int.Parse(dsMAIN.Tables[0].Rows[0]["Req_Date"].ToString().Substring(5, 2)) >= 10)
                    {
                        DateID2 = DateID2 + 1;
                    }
                    DateID = DateID2;
                    string Year = "25" + DateID.ToString("00");

                    string BudType = "วิธีเฉพาะเจาะจง";
                    // Maps Asset_inType "1" to "8" onto indexes 0 to 7 of arr, e.g. "3" picks the
                    // third entry; a value not found gives -1 and keeps the default. An empty
                    // string gives index 0.
                    int i = ("12345678".IndexOf(dsData.Tables[0].Rows[0]["Asset_inType"].ToString().Trim()));

                    if ((i >= 0) && (i <= 7))
                    {
                        string[] arr = new string[] { "วิธีเฉพาะเจาะจง", "วิธีคัดเลือก", "วิธีประกวดราคาอิเล็กทรอนิกส์", "วิธีพิเศษ", "กรณีพิเศษ", "บริจาค", "วิธีอื่นๆ", "วิธีตลาดอิเล็กทรอนิกส์" };
                        BudType = arr[i];
                    }


                    msWD.Replace("[no]", dsMAIN.Tables[0].Rows[0]["Req_No"].ToString());
                    msWD.Replace("[date]", ChkDate(dsMAIN.Tables[0].Rows[0]["Req_Date"].ToString()));
                    msWD.Replace("[year]", Year);

                    msWD.Replace("[dep_name]", dsData.Tables[0].Rows[0]["Dep_Name"].ToString().Trim());
                    msWD.Replace("[budget_name]", dsData.Tables[0].Rows[0]["BudgetType_Name"].ToString().Trim());
                    msWD.Replace("[Req_neme]", dsMAIN.Tables[0].Rows[0]["Actor_Name"].ToString());
                    msWD.Replace("[position]", dsMAIN.Tables[0].Rows[0]["Actor_Pos"].ToString());
                    msWD.Replace("[supp_name]", dsData.Tables[0].Rows[0]["Supp_Name"].ToString().Trim());
                    msWD.Replace("[asset_intype]", BudType);
                    msWD.Replace("[Req_neme]", dsMAIN.Tables[0].Rows[0]["Actor_Name"].ToString());
                    string ccutp_no = "";
                    string cutp_date = "";
                    string cvc_no = "";
                    string cvc_date = "";
                    // Sub-department, department, budget and supplier come from the first asset
                    // row only.
                    string csubdep_name = dsData.Tables[0].Rows[0]["SubDep_Name"].ToString().Trim();
                    double c1;
                    double c2;
                    double c3;
                    double ctotal = 0;
                    int nrow = 0;
                    // An asset whose lot has several vouchers comes once per voucher; it is printed once.
                    int nAsset = dsData.Tables[0].DefaultView.ToTable(true, "Asset_Id").Rows.Count;
                    // Extra table rows are inserted only past five assets, e.g. 8 distinct assets
                    // insert 3 rows.
                    if (nAsset > 5)
                    {
                        nrow = nAsset - 5;
                    }
                    msWD.InsertTableRows(2, 4, 1, nrow);
                    // Row 1 of table 2 is left alone; assets fill from row 2, and column 1 shows k
                    // − 1 as the running number.
                    int k = 2;
                    string SNo = "";
                    int j = -1;
                    // Lot and voucher numbers are collected from every row, including repeated
                    // assets, before the repeat check, so each voucher of a lot is gathered.
                    for (i = 0; i < dsData.Tables[0].Rows.Count; i++)
                    {
                        c1 = 1;
                        c2 = 1;
                        c1 = wr_Double.Val(dsData.Tables[0].Rows[i]["Asset_Price"].ToString());
                        c2 = wr_Double.Val(dsData.Tables[0].Rows[i]["Asset_Num"].ToString());
                        if (dsData.Tables[0].Rows[i]["Asset_Lot_No"].ToString().Trim().Length > 0)
                        {
                            // A lot number not yet found in the list is appended with a comma,
                            // together with its Refer_Date converted by ChkDate.
                            if (ccutp_no.IndexOf(dsData.Tables[0].Rows[i]["Asset_Lot_No"].ToString().Trim()) < 0)
                            {
                                if (ccutp_no.Length > 0)
                                {
                                    ccutp_no = ccutp_no + ",";
                                    cutp_date = cutp_date + ",";
                                }
                                ccutp_no = ccutp_no + dsData.Tables[0].Rows[i]["Asset_Lot_No"].ToString().Trim();
                                cutp_date = cutp_date + ChkDate(dsData.Tables[0].Rows[i]["Refer_Date"].ToString().Trim());

                            }
                        }
                        if (dsData.Tables[0].Rows[i]["VC_No"].ToString().Trim().Length > 0)
                        {
                            // Same collection for voucher numbers; dates are appended as stored,
                            // without ChkDate.
                            if (cvc_no.IndexOf(dsData.Tables[0].Rows[i]["VC_No"].ToString().Trim()) < 0)
                            {
                                if (cvc_no.Length > 0)
                                {
                                    cvc_no = cvc_no + ",";
                                    cvc_date = cvc_date + ",";
                                }
                                cvc_no = cvc_no + dsData.Tables[0].Rows[i]["VC_No"].ToString().Trim();
                                cvc_date = cvc_date + dsData.Tables[0].Rows[i]["VC_Date"].ToString().Trim();

                            }
                        }
                        // Repeated asset rows sit next to each other because of the query's order
                        // by, so comparing with the previous row is enough to print and total each
                        // asset once.
                        if (i > 0 && dsData.Tables[0].Rows[i]["Asset_Id"].ToString() == dsData.Tables[0].Rows[i - 1]["Asset_Id"].ToString()) continue;
                        // Line amount is price times quantity, e.g. 1500 × 2 = 3000.00, and is
                        // added to the grand total.
                        c3 = c1 * c2;
                        ctotal = ctotal + c3;
                        msWD.Replace("[regist_date]", ChkDate(dsData.Tables[0].Rows[i]["Regist_Date"].ToString().Trim()));
                        SNo = "";
                        // The serial text starts one character after the match, so "Laptop S/N :
                        // AB12" gives "S/N : AB12"; with no match the cell is empty.
                        j = dsData.Tables[0].Rows[i]["Asset_Detail"].ToString().Trim().IndexOf(" S/N : ");
                        if (j >= 0)
                        {
                            SNo = dsData.Tables[0].Rows[i]["Asset_Detail"].ToString().Trim().Substring(j + 1).Trim();
                        }
                        msWD.SetTableCell(2, k, 1, (k - 1).ToString("0"));
                        msWD.SetTableCell(2, k, 2, dsData.Tables[0].Rows[i]["Asset_Name"].ToString().Trim());
                        msWD.SetTableCell(2, k, 3, dsData.Tables[0].Rows[i]["Asset_Detail"].ToString().Trim());
                        msWD.SetTableCell(2, k, 4, SNo);
                        msWD.SetTableCell(2, k, 5, c2.ToString("0"));
                        msWD.SetTableCell(2, k, 6, c1.ToString("N2"));
                        msWD.SetTableCell(2, k, 7, c3.ToString("N2"));
                        msWD.SetTableCell(2, k, 8, dsData.Tables[0].Rows[i]["Asset_Id"].ToString().Trim());
                        msWD.SetTableCell(2, k, 9, dsData.Tables[0].Rows[i]["Guarantee_Detail"].ToString().Trim());
                        msWD.SetTableCell(2, k, 10, ChkDate(dsData.Tables[0].Rows[i]["Guarantee_End_Date"].ToString()));
                        k = k + 1;
                    }
                    wr_Lib1.ThaiFunction.BahtText ccc = new wr_Lib1.ThaiFunction.BahtText();
                    // [number] uses the distinct asset count, not the row count of dsData.
                    msWD.Replace("[number]", nAsset.ToString("0"));
                    msWD.Replace("[total]", ctotal.ToString("N2"));
                    // The grand total is also written out in words through BahtText.
                    msWD.Replace("[total_name]", ccc.getBahtText(ctotal));
                    msWD.Replace("[cutpaid_no]", ccutp_no);
                    msWD.Replace("[cutpaid_date]", cutp_date);
                    msWD.Replace("[refer_no]", cvc_no);
                    msWD.Replace("[refer_date]", cvc_date);
                    msWD.Replace("[subdep_name]", csubdep_name);
                    // The filled document is shown to the user rather than saved or printed here.
                    msWD.SetVisible(true);

                }
            }
        }

    }
}

/*
 * Searches an asset register and prints one report per checked asset. LoadData builds a single SQL
 * query over either the Asset1 or the Asset2 family of tables, chosen by cAsset (set through
 * SetType). It fills the list view and keeps a copy of the result in dsAssetDetail. Print1 reads
 * the Asset_Id of each checked row and selects the matching rows from that cached copy. For each
 * row it fills a copy of the Register_Asset1.doc template, adds the latest depreciation figures,
 * saves a PDF in the report temp folder and opens it. A search must therefore run before printing
 * can do anything.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Linq;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Naga_OfficeLib1.msOffice;
using Naga_OfficeLib1;
using wr_Lib1.ThaiFunction;


namespace MiriZa
{
    public partial class Form_Report_Register_Asset1 : Form
    {
        /// <summary>
        /// Holds a copy of the last search that returned rows, and Print1 selects from it. It
        /// starts with no tables, but Print1 reaches Tables[0] only when items are checked, and
        /// items exist only after a search has filled this copy.
        /// </summary>
        private DataSet dsAssetDetail = new DataSet();
        /// <summary>
        /// "1" selects the Asset1 and AssetType tables; any other value selects Asset2 and
        /// AssetTypeM.
        /// </summary>
        private string cAsset = "1"; 
        public Form_Report_Register_Asset1()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Only stores the type, without reloading, so it takes effect at the next search.
        /// </summary>
        public void SetType(string cType)
        {
            cAsset = cType;
        }
        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal, and turns
        /// null into an empty string; for example ab'c becomes ab''c.
        /// </summary>
        private static string SqlQuote(string cText)
        {
            return (cText ?? "").Replace("'", "''");
        }
        /// <summary>
        /// Maps the Asset_inType code to the acquisition-method label printed in the report; codes
        /// outside 1 to 8, including an empty one, give an empty string.
        /// </summary>
        private string ChkAssetInType(string cAssetInType)
        {
            string cAssetIn = "";
            switch (cAssetInType)
            {
                case "1":
                    cAssetIn = "เฉพาะเจาะจง";
                    break;
                case "2":
                    cAssetIn = "สอบราคา";
                    break;
                case "3":
                    cAssetIn = "ประกวดราคา";
                    break;
                case "4":
                    cAssetIn = "วิธีพิเศษ";
                    break;
                case "5":
                    cAssetIn = "กรณีพิเศษ";
                    break;
                case "6":
                    cAssetIn = "บริจาค";
                    break;
                case "7":
                    cAssetIn = "วิธีอื่นๆ";
                    break;
                case "8":
                    cAssetIn = "E-Auction";
                    break;
            }
            return cAssetIn;
        }

        private void LoadData()
        {
            string cWhere = "";
            // Users whose id starts with GF, in any case, see every department. Everyone else gets
            // a filter on their own Dep_Id, ending in "and" so it joins the search group that
            // follows.
            if (LogonDatas.cUserId.ToUpper().Substring(0, 2) != "GF")
            {
                cWhere = " x.Dep_Id='" + SqlQuote(LogonDatas.cUserDepartment) + "' and ";
            }
            // The list is cleared before querying, so a search with no match leaves it empty.
            listView1.Items.Clear();
            // The same quoted term is matched with LIKE '%term%' against type name, id, location,
            // supplier name, supplier address and department name. An empty box gives '%%', which
            // matches any row where one of those columns is not null.
            string cFind = SqlQuote(txt_Find.Text.Trim());
            string sql = "";
            if (cAsset == "1")
            {
                // Inner query c adds Asset_Total as Asset_Price times Asset_Num, plus the supplier
                // address joined by tax number. d adds the budget type name and f the class name.
                // The CASE falls back to ASClass_Name when the AssetType join finds nothing.
                // Results are ordered by Asset_Id, then Regist_Date.
                sql = "select  x.*, case when (y.ASType_NAme  is null ) then x.ASClass_Name else y.ASType_NAme end as ASType_NAme from ( select e.*,f.ASClass_Name from ( select c.*,d.BudgetType_Name from ";
                sql = sql + "(select a.*,(Asset_Price*Asset_Num)  AS Asset_Total,b.supp_address from mis.Asset1  a  left join  mis.gf_Supplier  b  on a.Supp_id = b.tax_no) c ";
                sql = sql + " left join mis.Asset_BudgetType  d  on c.Budget_Id = d.BudgetType_Id ) e  left join  mis.AssetClass f  on e.ASClass_Id = f.ASClass_Id)  x  left join mis.AssetType  y on x.ASType_Id = y.ASType_Id";
                sql = sql + " where " + cWhere + " (y.ASType_Name like'%" + cFind + "%' or  x.Asset_Id like'%" + cFind + "%' ";
                sql = sql + " or  x.Location_Name like'%" + cFind + "%' or   x.Supp_Name like'%" + cFind + "%' ";
                sql = sql + " or  x.supp_address like'%" + cFind + "%' or  x.Dep_Name like'%" + cFind + "%' )  order by x.Asset_Id ,x.Regist_Date";
            }
            else
            {
                // Same shape as the Asset1 query but over Asset2 and AssetTypeM, so the column
                // names read below are the same for both types.
                sql = "select  x.*, case when (y.ASType_NAme  is null ) then x.ASClass_Name else y.ASType_NAme end as ASType_NAme from ( select e.*,f.ASClass_Name from ( select c.*,d.BudgetType_Name from ";
                sql = sql + "(select a.*,(Asset_Price*Asset_Num)  AS Asset_Total,b.supp_address from mis.Asset2 a left join  mis.gf_Supplier  b  on a.Supp_id = b.tax_no) c ";
                sql = sql + " left join mis.Asset_BudgetType  d  on c.Budget_Id = d.BudgetType_Id ) e  left join  mis.AssetClass f  on e.ASClass_Id = f.ASClass_Id)  x  left join mis.AssetTypeM  y on x.ASType_Id = y.ASType_Id";
                sql = sql + " where " + cWhere + " (y.ASType_Name like'%" + cFind + "%' or  x.Asset_Id like'%" + cFind + "%' ";
                sql = sql + " or  x.Location_Name like'%" + cFind + "%' or   x.Supp_Name like'%" + cFind + "%' ";
                sql = sql + " or  x.supp_address like'%" + cFind + "%' or  x.Dep_Name like'%" + cFind + "%' )  order by x.Asset_Id ,x.Regist_Date";
            }
            DB_MIS1 dbmis = new DB_MIS1();
            DataSet ds = dbmis.DataSetSelect(sql);
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                dsAssetDetail = new DataSet();
                dsAssetDetail = ds.Copy();
                for (int r = 0; r < ds.Tables[0].Rows.Count; r++)
                {
                    // Values are added in header order. Column index 1 holds Asset_Id, which
                    // Print1 reads back, and the phone column is filled with "-" because the query
                    // returns no phone.
                    ListViewItem list = new ListViewItem(ds.Tables[0].Rows[r]["ASType_NAme"].ToString().Trim());
                    list.SubItems.Add(ds.Tables[0].Rows[r]["Asset_Id"].ToString().Trim());
                    list.SubItems.Add(ds.Tables[0].Rows[r]["Location_Name"].ToString().Trim());
                    list.SubItems.Add(ds.Tables[0].Rows[r]["Supp_Name"].ToString().Trim());
                    list.SubItems.Add(ds.Tables[0].Rows[r]["supp_address"].ToString().Trim());
                    list.SubItems.Add("-");
                    list.SubItems.Add(ds.Tables[0].Rows[r]["BudgetType_Name"].ToString().Trim());
                    listView1.Items.Add(list);
                }
            }
            else
            {
                // Also shown when the query returns no table at all.
                MessageBox.Show(this, "ไม่พบข้อมูลที่ค้นหา", "ผลการค้นหา", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void btn_Find_Click(object sender, EventArgs e)
        {
            LoadData();
        }
        private void Print1()
        {
            if (listView1.CheckedItems.Count > 0)
            {
                string cAssetId = "";
                // Builds a comma-separated list of quoted ids for the DataTable IN filter, with no
                // comma after the last one. For example, checked A1, A2 and A3 give
                // 'A1','A2','A3', and a single item gives 'A1'.
                for (int i = 0; i < listView1.CheckedItems.Count; i++)
                {
                    if (cAssetId.Trim().Length == 0)
                    {
                        if (listView1.CheckedItems.Count == 1)
                            cAssetId = "'" + SqlQuote(listView1.CheckedItems[i].SubItems[1].Text.Trim()) + "'";
                        else
                            cAssetId = "'" + SqlQuote(listView1.CheckedItems[i].SubItems[1].Text.Trim()) + "',";
                    }
                    else
                    {
                        if (i == listView1.CheckedItems.Count - 1)
                            cAssetId = cAssetId + "'" + SqlQuote(listView1.CheckedItems[i].SubItems[1].Text.Trim()) + "'";
                        else
                            cAssetId = cAssetId + "'" + SqlQuote(listView1.CheckedItems[i].SubItems[1].Text.Trim()) + "',";
                    }
                }
                // Filters the cached rows rather than the list, so each page gets columns the list
                // doesn't show, such as Asset_Name, Max_Age and Regist_Date. Every cached row with
                // a matching id is printed, so an id present in several rows yields several PDFs.
                DataRow[] dr1 = dsAssetDetail.Tables[0].Select("Asset_Id  in  (" + cAssetId + ")");
                if (dr1.Length > 0)
                {
                    Naga_File file = new Naga_File();
                    // A working copy, Register_Asset1_p.doc, is made from the template once per
                    // print; if the copy fails, a message is shown and the method returns before
                    // Word is started.
                    if (file.CopyFile(new ProjectPublicDatas().getPathReport() + "Register_Asset1.doc", new ProjectPublicDatas().getPathReport() + "Register_Asset1_p.doc", true, true))
                    { }
                    else
                    {
                        MessageBox.Show("สำเนาแฟ้มไม่ได้");
                        return;
                    }
                    // Errors from creating the temp folder are swallowed here.
                    if (!Directory.Exists(new ProjectPublicDatas().getPathReport() + "temp"))
                    {
                        try { Directory.CreateDirectory(new ProjectPublicDatas().getPathReport() + "temp"); }
                        catch { }
                    }

                    // One Word instance serves every row and is quit after the loop.
                    msWord msword = new msWord();

                    for (int r = 0; r < dr1.Length; r++)
                    {
                        // Each row gets its own numbered copy, _p0, _p1 and so on, indexed by its
                        // position in dr1, so filled placeholders from one row never reach the
                        // next.
                        if (file.CopyFile(new ProjectPublicDatas().getPathReport() + "Register_Asset1_p.doc", new ProjectPublicDatas().getPathReport() + "Register_Asset1_p" + r.ToString() + ".doc", true, true))
                        { }
                        else
                        {
                            MessageBox.Show("สำเนาแฟ้มไม่ได้");
                            return;
                        }
                        File.Copy(new ProjectPublicDatas().getPathReport() + "Register_Asset1_p.doc", new ProjectPublicDatas().getPathReport() + "Register_Asset1_p" + r.ToString() + ".doc", true);
                        msword.Open(new ProjectPublicDatas().getPathReport() + "Register_Asset1_p" + r.ToString() + ".doc", false);
                        // Bracketed placeholders in the document are replaced with row values;
                        // [Look] and [Budding] get runs of spaces that leave blank room on the
                        // page.
                        msword.Replace("[Government]", "สถาบันตัวอย่าง");
                        msword.Replace("[Dep_Name]", dr1[r]["Dep_Name"].ToString().Trim());
                        msword.Replace("[ASType_Name]", dr1[r]["ASType_Name"].ToString().Trim());
                        msword.Replace("[Asset_Id]", dr1[r]["Asset_Id"].ToString().Trim());
                        msword.Replace("[Look]", "                    ");
                        msword.Replace("[Budding]", "                          ");
                        msword.Replace("[Location_Name]", dr1[r]["Location_Name"].ToString().Trim());
                        msword.Replace("[Supp_Name]", dr1[r]["Supp_Name"].ToString().Trim());
                        msword.Replace("[Address]", dr1[r]["supp_address"].ToString().Trim());
                        msword.Replace("[Phone]", "-");
                        msword.Replace("[BudgetType]", dr1[r]["BudgetType_Name"].ToString().Trim());
                        msword.Replace("[Asset_InType]", ChkAssetInType(dr1[r]["Asset_inType"].ToString().Trim()));
                        // A Regist_Date exactly 10 characters long goes through the ThaiDate
                        // conversion; any other length is printed as stored.
                        if (dr1[r]["Regist_Date"].ToString().Trim().Length == 10)
                            msword.SetTableCell(1, 12, 1, new ThaiDate().CovertSDate2TDate(dr1[r]["Regist_Date"].ToString().Trim()));
                        else
                            msword.SetTableCell(1, 12, 1, dr1[r]["Regist_Date"].ToString().Trim());

                        // Every cell is written with the same first two arguments; only the third
                        // changes, from 1 to 12, across the row.
                        msword.SetTableCell(1, 12, 2, "-");
                        msword.SetTableCell(1, 12, 3, dr1[r]["Asset_Name"].ToString().Trim());
                        msword.SetTableCell(1, 12, 4, dr1[r]["Asset_Num"].ToString().Trim());
                        // Amounts are formatted with N2, so 1234.5 prints as 1,234.50 under a
                        // culture that uses comma grouping.
                        msword.SetTableCell(1, 12, 5, double.Parse(dr1[r]["Asset_Price"].ToString()).ToString("N2"));
                        msword.SetTableCell(1, 12, 6, double.Parse(dr1[r]["Asset_Total"].ToString()).ToString("N2"));
                        msword.SetTableCell(1, 12, 7, dr1[r]["Max_Age"].ToString().Trim());
                        // Rows marked x or X in Chk are excluded, newest Cal_Date first, and only
                        // Rows[0] is used, so the report shows the most recent depreciation
                        // calculation.
                        DataSet ds1 = new DB_MIS1().DataSetSelect("select * from mis.AssetCal1 where Asset_Id='" + SqlQuote(dr1[r]["Asset_Id"].ToString().Trim()) + "' and Chk not in ('x','X') order by Cal_Date desc");
                        if (ds1.Tables.Count > 0 && ds1.Tables[0].Rows.Count > 0)
                        {
                            // The annual rate is 100 divided by Max_Age; a Max_Age of 5 gives
                            // 20.00. Zero or negative ages print 0.00 instead of dividing.
                            if (double.Parse(ds1.Tables[0].Rows[0]["Max_Age"].ToString()) > 0)
                            {
                                msword.SetTableCell(1, 12, 8, "ร้อยละ " + (100 / double.Parse(ds1.Tables[0].Rows[0]["Max_Age"].ToString())).ToString("N2") + "/ปี วันละ " + double.Parse(ds1.Tables[0].Rows[0]["CostPerDay"].ToString()).ToString("N2") + " บาท");
                            }
                            else
                            {
                                msword.SetTableCell(1, 12, 8, "ร้อยละ 0.00/ปี วันละ " + double.Parse(ds1.Tables[0].Rows[0]["CostPerDay"].ToString()).ToString("N2") + " บาท");
                            }
                            msword.SetTableCell(1, 12, 9, double.Parse(ds1.Tables[0].Rows[0]["VD_Cal_Amt"].ToString()).ToString("N2"));
                            msword.SetTableCell(1, 12, 10, double.Parse(ds1.Tables[0].Rows[0]["VD_TOTAL_Amt"].ToString()).ToString("N2"));
                            msword.SetTableCell(1, 12, 11, double.Parse(ds1.Tables[0].Rows[0]["BAL_Amt"].ToString()).ToString("N2"));
                            msword.SetTableCell(1, 12, 12, "ณ วันที่ " + new ChkThaiDate().thaiDate(ds1.Tables[0].Rows[0]["Cal_Date"].ToString()));
                        }
                        else
                        {
                            // With no depreciation row, nothing has been written off, so the
                            // balance shown is the total cost Asset_Total.
                            msword.SetTableCell(1, 12, 8, "0.00");
                            msword.SetTableCell(1, 12, 9, "0.00");
                            msword.SetTableCell(1, 12, 10, "0.00");
                            msword.SetTableCell(1, 12, 11, double.Parse(dr1[r]["Asset_Total"].ToString()).ToString("N2"));
                            msword.SetTableCell(1, 12, 12, "-");
                        }
                        // The PDF name uses the same index r, so a later print overwrites the PDF
                        // at the same position.
                        string path = new ProjectPublicDatas().getPathReport() + "temp\\Register_Asset1_p" + r.ToString() + ".pdf";
                        msword.SaveAsPdf(path);
                        msword.Close(false);
                        try
                        {
                            // Open the PDF in the default viewer
                            Process.Start(new ProcessStartInfo(path) { UseShellExecute = true });
                        }
                        catch (Exception ex)
                        {
                            // A failure to open the PDF is reported, and the loop still goes on to
                            // the next row.
                            MessageBox.Show("Error opening PDF: " + ex.Message);
                        }
                    }
                    msword.Quit();
                }
            }
        }
        private void btn_Print_Click(object sender, EventArgs e)
        {
            // The wait cursor covers the Word automation and is reset once Print1 returns.
            this.Cursor = Cursors.WaitCursor;
            Print1();
            this.Cursor = Cursors.Default;
        }

        private void cb_CheckAll_CheckedChanged(object sender, EventArgs e)
        {
            // Applies the checkbox state to every row, which overrides ticks set one by one; with
            // an empty list nothing happens.
            if (listView1.Items.Count > 0)
            {
                if (cb_CheckAll.Checked)
                {
                    for (int r = 0; r < listView1.Items.Count; r++)
                    {
                        listView1.Items[r].Checked = true;
                    }
                }
                else
                {
                    for (int r = 0; r < listView1.Items.Count; r++)
                    {
                        listView1.Items[r].Checked = false;
                    }
                }
            }
        }
    }
}

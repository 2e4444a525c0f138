/*
 * Builds an Excel report of assets picked by department, budget type and asset class. On load,
 * three lookup tables fill the checked lists with "id,name" items. The print button reads the
 * checked ids back out of those items, builds an SQL filter around the protected cAssetWhere
 * condition, runs the query and writes each row into a copy of the report template opened in
 * Excel. cAssetWhere, cReport and cTitle are protected so a derived form can change which assets
 * are picked, which template is used and what goes into the title cell. The load step must run
 * first, since the ids come only from the list items it creates.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace MiriZa
{
    public partial class Form_Report_Asset23 : Form
    {
        ArrayList aData1;
        ArrayList aData2;
        ArrayList aData3;
        ArrayList aData4;
        /// <summary>
        /// Which assets the report lists, its template and the title written in A1 (none here:
        /// the template has it). Form_Report_Asset22 sets them for work in progress.
        /// </summary>
        protected string cAssetWhere = "Regist_Date>='2539-10-01' and (not ((Regist_Date>='2539-10-01' and Regist_Date<='2545-09-30' and Asset_Price>=30000) or (Regist_Date>='2545-10-01' and Regist_Date<='2562-09-30' and Asset_Price>=5000) or (Regist_Date>='2562-10-01' and Asset_Price>=10000)))";
        /// <summary>
        /// Base name of the template workbook under the report path. Print1 writes into a copy with
        /// a _P suffix, so the template itself is not changed.
        /// </summary>
        protected string cReport = "ASReport23";
        protected string cTitle = "";

        public Form_Report_Asset23()
        {
            InitializeComponent();
            // Created here so Print1 can clear them on every call without a null check.
            aData1 = new ArrayList();
            aData2 = new ArrayList();
            aData3 = new ArrayList();
            aData4 = new ArrayList();
        }

        /// <summary>
        /// Fills the department, budget type and asset class lists from three lookup queries, each
        /// ordered by its id column. Only the first two columns of each row are used.
        /// </summary>
        private void Form_Report_Asset23_Load(object sender, EventArgs e)
        {
            string cSQL = "";
            con_db cCon = new con_db();
            DataSet ds = new DataSet();

            cSQL = "SELECT * FROM mis.Department  order by Dep_Id";
            ds = cCon.DataSetSelect(cSQL);

            if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // Items are stored as "id,name". Print1 later takes the text before the first
                    // comma as the id, so an id containing a comma would be cut short.
                    clb_Dep_Id.Items.Add(ds.Tables[0].Rows[i][0].ToString() + "," + ds.Tables[0].Rows[i][1].ToString());
                }
            }
            else
            {
                MessageBox.Show("ไม่มีข้อมูล");
            }

            DataSet ds1 = new DataSet();

            cSQL = "SELECT * FROM mis.Asset_BudgetType  order by BudgetType_Id";
            ds1 = cCon.DataSetSelect(cSQL);

            if ((ds1.Tables.Count > 0) && (ds1.Tables[0].Rows.Count > 0))
            {
                for (int i = 0; i < ds1.Tables[0].Rows.Count; i++)
                {
                    // An empty budget type table leaves the list empty without a message, unlike
                    // the other two lookups.
                    clb_Budget_Type_Id.Items.Add(ds1.Tables[0].Rows[i][0].ToString() + "," + ds1.Tables[0].Rows[i][1].ToString());
                }
            }
            else
            {
            }


            DataSet ds2 = new DataSet();

            cSQL = "SELECT * FROM mis.AssetClass  order by ASClass_Id";
            ds2 = cCon.DataSetSelect(cSQL);

            if ((ds2.Tables.Count > 0) && (ds2.Tables[0].Rows.Count > 0))
            {
                for (int i = 0; i < ds2.Tables[0].Rows.Count; i++)
                {
                    // Both parts are trimmed here only, so padded ids from this table reach the
                    // filter without trailing spaces.
                    clb_AssetType.Items.Add(ds2.Tables[0].Rows[i][0].ToString().Trim() + "," + ds2.Tables[0].Rows[i][1].ToString().Trim());
                }
            }
            else
            {
                MessageBox.Show("ไม่มีข้อมูล");
            }
        }

        private void btn_report1_Click(object sender, EventArgs e)
        {
            Print1();
        }

        /// <summary>
        /// Checks the selections, builds the SQL, then fills and shows the workbook. It returns
        /// early with a warning if no department or no budget type is chosen, or if the template
        /// copy fails.
        /// </summary>
        private void Print1()
        {
            // Copies every budget item text, checked or not, into aBJ in list order.
            string[] aBJ = new string[clb_Budget_Type_Id.Items.Count];
            for (int i = 0; i < clb_Budget_Type_Id.Items.Count; i++)
            {
                aBJ[i] = clb_Budget_Type_Id.Items[i].ToString().Trim();
            }

            aData1.Clear();
            aData2.Clear();
            aData3.Clear();
            aData4.Clear();

            string cSQL = "";
            string cDep_Id = "";
            string cBudgetType_Id = "";
            string cASClass_Id = "";
            string cWhere = "";
            DataSet dsAsset = new DataSet();
            DB_MIS1 cConn = new DB_MIS1();
            //หน่วยงาน 
            if (chk_Dep_All.Checked == true || clb_Dep_Id.CheckedItems.Count > 0)
            {
                if (chk_Dep_All.Checked == false && clb_Dep_Id.CheckedItems.Count > 0)
                {
                    if (clb_Dep_Id.CheckedItems.Count > 0)
                    {
                        for (int i = 0; i < clb_Dep_Id.CheckedItems.Count; i++)
                        {
                            if (i != clb_Dep_Id.CheckedItems.Count - 1)
                            {
                                // Each id is wrapped in single quotes with any embedded single
                                // quote doubled, and every id but the last gets a trailing comma.
                                // Checking "01,A" and "02,B" yields '01','02' for the IN list.
                                cDep_Id = cDep_Id + "'" + clb_Dep_Id.CheckedItems[i].ToString().Substring(0, clb_Dep_Id.CheckedItems[i].ToString().IndexOf(',')).Replace("'", "''") + "',";
                            }
                            if (i == clb_Dep_Id.CheckedItems.Count - 1)
                            {
                                cDep_Id = cDep_Id + "'" + clb_Dep_Id.CheckedItems[i].ToString().Substring(0, clb_Dep_Id.CheckedItems[i].ToString().IndexOf(',')).Replace("'", "''") + "'";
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

            //งบประมาณ
            if (chk_Budget_All.Checked == true || clb_Budget_Type_Id.CheckedItems.Count > 0)
            {
                if (chk_Budget_All.Checked == false && clb_Budget_Type_Id.CheckedItems.Count > 0)
                {
                    if (clb_Budget_Type_Id.CheckedItems.Count > 0)
                    {
                        for (int i = 0; i < clb_Budget_Type_Id.CheckedItems.Count; i++)
                        {
                            if (i != clb_Budget_Type_Id.CheckedItems.Count - 1)
                            {
                                cBudgetType_Id = cBudgetType_Id + "'" + clb_Budget_Type_Id.CheckedItems[i].ToString().Substring(0, clb_Budget_Type_Id.CheckedItems[i].ToString().IndexOf(',')).Replace("'", "''") + "',";
                            }
                            if (i == clb_Budget_Type_Id.CheckedItems.Count - 1)
                            {
                                cBudgetType_Id = cBudgetType_Id + "'" + clb_Budget_Type_Id.CheckedItems[i].ToString().Substring(0, clb_Budget_Type_Id.CheckedItems[i].ToString().IndexOf(',')).Replace("'", "''") + "'";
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

            //คุรุภัณฑ์ 
            if (clb_AssetType.CheckedItems.Count > 0)
            {
                for (int i = 0; i < clb_AssetType.CheckedItems.Count; i++)
                {
                    if (i != clb_AssetType.CheckedItems.Count - 1)
                    {
                        cASClass_Id = cASClass_Id + "'" + clb_AssetType.CheckedItems[i].ToString().Substring(0, clb_AssetType.CheckedItems[i].ToString().IndexOf(',')).Replace("'", "''") + "',";
                    }
                    if (i == clb_AssetType.CheckedItems.Count - 1)
                    {
                        cASClass_Id = cASClass_Id + "'" + clb_AssetType.CheckedItems[i].ToString().Substring(0, clb_AssetType.CheckedItems[i].ToString().IndexOf(',')).Replace("'", "''") + "'";
                    }
                }
            }

            // Keeps only rows whose Outof_Date is a single space. Because cWhere starts non-empty,
            // each later filter is joined with "and".
            cWhere = " a.Outof_Date=' '  ";
            if (cDep_Id.Trim().Length > 0)
            {
                cWhere = cWhere + "  and  a.dep_id  in (" + cDep_Id + ") ";
            }

            if (cBudgetType_Id.Trim().Length > 0)
            {
                if (cWhere.Trim().Length > 0)
                {
                    cWhere = cWhere + " and a.Budget_Id in (" + cBudgetType_Id + ") ";
                }
                else
                {
                    cWhere = cWhere + "  a.Budget_Id in (" + cBudgetType_Id + ") ";
                }
            }

            if (cASClass_Id.Trim().Length > 0)
            {
                if (cWhere.Trim().Length > 0)
                {
                    cWhere = cWhere + " and a.ASClass_Id in (" + cASClass_Id + ") ";
                }
                else
                {
                    cWhere = cWhere + "  a.ASClass_Id in (" + cASClass_Id + ") ";
                }
            }

            if (cWhere.Trim().Length > 0)
            {
                // The resulting where clause sits inside the inner select, so it filters the rows
                // after the department join and before the asset type join.
                cWhere = " where " + cWhere;
            }
            string cAsset;

            // cAssetWhere restricts mis.Asset1 inside the derived table a, before the user's
            // filters apply.
            cAsset = "select * from mis.Asset1 where " + cAssetWhere;
            // Left joins keep assets that have no matching department or asset type. A missing
            // department name is replaced by a fixed label through isnull, and rows are sorted by
            // Asset_Id.
            cSQL = "select x.*,y.ASType_Name from (SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Detail,a.Asset_Price,a.Asset_Num,isnull(b.Dep_name,'หน่วยงานส่วนกลาง') AS Dep_name, a.Budget_Id,a.ASType_Id,a.Asset_Lot_No,a.Used_Status FROM (" + cAsset + ") a LEFT JOIN mis.Department b on a.dep_id=b.dep_id " + cWhere + " ) x left join mis.AssetType y on x.ASType_Id=y.ASType_Id  order by x.Asset_Id";

            // Disabled while the query and the Excel work run. It is re-enabled after a failed
            // copy and at the end of the method.
            btn_report1.Enabled = false;
            dsAsset = cConn.DataSetSelect(cSQL);
            if ((dsAsset.Tables.Count > 0) && (dsAsset.Tables[0].Rows.Count > 0))
            {



                // The template is copied to the _P file before it is opened, so each run starts
                // again from the unmodified template.
                if (new Naga_OfficeLib1.Naga_File().CopyFile(new ProjectPublicDatas().getPathReport() + cReport + ".xls", new ProjectPublicDatas().getPathReport() + cReport + "_P.xls", true, true) == false)
                {
                    btn_report1.Enabled = true;
                    MessageBox.Show("สำเนาแฟ้มไม่ได้");
                    return;
                }


                Naga_OfficeLib1.msOffice.msExcel excel = new Naga_OfficeLib1.msOffice.msExcel();



                // Opens the copy, not the template, on the sheet named Sheet1.
                excel.Open(new ProjectPublicDatas().getPathReport() + cReport + "_P.xls", "Sheet1", false);
                if (cTitle.Length > 0)
                {
                    excel.Cells(1, 1, cTitle);
                }

                // Inserts Rows.Count minus 18 rows at A5:F5. Eighteen records or fewer insert
                // none, while 25 records insert 7.
                if (dsAsset.Tables[0].Rows.Count > 18)
                {
                    excel.InsertRows("A5", "F5", dsAsset.Tables[0].Rows.Count - 18);
                }

                // Data starts on row 3, with one sheet row per record. Columns 1 to 6 hold a
                // 1-based running number, ASType_Id, name, detail, price and the reformatted
                // registration date.
                int i1 = 3;

                for (int i = 0; i < dsAsset.Tables[0].Rows.Count; i++)
                {

                    excel.Cells(i1, 1, (i + 1).ToString());
                    excel.Cells(i1, 2, dsAsset.Tables[0].Rows[i]["ASType_Id"].ToString());
                    excel.Cells(i1, 3, dsAsset.Tables[0].Rows[i]["Asset_Name"].ToString());
                    excel.Cells(i1, 4, dsAsset.Tables[0].Rows[i]["Asset_Detail"].ToString());
                    excel.Cells(i1, 5, dsAsset.Tables[0].Rows[i]["Asset_Price"].ToString());
                    excel.Cells(i1, 6, ChkDate(dsAsset.Tables[0].Rows[i]["Regist_Date"].ToString()) ?? "");
                    i1 = i1 + 1;

                }
                // Leaves the filled workbook in a visible Excel window. Nothing here saves or
                // closes it.
                excel.SetVisible(true);
            }
            else
            {
                MessageBox.Show("ไม่พบข้อมูล", "แจ้งเตือน");
            }
            btn_report1.Enabled = true;
        }

        /// <summary>
        /// Returns the first entry of aBJx whose first character equals cId, or a single space when
        /// none does. Only a one-character cId can ever match.
        /// </summary>
        private string getBJ(string cId, string[] aBJx)
        {
            string cOut = " ";
            for (int i = 0; i < aBJx.Length; i++)
            {
                if (aBJx[i].Substring(0, 1) == cId)
                {
                    cOut = aBJx[i];
                    break;
                }
            }

            return cOut;
        }

        /// <summary>
        /// Looks up a status label by its leading digit in the fixed table. Any other value,
        /// including an empty or multi-character cId, returns the "0," entry.
        /// </summary>
        private string getSTT(string cId)
        {
            string[] aSTT = { "1, ใช้งานได้ปกติ",
                              "2, ชำรุด(รอซ่อมบำรุง)",
                              "3, เสื่อมคุณภาพ",
                              "4, สูญหาย",
                              "5, ปกติไม่ได้ใช้งาน",
                              "6, ซ้ำ", "7, หมายเหตุ" };
            string cOut = "0, ไม่ระบุสถานะ";
            for (int i = 0; i < aSTT.Length; i++)
            {
                if (aSTT[i].Substring(0, 1) == cId)
                {
                    cOut = aSTT[i];
                    break;
                }
            }
            return cOut;
        }

        /// <summary>
        /// Reverses the parts of a 10-character date. YYYY-MM-DD becomes DD/MM/YYYY, and any other
        /// length returns an empty string.
        /// </summary>
        public string ChkDate(string cDate)
        {
            string cOut = "";
            if (cDate.Trim().Length == 10)
            {
                string[] aDate = cDate.Split('-');
                if (aDate.Length == 3)
                {
                    cOut = aDate[2] + "/" + aDate[1] + "/" + aDate[0];
                }
                else
                {
                    // A 10-character value without dashes is split on slashes and written back in
                    // reverse order with dashes, so DD/MM/YYYY becomes YYYY-MM-DD.
                    aDate = cDate.Split('/');
                    cOut = aDate[2] + "-" + aDate[1] + "-" + aDate[0];
                }
            }
            return cOut;
        }


    }
}

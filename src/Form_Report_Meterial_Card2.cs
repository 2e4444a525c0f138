/*
 * Lets a user pick an asset type, lists that type's assets in the grid, and prints ticked assets
 * onto a copied Word template. The search button counts assets per type, takes a single match
 * directly or asks the user to choose through FormFind1, then writes the chosen type id back into
 * the search box and calls LoadData. LoadData refills dataGridView1 with every row ticked. Print1
 * later reads only the tick column (cell 0) and the asset id (cell 2), so a search must run before
 * printing has anything to use. Print1 collects a header row and movement lines, fills the
 * template's placeholders and second table, then either shows Word or prints and quits it,
 * depending on chk_Preview.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Naga_OfficeLib1;

namespace MiriZa
{
    public partial class Form_Report_Meterial_Card2 : Form
    {
        /// <summary>
        /// Builds the controls declared in the designer part; no rows exist until a search runs.
        /// </summary>
        public Form_Report_Meterial_Card2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Empty, so the grid stays empty when the form opens.
        /// </summary>
        private void Form_Report_Meterial_Card2_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Resolves the typed text to one asset type id, by direct match or user choice, then loads
        /// that type's assets through LoadData; if nothing is chosen, the grid is left as it was.
        /// </summary>
        private void btn_Serach_Click(object sender, EventArgs e)
        {
            if (txt_Serach.Text.Trim().Length >= 0)
            {
                string cKey = txt_Serach.Text.Trim();
                string cSql = "";
                DB_MIS1 dbm1 = new DB_MIS1();
                DataSet ds = new DataSet();

                // With an empty key, lists every type that has at least one row in mis.Asset2,
                // with its count; the left join keeps types missing from AssetTypeM, whose
                // ASType_Name then comes back null.
                cSql = "select a.*,b.ASType_Name from " +
                    "(select ASType_Id, count(*) as Item_Count from mis.Asset2 group by ASType_Id) a " +
                    "left join mis.AssetTypeM b on a.ASType_Id=b.ASType_Id " +
                    "order by a.ASType_Id";

                if (cKey.Length > 0)
                {
                    // Substring match on either id or name. Single quotes are doubled so a quote
                    // stays inside the SQL literal, e.g. O'B is sent as O''B.
                    cSql = "select a.*,b.ASType_Name from " +
                         "(select ASType_Id, count(*) as Item_Count from mis.Asset2 group by ASType_Id) a " +
                         "left join mis.AssetTypeM b on a.ASType_Id=b.ASType_Id " +
                         "where a.ASType_Id like '%" + cKey.Replace("'", "''") + "%' or b.ASType_Name like '%" + cKey.Replace("'", "''") + "%'" +
                         "order by a.ASType_Id";
                }
                ds = dbm1.DataSetSelect(cSql);
                // cKey is cleared so that from here on it holds only a chosen type id; if it stays
                // empty, LoadData is not called.
                cKey = "";
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // Exactly one match is taken without showing the chooser.
                    if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count == 1)
                    {
                        cKey = ds.Tables[0].Rows[0]["ASType_Id"].ToString().Trim();
                    }
                    else
                    {
                        FormFind1 FF1 = new FormFind1();

                        for (int nR = 0; nR < ds.Tables[0].Rows.Count; nR++)
                        {
                            // Each choice is written as "id, name" so the id can be recovered
                            // later by splitting on the comma.
                            FF1.addItem(ds.Tables[0].Rows[nR]["ASType_Id"].ToString().Trim() + ", " +
                                        ds.Tables[0].Rows[nR]["ASType_Name"].ToString().Trim());
                        }

                        FF1.ShowDialog();
                        // An empty result leaves cKey empty and nothing is loaded.
                        string cR1 = FF1.getValues();
                        if (cR1.Length > 0)
                        {
                            // Only the first part is used, so a type name that itself contains
                            // commas still yields the right id; at least two parts are required.
                            string[] cR2 = cR1.Split(',');
                            if (cR2.Length > 1 && cR2[0].Trim().Length > 0)
                            {
                                cKey = cR2[0].Trim();
                            }
                        }
                    }
                }
                if (cKey.Length > 0)
                {
                    // The search box now holds the exact id, so searching again matches that id as
                    // a substring and may still list several types.
                    txt_Serach.Text = cKey;
                    LoadData(cKey);
                }
            }
            else
            {
                MessageBox.Show(this, "ต้องใส่คำค้นอย่างน้อย 2 ตัวอักษร", "แจ้งเตือน",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Fills the grid with one row per asset of type cKey, or with all assets when cKey is
        /// empty, in type then asset id order.
        /// </summary>
        private void LoadData(string cKey)
        {
            // The loop below writes to row index n, which lines up with the row just added only
            // because the grid starts empty here and AllowUserToAddRows is false, so there is no
            // placeholder row.
            dataGridView1.Rows.Clear();
            DB_MIS1 dbm1 = new DB_MIS1();
            DataSet ds = new DataSet();

            string cSql = "select a.*,b.ASType_Name from " +
                            "(select * from mis.Asset2) a " +
                            "left join mis.AssetTypeM b on a.ASType_Id=b.ASType_Id " +
                            "order by a.ASType_Id,a.Asset_Id";

            if (cKey.Length > 0)
            {
                // Exact match on the type id, unlike the substring search in btn_Serach_Click.
                cSql = "select a.*,b.ASType_Name from " +
                    "(select * from mis.Asset2 where ASType_Id='" + cKey.Replace("'", "''") + "') a " +
                    "left join mis.AssetTypeM b on a.ASType_Id=b.ASType_Id " +
                    "order by a.ASType_Id,a.Asset_Id";
            }

            ds = dbm1.DataSetSelect(cSql);

            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                double nPrice = 0, nNum = 0, nTotalPrice = 0, nOut=0, nBalance = 0, nBalanceP = 0;

                for (int n = 0; n < ds.Tables[0].Rows.Count; n++)
                {
                    // Price and quantity are parsed from their text form through Val.
                    nPrice = new Val(ds.Tables[0].Rows[n]["Asset_Price"].ToString().Trim()).getDouble();
                    nNum = new Val(ds.Tables[0].Rows[n]["Asset_Num"].ToString().Trim()).getDouble();
                    // Line value is price times quantity, e.g. 250 × 4 = 1000.
                    nTotalPrice = nPrice * nNum;

                    nOut = nNum;
                    nBalance = nNum - nOut;
                    nBalanceP = nTotalPrice - ((nOut * nPrice));
                    // A negative remaining value is shown as 0 in column 8.
                    if (nBalanceP < 0)
                    {
                        nBalanceP = 0;
                    }

                    dataGridView1.Rows.Add();

                    // Every row starts ticked, so Print1 includes all loaded assets unless the
                    // user unticks some.
                    dataGridView1[0, n].Value = true;
                    dataGridView1[1, n].Value = ds.Tables[0].Rows[n]["ASType_Name"].ToString().Trim();
                    dataGridView1[2, n].Value = ds.Tables[0].Rows[n]["Asset_Id"].ToString().Trim();
                    dataGridView1[3, n].Value = ds.Tables[0].Rows[n]["Asset_Name"].ToString().Trim();
                    // "N2" uses the current culture with two decimals, e.g. 1234.5 is shown as
                    // 1,234.50 under an English culture.
                    dataGridView1[4, n].Value = nPrice.ToString("N2");
                    dataGridView1[5, n].Value = nNum.ToString("N2");
                    dataGridView1[6, n].Value = nOut.ToString("N2");
                    dataGridView1[7, n].Value = nBalance.ToString("N2");
                    dataGridView1[8, n].Value =nBalanceP.ToString("N2");
                }
            }
            else
            {
                // The not-found message appears only when a key was given; loading all assets with
                // none found stays silent.
                if (cKey.Trim() != "") MessageBox.Show(this, "ไม่พบข้อมูลที่ค้นหา", "ผลการค้นหา",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_Print_Click(object sender, EventArgs e)
        {
            // Search and print are disabled while Print1 runs and are turned back on after it
            // returns.
            btn_Serach.Enabled = false;
            btn_Print.Enabled = false;


            Print1();


            btn_Print.Enabled = true;
            btn_Serach.Enabled = true;
        }

        /// <summary>
        /// Builds one card from all ticked grid rows: the first ticked asset supplies the header,
        /// and each ticked asset adds its registration line followed by its usage lines. The card
        /// is then written into a copy of MeterialCard2.doc.
        /// </summary>
        private void Print1()
        {
            DB_MIS1 dbm1 = new DB_MIS1();
            // nFile counts ticked rows that have a non-empty id, starting at 1, so nFile == 1
            // marks the first of them. It is incremented even when that asset's query returns
            // nothing, in which case no header is added.
            int nFile = 1;
            string cIn_Date;

            // dt1 holds the single header row and dt2 the movement lines, in the order they will
            // appear on the card.
            DataTable dt1 = new DataTable("table1");
            DataTable dt2 = new DataTable("table2");

            dt1.Columns.Add("Dep_Name");
            dt1.Columns.Add("PGI_Name");
            dt1.Columns.Add("PGType_Id");
            dt1.Columns.Add("PGType_Name");
            dt1.Columns.Add("Unit_Name");
            dt1.Columns.Add("SubDep_Name");
            dt1.Columns.Add("Item");
            dt1.Columns.Add("num_max");
            dt1.Columns.Add("num_min");

            dt2.Columns.Add("MT_Date");
            dt2.Columns.Add("VC_Name");
            dt2.Columns.Add("MT_No");
            dt2.Columns.Add("Price");
            dt2.Columns.Add("Num_In");
            dt2.Columns.Add("Num_Out");
            dt2.Columns.Add("Num_Balance");
            dt2.Columns.Add("Use_Location");

            // nNumB is a running balance carried across all ticked assets; it is not reset between
            // assets.
            double nNum = 0;
            double nNumL = 0;
            double nNumB = 0;
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {

                if (Convert.ToBoolean(dataGridView1.Rows[i].Cells[0].Value))
                {
                    // cIn_Date receives the asset id from grid column 2.
                    cIn_Date = dataGridView1.Rows[i].Cells[2].Value.ToString().Trim();
                    if (cIn_Date.Length > 0)
                    {
                        string cSql1 = "select a.*,b.ASType_Name from " +
                            "(select * from mis.Asset2 where Asset_Id='" + cIn_Date.Replace("'", "''") + "') a " +
                            "left join mis.AssetTypeM b on a.ASType_Id=b.ASType_Id  " +
                            "order by a.Asset_Id";

                        // The filter on b.Chk sits after the left join, so usage rows with no
                        // matching Asset2_Using header (null Chk) are dropped together with those
                        // marked x or X.
                        string cSql2 = "select a.*,b.Req_Date,b.Dep_Id,b.Dep_Name," +
                            "b.Actor_Name,b.Actor_Pos,b.User_Id,b.Chk from " +
                            "(select * from mis.Asset2_UsingSet where Asset_Id='" + cIn_Date.Replace("'", "''") + "') a " +
                            "left join mis.Asset2_Using b on a.Req_No=b.Req_No " +
                            "where b.Chk not in ('x','X') " +
                            "order by b.Req_Date,b.Req_No";

                        DataSet ds = dbm1.DataSetSelect(cSql1);
                        DataSet ds2 = dbm1.DataSetSelect(cSql2);

                        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                        {


                            if (nFile == 1)
                            {
                                // Dep_Name fills both the department and sub-department fields;
                                // num_max and num_min are fixed at "0".
                                dt1.Rows.Add(ds.Tables[0].Rows[0]["Dep_Name"].ToString(),
                                    ds.Tables[0].Rows[0]["ASType_Name"].ToString(),
                                    ds.Tables[0].Rows[0]["Asset_Id"].ToString(),
                                    ds.Tables[0].Rows[0]["Asset_Name"].ToString(),
                                    ds.Tables[0].Rows[0]["Asset_Unit"].ToString(),
                                    ds.Tables[0].Rows[0]["Dep_Name"].ToString(),
                                    ds.Tables[0].Rows[0]["Asset_Detail"].ToString(),
                                    "0", "0");
                            }

                            // The registration line adds the asset quantity to the balance, e.g. a
                            // balance of 2 followed by 5 received gives 7.
                            nNum = new Val(ds.Tables[0].Rows[0]["Asset_Num"].ToString().Trim()).getDouble();
                            nNumB += nNum;
                            dt2.Rows.Add(ChkDate(ds.Tables[0].Rows[0]["Regist_Date"].ToString().Trim()),
                                ds.Tables[0].Rows[0]["Supp_Name"].ToString().Trim(),
                                ds.Tables[0].Rows[0]["Asset_Lot_No"].ToString().Trim(),
                                new Val(ds.Tables[0].Rows[0]["Asset_Price"].ToString().Trim()).getDoubleString(),
                                nNum.ToString("N2"),
                                " ",
                                nNumB.ToString("N2"),
                                " ");
                            if (ds2.Tables.Count > 0 && ds2.Tables[0].Rows.Count > 0)
                            {
                                for (int j = 0; j < ds2.Tables[0].Rows.Count; j++)
                                {
                                    nNumL = new Val(ds.Tables[0].Rows[0]["Asset_Num"].ToString().Trim()).getDouble();
                                    nNumB -= nNumL;
                                    // Usage lines leave Num_In blank and carry the location from
                                    // the usage row.
                                    dt2.Rows.Add(ChkDate(ds2.Tables[0].Rows[j]["Req_Date"].ToString().Trim()),
                                        ds2.Tables[0].Rows[j]["Actor_Name"].ToString().Trim(),
                                        ds2.Tables[0].Rows[j]["Req_No"].ToString().Trim(),
                                        new Val(ds.Tables[0].Rows[0]["Asset_Price"].ToString().Trim()).getDoubleString(),
                                        " ",
                                        nNumL.ToString("N2"),
                                        nNumB.ToString("N2"),
                                        ds2.Tables[0].Rows[j]["Location_Name"].ToString().Trim());

                                }
                            }

                        }





                        // Advanced for every ticked row with an id, so only the first one takes
                        // the nFile == 1 branch.
                        nFile++;
                    }
                    // Unticks the row once it has been read, so pressing print again skips it;
                    // rows with an empty id are unticked too.
                    dataGridView1.Rows[i].Cells[0].Value = false;
                }

            }
            // Output is produced only when both a header and at least one line were collected.
            if (dt1.Rows.Count > 0 && dt2.Rows.Count > 0)
            {

                // Always 1 here, so every print writes the same file name, MeterialCard1_p.doc,
                // however many assets were ticked.
                nFile = 1;
                if (!new Naga_File().CopyFile(new ProjectPublicDatas().getPathReport() + "MeterialCard2.doc",
                        new ProjectPublicDatas().getPathReport() + "MeterialCard" + nFile.ToString("0") + "_p.doc", true, true))
                {
                    MessageBox.Show("สำเนาแฟ้มไม่ได้");
                }
                else
                {
                    Naga_OfficeLib1.msOffice.msWord mwd = new Naga_OfficeLib1.msOffice.msWord();

                    mwd.Open(new ProjectPublicDatas().getPathReport() + "MeterialCard" + nFile.ToString("0") + "_p.doc", false);

                    // Bracketed tokens in the template are replaced with values from the header
                    // row.
                    mwd.Replace("[dep_name]", dt1.Rows[0]["Dep_Name"].ToString());
                    mwd.Replace("[mtype_name]", dt1.Rows[0]["PGI_Name"].ToString());
                    mwd.Replace("[m_id]", dt1.Rows[0]["PGType_Id"].ToString());
                    mwd.Replace("[m_name]", dt1.Rows[0]["PGType_Name"].ToString());
                    mwd.Replace("[m_unit]", dt1.Rows[0]["Unit_Name"].ToString());
                    mwd.Replace("[localtion]", dt1.Rows[0]["SubDep_Name"].ToString());
                    mwd.Replace("[detail]", dt1.Rows[0]["Item"].ToString());
                    mwd.Replace("[num_max]", dt1.Rows[0]["num_max"].ToString());
                    mwd.Replace("[num_min]", dt1.Rows[0]["num_min"].ToString());

                    if (dt2.Rows.Count > 0)
                    {
                        // The code treats 9 as the number of line rows the template already has;
                        // for more lines it inserts the extra rows at table row 5, e.g. 12 lines
                        // insert 3 rows.
                        if (dt2.Rows.Count > 9)
                        {
                            mwd.InsertTableRows(2, 5, 1, dt2.Rows.Count - 9);
                        }
                        // Lines start at row 4 of the second table and fill columns 1 to 8 in
                        // dt2's column order.
                        int nRow = 4;
                        for (int n = 0; n < dt2.Rows.Count; n++)
                        {
                            mwd.SetTableCell(2, nRow + n, 1, dt2.Rows[n]["MT_Date"].ToString());
                            mwd.SetTableCell(2, nRow + n, 2, dt2.Rows[n]["VC_Name"].ToString());
                            mwd.SetTableCell(2, nRow + n, 3, dt2.Rows[n]["MT_No"].ToString());
                            mwd.SetTableCell(2, nRow + n, 4, dt2.Rows[n]["Price"].ToString());
                            mwd.SetTableCell(2, nRow + n, 5, dt2.Rows[n]["Num_In"].ToString());
                            mwd.SetTableCell(2, nRow + n, 6, dt2.Rows[n]["Num_Out"].ToString());
                            mwd.SetTableCell(2, nRow + n, 7, dt2.Rows[n]["Num_Balance"].ToString());
                            mwd.SetTableCell(2, nRow + n, 8, dt2.Rows[n]["Use_Location"].ToString());

                        }

                    }
                    // With preview on, Word is left open and visible for the user; otherwise the
                    // document is printed and Word is closed and quit.
                    if (chk_Preview.Checked)
                    {
                        mwd.SetVisible(true);
                    }
                    else
                    {
                        mwd.Print();
                        mwd.Close(false);
                        mwd.Quit();
                    }
                }

            }
        }

        /// <summary>
        /// Prints a card for one receipt line identified by cCutPaidNo and cItemCount into the file
        /// numbered nFile. cItemCount is placed into the SQL without quotes, so it must be numeric
        /// text.
        /// </summary>
        private void Print2(string cCutPaidNo, string cItemCount,int nFile)
        {
            DB_MIS1 dbm1 = new DB_MIS1();

            // Nested left joins add, in turn, material type and group item name, unit name,
            // department name and supplier name; cancelled receipts (Chk x or X) are excluded, and
            // a missing supplier becomes a single space.
            string cSql1 = "select a.*, " +
                         "isnull(b.Supp_Name,' ') as Supp_Name " +
                         "from " +
                        "(select a.*, b.Dep_Name from " +
                        "(select a.*, b.Unit_Name from " +
                        "(select a.*, b.PGType_Name, b.PGI_ID, b.PGI_Name from " +
                        "(select *, Date_Save as In_Date from mis.Meterial_In where Chk not in ('x','X') " +
                        "and CutPaid_No='" + cCutPaidNo.Replace("'", "''") + "' and Item_Count=" + cItemCount + ") a " +
                        "left join (select a.*,b.PGI_Name from mis.Meterial a " +
                        "left join mis.gf_Paid_GItem b on a.PGI_ID=b.PGI_ID) b on a.PGType_Id=b.PGType_Id) a " +
                        "left join mis.gf_Unit b on a.Unit_id=b.Unit_Id) a " +
                        "left join mis.Department b on a.Dep_Id=b.Dep_Id) a " +
                        "left join mis.gf_Supplier b on a.Supp_Id=b.Tax_No " +
                         "order by  a.In_Date, a.CutPaid_No, a.Item_Count";

            // Issues of the same receipt line, excluding cancelled ones and ordered by issue date.
            // isnull turns missing header fields into a single space, so the cells below receive a
            // space instead of an empty value.
            string cSql2 = "select a.*, isnull(b.MT_Date,' ') as MT_Date, isnull(b.Actor_Name,' ') as VC_Name, " +
                "isnull(b.Actor_Department,' ') as VC_Dep, isnull(Use_Location,' ') as Use_Location, " +
                "isnull(b.User_Id,' ') as Regist_User" +
                " from " +
                "(select * from mis.Meterial_Out_Item where Chk not in ('x','X') and CutPaid_No='" + cCutPaidNo.Replace("'", "''") + "' " +
                    "and Item_Count=" + cItemCount + ") a " +
                "left join mis.Meterial_Out_Head b on a.MT_No=b.MT_No " +
                "order by  b.MT_Date,a.MT_No,a.MT_Count";

            DataSet ds1 = dbm1.DataSetSelect(cSql1);
            DataSet ds2 = dbm1.DataSetSelect(cSql2);

            // Without a receipt row nothing is copied or opened.
            if (ds1.Tables.Count > 0 && ds1.Tables[0].Rows.Count > 0)
            {



                // The output name takes nFile, so calls with different numbers write different
                // files.
                if (!new Naga_File().CopyFile(new ProjectPublicDatas().getPathReport() + "MeterialCard2.doc",
                        new ProjectPublicDatas().getPathReport() + "MeterialCard" + nFile.ToString("0") + "_p.doc", true, true))
                {
                    MessageBox.Show("สำเนาแฟ้มไม่ได้");
                }
                else
                {

                    Naga_OfficeLib1.msOffice.msWord mwd = new Naga_OfficeLib1.msOffice.msWord();




                    mwd.Open(new ProjectPublicDatas().getPathReport() + "MeterialCard" + nFile.ToString("0") + "_p.doc", false);

                    mwd.Replace("[dep_name]", ds1.Tables[0].Rows[0]["Dep_Name"].ToString());
                    mwd.Replace("[mtype_name]", ds1.Tables[0].Rows[0]["PGI_Name"].ToString());
                    mwd.Replace("[m_id]", ds1.Tables[0].Rows[0]["PGType_Id"].ToString());
                    mwd.Replace("[m_name]", ds1.Tables[0].Rows[0]["PGType_Name"].ToString());
                    mwd.Replace("[m_unit]", ds1.Tables[0].Rows[0]["Unit_Name"].ToString());
                    // The department name also fills the [localtion] token.
                    mwd.Replace("[localtion]", ds1.Tables[0].Rows[0]["Dep_Name"].ToString());
                    mwd.Replace("[detail]", ds1.Tables[0].Rows[0]["Item"].ToString());
                    mwd.Replace("[num_max]", "0");
                    mwd.Replace("[num_min]", "0");
                    // The balance starts at the received quantity and each issue subtracts NumL,
                    // e.g. 10 received, then issues of 3 and 2 give 7 and then 5.
                    double nNum = new Val(ds1.Tables[0].Rows[0]["Num"].ToString().Trim()).getDouble();
                    double nNumL = 0;
                    double nNumB = nNum;
                    // The receipt occupies table row 3; its reference number joins CutPaid_No and
                    // Item_Count with a dash.
                    mwd.SetTableCell(2, 3, 1, ChkDate(ds1.Tables[0].Rows[0]["In_Date"].ToString().Trim()));
                    mwd.SetTableCell(2, 3, 2, ds1.Tables[0].Rows[0]["Supp_Name"].ToString().Trim());
                    mwd.SetTableCell(2, 3, 3, ds1.Tables[0].Rows[0]["CutPaid_No"].ToString().Trim() + "-"
                        + ds1.Tables[0].Rows[0]["Item_Count"].ToString().Trim());
                    mwd.SetTableCell(2, 3, 4, new Val(ds1.Tables[0].Rows[0]["Price"].ToString().Trim()).getDoubleString());
                    mwd.SetTableCell(2, 3, 5, nNum.ToString("N2"));
                    mwd.SetTableCell(2, 3, 6, " ");
                    mwd.SetTableCell(2, 3, 7, nNumB.ToString("N2"));
                    mwd.SetTableCell(2, 3, 8, " ");

                    if (ds2.Tables.Count > 0 && ds2.Tables[0].Rows.Count > 0)
                    {
                        
                        // Same 9-row rule as in Print1: only issues beyond nine add table rows.
                        if (ds2.Tables[0].Rows.Count > 9)
                        {
                            mwd.InsertTableRows(2, 5, 1, ds2.Tables[0].Rows.Count - 9);
                        }
                        int nRow = 4;
                        for (int n = 0; n < ds2.Tables[0].Rows.Count; n++)
                        {
                            nNumL = new Val(ds2.Tables[0].Rows[n]["NumL"].ToString().Trim()).getDouble();
                            nNumB -=nNumL;
                            mwd.SetTableCell(2, nRow + n, 1, ChkDate(ds2.Tables[0].Rows[n]["MT_Date"].ToString().Trim()));
                            mwd.SetTableCell(2, nRow + n, 2, ds2.Tables[0].Rows[n]["VC_Name"].ToString().Trim());
                            mwd.SetTableCell(2, nRow + n, 3, ds2.Tables[0].Rows[n]["MT_No"].ToString().Trim() + "-" +
                                ds2.Tables[0].Rows[n]["MT_Count"].ToString().Trim() );
                            mwd.SetTableCell(2, nRow + n, 4, new Val(ds2.Tables[0].Rows[n]["Price"].ToString().Trim()).getDoubleString());
                            mwd.SetTableCell(2, nRow + n, 5, " ");
                            mwd.SetTableCell(2, nRow + n, 6, nNumL.ToString("N2"));
                            mwd.SetTableCell(2, nRow + n, 7, nNumB.ToString("N2"));
                            mwd.SetTableCell(2, nRow + n, 8, ds2.Tables[0].Rows[n]["Use_Location"].ToString().Trim());

                        }

                    }
                    if (chk_Preview.Checked)
                    {
                        mwd.SetVisible(true);
                    }
                    else
                    {
                        mwd.Print();
                        mwd.Close(false);
                        mwd.Quit();
                    }


                }

            }
        }

        /// <summary>
        /// Swaps between dash and slash date forms by reversing the three parts: yyyy-mm-dd becomes
        /// dd/mm/yyyy, and a slash-separated value becomes its reversed form with dashes. Any input
        /// that is not exactly 10 characters after trimming returns an empty string.
        /// </summary>
        public string ChkDate(string cDate)
        {
            string cR1 = "";
            if (cDate.Trim().Length == 10)
            {
                // The untrimmed input is split, so surrounding spaces stay attached to the outer
                // parts.
                string[] cDate1 = cDate.Split('-');
                if (cDate1.Length == 3)
                {
                    cR1 = cDate1[2] + "/" + cDate1[1] + "/" + cDate1[0];
                }
                else
                {
                    cDate1 = cDate.Split('/');
                    cR1 = cDate1[2] + "-" + cDate1[1] + "-" + cDate1[0];
                }
            }
            return cR1;
        }

    }
}

using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing.Imaging;
using System.Windows.Forms;
using wr_Lib1;
using wr_Lib1.ThaiFunction;
using Naga_OfficeLib1;
using System.Data.SqlClient;


namespace MiriZa
{
    public partial class frm_meterial_in : Form
    {
        ArrayList aSql;
        /// <summary>
        /// Column index of the cell whose edit began last. CellBeginEdit clears it and adds one
        /// entry, and every reader uses element 0, so code that reads it before any edit has begun
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        ArrayList nCol;
        /// <summary>
        /// Row index of the cell whose edit began last, kept in step with nCol. The double-click
        /// handler writes the chosen type into this row and not into the clicked row.
        /// </summary>
        ArrayList nRow;
        /// <summary>
        /// Text of the edited cell's value as it was when the edit began. CellEndEdit writes it
        /// back when its checks throw, and in edit mode the double-click handler writes it back
        /// when the type prefix has not changed.
        /// </summary>
        ArrayList aData;
        /// <summary>
        /// Server date in the text form that ThaiDate.getThaiDate returns. Set in the Load handler
        /// and used as the receive date of rows loaded from the database; it stays "" if the date
        /// query returns no table.
        /// </summary>
        string Day = "";
        /// <summary>
        /// 0 while rows are new and bt_Save_Click inserts them, 1 once cSetDatas (or another
        /// handler that sets it) has loaded rows to edit, in which case saving issues updates. It
        /// also selects which branch CellEndEdit and the double-click handler take.
        /// </summary>
        public int Set = 0;
        /// <summary>
        /// Type value picked in the material-type dialog, waiting for CellEndEdit to write it into
        /// column 8 when the current edit ends. CellEndEdit resets it to "" after use, so a later
        /// edit of column 8 does not pick it up again.
        /// </summary>
        string ID = "";
        /// <summary>
        /// The three edit-tracking lists must exist before the grid raises its first CellBeginEdit,
        /// because that handler clears and refills them.
        /// </summary>
        public frm_meterial_in()
        {
            InitializeComponent();
            aSql = new ArrayList();
            nCol = new ArrayList();
            nRow = new ArrayList();
            aData = new ArrayList();
        }

        /// <summary>
        /// Escapes a value for a single-quoted SQL literal by doubling each quote, so O'Brien
        /// becomes O''Brien; null gives "".
        /// </summary>
        private static string SqlQuote(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Puts the 1-based row position into each row header, so the header numbers match the grid
        /// order again after rows are added, split or merged.
        /// </summary>
        public void AutoNumberRowsForGridView(DataGridView dataGridView)
        {

            if (dataGridView != null)
            {
                for (int i = 0; i <= (dataGridView.Rows.Count - 1); i++)
                {
                    // The number itself is the format string and has no placeholders, so
                    // string.Format returns it unchanged: row 2 gets "3". The "0" argument does
                    // not affect the result.
                    dataGridView.Rows[i].HeaderCell.Value = string.Format((i + 1).ToString(), "0");
                }


                // Widens the header column to fit the longest number. Without this, numbers of
                // three or more digits can be clipped.
                dataGridView1.AutoResizeRowHeadersWidth(DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);
            }

        }
        /// <summary>
        /// Loads rows to edit. Each entry is one '~'-separated string holding the 18 column values
        /// in grid order. Set becomes 1 and the add, split and merge buttons are disabled, so that
        /// these rows are only updated by bt_Save_Click.
        /// </summary>
        public void cSetDatas(ArrayList cDatas)
        {
            Set = 1;
            btn_add.Enabled = false;
            btn_add2.Enabled = false;
            bt_GItem.Enabled = false;
            bt_SItem.Enabled = false;


            ArrayList rList = new ArrayList();
            // Assignment copies the reference, so rList is the caller's list; the new ArrayList
            // made on the line above is discarded at once.
            rList = cDatas;
            if (rList.Count > 0)
            {

                for (int t = 0; t < rList.Count; t++)
                {
                    // An entry with fewer than 18 fields throws IndexOutOfRangeException further
                    // down, when a missing index is read.
                    String[] cTamp = rList[t].ToString().Split('~');
                    // Keys, computed and looked-up columns (0, 1, 2, 7, 10–13, 16, 17) become
                    // read-only; item, detail, price, quantity, type, sub-department name,
                    // reference and method stay editable.
                    dataGridView1.ReadOnly = false;
                    dataGridView1.Columns[0].ReadOnly = true;
                    dataGridView1.Columns[1].ReadOnly = true;
                    dataGridView1.Columns[2].ReadOnly = true;
                    dataGridView1.Columns[7].ReadOnly = true;
                    dataGridView1.Columns[10].ReadOnly = true;
                    dataGridView1.Columns[11].ReadOnly = true;
                    dataGridView1.Columns[12].ReadOnly = true;
                    dataGridView1.Columns[13].ReadOnly = true;
                    dataGridView1.Columns[16].ReadOnly = true;
                    dataGridView1.Columns[17].ReadOnly = true;
                    // The new row is addressed as Rows[t], which matches only while the grid
                    // started empty, because every pass adds exactly one row.
                    dataGridView1.Rows.Add();
                    dataGridView1.Rows[t].Cells[0].Value = cTamp[0].ToString().Trim();
                    dataGridView1.Rows[t].Cells[1].Value = cTamp[1].ToString().Trim();
                    dataGridView1.Rows[t].Cells[2].Value = cTamp[2].ToString().Trim();
                    dataGridView1.Rows[t].Cells[3].Value = cTamp[3].ToString().Trim();
                    dataGridView1.Rows[t].Cells[4].Value = cTamp[4].ToString().Trim();
                    dataGridView1.Rows[t].Cells[5].Value = cTamp[5].ToString().Trim();
                    dataGridView1.Rows[t].Cells[6].Value = cTamp[6].ToString().Trim();
                    dataGridView1.Rows[t].Cells[7].Value = cTamp[7].ToString().Trim();
                    dataGridView1.Rows[t].Cells[8].Value = cTamp[8].ToString().Trim();
                    dataGridView1.Rows[t].Cells[9].Value = cTamp[9].ToString().Trim();
                    dataGridView1.Rows[t].Cells[10].Value = cTamp[10].ToString().Trim();
                    dataGridView1.Rows[t].Cells[11].Value = cTamp[11].ToString().Trim();
                    dataGridView1.Rows[t].Cells[12].Value = cTamp[12].ToString().Trim();
                    dataGridView1.Rows[t].Cells[13].Value = cTamp[13].ToString().Trim();
                    dataGridView1.Rows[t].Cells[14].Value = cTamp[14].ToString().Trim();
                    dataGridView1.Rows[t].Cells[15].Value = cTamp[15].ToString().Trim();
                    dataGridView1.Rows[t].Cells[16].Value = cTamp[16].ToString().Trim();
                    dataGridView1.Rows[t].Cells[17].Value = cTamp[17].ToString().Trim();
                }
            }
        }
        /// <summary>
        /// Adds the items of one purchase record picked in frm_find_buy2. Each result row becomes a
        /// grid row with a VAT-inclusive price, the server date and an item number that follows any
        /// rows already in the grid for the same CutPaid_No. Set goes back to 0, so the rows are
        /// inserted on save.
        /// </summary>
        private void btn_add_Click(object sender, EventArgs e)
        {
            Set = 0;
            DB_MIS1 dtmis = new DB_MIS1();
            frm_find_buy2 frmfbuy = new frm_find_buy2();
            // Opens the search dialog with argument 3 (btn_add2 passes 4). Only the first returned
            // value is used, as the CutPaid_No in the query.
            frmfbuy.SetDatas(3);
            frmfbuy.ShowDialog(this);
            ArrayList aBuy1 = frmfbuy.getResult();
            DataSet ds = new DataSet();
            if (aBuy1.Count > 0)
            {
                // Department "0000" sees purchases of every department; any other user sees only
                // purchases whose head dep_id equals their own, quoted through SqlQuote.
                if (LogonDatas.cUserDepartment == "0000")
                {
                    // The price is raised by the head's Vat_Rate, and Total is that price times
                    // Num: Price 100 at Vat_Rate 7 gives 107, and Num 3 gives a Total of 321.
                    // Heads with chk 'x' or 'X' are left out, as are PGI_ID values outside the 213
                    // prefix and PGI_ID 213200.
                    ds = dtmis.DataSetSelect("select a.*,' ' as rv_date2 from (select a.*,b.dep_name from (select a.*,b.unit_name from (select a.CutPaid_No,0 as item_no,a.Item,(a.Price+(a.Price*b.Vat_Rate/100)) as Price,a.Num,((a.Price+(a.Price*b.Vat_Rate/100))*a.Num) as Total,a.supp_id,b.dep_id,b.Act_Id,a.unit_id,' ' as AttFile1,' ' as AttFile2 from mis.gf_buy_item a left join mis.gf_buy_head b on a.CutPaid_No=b.CutPaid_No where b.chk not in ('x','X')  " +
                        "  and (b.PGI_ID like '213%' and b.PGI_ID<>'213200') " +
                        " and a.CutPaid_No  in ('" + aBuy1[0].ToString() + "')) a left join mis.gf_Unit b on a.unit_id=b.unit_id ) a left join mis.Department b on a.dep_id=b.dep_id ) a left join mis.ActivityPaid2 b on a.CutPaid_No=b.CutPaid_No " +
                        " order " + " by  a.CutPaid_No ");
                }
                else
                {
                    ds = dtmis.DataSetSelect("select a.*,' ' as rv_date2 from (select a.*,b.dep_name from (select a.*,b.unit_name from (select a.CutPaid_No,0 as item_no,a.Item,(a.Price+(a.Price*b.Vat_Rate/100)) as Price,a.Num,((a.Price+(a.Price*b.Vat_Rate/100))*a.Num) as Total,a.supp_id,b.dep_id,b.Act_Id,a.unit_id,' ' as AttFile1,' ' as AttFile2 from mis.gf_buy_item a left join mis.gf_buy_head b on a.CutPaid_No=b.CutPaid_No where b.chk not in ('x','X')  " +
                        "  and (b.PGI_ID like '213%' and b.PGI_ID<>'213200') " +
                        " and  b.Dep_id ='" + SqlQuote(LogonDatas.cUserDepartment) + "' " + " and a.CutPaid_No  in ('" + aBuy1[0].ToString() + "')) a left join mis.gf_Unit b on a.unit_id=b.unit_id ) a left join mis.Department b on a.dep_id=b.dep_id ) a left join mis.ActivityPaid2 b on a.CutPaid_No=b.CutPaid_No " +
                        " order " + " by  a.CutPaid_No ");
                }
            }

            double Price = 0;
            double Num = 0;
            double Total = 0;
            // When nothing was picked, ds is the empty DataSet made above, and this test skips the
            // whole fill.
            if ((aBuy1.Count > 0) && (ds.Tables.Count > 0))
            {
                // Read-only flags are only set here and never cleared, so a column made read-only
                // by an earlier call stays read-only.
                dataGridView1.ReadOnly = false;
                dataGridView1.Columns[1].ReadOnly = true;
                dataGridView1.Columns[2].ReadOnly = true;
                dataGridView1.Columns[7].ReadOnly = true;
                dataGridView1.Columns[10].ReadOnly = true;
                dataGridView1.Columns[11].ReadOnly = true;
                dataGridView1.Columns[12].ReadOnly = true;
                dataGridView1.Columns[13].ReadOnly = true;
                dataGridView1.Columns[16].ReadOnly = true;
                dataGridView1.Columns[17].ReadOnly = true;

                // its is the item number of the next row. When the grid is empty it keeps its last
                // value, 1 on the first result row.
                int its = 1;
                for (int t = 0; t <= ds.Tables[0].Rows.Count - 1; t++)
                {
                    if (dataGridView1.Rows.Count > 0)
                    {
                        int iRunNo1 = 1;
                        // Walks every grid row with a non-blank column 1. A matching CutPaid_No
                        // adds one, and any other number resets the count to 1, so its ends as 1
                        // plus the number of matching rows at the end of the grid. Grid rows A, A
                        // give 3; rows A, B give 1 for A. A row whose column 1 is null throws
                        // here.
                        for (int o = 0; o < dataGridView1.Rows.Count; o++)
                        {
                            if (dataGridView1.Rows[o].Cells[1].Value.ToString().Trim().Length > 0)
                            {
                                if (ds.Tables[0].Rows[t]["CutPaid_No"].ToString().Trim() == dataGridView1.Rows[o].Cells[1].Value.ToString().Trim())
                                {
                                    iRunNo1 = iRunNo1 + 1;
                                    its = iRunNo1;
                                }
                                else
                                {
                                    iRunNo1 = 1;
                                    its = iRunNo1;
                                }

                            }
                        }
                    }


                    if (dataGridView1.Rows.Count > 0)
                    {
                        // Index of the row Rows.Add is about to create, since new rows go to the
                        // end.
                        int iGo = dataGridView1.Rows.Count;
                        dataGridView1.Rows.Add();
                        Price = wr_Double.Val(ds.Tables[0].Rows[t]["Price"].ToString());
                        Num = wr_Double.Val(ds.Tables[0].Rows[t]["Num"].ToString());
                        Total = wr_Double.Val(ds.Tables[0].Rows[t]["Total"].ToString());
                        // rv_date2 is used only when it is exactly 10 characters; otherwise the
                        // server date in Day fills column 0.
                        if (ds.Tables[0].Rows[t]["rv_date2"].ToString().Trim().Length == 10)
                        {
                            dataGridView1.Rows[iGo].Cells[0].Value = ds.Tables[0].Rows[t]["rv_date2"].ToString().Trim();
                        }
                        else
                        {
                            dataGridView1.Rows[iGo].Cells[0].Value = Day;
                        }
                        dataGridView1.Rows[iGo].Cells[1].Value = ds.Tables[0].Rows[t]["CutPaid_No"].ToString().Trim();
                        dataGridView1.Rows[iGo].Cells[2].Value = its.ToString();
                        dataGridView1.Rows[iGo].Cells[3].Value = ds.Tables[0].Rows[t]["Item"].ToString();
                        dataGridView1.Rows[iGo].Cells[4].Value = " ";
                        // "#,##0.00" gives grouped text such as "1,234.50". bt_Save_Click later
                        // reads it back with double.Parse.
                        dataGridView1.Rows[iGo].Cells[5].Value = Price.ToString("#,##0.00");
                        dataGridView1.Rows[iGo].Cells[6].Value = Num.ToString("#,##0.00");
                        dataGridView1.Rows[iGo].Cells[7].Value = Total.ToString("#,##0.00");
                        // The type starts as a blank space, and bt_Save_Click refuses to save
                        // until a type is chosen for the row.
                        dataGridView1.Rows[iGo].Cells[8].Value =" ";
                        dataGridView1.Rows[iGo].Cells[9].Value = ds.Tables[0].Rows[t]["dep_name"].ToString();
                        dataGridView1.Rows[iGo].Cells[10].Value = ds.Tables[0].Rows[t]["supp_id"].ToString();
                        dataGridView1.Rows[iGo].Cells[11].Value = ds.Tables[0].Rows[t]["dep_id"].ToString();
                        dataGridView1.Rows[iGo].Cells[12].Value = ds.Tables[0].Rows[t]["act_id"].ToString();
                        dataGridView1.Rows[iGo].Cells[13].Value = ds.Tables[0].Rows[t]["unit_id"].ToString();
                        dataGridView1.Rows[iGo].Cells[14].Value = " ";
                        // Fixed "code, name" acquisition method. bt_Save_Click splits it at the
                        // comma into PBuyType_Id and PBuyType_Name.
                        dataGridView1.Rows[iGo].Cells[15].Value = "01, เฉพาะเจาะจง";
                        // The two attachment names are joined with a comma, and bt_Save_Click
                        // splits them apart again into AttFile1 and AttFile2.
                        dataGridView1.Rows[iGo].Cells[16].Value = ds.Tables[0].Rows[t]["AttFile1"].ToString()+","+ds.Tables[0].Rows[t]["AttFile2"].ToString();
                        dataGridView1.Rows[iGo].Cells[17].Value = "0";

                    }
                    else
                    {
                        // The grid is empty only before the first result row is added, so t is 0
                        // here and Rows[t] is the row just added.
                        dataGridView1.Rows.Add();
                        Price = wr_Double.Val(ds.Tables[0].Rows[t]["Price"].ToString());
                        Num = wr_Double.Val(ds.Tables[0].Rows[t]["Num"].ToString());
                        Total = wr_Double.Val(ds.Tables[0].Rows[t]["Total"].ToString());
                        if (ds.Tables[0].Rows[t]["rv_date2"].ToString().Trim().Length == 10)
                        {
                            dataGridView1.Rows[t].Cells[0].Value = ds.Tables[0].Rows[t]["rv_date2"].ToString().Trim();
                        }
                        else
                        {
                            dataGridView1.Rows[t].Cells[0].Value = Day;
                        }
                        dataGridView1.Rows[t].Cells[1].Value = ds.Tables[0].Rows[t]["CutPaid_No"].ToString().Trim();
                        dataGridView1.Rows[t].Cells[2].Value = its.ToString();
                        dataGridView1.Rows[t].Cells[3].Value = ds.Tables[0].Rows[t]["Item"].ToString();
                        dataGridView1.Rows[t].Cells[4].Value = " ";
                        dataGridView1.Rows[t].Cells[5].Value = Price.ToString("#,##0.00");
                        dataGridView1.Rows[t].Cells[6].Value = Num.ToString("#,##0.00");
                        dataGridView1.Rows[t].Cells[7].Value = Total.ToString("#,##0.00");
                        dataGridView1.Rows[t].Cells[8].Value =" ";
                        dataGridView1.Rows[t].Cells[9].Value = ds.Tables[0].Rows[t]["dep_name"].ToString();
                        dataGridView1.Rows[t].Cells[10].Value = ds.Tables[0].Rows[t]["supp_id"].ToString();
                        dataGridView1.Rows[t].Cells[11].Value = ds.Tables[0].Rows[t]["dep_id"].ToString();
                        dataGridView1.Rows[t].Cells[12].Value = ds.Tables[0].Rows[t]["act_id"].ToString();
                        dataGridView1.Rows[t].Cells[13].Value = ds.Tables[0].Rows[t]["unit_id"].ToString();
                        dataGridView1.Rows[t].Cells[14].Value = " ";
                        dataGridView1.Rows[t].Cells[15].Value = "01, เฉพาะเจาะจง";
                        dataGridView1.Rows[t].Cells[16].Value = ds.Tables[0].Rows[t]["AttFile1"].ToString() + "," + ds.Tables[0].Rows[t]["AttFile2"].ToString();
                        dataGridView1.Rows[t].Cells[17].Value = "0";

                    }

                }
                // Renumbers the row headers after the new rows.
                AutoNumberRowsForGridView(dataGridView1);
            }

        }

        /// <summary>
        /// Swaps between "dd/mm/yyyy" and "yyyy-mm-dd" by reversing the three parts: "dd/mm/yyyy"
        /// becomes "yyyy-mm-dd", and "yyyy-mm-dd" becomes "dd/mm/yyyy". Any input whose trimmed
        /// length is not 10 gives "".
        /// </summary>
        public string ChkDate(string cDate)
        {
            string nData = "";
            if (cDate.Trim().Length == 10)
            {
                // Splits the untrimmed text; a 10-character value with fewer than three
                // '/'-separated parts throws IndexOutOfRangeException when lDate[2] is read.
                string[] lDate = cDate.Split('/');
                if (lDate.Length > 1)
                {
                    nData = lDate[2] + "-" + lDate[1] + "-" + lDate[0];
                }
                else
                {
                    // Reached when there is no '/'. A 10-character value with fewer than three
                    // '-'-separated parts throws IndexOutOfRangeException here too.
                    lDate = cDate.Split('-');
                    nData = lDate[2] + "/" + lDate[1] + "/" + lDate[0];
                }
            }
            return nData;
        }

        /// <summary>
        /// Disables the type button and takes today's date from the database server rather than
        /// from the local clock, storing it in Day for new rows.
        /// </summary>
        private void frm_meterial_in_Load(object sender, EventArgs e)
        {
            btn_meterial.Enabled = false;
            DB_MIS1 dtmis = new DB_MIS1();
            DataSet ds;

            ds = new DataSet();
            ds = dtmis.DataSetSelect("select  getdate()");
            if (ds.Tables.Count > 0)
            {
                // The cast expects the first cell of the result to be a DateTime; any other type
                // throws InvalidCastException.
                ThaiDate thDate = new ThaiDate((DateTime)ds.Tables[0].Rows[0][0]);
                Day = thDate.getThaiDate();
            }
        }

        /// <summary>
        /// Opens the material-type dialog for the row whose edit began last and writes the first
        /// returned value into its column 8. It reads nRow[0] and nCol[0], so an edit must have
        /// begun before the button is pressed.
        /// </summary>
        private void meterial_Click(object sender, EventArgs e)
        {
            // The row test alone passes for any recorded row, so the column-8 test only matters
            // when the recorded row index is negative.
            if ((int.Parse(nRow[0].ToString()) >= 0) || (int.Parse(nCol[0].ToString()) == 8))
            {
                frm_meterial_type frmMT = new frm_meterial_type();
                frmMT.ShowDialog(this);
                ArrayList aList = frmMT.getDatas();
                if (aList.Count > 0)
                {

                    ID = aList[0].ToString();
                    dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[8].Value = aList[0].ToString();
                    // Moving focus to the label ends the cell edit.
                    label1.Focus();
                }
            }
        }

        /// <summary>
        /// A double-click on column 8 picks a material type and one on column 13 picks a unit; any
        /// other cell disables the type button. Row -1 (the header) is excluded by the RowIndex
        /// test.
        /// </summary>
        private void dataGridView1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The single & evaluates both comparisons, which gives the same result as && here
            // because both sides are plain int tests.
            if (e.ColumnIndex == 8  & e.RowIndex >= 0)
            {
                frm_meterial_type frmMT = new frm_meterial_type();
                frmMT.ShowDialog(this);
                ArrayList aList = frmMT.getDatas();
                // New rows (Set 0): the picked type is written to the row of the edit that began
                // last. With EditOnEnter, the click that precedes the double-click usually starts
                // that edit on the same cell.
                if ((aList.Count > 0)&(Set ==0))
                {

                    ID = aList[0].ToString();
                    dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[8].Value = aList[0].ToString();
                    // Moving focus off the grid ends the edit, and CellEndEdit then writes ID into
                    // the cell again, so the editor's text does not replace the picked value.
                    btn_add.Focus();
                }
                if ((aList.Count > 0) & (Set == 1))
                {

                    ID = aList[0].ToString();
                    try
                    {
                        // In edit mode the first 14 characters (the type id) are compared. A
                        // different id writes the new value; the same id restores aData[0]. A
                        // value shorter than 14 characters throws, the empty catch swallows the
                        // exception, and the cell is left unchanged.
                        if (dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[8].Value.ToString().Substring(0, 14) != aList[0].ToString().Substring(0, 14))
                        {
                            dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[8].Value = aList[0].ToString();
                        }
                        else
                        {
                            dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[8].Value = aData[0].ToString();
                        }
                    }
                    catch
                    {
                    }
                    label1.Focus();
                }
            }
            else if (e.ColumnIndex == 13 & e.RowIndex >= 0)
            {

                // The unit dialog writes straight into the clicked row's column 13, with no edit
                // tracking involved; an empty id from the dialog leaves the cell as it was.
                frm_Find_Unit frmUnit = new frm_Find_Unit();
                frmUnit.ShowDialog(this);
                // This local ID hides the field of the same name, so a picked unit is never passed
                // on to CellEndEdit.
                String ID = "";
                ID = frmUnit.getId();
                if (ID != "")
                {
                    dataGridView1.Rows[e.RowIndex].Cells[13].Value = ID;
                }
            }
            else
            {
                // Double-clicks outside columns 8 and 13 disable the type button.
                btn_meterial.Enabled = false;
            }

        }

        private void btn_serch_Click(object sender, EventArgs e)
        {
            Set = 1;
            btn_add.Enabled = false;
             frm_meterial_item2 frmgitem2 = new frm_meterial_item2();
             frmgitem2.ShowDialog(this);
             ArrayList aList1 = frmgitem2.getDatas();
            
            if (aList1.Count > 0)
            {
                for (int i = 0; i < aList1.Count; i++)
                {
                    String[] cTamp = aList1[i].ToString().Split('~');
                    dataGridView1.ReadOnly = false;
                    dataGridView1.Columns[0].ReadOnly = true;
                    dataGridView1.Columns[1].ReadOnly = true;
                    dataGridView1.Columns[2].ReadOnly = true;
                    dataGridView1.Columns[5].ReadOnly = true;
                    dataGridView1.Columns[6].ReadOnly = true;
                    dataGridView1.Columns[7].ReadOnly = true;
                    dataGridView1.Columns[8].ReadOnly = true;
                    dataGridView1.Columns[9].ReadOnly = true;
                    dataGridView1.Columns[10].ReadOnly = true;
                    dataGridView1.Columns[11].ReadOnly = true;
                    dataGridView1.Columns[12].ReadOnly = true;
                    dataGridView1.Columns[13].ReadOnly = true;
                    dataGridView1.Columns[14].ReadOnly = true;
                    dataGridView1.Columns[15].ReadOnly = true;
                    dataGridView1.Columns[16].ReadOnly = true;
                    dataGridView1.Columns[17].ReadOnly = true;
                    if (dataGridView1.Rows.Count > 0)
                    {
                        bool chk = false;
                        for (int u = 0; u < dataGridView1.Rows.Count; u++)
                        {
                            if (dataGridView1.Rows[u].Cells[1].Value.ToString().Trim() == cTamp[1].ToString().Trim() && dataGridView1.Rows[u].Cells[2].Value.ToString().Trim() == cTamp[2].ToString().Trim())
                            {
                                chk = true;

                            }
                        }

                        if (chk == false)
                        {
                            int iGo = dataGridView1.Rows.Count;
                            dataGridView1.Rows.Add();
                            dataGridView1.Rows[iGo].Cells[0].Value = cTamp[0].ToString().Trim();
                            dataGridView1.Rows[iGo].Cells[1].Value = cTamp[1].ToString().Trim();
                            dataGridView1.Rows[iGo].Cells[2].Value = cTamp[2].ToString().Trim();
                            dataGridView1.Rows[iGo].Cells[3].Value = cTamp[3].ToString().Trim();
                            dataGridView1.Rows[iGo].Cells[4].Value = cTamp[4].ToString().Trim();
                            dataGridView1.Rows[iGo].Cells[5].Value = cTamp[5].ToString().Trim();
                            dataGridView1.Rows[iGo].Cells[6].Value = cTamp[6].ToString().Trim();
                            dataGridView1.Rows[iGo].Cells[7].Value = cTamp[7].ToString().Trim();
                            dataGridView1.Rows[iGo].Cells[8].Value = cTamp[8].ToString().Trim();
                            dataGridView1.Rows[iGo].Cells[9].Value = cTamp[9].ToString().Trim();
                            dataGridView1.Rows[iGo].Cells[10].Value = cTamp[10].ToString().Trim();
                            dataGridView1.Rows[iGo].Cells[11].Value = cTamp[11].ToString().Trim();
                            dataGridView1.Rows[iGo].Cells[12].Value = cTamp[12].ToString().Trim();
                            dataGridView1.Rows[iGo].Cells[13].Value = cTamp[13].ToString().Trim();
                            dataGridView1.Rows[iGo].Cells[14].Value = cTamp[14].ToString().Trim();
                            dataGridView1.Rows[iGo].Cells[15].Value = cTamp[15].ToString().Trim(); //    01, เฉพาะเจาะจง                 
                            dataGridView1.Rows[iGo].Cells[16].Value = cTamp[16].ToString().Trim();
                            dataGridView1.Rows[iGo].Cells[17].Value = cTamp[17].ToString().Trim();

                        }
                    }
                    else
                    {
                        dataGridView1.Rows.Add();
                        dataGridView1.Rows[i].Cells[0].Value = cTamp[0].ToString().Trim();
                        dataGridView1.Rows[i].Cells[1].Value = cTamp[1].ToString().Trim();
                        dataGridView1.Rows[i].Cells[2].Value = cTamp[2].ToString().Trim();
                        dataGridView1.Rows[i].Cells[3].Value = cTamp[3].ToString().Trim();
                        dataGridView1.Rows[i].Cells[4].Value = cTamp[4].ToString().Trim();
                        dataGridView1.Rows[i].Cells[5].Value = cTamp[5].ToString().Trim();
                        dataGridView1.Rows[i].Cells[6].Value = cTamp[6].ToString().Trim();
                        dataGridView1.Rows[i].Cells[7].Value = cTamp[7].ToString().Trim();
                        dataGridView1.Rows[i].Cells[8].Value = cTamp[8].ToString().Trim();
                        dataGridView1.Rows[i].Cells[9].Value = cTamp[9].ToString().Trim();
                        dataGridView1.Rows[i].Cells[10].Value = cTamp[10].ToString().Trim();
                        dataGridView1.Rows[i].Cells[11].Value = cTamp[11].ToString().Trim();
                        dataGridView1.Rows[i].Cells[12].Value = cTamp[12].ToString().Trim();
                        dataGridView1.Rows[i].Cells[13].Value = cTamp[13].ToString().Trim();
                        dataGridView1.Rows[i].Cells[14].Value = cTamp[14].ToString().Trim();
                        dataGridView1.Rows[i].Cells[15].Value = cTamp[15].ToString().Trim();
                        dataGridView1.Rows[i].Cells[16].Value = cTamp[16].ToString().Trim();
                        dataGridView1.Rows[i].Cells[17].Value = cTamp[17].ToString().Trim();
                    }
                }
            }


        }

        /// <summary>
        /// Runs after a cell edit ends and reads the cell through nRow and nCol. In new-row mode a
        /// changed price or quantity recalculates the other one so that Total stays fixed; a
        /// pending ID is written into column 8; other cells keep their edited value as a string.
        /// Any exception writes back the value from the start of the edit.
        /// </summary>
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (Set == 0)
            {
                try
                {
                    if (int.Parse(nCol[0].ToString()) == 5 || int.Parse(nCol[0].ToString()) == 6)
                    {
                        // Total is the fixed figure. A parse failure here jumps to the outer
                        // catch, which restores the edited cell.
                        double dTotal = double.Parse(dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[7].Value.ToString().Trim());
                        try
                        {
                            // A parse failure of price or quantity goes to the inner empty catch,
                            // so bad text typed into column 5 or 6 stays in the cell.
                            double dPriceN = (double.Parse(dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[5].Value.ToString().Trim()) * double.Parse(dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[6].Value.ToString().Trim()));
                            // The two are compared as 2-decimal text, so a difference below half a
                            // cent does not trigger a recalculation.
                            if (dTotal.ToString("0.00").Trim().Equals(dPriceN.ToString("0.00").Trim()) == false)
                            {

                                if (int.Parse(nCol[0].ToString()) == 5)
                                {
                                    // Price edited: quantity becomes Total / price. With Total 300
                                    // and a new price of 150, column 6 becomes "2.00".
                                    dPriceN = (dTotal / double.Parse(dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[5].Value.ToString().Trim()));
                                    dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[6].Value = dPriceN.ToString("0.00");
                                }
                                else
                                {
                                    // Quantity edited: price becomes Total / quantity. With Total
                                    // 300 and a new quantity of 4, column 5 becomes "75.00".
                                    dPriceN = (dTotal / double.Parse(dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[6].Value.ToString().Trim()));
                                    dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[5].Value = dPriceN.ToString("0.00");
                                }
                            }
                        }
                        catch { }
                    }
                    else if (int.Parse(nCol[0].ToString()) == 8)
                    {

                        // A type picked by double-click is waiting in ID. It is written and then
                        // cleared, so a later edit of column 8 keeps what was typed.
                        if (ID.Trim().Length > 0)
                        {
                            dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value = ID.Trim();
                            ID = "";
                            btn_add.Focus();
                        }
                        else
                        {
                            // Either branch ends with the cell's value as text; when it equals the
                            // starting value, the stored original is written back unchanged.
                            if (dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value.ToString().Trim() != aData[0].ToString().Trim())
                            {
                                dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value = dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value.ToString();
                            }
                            else
                            {
                                dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value = aData[0].ToString();
                            }
                        }
                       
                    }
                    else
                    {
                        // Same handling for every other column: the value is stored as its string
                        // form, and a null value throws and is restored by the catch below.
                        if (dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value.ToString().Trim() != aData[0].ToString().Trim())
                        {
                            dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value = dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value.ToString();
                        }
                        else
                        {
                            dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value = aData[0].ToString();
                        }
                    }
                }
                catch
                {
                    // Restores the text the cell had when the edit began.
                    dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value = aData[0].ToString();
                }
            }
            // Edit mode (Set 1): price and quantity are not recalculated, so Total keeps its
            // loaded value.
            if (Set == 1)
            {
                try
                {
                    if (int.Parse(nCol[0].ToString()) == 5 || int.Parse(nCol[0].ToString()) == 6)
                    {
                    }
                    else if (int.Parse(nCol[0].ToString()) == 8)
                    {

                        // Writes the picked type and clears ID, as in new-row mode; focus goes to
                        // the label because btn_add is disabled in this mode.
                        if (ID.Trim().Length > 0)
                        {
                            dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value = ID.Trim();
                            ID = "";
                            label1.Focus();
                        }
                        
                    }
                    else
                    {
                        // Keeps the edited value as a string, or the stored original when they are
                        // equal.
                        if (dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value.ToString().Trim() != aData[0].ToString().Trim())
                        {
                            dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value = dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value.ToString();
                        }
                        else
                        {
                            dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value = aData[0].ToString();
                        }
                    }
                }
                catch
                {
                    // Restores the text the cell had when the edit began.
                    dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value = aData[0].ToString();
                }
            }
        }

        /// <summary>
        /// Splits one selected row into several. frm_meterial_in_add1 returns entries of [count,
        /// item, price, quantity, total]. Entry 0 rewrites the selected row, each later entry
        /// becomes a new row appended at the end, and column 2 is then renumbered for every later
        /// row with the same column-1 number.
        /// </summary>
        private void bt_GItem_Click(object sender, EventArgs e)
        {
            // Works only when exactly one row is selected. Since SelectedRows holds whole-row
            // selections, selecting cells alone does nothing.
            if (dataGridView1.SelectedRows.Count == 1)
            {
                int iRow = dataGridView1.SelectedRows[0].Cells[0].RowIndex;
                string sCut = dataGridView1.SelectedRows[0].Cells[1].Value.ToString().Trim();
                int iRunNo = int.Parse(dataGridView1.Rows[iRow].Cells[2].Value.ToString().Trim());
                // Local list, hiding the field aData; it sends five values to the dialog and then
                // receives the dialog's result.
                ArrayList aData = new ArrayList();
                // The first value is "number, item" for the dialog to show; price, quantity and
                // total follow as displayed text.
                aData.Add(dataGridView1.SelectedRows[0].Cells[1].Value.ToString().Trim() + ", " + dataGridView1.SelectedRows[0].Cells[3].Value.ToString().Trim());
                aData.Add(dataGridView1.SelectedRows[0].Cells[3].Value.ToString().Trim());
                aData.Add(dataGridView1.SelectedRows[0].Cells[5].Value.ToString().Trim());
                aData.Add(dataGridView1.SelectedRows[0].Cells[6].Value.ToString().Trim());
                aData.Add(dataGridView1.SelectedRows[0].Cells[7].Value.ToString().Trim());
                frm_meterial_in_add1 frm = new frm_meterial_in_add1();
                frm.SetDatas(aData);
                frm.ShowDialog();
                aData = frm.GetDatas();
                if (aData.Count > 0)
                {
                    double iNum = 0;
                    double iPrice = 0;
                    double iTotal = 0;
                    // New rows start at the current end of the grid; iGo advances by one for each
                    // entry added.
                    int iGo = dataGridView1.Rows.Count;
                    // Entry 0 is skipped here because it rewrites the selected row after this
                    // loop.
                    for (int o = 1; o < aData.Count; o++)
                    {
                        ArrayList aTemp = new ArrayList();
                        aTemp = (ArrayList)aData[o];
                        dataGridView1.Rows.Add();
                        iPrice = wr_Double.Val(aTemp[2].ToString().Trim());
                        iNum = wr_Double.Val(aTemp[3].ToString().Trim());
                        iTotal = wr_Double.Val(aTemp[4].ToString().Trim());
                        // Date, number, type, sub-department, supplier, department, activity and
                        // unit are copied from the source row, so a split row keeps the same keys.
                        dataGridView1.Rows[iGo].Cells[0].Value = dataGridView1.Rows[iRow].Cells[0].Value.ToString();
                        dataGridView1.Rows[iGo].Cells[1].Value = dataGridView1.Rows[iRow].Cells[1].Value.ToString();
                        dataGridView1.Rows[iGo].Cells[2].Value = aTemp[0].ToString();
                        dataGridView1.Rows[iGo].Cells[3].Value = aTemp[1].ToString();
                        dataGridView1.Rows[iGo].Cells[4].Value = " ";
                        dataGridView1.Rows[iGo].Cells[5].Value = iPrice.ToString("#,##0.00");
                        dataGridView1.Rows[iGo].Cells[6].Value = iNum.ToString("#,##0.00");
                        dataGridView1.Rows[iGo].Cells[7].Value = iTotal.ToString("#,##0.00");
                        dataGridView1.Rows[iGo].Cells[8].Value = dataGridView1.Rows[iRow].Cells[8].Value.ToString();
                        dataGridView1.Rows[iGo].Cells[9].Value = dataGridView1.Rows[iRow].Cells[9].Value.ToString();
                        dataGridView1.Rows[iGo].Cells[10].Value = dataGridView1.Rows[iRow].Cells[10].Value.ToString();
                        dataGridView1.Rows[iGo].Cells[11].Value = dataGridView1.Rows[iRow].Cells[11].Value.ToString();
                        dataGridView1.Rows[iGo].Cells[12].Value = dataGridView1.Rows[iRow].Cells[12].Value.ToString();
                        dataGridView1.Rows[iGo].Cells[13].Value = dataGridView1.Rows[iRow].Cells[13].Value.ToString();
                        dataGridView1.Rows[iGo].Cells[14].Value = " ";
                        dataGridView1.Rows[iGo].Cells[15].Value = " ";
                        dataGridView1.Rows[iGo].Cells[16].Value = " ";
                        // Quantity used starts at "0", and reference, method and attachments are
                        // left blank, on the new rows.
                        dataGridView1.Rows[iGo].Cells[17].Value = "0";
                        iGo++;
                    }
                    // Entry 0 replaces item, price, quantity and total on the selected row but
                    // leaves its item number unchanged.
                    ArrayList aTemp1 = new ArrayList();
                    aTemp1 = (ArrayList)aData[0];
                    iPrice = wr_Double.Val(aTemp1[2].ToString().Trim());
                    iNum = wr_Double.Val(aTemp1[3].ToString().Trim());
                    iTotal = wr_Double.Val(aTemp1[4].ToString().Trim());
                    dataGridView1.Rows[iRow].Cells[3].Value = aTemp1[1].ToString();
                    dataGridView1.Rows[iRow].Cells[5].Value = iPrice.ToString("#,##0.00");
                    dataGridView1.Rows[iRow].Cells[6].Value = iNum.ToString("#,##0.00");
                    dataGridView1.Rows[iRow].Cells[7].Value = iTotal.ToString("#,##0.00");
                    // Renumbers every later row with the same column-1 number from the selected
                    // row's count, appended rows included. With a selected count of 2, one
                    // existing later row and two appended rows get 3, 4 and 5, replacing the
                    // counts from the dialog.
                    for (int o = iRow + 1; o < dataGridView1.RowCount; o++)
                    {
                        if (dataGridView1.Rows[o].Cells[1].Value.ToString().Trim() == sCut)
                        {
                            iRunNo = iRunNo + 1;
                            dataGridView1.Rows[o].Cells[2].Value = iRunNo.ToString("0");
                        }
                    }
                }
                // Runs even when the dialog returned nothing.
                AutoNumberRowsForGridView(dataGridView1);
            }
        }

        /// <summary>
        /// Merges two or more selected rows with the same column-1 number into the one with the
        /// lowest index. Quantities, totals and quantities used are summed, the unit price becomes
        /// total divided by quantity, the other rows are deleted, and later rows with that number
        /// are renumbered.
        /// </summary>
        private void bt_SItem_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count >= 2)
            {
                ArrayList aRow = new ArrayList();
                // SelectedRows[0] fixes the number that every other selected row must match.
                aRow.Add(dataGridView1.SelectedRows[0].Cells[0].RowIndex);
                string sCut = dataGridView1.SelectedRows[0].Cells[1].Value.ToString().Trim();
                for (int a = 1; a < dataGridView1.SelectedRows.Count; a++)
                {
                    if (dataGridView1.SelectedRows[a].Cells[1].Value.ToString().Trim() != sCut)
                    {
                        // The sentinel marks a mismatch, and the loop stops at the first differing
                        // row.
                        sCut = "xxxxxxxx";
                        break;
                    }
                    else
                    {
                        aRow.Add(dataGridView1.SelectedRows[a].Cells[0].RowIndex);
                    }
                }
                if (sCut == "xxxxxxxx")
                {
                    // Rows with different numbers are refused before anything is changed.
                    MessageBox.Show(this, "ไม่สามารถรวมรายการได้ เนื่องจากเลขที่ตัดยอดไม่ตรงกัน", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    // Ascending order makes aRow[0] the surviving row with the lowest index.
                    aRow.Sort();
                    int iRow = (int)aRow[0];
                    int iRunNo = int.Parse(dataGridView1.Rows[iRow].Cells[2].Value.ToString().Trim());
                    double iNum = new Val(dataGridView1.Rows[iRow].Cells[5].Value.ToString().Trim()).getDouble();
                    // Despite its name, iPrice adds up column 6 (quantity).
                    double iPrice = new Val(dataGridView1.Rows[iRow].Cells[6].Value.ToString().Trim()).getDouble();
                    double iTotal = new Val(dataGridView1.Rows[iRow].Cells[7].Value.ToString().Trim()).getDouble();
                    double iNumL = new Val(dataGridView1.Rows[iRow].Cells[17].Value.ToString().Trim()).getDouble();
                    // Rows are removed from the highest index down, so each removal leaves the
                    // stored indices of the rows still to be removed valid; removing in ascending
                    // order would shift them.
                    for (int a = aRow.Count - 1; a > 0; a--)
                    {
                        iRow = (int)aRow[a];
                        iNum = iNum + new Val(dataGridView1.Rows[iRow].Cells[5].Value.ToString().Trim()).getDouble();
                        iPrice = iPrice + new Val(dataGridView1.Rows[iRow].Cells[6].Value.ToString().Trim()).getDouble();
                        iTotal = iTotal + new Val(dataGridView1.Rows[iRow].Cells[7].Value.ToString().Trim()).getDouble();
                        iNumL = iNumL + new Val(dataGridView1.Rows[iRow].Cells[17].Value.ToString().Trim()).getDouble();
                        dataGridView1.Rows.RemoveAt(iRow);
                    }
                    iRow = (int)aRow[0];
                    // The unit price is the summed total over the summed quantity: rows (qty 2,
                    // total 20) and (qty 3, total 36) give 56 / 5 = "11.20". The results use
                    // "0.00", without the thousands separators that the load handlers apply.
                    dataGridView1.Rows[iRow].Cells[5].Value = (iTotal / iPrice).ToString("0.00");
                    dataGridView1.Rows[iRow].Cells[6].Value = iPrice.ToString("0.00");
                    dataGridView1.Rows[iRow].Cells[7].Value = iTotal.ToString("0.00");
                    dataGridView1.Rows[iRow].Cells[17].Value = iNumL.ToString("0.00");
                    // Later rows with the same number get consecutive counts after the surviving
                    // row's count, which closes the gaps left by the deleted rows.
                    for (int a = iRow + 1; a < dataGridView1.RowCount; a++)
                    {
                        if (dataGridView1.Rows[a].Cells[1].Value.ToString().Trim() == sCut)
                        {
                            iRunNo = iRunNo + 1;
                            dataGridView1.Rows[a].Cells[2].Value = iRunNo.ToString("0");
                        }
                    }
                }

            }
            // Runs when fewer than two rows are selected as well, and after a successful merge;
            // the mismatch case returns before it.
            AutoNumberRowsForGridView(dataGridView1);
        }

        /// <summary>
        /// Adds rows from one material-out record picked in frm_find_buy2 (argument 4). Column 1
        /// takes MT_No, column 2 MT_Count, the quantity comes from NumL, and the type arrives
        /// filled in as "id,name". Set goes back to 0, so the rows are inserted on save.
        /// </summary>
        private void btn_add2_Click(object sender, EventArgs e)
        {
            Set = 0;
            DB_MIS1 dtmis = new DB_MIS1();
            frm_find_buy2 frmfbuy = new frm_find_buy2();
            frmfbuy.SetDatas(4);
            frmfbuy.ShowDialog(this);
            ArrayList aBuy1 = frmfbuy.getResult();
            DataSet ds = new DataSet();
            if (aBuy1.Count > 0)
            {
                // The "where b.chk not in" filters after the left joins drop rows that have no
                // matching head or no matching mis.Meterial_In row, because a missing chk is NULL
                // and NOT IN on NULL is not true. The department name comes from the logged-in
                // user's department, passed as dep_id2.
                ds = dtmis.DataSetSelect("select a.*,b.PGType_Name from (select a.*,b.PGType_Id from (select a.*,b.dep_name from (select a.*,b.unit_name,'" + SqlQuote(LogonDatas.cUserDepartment) + "' as dep_id2 from (select b.VC_Name,b.VC_Dep,b.MT_Date,b.Chk as h_Chk,a.* from " +
                " (select * from mis.Meterial_Out_I where chk not in ('x','X') and MT_No in ('" + aBuy1[0].ToString() + "') ) a " +
                " left join mis.Meterial_Out_H " +
                " b on a.MT_No=b.MT_No where b.chk not in ('x','X') ) a left join mis.gf_Unit b on a.unit_id=b.unit_id) a left join mis.Department b on a.dep_id2=b.dep_id) a left join mis.Meterial_In b on a.CutPaid_No=b.CutPaid_No and a.Item_Count=b.Item_Count where b.chk not in ('x','X')) a left join mis.Meterial b on a.PGType_Id=b.PGType_Id order by a.MT_No,a.MT_Count ");
            }

            double Price = 0;
            double Num = 0;
            double Total = 0;
            if ((aBuy1.Count > 0) && (ds.Tables.Count > 0))
            {

                // Here reference (14) and method (15) are read-only as well, unlike in
                // btn_add_Click.
                dataGridView1.ReadOnly = false;
                dataGridView1.Columns[1].ReadOnly = true;
                dataGridView1.Columns[2].ReadOnly = true;
                dataGridView1.Columns[7].ReadOnly = true;
                dataGridView1.Columns[10].ReadOnly = true;
                dataGridView1.Columns[11].ReadOnly = true;
                dataGridView1.Columns[12].ReadOnly = true;
                dataGridView1.Columns[13].ReadOnly = true;
                dataGridView1.Columns[14].ReadOnly = true;
                dataGridView1.Columns[15].ReadOnly = true;
                dataGridView1.Columns[16].ReadOnly = true;
                dataGridView1.Columns[17].ReadOnly = true;

                int its = 1;
                for (int t = 0; t <= ds.Tables[0].Rows.Count - 1; t++)
                {
                    if (dataGridView1.Rows.Count > 0)
                    {
                        int iRunNo1 = 1;
                        for (int o = 0; o < dataGridView1.Rows.Count; o++)
                        {
                            if (dataGridView1.Rows[o].Cells[1].Value.ToString().Trim().Length > 0)
                            {
                                if (ds.Tables[0].Rows[t]["MT_No"].ToString().Trim() == dataGridView1.Rows[o].Cells[1].Value.ToString().Trim())
                                {
                                    iRunNo1 = iRunNo1 + 1;
                                    its = iRunNo1;
                                }
                                else
                                {
                                    iRunNo1 = 1;
                                    its = iRunNo1;
                                }

                            }
                        }
                    }


                    if (dataGridView1.Rows.Count > 0)
                    {
                        int iGo = dataGridView1.Rows.Count;
                        dataGridView1.Rows.Add();
                        Price = wr_Double.Val(ds.Tables[0].Rows[t]["Price"].ToString());
                        // Column 6 takes the result's NumL column, not Num.
                        Num = wr_Double.Val(ds.Tables[0].Rows[t]["NumL"].ToString());
                        Total = wr_Double.Val(ds.Tables[0].Rows[t]["Total"].ToString());
                        // The receive date is always the server date; this query has no date
                        // column to use instead.
                        dataGridView1.Rows[iGo].Cells[0].Value = Day;
                        dataGridView1.Rows[iGo].Cells[1].Value = ds.Tables[0].Rows[t]["MT_No"].ToString().Trim();
                        // The item number comes straight from MT_Count; nothing is computed from
                        // existing grid rows.
                        dataGridView1.Rows[iGo].Cells[2].Value = ds.Tables[0].Rows[t]["MT_Count"].ToString().Trim();
                        dataGridView1.Rows[iGo].Cells[3].Value = ds.Tables[0].Rows[t]["Item"].ToString();
                        dataGridView1.Rows[iGo].Cells[4].Value = " ";
                        dataGridView1.Rows[iGo].Cells[5].Value = Price.ToString("#,##0.00");
                        dataGridView1.Rows[iGo].Cells[6].Value = Num.ToString("#,##0.00");
                        dataGridView1.Rows[iGo].Cells[7].Value = Total.ToString("#,##0.00");
                        // Type is "id,name"; bt_Save_Click stores only its first 14 characters as
                        // PGType_Id.
                        dataGridView1.Rows[iGo].Cells[8].Value = ds.Tables[0].Rows[t]["PGType_Id"].ToString() + "," + ds.Tables[0].Rows[t]["PGType_Name"].ToString();
                        dataGridView1.Rows[iGo].Cells[9].Value = ds.Tables[0].Rows[t]["dep_name"].ToString();
                        // Column 10 gets the same fixed literal on every row, not a value from the
                        // query.
                        dataGridView1.Rows[iGo].Cells[10].Value = "0994000423021";
                        // Department is the logged-in user's department, not a value from the
                        // query.
                        dataGridView1.Rows[iGo].Cells[11].Value = LogonDatas.cUserDepartment;
                        dataGridView1.Rows[iGo].Cells[12].Value = " ";
                        dataGridView1.Rows[iGo].Cells[13].Value = ds.Tables[0].Rows[t]["unit_id"].ToString();
                        dataGridView1.Rows[iGo].Cells[14].Value = " ";
                        dataGridView1.Rows[iGo].Cells[15].Value = "01, เฉพาะเจาะจง";
                        dataGridView1.Rows[iGo].Cells[16].Value = " ";
                        dataGridView1.Rows[iGo].Cells[17].Value = "0";

                    }
                    else
                    {
                        // The grid is empty only for the first result row, so t is 0 here.
                        dataGridView1.Rows.Add();
                        Price = wr_Double.Val(ds.Tables[0].Rows[t]["Price"].ToString());
                        Num = wr_Double.Val(ds.Tables[0].Rows[t]["NumL"].ToString());
                        Total = wr_Double.Val(ds.Tables[0].Rows[t]["Total"].ToString());
                        dataGridView1.Rows[t].Cells[0].Value = Day;
                        dataGridView1.Rows[t].Cells[1].Value = ds.Tables[0].Rows[t]["MT_No"].ToString().Trim();
                        dataGridView1.Rows[t].Cells[2].Value = ds.Tables[0].Rows[t]["MT_Count"].ToString().Trim();
                        dataGridView1.Rows[t].Cells[3].Value = ds.Tables[0].Rows[t]["Item"].ToString();
                        dataGridView1.Rows[t].Cells[4].Value = " ";
                        dataGridView1.Rows[t].Cells[5].Value = Price.ToString("#,##0.00");
                        dataGridView1.Rows[t].Cells[6].Value = Num.ToString("#,##0.00");
                        dataGridView1.Rows[t].Cells[7].Value = Total.ToString("#,##0.00");
                        dataGridView1.Rows[t].Cells[8].Value = ds.Tables[0].Rows[t]["PGType_Id"].ToString() + "," + ds.Tables[0].Rows[t]["PGType_Name"].ToString();
                        dataGridView1.Rows[t].Cells[9].Value = ds.Tables[0].Rows[t]["dep_name"].ToString();
                        dataGridView1.Rows[t].Cells[10].Value = "0994000423021";
                        dataGridView1.Rows[t].Cells[11].Value = LogonDatas.cUserDepartment;
                        dataGridView1.Rows[t].Cells[12].Value = " ";
                        dataGridView1.Rows[t].Cells[13].Value = ds.Tables[0].Rows[t]["unit_id"].ToString();
                        dataGridView1.Rows[t].Cells[14].Value = " ";
                        dataGridView1.Rows[t].Cells[15].Value = "01, เฉพาะเจาะจง";
                        dataGridView1.Rows[t].Cells[16].Value = " ";
                        dataGridView1.Rows[t].Cells[17].Value = "0";

                    }

                }
                // After rows from a material-out record are loaded, purchase rows can no longer be
                // added with btn_add.
                btn_add.Enabled = false;
                AutoNumberRowsForGridView(dataGridView1);
            }
        }

        private void dataGridView1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // A row being added begins its first cell's edit before its cells are filled: no edit
            // then, or the empty editor would write over the filled value when the edit ends.
            if (dataGridView1[e.ColumnIndex, e.RowIndex].Value == null) { e.Cancel = true; return; }
            // Records where the edit began and the old value, for CellEndEdit and the dialog
            // handlers; each list holds only the latest edit.
            aData.Clear();
            nCol.Clear();
            nRow.Clear();
            nCol.Add(e.ColumnIndex);
            nRow.Add(e.RowIndex);
            // The value is stored as text, so restoring it later turns a non-string value into its
            // string form.
            aData.Add(dataGridView1[e.ColumnIndex, e.RowIndex].Value.ToString());
        }

        /// <summary>
        /// Checks every row first, then asks for confirmation, builds one insert (Set 0) or update
        /// (Set 1) per row in a single wr_GenSQLStatement and runs the serialized result in one
        /// SQLExecuteRun call. The form closes only when that call returns more than 0.
        /// </summary>
        private void bt_Save_Click(object sender, EventArgs e)
        {
            DB_MIS1 dtmis = new DB_MIS1();
            wr_GenSQLStatement gGenSQL = new wr_GenSQLStatement();
            if (dataGridView1.Rows.Count > 0)
            {

                for (int t = 0; t < dataGridView1.Rows.Count; t++)
                {
                    try
                    {
                        int iRscDatex = 0;
                        // The date cell is split at '/' and the parts are joined day-last, so
                        // "dd/mm/yyyy" becomes the integer yyyymmdd; a value without '/' leaves 0.
                        String[] iScRDatex = dataGridView1.Rows[t].Cells[0].Value.ToString().Split('/');
                        if (iScRDatex.Length > 1)
                        {
                            iRscDatex = new Val(iScRDatex[2].Trim() + iScRDatex[1].Trim() + iScRDatex[0].Trim()).getInt();
                        }
                        // A date before the fixed cutoff 25681001, or one that could not be read,
                        // stops the save for all rows with an error.
                        if (iRscDatex < 25681001)
                        {
                            MessageBox.Show(this, "ไม่สามารถบันทึกได้ เนื่องจากมีรายการที่วันทีรับไม่ได้อยู่ในปีงบประมาณ!", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    catch
                    {
                        // Any exception while reading the date, such as a null cell or text that
                        // does not parse, ends the save with no message.
                        return;
                    }
                    // The date must also be 10 characters and pass ThaiDate.CheckThaiDate.
                    if (dataGridView1.Rows[t].Cells[0].Value.ToString().Trim().Length != 10 || new wr_Lib1.ThaiFunction.ThaiDate().CheckThaiDate(dataGridView1.Rows[t].Cells[0].Value.ToString().Trim()) == false)
                    {
                        MessageBox.Show(this, "คุณใส่วันที่รับเข้าไม่ครบถ้วนนะครับ! กรุณาตรวจสอบด้วยครับ", "แจ้งเตือน");
                        return;
                    }
                    // A blank type, such as the single space btn_add_Click writes, stops the save.
                    if (dataGridView1.Rows[t].Cells[8].Value.ToString().Trim().Length == 0)
                    {
                        MessageBox.Show(this, "คุณยังใส่ประเภทวัสดุไม่ครบครับ!", "แจ้งเตือน");
                        return;
                    }
                }

            }


            if (dataGridView1.Rows.Count > 0)
            {
                if (MessageBox.Show(this, "คุณตรวจสอบถูกต้องแล้วหรือที่จะบันทึกข้อมูลนี้", "แจ้งเตือน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    for (int t = 0; t < dataGridView1.Rows.Count; t++)
                    {
                        // Method "code, name" split at the comma; "01, X" gives code "01" and name
                        // "X".
                        string[] cTamp = dataGridView1.Rows[t].Cells[15].Value.ToString().Trim().Split(',');
                        // Attachment names split at the comma. The " , " written by btn_add_Click
                        // trims to "," and gives two empty names; a single " " trims to "" and
                        // gives one part.
                        String[] cTampF = dataGridView1.Rows[t].Cells[16].Value.ToString().Trim().Split(',');
                        if (Set == 0)
                        {
                            // The date is stored as "yyyy-mm-dd" through ChkDate.
                            gGenSQL.AddField("Date_Save", ChkDate(dataGridView1.Rows[t].Cells[0].Value.ToString()));
                            gGenSQL.AddField("CutPaid_No", dataGridView1.Rows[t].Cells[1].Value.ToString());
                            // int.Parse and double.Parse throw on text they cannot read, and this
                            // loop does not catch it. double.Parse accepts the grouped "1,234.50"
                            // text written on load.
                            gGenSQL.AddField("Item_Count", int.Parse(dataGridView1.Rows[t].Cells[2].Value.ToString()));
                            gGenSQL.AddField("Item", dataGridView1.Rows[t].Cells[3].Value.ToString());
                            gGenSQL.AddField("Price", double.Parse(dataGridView1.Rows[t].Cells[5].Value.ToString()));
                            gGenSQL.AddField("Num", double.Parse(dataGridView1.Rows[t].Cells[6].Value.ToString()));
                            gGenSQL.AddField("Total", double.Parse(dataGridView1.Rows[t].Cells[7].Value.ToString()));
                            gGenSQL.AddField("supp_id", dataGridView1.Rows[t].Cells[10].Value.ToString());
                            // dep_id and sub_dep_id keep the first five characters of column 11,
                            // and PGType_Id keeps the first fourteen of column 8, which holds
                            // "id,name". A type left blank is stopped by the check above; any
                            // other shorter cell throws here, and the exception is not caught.
                            gGenSQL.AddField("dep_id", dataGridView1.Rows[t].Cells[11].Value.ToString().Substring(0, 5));
                            gGenSQL.AddField("Act_Id", dataGridView1.Rows[t].Cells[12].Value.ToString());
                            gGenSQL.AddField("Unit_id", dataGridView1.Rows[t].Cells[13].Value.ToString());
                            // Quantity used is saved from column 17, which the load handlers set
                            // to "0".
                            gGenSQL.AddField("NumL", double.Parse(dataGridView1.Rows[t].Cells[17].Value.ToString()));
                            gGenSQL.AddField("PGType_Id", dataGridView1.Rows[t].Cells[8].Value.ToString().Substring(0,14));
                            gGenSQL.AddField("Regist_User", LogonDatas.cUserId);
                            gGenSQL.AddField("Edit_User", " ");
                            gGenSQL.AddField("Chk"," ");
                            gGenSQL.AddField("sub_dep_id", dataGridView1.Rows[t].Cells[11].Value.ToString().Substring(0, 5));
                            gGenSQL.AddField("sub_dep_name", dataGridView1.Rows[t].Cells[9].Value.ToString());      // ชื่อหน่วยงานย่อย
                            gGenSQL.AddField("remark", " ");
                            gGenSQL.AddField("Detail", dataGridView1.Rows[t].Cells[4].Value.ToString().Trim());
                            gGenSQL.AddField("Refer_No", dataGridView1.Rows[t].Cells[14].Value.ToString().Trim());

                            //วิธีการได้มา //    01, เฉพาะเจาะจง 
                            if (cTamp.Length > 0)
                            {
                                if (cTamp[0].Trim().Length > 0)
                                {
                                    // Only the first character of the code is kept: "01" is stored
                                    // as "0".
                                    gGenSQL.AddField("PBuyType_Id", cTamp[0].Trim().Substring(0,1));
                                    if (cTamp.Length > 1)
                                    {
                                        if (cTamp[1].Trim().Length > 0)
                                        {
                                            gGenSQL.AddField("PBuyType_Name", cTamp[1].Trim());
                                        }
                                        else
                                        {
                                            // A missing or empty name after the comma is stored as
                                            // a single space.
                                            gGenSQL.AddField("PBuyType_Name", " ");
                                        }
                                    }
                                    else
                                    {
                                        gGenSQL.AddField("PBuyType_Name", " ");
                                    }
                                }
                                else
                                {
                                    // A blank method stores a single space for both the code and
                                    // the name.
                                    gGenSQL.AddField("PBuyType_Id", " ");
                                    gGenSQL.AddField("PBuyType_Name", " ");
                                }
                            }
                            else
                            {
                                gGenSQL.AddField("PBuyType_Id", " ");
                                gGenSQL.AddField("PBuyType_Name", " ");
                            }
                            //ดาวน์โหลดรูปภาพ


                            if (cTampF.Length > 1)
                            {
                                // Two or more parts: the first two become AttFile1 and AttFile2,
                                // and any further parts are dropped.
                                gGenSQL.AddField("AttFile1", cTampF[0]);
                                gGenSQL.AddField("AttFile2", cTampF[1]);
                               
                            }
                            else
                            {
                                // One part, as from a blank cell, stores a single space in both.
                                gGenSQL.AddField("AttFile1", " ");
                                gGenSQL.AddField("AttFile2", " ");


                            }



                                // Adds this row's insert to the generator; nothing reaches the
                                // database until the single run after the loop.
                                gGenSQL.createInsert("mis.Meterial_In");
                        }
                        else if (Set == 1)
                        {
                            // Updates rewrite only item, price, quantity, type, editor, chk,
                            // sub-department and detail; Total and the date are not changed.
                            gGenSQL.AddField("Item", dataGridView1.Rows[t].Cells[3].Value.ToString());
                            gGenSQL.AddField("Price", double.Parse(dataGridView1.Rows[t].Cells[5].Value.ToString()));
                            gGenSQL.AddField("Num", double.Parse(dataGridView1.Rows[t].Cells[6].Value.ToString()));
                            gGenSQL.AddField("PGType_Id", dataGridView1.Rows[t].Cells[8].Value.ToString().Substring(0, 14));
                            gGenSQL.AddField("Edit_User", LogonDatas.cUserId);
                            gGenSQL.AddField("Chk", " ");
                            gGenSQL.AddField("sub_dep_id", dataGridView1.Rows[t].Cells[11].Value.ToString().Substring(0, 5));
                            gGenSQL.AddField("sub_dep_name", dataGridView1.Rows[t].Cells[9].Value.ToString());      // ชื่อหน่วยงานย่อย
                            gGenSQL.AddField("Detail", dataGridView1.Rows[t].Cells[4].Value.ToString());
                            // The row is matched by column-1 number, item count and the full
                            // column-11 department, while sub_dep_id takes only its first five
                            // characters.
                            gGenSQL.createUpdate("mis.Meterial_In", "CutPaid_No ='" + SqlQuote(dataGridView1.Rows[t].Cells[1].Value.ToString().Trim()) + "' " + " and " + " Item_Count =" + int.Parse(dataGridView1.Rows[t].Cells[2].Value.ToString()) + " " + " and " + " dep_id='" + SqlQuote(dataGridView1.Rows[t].Cells[11].Value.ToString()) + "'");
                        }
                    }
                    // All statements run in one call; the form reports success and closes only
                    // when the call returns a count above 0.
                    if (dtmis.SQLExecuteRun(gGenSQL.Serialization()) > 0)
                    {
                        MessageBox.Show(this, "บันทึกข้อมูลเรียบร้อยแล้ว", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.Close();
                    }
                    else
                    {
                        // The form stays open with its rows, so the user can correct them and save
                        // again.
                        MessageBox.Show(this, "บันทึกข้อมูลไม่ได้", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Closes without saving; rows that were loaded or edited are discarded.
        /// </summary>
        private void bt_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

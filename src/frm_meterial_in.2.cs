/*
 * Builds a material-receipt grid and saves it to the mis.Meterial_In table. Rows come from two
 * sources. btn_add_Click reads purchase items for a purchase number picked in frm_find_buy2, and
 * cSetDatas or btn_serch_Click load '~'-joined rows in grid column order. The user then sets a
 * material type in column 7, either by hand or through frm_meterial_type. Saving inserts rows when
 * Set is 0 and updates them when Set is 1. CellBeginEdit records the cell being edited in nRow,
 * nCol and aData, and CellEndEdit, meterial_Click and the double-click handler read those lists,
 * so an edit must have begun before they run.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using wr_Lib1;

namespace MiriZa
{
    public partial class frm_meterial_in : Form
    {
        private ArrayList aSql;
        /// <summary>
        /// Holds at most one item: the column index of the last cell whose edit began, written by
        /// CellBeginEdit.
        /// </summary>
        private ArrayList nCol;
        /// <summary>
        /// Holds at most one item: the row index of the last cell whose edit began; the
        /// type-picking handlers write into this row.
        /// </summary>
        private ArrayList nRow;
        /// <summary>
        /// Holds at most one item: the cell's text before the current edit, used by CellEndEdit to
        /// put the old value back.
        /// </summary>
        private ArrayList aData;
        /// <summary>
        /// Mode flag. 0 means rows came from the purchase query and Save issues inserts. 1 means
        /// rows were loaded by cSetDatas or btn_serch_Click and Save issues updates keyed on
        /// CutPaid_No, Item_Count and dep_id.
        /// </summary>
        public int Set;

        /// <summary>
        /// The three edit-tracking lists are created here, so the grid handlers never find them
        /// null, only empty.
        /// </summary>
        public frm_meterial_in() { InitializeComponent(); aSql = new ArrayList(); nCol = new ArrayList(); nRow = new ArrayList(); aData = new ArrayList(); }

        /// <summary>
        /// Writes a 1-based row number into each row header, then sizes the header column to fit
        /// the widest number.
        /// </summary>
        public void AutoNumberRowsForGridView(DataGridView dataGridView)
        {
            if (dataGridView != null)
            {
                for (int i = 0; i <= (dataGridView.Rows.Count - 1); i += 1)
                {
                    // The row number text is used as the format string, and digits contain no
                    // placeholders, so the header simply reads 1, 2, 3 and so on; the "0" argument
                    // is ignored.
                    dataGridView.Rows[i].HeaderCell.Value = string.Format((i + 1).ToString(), "0");
                }
                this.dataGridView1.AutoResizeRowHeadersWidth(DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);
            }
        }

        /// <summary>
        /// Loads ready-made rows. Each entry must split on '~' into at least 13 fields in grid
        /// column order: date, purchase number, item count, item, price, quantity, total, type,
        /// supplier, department, activity, unit and quantity used.
        /// </summary>
        public void cSetDatas(ArrayList cDatas)
        {
            // Switches the form to update mode and disables adding purchase rows, so one grid
            // never mixes inserts and updates.
            Set = 1;
            this.btn_add.Enabled = false;
            ArrayList array = cDatas;
            if (array.Count > 0)
            {
                for (int i = 0; i < array.Count; i++)
                {
                    string[] SPLITUSER = array[i].ToString().Split('~');
                    // Makes only Item (3) and PGType_Id (7) editable; every other column is
                    // locked.
                    this.dataGridView1.ReadOnly = false;
                    this.dataGridView1.Columns[0].ReadOnly = true;
                    this.dataGridView1.Columns[1].ReadOnly = true;
                    this.dataGridView1.Columns[2].ReadOnly = true;
                    this.dataGridView1.Columns[4].ReadOnly = true;
                    this.dataGridView1.Columns[5].ReadOnly = true;
                    this.dataGridView1.Columns[6].ReadOnly = true;
                    this.dataGridView1.Columns[8].ReadOnly = true;
                    this.dataGridView1.Columns[9].ReadOnly = true;
                    this.dataGridView1.Columns[10].ReadOnly = true;
                    this.dataGridView1.Columns[11].ReadOnly = true;
                    this.dataGridView1.Columns[12].ReadOnly = true;
                    // The new row is written through Rows[i], which is the row just added only
                    // when the grid was empty before this call.
                    this.dataGridView1.Rows.Add();
                    this.dataGridView1.Rows[i].Cells[0].Value = SPLITUSER[0].ToString().Trim();
                    this.dataGridView1.Rows[i].Cells[1].Value = SPLITUSER[1].ToString().Trim();
                    this.dataGridView1.Rows[i].Cells[2].Value = SPLITUSER[2].ToString().Trim();
                    this.dataGridView1.Rows[i].Cells[3].Value = SPLITUSER[3].ToString().Trim();
                    this.dataGridView1.Rows[i].Cells[4].Value = SPLITUSER[4].ToString().Trim();
                    this.dataGridView1.Rows[i].Cells[5].Value = SPLITUSER[5].ToString().Trim();
                    this.dataGridView1.Rows[i].Cells[6].Value = SPLITUSER[6].ToString().Trim();
                    this.dataGridView1.Rows[i].Cells[7].Value = SPLITUSER[7].ToString().Trim();
                    this.dataGridView1.Rows[i].Cells[8].Value = SPLITUSER[8].ToString().Trim();
                    this.dataGridView1.Rows[i].Cells[9].Value = SPLITUSER[9].ToString().Trim();
                    this.dataGridView1.Rows[i].Cells[10].Value = SPLITUSER[10].ToString().Trim();
                    this.dataGridView1.Rows[i].Cells[11].Value = SPLITUSER[11].ToString().Trim();
                    this.dataGridView1.Rows[i].Cells[12].Value = SPLITUSER[12].ToString().Trim();
                }
            }
        }

        /// <summary>
        /// Server date in Thai form, set in Load. It is stamped into column 0 of every row
        /// btn_add_Click adds, and stays empty if the date query returns no table.
        /// </summary>
        private string Day = "";

        /// <summary>
        /// Asks frm_find_buy2 (mode 3) for a purchase number and uses only Result[0]. It then adds
        /// one grid row per purchase item whose header is not marked 'x' or 'X' and whose PGI_ID
        /// starts with 213.
        /// </summary>
        private void btn_add_Click(object sender, EventArgs e)
        {
            // Rows added here are new, so Save will insert them.
            Set = 0;
            DB_MIS1 BUDGET = new DB_MIS1();
            frm_find_buy2 F = new frm_find_buy2();
            F.SetDatas(3);
            F.ShowDialog(this);
            ArrayList Result = F.getResult();
            // DS starts as an empty DataSet, so if the dialog returns nothing, DS.Tables.Count
            // stays 0 and the fill block below is skipped.
            DataSet DS = new DataSet();
            if (Result.Count > 0)
            {
                // Department "00000" sees purchases from every department; any other user is
                // limited to their own department through b.Dep_id. Single quotes in the values
                // are doubled before being placed in the query text.
                if (LogonDatas.cUserDepartment == "00000")
                {
                    // Price includes VAT: Price + Price*Vat_Rate/100. For example, a price of 100
                    // with Vat_Rate 7 gives 107, and a quantity of 3 then gives a Total of 321.
                    DS = BUDGET.DataSetSelect("select a.CutPaid_No,a.Item,(a.Price+(a.Price*b.Vat_Rate/100)) as Price,a.Num,((a.Price+(a.Price*b.Vat_Rate/100))*a.Num) as Total,a.supp_id,b.dep_id,b.Act_Id,a.unit_id from mis.gf_buy_item a left join mis.gf_buy_head b on a.CutPaid_No=b.CutPaid_No where b.chk not in ('x','X')    and b.PGI_ID like '213%'   and a.CutPaid_No  in ('" + ("" + Result[0]).Replace("'", "''") + "')  order  by  a.CutPaid_No ");
                }
                else
                {
                    DS = BUDGET.DataSetSelect("select a.CutPaid_No,a.Item,(a.Price+(a.Price*b.Vat_Rate/100)) as Price,a.Num,((a.Price+(a.Price*b.Vat_Rate/100))*a.Num) as Total,a.supp_id,b.dep_id,b.Act_Id,a.unit_id from mis.gf_buy_item a left join mis.gf_buy_head b on a.CutPaid_No=b.CutPaid_No where b.chk not in ('x','X')    and b.PGI_ID like '213%'  and  b.Dep_id ='" + ("" + LogonDatas.cUserDepartment).Replace("'", "''") + "'  and a.CutPaid_No  in ('" + ("" + Result[0]).Replace("'", "''") + "')  order  by  a.CutPaid_No ");
                }
            }
            double Price = 0;
            double Num = 0;
            double Total = 0;
            if ((Result.Count > 0) && (DS.Tables.Count > 0))
            {
                this.dataGridView1.ReadOnly = false;
                this.dataGridView1.Columns[0].ReadOnly = true;
                this.dataGridView1.Columns[1].ReadOnly = true;
                this.dataGridView1.Columns[2].ReadOnly = true;
                this.dataGridView1.Columns[4].ReadOnly = true;
                this.dataGridView1.Columns[5].ReadOnly = true;
                this.dataGridView1.Columns[6].ReadOnly = true;
                this.dataGridView1.Columns[8].ReadOnly = true;
                this.dataGridView1.Columns[9].ReadOnly = true;
                this.dataGridView1.Columns[10].ReadOnly = true;
                this.dataGridView1.Columns[11].ReadOnly = true;
                this.dataGridView1.Columns[12].ReadOnly = true;
                // Item_Count numbering. For each result row, the scan over the grid counts the
                // trailing run of rows with the same purchase number and adds 1; a row with a
                // different purchase number resets the count to 1. Rows with a blank purchase
                // number are skipped. For example, with grid rows A, A, B, a new A row gets 1 and
                // a new B row gets 2.
                int wr_Item_Count = 1;
                for (int n = 0; n < DS.Tables[0].Rows.Count; n++)
                {
                    if (this.dataGridView1.Rows.Count > 0)
                    {
                        int wr_Item_Count2 = 1;
                        for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
                        {
                            if (this.dataGridView1.Rows[i].Cells[1].Value.ToString().Trim().Length > 0)
                            {
                                if (DS.Tables[0].Rows[n]["CutPaid_No"].ToString().Trim() == this.dataGridView1.Rows[i].Cells[1].Value.ToString().Trim())
                                {
                                    wr_Item_Count2++;
                                    wr_Item_Count = wr_Item_Count2;
                                }
                                else
                                {
                                    wr_Item_Count2 = 1;
                                    wr_Item_Count = wr_Item_Count2;
                                }
                            }
                        }
                    }
                    if (this.dataGridView1.Rows.Count > 0)
                    {
                        // The count taken before Rows.Add is the index of the row about to be
                        // appended.
                        int j = this.dataGridView1.Rows.Count;
                        this.dataGridView1.Rows.Add();
                        Price = wr_Double.Val(DS.Tables[0].Rows[n]["Price"].ToString());
                        Num = wr_Double.Val(DS.Tables[0].Rows[n]["Num"].ToString());
                        Total = wr_Double.Val(DS.Tables[0].Rows[n]["Total"].ToString());
                        this.dataGridView1.Rows[j].Cells[0].Value = Day;
                        this.dataGridView1.Rows[j].Cells[1].Value = DS.Tables[0].Rows[n]["CutPaid_No"].ToString().Trim();
                        this.dataGridView1.Rows[j].Cells[2].Value = wr_Item_Count.ToString();
                        this.dataGridView1.Rows[j].Cells[3].Value = DS.Tables[0].Rows[n]["Item"].ToString();
                        // Amounts are shown with grouping and two decimals, so 1234.5 becomes
                        // "1,234.50". Save later parses this text back with double.Parse.
                        this.dataGridView1.Rows[j].Cells[4].Value = Price.ToString("#,##0.00");
                        this.dataGridView1.Rows[j].Cells[5].Value = Num.ToString("#,##0.00");
                        this.dataGridView1.Rows[j].Cells[6].Value = Total.ToString("#,##0.00");
                        // Type starts as a single space. Save's blank check trims it and rejects
                        // it, and the cell still has a non-null value that CellBeginEdit can read.
                        this.dataGridView1.Rows[j].Cells[7].Value = " ";
                        this.dataGridView1.Rows[j].Cells[8].Value = DS.Tables[0].Rows[n]["supp_id"].ToString();
                        this.dataGridView1.Rows[j].Cells[9].Value = DS.Tables[0].Rows[n]["dep_id"].ToString();
                        this.dataGridView1.Rows[j].Cells[10].Value = DS.Tables[0].Rows[n]["act_id"].ToString();
                        this.dataGridView1.Rows[j].Cells[11].Value = DS.Tables[0].Rows[n]["unit_id"].ToString();
                        // Quantity used starts at "0".
                        this.dataGridView1.Rows[j].Cells[12].Value = "0";
                    }
                    else
                    {
                        // This branch runs only when the grid is empty, which can only happen for
                        // n = 0, so Rows[n] is the row just added.
                        this.dataGridView1.Rows.Add();
                        Price = wr_Double.Val(DS.Tables[0].Rows[n]["Price"].ToString());
                        Num = wr_Double.Val(DS.Tables[0].Rows[n]["Num"].ToString());
                        Total = wr_Double.Val(DS.Tables[0].Rows[n]["Total"].ToString());
                        this.dataGridView1.Rows[n].Cells[0].Value = Day;
                        this.dataGridView1.Rows[n].Cells[1].Value = DS.Tables[0].Rows[n]["CutPaid_No"].ToString().Trim();
                        this.dataGridView1.Rows[n].Cells[2].Value = wr_Item_Count.ToString();
                        this.dataGridView1.Rows[n].Cells[3].Value = DS.Tables[0].Rows[n]["Item"].ToString();
                        this.dataGridView1.Rows[n].Cells[4].Value = Price.ToString("#,##0.00");
                        this.dataGridView1.Rows[n].Cells[5].Value = Num.ToString("#,##0.00");
                        this.dataGridView1.Rows[n].Cells[6].Value = Total.ToString("#,##0.00");
                        this.dataGridView1.Rows[n].Cells[7].Value = " ";
                        this.dataGridView1.Rows[n].Cells[8].Value = DS.Tables[0].Rows[n]["supp_id"].ToString();
                        this.dataGridView1.Rows[n].Cells[9].Value = DS.Tables[0].Rows[n]["dep_id"].ToString();
                        this.dataGridView1.Rows[n].Cells[10].Value = DS.Tables[0].Rows[n]["act_id"].ToString();
                        this.dataGridView1.Rows[n].Cells[11].Value = DS.Tables[0].Rows[n]["unit_id"].ToString();
                        this.dataGridView1.Rows[n].Cells[12].Value = "0";
                    }
                }
                this.AutoNumberRowsForGridView(this.dataGridView1);
            }
        }

        /// <summary>
        /// Swaps the day-first and year-first forms of a 10-character date. A value shaped
        /// dd/MM/yyyy becomes yyyy-MM-dd, and yyyy-MM-dd becomes dd/MM/yyyy. Input that is not 10
        /// characters long after trimming returns an empty string.
        /// </summary>
        public string ChkDate(string cDate)
        {
            string _Date = "";
            if (cDate.Trim().Length == 10)
            {
                string[] ChkDate = cDate.Split('/');
                // A '/' in the text selects the day-first to year-first direction; otherwise the
                // text is split on '-' instead.
                if (ChkDate.Length > 1)
                {
                    _Date = ChkDate[2] + "-" + ChkDate[1] + "-" + ChkDate[0];
                }
                else
                {
                    ChkDate = cDate.Split('-');
                    _Date = ChkDate[2] + "/" + ChkDate[1] + "/" + ChkDate[0];
                }
            }
            return _Date;
        }

        /// <summary>
        /// Keeps the type button off until a column-7 cell is clicked, and reads the server clock
        /// (select getdate()) into Day.
        /// </summary>
        private void frm_meterial_in_Load(object sender, EventArgs e)
        {
            this.btn_meterial.Enabled = false;
            DB_MIS1 BUDGET = new DB_MIS1();
            DataSet DS = BUDGET.DataSetSelect("select  getdate()");
            if (DS.Tables.Count > 0)
            {
                // The first cell of the result is cast straight to DateTime before being formatted
                // by ThaiDate.
                ThaiFunction.ThaiDate chkD = new ThaiFunction.ThaiDate((DateTime)DS.Tables[0].Rows[0][0]);
                this.Day = chkD.getThaiDate();
            }
        }

        /// <summary>
        /// Opens the material-type picker only when the last edit began in column 7 (PGType_Id).
        /// The first value returned is written into that recorded row and also kept in ID.
        /// </summary>
        private void meterial_Click(object sender, EventArgs e)
        {
            if ((this.nRow.Count > 0) && (int.Parse(this.nRow[0].ToString()) >= 0) && (int.Parse(this.nCol[0].ToString()) == 7))
            {
                frm_meterial_type m = new frm_meterial_type();
                m.ShowDialog(this);
                ArrayList SPLITUSER = m.getDatas();
                if (SPLITUSER.Count > 0)
                {
                    ID = SPLITUSER[0].ToString();
                    this.dataGridView1.Rows[int.Parse(this.nRow[0].ToString())].Cells[7].Value = SPLITUSER[0].ToString();
                    // Moving focus off the grid ends any active edit, and CellEndEdit then finds
                    // ID set, writes it into the cell and clears ID.
                    this.label1.Focus();
                }
            }
        }

        /// <summary>
        /// Turns the type button on only while the selected cell is in column 7. Both Set branches
        /// do the same thing, and any other column turns it off.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Reading SelectedCells[0] throws when nothing is selected; the empty catch keeps
                // the click from failing in that case.
                if (this.dataGridView1.SelectedCells[0].ColumnIndex.ToString() == "7" && Set == 1)
                {
                    this.btn_meterial.Enabled = true;
                }
                else if ((this.dataGridView1.SelectedCells[0].ColumnIndex.ToString()) == "7" && Set == 0)
                {
                    this.btn_meterial.Enabled = true;
                }
                else
                {
                    this.btn_meterial.Enabled = false;
                }
            }
            catch { }
        }

        /// <summary>
        /// Double-clicking a column-7 cell in a data row opens the type picker. The choice is
        /// written into the row recorded by CellBeginEdit (nRow[0]), not into e.RowIndex.
        /// </summary>
        private void dataGridView1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == 7 && (e.RowIndex >= 0))
            {
                frm_meterial_type m = new frm_meterial_type();
                m.ShowDialog(this);
                ArrayList SPLITUSER = m.getDatas();
                // In insert mode the picked type replaces the cell outright, and focus moves to
                // the add button.
                if (SPLITUSER.Count > 0 && Set == 0)
                {
                    ID = SPLITUSER[0].ToString();
                    this.dataGridView1.Rows[int.Parse(this.nRow[0].ToString())].Cells[7].Value = SPLITUSER[0].ToString();
                    this.btn_add.Focus();
                }
                if (SPLITUSER.Count > 0 && Set == 1)
                {
                    ID = SPLITUSER[0].ToString();
                    try
                    {
                        // In update mode, if the first six characters of the old and new type
                        // differ, the new type is written. If they match, the text saved at edit
                        // start (aData[0]) is restored. A value shorter than six characters
                        // throws, and the catch leaves the cell as it was.
                        if (this.dataGridView1.Rows[int.Parse(this.nRow[0].ToString())].Cells[7].Value.ToString().Substring(0, 6) != SPLITUSER[0].ToString().Substring(0, 6))
                        {
                            this.dataGridView1.Rows[int.Parse(this.nRow[0].ToString())].Cells[7].Value = SPLITUSER[0].ToString();
                        }
                        else
                        {
                            this.dataGridView1.Rows[int.Parse(this.nRow[0].ToString())].Cells[7].Value = aData[0].ToString();
                        }
                    }
                    catch
                    {
                    } this.label1.Focus();
                }
            }
            else
            {
                // Double-clicking any other column, or a header, turns the type button off.
                this.btn_meterial.Enabled = false;
            }
        }

        /// <summary>
        /// Loads rows chosen in frm_meterial_item2 in update mode. Each entry is a '~'-joined
        /// string with 13 fields in column order. Here only Item (3) stays editable, because column
        /// 7 is locked as well.
        /// </summary>
        private void btn_serch_Click(object sender, EventArgs e)
        {
            Set = 1;
            this.btn_add.Enabled = false;
            frm_meterial_item2 F = new frm_meterial_item2();
            F.ShowDialog(this);
            ArrayList SPLITUSER = F.getDatas();
            if (SPLITUSER.Count > 0)
            {
                for (int i = 0; i < SPLITUSER.Count; i++)
                {
                    string[] SPLITUSER2 = SPLITUSER[i].ToString().Split('~');
                    this.dataGridView1.ReadOnly = false;
                    this.dataGridView1.Columns[0].ReadOnly = true;
                    this.dataGridView1.Columns[1].ReadOnly = true;
                    this.dataGridView1.Columns[2].ReadOnly = true;
                    this.dataGridView1.Columns[4].ReadOnly = true;
                    this.dataGridView1.Columns[5].ReadOnly = true;
                    this.dataGridView1.Columns[6].ReadOnly = true;
                    this.dataGridView1.Columns[7].ReadOnly = true;
                    this.dataGridView1.Columns[8].ReadOnly = true;
                    this.dataGridView1.Columns[9].ReadOnly = true;
                    this.dataGridView1.Columns[10].ReadOnly = true;
                    this.dataGridView1.Columns[11].ReadOnly = true;
                    this.dataGridView1.Columns[12].ReadOnly = true;
                    if (this.dataGridView1.Rows.Count > 0)
                    {
                        // A row is skipped if the grid already has a row with the same purchase
                        // number and item count. This keeps repeated picks from duplicating rows.
                        bool ChkJo = false;
                        for (int o = 0; o < this.dataGridView1.Rows.Count; o++)
                        {
                            if (this.dataGridView1.Rows[o].Cells[1].Value.ToString().Trim() == SPLITUSER2[1].ToString().Trim() && this.dataGridView1.Rows[o].Cells[2].Value.ToString().Trim() == SPLITUSER2[2].ToString().Trim())
                            {
                                ChkJo = true;
                            }
                        }
                        if (!ChkJo)
                        {
                            int j = this.dataGridView1.Rows.Count;
                            this.dataGridView1.Rows.Add();
                            this.dataGridView1.Rows[j].Cells[0].Value = SPLITUSER2[0].ToString().Trim();
                            this.dataGridView1.Rows[j].Cells[1].Value = SPLITUSER2[1].ToString().Trim();
                            this.dataGridView1.Rows[j].Cells[2].Value = SPLITUSER2[2].ToString().Trim();
                            this.dataGridView1.Rows[j].Cells[3].Value = SPLITUSER2[3].ToString().Trim();
                            this.dataGridView1.Rows[j].Cells[4].Value = SPLITUSER2[4].ToString().Trim();
                            this.dataGridView1.Rows[j].Cells[5].Value = SPLITUSER2[5].ToString().Trim();
                            this.dataGridView1.Rows[j].Cells[6].Value = SPLITUSER2[6].ToString().Trim();
                            this.dataGridView1.Rows[j].Cells[7].Value = SPLITUSER2[7].ToString().Trim();
                            this.dataGridView1.Rows[j].Cells[8].Value = SPLITUSER2[8].ToString().Trim();
                            this.dataGridView1.Rows[j].Cells[9].Value = SPLITUSER2[9].ToString().Trim();
                            this.dataGridView1.Rows[j].Cells[10].Value = SPLITUSER2[10].ToString().Trim();
                            this.dataGridView1.Rows[j].Cells[11].Value = SPLITUSER2[11].ToString().Trim();
                            this.dataGridView1.Rows[j].Cells[12].Value = SPLITUSER2[12].ToString().Trim();
                        }
                    }
                    else
                    {
                        // This branch runs only when the grid is empty, which can only happen for
                        // i = 0, so Rows[i] is the row just added.
                        this.dataGridView1.Rows.Add();
                        this.dataGridView1.Rows[i].Cells[0].Value = SPLITUSER2[0].ToString().Trim();
                        this.dataGridView1.Rows[i].Cells[1].Value = SPLITUSER2[1].ToString().Trim();
                        this.dataGridView1.Rows[i].Cells[2].Value = SPLITUSER2[2].ToString().Trim();
                        this.dataGridView1.Rows[i].Cells[3].Value = SPLITUSER2[3].ToString().Trim();
                        this.dataGridView1.Rows[i].Cells[4].Value = SPLITUSER2[4].ToString().Trim();
                        this.dataGridView1.Rows[i].Cells[5].Value = SPLITUSER2[5].ToString().Trim();
                        this.dataGridView1.Rows[i].Cells[6].Value = SPLITUSER2[6].ToString().Trim();
                        this.dataGridView1.Rows[i].Cells[7].Value = SPLITUSER2[7].ToString().Trim();
                        this.dataGridView1.Rows[i].Cells[8].Value = SPLITUSER2[8].ToString().Trim();
                        this.dataGridView1.Rows[i].Cells[9].Value = SPLITUSER2[9].ToString().Trim();
                        this.dataGridView1.Rows[i].Cells[10].Value = SPLITUSER2[10].ToString().Trim();
                        this.dataGridView1.Rows[i].Cells[11].Value = SPLITUSER2[11].ToString().Trim();
                        this.dataGridView1.Rows[i].Cells[12].Value = SPLITUSER2[12].ToString().Trim();
                    }
                }
            }
        }

        /// <summary>
        /// Type code picked from frm_meterial_type that is waiting to be written. CellEndEdit
        /// writes it into the edited column-7 cell and then clears it.
        /// </summary>
        string ID = "";

        /// <summary>
        /// Finishes an edit using the row and column recorded by CellBeginEdit. A pending ID goes
        /// into column 7. Otherwise the edited text is stored back as a string, or the original
        /// text (aData[0]) is restored when the edit left the value the same.
        /// </summary>
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (Set == 0)
            {
                try
                {
                    // Column 7 with no pending ID keeps whatever was typed, stored as text.
                    if (int.Parse(this.nCol[0].ToString()) == 7)
                    {
                        if (ID.Trim().Length > 0)
                        {
                            this.dataGridView1.Rows[int.Parse(this.nRow[0].ToString())].Cells[int.Parse(this.nCol[0].ToString())].Value = ID.Trim();
                            ID = "";
                            this.btn_add.Focus();
                        }
                        else
                        {
                            if (this.dataGridView1.Rows[int.Parse(this.nRow[0].ToString())].Cells[int.Parse(this.nCol[0].ToString())].Value.ToString().Trim() != aData[0].ToString().Trim())
                            {
                                this.dataGridView1.Rows[int.Parse(this.nRow[0].ToString())].Cells[int.Parse(this.nCol[0].ToString())].Value = this.dataGridView1.Rows[int.Parse(this.nRow[0].ToString())].Cells[int.Parse(this.nCol[0].ToString())].Value.ToString();
                            }
                            else
                            {
                                this.dataGridView1.Rows[int.Parse(this.nRow[0].ToString())].Cells[int.Parse(this.nCol[0].ToString())].Value = aData[0].ToString();
                            }
                        }
                    }
                    else
                    {
                        if (this.dataGridView1.Rows[int.Parse(this.nRow[0].ToString())].Cells[int.Parse(this.nCol[0].ToString())].Value.ToString().Trim() != aData[0].ToString().Trim())
                        {
                            this.dataGridView1.Rows[int.Parse(this.nRow[0].ToString())].Cells[int.Parse(this.nCol[0].ToString())].Value = this.dataGridView1.Rows[int.Parse(this.nRow[0].ToString())].Cells[int.Parse(this.nCol[0].ToString())].Value.ToString();
                        }
                        else
                        {
                            this.dataGridView1.Rows[int.Parse(this.nRow[0].ToString())].Cells[int.Parse(this.nCol[0].ToString())].Value = aData[0].ToString();
                        }
                    }
                }
                catch
                {
                    this.dataGridView1.Rows[int.Parse(this.nRow[0].ToString())].Cells[int.Parse(this.nCol[0].ToString())].Value = aData[0].ToString();
                }
            }

            if (Set == 1)
            {
                try
                {
                    // In update mode, column 7 changes only when a type is pending in ID; typed
                    // text is left as it is.
                    if (int.Parse(this.nCol[0].ToString()) == 7)
                    {
                        if (ID.Trim().Length > 0)
                        {
                            this.dataGridView1.Rows[int.Parse(this.nRow[0].ToString())].Cells[int.Parse(this.nCol[0].ToString())].Value = ID.Trim();
                            ID = "";
                            this.label1.Focus();
                        }
                    }
                    else
                    {
                        if (this.dataGridView1.Rows[int.Parse(this.nRow[0].ToString())].Cells[int.Parse(this.nCol[0].ToString())].Value.ToString().Trim() != aData[0].ToString().Trim())
                        {
                            this.dataGridView1.Rows[int.Parse(this.nRow[0].ToString())].Cells[int.Parse(this.nCol[0].ToString())].Value = this.dataGridView1.Rows[int.Parse(this.nRow[0].ToString())].Cells[int.Parse(this.nCol[0].ToString())].Value.ToString();
                        }
                        else
                        {
                            this.dataGridView1.Rows[int.Parse(this.nRow[0].ToString())].Cells[int.Parse(this.nCol[0].ToString())].Value = aData[0].ToString();
                        }
                    }
                }
                catch
                {
                    this.dataGridView1.Rows[int.Parse(this.nRow[0].ToString())].Cells[int.Parse(this.nCol[0].ToString())].Value = aData[0].ToString();
                }
            }
        }

        /// <summary>
        /// Runs before every edit. It replaces the single recorded column, row and original text,
        /// so later handlers always act on the most recent edit. Rows added by this form always
        /// have a value in every cell, so Value.ToString() has something to read.
        /// </summary>
        private void dataGridView1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            aData.Clear();
            nCol.Clear();
            nRow.Clear();
            nCol.Add(e.ColumnIndex);
            nRow.Add(e.RowIndex);
            aData.Add(this.dataGridView1[e.ColumnIndex, e.RowIndex].Value.ToString());
        }

        /// <summary>
        /// Saves the whole grid in one run. Every row needs a type in column 7 and the user must
        /// confirm. Each row then adds an insert (Set 0) or an update (Set 1) to the generator, and
        /// the batch runs once through SQLExecuteRun.
        /// </summary>
        private void bt_Save_Click(object sender, EventArgs e)
        {
            DB_MIS1 BUDGET = new DB_MIS1();
            wr_GenSQLStatement Gen = new wr_GenSQLStatement();
            if (this.dataGridView1.Rows.Count > 0)
            {
                for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
                {
                    // A type cell holding only spaces counts as missing, so the " " placeholder
                    // blocks the save until a type is chosen.
                    if (this.dataGridView1.Rows[i].Cells[7].Value.ToString().Trim().Length == 0)
                    {
                        MessageBox.Show(this, "คุณยังใส่ประเภทวัสดุไม่ครบครับ", "แจ้งเตือน");
                        return;
                    }
                }
            }
            if (this.dataGridView1.Rows.Count > 0)
            {
                if (MessageBox.Show(this, "คุณตรวจสอบถูกต้องแล้วหรือที่จะบันทึกข้อมูลนี้", "แจ้งเตือน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
                    {
                        if (Set == 0)
                        {
                            // The grid date is converted with ChkDate before it is stored.
                            Gen.AddField("Date_Save", ChkDate(this.dataGridView1.Rows[i].Cells[0].Value.ToString()));
                            Gen.AddField("CutPaid_No", this.dataGridView1.Rows[i].Cells[1].Value.ToString());
                            Gen.AddField("Item_Count", int.Parse(this.dataGridView1.Rows[i].Cells[2].Value.ToString()));
                            Gen.AddField("Item", this.dataGridView1.Rows[i].Cells[3].Value.ToString());
                            // double.Parse accepts the thousands separators added when the row was
                            // filled, so "1,234.50" is read as 1234.5.
                            Gen.AddField("Price", double.Parse(this.dataGridView1.Rows[i].Cells[4].Value.ToString()));
                            Gen.AddField("Num", double.Parse(this.dataGridView1.Rows[i].Cells[5].Value.ToString()));
                            Gen.AddField("Total", double.Parse(this.dataGridView1.Rows[i].Cells[6].Value.ToString()));
                            Gen.AddField("supp_id", this.dataGridView1.Rows[i].Cells[8].Value.ToString());
                            Gen.AddField("dep_id", this.dataGridView1.Rows[i].Cells[9].Value.ToString());
                            Gen.AddField("Act_Id", this.dataGridView1.Rows[i].Cells[10].Value.ToString());
                            Gen.AddField("Unit_id", this.dataGridView1.Rows[i].Cells[11].Value.ToString());
                            Gen.AddField("NumL", double.Parse(this.dataGridView1.Rows[i].Cells[12].Value.ToString()));
                            // Only the first six characters of the type cell are saved as
                            // PGType_Id, so the picked value must be at least six characters long.
                            Gen.AddField("PGType_Id", this.dataGridView1.Rows[i].Cells[7].Value.ToString().Substring(0, 6));
                            Gen.AddField("Regist_User", LogonDatas.cUserId);
                            Gen.AddField("Edit_User", " ");
                            Gen.AddField("Chk", " ");
                            Gen.createInsert("mis.Meterial_In");
                        }
                        if (Set == 1)
                        {
                            // Update mode changes only the item text, the type, the editing user
                            // and Chk on the row matched by purchase number, item count and
                            // department.
                            Gen.AddField("Item", this.dataGridView1.Rows[i].Cells[3].Value.ToString());
                            Gen.AddField("PGType_Id", this.dataGridView1.Rows[i].Cells[7].Value.ToString().Substring(0, 6));
                            Gen.AddField("Edit_User", LogonDatas.cUserId);
                            Gen.AddField("Chk", " ");
                            Gen.createUpdate("mis.Meterial_In", "CutPaid_No ='" + this.dataGridView1.Rows[i].Cells[1].Value.ToString().Trim().Replace("'", "''") + "'  and  Item_Count =" + int.Parse(this.dataGridView1.Rows[i].Cells[2].Value.ToString()) + "  and  dep_id='" + this.dataGridView1.Rows[i].Cells[9].Value.ToString().Replace("'", "''") + "'");
                        }
                    }
                    // Every statement added to Gen is serialized and run in one call. A result
                    // above zero shows success and closes the form; anything else shows a failure
                    // message and keeps the grid.
                    if (BUDGET.SQLExecuteRun(Gen.Serialization()) > 0)
                    {
                        MessageBox.Show(this, "บันทึกข้อมูลเรียบร้อยแล้ว", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.Close();
                    }
                    else
                    {
                        MessageBox.Show(this, "บันทึกข้อมูลไม่ได้", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
        }

        /// <summary>
        /// Closes the form without saving.
        /// </summary>
        private void bt_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

/*
 * Lets a user enter yearly material-receipt lines in a grid and writes them to mis.Meterial_In as
 * new rows. On load the form reads the server date, fills the unit combo column and looks up the
 * user's department; btn_add then appends rows prefilled with those values and the number passed
 * to SetDatas. CellBeginEdit records the edited cell's row, column and old value in nRow, nCol and
 * aData, and CellEndEdit and the type-picker handlers read index 0 of those lists to restore or
 * recompute cells. Set is 0 for new entry and becomes 1 once cSetDatas loads existing lines, which
 * changes how the picker handlers behave. bt_Save checks every row, builds one INSERT per row and
 * runs them together, setting ChkOK when the database reports affected rows.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using wr_Lib1.ThaiFunction;

namespace MiriZa
{
    public partial class frm_meterial_in2_2 : Form
    {
        #region Constructors

        /// <summary>
        /// The tracking lists are created right after InitializeComponent because the grid handlers
        /// below clear, fill and index them on the first click or edit.
        /// </summary>
        public frm_meterial_in2_2()
        {
            this.InitializeComponent();
            aSql = new ArrayList();
            nCol = new ArrayList();
            nRow = new ArrayList();
            aData = new ArrayList();
            aDel = new ArrayList();
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Doubles each single quote so the text can sit inside a '...' SQL literal, e.g. it's
        /// becomes it''s; null becomes an empty string.
        /// </summary>
        private static string SqlText(string cText)
        {
            return cText == null ? "" : cText.Replace("'", "''");
        }

        /// <summary>
        /// Writes 1..n into the row header cells so the header always matches the row position
        /// after rows are added or removed.
        /// </summary>
        public void AutoNumberRowsForGridView(DataGridView dataGridView)
        {
            if (dataGridView != null)
            {
                for (int i = 0; i <= dataGridView.Rows.Count - 1; i++)
                {
                    // The number's text is itself the format string, and with no placeholders
                    // string.Format returns it unchanged, so row index 2 shows "3".
                    dataGridView.Rows[i].HeaderCell.Value =
                    string.Format((i + 1).ToString(), "0");
                }
                // Always resizes the header width of dataGridView1, whichever grid was passed in.
                this.dataGridView1.AutoResizeRowHeadersWidth(DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);
            }
        }

        /// <summary>
        /// Loads existing receipt lines for editing: Set becomes 1 and adding rows is disabled,
        /// which switches the picker handlers to their edit behaviour.
        /// </summary>
        public void cSetDatas(ArrayList cDatas)
        {
            this.Set = 1;
            this.btn_add.Enabled = false;
            ArrayList qDatas = cDatas;
            if (qDatas.Count > 0)
            {
                for (int i = 0; i < qDatas.Count; i++)
                {
                    string cData = qDatas[i].ToString();
                    // Each entry is '~'-separated and must have at least 13 fields; fields 0 to 12
                    // go to columns 0 to 12 in order, otherwise indexing throws.
                    string[] aData = cData.Split('~');
                    // Only column 3 (Item) is left editable; column 7 can still change through the
                    // type picker opened by button or double-click.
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
                    // Rows[i] is the row just added only when the grid was empty before this call,
                    // so rows line up with entries.
                    this.dataGridView1.Rows.Add();
                    this.dataGridView1.Rows[i].Cells[0].Value = aData[0].ToString().Trim();
                    this.dataGridView1.Rows[i].Cells[1].Value = aData[1].ToString().Trim();
                    this.dataGridView1.Rows[i].Cells[2].Value = aData[2].ToString().Trim();
                    this.dataGridView1.Rows[i].Cells[3].Value = aData[3].ToString().Trim();
                    this.dataGridView1.Rows[i].Cells[4].Value = aData[4].ToString().Trim();
                    this.dataGridView1.Rows[i].Cells[5].Value = aData[5].ToString().Trim();
                    this.dataGridView1.Rows[i].Cells[6].Value = aData[6].ToString().Trim();
                    this.dataGridView1.Rows[i].Cells[7].Value = aData[7].ToString().Trim();
                    this.dataGridView1.Rows[i].Cells[8].Value = aData[8].ToString().Trim();
                    this.dataGridView1.Rows[i].Cells[9].Value = aData[9].ToString().Trim();
                    this.dataGridView1.Rows[i].Cells[10].Value = aData[10].ToString().Trim();
                    this.dataGridView1.Rows[i].Cells[11].Value = aData[11].ToString().Trim();
                    this.dataGridView1.Rows[i].Cells[12].Value = aData[12].ToString().Trim();
                }
            }
        }
        #region cutpaid_no
        /// <summary>
        /// Turns a dd/mm/yyyy string into a year prefix followed by six zeros; "15/10/2566" gives
        /// "66000000" and "05/03/2566" gives "65000000". Any input that is not ten characters or
        /// three '/'-parts returns "".
        /// </summary>
        public string Chk_CutPaid_No(string cid)
        {
            string cChk = "";
            if (cid.Trim().Length == 10)
            {
                string[] aDate = cid.Split('/');
                string cDate = "";
                int iCount = 0;
                if (aDate.Length == 3)
                {
                    cDate = aDate[1] + aDate[0];
                    // Month and day are joined as MMDD, so 930 is 30 September; later dates keep
                    // the two-digit year, earlier ones use the year minus one.
                    if (int.Parse(cDate) > 930)
                    {
                        cChk = aDate[2].Substring(2, 2) + "000000";
                    }
                    else
                    {
                        iCount = int.Parse(aDate[2].Substring(2, 2)) - 1;
                        cChk = iCount.ToString() + "000000";
                    }
                }
            }
            return cChk;
        }
        #endregion

        /// <summary>
        /// Moves the current cell to column 3 (Item) of the given row and starts editing with its
        /// text selected, so typing replaces the placeholder.
        /// </summary>
        private void SelectCellAuto(int nRow)
        {
            this.dataGridView1.CurrentCell = this.dataGridView1.Rows[nRow].Cells[3];
            this.dataGridView1.BeginEdit(true);
        }

        /// <summary>
        /// Appends one receipt line with default values and puts the cursor in its Item cell.
        /// </summary>
        private void btn_add_Click(object sender, EventArgs e)
        {
            this.ActiveControl = this.btn_add;
            // Date, cut-paid number, sequence, total and department are filled by code and so are
            // locked before the new row is added.
            this.dataGridView1.Columns[0].ReadOnly = true;
            this.dataGridView1.Columns[1].ReadOnly = true;
            this.dataGridView1.Columns[2].ReadOnly = true;
            this.dataGridView1.Columns[6].ReadOnly = true;
            this.dataGridView1.Columns[9].ReadOnly = true;
            int iCount = 0;
            if (this.dataGridView1.Rows.Count > 0)
            {
                // The sequence is row count plus one, so with 3 rows the new row at index 3 gets
                // "4".
                int iRow = this.dataGridView1.Rows.Count;
                iCount = iRow + 1;
                this.dataGridView1.Rows.Add();
                this.dataGridView1.Rows[iRow].Cells[0].Value = this.Day;
                this.dataGridView1.Rows[iRow].Cells[1].Value = this.cutpaid_no;
                this.dataGridView1.Rows[iRow].Cells[2].Value = iCount.ToString();
                // Placeholder spaces instead of null let the later Value.ToString() calls in
                // CellBeginEdit and bt_Save work; the unit and hidden NumL cells stay empty.
                this.dataGridView1.Rows[iRow].Cells[3].Value = " ";
                this.dataGridView1.Rows[iRow].Cells[4].Value = "0.00";
                this.dataGridView1.Rows[iRow].Cells[5].Value = "0";
                this.dataGridView1.Rows[iRow].Cells[6].Value = "0.00";
                this.dataGridView1.Rows[iRow].Cells[7].Value = " ";
                this.dataGridView1.Rows[iRow].Cells[8].Value = " ";
                // Dep_ID holds "id,name" from the load step; bt_Save keeps only its first five
                // characters as dep_id.
                this.dataGridView1.Rows[iRow].Cells[9].Value = this.Dep_ID.Trim();
                this.dataGridView1.Rows[iRow].Cells[10].Value = " ";
                this.SelectCellAuto(iRow);
            }
            else
            {
                // With an empty grid the first line gets sequence 1 at row index 0, the same
                // defaults as the other branch.
                iCount++;
                this.dataGridView1.Rows.Add();
                this.dataGridView1.Rows[0].Cells[0].Value = this.Day;
                this.dataGridView1.Rows[0].Cells[1].Value = this.cutpaid_no;
                this.dataGridView1.Rows[0].Cells[2].Value = iCount.ToString();
                this.dataGridView1.Rows[0].Cells[3].Value = " ";
                this.dataGridView1.Rows[0].Cells[4].Value = "0.00";
                this.dataGridView1.Rows[0].Cells[5].Value = "0";
                this.dataGridView1.Rows[0].Cells[6].Value = "0.00";
                this.dataGridView1.Rows[0].Cells[7].Value = " ";
                this.dataGridView1.Rows[0].Cells[8].Value = " ";
                this.dataGridView1.Rows[0].Cells[9].Value = this.Dep_ID.Trim();
                this.dataGridView1.Rows[0].Cells[10].Value = " ";
                this.SelectCellAuto(0);
            }
            this.AutoNumberRowsForGridView(this.dataGridView1);
        }

        /// <summary>
        /// Swaps between dd/mm/yyyy and yyyy-mm-dd: "15/10/2566" becomes "2566-10-15" and
        /// "2566-10-15" becomes "15/10/2566"; input that is not ten characters returns "".
        /// </summary>
        public string ChkDate(string cDate)
        {
            string cChk = "";
            if (cDate.Trim().Length == 10)
            {
                string[] aDate = cDate.Split('/');

                // A dash-separated date has no '/' and splits into one part, which routes it to
                // the other branch.
                if (aDate.Length > 1)
                {
                    cChk = aDate[2] + "-" + aDate[1] + "-" + aDate[0];
                }
                else
                {
                    aDate = cDate.Split('-');
                    cChk = aDate[2] + "/" + aDate[1] + "/" + aDate[0];
                }
            }
            return cChk;
        }
        /// <summary>
        /// Stores the cut-paid number that btn_add copies into every new row and bt_Save uses to
        /// count existing lines; call it before rows are added.
        /// </summary>
        public void SetDatas(string aCutPaid_No)
        {
            this.cutpaid_no = aCutPaid_No;
        }

        /// <summary>
        /// Prepares lookup data once: today's date, the unit list and the user's department, all
        /// used when rows are added or saved.
        /// </summary>
        private void frm_meterial_in_Load(object sender, EventArgs e)
        {
            DataGridViewComboBoxColumn comboBox1 = (DataGridViewComboBoxColumn)this.dataGridView1.Columns[11];
            // The type button starts disabled; CellClick enables it only when a column 7 cell is
            // selected.
            this.btn_meterial.Enabled = false;
            DB_MIS1 db1 = new DB_MIS1();
            DataSet ds1 = new DataSet();
            DataSet ds2 = new DataSet();
            // The date comes from the database server, not the local clock, and is turned into a
            // Thai-format string for column 0.
            ds1 = db1.DataSetSelect("select  getdate()");
            if (ds1.Tables.Count > 0)
            {
                ThaiDate cDate1 = new ThaiDate((System.DateTime)ds1.Tables[0].Rows[0][0]);
                this.Day = cDate1.getThaiDate();
            }
            ds4 = db1.DataSetSelect("select  *  from  mis.gf_unit  order  by unit_name");
            if (ds4.Tables.Count > 0)
            {
                if (ds4.Tables[0].Rows.Count > 0)
                {
                    for (int s = 0; s < ds4.Tables[0].Rows.Count; s++)
                    {
                        // Items read "name,id"; bt_Save stores the last three characters of the
                        // chosen item as Unit_id.
                        comboBox1.Items.Add(ds4.Tables[0].Rows[s][1].ToString().Trim() + "," + ds4.Tables[0].Rows[s][0].ToString());
                    }
                }
            }
            ds2 = db1.DataSetSelect("select  *  from  mis.Department  where  Dep_Id ='" + SqlText(LogonDatas.cUserDepartment) + "'");
            if (ds2.Tables.Count > 0)
            {
                if (ds2.Tables[0].Rows.Count > 0)
                {
                    // Dep_ID is set only if the department row exists; otherwise it stays "".
                    this.Dep_ID = ds2.Tables[0].Rows[0][0].ToString() + "," + ds2.Tables[0].Rows[0][1].ToString().Trim();
                }
            }
        }

        /// <summary>
        /// Opens the material-type picker and writes the first returned value into the selected
        /// cell.
        /// </summary>
        private void meterial_Click(object sender, EventArgs e)
        {
            frm_meterial_type cFrm = new frm_meterial_type();
            cFrm.ShowDialog(this);
            ArrayList aData = new ArrayList();
            // This local aData hides the field; the field is reached only through this.aData.
            aData = cFrm.getDatas();
            #region เรียกหน้าทะเบียน
            if (aData.Count > 0 && this.Set == 0)
            {
                this.dataGridView1.Rows[this.dataGridView1.SelectedCells[0].RowIndex].Cells[this.dataGridView1.SelectedCells[0].ColumnIndex].Value = aData[0].ToString();
            }
            #endregion
            #region update
            if (aData.Count > 0 && this.Set == 1)
            {
                try
                {
                    // In edit mode the cell keeps its old text when the first six characters (the
                    // type code) match; any exception, such as text shorter than six characters or
                    // an empty field list, is ignored.
                    if (this.dataGridView1.Rows[this.dataGridView1.SelectedCells[0].RowIndex].Cells[this.dataGridView1.SelectedCells[0].ColumnIndex].Value.ToString().Substring(0, 6) != aData[0].ToString().Substring(0, 6))
                    {
                        this.dataGridView1.Rows[this.dataGridView1.SelectedCells[0].RowIndex].Cells[this.dataGridView1.SelectedCells[0].ColumnIndex].Value = aData[0].ToString();
                    }
                    else
                    {
                        // this.aData[0] is the value recorded by CellClick or CellBeginEdit before
                        // the picker opened.
                        this.dataGridView1.Rows[this.dataGridView1.SelectedCells[0].RowIndex].Cells[this.dataGridView1.SelectedCells[0].ColumnIndex].Value = this.aData[0].ToString();
                    }
                }
                catch
                {
                }
                // The tracking lists are cleared so the next click starts a new record at index 0.
                this.aData.Clear();
                this.nRow.Clear();
                this.nCol.Clear();
            }
            #endregion
        }

        /// <summary>
        /// Tracks clicks on the type and item columns and switches the type button on or off.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The column is taken from the first selected cell, not from e, and compared as
                // text.
                if (this.dataGridView1.SelectedCells[0].ColumnIndex.ToString() == "7" && this.Set == 1)
                {
                    // In edit mode the clicked cell is appended to the lists; only index 0 is read
                    // later, so it matters only after a clear.
                    this.nCol.Add(e.ColumnIndex);
                    this.nRow.Add(e.RowIndex);
                    this.aData.Add(this.dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
                    this.btn_meterial.Enabled = true;
                }
                else if (this.dataGridView1.SelectedCells[0].ColumnIndex.ToString() == "7" && this.Set == 0)
                {
                    this.btn_meterial.Enabled = true;
                }
                else if (this.dataGridView1.SelectedCells[0].ColumnIndex.ToString() == "3" && this.Set == 1)
                {
                    // Column 3 in edit mode is recorded, but the type button keeps its current
                    // state.
                    this.nCol.Add(e.ColumnIndex);
                    this.nRow.Add(e.RowIndex);
                    this.aData.Add(this.dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
                 }
                else
                {
                    // Any other column disables the type button; clicks that throw, such as on a
                    // header or a null value, are ignored.
                    this.btn_meterial.Enabled = false;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Double-clicking column 7 opens the type picker and column 8 opens the supplier picker,
        /// each writing the first result into the selected cell.
        /// </summary>
        private void dataGridView1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            #region มาจากหน้าทะเบียน
            if (this.dataGridView1.SelectedCells[0].ColumnIndex.ToString() == "7")
            {
                frm_meterial_type cFrm = new frm_meterial_type();
                cFrm.ShowDialog(this);
                ArrayList aData = new ArrayList();
                aData = cFrm.getDatas();
                #region update
                if (aData.Count > 0 && this.Set == 0)
                {
                    this.dataGridView1.Rows[this.dataGridView1.SelectedCells[0].RowIndex].Cells[this.dataGridView1.SelectedCells[0].ColumnIndex].Value = aData[0].ToString();
                    this.btn_add.Focus();
                }
                #endregion
                #region ยัดลงหน้าทะเบียน
                if (aData.Count > 0 && this.Set == 1)
                {
                    try
                    {
                        if (this.dataGridView1.Rows[this.dataGridView1.SelectedCells[0].RowIndex].Cells[this.dataGridView1.SelectedCells[0].ColumnIndex].Value.ToString().Substring(0, 6) != aData[0].ToString().Substring(0, 6))
                        {
                            // The offsets assume nCol[0] is 7: column 7 - 5 = 2 gives Item_Count
                            // and 7 - 6 = 1 gives CutPaid_No of the recorded row.
                            int iItemCount = int.Parse(this.dataGridView1.Rows[int.Parse(this.nRow[0].ToString())].Cells[int.Parse(this.nCol[0].ToString()) - 5].Value.ToString().Trim());
                            // When the type code changes in edit mode, an UPDATE of PGType_Id for
                            // that CutPaid_No and Item_Count is appended to aSql before the cell
                            // is updated.
                            string cSQL = "update  mis.Meterial_In  set  PGType_Id  ='" + SqlText(aData[0].ToString().Substring(0, 6)) + "' , Edit_User ='" + SqlText(LogonDatas.cUserId) + "'  where  CutPaid_No ='" + SqlText(this.dataGridView1.Rows[int.Parse(this.nRow[0].ToString())].Cells[int.Parse(this.nCol[0].ToString()) - 6].Value.ToString().Trim()) + "'  and  Item_Count = " + iItemCount.ToString() + " ";
                            this.aSql.Add(cSQL);
                            this.dataGridView1.Rows[this.dataGridView1.SelectedCells[0].RowIndex].Cells[this.dataGridView1.SelectedCells[0].ColumnIndex].Value = aData[0].ToString();
                        }
                        else
                        {
                            this.dataGridView1.Rows[this.dataGridView1.SelectedCells[0].RowIndex].Cells[this.dataGridView1.SelectedCells[0].ColumnIndex].Value = this.aData[0].ToString();
                        }
                    }
                    catch
                    {
                    }
                    this.btn_add.Focus();
                }
                #endregion
            }
            else
            {
                this.btn_meterial.Enabled = false;
            }
            #endregion

            #region supplier
            // The supplier check runs after the type block, using the same selected cell.
            if (this.dataGridView1.SelectedCells[0].ColumnIndex == 8)
            {
                frm_Find_Supplier cFrm = new frm_Find_Supplier();
                cFrm.ShowDialog(this);
                ArrayList aData = new ArrayList();
                aData = cFrm.getDatas();
                if (aData.Count > 0)
                {
                    this.dataGridView1.Rows[this.dataGridView1.SelectedCells[0].RowIndex].Cells[this.dataGridView1.SelectedCells[0].ColumnIndex].Value = aData[0].ToString();
                    this.btn_add.Focus();
                }
            }
            #endregion
        }

        /// <summary>
        /// Checks and recomputes the cell recorded by CellBeginEdit, using nRow[0] and nCol[0]
        /// rather than e.
        /// </summary>
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
          {
            // The unit combo column needs no handling here.
            if (this.dataGridView1.Rows[int.Parse(this.nRow[0].ToString())].Cells[int.Parse(this.nCol[0].ToString())].ColumnIndex == 11)
            {
                //combobox
            }
            else if (this.dataGridView1.Rows[int.Parse(this.nRow[0].ToString())].Cells[int.Parse(this.nCol[0].ToString())].ColumnIndex == 4 || this.dataGridView1.Rows[int.Parse(this.nRow[0].ToString())].Cells[int.Parse(this.nCol[0].ToString())].ColumnIndex == 5 || this.dataGridView1.Rows[int.Parse(this.nRow[0].ToString())].Cells[int.Parse(this.nCol[0].ToString())].ColumnIndex == 6)
            {
                try
                {
                    // Negative numbers are refused and the old value stored in aData[0] is put
                    // back.
                    if (double.Parse(this.dataGridView1.Rows[int.Parse(this.nRow[0].ToString())].Cells[int.Parse(this.nCol[0].ToString())].Value.ToString()) < 0)
                    {
                        MessageBox.Show(this, "ข้อมูลติดลบไม่ได้ครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        this.dataGridView1.Rows[int.Parse(this.nRow[0].ToString())].Cells[int.Parse(this.nCol[0].ToString())].Value = this.aData[0].ToString();
                        return;
                    }
                    Double iPrice = 0;
                    if (this.dataGridView1.Rows[int.Parse(this.nRow[0].ToString())].Cells[int.Parse(this.nCol[0].ToString())].ColumnIndex == 4)
                    {
                        // The price is rewritten as "#,##0.00" and the total in column 6 becomes
                        // price times column 5; 12.5 and 4 give "50.00".
                        this.dataGridView1.Rows[int.Parse(this.nRow[0].ToString())].Cells[int.Parse(this.nCol[0].ToString())].Value = double.Parse(this.dataGridView1.Rows[int.Parse(this.nRow[0].ToString())].Cells[int.Parse(this.nCol[0].ToString())].Value.ToString()).ToString("#,##0.00");
                        iPrice = double.Parse(this.dataGridView1.Rows[int.Parse(this.nRow[0].ToString())].Cells[int.Parse(this.nCol[0].ToString())].Value.ToString()) * double.Parse(this.dataGridView1.Rows[int.Parse(this.nRow[0].ToString())].Cells[int.Parse(this.nCol[0].ToString()) + 1].Value.ToString());
                        this.dataGridView1.Rows[int.Parse(this.nRow[0].ToString())].Cells[int.Parse(this.nCol[0].ToString()) + 2].Value = iPrice.ToString("#,##0.00");
                    }
                    if (this.dataGridView1.Rows[int.Parse(this.nRow[0].ToString())].Cells[int.Parse(this.nCol[0].ToString())].ColumnIndex == 5)
                    {
                        // Editing the quantity does the same from the other side: total = column 4
                        // × column 5, written to column 6.
                        this.dataGridView1.Rows[int.Parse(this.nRow[0].ToString())].Cells[int.Parse(this.nCol[0].ToString())].Value = double.Parse(this.dataGridView1.Rows[int.Parse(this.nRow[0].ToString())].Cells[int.Parse(this.nCol[0].ToString())].Value.ToString()).ToString("#,##0.00");
                        iPrice = double.Parse(this.dataGridView1.Rows[int.Parse(this.nRow[0].ToString())].Cells[int.Parse(this.nCol[0].ToString()) - 1].Value.ToString()) * double.Parse(this.dataGridView1.Rows[int.Parse(this.nRow[0].ToString())].Cells[int.Parse(this.nCol[0].ToString())].Value.ToString());
                        this.dataGridView1.Rows[int.Parse(this.nRow[0].ToString())].Cells[int.Parse(this.nCol[0].ToString()) + 1].Value = iPrice.ToString("#,##0.00");
                    }
                }
                catch
                {
                    // Any text that does not parse, or a null cell, shows a warning and restores
                    // the old value.
                    MessageBox.Show(this, "กรุณากรอกข้อมูลเป็นตัวเลขด้วยครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    this.dataGridView1.Rows[int.Parse(this.nRow[0].ToString())].Cells[int.Parse(this.nCol[0].ToString())].Value = this.aData[0].ToString();
                }
            }
            else
            {
                try
                {
                    // Other columns are stored as text; a null value throws and the old value is
                    // put back.
                    this.dataGridView1.Rows[int.Parse(this.nRow[0].ToString())].Cells[int.Parse(this.nCol[0].ToString())].Value = this.dataGridView1.Rows[int.Parse(this.nRow[0].ToString())].Cells[int.Parse(this.nCol[0].ToString())].Value.ToString();
                }
                catch
                {
                    this.dataGridView1.Rows[int.Parse(this.nRow[0].ToString())].Cells[int.Parse(this.nCol[0].ToString())].Value = this.aData[0].ToString();
                }
            }
        }

        /// <summary>
        /// Removes the row under the first selected cell, then renumbers the sequence column and
        /// headers.
        /// </summary>
        private void btn_delete_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.SelectedCells.Count > 0)
            {
                this.dataGridView1.Rows.Remove(this.dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex]);
            }

            // If a whole row is still selected after the first removal, that row is removed as
            // well.
            if (this.dataGridView1.SelectedRows.Count > 0)
            {
                this.dataGridView1.Rows.Remove(this.dataGridView1.SelectedRows[0]);
            }

            if (this.dataGridView1.Rows.Count > 0)
            {
                int iRow = 0;
                // Sequence numbers are rewritten from 1, so deleting the second of four rows
                // leaves 1, 2, 3.
                for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
                {
                    iRow = i + 1;
                    this.dataGridView1.Rows[i].Cells[2].Value = iRow.ToString();
                }
               this.AutoNumberRowsForGridView(this.dataGridView1);
            }
        }

        /// <summary>
        /// Resets the tracking lists to one entry each: the column, the row and the text before
        /// editing, which CellEndEdit uses to restore.
        /// </summary>
        private void dataGridView1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            this.aData.Clear();
            this.nRow.Clear();
            this.nCol.Clear();
            this.nCol.Add(e.ColumnIndex);
            this.nRow.Add(e.RowIndex);
            if (this.dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].ColumnIndex == 11)
            {
                // The unit combo cell can be null, so a space is stored instead of its value.
                this.aData.Add(" ");
            }
            else
            {
                this.aData.Add(this.dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
            }
        }

        /// <summary>
        /// Checks every row, confirms with the user, then inserts all rows in one run and closes on
        /// success.
        /// </summary>
        private void bt_Save_Click(object sender, EventArgs e)
        {
            int iCount = 1;
            DB_MIS1 db1 = new DB_MIS1();
            wr_GenSQLStatement gs = new wr_GenSQLStatement();
            DataSet ds1 = new DataSet();
            DataSet ds3 = new DataSet();

            #region เช็ค
            ds1 = db1.DataSetSelect("select  *  from  mis.Meterial_In  where  Chk  in  ('x','X')");
            if (this.dataGridView1.Rows.Count > 0)
            {
                for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
                {
                    // wr_Double.Val of the total must be at least 1, so a total of 0.50 is refused
                    // as well as 0.
                    if (wr_Double.Val(this.dataGridView1.Rows[i].Cells[6].Value.ToString()) < 1)
                    {
                        MessageBox.Show(this, "ราคารวมเป็น  0 ไม่ได้ครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    // The type needs at least six characters because the insert keeps its first
                    // six as PGType_Id.
                    if (this.dataGridView1.Rows[i].Cells[7].Value.ToString().Trim().Length < 6)
                    {
                        MessageBox.Show(this, "คุณใส่ประเภทวัสดุไม่ถูกต้องครบครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return; 
                    }
                    try
                    {
                        // A null unit cell throws here and is reported by the catch with the same
                        // message.
                        if (this.dataGridView1.Rows[i].Cells[11].Value.ToString().Trim().Length == 0)
                        {
                            MessageBox.Show(this, "คุณใส่หน่วยนับยังไม่ครบครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                    }
                    catch
                    {
                        MessageBox.Show(this, "คุณใส่หน่วยนับยังไม่ครบครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                }
            }
            #endregion
            if (this.dataGridView1.Rows.Count > 0)
            {
                if (MessageBox.Show(this, "คุณตรวจสอบถูกต้องแล้วหรือที่จะบันทึกข้อมูลนี้", "แจ้งเตือน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Counts lines already stored for this cut-paid number and department so new
                    // sequence numbers continue after them.
                    ds3 = db1.DataSetSelect("select CutPaid_No, count(CutPaid_No ) AS CutPaid_No from   mis.Meterial_In  where  CutPaid_No ='" + SqlText(cutpaid_no) + "' and Dep_Id ='" + SqlText(LogonDatas.cUserDepartment) + "'  group by CutPaid_No");
                    if (ds3.Tables.Count > 0)
                    {
                        if (ds3.Tables[0].Rows.Count > 0)
                        {
                            // With 3 existing lines the first new row is saved as Item_Count 4;
                            // the grid's column 2 value is not used.
                            iCount = int.Parse(ds3.Tables[0].Rows[0][1].ToString()) + 1;
                        }
                    }
                    for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
                    {
                        #region เพิ่มหรือแก้ไขใบรับของ             
                        string[] custom_item;
                        try
                        {
                            // Only the part of the supplier cell before the first comma is saved;
                            // a null cell falls back to a space.
                            custom_item = this.dataGridView1.Rows[i].Cells[8].Value.ToString().Split(',');
                        }
                        catch
                        {
                            custom_item = new string [2];
                            custom_item[0] = " ";
                            custom_item[1] = " ";
                        }
                        // The date goes through ChkDate into yyyy-mm-dd, dep_id keeps five
                        // characters, Unit_id the last three and PGType_Id the first six; NumL is
                        // 0 and Edit_User and Chk are single spaces.
                        gs.AddStatement("insert  into  mis.Meterial_In  (Date_Save,CutPaid_No,Item_Count,Item,Price,Num,Total,supp_id,dep_id,Act_Id,Unit_id,NumL,PGType_Id,Regist_User,Edit_User,Chk)   values  ('" + SqlText(this.ChkDate(this.dataGridView1.Rows[i].Cells[0].Value.ToString())) + "','" + SqlText(this.dataGridView1.Rows[i].Cells[1].Value.ToString()) + "'," + iCount + ",'" + SqlText(this.dataGridView1.Rows[i].Cells[3].Value.ToString()) + "'," + wr_Double.Val(this.dataGridView1.Rows[i].Cells[4].Value.ToString()) + "," + wr_Double.Val(this.dataGridView1.Rows[i].Cells[5].Value.ToString()) + "," + wr_Double.Val(this.dataGridView1.Rows[i].Cells[6].Value.ToString()) + ",'" + SqlText(custom_item[0].ToString().Trim()) + "','" + SqlText(this.dataGridView1.Rows[i].Cells[9].Value.ToString().Substring(0, 5)) + "','" + SqlText(this.dataGridView1.Rows[i].Cells[10].Value.ToString()) + "','" + SqlText(this.dataGridView1.Rows[i].Cells[11].Value.ToString().Substring(this.dataGridView1.Rows[i].Cells[11].Value.ToString().Length - 3)) + "',0,'" + SqlText(this.dataGridView1.Rows[i].Cells[7].Value.ToString().Substring(0, 6)) + "','" + SqlText(LogonDatas.cUserId) + "',' ',' ')");
                        iCount++;
                        #endregion
                    }
                    // All INSERT statements are serialized by gs and sent in one call; a result
                    // above zero counts as success.
                    if (db1.SQLExecuteRun(gs.Serialization()) > 0)
                    {
                        MessageBox.Show(this, "บันทึกเรียบร้อยแล้วครับ", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // ChkOK lets the caller see, after the form closes, that lines were saved.
                        this.ChkOK = true;
                        this.Close();
                    }
                    else
                    {
                        // On failure the generated SQL text is shown with the message and the form
                        // stays open.
                        MessageBox.Show(this, "ไม่สามารถบันทึกได้ครับ"+gs.Serialization(), "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
        }

        /// <summary>
        /// Closes without saving; ChkOK stays false.
        /// </summary>
        private void bt_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion Methods
    }
}

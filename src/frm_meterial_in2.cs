/*
 * Shows the Meterial_In rows of one CutPaid_No for the logged-on user's department in a grid, lets
 * the user edit them, and writes the changes back as SQL UPDATE statements. LoadsDatas fills the
 * grid and the unit combo list from the database. CellBeginEdit_1 records the edited cell's
 * column, row and old text in nCol, nRow and aData; CellEndEdit_1 compares the new value against
 * that record, validates it, recalculates Total and appends an UPDATE to aDel. Save checks every
 * row and then runs all queued statements in one batch, while Delete sets Chk='X' on a row at
 * once. The Set flag, raised by cSetDatas, switches the type picker and cell clicks between two
 * behaviours.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Collections;


namespace MiriZa {
    /// <summary>
    /// Grid column indexes 0 to 12 are hard-coded throughout the form, so reordering the columns in
    /// InitializeComponent would change which database field every handler reads and writes.
    /// </summary>
    public class frm_meterial_in2 : System.Windows.Forms.Form {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_add;
        private System.Windows.Forms.Button btn_meterial;
        private System.Windows.Forms.Button btn_delete;
        private System.Windows.Forms.DataGridView dataGridView1;
        /// <summary>
        /// UPDATE statements built by the double-click type picker while Set is 1. They are
        /// collected here, apart from the aDel batch that Save runs.
        /// </summary>
        private System.Collections.ArrayList aSql;
        /// <summary>
        /// Column index of the cell being edited. CellBeginEdit_1 clears the list and stores one
        /// entry, and CellEndEdit_1 reads element 0, so the begin handler must run before the end
        /// handler.
        /// </summary>
        private System.Collections.ArrayList nCol;
        /// <summary>
        /// Row index paired with nCol. It follows the same single-entry rule and is read as
        /// nRow[0].
        /// </summary>
        private System.Collections.ArrayList nRow;
        /// <summary>
        /// Cell text captured when editing begins. It is used to detect a change and to restore the
        /// cell when input is refused. CellClick_1 may append more entries while Set is 1, but only
        /// element 0 is read.
        /// </summary>
        private System.Collections.ArrayList aData;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton bt_Save;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bt_Cancel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// Pending UPDATE statements. Cell edits and the mode-0 type button append to this list,
        /// Save runs the whole list and clears it on success, and LoadsDatas clears it when it
        /// reloads. Editing one cell twice queues two statements.
        /// </summary>
        private System.Collections.ArrayList aDel;
        /// <summary>
        /// Holds the UPDATE text most recently built by CellEndEdit_1 until it is appended to aDel.
        /// </summary>
        private string SQL = "";
        /// <summary>
        /// Grid columns in display order, indexes 0 to 12: date, CutPaid_No (Column2), the
        /// on-screen sequence (Item_Count), Item, Price, Num, Total, type, supplier, department
        /// (Column1), Act_Id, the unit combo, and the hidden NumL, which carries the database
        /// Item_Count used as a row key.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Date_Save;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Item_Count;
        private System.Windows.Forms.DataGridViewTextBoxColumn Item;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price;
        private System.Windows.Forms.DataGridViewTextBoxColumn Num;
        private System.Windows.Forms.DataGridViewTextBoxColumn Total;
        private System.Windows.Forms.DataGridViewTextBoxColumn PGType_Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn supp_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Act_Id;
        private System.Windows.Forms.DataGridViewComboBoxColumn Unit_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumL;
        private string cData = ""; 
        /// <summary>
        /// The logged-on department as 'id,name', built at the end of LoadsDatas from the first two
        /// columns of its Department row.
        /// </summary>
        private string Dep_ID = "";
        /// <summary>
        /// Unit rows loaded by LoadsDatas. Each row supplies one 'name,id' item of the unit combo
        /// column.
        /// </summary>
        private System.Data.DataSet ds4 = new System.Data.DataSet();
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Server date converted by ThaiDate.getThaiDate in LoadsDatas.
        /// </summary>
        private string Day = "";
        /// <summary>
        /// Mode flag: 0 by default, set to 1 by cSetDatas. In mode 0 a type pick from the button
        /// queues an UPDATE into aDel. In mode 1 a pick only swaps the cell text or goes to aSql,
        /// and clicks are recorded.
        /// </summary>
        public int Set;
        /// <summary>
        /// Key of the rows shown: two digits from the year text plus six zeros, for example
        /// '66000000'. SetDatas sets it, the LoadsDatas filter uses it, and the add dialog receives
        /// it.
        /// </summary>
        private string cutpaid_no = "";
        /// <summary>
        /// The layout is built first, then the five lists are created. They must exist before any
        /// grid event fires, because every handler uses them without a null check.
        /// </summary>
        public frm_meterial_in2() {
            InitializeComponent();
            aSql = new System.Collections.ArrayList(); nCol = new System.Collections.ArrayList(); nRow = new System.Collections.ArrayList(); aData = new System.Collections.ArrayList();aDel = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Writes 1-based numbers into the row headers. String.Format is given the number text as
        /// its format with no placeholders, so it returns that text: row 0 shows '1' and row 4
        /// shows '5'. The header width is then refitted on dataGridView1. A null grid does nothing.
        /// </summary>
        public void AutoNumberRowsForGridView(DataGridView dataGridView)
        {
            if(dataGridView != null)
            {
                for(int row = 0;row <= dataGridView.Rows.Count - 1;row++)
                {
                        dataGridView.Rows[row].HeaderCell.Value = String.Format((row + 1).ToString(), "0");
                }
                dataGridView1.AutoResizeRowHeadersWidth(System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);
            }
        }
        /// <summary>
        /// Fills the grid from '~'-separated records instead of the database and switches the form
        /// to mode 1 with the add button off. Each record must split into at least 13 fields, one
        /// per column in grid order; fewer fields throw IndexOutOfRangeException. Rows[i] addresses
        /// the row just added only when the grid starts with no rows. An empty list leaves the grid
        /// unchanged but still sets the mode.
        /// </summary>
        public void cSetDatas(ArrayList cDatas) 
        {
            Set = 1;
            btn_add.Enabled = false;
            ArrayList c = cDatas;
            if(c.Count > 0)
            {
                for(int i = 0;i < c.Count;i++)
                {
                    string[] Temp = c[i].ToString().Split('~');
                    // The whole grid is made writable and then every column except 3 is locked, so
                    // Item is the only cell the user can type into. The flags are reapplied on
                    // each pass.
                    dataGridView1.ReadOnly = false;
                    dataGridView1.Columns[0].ReadOnly = true;
                    dataGridView1.Columns[1].ReadOnly = true;
                    dataGridView1.Columns[2].ReadOnly = true;
                    dataGridView1.Columns[4].ReadOnly = true;
                    dataGridView1.Columns[5].ReadOnly = true;
                    dataGridView1.Columns[6].ReadOnly = true;
                    dataGridView1.Columns[7].ReadOnly = true;
                    dataGridView1.Columns[8].ReadOnly = true;
                    dataGridView1.Columns[9].ReadOnly = true;
                    dataGridView1.Columns[10].ReadOnly = true;
                    dataGridView1.Columns[11].ReadOnly = true;
                    dataGridView1.Columns[12].ReadOnly = true;
                    // Rows.Add appends an empty row, and the following lines fill it by index.
                    dataGridView1.Rows.Add();
                    dataGridView1.Rows[i].Cells[0].Value = Temp[0].ToString().Trim();
                    dataGridView1.Rows[i].Cells[1].Value = Temp[1].ToString().Trim();
                    dataGridView1.Rows[i].Cells[2].Value = Temp[2].ToString().Trim();
                    dataGridView1.Rows[i].Cells[3].Value = Temp[3].ToString().Trim();
                    dataGridView1.Rows[i].Cells[4].Value = Temp[4].ToString().Trim();
                    dataGridView1.Rows[i].Cells[5].Value = Temp[5].ToString().Trim();
                    dataGridView1.Rows[i].Cells[6].Value = Temp[6].ToString().Trim();
                    dataGridView1.Rows[i].Cells[7].Value = Temp[7].ToString().Trim();
                    dataGridView1.Rows[i].Cells[8].Value = Temp[8].ToString().Trim();
                    dataGridView1.Rows[i].Cells[9].Value = Temp[9].ToString().Trim();
                    dataGridView1.Rows[i].Cells[10].Value = Temp[10].ToString().Trim();
                    dataGridView1.Rows[i].Cells[11].Value = Temp[11].ToString().Trim();
                    dataGridView1.Rows[i].Cells[12].Value = Temp[12].ToString().Trim();
                }
            }
        }
        /// <summary>
        /// Builds a CutPaid_No prefix from a 10-character 'dd/mm/yyyy' text. Month and day are
        /// joined as the number 'mmdd'. Above 930 the year's last two digits are used as they are;
        /// otherwise they are reduced by one. Example: '15/10/2566' gives 1015 and so '66000000';
        /// '01/05/2566' gives 501, then 66 - 1 = 65 and '65000000'. Any other length or part count
        /// returns an empty string, and a non-numeric part throws FormatException.
        /// </summary>
        public string Chk_CutPaid_No(string cid)
        {
            string cValue = "";
            if (cid.Trim().Length == 10)
            {
                string[] Temp = cid.Split('/');
                string tdate = "";
                int Temp2 = 0;
                if (Temp.Length == 3)
                {
                    tdate = Temp[1] + Temp[0];
                    if (Int32.Parse(tdate) > 930)
                    {
                        // Substring(2, 2) takes the last two digits of a four-digit year: '2566'
                        // gives '66'.
                        cValue = Temp[2].Substring(2, 2) + "000000";

                    }
                    else
                    {

                        Temp2 = Int32.Parse(Temp[2].Substring(2, 2)) - 1;
                        cValue = Temp2.ToString() + "000000";
                    }
                }
            }
           return cValue;
        }
        /// <summary>
        /// Moves the current cell to column 3 (Item) of the given row and opens it for editing with
        /// its text selected. The parameter hides the nRow list field. A row index outside the grid
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        public void SelectCellAuto(int nRow)
        {
            dataGridView1.CurrentCell = dataGridView1.Rows[nRow].Cells[3];
            dataGridView1.BeginEdit(true);
        }
        /// <summary>
        /// Opens the add dialog modally and passes it the current CutPaid_No. The grid is reloaded
        /// from the database only when the dialog reports ChkOK. A reload clears the grid and, when
        /// the query returns a table, clears aDel too, so edits not yet saved are dropped.
        /// </summary>
        private void btn_add_Click(object sender,System.EventArgs e) 
        {
            frm_meterial_in2_2 c = new frm_meterial_in2_2();
            c.SetDatas(cutpaid_no);
            c.ShowDialog(this);
            // ChkOK is read after the modal dialog closes. A cancelled dialog leaves the grid and
            // aDel as they are.
            if (c.ChkOK) 
            {
                LoadsDatas();
            }
            // The dialog is disposed after its result is read, and the numbering is refreshed in
            // every case.
            c.Dispose();
            AutoNumberRowsForGridView(dataGridView1);
        }
        /// <summary>
        /// Swaps between 'dd/mm/yyyy' and 'yyyy-mm-dd' by reversing the three parts: '15/10/2566'
        /// becomes '2566-10-15', and '2566-10-15' becomes '15/10/2566'. Only 10-character input is
        /// handled; anything else returns an empty string. Text containing '/' must have three
        /// parts, and text without '/' is split on '-'.
        /// </summary>
        public string ChkDate(string cDate)
        {
            string cValue = "";
            if (cDate.Trim().Length == 10)
            {
                string[] Temp = cDate.Split('/');
                if (Temp.Length > 1)
                {
                    cValue = Temp[2] + "-" + Temp[1] + "-" + Temp[0];
                }
                else
                {
                    string[] Temp2 = cDate.Split('-');
                    cValue = Temp2[2] + "/" + Temp2[1]+ "/" + Temp2[0];
                }
            }
            return cValue;
        }
        /// <summary>
        /// Builds cutpaid_no from a year text by dropping its first two characters and adding six
        /// zeros: '2566' gives '66000000'. Text shorter than two characters throws
        /// ArgumentOutOfRangeException. It must be called before the form loads, because LoadsDatas
        /// filters on this value.
        /// </summary>
        public void SetDatas(string Year)
        {
            cutpaid_no= Year.Substring(2).Trim() + "000000";
        }
        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal, for example
        /// O'Neil becomes O''Neil. Null is returned unchanged.
        /// </summary>
        private string SqlText(string cText)
        {
            if (cText == null)
            {
                return cText;
            }
            return cText.Replace("'", "''");
        }
        /// <summary>
        /// Rebuilds the whole grid in four steps. It reads the server date into Day, appends the
        /// unit list to the combo column, runs one nested left-join query for the rows, and then
        /// looks up the department. If a result set holds no table, that step is skipped instead of
        /// failing. btn_meterial starts disabled here and is enabled again only by a click in
        /// column 7.
        /// </summary>
        private void LoadsDatas()
        {
            dataGridView1.Rows.Clear();
            btn_meterial.Enabled = false;
            DB_MIS1 CNDB = new DB_MIS1();
            // Column 11 is cast to the combo type. Its items list is what the unit cell values
            // must match.
            DataGridViewComboBoxColumn Cmb_Unit = (DataGridViewComboBoxColumn)dataGridView1.Columns[11];
            //วันที่
            DataSet ds0 = CNDB.DataSetSelect("select  getdate()");
            // getdate() runs on the database server, so Day follows the server clock rather than
            // the workstation's.
            if (ds0.Tables.Count > 0)
            {
                wr_Lib1.ThaiFunction.ThaiDate dt = new wr_Lib1.ThaiFunction.ThaiDate((DateTime)ds0.Tables[0].Rows[0][0]);
                Day = dt.getThaiDate();
            }

            ds4 = CNDB.DataSetSelect("select  *  from  mis.gf_unit  order  by unit_name");
            int i = 0;
            if (ds4.Tables.Count > 0)
            {
                if (ds4.Tables[0].Rows.Count > 0)
                {
                    for (i = 0; i < ds4.Tables[0].Rows.Count; i++)
                    {
                        // Each combo item is 'name,id', built from the second and first columns of
                        // a unit row. The unit cell of each loaded row uses the same 'name,id'
                        // shape so that it matches one of these items.
                        Cmb_Unit.Items.Add(ds4.Tables[0].Rows[i][1].ToString().Trim() + "," + ds4.Tables[0].Rows[i][0].ToString());
                    }
                }
            }

            int j = 0;

            // The four left joins keep every Meterial_In row even when its department, supplier,
            // unit or type row is missing, and a missing supplier name becomes a single space.
            // Suppliers are matched on tax_no. Rows are limited to the current CutPaid_No and the
            // user's department. Rows whose Chk is 'x' or 'X' are left out, which is how a deleted
            // row disappears.
            DataSet ds1 = CNDB.DataSetSelect("select  g.*,h.PGType_Name  from " +
                                            "(select  e.*,f.unit_name  from " +
                                            "(select  c.*,isnull(d.supp_name,' ') AS  supp_name  from " +
                                            "(select  a.*,b.Dep_Name  from  mis.Meterial_In  a  left  join  mis.Department b  on " +
                                            " a.dep_id = b.Dep_Id ) c  left  join  mis.gf_Supplier  d  on c.supp_id = d.tax_no ) e   left  join " +
                                            " mis.gf_unit  f   on  e.Unit_id = f.Unit_id )  g  left  join  mis.Meterial h " +
                                            " on  g.PGType_Id =h.PGType_Id " +
                                            "  where  g.CutPaid_No ='" + SqlText(cutpaid_no) + "'  and  g.dep_id ='" + SqlText(LogonDatas.cUserDepartment) + "' and g.Chk not in ('x','X')");
            if (ds1.Tables.Count > 0)
            {
                // Pending statements refer to the rows being replaced, so they are dropped here
                // before the grid is refilled.
                aDel.Clear();
                ///Permission Head Grid(0)////////////////////////////////////////////////////
                dataGridView1.Columns[0].ReadOnly = true;
                // Date, CutPaid_No, sequence, Total and department become read-only. Total changes
                // only when Price or Num is recalculated, and CutPaid_No is part of every UPDATE's
                // row key.
                dataGridView1.Columns[1].ReadOnly = true;
                dataGridView1.Columns[2].ReadOnly = true;
                dataGridView1.Columns[6].ReadOnly = true;
                dataGridView1.Columns[9].ReadOnly = true;
                if (ds1.Tables[0].Rows.Count > 0)
                {
                    string supp = "";
                    for (i = 0; i < ds1.Tables[0].Rows.Count; i++)
                    {
                        // j is the 1-based sequence shown in column 2. The database Item_Count
                        // goes to hidden column 12.
                        j = i + 1;
                        // A supplier id of 10 or more characters is shown as 'id,name'. A shorter
                        // one, such as '-', is shown alone. Example: id '0105551234567' with name
                        // 'ABC' gives '0105551234567,ABC'.
                        if (ds1.Tables[0].Rows[i]["supp_id"].ToString().Trim().Length >= 10)
                        {
                            supp = ds1.Tables[0].Rows[i]["supp_id"].ToString() + "," + ds1.Tables[0].Rows[i]["supp_name"].ToString().Trim();
                        }
                        else
                        {
                            supp = ds1.Tables[0].Rows[i]["supp_id"].ToString();
                        }
                        dataGridView1.Rows.Add();
                        // Date_Save text goes through ChkDate, so a 10-character '/' date is shown
                        // as 'yyyy-mm-dd' and a 10-character '-' date as 'dd/mm/yyyy'. A value of
                        // any other length shows as empty.
                        dataGridView1.Rows[i].Cells[0].Value = ChkDate(ds1.Tables[0].Rows[i]["Date_Save"].ToString());
                        dataGridView1.Rows[i].Cells[1].Value = ds1.Tables[0].Rows[i]["CutPaid_No"].ToString().Trim();
                        dataGridView1.Rows[i].Cells[2].Value = j.ToString();
                        dataGridView1.Rows[i].Cells[3].Value = ds1.Tables[0].Rows[i]["Item"].ToString().Trim();
                        dataGridView1.Rows[i].Cells[4].Value = ds1.Tables[0].Rows[i]["Price"].ToString().Trim();
                        dataGridView1.Rows[i].Cells[5].Value = ds1.Tables[0].Rows[i]["Num"].ToString().Trim();
                        dataGridView1.Rows[i].Cells[6].Value = ds1.Tables[0].Rows[i]["Total"].ToString().Trim();
                        // Type and department are shown as 'id,name'. CellEndEdit_1 later cuts the
                        // id back out of that text before writing it.
                        dataGridView1.Rows[i].Cells[7].Value = ds1.Tables[0].Rows[i]["PGType_Id"].ToString() + "," + ds1.Tables[0].Rows[i]["PGType_Name"].ToString().Trim();
                        dataGridView1.Rows[i].Cells[8].Value = supp ;
                        dataGridView1.Rows[i].Cells[9].Value = ds1.Tables[0].Rows[i]["dep_id"].ToString() + "," + ds1.Tables[0].Rows[i]["Dep_Name"].ToString().Trim();
                        dataGridView1.Rows[i].Cells[10].Value = ds1.Tables[0].Rows[i]["Act_Id"].ToString();
                        dataGridView1.Rows[i].Cells[11].Value = ds1.Tables[0].Rows[i]["unit_name"].ToString().Trim() + "," + ds1.Tables[0].Rows[i]["Unit_id"].ToString();
                        // Column 12 is the hidden key that every UPDATE and the delete use
                        // together with CutPaid_No and dep_id.
                        dataGridView1.Rows[i].Cells[12].Value = ds1.Tables[0].Rows[i]["Item_Count"].ToString();
                    }
                    AutoNumberRowsForGridView(dataGridView1); 
                }
            }

            // Dep_ID is set only when the department row exists; otherwise it keeps its earlier
            // value.
            DataSet ds3 = CNDB.DataSetSelect("select  *  from  mis.Department  where  Dep_Id ='" + SqlText(LogonDatas.cUserDepartment) + "'");
                if (ds3.Tables.Count > 0)
                {
                    if (ds3.Tables[0].Rows.Count > 0)
                    {
                        Dep_ID  = ds3.Tables[0].Rows[0][0].ToString() + "," + ds3.Tables[0].Rows[0][1].ToString().Trim();
                    }
                }
        }    
        /// <summary>
        /// Runs on the form's Load event, so cutpaid_no must already be set when the form is first
        /// shown.
        /// </summary>
        private void frm_meterial_in_Load(object sender,System.EventArgs e) 
        {
            LoadsDatas();
        }
        /// <summary>
        /// Type button: opens the type picker modally and uses its first returned item, which must
        /// begin with a six-character code. The target is the first selected cell. The button is
        /// enabled only after a click in column 7, and other clicks disable it.
        /// </summary>
        private void meterial_Click(object sender,System.EventArgs e) 
        {
            frm_meterial_type c = new frm_meterial_type();
            c.ShowDialog(this);
            ArrayList ar = c.getDatas();
            if (ar.Count > 0 && Set == 0) 
            {
                // Mode 0: the cell takes the picked text, and an UPDATE of PGType_Id and Edit_User
                // is queued in aDel. The row is found by CutPaid_No, hidden Item_Count and
                // department. Example: picking '010203,Paper' writes code '010203'.
                dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[dataGridView1.SelectedCells[0].ColumnIndex].Value = ar[0].ToString();
                aDel.Add("update  mis.Meterial_In  set  PGType_Id  ='" + SqlText(ar[0].ToString().Substring(0, 6)) +
                    "' , Edit_User ='" + SqlText(LogonDatas.cUserId) +
                    "'  where  CutPaid_No ='" + SqlText(dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[1].Value.ToString().Trim()) +
                    "'  and  Item_Count = " + wr_Double.Val(dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[12].Value.ToString()) +
                    " and dep_id ='" + SqlText(LogonDatas.cUserDepartment) + "'");
            }
            // Mode 1: only the first six characters are compared. A different code replaces the
            // cell text, and the same code restores the text recorded by the last click; nothing
            // is queued. Any exception is swallowed, such as a value shorter than six characters
            // or a missing click record.
            if (ar.Count > 0 && Set == 1) 
            { 
                try
                {
                    if (dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[dataGridView1.SelectedCells[0].ColumnIndex].Value.ToString().Substring(0, 6) != ar[0].ToString().Substring(0, 6))
                    {
                        dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[dataGridView1.SelectedCells[0].ColumnIndex].Value = ar[0].ToString();
                    }
                    else
                    {
                        dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[dataGridView1.SelectedCells[0].ColumnIndex].Value = aData[0].ToString();
                    }
                    
                }
                catch { }
                // The click records are cleared so that the next click in column 7 starts again at
                // element 0.
                aData.Clear(); nRow.Clear(); nCol.Clear();
            }
        }
        /// <summary>
        /// Same logic as dataGridView1_CellClick_1. In mode 1 a click on column 7 or 3 appends the
        /// cell's position and text to the edit lists. Column 7 enables the type button in either
        /// mode.
        /// </summary>
        private void dataGridView1_CellClick(object sender,System.Windows.Forms.DataGridViewCellEventArgs e) 
        {
            try
            {
                if (dataGridView1.SelectedCells[0].ColumnIndex.ToString() == "7" && Set == 1)
                { 
                        nCol.Add(e.ColumnIndex); nRow.Add(e.RowIndex); aData.Add(dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
                        btn_meterial.Enabled = true;
                }
                else
                    /*Edit*/
                    if (dataGridView1.SelectedCells[0].ColumnIndex.ToString() == "7" && Set == 0)
                    {
                        btn_meterial.Enabled = true;
                    }
                    else
                        if (dataGridView1.SelectedCells[0].ColumnIndex.ToString() == "3" && Set == 1)
                        {
                            nCol.Add(e.ColumnIndex); nRow.Add(e.RowIndex); aData.Add(dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
                        }
                        else
                        {
                            btn_meterial.Enabled = false;
                }
            }
            catch { }
        }
        /// <summary>
        /// Same steps as dataGridView1_CellMouseDoubleClick_1: column 7 opens the type picker and
        /// column 8 opens the supplier finder.
        /// </summary>
        private void dataGridView1_CellMouseDoubleClick(object sender,System.Windows.Forms.DataGridViewCellMouseEventArgs e) 
        {
            if (dataGridView1.SelectedCells[0].ColumnIndex.ToString() == "7") 
            {
                frm_meterial_type c = new frm_meterial_type();
                c.ShowDialog(this);
                ArrayList ar = c.getDatas();
                if (ar.Count > 0 && Set == 0)
                {
                    dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[dataGridView1.SelectedCells[0].ColumnIndex].Value = ar[0].ToString();
                    btn_add.Focus();
                }
                if (ar.Count > 0 && Set == 1)
                {
                    try
                    {
                        if (dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[dataGridView1.SelectedCells[0].ColumnIndex].Value.ToString().Substring(0, 6) != ar[0].ToString().Substring(0, 6))
                        {
                            string cSql = 
                                "update  mis.Meterial_In  set  PGType_Id  ='" + SqlText(ar[0].ToString().Substring(0, 6)) +
                                "' , Edit_User ='" + SqlText(LogonDatas.cUserId) + 
                                "'  where  CutPaid_No ='" + SqlText(dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString()) - 6].Value.ToString().Trim()) +
                                "'  and  Item_Count = " + wr_Double.Val(dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString()) - 5].Value.ToString().Trim()) +
                                " ";

                            aSql.Add(cSql);
                            dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[dataGridView1.SelectedCells[0].ColumnIndex].Value = ar[0].ToString();
                        }
                        else
                        {
                            dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[dataGridView1.SelectedCells[0].ColumnIndex].Value = aData[0].ToString();
                        }
                    }

                    catch { }
                    btn_add.Focus();
                }

            }
            else { btn_meterial.Enabled = false; }

            if (dataGridView1.SelectedCells[0].ColumnIndex == 8)
            {
                frm_Find_Supplier cFind_Supp = new frm_Find_Supplier();
                cFind_Supp.ShowDialog(this);
                ArrayList cDatas = cFind_Supp.getDatas();
                if (cDatas.Count > 0)
                {
                    dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[dataGridView1.SelectedCells[0].ColumnIndex].Value = cDatas[0].ToString();
                    btn_add.Focus();
                }
            }
        }
        /// <summary>
        /// End-of-edit logic driven by nRow[0], nCol[0] and aData[0]. It refuses negative or
        /// non-numeric Price and Num, reformats them to two decimals and recomputes Total, but adds
        /// nothing to aDel.
        /// </summary>
        private void dataGridView1_CellEndEdit(object sender,System.Windows.Forms.DataGridViewCellEventArgs e) 
        {
           if (dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].ColumnIndex == 11)
            {
                if (dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value.ToString() != aData[0].ToString())
                {
                    
                }
            }
           else
                //ราคารวม  ,  ราคาต่อหน่วย  ,  จำนวน
                 if(dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].ColumnIndex == 4 ||
                   dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].ColumnIndex == 5 ||
                   dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].ColumnIndex == 6)
                 {
                     try
                     {
                         if (Double.Parse(dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value.ToString()) < 0) 
                         {
                             MessageBox.Show(this, "ข้อมูลติดลบไม่ได้ครับ", "แจ้งเตือน",
                                   MessageBoxButtons.OK, MessageBoxIcon.Error);
                             dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value = aData[0].ToString();
                             return;
                         }
                         double cValue = 0;
                         if (dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].ColumnIndex == 4)
                         {
                             // Example: Price '12.5' with Num '4' becomes '12.50', and Total
                             // becomes '50.00'.
                             dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value = Double.Parse(dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value.ToString()).ToString("#,##0.00");
                             cValue = Double.Parse(dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value.ToString()) * Double.Parse(dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString()) + 1].Value.ToString());
                             dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString()) + 2].Value = cValue.ToString("#,##0.00");
                         }
                         if (dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].ColumnIndex == 5)
                         {
                             dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value = Double.Parse(dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value.ToString()).ToString("#,##0.00");
                             cValue = Double.Parse(dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString()) - 1].Value.ToString()) * Double.Parse(dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value.ToString());
                             dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString()) + 1].Value = cValue.ToString("#,##0.00");
                         }

                     }
                     catch
                     {
                         MessageBox.Show(this, "กรุณากรอกข้อมูลเป็นตัวเลขด้วยครับ", "แจ้งเตือน",
                               MessageBoxButtons.OK, MessageBoxIcon.Error);
                         dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value = aData[0].ToString();
                     }
                 }
                else
                {

                    try
                    {
                        // Storing the value as its own text turns a non-string value into a
                        // string. A null value throws, and the old text is restored.
                        dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value = dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value.ToString();
                    }
                    catch
                    {
                        dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value = aData[0].ToString();
                    }
                }

        }
        /// <summary>
        /// After a Yes confirmation, marks the first selected full row with Chk='X' in the database
        /// at once, outside the aDel batch, so LoadsDatas no longer shows it. Without a whole-row
        /// selection nothing is deleted, but the renumbering below still runs.
        /// </summary>
        private void btn_delete_Click(object sender,System.EventArgs e) 
        {
            DB_MIS1 CNDB = new DB_MIS1();
            wr_GenSQLStatement SQLStatement = new wr_GenSQLStatement();
            int n = 0;
            if (dataGridView1.SelectedRows.Count > 0) 
            {
                n = dataGridView1.SelectedRows[0].Index;
                if (MessageBox.Show(this, "คุณแน่ใจแล้วหรือที่จะลบข้อมูลนี้", "แจ้งเตือน",
                       MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The statement finds its row the same way as the UPDATEs: CutPaid_No from
                    // column 1, Item_Count from hidden column 12 read through wr_Double.Val, and
                    // the department.
                    SQLStatement.AddStatement("Update  mis.Meterial_In Set Chk='X' where CutPaid_No ='" + SqlText(dataGridView1.Rows[n].Cells[1].Value.ToString().Trim()) + "' and Item_Count =" + wr_Double.Val(dataGridView1.Rows[n].Cells[12].Value.ToString())+" and dep_id ='" + SqlText(LogonDatas.cUserDepartment) + "'");
                    // The grid row is removed only when SQLExecuteRun returns a value above zero.
                    if (CNDB.SQLExecuteRun(SQLStatement.Serialization()) > 0)
                    {
                        MessageBox.Show(this, "ลบรายการเรียบร้อยแล้ว", "การทำงาน",
                          MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // The row is removed locally without reloading, so pending aDel statements
                        // for other rows stay queued.
                        dataGridView1.Rows.Remove(dataGridView1.SelectedRows[0]);
                    }
                    else
                    {
                        MessageBox.Show(this, "ไม่สามารถลบรายการนี้ได้", "แจ้งเตือน",
                          MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            // Column 2 and the row headers are renumbered 1..n, so a grid showing 1, 2, 3 with row
            // 2 deleted shows 1, 2. The database Item_Count in column 12 keeps its value.
            if (dataGridView1.Rows.Count > 0)
            {
                int j = 0;
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    j = i + 1;
                    dataGridView1.Rows[i].Cells[2].Value = j.ToString();
                }
                AutoNumberRowsForGridView(dataGridView1);
            }
        }
        /// <summary>
        /// Same recording as dataGridView1_CellBeginEdit_1: the edit lists are reset to hold this
        /// cell's column, row and old text.
        /// </summary>
        private void dataGridView1_CellBeginEdit(object sender,System.Windows.Forms.DataGridViewCellCancelEventArgs e) 
        {
            aData.Clear(); nRow.Clear(); nCol.Clear();
            nCol.Add(e.ColumnIndex); nRow.Add(e.RowIndex);
            if (dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].ColumnIndex == 11)
            {
                try
                {
                    aData.Add(dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
                }
                catch { aData.Add(" "); }
            }
            else
            {
                aData.Add(dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
            }
        }
        /// <summary>
        /// Runs whenever a cell enters edit mode, which EditOnEnter triggers as soon as a cell is
        /// entered. It resets the three edit lists so that element 0 describes this cell only: its
        /// column, its row and its text before editing. The unit combo cell may still be null, so
        /// its text is recorded as a single space when ToString throws.
        /// </summary>
        private void dataGridView1_CellBeginEdit_1(object sender, DataGridViewCellCancelEventArgs e)
        {
            aData.Clear(); nRow.Clear(); nCol.Clear();
            nCol.Add(e.ColumnIndex); nRow.Add(e.RowIndex);
            if (dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].ColumnIndex == 11)
            {
                try
                {
                    aData.Add(dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
                }
                catch { aData.Add(" "); }
            }
            else
            {
                aData.Add(dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
            }
        }
        /// <summary>
        /// Maps a grid column index to the Meterial_In column that an UPDATE sets: 0 Date_Save, 1
        /// CutPaid_No, 3 Item, 4 Price, 5 Num, 6 Total, 7 PGType_Id, 8 supp_id, 9 dep_id, 10
        /// Act_Id, 11 Unit_id. Index 2 (the sequence), index 12 (the hidden key) and any other
        /// index return an empty string.
        /// </summary>
        private string Chk_ColName(int Col)
        {
            string cValue = "";
            if (Col == 0)
            {
                cValue = "Date_Save";
            }
            else if (Col == 1)
            {
                cValue = "CutPaid_No";
            }
            else if (Col == 3)
            {
                cValue = "Item";
            }
            else if (Col == 4)
            {
                cValue = "Price";
            }
            else if (Col == 5)
            {
                cValue = "Num";
            }
            else if (Col == 6)
            {
                cValue = "Total";
            }
            else if (Col == 7)
            {
                cValue = "PGType_Id";
            }

            else if (Col == 8)
            {
                cValue = "supp_id";
            }
            else if (Col == 9)
            {
                cValue = "dep_id";
            }
            else if (Col == 10)
            {
                cValue = "Act_Id";
            }
            else if (Col == 11)
            {
                cValue = "Unit_id";
            }
            return cValue;
        }
        /// <summary>
        /// Turns one finished cell edit into a queued UPDATE. The edited cell is read through
        /// nRow[0] and nCol[0] and compared with aData[0], all set by CellBeginEdit_1. An unchanged
        /// value gets its old text back and queues nothing. A refused number restores the old text,
        /// while a refused type or supplier code blanks the cell to a single space and returns
        /// without queuing. Every statement finds its row by CutPaid_No in column 1, hidden
        /// Item_Count in column 12 and the user's department.
        /// </summary>
        private void dataGridView1_CellEndEdit_1(object sender, DataGridViewCellEventArgs e)
        {
            // Unit column: the combo value is 'name,id', and its last three characters are written
            // as Unit_id, so '...,001' stores '001'. Unit ids are therefore taken as exactly three
            // characters.
            if (dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].ColumnIndex == 11)
            {
                if (dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value.ToString() != aData[0].ToString())
                {
                    SQL = "Update  mis.Meterial_In Set " + Chk_ColName(Int32.Parse(nCol[0].ToString())) + " ='" + SqlText(dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value.ToString().Substring(dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value.ToString().Length - 3)) + "' where  CutPaid_No ='" +
                         SqlText(dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[1].Value.ToString().Trim()) + "' and Item_Count =" + wr_Double.Val(dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[12].Value.ToString()) +
                        " and dep_id ='" + SqlText(LogonDatas.cUserDepartment) + "'";
                    aDel.Add(SQL);
                }
            }
            else
                //ราคารวม  ,  ราคาต่อหน่วย  ,  จำนวน
                if (dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].ColumnIndex == 4 ||
                  dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].ColumnIndex == 5 ||
                  dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].ColumnIndex == 6)
                {
                    // Double.Parse accepts the thousands separators that '#,##0.00' adds, so a
                    // cell already showing '1,250.00' parses back to 1250. Text that is not a
                    // number jumps to the catch, which warns and restores the old text.
                    try
                    {
                        // Negative numbers are refused: the cell reverts to its text before
                        // editing, and nothing is queued.
                        if (Double.Parse(dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value.ToString()) < 0)
                        {
                            MessageBox.Show(this, "ข้อมูลติดลบไม่ได้ครับ", "แจ้งเตือน",
                                  MessageBoxButtons.OK, MessageBoxIcon.Error);
                            dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value = aData[0].ToString();
                            return;
                        }
                        double cValue = 0;
                        if (dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].ColumnIndex == 4)
                        {
                            // Price changed: it is reformatted to two decimals, Total in column 6
                            // becomes Price times Num (column 5), and an UPDATE of the Price
                            // column is queued. Example: Price '12.5' with Num '4' gives '12.50'
                            // and Total '50.00'.
                            if (Double.Parse(dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value.ToString()) != Double.Parse(aData[0].ToString()))
                            {
                                dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value = Double.Parse(dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value.ToString()).ToString("#,##0.00");
                                cValue = Double.Parse(dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value.ToString()) * Double.Parse(dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString()) + 1].Value.ToString());
                                dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString()) + 2].Value = cValue.ToString("#,##0.00");

                                SQL = "Update  mis.Meterial_In Set " + Chk_ColName(Int32.Parse(nCol[0].ToString())) + " =" + wr_Double.Val(dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value.ToString()) + " where CutPaid_No ='" +
                                     SqlText(dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[1].Value.ToString().Trim()) + "' and Item_Count =" + wr_Double.Val(dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[12].Value.ToString()) +
                                     " and dep_id ='" + SqlText(LogonDatas.cUserDepartment) + "'";
                                aDel.Add(SQL);
                            }
                            else
                            {
                                // Unchanged value: the original text is put back in two-decimal
                                // form.
                                dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value = wr_Double.Val(aData[0].ToString()).ToString("#,##0.00");
                            }
                        }
                        // Num changed: handled like Price, with Total taken as column 4 times the
                        // new Num. Example: Price '12.50' with Num '3' gives Total '37.50'.
                        if (dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].ColumnIndex == 5)
                        {
                            if (Double.Parse(dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value.ToString()) != Double.Parse(aData[0].ToString()))
                            {
                                dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value = Double.Parse(dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value.ToString()).ToString("#,##0.00");
                                cValue = Double.Parse(dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString()) - 1].Value.ToString()) * Double.Parse(dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value.ToString());
                                dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString()) + 1].Value = cValue.ToString("#,##0.00");

                                SQL = "Update  mis.Meterial_In Set " + Chk_ColName(Int32.Parse(nCol[0].ToString())) + " =" + wr_Double.Val(dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value.ToString()) + " where CutPaid_No ='" +
                                     SqlText(dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[1].Value.ToString().Trim()) + "' and Item_Count =" + wr_Double.Val(dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[12].Value.ToString()) +
                                     " and dep_id ='" + SqlText(LogonDatas.cUserDepartment) + "'";
                                aDel.Add(SQL);
                            }
                            else
                            {
                                dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value = wr_Double.Val(aData[0].ToString()).ToString("#,##0.00");
                            }
                        }

                    }
                    catch
                    {
                        MessageBox.Show(this, "กรุณากรอกข้อมูลเป็นตัวเลขด้วยครับ", "แจ้งเตือน",
                              MessageBoxButtons.OK, MessageBoxIcon.Error);
                        dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value = aData[0].ToString();
                    }
                }
                else
                {
                    // Other columns: type (7) and supplier (8) get code checks, and the rest are
                    // written as typed text.
                    string cNumpgate = "";
                    string cNumsupp = "";
                    string cTempSupp = "";
                    try
                    {
                        // The type column accepts 'code,name' with a six-character code that
                        // Int32.Parse accepts, or typed text whose first six characters parse as
                        // an integer. Examples: '010203,Paper' and '010203 paper' both give
                        // '010203'. '12345,x' is refused because the code has only five
                        // characters, and 'abc123' is refused because parsing fails.
                        if (Int32.Parse(nCol[0].ToString()) == 7)
                        {
                            if (dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value.ToString() != aData[0].ToString())
                            {
                                dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value = dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value.ToString();
                                string[] Temppgate = dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value.ToString().Split(',');
                                if (Temppgate.Length > 1)
                                {
                                    if (Temppgate[0].Length == 6)
                                    {
                                        try
                                        {
                                            if (Int32.Parse(Temppgate[0].ToString()) >= 0)
                                            {
                                                cNumpgate = Temppgate[0];
                                            }
                                        }
                                        catch
                                        {
                                            MessageBox.Show(this, "คุณใส่รหัสประเภทวัสดุไม่ถูกต้อง", "แจ้งเตือน",
                                                  MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value = " ";
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        MessageBox.Show(this, "คุณใส่รหัสประเภทวัสดุไม่ถูกต้อง", "แจ้งเตือน",
                                          MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value = " ";
                                        return;
                                    }
                                }
                                else
                                {
                                    if ((dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value.ToString().Trim().Length >= 6))
                                    {
                                        cTempSupp = dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value.ToString().Trim().Substring(0, 6);
                                        try
                                        {
                                            if (Int32.Parse(cTempSupp) >= 0)
                                            {
                                                cNumpgate = cTempSupp;
                                            }
                                        }
                                        catch
                                        {
                                            MessageBox.Show(this, "คุณใส่รหัสประเภทวัสดุไม่ถูกต้อง", "แจ้งเตือน",
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value = " ";
                                            return;
                                        }
                                    }
                                    else
                                    {

                                        MessageBox.Show(this, "คุณใส่รหัสประเภทวัสดุไม่ถูกต้อง", "แจ้งเตือน",
                                          MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value = " ";
                                        return;
                                    }
                                }

                                // Only the extracted code is stored, while the cell keeps the full
                                // text the user entered.
                                SQL = "Update  mis.Meterial_In Set " + Chk_ColName(Int32.Parse(nCol[0].ToString())) + " ='" + SqlText(cNumpgate) + "' where CutPaid_No ='" +
                                       SqlText(dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[1].Value.ToString().Trim()) + "' and Item_Count =" + wr_Double.Val(dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[12].Value.ToString()) +
                                       " and dep_id ='" + SqlText(LogonDatas.cUserDepartment) + "'";
                                aDel.Add(SQL);




                            }
                            else
                            {
                                dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value = aData[0].ToString();
                            }
                        }
                        else if (Int32.Parse(nCol[0].ToString()) == 8)
                        {
                            // The supplier column accepts 'id,name' with an id of 10 to 13
                            // characters. Typed text of 13 or more characters keeps its first 13,
                            // 10 to 12 characters keep the first 10, and shorter text stores '-'.
                            // Examples: '0105551234567,ABC' gives '0105551234567', and '12345'
                            // gives '-'. An exception from wr_Double.Val refuses the input.
                            if (dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value.ToString() != aData[0].ToString())
                            {
                                dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value = dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value.ToString();
                                string[] TempSupp = dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value.ToString().Split(',');
                                if (TempSupp.Length > 1)
                                {
                                    if (TempSupp[0].Length >= 10 && TempSupp[0].Length <= 13)
                                    {
                                        try
                                        {
                                            if (wr_Double.Val(TempSupp[0].ToString()) >= 0)
                                            {
                                                cNumsupp = TempSupp[0];
                                            }
                                        }
                                        catch
                                        {
                                            MessageBox.Show(this, "คุณใส่รหัสผู้ขายไม่ถูกต้อง1", "แจ้งเตือน",
                                                  MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value = " ";
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        MessageBox.Show(this, "คุณใส่รหัสผู้ขายไม่ถูกต้อง2", "แจ้งเตือน",
                                          MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value = " ";
                                        return;
                                    }
                                }
                                else
                                {
                                    if ((dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value.ToString().Trim().Length >= 10))
                                    {
                                        if ((dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value.ToString().Trim().Length >= 13))
                                        {
                                            cTempSupp = dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value.ToString().Trim().Substring(0, 13);
                                        }
                                        else
                                        {
                                            cTempSupp = dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value.ToString().Trim().Substring(0, 10);
                                        }
                                        try
                                        {
                                            if (wr_Double.Val(cTempSupp) >= 0)
                                            {
                                                cNumsupp = cTempSupp;
                                            }
                                        }
                                        catch
                                        {
                                            MessageBox.Show(this, "คุณใส่รหัสผู้ขายไม่ถูกต้อง3", "แจ้งเตือน",
                                           MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value = " ";
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        cNumsupp = "-";
                                    }
                                }

                                // The supplier UPDATE writes the extracted id, or '-' for short
                                // input.
                                SQL = "Update  mis.Meterial_In Set " + Chk_ColName(Int32.Parse(nCol[0].ToString())) + " ='" + SqlText(cNumsupp) + "' where CutPaid_No ='" +
                                       SqlText(dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[1].Value.ToString().Trim()) + "' and Item_Count =" + wr_Double.Val(dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[12].Value.ToString()) +
                                       " and dep_id ='" + SqlText(LogonDatas.cUserDepartment) + "'";
                                aDel.Add(SQL);
                            }
                            else
                            {
                                dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value = aData[0].ToString();
                            }
                        }
                        else
                        {
                            // Remaining columns are written as the typed text with quotes doubled
                            // by SqlText. In practice these are Item (3) and Act_Id (10), because
                            // the other columns are read-only, hidden or handled above.
                            if (dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value.ToString() != aData[0].ToString())
                            {
                                dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value = dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value.ToString();
                                SQL = "Update  mis.Meterial_In Set " + Chk_ColName(Int32.Parse(nCol[0].ToString())) + " ='" + SqlText(dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value.ToString()) + "' where CutPaid_No ='" +
                                    SqlText(dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[1].Value.ToString().Trim()) + "' and Item_Count =" + wr_Double.Val(dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[12].Value.ToString()) +
                                    " and dep_id ='" + SqlText(LogonDatas.cUserDepartment) + "'";
                                aDel.Add(SQL);
                            }
                            else
                            {
                                dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value = aData[0].ToString();
                            }
                        }
                    }
                    catch
                    {
                        // Any exception in these checks, such as a null cell value, puts the old
                        // text back and queues nothing.
                        dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString())].Value = aData[0].ToString();
                    }
                }

        }
        /// <summary>
        /// A double-click opens a picker: column 7 shows the type list and column 8 shows the
        /// supplier finder, while any other column disables the type button. Each picker is modal,
        /// and its first returned item replaces the cell; an empty result leaves the cell as it
        /// was. Focus then moves to btn_add.
        /// </summary>
        private void dataGridView1_CellMouseDoubleClick_1(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dataGridView1.SelectedCells[0].ColumnIndex.ToString() == "7")
            {
                frm_meterial_type c = new frm_meterial_type();
                c.ShowDialog(this);
                ArrayList ar = c.getDatas();
                if (ar.Count > 0 && Set == 0)
                {
                    dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[dataGridView1.SelectedCells[0].ColumnIndex].Value = ar[0].ToString();
                    btn_add.Focus();
                }
                // Mode 1: a new six-character code is written to the cell, and an UPDATE is added
                // to aSql rather than aDel. Its keys come from the first edit record: with nCol[0]
                // = 7, column 7 - 6 = 1 gives CutPaid_No and column 7 - 5 = 2 gives the shown
                // sequence. A matching code restores aData[0]. Exceptions, such as missing
                // records, are swallowed.
                if (ar.Count > 0 && Set == 1)
                {
                    try
                    {
                        if (dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[dataGridView1.SelectedCells[0].ColumnIndex].Value.ToString().Substring(0, 6) != ar[0].ToString().Substring(0, 6))
                        {
                            string cSql =
                                "update  mis.Meterial_In  set  PGType_Id  ='" + SqlText(ar[0].ToString().Substring(0, 6)) +
                                "' , Edit_User ='" + SqlText(LogonDatas.cUserId) +
                                "'  where  CutPaid_No ='" + SqlText(dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString()) - 6].Value.ToString().Trim()) +
                                "'  and  Item_Count = " + wr_Double.Val(dataGridView1.Rows[Int32.Parse(nRow[0].ToString())].Cells[Int32.Parse(nCol[0].ToString()) - 5].Value.ToString().Trim()) +
                                " ";

                            aSql.Add(cSql);
                            dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[dataGridView1.SelectedCells[0].ColumnIndex].Value = ar[0].ToString();
                        }
                        else
                        {
                            dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[dataGridView1.SelectedCells[0].ColumnIndex].Value = aData[0].ToString();
                        }
                    }

                    catch { }
                    btn_add.Focus();
                }

            }
            else { btn_meterial.Enabled = false; }

            // Supplier column: the finder's first returned item is written to the cell, and focus
            // moves to btn_add.
            if (dataGridView1.SelectedCells[0].ColumnIndex == 8)
            {
                frm_Find_Supplier cFind_Supp = new frm_Find_Supplier();
                cFind_Supp.ShowDialog(this);
                ArrayList cDatas = cFind_Supp.getDatas();
                if (cDatas.Count > 0)
                {
                    dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[dataGridView1.SelectedCells[0].ColumnIndex].Value = cDatas[0].ToString();
                    btn_add.Focus();
                }
            }
        }
        /// <summary>
        /// Tracks clicks for mode 1 and controls the type button. In mode 1 a click on column 7 or
        /// 3 appends the cell's column, row and text to the edit lists. Only element 0 is read, so
        /// an appended entry is used only when the lists were empty. Column 7 enables btn_meterial
        /// in either mode. Other clicks disable it, except a mode-1 click on column 3, which leaves
        /// it unchanged. Exceptions, such as a null cell value, are swallowed.
        /// </summary>
        private void dataGridView1_CellClick_1(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dataGridView1.SelectedCells[0].ColumnIndex.ToString() == "7" && Set == 1)
                {
                    nCol.Add(e.ColumnIndex); nRow.Add(e.RowIndex); aData.Add(dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
                    btn_meterial.Enabled = true;
                }
                else
                    /*Edit*/
                    if (dataGridView1.SelectedCells[0].ColumnIndex.ToString() == "7" && Set == 0)
                    {
                        btn_meterial.Enabled = true;
                    }
                    else
                        if (dataGridView1.SelectedCells[0].ColumnIndex.ToString() == "3" && Set == 1)
                        {
                            nCol.Add(e.ColumnIndex); nRow.Add(e.RowIndex); aData.Add(dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
                        }
                        else
                        {
                            btn_meterial.Enabled = false;
                        }
            }
            catch { }
        }
        /// <summary>
        /// Saves all pending edits as one batch. Moving focus to btn_add first ends any open cell
        /// edit, so CellEndEdit_1 queues that cell's statement before the batch is built. With
        /// nothing queued the method does nothing. Every grid row is then checked, and the first
        /// failing row stops the save with a message and leaves aDel intact.
        /// </summary>
        private void bt_Save_Click(object sender,System.EventArgs e) 
        {
            this.ActiveControl = btn_add;
            DB_MIS1 CNDB = new DB_MIS1();
            wr_GenSQLStatement SQLStatement = new wr_GenSQLStatement();
            DataSet ds = CNDB.DataSetSelect("select  *  from  mis.Meterial_In  where  Chk  in  ('x','X')");
            if (aDel.Count > 0) 
            {
                if (dataGridView1.Rows.Count > 0) 
                {
                    for (int i = 0; i < dataGridView1.Rows.Count; i++) 
                    {
                        // A Total that wr_Double.Val reads as below 1, such as 0 or 0.5, is
                        // refused.
                        if (wr_Double.Val(dataGridView1.Rows[i].Cells[6].Value.ToString()) < 1) 
                        {
                            MessageBox.Show(this, "ราคารวมเป็น  0 ไม่ได้ครับ", "แจ้งเตือน",
                             MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        // The type text must be at least six characters, the length of a type
                        // code.
                        if(dataGridView1.Rows[i].Cells[7].Value.ToString().Trim().Length < 6)
                        {
                            MessageBox.Show(this, "คุณใส่ประเภทวัสดุไม่ถูกต้องครบครับ", "แจ้งเตือน",
                              MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        try
                        {
                            // A unit cell that was never chosen holds null, so ToString throws.
                            // The catch treats that case the same as an empty unit.
                            if (dataGridView1.Rows[i].Cells[11].Value.ToString().Trim().Length == 0)
                            {
                                MessageBox.Show(this, "คุณใส่หน่วยนับยังไม่ครบครับ", "แจ้งเตือน",
                                  MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                        catch
                        {
                            MessageBox.Show(this, "คุณใส่หน่วยนับยังไม่ครบครับ", "แจ้งเตือน",
                                  MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        
                    
                    }
                }

                // Confirmation comes after validation, and answering No leaves aDel untouched.
                if (MessageBox.Show(this, "คุณตรวจสอบถูกต้องแล้วหรือที่จะบันทึกข้อมูลนี้", "แจ้งเตือน",
                       MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                
                // All queued statements go into one SQLStatement and one SQLExecuteRun call. aDel
                // is cleared only when that call returns a positive result, so after a failure the
                // same statements remain for another try.
                for (int i = 0; i < aDel.Count; i++) 
                {
                    SQLStatement.AddStatement(aDel[i].ToString());
                }
                if (CNDB.SQLExecuteRun(SQLStatement.Serialization()) > 0) 
                {
                    MessageBox.Show(this, "บันทึกเรียบร้อยแล้วครับ", "การทำงาน",
                           MessageBoxButtons.OK, MessageBoxIcon.Information);
                    aDel.Clear();
                }
                else 
                {
                    MessageBox.Show(this, "ไม่สามารถบันทึกครับ", "ผิดพลาด",
                           MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                }
            }
        }
        /// <summary>
        /// Closes the form without saving, so anything still in aDel is lost.
        /// </summary>
        private void bt_Cancel_Click(object sender,System.EventArgs e) 
        {
            Close();
        }
        /// <summary>
        /// Disposes the container of form components, then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing) { if (disposing && (components != null)) { components.Dispose(); } base.Dispose(disposing); }
        /// <summary>
        /// Builds the layout: a toolbar with Save and Close, a header panel with the add, delete
        /// and type buttons, and a grid that fills the rest of the form. The grid's 13 columns are
        /// added in the index order the handlers use, with NumL (index 12) hidden. User-added rows
        /// are turned off, so rows come only from LoadsDatas or cSetDatas. EditOnEnter starts
        /// editing as soon as a cell is entered. The grid events are attached to the handlers
        /// ending in _1, and the form's Load event runs frm_meterial_in_Load.
        /// </summary>
        private void InitializeComponent() { 
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_meterial_in2));
            this.label1 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Date_Save = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Item_Count = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PGType_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.supp_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Act_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit_id = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.NumL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_add = new System.Windows.Forms.Button();
            this.btn_meterial = new System.Windows.Forms.Button();
            this.btn_delete = new System.Windows.Forms.Button();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.bt_Save = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bt_Cancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("CordiaUPC", 27.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label1.Location = new System.Drawing.Point(242, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(309, 46);
            this.label1.TabIndex = 0;
            this.label1.Text = "ใบรับวัสดุคงเหลือประจำปี";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Date_Save,
            this.Column2,
            this.Item_Count,
            this.Item,
            this.Price,
            this.Num,
            this.Total,
            this.PGType_Id,
            this.supp_id,
            this.Column1,
            this.Act_Id,
            this.Unit_id,
            this.NumL});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView1.Location = new System.Drawing.Point(0, 139);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dataGridView1.Size = new System.Drawing.Size(792, 427);
            this.dataGridView1.TabIndex = 6;
            this.dataGridView1.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridView1_CellBeginEdit_1);
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit_1);
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick_1);
            this.dataGridView1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseDoubleClick_1);
            // 
            // Date_Save
            // 
            this.Date_Save.HeaderText = "วันที่รับ";
            this.Date_Save.Name = "Date_Save";
            this.Date_Save.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "เลขที่ตัดยอด";
            this.Column2.Name = "Column2";
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column2.Width = 110;
            // 
            // Item_Count
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.NullValue = null;
            this.Item_Count.DefaultCellStyle = dataGridViewCellStyle1;
            this.Item_Count.HeaderText = "ลำดับ";
            this.Item_Count.Name = "Item_Count";
            this.Item_Count.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Item_Count.Width = 50;
            // 
            // Item
            // 
            this.Item.HeaderText = "รายการ";
            this.Item.Name = "Item";
            this.Item.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Item.Width = 150;
            // 
            // Price
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Price.DefaultCellStyle = dataGridViewCellStyle2;
            this.Price.HeaderText = "ราคาต่อหน่วย";
            this.Price.Name = "Price";
            this.Price.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Price.Width = 98;
            // 
            // Num
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.NullValue = "  ";
            this.Num.DefaultCellStyle = dataGridViewCellStyle3;
            this.Num.HeaderText = "จำนวนที่รับ";
            this.Num.Name = "Num";
            this.Num.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Total
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.NullValue = null;
            this.Total.DefaultCellStyle = dataGridViewCellStyle4;
            this.Total.HeaderText = "ราคารวม";
            this.Total.Name = "Total";
            this.Total.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // PGType_Id
            // 
            this.PGType_Id.HeaderText = "ประเภทวัสดุ";
            this.PGType_Id.Name = "PGType_Id";
            this.PGType_Id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PGType_Id.Width = 150;
            // 
            // supp_id
            // 
            this.supp_id.HeaderText = "รหัสผู้ขาย";
            this.supp_id.Name = "supp_id";
            this.supp_id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.supp_id.Width = 150;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "รหัสหน่วยงาน";
            this.Column1.Name = "Column1";
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 130;
            // 
            // Act_Id
            // 
            this.Act_Id.HeaderText = "รหัสกิจกรรม";
            this.Act_Id.Name = "Act_Id";
            this.Act_Id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Act_Id.Width = 150;
            // 
            // Unit_id
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Unit_id.DefaultCellStyle = dataGridViewCellStyle5;
            this.Unit_id.HeaderText = "หน่วยนับ";
            this.Unit_id.Name = "Unit_id";
            this.Unit_id.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Unit_id.Width = 150;
            // 
            // NumL
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NumL.DefaultCellStyle = dataGridViewCellStyle6;
            this.NumL.HeaderText = "ลำดับในDataBase";
            this.NumL.Name = "NumL";
            this.NumL.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NumL.Visible = false;
            this.NumL.Width = 150;
            // 
            // btn_add
            // 
            this.btn_add.BackColor = System.Drawing.SystemColors.Control;
            this.btn_add.Image = global::MiriZa.Properties.Resources.add;
            this.btn_add.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_add.Location = new System.Drawing.Point(3, 3);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(120, 41);
            this.btn_add.TabIndex = 1;
            this.btn_add.Text = "เพิ่มรายการ";
            this.btn_add.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_add.UseVisualStyleBackColor = false;
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // btn_meterial
            // 
            this.btn_meterial.BackColor = System.Drawing.SystemColors.Control;
            this.btn_meterial.Location = new System.Drawing.Point(255, 3);
            this.btn_meterial.Name = "btn_meterial";
            this.btn_meterial.Size = new System.Drawing.Size(120, 41);
            this.btn_meterial.TabIndex = 2;
            this.btn_meterial.Text = "ประเภทวัสดุ";
            this.btn_meterial.UseVisualStyleBackColor = false;
            this.btn_meterial.Click += new System.EventHandler(this.meterial_Click);
            // 
            // btn_delete
            // 
            this.btn_delete.BackColor = System.Drawing.SystemColors.Control;
            this.btn_delete.Image = global::MiriZa.Properties.Resources.delete;
            this.btn_delete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_delete.Location = new System.Drawing.Point(129, 3);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.Size = new System.Drawing.Size(120, 41);
            this.btn_delete.TabIndex = 7;
            this.btn_delete.Text = "ลบรายการ";
            this.btn_delete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_delete.UseVisualStyleBackColor = false;
            this.btn_delete.Click += new System.EventHandler(this.btn_delete_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(35, 35);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bt_Save,
            this.toolStripSeparator1,
            this.bt_Cancel,
            this.toolStripSeparator2});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(792, 39);
            this.toolStrip1.TabIndex = 62;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // bt_Save
            // 
            this.bt_Save.Image = ((System.Drawing.Image)(resources.GetObject("bt_Save.Image")));
            this.bt_Save.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bt_Save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bt_Save.Name = "bt_Save";
            this.bt_Save.Size = new System.Drawing.Size(84, 36);
            this.bt_Save.Text = "บันทึก";
            this.bt_Save.ToolTipText = "บันทึกข้อมูล";
            this.bt_Save.Click += new System.EventHandler(this.bt_Save_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // bt_Cancel
            // 
            this.bt_Cancel.Image = ((System.Drawing.Image)(resources.GetObject("bt_Cancel.Image")));
            this.bt_Cancel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bt_Cancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bt_Cancel.Name = "bt_Cancel";
            this.bt_Cancel.Size = new System.Drawing.Size(95, 36);
            this.bt_Cancel.Text = "ปิด/ออก";
            this.bt_Cancel.ToolTipText = "ปิด/ออก";
            this.bt_Cancel.Click += new System.EventHandler(this.bt_Cancel_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::MiriZa.Properties.Resources.hh3;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 39);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(792, 100);
            this.panel1.TabIndex = 63;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Controls.Add(this.btn_add);
            this.panel3.Controls.Add(this.btn_delete);
            this.panel3.Controls.Add(this.btn_meterial);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(411, 53);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(381, 47);
            this.panel3.TabIndex = 9;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.label1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(792, 53);
            this.panel2.TabIndex = 8;
            // 
            // frm_meterial_in2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.Name = "frm_meterial_in2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "บันทึกรับวัสดุคงเหลือประจำปี";
            this.Load += new System.EventHandler(this.frm_meterial_in_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        } 
    }
}

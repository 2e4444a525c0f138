/*
 * Records a material withdrawal slip. The user picks stock lines from a picker dialog and enters
 * quantities to withdraw in the grid. Saving writes a header row, one item row per grid line and
 * an update to each source line's withdrawn amount as one serialized batch, then offers to print
 * the slip to an Excel template. The same form opens an existing slip read-only when cSetDatas is
 * called before it is shown; the set flag it raises stops the Load handler from replacing the
 * stored date. CellBeginEdit and CellEndEdit share the nCol, nRow and aData lists to remember the
 * edited cell and its previous value, so a rejected entry can be rolled back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Naga_OfficeLib1.msOffice;
using System.IO;

namespace MiriZa
{
    public partial class frm_meterial_out : Form
    {
        /// <summary>
        /// Holds the column index of the cell being edited, set by CellBeginEdit and read by
        /// CellEndEdit; only element 0 is used.
        /// </summary>
        private System.Collections.ArrayList nCol;
        /// <summary>
        /// Row index of the cell being edited, paired with nCol.
        /// </summary>
        private System.Collections.ArrayList nRow;
        /// <summary>
        /// Text of the edited cell before editing, so CellEndEdit can put it back when the new
        /// entry is rejected.
        /// </summary>
        private System.Collections.ArrayList aData;
        private System.Collections.ArrayList aSql;

        public frm_meterial_out()
        {
            InitializeComponent();
            nCol = new System.Collections.ArrayList();
            nRow = new System.Collections.ArrayList();
            aData = new System.Collections.ArrayList();
            aSql = new System.Collections.ArrayList();
        }
        #region " AutoNumberRowsForGridView " 
        /// <summary>
        /// Writes a 1-based row number into each row header, e.g. the third row shows 3, then
        /// widens dataGridView1's header column to fit; called after rows are loaded, added or
        /// removed so numbering stays contiguous.
        /// </summary>
        public void AutoNumberRowsForGridView(DataGridView dataGridView)
        {
            if (dataGridView != null)
            {
                for (int i = 0; i <= dataGridView.Rows.Count - 1; ++i)
                {
                    // The number text itself is used as the format string; having no placeholders,
                    // it comes back unchanged.
                    dataGridView.Rows[i].HeaderCell.Value = string.Format((i + 1).ToString(), "0");
                }
              
                dataGridView1.AutoResizeRowHeadersWidth(System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);                
            }           
        }
        #endregion

        #region " function ChkDate" 
        /// <summary>
        /// Swaps date order between day/month/year and year-month-day forms for 10-character input,
        /// e.g. "25/12/2567" gives "2567-12-25" and "2567-12-25" gives "25/12/2567"; any other
        /// length gives an empty string. Save uses it to turn the displayed date into the stored
        /// form, and cSetDatas to turn the stored one back for display.
        /// </summary>
        public string ChkDate(string cDate)
        {            
            string d = "";
            if (cDate.Trim().Length == 10)
            {
                string[] Sd = cDate.Split(char.Parse("/"));
                // A string with no '/' splits into a single part, so it is treated as
                // '-'-separated.
                if (Sd.Length > 1)
                {
                    d = Sd[2] + "-" + Sd[1] + "-" + Sd[0];
                }
                else
                {
                    Sd = cDate.Split(char.Parse("-"));
                    d = Sd[2] + "/" + Sd[1] + "/" + Sd[0];
                }                
            }                    
            return d;
        }
        #endregion //" function ChkDate" 

        #region " cSetData"
        /// <summary>
        /// Set to 1 by cSetDatas to mark view mode; the Load handler checks it.
        /// </summary>
        public int set = 0;
        /// <summary>
        /// Loads an existing slip by its number in read-only mode. Editing controls are disabled,
        /// then a query joins the slip's item lines (excluding those whose Chk is x or X) with
        /// their header and with the matching Meterial_In line, showing the remaining quantity as
        /// Num minus NumL. Only lines whose dep_id equals the logged-on user's department are
        /// returned, so an empty result leaves the form blank.
        /// </summary>
        public void cSetDatas(string cDatas)
        {
            // Must happen before the form loads so frm_meterial_out_Load keeps the stored date
            // instead of fetching the server date.
            set = 1;
            btn_add.Enabled = false;
            btn_delete.Enabled = false;
            bt_Save.Enabled = false;
            txt_vc_dep.ReadOnly = true;
            txt_vc_name.ReadOnly = true;
            DB_MIS1 db = new DB_MIS1();
            string sql = "";
            sql = "select  c.*,(d.Num-d.NumL) AS  Num   from  "
                 + @"(SELECT  b.MT_No,b.VC_Name,b.VC_Dep,b.MT_Date,a.CutPaid_No,a.Item_Count,a.Item,a.Price,a.NumL,a.Total,a.Unit_id,a.dep_id
                  from (select  *  FROM  mis.Meterial_Out_I  where  Chk  not  in ('x','X'))  a  left  join
                  ( select  *  from  mis.Meterial_Out_H ) b    on  a.MT_No = b.MT_No )   c  left  join
                  (select  *  from  mis.Meterial_In )  d  on  c.CutPaid_No = d.CutPaid_No  and  c.Item_Count = d.Item_Count ";
            // Single quotes are doubled so the slip number and department stay inside their quoted
            // SQL literals.
            sql = sql + " where  c.MT_No = '" + cDatas.Trim().Replace("'", "''") + "'   and  c.dep_id  ='" + (LogonDatas.cUserDepartment ?? "").Replace("'", "''") + "' ";
            DataSet nDs = db.DataSetSelect(sql);
            if (nDs.Tables.Count > 0)
            {
                if (nDs.Tables[0].Rows.Count > 0)
                {
                    // Every column is locked here, unlike btn_add, which leaves NumL editable.
                    dataGridView1.Columns[0].ReadOnly = true;
                    dataGridView1.Columns[1].ReadOnly = true;
                    dataGridView1.Columns[2].ReadOnly = true;
                    dataGridView1.Columns[3].ReadOnly = true;
                    dataGridView1.Columns[4].ReadOnly = true;
                    dataGridView1.Columns[5].ReadOnly = true;
                    dataGridView1.Columns[6].ReadOnly = true;
                    dataGridView1.Columns[7].ReadOnly = true;
                    for (int x = 0; x < nDs.Tables[0].Rows.Count; x++)
                    {
                        // Header fields are taken from the first row on each pass, since all rows
                        // of one slip share the same header values.
                        txt_mt_no.Text = nDs.Tables[0].Rows[0]["MT_No"].ToString();
                        txt_mt_date.Text = ChkDate(nDs.Tables[0].Rows[0]["MT_Date"].ToString());
                        txt_vc_name.Text = nDs.Tables[0].Rows[0]["VC_Name"].ToString();
                        txt_vc_dep.Text = nDs.Tables[0].Rows[0]["VC_Dep"].ToString();
                        dataGridView1.Rows.Add();
                        dataGridView1.Rows[x].Cells[0].Value = nDs.Tables[0].Rows[x]["CutPaid_No"].ToString();
                        dataGridView1.Rows[x].Cells[1].Value = nDs.Tables[0].Rows[x]["Item_Count"].ToString();
                        dataGridView1.Rows[x].Cells[2].Value = nDs.Tables[0].Rows[x]["Item"].ToString();
                        dataGridView1.Rows[x].Cells[3].Value = nDs.Tables[0].Rows[x]["Price"].ToString();
                        dataGridView1.Rows[x].Cells[4].Value = nDs.Tables[0].Rows[x]["Num"].ToString();
                        dataGridView1.Rows[x].Cells[5].Value = nDs.Tables[0].Rows[x]["NumL"].ToString();
                        dataGridView1.Rows[x].Cells[6].Value = nDs.Tables[0].Rows[x]["Unit_id"].ToString();
                        dataGridView1.Rows[x].Cells[7].Value = nDs.Tables[0].Rows[x]["Total"].ToString();
                    }
                    if (dataGridView1.Rows.Count > 0)
                    {
                        double sumTotal = 0;
                        for (int x = 0; x < dataGridView1.Rows.Count; x++)
                        {
                            // Sums the Total column; e.g. lines of 100.00 and 37.50 leave
                            // txt_total at 137.50.
                            sumTotal = sumTotal + double.Parse(dataGridView1.Rows[x].Cells[7].Value.ToString());
                            txt_total.Text = sumTotal.ToString("#0.00");
                        }
                    }
                    AutoNumberRowsForGridView(dataGridView1);
                }
            }
        }
        #endregion //" cSetData"

        #region " btn_add_Click" 
        /// <summary>
        /// Opens the item picker modally and appends each chosen line to the grid. Each entry is a
        /// '~'-separated string whose parts map to CutPaid_No, Item_Count, Item, Price, remaining
        /// quantity and Unit_id; NumL and Total start at 0.00 until the user enters a quantity.
        /// </summary>
        private void btn_add_Click(object sender, EventArgs e)
        {
            frm_meterial_item frm = new frm_meterial_item();
            frm.ShowDialog(this);
            // This local shadows the aData field, so the pre-edit value kept for CellEndEdit is
            // untouched.
            System.Collections.ArrayList aData = frm.getDatas();
            if (aData.Count > 0)
            {
                 // All columns except NumL (index 5) are locked, making the withdrawal quantity
                 // the only editable cell; CellEndEdit's column arithmetic relies on that.
                 dataGridView1.Columns[0].ReadOnly = true;
                 dataGridView1.Columns[1].ReadOnly = true;
                 dataGridView1.Columns[2].ReadOnly = true;
                 dataGridView1.Columns[3].ReadOnly = true;
                 dataGridView1.Columns[4].ReadOnly = true;
                 dataGridView1.Columns[6].ReadOnly = true;
                 dataGridView1.Columns[7].ReadOnly = true;
                for (int x = 0; x < aData.Count; x++)
                {
                    bool inArray = false;
                    string[] SplitString1 = aData[x].ToString().Split(char.Parse("~"));
                    if (dataGridView1.Rows.Count > 0)
                    {
                        // Index the new row will get, taken before the row is added.
                        int x2 = dataGridView1.Rows.Count;
                        for (int i = 0; i < dataGridView1.Rows.Count; i++)
                        {
                            // A line whose Item_Count and Item both match an existing row is
                            // skipped, so picking the same line twice, even within one batch, adds
                            // it once.
                            if (dataGridView1.Rows[i].Cells[1].Value.ToString().Trim() == SplitString1[1] && dataGridView1.Rows[i].Cells[2].Value.ToString().Trim() == SplitString1[2])
                            {
                                inArray = true;
                            }
                        }
                        if (inArray == false)
                        {
                            dataGridView1.Rows.Add();
                            dataGridView1.Rows[x2].Cells[0].Value = SplitString1[0];
                            dataGridView1.Rows[x2].Cells[1].Value = SplitString1[1];
                            dataGridView1.Rows[x2].Cells[2].Value = SplitString1[2];
                            dataGridView1.Rows[x2].Cells[3].Value = SplitString1[3];
                            dataGridView1.Rows[x2].Cells[4].Value = SplitString1[4];
                            dataGridView1.Rows[x2].Cells[5].Value = "0.00";
                            dataGridView1.Rows[x2].Cells[6].Value = SplitString1[5];
                            dataGridView1.Rows[x2].Cells[7].Value = "0.00";
                        }

                    }
                    else
                    {
                        // Reached only while the grid is empty, i.e. for the first picked item, so
                        // x is 0 and addresses the row just added.
                        dataGridView1.Rows.Add();
                        dataGridView1.Rows[x].Cells[0].Value = SplitString1[0];
                        dataGridView1.Rows[x].Cells[1].Value = SplitString1[1];
                        dataGridView1.Rows[x].Cells[2].Value = SplitString1[2];
                        dataGridView1.Rows[x].Cells[3].Value = SplitString1[3];
                        dataGridView1.Rows[x].Cells[4].Value = SplitString1[4];
                        dataGridView1.Rows[x].Cells[5].Value = "0.00";
                        dataGridView1.Rows[x].Cells[6].Value = SplitString1[5];
                        dataGridView1.Rows[x].Cells[7].Value = "0.00";
                    }
                }
                AutoNumberRowsForGridView(dataGridView1);
            }
        }
        #endregion //" btn_add_Click" 

        #region " dataGridView1_CellEndEdit "
        /// <summary>
        /// Validates the quantity just entered and updates the line total. Column offsets assume
        /// the edited cell is NumL (5): column 4 holds the remaining quantity, 3 the price and 7
        /// the total. Example: price 25.00 and remaining 10 with an entry of 4 gives Total 100.00,
        /// while an entry of 12 is rejected and the old value restored.
        /// </summary>
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            object cValue = dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value;
            double nValue;
            // An emptied or non-numeric cell gets its previous value back, reformatted to two
            // decimals.
            if (cValue == null || !double.TryParse(cValue.ToString(), out nValue))
            {
                dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value = double.Parse(aData[0].ToString()).ToString("0.00");
                return;
            }
            if (double.Parse(dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value.ToString()) > double.Parse(dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString()) - 1].Value.ToString()))
            {
                MessageBox.Show(this,"คุณใส่จำนวนเบิกมากว่าจำนวนที่มีอยู่","แจ้งเตือน");
                dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value = double.Parse(aData[0].ToString()).ToString("0.00");
            }
            else
            {
                // Price times quantity, e.g. 25.00 × 4 = 100.00.
                double sumprice = double.Parse(dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString()) - 2].Value.ToString()) * double.Parse(dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value.ToString());
                dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value = double.Parse(dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value.ToString()).ToString("0.00");
                dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString()) + 2].Value = sumprice.ToString("#0.00");
                // A negative entry passes the remaining-quantity check and first gets a negative
                // total, so both cells are reset to 0.00 here and the grand total recomputed.
                if (double.Parse(dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value.ToString()) < 0)
                {
                    MessageBox.Show(this, "จำนวนติดลบไม่ได้ครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value = "0.00";
                    dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString()) + 2].Value = "0.00";
                    double sumTotal = 0;
                    for (int x = 0; x < dataGridView1.Rows.Count; x++)
                    {
                        sumTotal = sumTotal + double.Parse(dataGridView1.Rows[x].Cells[7].Value.ToString());
                    }
                    txt_total.Text = sumTotal.ToString("#0.00");
                }
                else
                {
                    if (dataGridView1.Rows.Count > 0)
                    {
                        double sumTotal = 0;
                        for (int x = 0; x < dataGridView1.Rows.Count; x++)
                        {
                            sumTotal = sumTotal + double.Parse(dataGridView1.Rows[x].Cells[7].Value.ToString());
                            txt_total.Text = sumTotal.ToString("#0.00");
                        }
                    }
                    // Clears the edit state after an accepted entry; CellBeginEdit refills it on
                    // the next edit.
                    nRow.Clear();
                    nCol.Clear();
                    aData.Clear();
                }
            }
        }
        #endregion //" dataGridView1_CellEndEdit "

        #region " dataGridView1_CellBeginEdit " 
        /// <summary>
        /// Records the row, column and current text of the cell about to be edited so CellEndEdit
        /// knows where to write and what to restore.
        /// </summary>
        private void dataGridView1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            nRow.Clear();
            nCol.Clear();
            aData.Clear();
            nRow.Add(e.RowIndex);
            nCol.Add(e.ColumnIndex);
            aData.Add(dataGridView1.Rows[int.Parse(nRow[0].ToString())].Cells[int.Parse(nCol[0].ToString())].Value.ToString());
        }
        #endregion //" dataGridView1_CellBeginEdit " 

        #region " frm_meterial_out_Load " 
        /// <summary>
        /// For a new slip, shows today's date in Thai format from the database server's clock,
        /// falling back to the local clock if the query returns no row; skipped in view mode so the
        /// loaded date stays.
        /// </summary>
        private void frm_meterial_out_Load(object sender, EventArgs e)
        {
            if (set != 1)
            {
                DB_MIS1 db = new DB_MIS1();
                DataSet ds = db.DataSetSelect("select  getdate()");
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    wr_Lib1.ThaiFunction.ThaiDate tDate = new wr_Lib1.ThaiFunction.ThaiDate((DateTime)ds.Tables[0].Rows[0][0]);
                    txt_mt_date.Text = tDate.getThaiDate();
                }
                else
                {
                    txt_mt_date.Text = new wr_Lib1.ThaiFunction.ThaiDate().getThaiDate();
                }
            }
        }
        #endregion //" frm_meterial_out_Load " 

        #region " Print1 " 
        /// <summary>
        /// Prints the slip currently shown, looked up by its number in txt_mt_no, to Excel. The
        /// report template is copied to a working file, which is filled and made visible. The
        /// header goes in rows 3 to 6 of column A, and item lines start at row 9 in columns A to G.
        /// </summary>
        public void Print1()
        {
            DB_MIS1 db = new DB_MIS1();
            DataSet ds = db.DataSetSelect(@"select  c.MT_No,c.VC_Name,c.VC_Dep,c.MT_Date,c.CutPaid_No,c.Item_Count,c.Item,c.Price,c.NumL,c.Unit_id,c.dep_id,c.Total,d.unit_name
   from 
(select  a.MT_No,a.VC_Name,a.VC_Dep,a.MT_Date,b.CutPaid_No,b.Item_Count,b.Item,b.Price,b.NumL,b.Unit_id,b.dep_id,b.Total 
  from 
(select  MT_No,VC_Name,VC_Dep,MT_Date  from  mis.Meterial_Out_H  where  MT_No ='" + txt_mt_no.Text.Trim().Replace("'", "''") + @"' )  a  left  join
  (select  *  from  mis.Meterial_Out_I  where  chk not in ('x','X'))  b 
  on  a.MT_No = b.MT_No)  
   c  left  join
(select  *  from  mis.gf_unit)  d
  on  c.Unit_id = d.Unit_id");
            msExcel ms = new msExcel();
            // Works on a copy so the template stays unfilled; if the copy fails nothing is
            // printed.
            if (!new Naga_OfficeLib1.Naga_File().CopyFile(new ProjectPublicDatas().getPathReport() + "MO_Asset.xls", new ProjectPublicDatas().getPathReport() + "MO_Asset_p.xls", true, true))
            {
                MessageBox.Show(this, "สำเนาแฟ้มไม่ได้");
                return;
            }
            ms.Open(new ProjectPublicDatas().getPathReport() + "MO_Asset_p.xls", "Sheet1", false);
            int row = 9;
            ms.Cells(3, 1, "เลขที่เบิก : " + txt_mt_no.Text.Trim());
            ms.Cells(4, 1, "วันที่เบิก : " + txt_mt_date.Text.Trim());
            if (ds.Tables.Count > 0)
            {
                // The template has room for ten lines (rows 9 to 18), so rows are inserted for the
                // surplus; e.g. 13 lines insert 3 rows.
                if (ds.Tables[0].Rows.Count > 10)
                {
                    ms.InsertRows("A11", "G11", ds.Tables[0].Rows.Count - 10);
                }
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    ms.Cells(5, 1, "ผู้เบิก : " + ds.Tables[0].Rows[0]["VC_Name"].ToString());
                    ms.Cells(6, 1,"หน่วยงานที่เบิก : " + ds.Tables[0].Rows[0]["VC_Dep"].ToString());
                    ms.Cells(row, 1, ds.Tables[0].Rows[i]["CutPaid_No"].ToString());
                    ms.Cells(row, 2, ds.Tables[0].Rows[i]["Item_Count"].ToString());
                    ms.Cells(row, 3, ds.Tables[0].Rows[i]["Item"].ToString());
                    ms.Cells(row, 4, ds.Tables[0].Rows[i]["Price"].ToString());
                    ms.Cells(row, 5, ds.Tables[0].Rows[i]["NumL"].ToString());
                    ms.Cells(row, 6, ds.Tables[0].Rows[i]["Unit_name"].ToString());
                    ms.Cells(row, 7, ds.Tables[0].Rows[i]["Total"].ToString());
                    row++;
                }
                // With more than ten lines the grand total goes just below the last line, e.g. row
                // 22 for 13 lines; otherwise it goes in the template's fixed total row 19.
                if (row-9 == ds.Tables[0].Rows.Count && ds.Tables[0].Rows.Count > 10)
                {
                    ms.Cells(row, 7, txt_total.Text);
                }
                else
                {
                  ms.Cells(19, 7, txt_total.Text);                  
                }
            }
            ms.SetVisible(true);
         }
        #endregion 

        #region " btn_delete_Click "              
         /// <summary>
         /// Removes the first selected row and recomputes the total and row numbers. It does
         /// nothing once Save is disabled, that is in view mode or after a successful save.
         /// </summary>
         private void btn_delete_Click(object sender, EventArgs e)
         {
            if (dataGridView1.SelectedRows.Count>0 && bt_Save.Enabled)
            {
                dataGridView1.Rows.Remove(dataGridView1.SelectedRows[0]);         
                double sumTotal = 0;
                for (int x = 0; x < dataGridView1.Rows.Count; x++)
                {
                    sumTotal = sumTotal + double.Parse(dataGridView1.Rows[x].Cells[7].Value.ToString());
                    txt_total.Text = sumTotal.ToString("#0.00");
                }
                // Needed when the last row is removed: the loop does not run, and this resets the
                // total to 0.00.
                txt_total.Text = sumTotal.ToString("#0.00");
                AutoNumberRowsForGridView(dataGridView1);
            }
        }
        #endregion //" btn_delete_Click "  
         
        #region " bt_Save_Click " 
        /// <summary>
        /// Checks that the requester and department are filled, the grid has lines and no line has
        /// a zero withdrawal. After confirmation it builds one batch: a header insert into
        /// Meterial_Out_H, then per line an insert into Meterial_Out_I plus an update adding the
        /// withdrawn quantity to the matching Meterial_In line's NumL. On success the new slip
        /// number is shown, editing is disabled and the user may print before the form closes.
        /// </summary>
        private void bt_Save_Click(object sender, EventArgs e)
        {
            if (txt_vc_name.Text.Trim().Length == 0)
            {
                MessageBox.Show(this, "กรุณาใส่ข้อมูลผู้เบิกด้วยครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (txt_vc_dep.Text.Trim().Length == 0)
            {
                MessageBox.Show(this, "กรุณาใส่ข้อมูลหน่วยงานด้วยครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            else if (dataGridView1.Rows.Count == 0)
            {
                return;
            }            
            if (dataGridView1.Rows.Count > 0)
            {
                for (int x = 0; x < dataGridView1.Rows.Count; x++)
                {
                    // New lines start at 0.00, so this forces a quantity to be entered on every
                    // line.
                    if (double.Parse(dataGridView1.Rows[x].Cells[5].Value.ToString())==0)
                    {
                        MessageBox.Show(this, "จำนวนที่จะเบิกเป็น 0   กรุณาใส่จำนวนที่จะเบิกก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return;
                    }
                }
            }
            if (MessageBox.Show("คุณตรวจสอบข้อมูลถูกต้องแล้ว ต้องการที่จะบันทึกข้อมูลนี้ หรือไม่", "แจ้งเตือน", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                DB_MIS1 db = new DB_MIS1();
                DataSet ds = db.DataSetSelect("select substring(Byear,3,2) as Byear  from mis.Meterial_RunNo");
                // The slip-number prefix is two characters of Byear taken from position 3, e.g.
                // 2567 gives 67 and the prefix 67MO.
                string runpre = ds.Tables[0].Rows[0][0].ToString() + "MO";
                wr_GenSQLStatement wr = new wr_GenSQLStatement();                
                // The '$0' in the running pattern is the same token given to the MT_No fields
                // below, so header and items carry one generated number.
                wr.setRunning(runpre + "$0", "select  Byear,RunNo1  from mis.Meterial_RunNo", "update  mis.Meterial_RunNo   set  RunNo1 = RunNo1+1", 1, 4, 1);                
                wr.AddField("MT_No","'$0'");
                wr.AddField("VC_Name",txt_vc_name.Text.Trim());
                wr.AddField("VC_Dep",txt_vc_dep.Text.Trim());
                wr.AddField("MT_Date",ChkDate(txt_mt_date.Text));
                wr.AddField("Regist_User",LogonDatas.cUserId);
                wr.AddField("Delete_User"," ");
                wr.AddField("Delete_Date"," ");
                wr.AddField("Chk"," ");
                wr.createInsert("mis.Meterial_Out_H");

                if (dataGridView1.Rows.Count > 0)
                {
                    for (int x = 0; x < dataGridView1.Rows.Count; x++)
                    {
                        wr.AddField("MT_No", "'$0'");
                        wr.AddField("CutPaid_No", dataGridView1.Rows[x].Cells[0].Value.ToString().Trim());
                        wr.AddField("Item_Count", dataGridView1.Rows[x].Cells[1].Value.ToString().Trim());
                        wr.AddField("Item", dataGridView1.Rows[x].Cells[2].Value.ToString().Trim());
                        wr.AddField("Price", dataGridView1.Rows[x].Cells[3].Value.ToString().Trim());
                        wr.AddField("NumL", dataGridView1.Rows[x].Cells[5].Value.ToString().Trim());
                        wr.AddField("Unit_id", dataGridView1.Rows[x].Cells[6].Value.ToString().Trim());
                        // Lines are tagged with the user's department; cSetDatas only finds slips
                        // tagged with the viewing user's department.
                        wr.AddField("dep_id", LogonDatas.cUserDepartment);
                        wr.AddField("Total", dataGridView1.Rows[x].Cells[7].Value.ToString().Trim());
                        wr.AddField("Chk", " ");
                        wr.createInsert("mis.Meterial_Out_I");

                        // Raises the withdrawn total on the source line, so its remaining quantity
                        // (Num minus NumL) drops by this amount the next time it is read.
                        wr.AddStatement("update  mis.Meterial_In  set  NumL = NumL+'" + double.Parse(dataGridView1.Rows[x].Cells[5].Value.ToString()) + "'"
                                        + "   where  CutPaid_No ='" 
                                        + dataGridView1.Rows[x].Cells[0].Value.ToString().Trim().Replace("'", "''") 
                                        + "'  and  Item_Count =" 
                                        + int.Parse(dataGridView1.Rows[x].Cells[1].Value.ToString()) 
                                        + "");
                    }
                }
                string str = db.SQLExecuteRun2(wr.Serialization());
                // The result is read as a comma-separated pair: a count, where a value above zero
                // means success, then the generated slip number.
                string[] a = str.Split(char.Parse(","));
                if (int.Parse(a[0].ToString()) > 0)
                {
                    // Print1 looks the slip up by txt_mt_no, so the number must be stored here
                    // before printing.
                    txt_mt_no.Text = a[1].ToString().Trim();
                    MessageBox.Show(this, "บันทึกเรียบร้อยแล้วครับ", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    btn_delete.Enabled = false;
                    btn_add.Enabled = false;
                    bt_Save.Enabled = false;
                    if (MessageBox.Show(this, "คุณต้องการพิมพ์ใบเบิกหรือไม่", "การทำงาน", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        this.Print1();
                        this.Close();
                    }
                    else
                    {
                           this.Close();
                    }
                }
                else
                {
                    MessageBox.Show(this, "ไม่สามารถบันทึกข้อมูลได้", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }            
        }
        #endregion //" bt_Save_Click " 

        #region " bt_Cancel_Click " 
        /// <summary>
        /// Closes the form without saving; any lines still in the grid are discarded.
        /// </summary>
        private void bt_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion //" bt_Cancel_Click " 
    }
}

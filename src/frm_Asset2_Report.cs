/*
 * Shows the logged-in user's department's asset records from the register table in a grid. The
 * user may change the location and usage-status columns; each change becomes an UPDATE statement
 * queued in aSQL, which Save runs as one batch, and Print copies the grid into an Excel template.
 * Load calls LoadsDatas, which builds the budget lookup once and then fills the grid.
 * CellBeginEdit and CellEndEdit work as a pair: the first records the cell and its old value in
 * aData, nCol and nRow, and the second compares against them.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;

using Naga_OfficeLib1.msOffice;

namespace MiriZa
{
    public partial class frm_Asset2_Report : Form
    {
        /// <summary>
        /// Holds at most one entry: the text of the cell being edited as it was before the edit, or
        /// " " when it was empty or null, so CellEndEdit can tell whether it changed.
        /// </summary>
        private ArrayList aData;
        /// <summary>
        /// Column index of the cell being edited, stored as its only element by CellBeginEdit and
        /// read back through ToString in CellEndEdit.
        /// </summary>
        private ArrayList nCol;
        /// <summary>
        /// Row index of the cell being edited, paired with nCol.
        /// </summary>
        private ArrayList nRow;
        private Button btn_Print;
        private Button btn_Cancel;
        private Button btn_Save;
        private Button btn_Serach;
        /// <summary>
        /// UPDATE statements queued by CellEndEdit and not yet written; cleared only after a
        /// successful save, so a failed save keeps them for another try.
        /// </summary>
        private ArrayList aSQL;
        /// <summary>
        /// "Id Name" strings of budget types, filled once on first load and used by Chk_BudgetID to
        /// widen a bare budget code into its labelled form.
        /// </summary>
        private ArrayList nBudget;
        private Label label1;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column17;
        private DataGridViewTextBoxColumn Column8;
        private DataGridViewTextBoxColumn Column9;
        private DataGridViewTextBoxColumn Column10;
        private DataGridViewTextBoxColumn Column11;
        private DataGridViewTextBoxColumn Column12;
        private DataGridViewTextBoxColumn Column13;
        private DataGridViewTextBoxColumn Column14;
        private DataGridViewTextBoxColumn Column15;
        private DataGridViewComboBoxColumn Column16;
        private GroupBox groupBox1;
        private TextBox txt_Serach;
        private ToolTip toolTip1;
        /// <summary>
        /// Register table and report title: durable materials here, equipment (mis.Asset1) in frm_Asset1_Report.
        /// </summary>
        protected string cAssetTable = "mis.Asset2";
        /// <summary>
        /// Written into the first cell of the Excel sheet by btn_Print_Click.
        /// </summary>
        protected string cReportTitle = "รายงานครุภัณฑ์ต่ำกว่าเกณฑ์ (คตก) ประจำปี";

        public frm_Asset2_Report()
        {
            // Must run first, because LoadsDatas and the edit handlers rely on the grid columns it
            // creates.
            InitializeComponent();
            aData = new ArrayList();
            nCol = new ArrayList();
            nRow = new ArrayList();
            aSQL = new ArrayList();
            nBudget = new ArrayList();
        }
        //============================================
        public string ChkDate(string cDate)
        {
            // Any input whose trimmed length is not 10 gives an empty string, so empty or missing
            // dates show as blank cells.
            string ccDate = "";        
            if (cDate.Trim().Length == 10)
            {
                // A dash-separated "yyyy-mm-dd" value is turned into "dd/mm/yyyy"; any other
                // 10-character value is treated as slash-separated and turned into "yyyy-mm-dd".
                string[] cc = cDate.Split('-');
                if (cc.Length == 3)
                {
                    ccDate = cc[2] + "/" + cc[1] + "/" + cc[0];
                }
                else
                {
                    cc = cDate.Split('/');
                    ccDate = cc[2] + "-" + cc[1] + "-" + cc[0];
                }
                
            }
            return ccDate;
        }
        private void frm_Asset2_Report_Load(object sender, EventArgs e)
        {
            LoadsDatas();
        }
        private string Chk_BudgetID(string cBid)        //ตรวจสอบ  หมายเลขงบประมาณ ว่า ถ้าบันทึก เพียง  หลัด เดียว ซ่อม ให้นำไป match จาก งบ
        {
            // With an empty lookup or no match the code is returned unchanged.
            string cBudget = cBid;
            if (nBudget.Count > 0)
            {
                for (int i = 0; i < nBudget.Count; i++)
                {
                    // Only the first character of each "Id Name" entry is compared, so code "2"
                    // matches an entry starting with "2". The loop does not break, so if several
                    // entries start with that character the last one wins.
                    if (nBudget[i].ToString().Substring(0,1)== cBid)
                    {
                        cBudget = nBudget[i].ToString();
                    }
                }
            }
            return cBudget;
        }
        private void LoadsDatas()
        {
            // Clears the rows before filling so a reload does not append duplicates.
            dataGridView1.Rows.Clear();
            DataGridViewComboBoxColumn combo1 = (DataGridViewComboBoxColumn)dataGridView1.Columns[16];
            DB_MIS1 nDB = new DB_MIS1();
            // The budget lookup is queried only when empty, so later reloads reuse it.
            if (nBudget.Count <= 0)
            {
                DataSet dsBudget = nDB.DataSetSelect("select BudgetType_Id,BudgetType_Name from  mis.Asset_BudgetType order by BudgetType_Id " );
                if (dsBudget.Tables.Count > 0)
                {
                    for(int nr=0;nr < dsBudget.Tables[0].Rows.Count; nr++)
                    {
                        nBudget.Add(dsBudget.Tables[0].Rows[nr]["BudgetType_Id"].ToString() + " " + dsBudget.Tables[0].Rows[nr]["BudgetType_Name"].ToString());
                    }
                }
            }
            string cGrowp = LogonDatas.cUserDepartment;
            // Doubles single quotes because the value is pasted into the SQL text below.
            cGrowp = (cGrowp ?? "").Replace("'", "''");
            // Department "10000" also sees rows of department "00000"; every other department sees
            // only its own rows, as an IN list such as ('12345').
            if (cGrowp == "10000")      //ถ้าเป็นมูลนิธิ ให้เห็น ทั้งหมด
            {
                cGrowp = "('" + cGrowp + "','00000')";
            }
            else
            {
                cGrowp = "('" + cGrowp + "')";
            }
            // Keeps rows whose Outof_Date is null, blank or shorter than 10 characters, ordered by
            // year, budget type, budget, registration date and asset id.
            DataSet ds = nDB.DataSetSelect("select  a.*,b.ASClass_Name  from  " + cAssetTable + "  a  left  join  mis.AssetClass  b  on  a.ASClass_Id = b.ASClass_Id" +
                "  where  a.Dep_id in " + cGrowp + " and  (len(a.Outof_Date)  < 10  or isnull(a.Outof_Date,' ')=' ') order by a.Regist_Year, a.Budget_Type_Id, a.Budget_Id,a.Regist_Date,a.Asset_Id ");
            DataSet ds1 = nDB.DataSetSelect("select  a.*,b.ASClass_Name  from  mis.Asset2_1  a  left  join  mis.AssetClass  b  on  a.ASClass_Id = b.ASClass_Id" +
                "  where  a.Dep_id in " + cGrowp + " and  (len(a.Outof_Date)  < 10  or isnull(a.Outof_Date,' ') =' ') order by a.Regist_Year, a.Budget_Type_Id, a.Budget_Id,a.Regist_Date,a.Asset_Id ");
            if (ds.Tables.Count > 0)
            {
                // Only the location column (11) is left editable among the text columns; the
                // status combo column (16) is not set here, so it keeps its default setting.
                dataGridView1.Columns[0].ReadOnly = true;
                dataGridView1.Columns[1].ReadOnly = true;
                dataGridView1.Columns[2].ReadOnly = true;
                dataGridView1.Columns[3].ReadOnly = true;
                dataGridView1.Columns[4].ReadOnly = true;
                dataGridView1.Columns[5].ReadOnly = true;
                dataGridView1.Columns[6].ReadOnly = true;
                dataGridView1.Columns[7].ReadOnly = true;
                dataGridView1.Columns[8].ReadOnly = true;
                dataGridView1.Columns[9].ReadOnly = true;
                dataGridView1.Columns[10].ReadOnly = true;
                dataGridView1.Columns[11].ReadOnly = false;
                dataGridView1.Columns[12].ReadOnly = true;
                dataGridView1.Columns[13].ReadOnly = true;
                dataGridView1.Columns[14].ReadOnly = true;
                dataGridView1.Columns[15].ReadOnly = true;
                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {


                        // Rows are added in query order, so grid row i matches data row i.
                        dataGridView1.Rows.Add();
                        dataGridView1[0, i].Value = ChkDate(ds.Tables[0].Rows[i]["Regist_Date"].ToString());
                        dataGridView1[1, i].Value = ds.Tables[0].Rows[i]["Asset_Id"].ToString().Trim();
                        dataGridView1[2, i].Value = ds.Tables[0].Rows[i]["Asset_Name"].ToString().Trim();
                        dataGridView1[3, i].Value = ds.Tables[0].Rows[i]["Asset_Detail"].ToString().Trim();
                        // Class id and name are joined with a space, giving the "id name" text the
                        // grid shows.
                        dataGridView1[4, i].Value = ds.Tables[0].Rows[i]["ASClass_Id"].ToString() + " " + ds.Tables[0].Rows[i]["ASClass_Name"].ToString().Trim();
                        // The price is parsed by wr_Double.Val and shown with thousands separators
                        // and two decimals.
                        dataGridView1[5, i].Value = wr_Double.Val(ds.Tables[0].Rows[i]["Asset_Price"].ToString()).ToString("#,##0.00");
                        dataGridView1[6, i].Value = ds.Tables[0].Rows[i]["Asset_Num"].ToString().Trim();
                        dataGridView1[7, i].Value = ds.Tables[0].Rows[i]["Asset_Unit"].ToString().Trim();
                        // A budget code whose first character matches a lookup entry is shown as
                        // that entry's "Id Name" text.
                        dataGridView1[8, i].Value = Chk_BudgetID(ds.Tables[0].Rows[i]["Budget_Id"].ToString().Trim());
                        // Department id followed by a space and the name; CellEndEdit reads the id
                        // back as the first five characters of this cell.
                        dataGridView1[9, i].Value = ds.Tables[0].Rows[i]["Dep_id"].ToString() + " " + ds.Tables[0].Rows[i]["Dep_Name"].ToString().Trim();
                        dataGridView1[10, i].Value = ds.Tables[0].Rows[i]["SubDep_Name"].ToString().Trim();
                        dataGridView1[11, i].Value = ds.Tables[0].Rows[i]["Location_Name"].ToString().Trim();
                        dataGridView1[12, i].Value = ds.Tables[0].Rows[i]["Actor_Name"].ToString().Trim();
                        // Supplier id and name are joined with ", ".
                        dataGridView1[13, i].Value = ds.Tables[0].Rows[i]["Supp_Id"].ToString() + ", " + ds.Tables[0].Rows[i]["Supp_Name"].ToString().Trim();
                        dataGridView1[14, i].Value = ChkDate(ds.Tables[0].Rows[i]["Guarantee_End_Date"].ToString()); 
                        dataGridView1[15, i].Value = ds.Tables[0].Rows[i]["Guarantee_Detail"].ToString().Trim();
                        // Picks the combo item whose first character equals Used_Status, for
                        // example "3" selects the item starting with "3,". With no match the cell
                        // stays empty.
                        if (combo1.Items.Count > 0)
                        {
                            for (int c=0;c<combo1.Items.Count;c++)
                            {
                                if (combo1.Items[c].ToString().Substring(0,1) ==  ds.Tables[0].Rows[i]["Used_Status"].ToString().Trim())
                                {
                                    dataGridView1[16, i].Value = combo1.Items[c].ToString();
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }

        private void dataGridView1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Each edit overwrites the previous record, so the lists never hold more than one
            // entry.
            aData.Clear();
            nCol.Clear();
            nRow.Clear();
            nCol.Add(e.ColumnIndex);
            nRow.Add(e.RowIndex);
            try
            {
                // A null cell value throws here and is caught below, so null and empty both record
                // " ".
                if (dataGridView1[e.ColumnIndex, e.RowIndex].Value.ToString().Length > 0)
                {
                    aData.Add(dataGridView1[e.ColumnIndex, e.RowIndex].Value.ToString());
                }
                else
                {
                    aData.Add(" ");
                }
            }
            catch
            {
                aData.Add(" ");
            }
            
        }

        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Only the status column (16) and the location column (11) produce updates; edits to
            // any other column end at the return below.
            if (nCol[0].ToString() == "16")
            {
                try
                {
                    // An UPDATE is queued only when the text differs from the value saved in
                    // CellBeginEdit.
                    if (dataGridView1[int.Parse(nCol[0].ToString()), int.Parse(nRow[0].ToString())].Value.ToString() != aData[0].ToString())
                    {
                        dataGridView1[int.Parse(nCol[0].ToString()), int.Parse(nRow[0].ToString())].Value = dataGridView1[int.Parse(nCol[0].ToString()), int.Parse(nRow[0].ToString())].Value.ToString();
                        // Stores just the first character of the chosen item, the status code, and
                        // keys the row by asset id from column 1 and the first five characters of
                        // column 9, for example "10000 Name" gives "10000". Editing the same cell
                        // again queues another statement, and they run in queue order.
                        aSQL.Add("Update  " + cAssetTable + "  Set  Used_Status ='" + dataGridView1[int.Parse(nCol[0].ToString()), int.Parse(nRow[0].ToString())].Value.ToString().Substring(0, 1).Replace("'", "''") +
                            "'  where  Asset_Id ='" + dataGridView1[1, int.Parse(nRow[0].ToString())].Value.ToString().Trim().Replace("'", "''") +
                            "'  and  Dep_id='" + dataGridView1[9, int.Parse(nRow[0].ToString())].Value.ToString().Substring(0, 5).Replace("'", "''") + "'"
                            );
                    }
                    else
                    {
                        // Puts the recorded old value back; for a cell that started empty this is
                        // " ".
                        dataGridView1[int.Parse(nCol[0].ToString()), int.Parse(nRow[0].ToString())].Value = aData[0].ToString();
                    }
                }
                catch
                {
                }

            }
            else
            {
                if (nCol[0].ToString() == "11")
                {
                    try
                    {
                        if (dataGridView1[int.Parse(nCol[0].ToString()), int.Parse(nRow[0].ToString())].Value.ToString() != aData[0].ToString())
                        {
                            dataGridView1[int.Parse(nCol[0].ToString()), int.Parse(nRow[0].ToString())].Value = dataGridView1[int.Parse(nCol[0].ToString()), int.Parse(nRow[0].ToString())].Value.ToString();
                            // Stores the trimmed location text with single quotes doubled, keyed
                            // the same way as the status update.
                            aSQL.Add("Update  " + cAssetTable + "  Set  Location_Name ='" + dataGridView1[int.Parse(nCol[0].ToString()), int.Parse(nRow[0].ToString())].Value.ToString().Trim().Replace("'", "''") +
                                "'  where  Asset_Id ='" + dataGridView1[1, int.Parse(nRow[0].ToString())].Value.ToString().Trim().Replace("'", "''") +
                                "'  and  Dep_id='" + dataGridView1[9, int.Parse(nRow[0].ToString())].Value.ToString().Substring(0, 5).Replace("'", "''") + "'"
                                );
                        }
                        else
                        {
                            dataGridView1[int.Parse(nCol[0].ToString()), int.Parse(nRow[0].ToString())].Value = aData[0].ToString();
                        }
                    }
                    catch
                    {
                    }
                }
                else
                {
                    return;
                }
                
            }
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            // Nothing is done unless at least one change is queued and the user confirms.
            DB_MIS1 nDb = new DB_MIS1();
            wr_GenSQLStatement nSql = new wr_GenSQLStatement();
            if (aSQL.Count > 0)
            {
                if (MessageBox.Show(this, "คุณแน่ใจแล้วหรือที่จะบันทึกข้อมูลนี้", "แจ้งเตือน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // All queued statements go into one wr_GenSQLStatement and are sent in one
                    // SQLExecuteRun call.
                    for (int i = 0; i < aSQL.Count; i++)
                    {
                        nSql.AddStatement(aSQL[i].ToString());
                    }
                    int n = nDb.SQLExecuteRun(nSql.Serialization());
                    // A count above zero counts as success; otherwise the queue is kept and the
                    // serialized statements are shown in the error message.
                    if (n > 0)
                    {
                        MessageBox.Show(this, "บันทึกเรียบร้อยแล้วครับ", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        nSql.ClearStatement();
                        aSQL.Clear();
                    }
                    else
                    {
                        MessageBox.Show(this, "ไม่สามารถบันทึกได้" + nSql.Serialization().ToString(), "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

        }

        private void btn_Print_Click(object sender, EventArgs e)
        {
            if (dataGridView1.Rows.Count > 0)
            {
                int nr = 0;
                int nRow = 4;
            
                msExcel nEx = new msExcel();
                // Works on a copy of the template, Asset_Report.xls copied over
                // Asset_Report_p.xls, and stops with a message if the copy fails.
                if (!new Naga_OfficeLib1.Naga_File().CopyFile(new ProjectPublicDatas().getPathReport()  + "Asset_Report.xls", new ProjectPublicDatas().getPathReport()  + "Asset_Report_p.xls", true, true))
                {
                    MessageBox.Show(this, "สำเนาแฟ้มไม่ได้");
                    return;
                }
                nEx.Open(new ProjectPublicDatas().getPathReport() + "Asset_Report_p.xls", "Sheet1" ,false );
                int nRR = 0;
                int nRR1 = 0;
                if (dataGridView1.Rows.Count > 0)
                {
                    // One sheet row per grid row plus one for the section heading; nRR1 stays 0.
                    nRR = dataGridView1.Rows.Count + 1;
                }
                // The template has room for 17 rows, so extra rows are inserted at A11:R11. For
                // example, 20 grid rows give nRR 21, and 4 rows are inserted.
                if ((nRR  + nRR1) > 17)
                {
                    nEx.InsertRows("A11", "R11", (nRR + nRR1) - 17);
                }
                nEx.Cells(1, 1, cReportTitle);
                if (dataGridView1.Rows.Count > 0)
                {
                    // The department line is taken from the first grid row only.
                    nEx.Cells(2, 1, "หน่วยงาน " + dataGridView1[9, 0].Value.ToString().Trim());
                }
                if (dataGridView1.Rows.Count > 0)
                {
                    // The heading goes on sheet row 4, and data starts on row 5, with grid columns
                    // 0 to 16 written to sheet columns 1 to 17.
                    nEx.Cells( nRow, 1, "รายการครุภัณฑ์เดิม");
                    nRow ++;
                    for (int i = 0; i < dataGridView1.Rows.Count; i++)
                    {
                        nEx.Cells(nRow , 1, dataGridView1[0, i].Value.ToString());
                        nEx.Cells(nRow , 2, dataGridView1[1, i].Value.ToString());
                        nEx.Cells(nRow , 3, dataGridView1[2, i].Value.ToString());
                        nEx.Cells(nRow , 4, dataGridView1[3, i].Value.ToString());
                        nEx.Cells(nRow , 5, dataGridView1[4, i].Value.ToString());
                        nEx.Cells(nRow , 6, dataGridView1[5, i].Value.ToString());
                        nEx.Cells(nRow , 7, dataGridView1[6, i].Value.ToString());
                        nEx.Cells(nRow , 8, dataGridView1[7, i].Value.ToString());
                        nEx.Cells(nRow , 9, dataGridView1[8, i].Value.ToString());
                        nEx.Cells(nRow , 10, dataGridView1[9, i].Value.ToString());
                        nEx.Cells(nRow , 11, dataGridView1[10, i].Value.ToString());
                        nEx.Cells(nRow , 12, dataGridView1[11, i].Value.ToString());
                        nEx.Cells(nRow , 13, dataGridView1[12, i].Value.ToString());
                        nEx.Cells(nRow , 14, dataGridView1[13, i].Value.ToString());
                        nEx.Cells(nRow , 15, dataGridView1[14, i].Value.ToString());
                        nEx.Cells(nRow , 16, dataGridView1[15, i].Value.ToString());
                        // The status cell may be null when no combo item matched, so its write is
                        // in a try block.
                        try
                        {
                            nEx.Cells(nRow , 17, dataGridView1[16, i].Value.ToString());
                        }
                        catch
                        {
                        }
                        nRow++;
                    }
                }
                
                if (dataGridView1.Rows.Count >0)
                {
                    nRow++;
                }


                // Shows Excel with the filled copy to the user; the workbook is not saved here.
                nEx.SetVisible (true);
            }
          
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void SelectCellAuto(int nRow)
        {
            // Makes column 3 of the given row current and starts edit mode there, which scrolls
            // that row into view.
            dataGridView1.CurrentCell = dataGridView1.Rows[nRow].Cells[3];
            dataGridView1.BeginEdit(true);  
            
        }
        private void btn_Serach_Click(object sender, EventArgs e)
        {
            // Matching is a plain substring test on asset id, name and detail. An empty search
            // text matches the first row.
            string cValues = txt_Serach.Text;
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
              if ((row.Cells["column5"].Value.ToString().Contains(cValues))
                 || (row.Cells["column3"].Value.ToString().Contains(cValues))
                 || (row.Cells["column4"].Value.ToString().Contains(cValues)))
              {
                    // Only the first matching row is selected and focused, because the loop breaks
                    // after it.
                    dataGridView1.Rows[row.Index].Selected = true;
                    SelectCellAuto(row.Index);
                    break;
                }
            }
        }
    }
}

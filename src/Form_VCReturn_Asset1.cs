/*
 * Lets the user create, edit, view and print an asset return document. The document is one header
 * row in mis.Asset1_Ret_Head plus item rows in mis.Asset1_Ret_Item. The caller constructs the form
 * and calls SetDatas with an edit status and a document number, then shows the form; afterwards it
 * reads GetResult for the numbers that were saved. SetDatas either prepares a blank document or
 * hands off to LoadData, which fills the grid and decides which controls stay enabled. Assets come
 * in through btn_Add; attachments are handled in CellBeginEdit through DownloadsFile or the attach
 * dialog. Save validates and writes the rows, moves the attached files to permanent names, and
 * then calls Print1, which fills the VCAReturn1 template. The field cEditStt is the shared mode
 * flag that Save and Chk_Return_CheckedChanged branch on.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

using wr_Lib1;
using wr_Lib1.ThaiFunction;


using Naga_OfficeLib1;
using Naga_OfficeLib1.msOffice;

namespace MiriZa
{
    public partial class Form_VCReturn_Asset1 : Form
    {
        /// <summary>
        /// Grid column indexes. The order matches the Columns.AddRange order in the designer
        /// (Column8, Column1, Column2, Column9, Column4, Column3, Column10, Column11, Column5,
        /// Column6, Column7), so reordering either list without the other puts values in the wrong
        /// columns.
        /// </summary>
        enum colData
        {
            Citem = 0,
            ABCId = 1,
            Name = 2,
            Detail = 3,
            /// <summary>
            /// Holds the price as text formatted with the N2 pattern, with thousands separators.
            /// Sum1 and Save strip the commas before parsing.
            /// </summary>
            coolPrice = 4,
            Purdate = 5,
            /// <summary>
            /// Holds "code, name". Save keeps only the first character as the code.
            /// </summary>
            UsedStt = 6,
            /// <summary>
            /// Holds the attachment file name. Beginning an edit on this column opens the file
            /// handling in dataGridView1_CellBeginEdit instead of plain typing.
            /// </summary>
            AttFile1 = 7,
            RetRemark = 8,
            remark = 9,
            /// <summary>
            /// Hidden column (Column7, width 5). Every path shown sets it to an empty string.
            /// </summary>
            resule = 10
        }

        /// <summary>
        /// Holds one element: the trimmed value the cell had when editing began. CellEndEdit
        /// restores it if reading the edited value fails.
        /// </summary>
        ArrayList aData=new ArrayList();
        /// <summary>
        /// Column and row of the cell last entered for editing. CellBeginEdit sets them, and
        /// CellEndEdit uses them instead of its own event arguments.
        /// </summary>
        int nCol = 0;
        int nRow = 0;

        /// <summary>
        /// Document numbers written by successful saves, in save order. It stays empty when nothing
        /// was saved.
        /// </summary>
        ArrayList aResult = new System.Collections.ArrayList();

        public Form_VCReturn_Asset1()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Mode flag: "0" means a new document, "1" an existing document that LoadData opened, and
        /// "2" a document already marked as accepted. Save and Chk_Return_CheckedChanged branch on
        /// it.
        /// </summary>
        string cEditStt = "0";
        string cReqNo = "";

        /// <summary>
        /// Must be called before the form is shown. cEStt is stored first, but a non-blank cReferNo
        /// always forces mode "1" before loading, and LoadData can raise it to "2".
        /// </summary>
        public void SetDatas(string cEStt, string cReferNo)
        {
            cEditStt = cEStt;
            cReqNo = cReferNo;
            DB_MIS1 db = new DB_MIS1();
            // Fills the department list. Each item is stored as "Dep_Id,name", and Save relies on
            // that layout: it takes the first 5 characters as the id and everything from index 6
            // as the name. For example, "10001,Stores" gives "10001" and "Stores".
            DataSet ds = db.DataSetSelect("select * from mis.Department order by Dep_Id");
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int nr1 = 0; nr1 < ds.Tables[0].Rows.Count; nr1++)
                    {
                        cbb_Dep_Id.Items.Add( ds.Tables[0].Rows[nr1][0].ToString() + "," + ds.Tables[0].Rows[nr1][1].ToString().Trim());
                    }
                }
            }
            // Only user ids beginning with "GF" may tick the received box on a new document.
            // Substring(0, 2) needs an id at least two characters long.
            if (LogonDatas.cUserId.Substring(0, 2).ToUpper() == "GF" && cEditStt == "0")
            {
                Chk_Return.Enabled = true;
            }
            // A document number was given, so the existing document is opened and the logon
            // defaults below are not applied.
            if (cReferNo.Trim() != "")
            {
                cEditStt = "1";
                LoadData(cReqNo);
            }
            else
            {
                // New document: the current user's name and department are filled in as defaults.
                txt_Actor_Name.Text = LogonDatas.cUserName;
                new wr_ComboBox().setValue(cbb_Dep_Id, LogonDatas.cUserDepartment);
            }
        }
        /// <summary>
        /// Reads the header, skipping rows whose chk is x or X, and the items ordered by
        /// Item_count. Every editing control is locked first. They are unlocked again only when the
        /// document is not accepted, the mode is "1" and Chk is blank. So a missing document or an
        /// accepted one stays read-only.
        /// </summary>
        private void LoadData(string cNo)
        {
            DB_MIS1 db = new DB_MIS1();
            DataSet ds=db.DataSetSelect("select * from mis.Asset1_Ret_Head where ARet_No='"+cNo.Replace("'", "''")+"' and chk not in ('x','X') ");
            
            // Two left joins add the asset detail from mis.Asset1 and the status name from
            // mis.AssetUStatus. isnull turns a missing value into a single space, which the Trim
            // calls below reduce to an empty string.
            DataSet dsr=db.DataSetSelect("select a.*,isnull(b.Used_Status_Name,' ') as Used_Status_Name from "+
                    "(select a.*,isnull(b.Asset_Detail,' ') as Asset_Detail from (select * from mis.Asset1_Ret_Item where ARet_No='" + cNo.Replace("'", "''") + "') a left join mis.Asset1 b on a.Asset_Id=b.Asset_Id) a "+
                    "left join mis.AssetUStatus b on a.Used_Status=b.Used_Status order by a.Item_count ");
            bt_Save.Enabled = false;
            btn_Add.Enabled = false;
            btn_Delete.Enabled = false;
            txt_Actor_Name.Enabled = false;
            txt_Actor_Pos.Enabled = false;
            cbb_Dep_Id.Enabled = false;
            mtb_Req_Date.Enabled = false;
            btn_Req_Date.Enabled = false;

            txt_Return_Date.ReadOnly = true;
            // Price and acquisition date stay read-only in every mode. They only ever come from
            // the asset picker or the database.
            dataGridView1.Columns[(int)colData.coolPrice].ReadOnly = true;
            dataGridView1.Columns[(int)colData.Purdate].ReadOnly = true;
            bool vv = false;
           // Fields are filled only when both the header and at least one item exist. Otherwise vv
           // stays false, the form stays blank and locked, and printing is turned off at the end.
           if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                if (dsr.Tables.Count > 0 && dsr.Tables[0].Rows.Count > 0)
                {
                    vv = true;
                    txt_Req_No.Text = ds.Tables[0].Rows[0]["ARet_No"].ToString();
                    mtb_Req_Date.Text = ChkDate(ds.Tables[0].Rows[0]["ARet_Date"].ToString());
                    txt_Actor_Name.Text = ds.Tables[0].Rows[0]["Actor_Name"].ToString();
                    txt_Actor_Pos.Text = ds.Tables[0].Rows[0]["Actor_Pos"].ToString();
                    new wr_ComboBox().setValue(cbb_Dep_Id, ds.Tables[0].Rows[0]["Dep_Id"].ToString());
                    txt_Return_Date.Text = ChkDate(ds.Tables[0].Rows[0]["Acept_Date"].ToString());

                    // Acept_Stt "1" marks the return as accepted. cEditStt is set to "2" before
                    // Checked is set, so the CheckedChanged handler this triggers only keeps the
                    // return date read-only and does not overwrite the Acept_Date loaded above.
                    if (ds.Tables[0].Rows[0]["Acept_Stt"].ToString().Trim() == "1")
                    {
                        cEditStt = "2";
                        Chk_Return.Checked = true;
                    } else {
                        // The box starts unchecked, so this assignment raises no CheckedChanged
                        // event and the loaded return date is left as it is.
                        Chk_Return.Checked = false;
                        // Only an unaccepted document whose Chk is blank becomes editable. The
                        // header fields plus the attachment and two remark columns are unlocked.
                        if (cEditStt == "1" && ds.Tables[0].Rows[0]["Chk"].ToString().Trim() == "")
                        {
                            bt_Save.Enabled = true;
                            btn_Add.Enabled = true;
                            btn_Delete.Enabled = true;
                            txt_Actor_Name.Enabled = true;
                            txt_Actor_Pos.Enabled = true;
                            cbb_Dep_Id.Enabled = true;
                            mtb_Req_Date.Enabled = true;
                            btn_Req_Date.Enabled = true;

                            txt_Return_Date.ReadOnly = false;
                            dataGridView1.Columns[(int)colData.AttFile1].ReadOnly = false;
                            dataGridView1.Columns[(int)colData.RetRemark].ReadOnly = false;
                            dataGridView1.Columns[(int)colData.remark].ReadOnly = false;
                        }
                        // "GF" users may tick receipt on an unaccepted existing document even when
                        // its fields stay locked.
                        if (LogonDatas.cUserId.Substring(0, 2).ToUpper() == "GF")
                        {
                            Chk_Return.Enabled = true;
                        }
                    }
                    // Rows are rebuilt from scratch. The number column shows item_Count as stored
                    // rather than a fresh sequence.
                    dataGridView1.Rows.Clear();
                    Double vAmt = 0;
                    for (int nr1 = 0; nr1 < dsr.Tables[0].Rows.Count; nr1++)
                    {
                        dataGridView1.Rows.Add();
                        dataGridView1[(int)colData.Citem, nr1].Value = dsr.Tables[0].Rows[nr1]["item_Count"].ToString().Trim();
                        dataGridView1[(int)colData.ABCId, nr1].Value = dsr.Tables[0].Rows[nr1]["Asset_Id"].ToString().Trim();
                        dataGridView1[(int)colData.Name, nr1].Value = dsr.Tables[0].Rows[nr1]["Asset_Name"].ToString().Trim();
                        dataGridView1[(int)colData.Detail, nr1].Value = dsr.Tables[0].Rows[nr1]["Asset_Detail"].ToString().Trim();

                        // The price is shown with the N2 pattern, with thousands separators and
                        // two decimals. The total at 717 is summed from the raw database values,
                        // not from this text.
                        dataGridView1[(int)colData.coolPrice, nr1].Value = new Val( dsr.Tables[0].Rows[nr1]["Asset_Price"].ToString().Trim()).getDoubleString("N2");
                        dataGridView1[(int)colData.Purdate, nr1].Value = ChkDate(dsr.Tables[0].Rows[nr1]["Regist_Date"].ToString().Trim());
                        // Shown as "code, name". Save's Substring(0, 1) later recovers the code,
                        // so codes are treated as one character.
                        dataGridView1[(int)colData.UsedStt, nr1].Value = dsr.Tables[0].Rows[nr1]["Used_Status"].ToString().Trim() + ", "+dsr.Tables[0].Rows[nr1]["Used_Status_Name"].ToString().Trim();
                        dataGridView1[(int)colData.AttFile1, nr1].Value = dsr.Tables[0].Rows[nr1]["AttFile1"].ToString().Trim();
                        dataGridView1[(int)colData.RetRemark, nr1].Value = dsr.Tables[0].Rows[nr1]["Return_Remark"].ToString().Trim();
                        dataGridView1[(int)colData.remark, nr1].Value = dsr.Tables[0].Rows[nr1]["Remark"].ToString().Trim();
                        dataGridView1[(int)colData.resule, nr1].Value = "";
                        
                        
                        
                        // The running total of the raw Asset_Price values, shown formatted after
                        // the loop.
                        vAmt += new Val( dsr.Tables[0].Rows[nr1]["Asset_Price"].ToString().Trim()).getDouble();
                    }
                    txt_Total.Text = vAmt.ToString("N2");

                }
            }
            // Nothing was loaded, so there is nothing to print.
            if (!vv)
            {
                bt_Print.Enabled = false;
            }
        }
        /// <summary>
        /// ส่งค่าออกไปให้ฟอร์ม ที่ถูกเรียก
        /// </summary>
        public ArrayList GetResult()
        {
            // Holds every number saved during this form's life. It is empty if no save succeeded.
            return aResult;
        }

        private void Form_VCReturn_Asset1_Load(object sender, EventArgs e)
        {
            // The calendar only appears when btn_Req_Date toggles it.
            monthCalendar1.Hide();
        }

        /// <summary>
        /// Toggles the calendar's visibility. Picking a date in it also hides it again.
        /// </summary>
        private void btn_Req_Date_Click(object sender, EventArgs e)
        {
            if (monthCalendar1.Visible)
            {
                monthCalendar1.Hide();

            }
            else
            {
                monthCalendar1.Show();
            }
        }

        /// <summary>
        /// Uses SelectionEnd, so for a range the last day wins. The day, month and year go through
        /// ThaiDate, and getThaiDate writes the result into the masked date box.
        /// </summary>
        private void monthCalendar1_DateSelected(object sender, DateRangeEventArgs e)
        {
            ThaiDate vv = new ThaiDate();
            vv.setDate(monthCalendar1.SelectionEnd.Date.Day, monthCalendar1.SelectionEnd.Date.Month, monthCalendar1.SelectionEnd.Date.Year);

            mtb_Req_Date.Text = vv.getThaiDate();
            mtb_Req_Date.Focus();
            monthCalendar1.Hide();
        }
        /// <summary>
        /// Recomputes the total from the grid's price text after rows are added or removed. Commas
        /// are removed before parsing: "1,250.00" and "300.00" add up to 1550, shown as "1,550.00".
        /// Every row must have a price value, which both row-adding paths guarantee.
        /// </summary>
        private void Sum1()
        {
            Double sAmt = 0;
            for (int nr1=0; nr1 < dataGridView1.Rows.Count; nr1++)
            {
                sAmt += new Val(dataGridView1.Rows[nr1].Cells[(int)colData.coolPrice].Value.ToString().Trim().Replace(",", "")).getDouble();
            }
            txt_Total.Text = sAmt.ToString("N2");
        }

        


       

        /// <summary>
        /// Copies a file from the file service into cDFolder + cDFile in chunks, with a progress
        /// form showing. It returns true only when the remote size is positive and at least that
        /// many bytes were written. A failed size lookup counts as size 0, so no download is
        /// attempted and the result is false.
        /// </summary>
        private bool DownloadsFile(string cSFile, string cSFolder, string cDFile, string cDFolder)
        {
            bool vL = false;
            this.Cursor = Cursors.WaitCursor;
            FormPG1 fpg1 = new FormPG1();
            fpg1.SetTitle("กำลัง Download File รูปภาพ");
            fpg1.Show();

            
            // Chunk size: 262144 bytes requested per getFile call.
            long vFileSizeLimmit = 1024 * 256;

            long vFileSizeW = 0;
            long vFileSizeR = 0;

            wrs1_FileService2 ws1 = new wrs1_FileService2();
            try
            {
                vFileSizeW = ws1.getFileSize(cSFile, cSFolder);
            }
            catch
            {
                vFileSizeW = 0;
            }
            if (vFileSizeW > 0)
            {
                
                byte[] by;
                System.IO.FileStream file = null;
                try
                {
                    

                        // Any local copy with the same name is removed before the new one is
                        // created.
                        if (System.IO.File.Exists(cDFolder + cDFile))
                        {
                            System.IO.File.Delete(cDFolder + cDFile);
                        }

                        int vCF = 0;
                        file = new System.IO.FileStream(cDFolder + cDFile, System.IO.FileMode.Create);

                        // Each getFile call asks for up to one chunk starting at offset
                        // vFileSizeR. The loop ends only through one of the breaks below or an
                        // exception.
                        while (true)
                        {
                            by = ws1.getFile(cSFile, vFileSizeR, vFileSizeLimmit, cSFolder);
                            vCF = by.Length;

                            // A reply of more than one byte, or a single non-zero byte, is real
                            // data and is appended. A single zero byte is treated as the end
                            // marker.
                            if (vCF > 1 || by[0] != 0)
                            {
                                file.Write(by, 0, vCF);
                                vFileSizeR += vCF;
                                fpg1.AddPos(10);

                            }
                            else
                            {
                                if (vCF == 1 && by[0] == 0)
                                {
                                    // A single zero byte can also be a genuine last byte. It is
                                    // kept only when exactly one byte remains. For example, with a
                                    // remote size of 262145 and 262144 bytes already read, the
                                    // one-byte reply is written and the read count reaches 262145.
                                    if (vFileSizeR + 1 == vFileSizeW)
                                    {
                                        file.Write(by, 0, vCF);
                                        vFileSizeR += vCF;
                                        fpg1.AddPos(10);
                                    }
                                    else
                                    {
                                        break;
                                    }
                                }
                                else
                                {
                                    break;
                                }
                            }

                        }
                        file.Close();
                }
                catch
                {
                    if (file != null)
                    {
                        file.Close();
                    }
                }
            }
            // The progress form and cursor are reset on every path, whether or not anything was
            // downloaded.
            fpg1.SetPos(100);
            fpg1.Close();
            fpg1.Dispose();

            this.Cursor = Cursors.Default;
            // For example, remote size 500000 with 500000 bytes read returns true. A stop after
            // 262144 bytes returns false.
            if (vFileSizeR >= vFileSizeW && vFileSizeW > 0)
            {
                vL = true;
            }
            else
            {
                vL = false;
            }
            return vL;
        }
        

        

        /// <summary>
        /// Opens the picker modally and reads back strings of '~'-separated fields: id, name,
        /// detail, price, acquisition date and used status. Assets already in the grid, matched by
        /// ABCId, are skipped. New rows are numbered from the current row count + 1. For example,
        /// with rows A and B present and B, C picked, B is skipped and C becomes row index 2
        /// numbered "3".
        /// </summary>
        private void btn_Add_Click(object sender, EventArgs e)
        {
            frm_Find_Asset_NoUsed1 ff = new frm_Find_Asset_NoUsed1();
            ff.ShowDialog(this);
            ArrayList aa = ff.getDatas();
            ff.Dispose();
            if (aa.Count > 0)
            {
                Val vv = new Val("0");
                // The number column is already read-only in the designer. This keeps it so before
                // new rows go in.
                dataGridView1.Columns[(int)colData.Citem].ReadOnly = true;
                
                int nr2 = dataGridView1.Rows.Count +1;
                string[] cData;
                for (int nr1 = 0; nr1 < aa.Count; nr1++)
                {
                    bool vvz = false;
                    cData = aa[nr1].ToString().Split('~');
                    // Only the first picked item can take the else branch. Once it is added the
                    // grid is no longer empty, so every later item goes through the duplicate
                    // check, including a repeat within the picked list.
                    if (dataGridView1.Rows.Count > 0)
                    {
                        // A local that hides the field nRow. It is the index the new row will get,
                        // because Rows.Add appends at the end.
                        int nRow = dataGridView1.Rows.Count;
                        for (int nz = 0; nz < dataGridView1.Rows.Count; nz++)
                        {

                            if (cData[0].Trim() == dataGridView1.Rows[nz].Cells[(int)colData.ABCId].Value.ToString().Trim())
                            {
                                vvz = true;
                            }
                        }
                        if (!vvz)
                        {
                            dataGridView1.Rows.Add();
                            dataGridView1.Rows[nRow].Cells[(int)colData.Citem].Value = nr2.ToString("0");
                            dataGridView1.Rows[nRow].Cells[(int)colData.ABCId].Value = cData[0].Trim();
                            dataGridView1.Rows[nRow].Cells[(int)colData.Name].Value = cData[1].Trim();
                            dataGridView1.Rows[nRow].Cells[(int)colData.Detail].Value = cData[2].Trim();
                            dataGridView1.Rows[nRow].Cells[(int)colData.coolPrice].Value = new Val(cData[3].Trim()).getDoubleString("N2");
                            dataGridView1.Rows[nRow].Cells[(int)colData.Purdate].Value =  cData[4].Trim();
                            dataGridView1.Rows[nRow].Cells[(int)colData.UsedStt].Value = cData[5].Trim();
                            dataGridView1.Rows[nRow].Cells[(int)colData.AttFile1].Value = "";
                            dataGridView1.Rows[nRow].Cells[(int)colData.RetRemark].Value = "";
                            dataGridView1.Rows[nRow].Cells[(int)colData.remark].Value = "";
                            dataGridView1.Rows[nRow].Cells[(int)colData.resule].Value = "";


                            // The number advances only for rows actually added, so skipped
                            // duplicates leave no gaps.
                            nr2 = nr2 + 1;

                         
                        }
                    }
                    else
                    {
                        dataGridView1.Rows.Add();
                        dataGridView1.Rows[nr1].Cells[(int)colData.Citem].Value = nr2.ToString("0");
                        dataGridView1.Rows[nr1].Cells[(int)colData.ABCId].Value = cData[0].Trim();
                        dataGridView1.Rows[nr1].Cells[(int)colData.Name].Value = cData[1].Trim();
                        dataGridView1.Rows[nr1].Cells[(int)colData.Detail].Value = cData[2].Trim();
                        dataGridView1.Rows[nr1].Cells[(int)colData.coolPrice].Value = new Val(cData[3].Trim()).getDoubleString("N2");
                        dataGridView1.Rows[nr1].Cells[(int)colData.Purdate].Value = cData[4].Trim();
                        dataGridView1.Rows[nr1].Cells[(int)colData.UsedStt].Value = cData[5].Trim();
                        dataGridView1.Rows[nr1].Cells[(int)colData.AttFile1].Value = "";
                        dataGridView1.Rows[nr1].Cells[(int)colData.RetRemark].Value = "";
                        dataGridView1.Rows[nr1].Cells[(int)colData.remark].Value = "";
                        dataGridView1.Rows[nr1].Cells[(int)colData.resule].Value = "";
                  
                        nr2 = nr2 + 1;
                        
                    }

                    
                    
                }
                // The total is refreshed once after all picked items are handled.
                Sum1();

            }

        }

        /// <summary>
        /// Removes one row: the first selected row, or failing that, the row of the first selected
        /// cell. Remaining rows keep their old numbers, but Save writes item_Count by grid position
        /// (1, 2, 3 …), so the stored numbering has no gaps.
        /// </summary>
        private void btn_Delete_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count > 0)
            {
                dataGridView1.Rows.Remove(dataGridView1.SelectedRows[0]);
            }
            else if (dataGridView1.SelectedCells.Count > 0)
            {
                dataGridView1.Rows.Remove(dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex]);
            }
            Sum1();

        }

        /// <summary>
        /// Records which cell is being edited and its old value for CellEndEdit. For the attachment
        /// column it either opens an already saved file or shows the attach dialog. A cell value
        /// that is null would make ToString throw here; both row-adding paths fill every cell.
        /// </summary>
        private void dataGridView1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            aData.Clear();
            nCol = -1;
            nRow = -1;
            nCol = e.ColumnIndex;
            nRow = e.RowIndex;
            aData.Add(dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().Trim());
            if (nRow >= 0)
            {
                if (nCol == (int)colData.AttFile1)
                {
                    string vFileName = dataGridView1.Rows[nRow].Cells[nCol].Value.ToString().Trim();
                    // A file counts as already saved when it has a document number, the user id
                    // starts with "GF", and the file name is longer than 8 characters and begins
                    // with that number. Save gives moved files names of that form.
                    if (LogonDatas.cUserId.Substring(0, 2) == "GF" && (txt_Req_No.Text.Trim() != "") && vFileName.Length>8 && vFileName.Substring(0,8)==txt_Req_No.Text.Trim())
                    {
                        // The download comes from the Buy1 folder, where Save moves attachments,
                        // into the report path's Temp folder. It is then opened with the program
                        // associated with its extension, and any failure to open is ignored.
                        if (DownloadsFile(vFileName, "D:\\MiriZaFile1\\Buy1\\", vFileName, new ProjectPublicDatas().getPathReport() + "\\Temp\\"))
                        {
                            dataGridView1.Rows[nRow].Cells[nCol].Value = vFileName;

                            try
                            {
                                Process ap = Process.Start(new ProjectPublicDatas().getPathReport() + "\\Temp\\" + vFileName);
                            }
                            catch
                            {

                            }

                        }
                    }
                    else
                    {
                        // Otherwise the attach dialog runs, keyed by the asset id plus "_RET". A
                        // current name longer than 12 characters is passed in as the existing
                        // file.
                        Form_AttractFile1 vF = new Form_AttractFile1();
                        vF.setFile(1);
                        vF.setKeyFile(dataGridView1.Rows[e.RowIndex].Cells[(int)colData.ABCId].Value.ToString().Trim() + "_RET");
                        if (vFileName.Length > 12)
                        {
                            vF.setAFile(vFileName, "");
                        }
                        vF.ShowDialog(this);
                        vFileName = vF.getAttFile1();
                        // The chosen name also replaces the saved old value, so CellEndEdit's
                        // fallback keeps the new name rather than the previous one.
                        aData[0] = vFileName;
                        dataGridView1.Rows[nRow].Cells[nCol].Value = vFileName;
                    }
                }
            }
            
        }

        /// <summary>
        /// Trims the edited value. If reading it fails, for example when the value is null, the
        /// value captured at begin-edit is put back. It works on nRow/nCol from CellBeginEdit, not
        /// on e.
        /// </summary>
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (nRow >= 0 && nCol >= 0)
            {

                try
                {
                    dataGridView1.Rows[nRow].Cells[nCol].Value = dataGridView1.Rows[nRow].Cells[nCol].Value.ToString().Trim();
                }
                catch
                {
                    dataGridView1.Rows[nRow].Cells[nCol].Value = aData[0].ToString().Trim();
                }
            }
        }

      
        

        /// <summary>
        /// Keeps the return date consistent with the received box according to the mode. New
        /// documents copy the document date, existing editable ones use today's date and let it be
        /// edited, and accepted ones stay read-only. It also runs when LoadData sets Checked.
        /// </summary>
        private void Chk_Return_CheckedChanged(object sender, EventArgs e)
        {
            if (cEditStt == "0")
            {
                // ใหม่
                if (Chk_Return.Checked == true)
                {
                    // A new document's return date is simply the document date at the moment of
                    // ticking. Save copies it again at 1156, so a later change to the document
                    // date still applies.
                    txt_Return_Date.Text = mtb_Req_Date.Text;
                }
                else
                {
                    txt_Return_Date.Text = "";
                }
            }
            else if (cEditStt == "1")
            {
                if (Chk_Return.Checked)
                {
                    // Ticking on an editable document proposes today's date from ThaiDate and
                    // unlocks the box for correction. Save then validates it.
                    txt_Return_Date.Text = new ThaiDate().getThaiDate();
                    txt_Return_Date.ReadOnly = false;
                }
                else {
                    txt_Return_Date.Text = "";
                    txt_Return_Date.ReadOnly = true;
                }
            }
            else
            {
                txt_Return_Date.ReadOnly = true;
            }
        }

      

        private void bt_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void bt_Save_Click(object sender, EventArgs e)
        {
            // With an empty grid, pressing save does nothing and shows no message.
            if (dataGridView1.Rows.Count > 0)
            {
                Save();
                
            }
        }
        /// <summary>
        /// Checks run in this order: document date, requester name (at least 2 characters),
        /// position (at least 2), department text (at least 5), the return date when ticked, and
        /// then that every row has an attachment name of at least 10 characters. Each failure shows
        /// a message and stops. After confirmation, mode "0" inserts a new numbered document and
        /// mode "1" rewrites the existing one. Any other mode writes nothing.
        /// </summary>
        private void Save()
        {

            ThaiDate vDate = new ThaiDate();
            if (!vDate.CheckThaiDate(mtb_Req_Date.Text))
            {
                MessageBox.Show(this,"คุณใส่วันที่ไม่ถูกต้องครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (txt_Actor_Name.Text.Trim().Length < 2)
            {
                MessageBox.Show(this, "กรุณาใส่ชื่อผู้ขอคืนด้วยครับ", "การตรวจสอบ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (txt_Actor_Pos.Text.Trim().Length < 2)
            {
                MessageBox.Show(this, "กรุณาใส่ปฏิบัติหน้าที่ด้วยครับ", "การตรวจสอบ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (cbb_Dep_Id.Text.Trim().Length < 5)
            {
                MessageBox.Show(this, "กรุณาเลือกหน่วยงานหลักก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                if (Chk_Return.Checked)
                {
                    if (!new ThaiDate().CheckThaiDate(txt_Return_Date.Text.Trim()))
                    {
                        MessageBox.Show(this, "คุณใส่วันที่รับคืนไม่ถูกต้องครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                bool vv = false;
                if (dataGridView1.Rows.Count > 0)
                {
                    vv = true;
                    for (int nr1 = 0; nr1 < dataGridView1.Rows.Count; nr1++)
                    {
                        // A row without an attachment name of at least 10 characters blocks the
                        // whole save.
                        if (dataGridView1.Rows[nr1].Cells[(int)colData.AttFile1].Value.ToString().Trim().Length < 10)
                        {
                            vv = false;
                        }
                    }
                }
                if (!vv)
                {
                    MessageBox.Show(this, "ยังแนบไฟล์ไม่ครบทุกรายการ!", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {

                    DB_MIS1 db = new DB_MIS1();
                    wr_GenSQLStatement g1 = new wr_GenSQLStatement();

                    if (MessageBox.Show(this, "คุณแน่ใจแล้วหรือที่จะบันทึกข้อมูลนี้", "แจ้งเตือน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (cEditStt == "0")
                        {
                            // Takes the third and fourth characters of Byear and appends "AR" to
                            // form the number prefix handed to setRunning, together with the
                            // AR1_No counter query and its increment statement.
                            DataSet dx = db.DataSetSelect("select substring(Byear,3,2) as Byear  from mis.AssetRunNo2");

                            string cRunRefer = dx.Tables[0].Rows[0][0].ToString() + "AR";
                            g1.setRunning(cRunRefer + "$0", "select  Byear,AR1_No  from mis.AssetRunNo2", "update  mis.AssetRunNo2   set  AR1_No = AR1_No+1", 1, 4, 1);

                            // The same $0 token given to setRunning is used here and in every item
                            // row, so the header and all its items carry the one generated number.
                            g1.AddField("ARet_No", "'$0'");
                            g1.AddField("ARet_Date", ChkDate(mtb_Req_Date.Text));
                            // Splits the "Dep_Id,name" combo text filled in SetDatas: 5 characters
                            // of id, then the name after the comma.
                            g1.AddField("Dep_Id", cbb_Dep_Id.Text.Substring(0, 5));
                            g1.AddField("Dep_Name", cbb_Dep_Id.Text.Substring(6).Trim());
                            g1.AddField("Actor_Name", txt_Actor_Name.Text.Trim());
                            g1.AddField("Actor_Pos", txt_Actor_Pos.Text.Trim());
                            g1.AddField("Remark", " ");
                            g1.AddField("User_Id", LogonDatas.cUserId);
                            // A "GF" user who ticked received on a new document records the
                            // acceptance at once, dated with the document date. Otherwise the
                            // acceptance fields are written as single spaces.
                            if (cEditStt == "0" && LogonDatas.cUserId.Substring(0, 2).ToUpper() == "GF" && Chk_Return.Checked)
                            {
                                txt_Return_Date.Text = mtb_Req_Date.Text;
                                g1.AddField("Acept_Stt", "1");
                                g1.AddField("Acept_Date", ChkDate(mtb_Req_Date.Text));
                                g1.AddField("Acept_Remark", "ยืนยันการรับคืนแล้ว");
                                g1.AddField("Acept_Dep_Id", LogonDatas.cUserDepartment);
                                g1.AddField("Acept_User", LogonDatas.cUserId);
                            }
                            else
                            {
                                g1.AddField("Acept_Stt", " ");
                                g1.AddField("Acept_Date", " ");
                                g1.AddField("Acept_Remark", " ");
                                g1.AddField("Acept_Dep_Id", " ");
                                g1.AddField("Acept_User", " ");
                            }
                            g1.AddField("Chk", " ");
                            g1.AddField("Delete_User", " ");
                            g1.AddField("Delete_Date", " ");
                            g1.createInsert("mis.Asset1_Ret_Head");

                            
                            if (dataGridView1.Rows.Count > 0)
                            {
                                for (int nr1 = 0; nr1 < dataGridView1.Rows.Count; nr1++)
                                {
                                    g1.AddField("ARet_No", "'$0'");
                                    // Items are numbered by grid position, not by the number shown
                                    // in the first column.
                                    g1.AddField("item_Count", (nr1 + 1));
                                    g1.AddField("Asset_Id", dataGridView1.Rows[nr1].Cells[(int)colData.ABCId].Value.ToString().Trim());
                                    g1.AddField("Asset_Name", dataGridView1.Rows[nr1].Cells[(int)colData.Name].Value.ToString().Trim());
                                    g1.AddField("Asset_Price", dataGridView1.Rows[nr1].Cells[(int)colData.coolPrice].Value.ToString().Trim().Replace(",", ""));
                                    g1.AddField("Regist_Date", ChkDate(dataGridView1.Rows[nr1].Cells[(int)colData.Purdate].Value.ToString().Trim()));
                                    // A space is appended first, so an empty status still yields
                                    // one character for Substring(0, 1).
                                    g1.AddField("Used_Status", (dataGridView1.Rows[nr1].Cells[(int)colData.UsedStt].Value.ToString().Trim()+ " ").Substring(0,1));
                                    g1.AddField("AttFile1", dataGridView1.Rows[nr1].Cells[(int)colData.AttFile1].Value.ToString().Trim());
                                    g1.AddField("Return_Remark", dataGridView1.Rows[nr1].Cells[(int)colData.RetRemark].Value.ToString().Trim());
                                    g1.AddField("Remark", dataGridView1.Rows[nr1].Cells[(int)colData.remark].Value.ToString().Trim());
                                    g1.AddField("Chk", " ");
                                    g1.createInsert("mis.Asset1_Ret_Item");
                                }
                            }
                            // The result text is split on commas. The first part is a count, where
                            // a value above zero means success, and the second is the number that
                            // was generated.
                            string vResult = db.SQLExecuteRun2(g1.Serialization());

                            string[] vvr = vResult.Split(',');

                            if (Int32.Parse(vvr[0]) > 0)
                            {
                                txt_Req_No.Text = vvr[1].Trim();
                                aResult.Add(vvr[1].Trim());
                               
                                MessageBox.Show(this, "บันทึกเรียบร้อยแล้วครับ", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);


                                // Each row's attachment is copied from the temporary folder to
                                // Buy1 and the temporary file is deleted. The copy is named
                                // document number + 4-digit item number + "1" + original
                                // extension, for example the number followed by "00031.jpg" for
                                // item 3. The item row is then updated with that name.
                                wrs1_FileService2 ws1 = new wrs1_FileService2();
                                g1 = new wr_GenSQLStatement();
                                string cRefer = txt_Req_No.Text.Trim();
                                string cNewFile = "";
                                for (int nr1 = 0; nr1 < dataGridView1.Rows.Count; nr1++)
                                {
                                    cNewFile = cRefer + (nr1 + 1).ToString("0000") + "1" + Path.GetExtension(dataGridView1.Rows[nr1].Cells[(int)colData.AttFile1].Value.ToString().Trim());
                                    ws1.copyFile(dataGridView1.Rows[nr1].Cells[(int)colData.AttFile1].Value.ToString().Trim(), "D:\\MiriZaFile1\\Temp\\", cNewFile, "D:\\MiriZaFile1\\Buy1\\");
                                    ws1.delFile(dataGridView1.Rows[nr1].Cells[(int)colData.AttFile1].Value.ToString().Trim(), "D:\\MiriZaFile1\\Temp\\");
                                    g1.AddStatement("update mis.Asset1_Ret_Item set AttFile1='" + cNewFile.Replace("'", "''") + "' where ARet_No='" + cRefer.Replace("'", "''") + "' and item_Count=" + (nr1 + 1).ToString("0"));
                                    dataGridView1.Rows[nr1].Cells[(int)colData.AttFile1].Value = cNewFile;
                                }
                                // The outcome of the rename update is not acted on. The copy and
                                // delete calls above have already run.
                                if (db.SQLExecuteRun(g1.Serialization()) > 0)
                                {

                                }


                                // Prints from the freshly saved data and locks further saving.
                                // cEditStt stays "0", but the save button is now disabled.
                                Print1();
                                bt_Save.Enabled = false;
                                btn_Add.Enabled = false;
                                btn_Delete.Enabled = false;
                                bt_Print.Enabled = true;
                                
                            }
                            else
                            {
                                MessageBox.Show(this, "ไม่สามารถบันทึกข้อมูลได้", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }

                        }
                        else if (cEditStt == "1")
                        {
                            // Edit mode writes only when the displayed number has at least 8
                            // characters. Otherwise nothing is saved and no message is shown.
                            if (txt_Req_No.Text.Trim().Length >= 8)
                            {
                                string cReferNo = txt_Req_No.Text.Trim();

                                g1.AddField("ARet_Date", ChkDate(mtb_Req_Date.Text));
                                g1.AddField("Dep_Id", cbb_Dep_Id.Text.Substring(0, 5));
                                g1.AddField("Dep_Name", cbb_Dep_Id.Text.Substring(6).Trim());
                                g1.AddField("Actor_Name", txt_Actor_Name.Text.Trim());
                                g1.AddField("Actor_Pos", txt_Actor_Pos.Text.Trim());
                                g1.AddField("Remark", " ");
                                // Acceptance is recorded only for a ticked box and a "GF" user.
                                // Otherwise the header's User_Id is set to the current user
                                // instead.
                                if (Chk_Return.Checked && LogonDatas.cUserId.Substring(0, 2).ToUpper() == "GF")
                                {
                                    g1.AddField("Acept_Stt", "1");
                                    g1.AddField("Acept_Date", ChkDate(txt_Return_Date.Text.Trim()));
                                    g1.AddField("Acept_Remark", "ยืนยันการรับคืนแล้ว");
                                    g1.AddField("Acept_Dep_Id", LogonDatas.cUserDepartment);
                                    g1.AddField("Acept_User", LogonDatas.cUserId);
                                }else{
                                    g1.AddField("User_Id", LogonDatas.cUserId);
                                }

                                g1.createUpdate("mis.Asset1_Ret_Head", " ARet_No='" + cReferNo.Replace("'", "''") + "' ");

                                // Items are replaced wholesale: every stored item is deleted, then
                                // the current grid rows are inserted. The batch order is header
                                // update, delete, inserts, so removed rows disappear and numbering
                                // compacts to 1..n.
                                g1.AddStatement("delete from mis.Asset1_Ret_Item where ARet_No='" + cReferNo.Replace("'", "''") + "' ");
                                if (dataGridView1.Rows.Count > 0)
                                {
                                    for (int nr1 = 0; nr1 < dataGridView1.Rows.Count; nr1++)
                                    {
                                        // The number is already known here, so it is written
                                        // directly instead of the $0 token.
                                        g1.AddField("ARet_No", cReferNo);
                                        g1.AddField("item_Count", (nr1 + 1));
                                        g1.AddField("Asset_Id", dataGridView1.Rows[nr1].Cells[(int)colData.ABCId].Value.ToString().Trim());
                                        g1.AddField("Asset_Name", dataGridView1.Rows[nr1].Cells[(int)colData.Name].Value.ToString().Trim());
                                        g1.AddField("Asset_Price", dataGridView1.Rows[nr1].Cells[(int)colData.coolPrice].Value.ToString().Trim().Replace(",", ""));
                                
                                        g1.AddField("Regist_Date", ChkDate(dataGridView1.Rows[nr1].Cells[(int)colData.Purdate].Value.ToString().Trim()));
                                        g1.AddField("Used_Status", (dataGridView1.Rows[nr1].Cells[(int)colData.UsedStt].Value.ToString().Trim()+ " ").Substring(0,1));
                                        g1.AddField("AttFile1", dataGridView1.Rows[nr1].Cells[(int)colData.AttFile1].Value.ToString().Trim());
                                        g1.AddField("Return_Remark", dataGridView1.Rows[nr1].Cells[(int)colData.RetRemark].Value.ToString().Trim());
                                        g1.AddField("Remark", dataGridView1.Rows[nr1].Cells[(int)colData.remark].Value.ToString().Trim());
                                        g1.AddField("Chk", " ");
                                        g1.createInsert("mis.Asset1_Ret_Item");

                                    }
                                }

                                if (db.SQLExecuteRun(g1.Serialization()) > 0)
                                {
                                    aResult.Add(cReferNo);
                                    MessageBox.Show(this, "บันทึกเรียบร้อยแล้วครับ", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    wrs1_FileService2 ws1 = new wrs1_FileService2();
                                    g1 = new wr_GenSQLStatement();
                                    string cRefer = txt_Req_No.Text.Trim();
                                    string cNewFile = "";
                                    for (int nr1 = 0; nr1 < dataGridView1.Rows.Count; nr1++)
                                    {
                                        // Only attachments whose name does not already start with
                                        // this document number are moved and renamed. Files saved
                                        // earlier keep their names.
                                        if (dataGridView1.Rows[nr1].Cells[(int)colData.AttFile1].Value.ToString().Trim().Length > 8 && dataGridView1.Rows[nr1].Cells[(int)colData.AttFile1].Value.ToString().Trim().Substring(0, 8) != cRefer)
                                        {
                                            cNewFile = cRefer + (nr1 + 1).ToString("0000") + "1" + Path.GetExtension(dataGridView1.Rows[nr1].Cells[(int)colData.AttFile1].Value.ToString().Trim());
                                            ws1.copyFile(dataGridView1.Rows[nr1].Cells[(int)colData.AttFile1].Value.ToString().Trim(), "D:\\MiriZaFile1\\Temp\\", cNewFile, "D:\\MiriZaFile1\\Buy1\\");
                                            ws1.delFile(dataGridView1.Rows[nr1].Cells[(int)colData.AttFile1].Value.ToString().Trim(), "D:\\MiriZaFile1\\Temp\\");
                                            g1.AddStatement("update mis.Asset1_Ret_Item set AttFile1='" + cNewFile.Replace("'", "''") + "' where ARet_No='" + cRefer.Replace("'", "''") + "' and item_Count=" + (nr1 + 1).ToString("0"));
                                            dataGridView1.Rows[nr1].Cells[(int)colData.AttFile1].Value = cNewFile;
                                        }
                                    
                                    }
                                    if (db.SQLExecuteRun(g1.Serialization()) > 0)
                                    {

                                    }
                                    // After a successful edit every input is locked again,
                                    // matching the read-only view LoadData gives. cEditStt stays
                                    // "1".
                                    Print1();
                                    bt_Save.Enabled = false;
                                    btn_Add.Enabled = false;
                                    btn_Delete.Enabled = false;
                                    bt_Print.Enabled = true;
                                    txt_Actor_Name.Enabled = false;
                                    txt_Actor_Pos.Enabled = false;
                                    cbb_Dep_Id.Enabled = false;
                                    mtb_Req_Date.Enabled = false;
                                    btn_Req_Date.Enabled = false;
                                    

                                    txt_Return_Date.ReadOnly = true;
                                    dataGridView1.Columns[(int)colData.AttFile1].ReadOnly = true;
                                    dataGridView1.Columns[(int)colData.RetRemark].ReadOnly = true;
                                    dataGridView1.Columns[(int)colData.remark].ReadOnly = true;
                                }
                                else
                                {
                                    MessageBox.Show(this, "ไม่สามารถบันทึกข้อมูลได้", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                        
                        }
                    }
                }
            }
        }

        private void bt_Print_Click(object sender, EventArgs e)
        {
            Print1();
        }
        /// <summary>
        /// Prints from the database rather than the grid, so only saved data appears. The template
        /// is copied to a _p file, overwriting any earlier copy, then placeholders are replaced,
        /// the item table is grown and filled, images are inserted, and the result is made visible.
        /// If no header or items are found, nothing is printed and the button is simply re-enabled.
        /// </summary>
        private void Print1()
        {
            // Creates the Temp folder used for downloaded images. A failure here is ignored, and
            // it only shows up later when images cannot be stored.
            if (!System.IO.Directory.Exists(new ProjectPublicDatas().getPathReport() + "\\Temp"))
            {
                try
                {
                    System.IO.Directory.CreateDirectory(new ProjectPublicDatas().getPathReport() + "\\Temp");
                }
                catch { 
                
                }
            }
            
            // Disabled while printing to avoid a second run. Each exit path turns it back on.
            bt_Print.Enabled = false;
            string cReferNo = txt_Req_No.Text.Trim();
            DB_MIS1 m3 = new DB_MIS1();
            DataSet ds = m3.DataSetSelect("select * from mis.Asset1_Ret_Head where ARet_No='" + cReferNo.Replace("'", "''") + "' and chk not in ('x','X') ");
            DataSet dsr = m3.DataSetSelect("select * from mis.Asset1_Ret_Item where ARet_No='" + cReferNo.Replace("'", "''") + "'  order by item_Count ");
            
            bool vv = false;
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                if (dsr.Tables.Count > 0 && dsr.Tables[0].Rows.Count > 0)
                {
                    vv = true;
                    Naga_File nn = new Naga_File();
                    // The template itself is never opened; the copy is. If the copy fails, the
                    // user is told and printing stops.
                    if (!nn.CopyFile(new ProjectPublicDatas().getPathReport() + "VCAReturn1.doc", new ProjectPublicDatas().getPathReport() + "VCAReturn1_p.doc", true, true))
                    {
                        bt_Print.Enabled = true;
                        MessageBox.Show("สำเนาแฟ้มไม่ได้");
                        return;
                    }
                    Naga_OfficeLib1.msOffice.msWord w1 = new Naga_OfficeLib1.msOffice.msWord();
                    w1.Open(new ProjectPublicDatas().getPathReport() + "VCAReturn1_p.doc", false);

                    // ส่วนหัว 
                    w1.Replace("[cNo]", ds.Tables[0].Rows[0]["ARet_No"].ToString());
                    w1.Replace("[cDate]", ChkDate(ds.Tables[0].Rows[0]["ARet_Date"].ToString()));
                    w1.Replace("[dep_name]", ds.Tables[0].Rows[0]["Dep_Name"].ToString());
                    w1.Replace("[nItem]", dsr.Tables[0].Rows.Count.ToString("0"));

                    w1.Replace("[actor_name]", ds.Tables[0].Rows[0]["Actor_Name"].ToString());
                    w1.Replace("[year]", "2568");
                    w1.Replace("[date]", ChkDate(ds.Tables[0].Rows[0]["ARet_Date"].ToString()));

                    // The template's item table has room for 3 rows, so only the extra ones are
                    // inserted. For example, 5 items add 2 rows.
                    if (dsr.Tables[0].Rows.Count > 3)
                    {
                        w1.InsertTableRows(1, 3, 1, dsr.Tables[0].Rows.Count - 3);
                    }
                    string vImgFile = "";
                    for (int vr2 = 0; vr2 < dsr.Tables[0].Rows.Count; vr2++)
                    {
                        // Item rows start at table row 2, so item 1 goes to row 2 and item 5 to
                        // row 6.
                        w1.SetTableCell(1, vr2 + 2, 1, (vr2 + 1).ToString("0"));
                        w1.SetTableCell(1, vr2 + 2, 2, dsr.Tables[0].Rows[vr2]["Asset_Id"].ToString().Trim());
                        
                        w1.SetTableCell(1, vr2 + 2, 3, dsr.Tables[0].Rows[vr2]["Asset_Name"].ToString().Trim());
                        w1.SetTableCell(1, vr2 + 2, 4, new Val(dsr.Tables[0].Rows[vr2]["Asset_Price"].ToString().Trim()).getDoubleString());
                        w1.SetTableCell(1, vr2 + 2, 5, ChkDate(dsr.Tables[0].Rows[vr2]["Regist_Date"].ToString().Trim()));
                        w1.SetTableCell(1, vr2 + 2, 6, "รายงานผลการตรวจสอบพัสดุประจำปีงบประมาณ 2568");

                        // Each non-empty attachment is downloaded from Buy1 into Temp and placed
                        // in column 7 at 75 by 75. The download result is not checked before
                        // insertion.
                        vImgFile = dsr.Tables[0].Rows[vr2]["AttFile1"].ToString().Trim();
                        if (vImgFile.Length > 0)
                        {
                            DownloadsFile(vImgFile, "D:\\MiriZaFile1\\Buy1\\", vImgFile, new ProjectPublicDatas().getPathReport() + "\\Temp\\");
                            w1.InsertImageTableCell(1, vr2 + 2, 7, new ProjectPublicDatas().getPathReport() + "\\Temp\\" + vImgFile, "", 75, 75);
                        }
                        w1.SetTableCell(1, vr2 + 2, 8, dsr.Tables[0].Rows[vr2]["Return_Remark"].ToString().Trim());
                        w1.SetTableCell(1, vr2 + 2, 9, dsr.Tables[0].Rows[vr2]["Remark"].ToString().Trim());
                        
                    }

                    // The filled document is left open and visible for the user to print or save.
                    w1.SetVisible(true);
                    
                }
            }
            bt_Print.Enabled = true;

        }
        /// <summary>
        /// สลับรูปแบบวันที่ระหว่าง วว/ดด/ปปปป กับ ปปปป-ดด-วว
        /// </summary>
        public string ChkDate(string cDate)
        {
            string vDate = "";
            if (cDate.Trim().Length == 10)
            {

                string[] nn = cDate.Split('-');
                if (nn.Length == 3)
                { vDate = nn[2] + "/" + nn[1] + "/" + nn[0]; }
                else
                {
                    nn = cDate.Split('/');
                    vDate = nn[2] + "-" + nn[1] + "-" + nn[0];
                }

            }
            return vDate;
        }

        
    }
}

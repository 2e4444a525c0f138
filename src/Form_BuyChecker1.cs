/*
 * Lets a user pick a cut-paid number that still has unchecked items, lists those items, opens
 * their two attachments and records a check result for one item. The search runs btn_find_Click,
 * which fills a FormFind1 picker and passes the chosen number to LoadDatas. LoadDatas fills
 * listView1, whose column order is then read by index in the show, double-click and confirm
 * handlers. Attachments are copied in chunks from wrs1_FileService2 into a local temp folder and
 * opened with the shell. Confirming hands the selected row to Form_BuyChecker2 and copies the
 * returned status and remark back into the row.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using wr_Lib1;
using wr_Lib1.ThaiFunction;
using Naga_OfficeLib1;

using System.IO;

namespace MiriZa
{
    public partial class Form_BuyChecker1 : Form
    {
        /// <summary>
        /// Selects which PGI_ID prefixes both queries accept: 0 keeps prefixes 31 and 32, and any
        /// other value keeps 213.
        /// </summary>
        int nSet = 0;
        public Form_BuyChecker1()
        {
            InitializeComponent();

        }
        public void setTitle(string cTitle)
        {
            this.Text = cTitle;
        }
        /// <summary>
        /// Call this before the first search, because btn_find_Click and LoadDatas both read nSet
        /// when they build their queries.
        /// </summary>
        public void setType(int Set)
        { 
            nSet = Set;
        }
        private void Form_BuyChecker1_Load(object sender, EventArgs e)
        {

        }

        #region "ค้นหา/แสดงรายการจ่าย/แสดงรูปแนบ"
        //ค้นหา
        private void btn_find_Click(object sender, EventArgs e)
        {
            DB_MIS1 dB_MIS1 = new DB_MIS1();
            string cSet = "";
            // The same prefix filter is built again in LoadDatas; the two must match, or a number
            // offered here could find no head row there.
            if (nSet == 0)
            {
                cSet = "and left(PGI_ID, 2) in ('31','32')";
            }
            else
            {
                cSet = "and left(PGI_ID, 3) in ('213')";
            }
            string cSql;

            // Counts every item per CutPaid_No and the items whose checker status is '1', then
            // keeps heads with at least one item still open. For example, 5 items with 3 checked
            // leaves 2 and the head is listed; 5 with 5 checked is dropped. A head with no items
            // gives 0 - 0 and is dropped too.
            cSql = "select a.* from (" +
            "select a.*,isnull(b.Item_Checked, 0) as Item_Checked from (" +
            "select a.*, isnull(b.Item_Count, 0) as Item_Count from (" +
            "select * from mis.gf_buy_head where Chk not in ('x', 'X') and (substring(Act_Id, 11, 1) in ('2', '3') or substring(PGI_ID, 1, 1) in ('3')) " + cSet + "" +
            ") a left join (" +
            "select CutPaid_No, count(*) as Item_Count from mis.gf_buy_item group by CutPaid_No" +
            ") b on a.CutPaid_No = b.CutPaid_No" +
            ") a left join (" +
            "select CutPaid_No, count(*) as Item_Checked from mis.gf_buy_checker where Check_Status in ('1') group by CutPaid_No" +
            ") b on a.CutPaid_No = b.CutPaid_No " +
            ") a where (a.Item_Count-a.Item_Checked)>0 order by a.CutPaid_No ";

            DataSet ds = dB_MIS1.DataSetSelect(cSql);
            string cRet = "";
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Each picker line is "CutPaid_No, Buy_Rem1, Buy_Name1", so the number is the
                    // leading text of whatever line comes back.
                    FormFind1 jFrmF1 = new FormFind1();
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        jFrmF1.addItem(ds.Tables[0].Rows[i]["CutPaid_No"].ToString().Trim() + ", " +
                                        ds.Tables[0].Rows[i]["Buy_Rem1"].ToString().Trim() + ", " + 
                                        ds.Tables[0].Rows[i]["Buy_Name1"].ToString().Trim());
                    }
                    jFrmF1.ShowDialog();
                    string cVal = jFrmF1.getValues();
                    // Takes the first 8 characters as the number, so an 8-character CutPaid_No is
                    // assumed; a shorter or empty return leaves cRet empty and nothing loads.
                    if (cVal.Length >= 8)
                    {
                        cRet = cVal.Substring(0, 8);
                    }

                }
                else
                {
                    cRet = ds.Tables[0].Rows[0]["CutPaid_No"].ToString().Trim();
                }
            }
            if (cRet.Length > 0)
            {
                txt_find.Text = cRet;
                LoadDatas(cRet);
            }
        }

        //แสดงรายการจ่าย
        private void LoadDatas(string cCutPaidNo)
        {
            DB_MIS1 dB_MIS1 = new DB_MIS1();
            string cSet = "";
            if (nSet == 0)
            {
                cSet = "and left(PGI_ID,2) in ('31','32')";
            }
            else
            {
                cSet = "and left(PGI_ID,3) in ('213')";
            }
            // Reloads the head with the same Chk and prefix filter, so a number typed outside the
            // picker still has to pass them.
            DataSet ds = dB_MIS1.DataSetSelect("select * from mis.gf_buy_Head where Chk not in ('x','X') " + cSet + " and CutPaid_No='" + cCutPaidNo + "'");
            // Left join keeps items with no checker row; those rows get a single space in each CK_
            // column, which Trim turns into an empty cell. Items already checked as '1' are left
            // out, so only open or rejected items appear.
            DataSet dsI = dB_MIS1.DataSetSelect(
                                     "select a.*,isnull(b.Check_Status, ' ') as CK_Check_Status, " + 
	                                 "isnull(b.Remark, ' ') as CK_Remark, " +
	                                 "isnull(b.Post_Date, ' ') as CK_Post_Date, " + 
	                                 "isnull(b.Post_User, ' ') as CK_Post_User, " + 
	                                 "isnull(b.Update_User, ' ') as CK_Update_User, " + 
	                                 "isnull(b.chk, ' ') as chk " +
                                     "from mis.gf_buy_item a left join mis.gf_buy_checker b on a.CutPaid_No = b.CutPaid_No and a.item_no = b.item_no " +
                                     "where(b.Check_Status is null or b.Check_Status = ' ' or b.Check_Status<>'1') and a.CutPaid_No = '" + cCutPaidNo + "' " +
                                     "order by a.CutPaid_No,a.item_no"                                                
                                    );


            // Both the head and at least one open item must exist; otherwise the list is not
            // cleared and the warning is shown.
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 &&
                dsI.Tables.Count > 0 && dsI.Tables[0].Rows.Count > 0)
            {

                txt_item.Text = ds.Tables[0].Rows[0]["CutPaid_No"].ToString() + " " + ds.Tables[0].Rows[0]["Buy_Rem1"].ToString().Trim();

                // 1. แสดงรายละเอียดรายการจ่าย
                listView1.Items.Clear();
                ListViewItem itmX;

                for (int i = 0; i < dsI.Tables[0].Rows.Count; i++)
                {
                    // Cell order here fixes the indexes read elsewhere: 0 item_no, 5 and 6 the
                    // attachment names, 7 status, 8 remark.
                    itmX = new ListViewItem(dsI.Tables[0].Rows[i]["item_no"].ToString().Trim());
                    itmX.SubItems.Add(dsI.Tables[0].Rows[i]["Item"].ToString().Trim());
                    itmX.SubItems.Add(dsI.Tables[0].Rows[i]["Price"].ToString().Trim());
                    itmX.SubItems.Add(dsI.Tables[0].Rows[i]["Num"].ToString().Trim());
                    itmX.SubItems.Add(dsI.Tables[0].Rows[i]["Total_Amt"].ToString().Trim());
                    itmX.SubItems.Add(dsI.Tables[0].Rows[i]["AttFile1"].ToString().Trim());
                    itmX.SubItems.Add(dsI.Tables[0].Rows[i]["AttFile2"].ToString().Trim());

                    // Status '2' is shown with the same label as the "2, ..." entry in
                    // Form_BuyChecker2, so the cell text can be handed back to that dialog
                    // unchanged.
                    if (dsI.Tables[0].Rows[i]["CK_Check_Status"].ToString().Trim() == "2")
                    {
                        itmX.SubItems.Add("2, ไม่ถูกต้อง");
                    }
                    else
                    {
                        itmX.SubItems.Add(dsI.Tables[0].Rows[i]["CK_Check_Status"].ToString().Trim());
                    }
                        
                    itmX.SubItems.Add(dsI.Tables[0].Rows[i]["CK_Remark"].ToString().Trim());

                    listView1.Items.Add(itmX);
                }
            }
            else
            {
                MessageBox.Show(this, "ไม่พบข้อมูล", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }



        //แสดงรูป File แนบ
        private void bt_Show_Click(object sender, EventArgs e)
        {
            // Opens each attachment that has a name, one after the other; a failed copy or launch
            // for the first does not stop the second.
            if (listView1.SelectedItems.Count > 0)
            {
                ListViewItem item = listView1.SelectedItems[0];

                string cFile1 = item.SubItems[5].Text.Trim();
                string cFile2 = item.SubItems[6].Text.Trim();
                string cFolder = "D:\\MiriZaFile1\\Buy1\\";
                string cTempPath = "C:\\MiriZa\\Reports\\Temp\\";

                if (cFile1.Length > 0)
                {
                    if (DownloadsFile(cFile1, cFolder, cFile1, cTempPath))
                    {
                        try
                        {
                            // Launch errors are ignored, so a file type with no associated program
                            // simply does not open.
                            System.Diagnostics.Process.Start(cTempPath + cFile1);
                        }
                        catch { }
                    }                    
                }

                if (cFile2.Length > 0)
                {

                    if (DownloadsFile(cFile2, cFolder, cFile2, cTempPath))
                    {
                        try
                        {
                            System.Diagnostics.Process.Start(cTempPath + cFile2);
                        }
                        catch { }
                    }
                }
            }
        }

        /// <summary>
        /// Does the same as bt_Show_Click for the selected row.
        /// </summary>
        private void listView1_DoubleClick(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                ListViewItem item = listView1.SelectedItems[0];

                string cFile1 = item.SubItems[5].Text.Trim();
                string cFile2 = item.SubItems[6].Text.Trim();
                string cFolder = "D:\\MiriZaFile1\\Buy1\\";

                if (cFile1.Length > 0)
                {
                    string cTempPath = "C:\\MiriZa\\Reports\\Temp\\";

                    if (DownloadsFile(cFile1, cFolder, cFile1, cTempPath))
                    {
                        try
                        {
                            System.Diagnostics.Process.Start(cTempPath + cFile1);
                        }
                        catch { }
                    }
                }

                if (cFile2.Length > 0)
                {
                    string cTempPath = "C:\\MiriZa\\Reports\\Temp\\";

                    if (DownloadsFile(cFile2, cFolder, cFile2, cTempPath))
                    {
                        try
                        {
                            System.Diagnostics.Process.Start(cTempPath + cFile2);
                        }
                        catch { }
                    }
                }
            }

        }



        /// <summary>
        /// Copies cSFile from cSFolder on the file service to cDFolder + cDFile and returns true
        /// only when at least the reported size was written. Any existing local file is deleted
        /// first. A failed size lookup counts as size 0, so nothing is copied and the result is
        /// false.
        /// </summary>
        private bool DownloadsFile(String cSFile, String cSFolder, String cDFile, String cDFolder)
        {

            bool bRet = false;

            // Refuses a destination name that would resolve outside cDFolder, before any UI or
            // file work.
            if (!IsPathInFolder(cDFolder, cDFile))
            {
                return false;
            }

            this.Cursor = Cursors.WaitCursor;
            FormPG1 jPG1 = new FormPG1();
            jPG1.SetTitle("กำลัง Download File");
            jPG1.Show();

            wrs1_FileService2 jFile = new wrs1_FileService2();
            Int64 nSizeBegin = 64 * 1024 * 4; //256KB
            Int64 nSizeFile = 0;
            Int64 nLenFile = 0;

            try
            {
                nSizeFile = jFile.getFileSize(cSFile, cSFolder);
            }
            catch
            {
                nSizeFile = 0;
            }
            if (nSizeFile > 0)
            {
                byte[] buf;
                int nLenBuf = 0;        
                FileStream fs = null;
                try
                {
                    if (File.Exists(cDFolder + cDFile))
                    {
                        File.Delete(cDFolder + cDFile);
                    }
                    fs = new FileStream(cDFolder + cDFile, FileMode.Create);
                    for (; ; )
                    {
                        // Each call asks for up to 256KB starting at nLenFile, the count already
                        // written, so the offset advances by whatever the service returned.
                        buf = jFile.getFile(cSFile, nLenFile, nSizeBegin, cSFolder);
                        nLenBuf = buf.Length;                        
                        // A one-byte chunk holding 0 marks the end of data; any other chunk is
                        // written and moves the progress bar by 10.
                        if (nLenBuf > 1 || buf[0] != 0)
                        {
                            fs.Write(buf, 0, nLenBuf);
                            nLenFile += nLenBuf;
                            jPG1.AddPos(10);
                        }
                        else
                        {
                            if (nLenBuf == 1 && buf[0] == 0)
                            {
                                // A lone 0 byte can still be real data when it is the last byte.
                                // For example, with size 262145, after one 262144-byte chunk
                                // nLenFile + 1 equals 262145, so the byte is written; the loop
                                // then repeats until the service sends the end marker.
                                if (nLenFile + 1 == nSizeFile)
                                {
                                    fs.Write(buf, 0, nLenBuf);
                                    nLenFile += nLenBuf;
                                    jPG1.AddPos(10);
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
                    fs.Close();
                }
                catch
                {
                    // On any error the stream is closed and the partial file stays on disk; the
                    // size check below then usually returns false.
                    if (fs != null)
                    {
                        fs.Close();
                    }
                }
            }
            jPG1.SetPos(100);
            jPG1.Close();
            jPG1.Dispose();
            this.Cursor = Cursors.Default;

            if (nLenFile >= nSizeFile && nSizeFile > 0)
            {
                bRet = true;
            }
            else
            {
                bRet = false;
            }

            return bRet;
        }

        /// <summary>
        /// Returns true only when cFile, joined to cFolder, resolves to a path strictly inside that
        /// folder; resolution errors return false.
        /// </summary>
        private static bool IsPathInFolder(String cFolder, String cFile)
        {
            try
            {
                // An empty folder resolves against the current directory.
                string cBase = Path.GetFullPath(cFolder.Length > 0 ? cFolder : ".");
                // The trailing separator stops a sibling such as "Temp2" from matching a base of
                // "Temp".
                if (!cBase.EndsWith(Path.DirectorySeparatorChar.ToString()))
                {
                    cBase += Path.DirectorySeparatorChar;
                }
                string cFull = Path.GetFullPath(cBase + cFile);
                // Comparison ignores case; the length test rejects an empty file name that
                // resolves to the folder itself. For example, "..\a.jpg" under a Temp folder
                // resolves to its parent and fails.
                return cFull.StartsWith(cBase, StringComparison.OrdinalIgnoreCase) && cFull.Length > cBase.Length;
            }
            catch
            {
                return false;
            }
        }

        #endregion

        // ตรวจสอบการจ่าย
        private void btn_Appv_Click(object sender, EventArgs e)
        {
            // Does nothing when no row is selected.
            if(listView1.SelectedItems.Count > 0)
            { 
                ListViewItem item = listView1.SelectedItems[0];

                string cFile1 = item.SubItems[5].Text.Trim();
                string cFile2 = item.SubItems[6].Text.Trim();

                string cCutPaidNo = txt_find.Text.Trim();
                // The cut-paid number comes from txt_find, not from the row, so it is whatever the
                // last search set.
                string cItemNo = item.SubItems[0].Text.Trim();
                string cStt = item.SubItems[7].Text.Trim();
                string cRem = item.SubItems[8].Text.Trim();


                // Both attachment cells must be filled before the check dialog opens.
                if (cFile1.Length > 0 && cFile2.Length >0)
                {
                    Form_BuyChecker2 jFrm = new Form_BuyChecker2();
                    // Passes the status cell text as shown, for example "2, ..." for a rejected
                    // item; the dialog reads only its first character.
                    jFrm.setDatas(cCutPaidNo, cItemNo, cStt, cRem);
                    jFrm.ShowDialog(this);
                    string cVal = jFrm.getValues();
                    if (cVal.Length > 0)
                    {
                        string[] cArr = cVal.Split('|');              
                        // The dialog returns "cut|item|status|remark|", which splits into five
                        // parts with an empty last one; parts 2 and 3 update the row. An item
                        // confirmed as '1' stays listed until the next search.
                        if (cArr.Length >= 4)
                        {
                            listView1.SelectedItems[0].SubItems[7].Text = cArr[2];
                            listView1.SelectedItems[0].SubItems[8].Text = cArr[3];
                        }
                    }
                }
                else
                {
                    MessageBox.Show(this, "ยังไม่ได้แนบรูปภาพ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }


    }
}

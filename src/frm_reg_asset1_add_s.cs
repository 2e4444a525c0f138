/*
 * Shows a grid of numbered rows for a caller to fill in and hands the edited rows back. setDatas
 * either loads the caller's rows, each an ArrayList of five values, or builds nMax blank rows
 * numbered from 1. On closing, each grid row's five cells are copied as strings into a new aRet,
 * so getDatas returns edited data only after FormClosing has run. Double-clicking a selected row
 * takes the first two comma-separated names in its fifth cell, downloads each one in chunks
 * through the file service into a local temp folder, and opens each file that arrived in full.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.IO;

namespace MiriZa
{
    public partial class frm_reg_asset1_add_s : Form
    {
        /// <summary>
        /// Number of blank rows built when setDatas gets an empty list; stays 1 until setDatas is
        /// called.
        /// </summary>
        private int nMax = 1;
        /// <summary>
        /// Holds the caller's list after setDatas and is replaced by the grid contents when the
        /// form closes.
        /// </summary>
        private ArrayList aRet = new ArrayList();

        public frm_reg_asset1_add_s()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Example: setDatas(3, empty list) gives rows "1", "2" and "3", each with four empty
        /// cells; a non-empty list is shown as given and nNum is only stored. Each inner list's
        /// items fill the columns from left to right.
        /// </summary>
        public void setDatas(int nNum, ArrayList aDatas)
        {
            nMax = nNum;
            aRet = aDatas;

            //dataGridView1
            dataGridView1.Rows.Clear();
            if (aDatas.Count > 0)
            {
                for (int n = 0; n < aDatas.Count; n++)
                {
                    ArrayList array = (ArrayList)aDatas[n];
                    object[] datas = array.ToArray();
                    dataGridView1.Rows.Add(datas);
                }
            }
            else
            {
                for (int n = 1; n <= nMax; n++)
                {
                    object[] datas = { "", "", "", "", "" };
                    datas[0] = n.ToString();
                    dataGridView1.Rows.Add(datas);
                }
            }
            // With the new-row line switched off, FormClosing reads only the rows set here.
            dataGridView1.AllowUserToAddRows = false;
        }

        public ArrayList getDatas()
        {
            return aRet;
        }

        private void frm_reg_asset1_add_s_Load(object sender, EventArgs e)
        {

        }

        private void frm_reg_asset1_add_s_FormClosing(object sender, FormClosingEventArgs e)
        {
            //ดึง data ใน gridview
            aRet = new ArrayList();
            for (int k = 0; k < dataGridView1.Rows.Count; k++)
            {
                ArrayList array = new ArrayList();
                // Cells are read by position 0 to 4, matching the five designer columns.
                array.Add(dataGridView1.Rows[k].Cells[0].Value.ToString());
                array.Add(dataGridView1.Rows[k].Cells[1].Value.ToString());
                array.Add(dataGridView1.Rows[k].Cells[2].Value.ToString());
                array.Add(dataGridView1.Rows[k].Cells[3].Value.ToString());
                array.Add(dataGridView1.Rows[k].Cells[4].Value.ToString());//รูปภาพที่แนบมา
                aRet.Add(array);
            }
        }

        private void dataGridView1_DoubleClick(object sender, EventArgs e)
        {
            // Acts only when exactly one row is selected; fewer than two names does nothing, and
            // names past the second are ignored.
            if (dataGridView1.SelectedRows.Count == 1)
            {
                //มีภาพถ่าย 2 รูป
                string[] str = dataGridView1.SelectedRows[0].Cells[4].Value.ToString().Trim().Split(',');
                if (str.Length >= 2)
                {
                    string cS1 = str[0].Trim();
                    string cS2 = str[1].Trim();
                    string cSFolder = @"D:\MiriZaFile1\Buy1\";
                    string cDFolder = @"C:\MiriZa\Reports\Temp\";
                    // Each file is downloaded and opened on its own; a viewer that fails to start
                    // is ignored, so the second file is still tried.
                    if (DownloadsFile(cS1, cSFolder, cS1, cDFolder))
                    {
                        try
                        {
                            System.Diagnostics.Process.Start(cDFolder + cS1);
                        }
                        catch
                        {
                        }
                    }
                    if (DownloadsFile(cS2, cSFolder, cS2, cDFolder))
                    {
                        try
                        {
                            System.Diagnostics.Process.Start(cDFolder + cS2);
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }

        /// <summary>
        /// True only when folder plus file resolves to a path strictly inside the folder; "C:\T\" +
        /// "a.pdf" passes, while "C:\T\" + "..\x" resolves to "C:\x" and fails. The length check
        /// rejects the folder itself, and any path error gives false.
        /// </summary>
        private static bool IsInFolder(string cFolder, string cFile)
        {
            try
            {
                string cBase = Path.GetFullPath(string.IsNullOrEmpty(cFolder) ? "." : cFolder);
                cBase = cBase.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
                string cFull = Path.GetFullPath(cFolder + cFile);
                return cFull.Length > cBase.Length && cFull.StartsWith(cBase, StringComparison.OrdinalIgnoreCase);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns true only when the bytes received reach the size the service reports, with a
        /// progress form shown meanwhile.
        /// </summary>
        private bool DownloadsFile(string cSFile, string cSFolder, string cDFile, string cDFolder)
        {
            bool t = false;
            if (!IsInFolder(cDFolder, cDFile))
            {
                return false;
            }
            //=download
            Cursor = Cursors.WaitCursor;
            Naga_OfficeLib1.FormPG1 f = new Naga_OfficeLib1.FormPG1();
            f.SetTitle("กำลัง Download File");
            f.Show();
            wrs1_FileService2 serFile = new wrs1_FileService2();
            // Each request asks for up to 262144 bytes starting at offset nFSed.
            long nBuf = 262144;
            long nFS = 0, nFSed = 0;
            try
            {
                nFS = serFile.getFileSize(cSFile, cSFolder);
            }
            catch
            {
                // A failed size lookup counts as 0, which skips the transfer and makes the result
                // false.
                nFS = 0;
            }
            if (nFS > 0)
            {
                byte[] cData;
                int nGet = 0;
                FileStream fs = null;
                try
                {
                    if (File.Exists(cDFolder + cDFile))
                    {
                        File.Delete(cDFolder + cDFile);
                    }
                    fs = new FileStream(cDFolder + cDFile, FileMode.Create);
                    while (true)
                    {
                        cData = serFile.getFile(cSFile, nFSed, nBuf, cSFolder);
                        nGet = cData.Length;
                        // A reply of one zero byte ends the loop unless exactly one byte remains,
                        // as then it is real content: with nFS 262145, after the first chunk nFSed
                        // is 262144, so the lone 0 is written. Any longer or nonzero reply is
                        // written and advances the offset.
                        if (nGet > 1 || cData[0] != 0)
                        {
                            fs.Write(cData, 0, nGet);
                            nFSed = nFSed + nGet;
                            f.AddPos(10);
                        }
                        else
                        {
                            if (nGet == 1 && cData[0] == 0)
                            {
                                if ((nFSed + 1) == nFS)
                                {
                                    fs.Write(cData, 0, nGet);
                                    nFSed = nFSed + nGet;
                                    f.AddPos(10);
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
                    // A failure while writing closes the stream and falls through, so the size
                    // check below decides the result.
                    if (fs != null)
                    {
                        fs.Close();
                    }
                }
            }
            // The progress form is closed and the cursor reset on every path past the folder
            // check.
            f.SetPos(100);
            f.Close();
            f.Dispose();
            Cursor = Cursors.Default;
            if (nFSed >= nFS && nFS > 0)
            {
                t = true;
                //สำเร็จ
            }
            else
            {
                t = false;
            }
            return t;
        }
    }
}

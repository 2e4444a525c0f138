/*
 * Lets the user pick one or two local image files and uploads each one in fixed-size chunks
 * through wrs1_FileService2, under a name built from a key the caller supplies. A caller sets the
 * key with setKeyFile and the file count with setFile before showing the form, then reads
 * getAttFile1 and getAttFile2 after it closes; those stay empty unless an upload finished. The
 * browse buttons only fill the path text boxes. The attach button validates the paths, disables
 * the controls while it uploads, and closes the form once every required file has gone up.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace MiriZa
{
    public partial class Form_AttractFile1: Form
    {
        /// <summary>
        /// Base of every remote name; the attach button refuses to start while this is blank.
        /// </summary>
        string cKeyFile = "";
        /// <summary>
        /// Remote names of uploaded files. Each is set only after all of that file's chunks are
        /// accepted, and setKeyFile clears both.
        /// </summary>
        string cAttFile1 = "";
        string cAttFile2 = "";
        /// <summary>
        /// Becomes "E" only through setAFile; the remove and show buttons check for it.
        /// </summary>
        string cStt = "A";
        /// <summary>
        /// Number of files required; setFile keeps it at 1 or 2.
        /// </summary>
        int nFile = 1;
        
        public Form_AttractFile1()
        {
            InitializeComponent();
        }

        public void setTitle(String cTitle)
        {
            this.Text = cTitle;
        }

        /// <summary>
        /// Clamps any count to 1 or 2. A value of 0 or below becomes 1 and disables the second path
        /// box and its browse button. A value of 3 or more becomes 2 and enables them. The first
        /// path box is left as it is.
        /// </summary>
        public void setFile(int nFF)
        {
            this.nFile = nFF;
            if (nFile <= 1)
            {
                this.nFile = 1;
                label1.Text = "* การแนบ File จะทำได้เฉพาะไฟล์ภาพเท่านั้น และ ต้องแนบรายการละ 1 ไฟล์ *";
                att_filename2.Enabled = false;
                bt_Browse2.Enabled = false;
            }
            else if (nFile >= 2)
            {
                this.nFile = 2;
                label1.Text = "* การแนบ File จะทำได้เฉพาะไฟล์ภาพเท่านั้น และ ต้องแนบรายการละ 2 ไฟล์ *";
                att_filename2.Enabled = true;
                bt_Browse2.Enabled = true;
            }
        }

        /// <summary>
        /// Call this before attaching. It also clears any earlier result, so getAttFile1 and
        /// getAttFile2 report only uploads made under this key.
        /// </summary>
        public void setKeyFile(String cKFile)
        {
            this.cKeyFile = cKFile;
            this.cAttFile1 = "";
            this.cAttFile2 = "";

        }

        public String getAttFile1()
        {
            return cAttFile1;
        }

        public String getAttFile2()
        {
            return cAttFile2;
        }

        /// <summary>
        /// Stores the names of files attached earlier and switches cStt to "E", which the remove
        /// and show buttons require.
        /// </summary>
        public void setAFile(string cFile1, string cFile2)
        {
            this.cStt = "E";
            this.cAttFile1 = cFile1;
            this.cAttFile2 = cFile2;
        }

                
        /// <summary>
        /// Returns the trimmed path typed or picked by the user, not the uploaded name kept by
        /// getAttFile1.
        /// </summary>
        public string getFile1()
        {
            return att_filename1.Text.Trim();
        }
        
        public string getFile2()
        {
            return att_filename2.Text.Trim();
        }

        public void setFile1(string cFile)
        {
            att_filename1.Text = cFile;
        }
        
        public void setFile2(string cFile)
        {
            att_filename2.Text = cFile;
        }                      

        private void Form_AttractFile1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves the working directory before the dialog, which can change it, and restores it
        /// afterwards. On cancel the path box keeps its old text.
        /// </summary>
        private void bt_Browse1_Click(object sender, EventArgs e)
        {
            string AppPath = Directory.GetCurrentDirectory();
            string filename = "";
            OpenFileDialog filedlg = new OpenFileDialog();
            filedlg.Filter = "ไฟล์รูปภาพ|*.jpg;*.jpeg;*.gif;*.png";

            filedlg.InitialDirectory = @"C:\MiriZa";
            filedlg.Title = "ให้เลือกไฟล์รูปภาพ";
            if (filedlg.ShowDialog() == DialogResult.OK)
            {
                filename = filedlg.FileName;
            }
            else
            {
                Directory.SetCurrentDirectory(AppPath);
                return;
            }
            filedlg.Dispose();
            this.att_filename1.Text = filename.Trim();
            Directory.SetCurrentDirectory(AppPath);
        }

        /// <summary>
        /// Works like bt_Browse1_Click but fills the second path box.
        /// </summary>
        private void bt_Browse2_Click(object sender, EventArgs e)
        {
                string AppPath = Directory.GetCurrentDirectory();
                string filename = "";
                OpenFileDialog filedlg = new OpenFileDialog();
                filedlg.Filter = "ไฟล์รูปภาพ|*.jpg;*.jpeg;*.gif;*.png";

                filedlg.InitialDirectory = @"C:\MiriZa";
                filedlg.Title = "ให้เลือกไฟล์รูปภาพ";
                if (filedlg.ShowDialog() == DialogResult.OK)
                {
                    filename = filedlg.FileName;
                }
                else
                {
                    Directory.SetCurrentDirectory(AppPath);
                    return;
                }
                filedlg.Dispose();
                att_filename2.Text = filename.Trim();
                Directory.SetCurrentDirectory(AppPath);
        }

        private void bt_AttFile_Click(object sender, EventArgs e)
        {
            if (cKeyFile.Trim().Length > 0)
            {
                // All checks use trimmed text. The first path must be non-empty and exist. When
                // two files are required, the second must also be non-empty, exist, and differ
                // from the first as a string.
                if ((att_filename1.Text.Trim().Length > 0) && (nFile == 1 || (att_filename2.Text.Trim().Length > 0))
                    && (File.Exists(att_filename1.Text.Trim())) && (nFile == 1 || File.Exists(att_filename2.Text.Trim()))
                    && (nFile == 1 || (att_filename1.Text.Trim() != att_filename2.Text.Trim())))
                {
                    // The controls stay disabled until the uploads end, because the chunk loops
                    // below run on the UI thread.
                    this.att_filename1.Enabled = false;
                    this.bt_Browse1.Enabled = false;
                    this.att_filename2.Enabled = false;
                    this.bt_Browse2.Enabled = false;
                    this.bt_AttFile.Enabled = false;
                    this.bt_RemoveAtt.Enabled = false;
                    this.bt_Show.Enabled = false;
                    Cursor = Cursors.WaitCursor;
                    bool lOK = false;

                    // File
                    wrs1_FileService2 wr_s_FileService = new wrs1_FileService2();
                    // Chunk size in bytes (256 KiB). nSize2 is the size of the current chunk, and
                    // nfile is the offset already sent.
                    long nSize = 262144;
                    long nSize2 = nSize; 
                    long k = 0;

                    byte[] bbyte;
                    long nfile = 0;
                    // Starts as a non-success status, so an upload that sends no chunk is judged
                    // failed.
                    string PostFileStatus = "1";

                    string filename = att_filename1.Text.Trim();

                    // The remote name is the trimmed key plus "_1" plus the local extension; for
                    // example, key "P001" with "pic.jpg" gives "P001_1.jpg".
                    string filenameOut = cKeyFile.Trim() + "_1" + System.IO.Path.GetExtension(filename);
                    string FilePath = @"D:\MiriZaFile1\Temp\";

                    Naga_OfficeLib1.FormPG1 pg1 = new Naga_OfficeLib1.FormPG1();

                    pg1.SetTitle("กำลัง Upload File");
                    pg1.Show();
                    pg1.AddPos(10);
                    if (File.Exists(filename))
                    {
                        pg1.AddPos(10);
                        // Removes any earlier remote file of that name before the first chunk goes
                        // up.
                        wr_s_FileService.delFile(filenameOut, FilePath);
                        FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read);

                        long length = fs.Length;
                        do
                        {
                            // Each pass sends the remaining bytes, capped at nSize. A 600,000-byte
                            // file goes as 262,144, 262,144 and 75,712 bytes; the next pass then
                            // reads 0 bytes and leaves the loop. A zero-length file leaves at
                            // once.
                            nSize2 = length - nfile;

                            if (nSize2 > nSize)
                                nSize2 = nSize;
                            bbyte = new byte[nSize2];
                            fs.Position = (int)nfile;
                            k = fs.Read(bbyte, 0, (int)nSize2);

                            if (k > 0)
                            {
                                // The status text is putFile's result followed by the offset. Only
                                // a leading "0" counts as accepted, and any other value stops the
                                // loop at that chunk.
                                PostFileStatus = wr_s_FileService.putFile(filenameOut, nfile, 0, bbyte, FilePath).ToString() + " " + nfile;
                                if (PostFileStatus.Trim().Substring(0, 1) == "0")
                                {
                                    nfile = nfile + k;
                                    // Repaints the form between chunks, since the loop blocks the
                                    // message loop.
                                    this.Update();
                                    pg1.AddPos(10);
                                }
                                else
                                    break;
                            }
                            else
                                break;
                        }
                        while (true);
                        fs.Close();
                        pg1.SetPos(100);
                        pg1.Close();
                        pg1.Dispose();
                        // PostFileStatus still holds the last chunk's result, so success means
                        // every chunk was accepted. On failure, the partial remote file is
                        // deleted.
                        if (PostFileStatus.Trim().Substring(0, 1) == "0")
                        {
                            // cAttFile1 keeps this value even if the second file fails later.
                            cAttFile1 = filenameOut;
                            lOK = true;
                        }
                        else
                        {
                            lOK = false;
                            wr_s_FileService.delFile(filenameOut, FilePath);
                            MessageBox.Show(this, "การแนบ File 1 ไม่สมบูรณ์", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                   }

                   // The second file is sent only when two are required and the first succeeded.
                   // Its chunk loop mirrors the first, and its name ends in "_2" instead.
                   if(nFile > 1 && lOK)
                   {
                        nSize2 = nSize;
                        k = 0;
                        nfile = 0;

                        filename = att_filename2.Text.Trim();
                        filenameOut = cKeyFile.Trim() + "_2" + System.IO.Path.GetExtension(filename);

                        pg1 = new Naga_OfficeLib1.FormPG1();

                        pg1.SetTitle("กำลัง Upload File");
                        pg1.Show();
                        pg1.AddPos(10);
                        if (File.Exists(filename))
                        {
                            pg1.AddPos(10);
                            wr_s_FileService.delFile(filenameOut, FilePath);
                            FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read);
                            long length = fs.Length;
                            do
                            {
                                nSize2 = length - nfile;
                                if (nSize2 > nSize)
                                    nSize2 = nSize;

                                bbyte = new byte[nSize2];
                                fs.Position = (int)nfile;
                                k = fs.Read(bbyte, 0, (int)nSize2);

                                if (k > 0)
                                {
                                    PostFileStatus = wr_s_FileService.putFile(filenameOut, nfile, 0, bbyte, FilePath).ToString() + " " + nfile;
                                    if (PostFileStatus.Trim().Substring(0, 1) == "0")
                                    {
                                        nfile = nfile + k;
                                        this.Update();
                                        pg1.AddPos(10);
                                    }
                                    else
                                        break;
                                }
                                else
                                    break;
                            }
                            while (true);
                            fs.Close();
                            pg1.SetPos(100);
                            pg1.Close();
                            pg1.Dispose();
                            if (PostFileStatus.Trim().Substring(0, 1) == "0")
                            {
                                cAttFile2 = filenameOut;
                                lOK = true;
                            }
                            else
                            {
                                lOK = false;
                                wr_s_FileService.delFile(filenameOut, FilePath);
                                MessageBox.Show(this, "การแนบ File 2 ไม่สมบูรณ์", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }
                        }
                   }

                    // The controls are re-enabled whether or not the uploads succeeded, so the
                    // user can retry with other files.
                    Cursor = Cursors.Default;
                    this.att_filename1.Enabled = true;
                    this.bt_Browse1.Enabled = true;
                    this.att_filename2.Enabled = true;
                    this.bt_Browse2.Enabled = true;
                    this.bt_AttFile.Enabled = true;
                    this.bt_RemoveAtt.Enabled = true;
                    this.bt_Show.Enabled = true;
                    // The form closes only when every required file went up; otherwise it stays
                    // open after the failure message.
                    if (lOK)
                    {
                        MessageBox.Show(this, "การแนบ File เสร็จสมบูรณ์", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        Close();
                    }
                }
                else
                {
                    MessageBox.Show(this,"กรุณาเลือกไฟล์ที่จะแนบให้ครบ " + this.nFile.ToString() + " ไฟล์ด้วย", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            else
            {
                MessageBox.Show(this,"ข้อมูลไม่ถูกต้อง!", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }        
        }

        private void bt_RemoveAtt_Click(object sender, EventArgs e)
        {
            // cStt is "E" only after setAFile; otherwise a warning is shown.
            if (this.cStt == "E")
            {
            }
            else
            {
                MessageBox.Show(this,"ยังไม่ได้แนบบไฟล์ ลบไม่ได้", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void bt_Show_Click(object sender, EventArgs e)
        {
            // Applies the same cStt check as bt_RemoveAtt_Click.
            if (this.cStt == "E")
            {

            }
            else
            {
                MessageBox.Show(this,"ยังไม่ได้แนบบไฟล์ แสดงไม่ได้", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
    }
}

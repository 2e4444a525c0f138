/*
 * Windows Forms list screen for asset return records, read from the mis.Asset1_Ret_Head table into
 * a five-column grid. LoadData is the single refresh path: it runs on form load, on search, and
 * after the add, edit and delete actions. Add and edit open Form_VCReturn_Asset1 as a modal
 * dialog, delete soft-marks the header row, and print fills a Word template with the header and
 * its item rows. Every action except add reads the record number from the first cell of the
 * selected grid row.
 */
namespace MiriZa
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using MiriZa.Properties;
    using Naga_OfficeLib1;
    using Naga_OfficeLib1.msOffice;

    public class Form_VCReturn_Asset1_List : Form
    {
        private Button btn_Delete;
        private Panel panel1;
        private Button btn_Print;
        private Button btn_Edit;
        private Button btn_Add;
        private Button btn_Serach;
        private TextBox txt_Serach;
        private Label label1;
        /// <summary>
        /// Grid columns in order are record number, date, department, requester and status; edit,
        /// delete and print take the key from cell 0.
        /// </summary>
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        /// <summary>
        /// Designer container released in Dispose; stays null unless the designer adds components
        /// to it.
        /// </summary>
        private IContainer components = null;

        public Form_VCReturn_Asset1_List()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Swaps between yyyy-MM-dd and dd/MM/yyyy by reversing the three parts. Only a trimmed
        /// length of exactly 10 is converted; any other input returns an empty string. Input with
        /// three '-' parts becomes slash-separated, and anything else is split on '/' and rejoined
        /// with '-'.
        /// </summary>
        public string ChkDate(string cDate)
        {
            string str = "";
            if (cDate.Trim().Length == 10)
            {
                string[] strArray = cDate.Split(new char[] { '-' });
                if (strArray.Length == 3)
                {
                    str = strArray[2] + "/" + strArray[1] + "/" + strArray[0];
                }
                else
                {
                    strArray = cDate.Split(new char[] { '/' });
                    str = strArray[2] + "-" + strArray[1] + "-" + strArray[0];
                }
            }
            return str;
        }

        private void btn_Add_Click(object sender, EventArgs e)
        {
            // Mode "0" with an empty key opens the dialog for a new record; the grid is reloaded
            // after the dialog closes so the new row appears.
            Form_VCReturn_Asset1 h = new MiriZa.Form_VCReturn_Asset1();
            h.SetDatas("0", "");
            h.ShowDialog(this);
            h.Dispose();
            this.LoadData("");
        }

        private void btn_Delete_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.SelectedRows.Count > 0)
            {
                string str = this.dataGridView1.SelectedRows[0].Cells[0].Value.ToString();
                if (MessageBox.Show(this, "คุณต้องการที่จะลบใบขอคืน/รับคืนครุภัณฑ์ นี้ " + str + " หรือไม่", "แจ้งเตือน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    DB_MIS1 db = new DB_MIS1();
                    // Soft delete: sets chk to 'X' instead of removing the row, and only when
                    // Acept_Stt and chk are both a single space, so a record already accepted or
                    // deleted matches no row. A return value of 0 means nothing changed and the
                    // failure message is shown. Single quotes are doubled before being placed in
                    // the SQL literal.
                    if (db.SQLExecute("update mis.Asset1_Ret_Head set chk='X' where ARet_No='" + str.Replace("'", "''") + "' and Acept_Stt=' ' and chk=' ' ") > 0)
                    {
                        MessageBox.Show(this, "ทำการลบแล้ว", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.LoadData("");
                    }
                    else
                    {
                        MessageBox.Show(this, "ไม่สามารถลบได้", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
        }

        private void btn_Edit_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.SelectedRows.Count > 0)
            {
                string str = this.dataGridView1.SelectedRows[0].Cells[0].Value.ToString().Trim();
                Form_VCReturn_Asset1 h = new MiriZa.Form_VCReturn_Asset1();
                // Mode "1" with the trimmed record number opens the dialog on an existing record.
                h.SetDatas("1", str);
                h.ShowDialog(this);
                h.Dispose();
                this.LoadData("");
            }
        }

        private void btn_Print_Click(object sender, EventArgs e)
        {
            // Downloaded item images are saved into this Temp folder before being placed in the
            // document; a failure to create it is ignored here.
            if (!System.IO.Directory.Exists(new ProjectPublicDatas().getPathReport() + @"\Temp"))
            {
                try
                {
                    Directory.CreateDirectory(new ProjectPublicDatas().getPathReport() + @"\Temp");
                }
                catch
                {
                }
            }
            if (this.dataGridView1.SelectedRows.Count > 0)
            {
                string cno = this.dataGridView1.SelectedRows[0].Cells[0].Value.ToString();
                // The button stays disabled while the document is built; the finally block
                // re-enables it, including on the early return when the template copy fails.
                this.btn_Print.Enabled = false;
                try
                {
                DB_MIS1 m = new DB_MIS1();
                // Header rows with chk of 'x' or 'X' are excluded, so a deleted record prints
                // nothing. Items are ordered by item_Count to fix their row order in the table.
                DataSet set = m.DataSetSelect("select * from mis.Asset1_Ret_Head where ARet_No='" + cno.Replace("'", "''") + "' and chk not in ('x','X') ");
                DataSet set2 = m.DataSetSelect("select * from mis.Asset1_Ret_Item where ARet_No='" + cno.Replace("'", "''") + "'  order by item_Count ");
                bool flag = false;
                if ((set.Tables.Count > 0) && (set.Tables[0].Rows.Count > 0))
                {
                    if ((set2.Tables.Count > 0) && (set2.Tables[0].Rows.Count > 0))
                    {
                        string attFile1;
                        Naga_File file = new Naga_File();
                        flag = true;
                        // Works on a copy of the template, overwriting any earlier copy, so the
                        // template itself keeps its placeholders.
                        if (!file.CopyFile(new ProjectPublicDatas().getPathReport() + "VCAReturn1.doc", new ProjectPublicDatas().getPathReport() + "VCAReturn1_p.doc", true, true))
                        {
                            MessageBox.Show("สำเนาแฟ้มไม่ได้");
                            return;
                        }
                        msWord word = new msWord();
                        word.Open(new ProjectPublicDatas().getPathReport() + "VCAReturn1_p.doc", false);
                        word.Replace("[cNo]", set.Tables[0].Rows[0]["ARet_No"].ToString());
                        word.Replace("[cDate]", this.ChkDate(set.Tables[0].Rows[0]["ARet_Date"].ToString()));
                        word.Replace("[dep_name]", set.Tables[0].Rows[0]["Dep_Name"].ToString());
                        word.Replace("[nItem]", set2.Tables[0].Rows.Count.ToString("0"));
                        word.Replace("[actor_name]", set.Tables[0].Rows[0]["Actor_Name"].ToString());
                        // This placeholder is filled with a fixed string, not a value from the
                        // record.
                        word.Replace("[year]", "2568");
                        word.Replace("[date]", this.ChkDate(set.Tables[0].Rows[0]["ARet_Date"].ToString()));
                        // The table's item rows are extended only when there are more than three
                        // items. For example, with 5 items, 5 - 3 = 2 rows are inserted after row
                        // 3.
                        if (set2.Tables[0].Rows.Count > 3)
                        {
                            word.InsertTableRows(1, 3, 1, set2.Tables[0].Rows.Count - 3);
                        }
                        // Item i goes into table row i + 2 because row 1 is the header. Column 1
                        // holds a 1-based sequence number.
                        for (int i = 0; i < set2.Tables[0].Rows.Count; i++)
                        {
                            word.SetTableCell(1, i + 2, 1, (i + 1).ToString("0"));
                            word.SetTableCell(1, i + 2, 2, set2.Tables[0].Rows[i]["Asset_Id"].ToString().Trim());
                            word.SetTableCell(1, i + 2, 3, set2.Tables[0].Rows[i]["Asset_Name"].ToString().Trim());
                            word.SetTableCell(1, i + 2, 4, new Val(set2.Tables[0].Rows[i]["Asset_Price"].ToString().Trim()).getDoubleString());
                            word.SetTableCell(1, i + 2, 5, this.ChkDate(set2.Tables[0].Rows[i]["Regist_Date"].ToString().Trim()));
                            word.SetTableCell(1, i + 2, 6, "รายงานผลการตรวจสอบพัสดุประจำปีงบประมาณ 2568");
                            attFile1 = set2.Tables[0].Rows[i]["AttFile1"].ToString().Trim();
                            // An image is downloaded and inserted into column 7 only when the item
                            // names an attachment; otherwise that cell is left empty.
                            if (attFile1.Length > 0)
                            {
                                this.DownloadsFile(attFile1, @"D:\MiriZaFile1\Buy1\", attFile1, new ProjectPublicDatas().getPathReport() + @"\Temp\");
                                word.InsertImageTableCell(1, i + 2, 7, new ProjectPublicDatas().getPathReport() + @"\Temp\" + attFile1, "", 0x4b, 0x4b);
                            }
                            word.SetTableCell(1, i + 2, 8, set2.Tables[0].Rows[i]["Return_Remark"].ToString().Trim());
                            word.SetTableCell(1, i + 2, 9, set2.Tables[0].Rows[i]["Remark"].ToString().Trim());
                        }
                        // The filled document is shown in Word rather than saved or printed from
                        // here.
                        word.SetVisible(true);
                    }
                }
                }
                finally
                {
                    this.btn_Print.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Copies a file from the file web service in chunks while showing a progress form and a
        /// wait cursor. Returns true only when the reported size is positive and at least that many
        /// bytes were written. Any exception during the copy is swallowed after closing the stream.
        /// </summary>
        private bool DownloadsFile(string cSFile, string cSFolder, string cDFile, string cDFolder)
        {
            bool flag = false;
            this.Cursor = Cursors.WaitCursor;
            FormPG1 g = new FormPG1();
            g.SetTitle("กำลัง Download File รูปภาพ");
            g.Show();
            wrs1_FileService2 service = new wrs1_FileService2();
            // Chunk size requested per call: 0x40000, which is 262,144 bytes.
            long num = 0x40000L;
            long num2 = 0L;
            long num3 = 0L;
            try
            {
                // If the size lookup throws, the size is treated as 0, so no download is attempted
                // and the method returns false.
                num2 = service.getFileSize(cSFile, cSFolder);
            }
            catch
            {
                num2 = 0L;
            }
            if (num2 > 0L)
            {
                FileStream stream = null;
                try
                {
                    // Any existing local copy is deleted first so the new file is not mixed with
                    // old content.
                    if (File.Exists(cDFolder + cDFile))
                    {
                        File.Delete(cDFolder + cDFile);
                    }
                    stream = new FileStream(cDFolder + cDFile, FileMode.Create);
                    while (true)
                    {
                        // Reads the next chunk starting at the running byte offset held in num3.
                        byte[] buffer1 = service.getFile(cSFile, num3, num, cSFolder);
                        int length = buffer1.Length;
                        // A one-byte response of zero marks end of data, unless that byte is
                        // exactly the file's last byte. It is written only when num3 + 1 equals
                        // the file size; otherwise the loop ends. Any other response is written in
                        // full and advances the offset.
                        if ((length <= 1) && (buffer1[0] == 0))
                        {
                            if (length != 1)
                            {
                                break;
                            }
                            if (buffer1[0] != 0)
                            {
                                break;
                            }
                            if ((num3 + 1L) != num2)
                            {
                                break;
                            }
                            stream.Write(buffer1, 0, length);
                            num3 += length;
                        }
                        else
                        {
                            stream.Write(buffer1, 0, length);
                            num3 += length;
                        }
                        // Advances the progress bar by a fixed 10 per chunk, not in proportion to
                        // bytes read.
                        g.AddPos(10);
                    }
                    stream.Close();
                }
                catch
                {
                    if (stream != null)
                    {
                        stream.Close();
                    }
                }
            }
            // The progress form and cursor are reset on every path, including when the size lookup
            // failed.
            g.SetPos(100);
            g.Close();
            g.Dispose();
            this.Cursor = Cursors.Default;
            if ((num3 >= num2) && (num2 > 0L))
            {
                flag = true;
            }
            else
            {
                flag = false;
            }
            return flag;
        }

        private void Form_VCReturn_Asset1_List_Load(object sender, EventArgs e)
        {
            this.LoadData("");
        }

        /// <summary>
        /// Rebuilds the grid from the database, newest record number first. An empty key lists all
        /// records that are not deleted; a non-empty key filters them.
        /// </summary>
        private void LoadData(string cKey)
        {
            this.dataGridView1.Rows.Clear();
            string str = "";
            // Users whose id starts with "GF" (any case) see every department. Other users see
            // only rows whose Dep_Id starts with the first two characters of their own department.
            if (LogonDatas.cUserId.Substring(0, 2).ToUpper() != "GF")
            {
                str = " and Dep_Id like '" + LogonDatas.cUserDepartment.Substring(0, 2) + "%' ";
            }
            DB_MIS1 db = new DB_MIS1();
            string cSql = "select * from  mis.Asset1_Ret_Head where chk not in ('x','X') " + str + " order by ARet_No Desc ";
            if (cKey.Length > 0)
            {
                string cKeySql = cKey.Replace("'", "''");
                // A search matches the record number or stored date exactly, or the requester or
                // department name as a substring.
                cSql = "select * from  mis.Asset1_Ret_Head where chk not in ('x','X') " + str + " and (ARet_No='" + cKeySql + "' or ARet_Date='" + cKeySql + "' or Actor_Name like '%" + cKeySql + "%' or Dep_Name like '%" + cKeySql + "%') order by ARet_No Desc ";
            }
            DataSet set = db.DataSetSelect(cSql);
            if ((set.Tables.Count > 0) && (set.Tables[0].Rows.Count > 0))
            {
                for (int i = 0; i < set.Tables[0].Rows.Count; i++)
                {
                    // Rows are appended one per result, so grid row i lines up with result row i.
                    this.dataGridView1.Rows.Add();
                    this.dataGridView1[0, i].Value = set.Tables[0].Rows[i]["ARet_No"].ToString().Trim();
                    this.dataGridView1[1, i].Value = this.ChkDate(set.Tables[0].Rows[i]["ARet_Date"].ToString().Trim());
                    this.dataGridView1[2, i].Value = set.Tables[0].Rows[i]["Dep_Name"].ToString().Trim();
                    this.dataGridView1[3, i].Value = set.Tables[0].Rows[i]["Actor_Name"].ToString().Trim();
                    // An Acept_Stt of "1" shows the accepted status with its acceptance date; any
                    // other value shows the waiting status.
                    if (set.Tables[0].Rows[i]["Acept_Stt"].ToString().Trim() == "1")
                    {
                        this.dataGridView1[4, i].Value = "รับคืนแล้ว (" + this.ChkDate(set.Tables[0].Rows[i]["Acept_Date"].ToString().Trim()) + ")";
                        continue;
                    }
                    this.dataGridView1[4, i].Value = "รอรับคืน";
                }
            }
            else if (cKey.Trim() != "")
            {
                MessageBox.Show(this, "ไม่พบข้อมูลที่ค้นหา", "ผลการค้นหา", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btn_Serach_Click(object sender, EventArgs e)
        {
            this.LoadData(this.txt_Serach.Text.Trim());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a top panel holding the search box and buttons, and a read-only,
        /// full-row-select grid that fills the rest of the form. AcceptButton makes Enter run the
        /// search, and Load triggers the first LoadData.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            DataGridViewCellStyle style5 = new DataGridViewCellStyle();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(Form_VCReturn_Asset1_List));
            this.dataGridView1 = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.Column5 = new DataGridViewTextBoxColumn();
            this.panel1 = new Panel();
            this.btn_Print = new Button();
            this.btn_Delete = new Button();
            this.btn_Edit = new Button();
            this.btn_Add = new Button();
            this.btn_Serach = new Button();
            this.txt_Serach = new TextBox();
            this.label1 = new Label();
            ((ISupportInitialize)this.dataGridView1).BeginInit();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] { this.Column1, this.Column2, this.Column3, this.Column4, this.Column5 });
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Location = new Point(0, 0x33);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new Size(0x318, 0x203);
            this.dataGridView1.TabIndex = 0;
            style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.Column1.DefaultCellStyle = style;
            this.Column1.HeaderText = "เลขที่ใบขอคืน";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 120;
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.Column2.DefaultCellStyle = style2;
            this.Column2.HeaderText = "วันที่ขอคืน";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.SortMode = DataGridViewColumnSortMode.NotSortable;
            style3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.Column3.DefaultCellStyle = style3;
            this.Column3.HeaderText = "หน่วยงานที่ขอคืน";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column3.Width = 300;
            style4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.Column4.DefaultCellStyle = style4;
            this.Column4.HeaderText = "ผู้ขอคืน";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column4.Width = 300;
            style5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.Column5.DefaultCellStyle = style5;
            this.Column5.HeaderText = "สถานะ";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column5.Width = 120;
            this.panel1.BackColor = Color.Azure;
            this.panel1.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel1.Controls.Add(this.btn_Print);
            this.panel1.Controls.Add(this.btn_Delete);
            this.panel1.Controls.Add(this.btn_Edit);
            this.panel1.Controls.Add(this.btn_Add);
            this.panel1.Controls.Add(this.btn_Serach);
            this.panel1.Controls.Add(this.txt_Serach);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x318, 0x33);
            this.panel1.TabIndex = 0x67;
            this.btn_Print.BackColor = Color.Transparent;
            this.btn_Print.Image = Resources.print;
            this.btn_Print.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_Print.Location = new Point(0x2b7, 6);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Size = new Size(0x55, 0x25);
            this.btn_Print.TabIndex = 5;
            this.btn_Print.Text = "พิมพ์";
            this.btn_Print.TextAlign = ContentAlignment.MiddleRight;
            this.btn_Print.UseVisualStyleBackColor = false;
            this.btn_Print.Click += new EventHandler(this.btn_Print_Click);
            this.btn_Delete.BackColor = Color.Transparent;
            this.btn_Delete.Image = Resources.delete;
            this.btn_Delete.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_Delete.Location = new Point(0x25c, 6);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Size = new Size(0x55, 0x25);
            this.btn_Delete.TabIndex = 4;
            this.btn_Delete.Text = "ลบ";
            this.btn_Delete.TextAlign = ContentAlignment.MiddleRight;
            this.btn_Delete.UseVisualStyleBackColor = false;
            this.btn_Delete.Click += new EventHandler(this.btn_Delete_Click);
            this.btn_Edit.BackColor = Color.Transparent;
            this.btn_Edit.Image = Resources.file_edit;
            this.btn_Edit.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_Edit.Location = new Point(0x201, 6);
            this.btn_Edit.Name = "btn_Edit";
            this.btn_Edit.Size = new Size(0x55, 0x25);
            this.btn_Edit.TabIndex = 3;
            this.btn_Edit.Text = "แก้ไข";
            this.btn_Edit.TextAlign = ContentAlignment.MiddleRight;
            this.btn_Edit.UseVisualStyleBackColor = false;
            this.btn_Edit.Click += new EventHandler(this.btn_Edit_Click);
            this.btn_Add.BackColor = Color.Transparent;
            this.btn_Add.Image = Resources.add;
            this.btn_Add.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_Add.Location = new Point(0x1a6, 6);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new Size(0x55, 0x25);
            this.btn_Add.TabIndex = 2;
            this.btn_Add.Text = "เพิ่ม";
            this.btn_Add.TextAlign = ContentAlignment.MiddleRight;
            this.btn_Add.UseVisualStyleBackColor = false;
            this.btn_Add.Click += new EventHandler(this.btn_Add_Click);
            this.btn_Serach.BackColor = Color.Transparent;
            this.btn_Serach.Image = Resources.find;
            this.btn_Serach.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_Serach.Location = new Point(0xee, 6);
            this.btn_Serach.Name = "btn_Serach";
            this.btn_Serach.Size = new Size(0x5a, 0x25);
            this.btn_Serach.TabIndex = 1;
            this.btn_Serach.Text = "ค้นหา";
            this.btn_Serach.TextAlign = ContentAlignment.MiddleRight;
            this.btn_Serach.UseVisualStyleBackColor = false;
            this.btn_Serach.Click += new EventHandler(this.btn_Serach_Click);
            this.txt_Serach.Location = new Point(0x41, 6);
            this.txt_Serach.Name = "txt_Serach";
            this.txt_Serach.Size = new Size(0xad, 0x25);
            this.txt_Serach.TabIndex = 0;
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x2f, 0x1d);
            this.label1.TabIndex = 0;
            this.label1.Text = "คำค้น";
            base.AcceptButton = this.btn_Serach;
            base.AutoScaleDimensions = new SizeF(8f, 29f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x318, 0x236);
            base.Controls.Add(this.dataGridView1);
            base.Controls.Add(this.panel1);
            base.Font = new Font("CordiaUPC", 15.75f);
            base.Icon = (Icon)manager.GetObject("$this.Icon");
            base.Margin = new Padding(4, 7, 4, 7);
            base.Name = "Form_VCReturn_Asset1_List";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "บันทึกขอคืน/รับคืนครุภัณฑ์ ";
            base.Load += new EventHandler(this.Form_VCReturn_Asset1_List_Load);
            ((ISupportInitialize)this.dataGridView1).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Lets a caller replace the window caption set in InitializeComponent.
        /// </summary>
        public void setTitle(string cTitle)
        {
            this.Text = cTitle;
        }
    }
}

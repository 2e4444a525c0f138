/*
 * Builds an asset-transfer report window. On load it fills a checked list of departments. The find
 * button queries transfer records for a date range and the chosen receiving departments into a
 * checked ListView. The print button copies a .doc template, fills its placeholders and tables
 * from the checked rows through msWord, and shows the result. Chk_Date turns typed dd/mm/yyyy
 * dates into yyyy-mm-dd text for SQL and turns stored dates back for display. The sub-item
 * positions set in btn_Find_Click are the layout every print method reads by index, so they must
 * change together.
 */
using Naga_OfficeLib1.msOffice;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MiriZa
{
    public class Form_Transfer_Report1 : Form
    {
        /// <summary>
        /// Only builds the controls; the department list is filled later by the Load handler wired
        /// in InitializeComponent.
        /// </summary>
        public Form_Transfer_Report1()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Lays out the controls and wires the Click, CheckedChanged and Load handlers. Both date
        /// boxes use mask 00/00/0000, so Text keeps slashes at fixed places, which Chk_Date depends
        /// on. ListView columns are added in the order 1–7, 11, 8, 9, 10, so that column position n
        /// shows sub-item n as built in btn_Find_Click: position 7 is Actor_Name and 8 is
        /// Actor_Name2. columnHeader7 has width 0, so End_Time is kept per row but hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Transfer_Report1));
            this.mtb_Date_Stop = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.mtb_Date_Start = new System.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_Print = new System.Windows.Forms.Button();
            this.clb_Dep_Id = new System.Windows.Forms.CheckedListBox();
            this.chk_Dep_All = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.btn_Find = new System.Windows.Forms.Button();
            this.CheckAlli = new System.Windows.Forms.CheckBox();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // mtb_Date_Stop
            // 
            this.mtb_Date_Stop.Location = new System.Drawing.Point(297, 16);
            this.mtb_Date_Stop.Mask = "00/00/0000";
            this.mtb_Date_Stop.Name = "mtb_Date_Stop";
            this.mtb_Date_Stop.Size = new System.Drawing.Size(96, 37);
            this.mtb_Date_Stop.TabIndex = 1;
            this.mtb_Date_Stop.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtb_Date_Stop.ValidatingType = typeof(System.DateTime);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(238, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 29);
            this.label2.TabIndex = 9;
            this.label2.Text = "ถึงวันที่";
            // 
            // mtb_Date_Start
            // 
            this.mtb_Date_Start.Location = new System.Drawing.Point(125, 16);
            this.mtb_Date_Start.Mask = "00/00/0000";
            this.mtb_Date_Start.Name = "mtb_Date_Start";
            this.mtb_Date_Start.Size = new System.Drawing.Size(93, 37);
            this.mtb_Date_Start.TabIndex = 0;
            this.mtb_Date_Start.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtb_Date_Start.ValidatingType = typeof(System.DateTime);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 29);
            this.label1.TabIndex = 8;
            this.label1.Text = "การโอนช่วง วันที่";
            // 
            // btn_Print
            // 
            this.btn_Print.BackColor = System.Drawing.Color.LightCyan;
            this.btn_Print.Image = global::MiriZa.Properties.Resources.print;
            this.btn_Print.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Print.Location = new System.Drawing.Point(634, 328);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Size = new System.Drawing.Size(143, 45);
            this.btn_Print.TabIndex = 7;
            this.btn_Print.Text = "พิมพ์รายงาน";
            this.btn_Print.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Print.UseVisualStyleBackColor = false;
            this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
            // 
            // clb_Dep_Id
            // 
            this.clb_Dep_Id.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.clb_Dep_Id.CheckOnClick = true;
            this.clb_Dep_Id.FormattingEnabled = true;
            this.clb_Dep_Id.Location = new System.Drawing.Point(12, 94);
            this.clb_Dep_Id.Name = "clb_Dep_Id";
            this.clb_Dep_Id.Size = new System.Drawing.Size(765, 228);
            this.clb_Dep_Id.TabIndex = 3;
            // 
            // chk_Dep_All
            // 
            this.chk_Dep_All.AutoSize = true;
            this.chk_Dep_All.Location = new System.Drawing.Point(299, 58);
            this.chk_Dep_All.Name = "chk_Dep_All";
            this.chk_Dep_All.Size = new System.Drawing.Size(194, 33);
            this.chk_Dep_All.TabIndex = 2;
            this.chk_Dep_All.Text = "เลือกทุกหน่วยงาน (ที่รับโอน)";
            this.chk_Dep_All.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(144, 29);
            this.label3.TabIndex = 203;
            this.label3.Text = "เลือกหน่วยงานที่รับโอน";
            // 
            // listView1
            // 
            this.listView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView1.CheckBoxes = true;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader11,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10});
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(5, 378);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(772, 271);
            this.listView1.TabIndex = 6;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "หมายเลขครุภัณฑ์";
            this.columnHeader1.Width = 200;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "รายการครุภัณฑ์";
            this.columnHeader2.Width = 200;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "วันที่โอน";
            this.columnHeader3.Width = 120;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "โอนจากหน่วยงาน";
            this.columnHeader4.Width = 200;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "โอนไปหน่วยงาน";
            this.columnHeader5.Width = 200;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "สถานะ";
            this.columnHeader6.Width = 120;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "เวลาโอน";
            this.columnHeader7.Width = 0;
            // 
            // btn_Find
            // 
            this.btn_Find.BackColor = System.Drawing.Color.LightCyan;
            this.btn_Find.Image = global::MiriZa.Properties.Resources.find;
            this.btn_Find.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Find.Location = new System.Drawing.Point(485, 328);
            this.btn_Find.Name = "btn_Find";
            this.btn_Find.Size = new System.Drawing.Size(143, 45);
            this.btn_Find.TabIndex = 4;
            this.btn_Find.Text = "แสดงรายการ";
            this.btn_Find.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Find.UseVisualStyleBackColor = false;
            this.btn_Find.Click += new System.EventHandler(this.btn_Find_Click);
            // 
            // CheckAlli
            // 
            this.CheckAlli.AutoSize = true;
            this.CheckAlli.Location = new System.Drawing.Point(5, 340);
            this.CheckAlli.Name = "CheckAlli";
            this.CheckAlli.Size = new System.Drawing.Size(120, 33);
            this.CheckAlli.TabIndex = 5;
            this.CheckAlli.Text = "เลือกทุกรายการ";
            this.CheckAlli.UseVisualStyleBackColor = true;
            this.CheckAlli.CheckedChanged += new System.EventHandler(this.CheckAlli_CheckedChanged);
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "ผู้รับโอน";
            this.columnHeader8.Width = 180;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "ไฟล์ภาพ";
            this.columnHeader9.Width = 200;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "เลขที่เอกสารอ้างอิง";
            this.columnHeader10.Width = 200;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "ผู้โอน";
            this.columnHeader11.Width = 180;
            // 
            // Form_Transfer_Report1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 29F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Azure;
            this.ClientSize = new System.Drawing.Size(784, 661);
            this.Controls.Add(this.CheckAlli);
            this.Controls.Add(this.btn_Find);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.chk_Dep_All);
            this.Controls.Add(this.clb_Dep_Id);
            this.Controls.Add(this.btn_Print);
            this.Controls.Add(this.mtb_Date_Stop);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.mtb_Date_Start);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.Name = "Form_Transfer_Report1";
            this.Text = "รายงานการโอนย้ายสินทรัพย์";
            this.Load += new System.EventHandler(this.Form_Transfer_Report1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

       

        private void Form_Transfer_Report1_Load(object sender, EventArgs e)
        {
           
            string cSql = "";
            con_db con_Db = new con_db();

            DataSet Chk_Null = new DataSet();


            // Each row is added as "first column,second column". Later code keeps only the text
            // before the first comma as the department id that goes into the SQL filter.
            cSql = "SELECT * FROM mis.Department  order by Dep_Id";

            Chk_Null = con_Db.DataSetSelect(cSql);

            // When no table or no rows come back, the list stays empty and a message is shown. A
            // search can then only run with the all-departments box checked.
            if (Chk_Null.Tables.Count > 0 && Chk_Null.Tables[0].Rows.Count > 0)
            {
                for (int j = 0; j < Chk_Null.Tables[0].Rows.Count; j++)
                {
                    clb_Dep_Id.Items.Add(Chk_Null.Tables[0].Rows[j][0].ToString() + "," + Chk_Null.Tables[0].Rows[j][1].ToString());
                }
            }
            else
            {
                MessageBox.Show("ไม่มีข้อมูล");
            }

           
        }
        // Change Date
        public string Chk_Date(string cDate)
        {
            // Converts in both directions and picks the direction by whether splitting on '/'
            // gives three parts. "20/12/2017" becomes "2017-12-20", and "2017-12-20" becomes
            // "20/12/2017". Input whose trimmed length is not 10 returns "". The length check
            // trims, but the split uses the untrimmed string.
            string cNewDate = "";

            if (cDate.Trim().Length == 10)
            {
                //dd/mm/yyyy -> yyyy-mm-dd
                string[] cTemp = cDate.Split('/');
                if (cTemp.Length == 3)//Check dd/mm/yyyy
                {
                    // Convert dd/mm/yyyy -> yyyy-mm-dd
                    cNewDate = cTemp[2] + "-" + cTemp[1] + "-" + cTemp[0];//column = '2017-12-20'
                }
                else
                {
                    // Convert yyyy-mm-dd to dd/mm/yyyy
                    cTemp = cDate.Split('-');
                    // For 10-character text that has neither three '/' parts nor three '-' parts,
                    // such as "20171220ab", cTemp has fewer than three parts and indexing [2]
                    // throws.
                    cNewDate = cTemp[2] + "/" + cTemp[1] + "/" + cTemp[0];//20/12/2017
                }
            }

            return cNewDate;
        }
        //old-new
        private void btn_Print_Click_Old(object sender, EventArgs e)
        {



            // Needs at least one checked row. Fills the VCTransfer1 template. The two department
            // placeholders come from the first checked row only, then each checked row is written
            // to table 1 starting at row 2.
            if (listView1.CheckedItems.Count <= 0)
            {
                MessageBox.Show(this, "ไม่มีการเลือกรายการที่จะพิมพ์", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Disabled while the document is built; each exit path below turns it back on.
            btn_Print.Enabled = false;


            if (listView1.CheckedItems.Count > 0)
            {
                // The template is copied to a ..._p.doc file and only the copy is opened and
                // edited. A false return from CopyFile stops the print.
                Naga_OfficeLib1.Naga_File naga_File = new Naga_OfficeLib1.Naga_File();
                ProjectPublicDatas p = new ProjectPublicDatas();

                //ตรวจสอบ
                if (!naga_File.CopyFile(p.getPathReport() + "VCTransfer1.doc", p.getPathReport() + "VCTransfer1_p.doc", true, true))
                {
                    MessageBox.Show("สำเนาแฟ้มไม่ได้");
                    btn_Print.Enabled = true;
                    return;
                }


                msWord msword = new msWord();
                msword.Open(p.getPathReport() + "VCTransfer1_p.doc", false);


                ListViewItem xlistitem = listView1.CheckedItems[0];

                msword.Replace("[dep_name1]", xlistitem.SubItems[3].Text);
                msword.Replace("[dep_name2]", xlistitem.SubItems[4].Text);
                // Over 10 checked rows inserts Count − 10 extra rows into table 1. For example, 13
                // checked rows add 3, and data then fills rows 2 to 14.
                if (listView1.CheckedItems.Count > 10)
                {
                    msword.InsertTableRows(1, 5, 1, listView1.CheckedItems.Count - 10);///เพิ่มแถว
                }


                int nRow = 2;
                for (int i = 0; i < listView1.CheckedItems.Count; i++)
                {
                    xlistitem = listView1.CheckedItems[i];
                    // Document column order differs from the ListView: number, name (sub-item 1),
                    // date (2), asset id (0), status (5).
                    msword.SetTableCell(1, nRow, 1, (i + 1).ToString("0"));
                    msword.SetTableCell(1, nRow, 2, xlistitem.SubItems[1].Text);//ชื่อสินทรัพย์	Asset_Name
                    msword.SetTableCell(1, nRow, 3, xlistitem.SubItems[2].Text);//วันที่
                    msword.SetTableCell(1, nRow, 4, xlistitem.SubItems[0].Text);//หมายเลขครุภัณฑ์
                    msword.SetTableCell(1, nRow, 5, xlistitem.SubItems[5].Text);//สถานะ
                    nRow++;
                }
                // The document is left open and visible for the user; nothing here closes msword.
                msword.SetVisible(true);

            }
            else
            {
                MessageBox.Show(this, "ไม่มีข้อมูลที่ต้องการออกรายงาน", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            btn_Print.Enabled = true;
        }
        /// <summary>
        /// Fills the VCTransfer2 template from the checked ListView rows. Reference number, both
        /// department names and both actor names come from the first checked row only, and the
        /// position placeholders become a single space. Each checked row is then written into the
        /// two tables addressed by 2 and 5, with a picture in cell 4 when one was downloaded.
        /// </summary>
        private void btn_Print_Click(object sender, EventArgs e)
        {
            if (listView1.CheckedItems.Count <= 0)
            {
                MessageBox.Show(this, "ไม่มีการเลือกรายการที่จะพิมพ์", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            btn_Print.Enabled = false;


            if (listView1.CheckedItems.Count > 0)
            {
                // Same copy-then-open step as the other print paths, so the template file itself
                // stays untouched.
                Naga_OfficeLib1.Naga_File naga_File = new Naga_OfficeLib1.Naga_File();
                ProjectPublicDatas p = new ProjectPublicDatas();

                //ตรวจสอบ
                if (!naga_File.CopyFile(p.getPathReport() + "VCTransfer2.doc", p.getPathReport() + "VCTransfer2_p.doc", true, true))
                {
                    MessageBox.Show("สำเนาแฟ้มไม่ได้");
                    btn_Print.Enabled = true;
                    return;
                }


                msWord msword = new msWord();
                msword.Open(p.getPathReport() + "VCTransfer2_p.doc", false);


                ListViewItem xlistitem = listView1.CheckedItems[0];

                // Sub-item 10 is Refer_No, 3 and 4 are the sending and receiving department names,
                // and 7 and 8 are Actor_Name and Actor_Name2.
                msword.Replace("[refer_no]", xlistitem.SubItems[10].Text);
                msword.Replace("[dep_name1]", xlistitem.SubItems[3].Text);
                msword.Replace("[dep_name2]", xlistitem.SubItems[4].Text);
                msword.Replace("[name1]", xlistitem.SubItems[7].Text);
                msword.Replace("[name2]", xlistitem.SubItems[8].Text);
                msword.Replace("[pos_name1]", " ");
                msword.Replace("[pos_name2]", " ");
                msword.Replace("[name1]", xlistitem.SubItems[7].Text);
                msword.Replace("[name2]", xlistitem.SubItems[8].Text);


                msword.Replace("[refer_no]", xlistitem.SubItems[10].Text);
                msword.Replace("[dep_name1]", xlistitem.SubItems[3].Text);
                msword.Replace("[dep_name2]", xlistitem.SubItems[4].Text);
                msword.Replace("[name1]", xlistitem.SubItems[7].Text);
                msword.Replace("[name2]", xlistitem.SubItems[8].Text);
                msword.Replace("[pos_name1]", " ");
                msword.Replace("[pos_name2]", " ");
                msword.Replace("[name1]", xlistitem.SubItems[7].Text);
                msword.Replace("[name2]", xlistitem.SubItems[8].Text);

                int nRow1 = 2;
                int nRow2 = 5;
                // Both tables grow by Count − 10 when more than 10 rows are checked, so they keep
                // matching row counts for the shared nRow index below.
                if (listView1.CheckedItems.Count > 10)
                {
                    msword.InsertTableRows(nRow1, 5, 1, listView1.CheckedItems.Count - 10);///เพิ่มแถว
                    msword.InsertTableRows(nRow2, 5, 1, listView1.CheckedItems.Count - 10);///เพิ่มแถว
                }


                int nRow = 2;
                for (int i = 0; i < listView1.CheckedItems.Count; i++)
                {
                    xlistitem = listView1.CheckedItems[i];

                    // Sub-item 9 holds AttFile1. An empty name skips the download. Otherwise the
                    // file is fetched from the fixed server folder into the report folder's Temp
                    // directory under the same name, replacing any earlier copy.
                    string cTemp = xlistitem.SubItems[9].Text;///File Name รูปภาพ
                    bool lHave_File = false;

                    if (cTemp.Length > 0)
                    {
                        // True only when the bytes written reached the size the file service
                        // reported; otherwise no picture is inserted for this row.
                        lHave_File = DownloadsFile(cTemp, "D:\\MiriZaFile1\\Temp\\", cTemp, p.getPathReport() + "\\Temp\\");
                    }

                    // Numbering starts at 1 while table rows start at 2, so row i lands on table
                    // row i + 2.
                    msword.SetTableCell(nRow1, nRow, 1, (i + 1).ToString("0"));
                    msword.SetTableCell(nRow1, nRow, 2, xlistitem.SubItems[0].Text);
                    msword.SetTableCell(nRow1, nRow, 3, xlistitem.SubItems[1].Text);

                    if (lHave_File)
                    {
                        // The picture is scaled to 75 by 75; the path is the Temp copy
                        // DownloadsFile just wrote.
                        msword.InsertImageTableCell(nRow2, nRow, 4, p.getPathReport() + "\\Temp\\" + cTemp, "", 75, 75);//String Path,String FileName,double Width,double Height
                    }

                    msword.SetTableCell(nRow2, nRow, 1, (i + 1).ToString("0"));
                    msword.SetTableCell(nRow2, nRow, 2, xlistitem.SubItems[0].Text);//หมายเลขครุภัณฑ์
                    msword.SetTableCell(nRow2, nRow, 3, xlistitem.SubItems[1].Text);//ชื่อสินทรัพย์	Asset_Name
                    if (lHave_File)
                    {
                        msword.InsertImageTableCell(nRow1, nRow, 4, p.getPathReport() + "\\Temp\\" + cTemp, "", 75, 75);//String Path,String FileName,double Width,double Height
                    }
                    nRow++;
                }
                // Shown for the user to print or save; the file stays open.
                msword.SetVisible(true);

            }
            else
            {
                MessageBox.Show(this, "ไม่มีข้อมูลที่ต้องการออกรายงาน", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            btn_Print.Enabled = true;
        }
        /// <summary>
        /// Builds one document for the checked item at position nItem. The copy is named
        /// VCTransfer2_p plus nItem + 1, so nItem 0 gives VCTransfer2_p1.doc and several documents
        /// can be open at once. CheckedItems[nItem] throws when nItem is not below the checked
        /// count.
        /// </summary>
        private void Print2(int nItem)
        {
            Naga_OfficeLib1.Naga_File naga_File = new Naga_OfficeLib1.Naga_File();
            ProjectPublicDatas p = new ProjectPublicDatas();

            //ตรวจสอบ
            if (!naga_File.CopyFile(p.getPathReport() + "VCTransfer2.doc", p.getPathReport() + "VCTransfer2_p" + (nItem + 1).ToString("0") + ".doc", true, true))
            {
                // There is no button state to restore here, so a failed copy only shows the
                // message.
                MessageBox.Show("สำเนาแฟ้มไม่ได้");
                return;
            }


            msWord msword = new msWord();
            msword.Open(p.getPathReport() + "VCTransfer2_p" + (nItem + 1).ToString("0") + ".doc", false);


            ListViewItem xlistitem = listView1.CheckedItems[nItem];

            string cTemp = xlistitem.SubItems[9].Text;///File Name รูปภาพ
            bool lHave_File = false;

            if (cTemp.Length > 0)
            {
                lHave_File = DownloadsFile(cTemp, "D:\\MiriZaFile1\\Temp\\", cTemp, p.getPathReport() + "\\Temp\\");
            }

            msword.Replace("[refer_no]", xlistitem.SubItems[10].Text);
            msword.Replace("[dep_name1]", xlistitem.SubItems[3].Text);
            msword.Replace("[dep_name2]", xlistitem.SubItems[4].Text);
            msword.Replace("[name1]", xlistitem.SubItems[7].Text);
            msword.Replace("[name2]", xlistitem.SubItems[8].Text);
            msword.Replace("[pos_name1]", " ");
            msword.Replace("[pos_name2]", " ");
            msword.Replace("[name1]", xlistitem.SubItems[7].Text);
            msword.Replace("[name2]", xlistitem.SubItems[8].Text);
            msword.Replace("[refer_no]", xlistitem.SubItems[10].Text);
            msword.Replace("[dep_name1]", xlistitem.SubItems[3].Text);
            msword.Replace("[dep_name2]", xlistitem.SubItems[4].Text);
            msword.Replace("[name1]", xlistitem.SubItems[7].Text);
            msword.Replace("[name2]", xlistitem.SubItems[8].Text);
            msword.Replace("[pos_name1]", " ");
            msword.Replace("[pos_name2]", " ");
            msword.Replace("[name1]", xlistitem.SubItems[7].Text);
            msword.Replace("[name2]", xlistitem.SubItems[8].Text);

            int nRow1 = 2;
            int nRow2 = 5;

            int nRow = 2;
            // Only row 2 of each table is filled, numbered nRow − 1, which is 1.
            msword.SetTableCell(nRow1, nRow, 1, (nRow - 1).ToString("0"));
            msword.SetTableCell(nRow1, nRow, 2, xlistitem.SubItems[0].Text);
            msword.SetTableCell(nRow1, nRow, 3, xlistitem.SubItems[1].Text);

            if (lHave_File)
            {
                msword.InsertImageTableCell(nRow1, nRow, 4, p.getPathReport() + "\\Temp\\" + cTemp, "", 75, 75);//String Path,String FileName,double Width,double Height
            }

            msword.SetTableCell(nRow2, nRow, 1, (nRow - 1).ToString("0"));
            msword.SetTableCell(nRow2, nRow, 2, xlistitem.SubItems[0].Text);//หมายเลขครุภัณฑ์
            msword.SetTableCell(nRow2, nRow, 3, xlistitem.SubItems[1].Text);//ชื่อสินทรัพย์	Asset_Name
            if (lHave_File)
            {
                msword.InsertImageTableCell(nRow2, nRow, 4, p.getPathReport() + "\\Temp\\" + cTemp, "", 75, 75);//String Path,String FileName,double Width,double Height
            }

            nRow++;

            msword.SetVisible(true);


        }
        /// <summary>
        /// Reads straight from the database into the VCTransfer1 template without using the
        /// ListView. It applies the same date and department checks and the same query as
        /// btn_Find_Click.
        /// </summary>
        private void Print1()
        {
            // Both boxes need 10 characters after trimming; this checks that they are filled, not
            // that they form a real date.
            if (mtb_Date_Start.Text.Trim().Length != 10 || mtb_Date_Stop.Text.Trim().Length != 10)
            {
                MessageBox.Show(this, "กรุณาใส่ช่วงวันที่ก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            string cFull_Dep_Id = "";

            // Same rule as in btn_Find_Click: the all-departments box leaves the id list empty, so
            // no department condition is added.
            if (chk_Dep_All.Checked || clb_Dep_Id.CheckedItems.Count > 0)
            {
                if (!chk_Dep_All.Checked && clb_Dep_Id.CheckedItems.Count > 0)
                {
                    if (clb_Dep_Id.CheckedItems.Count > 0)
                    {
                        for (int i = 0; i < clb_Dep_Id.CheckedItems.Count; i++)
                        {
                            if (i != clb_Dep_Id.CheckedItems.Count - 1)
                            {
                                cFull_Dep_Id = cFull_Dep_Id + "'" + clb_Dep_Id.CheckedItems[i].ToString().Substring(0, clb_Dep_Id.CheckedItems[i].ToString().IndexOf(',')) + "',";
                            }
                            if (i == clb_Dep_Id.CheckedItems.Count - 1)
                            {
                                cFull_Dep_Id = cFull_Dep_Id + "'" + clb_Dep_Id.CheckedItems[i].ToString().Substring(0, clb_Dep_Id.CheckedItems[i].ToString().IndexOf(',')) + "'";
                            }
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show(this, "กรุณาเลือกหน่วยงานก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            string cSqlDep = "";
            if (cFull_Dep_Id != "")
            {
                cSqlDep = " and dep_id2 in (" + cFull_Dep_Id + ") ";
            }

            btn_Print.Enabled = false;

            string cSql = "select a.*, isnull(b.Used_Status_Name,' ') as Used_Status_Name  from (\r\n" +
                          "select a.*, isnull(b.BudgetType_Name,'อื่นๆ') as BudgetType_Name from (\r\n" +
                          "select a.*, b.Asset_Name, b.Budget_Id, b.Asset_Price, b.Regist_Date, b.Asset_Detail, b.Used_Status from (\r\n" +
                          "select * from (\r\nselect a.*,isnull(b.Dep_Id,'00000') as Dep_Id2, isnull(b.Dep_Name,' ') as Dep_Name2, isnull(b.SubDep_Name,' ') as SubDep_Name2, isnull(b.Location_Name,' ') as Location_Name2, isnull(b.Actor_Name,' ') as Actor_Name2, isnull(b.VD_Total,0.00) as VD_Total2, isnull(b.User_Id,' ') as User_Id2, isnull(b.Chk,' ') as Chk2 from (select * from mis.Asset1_Used  where chk not in ('x','X') and End_Date<>' ') a left join (select * from mis.Asset1_Used  where  chk not in ('x','X')) b on a.Asset_Id=b.Asset_Id and a.End_Date=b.Post_Date and a.End_Time=b.Post_Time\r\n" +
                          ") a  where end_date>='" + Chk_Date(mtb_Date_Start.Text) + "' and end_date<='" + Chk_Date(mtb_Date_Stop.Text) + "' " + cSqlDep + " \r\n" +
                          ") a left  join  mis.Asset1  b  on  a.Asset_Id = b.Asset_Id \r\n" +
                          ") a left  join mis.Asset_BudgetType b on a.Budget_Id=b.BudgetType_Id\r\n" +
                          ") a left  join mis.AssetUStatus b on a.Used_Status=b.Used_Status \r\n" +
                          " order by a.Dep_Id,a.Dep_Id2,a.End_Date,a.End_Time \r\n";

            DB_MIS1 con = new DB_MIS1();
            DataSet dt;

            dt = con.DataSetSelect(cSql);

            if (dt.Tables.Count > 0 && dt.Tables[0].Rows.Count > 0)
            {
                Naga_OfficeLib1.Naga_File naga_File = new Naga_OfficeLib1.Naga_File();
                ProjectPublicDatas p = new ProjectPublicDatas();

                //ตรวจสอบ
                if (!naga_File.CopyFile(p.getPathReport() + "VCTransfer1.doc", p.getPathReport() + "VCTransfer1_p.doc", true, true))
                {
                    MessageBox.Show("สำเนาแฟ้มไม่ได้");
                    btn_Print.Enabled = true;
                    return;
                }


                msWord msword = new msWord();
                msword.Open(p.getPathReport() + "VCTransfer1_p.doc", false);


                // Header names come from the first result row. Because rows are ordered by Dep_Id
                // and then Dep_Id2, this is the first department pair found.
                msword.Replace("[dep_name1]", dt.Tables[0].Rows[0]["Dep_Name"].ToString());
                msword.Replace("[dep_name2]", dt.Tables[0].Rows[0]["Dep_Name2"].ToString());
                // Over 10 result rows inserts Rows.Count − 10 extra table rows, as in the
                // ListView-based variant.
                if (dt.Tables[0].Rows.Count > 10)
                {
                    msword.InsertTableRows(1, 5, 1, dt.Tables[0].Rows.Count - 10);///เพิ่มแถว
                }


                int nRow = 2;
                for (int i = 0; i < dt.Tables[0].Rows.Count; i++)
                {
                    msword.SetTableCell(1, nRow, 1, (i + 1).ToString("0"));
                    // Name and detail are joined with ", ", and End_Date is turned back to
                    // dd/mm/yyyy by Chk_Date.
                    msword.SetTableCell(1, nRow, 2, dt.Tables[0].Rows[i]["Asset_Name"].ToString().Trim() + ", " + dt.Tables[0].Rows[i]["Asset_Detail"].ToString().Trim());
                    msword.SetTableCell(1, nRow, 3, Chk_Date(dt.Tables[0].Rows[i]["End_Date"].ToString().Trim()));
                    msword.SetTableCell(1, nRow, 4, dt.Tables[0].Rows[i]["Asset_Id"].ToString().Trim());
                    msword.SetTableCell(1, nRow, 5, dt.Tables[0].Rows[i]["Used_Status_Name"].ToString().Trim());
                    nRow++;
                }
                msword.SetVisible(true);

            }
            else
            {
                MessageBox.Show(this, "ไม่มีข้อมูลที่ต้องการออกรายงาน", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            btn_Print.Enabled = true;

        }

        private void btn_Find_Click(object sender, EventArgs e)
        {
            // Both boxes need trimmed text of length 10. The mask keeps the slashes, so this only
            // checks that the boxes are filled; 31/02/2017 passes.
            if (mtb_Date_Start.Text.Trim().Length != 10 || mtb_Date_Stop.Text.Trim().Length != 10)
            {
                MessageBox.Show(this, "กรุณาใส่ช่วงวันที่ก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            // Builds a quoted, comma-separated id list from the checked departments, each id being
            // the item text before its first comma. Checked "01001,A" and "02002,B" give
            // "'01001','02002'". With the all box checked, the list stays "" even if items are
            // checked, so no department filter applies.
            string cFull_Dep_Id = "";

            if (chk_Dep_All.Checked || clb_Dep_Id.CheckedItems.Count > 0)
            {
                if (!chk_Dep_All.Checked && clb_Dep_Id.CheckedItems.Count > 0)
                {
                    if (clb_Dep_Id.CheckedItems.Count > 0)
                    {
                        for (int i = 0; i < clb_Dep_Id.CheckedItems.Count; i++)
                        {
                            if (i != clb_Dep_Id.CheckedItems.Count - 1)
                            {
                                cFull_Dep_Id = cFull_Dep_Id + "'" + clb_Dep_Id.CheckedItems[i].ToString().Substring(0, clb_Dep_Id.CheckedItems[i].ToString().IndexOf(',')) + "',";
                            }
                            if (i == clb_Dep_Id.CheckedItems.Count - 1)
                            {
                                cFull_Dep_Id = cFull_Dep_Id + "'" + clb_Dep_Id.CheckedItems[i].ToString().Substring(0, clb_Dep_Id.CheckedItems[i].ToString().IndexOf(',')) + "'";
                            }
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show(this, "กรุณาเลือกหน่วยงานก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            string cSqlDep = "";
            if (cFull_Dep_Id != "")
            {
                // dep_id2 is the department of the following usage record, the receiving side
                // chosen in the list.
                cSqlDep = " and dep_id2 in (" + cFull_Dep_Id + ") ";
            }

            btn_Find.Enabled = false;
            // The list is cleared before querying; an empty result leaves it empty without a
            // message.
            listView1.Items.Clear();


            // The innermost join pairs each usage row that has an End_Date (a) with the usage row
            // whose Post_Date and Post_Time equal a's End_Date and End_Time (b). That is the
            // record that begins where a ended, and b supplies Dep_Id2 and Dep_Name2, or '00000'
            // and blanks when no such row exists. Rows marked x or X are left out on both sides.
            // Dates compare as yyyy-mm-dd text, which orders like dates, so '2017-12-20' sorts
            // before '2018-01-05'.
            string cSql = "select a.*, isnull(b.Used_Status_Name,' ') as Used_Status_Name  from (\r\n" +
                          "select a.*, isnull(b.BudgetType_Name,'อื่นๆ') as BudgetType_Name from (\r\n" +
                          "select a.*, b.Asset_Name, b.Budget_Id, b.Asset_Price, b.Regist_Date, b.Asset_Detail, b.Used_Status from (\r\n" +
                          "select * from (\r\nselect a.*,isnull(b.Dep_Id,'00000') as Dep_Id2, isnull(b.Dep_Name,' ') as Dep_Name2, isnull(b.SubDep_Name,' ') as SubDep_Name2, isnull(b.Location_Name,' ') as Location_Name2, isnull(b.Actor_Name,' ') as Actor_Name2, isnull(b.VD_Total,0.00) as VD_Total2, isnull(b.User_Id,' ') as User_Id2, isnull(b.Chk,' ') as Chk2 from (select * from mis.Asset1_Used  where chk not in ('x','X') and End_Date<>' ') a left join (select * from mis.Asset1_Used  where  chk not in ('x','X')) b on a.Asset_Id=b.Asset_Id and a.End_Date=b.Post_Date and a.End_Time=b.Post_Time\r\n" +
                          ") a  where end_date>='" + Chk_Date(mtb_Date_Start.Text) + "' and end_date<='" + Chk_Date(mtb_Date_Stop.Text) + "' " + cSqlDep + " \r\n" +
                          ") a left  join  mis.Asset1  b  on  a.Asset_Id = b.Asset_Id \r\n" +
                          ") a left  join mis.Asset_BudgetType b on a.Budget_Id=b.BudgetType_Id\r\n" +
                          ") a left  join mis.AssetUStatus b on a.Used_Status=b.Used_Status \r\n" +
                          " order by a.Dep_Id,a.Dep_Id2,a.End_Date,a.End_Time ";

            DB_MIS1 con = new DB_MIS1();
            DataSet dt;

            dt = con.DataSetSelect(cSql);

            if (dt.Tables.Count > 0 && dt.Tables[0].Rows.Count > 0)
            {
                // Setting CheckAlli here raises CheckedChanged while the list is still empty, so
                // nothing changes. Each new item is checked explicitly below, and if the box was
                // already checked no event fires.
                CheckAlli.Checked = true;

                ListViewItem xlistitem;
                for (int i = 0; i < dt.Tables[0].Rows.Count; i++)
                {
                    // Sub-item positions 0 to 10 fixed here are what the print methods index;
                    // adding or reordering entries shifts every print field.
                    xlistitem = new ListViewItem(dt.Tables[0].Rows[i]["Asset_Id"].ToString().Trim());///Asset_Id///0
                    xlistitem.SubItems.Add(dt.Tables[0].Rows[i]["Asset_Name"].ToString().Trim() + ", " + dt.Tables[0].Rows[i]["Asset_Detail"].ToString().Trim());///Asset_Name///1
                    // End_Date comes back from the database as yyyy-mm-dd and is shown as
                    // dd/mm/yyyy.
                    xlistitem.SubItems.Add(Chk_Date(dt.Tables[0].Rows[i]["End_Date"].ToString().Trim()));///Date///2
                    xlistitem.SubItems.Add(dt.Tables[0].Rows[i]["Dep_Name"].ToString().Trim());///Dep_Name///3
                    xlistitem.SubItems.Add(dt.Tables[0].Rows[i]["Dep_Name2"].ToString().Trim());///Dep_Name2///4
                    xlistitem.SubItems.Add(dt.Tables[0].Rows[i]["Used_Status_Name"].ToString().Trim());///Used_Status_Name///5
                    xlistitem.SubItems.Add(dt.Tables[0].Rows[i]["End_Time"].ToString().Trim());///End_Time///6

                    xlistitem.SubItems.Add(dt.Tables[0].Rows[i]["Actor_Name"].ToString().Trim());///Actor_Name///7
                    xlistitem.SubItems.Add(dt.Tables[0].Rows[i]["Actor_Name2"].ToString().Trim());///Actor_Name2///8
                    xlistitem.SubItems.Add(dt.Tables[0].Rows[i]["AttFile1"].ToString().Trim());///AttFile1///9

                    xlistitem.SubItems.Add(dt.Tables[0].Rows[i]["Refer_No"].ToString().Trim());///Refer_No///10

                    xlistitem.Checked = true;
                    listView1.Items.Add(xlistitem);
                }
            }

            btn_Find.Enabled = true;

           
        }

        /// <summary>
        /// Sets every item's Checked to the box state. It also runs when code sets the box, as
        /// btn_Find_Click does.
        /// </summary>
        private void CheckAlli_CheckedChanged(object sender, EventArgs e)
        {
            if (listView1.Items.Count > 0)
            {
                bool IsChecked = false;
                if (CheckAlli.Checked)
                {
                    IsChecked = true;
                }

                for (int i = 0; i < listView1.Items.Count; i++)
                {
                    listView1.Items[i].Checked = IsChecked;
                }
            }
        }

        #region Download File เอา
        /// <summary>
        /// Copies a file from the file service to cDFolder + cDFile in chunks, showing a progress
        /// form meanwhile. It returns true only when the reported size was greater than 0 and at
        /// least that many bytes were written. Failures in the size query and in the copy are
        /// caught, so the cursor reset and progress-form close below are reached in both cases.
        /// </summary>
        private bool DownloadsFile(string cSFile, string cSFolder, string cDFile, string cDFolder)
        {
            bool lHave_File = false;

            this.Cursor = Cursors.WaitCursor;

                Naga_OfficeLib1.FormPG1 FormPG1 = new Naga_OfficeLib1.FormPG1();
                FormPG1.SetTitle("กำลัง Download File รูปภาพ");
                FormPG1.Show();



            wrs1_FileService2 d = new wrs1_FileService2();


            // Bytes asked for on each getFile call; xSeek is the offset of the next chunk.
            long nRead_Size = 262144;//262144 //Muti Read Size
            long nFile_Size = 0;
            long xSeek = 0;
            try
            {
                // A throwing or zero size skips the copy entirely, and the method then returns
                // false.
                nFile_Size = d.getFileSize(cSFile, cSFolder);
            }
            catch
            {
                nFile_Size = 0;
            }

            if (nFile_Size > 0)
            {

                byte[] barr;
                int nLen = 0;

                //Make File
                System.IO.FileStream objfilestream = null;
                try
                {
                    // Any earlier copy is removed before FileMode.Create opens a fresh file.
                    if (System.IO.File.Exists(cDFolder + cDFile))
                    {
                        System.IO.File.Delete(cDFolder + cDFile);
                    }

                    objfilestream = new System.IO.FileStream(cDFolder + cDFile, System.IO.FileMode.Create);
                    while (true)
                    {
                        barr = d.getFile(cSFile, xSeek, nRead_Size, cSFolder);
                        nLen = barr.Length;
                        // A chunk longer than one byte, or a single non-zero byte, is written and
                        // advances xSeek. A single zero byte is read as the end signal unless
                        // exactly one byte remains. For example, with size 524289, two full chunks
                        // bring xSeek to 524288, and a following [0] is written because 524288 + 1
                        // equals the size. An empty array makes barr[0] throw, which the catch
                        // below handles.
                        if (nLen > 1 || barr[0] != 0)
                        {
                            objfilestream.Write(barr, 0, nLen);
                            xSeek = xSeek + nLen;
                            // The progress bar moves by 10 per chunk regardless of the file size.
                            FormPG1.AddPos(10);
                        }
                        else
                        {

                            if (nLen == 1 && barr[0] == 0)
                            {
                                if (xSeek + 1 == nFile_Size)
                                {
                                    objfilestream.Write(barr, 0, nLen);
                                    xSeek = xSeek + nLen;
                                    FormPG1.AddPos(10);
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
                    objfilestream.Close();
                }
                catch
                {
                    // On any exception the stream is closed and the partly written file stays on
                    // disk. The result then depends only on how many bytes were counted.
                    if (objfilestream != null)
                    {
                        objfilestream.Close();
                    }
                }

            }
            FormPG1.SetPos(100);
            FormPG1.Close();
            FormPG1.Dispose();

            this.Cursor = Cursors.Default;

            // For example, a 600000-byte file read as 262144 + 262144 + 75712 brings xSeek to
            // 600000 and returns true. A copy that stops early returns false.
            if (xSeek >= nFile_Size && nFile_Size > 0)
            {
                lHave_File = true;
            }
            else
            {
                lHave_File = false;
            }

            return lHave_File;
        }
        #endregion
        /// <summary>
        /// Controls created in InitializeComponent. Rows in listView1 follow the sub-item layout
        /// built in btn_Find_Click.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox mtb_Date_Stop;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MaskedTextBox mtb_Date_Start;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_Print;
        private System.Windows.Forms.CheckedListBox clb_Dep_Id;
        private System.Windows.Forms.CheckBox chk_Dep_All;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.Button btn_Find;
        private System.Windows.Forms.CheckBox CheckAlli;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is private and never assigned in this class, so it stays null and only
            // the base disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        
    }
}

/*
 * Builds a report of asset records from mis.Asset2_Used, joined to mis.Asset2 for the asset name,
 * and writes it into a copy of an Excel template that is then shown to the user. The two radio
 * buttons choose between a date filter and all records. The Load and CheckedChanged handlers turn
 * the two masked date boxes on or off to match that choice. btn_Print_Click reads the chosen mode
 * and the dates to build one SQL query. It then fills the sheet, using Chk_Date to turn dd/mm/yyyy
 * input into yyyy-mm-dd for SQL and to turn dates back again for display.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MiriZa
{
    public class frm_Asset_UsedL_Report : Form
    {
        private Button btn_Print;
        private GroupBox groupBox1;
        private MaskedTextBox mtb_Date_Stop;
        private Label label2;
        private MaskedTextBox mtb_Date_Start;
        private Label label1;
        private RadioButton rb_All;
        private RadioButton rb_Date;
        protected override void Dispose(bool disposing)
        {
			if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Neither radio button is set as checked here, so the print handler does nothing until the
        /// user picks one. Both buttons share groupBox1, so checking one unchecks the other.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.mtb_Date_Stop = new MaskedTextBox();
            this.label2 = new Label();
            this.mtb_Date_Start = new MaskedTextBox();
            this.label1 = new Label();
            this.rb_All = new RadioButton();
            this.rb_Date = new RadioButton();
            this.btn_Print = new Button();
            this.groupBox1.SuspendLayout();
            base.SuspendLayout();
            this.groupBox1.Controls.Add(this.mtb_Date_Stop);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.mtb_Date_Start);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.rb_All);
            this.groupBox1.Controls.Add(this.rb_Date);
            this.groupBox1.Location = new Point(3, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(294, 148);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "ประเภทรายงาน";
            this.mtb_Date_Stop.Location = new Point(0xc4, 0x3f);
            this.mtb_Date_Stop.Mask = "00/00/0000";
            this.mtb_Date_Stop.Name = "mtb_Date_Stop";
            this.mtb_Date_Stop.Size = new Size(0x54, 0x25);
            this.mtb_Date_Stop.TabIndex = 3;
            this.mtb_Date_Stop.TextAlign = HorizontalAlignment.Center;
            this.mtb_Date_Stop.ValidatingType = typeof(DateTime);
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0x89, 0x42);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x35, 0x1d);
            this.label2.TabIndex = 5;
            this.label2.Text = "ถึงวันที่";
            this.mtb_Date_Start.Location = new Point(0x2f, 0x3f);
            this.mtb_Date_Start.Mask = "00/00/0000";
            this.mtb_Date_Start.Name = "mtb_Date_Start";
            this.mtb_Date_Start.Size = new Size(0x54, 0x25);
            this.mtb_Date_Start.TabIndex = 2;
            this.mtb_Date_Start.TextAlign = HorizontalAlignment.Center;
            this.mtb_Date_Start.ValidatingType = typeof(DateTime);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(3, 0x42);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x26, 0x1d);
            this.label1.TabIndex = 4;
            this.label1.Text = "วันที่";
            this.rb_All.AutoSize = true;
            this.rb_All.Location = new Point(6, 0x6a);
            this.rb_All.Name = "rb_All";
            this.rb_All.Size = new Size(0x67, 0x21);
            this.rb_All.TabIndex = 1;
            this.rb_All.TabStop = true;
            this.rb_All.Text = "เลือกทั้งหมด";
            this.rb_All.UseVisualStyleBackColor = true;
            this.rb_All.CheckedChanged += new EventHandler(this.rb_All_CheckedChanged);
            this.rb_Date.AutoSize = true;
            this.rb_Date.Location = new Point(6, 0x18);
            this.rb_Date.Name = "rb_Date";
            this.rb_Date.Size = new Size(130, 0x21);
            this.rb_Date.TabIndex = 0;
            this.rb_Date.TabStop = true;
            this.rb_Date.Text = "เลือกจากช่วงวันที่";
            this.rb_Date.UseVisualStyleBackColor = true;
            this.rb_Date.CheckedChanged += new EventHandler(this.rb_Date_CheckedChanged);
            this.btn_Print.BackColor = SystemColors.Control;
            this.btn_Print.Image = Properties.Resources.print;
            this.btn_Print.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_Print.Location = new Point(0x4d, 0xaf);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Size = new Size(0x8f, 0x2d);
            this.btn_Print.TabIndex = 3;
            this.btn_Print.Text = "พิมพ์รายงาน";
            this.btn_Print.TextAlign = ContentAlignment.MiddleRight;
            this.btn_Print.UseVisualStyleBackColor = false;
            this.btn_Print.Click += new EventHandler(this.btn_Print_Click);
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.FromArgb(0xff, 0xe0, 0xc0);
            base.ClientSize = new Size(300, 0xe8);
            base.Controls.Add(this.btn_Print);
            base.Controls.Add(this.groupBox1);
            base.Font = new Font("CordiaUPC", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            base.Margin = new Padding(4, 7, 4, 7);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frm_Asset_UsedL_Report";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "รายงานการโอนย้ายวัสดุคงทน";
            base.Load += new EventHandler(this.frm_Asset_UsedL_Report_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Nothing is added to this container, so it stays null and Dispose skips it.
        /// </summary>
        private IContainer components = null;

    public frm_Asset_UsedL_Report()
        {
            this.InitializeComponent();
        }
    

        /// <summary>
        /// This acts only when the button becomes checked. When it is unchecked, rb_All becomes
        /// checked and its handler disables the boxes.
        /// </summary>
        private void rb_Date_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rb_Date.Checked)
            {
                this.mtb_Date_Start.Enabled = true;
                this.mtb_Date_Stop.Enabled = true;
            }
        }

        /// <summary>
        /// This starts with both date boxes off, since no mode is chosen yet.
        /// </summary>
        private void frm_Asset_UsedL_Report_Load(object sender, EventArgs e)
        {
            this.mtb_Date_Start.Enabled = false;
            this.mtb_Date_Stop.Enabled = false;
        }

        private void rb_All_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rb_All.Checked)
            {
                this.mtb_Date_Start.Enabled = false;
                this.mtb_Date_Stop.Enabled = false;
            }
        }

        /// <summary>
        /// Only trimmed 10-character input is converted; any other length returns "". If the text
        /// splits on '/' into three parts, "25/12/2023" becomes "2023-12-25". Otherwise it is split
        /// on '-' and reversed, so "2023-12-25" becomes "25/12/2023".
        /// </summary>
        public string Chk_Date(string cDate)
        {
            string str = "";
            if (cDate.Trim().Length == 10)
            {
                string[] strArray = cDate.Split(new char[] { '/' });
                if (strArray.Length == 3)
                {
                    str = strArray[2] + "-" + strArray[1] + "-" + strArray[0];
                }
                else
                {
                    strArray = cDate.Split(new char[] { '-' });
                    str = strArray[2] + "/" + strArray[1] + "/" + strArray[0];
                }
            }

			return str;
        }

        private void btn_Print_Click(object sender, EventArgs e)
        {
            string selectCommand = "";
            DB_MIS1 b1 = new DB_MIS1();
            if (this.rb_Date.Checked)
            {
                // With both dates, the query matches Post_date from start to stop inclusive. With
                // only one date, it matches that day exactly. Every branch drops rows whose Chk is
                // 'x' or 'X' and sorts by Post_date.
                if ((this.mtb_Date_Start.Text.Trim().Length == 10) && (this.mtb_Date_Stop.Text.Trim().Length == 10))
                {
                    selectCommand = "select  a.*,b.Asset_Name   from  mis.Asset2_Used  a   left  join  mis.Asset2  b   on  a.Asset_Id  = b.Asset_Id  where   a.Post_date >='" + this.Chk_Date(this.mtb_Date_Start.Text) + "'   and   a.Post_date  <='" + this.Chk_Date(this.mtb_Date_Stop.Text) + "'    and  a.Chk not in ('x','X')  order  by  a.Post_date";
                }
                else if (this.mtb_Date_Start.Text.Trim().Length == 10)
                {
                    selectCommand = "select  a.*,b.Asset_Name   from  mis.Asset2_Used  a   left  join  mis.Asset2  b   on  a.Asset_Id  = b.Asset_Id   where   a.Post_date  ='" + this.Chk_Date(this.mtb_Date_Start.Text) + "'   and  a.Chk not in ('x','X')  order  by  a.Post_date";
                }
                else if (this.mtb_Date_Stop.Text.Trim().Length == 10)
                {
                    selectCommand = "select  a.*,b.Asset_Name   from  mis.Asset2_Used  a   left  join  mis.Asset2  b   on  a.Asset_Id  = b.Asset_Id   where   a.Post_date  ='" + this.Chk_Date(this.mtb_Date_Stop.Text) + "'  and   a.Chk not in ('x','X')  order  by  a.Post_date";
                }
                else
                {
                    MessageBox.Show(this, "กรุณาใส่วันที่ก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
            else
            {
                // If neither mode is checked, the handler returns without a query or a message.
                if (!this.rb_All.Checked)
                {
                    return;
                }
                selectCommand = "select  a.*,b.Asset_Name   from  mis.Asset2_Used  a   left  join  mis.Asset2  b   on  a.Asset_Id  = b.Asset_Id   where     a.Chk not in ('x','X')  order  by  a.Post_date  ";
            }
            DataSet set1 = b1.DataSetSelect(selectCommand);


            // An empty result ends the handler silently, with no workbook opened.
            if (set1.Tables.Count > 0)
            {
                if (set1.Tables[0].Rows.Count > 0)
                {
                    int num2 = 0;
                    // Data rows start at sheet row 4. Row 2, column 1 holds the heading text.
                    int row = 4;
                    Naga_OfficeLib1.msOffice.msExcel excel = new Naga_OfficeLib1.msOffice.msExcel();

                    // The template is copied to MO_Used_p.xls, and only that copy is opened and
                    // written.
                    if (!new Naga_OfficeLib1.Naga_File().CopyFile(new ProjectPublicDatas().getPathReport() + "MO_Used.xls", new ProjectPublicDatas().getPathReport() + "MO_Used_p.xls", true, true))
                    {
                        MessageBox.Show(this, "สำเนาแฟ้มไม่ได้");
                        return;
                    }
                    excel.Open(new ProjectPublicDatas().getPathReport() + "MO_Used_p.xls", "Sheet1", false);

                    // When there are more than 17 rows, extra rows are inserted at A11:H11 first.
                    // For example, 20 result rows insert 3.
                    if (set1.Tables[0].Rows.Count > 0x11)
                    {
                        excel.InsertRows("A11", "H11", set1.Tables[0].Rows.Count - 0x11);
                    }
                    for (int i = 0; i < set1.Tables[0].Rows.Count; i++)
                    {
                        num2 = i + 1;
                        // The same heading is rewritten on each pass; its text depends only on the
                        // mode and the date boxes.
                        if (this.rb_Date.Checked)
                        {
                            if ((this.mtb_Date_Start.Text.Trim().Length == 10) && (this.mtb_Date_Stop.Text.Trim().Length == 10))
                            {
                                excel.Cells(2, 1, "ประจำวันที่  " + this.mtb_Date_Start.Text + " ถึงวันที่  " + this.mtb_Date_Stop.Text + "");
                            }
                            else if (this.mtb_Date_Start.Text.Trim().Length == 10)
                            {
                                excel.Cells(2, 1, "ประจำวันที่  " + this.mtb_Date_Start.Text);
                            }
                            else if (this.mtb_Date_Stop.Text.Trim().Length == 10)
                            {
                                excel.Cells(2, 1, "ประจำวันที่  " + this.mtb_Date_Stop.Text);
                            }
                        }
                        else
                        {
                            excel.Cells(2, 1, "หน่วยงาน (ทั้งหมด)");
                        }
                        excel.Cells(row, 1, num2.ToString());
                        // Post_date goes through Chk_Date, so only a 10-character value is
                        // converted and any other value is written as "".
                        excel.Cells(row, 2, this.Chk_Date(set1.Tables[0].Rows[i]["Post_date"].ToString()));
                        excel.Cells(row, 3, set1.Tables[0].Rows[i]["Asset_Id"].ToString().Trim());
                        excel.Cells(row, 4, set1.Tables[0].Rows[i]["Asset_Name"].ToString().Trim());
                        excel.Cells(row, 5, set1.Tables[0].Rows[i]["Dep_Name"].ToString().Trim());
                        excel.Cells(row, 6, set1.Tables[0].Rows[i]["SubDep_Name"].ToString().Trim());
                        excel.Cells(row, 7, set1.Tables[0].Rows[i]["Location_Name"].ToString().Trim());
                        excel.Cells(row, 8, set1.Tables[0].Rows[i]["Actor_Name"].ToString().Trim());                        
                        row++;
                    }
                    // The workbook is made visible and left open; nothing here saves or closes it.
                    excel.SetVisible(true);
                }
            }

        }

    }
}

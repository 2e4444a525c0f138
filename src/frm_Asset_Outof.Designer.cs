namespace MiriZa
{
    partial class frm_Asset_Outof
    {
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Asset_Outof));
            this.rtb_Detail = new System.Windows.Forms.RichTextBox();
            this.rtb_Remark = new System.Windows.Forms.RichTextBox();
            this.mtb_Outof_Date = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.monthCalendar1 = new System.Windows.Forms.MonthCalendar();
            this.txt_Outof_Amount = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btn_Outof_Date = new System.Windows.Forms.Button();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.bt_Save = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bt_Cancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // rtb_Detail
            // 
            this.rtb_Detail.Dock = System.Windows.Forms.DockStyle.Top;
            this.rtb_Detail.Location = new System.Drawing.Point(0, 39);
            this.rtb_Detail.Name = "rtb_Detail";
            this.rtb_Detail.ReadOnly = true;
            this.rtb_Detail.Size = new System.Drawing.Size(546, 96);
            this.rtb_Detail.TabIndex = 3;
            this.rtb_Detail.Text = "";
            // 
            // rtb_Remark
            // 
            this.rtb_Remark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtb_Remark.Location = new System.Drawing.Point(3, 33);
            this.rtb_Remark.MaxLength = 255;
            this.rtb_Remark.Name = "rtb_Remark";
            this.rtb_Remark.Size = new System.Drawing.Size(540, 165);
            this.rtb_Remark.TabIndex = 4;
            this.rtb_Remark.Text = "";
            // 
            // mtb_Outof_Date
            // 
            this.mtb_Outof_Date.Location = new System.Drawing.Point(398, 6);
            this.mtb_Outof_Date.Mask = "00/00/0000";
            this.mtb_Outof_Date.Name = "mtb_Outof_Date";
            this.mtb_Outof_Date.Size = new System.Drawing.Size(100, 37);
            this.mtb_Outof_Date.TabIndex = 5;
            this.mtb_Outof_Date.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtb_Outof_Date.ValidatingType = typeof(System.DateTime);
            this.mtb_Outof_Date.Leave += new System.EventHandler(this.mtb_Outof_Date_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(282, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 29);
            this.label2.TabIndex = 6;
            this.label2.Text = "วันที่แทงจำหน่าย";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.rtb_Remark);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 183);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(546, 201);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "สาเหตุการแทงจำหน่าย";
            // 
            // monthCalendar1
            // 
            this.monthCalendar1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.monthCalendar1.Location = new System.Drawing.Point(320, 180);
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.TabIndex = 193;
            this.monthCalendar1.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar1_DateSelected);
            // 
            // txt_Outof_Amount
            // 
            this.txt_Outof_Amount.Location = new System.Drawing.Point(111, 6);
            this.txt_Outof_Amount.Name = "txt_Outof_Amount";
            this.txt_Outof_Amount.Size = new System.Drawing.Size(100, 37);
            this.txt_Outof_Amount.TabIndex = 194;
            this.txt_Outof_Amount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_Outof_Amount.Leave += new System.EventHandler(this.txt_Outof_Amount_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 29);
            this.label1.TabIndex = 195;
            this.label1.Text = "มูลค่าคงเหลือ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(217, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 29);
            this.label3.TabIndex = 196;
            this.label3.Text = "บาท";
            // 
            // btn_Outof_Date
            // 
            this.btn_Outof_Date.BackColor = System.Drawing.SystemColors.Control;
            this.btn_Outof_Date.Image = global::MiriZa.Properties.Resources.calendar;
            this.btn_Outof_Date.Location = new System.Drawing.Point(497, 6);
            this.btn_Outof_Date.Name = "btn_Outof_Date";
            this.btn_Outof_Date.Size = new System.Drawing.Size(28, 37);
            this.btn_Outof_Date.TabIndex = 8;
            this.toolTip1.SetToolTip(this.btn_Outof_Date, "เลือกวันที่");
            this.btn_Outof_Date.UseVisualStyleBackColor = false;
            this.btn_Outof_Date.Click += new System.EventHandler(this.btn_Outof_Date_Click);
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
            this.toolStrip1.Size = new System.Drawing.Size(546, 39);
            this.toolStrip1.TabIndex = 198;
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
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.txt_Outof_Amount);
            this.panel1.Controls.Add(this.mtb_Outof_Date);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.btn_Outof_Date);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 135);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(546, 48);
            this.panel1.TabIndex = 199;
            // 
            // frm_Asset_Outof
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImage = global::MiriZa.Properties.Resources.hh3;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(546, 384);
            this.Controls.Add(this.monthCalendar1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.rtb_Detail);
            this.Controls.Add(this.toolStrip1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.Name = "frm_Asset_Outof";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "บันทึกการแทงจำหน่ายครุภัณฑ์";
            this.Load += new System.EventHandler(this.frm_Asset_Outof_Load);
            this.groupBox1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace MiriZa
{
    partial class frm_Asset_Maintenance
    {
        private System.Windows.Forms.RichTextBox rtb_Asset_Name;
        private Button btn_Refer_Date;
        private Label label1;
        private TextBox txt_Refer_No;
        private MaskedTextBox mtb_Refer_Date;
        private Label label2;
        private RichTextBox rtb_Maint_Detail;
        private GroupBox groupBox1;
        private Label label3;
        private TextBox txt_Maint_Amount;
        private Label label4;
        private TextBox txt_Asset_Amount;
        private ComboBox cbb_Dep_Id;
        private Label label5;
        private Label label6;
        private TextBox txt_SubDep_Name;
        private Label label7;
        private TextBox txt_Maint_Actor;
        private MonthCalendar monthCalendar1;
        private ToolStrip toolStrip1;
        private ToolStripButton bt_Save;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton bt_Cancel;
        private ToolStripSeparator toolStripSeparator2;
        private Panel panel1;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Asset_Maintenance));
            this.rtb_Asset_Name = new System.Windows.Forms.RichTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_Refer_No = new System.Windows.Forms.TextBox();
            this.mtb_Refer_Date = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.rtb_Maint_Detail = new System.Windows.Forms.RichTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_Maint_Amount = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_Asset_Amount = new System.Windows.Forms.TextBox();
            this.cbb_Dep_Id = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_SubDep_Name = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_Maint_Actor = new System.Windows.Forms.TextBox();
            this.monthCalendar1 = new System.Windows.Forms.MonthCalendar();
            this.btn_Refer_Date = new System.Windows.Forms.Button();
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
            // rtb_Asset_Name
            // 
            this.rtb_Asset_Name.BackColor = System.Drawing.Color.White;
            this.rtb_Asset_Name.Dock = System.Windows.Forms.DockStyle.Top;
            this.rtb_Asset_Name.ForeColor = System.Drawing.Color.Blue;
            this.rtb_Asset_Name.Location = new System.Drawing.Point(0, 39);
            this.rtb_Asset_Name.Name = "rtb_Asset_Name";
            this.rtb_Asset_Name.ReadOnly = true;
            this.rtb_Asset_Name.Size = new System.Drawing.Size(598, 131);
            this.rtb_Asset_Name.TabIndex = 27;
            this.rtb_Asset_Name.Text = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(105, 29);
            this.label1.TabIndex = 29;
            this.label1.Text = "วันที่ตามเอกสาร";
            // 
            // txt_Refer_No
            // 
            this.txt_Refer_No.Location = new System.Drawing.Point(395, 4);
            this.txt_Refer_No.MaxLength = 25;
            this.txt_Refer_No.Name = "txt_Refer_No";
            this.txt_Refer_No.Size = new System.Drawing.Size(191, 37);
            this.txt_Refer_No.TabIndex = 30;
            // 
            // mtb_Refer_Date
            // 
            this.mtb_Refer_Date.Location = new System.Drawing.Point(114, 4);
            this.mtb_Refer_Date.Mask = "00/00/0000";
            this.mtb_Refer_Date.Name = "mtb_Refer_Date";
            this.mtb_Refer_Date.Size = new System.Drawing.Size(100, 37);
            this.mtb_Refer_Date.TabIndex = 31;
            this.mtb_Refer_Date.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtb_Refer_Date.ValidatingType = typeof(System.DateTime);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(283, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 29);
            this.label2.TabIndex = 32;
            this.label2.Text = "เลขที่ตามเอกสาร";
            // 
            // rtb_Maint_Detail
            // 
            this.rtb_Maint_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtb_Maint_Detail.Location = new System.Drawing.Point(3, 33);
            this.rtb_Maint_Detail.MaxLength = 512;
            this.rtb_Maint_Detail.Name = "rtb_Maint_Detail";
            this.rtb_Maint_Detail.Size = new System.Drawing.Size(592, 110);
            this.rtb_Maint_Detail.TabIndex = 33;
            this.rtb_Maint_Detail.Text = "";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.rtb_Maint_Detail);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 217);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(598, 146);
            this.groupBox1.TabIndex = 34;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "รายการที่ส่งซ้อม";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(15, 372);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(97, 29);
            this.label3.TabIndex = 36;
            this.label3.Text = "มูลค่าที่ส่งซ่อม";
            // 
            // txt_Maint_Amount
            // 
            this.txt_Maint_Amount.Location = new System.Drawing.Point(114, 369);
            this.txt_Maint_Amount.MaxLength = 25;
            this.txt_Maint_Amount.Name = "txt_Maint_Amount";
            this.txt_Maint_Amount.Size = new System.Drawing.Size(100, 37);
            this.txt_Maint_Amount.TabIndex = 35;
            this.txt_Maint_Amount.Text = "0.00";
            this.txt_Maint_Amount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_Maint_Amount.Leave += new System.EventHandler(this.txt_Maint_Amount_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(226, 372);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(196, 29);
            this.label4.TabIndex = 38;
            this.label4.Text = "มูลค่าที่นำมาเพิ่มมูลค่าสินทรัพย์";
            // 
            // txt_Asset_Amount
            // 
            this.txt_Asset_Amount.Location = new System.Drawing.Point(425, 369);
            this.txt_Asset_Amount.MaxLength = 25;
            this.txt_Asset_Amount.Name = "txt_Asset_Amount";
            this.txt_Asset_Amount.Size = new System.Drawing.Size(161, 37);
            this.txt_Asset_Amount.TabIndex = 37;
            this.txt_Asset_Amount.Text = "0.00";
            this.txt_Asset_Amount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_Asset_Amount.Leave += new System.EventHandler(this.txt_Asset_Amount_Leave);
            // 
            // cbb_Dep_Id
            // 
            this.cbb_Dep_Id.FormattingEnabled = true;
            this.cbb_Dep_Id.Location = new System.Drawing.Point(114, 412);
            this.cbb_Dep_Id.Name = "cbb_Dep_Id";
            this.cbb_Dep_Id.Size = new System.Drawing.Size(472, 37);
            this.cbb_Dep_Id.TabIndex = 39;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(17, 415);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(95, 29);
            this.label5.TabIndex = 40;
            this.label5.Text = "หน่วยงานหลัก";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(19, 458);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(93, 29);
            this.label6.TabIndex = 42;
            this.label6.Text = "หน่วยงานย่อย";
            // 
            // txt_SubDep_Name
            // 
            this.txt_SubDep_Name.Location = new System.Drawing.Point(114, 455);
            this.txt_SubDep_Name.MaxLength = 120;
            this.txt_SubDep_Name.Name = "txt_SubDep_Name";
            this.txt_SubDep_Name.Size = new System.Drawing.Size(472, 37);
            this.txt_SubDep_Name.TabIndex = 41;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(49, 501);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(63, 29);
            this.label7.TabIndex = 44;
            this.label7.Text = "ผู้ส่งซ่อม";
            // 
            // txt_Maint_Actor
            // 
            this.txt_Maint_Actor.Location = new System.Drawing.Point(114, 498);
            this.txt_Maint_Actor.MaxLength = 80;
            this.txt_Maint_Actor.Name = "txt_Maint_Actor";
            this.txt_Maint_Actor.Size = new System.Drawing.Size(472, 37);
            this.txt_Maint_Actor.TabIndex = 43;
            // 
            // monthCalendar1
            // 
            this.monthCalendar1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.monthCalendar1.Location = new System.Drawing.Point(42, 212);
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.TabIndex = 193;
            this.monthCalendar1.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar1_DateSelected);
            // 
            // btn_Refer_Date
            // 
            this.btn_Refer_Date.BackColor = System.Drawing.SystemColors.Control;
            this.btn_Refer_Date.Image = global::MiriZa.Properties.Resources.calendar;
            this.btn_Refer_Date.Location = new System.Drawing.Point(213, 4);
            this.btn_Refer_Date.Name = "btn_Refer_Date";
            this.btn_Refer_Date.Size = new System.Drawing.Size(28, 37);
            this.btn_Refer_Date.TabIndex = 28;
            this.btn_Refer_Date.UseVisualStyleBackColor = false;
            this.btn_Refer_Date.Click += new System.EventHandler(this.btn_Refer_Date_Click);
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
            this.toolStrip1.Size = new System.Drawing.Size(598, 39);
            this.toolStrip1.TabIndex = 194;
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
            this.panel1.Controls.Add(this.mtb_Refer_Date);
            this.panel1.Controls.Add(this.btn_Refer_Date);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txt_Refer_No);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 170);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(598, 47);
            this.panel1.TabIndex = 195;
            // 
            // frm_Asset_Maintenance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImage = global::MiriZa.Properties.Resources.hh3;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(598, 542);
            this.Controls.Add(this.monthCalendar1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.rtb_Asset_Name);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txt_Maint_Actor);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txt_SubDep_Name);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cbb_Dep_Id);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_Asset_Amount);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_Maint_Amount);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.Name = "frm_Asset_Maintenance";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "บันทึกการส่งซ่อมครุภัณฑ์";
            this.Load += new System.EventHandler(this.frm_Asset_Maintenance_Load);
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

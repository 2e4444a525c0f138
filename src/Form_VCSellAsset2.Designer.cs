namespace MiriZa
{
    partial class Form_VCSellAsset2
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_VCSellAsset2));
            this.txt_diff_price = new System.Windows.Forms.TextBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bt_Save = new System.Windows.Forms.ToolStripButton();
            this.bt_Cancel = new System.Windows.Forms.ToolStripButton();
            this.monthCalendar1 = new System.Windows.Forms.MonthCalendar();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_Refer_Date = new System.Windows.Forms.Button();
            this.txt_Refer_No = new System.Windows.Forms.TextBox();
            this.mtb_Refer_Date = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.bt_Print = new System.Windows.Forms.ToolStripButton();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_base_price = new System.Windows.Forms.TextBox();
            this.txt_req_price = new System.Windows.Forms.TextBox();
            this.txt_supp_id = new System.Windows.Forms.TextBox();
            this.btn_Find_Supp = new System.Windows.Forms.Button();
            this.txt_supp_name = new System.Windows.Forms.TextBox();
            this.cbb_ADisp_No = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txt_diff_price
            // 
            this.txt_diff_price.Location = new System.Drawing.Point(141, 194);
            this.txt_diff_price.MaxLength = 18;
            this.txt_diff_price.Name = "txt_diff_price";
            this.txt_diff_price.ReadOnly = true;
            this.txt_diff_price.Size = new System.Drawing.Size(165, 37);
            this.txt_diff_price.TabIndex = 3;
            this.txt_diff_price.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 42);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 42);
            // 
            // bt_Save
            // 
            this.bt_Save.Image = ((System.Drawing.Image)(resources.GetObject("bt_Save.Image")));
            this.bt_Save.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bt_Save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bt_Save.Name = "bt_Save";
            this.bt_Save.Size = new System.Drawing.Size(84, 39);
            this.bt_Save.Text = "บันทึก";
            this.bt_Save.ToolTipText = "บันทึกข้อมูล";
            this.bt_Save.Click += new System.EventHandler(this.bt_Save_Click);
            // 
            // bt_Cancel
            // 
            this.bt_Cancel.Image = ((System.Drawing.Image)(resources.GetObject("bt_Cancel.Image")));
            this.bt_Cancel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bt_Cancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bt_Cancel.Name = "bt_Cancel";
            this.bt_Cancel.Size = new System.Drawing.Size(95, 39);
            this.bt_Cancel.Text = "ปิด/ออก";
            this.bt_Cancel.ToolTipText = "ปิด/ออก";
            this.bt_Cancel.Click += new System.EventHandler(this.bt_Cancel_Click);
            // 
            // monthCalendar1
            // 
            this.monthCalendar1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.monthCalendar1.Location = new System.Drawing.Point(581, 123);
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.TabIndex = 3;
            this.monthCalendar1.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar1_DateSelected);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("CordiaUPC", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label3.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label3.Location = new System.Drawing.Point(294, 47);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(204, 46);
            this.label3.TabIndex = 5;
            this.label3.Text = "ผู้ชนะการประมูล";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(620, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 29);
            this.label1.TabIndex = 0;
            this.label1.Text = "เลขที่อ้างอิง";
            // 
            // btn_Refer_Date
            // 
            this.btn_Refer_Date.Image = global::MiriZa.Properties.Resources.calendar;
            this.btn_Refer_Date.Location = new System.Drawing.Point(808, 105);
            this.btn_Refer_Date.Name = "btn_Refer_Date";
            this.btn_Refer_Date.Size = new System.Drawing.Size(28, 37);
            this.btn_Refer_Date.TabIndex = 8;
            this.toolTip1.SetToolTip(this.btn_Refer_Date, "เลือกวันที่");
            this.btn_Refer_Date.UseVisualStyleBackColor = true;
            this.btn_Refer_Date.Click += new System.EventHandler(this.btn_Refer_Date_Click);
            // 
            // txt_Refer_No
            // 
            this.txt_Refer_No.Location = new System.Drawing.Point(706, 56);
            this.txt_Refer_No.Name = "txt_Refer_No";
            this.txt_Refer_No.ReadOnly = true;
            this.txt_Refer_No.Size = new System.Drawing.Size(128, 37);
            this.txt_Refer_No.TabIndex = 9;
            // 
            // mtb_Refer_Date
            // 
            this.mtb_Refer_Date.Location = new System.Drawing.Point(706, 105);
            this.mtb_Refer_Date.Mask = "00/00/0000";
            this.mtb_Refer_Date.Name = "mtb_Refer_Date";
            this.mtb_Refer_Date.Size = new System.Drawing.Size(102, 37);
            this.mtb_Refer_Date.TabIndex = 7;
            this.mtb_Refer_Date.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtb_Refer_Date.ValidatingType = typeof(System.DateTime);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(662, 108);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 29);
            this.label2.TabIndex = 3;
            this.label2.Text = "วันที่";
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.LightCyan;
            this.toolStrip1.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(35, 35);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bt_Save,
            this.toolStripSeparator1,
            this.bt_Cancel,
            this.toolStripSeparator2,
            this.bt_Print});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(853, 42);
            this.toolStrip1.TabIndex = 207;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // bt_Print
            // 
            this.bt_Print.Image = global::MiriZa.Properties.Resources.print;
            this.bt_Print.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bt_Print.Name = "bt_Print";
            this.bt_Print.Size = new System.Drawing.Size(81, 39);
            this.bt_Print.Text = "พิมพ์";
            this.bt_Print.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bt_Print.ToolTipText = "พิมพ์ใบเบิก";
            this.bt_Print.Click += new System.EventHandler(this.bt_Print_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(11, 111);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(124, 29);
            this.label6.TabIndex = 20;
            this.label6.Text = "ราคากลางที่กำหนด";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(63, 154);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(72, 29);
            this.label8.TabIndex = 21;
            this.label8.Text = "เสนอราคา";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(24, 197);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(111, 29);
            this.label10.TabIndex = 23;
            this.label10.Text = "สูงกว่าราคากลาง";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(88, 240);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(47, 29);
            this.label11.TabIndex = 24;
            this.label11.Text = "ผู้ชนะ";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_base_price
            // 
            this.txt_base_price.Location = new System.Drawing.Point(141, 108);
            this.txt_base_price.MaxLength = 18;
            this.txt_base_price.Name = "txt_base_price";
            this.txt_base_price.Size = new System.Drawing.Size(165, 37);
            this.txt_base_price.TabIndex = 0;
            this.txt_base_price.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_base_price.TextChanged += new System.EventHandler(this.txt_base_price_TextChanged);
            // 
            // txt_req_price
            // 
            this.txt_req_price.Location = new System.Drawing.Point(141, 151);
            this.txt_req_price.MaxLength = 18;
            this.txt_req_price.Name = "txt_req_price";
            this.txt_req_price.Size = new System.Drawing.Size(165, 37);
            this.txt_req_price.TabIndex = 1;
            this.txt_req_price.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_req_price.TextChanged += new System.EventHandler(this.txt_req_price_TextChanged);
            // 
            // txt_supp_id
            // 
            this.txt_supp_id.Location = new System.Drawing.Point(141, 237);
            this.txt_supp_id.MaxLength = 13;
            this.txt_supp_id.Name = "txt_supp_id";
            this.txt_supp_id.Size = new System.Drawing.Size(165, 37);
            this.txt_supp_id.TabIndex = 4;
            // 
            // btn_Find_Supp
            // 
            this.btn_Find_Supp.BackColor = System.Drawing.SystemColors.Control;
            this.btn_Find_Supp.Image = global::MiriZa.Properties.Resources.find;
            this.btn_Find_Supp.Location = new System.Drawing.Point(312, 237);
            this.btn_Find_Supp.Name = "btn_Find_Supp";
            this.btn_Find_Supp.Size = new System.Drawing.Size(37, 37);
            this.btn_Find_Supp.TabIndex = 5;
            this.btn_Find_Supp.UseVisualStyleBackColor = false;
            this.btn_Find_Supp.Click += new System.EventHandler(this.btn_Find_Supp_Click);
            // 
            // txt_supp_name
            // 
            this.txt_supp_name.Location = new System.Drawing.Point(355, 237);
            this.txt_supp_name.MaxLength = 225;
            this.txt_supp_name.Name = "txt_supp_name";
            this.txt_supp_name.ReadOnly = true;
            this.txt_supp_name.Size = new System.Drawing.Size(479, 37);
            this.txt_supp_name.TabIndex = 6;
            // 
            // cbb_ADisp_No
            // 
            this.cbb_ADisp_No.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_ADisp_No.FormattingEnabled = true;
            this.cbb_ADisp_No.Location = new System.Drawing.Point(425, 151);
            this.cbb_ADisp_No.Name = "cbb_ADisp_No";
            this.cbb_ADisp_No.Size = new System.Drawing.Size(411, 37);
            this.cbb_ADisp_No.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(327, 154);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(94, 29);
            this.label5.TabIndex = 209;
            this.label5.Text = "อ้างถึงการขาย";
            // 
            // Form_VCSellAsset2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 29F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Azure;
            this.ClientSize = new System.Drawing.Size(853, 303);
            this.Controls.Add(this.monthCalendar1);
            this.Controls.Add(this.cbb_ADisp_No);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_supp_name);
            this.Controls.Add(this.btn_Find_Supp);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.txt_Refer_No);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txt_supp_id);
            this.Controls.Add(this.txt_diff_price);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txt_req_price);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.mtb_Refer_Date);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txt_base_price);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_Refer_Date);
            this.Controls.Add(this.label11);
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.Name = "Form_VCSellAsset2";
            this.Text = "ผู้ชนะการประมูล";
            this.Load += new System.EventHandler(this.Form_VCSellAsset2_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txt_diff_price;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bt_Save;
        private System.Windows.Forms.ToolStripButton bt_Cancel;
        private System.Windows.Forms.MonthCalendar monthCalendar1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btn_Refer_Date;
        private System.Windows.Forms.TextBox txt_Refer_No;
        private System.Windows.Forms.MaskedTextBox mtb_Refer_Date;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton bt_Print;
        private System.Windows.Forms.TextBox txt_supp_id;
        private System.Windows.Forms.TextBox txt_req_price;
        private System.Windows.Forms.TextBox txt_base_price;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btn_Find_Supp;
        private System.Windows.Forms.TextBox txt_supp_name;
        private System.Windows.Forms.ComboBox cbb_ADisp_No;
        private System.Windows.Forms.Label label5;
    }
}

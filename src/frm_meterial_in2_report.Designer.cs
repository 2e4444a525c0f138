namespace MiriZa
{
    partial class frm_meterial_in2_report
    {
        private System.Windows.Forms.RadioButton rb_Year;
        private System.Windows.Forms.RadioButton rb_All;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_Year;
        private System.Windows.Forms.Button btn_Print;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox cb_ChekAll;
        private System.Windows.Forms.CheckedListBox clb_Dep_Id;
        private System.Windows.Forms.CheckBox chk_Order1;
        private System.Windows.Forms.Button btn_Print2;
        private System.Windows.Forms.Button btn_Print3;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_meterial_in2_report));
            this.rb_Year = new System.Windows.Forms.RadioButton();
            this.rb_All = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_Year = new System.Windows.Forms.TextBox();
            this.btn_Print = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.clb_Dep_Id = new System.Windows.Forms.CheckedListBox();
            this.cb_ChekAll = new System.Windows.Forms.CheckBox();
            this.chk_Order1 = new System.Windows.Forms.CheckBox();
            this.btn_Print2 = new System.Windows.Forms.Button();
            this.btn_Print3 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // rb_Year
            // 
            this.rb_Year.AutoSize = true;
            this.rb_Year.Location = new System.Drawing.Point(11, 29);
            this.rb_Year.Name = "rb_Year";
            this.rb_Year.Size = new System.Drawing.Size(78, 33);
            this.rb_Year.TabIndex = 0;
            this.rb_Year.TabStop = true;
            this.rb_Year.Text = "ประจำปี";
            this.rb_Year.UseVisualStyleBackColor = true;
            this.rb_Year.CheckedChanged += new System.EventHandler(this.rb_Year_CheckedChanged);
            // 
            // rb_All
            // 
            this.rb_All.AutoSize = true;
            this.rb_All.Checked = true;
            this.rb_All.Location = new System.Drawing.Point(11, 68);
            this.rb_All.Name = "rb_All";
            this.rb_All.Size = new System.Drawing.Size(74, 33);
            this.rb_All.TabIndex = 1;
            this.rb_All.TabStop = true;
            this.rb_All.Text = "ทั้งหมด";
            this.rb_All.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(101, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 29);
            this.label1.TabIndex = 2;
            this.label1.Text = "งบประมาณ";
            // 
            // txt_Year
            // 
            this.txt_Year.Location = new System.Drawing.Point(188, 28);
            this.txt_Year.MaxLength = 4;
            this.txt_Year.Name = "txt_Year";
            this.txt_Year.Size = new System.Drawing.Size(71, 37);
            this.txt_Year.TabIndex = 3;
            this.txt_Year.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btn_Print
            // 
            this.btn_Print.BackColor = System.Drawing.Color.LightCyan;
            this.btn_Print.Image = global::MiriZa.Properties.Resources.print;
            this.btn_Print.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Print.Location = new System.Drawing.Point(386, 498);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Size = new System.Drawing.Size(194, 45);
            this.btn_Print.TabIndex = 1;
            this.btn_Print.Text = "พิมพ์รายงาน (แบบเก่า)";
            this.btn_Print.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Print.UseVisualStyleBackColor = false;
            this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.txt_Year);
            this.groupBox1.Controls.Add(this.rb_Year);
            this.groupBox1.Controls.Add(this.rb_All);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(9, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(667, 111);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "ประเภทรายงาน";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.clb_Dep_Id);
            this.groupBox2.Location = new System.Drawing.Point(9, 129);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(667, 327);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "เลือกหน่วยงาน";
            // 
            // clb_Dep_Id
            // 
            this.clb_Dep_Id.CheckOnClick = true;
            this.clb_Dep_Id.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clb_Dep_Id.FormattingEnabled = true;
            this.clb_Dep_Id.Location = new System.Drawing.Point(3, 33);
            this.clb_Dep_Id.Name = "clb_Dep_Id";
            this.clb_Dep_Id.Size = new System.Drawing.Size(661, 291);
            this.clb_Dep_Id.TabIndex = 199;
            this.clb_Dep_Id.SelectedIndexChanged += new System.EventHandler(this.clb_Dep_Id_SelectedIndexChanged);
            // 
            // cb_ChekAll
            // 
            this.cb_ChekAll.AutoSize = true;
            this.cb_ChekAll.BackColor = System.Drawing.Color.Transparent;
            this.cb_ChekAll.Location = new System.Drawing.Point(12, 459);
            this.cb_ChekAll.Name = "cb_ChekAll";
            this.cb_ChekAll.Size = new System.Drawing.Size(134, 33);
            this.cb_ChekAll.TabIndex = 200;
            this.cb_ChekAll.Text = "เลือกทุกหน่วยงาน";
            this.cb_ChekAll.UseVisualStyleBackColor = false;
            // 
            // chk_Order1
            // 
            this.chk_Order1.AutoSize = true;
            this.chk_Order1.BackColor = System.Drawing.Color.Transparent;
            this.chk_Order1.Checked = true;
            this.chk_Order1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_Order1.Location = new System.Drawing.Point(534, 462);
            this.chk_Order1.Name = "chk_Order1";
            this.chk_Order1.Size = new System.Drawing.Size(139, 33);
            this.chk_Order1.TabIndex = 201;
            this.chk_Order1.Text = "ให้เรียงตามรายการ";
            this.chk_Order1.UseVisualStyleBackColor = false;
            // 
            // btn_Print2
            // 
            this.btn_Print2.BackColor = System.Drawing.Color.LightCyan;
            this.btn_Print2.Image = global::MiriZa.Properties.Resources.print;
            this.btn_Print2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Print2.Location = new System.Drawing.Point(122, 498);
            this.btn_Print2.Name = "btn_Print2";
            this.btn_Print2.Size = new System.Drawing.Size(194, 45);
            this.btn_Print2.TabIndex = 202;
            this.btn_Print2.Text = "พิมพ์รายงาน";
            this.btn_Print2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Print2.UseVisualStyleBackColor = false;
            this.btn_Print2.Click += new System.EventHandler(this.btn_Print2_Click);
            // 
            // btn_Print3
            // 
            this.btn_Print3.BackColor = System.Drawing.Color.LightCyan;
            this.btn_Print3.Image = global::MiriZa.Properties.Resources.print;
            this.btn_Print3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Print3.Location = new System.Drawing.Point(122, 562);
            this.btn_Print3.Name = "btn_Print3";
            this.btn_Print3.Size = new System.Drawing.Size(194, 45);
            this.btn_Print3.TabIndex = 203;
            this.btn_Print3.Text = "พิมพ์รายงาน (เบิกย่อย)";
            this.btn_Print3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Print3.UseVisualStyleBackColor = false;
            this.btn_Print3.Click += new System.EventHandler(this.btn_Print3_Click);
            // 
            // frm_meterial_in2_report
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Azure;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(688, 629);
            this.Controls.Add(this.btn_Print3);
            this.Controls.Add(this.btn_Print2);
            this.Controls.Add(this.cb_ChekAll);
            this.Controls.Add(this.chk_Order1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btn_Print);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_meterial_in2_report";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "รายงานวัสดุคงเหลือ";
            this.Load += new System.EventHandler(this.frm_report_meterial_in2_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

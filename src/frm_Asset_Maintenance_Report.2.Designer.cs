namespace MiriZa
{
    partial class frm_Asset_Maintenance_Report
    {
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.mtb_Date_Stop = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.mtb_Date_Start = new System.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.rb_All = new System.Windows.Forms.RadioButton();
            this.rb_Date = new System.Windows.Forms.RadioButton();
            this.btn_Print = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.mtb_Date_Stop);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.mtb_Date_Start);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.rb_All);
            this.groupBox1.Controls.Add(this.rb_Date);
            this.groupBox1.Location = new System.Drawing.Point(2, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(294, 148);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "ประเภทรายงาน";
            // 
            // mtb_Date_Stop
            // 
            this.mtb_Date_Stop.Location = new System.Drawing.Point(196, 63);
            this.mtb_Date_Stop.Mask = "00/00/0000";
            this.mtb_Date_Stop.Name = "mtb_Date_Stop";
            this.mtb_Date_Stop.Size = new System.Drawing.Size(84, 37);
            this.mtb_Date_Stop.TabIndex = 3;
            this.mtb_Date_Stop.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtb_Date_Stop.ValidatingType = typeof(System.DateTime);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(137, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 29);
            this.label2.TabIndex = 5;
            this.label2.Text = "ถึงวันที่";
            // 
            // mtb_Date_Start
            // 
            this.mtb_Date_Start.Location = new System.Drawing.Point(47, 63);
            this.mtb_Date_Start.Mask = "00/00/0000";
            this.mtb_Date_Start.Name = "mtb_Date_Start";
            this.mtb_Date_Start.Size = new System.Drawing.Size(84, 37);
            this.mtb_Date_Start.TabIndex = 2;
            this.mtb_Date_Start.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtb_Date_Start.ValidatingType = typeof(System.DateTime);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 66);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 29);
            this.label1.TabIndex = 4;
            this.label1.Text = "วันที่";
            // 
            // rb_All
            // 
            this.rb_All.AutoSize = true;
            this.rb_All.Location = new System.Drawing.Point(6, 106);
            this.rb_All.Name = "rb_All";
            this.rb_All.Size = new System.Drawing.Size(103, 33);
            this.rb_All.TabIndex = 1;
            this.rb_All.TabStop = true;
            this.rb_All.Text = "เลือกทั้งหมด";
            this.rb_All.UseVisualStyleBackColor = true;
            this.rb_All.CheckedChanged += new System.EventHandler(this.rb_All_CheckedChanged);
            // 
            // rb_Date
            // 
            this.rb_Date.AutoSize = true;
            this.rb_Date.Location = new System.Drawing.Point(6, 24);
            this.rb_Date.Name = "rb_Date";
            this.rb_Date.Size = new System.Drawing.Size(130, 33);
            this.rb_Date.TabIndex = 0;
            this.rb_Date.TabStop = true;
            this.rb_Date.Text = "เลือกจากช่วงวันที่";
            this.rb_Date.UseVisualStyleBackColor = true;
            this.rb_Date.CheckedChanged += new System.EventHandler(this.rb_Date_CheckedChanged);
            // 
            // btn_Print
            // 
            this.btn_Print.BackColor = System.Drawing.SystemColors.Control;
            this.btn_Print.Image = global::MiriZa.Properties.Resources.print;
            this.btn_Print.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Print.Location = new System.Drawing.Point(76, 175);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Size = new System.Drawing.Size(143, 45);
            this.btn_Print.TabIndex = 1;
            this.btn_Print.Text = "พิมพ์รายงาน";
            this.btn_Print.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Print.UseVisualStyleBackColor = false;
            this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
            // 
            // frm_Asset_Maintenance_Report
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ClientSize = new System.Drawing.Size(299, 232);
            this.Controls.Add(this.btn_Print);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Asset_Maintenance_Report";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "รายงานการซ่อมบำรุงสินทรัพย์";
            this.Load += new System.EventHandler(this.frm_Asset1_Using_Report_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton rb_All;
        private System.Windows.Forms.RadioButton rb_Date;
        private System.Windows.Forms.MaskedTextBox mtb_Date_Stop;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MaskedTextBox mtb_Date_Start;
        private System.Windows.Forms.Button btn_Print;
    }
}

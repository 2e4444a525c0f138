namespace MiriZa
{
    partial class Form_AttractFile1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_AttractFile1));
            this.label2 = new System.Windows.Forms.Label();
            this.bt_Browse2 = new System.Windows.Forms.Button();
            this.att_filename2 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.bt_Show = new System.Windows.Forms.Button();
            this.bt_RemoveAtt = new System.Windows.Forms.Button();
            this.bt_AttFile = new System.Windows.Forms.Button();
            this.bt_Browse1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.att_filename1 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label2.Location = new System.Drawing.Point(23, 99);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 32);
            this.label2.TabIndex = 237;
            this.label2.Text = "แนบไฟล์ที่ 2";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bt_Browse2
            // 
            this.bt_Browse2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.bt_Browse2.Enabled = false;
            this.bt_Browse2.Location = new System.Drawing.Point(677, 94);
            this.bt_Browse2.Name = "bt_Browse2";
            this.bt_Browse2.Size = new System.Drawing.Size(24, 37);
            this.bt_Browse2.TabIndex = 3;
            this.bt_Browse2.Text = "?";
            this.bt_Browse2.UseVisualStyleBackColor = false;
            this.bt_Browse2.Click += new System.EventHandler(this.bt_Browse2_Click);
            // 
            // att_filename2
            // 
            this.att_filename2.Enabled = false;
            this.att_filename2.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.att_filename2.Location = new System.Drawing.Point(117, 94);
            this.att_filename2.MaxLength = 256;
            this.att_filename2.Name = "att_filename2";
            this.att_filename2.Size = new System.Drawing.Size(560, 37);
            this.att_filename2.TabIndex = 2;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label9.Location = new System.Drawing.Point(23, 56);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(88, 32);
            this.label9.TabIndex = 236;
            this.label9.Text = "แนบไฟล์ที่ 1";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bt_Show
            // 
            this.bt_Show.BackColor = System.Drawing.Color.LightCyan;
            this.bt_Show.Location = new System.Drawing.Point(443, 147);
            this.bt_Show.Name = "bt_Show";
            this.bt_Show.Size = new System.Drawing.Size(104, 37);
            this.bt_Show.TabIndex = 6;
            this.bt_Show.Text = "แสดงเอกสาร";
            this.bt_Show.UseVisualStyleBackColor = false;
            this.bt_Show.Click += new System.EventHandler(this.bt_Show_Click);
            // 
            // bt_RemoveAtt
            // 
            this.bt_RemoveAtt.BackColor = System.Drawing.Color.AntiqueWhite;
            this.bt_RemoveAtt.Location = new System.Drawing.Point(323, 147);
            this.bt_RemoveAtt.Name = "bt_RemoveAtt";
            this.bt_RemoveAtt.Size = new System.Drawing.Size(104, 37);
            this.bt_RemoveAtt.TabIndex = 5;
            this.bt_RemoveAtt.Text = "ลบแนบ File";
            this.bt_RemoveAtt.UseVisualStyleBackColor = false;
            this.bt_RemoveAtt.Click += new System.EventHandler(this.bt_RemoveAtt_Click);
            // 
            // bt_AttFile
            // 
            this.bt_AttFile.BackColor = System.Drawing.Color.Honeydew;
            this.bt_AttFile.Location = new System.Drawing.Point(203, 147);
            this.bt_AttFile.Name = "bt_AttFile";
            this.bt_AttFile.Size = new System.Drawing.Size(104, 37);
            this.bt_AttFile.TabIndex = 4;
            this.bt_AttFile.Text = "แนบ File";
            this.bt_AttFile.UseVisualStyleBackColor = false;
            this.bt_AttFile.Click += new System.EventHandler(this.bt_AttFile_Click);
            // 
            // bt_Browse1
            // 
            this.bt_Browse1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.bt_Browse1.Location = new System.Drawing.Point(677, 51);
            this.bt_Browse1.Name = "bt_Browse1";
            this.bt_Browse1.Size = new System.Drawing.Size(24, 37);
            this.bt_Browse1.TabIndex = 1;
            this.bt_Browse1.Text = "?";
            this.bt_Browse1.UseVisualStyleBackColor = false;
            this.bt_Browse1.Click += new System.EventHandler(this.bt_Browse1_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(112, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(584, 32);
            this.label1.TabIndex = 235;
            this.label1.Text = "* การแนบ File จะทำได้เฉพาะไฟล์ภาพเท่านั้น และ ต้องแนบรายการละ 2 ไฟล์ *";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // att_filename1
            // 
            this.att_filename1.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.att_filename1.Location = new System.Drawing.Point(117, 51);
            this.att_filename1.MaxLength = 256;
            this.att_filename1.Name = "att_filename1";
            this.att_filename1.Size = new System.Drawing.Size(560, 37);
            this.att_filename1.TabIndex = 0;
            // 
            // Form_AttractFile1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 29F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.ClientSize = new System.Drawing.Size(724, 201);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.bt_Browse2);
            this.Controls.Add(this.att_filename2);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.bt_Show);
            this.Controls.Add(this.bt_RemoveAtt);
            this.Controls.Add(this.bt_AttFile);
            this.Controls.Add(this.bt_Browse1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.att_filename1);
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.Name = "Form_AttractFile1";
            this.Text = "การแนบไฟล์ภาพรายการวัสดุที่ซื้อ-จ้าง";
            this.Load += new System.EventHandler(this.Form_AttractFile1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button bt_Browse2;
        private System.Windows.Forms.TextBox att_filename2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button bt_Show;
        private System.Windows.Forms.Button bt_RemoveAtt;
        private System.Windows.Forms.Button bt_AttFile;
        private System.Windows.Forms.Button bt_Browse1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox att_filename1;
    }
}

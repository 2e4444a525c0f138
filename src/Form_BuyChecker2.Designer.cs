namespace MiriZa
{
    partial class Form_BuyChecker2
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_BuyChecker2));
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_Ok = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cbb_CheckedStatus = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_Remark = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.btn_Cancel.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.btn_Cancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Moccasin;
            this.btn_Cancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PaleTurquoise;
            this.btn_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Cancel.Image = global::MiriZa.Properties.Resources.cancel24;
            this.btn_Cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Cancel.Location = new System.Drawing.Point(308, 104);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(90, 34);
            this.btn_Cancel.TabIndex = 3;
            this.btn_Cancel.Text = "ยกเลิก";
            this.btn_Cancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Cancel.UseVisualStyleBackColor = false;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_Ok
            // 
            this.btn_Ok.BackColor = System.Drawing.Color.Transparent;
            this.btn_Ok.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.btn_Ok.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Moccasin;
            this.btn_Ok.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PaleTurquoise;
            this.btn_Ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Ok.Image = global::MiriZa.Properties.Resources.apply;
            this.btn_Ok.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Ok.Location = new System.Drawing.Point(153, 104);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new System.Drawing.Size(90, 34);
            this.btn_Ok.TabIndex = 2;
            this.btn_Ok.Text = "ยืนยัน";
            this.btn_Ok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Ok.UseVisualStyleBackColor = false;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 29);
            this.label1.TabIndex = 75;
            this.label1.Text = "เลือกสถานะ";
            // 
            // cbb_CheckedStatus
            // 
            this.cbb_CheckedStatus.FormattingEnabled = true;
            this.cbb_CheckedStatus.Items.AddRange(new object[] {
            " ",
            "1, ตรวจสอบถูกต้อง",
            "2, ไม่ถูกต้อง"});
            this.cbb_CheckedStatus.Location = new System.Drawing.Point(101, 6);
            this.cbb_CheckedStatus.Name = "cbb_CheckedStatus";
            this.cbb_CheckedStatus.Size = new System.Drawing.Size(193, 37);
            this.cbb_CheckedStatus.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(27, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 29);
            this.label2.TabIndex = 77;
            this.label2.Text = "หมายเหตุ";
            // 
            // txt_Remark
            // 
            this.txt_Remark.Location = new System.Drawing.Point(101, 49);
            this.txt_Remark.MaxLength = 255;
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Size = new System.Drawing.Size(442, 37);
            this.txt_Remark.TabIndex = 1;
            // 
            // Form_BuyChecker2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 29F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.MintCream;
            this.ClientSize = new System.Drawing.Size(555, 159);
            this.Controls.Add(this.txt_Remark);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbb_CheckedStatus);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_Ok);
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.Name = "Form_BuyChecker2";
            this.Text = "บันทึกการตรวจสอบรายการ";
            this.Load += new System.EventHandler(this.Form_BuyChecker2_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Button btn_Ok;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbb_CheckedStatus;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_Remark;
    }
}

using System;

namespace MiriZa
{
    partial class frm_print_vc1
    {
        /// <summary>
        /// ตัวแปรของ Designer ที่จำเป็นต้องใช้
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// ทำความสะอาดทรัพยากรทุกประเภทที่กำลังถูกใช้งาน
        /// </summary>
        /// <param name="disposing">เป็น true หากทรัพยากรที่มีการจัดการควรถูกทำลาย; เป็น false หากไม่เช่นนั้น</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region รหัสที่สร้างขึ้นโดยตัวออกแบบฟอร์ม Windows

        /// <summary>
        /// เมธอดที่จำเป็นสำหรับการสนับสนุนตัวออกแบบ - อย่าปรับเปลี่ยนเนื้อหาของเมธอด
        /// กับตัวแก้ไขโค้ด
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_print_vc1));
            this.label1 = new System.Windows.Forms.Label();
            this.btn_find = new System.Windows.Forms.Button();
            this.txt_CutPaidNo = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 29);
            this.label1.TabIndex = 13;
            this.label1.Text = "เลขที่ตัดยอด";
            // 
            // btn_find
            // 
            this.btn_find.BackColor = System.Drawing.Color.LightCyan;
            this.btn_find.Location = new System.Drawing.Point(242, 11);
            this.btn_find.Name = "btn_find";
            this.btn_find.Size = new System.Drawing.Size(60, 38);
            this.btn_find.TabIndex = 12;
            this.btn_find.Text = "พิมพ์";
            this.btn_find.UseVisualStyleBackColor = false;
            this.btn_find.Click += new System.EventHandler(this.btn_find_Click);
            // 
            // txt_CutPaidNo
            // 
            this.txt_CutPaidNo.Location = new System.Drawing.Point(101, 12);
            this.txt_CutPaidNo.Name = "txt_CutPaidNo";
            this.txt_CutPaidNo.Size = new System.Drawing.Size(135, 37);
            this.txt_CutPaidNo.TabIndex = 11;
            // 
            // frm_print_vc1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Azure;
            this.ClientSize = new System.Drawing.Size(314, 62);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_find);
            this.Controls.Add(this.txt_CutPaidNo);
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.Name = "frm_print_vc1";
            this.Text = "พิมพ์รายการใบเบิกครุภัณฑ์ (ตามเลขที่การตัดยอด)";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_find;
        private System.Windows.Forms.TextBox txt_CutPaidNo;

    }
}

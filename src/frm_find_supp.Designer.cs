namespace MiriZa
{
    partial class frm_find_supp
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
            this.lv_result = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // lv_result
            // 
            this.lv_result.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lv_result.FormattingEnabled = true;
            this.lv_result.ItemHeight = 29;
            this.lv_result.Location = new System.Drawing.Point(12, 12);
            this.lv_result.Name = "lv_result";
            this.lv_result.Size = new System.Drawing.Size(652, 381);
            this.lv_result.TabIndex = 0;
            this.lv_result.SelectedIndexChanged += new System.EventHandler(this.lv_result_SelectedIndexChanged);
            this.lv_result.DoubleClick += new System.EventHandler(this.lv_result_DoubleClick);
            // 
            // frm_find_supp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(674, 427);
            this.Controls.Add(this.lv_result);
            this.Name = "frm_find_supp";
            this.Text = "รายการผู้ขาย";
            this.Load += new System.EventHandler(this.frm_find_supp_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListBox lv_result;
    }
}

namespace MiriZa
{
    partial class frm_asset_type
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
            this.cbb_assubtype_id = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbb_astype_id = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btn_edit_order = new System.Windows.Forms.Button();
            this.btn_add_order = new System.Windows.Forms.Button();
            this.lv_result = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.btn_remove_order = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbb_assubtype_id
            // 
            this.cbb_assubtype_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_assubtype_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cbb_assubtype_id.Location = new System.Drawing.Point(140, 53);
            this.cbb_assubtype_id.Name = "cbb_assubtype_id";
            this.cbb_assubtype_id.Size = new System.Drawing.Size(584, 37);
            this.cbb_assubtype_id.TabIndex = 130;
            this.cbb_assubtype_id.SelectedIndexChanged += new System.EventHandler(this.cbb_assubtype_id_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label2.Location = new System.Drawing.Point(0, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(136, 40);
            this.label2.TabIndex = 132;
            this.label2.Text = "รหัสรายการ";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbb_astype_id
            // 
            this.cbb_astype_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_astype_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cbb_astype_id.Location = new System.Drawing.Point(140, 12);
            this.cbb_astype_id.Name = "cbb_astype_id";
            this.cbb_astype_id.Size = new System.Drawing.Size(584, 37);
            this.cbb_astype_id.TabIndex = 129;
            this.cbb_astype_id.SelectedIndexChanged += new System.EventHandler(this.cbb_astype_id_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label1.Location = new System.Drawing.Point(17, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 40);
            this.label1.TabIndex = 131;
            this.label1.Text = "ประเภทสินทรัพย์";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btn_edit_order);
            this.groupBox1.Controls.Add(this.btn_add_order);
            this.groupBox1.Controls.Add(this.lv_result);
            this.groupBox1.Controls.Add(this.btn_remove_order);
            this.groupBox1.Location = new System.Drawing.Point(5, 96);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(719, 392);
            this.groupBox1.TabIndex = 133;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "รายละเอียดหมวดสินทรัพย์";
            // 
            // btn_edit_order
            // 
            this.btn_edit_order.Location = new System.Drawing.Point(286, 36);
            this.btn_edit_order.Name = "btn_edit_order";
            this.btn_edit_order.Size = new System.Drawing.Size(129, 37);
            this.btn_edit_order.TabIndex = 8;
            this.btn_edit_order.Text = "แก้ไขรายการ";
            this.btn_edit_order.UseVisualStyleBackColor = true;
            this.btn_edit_order.Click += new System.EventHandler(this.btn_edit_order_Click);
            // 
            // btn_add_order
            // 
            this.btn_add_order.Location = new System.Drawing.Point(7, 36);
            this.btn_add_order.Name = "btn_add_order";
            this.btn_add_order.Size = new System.Drawing.Size(129, 37);
            this.btn_add_order.TabIndex = 7;
            this.btn_add_order.Text = "เพิ่มรายการ";
            this.btn_add_order.UseVisualStyleBackColor = true;
            this.btn_add_order.Click += new System.EventHandler(this.btn_add_order_Click);
            // 
            // lv_result
            // 
            this.lv_result.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lv_result.FullRowSelect = true;
            this.lv_result.GridLines = true;
            this.lv_result.Location = new System.Drawing.Point(6, 79);
            this.lv_result.Name = "lv_result";
            this.lv_result.Size = new System.Drawing.Size(707, 307);
            this.lv_result.TabIndex = 6;
            this.lv_result.UseCompatibleStateImageBehavior = false;
            this.lv_result.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "รหัสรายการ";
            this.columnHeader1.Width = 195;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "รายละเอียด";
            this.columnHeader2.Width = 469;
            // 
            // btn_remove_order
            // 
            this.btn_remove_order.Location = new System.Drawing.Point(584, 36);
            this.btn_remove_order.Name = "btn_remove_order";
            this.btn_remove_order.Size = new System.Drawing.Size(129, 37);
            this.btn_remove_order.TabIndex = 5;
            this.btn_remove_order.Text = "ลบรายการ";
            this.btn_remove_order.UseVisualStyleBackColor = true;
            this.btn_remove_order.Click += new System.EventHandler(this.btn_remove_order_Click);
            // 
            // frm_asset_type
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 29F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(737, 500);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cbb_assubtype_id);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbb_astype_id);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.Name = "frm_asset_type";
            this.Text = "ชนิดสินท์ทรัพย์";
            this.Load += new System.EventHandler(this.frm_asset_type_Load);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ComboBox cbb_assubtype_id;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbb_astype_id;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btn_edit_order;
        private System.Windows.Forms.Button btn_add_order;
        private System.Windows.Forms.ListView lv_result;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Button btn_remove_order;
    }
}

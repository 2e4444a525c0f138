namespace MiriZa {
  partial class Form_Report_Meterial_Card1 {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Report_Meterial_Card1));
      this.dataGridView1 = new System.Windows.Forms.DataGridView();
      this.panel1 = new System.Windows.Forms.Panel();
      this.btn_Print = new System.Windows.Forms.Button();
      this.btn_Delete = new System.Windows.Forms.Button();
      this.btn_Edit = new System.Windows.Forms.Button();
      this.btn_Add = new System.Windows.Forms.Button();
      this.btn_Serach = new System.Windows.Forms.Button();
      this.txt_Serach = new System.Windows.Forms.TextBox();
      this.label1 = new System.Windows.Forms.Label();
      this.Column0 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
      this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.chk_Preview = new System.Windows.Forms.CheckBox();
      ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
      this.panel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // dataGridView1
      // 
      this.dataGridView1.AllowUserToAddRows = false;
      this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
      this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column0,
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8});
      this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dataGridView1.Location = new System.Drawing.Point(0, 51);
      this.dataGridView1.Name = "dataGridView1";
      this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dataGridView1.Size = new System.Drawing.Size(791, 515);
      this.dataGridView1.TabIndex = 0;
      // 
      // panel1
      // 
      this.panel1.BackColor = System.Drawing.Color.Azure;
      this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.panel1.Controls.Add(this.chk_Preview);
      this.panel1.Controls.Add(this.btn_Print);
      this.panel1.Controls.Add(this.btn_Delete);
      this.panel1.Controls.Add(this.btn_Edit);
      this.panel1.Controls.Add(this.btn_Add);
      this.panel1.Controls.Add(this.btn_Serach);
      this.panel1.Controls.Add(this.txt_Serach);
      this.panel1.Controls.Add(this.label1);
      this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel1.Location = new System.Drawing.Point(0, 0);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(791, 51);
      this.panel1.TabIndex = 106;
      // 
      // btn_Print
      // 
      this.btn_Print.BackColor = System.Drawing.Color.LightCyan;
      this.btn_Print.Image = global::MiriZa.Properties.Resources.print;
      this.btn_Print.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btn_Print.Location = new System.Drawing.Point(695, 6);
      this.btn_Print.Name = "btn_Print";
      this.btn_Print.Size = new System.Drawing.Size(85, 37);
      this.btn_Print.TabIndex = 5;
      this.btn_Print.Text = "พิมพ์";
      this.btn_Print.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btn_Print.UseVisualStyleBackColor = false;
      this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
      // 
      // btn_Delete
      // 
      this.btn_Delete.BackColor = System.Drawing.Color.Transparent;
      this.btn_Delete.Image = global::MiriZa.Properties.Resources.delete;
      this.btn_Delete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btn_Delete.Location = new System.Drawing.Point(971, 6);
      this.btn_Delete.Name = "btn_Delete";
      this.btn_Delete.Size = new System.Drawing.Size(85, 37);
      this.btn_Delete.TabIndex = 4;
      this.btn_Delete.Text = "ลบ";
      this.btn_Delete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btn_Delete.UseVisualStyleBackColor = false;
      this.btn_Delete.Visible = false;
      // 
      // btn_Edit
      // 
      this.btn_Edit.BackColor = System.Drawing.Color.Transparent;
      this.btn_Edit.Image = global::MiriZa.Properties.Resources.file_edit;
      this.btn_Edit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btn_Edit.Location = new System.Drawing.Point(880, 6);
      this.btn_Edit.Name = "btn_Edit";
      this.btn_Edit.Size = new System.Drawing.Size(85, 37);
      this.btn_Edit.TabIndex = 3;
      this.btn_Edit.Text = "แก้ไข";
      this.btn_Edit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btn_Edit.UseVisualStyleBackColor = false;
      this.btn_Edit.Visible = false;
      // 
      // btn_Add
      // 
      this.btn_Add.BackColor = System.Drawing.Color.Transparent;
      this.btn_Add.Image = global::MiriZa.Properties.Resources.add;
      this.btn_Add.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btn_Add.Location = new System.Drawing.Point(789, 6);
      this.btn_Add.Name = "btn_Add";
      this.btn_Add.Size = new System.Drawing.Size(85, 37);
      this.btn_Add.TabIndex = 2;
      this.btn_Add.Text = "เพิ่ม";
      this.btn_Add.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btn_Add.UseVisualStyleBackColor = false;
      this.btn_Add.Visible = false;
      // 
      // btn_Serach
      // 
      this.btn_Serach.BackColor = System.Drawing.Color.Transparent;
      this.btn_Serach.Image = global::MiriZa.Properties.Resources.find;
      this.btn_Serach.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btn_Serach.Location = new System.Drawing.Point(239, 6);
      this.btn_Serach.Name = "btn_Serach";
      this.btn_Serach.Size = new System.Drawing.Size(90, 37);
      this.btn_Serach.TabIndex = 1;
      this.btn_Serach.Text = "ค้นหา";
      this.btn_Serach.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btn_Serach.UseVisualStyleBackColor = false;
      this.btn_Serach.Click += new System.EventHandler(this.btn_Serach_Click);
      // 
      // txt_Serach
      // 
      this.txt_Serach.Location = new System.Drawing.Point(65, 6);
      this.txt_Serach.Name = "txt_Serach";
      this.txt_Serach.Size = new System.Drawing.Size(173, 37);
      this.txt_Serach.TabIndex = 0;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.BackColor = System.Drawing.Color.Transparent;
      this.label1.Location = new System.Drawing.Point(12, 9);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(47, 29);
      this.label1.TabIndex = 0;
      this.label1.Text = "คำค้น";
      // 
      // Column0
      // 
      this.Column0.HeaderText = "เลือก";
      this.Column0.Name = "Column0";
      this.Column0.Width = 50;
      // 
      // Column1
      // 
      this.Column1.HeaderText = "ประเภทวัสดุ";
      this.Column1.Name = "Column1";
      this.Column1.ReadOnly = true;
      this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.Column1.Width = 120;
      // 
      // Column2
      // 
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      this.Column2.DefaultCellStyle = dataGridViewCellStyle1;
      this.Column2.HeaderText = "เลขที่อ้างอิง";
      this.Column2.Name = "Column2";
      this.Column2.ReadOnly = true;
      this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.Column2.Width = 150;
      // 
      // Column3
      // 
      this.Column3.HeaderText = "รายการวัสดุ";
      this.Column3.Name = "Column3";
      this.Column3.ReadOnly = true;
      this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.Column3.Width = 300;
      // 
      // Column4
      // 
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      this.Column4.DefaultCellStyle = dataGridViewCellStyle2;
      this.Column4.HeaderText = "ราคา/หน่วย";
      this.Column4.Name = "Column4";
      this.Column4.ReadOnly = true;
      this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.Column4.Width = 150;
      // 
      // Column5
      // 
      dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      this.Column5.DefaultCellStyle = dataGridViewCellStyle3;
      this.Column5.HeaderText = "จำวนรับเข้า";
      this.Column5.Name = "Column5";
      this.Column5.ReadOnly = true;
      this.Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.Column5.Width = 110;
      // 
      // Column6
      // 
      dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      this.Column6.DefaultCellStyle = dataGridViewCellStyle4;
      this.Column6.HeaderText = "จำนวนที่เบิก";
      this.Column6.Name = "Column6";
      this.Column6.ReadOnly = true;
      this.Column6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.Column6.Width = 110;
      // 
      // Column7
      // 
      dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      this.Column7.DefaultCellStyle = dataGridViewCellStyle5;
      this.Column7.HeaderText = "จำนวนคงเหลือ";
      this.Column7.Name = "Column7";
      this.Column7.ReadOnly = true;
      this.Column7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.Column7.Width = 110;
      // 
      // Column8
      // 
      dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      this.Column8.DefaultCellStyle = dataGridViewCellStyle6;
      this.Column8.HeaderText = "มูลค่าคงเหลือ";
      this.Column8.Name = "Column8";
      this.Column8.ReadOnly = true;
      this.Column8.Width = 150;
      // 
      // chk_Preview
      // 
      this.chk_Preview.AutoSize = true;
      this.chk_Preview.BackColor = System.Drawing.Color.Transparent;
      this.chk_Preview.Checked = true;
      this.chk_Preview.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chk_Preview.Location = new System.Drawing.Point(513, 8);
      this.chk_Preview.Name = "chk_Preview";
      this.chk_Preview.Size = new System.Drawing.Size(176, 33);
      this.chk_Preview.TabIndex = 6;
      this.chk_Preview.Text = "ให้แสดงเอกสารก่อนพิมพ์";
      this.chk_Preview.UseVisualStyleBackColor = false;
      // 
      // Form_Report_Meterial_Card1
      // 
      this.AcceptButton = this.btn_Serach;
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 29F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(791, 566);
      this.Controls.Add(this.dataGridView1);
      this.Controls.Add(this.panel1);
      this.Font = new System.Drawing.Font("CordiaUPC", 15.75F);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
      this.Name = "Form_Report_Meterial_Card1";
      this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultBounds;
      this.Text = "รายงานบัญชีวัสดุ ";
      this.Load += new System.EventHandler(this.Form_Report_Meterial_Card1_Load);
      ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.DataGridView dataGridView1;
    private System.Windows.Forms.Button btn_Print;
    private System.Windows.Forms.Button btn_Delete;
    private System.Windows.Forms.Button btn_Edit;
    private System.Windows.Forms.Button btn_Add;
    private System.Windows.Forms.Button btn_Serach;
    private System.Windows.Forms.TextBox txt_Serach;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.DataGridViewCheckBoxColumn Column0;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
    private System.Windows.Forms.CheckBox chk_Preview;
  }
}

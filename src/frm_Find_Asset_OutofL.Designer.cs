namespace MiriZa
{
    partial class frm_Find_Asset_OutofL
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
            this.label1 = new System.Windows.Forms.Label();
            this.txt_Serach = new System.Windows.Forms.TextBox();
            this.cbb_Asset_Outof = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.listView1 = new System.Windows.Forms.ListView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btn_Return = new System.Windows.Forms.Button();
            this.btn_Edit = new System.Windows.Forms.Button();
            this.btn_Add = new System.Windows.Forms.Button();
            this.btn_Serach = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(7, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(102, 29);
            this.label1.TabIndex = 0;
            this.label1.Text = "สถานะครุภัณฑ์";
            // 
            // txt_Serach
            // 
            this.txt_Serach.Location = new System.Drawing.Point(369, 7);
            this.txt_Serach.Name = "txt_Serach";
            this.txt_Serach.Size = new System.Drawing.Size(151, 37);
            this.txt_Serach.TabIndex = 1;
            this.toolTip1.SetToolTip(this.txt_Serach, "ใส่คำค้น");
            // 
            // cbb_Asset_Outof
            // 
            this.cbb_Asset_Outof.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_Asset_Outof.FormattingEnabled = true;
            this.cbb_Asset_Outof.Items.AddRange(new object[] {
            "ยังไม่แทงจำหน่าย",
            "แทงจำหน่ายแล้ว"});
            this.cbb_Asset_Outof.Location = new System.Drawing.Point(115, 7);
            this.cbb_Asset_Outof.Name = "cbb_Asset_Outof";
            this.cbb_Asset_Outof.Size = new System.Drawing.Size(195, 37);
            this.cbb_Asset_Outof.TabIndex = 3;
            this.toolTip1.SetToolTip(this.cbb_Asset_Outof, "เลือกสถานะที่ต้องการค้นหา");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(316, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 29);
            this.label2.TabIndex = 4;
            this.label2.Text = "คำค้น";
            // 
            // listView1
            // 
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new System.Drawing.Point(0, 50);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(792, 516);
            this.listView1.TabIndex = 8;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.DoubleClick += new System.EventHandler(this.listView1_DoubleClick);
            // 
            // btn_Return
            // 
            this.btn_Return.BackColor = System.Drawing.SystemColors.Control;
            this.btn_Return.Image = global::MiriZa.Properties.Resources.undo;
            this.btn_Return.Location = new System.Drawing.Point(725, 7);
            this.btn_Return.Name = "btn_Return";
            this.btn_Return.Size = new System.Drawing.Size(58, 37);
            this.btn_Return.TabIndex = 7;
            this.toolTip1.SetToolTip(this.btn_Return, "คืนค่าการแทงจำหน่าย");
            this.btn_Return.UseVisualStyleBackColor = false;
            this.btn_Return.Click += new System.EventHandler(this.btn_Return_Click);
            // 
            // btn_Edit
            // 
            this.btn_Edit.BackColor = System.Drawing.SystemColors.Control;
            this.btn_Edit.Image = global::MiriZa.Properties.Resources.file_edit;
            this.btn_Edit.Location = new System.Drawing.Point(661, 7);
            this.btn_Edit.Name = "btn_Edit";
            this.btn_Edit.Size = new System.Drawing.Size(58, 37);
            this.btn_Edit.TabIndex = 6;
            this.toolTip1.SetToolTip(this.btn_Edit, "แก้ไขการแทงจำหน่าย");
            this.btn_Edit.UseVisualStyleBackColor = false;
            this.btn_Edit.Click += new System.EventHandler(this.btn_Edit_Click);
            // 
            // btn_Add
            // 
            this.btn_Add.BackColor = System.Drawing.SystemColors.Control;
            this.btn_Add.Image = global::MiriZa.Properties.Resources.add;
            this.btn_Add.Location = new System.Drawing.Point(597, 7);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new System.Drawing.Size(58, 37);
            this.btn_Add.TabIndex = 5;
            this.toolTip1.SetToolTip(this.btn_Add, "เพิ่มการแทงจำหน่าย");
            this.btn_Add.UseVisualStyleBackColor = false;
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
            // 
            // btn_Serach
            // 
            this.btn_Serach.Image = global::MiriZa.Properties.Resources.find;
            this.btn_Serach.Location = new System.Drawing.Point(519, 7);
            this.btn_Serach.Name = "btn_Serach";
            this.btn_Serach.Size = new System.Drawing.Size(36, 37);
            this.btn_Serach.TabIndex = 2;
            this.toolTip1.SetToolTip(this.btn_Serach, "ค้นหา");
            this.btn_Serach.UseVisualStyleBackColor = true;
            this.btn_Serach.Click += new System.EventHandler(this.btn_Serach_Click);
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::MiriZa.Properties.Resources.hh3;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.cbb_Asset_Outof);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btn_Return);
            this.panel1.Controls.Add(this.txt_Serach);
            this.panel1.Controls.Add(this.btn_Edit);
            this.panel1.Controls.Add(this.btn_Serach);
            this.panel1.Controls.Add(this.btn_Add);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(792, 50);
            this.panel1.TabIndex = 9;
            // 
            // frm_Find_Asset_OutofL
            // 
            this.AcceptButton = this.btn_Serach;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.Name = "frm_Find_Asset_OutofL";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ค้นหารายการวัสดุ";
            this.Load += new System.EventHandler(this.frm_Find_Asset_Outof_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_Serach;
        private System.Windows.Forms.Button btn_Serach;
        private System.Windows.Forms.ComboBox cbb_Asset_Outof;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btn_Add;
        private System.Windows.Forms.Button btn_Edit;
        private System.Windows.Forms.Button btn_Return;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel panel1;
    }
}

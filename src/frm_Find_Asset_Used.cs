/*
 * Searches the asset register named by cTable for items not yet written off whose id, name,
 * department, sub-department or location contains the key, and lists them. The add button, a
 * double-click and the hidden edit button all pass the selected id to OpenAsset, which subclasses
 * override. Here it opens the transfer history for that asset and then reruns the search through
 * RefreshList. The search needs at least three characters and clears the list before checking, so
 * a short key leaves the list empty.
 */
using System;
using System.Data;
using System.Windows.Forms;
namespace MiriZa
{
    /// <summary>
    /// ค้นหารายการครุภัณฑ์ที่ยังไม่แทงจำหน่าย (คำค้นอย่างน้อย 3 ตัวอักษร) แล้วเปิดประวัติการโอนย้าย
    /// (frm_Asset_Used_List). frm_Find_Asset_UsedL and frm_Find_Asset_Maintenance reuse the search
    /// with another table or another child form.
    /// </summary>
    public class frm_Find_Asset_Used : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_Serach;
        private System.Windows.Forms.Button btn_Serach;
        private System.Windows.Forms.Button btn_Add;
        protected System.Windows.Forms.Button btn_Edit;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel panel1;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The register searched: mis.Asset1 (equipment) or mis.Asset2 (durable materials).
        /// </summary>
        protected string cTable = "mis.Asset1";

        public frm_Find_Asset_Used()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Performs the same swap as the other list forms: a 10-character dash date becomes
        /// day/month/year with slashes, and a slash date becomes the dash form. Any other length
        /// gives an empty string.
        /// </summary>
        public string ChkDate(String cDate)
        {
            string dd = "";
            if (cDate.Trim().Length == 10)
            {
                string[] xD = cDate.Split('-');
                if (xD.Length == 3)
                {
                    dd = xD[2] + "/" + xD[1] + "/" + xD[0];
                }
                else
                {
                    string[] xT = cDate.Split('/');
                    dd = xT[2] + "-" + xT[1] + "-" + xT[0];
                }
            }
            return dd;
        }

        /// <summary>
        /// Opens the child form of the selected asset; set is 0 for the add button and 1 for edit.
        /// </summary>
        protected virtual void OpenAsset(string cAsset_Id, int set)
        {
            // The base form ignores set and opens the same history form for add and edit.
            frm_Asset_Used_List xFr = new frm_Asset_Used_List();
            xFr.LoadsDatas(cAsset_Id);
            xFr.ShowDialog(this);
            xFr.Dispose();
            // A transfer changes the department and location shown in the list.
            RefreshList();
        }

        protected void RefreshList()
        {
            // Reruns the search with whatever the text box holds now, so a key shortened below
            // three characters brings the warning and an empty list.
            btn_Serach_Click(this, EventArgs.Empty);
        }

        private void btn_Serach_Click(object sender, EventArgs e)
        {
            listView1.Items.Clear();
            ListViewItem xList;
            // Quotes are doubled for the SQL literal, while the length check below counts the raw
            // trimmed text.
            String xKey = txt_Serach.Text.Trim().Replace("'", "''");
            if (txt_Serach.Text.Trim().Length < 3)
            {
                MessageBox.Show(this, "กรุณาใส่คำค้นอย่างน้อย  3  ตัวอักษรด้วยครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Written-off items (a 10-character Outof_Date) are left out.
            String xSql = "select  a.*  from (select  Asset_Id,Asset_Name,Dep_Name,SubDep_Name,Location_Name,"
               + "Asset_Price,Regist_Date,isnull(Outof_Date,' ') AS  Outof_Date  from  " + cTable + " )  a  where  len(Outof_Date)< 10 and (a.Asset_Id "
               + " like '%" + xKey + "%' or a.Asset_Name  like '%" + xKey + "%' or a.Dep_Name  like '%" + xKey
               + "%' or  a.SubDep_Name  like '%" + xKey + "%' or a.Location_Name  like '%" + xKey + "%') order by a.Asset_Id";
            // isnull turns a missing Outof_Date into one space of length 1, so items never written
            // off pass the len < 10 test.
            DataSet XDs = new DB_MIS1().DataSetSelect(xSql);
            if (XDs.Tables.Count > 0 && XDs.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < XDs.Tables[0].Rows.Count; i++)
                {
                    xList = new ListViewItem(XDs.Tables[0].Rows[i]["Asset_Id"].ToString().Trim());
                    xList.SubItems.Add(XDs.Tables[0].Rows[i]["Asset_Name"].ToString().Trim());
                    xList.SubItems.Add(XDs.Tables[0].Rows[i]["Dep_Name"].ToString().Trim());
                    xList.SubItems.Add(XDs.Tables[0].Rows[i]["SubDep_Name"].ToString().Trim());
                    xList.SubItems.Add(XDs.Tables[0].Rows[i]["Location_Name"].ToString().Trim());
                    // Subitems are added in the order of the seven list columns. The price is
                    // formatted with thousands separators and two decimals, and the registration
                    // date goes through ChkDate.
                    xList.SubItems.Add(new Val(XDs.Tables[0].Rows[i]["Asset_Price"].ToString()).getDoubleString("#,##0.00"));
                    xList.SubItems.Add(ChkDate(XDs.Tables[0].Rows[i]["Regist_Date"].ToString().Trim()));
                    listView1.Items.Add(xList);
                }
            }
            else
            {
                MessageBox.Show(this, "ไม่พบข้อมูลที่ค้นหา", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_Add_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                OpenAsset(listView1.SelectedItems[0].SubItems[0].Text.Trim(), 0);
            }
        }

        private void btn_Edit_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                OpenAsset(listView1.SelectedItems[0].SubItems[0].Text.Trim(), 1);
            }
        }

        private void listView1_DoubleClick(object sender, EventArgs e)
        {
            // A double-click acts as the add button, so it opens with set 0.
            btn_Add_Click(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btn_Edit starts hidden but keeps its click handler, and Enter runs the search through
        /// AcceptButton.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txt_Serach = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.listView1 = new System.Windows.Forms.ListView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btn_Edit = new System.Windows.Forms.Button();
            this.btn_Add = new System.Windows.Forms.Button();
            this.btn_Serach = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(7, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 29);
            this.label2.Text = "คำค้น";
            // 
            // txt_Serach
            // 
            this.txt_Serach.Location = new System.Drawing.Point(60, 7);
            this.txt_Serach.Name = "txt_Serach";
            this.txt_Serach.Size = new System.Drawing.Size(250, 37);
            this.txt_Serach.TabIndex = 1;
            this.toolTip1.SetToolTip(this.txt_Serach, "ใส่คำค้น");
            // 
            // btn_Serach
            // 
            this.btn_Serach.Image = global::MiriZa.Properties.Resources.find;
            this.btn_Serach.Location = new System.Drawing.Point(310, 7);
            this.btn_Serach.Name = "btn_Serach";
            this.btn_Serach.Size = new System.Drawing.Size(36, 37);
            this.btn_Serach.TabIndex = 2;
            this.toolTip1.SetToolTip(this.btn_Serach, "ค้นหา");
            this.btn_Serach.UseVisualStyleBackColor = true;
            this.btn_Serach.Click += new System.EventHandler(this.btn_Serach_Click);
            // 
            // btn_Add
            // 
            this.btn_Add.BackColor = System.Drawing.SystemColors.Control;
            this.btn_Add.Image = global::MiriZa.Properties.Resources.add;
            this.btn_Add.Location = new System.Drawing.Point(661, 7);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new System.Drawing.Size(58, 37);
            this.btn_Add.TabIndex = 3;
            this.toolTip1.SetToolTip(this.btn_Add, "บันทึกรายการของครุภัณฑ์ที่เลือก");
            this.btn_Add.UseVisualStyleBackColor = false;
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
            // 
            // btn_Edit
            // 
            this.btn_Edit.BackColor = System.Drawing.SystemColors.Control;
            this.btn_Edit.Image = global::MiriZa.Properties.Resources.file_edit;
            this.btn_Edit.Location = new System.Drawing.Point(725, 7);
            this.btn_Edit.Name = "btn_Edit";
            this.btn_Edit.Size = new System.Drawing.Size(58, 37);
            this.btn_Edit.TabIndex = 4;
            this.btn_Edit.Visible = false;
            this.toolTip1.SetToolTip(this.btn_Edit, "แก้ไขรายการล่าสุด");
            this.btn_Edit.UseVisualStyleBackColor = false;
            this.btn_Edit.Click += new System.EventHandler(this.btn_Edit_Click);
            // 
            // listView1
            // 
            this.listView1.Columns.Add("หมายเลขครุภัณฑ์", 120);
            this.listView1.Columns.Add("รายการ", 135);
            this.listView1.Columns.Add("หน่วยงานหลัก", 135);
            this.listView1.Columns.Add("หน่วยงานย่อย", 135);
            this.listView1.Columns.Add("ที่ตั้ง", 135);
            this.listView1.Columns.Add("ราคา", 80, System.Windows.Forms.HorizontalAlignment.Right);
            this.listView1.Columns.Add("วันที่ลงทะบียน", 100);
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.HideSelection = false;
            this.listView1.MultiSelect = false;
            this.listView1.Location = new System.Drawing.Point(0, 50);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(792, 516);
            this.listView1.TabIndex = 8;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.DoubleClick += new System.EventHandler(this.listView1_DoubleClick);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.BackgroundImage = global::MiriZa.Properties.Resources.hh3;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txt_Serach);
            this.panel1.Controls.Add(this.btn_Serach);
            this.panel1.Controls.Add(this.btn_Add);
            this.panel1.Controls.Add(this.btn_Edit);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(792, 50);
            this.panel1.TabIndex = 9;
            // 
            // frm_Find_Asset_Used
            // 
            this.AcceptButton = this.btn_Serach;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.Name = "frm_Find_Asset_Used";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ค้นหารายการครุภัณฑ์ (บันทึกการโอนย้าย)";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}

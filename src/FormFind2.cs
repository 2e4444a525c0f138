/*
 * Searches active staff and returns the chosen rows. The search handler runs on Load as well as on
 * the button and Enter, so the list opens with every row an empty key matches. OK records a
 * selection in chk_Ok and closes. getValues and getSelectItems then read the list's current
 * selection, so the caller reads them before disposing the form.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace MiriZa
{
    /// <summary>
    /// ค้นหาบุคลากร (mis.Personal) : getValues = "ชื่อ,ตำแหน่ง" ของรายการที่เลือก,
    /// getSelectItems = "ชื่อ,ตำแหน่ง,P_Id" ของทุกรายการที่เลือก (setSelectModeMulti เลือกได้หลายรายการ)
    /// </summary>
    public class FormFind2 : Form
    {
        private Label label1;
        private TextBox txt_Serach;
        private Button btn_Serach;
        private Button btn_Ok;
        private Button btn_Cancel;
        private ListView listView1;
        private bool chk_Ok = false;

        public FormFind2()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.txt_Serach = new TextBox();
            this.btn_Serach = new Button();
            this.btn_Ok = new Button();
            this.btn_Cancel = new Button();
            this.listView1 = new ListView();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 9);
            this.label1.Text = "คำค้น";
            this.txt_Serach.Location = new Point(65, 6);
            this.txt_Serach.Size = new Size(210, 37);
            this.btn_Serach.Image = global::MiriZa.Properties.Resources.find;
            this.btn_Serach.Location = new Point(275, 6);
            this.btn_Serach.Size = new Size(33, 37);
            this.btn_Serach.Click += new EventHandler(this.btn_Serach_Click);
            this.btn_Ok.Image = global::MiriZa.Properties.Resources.apply;
            this.btn_Ok.Location = new Point(486, 6);
            this.btn_Ok.Size = new Size(53, 37);
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            this.btn_Cancel.Image = global::MiriZa.Properties.Resources.cancel;
            this.btn_Cancel.Location = new Point(563, 6);
            this.btn_Cancel.Size = new Size(53, 37);
            this.btn_Cancel.Click += new EventHandler(this.btn_Cancel_Click);
            this.listView1.Columns.Add("ชื่อ - นามสกุล", 250);
            this.listView1.Columns.Add("ตำแหน่ง", 250);
            this.listView1.Columns.Add("รหัส", 110);
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.HideSelection = false;
            this.listView1.MultiSelect = false;
            this.listView1.Location = new Point(1, 51);
            this.listView1.Size = new Size(625, 450);
            this.listView1.View = View.Details;
            this.listView1.DoubleClick += new EventHandler(this.btn_Ok_Click);
            this.AcceptButton = this.btn_Serach;
            this.BackColor = Color.FromArgb(192, 255, 192);
            this.ClientSize = new Size(627, 502);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_Ok);
            this.Controls.Add(this.btn_Serach);
            this.Controls.Add(this.txt_Serach);
            this.Controls.Add(this.label1);
            this.Font = new Font("CordiaUPC", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 222);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "FormFind2";
            this.Text = "ค้นหารายชื่อบุคลากร";
            this.Load += new EventHandler(this.btn_Serach_Click);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public void setSelectModeMulti()
        {
            listView1.MultiSelect = true;
        }

        private void btn_Serach_Click(object sender, EventArgs e)
        {
            // Quotes are doubled so the key stays inside the SQL literals; an empty key makes each
            // test like '%%', which matches any non-null value.
            string cKey = txt_Serach.Text.Trim().Replace("'", "''");
            listView1.Items.Clear();
            // isnull turns a null Chk into a space, so only rows marked x or X are left out.
            DataSet ds = new DB_MIS1().DataSetSelect("select * from mis.Personal where isnull(Chk,' ') not in ('x','X') and (F_Name like '%" + cKey + "%' or L_Name like '%" + cKey + "%' or Position like '%" + cKey + "%') order by F_Name,L_Name");
            if (!wr_CheckDataSet.HaveDatas(ds)) return;
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                // The prefix and first name are joined with no space, then two spaces come before
                // the last name; subitems 1 and 2 are the position and P_Id that the getters read
                // back.
                ListViewItem p1 = new ListViewItem(r["P_Name"].ToString().Trim() + r["F_Name"].ToString().Trim() + "  " + r["L_Name"].ToString().Trim());
                p1.SubItems.Add(r["Position"].ToString().Trim());
                p1.SubItems.Add(r["P_Id"].ToString().Trim());
                listView1.Items.Add(p1);
            }
        }

        public string getValues()
        {
            // chk_Ok is set only when a row was selected, so SelectedItems[0] exists here.
            if (!chk_Ok) return "";
            return listView1.SelectedItems[0].Text + "," + listView1.SelectedItems[0].SubItems[1].Text;
        }

        public string[] getSelectItems()
        {
            ArrayList a = new ArrayList();
            if (chk_Ok)
            {
                foreach (ListViewItem p1 in listView1.SelectedItems)
                {
                    a.Add(p1.Text + "," + p1.SubItems[1].Text + "," + p1.SubItems[2].Text);
                }
            }
            return (string[])a.ToArray(typeof(string));
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count == 0) return;
            chk_Ok = true;
            this.Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            chk_Ok = false;
            this.Close();
        }
    }
}

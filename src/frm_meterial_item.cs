using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace MiriZa
{
    /// <summary>
    /// Picks received materials that still have a balance (mis.Meterial_In: Num received less
    /// NumL already withdrawn) for a withdrawal. Several lines may be ticked.
    /// </summary>
    public class frm_meterial_item : Form
    {
        private DataGridView dataGridView1;
        private TextBox txt_Serach;
        private Label label1;
        private Button btn_Serach;
        private Button btn_Ok;
        private Button btn_Cancel;
        private ArrayList aResult = new ArrayList();
        private IContainer components = null;

        public frm_meterial_item()
        {
            InitializeComponent();
        }

        private void frm_meterial_item_Load(object sender, EventArgs e)
        {
            LoadData("");
        }

        /// <summary>
        /// One '~' string per ticked line: CutPaid_No ~ Item_Count ~ Item ~ Price ~ remaining ~
        /// Unit_id. Empty when cancelled.
        /// </summary>
        public ArrayList getDatas()
        {
            return aResult;
        }

        private void LoadData(string cFind)
        {
            dataGridView1.Rows.Clear();
            string cWhere = "";
            if (cFind.Length > 0)
            {
                cFind = cFind.Replace("'", "''");
                cWhere = " and (a.CutPaid_No like '%" + cFind + "%' or a.Item like '%" + cFind + "%') ";
            }
            DataSet ds = new DB_MIS1().DataSetSelect("select a.*,(a.Num-isnull(a.NumL,0)) as Remain,isnull(b.Unit_Name,' ') as Unit_Name from mis.Meterial_In a left join mis.gf_Unit b on a.Unit_id=b.Unit_Id where a.Chk not in ('x','X') and (a.Num-isnull(a.NumL,0))>0 " + cWhere + " order by a.CutPaid_No,a.Item_Count ");
            if (ds.Tables.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    DataRow r = ds.Tables[0].Rows[i];
                    dataGridView1.Rows.Add(false, r["CutPaid_No"].ToString().Trim(), wr_Double.Val(r["Item_Count"].ToString()).ToString("0"), r["Item"].ToString().Trim(),
                        wr_Double.Val(r["Price"].ToString()).ToString("0.00"), wr_Double.Val(r["Remain"].ToString()).ToString("0.00"), r["Unit_Name"].ToString().Trim(), r["Unit_id"].ToString().Trim());
                }
            }
        }

        private void btn_Serach_Click(object sender, EventArgs e)
        {
            LoadData(txt_Serach.Text.Trim());
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            dataGridView1.EndEdit();
            ArrayList aList = new ArrayList();
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dataGridView1.Rows[i].Cells[0].Value))
                {
                    DataGridViewRow r = dataGridView1.Rows[i];
                    aList.Add(r.Cells[1].Value + "~" + r.Cells[2].Value + "~" + r.Cells[3].Value + "~" + r.Cells[4].Value + "~" + r.Cells[5].Value + "~" + r.Cells[7].Value);
                }
            }
            if (aList.Count == 0)
            {
                MessageBox.Show(this, "กรุณาเลือกรายการก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            aResult = aList;
            this.Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            aResult = new ArrayList();
            this.Close();
        }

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
            this.dataGridView1 = new DataGridView();
            this.txt_Serach = new TextBox();
            this.label1 = new Label();
            this.btn_Serach = new Button();
            this.btn_Ok = new Button();
            this.btn_Cancel = new Button();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 12);
            this.label1.Name = "label1";
            this.label1.Text = "คำค้น";
            this.txt_Serach.Location = new System.Drawing.Point(76, 9);
            this.txt_Serach.Name = "txt_Serach";
            this.txt_Serach.Size = new System.Drawing.Size(210, 37);
            this.btn_Serach.Image = MiriZa.Properties.Resources.find;
            this.btn_Serach.Location = new System.Drawing.Point(286, 9);
            this.btn_Serach.Name = "btn_Serach";
            this.btn_Serach.Size = new System.Drawing.Size(37, 37);
            this.btn_Serach.Click += new EventHandler(this.btn_Serach_Click);
            this.btn_Ok.Image = MiriZa.Properties.Resources.apply;
            this.btn_Ok.Location = new System.Drawing.Point(700, 9);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new System.Drawing.Size(53, 37);
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            this.btn_Cancel.Image = MiriZa.Properties.Resources.cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(770, 9);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(53, 37);
            this.btn_Cancel.Click += new EventHandler(this.btn_Cancel_Click);
            DataGridViewCheckBoxColumn cPick = new DataGridViewCheckBoxColumn();
            cPick.HeaderText = "เลือก";
            cPick.Name = "Column0";
            cPick.Width = 50;
            this.dataGridView1.Columns.Add(cPick);
            string[] aHead = { "เลขที่ใบรับ", "ลำดับ", "รายการ", "ราคาต่อหน่วย", "คงเหลือ", "หน่วยนับ", "รหัสหน่วยนับ" };
            int[] aWidth = { 120, 60, 300, 110, 90, 90, 60 };
            for (int i = 0; i < aHead.Length; i++)
            {
                DataGridViewTextBoxColumn c = new DataGridViewTextBoxColumn();
                c.HeaderText = aHead[i];
                c.Name = "Column" + (i + 1).ToString();
                c.Width = aWidth[i];
                c.ReadOnly = true;
                c.SortMode = DataGridViewColumnSortMode.NotSortable;
                this.dataGridView1.Columns.Add(c);
            }
            this.dataGridView1.Columns[7].Visible = false;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(12, 54);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(811, 440);
            this.AcceptButton = this.btn_Serach;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 29F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Azure;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(835, 506);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_Serach);
            this.Controls.Add(this.btn_Serach);
            this.Controls.Add(this.btn_Ok);
            this.Controls.Add(this.btn_Cancel);
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F);
            this.Margin = new Padding(4, 7, 4, 7);
            this.Name = "frm_meterial_item";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "เลือกรายการวัสดุคงเหลือ";
            this.Load += new EventHandler(this.frm_meterial_item_Load);
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

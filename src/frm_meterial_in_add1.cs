using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace MiriZa
{
    /// <summary>
    /// Splits one received-material line into several lines of the same unit price, e.g. one
    /// purchase line of 10 boxes into 6 of one colour and 4 of another. The quantities of the
    /// lines must add up to the received quantity.
    /// </summary>
    public class frm_meterial_in_add1 : Form
    {
        private DataGridView dataGridView1;
        private Label label1;
        private Label txt_Source;
        private Button btn_add;
        private Button btn_delete;
        private Button bt_Ok;
        private Button bt_Cancel;
        private double nPrice = 0;
        private double nNum = 0;
        private ArrayList aResult = new ArrayList();
        private IContainer components = null;

        public frm_meterial_in_add1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// aData: "CutPaid_No, Item", Item, price, quantity, total (as the grid shows them).
        /// </summary>
        public void SetDatas(ArrayList aData)
        {
            txt_Source.Text = aData[0].ToString();
            nPrice = wr_Double.Val(aData[2].ToString().Replace(",", ""));
            nNum = wr_Double.Val(aData[3].ToString().Replace(",", ""));
            dataGridView1.Rows.Clear();
            dataGridView1.Rows.Add("1", aData[1].ToString(), nPrice.ToString("#,##0.00"), nNum.ToString("#,##0.00"), wr_Double.Val(aData[4].ToString().Replace(",", "")).ToString("#,##0.00"));
        }

        /// <summary>
        /// Rows of [run number, item, price, quantity, total]; row 0 replaces the source line.
        /// Empty when the dialog was cancelled.
        /// </summary>
        public ArrayList GetDatas()
        {
            return aResult;
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            if (dataGridView1.Rows.Count > 0)
            {
                dataGridView1.Rows.Add((dataGridView1.Rows.Count + 1).ToString("0"), dataGridView1.Rows[0].Cells[1].Value.ToString(), nPrice.ToString("#,##0.00"), "0.00", "0.00");
            }
        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
            // The first line is the source line and stays.
            if (dataGridView1.CurrentRow != null && dataGridView1.CurrentRow.Index > 0)
            {
                dataGridView1.Rows.RemoveAt(dataGridView1.CurrentRow.Index);
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    dataGridView1.Rows[i].Cells[0].Value = (i + 1).ToString("0");
                }
            }
        }

        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 3)
            {
                double n = wr_Double.Val(Convert.ToString(dataGridView1.Rows[e.RowIndex].Cells[3].Value).Replace(",", ""));
                if (n < 0)
                {
                    n = 0;
                }
                dataGridView1.Rows[e.RowIndex].Cells[3].Value = n.ToString("#,##0.00");
                dataGridView1.Rows[e.RowIndex].Cells[4].Value = (n * nPrice).ToString("#,##0.00");
            }
        }

        private void bt_Ok_Click(object sender, EventArgs e)
        {
            dataGridView1.EndEdit();
            double nSum = 0;
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                double n = wr_Double.Val(Convert.ToString(dataGridView1.Rows[i].Cells[3].Value).Replace(",", ""));
                if (n <= 0 || Convert.ToString(dataGridView1.Rows[i].Cells[1].Value).Trim().Length == 0)
                {
                    MessageBox.Show(this, "กรุณาใส่ชื่อรายการและจำนวนให้ครบทุกรายการครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                nSum += n;
            }
            if (Math.Abs(nSum - nNum) > 0.005)
            {
                MessageBox.Show(this, "จำนวนรวมต้องเท่ากับ " + nNum.ToString("#,##0.00") + " ครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            aResult = new ArrayList();
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                double n = wr_Double.Val(dataGridView1.Rows[i].Cells[3].Value.ToString().Replace(",", ""));
                ArrayList aRow = new ArrayList();
                aRow.Add((i + 1).ToString("0"));
                aRow.Add(dataGridView1.Rows[i].Cells[1].Value.ToString().Trim());
                aRow.Add(nPrice.ToString("0.00"));
                aRow.Add(n.ToString("0.00"));
                aRow.Add((n * nPrice).ToString("0.00"));
                aResult.Add(aRow);
            }
            this.Close();
        }

        private void bt_Cancel_Click(object sender, EventArgs e)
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
            this.label1 = new Label();
            this.txt_Source = new Label();
            this.btn_add = new Button();
            this.btn_delete = new Button();
            this.bt_Ok = new Button();
            this.bt_Cancel = new Button();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Text = "รายการรับ :";
            this.txt_Source.AutoSize = true;
            this.txt_Source.Location = new System.Drawing.Point(100, 12);
            this.txt_Source.Name = "txt_Source";
            this.btn_add.Image = MiriZa.Properties.Resources.add;
            this.btn_add.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_add.Location = new System.Drawing.Point(12, 50);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(110, 37);
            this.btn_add.Text = "เพิ่มรายการ";
            this.btn_add.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_add.Click += new EventHandler(this.btn_add_Click);
            this.btn_delete.Image = MiriZa.Properties.Resources.delete;
            this.btn_delete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_delete.Location = new System.Drawing.Point(128, 50);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.Size = new System.Drawing.Size(110, 37);
            this.btn_delete.Text = "ลบรายการ";
            this.btn_delete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_delete.Click += new EventHandler(this.btn_delete_Click);
            this.bt_Ok.Image = MiriZa.Properties.Resources.apply;
            this.bt_Ok.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_Ok.Location = new System.Drawing.Point(520, 50);
            this.bt_Ok.Name = "bt_Ok";
            this.bt_Ok.Size = new System.Drawing.Size(90, 37);
            this.bt_Ok.Text = "ตกลง";
            this.bt_Ok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bt_Ok.Click += new EventHandler(this.bt_Ok_Click);
            this.bt_Cancel.Image = MiriZa.Properties.Resources.cancel;
            this.bt_Cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_Cancel.Location = new System.Drawing.Point(616, 50);
            this.bt_Cancel.Name = "bt_Cancel";
            this.bt_Cancel.Size = new System.Drawing.Size(90, 37);
            this.bt_Cancel.Text = "ยกเลิก";
            this.bt_Cancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bt_Cancel.Click += new EventHandler(this.bt_Cancel_Click);
            string[] aHead = { "ลำดับ", "รายการ", "ราคาต่อหน่วย", "จำนวน", "รวมเงิน" };
            int[] aWidth = { 60, 300, 110, 90, 110 };
            for (int i = 0; i < aHead.Length; i++)
            {
                DataGridViewTextBoxColumn c = new DataGridViewTextBoxColumn();
                c.HeaderText = aHead[i];
                c.Name = "Column" + (i + 1).ToString();
                c.Width = aWidth[i];
                c.SortMode = DataGridViewColumnSortMode.NotSortable;
                c.ReadOnly = (i != 1 && i != 3);
                if (i >= 2)
                {
                    c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                this.dataGridView1.Columns.Add(c);
            }
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(12, 95);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(694, 300);
            this.dataGridView1.CellEndEdit += new DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 29F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Azure;
            this.CancelButton = this.bt_Cancel;
            this.ClientSize = new System.Drawing.Size(718, 407);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_Source);
            this.Controls.Add(this.btn_add);
            this.Controls.Add(this.btn_delete);
            this.Controls.Add(this.bt_Ok);
            this.Controls.Add(this.bt_Cancel);
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F);
            this.Margin = new Padding(4, 7, 4, 7);
            this.Name = "frm_meterial_in_add1";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "แยกรายการรับวัสดุ";
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

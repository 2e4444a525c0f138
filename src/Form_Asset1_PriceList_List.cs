/*
 * A Windows Forms screen that lists price-list records for asset items and lets the user search,
 * add, edit and soft-delete them. LoadDate fills the grid from a database query filtered by the
 * search box. The add and edit buttons open Form_Asset1_PriceList as a modal dialog and copy the
 * eight values it returns straight into the grid, without querying again. Delete sets a flag on
 * the record that LoadDate's query then filters out.
 */
namespace MiriZa
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using MiriZa.Properties;

    public class Form_Asset1_PriceList_List : Form
    {
        private Button btn_Add;
        private Button btn_Serach;
        private TextBox txt_Serach;
        private Label label1;
        private Button btn_Edit;
        private Button btn_Print;
        private DataGridView dataGridView1;
        private Panel panel1;
        private Button btn_Delete;
        /// <summary>
        /// The eight columns are filled by position in LoadDate and by list index in the add and
        /// edit handlers, so their order here fixes which value lands in which column.
        /// </summary>
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewTextBoxColumn Column8;
        private IContainer components = null;

        public Form_Asset1_PriceList_List()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the search panel docked at the top and the read-only, full-row-select grid
        /// filling the rest of the form.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.btn_Add = new Button();
            this.btn_Serach = new Button();
            this.txt_Serach = new TextBox();
            this.label1 = new Label();
            this.btn_Edit = new Button();
            this.btn_Print = new Button();
            this.dataGridView1 = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.Column5 = new DataGridViewTextBoxColumn();
            this.Column6 = new DataGridViewTextBoxColumn();
            this.Column7 = new DataGridViewTextBoxColumn();
            this.Column8 = new DataGridViewTextBoxColumn();
            this.panel1 = new Panel();
            this.btn_Delete = new Button();
            ((ISupportInitialize) this.dataGridView1).BeginInit();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.btn_Add.BackColor = Color.Transparent;
            this.btn_Add.Image = Resources.add;
            this.btn_Add.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_Add.Location = new Point(0x1a6, 6);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new Size(0x55, 0x25);
            this.btn_Add.TabIndex = 2;
            this.btn_Add.Text = "เพิ่ม";
            this.btn_Add.TextAlign = ContentAlignment.MiddleRight;
            this.btn_Add.UseVisualStyleBackColor = false;
            this.btn_Add.Click += new EventHandler(this.btn_Add_Click);
            this.btn_Serach.BackColor = Color.Transparent;
            this.btn_Serach.Image = Resources.find;
            this.btn_Serach.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_Serach.Location = new Point(0xee, 6);
            this.btn_Serach.Name = "btn_Serach";
            this.btn_Serach.Size = new Size(90, 0x25);
            this.btn_Serach.TabIndex = 1;
            this.btn_Serach.Text = "ค้นหา";
            this.btn_Serach.TextAlign = ContentAlignment.MiddleRight;
            this.btn_Serach.UseVisualStyleBackColor = false;
            this.btn_Serach.Click += new EventHandler(this.btn_Serach_Click);
            this.txt_Serach.Location = new Point(0x41, 6);
            this.txt_Serach.Name = "txt_Serach";
            this.txt_Serach.Size = new Size(0xad, 0x25);
            this.txt_Serach.TabIndex = 0;
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x2f, 0x1d);
            this.label1.TabIndex = 0;
            this.label1.Text = "คำค้น";
            this.btn_Edit.BackColor = Color.Transparent;
            this.btn_Edit.Image = Resources.file_edit;
            this.btn_Edit.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_Edit.Location = new Point(0x201, 6);
            this.btn_Edit.Name = "btn_Edit";
            this.btn_Edit.Size = new Size(0x55, 0x25);
            this.btn_Edit.TabIndex = 3;
            this.btn_Edit.Text = "แก้ไข";
            this.btn_Edit.TextAlign = ContentAlignment.MiddleRight;
            this.btn_Edit.UseVisualStyleBackColor = false;
            this.btn_Edit.Click += new EventHandler(this.btn_Edit_Click);
            this.btn_Print.BackColor = Color.Transparent;
            this.btn_Print.Image = Resources.print;
            this.btn_Print.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_Print.Location = new Point(0x2b7, 6);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Size = new Size(0x55, 0x25);
            this.btn_Print.TabIndex = 5;
            this.btn_Print.Text = "พิมพ์";
            this.btn_Print.TextAlign = ContentAlignment.MiddleRight;
            this.btn_Print.UseVisualStyleBackColor = false;
            this.btn_Print.Visible = false;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] { this.Column1, this.Column2, this.Column3, this.Column4, this.Column5, this.Column6, this.Column7, this.Column8 });
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Location = new Point(0, 0x33);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new Size(0x318, 0x203);
            this.dataGridView1.TabIndex = 0x66;
            this.Column1.HeaderText = "ประเภทครุภัณฑ์";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 120;
            this.Column2.HeaderText = "ชื่อประเภทครุภัณฑ์";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column2.Width = 150;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.Column3.DefaultCellStyle = dataGridViewCellStyle1;
            this.Column3.HeaderText = "ลำดับ";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column3.Width = 60;
            this.Column4.HeaderText = "ชื่อรายการครุภัณฑ์";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column4.Width = 200;
            this.Column5.HeaderText = "รายละเอียด";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column5.Width = 200;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.Column6.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column6.HeaderText = "ราคากลาง1";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column6.Width = 110;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.Column7.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column7.HeaderText = "ราคากลาง2";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column7.Width = 110;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.BottomRight;
            this.Column8.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column8.HeaderText = "ราคากลาง3";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            this.Column8.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column8.Width = 110;
            this.panel1.BackgroundImage = Resources.hh3;
            this.panel1.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel1.Controls.Add(this.btn_Print);
            this.panel1.Controls.Add(this.btn_Delete);
            this.panel1.Controls.Add(this.btn_Edit);
            this.panel1.Controls.Add(this.btn_Add);
            this.panel1.Controls.Add(this.btn_Serach);
            this.panel1.Controls.Add(this.txt_Serach);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x318, 0x33);
            this.panel1.TabIndex = 0x65;
            this.btn_Delete.BackColor = Color.Transparent;
            this.btn_Delete.Image = Resources.delete;
            this.btn_Delete.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_Delete.Location = new Point(0x25c, 6);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Size = new Size(0x55, 0x25);
            this.btn_Delete.TabIndex = 4;
            this.btn_Delete.Text = "ลบ";
            this.btn_Delete.TextAlign = ContentAlignment.MiddleRight;
            this.btn_Delete.UseVisualStyleBackColor = false;
            this.btn_Delete.Click += new EventHandler(this.btn_Delete_Click);
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            base.ClientSize = new Size(0x318, 0x236);
            base.Controls.Add(this.dataGridView1);
            base.Controls.Add(this.panel1);
            this.Font = new Font("CordiaUPC", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            base.Margin = new Padding(4, 7, 4, 7);
            base.Name = "Form_Asset1_PriceList_List";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ค้นหาการบันทึกราคากลาง";
            ((ISupportInitialize) this.dataGridView1).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Rebuilds the grid from scratch on each search, so rows added or edited since the last
        /// search are replaced by the stored data.
        /// </summary>
        private void LoadDate()
        {
            this.dataGridView1.Rows.Clear();
            DB_MIS1 ddb = new DB_MIS1();
            // Doubles each single quote so the keyword stays inside the quoted SQL literal, e.g.
            // O'Neil becomes O''Neil.
            string keyword = this.txt_Serach.Text.Trim().Replace("'", "''");
            // The keyword is matched as a substring of four columns, and an empty keyword gives
            // '%%'. Rows whose chk is x or X, as set by Delete, are left out, and results are
            // ordered by type id and then item count.
            DataSet rdss = ddb.DataSetSelect("select a.*,b.ASType_Name  from   mis.Asset1_PriceList  a  left join  mis.AssetType  b  on a.ASType_Id = b.ASType_Id  where  (a.ASType_Id like '%" + keyword + "%'  or  b.ASType_Name  like '%" + keyword + "%'  or  a.Asset_Name like '%" + keyword + "%'  or a.Asset_Detail like '%" + keyword + "%')  and  a.chk not in ('x','X')   order by a.ASType_Id,a.Item_Count");
            if ((rdss.Tables.Count > 0) && (rdss.Tables[0].Rows.Count > 0))
            {
                for (int ii = 0; ii < rdss.Tables[0].Rows.Count; ii++)
                {
                    // The grid was cleared above, so the row added here has index ii and lines up
                    // with table row ii.
                    this.dataGridView1.Rows.Add();
                    this.dataGridView1[0, ii].Value = rdss.Tables[0].Rows[ii]["ASType_Id"].ToString().Trim();
                    this.dataGridView1[1, ii].Value = rdss.Tables[0].Rows[ii]["ASType_Name"].ToString().Trim();
                    this.dataGridView1[2, ii].Value = rdss.Tables[0].Rows[ii]["Item_Count"].ToString().Trim();
                    this.dataGridView1[3, ii].Value = rdss.Tables[0].Rows[ii]["Asset_Name"].ToString().Trim();
                    this.dataGridView1[4, ii].Value = rdss.Tables[0].Rows[ii]["Asset_Detail"].ToString().Trim();
                    // Prices are shown with two decimals and group separators under the current
                    // culture, e.g. 1234.5 becomes "1,234.50". An empty value makes double.Parse
                    // throw.
                    this.dataGridView1[5, ii].Value = double.Parse(rdss.Tables[0].Rows[ii]["Asset_Price1"].ToString()).ToString("N2");
                    this.dataGridView1[6, ii].Value = double.Parse(rdss.Tables[0].Rows[ii]["Asset_Price2"].ToString()).ToString("N2");
                    this.dataGridView1[7, ii].Value = double.Parse(rdss.Tables[0].Rows[ii]["Asset_Price3"].ToString()).ToString("N2");
                }
            }
            else
            {
                MessageBox.Show(this, "ไม่พบข้อมูลที่ค้นหา", "ผลการค้นหา", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btn_Serach_Click(object sender, EventArgs e)
        {
            this.LoadDate();
        }

        /// <summary>
        /// GetData is read after the modal dialog closes. An empty list means nothing was saved,
        /// and otherwise its first eight items go into a new top row in column order.
        /// </summary>
        private void btn_Add_Click(object sender, EventArgs e)
        {
            Form_Asset1_PriceList tfrmh = new Form_Asset1_PriceList();
            tfrmh.ShowDialog(this);
            ArrayList tlst = tfrmh.GetData();
            tfrmh.Dispose();
            if (tlst.Count > 0)
            {
                this.dataGridView1.Rows.Insert(0, new object[] { tlst[0].ToString(), tlst[1].ToString(), tlst[2].ToString(), tlst[3].ToString(), tlst[4].ToString(), tlst[5].ToString(), tlst[6].ToString(), tlst[7].ToString() });
            }
        }

        /// <summary>
        /// Works only with exactly one selected row. The type id and the item count from that row
        /// identify the record for the dialog, the same pair Delete uses in its update.
        /// </summary>
        private void btn_Edit_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.SelectedRows.Count == 1)
            {
                int ii = this.dataGridView1.SelectedRows[0].Index;
                Form_Asset1_PriceList tfrmh = new Form_Asset1_PriceList();
                tfrmh.SetData(1, this.dataGridView1[0, ii].Value.ToString().Trim(), int.Parse(this.dataGridView1[2, ii].Value.ToString().Trim()));
                tfrmh.ShowDialog(this);
                ArrayList tlst = tfrmh.GetData();
                tfrmh.Dispose();
                if (tlst.Count > 0)
                {
                    // The index ii was taken before the dialog opened and is used again here to
                    // write the returned values back into the same row.
                    if (this.dataGridView1.Rows.Count > 0)
                    {
                        this.dataGridView1[0, ii].Value = tlst[0].ToString();
                        this.dataGridView1[1, ii].Value = tlst[1].ToString();
                        this.dataGridView1[2, ii].Value = tlst[2].ToString();
                        this.dataGridView1[3, ii].Value = tlst[3].ToString();
                        this.dataGridView1[4, ii].Value = tlst[4].ToString();
                        this.dataGridView1[5, ii].Value = tlst[5].ToString();
                        this.dataGridView1[6, ii].Value = tlst[6].ToString();
                        this.dataGridView1[7, ii].Value = tlst[7].ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Cancels a record by setting its chk to X rather than deleting it. The grid row is
        /// removed only when the update reports at least one affected row.
        /// </summary>
        private void btn_Delete_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.SelectedRows.Count == 1)
            {
                int ii = this.dataGridView1.SelectedRows[0].Index;
                if (MessageBox.Show(this, "คุณต้องการที่จะยกเลิกข้อมูลนี้  หรือไม่", "ยืนยันการทำงาน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    DB_MIS1 ddb = new DB_MIS1();
                    if (ddb.SQLExecute("update  mis.Asset1_PriceList  set  chk ='X'  where ASType_Id ='" + this.dataGridView1[0, ii].Value.ToString().Trim().Replace("'", "''") + "'  and Item_Count=" + int.Parse(this.dataGridView1[2, ii].Value.ToString().Trim()) + "") > 0)
                    {
                        MessageBox.Show(this, "ทำการยกเลิกข้อมูลเรียบร้อยแล้วครับ", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.dataGridView1.Rows.Remove(this.dataGridView1.Rows[ii]);
                    }
                    else
                    {
                        MessageBox.Show(this, "ไม่สามารถทำการยกเลิกข้อมูลได้ !", "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
        }
    }
}

/*
 * Lists, in a grid, every asset line of the disposal records not marked cancelled, filtered by an
 * optional key, and exports the same rows into a copy of a report workbook. Select runs the one
 * query that both LoadData and btn_Print_Click use, so for the same key the screen and the sheet
 * show the same rows. btn_Edit_Click opens the record of the selected line and reloads afterwards.
 * TypeName and ChkDate turn the stored type code and date into display text for both outputs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MiriZa.Properties;
using Naga_OfficeLib1;
using Naga_OfficeLib1.msOffice;
namespace MiriZa
{
    /// <summary>
    /// List of disposed assets (รายการจำหน่ายสินทรัพย์): one line per asset of every disposal
    /// record in mis.Asset1_Dispose_Head / _Item that is not cancelled. It shows the record of the
    /// selected line in Form_VCDispose_Asset1 and prints the list into VCASell1.xls.
    /// </summary>
    public class Form_VCSellAsset1_List : Form
    {
        private IContainer components = (IContainer)null;
        private Button btn_Print;
        private Button btn_Edit;
        private Button btn_Serach;
        private Label label1;
        private Panel panel1;
        private TextBox txt_Serach;
        private DataGridView dataGridView1;

        public Form_VCSellAsset1_List()
        {
            this.InitializeComponent();
        }

        private void Form_VCSellAsset1_List_Load(object sender, EventArgs e)
        {
            this.LoadData("");
        }

        private void btn_Serach_Click(object sender, EventArgs e)
        {
            this.LoadData(this.txt_Serach.Text.Trim());
        }

        /// <summary>
        /// Maps the stored disposal-type code to its label. Codes 1 to 4 have their own label, and
        /// any other value falls through to the last label, including the empty string a null
        /// column gives through ToString. Surrounding spaces are trimmed first, so " 2 " matches
        /// case 2.
        /// </summary>
        private static string TypeName(string cType)
        {
            switch (cType.Trim())
            {
                case "1": return "ขาย ทอดตลาด";
                case "2": return "แลกเปลี่ยน";
                case "3": return "โอน";
                case "4": return "แปรสภาพหรือทำลาย";
            }
            return "ขาย เฉพาะเจาะจง";
        }

        /// <summary>
        /// The key matches the record number exactly, or part of the asset id or name.
        /// </summary>
        private DataSet Select(string cKey)
        {
            string cWhere = "";
            if (cKey.Length > 0)
            {
                // Doubling each quote keeps a key such as A'B inside the string literal as A''B.
                string k = cKey.Replace("'", "''");
                cWhere = " and (a.ADisp_No='" + k + "' or a.Asset_Id like '%" + k + "%' or a.Asset_Name like '%" + k + "%') ";
            }
            // Rows come newest record number first, by descending ADisp_No, and within a record by
            // Item_Count. The chk filter applies to the head row of each record.
            return new DB_MIS1().DataSetSelect("select a.*,b.ADisp_Date,b.Adisp_Type,b.Refer_No,b.Remark as Head_Remark from mis.Asset1_Dispose_Item a left join mis.Asset1_Dispose_Head b on a.ADisp_No=b.ADisp_No where b.chk not in ('x','X') " + cWhere + " order by a.ADisp_No Desc,a.Item_Count ");
        }

        private void LoadData(string cKey)
        {
            this.dataGridView1.Rows.Clear();
            DataSet dataSet = this.Select(cKey);
            if (dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0)
            {
                for (int index = 0; index < dataSet.Tables[0].Rows.Count; ++index)
                {
                    DataRow r = dataSet.Tables[0].Rows[index];
                    // The first cell is a running number from 1, not a stored value. The price
                    // goes through Val and is shown with two decimals and thousands separators.
                    // The last cell joins the reference number and the head remark with a space.
                    this.dataGridView1.Rows.Add((index + 1).ToString("0"), r["ADisp_No"].ToString().Trim(), this.ChkDate(r["ADisp_Date"].ToString().Trim()),
                        r["Asset_Id"].ToString().Trim(), r["Asset_Name"].ToString().Trim(), new Val(r["Asset_Price"].ToString().Trim()).getDouble().ToString("N2"),
                        TypeName(r["Adisp_Type"].ToString()), r["Refer_No"].ToString().Trim() + " " + r["Head_Remark"].ToString().Trim());
                }
            }
            else if (cKey.Trim() != "")
            {
                // The message appears only for a non-empty key, so the unfiltered load on opening
                // stays silent even when there are no records.
                MessageBox.Show((IWin32Window)this, "ไม่พบข้อมูลที่ค้นหา", "ผลการค้นหา", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btn_Edit_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.SelectedRows.Count <= 0)
                return;
            Form_VCDispose_Asset1 frm = new Form_VCDispose_Asset1();
            frm.SetDatas("1", this.dataGridView1.SelectedRows[0].Cells[1].Value.ToString().Trim());
            frm.ShowDialog((IWin32Window)this);
            // Forms shown with ShowDialog are not disposed when closed, so it is disposed here.
            // The reload then shows any change made in the dialog, using the current search text.
            frm.Dispose();
            this.LoadData(this.txt_Serach.Text.Trim());
        }

        /// <summary>
        /// Writes the lines of the current search from row 4 on, and their total price below them.
        /// </summary>
        private void btn_Print_Click(object sender, EventArgs e)
        {
            // The query runs again with the text box as it is now, so the sheet follows the
            // current key even if it was typed without pressing search.
            DataSet dataSet = this.Select(this.txt_Serach.Text.Trim());
            if (dataSet.Tables.Count <= 0 || dataSet.Tables[0].Rows.Count <= 0)
            {
                MessageBox.Show((IWin32Window)this, "ไม่พบข้อมูล", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // The button stays disabled while the sheet is written and is enabled again after
            // either branch.
            this.btn_Print.Enabled = false;
            ProjectPublicDatas pd = new ProjectPublicDatas();
            // Writing goes into a copy, so the template itself is never changed; if the copy
            // fails, nothing is written.
            if (!new Naga_File().CopyFile(pd.getPathReport() + "VCASell1.xls", pd.getPathReport() + "VCASell1_p.xls", true, true))
            {
                MessageBox.Show("สำเนาแฟ้มไม่ได้");
            }
            else
            {
                msExcel X = new msExcel();
                X.Open(pd.getPathReport() + "VCASell1_p.xls", "Sheet1", false);
                X.Cells(1, 1, "รายการจำหน่ายสินทรัพย์");
                string[] aHead = { "ลำดับ", "เลขที่จำหน่าย", "วันที่", "รหัสสินทรัพย์", "ชื่อสินทรัพย์", "ราคาทุน", "วิธีการจำหน่าย", "อ้างอิง/ให้แก่" };
                for (int j = 0; j < aHead.Length; j++)
                {
                    X.Cells(3, j + 1, aHead[j]);
                }
                double nSum = 0;
                // Row 1 holds the title, row 3 the headings, and data starts at row 4. nRow moves
                // with i, so three lines fill rows 4 to 6 and the total lands on row 7.
                int nRow = 4;
                for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++, nRow++)
                {
                    DataRow r = dataSet.Tables[0].Rows[i];
                    double nPrice = new Val(r["Asset_Price"].ToString().Trim()).getDouble();
                    // The sum adds the unrounded prices, so it can differ in the last digit from
                    // adding the two-decimal values printed above it.
                    nSum += nPrice;
                    X.Cells(nRow, 1, (i + 1).ToString("0"));
                    X.Cells(nRow, 2, r["ADisp_No"].ToString().Trim());
                    X.Cells(nRow, 3, this.ChkDate(r["ADisp_Date"].ToString().Trim()));
                    X.Cells(nRow, 4, r["Asset_Id"].ToString().Trim());
                    X.Cells(nRow, 5, r["Asset_Name"].ToString().Trim());
                    X.Cells(nRow, 6, nPrice.ToString("N2"));
                    X.Cells(nRow, 7, TypeName(r["Adisp_Type"].ToString()));
                    X.Cells(nRow, 8, r["Refer_No"].ToString().Trim() + " " + r["Head_Remark"].ToString().Trim());
                }
                // After the loop nRow is one past the last line, so the count goes under the names
                // and the sum under the price column.
                X.Cells(nRow, 5, "รวม " + dataSet.Tables[0].Rows.Count.ToString("0") + " รายการ");
                X.Cells(nRow, 6, nSum.ToString("N2"));
                X.SetVisible(true);
            }
            this.btn_Print.Enabled = true;
        }

        /// <summary>
        /// Swaps between "yyyy-MM-dd" and "dd/MM/yyyy"; input whose trimmed length is not 10
        /// returns an empty string.
        /// </summary>
        public string ChkDate(string cDate)
        {
            // A 10-character value with three dash parts has its parts reversed around slashes.
            // Any other 10-character value is split on slashes and reversed around dashes, so each
            // format turns into the other.
            string str = "";
            if (cDate.Trim().Length == 10)
            {
                string[] strArray = cDate.Split('-');
                if (strArray.Length == 3)
                {
                    str = strArray[2] + "/" + strArray[1] + "/" + strArray[0];
                }
                else
                {
                    strArray = cDate.Split('/');
                    str = strArray[2] + "-" + strArray[1] + "-" + strArray[0];
                }
            }
            return str;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every button sits at y 6 with height 37, image left and text right. The x values given
        /// in InitializeComponent start at 238, where the text box ends (65 + 173).
        /// </summary>
        private static Button NewButton(string cName, string cText, Image img, int x, int w)
        {
            Button b = new Button();
            b.BackColor = Color.Transparent;
            b.Image = img;
            b.ImageAlign = ContentAlignment.MiddleLeft;
            b.Location = new Point(x, 6);
            b.Name = cName;
            b.Size = new Size(w, 37);
            b.Text = cText;
            b.TextAlign = ContentAlignment.MiddleRight;
            b.UseVisualStyleBackColor = false;
            return b;
        }

        /// <summary>
        /// The column list must keep the order of the values LoadData adds, and index 5, the price,
        /// is right-aligned. The grid is added before the panel, so the panel docks to the top and
        /// the grid fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.txt_Serach = new TextBox();
            this.btn_Serach = NewButton("btn_Serach", "ค้นหา", Resources.find, 238, 90);
            this.btn_Edit = NewButton("btn_Edit", "แสดง", Resources.file_edit, 340, 85);
            this.btn_Print = NewButton("btn_Print", "พิมพ์", Resources.print, 431, 85);
            this.dataGridView1 = new DataGridView();
            ((ISupportInitialize)this.dataGridView1).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.btn_Serach.Click += new EventHandler(this.btn_Serach_Click);
            this.btn_Edit.Click += new EventHandler(this.btn_Edit_Click);
            this.btn_Print.Click += new EventHandler(this.btn_Print_Click);
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Text = "คำค้น";
            this.txt_Serach.Location = new Point(65, 6);
            this.txt_Serach.Name = "txt_Serach";
            this.txt_Serach.Size = new Size(173, 37);
            this.panel1.BackColor = Color.Azure;
            this.panel1.Controls.Add(this.btn_Print);
            this.panel1.Controls.Add(this.btn_Edit);
            this.panel1.Controls.Add(this.btn_Serach);
            this.panel1.Controls.Add(this.txt_Serach);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1000, 51);
            string[,] aCol = { { "ลำดับ", "60" }, { "เลขที่จำหน่าย", "120" }, { "วันที่", "100" }, { "รหัสสินทรัพย์", "160" }, { "ชื่อสินทรัพย์", "250" }, { "ราคาทุน", "110" }, { "วิธีการจำหน่าย", "150" }, { "อ้างอิง/ให้แก่", "250" } };
            for (int i = 0; i < aCol.GetLength(0); i++)
            {
                DataGridViewTextBoxColumn c = new DataGridViewTextBoxColumn();
                c.HeaderText = aCol[i, 0];
                c.Name = "Column" + (i + 1).ToString();
                c.Width = int.Parse(aCol[i, 1]);
                c.ReadOnly = true;
                c.SortMode = DataGridViewColumnSortMode.NotSortable;
                this.dataGridView1.Columns.Add(c);
            }
            this.dataGridView1.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.MultiSelect = false;
            this.AcceptButton = (IButtonControl)this.btn_Serach;
            this.AutoScaleDimensions = new SizeF(8f, 29f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1000, 566);
            this.Controls.Add((Control)this.dataGridView1);
            this.Controls.Add((Control)this.panel1);
            this.Font = new Font("CordiaUPC", 15.75f);
            this.Margin = new Padding(4, 7, 4, 7);
            this.Name = "Form_VCSellAsset1_List";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "รายการจำหน่ายสินทรัพย์";
            this.Load += new EventHandler(this.Form_VCSellAsset1_List_Load);
            ((ISupportInitialize)this.dataGridView1).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}

/*
 * Lists the rows of mis.Asset1_SellOut2_Head whose chk is not x or X in a grid, highest ASell2_No
 * first. The user can search, add, edit, mark a row deleted, or print a Word announcement for the
 * selected row. LoadData is the only code that fills the grid. The Load and search handlers call
 * it, and edit and delete call it again with an empty key to refresh. Edit, delete and print all
 * take the document number from cell 1 of the first selected row, so they work only after LoadData
 * has put values into that column.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Naga_OfficeLib1;
using Naga_OfficeLib1.msOffice;
namespace MiriZa
{
    public class Form_VCSellAsset2_List : Form
    {
        private IContainer components = (IContainer)null;
        private Button btn_Print;
        private Button btn_Delete;
        private Button btn_Edit;
        private Button btn_Add;
        private Button btn_Serach;
        private Label label1;
        private Panel panel1;
        private TextBox txt_Serach;
        /// <summary>
        /// The grid's columns are added in the order Column1, Column2, Column3, Column6, Column5,
        /// Column4, Column7. So LoadData's index 3 is Column6 (offer price) and index 5 is Column4
        /// (winner), not the column with the matching number.
        /// </summary>
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column7;

        public Form_VCSellAsset2_List()
        {
            this.InitializeComponent();
        }

        private void Form_VCSellAsset2_List_Load(object sender, EventArgs e)
        {
            this.LoadData("");
        }

        private void btn_Serach_Click(object sender, EventArgs e)
        {
            this.LoadData(this.txt_Serach.Text.Trim());
        }

        /// <summary>
        /// An empty cKey lists every row whose chk is not x or X. Any other key matches ASell2_No
        /// or ASell2_Date exactly, or appears anywhere inside Actor_Name or Dep_Name. The key's
        /// single quotes are doubled before it goes into the SQL text, so O'Neil becomes O''Neil.
        /// </summary>
        private void LoadData(string cKey)
        {
            // The grid is cleared first, so the row index used below starts at 0 and matches the
            // DataTable row index.
            this.dataGridView1.Rows.Clear();
            string cmdText = "select * from  mis.Asset1_SellOut2_Head where chk not in ('x','X') order by ASell2_No Desc ";
            if (cKey.Length > 0)
            {
                string cSafeKey = cKey.Replace("'", "''");
                cmdText = "select * from  mis.Asset1_SellOut2_Head where chk not in ('x','X') and (ASell2_No='" + cSafeKey + "' or ASell2_Date='" + cSafeKey + "' or Actor_Name like '%" + cSafeKey + "%' or Dep_Name like '%" + cSafeKey + "%') order by ASell2_No Desc ";
            }
            DataSet dataSet = new DB_MIS1().DataSetSelect(cmdText);
            if (dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0)
            {
                for (int index = 0; index < dataSet.Tables[0].Rows.Count; ++index)
                {
                    this.dataGridView1.Rows.Add();
                    // Column 0 holds a 1-based running number, not a database value.
                    this.dataGridView1[0, index].Value = (object)(index + 1).ToString("0");
                    this.dataGridView1[1, index].Value = (object)dataSet.Tables[0].Rows[index]["ASell2_No"].ToString().Trim();
                    // Price fields are parsed through Val and shown with N2 under the current
                    // culture, so a stored 1500 shows as 1,500.00.
                    this.dataGridView1[2, index].Value = (object)new Val(dataSet.Tables[0].Rows[index]["Base_Price"].ToString().Trim()).getDouble().ToString("N2");
                    this.dataGridView1[3, index].Value = (object)new Val(dataSet.Tables[0].Rows[index]["Req_Price"].ToString().Trim()).getDouble().ToString("N2");
                    this.dataGridView1[4, index].Value = (object)new Val(dataSet.Tables[0].Rows[index]["Diff_Price"].ToString().Trim()).getDouble().ToString("N2");
                    this.dataGridView1[5, index].Value = (object)(dataSet.Tables[0].Rows[index]["Supp_Id"].ToString().Trim() + ", " + dataSet.Tables[0].Rows[index]["Supp_Name"].ToString().Trim());
                    // The status column is always set to an empty string here.
                    this.dataGridView1[6, index].Value = (object)"";
                }
            }
            else
            {
                // With no rows and no search key, the grid is left empty without a message. The
                // "not found" box appears only for a search that returned nothing.
                if (cKey.Trim() == "")
                    return;
                int num = (int)MessageBox.Show((IWin32Window)this, "ไม่พบข้อมูลที่ค้นหา", "ผลการค้นหา", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btn_Add_Click(object sender, EventArgs e)
        {
            Form_VCSellAsset2 form_VcSellAsset2 = new Form_VCSellAsset2();
            int num=(int)form_VcSellAsset2.ShowDialog((IWin32Window)this);
            form_VcSellAsset2.Dispose();
        }

        private void btn_Edit_Click(object sender, EventArgs e)
        {
            // The grid uses full-row selection, so clicking any cell selects the row whose cell 1
            // holds ASell2_No.
            if (this.dataGridView1.SelectedRows.Count <= 0)
                return;
            string str = this.dataGridView1.SelectedRows[0].Cells[1].Value.ToString().Trim();
            Form_VCSellAsset2 form_VcSellAsset2 = new Form_VCSellAsset2();
            // SetDatas runs before ShowDialog. After the dialog closes, the grid is reloaded with
            // no filter, so any search in effect is dropped.
            form_VcSellAsset2.SetDatas("1", str);
            int num = (int)form_VcSellAsset2.ShowDialog((IWin32Window)this);
            form_VcSellAsset2.Dispose();
            this.LoadData("");
        }

        private void btn_Delete_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.SelectedRows.Count <= 0)
                return;
            string cmdText = this.dataGridView1.SelectedRows[0].Cells[1].Value.ToString();
            if (MessageBox.Show((IWin32Window)this, "คุณต้องการที่จะลบรายการผู้ชนะการประมูล นี้ " + cmdText + " หรือไม่", "แจ้งเตือน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // This marks the row deleted by setting chk to X, and only when chk is exactly one
            // space. A row with any other chk value updates nothing, returns 0 and shows the
            // failure message. Once flagged, the row disappears on reload because LoadData
            // excludes x and X.
            if (new DB_MIS1().SQLExecute("update mis.Asset1_SellOut2_Head set chk='X' where ASell2_No='" + cmdText.Replace("'", "''") + "' and chk=' ' ") <= 0)
            {
                int num1 = (int)MessageBox.Show((IWin32Window)this, "ไม่สามารถลบได้", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            int num = (int)MessageBox.Show((IWin32Window)this, "ทำการลบแล้ว", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            this.LoadData("");
        }

        private void btn_Print_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.SelectedRows.Count <= 0)
                return;
            string cDocNo = this.dataGridView1.SelectedRows[0].Cells[1].Value.ToString();
            // The button stays disabled while the query and Word automation run. It is enabled
            // again after both a printed document and the no-row or copy-failed paths.
            this.btn_Print.Enabled = false;
            DB_MIS1 dbMis1 = new DB_MIS1();
            // The left join keeps the head row even when no supplier has a Tax_No equal to
            // Supp_Id. In that case isnull makes Supp_Address a single space.
            DataSet dataSet = dbMis1.DataSetSelect("select a.*,isnull(b.Supp_Address,' ') as Supp_Address from (select * from mis.Asset1_SellOut2_Head where chk not in ('x','X') and ASell2_No='" + cDocNo.Replace("'", "''") + "') a left join mis.gf_Supplier b on a.Supp_Id=b.Tax_No");
            if (dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0)
            {
                Naga_Function naga_Function = new Naga_Function();
                // The template is copied to a separate _p file, and placeholders are replaced in
                // the copy. Each print overwrites that copy and leaves AS_Announce1.doc unchanged.
                if (!new Naga_File().CopyFile(new ProjectPublicDatas().getPathReport() + "AS_Announce1.doc", new ProjectPublicDatas().getPathReport() + "AS_Announce1_p.doc", true, true))
                {
                    int num = (int)MessageBox.Show("สำเนาแฟ้มไม่ได้");
                }
                else
                {
                    msWord msWord = new msWord();
                    msWord.Open(new ProjectPublicDatas().getPathReport() + "AS_Announce1_p.doc", false);
                    msWord.Replace("[cNo]", dataSet.Tables[0].Rows[0]["ASell2_No"].ToString());
                    msWord.Replace("[Supp_Name]", dataSet.Tables[0].Rows[0]["Supp_Name"].ToString());
                    msWord.Replace("[Address]", dataSet.Tables[0].Rows[0]["Supp_Address"].ToString());
                    msWord.Replace("[Average_Amount]", naga_Function.getDouble(dataSet.Tables[0].Rows[0]["Base_Price"].ToString()).ToString("N2"));
                    // The same Base_Price value is written twice: once with N2 formatting and once
                    // converted to Thai baht wording.
                    msWord.Replace("[Average_AmountThai]", new wr_Lib1.ThaiFunction.BahtText().getBahtText(naga_Function.getDouble(dataSet.Tables[0].Rows[0]["Base_Price"].ToString().Trim())));
                    msWord.Replace("[Bid_Amount]", naga_Function.getDouble(dataSet.Tables[0].Rows[0]["Req_Price"].ToString()).ToString("N2"));
                    msWord.Replace("[Bid_AmountThai]", new wr_Lib1.ThaiFunction.BahtText().getBahtText(naga_Function.getDouble(dataSet.Tables[0].Rows[0]["Req_Price"].ToString().Trim())));
                    msWord.Replace("[Overpriced_Amount]", naga_Function.getDouble(dataSet.Tables[0].Rows[0]["Diff_Price"].ToString()).ToString("N2"));
                    // [year] takes the first four characters of the stored yyyy-MM-dd date.
                    msWord.Replace("[year]", dataSet.Tables[0].Rows[0]["ASell2_Date"].ToString().Substring(0, 4));
                    // ChkDate turns the stored dash-separated date into day/month/year before
                    // ThaiDate builds the long Thai date text.
                    msWord.Replace("[comm_date]", new wr_Lib1.ThaiFunction.ThaiDate(this.ChkDate(dataSet.Tables[0].Rows[0]["ASell2_Date"].ToString())).getLongThaiDate());
                    msWord.SetVisible(true);
                }
            }
            this.btn_Print.Enabled = true;
        }

        /// <summary>
        /// This only converts strings that are exactly 10 characters after trimming; any other
        /// length returns an empty string. A dash date in year-month-day order splits into three
        /// parts and comes back as day/month/year with slashes. Otherwise the string is split on
        /// slashes, the parts are reversed and they are joined with dashes.
        /// </summary>
        public string ChkDate(string cDate)
        {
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
            // Only the designer container is disposed here. The Word object created in
            // btn_Print_Click is not tracked by it.
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// This designer setup connects every button's Click handler and the form's Load handler;
        /// without it, LoadData would never run. The grid disallows user-added rows, so its row
        /// count always equals what LoadData added.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle gridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle gridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle gridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle gridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle gridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle gridViewCellStyle6 = new DataGridViewCellStyle();
            ComponentResourceManager resourceManager = new ComponentResourceManager(typeof(Form_VCSellAsset2_List));
            this.btn_Print = new Button();
            this.btn_Delete = new Button();
            this.btn_Edit = new Button();
            this.btn_Add = new Button();
            this.btn_Serach = new Button();
            this.label1 = new Label();
            this.panel1 = new Panel();
            this.txt_Serach = new TextBox();
            this.dataGridView1 = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column6 = new DataGridViewTextBoxColumn();
            this.Column5 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.Column7 = new DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)this.dataGridView1).BeginInit();
            this.SuspendLayout();
            this.btn_Print.BackColor = Color.Transparent;
            this.btn_Print.Image = (Image)Properties.Resources.print;
            this.btn_Print.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_Print.Location = new Point(695, 6);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Size = new Size(85, 37);
            this.btn_Print.TabIndex = 5;
            this.btn_Print.Text = "พิมพ์";
            this.btn_Print.TextAlign = ContentAlignment.MiddleRight;
            this.btn_Print.UseVisualStyleBackColor = false;
            this.btn_Print.Click += new EventHandler(this.btn_Print_Click);
            this.btn_Delete.BackColor = Color.Transparent;
            this.btn_Delete.Image = (Image)Properties.Resources.delete;
            this.btn_Delete.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_Delete.Location = new Point(604, 6);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Size = new Size(85, 37);
            this.btn_Delete.TabIndex = 4;
            this.btn_Delete.Text = "ลบ";
            this.btn_Delete.TextAlign = ContentAlignment.MiddleRight;
            this.btn_Delete.UseVisualStyleBackColor = false;
            this.btn_Delete.Click += new EventHandler(this.btn_Delete_Click);
            this.btn_Edit.BackColor = Color.Transparent;
            this.btn_Edit.Image = (Image)Properties.Resources.file_edit;
            this.btn_Edit.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_Edit.Location = new Point(513, 6);
            this.btn_Edit.Name = "btn_Edit";
            this.btn_Edit.Size = new Size(85, 37);
            this.btn_Edit.TabIndex = 3;
            this.btn_Edit.Text = "แก้ไข";
            this.btn_Edit.TextAlign = ContentAlignment.MiddleRight;
            this.btn_Edit.UseVisualStyleBackColor = false;
            this.btn_Edit.Click += new EventHandler(this.btn_Edit_Click);
            this.btn_Add.BackColor = Color.Transparent;
            this.btn_Add.Image = (Image)Properties.Resources.add;
            this.btn_Add.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_Add.Location = new Point(422, 6);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new Size(85, 37);
            this.btn_Add.TabIndex = 2;
            this.btn_Add.Text = "เพิ่ม";
            this.btn_Add.TextAlign = ContentAlignment.MiddleRight;
            this.btn_Add.UseVisualStyleBackColor = false;
            this.btn_Add.Click += new EventHandler(this.btn_Add_Click);
            this.btn_Serach.BackColor = Color.Transparent;
            this.btn_Serach.Image = (Image)Properties.Resources.find;
            this.btn_Serach.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_Serach.Location = new Point(238, 6);
            this.btn_Serach.Name = "btn_Serach";
            this.btn_Serach.Size = new Size(90, 37);
            this.btn_Serach.TabIndex = 1;
            this.btn_Serach.Text = "ค้นหา";
            this.btn_Serach.TextAlign = ContentAlignment.MiddleRight;
            this.btn_Serach.UseVisualStyleBackColor = false;
            this.btn_Serach.Click += new EventHandler(this.btn_Serach_Click);
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(47, 29);
            this.label1.TabIndex = 0;
            this.label1.Text = "คำค้น";
            this.panel1.BackColor = Color.Azure;
            this.panel1.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel1.Controls.Add((Control)this.btn_Print);
            this.panel1.Controls.Add((Control)this.btn_Delete);
            this.panel1.Controls.Add((Control)this.btn_Edit);
            this.panel1.Controls.Add((Control)this.btn_Add);
            this.panel1.Controls.Add((Control)this.btn_Serach);
            this.panel1.Controls.Add((Control)this.txt_Serach);
            this.panel1.Controls.Add((Control)this.label1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(790, 51);
            this.panel1.TabIndex = 107;
            this.txt_Serach.Location = new Point(65, 6);
            this.txt_Serach.Name = "txt_Serach";
            this.txt_Serach.Size = new Size(173, 37);
            this.txt_Serach.TabIndex = 0;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[7]{ (DataGridViewColumn) this.Column1, (DataGridViewColumn) this.Column2, (DataGridViewColumn) this.Column3, (DataGridViewColumn) this.Column6, (DataGridViewColumn) this.Column5, (DataGridViewColumn) this.Column4, (DataGridViewColumn) this.Column7});
            this.dataGridView1.Location = new Point(0, 51);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new Size(790, 515);
            this.dataGridView1.TabIndex = 0;
            gridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.Column1.DefaultCellStyle = gridViewCellStyle1;
            this.Column1.HeaderText = "ลำดับ";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 80;
            gridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.Column2.DefaultCellStyle = gridViewCellStyle2;
            this.Column2.HeaderText = "เลขที่อ้างอิง";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column2.Width = 150;
            gridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.Column3.DefaultCellStyle = gridViewCellStyle3;
            this.Column3.HeaderText = "ราคากลางที่กำหนด";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column3.Width = 180;
            gridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.Column6.DefaultCellStyle = gridViewCellStyle4;
            this.Column6.HeaderText = "เสนอราคา";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column6.Width = 180;
            gridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.Column5.DefaultCellStyle = gridViewCellStyle5;
            this.Column5.HeaderText = "สูงกว่าราคากลาง";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column5.Width = 180;
            this.Column4.HeaderText = "ผู้ชนะ";
            this.Column4.Name = "Column4";
            this.Column4.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column4.Width = 250;
            gridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.Column7.DefaultCellStyle = gridViewCellStyle6;
            this.Column7.HeaderText = "สถานะ";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column7.Width = 120;
            this.AutoScaleDimensions = new SizeF(8f, 29f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Azure;
            this.ClientSize = new Size(790, 566);
            this.Controls.Add((Control)this.panel1);
            this.Controls.Add((Control)this.dataGridView1);
            this.Font = new Font("CordiaUPC", 15.75f);
            this.Icon = (Icon)resourceManager.GetObject("$this.Icon");
            this.Margin = new Padding(4, 7, 4, 7);
            this.Name = "Form_VCSellAsset2_List";
            this.Text = "ผู้ชนะการประมูล";
            this.Load += new EventHandler(this.Form_VCSellAsset2_List_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)this.dataGridView1).EndInit();
            this.ResumeLayout(false);
        }
    }
}

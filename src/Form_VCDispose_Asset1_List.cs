/*
 * Lists disposal records newest first, hides cancelled ones (chk x or X), and can search, add,
 * edit, cancel and print them. Column 0 of the grid holds the record number, and Edit, Delete,
 * Print and SelectNo all read it from there. Add and Edit open Form_VCDispose_Asset1 modally, then
 * reload the list and reselect the record by its number. Cancelling sends one batch that marks the
 * head and may clear the write-off fields on its assets. Printing copies a Word template, fills in
 * its placeholders and builds the item table, then shows the document.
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
    using Naga_OfficeLib1;
    using Naga_OfficeLib1.msOffice;

    /// <summary>
    /// List of disposal records (transfer or donation, sale, conversion, write-off as loss) in
    /// mis.Asset1_Dispose_Head. Twin of Form_VCReturn_Asset1_List: it searches, adds and edits
    /// through Form_VCDispose_Asset1, cancels and prints the VCADispose1 document.
    /// </summary>
    public class Form_VCDispose_Asset1_List : Form
    {
        private Button btn_Delete;
        private Panel panel1;
        private Button btn_Print;
        private Button btn_Edit;
        private Button btn_Add;
        private Button btn_Serach;
        private TextBox txt_Serach;
        private Label label1;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column6;
        private IContainer components = null;

        public Form_VCDispose_Asset1_List()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Swaps between yyyy-MM-dd and dd/MM/yyyy. A value whose trimmed length is not 10 returns
        /// an empty string.
        /// </summary>
        public string ChkDate(string cDate)
        {
            string str = "";
            if (cDate.Trim().Length == 10)
            {
                // A value with three dash parts is rebuilt with its parts reversed and joined by
                // '/'. Any other value is split on '/' and rebuilt reversed with '-'.
                string[] strArray = cDate.Split(new char[] { '-' });
                if (strArray.Length == 3)
                {
                    str = strArray[2] + "/" + strArray[1] + "/" + strArray[0];
                }
                else
                {
                    strArray = cDate.Split(new char[] { '/' });
                    str = strArray[2] + "-" + strArray[1] + "-" + strArray[0];
                }
            }
            return str;
        }

        private static string SqlText(string cText)
        {
            // Null becomes an empty string and each quote is doubled, so "A'B" becomes "A''B".
            return (cText ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Label of a disposal kind, as the disposal document prints it.
        /// </summary>
        private static string TypeName(string cType)
        {
            // Trimming lets a padded code such as " 1" match. Any other code, empty included, gets
            // the default label.
            switch (cType.Trim())
            {
                case "1": return "ขาย ทอดตลาด";
                case "2": return "แลกเปลี่ยน";
                case "3": return "โอน";
                case "4": return "แปรสภาพหรือทำลาย";
            }
            return "ขาย เฉพาะเจาะจง";
        }

        private void btn_Add_Click(object sender, EventArgs e)
        {
            Form_VCDispose_Asset1 h = new Form_VCDispose_Asset1();
            // Mode "0" with no number opens the editor for a new record.
            h.SetDatas("0", "");
            h.ShowDialog(this);
            // GetResult is read before Dispose. The last entry in the list is taken as the record
            // saved most recently.
            ArrayList aNo = h.GetResult();
            h.Dispose();
            this.LoadData("");
            // The record just saved is selected, so Print works on it straight away.
            if (aNo.Count > 0)
            {
                this.SelectNo(aNo[aNo.Count - 1].ToString());
            }
        }

        private void SelectNo(string cNo)
        {
            for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
            {
                // Every row is assigned, so rows that do not match lose their selection. The
                // comparison is against the trimmed number.
                this.dataGridView1.Rows[i].Selected = this.dataGridView1[0, i].Value.ToString() == cNo.Trim();
            }
        }

        private void btn_Edit_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.SelectedRows.Count > 0)
            {
                string str = this.dataGridView1.SelectedRows[0].Cells[0].Value.ToString().Trim();
                Form_VCDispose_Asset1 h = new Form_VCDispose_Asset1();
                // Mode "1" loads the record with this number for editing.
                h.SetDatas("1", str);
                h.ShowDialog(this);
                h.Dispose();
                this.LoadData("");
                // Reselects the row, because LoadData clears the grid and with it the selection.
                this.SelectNo(str);
            }
        }

        /// <summary>
        /// Cancels an unapproved record (chk='X'). Assets the record wrote off on its own date get
        /// their write-off fields cleared again, so they count as in use.
        /// </summary>
        private void btn_Delete_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.SelectedRows.Count > 0)
            {
                string str = this.dataGridView1.SelectedRows[0].Cells[0].Value.ToString();
                if (MessageBox.Show(this, "คุณต้องการที่จะยกเลิกเอกสารจำหน่าย นี้ " + str + " หรือไม่", "แจ้งเตือน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    DB_MIS1 db = new DB_MIS1();
                    string cNo = SqlText(str);
                    // Only a record that is unapproved and not yet cancelled matches. Approved or
                    // already cancelled records fall through to the failure message.
                    DataSet set = db.DataSetSelect("select * from mis.Asset1_Dispose_Head where ADisp_No='" + cNo + "' and Acept_Stt=' ' and chk=' ' ");
                    if ((set.Tables.Count > 0) && (set.Tables[0].Rows.Count > 0))
                    {
                        wr_GenSQLStatement nsql = new wr_GenSQLStatement();
                        // Records who cancelled the record and when, with the date passed through
                        // ChkDate.
                        nsql.AddStatement("update mis.Asset1_Dispose_Head set chk='X', Delete_User='" + SqlText(LogonDatas.cUserId) + "', Delete_Date='" + this.ChkDate(new wr_Lib1.ThaiFunction.ThaiDate().getThaiDate()) + "' where ADisp_No='" + cNo + "' ");
                        if (set.Tables[0].Rows[0]["Check_OutOf"].ToString().Trim() == "1")
                        {
                            // Only assets in this record's items whose Outof_Date equals the
                            // header date are cleared. A write-off made on another date is left as
                            // it is.
                            nsql.AddStatement("update mis.Asset1 set Outof_Date=' ', Outof_Remark=' ', Outof_Amount=0, Outof_User=' ' where Outof_Date='" + SqlText(set.Tables[0].Rows[0]["ADisp_Date"].ToString().Trim()) + "' and Asset_Id in (select Asset_Id from mis.Asset1_Dispose_Item where ADisp_No='" + cNo + "') ");
                        }
                        // Both statements go in one call, and success means the call returned more
                        // than zero.
                        if (db.SQLExecuteRun(nsql.Serialization()) > 0)
                        {
                            MessageBox.Show(this, "ทำการยกเลิกแล้ว", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.LoadData("");
                            // Returning here skips the failure message below.
                            return;
                        }
                    }
                    // Reached when no matching head row exists or when the update returned zero.
                    MessageBox.Show(this, "ไม่สามารถยกเลิกได้", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Fills a copy of VCADispose1.doc with the selected record, as Form_VCDispose_Asset1 does
        /// after saving.
        /// </summary>
        private void btn_Print_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.SelectedRows.Count > 0)
            {
                string cno = SqlText(this.dataGridView1.SelectedRows[0].Cells[0].Value.ToString());
                // The button stays disabled while the document is built and is enabled again on
                // every exit shown.
                this.btn_Print.Enabled = false;
                DB_MIS1 m = new DB_MIS1();
                DataSet set = m.DataSetSelect("select * from mis.Asset1_Dispose_Head where ADisp_No='" + cno + "' and chk not in ('x','X') ");
                DataSet set2 = m.DataSetSelect("select * from mis.Asset1_Dispose_Item where ADisp_No='" + cno + "'  order by item_Count ");
                // Printing needs both a head row and at least one item row; otherwise nothing is
                // opened.
                if ((set.Tables.Count > 0) && (set.Tables[0].Rows.Count > 0) && (set2.Tables.Count > 0) && (set2.Tables[0].Rows.Count > 0))
                {
                    // The template itself is never opened. Word works on the _p copy, so a failed
                    // copy stops the print.
                    if (!new Naga_File().CopyFile(new ProjectPublicDatas().getPathReport() + "VCADispose1.doc", new ProjectPublicDatas().getPathReport() + "VCADispose1_p.doc", true, true))
                    {
                        MessageBox.Show("สำเนาแฟ้มไม่ได้");
                        this.btn_Print.Enabled = true;
                        return;
                    }
                    DataRow h = set.Tables[0].Rows[0];
                    msWord word = new msWord();
                    word.Open(new ProjectPublicDatas().getPathReport() + "VCADispose1_p.doc", false);
                    word.Replace("[cNo]", h["ADisp_No"].ToString());
                    word.Replace("[cDate]", this.ChkDate(h["ADisp_Date"].ToString()));
                    word.Replace("[nItem]", set2.Tables[0].Rows.Count.ToString("0"));
                    word.Replace("[actor_name]", h["Actor_Name"].ToString());
                    word.Replace("[actor_name]", h["Actor_Name"].ToString());
                    word.Replace("[actor_pos]", h["Actor_Pos"].ToString());
                    word.Replace("[doc_type]", TypeName(h["Adisp_Type"].ToString()));
                    word.Replace("[doc_type]", TypeName(h["Adisp_Type"].ToString()));
                    word.Replace("[refer_no]", h["Refer_No"].ToString());
                    word.Replace("[remark]", h["Remark"].ToString());
                    // N2 uses the current culture, so 1500 prints as "1,500.00" where comma
                    // grouping applies.
                    word.Replace("[nTotalAmt]", new Val(h["Total_Amount"].ToString().Trim()).getDouble().ToString("N2"));
                    word.Replace("[nDispAmt]", new Val(h["Dispose_Amount"].ToString().Trim()).getDouble().ToString("N2"));
                    // The template table starts with one item row; the others are inserted.
                    if (set2.Tables[0].Rows.Count > 1)
                    {
                        // With 4 items, 3 rows are added after the template's single item row.
                        word.InsertTableRows(2, 2, 1, set2.Tables[0].Rows.Count - 1);
                    }
                    for (int i = 0; i < set2.Tables[0].Rows.Count; i++)
                    {
                        DataRow r = set2.Tables[0].Rows[i];
                        // Items start at row 2 of table 2, so item i lands in row i+2 and is
                        // numbered i+1. Four items fill rows 2 to 5.
                        word.SetTableCell(2, i + 2, 1, (i + 1).ToString("0"));
                        word.SetTableCell(2, i + 2, 2, r["Asset_Name"].ToString().Trim() + "\nวันที่ลงทะเบียน : " + this.ChkDate(r["Regist_Date"].ToString().Trim()));
                        word.SetTableCell(2, i + 2, 3, r["Asset_Id"].ToString().Trim());
                        word.SetTableCell(2, i + 2, 4, new Val(r["Asset_Price"].ToString().Trim()).getDoubleString());
                        word.SetTableCell(2, i + 2, 5, r["Remark"].ToString().Trim());
                    }
                    // The filled document is only shown to the user; it is not saved or printed
                    // here.
                    word.SetVisible(true);
                }
                this.btn_Print.Enabled = true;
            }
        }

        private void Form_VCDispose_Asset1_List_Load(object sender, EventArgs e)
        {
            this.LoadData("");
        }

        private void LoadData(string cKey)
        {
            this.dataGridView1.Rows.Clear();
            DB_MIS1 db = new DB_MIS1();
            // Descending order puts the highest record numbers at the top.
            string cSql = "select * from  mis.Asset1_Dispose_Head where chk not in ('x','X') order by ADisp_No Desc ";
            if (cKey.Length > 0)
            {
                string cKeySql = SqlText(cKey);
                // Record number and date must match exactly, while reference, actor and remark
                // match anywhere in the text. A date key has to match the stored form.
                cSql = "select * from  mis.Asset1_Dispose_Head where chk not in ('x','X') and (ADisp_No='" + cKeySql + "' or ADisp_Date='" + cKeySql + "' or Refer_No like '%" + cKeySql + "%' or Actor_Name like '%" + cKeySql + "%' or Remark like '%" + cKeySql + "%') order by ADisp_No Desc ";
            }
            DataSet set = db.DataSetSelect(cSql);
            if ((set.Tables.Count > 0) && (set.Tables[0].Rows.Count > 0))
            {
                for (int i = 0; i < set.Tables[0].Rows.Count; i++)
                {
                    DataRow r = set.Tables[0].Rows[i];
                    this.dataGridView1.Rows.Add();
                    this.dataGridView1[0, i].Value = r["ADisp_No"].ToString().Trim();
                    this.dataGridView1[1, i].Value = this.ChkDate(r["ADisp_Date"].ToString().Trim());
                    this.dataGridView1[2, i].Value = TypeName(r["Adisp_Type"].ToString());
                    this.dataGridView1[3, i].Value = r["Refer_No"].ToString().Trim() + " " + r["Remark"].ToString().Trim();
                    this.dataGridView1[4, i].Value = r["Actor_Name"].ToString().Trim();
                    // Acept_Stt "1" shows as approved with its date; anything else shows as
                    // pending.
                    this.dataGridView1[5, i].Value = (r["Acept_Stt"].ToString().Trim() == "1") ? "อนุมัติแล้ว (" + this.ChkDate(r["Acept_Date"].ToString().Trim()) + ")" : "รออนุมัติ";
                }
            }
            else if (cKey.Trim() != "")
            {
                MessageBox.Show(this, "ไม่พบข้อมูลที่ค้นหา", "ผลการค้นหา", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btn_Serach_Click(object sender, EventArgs e)
        {
            this.LoadData(this.txt_Serach.Text.Trim());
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
        /// Every column is made read-only and unsortable, so row order always stays as LoadData set
        /// it.
        /// </summary>
        private static DataGridViewTextBoxColumn NewColumn(string cName, string cHeader, int nWidth)
        {
            DataGridViewTextBoxColumn c = new DataGridViewTextBoxColumn();
            c.DefaultCellStyle = new DataGridViewCellStyle();
            c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            c.HeaderText = cHeader;
            c.Name = cName;
            c.ReadOnly = true;
            c.SortMode = DataGridViewColumnSortMode.NotSortable;
            c.Width = nWidth;
            return c;
        }

        /// <summary>
        /// All buttons sit at the same height in the panel and differ only in position, width,
        /// text, image and tab order.
        /// </summary>
        private static Button NewButton(string cName, string cText, Image img, int x, int w, int nTab)
        {
            Button b = new Button();
            b.BackColor = Color.Transparent;
            b.Image = img;
            b.ImageAlign = ContentAlignment.MiddleLeft;
            b.Location = new Point(x, 6);
            b.Name = cName;
            b.Size = new Size(w, 0x25);
            b.TabIndex = nTab;
            b.Text = cText;
            b.TextAlign = ContentAlignment.MiddleRight;
            b.UseVisualStyleBackColor = false;
            return b;
        }

        /// <summary>
        /// MultiSelect is off, so SelectedRows[0] is always the one chosen row. The Load handler
        /// wired here fills the list on first show.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataGridView1 = new DataGridView();
            this.Column1 = NewColumn("Column1", "เลขที่", 120);
            this.Column2 = NewColumn("Column2", "วันที่", 100);
            this.Column3 = NewColumn("Column3", "ประเภทการจำหน่าย", 160);
            this.Column4 = NewColumn("Column4", "เลขที่อ้างอิง/ให้แก่", 260);
            this.Column5 = NewColumn("Column5", "ผู้ทำรายการ", 200);
            this.Column6 = NewColumn("Column6", "สถานะ", 150);
            this.Column1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.panel1 = new Panel();
            this.btn_Print = NewButton("btn_Print", "พิมพ์", Resources.print, 0x2b7, 0x55, 5);
            this.btn_Delete = NewButton("btn_Delete", "ยกเลิก", Resources.delete, 0x25c, 0x55, 4);
            this.btn_Edit = NewButton("btn_Edit", "แก้ไข", Resources.file_edit, 0x201, 0x55, 3);
            this.btn_Add = NewButton("btn_Add", "เพิ่ม", Resources.add, 0x1a6, 0x55, 2);
            this.btn_Serach = NewButton("btn_Serach", "ค้นหา", Resources.find, 0xee, 0x5a, 1);
            this.txt_Serach = new TextBox();
            this.label1 = new Label();
            ((ISupportInitialize)this.dataGridView1).BeginInit();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] { this.Column1, this.Column2, this.Column3, this.Column4, this.Column5, this.Column6 });
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.TabIndex = 0;
            this.btn_Print.Click += new EventHandler(this.btn_Print_Click);
            this.btn_Delete.Click += new EventHandler(this.btn_Delete_Click);
            this.btn_Edit.Click += new EventHandler(this.btn_Edit_Click);
            this.btn_Add.Click += new EventHandler(this.btn_Add_Click);
            this.btn_Serach.Click += new EventHandler(this.btn_Serach_Click);
            this.panel1.BackColor = Color.Azure;
            this.panel1.Controls.Add(this.btn_Print);
            this.panel1.Controls.Add(this.btn_Delete);
            this.panel1.Controls.Add(this.btn_Edit);
            this.panel1.Controls.Add(this.btn_Add);
            this.panel1.Controls.Add(this.btn_Serach);
            this.panel1.Controls.Add(this.txt_Serach);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x318, 0x33);
            this.txt_Serach.Location = new Point(0x41, 6);
            this.txt_Serach.Name = "txt_Serach";
            this.txt_Serach.Size = new Size(0xad, 0x25);
            this.txt_Serach.TabIndex = 0;
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Text = "คำค้น";
            base.AcceptButton = this.btn_Serach;
            base.AutoScaleDimensions = new SizeF(8f, 29f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x3e8, 0x236);
            base.Controls.Add(this.dataGridView1);
            base.Controls.Add(this.panel1);
            base.Font = new Font("CordiaUPC", 15.75f);
            base.Margin = new Padding(4, 7, 4, 7);
            base.Name = "Form_VCDispose_Asset1_List";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "บันทึกการโอน(บริจาค)/ขาย/แปรสภาพ/จำหน่ายเป็นสูญ";
            base.Load += new EventHandler(this.Form_VCDispose_Asset1_List_Load);
            ((ISupportInitialize)this.dataGridView1).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}

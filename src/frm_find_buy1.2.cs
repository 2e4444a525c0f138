/*
 * Lets a user pick one purchase/hire line item from the MIS database and hands that row's
 * displayed fields back to the caller. The caller sets the mode and budget year through SetDatas
 * before showing the form. Load then sets the window title, creates the result list and runs a
 * first search with whatever is in the search box. LoadDatas picks one of four SQL queries,
 * depending on the mode and on whether a key was typed, and fills the list view row by row.
 * Submit, double-click and Cancel all write the shared aRet list and close the form, and getResult
 * hands that list back afterwards.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;

namespace MiriZa
{
    public class frm_find_buy1 : Form
    {
        #region ตัวแปร

        /// <summary>
        /// Search mode: 1 and 2 choose different PGI_ID filters and asset tables in LoadDatas. Any
        /// other value leaves the designer title in place and the list empty.
        /// </summary>
        private int set = 0;
        /// <summary>
        /// Budget year requested by the caller. LoadDatas compares it with getBudgetYear to build
        /// the database name.
        /// </summary>
        private string BYear="";
        /// <summary>
        /// Holds the chosen row's column texts once the form closes. It is created in Load, so
        /// getResult returns null if the form was never loaded.
        /// </summary>
        ArrayList aRet;
        private System.Windows.Forms.ListView lv_result;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_cancel;
        private System.Windows.Forms.Button btn_submit;
        private System.Windows.Forms.Button btn_find;
        private System.Windows.Forms.TextBox txt_find;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion
        #region constructor

        public frm_find_buy1()
        {
            InitializeComponent();
        }

        #endregion

        #region set data load

        /// <summary>
        /// Must be called before the form is shown, because the Load handler and every search read
        /// set and BYear.
        /// </summary>
        public void SetDatas(int Set, string Year)
        {
            this.set = Set;
            this.BYear = Year;
        }

        /// <summary>
        /// Runs once when the form is shown. The title depends on set, and aRet is created here,
        /// before the first search, so the close handlers always have a list to clear.
        /// </summary>
        private void frm_find_buy1_Load(object sender, EventArgs e)
        {
            if (set == 1)
            {
                this.Text = "ค้นหารายการซื้อ-จ้าง ครุภัณฑ์";
            }
            if (set == 2)
            {
                this.Text = "ค้นหารายการซื้อ-จ้าง ครุภัณฑ์ต่ำกว่าเกณฑ์";
            }
            aRet = new ArrayList();
            // The search box is normally empty at this point, so the first load takes the list-all
            // branch for the current mode.
            LoadDatas(txt_find.Text.Trim());
        }

        #endregion

        #region event

        /// <summary>
        /// Re-runs the search with the trimmed box text; an empty box lists all rows for the mode.
        /// </summary>
        private void btn_find_Click(object sender, EventArgs e)
        {
            LoadDatas(txt_find.Text.Trim());
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil. Null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            if (value == null)
            {
                return "";
            }
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Clears the list first, so every call replaces the previous results rather than appending
        /// to them.
        /// </summary>
        private void LoadDatas(string cKey)
        {
            lv_result.Items.Clear();

            // The value "1" selects the current year's database. Any other budget year uses the
            // characters of BYear after the first two, so BYear must then be at least two
            // characters long.
            string Year = "1"; //set budget year 
            if (this.BYear != new ProjectPublicDatas().getBudgetYear())
            {
                Year = this.BYear.Substring(2);
            }

            // The name passed here is "MIS" followed by Year, e.g. "MIS1" for the current budget
            // year.
            DB_MISx db_mis = new DB_MISx("MIS" + Year);
            // Starts as an empty DataSet, so when set is neither 1 nor 2 and no branch runs,
            // HaveDatas sees no table and nothing is listed.
            DataSet ds = new DataSet();

            // Mode 1 with a key: line items whose CutPaid_No starts with the key, whose head chk
            // is not x or X, and whose PGI_ID begins with 31 or 32. Price includes VAT, e.g. Price
            // 100 at Vat_Rate 7 gives 107, and Total is that times Num, e.g. 107 times 3 gives
            // 321.
            if (cKey.Trim().Length > 0 && set == 1)///ค้นหารายการที่พิมพ์
            {
                ds = db_mis.DataSetSelect("select " +
                    "a.CutPaid_No,a.Item,(a.Price+(a.Price*b.Vat_Rate/100)) as Price,a.Num,((a.Price+(a.Price*b.Vat_Rate/100))*a.Num) as Total,a.supp_id,b.dep_id,b.Act_Id,a.unit_id " +
                    "from mis.gf_buy_item a " +
                    "left join mis.gf_buy_head b on a.CutPaid_No=b.CutPaid_No " +
                    "where b.chk not in ('x','X') and substring(b.PGI_ID,1,2) in ('31','32') and a.CutPaid_No like '" + SqlText(cKey) + "%' ");
            }
            else if (cKey.Trim().Length == 0 && set == 1) // ไม่พิมพ์ ให้ค้นทุกรายการ
            {
                // Mode 1 without a key: the same filter without the prefix, then a left join to
                // mis.Asset1 that keeps only rows whose CutPaid_No has no matching Asset_Lot_No
                // there.
                ds = db_mis.DataSetSelect("select  c.*,d.Asset_Lot_No  from " +
                    " " +
                    "(select " +
                    "a.CutPaid_No,a.Item,(a.Price+(a.Price*b.Vat_Rate/100)) as Price,a.Num,((a.Price+(a.Price*b.Vat_Rate/100))*a.Num) as Total,a.supp_id,b.dep_id,b.Act_Id,a.unit_id " +
                    "from mis.gf_buy_item a " +
                    "left join mis.gf_buy_head b on a.CutPaid_No=b.CutPaid_No " +
                    "where b.chk not in ('x','X') and substring(b.PGI_ID,1,2) in ('31','32') " +
                    ")  " +
                    " c " +
                    "  " +
                    "  left " +
                    "  join " +
                    "  " +
                    " (select  * from mis.Asset1 " +
                    ") " +
                    " " +
                    " d " +
                    " " +
                    " on " +
                    " " +
                    " c.CutPaid_No = d.Asset_Lot_No " +
                    "  " +
                    "  where d.Asset_Lot_No is null");
            }
            else if (cKey.Trim().Length > 0 && set == 2)
            {
                // Department code 00000 sees every department. Any other user gets an extra Dep_id
                // filter on their own department code.
                if (LogonDatas.cUserDepartment == "00000")
                {
                    ds = db_mis.DataSetSelect("select " +
                    "a.CutPaid_No,a.Item,(a.Price+(a.Price*b.Vat_Rate/100)) as Price,a.Num,((a.Price+(a.Price*b.Vat_Rate/100))*a.Num) as Total,a.supp_id,b.dep_id,b.Act_Id,a.unit_id " +
                    "from mis.gf_buy_item a " +
                    "left join mis.gf_buy_head b on a.CutPaid_No=b.CutPaid_No " +
                    "where b.chk not in ('x','X') and b.PGI_ID like '21%' and a.CutPaid_No like '" + SqlText(cKey) + "%' ");
                }
                else
                {
                    ds = db_mis.DataSetSelect("select " +
                    "a.CutPaid_No,a.Item,(a.Price+(a.Price*b.Vat_Rate/100)) as Price,a.Num,((a.Price+(a.Price*b.Vat_Rate/100))*a.Num) as Total,a.supp_id,b.dep_id,b.Act_Id,a.unit_id " +
                    "from mis.gf_buy_item a " +
                    "left join mis.gf_buy_head b on a.CutPaid_No=b.CutPaid_No " +
                    "where b.chk not in ('x','X') and b.PGI_ID like '21%' and a.CutPaid_No like '" + SqlText(cKey) + "%'  and  b.Dep_id ='" + SqlText(LogonDatas.cUserDepartment) + "'  ");
                }
            }
            else if (cKey.Trim().Length == 0 && set == 2)
            {

                if (LogonDatas.cUserDepartment == "00000")
                {
                    // Mode 2 without a key mirrors the mode 1 list-all query, but filters PGI_ID
                    // by the 21 prefix and excludes lots already present in mis.Asset2.
                    ds = db_mis.DataSetSelect("select  c.*,d.Asset_Lot_No  from " +
                    " " +
                    "(select " +
                    "a.CutPaid_No,a.Item,(a.Price+(a.Price*b.Vat_Rate/100)) as Price,a.Num,((a.Price+(a.Price*b.Vat_Rate/100))*a.Num) as Total,a.supp_id,b.dep_id,b.Act_Id,a.unit_id " +
                    "from mis.gf_buy_item a " +
                    "left join mis.gf_buy_head b on a.CutPaid_No=b.CutPaid_No " +
                    "where b.chk not in ('x','X') and b.PGI_ID like '21%' " +
                    ")  " +
                    " c " +
                    "  " +
                    "  left " +
                    "  join " +
                    "  " +
                    " (select  * from mis.Asset2 " +
                    ") " +
                    " " +
                    " d " +
                    " " +
                    " on " +
                    " " +
                    " c.CutPaid_No = d.Asset_Lot_No " +
                    "  " +
                    "  where d.Asset_Lot_No is null ");
                }
                else
                {
                    // Same as above, limited to the logged-on user's department. The filter is
                    // applied to the inner query's dep_id column through alias c.
                    ds = db_mis.DataSetSelect("select  c.*,d.Asset_Lot_No  from " +
                    " " +
                    "(select " +
                    "a.CutPaid_No,a.Item,(a.Price+(a.Price*b.Vat_Rate/100)) as Price,a.Num,((a.Price+(a.Price*b.Vat_Rate/100))*a.Num) as Total,a.supp_id,b.dep_id,b.Act_Id,a.unit_id " +
                    "from mis.gf_buy_item a " +
                    "left join mis.gf_buy_head b on a.CutPaid_No=b.CutPaid_No " +
                    "where b.chk not in ('x','X') and b.PGI_ID like '21%' " +
                    ")  " +
                    " c " +
                    "  " +
                    "  left " +
                    "  join " +
                    "  " +
                    " (select  * from mis.Asset2 " +
                    ") " +
                    " " +
                    " d " +
                    " " +
                    " on " +
                    " " +
                    " c.CutPaid_No = d.Asset_Lot_No " +
                    "  " +
                    "  where d.Asset_Lot_No is null  and  c.Dep_id ='" + SqlText(LogonDatas.cUserDepartment) + "'  ");
                }
            }

            // HaveDatas guards the Tables[0] access below; a result with no table or no rows
            // leaves the list empty.
            if (wr_CheckDataSet.HaveDatas(ds))
            {
                double price = 0, num = 0, total = 0;
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // Values go through wr_Double.Val, so an empty or unparsable field shows as
                    // 0.00 instead of throwing.
                    price = wr_Double.Val(ds.Tables[0].Rows[i]["Price"].ToString());
                    num = wr_Double.Val(ds.Tables[0].Rows[i]["Num"].ToString());
                    total = wr_Double.Val(ds.Tables[0].Rows[i]["Total"].ToString());
                    // Both modes build the same nine subitems. Their order must stay in step with
                    // the nine column headers and with what callers read from getResult.
                    if (set == 1)
                    {

                        ListViewItem lvi = new ListViewItem(ds.Tables[0].Rows[i]["CutPaid_No"].ToString());
                        lvi.SubItems.Add(ds.Tables[0].Rows[i]["Item"].ToString());
                        // Formatted with thousands separators and two decimals, e.g. 1234.5
                        // becomes 1,234.50, so the returned texts need wr_Double.Val to become
                        // numbers again.
                        lvi.SubItems.Add(price.ToString("#,##0.00"));
                        lvi.SubItems.Add(num.ToString("#,##0.00"));
                        lvi.SubItems.Add(total.ToString("#,##0.00"));

                        lvi.SubItems.Add(ds.Tables[0].Rows[i]["supp_id"].ToString());
                        lvi.SubItems.Add(ds.Tables[0].Rows[i]["dep_id"].ToString());
                        // The query returns Act_Id. Looking it up as act_id works because DataRow
                        // column names fall back to a case-insensitive match when there is no
                        // exact one.
                        lvi.SubItems.Add(ds.Tables[0].Rows[i]["act_id"].ToString());
                        lvi.SubItems.Add(ds.Tables[0].Rows[i]["unit_id"].ToString());

                        lv_result.Items.Add(lvi);
                    }
                    if (set == 2)
                    {
                        ListViewItem lvi = new ListViewItem(ds.Tables[0].Rows[i]["CutPaid_No"].ToString());
                        lvi.SubItems.Add(ds.Tables[0].Rows[i]["Item"].ToString());
                        lvi.SubItems.Add(price.ToString("#,##0.00"));
                        lvi.SubItems.Add(num.ToString("#,##0.00"));
                        lvi.SubItems.Add(total.ToString("#,##0.00"));

                        lvi.SubItems.Add(ds.Tables[0].Rows[i]["supp_id"].ToString());
                        lvi.SubItems.Add(ds.Tables[0].Rows[i]["dep_id"].ToString());
                        lvi.SubItems.Add(ds.Tables[0].Rows[i]["act_id"].ToString());
                        lvi.SubItems.Add(ds.Tables[0].Rows[i]["unit_id"].ToString());

                        lv_result.Items.Add(lvi);
                    }
                }
            }
        }

        /// <summary>
        /// Copies every subitem text of the first selected row, trimmed, into aRet in column order
        /// (CutPaid_No first, unit_id last) and closes the form. With nothing selected the click
        /// does nothing and the form stays open. The button is the AcceptButton, so Enter also runs
        /// this.
        /// </summary>
        private void btn_submit_Click(object sender, EventArgs e)
        {
            if (lv_result.SelectedItems.Count > 0)
            {
                // Clearing first keeps aRet to exactly one row's fields, even if it was filled
                // before.
                aRet.Clear();
                for (int i = 0; i < lv_result.SelectedItems[0].SubItems.Count; i++)
                {
                    aRet.Add(lv_result.SelectedItems[0].SubItems[i].Text.Trim());
                }
                this.Close();
            }
        }

        /// <summary>
        /// Empties aRet, so after a cancel getResult returns an empty list. The button is also the
        /// form's CancelButton, so Escape ends up here.
        /// </summary>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            aRet.Clear();
            this.Close();
        }

        #endregion

        #region methods

        /// <summary>
        /// Returns the same list instance the form fills; read it after the form has closed.
        /// </summary>
        public ArrayList getResult()
        {
            return aRet;
        }

        #endregion

        /// <summary>
        /// Double-clicking a row does the same as submit, using the row the click selected.
        /// </summary>
        private void lv_result_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (lv_result.SelectedItems.Count > 0)
            {
                aRet.Clear();
                for (int i = 0; i < lv_result.SelectedItems[0].SubItems.Count; i++)
                {
                    aRet.Add(lv_result.SelectedItems[0].SubItems[i].Text.Trim());
                }
                this.Close();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the controls. The nine columns here are in the order in which LoadDatas adds
        /// subitems, and Enter and Escape are wired to submit and cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.lv_result = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.btn_submit = new System.Windows.Forms.Button();
            this.btn_find = new System.Windows.Forms.Button();
            this.txt_find = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lv_result
            // 
            this.lv_result.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                this.columnHeader1,
                this.columnHeader2,
                this.columnHeader3,
                this.columnHeader4,
                this.columnHeader5,
                this.columnHeader6,
                this.columnHeader7,
                this.columnHeader8,
                this.columnHeader9});
            this.lv_result.FullRowSelect = true;
            this.lv_result.GridLines = true;
            this.lv_result.Location = new System.Drawing.Point(6, 51);
            this.lv_result.Name = "lv_result";
            this.lv_result.Size = new System.Drawing.Size(792, 386);
            this.lv_result.TabIndex = 11;
            this.lv_result.UseCompatibleStateImageBehavior = false;
            this.lv_result.View = System.Windows.Forms.View.Details;
            this.lv_result.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lv_result_MouseDoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "เลขที่ตัดยอด";
            this.columnHeader1.Width = 100;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "รายการสินทรัพย์";
            this.columnHeader2.Width = 250;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "ราคา";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader3.Width = 125;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "จำนวน";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader4.Width = 125;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "รวมเงิน";
            this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader5.Width = 125;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "รหัสผู้ขาย";
            this.columnHeader6.Width = 130;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "รหัสหน่วยงาน";
            this.columnHeader7.Width = 120;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "รหัสกิจกรรม";
            this.columnHeader8.Width = 90;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "รหัสหน่วยนับ";
            this.columnHeader9.Width = 100;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 29);
            this.label1.TabIndex = 10;
            this.label1.Text = "เลขที่ตัดยอด";
            // 
            // btn_cancel
            // 
            this.btn_cancel.BackColor = System.Drawing.SystemColors.Control;
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_cancel.Location = new System.Drawing.Point(715, 7);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(75, 37);
            this.btn_cancel.TabIndex = 4;
            this.btn_cancel.Text = "ยกเลิก";
            this.btn_cancel.UseVisualStyleBackColor = false;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // btn_submit
            // 
            this.btn_submit.BackColor = System.Drawing.SystemColors.Control;
            this.btn_submit.Location = new System.Drawing.Point(609, 7);
            this.btn_submit.Name = "btn_submit";
            this.btn_submit.Size = new System.Drawing.Size(75, 37);
            this.btn_submit.TabIndex = 3;
            this.btn_submit.Text = "ตกลง";
            this.btn_submit.UseVisualStyleBackColor = false;
            this.btn_submit.Click += new System.EventHandler(this.btn_submit_Click);
            // 
            // btn_find
            // 
            this.btn_find.BackColor = System.Drawing.SystemColors.Control;
            this.btn_find.Location = new System.Drawing.Point(246, 7);
            this.btn_find.Name = "btn_find";
            this.btn_find.Size = new System.Drawing.Size(60, 38);
            this.btn_find.TabIndex = 2;
            this.btn_find.Text = "ค้นหา";
            this.btn_find.UseVisualStyleBackColor = false;
            this.btn_find.Click += new System.EventHandler(this.btn_find_Click);
            // 
            // txt_find
            // 
            this.txt_find.Location = new System.Drawing.Point(105, 8);
            this.txt_find.Name = "txt_find";
            this.txt_find.Size = new System.Drawing.Size(135, 37);
            this.txt_find.TabIndex = 1;
            // 
            // frm_find_buy1
            // 
            this.AcceptButton = this.btn_submit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new System.Drawing.Size(805, 447);
            this.Controls.Add(this.lv_result);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_submit);
            this.Controls.Add(this.btn_find);
            this.Controls.Add(this.txt_find);
            this.Font = new System.Drawing.Font("Cordia New", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.Name = "frm_find_buy1";
            this.Text = "ค้นหารายการซื้อ-จ้าง ครุภัณฑ์";
            this.Load += new System.EventHandler(this.frm_find_buy1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

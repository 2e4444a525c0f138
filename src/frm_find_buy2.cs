/*
 * Runs a picker dialog that fills a checkbox list from one of two database queries and hands the
 * checked first-column numbers back to the caller as one joined string. The caller sets the mode
 * with SetDatas, then shows the form; its Load handler creates the result list and runs an
 * unfiltered load, and the find button reloads with the typed prefix. LoadDatas rebuilds the list
 * from scratch on each call. The confirm button packs the checked numbers into aRet and closes,
 * the close button empties aRet and closes, and getResult returns aRet afterwards.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;


namespace MiriZa
{
    /// <summary>
    /// Multi-select dialog that lists purchase line items (SetDatas(3)) or withdrawal-voucher
    /// lines (SetDatas(4)) not yet received into stock. Call SetDatas before showing it, or no
    /// query runs.
    /// </summary>
    public class frm_find_buy2 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Public, but nothing in this class reads or assigns it.
        /// </summary>
        public DataSet ds2;
        /// <summary>
        /// Holds at most one joined string after a confirm; it stays null until Load runs, so
        /// getResult returns null if the form was never loaded.
        /// </summary>
        private ArrayList aRet;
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
        /// <summary>
        /// Defaults to 0, which matches no query branch, so without SetDatas the list stays empty
        /// and the not-found message appears on load.
        /// </summary>
        private int set = 0;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public frm_find_buy2()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /////////////////////////////////////////////
        public void SetDatas(int Set)
        {
            // Only stores the mode; it has effect only when called before Load, because Load runs
            // the first query.
            this.set = Set;
        }
        /////////////////////////////////////////////
        private void frm_find_buy1_Load(object sender, System.EventArgs e)
        {
            if ((set == 3) || (set == 4))
            {
                // Replaces the designer title for both supported modes.
                this.Text = "ค้นหารายการวัสดุ";
            }
            aRet = new ArrayList();
            // An empty key loads every eligible row, since both modes then apply no prefix filter.
            LoadDatas("");
        }
        /////////////////////////////////////////////
        private void btn_find_Click(object sender, System.EventArgs e)
        {
            // The key is trimmed here, so leading or trailing spaces never reach the prefix match.
            LoadDatas(txt_find.Text.Trim());
        }
        /////////////////////////////////////////////
        private void LoadDatas(string cKey)
        {
            // Cleared first so each search replaces the previous results instead of adding to
            // them.
            lv_result.Items.Clear();
            DB_MIS1 db = new DB_MIS1();
            DataSet ds = new DataSet();
            double nPrice;
            double nNum;
            double nTotal;
            ListViewItem obj;
            // Doubling single quotes keeps the key inside its SQL string literal, e.g. O'B becomes
            // O''B.
            string cSafeKey = cKey.Replace("'", "''");
            // A null department becomes an empty string, so the department filter then matches
            // only rows with an empty Dep_id.
            string cSafeDep = (LogonDatas.cUserDepartment ?? "").Replace("'", "''");
            // Only sets 3 and 4 run a query. For any other value, ds stays the empty DataSet
            // created above.
            if ((((cKey.Trim().Length > 0) && (set == 3))))
            {
                // Only the department code "00000" skips the department filter; every other user
                // sees only their own department's rows.
                if (LogonDatas.cUserDepartment == "00000")
                {
                    // Price includes VAT, e.g. Price 100 at Vat_Rate 7 gives 107, and with Num 3
                    // Total is 321. The left join keeps only items whose number has no non-voided
                    // Meterial_In row, and the key matches as a prefix through LIKE.
                    ds = db.DataSetSelect("select  c.*,d.Item_Count  from(select a.CutPaid_No,a.Item,(a.Price+(a.Price*b.Vat_Rate/100)) as Price,a.Num,((a.Price+(a.Price*b.Vat_Rate/100))*a.Num) as Total,a.supp_id,b.dep_id,b.Act_Id,a.unit_id from mis.gf_buy_item a left join mis.gf_buy_head b on a.CutPaid_No=b.CutPaid_No where b.chk not in ('x','X') and b.PGI_ID like '213%'  and a.CutPaid_No like '" + cSafeKey + "%'  ) c  left join (select *  from mis.Meterial_In  where  Chk  not  in ('x','X') )  d  on  c.CutPaid_No = d.CutPaid_No    where d.Item_Count  is null");
                }
                else
                {
                    ds = db.DataSetSelect("select  c.*,d.Item_Count  from(select a.CutPaid_No,a.Item,(a.Price+(a.Price*b.Vat_Rate/100)) as Price,a.Num,((a.Price+(a.Price*b.Vat_Rate/100))*a.Num) as Total,a.supp_id,b.dep_id,b.Act_Id,a.unit_id from mis.gf_buy_item a left join mis.gf_buy_head b on a.CutPaid_No=b.CutPaid_No where b.chk not in ('x','X') and b.PGI_ID like '213%'  and a.CutPaid_No like '" + cSafeKey + "%'  and  b.Dep_id ='" + cSafeDep + "'   ) c  left join (select *  from mis.Meterial_In  where  Chk  not  in ('x','X') )  d  on  c.CutPaid_No = d.CutPaid_No    where d.Item_Count  is null");
                }
            }
            else if ((((cKey.Trim().Length == 0) && (set == 3))))
            {
                if (LogonDatas.cUserDepartment == "00000") {
                    // Same query as the keyed branch, without the prefix condition.
                    ds = db.DataSetSelect("select  c.*,d.Item_Count  from(select a.CutPaid_No,a.Item,(a.Price+(a.Price*b.Vat_Rate/100)) as Price,a.Num,((a.Price+(a.Price*b.Vat_Rate/100))*a.Num) as Total,a.supp_id,b.dep_id,b.Act_Id,a.unit_id from mis.gf_buy_item a left join mis.gf_buy_head b on a.CutPaid_No=b.CutPaid_No where b.chk not in ('x','X') and b.PGI_ID like '213%'  ) c  left join (select *  from mis.Meterial_In  where  Chk  not  in ('x','X') )  d  on  c.CutPaid_No = d.CutPaid_No    where d.Item_Count  is null");
                }
                else
                {
                    ds = db.DataSetSelect("select  c.*,d.Item_Count  from(select a.CutPaid_No,a.Item,(a.Price+(a.Price*b.Vat_Rate/100)) as Price,a.Num,((a.Price+(a.Price*b.Vat_Rate/100))*a.Num) as Total,a.supp_id,b.dep_id,b.Act_Id,a.unit_id from mis.gf_buy_item a left join mis.gf_buy_head b on a.CutPaid_No=b.CutPaid_No where b.chk not in ('x','X') and b.PGI_ID like '213%'  and  b.Dep_id ='" + cSafeDep + "' ) c  left join (select *  from mis.Meterial_In  where  Chk  not  in ('x','X') )  d  on  c.CutPaid_No = d.CutPaid_No    where d.Item_Count  is null");
                }
            }
            else if (set == 4)
            {
                // Lines of withdrawal vouchers that are not voided and that no receipt (Meterial_In
                // row outside chk x/X) has taken in under the voucher number yet. The voucher
                // number comes as CutPaid_No and the quantity issued (NumL) as Num, so the list
                // below fills both sets alike. The key is matched here, not in the SQL: voucher
                // numbers that start with it.
                ds = db.DataSetSelect("select a.MT_No as CutPaid_No,a.Item,a.Price,a.NumL as Num,a.Total,' ' as supp_id,a.dep_id,' ' as act_id,a.unit_id from mis.Meterial_Out_I a left join mis.Meterial_Out_H b on a.MT_No=b.MT_No where a.Chk not in ('x','X') and b.Chk not in ('x','X') and not exists (select 1 from mis.Meterial_In d where d.Chk not in ('x','X') and d.CutPaid_No=a.MT_No) order by a.MT_No,a.MT_Count");
                // Select() returns a separate array of rows, so deleting rows inside the loop does
                // not disturb the iteration.
                if (ds.Tables.Count > 0)
                {
                    foreach (DataRow r in ds.Tables[0].Select())
                        if (!r["CutPaid_No"].ToString().StartsWith(cKey, StringComparison.Ordinal)) r.Delete();
                    // AcceptChanges removes the rows marked as deleted, so Rows.Count below counts
                    // only the kept ones.
                    ds.AcceptChanges();
                }
            }

            // When this check fails, the list stays empty and a message box is shown instead.
            if (wr_CheckDataSet.HaveDatas(ds))
            {
                nPrice = 0;
                nNum = 0;
                nTotal = 0;
                for (int ix = 0; (ix < ds.Tables[0].Rows.Count); ix++)
                {
                    // Each value is parsed from its text form, then shown with thousands
                    // separators and two decimals, e.g. 1234.5 becomes 1,234.50.
                    nPrice = wr_Double.Val(ds.Tables[0].Rows[ix]["Price"].ToString());
                    nNum = wr_Double.Val(ds.Tables[0].Rows[ix]["Num"].ToString());
                    nTotal = wr_Double.Val(ds.Tables[0].Rows[ix]["Total"].ToString());
                    if ((set == 3) || (set == 4))
                    {
                        // Checkboxes are switched on only when rows are loaded; confirming relies
                        // on them through CheckedItems.
                        this.lv_result.CheckBoxes = true;
                        obj = new ListViewItem(ds.Tables[0].Rows[ix]["CutPaid_No"].ToString());
                        obj.SubItems.Add(ds.Tables[0].Rows[ix]["Item"].ToString());
                        obj.SubItems.Add(nPrice.ToString("#,##0.00"));
                        obj.SubItems.Add(nNum.ToString("#,##0.00"));
                        obj.SubItems.Add(nTotal.ToString("#,##0.00"));
                        obj.SubItems.Add(ds.Tables[0].Rows[ix]["supp_id"].ToString());
                        obj.SubItems.Add(ds.Tables[0].Rows[ix]["dep_id"].ToString());
                        // Set 3 selects the column as Act_Id; the DataRow name lookup ignores
                        // case, so one name serves both modes.
                        obj.SubItems.Add(ds.Tables[0].Rows[ix]["act_id"].ToString());
                        obj.SubItems.Add(ds.Tables[0].Rows[ix]["unit_id"].ToString());
                        lv_result.Items.Add(obj);
                    }
                }
            }
            else
            {
                MessageBox.Show(this, "ไม่พบข้อมูลที่ค้นหา", "การค้นหา", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /////////////////////////////////////////////
        private void btn_submit_Click(object sender, System.EventArgs e)
        {
            // Cleared before packing, so a confirm with nothing checked leaves an empty result and
            // keeps the dialog open.
            aRet.Clear();
            if ((lv_result.CheckedItems.Count > 0))
            {
                string cCutPaid = "";
                // Joins the first-column numbers with ',' between them, e.g. A1, A2 and A3 become
                // A1','A2','A3, so only the outer quotes are left to add.
                for (int ix = 0; (ix < lv_result.CheckedItems.Count); ix++)
                {
                    if ((!(ix == (lv_result.CheckedItems.Count - 1))))
                    {
                        cCutPaid = (cCutPaid + (lv_result.CheckedItems[ix].SubItems[0].Text + "','"));
                    }

                    if ((ix == (lv_result.CheckedItems.Count - 1)))
                    {
                        cCutPaid = (cCutPaid + lv_result.CheckedItems[ix].SubItems[0].Text);
                        aRet.Add(cCutPaid);
                        // Closing happens only after the last checked item has been appended,
                        // which also ends the loop.
                        this.Close();
                    }
                }
            }
        }
        /////////////////////////////////////////////
        private void btn_cancel_Click(object sender, System.EventArgs e)
        {
            // Cancel leaves getResult with an empty list rather than null, because Load has
            // already created it.
            aRet.Clear();
            this.Close();
        }
        /////////////////////////////////////////////
        public ArrayList getResult()
        {
            // Returns the form's own list instance, not a copy.
            return aRet;
        }
        /////////////////////////////////////////////
        private void lv_result_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are disposed here; the base class handles the rest.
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
        /// Builds nine columns in the same order as the nine values LoadDatas adds per row.
        /// AcceptButton is the confirm button, so pressing Enter in the search box confirms instead
        /// of searching.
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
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
            this.lv_result.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lv_result.FullRowSelect = true;
            this.lv_result.GridLines = true;
            this.lv_result.Location = new System.Drawing.Point(0, 50);
            this.lv_result.Name = "lv_result";
            this.lv_result.Size = new System.Drawing.Size(689, 516);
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
            this.columnHeader9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader9.Width = 100;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(11, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 29);
            this.label1.TabIndex = 10;
            this.label1.Text = "เลขที่ตัดยอด";
            // 
            // btn_cancel
            // 
            this.btn_cancel.BackColor = System.Drawing.SystemColors.Control;
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_cancel.Image = global::MiriZa.Properties.Resources.cancel;
            this.btn_cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_cancel.Location = new System.Drawing.Point(579, 7);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(100, 37);
            this.btn_cancel.TabIndex = 4;
            this.btn_cancel.Text = "ปิด/ออก";
            this.btn_cancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_cancel.UseVisualStyleBackColor = false;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // btn_submit
            // 
            this.btn_submit.BackColor = System.Drawing.SystemColors.Control;
            this.btn_submit.Image = global::MiriZa.Properties.Resources.apply;
            this.btn_submit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_submit.Location = new System.Drawing.Point(473, 7);
            this.btn_submit.Name = "btn_submit";
            this.btn_submit.Size = new System.Drawing.Size(100, 37);
            this.btn_submit.TabIndex = 3;
            this.btn_submit.Text = "ตกลง";
            this.btn_submit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_submit.UseVisualStyleBackColor = false;
            this.btn_submit.Click += new System.EventHandler(this.btn_submit_Click);
            // 
            // btn_find
            // 
            this.btn_find.BackColor = System.Drawing.SystemColors.Control;
            this.btn_find.Image = global::MiriZa.Properties.Resources.find;
            this.btn_find.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_find.Location = new System.Drawing.Point(371, 7);
            this.btn_find.Name = "btn_find";
            this.btn_find.Size = new System.Drawing.Size(82, 38);
            this.btn_find.TabIndex = 2;
            this.btn_find.Text = "ค้นหา";
            this.btn_find.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_find.UseVisualStyleBackColor = false;
            this.btn_find.Click += new System.EventHandler(this.btn_find_Click);
            // 
            // txt_find
            // 
            this.txt_find.Location = new System.Drawing.Point(99, 7);
            this.txt_find.Name = "txt_find";
            this.txt_find.Size = new System.Drawing.Size(273, 37);
            this.txt_find.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::MiriZa.Properties.Resources.hh3;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.txt_find);
            this.panel1.Controls.Add(this.btn_find);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btn_submit);
            this.panel1.Controls.Add(this.btn_cancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(689, 50);
            this.panel1.TabIndex = 12;
            // 
            // frm_find_buy2
            // 
            this.AcceptButton = this.btn_submit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(689, 566);
            this.Controls.Add(this.lv_result);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Cordia New", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.Name = "frm_find_buy2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ค้นหารายการซื้อ-จ้าง ครุภัณฑ์";
            this.Load += new System.EventHandler(this.frm_find_buy1_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}

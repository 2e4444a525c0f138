/*
 * Adds or edits one row of mis.Asset1_PriceList. In edit mode the caller runs SetData before
 * showing the form; for a new row the Load event fills the type list instead. Save checks the
 * input, builds an insert or an update through wr_GenSQLStatement and runs it with DB_MIS1. nSET
 * decides between the two paths and must be set before Save runs. On success Save fills aResult
 * and then closes the form, so GetData is read after the dialog returns.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace MiriZa
{
    /// <summary>
    /// บันทึกราคากลาง: adds or edits one row of mis.Asset1_PriceList for Form_Asset1_PriceList_List.
    /// </summary>
    public class Form_Asset1_PriceList : Form
    {
        private ToolStrip toolStrip1;
        private ToolStripButton bt_Save;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton bt_Cancel;
        private Label label1;
        private ComboBox cbb_ASType;
        private Label label2;
        private TextBox txt_Item_Count;
        private Label label3;
        private TextBox txt_Asset_Name;
        private Label label4;
        private TextBox txt_Asset_Detail;
        private Label label5;
        private TextBox txt_Price1;
        private Label label6;
        private TextBox txt_Price2;
        private Label label7;
        private TextBox txt_Price3;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 0 inserts a new row on save, 1 (from SetData) updates the row it loaded.
        /// </summary>
        private int nSET = 0;
        /// <summary>
        /// Filled after a successful save: ASType_Id, ASType_Name, Item_Count, Asset_Name,
        /// Asset_Detail and the three prices as N2 text, the order of the list's grid columns.
        /// Empty when the form closes without saving.
        /// </summary>
        private ArrayList aResult = new ArrayList();

        public Form_Asset1_PriceList()
        {
            InitializeComponent();
        }

        public ArrayList GetData()
        {
            return aResult;
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, for example
        /// a'b becomes a''b; null gives an empty string.
        /// </summary>
        private static string SqlText(string cValue)
        {
            return cValue == null ? "" : cValue.Replace("'", "''");
        }

        /// <summary>
        /// Edit mode: loads the row of the type and item number; the type and number stay fixed.
        /// </summary>
        public void SetData(int nset, string cASType_Id, int nItem_Count)
        {
            // Any value other than 0 sends Save down the update path, not only 1.
            nSET = nset;
            // The combo must be filled before a type can be selected in it. Because the list is no
            // longer empty, the Load handler then skips a second fill that would add duplicates.
            LoadDatas();
            // Save rebuilds the update's WHERE clause from the combo text and txt_Item_Count, so
            // changing the type here would point the update at another row.
            cbb_ASType.Enabled = false;
            DataSet ds = new DB_MIS1().DataSetSelect("select * from mis.Asset1_PriceList where ASType_Id='" + SqlText(cASType_Id) + "' and Item_Count=" + nItem_Count.ToString());
            // When no row matches, the fields keep their designer defaults, with the prices at
            // 0.00.
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                new wr_ComboBox().setValue(cbb_ASType, ds.Tables[0].Rows[0]["ASType_Id"].ToString().Trim());
                txt_Item_Count.Text = ds.Tables[0].Rows[0]["Item_Count"].ToString().Trim();
                txt_Asset_Name.Text = ds.Tables[0].Rows[0]["Asset_Name"].ToString().Trim();
                txt_Asset_Detail.Text = ds.Tables[0].Rows[0]["Asset_Detail"].ToString().Trim();
                // N2 adds group separators, for example 1500 shows as 1,500.00. Save strips the
                // commas again before it parses the prices.
                txt_Price1.Text = new Val(ds.Tables[0].Rows[0]["Asset_Price1"].ToString()).getDouble().ToString("N2");
                txt_Price2.Text = new Val(ds.Tables[0].Rows[0]["Asset_Price2"].ToString()).getDouble().ToString("N2");
                txt_Price3.Text = new Val(ds.Tables[0].Rows[0]["Asset_Price3"].ToString()).getDouble().ToString("N2");
            }
        }

        //-- รายการประเภทครุภัณฑ์
        private void LoadDatas()
        {
            // Only types whose trimmed id has at least 8 characters and whose trimmed name is not
            // a lone "-" are offered, ordered by id.
            DataSet ds = new DB_MIS1().DataSetSelect("select ASType_Id,ASType_Name from mis.AssetType where len(rtrim(ASType_Id))>=8 and rtrim(ASType_Name)<>'-' order by ASType_Id");
            if (ds.Tables.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // "id, name": the id is cut back at the first comma.
                    cbb_ASType.Items.Add(ds.Tables[0].Rows[i]["ASType_Id"].ToString().Trim() + ", " + ds.Tables[0].Rows[i]["ASType_Name"].ToString().Trim());
                }
            }
        }

        private void Form_Asset1_PriceList_Load(object sender, EventArgs e)
        {
            // Guards against adding the types a second time when SetData has already loaded them.
            if (cbb_ASType.Items.Count == 0)
            {
                LoadDatas();
            }
        }

        private void Save()
        {
            double n1, n2, n3;
            // With no type selected, IndexOf gives -1, and a comma at position 0 would leave an
            // empty id; both are refused, as is a blank name.
            if (cbb_ASType.Text.IndexOf(',') <= 0 || txt_Asset_Name.Text.Trim().Length == 0)
            {
                MessageBox.Show(this, "กรอกข้อมูลไม่ครบครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The commas are removed so that N2 text such as 1,500.00 parses. Parsing follows the
            // current culture and stops at the first price that fails.
            if (!double.TryParse(txt_Price1.Text.Trim().Replace(",", ""), out n1) ||
                !double.TryParse(txt_Price2.Text.Trim().Replace(",", ""), out n2) ||
                !double.TryParse(txt_Price3.Text.Trim().Replace(",", ""), out n3))
            {
                MessageBox.Show(this, "กรุณากรอกราคากลางเป็นตัวเลขด้วยครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The text is split at the first comma, so "12345678, Desk, small" gives the id
            // "12345678" and the name "Desk, small".
            string cASType_Id = cbb_ASType.Text.Substring(0, cbb_ASType.Text.IndexOf(',')).Trim();
            string cASType_Name = cbb_ASType.Text.Substring(cbb_ASType.Text.IndexOf(',') + 1).Trim();
            DB_MIS1 db = new DB_MIS1();
            wr_GenSQLStatement gSql = new wr_GenSQLStatement();
            if (nSET == 0)
            {
                // The next item number of the type, cancelled rows included, so numbers are never reused.
                DataSet ds = db.DataSetSelect("select max(Item_Count) as nMax from mis.Asset1_PriceList where ASType_Id='" + SqlText(cASType_Id) + "'");
                // For example, if the largest existing item of the type is 7, the new row gets 8.
                int nMax = 0;
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    nMax = (int)new Val(ds.Tables[0].Rows[0]["nMax"].ToString()).getDouble();
                }
                // The number is written into the read-only box so that aResult and the list form
                // receive it.
                txt_Item_Count.Text = (nMax + 1).ToString();
                gSql.AddField("ASType_Id", cASType_Id);
                // Only inserts add the key columns; updates leave them out and match them in the
                // WHERE clause instead.
                gSql.AddField("Item_Count", txt_Item_Count.Text);
            }
            gSql.AddField("Asset_Name", txt_Asset_Name.Text.Trim());
            gSql.AddField("Asset_Detail", txt_Asset_Detail.Text.Trim());
            // Prices are stored with two decimals and no grouping, while aResult carries the N2
            // display form.
            gSql.AddField("Asset_Price1", n1.ToString("0.00"));
            gSql.AddField("Asset_Price2", n2.ToString("0.00"));
            gSql.AddField("Asset_Price3", n3.ToString("0.00"));
            if (nSET == 0)
            {
                // New rows start with chk holding one space; updates leave chk as it is.
                gSql.AddField("chk", " ");
                gSql.createInsert("mis.Asset1_PriceList");
            }
            else
            {
                // The item number is reduced to integer text, for example "12" stays "12", to
                // match the numeric column.
                gSql.createUpdate("mis.Asset1_PriceList", "ASType_Id='" + SqlText(cASType_Id) + "' and Item_Count=" + new Val(txt_Item_Count.Text).getDouble().ToString("0"));
            }
            // A result above zero counts as saved. Otherwise the error shows and the form stays
            // open. aResult is filled only on success, so a retry never adds its values twice.
            if (db.SQLExecuteRun(gSql.Serialization()) > 0)
            {
                MessageBox.Show(this, "ทำการบันทึกเรียบร้อยแล้วครับ", "ผลการบันทึก", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                aResult.Add(cASType_Id);
                aResult.Add(cASType_Name);
                aResult.Add(txt_Item_Count.Text.Trim());
                aResult.Add(txt_Asset_Name.Text.Trim());
                aResult.Add(txt_Asset_Detail.Text.Trim());
                aResult.Add(n1.ToString("N2"));
                aResult.Add(n2.ToString("N2"));
                aResult.Add(n3.ToString("N2"));
                Close();
            }
            else
            {
                MessageBox.Show(this, "ไม่สามารถทำการบันทึกได้ !", "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void bt_Save_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void bt_Cancel_Click(object sender, EventArgs e)
        {
            Close();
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
        /// Labels sit at x 12, three pixels lower than the field at the same y, so their text lines
        /// up with the 37-pixel-high boxes at x 160.
        /// </summary>
        private Label NewLabel(string cText, int y)
        {
            Label lb = new Label();
            lb.AutoSize = true;
            lb.BackColor = Color.Transparent;
            lb.Location = new Point(12, y + 3);
            lb.Text = cText;
            return lb;
        }

        private TextBox NewText(int y, int width, int maxLength)
        {
            TextBox tb = new TextBox();
            tb.Location = new Point(160, y);
            tb.Size = new Size(width, 37);
            tb.MaxLength = maxLength;
            return tb;
        }

        /// <summary>
        /// The field rows are spaced 43 pixels apart, starting at 48. The detail box is 80 high, so
        /// the first price row starts at 263.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip1 = new ToolStrip();
            this.bt_Save = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.bt_Cancel = new ToolStripButton();
            this.cbb_ASType = new ComboBox();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new Font("CordiaUPC", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.toolStrip1.ImageScalingSize = new Size(35, 35);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.bt_Save, this.toolStripSeparator1, this.bt_Cancel });
            this.toolStrip1.Name = "toolStrip1";
            // 
            // bt_Save
            // 
            this.bt_Save.Image = global::MiriZa.Properties.Resources.save24;
            this.bt_Save.ImageScaling = ToolStripItemImageScaling.None;
            this.bt_Save.Name = "bt_Save";
            this.bt_Save.Text = "บันทึก";
            this.bt_Save.ToolTipText = "บันทึกข้อมูล";
            this.bt_Save.Click += new EventHandler(this.bt_Save_Click);
            // 
            // bt_Cancel
            // 
            this.bt_Cancel.Image = global::MiriZa.Properties.Resources.cancel24;
            this.bt_Cancel.ImageScaling = ToolStripItemImageScaling.None;
            this.bt_Cancel.Name = "bt_Cancel";
            this.bt_Cancel.Text = "ปิด/ออก";
            this.bt_Cancel.ToolTipText = "ปิด/ออก";
            this.bt_Cancel.Click += new EventHandler(this.bt_Cancel_Click);
            // 
            // fields
            // 
            this.label1 = NewLabel("ประเภทครุภัณฑ์", 48);
            this.cbb_ASType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbb_ASType.IntegralHeight = false;
            this.cbb_ASType.Location = new Point(160, 48);
            this.cbb_ASType.Name = "cbb_ASType";
            this.cbb_ASType.Size = new Size(480, 37);
            this.label2 = NewLabel("ลำดับ", 91);
            this.txt_Item_Count = NewText(91, 80, 5);
            this.txt_Item_Count.Name = "txt_Item_Count";
            this.txt_Item_Count.ReadOnly = true;
            this.label3 = NewLabel("ชื่อรายการครุภัณฑ์", 134);
            this.txt_Asset_Name = NewText(134, 480, 255);
            this.txt_Asset_Name.Name = "txt_Asset_Name";
            this.label4 = NewLabel("รายละเอียด", 177);
            this.txt_Asset_Detail = NewText(177, 480, 1000);
            this.txt_Asset_Detail.Name = "txt_Asset_Detail";
            this.txt_Asset_Detail.Multiline = true;
            this.txt_Asset_Detail.Size = new Size(480, 80);
            this.label5 = NewLabel("ราคากลาง1", 263);
            this.txt_Price1 = NewText(263, 160, 18);
            this.txt_Price1.Name = "txt_Price1";
            this.label6 = NewLabel("ราคากลาง2", 306);
            this.txt_Price2 = NewText(306, 160, 18);
            this.txt_Price2.Name = "txt_Price2";
            this.label7 = NewLabel("ราคากลาง3", 349);
            this.txt_Price3 = NewText(349, 160, 18);
            this.txt_Price3.Name = "txt_Price3";
            this.txt_Price1.Text = "0.00";
            this.txt_Price2.Text = "0.00";
            this.txt_Price3.Text = "0.00";
            this.txt_Price1.TextAlign = HorizontalAlignment.Right;
            this.txt_Price2.TextAlign = HorizontalAlignment.Right;
            this.txt_Price3.TextAlign = HorizontalAlignment.Right;
            // 
            // Form_Asset1_PriceList
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.LightCyan;
            this.ClientSize = new Size(660, 400);
            this.Controls.AddRange(new Control[] { this.txt_Price3, this.label7, this.txt_Price2, this.label6, this.txt_Price1, this.label5,
                this.txt_Asset_Detail, this.label4, this.txt_Asset_Name, this.label3, this.txt_Item_Count, this.label2,
                this.cbb_ASType, this.label1, this.toolStrip1 });
            this.Font = new Font("CordiaUPC", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Margin = new Padding(4, 7, 4, 7);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Asset1_PriceList";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "บันทึกราคากลาง";
            this.Load += new EventHandler(this.Form_Asset1_PriceList_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

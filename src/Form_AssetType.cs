/*
 * Adds or edits an asset type together with its numbering row for the current budget year. A
 * caller either shows the form blank, which inserts, or first calls SetData with a class id, a
 * type id and a nonzero flag, which loads an existing record and locks its keys. Choosing a class
 * fills the type list, and choosing a type proposes the next id. Save sends two inserts or two
 * updates as one batch. On success it fills the result list and closes, and the caller reads that
 * list through GetData.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using System.Data.OleDb;

using System.Security.Cryptography;

using System.Resources;

namespace MiriZa
{
    public class Form_AssetType : Form, IAssetTypeForm
    {
        private ToolStrip toolStrip1;
        private ToolStripButton bt_Save;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton bt_Cancel;
        private ToolStripSeparator toolStripSeparator2;
        private ComboBox cbb_AssetClass;
        private Label label1;
        private Label label2;
        private ComboBox cbb_AssetType;
        private TextBox txt_AssetType_Id;
        private Label label3;
        private Label label4;
        private TextBox txt_AssetType_Name;
        private Label label5;
        private TextBox txt_No1;
        /// <summary>
        /// Class id the type list was last filled for; the class handlers compare against it so the
        /// list is not reloaded when SelectedIndexChanged and Validated both fire for the same
        /// class.
        /// </summary>
        private string cASClassID = "";  // หมวดสินทรัพย์เดิม
        /// <summary>
        /// 0 makes Save insert; any other value makes it update.
        /// </summary>
        private int nSET = 0;
        /// <summary>
        /// Stays empty unless a save succeeds; then it holds the budget year, the class combo text,
        /// "typeId, typeName" and No1, in that order.
        /// </summary>
        private ArrayList aResult = new ArrayList(); //---ข้อมูลส่งกลับ
        private string cBYear = new ProjectPublicDatas().getBudgetYear(); // ปีงบประมาณปัจจุบัน: the AssetRunNo row frm_reg_asset1 numbers from
        private System.ComponentModel.IContainer components = null;

        public Form_AssetType()
        {
            InitializeComponent();
        }

        //----ดึงข้อมูลส่งกลับ
        public ArrayList GetData()
        {
            return aResult;
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal; for example O'B
        /// becomes O''B, and null becomes an empty string.
        /// </summary>
        private static string SqlText(string cValue)
        {
            return cValue == null ? "" : cValue.Replace("'", "''");
        }

        /// <summary>
        /// Locks class, type and id so only the name and No1 can be edited. LoadDatas runs first so
        /// the class list has items before one is chosen; the Load handler then sees a filled list
        /// and skips a second load.
        /// </summary>
        public void SetData(string cASClass_ID, string cASType_ID, int nset)
        {
            nSET = nset;
            cbb_AssetClass.Enabled = false;
            cbb_AssetType.Enabled = false;
            txt_AssetType_Id.ReadOnly = true;

            LoadDatas();

            //--- หาชื่อของหมวด ครุภัณฑ์
            string cSQL = "select c.*,d.ASType_Name from ";
            cSQL += "(select  a.*,b.ASClass_Name from mis.AssetRunNo a  left  join mis.AssetClass b on a.ASClass_Id=b.ASClass_Id) c ";
            // Filtered on class, type and the current budget year; if no row matches, the locked
            // fields stay blank.
            cSQL = cSQL + "  left join mis.AssetType d  on c.ASType_Id =d.ASType_Id  where   c.ASClass_Id='" + SqlText(cASClass_ID) + "'  and c.ASType_Id ='" + SqlText(cASType_ID) + "'  and BYear='" + SqlText(cBYear) + "' order by c.ASType_Id";
            DB_MIS1 ds = new DB_MIS1();
            DataSet dt = ds.DataSetSelect(cSQL);
            if (dt.Tables.Count > 0 && dt.Tables[0].Rows.Count > 0)
            {
                wr_ComboBox bCom = new wr_ComboBox();
                bCom.setValue(cbb_AssetClass, dt.Tables[0].Rows[0]["ASClass_Id"].ToString());

                txt_AssetType_Id.Text = dt.Tables[0].Rows[0]["ASType_Id"].ToString().Trim();
                txt_AssetType_Name.Text = dt.Tables[0].Rows[0]["ASType_Name"].ToString().Trim();
                txt_No1.Text = dt.Tables[0].Rows[0]["No1"].ToString().Trim();

            }

        }

        //-- รายการของประเภทสินทรัพย์
        private void LoadDatas()
        {

            //----หมวดสินทรัพย์
            DB_MIS1 ds = new DB_MIS1();
            DataSet dt = ds.DataSetSelect("select * from mis.AssetClass order by ASClass_Id");
            if (dt.Tables.Count > 0 && dt.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < dt.Tables[0].Rows.Count; i++)
                {
                    // Every item is "id, name"; the rest of the form recovers the id by cutting
                    // the text before the first comma, so this format must be kept.
                    cbb_AssetClass.Items.Add(dt.Tables[0].Rows[i]["ASClass_Id"].ToString() + ", " + dt.Tables[0].Rows[i]["ASClass_Name"].ToString().Trim());
                }
            }
        }

        //--- บันทึกข้อมูล
        private void Save()
        {
            // The combo is a DropDownList, so its text has no comma until an item is selected.
            if (cbb_AssetClass.Text.IndexOf(',') < 0)
            {
                MessageBox.Show(this, "กรุณาเลือกหมวดสินทรัพย์", "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DB_MIS1 ds = new DB_MIS1();
            wr_GenSQLStatement gSql = new wr_GenSQLStatement();
            // Each group of AddField calls comes before the createInsert for its table. The new
            // numbering row starts No2 to No4 at zero.
            if (nSET == 0) // ---- เพิ่ม
            {
                gSql.AddField("ASType_Id", txt_AssetType_Id.Text.Trim());
                gSql.AddField("ASType_Name", txt_AssetType_Name.Text.Trim());
                gSql.AddField("ASClass_Id", cbb_AssetClass.Text.Substring(0, cbb_AssetClass.Text.IndexOf(',')));
                gSql.createInsert("mis.AssetType");
                gSql.AddField("BYear", cBYear);
                gSql.AddField("ASClass_Id", cbb_AssetClass.Text.Substring(0, cbb_AssetClass.Text.IndexOf(',')));
                gSql.AddField("ASType_Id", txt_AssetType_Id.Text.Trim());
                gSql.AddField("No1", txt_No1.Text);
                gSql.AddField("No2", "0");
                gSql.AddField("No3", "0");
                gSql.AddField("No4", "0");
                gSql.createInsert("mis.AssetRunNo");
            }
            else   // แก้ไข
            {
                gSql.AddField("ASType_Name", txt_AssetType_Name.Text.Trim());
                // Only the name and No1 change; the ids are read-only after SetData, so both WHERE
                // clauses match the row that was loaded.
                gSql.createUpdate("mis.AssetType", "ASType_Id ='" + SqlText(txt_AssetType_Id.Text.Trim()) + "'");
                gSql.AddField("No1", txt_No1.Text);
                gSql.createUpdate("mis.AssetRunNo", "BYear='" + SqlText(cBYear) + "' and ASClass_Id='" + SqlText(cbb_AssetClass.Text.Substring(0, cbb_AssetClass.Text.IndexOf(',')).Trim()) + "' and ASType_Id ='" + SqlText(txt_AssetType_Id.Text.Trim()) + "'");
            }

            // A result above zero counts as success. On failure the form stays open and the result
            // list is not touched.
            if (ds.SQLExecuteRun(gSql.Serialization()) > 0)
            {
                MessageBox.Show(this, "ทำการบันทึกเรียบร้อยแล้วครับ", "ผลการบันทึก", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                aResult.Add(cBYear);
                aResult.Add(cbb_AssetClass.Text.Trim());
                aResult.Add(txt_AssetType_Id.Text.Trim() + ", " + txt_AssetType_Name.Text.Trim());
                aResult.Add(txt_No1.Text);

                // Closing after the list is filled lets the caller see the values when the dialog
                // returns.
                Close();
            }
            else
            {
                MessageBox.Show(this, "ไม่สามารถทำการบันทึกได้ !", "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void bt_Save_Click(object sender, EventArgs e)
        {
            //---บันทึก
            Save();
        }

        private void bt_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txt_No1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits and control keys such as Backspace pass; every other key is swallowed.
            if (Char.IsNumber(e.KeyChar) || Char.IsControl(e.KeyChar))
            {
            }
            else
            {
                e.Handled = true;
            }
            // This runs before the key is applied. An empty box is reset to "0" and selected, so
            // the typed digit replaces it.
            if (txt_No1.Text.Trim().Length == 0)
            {
                txt_No1.Text = "0";
                txt_No1.SelectAll();
            }

        }

        private void Form_AssetType_Load(object sender, EventArgs e)
        {
            // SetData may already have filled the list.
            if (cbb_AssetClass.Items.Count == 0)
            {
                LoadDatas();
            }
        }

        //-- ดึงชื่อ id มาใว้ใน combo box ประเภทสินทรัพย์
        void LoadAST_ID()
        {
            // The query has no budget-year filter, so rows from every year of the chosen class are
            // listed.
            cbb_AssetType.Items.Clear();
            // Recorded before querying, so a repeated event for the same class is ignored.
            cASClassID = cbb_AssetClass.Text.Substring(0, cbb_AssetClass.Text.IndexOf(',')).Trim();
            //----ประเภทสินทรัพย์
            string cSQL = "select c.*,d.ASType_Name from ";
            cSQL += "(select  a.*,b.ASClass_Name from mis.AssetRunNo a  left  join mis.AssetClass b on a.ASClass_Id=b.ASClass_Id) c ";
            cSQL = cSQL + "  left join mis.AssetType d  on c.ASType_Id =d.ASType_Id  where   c.ASClass_Id='" + SqlText(cASClassID) + "'  order by c.ASType_Id";
            DB_MIS1 ds = new DB_MIS1();
            DataSet dt = ds.DataSetSelect(cSQL);
            if (dt.Tables.Count > 0 && dt.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < dt.Tables[0].Rows.Count; i++)
                {
                    cbb_AssetType.Items.Add(dt.Tables[0].Rows[i]["ASType_Id"].ToString() + ", " + dt.Tables[0].Rows[i]["ASType_Name"].ToString().Trim());
                }
                // Focus moves to the type list only when rows were found.
                ActiveControl = cbb_AssetType;
            }
        }

        private void cbb_AssetClass_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same test as the Validated handler; either event may be the one that sees the new
            // class first.
            if (cbb_AssetClass.SelectedIndex >= 0 && cASClassID.Trim() != cbb_AssetClass.Text.Substring(0, cbb_AssetClass.Text.IndexOf(',')).Trim())
            {
                LoadAST_ID();
            }
        }

        private void cbb_AssetClass_Validated(object sender, EventArgs e)
        {
            if (cbb_AssetClass.SelectedIndex >= 0 && cASClassID.Trim() != cbb_AssetClass.Text.Substring(0, cbb_AssetClass.Text.IndexOf(',')).Trim())
            {
                LoadAST_ID();
            }
        }

        //---สร้าง ID ใหม่ จาก ID ล่าสุด
        string ChkAssetType(ComboBox cb, string cAssetType_ID)
        {
            // Example: for "A.1, X", cID2 is "A.1". Items "A.1, X" and "A.1.3, Y" match, but
            // "A.10, Z" does not. The highest third segment is 3 with width 1, so the id box gets
            // "A.1.4". A selected "A.1.3, Y" also yields cID2 "A.1". Text without a '.' matches
            // nothing and is returned unchanged.
            string cs = cAssetType_ID;
            if (cAssetType_ID.Trim().Length > 0)
            {
                int n = -1;
                int nMax = 0;
                int nCurID = 0;
                string cs2Asset = cAssetType_ID.Substring(0, cAssetType_ID.IndexOf(',') + 1);
                string[] cParts = cs2Asset.Split('.');
                if (cb.Items.Count > 0)
                {
                    for (int i = 0; i < cb.Items.Count; i++)
                    {
                        string cID2 = "";
                        if (cParts.Length >= 2)
                        {
                            if (cParts.Length == 2) //-------- สด.1
                            {
                                cID2 = cParts[0] + "." + cParts[1].Substring(0, cParts[1].IndexOf(',')).Trim();
                            }
                            else  // สด.2 สด.3 สด.3/1  สด.3/2
                            {
                                cID2 = cParts[0] + "." + cParts[1];
                            }

                            string cItem = cb.Items[i].ToString();
                            // The item must start with cID2 and not continue with a digit, which
                            // keeps "A.1" from matching "A.10".
                            if (cID2 == (cItem.Substring(0, cID2.Length).Trim()) && (cItem.Length == cID2.Length || !Char.IsDigit(cItem[cID2.Length])))
                            {
                                string[] cParts2 = cItem.Substring(0, cItem.IndexOf(',') + 1).Split('.');
                                if (cParts2.Length > 2)
                                {
                                    // Uses >=, so a later item with an equal number wins.
                                    // int.Parse throws on a non-numeric third segment.
                                    if ((int.Parse(cParts2[2].Substring(0, cParts2[2].IndexOf(',')))) >= nMax)
                                    {
                                        nMax = int.Parse(cParts2[2].Substring(0, cParts2[2].IndexOf(',')));
                                        nCurID = cParts2[2].Substring(0, cParts2[2].IndexOf(',')).Trim().Length;
                                        n = i;
                                    }
                                }
                                else
                                {
                                    // The item is the two-part parent itself. Numbering restarts
                                    // from zero, with the width taken from the parent's second
                                    // segment; "A.1" alone gives "A.1.1".
                                    nMax = 0;
                                    nCurID = cParts2[1].Substring(0, cParts2[1].IndexOf(',')).Trim().Length;
                                    n = i;
                                }
                            }

                        }
                    }
                    if (n >= 0)
                    {
                        cs = cb.Items[n].ToString(); ;
                        // For example, nMax 9 with width 2 formats as "10"; with width 1 and nMax
                        // 0 it gives "1".
                        int nn = nMax + 1;
                        string clr = cs.Substring(0, cs.IndexOf(','));
                        string[] cParts2 = (clr).Split('.');
                        // Both branches keep the first two segments and replace any third with the
                        // new number.
                        if (cParts2.Length == 2)
                        {
                            if (nCurID == 1)
                            {
                                txt_AssetType_Id.Text = cParts2[0].Trim() + "." + cParts2[1].Trim() + "." + nn.ToString("0");
                            }
                            else
                            {
                                txt_AssetType_Id.Text = cParts2[0].Trim() + "." + cParts2[1].Trim() + "." + nn.ToString("00");
                            }
                        }
                        else if (cParts2.Length > 2)
                        {
                            if (nCurID == 1)
                            {
                                txt_AssetType_Id.Text = cParts2[0].Trim() + "." + cParts2[1].Trim() + "." + nn.ToString("0");
                            }
                            else
                            {
                                txt_AssetType_Id.Text = cParts2[0].Trim() + "." + cParts2[1].Trim() + "." + nn.ToString("00");
                            }
                        }
                        ActiveControl = txt_AssetType_Id;
                    }
                }
            }

            // Returns the item the id was derived from, or the input when none matched; the
            // callers write it back as the combo text.
            return cs;
        }

        private void cbb_AssetType_Validated(object sender, EventArgs e)
        {
            // Skipped while nothing is selected.
            if (cbb_AssetType.Text.Trim().Length > 0)
            {
                cbb_AssetType.Text= ChkAssetType(cbb_AssetType, cbb_AssetType.Text);
            }

        }

        private void cbb_AssetType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbb_AssetType.Text.Trim().Length > 0)
            {
                cbb_AssetType.Text = ChkAssetType(cbb_AssetType, cbb_AssetType.Text);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_AssetType));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.bt_Save = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bt_Cancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.cbb_AssetClass = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cbb_AssetType = new System.Windows.Forms.ComboBox();
            this.txt_AssetType_Id = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_AssetType_Name = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_No1 = new System.Windows.Forms.TextBox();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(35, 35);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bt_Save,
            this.toolStripSeparator1,
            this.bt_Cancel,
            this.toolStripSeparator2});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(591, 39);
            this.toolStrip1.TabIndex = 9;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // bt_Save
            // 
            this.bt_Save.Image = ((System.Drawing.Image)(resources.GetObject("bt_Save.Image")));
            this.bt_Save.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bt_Save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bt_Save.Name = "bt_Save";
            this.bt_Save.Size = new System.Drawing.Size(84, 36);
            this.bt_Save.Text = "บันทึก";
            this.bt_Save.ToolTipText = "บันทึกข้อมูล";
            this.bt_Save.Click += new System.EventHandler(this.bt_Save_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // bt_Cancel
            // 
            this.bt_Cancel.Image = ((System.Drawing.Image)(resources.GetObject("bt_Cancel.Image")));
            this.bt_Cancel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bt_Cancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bt_Cancel.Name = "bt_Cancel";
            this.bt_Cancel.Size = new System.Drawing.Size(95, 36);
            this.bt_Cancel.Text = "ปิด/ออก";
            this.bt_Cancel.ToolTipText = "ปิด/ออก";
            this.bt_Cancel.Click += new System.EventHandler(this.bt_Cancel_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // cbb_AssetClass
            // 
            this.cbb_AssetClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_AssetClass.FormattingEnabled = true;
            this.cbb_AssetClass.IntegralHeight = false;
            this.cbb_AssetClass.Location = new System.Drawing.Point(188, 45);
            this.cbb_AssetClass.Name = "cbb_AssetClass";
            this.cbb_AssetClass.Size = new System.Drawing.Size(390, 37);
            this.cbb_AssetClass.TabIndex = 10;
            this.cbb_AssetClass.SelectedIndexChanged += new System.EventHandler(this.cbb_AssetClass_SelectedIndexChanged);
            this.cbb_AssetClass.Validated += new System.EventHandler(this.cbb_AssetClass_Validated);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(88, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 29);
            this.label1.TabIndex = 11;
            this.label1.Text = "หมวดสินทรัพย์";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(10, 91);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(176, 29);
            this.label2.TabIndex = 13;
            this.label2.Text = "ประเภทสินทรัพย์(เพิ่มล่าสุด)";
            // 
            // cbb_AssetType
            // 
            this.cbb_AssetType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_AssetType.FormattingEnabled = true;
            this.cbb_AssetType.IntegralHeight = false;
            this.cbb_AssetType.Location = new System.Drawing.Point(188, 88);
            this.cbb_AssetType.Name = "cbb_AssetType";
            this.cbb_AssetType.Size = new System.Drawing.Size(390, 37);
            this.cbb_AssetType.TabIndex = 12;
            this.cbb_AssetType.SelectedIndexChanged += new System.EventHandler(this.cbb_AssetType_SelectedIndexChanged);
            this.cbb_AssetType.Validated += new System.EventHandler(this.cbb_AssetType_Validated);
            // 
            // txt_AssetType_Id
            // 
            this.txt_AssetType_Id.Location = new System.Drawing.Point(188, 131);
            this.txt_AssetType_Id.Name = "txt_AssetType_Id";
            this.txt_AssetType_Id.Size = new System.Drawing.Size(100, 37);
            this.txt_AssetType_Id.TabIndex = 14;
            this.txt_AssetType_Id.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(53, 134);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(133, 29);
            this.label3.TabIndex = 15;
            this.label3.Text = "รหัสประเภทสินทรัพย์";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(61, 177);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(125, 29);
            this.label4.TabIndex = 17;
            this.label4.Text = "ชื่อประเภทสินทรัพย์";
            // 
            // txt_AssetType_Name
            // 
            this.txt_AssetType_Name.Location = new System.Drawing.Point(188, 174);
            this.txt_AssetType_Name.Name = "txt_AssetType_Name";
            this.txt_AssetType_Name.Size = new System.Drawing.Size(390, 37);
            this.txt_AssetType_Name.TabIndex = 16;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(70, 220);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(116, 29);
            this.label5.TabIndex = 19;
            this.label5.Text = "ลำดับเลขครุภัณฑ์";
            // 
            // txt_No1
            // 
            this.txt_No1.Location = new System.Drawing.Point(188, 217);
            this.txt_No1.Name = "txt_No1";
            this.txt_No1.Size = new System.Drawing.Size(100, 37);
            this.txt_No1.TabIndex = 18;
            this.txt_No1.Text = "0";
            this.txt_No1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_No1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_No1_KeyPress);
            // 
            // Form_AssetType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackgroundImage = global::MiriZa.Properties.Resources.hh3;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(591, 262);
            this.Controls.Add(this.txt_No1);
            this.Controls.Add(this.txt_AssetType_Name);
            this.Controls.Add(this.txt_AssetType_Id);
            this.Controls.Add(this.cbb_AssetType);
            this.Controls.Add(this.cbb_AssetClass);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.toolStrip1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.Name = "Form_AssetType";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "เพิ่ม/แก้ไข ประเภทสินทรัพย์ครุภัณฑ์";
            this.Load += new System.EventHandler(this.Form_AssetType_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

/*
 * Keeps an asset disposal record. Each record has a header (number, date, actor, disposal type,
 * reference, remark and totals) and a grid of asset items, stored in mis.Asset1_Dispose_Head and
 * mis.Asset1_Dispose_Item. A caller either opens a blank form or passes an existing number to
 * SetDatas, which loads the record through LoadData and decides whether it can still be edited;
 * cEditStt carries that mode into Save. Items come from an asset finder dialog, and SumTotal
 * recomputes the grid total after each add or delete. Save validates the fields, builds all SQL
 * through one generator and runs it in a single call. After a successful save, the number goes
 * into the list GetResult returns, and Print1 fills a Word template from the stored rows.
 */
namespace MiriZa
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Naga_OfficeLib1.msOffice;
    using Naga_OfficeLib1;
    using wr_Lib1;
    using wr_Lib1.ThaiFunction;

    public class Form_VCDispose_Asset1 : Form
    {
        /// <summary>
        /// Holds one value: the cell text captured when an edit begins. CellEndEdit puts it back if
        /// the edited value can't be read.
        /// </summary>
        private ArrayList aData = new ArrayList();
        private ToolStripButton bt_Cancel;
        private ToolStripButton bt_Print;
        private ToolStripButton bt_Save;
        private Button btn_Add;
        private Button btn_Delete;
        private Button btn_Req_Date;
        /// <summary>
        /// The designer creates this box checked and disabled, so a new record marks its assets as
        /// written off unless LoadData sets the box from a stored Check_OutOf.
        /// </summary>
        private CheckBox Chk_OutOf;

        private IContainer components = null;
        private ComboBox cbb_DocType;
        private TextBox txt_Remark;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private DataGridView dataGridView1;
        /// <summary>
        /// Mode flag read by Save and LoadData: "0" inserts a new record, "1" updates the loaded
        /// one, "2" marks an approved record. Save has no branch for "2", so nothing is written in
        /// that mode.
        /// </summary>
        private string cEditStt = "0";
        /// <summary>
        /// The record number given to SetDatas. Empty means a new record.
        /// </summary>
        private string cReqNo = "";
        private Label label1;
        private Label label10;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private MaskedTextBox mtb_Req_Date;
        /// <summary>
        /// Column and row of the cell being edited, set in CellBeginEdit and used by CellEndEdit.
        /// -1 means no edit is tracked.
        /// </summary>
        private int nCol = 0;
        private int nRow = 0;
        private Panel panel1;
        private Panel panel2;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStrip toolStrip1;
        private ToolTip toolTip1;
        private Label txt_msg1;
        private TextBox txt_TotalAmount;
        private TextBox txt_Actor_Name;
        private TextBox txt_Actor_Pos;
        private TextBox txt_Dispose_Amount;
        private TextBox txt_Refer_No;
        private TextBox txt_Req_No;
        private Label txt_Status;
        private MonthCalendar monthCalendar1;
        /// <summary>
        /// Record numbers saved during this form's life. Each successful save appends one, and the
        /// caller reads them through GetResult after the form closes.
        /// </summary>
        private System.Collections.ArrayList aResult = new System.Collections.ArrayList();

        /// <summary>
        /// Builds the controls only. Data is loaded later, by SetDatas for an existing record or by
        /// the Load handler for the disposal types.
        /// </summary>
        public Form_VCDispose_Asset1()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Call this before showing the form. Any non-blank number forces the mode to "1" whatever
        /// cEStt says, and LoadData may then lower the form to read-only. A blank number leaves
        /// cEStt as the mode and prefills the actor with the logged-on user name. cReferNo must not
        /// be null, because Trim is called on it.
        /// </summary>
        public void SetDatas(string cEStt, string cReferNo)
        {
            this.cEditStt = cEStt;
            this.cReqNo = cReferNo;
            if (cReferNo.Trim() != "")
            {
                this.cEditStt = "1";
                this.LoadData(this.cReqNo);
            }
            else
            {
                this.txt_Actor_Name.Text = LogonDatas.cUserName;
            }
        }

        /// <summary>
        /// Starts by disabling every input, then enables them again only when the header exists,
        /// isn't approved, the mode is "1" and the stored Chk is blank. Save writes a single space
        /// into Chk, which trims to "", so records saved here stay editable until something else
        /// sets Chk. A header marked x or X is not found at all. The header and item queries are
        /// independent: if the header exists but has no items, nothing is filled but SumTotal still
        /// runs, and Print stays disabled.
        /// </summary>
        private void LoadData(string cNo)
        {
            DB_MIS1 b = new DB_MIS1();
            System.Data.DataSet s = b.DataSetSelect("select * from mis.Asset1_Dispose_Head where ADisp_No='" + this.SqlText(cNo) + "' and chk not in ('x','X') ");
            System.Data.DataSet p = b.DataSetSelect("select * from mis.Asset1_Dispose_Item where ADisp_No='" + this.SqlText(cNo) + "'  order by Item_count ");
            this.bt_Save.Enabled = false;
            this.btn_Add.Enabled = false;
            this.btn_Delete.Enabled = false;
            this.bt_Print.Enabled = true;
            this.txt_Actor_Name.Enabled = false;
            this.txt_Actor_Pos.Enabled = false;
            this.mtb_Req_Date.Enabled = false;
            this.btn_Req_Date.Enabled = false;
            this.cbb_DocType.Enabled = false;
            this.txt_Refer_No.Enabled = false;
            this.txt_Remark.Enabled = false;
            this.txt_Dispose_Amount.Enabled = false;
            this.dataGridView1.Columns[3].ReadOnly = true;
            this.dataGridView1.Columns[4].ReadOnly = true;
            bool flag = false;
            if ((s.Tables.Count > 0) && (s.Tables[0].Rows.Count > 0))
            {
                if ((p.Tables.Count > 0) && (p.Tables[0].Rows.Count > 0))
                {
                    flag = true;
                    this.txt_Req_No.Text = s.Tables[0].Rows[0]["ADisp_No"].ToString().Trim();
                    this.mtb_Req_Date.Text = this.ChkDate(s.Tables[0].Rows[0]["ADisp_Date"].ToString().Trim());
                    this.txt_Actor_Name.Text = s.Tables[0].Rows[0]["Actor_Name"].ToString().Trim();
                    this.txt_Actor_Pos.Text = s.Tables[0].Rows[0]["Actor_Pos"].ToString().Trim();
                    new wr_ComboBox().setValue(this.cbb_DocType, s.Tables[0].Rows[0]["Adisp_Type"].ToString().Trim());
                    this.txt_Refer_No.Text = s.Tables[0].Rows[0]["Refer_No"].ToString().Trim();
                    this.txt_Remark.Text = s.Tables[0].Rows[0]["Remark"].ToString().Trim();
                    // A stored "1" checks the write-off box; any other value, including blank,
                    // clears it.
                    if (s.Tables[0].Rows[0]["Check_OutOf"].ToString().Trim() == "1")
                    {
                        this.Chk_OutOf.Checked = true;
                    }
                    else
                    {
                        this.Chk_OutOf.Checked = false;
                    }
                    this.txt_TotalAmount.Text = new Val(s.Tables[0].Rows[0]["Total_Amount"].ToString().Trim()).getDouble().ToString("N2");
                    this.txt_Dispose_Amount.Text = new Val(s.Tables[0].Rows[0]["Dispose_Amount"].ToString().Trim()).getDouble().ToString("N2");
                    // An approved record (Acept_Stt "1") moves the mode to "2" and keeps every
                    // control disabled. Only unapproved records can reach the re-enable block
                    // below.
                    if (s.Tables[0].Rows[0]["Acept_Stt"].ToString().Trim() == "1")
                    {
                        this.cEditStt = "2";
                        this.txt_Status.Text = "อนุมัติแล้ว";
                    }
                    else
                    {
                        this.txt_Status.Text = "รออนุมัติ";
                        if ((this.cEditStt == "1") && (s.Tables[0].Rows[0]["Chk"].ToString().Trim() == ""))
                        {
                            this.bt_Save.Enabled = true;
                            this.btn_Add.Enabled = true;
                            this.btn_Delete.Enabled = true;
                            this.txt_Actor_Name.Enabled = true;
                            this.txt_Actor_Pos.Enabled = true;
                            this.mtb_Req_Date.Enabled = true;
                            this.btn_Req_Date.Enabled = true;
                            this.cbb_DocType.Enabled = true;
                            this.txt_Refer_No.Enabled = true;
                            this.txt_Remark.Enabled = true;
                            this.txt_Dispose_Amount.Enabled = true;
                            // Price and remark are the only grid columns users may edit. The first
                            // three columns are read-only from the designer.
                            this.dataGridView1.Columns[3].ReadOnly = false;
                            this.dataGridView1.Columns[4].ReadOnly = false;
                        }
                    }
                    // Rows are rebuilt in Item_count order. Stored year-first dates go through
                    // ChkDate for display, and prices are shown with N2 grouping, which SumTotal
                    // and Save strip again by removing commas.
                    this.dataGridView1.Rows.Clear();
                    for (int i = 0; i < p.Tables[0].Rows.Count; i++)
                    {
                        this.dataGridView1.Rows.Add();
                        this.dataGridView1[0, i].Value = p.Tables[0].Rows[i]["Asset_Id"].ToString().Trim();
                        this.dataGridView1[1, i].Value = p.Tables[0].Rows[i]["Asset_Name"].ToString().Trim();
                        this.dataGridView1[2, i].Value = this.ChkDate(p.Tables[0].Rows[i]["Regist_Date"].ToString().Trim());
                        this.dataGridView1[3, i].Value = new Val(p.Tables[0].Rows[i]["Asset_Price"].ToString().Trim()).getDoubleString("N2");
                        this.dataGridView1[4, i].Value = p.Tables[0].Rows[i]["Remark"].ToString().Trim();
                    }
                }
                this.SumTotal();
            }
            if (!flag)
            {
                this.bt_Print.Enabled = false;
            }
        }

        /// <summary>
        /// Returns the live list, not a copy, so the caller sees every number added by Save.
        /// </summary>
        public System.Collections.ArrayList GetResult() { return this.aResult; }

        /// <summary>
        /// Replaces the five designer disposal types with rows from mis.Asset_CutOutType, each
        /// shown as "id, name". If the table is empty, the designer list stays. Save takes the
        /// first character as the type id and the text from index 3 as the name, so both rely on
        /// single-character ids.
        /// </summary>
        private void Form_VCDispose_Asset1_Load(object sender, EventArgs e)
        {
            this.monthCalendar1.Hide();
            this.txt_Status.Text = "";
            DB_MIS1 eis = new DB_MIS1();
            DataSet ds = eis.DataSetSelect("select * from mis.Asset_CutOutType order by Dep_Id");
            if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
            {
                this.cbb_DocType.Items.Clear();
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    this.cbb_DocType.Items.Add(ds.Tables[0].Rows[i]["CutOutType_Id"].ToString() + ", " + ds.Tables[0].Rows[i]["CutOutType_Name"].ToString().Trim());
                }
            }
        }

        /// <summary>
        /// Toggles the calendar next to the date box. Choosing a date also hides it, in
        /// monthCalendar1_DateSelected.
        /// </summary>
        private void btn_Req_Date_Click(object sender, EventArgs e)
        {
            if (this.monthCalendar1.Visible)
            {
                this.monthCalendar1.Hide();
            }
            else
            {
                this.monthCalendar1.Show();
            }
        }

        private void bt_Save_Click(object sender, EventArgs e)
        {
            // An empty grid makes the Save button do nothing, with no message shown.
            if (this.dataGridView1.Rows.Count > 0)
            {
                this.Save();
            }
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, each with its own message: a
        /// valid Thai date, then actor name and position (at least 2 characters each), a selected
        /// type, a reference number (at least 1) and a remark (at least 2). Only after a Yes
        /// confirmation does it build the SQL batch for the current mode.
        /// </summary>
        private void Save()
        {
            if (!new ThaiDate().CheckThaiDate(this.mtb_Req_Date.Text))
            {
                MessageBox.Show(this, "คุณใส่วันที่ไม่ถูกต้องครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (this.txt_Actor_Name.Text.Trim().Length < 2)
            {
                MessageBox.Show(this, "กรุณาใส่ชื่อผู้ทำรายการด้วยครับ", "การตรวจสอบ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (this.txt_Actor_Pos.Text.Trim().Length < 2)
            {
                MessageBox.Show(this, "กรุณาใส่ปฏิบัติหน้าที่ด้วยครับ", "การตรวจสอบ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (this.cbb_DocType.Text.Trim().Length < 2)
            {
                MessageBox.Show(this, "กรุณาเลือกประเภทเอกสารก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (this.txt_Refer_No.Text.Trim().Length < 1)
            {
                MessageBox.Show(this, "กรุณาใส่เลขที่อ้างอิงก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (this.txt_Remark.Text.Trim().Length < 2)
            {
                MessageBox.Show(this, "กรุณาใส่ให้แก่/หมายเหตุก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                DB_MIS1 eis = new DB_MIS1();
                wr_GenSQLStatement nsql = new wr_GenSQLStatement();
                if (MessageBox.Show(this, "คุณแน่ใจแล้วหรือที่จะบันทึกข้อมูลนี้", "แจ้งเตือน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (this.cEditStt == "0")
                    {
                        // The two-digit prefix comes from characters 3 and 4 of Byear, followed by
                        // "AD". If Byear were "2567" the prefix would be "67AD". The running
                        // counter is read and incremented in mis.AssetRunNo2.
                        DataSet ds = eis.DataSetSelect("select substring(Byear,3,2) as Byear  from mis.AssetRunNo2");
                        string cRunDep = ds.Tables[0].Rows[0][0].ToString() + "AD";
                        nsql.setRunning(cRunDep + "$0", "select Byear,AD1_No from mis.AssetRunNo2", "update mis.AssetRunNo2 set AD1_No = AD1_No+1", 1, 4, 1);
                        // "'$0'" is the same placeholder that the running pattern carries.
                        // SQLExecuteRun2 later reports the generated number, so the header and
                        // every item row share the number assigned at execution.
                        nsql.AddField("ADisp_No", "'$0'");
                        nsql.AddField("ADisp_Date", this.ChkDate(this.mtb_Req_Date.Text));
                        nsql.AddField("Actor_Name", this.txt_Actor_Name.Text.Trim());
                        nsql.AddField("Actor_Pos", this.txt_Actor_Pos.Text.Trim());
                        // The type id is the first character of the combo text, so "3, name"
                        // stores "3".
                        nsql.AddField("ADisp_Type", this.cbb_DocType.Text.Substring(0, 1));
                        nsql.AddField("Refer_No", this.txt_Refer_No.Text.Trim());
                        nsql.AddField("Remark", this.txt_Remark.Text.Trim());
                        if (this.Chk_OutOf.Checked)
                        {
                            nsql.AddField("Check_OutOf", "1");
                        }
                        else
                        {
                            nsql.AddField("Check_OutOf", "0");
                        }
                        // The totals shown with thousands separators are stored without them.
                        // "1,550.00" becomes 1550, which is written as "1550.00".
                        nsql.AddField("Total_Amount", new Val(this.txt_TotalAmount.Text.Trim().Replace(",", "")).getDouble().ToString("0.00"));
                        nsql.AddField("Dispose_Amount", new Val(this.txt_Dispose_Amount.Text.Trim().Replace(",", "")).getDouble().ToString("0.00"));
                        nsql.AddField("User_Id", LogonDatas.cUserId);
                        // Approval and delete fields start as single spaces. Trimmed, these read
                        // as blank, which LoadData treats as "not approved" and "Chk empty".
                        nsql.AddField("Acept_Stt", " ");
                        nsql.AddField("Acept_Date", " ");
                        nsql.AddField("Acept_Remark", " ");
                        nsql.AddField("Acept_User", " ");
                        nsql.AddField("Chk", " ");
                        nsql.AddField("Delete_User", " ");
                        nsql.AddField("Delete_Date", " ");
                        nsql.createInsert("mis.Asset1_Dispose_Head");
                        if (this.dataGridView1.Rows.Count > 0)
                        {
                            // Items are numbered from 1 in grid order. Every cell is read with
                            // ToString, so each cell needs a non-null value; both add handlers
                            // fill all five.
                            for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
                            {
                                nsql.AddField("ADisp_No", "'$0'");
                                nsql.AddField("item_Count", i + 1);
                                nsql.AddField("Asset_Id", this.dataGridView1.Rows[i].Cells[0].Value.ToString().Trim());
                                nsql.AddField("Asset_Name", this.dataGridView1.Rows[i].Cells[1].Value.ToString().Trim());
                                nsql.AddField("Regist_Date", this.ChkDate(this.dataGridView1.Rows[i].Cells[2].Value.ToString().Trim()));
                                nsql.AddField("Asset_Price", this.dataGridView1.Rows[i].Cells[3].Value.ToString().Trim().Replace(",", ""));
                                nsql.AddField("Dispose_Price", "0.00");
                                nsql.AddField("Remark", this.dataGridView1.Rows[i].Cells[4].Value.ToString().Trim());
                                nsql.AddField("Chk", " ");
                                nsql.createInsert("mis.Asset1_Dispose_Item");
                              // When write-off is on, each asset's master row in mis.Asset1 gets
                              // the disposal date, a combined remark and an amount computed in SQL
                              // as VD_Total minus Asset_Price times Asset_Num. The
                              // rtrim(Outof_Date)='' condition leaves an asset that already has a
                              // write-off date unchanged, so its first disposal is kept.
                              if (this.Chk_OutOf.Checked)
                                {


                                // The remark joins the type name (combo text from index 3, so "1,
                                // name" gives "name") with the reference number and recipient
                                // text. SqlText then doubles any apostrophes before the remark
                                // goes into the quoted literal.
                                nsql.AddStatement("update mis.Asset1 set Outof_Date='" + this.ChkDate(this.mtb_Req_Date.Text) + "', Outof_Remark='" + this.SqlText(this.cbb_DocType.Text.Substring(3).Trim() + " เลขที่อ้างอิง " + this.txt_Refer_No.Text.Trim() + " ให้แก่ " + this.txt_Remark.Text.Trim()) + "',Outof_Amount=(VD_Total-(Asset_Price*Asset_Num)) ,Outof_User='" + LogonDatas.cUserId + "' where Asset_Id ='" + this.SqlText(this.dataGridView1.Rows[i].Cells[0].Value.ToString().Trim()) + "' and rtrim(Outof_Date)='' ");
                                  }
                            }
                        }
                        // The reply is read as "count,number". A count above zero means success,
                        // and the second part is the number assigned to the new record.
                        string msg = eis.SQLExecuteRun2(nsql.Serialization());
                        string[] aAns = msg.Split(new char[] { ',' });
                        if (int.Parse(aAns[0].ToString()) > 0)
                        {
                            this.txt_Req_No.Text = aAns[1].ToString().Trim();
                            this.aResult.Add(aAns[1].ToString().Trim());
                            MessageBox.Show(this, "บันทึกเรียบร้อยแล้วครับ", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            // Printing reads the record back from the database by the number just
                            // placed in txt_Req_No, so it must run after that number is set.
                            this.Print1();
                            this.bt_Save.Enabled = false;
                            this.btn_Add.Enabled = false;
                            this.btn_Delete.Enabled = false;
                            this.bt_Print.Enabled = true;
                        }
                        else
                        {
                            MessageBox.Show(this, "ไม่สามารถบันทึกข้อมูลได้", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    }
                    else if ((this.cEditStt == "1") && (this.txt_Req_No.Text.Trim().Length >= 8))
                    {
                        string bBudget_Id = this.txt_Req_No.Text.Trim();
                        nsql.AddField("ADisp_Date", this.ChkDate(this.mtb_Req_Date.Text));
                        nsql.AddField("Actor_Name", this.txt_Actor_Name.Text.Trim());
                        nsql.AddField("Actor_Pos", this.txt_Actor_Pos.Text.Trim());
                        nsql.AddField("Adisp_Type", this.cbb_DocType.Text.Substring(0, 1));
                        nsql.AddField("Refer_No", this.txt_Refer_No.Text.Trim());
                        nsql.AddField("Remark", this.txt_Remark.Text.Trim());
                        if (this.Chk_OutOf.Checked)
                        {
                            nsql.AddField("Check_OutOf", "1");
                        }
                        else
                        {
                            nsql.AddField("Check_OutOf", "0");
                        }
                        nsql.AddField("Total_Amount", new Val(this.txt_TotalAmount.Text.Trim().Replace(",", "")).getDouble().ToString("0.00"));
                        nsql.AddField("Dispose_Amount", new Val(this.txt_Dispose_Amount.Text.Trim().Replace(",", "")).getDouble().ToString("0.00"));
                        nsql.AddField("User_Id", LogonDatas.cUserId);
                        // The header is updated in place, and approval fields are left as they
                        // are.
                        nsql.createUpdate("mis.Asset1_Dispose_Head", " ADisp_No='" + this.SqlText(bBudget_Id) + "' ");
                        // Every old item row is deleted before the grid rows are inserted again.
                        // That order keeps removed items from staying behind and re-inserted ones
                        // from appearing twice.
                        nsql.AddStatement("delete from mis.Asset1_Dispose_Item where ADisp_No='" + this.SqlText(bBudget_Id) + "' ");
                        if (this.dataGridView1.Rows.Count > 0)
                        {
                            for (int j = 0; j < this.dataGridView1.Rows.Count; j++)
                            {
                                // Here the existing number is used directly rather than the
                                // running placeholder, because no new number is generated on
                                // update.
                                nsql.AddField("ADisp_No", bBudget_Id);
                                nsql.AddField("item_Count", j + 1);
                                nsql.AddField("Asset_Id", this.dataGridView1.Rows[j].Cells[0].Value.ToString().Trim());
                                nsql.AddField("Asset_Name", this.dataGridView1.Rows[j].Cells[1].Value.ToString().Trim());
                                nsql.AddField("Regist_Date", this.ChkDate(this.dataGridView1.Rows[j].Cells[2].Value.ToString().Trim()));
                                nsql.AddField("Asset_Price", this.dataGridView1.Rows[j].Cells[3].Value.ToString().Trim().Replace(",", ""));
                                nsql.AddField("Dispose_Price", "0.00");
                                nsql.AddField("Remark", this.dataGridView1.Rows[j].Cells[4].Value.ToString().Trim());
                                nsql.AddField("Chk", " ");
                                nsql.createInsert("mis.Asset1_Dispose_Item");


                            }
                        }
                        // SQLExecuteRun returns a count here. Anything above zero is treated as
                        // success, after which the form locks itself the way LoadData does for a
                        // read-only record.
                        if (eis.SQLExecuteRun(nsql.Serialization()) > 0)
                        {
                            this.aResult.Add(bBudget_Id);
                            MessageBox.Show(this, "บันทึกเรียบร้อยแล้วครับ", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.Print1();
                            this.bt_Save.Enabled = false;
                            this.btn_Add.Enabled = false;
                            this.btn_Delete.Enabled = false;
                            this.bt_Print.Enabled = true;
                            this.txt_Actor_Name.Enabled = false;
                            this.txt_Actor_Pos.Enabled = false;
                            this.mtb_Req_Date.Enabled = false;
                            this.btn_Req_Date.Enabled = false;
                            this.cbb_DocType.Enabled = false;
                            this.txt_Refer_No.Enabled = false;
                            this.txt_Remark.Enabled = false;
                            this.txt_Dispose_Amount.Enabled = false;
                            this.dataGridView1.Columns[3].ReadOnly = true;
                            this.dataGridView1.Columns[4].ReadOnly = true;
                        }
                        else
                        {
                            MessageBox.Show(this, "ไม่สามารถบันทึกข้อมูลได้", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    }
                }
            }
        }

        private void bt_Print_Click(object sender, EventArgs e) { this.Print1(); }

        /// <summary>
        /// Print is disabled while the report is built and enabled again on every exit path. The
        /// record is always reloaded from the database by the shown number, so unsaved grid edits
        /// never reach the report. If the header or items are missing, it returns with no message.
        /// </summary>
        private void Print1()
        {
            this.bt_Print.Enabled = false;
            string cBudget_Id = this.txt_Req_No.Text.Trim();
            DB_MIS1 eis = new DB_MIS1();
            DataSet ds = eis.DataSetSelect("select * from mis.Asset1_Dispose_Head where ADisp_No='" + this.SqlText(cBudget_Id) + "' and chk not in ('x','X') ");
            DataSet ds2 = eis.DataSetSelect("select * from mis.Asset1_Dispose_Item where ADisp_No='" + this.SqlText(cBudget_Id) + "'  order by item_Count ");
            if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
            {
                if ((ds2.Tables.Count > 0) && (ds2.Tables[0].Rows.Count > 0))
                {
                    // The template is copied to a separate working file, VCADispose1_p.doc, before
                    // placeholders are replaced, so the template itself keeps its tags. If the
                    // copy fails, a message is shown and printing stops.
                    if (!new Naga_File().CopyFile(new ProjectPublicDatas().getPathReport() + "VCADispose1.doc", new ProjectPublicDatas().getPathReport() + "VCADispose1_p.doc", true, true))
                    {
                        this.bt_Print.Enabled = true;
                        MessageBox.Show("สำเนาแฟ้มไม่ได้");
                        return;
                    }
                    else
                    {
                        msWord word = new msWord();
                        word.Open(new ProjectPublicDatas().getPathReport() + "VCADispose1_p.doc", false);
                        word.Replace("[cNo]", ds.Tables[0].Rows[0]["ADisp_No"].ToString());
                        word.Replace("[cDate]", this.ChkDate(ds.Tables[0].Rows[0]["ADisp_Date"].ToString()));
                        word.Replace("[nItem]", ds2.Tables[0].Rows.Count.ToString("0"));
                        word.Replace("[actor_name]", ds.Tables[0].Rows[0]["Actor_Name"].ToString());
                        word.Replace("[actor_name]", ds.Tables[0].Rows[0]["Actor_Name"].ToString());
                        word.Replace("[actor_pos]", ds.Tables[0].Rows[0]["Actor_Pos"].ToString());
                        // Maps the stored type id to its printed label. Codes outside 0–4 fall
                        // back to the label used for code 0.
                        string sType = "ขาย เฉพาะเจาะจง";
                        switch (ds.Tables[0].Rows[0]["Adisp_Type"].ToString().Trim())
                        {
                            case "0":
                                sType = "ขาย เฉพาะเจาะจง";
                                break;
                            case "1":
                                sType = "ขาย ทอดตลาด";
                                break;
                            case "2":
                                sType = "แลกเปลี่ยน";
                                break;
                            case "3":
                                sType = "โอน";
                                break;
                            case "4":
                                sType = "แปรสภาพหรือทำลาย";
                                break;
                        }
                        word.Replace("[doc_type]", sType);
                        word.Replace("[doc_type]", sType);
                        word.Replace("[refer_no]", ds.Tables[0].Rows[0]["Refer_No"].ToString());
                        word.Replace("[remark]", ds.Tables[0].Rows[0]["Remark"].ToString());
                        word.Replace("[nTotalAmt]", new Val(ds.Tables[0].Rows[0]["Total_Amount"].ToString().Trim()).getDouble().ToString("N2"));
                        word.Replace("[nDispAmt]", new Val(ds.Tables[0].Rows[0]["Dispose_Amount"].ToString().Trim()).getDouble().ToString("N2"));
                        // The template table has one item row. For n items, n-1 rows are inserted,
                        // so 3 items add 2 rows and the loop fills table rows 2, 3 and 4.
                        if (ds2.Tables[0].Rows.Count > 1)
                        {
                            word.InsertTableRows(2, 2, 1, ds2.Tables[0].Rows.Count - 1);
                        }
                        for (int i = 0; i < ds2.Tables[0].Rows.Count; i++)
                        {
                            word.SetTableCell(2, i + 2, 1, (i + 1).ToString("0"));
                            // The name cell also carries the registration date on a second line,
                            // converted from the stored form by ChkDate.
                            word.SetTableCell(2, i + 2, 2, ds2.Tables[0].Rows[i]["Asset_Name"].ToString().Trim() + "\nวันที่ลงทะเบียน : " + this.ChkDate(ds2.Tables[0].Rows[i]["Regist_Date"].ToString().Trim()));
                            word.SetTableCell(2, i + 2, 3, ds2.Tables[0].Rows[i]["Asset_Id"].ToString().Trim());
                            word.SetTableCell(2, i + 2, 4, new Val(ds2.Tables[0].Rows[i]["Asset_Price"].ToString().Trim()).getDoubleString());
                            word.SetTableCell(2, i + 2, 5, ds2.Tables[0].Rows[i]["Remark"].ToString().Trim());
                        }
                        // Word is shown to the user with the filled document left open; it isn't
                        // saved or printed from here.
                        word.SetVisible(true);
                    }
                }
            }
            this.bt_Print.Enabled = true;
        }

        /// <summary>
        /// Earlier variant of the add handler, built on frm_Find_Asset_Using. Its strings use field
        /// 2 for price and field 3 for a date that goes through ChkDate, and its remark starts
        /// empty.
        /// </summary>
        private void btn_Add_Click_Old(object sender, EventArgs e)
        {
            frm_Find_Asset_Using frm = new frm_Find_Asset_Using();
            frm.setFindType("2");
            frm.setFindFix("2");
            frm.ShowDialog(this);
            ArrayList _aListC = frm.getDatas();
            frm.Dispose();
            if (_aListC.Count > 0)
            {
                this.dataGridView1.Columns[0].ReadOnly = true;
                for (int i = 0; i < _aListC.Count; i++)
                {
                    bool flag = false;
                    // Each selected asset arrives as one '~'-separated string: field 0 is the id,
                    // field 1 the name, and fields 2 and 3 are the price and date here.
                    string[] s2 = _aListC[i].ToString().Split(new char[] { '~' });
                    if (this.dataGridView1.Rows.Count > 0)
                    {
                        int n = this.dataGridView1.Rows.Count;
                        for (int j = 0; j < this.dataGridView1.Rows.Count; j++)
                        {
                            if (s2[0].Trim() == this.dataGridView1.Rows[j].Cells[0].Value.ToString().Trim())
                            {
                                flag = true;
                            }
                        }
                        if (!flag)
                        {
                            this.dataGridView1.Rows.Add();
                            this.dataGridView1.Rows[n].Cells[0].Value = s2[0].Trim();
                            this.dataGridView1.Rows[n].Cells[1].Value = s2[1].Trim();
                            this.dataGridView1.Rows[n].Cells[2].Value = this.ChkDate(s2[3].Trim());
                            this.dataGridView1.Rows[n].Cells[3].Value = new Val(s2[2].Trim()).getDoubleString("N2");
                            this.dataGridView1.Rows[n].Cells[4].Value = "";
                        }
                    }
                    else
                    {
                        this.dataGridView1.Rows.Add();
                        this.dataGridView1.Rows[i].Cells[0].Value = s2[0].Trim();
                        this.dataGridView1.Rows[i].Cells[1].Value = s2[1].Trim();
                        this.dataGridView1.Rows[i].Cells[2].Value = this.ChkDate(s2[3].Trim());
                        this.dataGridView1.Rows[i].Cells[3].Value = new Val(s2[2].Trim()).getDoubleString("N2");
                        this.dataGridView1.Rows[i].Cells[4].Value = "";
                    }
                }
                this.SumTotal();
            }
        }

        /// <summary>
        /// Opens the finder for unused assets across all departments and adds each returned asset
        /// not already in the grid, matched by id in column 0. The total is recomputed once at the
        /// end. Rows are appended at index n, the row count before the add.
        /// </summary>
        private void btn_Add_Click(object sender, EventArgs e)
        {
            frm_Find_Asset_NoUsed1 frm = new frm_Find_Asset_NoUsed1();
            frm.setFindType("2");
            frm.setAllDep(true);
            frm.ShowDialog(this);
            ArrayList _aListC = frm.getDatas();
            frm.Dispose();
            if (_aListC.Count > 0)
            {
                this.dataGridView1.Columns[0].ReadOnly = true;
                for (int i = 0; i < _aListC.Count; i++)
                {
                    bool flag = false;
                    // Field layout here: 0 id, 1 name, 3 price, 4 registration date (shown as
                    // given, without ChkDate), 6 a '|'-separated block.
                    string[] s2 = _aListC[i].ToString().Split(new char[] { '~' });
                    string cRemark = "";
                    // The remark is the fourth '|' part of field 6 when there are at least four
                    // parts. "a|b|c|note" gives "note"; with fewer parts the remark stays empty.
                    string[] tt = s2[6].Trim().Split(new char[] { '|' });
                    if (tt.Length >= 4)
                    {
                        cRemark = tt[3];
                    }
                    // While the grid is empty, the first asset goes to row i, which is 0. From
                    // then on the grid is non-empty, so later assets take the duplicate-checked
                    // branch.
                    if (this.dataGridView1.Rows.Count > 0)
                    {
                        int n = this.dataGridView1.Rows.Count;
                        for (int j = 0; j < this.dataGridView1.Rows.Count; j++)
                        {
                            if (s2[0].Trim() == this.dataGridView1.Rows[j].Cells[0].Value.ToString().Trim())
                            {
                                flag = true;
                            }
                        }
                        if (!flag)
                        {
                            this.dataGridView1.Rows.Add();
                            this.dataGridView1.Rows[n].Cells[0].Value = s2[0].Trim();
                            this.dataGridView1.Rows[n].Cells[1].Value = s2[1].Trim();
                            this.dataGridView1.Rows[n].Cells[2].Value = s2[4].Trim();
                            this.dataGridView1.Rows[n].Cells[3].Value = new Val(s2[3].Trim()).getDoubleString("N2");
                            this.dataGridView1.Rows[n].Cells[4].Value = cRemark;
                        }
                    }
                    else
                    {
                        this.dataGridView1.Rows.Add();
                        this.dataGridView1.Rows[i].Cells[0].Value = s2[0].Trim();
                        this.dataGridView1.Rows[i].Cells[1].Value = s2[1].Trim();
                        this.dataGridView1.Rows[i].Cells[2].Value = s2[4].Trim();
                        this.dataGridView1.Rows[i].Cells[3].Value = new Val(s2[3].Trim()).getDoubleString("N2");
                        this.dataGridView1.Rows[i].Cells[4].Value = cRemark;
                    }
                }
                this.SumTotal();
            }
        }

        /// <summary>
        /// With full-row selection, SelectedRows normally holds the highlighted row; the cell
        /// branch handles a bare cell selection. Only one row is removed per click, and the total
        /// is recomputed even when nothing was removed.
        /// </summary>
        private void btn_Delete_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.SelectedRows.Count > 0)
            {
                this.dataGridView1.Rows.Remove(this.dataGridView1.SelectedRows[0]);
            }
            else if (this.dataGridView1.SelectedCells.Count > 0)
            {
                this.dataGridView1.Rows.Remove(this.dataGridView1.Rows[this.dataGridView1.SelectedCells[0].RowIndex]);
            }
            this.SumTotal();
        }

        /// <summary>
        /// Adds column 3 after removing commas. Rows "1,250.00" and "300.00" give 1550, shown as
        /// "1,550.00" alongside a count of 2 items. If any row throws, summing stops and the
        /// partial sum up to that row is displayed.
        /// </summary>
        private void SumTotal()
        {
            double nSum = 0.0;
            try
            {
                for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
                {
                    nSum += new Val(this.dataGridView1.Rows[i].Cells[3].Value.ToString().Trim().Replace(",", "")).getDouble();
                }
            }
            catch
            {
            }
            this.txt_msg1.Text = "จำนวน " + this.dataGridView1.Rows.Count.ToString("0") + " รายการ";
            this.txt_TotalAmount.Text = nSum.ToString("N2");
        }

        /// <summary>
        /// Remembers the cell position and its current text so CellEndEdit can restore it. The
        /// cell's value must be non-null here, because ToString is called on it.
        /// </summary>
        private void dataGridView1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            this.aData.Clear();
            this.nCol = -1;
            this.nRow = -1;
            this.nCol = e.ColumnIndex;
            this.nRow = e.RowIndex;
            this.aData.Add(this.dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().Trim());
        }

        /// <summary>
        /// Trims the edited value in place. If reading the new value throws, for example because it
        /// is null, the text captured at begin-edit is put back.
        /// </summary>
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if ((this.nRow >= 0) && (this.nCol >= 0))
            {
                try
                {
                    this.dataGridView1.Rows[this.nRow].Cells[this.nCol].Value = this.dataGridView1.Rows[this.nRow].Cells[this.nCol].Value.ToString().Trim();
                }
                catch
                {
                    this.dataGridView1.Rows[this.nRow].Cells[this.nCol].Value = this.aData[0].ToString().Trim();
                }
            }
        }

        /// <summary>
        /// Uses the end of the selection, which is the picked day when a single day is chosen. It
        /// writes that day into the masked box in the form CheckThaiDate validates at save time,
        /// then hides the calendar.
        /// </summary>
        private void monthCalendar1_DateSelected(object sender, DateRangeEventArgs e)
        {
            ThaiDate _ThaiDate = new ThaiDate();
            _ThaiDate.setDate(this.monthCalendar1.SelectionEnd.Date.Day, this.monthCalendar1.SelectionEnd.Date.Month, this.monthCalendar1.SelectionEnd.Date.Year);
            this.mtb_Req_Date.Text = _ThaiDate.getThaiDate();
            this.mtb_Req_Date.Focus();
            this.monthCalendar1.Hide();
        }

        private void bt_Cancel_Click(object sender, EventArgs e) { base.Close(); }

        /// <summary>
        /// Swaps between year-first dashed and day-first slashed dates according to the separator:
        /// "2024-03-15" becomes "15/03/2024", and "15/03/2024" becomes "2024-03-15". Any input
        /// whose trimmed length isn't 10 returns "", so a blank stored date shows as empty.
        /// </summary>
        public string ChkDate(string cDate)
        {
            string _rDateString = "";
            if (cDate.Trim().Length == 10)
            {
                string[] tDate = cDate.Split(new char[] { '-' });
                if (tDate.Length == 3)
                {
                    _rDateString = tDate[2] + "/" + tDate[1] + "/" + tDate[0];
                }
                else
                {
                    tDate = cDate.Split(new char[] { '/' });
                    _rDateString = tDate[2] + "-" + tDate[1] + "-" + tDate[0];
                }
            }
            return _rDateString;
        }

        /// <summary>
        /// Doubles each apostrophe so the text can sit inside a single-quoted SQL literal: "it's"
        /// becomes "it''s". Null becomes "".
        /// </summary>
        private string SqlText(string cText)
        {
            return (cText ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Releases the designer container, which owns the tooltip component, before the base form
        /// disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout with settings the code above depends on. Grid columns 0–2 are read-only,
        /// price and remark are editable, users can't add rows and selection is by full row. The
        /// type combo is a drop-down list with five default entries that the Load handler replaces.
        /// The date box uses a 00/00/0000 mask, the number box is read-only, and the write-off box
        /// starts checked and disabled. Only btn_Add_Click is wired to the add button.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form_VCDispose_Asset1));
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            this.bt_Print = new ToolStripButton();
            this.bt_Save = new ToolStripButton();
            this.bt_Cancel = new ToolStripButton();
            this.monthCalendar1 = new MonthCalendar();
            this.label6 = new Label();
            this.panel1 = new Panel();
            this.txt_Status = new Label();
            this.label8 = new Label();
            this.txt_Remark = new TextBox();
            this.txt_Refer_No = new TextBox();
            this.label7 = new Label();
            this.txt_Actor_Pos = new TextBox();
            this.label3 = new Label();
            this.label1 = new Label();
            this.btn_Add = new Button();
            this.btn_Req_Date = new Button();
            this.txt_Req_No = new TextBox();
            this.mtb_Req_Date = new MaskedTextBox();
            this.label2 = new Label();
            this.btn_Delete = new Button();
            this.label4 = new Label();
            this.txt_Actor_Name = new TextBox();
            this.cbb_DocType = new ComboBox();
            this.label5 = new Label();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolTip1 = new ToolTip(this.components);
            this.toolStrip1 = new ToolStrip();
            this.dataGridView1 = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.Column5 = new DataGridViewTextBoxColumn();
            this.panel2 = new Panel();
            this.Chk_OutOf = new CheckBox();
            this.txt_Dispose_Amount = new TextBox();
            this.label10 = new Label();
            this.txt_msg1 = new Label();
            this.txt_TotalAmount = new TextBox();
            this.label9 = new Label();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((ISupportInitialize) this.dataGridView1).BeginInit();
            this.panel2.SuspendLayout();
            base.SuspendLayout();
            this.bt_Print.Image = MiriZa.Properties.Resources.print;
            this.bt_Print.ImageTransparentColor = Color.Magenta;
            this.bt_Print.Name = "bt_Print";
            this.bt_Print.Size = new Size(0x51, 0x27);
            this.bt_Print.Text = "พิมพ์";
            this.bt_Print.TextAlign = ContentAlignment.MiddleRight;
            this.bt_Print.ToolTipText = "พิมพ์ใบเบิก";
            this.bt_Print.Click += new EventHandler(this.bt_Print_Click);
            this.bt_Save.Image = (Image) resources.GetObject("bt_Save.Image");
            this.bt_Save.ImageScaling = ToolStripItemImageScaling.None;
            this.bt_Save.ImageTransparentColor = Color.Magenta;
            this.bt_Save.Name = "bt_Save";
            this.bt_Save.Size = new Size(0x54, 0x27);
            this.bt_Save.Text = "บันทึก";
            this.bt_Save.ToolTipText = "บันทึกข้อมูล";
            this.bt_Save.Click += new EventHandler(this.bt_Save_Click);
            this.bt_Cancel.Image = (Image) resources.GetObject("bt_Cancel.Image");
            this.bt_Cancel.ImageScaling = ToolStripItemImageScaling.None;
            this.bt_Cancel.ImageTransparentColor = Color.Magenta;
            this.bt_Cancel.Name = "bt_Cancel";
            this.bt_Cancel.Size = new Size(0x5f, 0x27);
            this.bt_Cancel.Text = "ปิด/ออก";
            this.bt_Cancel.ToolTipText = "ปิด/ออก";
            this.bt_Cancel.Click += new EventHandler(this.bt_Cancel_Click);
            this.monthCalendar1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.monthCalendar1.Location = new Point(590, 0x40);
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.TabIndex = 3;
            this.monthCalendar1.DateSelected += new DateRangeEventHandler(this.monthCalendar1_DateSelected);
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.Transparent;
            this.label6.Location = new Point(0x27, 0x6e);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x53, 0x1d);
            this.label6.TabIndex = 0x10;
            this.label6.Text = "ปฏิบัติหน้าที่";
            this.panel1.BackColor = Color.Azure;
            this.panel1.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel1.Controls.Add(this.monthCalendar1);
            this.panel1.Controls.Add(this.txt_Status);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.txt_Remark);
            this.panel1.Controls.Add(this.txt_Refer_No);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.txt_Actor_Pos);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btn_Add);
            this.panel1.Controls.Add(this.btn_Req_Date);
            this.panel1.Controls.Add(this.txt_Req_No);
            this.panel1.Controls.Add(this.mtb_Req_Date);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.btn_Delete);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.txt_Actor_Name);
            this.panel1.Controls.Add(this.cbb_DocType);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0x2a);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x355, 0xeb);
            this.panel1.TabIndex = 0xcb;
            this.txt_Status.AutoSize = true;
            this.txt_Status.BackColor = Color.Transparent;
            this.txt_Status.ForeColor = Color.Red;
            this.txt_Status.Location = new Point(0x2cb, 0x7c);
            this.txt_Status.Name = "txt_Status";
            this.txt_Status.Size = new Size(0x36, 0x1d);
            this.txt_Status.TabIndex = 0x15;
            this.txt_Status.Text = "สถานะ";
            this.label8.AutoSize = true;
            this.label8.BackColor = Color.Transparent;
            this.label8.Location = new Point(0x13, 0xc4);
            this.label8.Name = "label8";
            this.label8.Size = new Size(0x67, 0x1d);
            this.label8.TabIndex = 20;
            this.label8.Text = "ให้แก่/หมายเหตุ";
            this.txt_Remark.Location = new Point(0x7e, 0xc1);
            this.txt_Remark.MaxLength = 0x200;
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Size = new Size(0x1d8, 0x25);
            this.txt_Remark.TabIndex = 6;
            this.txt_Refer_No.Location = new Point(0x16b, 150);
            this.txt_Refer_No.MaxLength = 80;
            this.txt_Refer_No.Name = "txt_Refer_No";
            this.txt_Refer_No.Size = new Size(0xeb, 0x25);
            this.txt_Refer_No.TabIndex = 5;
            this.label7.AutoSize = true;
            this.label7.BackColor = Color.Transparent;
            this.label7.Location = new Point(0x116, 0x9a);
            this.label7.Name = "label7";
            this.label7.Size = new Size(80, 0x1d);
            this.label7.TabIndex = 0x11;
            this.label7.Text = "เลขที่อ้างอิง";
            this.txt_Actor_Pos.Location = new Point(0x7e, 0x6b);
            this.txt_Actor_Pos.MaxLength = 0xe1;
            this.txt_Actor_Pos.Name = "txt_Actor_Pos";
            this.txt_Actor_Pos.Size = new Size(0x1d8, 0x25);
            this.txt_Actor_Pos.TabIndex = 1;
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("CordiaUPC", 27.75f, FontStyle.Bold, GraphicsUnit.Point, 0xde);
            this.label3.ForeColor = SystemColors.Highlight;
            this.label3.Location = new Point(0x113, 7);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0xe5, 0x2e);
            this.label3.TabIndex = 5;
            this.label3.Text = "บันทึกการขายพัสดุ";
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(0x29b, 0x13);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x2b, 0x1d);
            this.label1.TabIndex = 0;
            this.label1.Text = "เลขที่";
            this.btn_Add.Image = MiriZa.Properties.Resources.add;
            this.btn_Add.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_Add.Location = new Point(0x261, 0xc0);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new Size(0x73, 0x25);
            this.btn_Add.TabIndex = 7;
            this.btn_Add.Text = "เพิ่มรายการ";
            this.btn_Add.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btn_Add, "เพิ่มรายการ");
            this.btn_Add.UseVisualStyleBackColor = true;
            this.btn_Add.Click += new EventHandler(this.btn_Add_Click);
            this.btn_Req_Date.Image = MiriZa.Properties.Resources.calendar;
            this.btn_Req_Date.Location = new Point(0x331, 0x40);
            this.btn_Req_Date.Name = "btn_Req_Date";
            this.btn_Req_Date.Size = new Size(0x1c, 0x25);
            this.btn_Req_Date.TabIndex = 3;
            this.toolTip1.SetToolTip(this.btn_Req_Date, "เลือกวันที่");
            this.btn_Req_Date.UseVisualStyleBackColor = true;
            this.btn_Req_Date.Click += new EventHandler(this.btn_Req_Date_Click);
            this.txt_Req_No.Location = new Point(0x2cb, 15);
            this.txt_Req_No.Name = "txt_Req_No";
            this.txt_Req_No.ReadOnly = true;
            this.txt_Req_No.Size = new Size(0x80, 0x25);
            this.txt_Req_No.TabIndex = 9;
            this.mtb_Req_Date.Location = new Point(0x2cb, 0x40);
            this.mtb_Req_Date.Mask = "00/00/0000";
            this.mtb_Req_Date.Name = "mtb_Req_Date";
            this.mtb_Req_Date.Size = new Size(0x66, 0x25);
            this.mtb_Req_Date.TabIndex = 2;
            this.mtb_Req_Date.TextAlign = HorizontalAlignment.Center;
            this.mtb_Req_Date.ValidatingType = typeof(DateTime);
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Location = new Point(672, 0x43);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x26, 0x1d);
            this.label2.TabIndex = 3;
            this.label2.Text = "วันที่";
            this.btn_Delete.Image = MiriZa.Properties.Resources.delete;
            this.btn_Delete.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_Delete.Location = new Point(0x2da, 0xc0);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Size = new Size(0x73, 0x25);
            this.btn_Delete.TabIndex = 8;
            this.btn_Delete.Text = "ลบรายการ";
            this.btn_Delete.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btn_Delete, "ลบรายการ");
            this.btn_Delete.UseVisualStyleBackColor = true;
            this.btn_Delete.Click += new EventHandler(this.btn_Delete_Click);
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Location = new Point(0x2a, 0x43);
            this.label4.Name = "label4";
            this.label4.Size = new Size(80, 0x1d);
            this.label4.TabIndex = 6;
            this.label4.Text = "ผู้ทำรายการ";
            this.txt_Actor_Name.Location = new Point(0x7e, 0x40);
            this.txt_Actor_Name.MaxLength = 80;
            this.txt_Actor_Name.Name = "txt_Actor_Name";
            this.txt_Actor_Name.Size = new Size(0x1d8, 0x25);
            this.txt_Actor_Name.TabIndex = 0;
            this.cbb_DocType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbb_DocType.FormattingEnabled = true;
            this.cbb_DocType.Items.AddRange(new object[] { "0, ขาย เฉพาะเจาะจง", "1, ขาย ทอดตลาด", "2, แลกเปลี่ยน", "3, โอน", "4, แปรสภาพหรือทำลาย" });
            this.cbb_DocType.Location = new Point(0x7e, 150);
            this.cbb_DocType.Name = "cbb_DocType";
            this.cbb_DocType.Size = new Size(0x90, 0x25);
            this.cbb_DocType.TabIndex = 4;
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Location = new Point(0x17, 0x9a);
            this.label5.Name = "label5";
            this.label5.Size = new Size(100, 0x1d);
            this.label5.TabIndex = 8;
            this.label5.Text = "ประเภทเอกสาร";
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 0x2a);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 0x2a);
            this.toolStrip1.BackColor = Color.LightCyan;
            this.toolStrip1.Font = new Font("CordiaUPC", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.toolStrip1.ImageScalingSize = new Size(0x23, 0x23);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.bt_Save, this.toolStripSeparator1, this.bt_Cancel, this.toolStripSeparator2, this.bt_Print });
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(0x355, 0x2a);
            this.toolStrip1.TabIndex = 0xca;
            this.toolStrip1.Text = "toolStrip1";
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] { this.Column1, this.Column2, this.Column3, this.Column4, this.Column5 });
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dataGridView1.Location = new Point(0, 0x115);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new Size(0x355, 0x180);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.dataGridView1_CellBeginEdit);
            this.dataGridView1.CellEndEdit += new DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            this.Column1.HeaderText = "หมายเลขครุภัณฑ์";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 0x91;
            this.Column2.HeaderText = "รายการครุภัณฑ์";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column2.Width = 300;
            this.Column3.HeaderText = "วันที่ลงทะเบียน";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column3.Width = 120;
            style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.Column4.DefaultCellStyle = style;
            this.Column4.HeaderText = "ราคา/หน่วย";
            this.Column4.Name = "Column4";
            this.Column4.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column4.Width = 120;
            this.Column5.HeaderText = "หมายเหตุ";
            this.Column5.MaxInputLength = 0xff;
            this.Column5.Name = "Column5";
            this.Column5.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column5.Width = 200;
            this.panel2.BackColor = Color.Azure;
            this.panel2.Controls.Add(this.Chk_OutOf);
            this.panel2.Controls.Add(this.txt_Dispose_Amount);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.txt_msg1);
            this.panel2.Controls.Add(this.txt_TotalAmount);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Location = new Point(0, 0x23c);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(0x355, 0x59);
            this.panel2.TabIndex = 0xcc;
            this.Chk_OutOf.AutoSize = true;
            this.Chk_OutOf.Checked = true;
            this.Chk_OutOf.CheckState = CheckState.Checked;
            this.Chk_OutOf.Enabled = false;
            this.Chk_OutOf.ForeColor = Color.Red;
            this.Chk_OutOf.Location = new Point(12, 0x30);
            this.Chk_OutOf.Name = "Chk_OutOf";
            this.Chk_OutOf.Size = new Size(0xc7, 0x21);
            this.Chk_OutOf.TabIndex = 1;
            this.Chk_OutOf.Text = "ให้บันทึกการแทงจำหน่ายด้วย";
            this.Chk_OutOf.UseVisualStyleBackColor = true;
            this.txt_Dispose_Amount.ForeColor = Color.Red;
            this.txt_Dispose_Amount.Location = new Point(0x24b, 0x2e);
            this.txt_Dispose_Amount.MaxLength = 80;
            this.txt_Dispose_Amount.Name = "txt_Dispose_Amount";
            this.txt_Dispose_Amount.Size = new Size(0x92, 0x25);
            this.txt_Dispose_Amount.TabIndex = 2;
            this.txt_Dispose_Amount.Text = "0.00";
            this.txt_Dispose_Amount.TextAlign = HorizontalAlignment.Right;
            this.label10.AutoSize = true;
            this.label10.BackColor = Color.Transparent;
            this.label10.ForeColor = Color.Red;
            this.label10.Location = new Point(0x155, 50);
            this.label10.Name = "label10";
            this.label10.Size = new Size(0xf1, 0x1d);
            this.label10.TabIndex = 0x16;
            this.label10.Text = "มูลค่าที่โอน/ขาย/แปรสภาพ/จำหน่ายสูญ";
            this.txt_msg1.AutoSize = true;
            this.txt_msg1.BackColor = Color.Transparent;
            this.txt_msg1.Location = new Point(8, 10);
            this.txt_msg1.Name = "txt_msg1";
            this.txt_msg1.Size = new Size(0x73, 0x1d);
            this.txt_msg1.TabIndex = 20;
            this.txt_msg1.Text = "จำนวน 0 รายการ ";
            this.txt_TotalAmount.ForeColor = Color.Blue;
            this.txt_TotalAmount.Location = new Point(0x24b, 6);
            this.txt_TotalAmount.MaxLength = 80;
            this.txt_TotalAmount.Name = "txt_TotalAmount";
            this.txt_TotalAmount.ReadOnly = true;
            this.txt_TotalAmount.Size = new Size(0x92, 0x25);
            this.txt_TotalAmount.TabIndex = 0;
            this.txt_TotalAmount.Text = "0.00";
            this.txt_TotalAmount.TextAlign = HorizontalAlignment.Right;
            this.label9.AutoSize = true;
            this.label9.BackColor = Color.Transparent;
            this.label9.Location = new Point(0x1d6, 10);
            this.label9.Name = "label9";
            this.label9.Size = new Size(0x6f, 0x1d);
            this.label9.TabIndex = 0x13;
            this.label9.Text = "รวมเป็นเงินทั้งสิ้น";
            base.AutoScaleDimensions = new SizeF(8f, 29f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x355, 0x295);
            base.Controls.Add(this.panel2);
            base.Controls.Add(this.dataGridView1);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.toolStrip1);
            this.Font = new Font("CordiaUPC", 15.75f);
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.Margin = new Padding(4, 7, 4, 7);
            base.Name = "Form_VCDispose_Asset1";
            this.Text = "บันทึกการขายพัสดุ";
            base.Load += new EventHandler(this.Form_VCDispose_Asset1_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((ISupportInitialize) this.dataGridView1).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}

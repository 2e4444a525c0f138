/*
 * Records a new repair request for one asset. The constructor fills the department list and puts a
 * ThaiDate date in the request date box. The user loads an asset either by typing its id and
 * leaving the box or through the find dialog. LoadAsset keeps the asset's id and dates in fields,
 * and save checks those fields before inserting one numbered record and printing it. A successful
 * save disables itself and enables print, so one form produces at most one request.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using wr_Lib1.ThaiFunction;
using Naga_OfficeLib1;
using Naga_OfficeLib1.msOffice;

namespace MiriZa
{
    /// <summary>
    /// บันทึกใบแจ้งซ่อมครุภัณฑ์: a repair request for one item of equipment. It opens the asset's
    /// repair record in mis.Asset1_Maintenance (Refer_No = the request number yy + "M" + MA1_No of
    /// mis.AssetRunNo2, Refer_Date = the request date, amounts 0); frm_Asset_Maintenance later
    /// completes that record (edit = latest record of the asset). Print fills AssetMaint1.doc.
    /// </summary>
    public class Form_Asset1_Maintenance1 : System.Windows.Forms.Form
    {
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton bt_Save;
        private System.Windows.Forms.ToolStripButton bt_Print;
        private System.Windows.Forms.ToolStripButton bt_Cancel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_Req_No;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MaskedTextBox mtb_Req_Date;
        private System.Windows.Forms.Button btn_Req_Date;
        private System.Windows.Forms.MonthCalendar monthCalendar1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_Asset_Id;
        private System.Windows.Forms.Button btn_Find;
        private System.Windows.Forms.RichTextBox rtb_Asset_Name;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbb_Dep_Id;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txt_SubDep_Name;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RichTextBox rtb_Maint_Detail;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txt_Maint_Actor;
        /// <summary>
        /// The loaded asset: its id, registration date (stored form) and write-off date; empty
        /// until LoadAsset finds the asset.
        /// </summary>
        private string Asset_id = "";
        private string Regist_Date = "";
        private string Outof_Date = "";

        public Form_Asset1_Maintenance1()
        {
            InitializeComponent();
            // Entries are "Dep_Id,Dep_Name". LoadAsset matches on the part before the first comma
            // and save splits at the first comma only, so a department name holding a comma stays
            // whole.
            DataSet ds = new DB_MIS1().DataSetSelect("select * from mis.Department order by Dep_Id");
            if (ds.Tables.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    cbb_Dep_Id.Items.Add(ds.Tables[0].Rows[i]["Dep_Id"].ToString().Trim() + "," + ds.Tables[0].Rows[i]["Dep_Name"].ToString().Trim());
                }
            }
            mtb_Req_Date.Text = new ThaiDate().getThaiDate();
        }

        private static string SqlText(string value)
        {
            // Doubling single quotes keeps a value inside its SQL string literal; null gives an
            // empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Converts between the two 10-character date forms by reversing the three parts:
        /// "2024-03-05" gives "05/03/2024", and "05/03/2024" gives "2024-03-05". Text of any other
        /// trimmed length gives an empty string.
        /// </summary>
        public string ChkDate(string cDate)
        {
            string cResult = "";
            if (cDate.Trim().Length == 10)
            {
                string[] t = cDate.Split('-');
                if (t.Length == 3)
                {
                    cResult = t[2] + "/" + t[1] + "/" + t[0];
                }
                else
                {
                    t = cDate.Split('/');
                    cResult = t[2] + "-" + t[1] + "-" + t[0];
                }
            }
            return cResult;
        }

        /// <summary>
        /// Shows the asset typed in txt_Asset_Id and preselects its department.
        /// </summary>
        private void LoadAsset()
        {
            // The id is cleared first so a failed lookup leaves no asset chosen and save refuses;
            // the two dates are overwritten only when an asset is found.
            Asset_id = "";
            rtb_Asset_Name.Text = "";
            if (txt_Asset_Id.Text.Trim().Length == 0) return;
            DataSet ds = new DB_MIS1().DataSetSelect("select * from mis.Asset1 where Asset_Id='" + SqlText(txt_Asset_Id.Text.Trim()) + "'");
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show(this, "ไม่พบหมายเลขครุภัณฑ์นี้ครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DataRow r = ds.Tables[0].Rows[0];
            Asset_id = r["Asset_Id"].ToString().Trim();
            // Kept in stored form; save compares it with ChkDate of the request date, which is
            // year first with dashes.
            Regist_Date = r["Regist_Date"].ToString().Trim();
            Outof_Date = r["Outof_Date"].ToString().Trim();
            rtb_Asset_Name.Text = "หมายเลขครุภัณฑ์ :" + Asset_id +
                "\nรายการ :" + r["Asset_Name"].ToString().Trim() +
                "\nราคา :" + new Val(r["Asset_Price"].ToString()).getDoubleString("N2") + " บาท          วันที่ลงทะเบียน :" + ChkDate(Regist_Date) +
                "\nที่ตั้ง :" + r["Location_Name"].ToString().Trim();
            txt_SubDep_Name.Text = r["SubDep_Name"].ToString().Trim();
            // If no entry matches the asset's Dep_Id, the previous department choice stays.
            for (int i = 0; i < cbb_Dep_Id.Items.Count; i++)
            {
                if (cbb_Dep_Id.Items[i].ToString().Split(',')[0] == r["Dep_Id"].ToString().Trim())
                {
                    cbb_Dep_Id.SelectedIndex = i;
                    break;
                }
            }
        }

        private void txt_Asset_Id_Leave(object sender, EventArgs e)
        {
            // Reloads only when the typed id differs from the loaded one, so tabbing through an
            // unchanged box runs no query. After a failed lookup Asset_id is empty, so any
            // non-empty text is looked up again, and clearing the box clears the loaded asset.
            if (txt_Asset_Id.Text.Trim() != Asset_id) LoadAsset();
        }

        private void btn_Find_Click(object sender, EventArgs e)
        {
            frm_Find_Asset_Using f = new frm_Find_Asset_Using();
            f.ShowDialog(this);
            // Read after ShowDialog returns and before Dispose; the id is the part of the first
            // entry before its first '~'.
            ArrayList aData = f.getDatas();
            f.Dispose();
            if (aData.Count > 0)
            {
                txt_Asset_Id.Text = aData[0].ToString().Split('~')[0];
                LoadAsset();
            }
        }

        private void btn_Req_Date_Click(object sender, EventArgs e)
        {
            if (monthCalendar1.Visible) monthCalendar1.Hide(); else monthCalendar1.Show();
        }

        private void monthCalendar1_DateSelected(object sender, DateRangeEventArgs e)
        {
            ThaiDate tDate = new ThaiDate();
            // SelectionEnd is used, so when a range is selected the request date is its last day.
            tDate.setDate(monthCalendar1.SelectionEnd.Date.Day, monthCalendar1.SelectionEnd.Date.Month, monthCalendar1.SelectionEnd.Date.Year);
            mtb_Req_Date.Text = tDate.getThaiDate();
            monthCalendar1.Hide();
        }

        private void bt_Save_Click(object sender, EventArgs e)
        {
            ThaiDate tDate = new ThaiDate();
            if (!tDate.CheckThaiDate(mtb_Req_Date.Text))
            {
                MessageBox.Show(this, "คุณใส่วันที่แจ้งซ่อมไม่ถูกต้องครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (Asset_id.Length == 0)
            {
                MessageBox.Show(this, "กรุณาเลือกครุภัณฑ์ที่แจ้งซ่อมก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // Any 10-character write-off date counts as written off; an empty one lets the request
            // through.
            if (Outof_Date.Length == 10)
            {
                MessageBox.Show(this, "ครุภัณฑ์นี้แทงจำหน่ายแล้ว แจ้งซ่อมไม่ได้ครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // A request dated before the asset was registered is refused.
            if (Regist_Date.Length == 10 && string.CompareOrdinal(ChkDate(mtb_Req_Date.Text), Regist_Date) < 0)
            {
                MessageBox.Show(this, "วันที่แจ้งซ่อมต้องไม่น้อยกว่า วันที่ลงทะเบียนครุภัณฑ์", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (cbb_Dep_Id.Text.Trim().Length == 0)
            {
                MessageBox.Show(this, "กรุณาเลือกหน่วยงานหลักก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (rtb_Maint_Detail.Text.Trim().Length == 0 || txt_Maint_Actor.Text.Trim().Length == 0)
            {
                MessageBox.Show(this, "กรุณาใส่อาการชำรุดและชื่อผู้แจ้งซ่อมด้วยครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // The confirmation comes only after every check has passed, so answering No changes
            // nothing.
            if (MessageBox.Show(this, "คุณต้องการที่จะบันทึกข้อมูลนี้ หรือไม่", "Information", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            string cByear = new ProjectPublicDatas().getBudgetYear();
            string[] cDep = cbb_Dep_Id.Text.Split(new char[] { ',' }, 2);
            wr_GenSQLStatement Gensql = new wr_GenSQLStatement();
            // setRunning gets the number pattern with its $0 slot, the select that reads MA1_No
            // for the budget year, and the update that advances it. The year prefix is the 3rd and
            // 4th characters of cByear, so "2567" gives "67M$0".
            Gensql.setRunning(cByear.Substring(2, 2) + "M$0", "select  Byear,MA1_No  from mis.AssetRunNo2 where BYear='" + SqlText(cByear) + "'",
                "update  mis.AssetRunNo2   set  MA1_No = MA1_No+1 where BYear='" + SqlText(cByear) + "'", 1, 5, 1);
            // Maint_Date comes from tDate and Refer_Date from the typed request date; ChkDate
            // stores both year first with dashes.
            Gensql.AddField("Maint_Date", ChkDate(tDate.getThaiDate()));
            // Refer_No gets the '$0' slot instead of a value, which ties it to the running number
            // built by setRunning.
            Gensql.AddField("Refer_No", "'$0'");
            Gensql.AddField("Refer_Date", ChkDate(mtb_Req_Date.Text));
            Gensql.AddField("Asset_Id", Asset_id);
            Gensql.AddField("Maint_Detail", rtb_Maint_Detail.Text.Trim());
            Gensql.AddField("Maint_Amount", "0");
            Gensql.AddField("Asset_Amount", "0");
            Gensql.AddField("Dep_id", cDep[0].Trim());
            Gensql.AddField("Dep_Name", cDep.Length > 1 ? cDep[1].Trim() : "");
            Gensql.AddField("SubDep_Name", txt_SubDep_Name.Text.Trim());
            Gensql.AddField("Maint_Actor", txt_Maint_Actor.Text.Trim());
            Gensql.AddField("User_Id", LogonDatas.cUserId);
            Gensql.createInsert("mis.Asset1_Maintenance");
            // The result text is split on commas: the first part is a count that must be above 0,
            // and the second is the request number that txt_Req_No shows and Print1 uses.
            string[] sValue = new DB_MIS1().SQLExecuteRun2(Gensql.Serialization()).Split(',');
            if (int.Parse(sValue[0]) > 0)
            {
                txt_Req_No.Text = sValue[1].Trim();
                MessageBox.Show(this, "บันทึกเรียบร้อยแล้วครับ", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Save is disabled so another click cannot insert a second request with a new
                // number; print is enabled and run at once.
                bt_Save.Enabled = false;
                bt_Print.Enabled = true;
                Print1();
            }
            else
            {
                MessageBox.Show(this, "ไม่สามารถบันทึกได้ครับ", "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// ใบแจ้งซ่อม: fills the AssetMaint1.doc template from the saved request.
        /// </summary>
        private void Print1()
        {
            // A number shorter than 8 characters means no request was saved, so nothing prints.
            if (txt_Req_No.Text.Trim().Length < 8) return;
            // The left join keeps the request even when the asset row is gone; isnull then gives a
            // single space, which the Trim calls turn into empty text.
            DataSet ds = new DB_MIS1().DataSetSelect("select a.*,isnull(b.Asset_Name,' ') as Asset_Name,isnull(b.Asset_Detail,' ') as Asset_Detail,isnull(b.Location_Name,' ') as Location_Name " +
                " from mis.Asset1_Maintenance a left join mis.Asset1 b on a.Asset_Id=b.Asset_Id where a.Refer_No='" + SqlText(txt_Req_No.Text.Trim()) + "'");
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0) return;
            DataRow r = ds.Tables[0].Rows[0];
            // Placeholders are replaced in the working copy AssetMaint1_p.doc, so the template
            // keeps them for the next print; if the copy fails, nothing opens.
            string curPath = new ProjectPublicDatas().getPathReport() + "AssetMaint1_p.doc";
            string srcPath = new ProjectPublicDatas().getPathReport() + "AssetMaint1.doc";
            if (new Naga_File().CopyFile(srcPath, curPath, true, true) == false)
            {
                MessageBox.Show(this, "สำเนาแฟ้มไม่ได้");
                return;
            }
            msWord w1 = new msWord();
            w1.Open(curPath, false);
            w1.Replace("[no]", r["Refer_No"].ToString().Trim());
            // Refer_Date is stored year first, so ChkDate turns it back into dd/mm/yyyy for the
            // document.
            w1.Replace("[date]", ChkDate(r["Refer_Date"].ToString().Trim()));
            w1.Replace("[asset_id]", r["Asset_Id"].ToString().Trim());
            w1.Replace("[asset_name]", r["Asset_Name"].ToString().Trim());
            w1.Replace("[asset_detail]", r["Asset_Detail"].ToString().Trim());
            w1.Replace("[dep_name]", r["Dep_Name"].ToString().Trim());
            w1.Replace("[subdep_name]", r["SubDep_Name"].ToString().Trim());
            w1.Replace("[location_name]", r["Location_Name"].ToString().Trim());
            w1.Replace("[detail]", r["Maint_Detail"].ToString().Trim());
            w1.Replace("[actor]", r["Maint_Actor"].ToString().Trim());
            // The filled document is left open and visible for the user to print; it is not saved
            // or closed here.
            w1.SetVisible(true);
        }

        private void bt_Print_Click(object sender, EventArgs e)
        {
            Print1();
        }

        private void bt_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// bt_Print starts disabled until a save succeeds. monthCalendar1 starts hidden and is
        /// added to Controls first, which puts it in front of the other controls when shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.bt_Save = new System.Windows.Forms.ToolStripButton();
            this.bt_Print = new System.Windows.Forms.ToolStripButton();
            this.bt_Cancel = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_Req_No = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.mtb_Req_Date = new System.Windows.Forms.MaskedTextBox();
            this.btn_Req_Date = new System.Windows.Forms.Button();
            this.monthCalendar1 = new System.Windows.Forms.MonthCalendar();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_Asset_Id = new System.Windows.Forms.TextBox();
            this.btn_Find = new System.Windows.Forms.Button();
            this.rtb_Asset_Name = new System.Windows.Forms.RichTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cbb_Dep_Id = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_SubDep_Name = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rtb_Maint_Detail = new System.Windows.Forms.RichTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_Maint_Actor = new System.Windows.Forms.TextBox();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(35, 35);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.bt_Save, this.bt_Print, this.bt_Cancel });
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(598, 39);
            // 
            // bt_Save
            // 
            this.bt_Save.Image = global::MiriZa.Properties.Resources.save24;
            this.bt_Save.Name = "bt_Save";
            this.bt_Save.Text = "บันทึก";
            this.bt_Save.ToolTipText = "บันทึกข้อมูล";
            this.bt_Save.Click += new System.EventHandler(this.bt_Save_Click);
            // 
            // bt_Print
            // 
            this.bt_Print.Enabled = false;
            this.bt_Print.Image = global::MiriZa.Properties.Resources.printer24;
            this.bt_Print.Name = "bt_Print";
            this.bt_Print.Text = "พิมพ์";
            this.bt_Print.ToolTipText = "พิมพ์ใบแจ้งซ่อม";
            this.bt_Print.Click += new System.EventHandler(this.bt_Print_Click);
            // 
            // bt_Cancel
            // 
            this.bt_Cancel.Image = global::MiriZa.Properties.Resources.cancel24;
            this.bt_Cancel.Name = "bt_Cancel";
            this.bt_Cancel.Text = "ปิด/ออก";
            this.bt_Cancel.ToolTipText = "ปิด/ออก";
            this.bt_Cancel.Click += new System.EventHandler(this.bt_Cancel_Click);
            // 
            // label1, txt_Req_No
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(7, 49);
            this.label1.Text = "เลขที่ใบแจ้งซ่อม";
            this.txt_Req_No.Location = new System.Drawing.Point(130, 46);
            this.txt_Req_No.Name = "txt_Req_No";
            this.txt_Req_No.ReadOnly = true;
            this.txt_Req_No.Size = new System.Drawing.Size(140, 37);
            // 
            // label2, mtb_Req_Date, btn_Req_Date, monthCalendar1
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(290, 49);
            this.label2.Text = "วันที่แจ้งซ่อม";
            this.mtb_Req_Date.Location = new System.Drawing.Point(395, 46);
            this.mtb_Req_Date.Mask = "00/00/0000";
            this.mtb_Req_Date.Name = "mtb_Req_Date";
            this.mtb_Req_Date.Size = new System.Drawing.Size(100, 37);
            this.mtb_Req_Date.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btn_Req_Date.Image = global::MiriZa.Properties.Resources.calendar;
            this.btn_Req_Date.Location = new System.Drawing.Point(497, 46);
            this.btn_Req_Date.Name = "btn_Req_Date";
            this.btn_Req_Date.Size = new System.Drawing.Size(36, 37);
            this.btn_Req_Date.Click += new System.EventHandler(this.btn_Req_Date_Click);
            this.monthCalendar1.Location = new System.Drawing.Point(330, 86);
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.Visible = false;
            this.monthCalendar1.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar1_DateSelected);
            // 
            // label3, txt_Asset_Id, btn_Find, rtb_Asset_Name
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(7, 92);
            this.label3.Text = "หมายเลขครุภัณฑ์";
            this.txt_Asset_Id.Location = new System.Drawing.Point(130, 89);
            this.txt_Asset_Id.Name = "txt_Asset_Id";
            this.txt_Asset_Id.Size = new System.Drawing.Size(250, 37);
            this.txt_Asset_Id.Leave += new System.EventHandler(this.txt_Asset_Id_Leave);
            this.btn_Find.Image = global::MiriZa.Properties.Resources.find;
            this.btn_Find.Location = new System.Drawing.Point(382, 89);
            this.btn_Find.Name = "btn_Find";
            this.btn_Find.Size = new System.Drawing.Size(36, 37);
            this.btn_Find.Click += new System.EventHandler(this.btn_Find_Click);
            this.rtb_Asset_Name.BackColor = System.Drawing.Color.White;
            this.rtb_Asset_Name.ForeColor = System.Drawing.Color.Blue;
            this.rtb_Asset_Name.Location = new System.Drawing.Point(7, 132);
            this.rtb_Asset_Name.Name = "rtb_Asset_Name";
            this.rtb_Asset_Name.ReadOnly = true;
            this.rtb_Asset_Name.Size = new System.Drawing.Size(584, 120);
            // 
            // label5, cbb_Dep_Id, label6, txt_SubDep_Name
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(7, 261);
            this.label5.Text = "หน่วยงานหลัก";
            this.cbb_Dep_Id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_Dep_Id.Location = new System.Drawing.Point(130, 258);
            this.cbb_Dep_Id.Name = "cbb_Dep_Id";
            this.cbb_Dep_Id.Size = new System.Drawing.Size(461, 37);
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(7, 304);
            this.label6.Text = "หน่วยงานย่อย";
            this.txt_SubDep_Name.Location = new System.Drawing.Point(130, 301);
            this.txt_SubDep_Name.Name = "txt_SubDep_Name";
            this.txt_SubDep_Name.Size = new System.Drawing.Size(461, 37);
            // 
            // groupBox1, rtb_Maint_Detail
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.rtb_Maint_Detail);
            this.groupBox1.Location = new System.Drawing.Point(7, 344);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(584, 140);
            this.groupBox1.Text = "อาการชำรุด/รายการที่แจ้งซ่อม";
            this.rtb_Maint_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtb_Maint_Detail.MaxLength = 512;
            this.rtb_Maint_Detail.Name = "rtb_Maint_Detail";
            // 
            // label7, txt_Maint_Actor
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(7, 495);
            this.label7.Text = "ผู้แจ้งซ่อม";
            this.txt_Maint_Actor.Location = new System.Drawing.Point(130, 492);
            this.txt_Maint_Actor.Name = "txt_Maint_Actor";
            this.txt_Maint_Actor.Size = new System.Drawing.Size(461, 37);
            // 
            // Form_Asset1_Maintenance1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackgroundImage = global::MiriZa.Properties.Resources.hh3;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(598, 542);
            this.Controls.Add(this.monthCalendar1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_Req_No);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.mtb_Req_Date);
            this.Controls.Add(this.btn_Req_Date);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_Asset_Id);
            this.Controls.Add(this.btn_Find);
            this.Controls.Add(this.rtb_Asset_Name);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cbb_Dep_Id);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txt_SubDep_Name);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txt_Maint_Actor);
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.Name = "Form_Asset1_Maintenance1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "บันทึกใบแจ้งซ่อมครุภัณฑ์";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

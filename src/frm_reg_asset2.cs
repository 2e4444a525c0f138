/*
 * A Windows Forms screen for looking up one asset record, editing it and saving it back with an
 * UPDATE. Load fills the lookup combo boxes from mis tables as "Id Name" items. Later code
 * recovers each id by taking a fixed-width prefix of the item text: 1 character for budget, used
 * status and acquisition method, 4 for fund and 5 for department. Searching opens frm_find_asset2
 * and copies the chosen mis.Asset1 row into the controls, turning stored yyyy-mm-dd dates into
 * dd/mm/yyyy. Saving turns those dates back, and the print button fills a Word template with four
 * fields. Both calendars stay hidden until a "?" button toggles them, and a picked date is written
 * into the matching box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using wr_Lib1.ThaiFunction;

namespace MiriZa
{
    /// <summary>
    /// Callers may call setDatas before showing the form to replace the designer title and set the
    /// asset kind used by the price rule in btn_save_Click.
    /// </summary>
    public class frm_reg_asset2 : Form
    {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Besides layout, this wires every event handler the class relies on: form Load, the
        /// button clicks, the price box Leave, both calendar DateSelected events and the type combo
        /// SelectedIndexChanged. The acquisition-method items all start with one digit followed by
        /// a comma, and that digit is what gets saved.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_cancel = new System.Windows.Forms.Button();
            this.btn_save = new System.Windows.Forms.Button();
            this.btn_find_asset = new System.Windows.Forms.Button();
            this.txt_asset_id = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txt_lot_no = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txt_location_name = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txt_regist_date = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txt_guarantee_end_date = new System.Windows.Forms.TextBox();
            this.btn_find_ge_date = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.txt_guarantee_detail = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txt_supp_id = new System.Windows.Forms.TextBox();
            this.btn_find_supplier = new System.Windows.Forms.Button();
            this.txt_supp_name = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txt_actor_name = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txt_subdep_name = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cbb_dep_id = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.cbb_fund_id = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cbb_budget_id = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_price = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_asset_detail = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_asset_name = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_budget_year = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cbb_asdetail_id = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbb_assubtype_id = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbb_astype_id = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbb_asclass_id = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txt_old_id = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txt_find_asset = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.mcd_end_grt = new System.Windows.Forms.MonthCalendar();
            this.cbb_used_status = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.cbb_unit = new System.Windows.Forms.ComboBox();
            this.monthCalendar3 = new System.Windows.Forms.MonthCalendar();
            this.txt_refer_no = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.btn_find_refer_date = new System.Windows.Forms.Button();
            this.txt_refer_date = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.btn_print = new System.Windows.Forms.Button();
            this.label27 = new System.Windows.Forms.Label();
            this.cbb_Asset_inType = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // btn_cancel
            // 
            this.btn_cancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btn_cancel.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btn_cancel.Location = new System.Drawing.Point(660, 6);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(88, 37);
            this.btn_cancel.TabIndex = 34;
            this.btn_cancel.Text = "ยกเลิก";
            this.btn_cancel.UseVisualStyleBackColor = false;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // btn_save
            // 
            this.btn_save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btn_save.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btn_save.Location = new System.Drawing.Point(565, 6);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(88, 37);
            this.btn_save.TabIndex = 33;
            this.btn_save.Text = "บันทึก";
            this.btn_save.UseVisualStyleBackColor = false;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_find_asset
            // 
            this.btn_find_asset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn_find_asset.Location = new System.Drawing.Point(388, 6);
            this.btn_find_asset.Name = "btn_find_asset";
            this.btn_find_asset.Size = new System.Drawing.Size(24, 37);
            this.btn_find_asset.TabIndex = 1;
            this.btn_find_asset.Text = "?";
            this.btn_find_asset.UseVisualStyleBackColor = false;
            this.btn_find_asset.Click += new System.EventHandler(this.btn_find_asset_Click);
            // 
            // txt_asset_id
            // 
            this.txt_asset_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_asset_id.Location = new System.Drawing.Point(163, 45);
            this.txt_asset_id.Name = "txt_asset_id";
            this.txt_asset_id.Size = new System.Drawing.Size(224, 37);
            this.txt_asset_id.TabIndex = 2;
            // 
            // label21
            // 
            this.label21.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label21.Location = new System.Drawing.Point(51, 45);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(104, 40);
            this.label21.TabIndex = 202;
            this.label21.Text = "รหัสสินทรัพย์";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_lot_no
            // 
            this.txt_lot_no.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_lot_no.Location = new System.Drawing.Point(163, 411);
            this.txt_lot_no.Name = "txt_lot_no";
            this.txt_lot_no.ReadOnly = true;
            this.txt_lot_no.Size = new System.Drawing.Size(216, 37);
            this.txt_lot_no.TabIndex = 18;
            // 
            // label23
            // 
            this.label23.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label23.Location = new System.Drawing.Point(3, 411);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(152, 40);
            this.label23.TabIndex = 200;
            this.label23.Text = "รหัส Lot ลงทะเบียน";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_location_name
            // 
            this.txt_location_name.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_location_name.Location = new System.Drawing.Point(539, 575);
            this.txt_location_name.MaxLength = 120;
            this.txt_location_name.Name = "txt_location_name";
            this.txt_location_name.Size = new System.Drawing.Size(208, 37);
            this.txt_location_name.TabIndex = 25;
            // 
            // label20
            // 
            this.label20.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label20.Location = new System.Drawing.Point(397, 575);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(138, 40);
            this.label20.TabIndex = 198;
            this.label20.Text = "สถานที่ติดตั้ง/ใช้งาน";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_regist_date
            // 
            this.txt_regist_date.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_regist_date.Location = new System.Drawing.Point(163, 371);
            this.txt_regist_date.Name = "txt_regist_date";
            this.txt_regist_date.Size = new System.Drawing.Size(160, 37);
            this.txt_regist_date.TabIndex = 14;
            // 
            // label19
            // 
            this.label19.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label19.Location = new System.Drawing.Point(51, 371);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(104, 40);
            this.label19.TabIndex = 197;
            this.label19.Text = "วันที่ลงทะเบียน";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_guarantee_end_date
            // 
            this.txt_guarantee_end_date.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_guarantee_end_date.Location = new System.Drawing.Point(595, 658);
            this.txt_guarantee_end_date.MaxLength = 10;
            this.txt_guarantee_end_date.Name = "txt_guarantee_end_date";
            this.txt_guarantee_end_date.Size = new System.Drawing.Size(128, 37);
            this.txt_guarantee_end_date.TabIndex = 30;
            // 
            // btn_find_ge_date
            // 
            this.btn_find_ge_date.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn_find_ge_date.Location = new System.Drawing.Point(723, 658);
            this.btn_find_ge_date.Name = "btn_find_ge_date";
            this.btn_find_ge_date.Size = new System.Drawing.Size(24, 37);
            this.btn_find_ge_date.TabIndex = 31;
            this.btn_find_ge_date.Text = "?";
            this.btn_find_ge_date.UseVisualStyleBackColor = false;
            this.btn_find_ge_date.Click += new System.EventHandler(this.btn_find_ge_date_Click);
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label18.Location = new System.Drawing.Point(491, 658);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(96, 40);
            this.label18.TabIndex = 196;
            this.label18.Text = "หมดรับประกัน";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_guarantee_detail
            // 
            this.txt_guarantee_detail.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_guarantee_detail.Location = new System.Drawing.Point(163, 658);
            this.txt_guarantee_detail.MaxLength = 120;
            this.txt_guarantee_detail.Name = "txt_guarantee_detail";
            this.txt_guarantee_detail.Size = new System.Drawing.Size(304, 37);
            this.txt_guarantee_detail.TabIndex = 29;
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label16.Location = new System.Drawing.Point(27, 658);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(128, 40);
            this.label16.TabIndex = 195;
            this.label16.Text = "เงื่อนไขรับประกัน";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_supp_id
            // 
            this.txt_supp_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_supp_id.Location = new System.Drawing.Point(163, 616);
            this.txt_supp_id.Name = "txt_supp_id";
            this.txt_supp_id.Size = new System.Drawing.Size(136, 37);
            this.txt_supp_id.TabIndex = 26;
            // 
            // btn_find_supplier
            // 
            this.btn_find_supplier.BackColor = System.Drawing.SystemColors.Control;
            this.btn_find_supplier.Location = new System.Drawing.Point(299, 616);
            this.btn_find_supplier.Name = "btn_find_supplier";
            this.btn_find_supplier.Size = new System.Drawing.Size(24, 37);
            this.btn_find_supplier.TabIndex = 27;
            this.btn_find_supplier.Text = "?";
            this.btn_find_supplier.UseVisualStyleBackColor = false;
            this.btn_find_supplier.Click += new System.EventHandler(this.btn_find_supplier_Click);
            // 
            // txt_supp_name
            // 
            this.txt_supp_name.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_supp_name.Location = new System.Drawing.Point(331, 616);
            this.txt_supp_name.Name = "txt_supp_name";
            this.txt_supp_name.Size = new System.Drawing.Size(416, 37);
            this.txt_supp_name.TabIndex = 28;
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label17.Location = new System.Drawing.Point(35, 616);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(120, 40);
            this.label17.TabIndex = 194;
            this.label17.Text = "ผู้ขาย/ร้านค้า";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_actor_name
            // 
            this.txt_actor_name.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_actor_name.Location = new System.Drawing.Point(163, 575);
            this.txt_actor_name.MaxLength = 80;
            this.txt_actor_name.Name = "txt_actor_name";
            this.txt_actor_name.Size = new System.Drawing.Size(232, 37);
            this.txt_actor_name.TabIndex = 24;
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label15.Location = new System.Drawing.Point(27, 575);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(128, 40);
            this.label15.TabIndex = 193;
            this.label15.Text = "ผู้เบิกใช้";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_subdep_name
            // 
            this.txt_subdep_name.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_subdep_name.Location = new System.Drawing.Point(163, 535);
            this.txt_subdep_name.MaxLength = 120;
            this.txt_subdep_name.Name = "txt_subdep_name";
            this.txt_subdep_name.Size = new System.Drawing.Size(584, 37);
            this.txt_subdep_name.TabIndex = 23;
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label13.Location = new System.Drawing.Point(27, 535);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(128, 40);
            this.label13.TabIndex = 192;
            this.label13.Text = "หน่วยงานย่อย";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbb_dep_id
            // 
            this.cbb_dep_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_dep_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cbb_dep_id.Location = new System.Drawing.Point(163, 493);
            this.cbb_dep_id.Name = "cbb_dep_id";
            this.cbb_dep_id.Size = new System.Drawing.Size(584, 37);
            this.cbb_dep_id.TabIndex = 22;
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label12.Location = new System.Drawing.Point(35, 493);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(120, 40);
            this.label12.TabIndex = 191;
            this.label12.Text = "หน่วยงาน";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label11.Location = new System.Drawing.Point(523, 328);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(66, 40);
            this.label11.TabIndex = 190;
            this.label11.Text = "หน่วยนับ";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbb_fund_id
            // 
            this.cbb_fund_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_fund_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cbb_fund_id.IntegralHeight = false;
            this.cbb_fund_id.Location = new System.Drawing.Point(523, 452);
            this.cbb_fund_id.Name = "cbb_fund_id";
            this.cbb_fund_id.Size = new System.Drawing.Size(216, 37);
            this.cbb_fund_id.TabIndex = 21;
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label10.Location = new System.Drawing.Point(395, 452);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(120, 40);
            this.label10.TabIndex = 189;
            this.label10.Text = "ศูนย์ต้นทุน";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbb_budget_id
            // 
            this.cbb_budget_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_budget_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cbb_budget_id.IntegralHeight = false;
            this.cbb_budget_id.Location = new System.Drawing.Point(163, 452);
            this.cbb_budget_id.Name = "cbb_budget_id";
            this.cbb_budget_id.Size = new System.Drawing.Size(271, 37);
            this.cbb_budget_id.TabIndex = 20;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label9.Location = new System.Drawing.Point(27, 452);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(120, 40);
            this.label9.TabIndex = 188;
            this.label9.Text = "ใช้งบประมาณ";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_price
            // 
            this.txt_price.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_price.Location = new System.Drawing.Point(163, 328);
            this.txt_price.MaxLength = 18;
            this.txt_price.Name = "txt_price";
            this.txt_price.Size = new System.Drawing.Size(112, 37);
            this.txt_price.TabIndex = 11;
            this.txt_price.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_price.Leave += new System.EventHandler(this.txt_price_Leave);
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label7.Location = new System.Drawing.Point(51, 329);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(104, 40);
            this.label7.TabIndex = 186;
            this.label7.Text = "ราคา/หน่วย";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_asset_detail
            // 
            this.txt_asset_detail.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_asset_detail.Location = new System.Drawing.Point(163, 246);
            this.txt_asset_detail.MaxLength = 255;
            this.txt_asset_detail.Name = "txt_asset_detail";
            this.txt_asset_detail.Size = new System.Drawing.Size(584, 37);
            this.txt_asset_detail.TabIndex = 10;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label6.Location = new System.Drawing.Point(72, 244);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(83, 40);
            this.label6.TabIndex = 185;
            this.label6.Text = "รายละเอียด";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_asset_name
            // 
            this.txt_asset_name.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_asset_name.Location = new System.Drawing.Point(163, 205);
            this.txt_asset_name.MaxLength = 255;
            this.txt_asset_name.Name = "txt_asset_name";
            this.txt_asset_name.Size = new System.Drawing.Size(584, 37);
            this.txt_asset_name.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label5.Location = new System.Drawing.Point(27, 205);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(128, 40);
            this.label5.TabIndex = 184;
            this.label5.Text = "รายการสินทรัพย์";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_budget_year
            // 
            this.txt_budget_year.Enabled = false;
            this.txt_budget_year.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_budget_year.Location = new System.Drawing.Point(635, 85);
            this.txt_budget_year.Name = "txt_budget_year";
            this.txt_budget_year.Size = new System.Drawing.Size(112, 37);
            this.txt_budget_year.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label4.Location = new System.Drawing.Point(523, 85);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(104, 40);
            this.label4.TabIndex = 183;
            this.label4.Text = "ปีงบประมาณ";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbb_asdetail_id
            // 
            this.cbb_asdetail_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_asdetail_id.Enabled = false;
            this.cbb_asdetail_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cbb_asdetail_id.Location = new System.Drawing.Point(523, 165);
            this.cbb_asdetail_id.Name = "cbb_asdetail_id";
            this.cbb_asdetail_id.Size = new System.Drawing.Size(224, 37);
            this.cbb_asdetail_id.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label3.Location = new System.Drawing.Point(395, 165);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 40);
            this.label3.TabIndex = 182;
            this.label3.Text = "รหัสรายละเอียด";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbb_assubtype_id
            // 
            this.cbb_assubtype_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_assubtype_id.Enabled = false;
            this.cbb_assubtype_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cbb_assubtype_id.Location = new System.Drawing.Point(163, 165);
            this.cbb_assubtype_id.Name = "cbb_assubtype_id";
            this.cbb_assubtype_id.Size = new System.Drawing.Size(224, 37);
            this.cbb_assubtype_id.TabIndex = 6;
            this.cbb_assubtype_id.SelectedIndexChanged += new System.EventHandler(this.cbb_assubtype_id_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label2.Location = new System.Drawing.Point(19, 165);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(136, 40);
            this.label2.TabIndex = 181;
            this.label2.Text = "รหัสรายการ";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbb_astype_id
            // 
            this.cbb_astype_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_astype_id.Enabled = false;
            this.cbb_astype_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cbb_astype_id.IntegralHeight = false;
            this.cbb_astype_id.Location = new System.Drawing.Point(163, 125);
            this.cbb_astype_id.Name = "cbb_astype_id";
            this.cbb_astype_id.Size = new System.Drawing.Size(584, 37);
            this.cbb_astype_id.TabIndex = 5;
            this.cbb_astype_id.SelectedIndexChanged += new System.EventHandler(this.cbb_astype_id_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label1.Location = new System.Drawing.Point(35, 125);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 40);
            this.label1.TabIndex = 180;
            this.label1.Text = "ประเภทสินทรัพย์";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbb_asclass_id
            // 
            this.cbb_asclass_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_asclass_id.Enabled = false;
            this.cbb_asclass_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cbb_asclass_id.Location = new System.Drawing.Point(163, 85);
            this.cbb_asclass_id.Name = "cbb_asclass_id";
            this.cbb_asclass_id.Size = new System.Drawing.Size(344, 37);
            this.cbb_asclass_id.TabIndex = 3;
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label14.Location = new System.Drawing.Point(35, 85);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(120, 40);
            this.label14.TabIndex = 179;
            this.label14.Text = "หมวดสินทรัพย์";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_old_id
            // 
            this.txt_old_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_old_id.Location = new System.Drawing.Point(163, 286);
            this.txt_old_id.MaxLength = 50;
            this.txt_old_id.Name = "txt_old_id";
            this.txt_old_id.Size = new System.Drawing.Size(313, 37);
            this.txt_old_id.TabIndex = 9;
            // 
            // label24
            // 
            this.label24.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label24.Location = new System.Drawing.Point(92, 286);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(63, 40);
            this.label24.TabIndex = 207;
            this.label24.Text = "รหัสเดิม";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_find_asset
            // 
            this.txt_find_asset.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_find_asset.Location = new System.Drawing.Point(163, 6);
            this.txt_find_asset.Name = "txt_find_asset";
            this.txt_find_asset.Size = new System.Drawing.Size(224, 37);
            this.txt_find_asset.TabIndex = 0;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label8.Location = new System.Drawing.Point(51, 6);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(104, 40);
            this.label8.TabIndex = 209;
            this.label8.Text = "คำค้น";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mcd_end_grt
            // 
            this.mcd_end_grt.Location = new System.Drawing.Point(492, 494);
            this.mcd_end_grt.Name = "mcd_end_grt";
            this.mcd_end_grt.TabIndex = 32;
            this.mcd_end_grt.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.mcd_end_grt_DateSelected);
            // 
            // cbb_used_status
            // 
            this.cbb_used_status.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_used_status.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cbb_used_status.Location = new System.Drawing.Point(393, 328);
            this.cbb_used_status.Name = "cbb_used_status";
            this.cbb_used_status.Size = new System.Drawing.Size(126, 37);
            this.cbb_used_status.TabIndex = 12;
            // 
            // label22
            // 
            this.label22.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label22.Location = new System.Drawing.Point(280, 329);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(115, 40);
            this.label22.TabIndex = 212;
            this.label22.Text = "สถานะการใช้งาน";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbb_unit
            // 
            this.cbb_unit.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cbb_unit.FormattingEnabled = true;
            this.cbb_unit.Location = new System.Drawing.Point(595, 328);
            this.cbb_unit.Name = "cbb_unit";
            this.cbb_unit.Size = new System.Drawing.Size(153, 37);
            this.cbb_unit.TabIndex = 13;
            // 
            // monthCalendar3
            // 
            this.monthCalendar3.Location = new System.Drawing.Point(494, 207);
            this.monthCalendar3.Name = "monthCalendar3";
            this.monthCalendar3.TabIndex = 17;
            this.monthCalendar3.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar3_DateSelected);
            // 
            // txt_refer_no
            // 
            this.txt_refer_no.BackColor = System.Drawing.Color.White;
            this.txt_refer_no.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_refer_no.Location = new System.Drawing.Point(564, 410);
            this.txt_refer_no.MaxLength = 10;
            this.txt_refer_no.Name = "txt_refer_no";
            this.txt_refer_no.ReadOnly = true;
            this.txt_refer_no.Size = new System.Drawing.Size(160, 37);
            this.txt_refer_no.TabIndex = 19;
            // 
            // label26
            // 
            this.label26.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label26.Location = new System.Drawing.Point(458, 410);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(104, 40);
            this.label26.TabIndex = 219;
            this.label26.Text = "เลขที่เอกสาร";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_find_refer_date
            // 
            this.btn_find_refer_date.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn_find_refer_date.Location = new System.Drawing.Point(724, 370);
            this.btn_find_refer_date.Name = "btn_find_refer_date";
            this.btn_find_refer_date.Size = new System.Drawing.Size(24, 37);
            this.btn_find_refer_date.TabIndex = 16;
            this.btn_find_refer_date.Text = "?";
            this.btn_find_refer_date.UseVisualStyleBackColor = false;
            this.btn_find_refer_date.Click += new System.EventHandler(this.btn_find_refer_date_Click);
            // 
            // txt_refer_date
            // 
            this.txt_refer_date.BackColor = System.Drawing.Color.White;
            this.txt_refer_date.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_refer_date.Location = new System.Drawing.Point(564, 369);
            this.txt_refer_date.MaxLength = 10;
            this.txt_refer_date.Name = "txt_refer_date";
            this.txt_refer_date.Size = new System.Drawing.Size(160, 37);
            this.txt_refer_date.TabIndex = 15;
            // 
            // label25
            // 
            this.label25.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label25.Location = new System.Drawing.Point(457, 369);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(104, 40);
            this.label25.TabIndex = 218;
            this.label25.Text = "วันที่/ส่งของ";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_print
            // 
            this.btn_print.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btn_print.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btn_print.Location = new System.Drawing.Point(439, 6);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(120, 37);
            this.btn_print.TabIndex = 220;
            this.btn_print.Text = "พิมพ์สติกเกอร์";
            this.btn_print.UseVisualStyleBackColor = false;
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label27.Location = new System.Drawing.Point(482, 289);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(79, 29);
            this.label27.TabIndex = 222;
            this.label27.Text = "วิธีการได้มา";
            // 
            // cbb_Asset_inType
            // 
            this.cbb_Asset_inType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_Asset_inType.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cbb_Asset_inType.IntegralHeight = false;
            this.cbb_Asset_inType.Items.AddRange(new object[] {
            "1, ตกลงราคา",
            "2, สอบราคา",
            "3, ประกวดราคา",
            "4, วิธีพิเศษ",
            "5, กรณีพิเศษ",
            "6, บริจาค",
            "7, วิธีอื่นๆ",
            "8, E-Auction"});
            this.cbb_Asset_inType.Location = new System.Drawing.Point(563, 286);
            this.cbb_Asset_inType.Name = "cbb_Asset_inType";
            this.cbb_Asset_inType.Size = new System.Drawing.Size(184, 37);
            this.cbb_Asset_inType.TabIndex = 221;
            // 
            // frm_reg_asset2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ClientSize = new System.Drawing.Size(756, 706);
            this.Controls.Add(this.monthCalendar3);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.cbb_Asset_inType);
            this.Controls.Add(this.btn_print);
            this.Controls.Add(this.cbb_budget_id);
            this.Controls.Add(this.txt_refer_no);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.btn_find_refer_date);
            this.Controls.Add(this.txt_refer_date);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.cbb_unit);
            this.Controls.Add(this.cbb_used_status);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.mcd_end_grt);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txt_find_asset);
            this.Controls.Add(this.txt_old_id);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.btn_find_asset);
            this.Controls.Add(this.txt_asset_id);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.txt_lot_no);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.txt_location_name);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.txt_regist_date);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.txt_guarantee_end_date);
            this.Controls.Add(this.btn_find_ge_date);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.txt_guarantee_detail);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.txt_supp_id);
            this.Controls.Add(this.btn_find_supplier);
            this.Controls.Add(this.txt_supp_name);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.txt_actor_name);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txt_subdep_name);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.cbb_dep_id);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.cbb_fund_id);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txt_price);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txt_asset_detail);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txt_asset_name);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_budget_year);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cbb_asdetail_id);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cbb_assubtype_id);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbb_astype_id);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbb_asclass_id);
            this.Controls.Add(this.label14);
            this.Name = "frm_reg_asset2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "แสดง/แก้ไขทะเบียนสินทรัพย์";
            this.Load += new System.EventHandler(this.frm_reg_asset2_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private Button btn_cancel;
        private Button btn_save;
        private Button btn_find_asset;
        private TextBox txt_asset_id;
        private Label label21;
        private TextBox txt_lot_no;
        private Label label23;
        private TextBox txt_location_name;
        private Label label20;
        private TextBox txt_regist_date;
        private Label label19;
        private TextBox txt_guarantee_end_date;
        private Button btn_find_ge_date;
        private Label label18;
        private TextBox txt_guarantee_detail;
        private Label label16;
        private TextBox txt_supp_id;
        private Button btn_find_supplier;
        private TextBox txt_supp_name;
        private Label label17;
        private TextBox txt_actor_name;
        private Label label15;
        private TextBox txt_subdep_name;
        private Label label13;
        private ComboBox cbb_dep_id;
        private Label label12;
        private Label label11;
        private ComboBox cbb_fund_id;
        private Label label10;
        private ComboBox cbb_budget_id;
        private Label label9;
        private TextBox txt_price;
        private Label label7;
        private TextBox txt_asset_detail;
        private Label label6;
        private TextBox txt_asset_name;
        private Label label5;
        private TextBox txt_budget_year;
        private Label label4;
        private ComboBox cbb_asdetail_id;
        private Label label3;
        private ComboBox cbb_assubtype_id;
        private Label label2;
        private ComboBox cbb_astype_id;
        private Label label1;
        private ComboBox cbb_asclass_id;
        private Label label14;
        private TextBox txt_old_id;
        private Label label24;
        private TextBox txt_find_asset;
        private Label label8;
        private MonthCalendar mcd_end_grt;
        private ComboBox cbb_used_status;
        private Label label22;
        private ComboBox cbb_unit;
        private MonthCalendar monthCalendar3;
        private TextBox txt_refer_no;
        private Label label26;
        private Button btn_find_refer_date;
        private TextBox txt_refer_date;
        private Label label25;
        private Button btn_print;
        private Label label27;
        private ComboBox cbb_Asset_inType;
        // "1" equipment (the default when the menu passes nothing), "2" buildings, "3" land.
        private string cTypeAsset = "1";
        public frm_reg_asset2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// cType1 replaces cTypeAsset and cTitle replaces the window title. Call this before the
        /// form is shown so the title and the price rule match the caller's menu entry.
        /// </summary>
        public void setDatas(String cTitle, String cType1, string cType2)
        {
            this.Text = cTitle;
            cTypeAsset = cType1;
        }

        /// <summary>
        /// Runs once when the form opens. The class, type, sub-type, detail, year, registration
        /// date, asset id and supplier name controls are disabled. These values come only from a
        /// loaded record or a lookup dialog.
        /// </summary>
        private void frm_reg_asset2_Load(object sender, EventArgs e)
        {
            monthCalendar3.Hide();
            txt_regist_date.Enabled = false;
            txt_budget_year.Enabled = false;
            cbb_asclass_id.Enabled = false;
            cbb_astype_id.Enabled = false;
            cbb_assubtype_id.Enabled = false;
            cbb_asdetail_id.Enabled = false;
            txt_supp_name.Enabled = false;
            txt_asset_id.Enabled = false;
            mcd_end_grt.Hide();
            string item;
            con_db c_db = new con_db();
            // ------ mis.AssetClass
            DataSet ds = c_db.DataSetSelect("select * from mis.AssetClass order by ASClass_Id");
            cbb_asclass_id.Items.Clear();
            // An empty result or a missing table leaves the combo with no items, and nothing else
            // fails. The same guard repeats for each lookup below.
            if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
            {
                for (int i = 0; i <= (ds.Tables[0].Rows.Count - 1); i++)
                {
                    // Builds "Id Name" with a single space between them. Code elsewhere that cuts
                    // ids by prefix length depends on this layout.
                    item = System.Convert.ToString(ds.Tables[0].Rows[i]["ASClass_Id"]).Trim() + " " + System.Convert.ToString(ds.Tables[0].Rows[i]["ASClass_Name"]).Trim();
                    cbb_asclass_id.Items.Add(item);
                }
            }
            ds.Clear();
            // ------------- mis.AssetType
            ds = c_db.DataSetSelect("select ASType_id, ASType_Name from mis.AssetType ");
            cbb_astype_id.Items.Clear();
            if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
            {
                for (int i = 0; i <= (ds.Tables[0].Rows.Count - 1); i++)
                {
                    item = System.Convert.ToString(ds.Tables[0].Rows[i]["ASType_Id"]) + " " + System.Convert.ToString(ds.Tables[0].Rows[i]["ASType_Name"]).Trim();
                    cbb_astype_id.Items.Add(item);
                }
            }
            ds.Clear();
            // ----------- mis.Department.
            ds = c_db.DataSetSelect("select Dep_Id,Dep_Name from mis.Department order by Dep_Id ");
            cbb_dep_id.Items.Clear();
            if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
            {
                for (int i = 0; i <= (ds.Tables[0].Rows.Count - 1); i++)
                {
                    item = System.Convert.ToString(ds.Tables[0].Rows[i]["Dep_Id"]).Trim() + " " + System.Convert.ToString(ds.Tables[0].Rows[i]["Dep_Name"]).Trim();
                    cbb_dep_id.Items.Add(item);
                }
            }
            ds.Clear();
            // --------- mis.BudgetType
            ds = c_db.DataSetSelect("select BudgetType_Id,BudgetType_Name from mis.BudgetType order by BudgetType_Id ");
            cbb_budget_id.Items.Clear();
            if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
            {
                for (int i = 0; i <= (ds.Tables[0].Rows.Count - 1); i++)
                {
                    item = System.Convert.ToString(ds.Tables[0].Rows[i]["BudgetType_Id"]).Trim() + " " + System.Convert.ToString(ds.Tables[0].Rows[i]["BudgetType_Name"]).Trim();
                    cbb_budget_id.Items.Add(item);
                }
            }
            ds.Clear();
            // ------------ mis.FundCenter. -----------------
            ds = c_db.DataSetSelect("select FundCenter_Id,FundCenter_Name from mis.FundCenter order by FundCenter_Id ");
            cbb_fund_id.Items.Clear();
            if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
            {
                for (int i = 0; i <= (ds.Tables[0].Rows.Count - 1); i++)
                {
                    item = System.Convert.ToString(ds.Tables[0].Rows[i]["FundCenter_Id"]) + " " + System.Convert.ToString(ds.Tables[0].Rows[i]["FundCenter_Name"]);
                    cbb_fund_id.Items.Add(item);
                }
            }
            ds.Clear();
            // ---------- mis.gf_unit.-------------------
            ds = c_db.DataSetSelect("select * from mis.gf_unit order by unit_name");
            cbb_unit.Items.Clear();
            if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
            {
                for (int i = 0; i <= (ds.Tables[0].Rows.Count - 1); i++)
                {
                    // Only names go into this list and the box is editable rather than
                    // DropDownList. Whatever text is typed here is saved as Asset_Unit.
                    item = System.Convert.ToString(ds.Tables[0].Rows[i]["unit_name"]);
                    cbb_unit.Items.Add(item);
                }
            }
            ds.Clear();
            // --- สถานะการใช้งาน.
            cbb_used_status.Items.Add("1 ใช้งานได้");
            cbb_used_status.Items.Add("2 ใช้งานไม่ได้");
            cbb_used_status.Items.Add("3 ชำรุด(รอซ่อมบำรุง)");
        }

        /// <summary>
        /// Requires at least 3 non-space characters before it opens the search dialog. After the
        /// dialog closes, the search box and the acquisition method are cleared whether or not a
        /// row was chosen.
        /// </summary>
        private void btn_find_asset_Click(object sender, EventArgs e)
        {
            if (txt_find_asset.Text.Trim().Length <= 2)
            {
                MessageBox.Show("กรอกข้อมูลอย่างน้อย 3 ตัวอักษรครับ");
                return;
            }
            frm_find_asset2 f_f_a = new frm_find_asset2();
            // The entered text goes to the dialog as typed, not trimmed.
            f_f_a.find_data(txt_find_asset.Text, 1);
            f_f_a.ShowDialog();
            txt_find_asset.Text = "";
            // Clearing this first lets the check after loading detect a record with no method that
            // matches the list and fall back to the first item.
            cbb_Asset_inType.Text = null;
            if (f_f_a.getChk())
            {
                txt_asset_id.Text = f_f_a.getValue();
                DB_MIS1 dbMsi = new DB_MIS1();
                // Reads through DB_MIS1, while Load and Save use con_db. Doubling quotes keeps an
                // id that contains an apostrophe inside the SQL literal.
                DataSet ds = dbMsi.DataSetSelect("select * from mis.Asset1 where Asset_Id='" + SqlText(txt_asset_id.Text) + "'");
                if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
                {
                    wr_ComboBox wrcb = new wr_ComboBox();
                    wrcb.setValue(cbb_asclass_id, ds.Tables[0].Rows[0]["ASClass_Id"].ToString());
                    wrcb.setValue(cbb_astype_id, ds.Tables[0].Rows[0]["ASType_Id"].ToString());
                    // Cuts the stored ids to the same prefix widths as the combo items: 1
                    // character for budget, 5 for department and 4 for fund.
                    wrcb.setValue(cbb_budget_id, ds.Tables[0].Rows[0]["Budget_Id"].ToString().Substring(0, 1));
                    wrcb.setValue(cbb_dep_id, ds.Tables[0].Rows[0]["Dep_id"].ToString().Substring(0, 5));
                    wrcb.setValue(cbb_fund_id, ds.Tables[0].Rows[0]["Fund_Id"].ToString().Substring(0, 4));
                    // A status that the list lacks (4-6, set in the asset report) leaves the box
                    // blank, not showing the previous asset's status.
                    cbb_used_status.SelectedIndex = -1;
                    wrcb.setValue(cbb_used_status, ds.Tables[0].Rows[0]["Used_status"].ToString());
                    // Replaces the id from the dialog with the id stored in the row. Save uses
                    // this id in its WHERE clause.
                    txt_asset_id.Text = ds.Tables[0].Rows[0]["Asset_Id"].ToString();
                    txt_budget_year.Text = ds.Tables[0].Rows[0]["Regist_Year"].ToString();
                    txt_asset_name.Text = ds.Tables[0].Rows[0]["Asset_Name"].ToString();
                    txt_asset_detail.Text = ds.Tables[0].Rows[0]["Asset_Detail"].ToString();
                    txt_price.Text = ds.Tables[0].Rows[0]["Asset_Price"].ToString();
                    // Set through Text, not selection, so a unit missing from the list still shows
                    // and is saved again unchanged.
                    cbb_unit.Text = ds.Tables[0].Rows[0]["Asset_Unit"].ToString();
                    txt_subdep_name.Text = ds.Tables[0].Rows[0]["SubDep_Name"].ToString();
                    txt_actor_name.Text = ds.Tables[0].Rows[0]["Actor_Name"].ToString();
                    txt_location_name.Text = ds.Tables[0].Rows[0]["Location_Name"].ToString();
                    txt_supp_id.Text = ds.Tables[0].Rows[0]["Supp_Id"].ToString();
                    txt_supp_name.Text = ds.Tables[0].Rows[0]["Supp_Name"].ToString();
                    txt_guarantee_detail.Text = ds.Tables[0].Rows[0]["Guarantee_Detail"].ToString();
                    txt_old_id.Text = ds.Tables[0].Rows[0]["Old_Id"].ToString();
                    txt_lot_no.Text = ds.Tables[0].Rows[0]["Asset_Lot_No"].ToString();
                    wrcb.setValue(cbb_Asset_inType, ds.Tables[0].Rows[0]["Asset_InType"].ToString().Trim());
                    try
                    {
                        string[] part1;
                        string regis_date = ds.Tables[0].Rows[0]["Regist_Date"].ToString();
                        part1 = regis_date.Split('-');
                        // This turns a stored "yyyy-mm-dd" into "dd/mm/yyyy", so "2020-03-05"
                        // shows as "05/03/2020". If any date here fails to split into three parts,
                        // the catch skips every assignment after it, and those boxes stay blank.
                        txt_regist_date.Text = txt_guarantee_end_date.Text = txt_refer_no.Text = txt_refer_date.Text = "";
                        // Index 2 is the day, 1 the month and 0 the year. A value with no '-'
                        // gives a one-element array, so part1[2] throws and control goes to the
                        // catch.
                        txt_regist_date.Text = part1[2] + "/" + part1[1] + "/" + part1[0];
                        string[] part2;
                        string guarantee_end_date = ds.Tables[0].Rows[0]["Guarantee_End_Date"].ToString();
                        part2 = guarantee_end_date.Split('-');
                        txt_guarantee_end_date.Text = part2[2] + "/" + part2[1] + "/" + part2[0];
                        
                        // -------- เลขที่เอกสาร --------------------

                        txt_refer_no.Text = ds.Tables[0].Rows[0]["Refer_No"].ToString();
                        string[] part3;
                        string refer_date = ds.Tables[0].Rows[0]["Refer_Date"].ToString();
                        part3 = refer_date.Split('-');
                        txt_refer_date.Text = part3[2] + "/" + part3[1] + "/" + part3[0];
                    }
                    catch
                    {
                        ;
                    }
                }//-----if
                // Defaults to the first item, "1, ...", when no record loaded or the stored code
                // matched no item.
                if (cbb_Asset_inType.Text.Trim().Length == 0)
                {
                    cbb_Asset_inType.Text = cbb_Asset_inType.Items[0].ToString();
                }
            }
        }

        /// <summary>
        /// Fills the sub-type list from AssetType rows that share the first two characters of the
        /// selected type. Row ids must have characters 3–4 other than "00" and characters 6–8 equal
        /// to "000". For example, with a selection starting "12", the id "12030000" passes and is
        /// listed as "1203 Name". The type box is disabled, so this runs when the selection is
        /// changed from code.
        /// </summary>
        private void cbb_astype_id_SelectedIndexChanged(object sender, EventArgs e)
        {
            string item;
            con_db cDB = new con_db();
            // The table prefix comes from cDB.cUserServer here, while Load writes "mis."
            // literally.
            DataSet ds = cDB.DataSetSelect("select  left(ASType_id,4) as ASType_Id,ASType_Name from " + cDB.cUserServer + "AssetType where  left(ASType_id,2)='" + cbb_astype_id.Text.Substring(0, 2) + "' and substring(ASType_id,3,2)<>'00' and substring(ASType_id,6,3)='000' ");
            cbb_assubtype_id.Items.Clear();
            // Only the table count is checked. A table with zero rows leaves the sub-type list
            // empty.
            if (ds.Tables.Count > 0)
            {
                for (int i = 0; i <= (ds.Tables[0].Rows.Count - 1); i++)
                {
                    item = System.Convert.ToString(ds.Tables[0].Rows[i]["ASType_Id"] + " " + System.Convert.ToString(ds.Tables[0].Rows[i]["ASType_Name"]));
                    cbb_assubtype_id.Items.Add(item);
                }
            }
            ds.Clear();
        }

        private void cbb_assubtype_id_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Validation runs in order: price rule, required fields, then a Yes/No confirmation. Only
        /// after "Yes" is the UPDATE built and run.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            // This price check runs before the empty-field check, so the text must already parse
            // as a number. Equipment prices below 5000 are rejected.
            if (cTypeAsset == "1" && double.Parse(txt_price.Text) < 5000)
            {
                MessageBox.Show(this, "เนื่องจากเป็นครุภัณฑ์ราคาไม่ควรต่ำกว่า 5000 บาท กรุณาใส่ ราคาต่อหน่วยใหม่ครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_price.Focus();
                return;
            }
            // Supplier id, supplier name, guarantee detail and old id may be empty. Every other
            // listed box must contain non-space text.
            if ((txt_actor_name.Text.Trim().Length <= 0) || (txt_asset_detail.Text.Trim().Length <= 0) || (txt_asset_name.Text.Trim().Length <= 0) || (txt_budget_year.Text.Trim().Length <= 0) || (txt_location_name.Text.Trim().Length <= 0) || (txt_price.Text.Trim().Length <= 0) || (txt_regist_date.Text.Trim().Length <= 0) || (txt_subdep_name.Text.Trim().Length <= 0) || (cbb_unit.Text.Trim().Length <= 0) || (cbb_asclass_id.Text.Trim().Length <= 0) || (cbb_budget_id.Text.Trim().Length <= 0) || (cbb_dep_id.Text.Trim().Length <= 0) || (txt_guarantee_end_date.Text.Trim().Length <= 0) || (txt_refer_date.Text.Trim().Length <= 0) || (cbb_fund_id.Text.Trim().Length <= 0) || (cbb_used_status.Text.Trim().Length <= 0) || (cbb_Asset_inType.Text.Trim().Length <= 0))
            {
                MessageBox.Show("กรอกข้อมูลไม่ครบครับ", "รายการแจ้งเตือน");
                return;
            }
            if (MessageBox.Show("คุณได้ตรวจสอบรายการที่จะบันทึกและพร้อมที่จะทำการบันทึกแล้ว ใช่หรือไม่", "ยืนยันการบันทึกรายการ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                con_db cdbConn = new con_db();

                // Each date box is expected as day/month/year separated by '/'. The parts are
                // reversed into yyyy-mm-dd below.
                string[] part1 = txt_regist_date.Text.Trim().Split('/');
                string[] part2 = txt_guarantee_end_date.Text.Trim().Split('/');
                string[] part3 = txt_refer_date.Text.Trim().Split('/');
                // Each free-text value goes through SqlText so its quotes are doubled. Values cut
                // from combo prefixes are inserted as they are.
                string sql = "update mis.Asset1 set Asset_Name='" + SqlText(txt_asset_name.Text.Trim()) + "',";
                sql = sql + "Asset_Detail='" + SqlText(txt_asset_detail.Text.Trim()) + "',";
                // The price is saved as the text in the box. After txt_price_Leave that text is
                // the two-decimal form, such as "12000.00".
                sql = sql + "Asset_Price='" + SqlText(txt_price.Text) + "',";
                sql = sql + "Asset_Unit='" + SqlText(cbb_unit.Text.Trim()) + "',";
                sql = sql + "Budget_Id='" + cbb_budget_id.Text.Trim().Substring(0, 1) + "',";
                // A second query runs while the statement is being built. It reads the first
                // column of the first FundCenter row for the chosen fund, and its BudgetType_Id
                // becomes Budget_Type_Id.
                sql = sql + "Budget_Type_Id='" + cdbConn.DataSetSelect("select BudgetType_Id from " + cdbConn.cUserServer + "FundCenter where FundCenter_Id='" + cbb_fund_id.Text.Substring(0, 4) + "'").Tables[0].Rows[0][0] + "',";
                sql = sql + "Fund_Id='" + cbb_fund_id.Text.Substring(0, 4) + "',";
                sql = sql + "Dep_id='" + cbb_dep_id.Text.Trim().Substring(0, 5) + "',";
                // The department name is everything after the first five characters of the trimmed
                // item, which is the width of the department id prefix.
                sql = sql + "Dep_Name='" + SqlText(cbb_dep_id.Text.Trim().Substring(5, cbb_dep_id.Text.Trim().Length - 5)) + "',";
                sql = sql + "SubDep_Name='" + SqlText(txt_subdep_name.Text.Trim()) + "',";
                sql = sql + "Location_Name='" + SqlText(txt_location_name.Text.Trim()) + "',";
                sql = sql + "Actor_Name='" + SqlText(txt_actor_name.Text.Trim()) + "',";
                sql = sql + "Supp_Id='" + SqlText(txt_supp_id.Text.Trim()) + "',";
                sql = sql + "Supp_Name='" + SqlText(txt_supp_name.Text.Trim()) + "',";
                // Day and month are padded to two digits, so "5/3/2020" is stored as "2020-03-05".
                sql = sql + "Guarantee_End_Date='" + SqlText(part2[2]) + "-" + SqlText(part2[1].PadLeft(2,'0')) + "-" + SqlText(part2[0].PadLeft(2,'0')) + "',";
                sql = sql + "Guarantee_Detail='" + SqlText(txt_guarantee_detail.Text.Trim()) + "',";
                sql = sql + "Refer_Date='" + SqlText(part3[2]) + "-" + SqlText(part3[1].PadLeft(2,'0')) + "-" + SqlText(part3[0].PadLeft(2,'0')) + "',";
                sql = sql + "Old_Id='" + SqlText(txt_old_id.Text) + "',";
                // These take the leading code character: "2 ใช้งานไม่ได้" gives "2", and "8,
                // E-Auction" gives "8".
                sql = sql + "Used_Status='" + cbb_used_status.Text.Substring(0, 1) + "', ";
                sql = sql + "Asset_inType='" + cbb_Asset_inType.Text.Substring(0, 1) + "' ";
                // The UPDATE leaves the asset id, class, type, registration year and registration
                // date unchanged.
                sql = sql + "where Asset_Id = '" + SqlText(txt_asset_id.Text) + "'";
                // A count of 0, for example when txt_asset_id holds no existing id, shows the
                // failure message.
                int i = cdbConn.DataCommand(sql);
                if (i > 0)
                {
                    MessageBox.Show("แก้ไขรายการเรียบร้อยแล้วครับ", "ยืนยันการบันทึก", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("ไม่สามารถบันทึกได้ครับ", "ยืนยันการบันทึก", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Each click flips the calendar between shown and hidden. Picking a date also hides it.
        /// </summary>
        private void btn_find_ge_date_Click(object sender, EventArgs e)
        {
            if (mcd_end_grt.Visible) { mcd_end_grt.Hide(); } else { mcd_end_grt.Show(); }
        }

        /// <summary>
        /// The supplier id box is both the search term and the result. It needs at least 3
        /// non-space characters before the dialog opens.
        /// </summary>
        private void btn_find_supplier_Click(object sender, EventArgs e)
        {
            if (txt_supp_id.Text.Trim().Length <= 2)
            {
                System.Windows.Forms.MessageBox.Show("กรอกข้อมูลอย่างน้อย 3 ตัวอักษรครับ");
                return;
            }
            frm_find_supp f = new frm_find_supp();
            f.find_supp(txt_supp_id.Text);
            f.ShowDialog();
            if (f.getChk())
            {
                // The dialog's value is read as an array: element 0 is the supplier id and element
                // 1 is the name. Both are trimmed.
                txt_supp_id.Text = f.getValue().GetValue(0).ToString().Trim();
                txt_supp_name.Text = f.getValue().GetValue(1).ToString().Trim();

            }
        }

        /// <summary>
        /// Closes without saving. Edits not saved with the save button are lost.
        /// </summary>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Uses the end of the selected range, so a multi-day drag takes its last day. ThaiDate
        /// formats that day, the box is filled and the calendar is hidden.
        /// </summary>
        private void mcd_end_grt_DateSelected(object sender, DateRangeEventArgs e)
        {
            ThaiDate t_d = new ThaiDate();
            t_d.setDate(mcd_end_grt.SelectionEnd.Date.Day, mcd_end_grt.SelectionEnd.Date.Month, mcd_end_grt.SelectionEnd.Date.Year);
            txt_guarantee_end_date.Text = t_d.getThaiDate();
            mcd_end_grt.Hide();
        }

        /// <summary>
        /// Normalises the price to plain digits with two decimals, so "1234.5" becomes "1234.50".
        /// Parsing uses the current culture. On failure the text is kept and selected, and focus
        /// goes back to the box.
        /// </summary>
        private void txt_price_Leave(object sender, EventArgs e)
        {
            try
            {
                txt_price.Text = double.Parse(txt_price.Text).ToString("###0.00");
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("กรุณากรอกข้อมูลเป็นตัวเลขด้วยครับ", "รายการแจ้งเตือน");
                txt_price.SelectAll();
                txt_price.Focus();
            }
            // Checked after formatting, because adding ".00" can push text that fit MaxLength 18
            // to 19 characters or more.
            if (txt_price.Text.Trim().Length >= 19)
            {
                System.Windows.Forms.MessageBox.Show("กรุณากรอกข้อมูลเกินกว่าที่กำหนดไว้ครับ", "รายการแจ้งเตือน");
                txt_price.SelectAll();
                txt_price.Focus();
            }
        }

        /// <summary>
        /// Prints only when an asset has been loaded, which is judged by a non-empty asset id.
        /// </summary>
        private void btn_print_Click(object sender, EventArgs e)
        {
            if (txt_asset_id.Text.Trim().Length > 0)
            {
                Print2();
            }
        }
        /// <summary>
        /// Works on a copy of the AS_ID.doc template named AS_ID_p.doc in the report folder. If the
        /// copy fails, Word is never opened. Otherwise the copy is opened, four bracketed
        /// placeholders are replaced with labelled values and the document is made visible.
        /// </summary>
        private void Print2()
        {
            //declare microsoft word
            wr_Lib1.msOffice.msWord wr_pw = new wr_Lib1.msOffice.msWord();
            string f_path = new ProjectPublicDatas().getPathReport() + "AS_ID_p.doc";

            // copy file original to f_path
            string f_org_path = new ProjectPublicDatas().getPathReport() + "AS_ID.doc";
            if (!new Naga_OfficeLib1.Naga_File().CopyFile(f_org_path, f_path, true, true))
            {
                MessageBox.Show(this, "สำเนาแฟ้มไม่ได้");
                return;
            }

            //open f_path in microsoft word
            wr_pw.Open(f_path, false);

            //set text in microsoft word

            wr_pw.Replace("[Asset_id]","หมายเลขครุภัณฑ์ " + txt_asset_id.Text.Trim());
            wr_pw.Replace("[Asset_name]", "ชื่อ " + txt_asset_name.Text.Trim());
            // Takes the department name by dropping the 5-character id prefix of the combo item.
            wr_pw.Replace("[Dep_name]", "หน่วยงาน " + cbb_dep_id.Text.Substring(5).Trim());
            wr_pw.Replace("[Date_Reg]", "วันที่ลงทะเบียน " + txt_regist_date.Text.Trim());
            //show  
            wr_pw.SetVisible(true);
        }

        /// <summary>
        /// Toggles the delivery-date calendar the same way btn_find_ge_date_Click toggles the
        /// guarantee calendar.
        /// </summary>
        private void btn_find_refer_date_Click(object sender, EventArgs e)
        {
            if (monthCalendar3.Visible == true)
            {
                monthCalendar3.Hide();
            }
            else
            {
                monthCalendar3.Show();
            }
        }

        /// <summary>
        /// Same steps as mcd_end_grt_DateSelected, but fills the delivery-date box that Save splits
        /// on '/'.
        /// </summary>
        private void monthCalendar3_DateSelected(object sender, DateRangeEventArgs e)
        {
            ThaiDate t_d = new ThaiDate();
            t_d.setDate(monthCalendar3.SelectionEnd.Date.Day, monthCalendar3.SelectionEnd.Date.Month, monthCalendar3.SelectionEnd.Date.Year);
            txt_refer_date.Text = t_d.getThaiDate();
            monthCalendar3.Hide();
        }

        /// <summary>
        /// Doubles every single quote so the text stays inside a quoted SQL literal, so "it's"
        /// becomes "it''s". Null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
    }
}

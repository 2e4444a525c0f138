/*
 * A Windows Forms dialog for creating, renaming or deleting a two-digit asset class and its
 * four-digit sub-items, all stored as AssetType rows. A class row's ID is its two digits plus
 * "00-000-0000"; a sub-item's ID is its four-digit code plus "-000-0000". Calling LoadDetail
 * before showing the form switches it from add mode to edit mode. The sub-item controls stay
 * disabled until btn_save_Click stores the class header. Every action builds SQL text and runs it
 * through con_db, passing user values through SqlText first.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace MiriZa
{
	public class frm_asset_class : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox txt_astype_id;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.ListView lv_result;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.Button btn_remove_order;
		private System.Windows.Forms.Button btn_add_order;
		private System.Windows.Forms.Button btn_save;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txt_astype_name;
		private System.Windows.Forms.Button btn_remove;
		private System.Windows.Forms.Button btn_cancel;
		private System.Windows.Forms.Button btn_edit_order;
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// True while the form creates a new class; LoadDetail sets it false, so btn_save_Click
		/// then runs an update instead of a duplicate check and insert.
		/// </summary>
		private bool add_data = true;
		
		public frm_asset_class()
		{
			InitializeComponent();
			// The whole-class delete button only appears in edit mode, where LoadDetail shows it.
			btn_remove.Visible = false;
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.txt_astype_id = new System.Windows.Forms.TextBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.btn_edit_order = new System.Windows.Forms.Button();
			this.btn_add_order = new System.Windows.Forms.Button();
			this.lv_result = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.btn_remove_order = new System.Windows.Forms.Button();
			this.btn_save = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.txt_astype_name = new System.Windows.Forms.TextBox();
			this.btn_remove = new System.Windows.Forms.Button();
			this.btn_cancel = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// txt_astype_id
			// 
			this.txt_astype_id.Location = new System.Drawing.Point(184, 12);
			this.txt_astype_id.MaxLength = 2;
			this.txt_astype_id.Name = "txt_astype_id";
			this.txt_astype_id.Size = new System.Drawing.Size(67, 37);
			this.txt_astype_id.TabIndex = 1;
			this.txt_astype_id.Leave += new System.EventHandler(this.txt_astype_id_Leave);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.btn_edit_order);
			this.groupBox1.Controls.Add(this.btn_add_order);
			this.groupBox1.Controls.Add(this.lv_result);
			this.groupBox1.Controls.Add(this.btn_remove_order);
			this.groupBox1.Location = new System.Drawing.Point(12, 98);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(589, 378);
			this.groupBox1.TabIndex = 17;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "รายละเอียดประเภทสินทรัพย์";
			// 
			// btn_edit_order
			// 
			this.btn_edit_order.Location = new System.Drawing.Point(228, 36);
			this.btn_edit_order.Name = "btn_edit_order";
			this.btn_edit_order.Size = new System.Drawing.Size(129, 37);
			this.btn_edit_order.TabIndex = 8;
			this.btn_edit_order.Text = "แก้ไขรายการ";
			this.btn_edit_order.UseVisualStyleBackColor = true;
			this.btn_edit_order.Click += new System.EventHandler(this.btn_edit_order_Click);
			// 
			// btn_add_order
			// 
			this.btn_add_order.Location = new System.Drawing.Point(6, 36);
			this.btn_add_order.Name = "btn_add_order";
			this.btn_add_order.Size = new System.Drawing.Size(129, 37);
			this.btn_add_order.TabIndex = 7;
			this.btn_add_order.Text = "เพิ่มรายการ";
			this.btn_add_order.UseVisualStyleBackColor = true;
			this.btn_add_order.Click += new System.EventHandler(this.btn_add_order_Click);
			// 
			// lv_result
			// 
			this.lv_result.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader1,
			this.columnHeader2});
			this.lv_result.FullRowSelect = true;
			this.lv_result.GridLines = true;
			this.lv_result.Location = new System.Drawing.Point(6, 79);
			this.lv_result.Name = "lv_result";
			this.lv_result.Size = new System.Drawing.Size(577, 293);
			this.lv_result.TabIndex = 6;
			this.lv_result.UseCompatibleStateImageBehavior = false;
			this.lv_result.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "รหัสรายการ";
			this.columnHeader1.Width = 139;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "รายละเอียด";
			this.columnHeader2.Width = 509;
			// 
			// btn_remove_order
			// 
			this.btn_remove_order.Location = new System.Drawing.Point(454, 36);
			this.btn_remove_order.Name = "btn_remove_order";
			this.btn_remove_order.Size = new System.Drawing.Size(129, 37);
			this.btn_remove_order.TabIndex = 5;
			this.btn_remove_order.Text = "ลบรายการ";
			this.btn_remove_order.UseVisualStyleBackColor = true;
			this.btn_remove_order.Click += new System.EventHandler(this.btn_remove_order_Click);
			// 
			// btn_save
			// 
			this.btn_save.Location = new System.Drawing.Point(607, 177);
			this.btn_save.Name = "btn_save";
			this.btn_save.Size = new System.Drawing.Size(118, 73);
			this.btn_save.TabIndex = 8;
			this.btn_save.Text = "ตรวจสอบและบันทึกรายการ";
			this.btn_save.UseVisualStyleBackColor = true;
			this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(46, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(133, 29);
			this.label1.TabIndex = 18;
			this.label1.Text = "รหัสประเภทสินทรัพย์";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(2, 59);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(176, 29);
			this.label2.TabIndex = 19;
			this.label2.Text = "รายละเอียดประเภทสินทรัพย์";
			// 
			// txt_astype_name
			// 
			this.txt_astype_name.Location = new System.Drawing.Point(184, 55);
			this.txt_astype_name.MaxLength = 120;
			this.txt_astype_name.Name = "txt_astype_name";
			this.txt_astype_name.Size = new System.Drawing.Size(360, 37);
			this.txt_astype_name.TabIndex = 20;
			// 
			// btn_remove
			// 
			this.btn_remove.Location = new System.Drawing.Point(607, 379);
			this.btn_remove.Name = "btn_remove";
			this.btn_remove.Size = new System.Drawing.Size(118, 37);
			this.btn_remove.TabIndex = 21;
			this.btn_remove.Text = "ลบ";
			this.btn_remove.UseVisualStyleBackColor = true;
			this.btn_remove.Click += new System.EventHandler(this.btn_remove_Click);
			// 
			// btn_cancel
			// 
			this.btn_cancel.Location = new System.Drawing.Point(607, 433);
			this.btn_cancel.Name = "btn_cancel";
			this.btn_cancel.Size = new System.Drawing.Size(118, 37);
			this.btn_cancel.TabIndex = 22;
			this.btn_cancel.Text = "ออก";
			this.btn_cancel.UseVisualStyleBackColor = true;
			this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
			// 
			// frm_asset_class
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8, 29);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.ClientSize = new System.Drawing.Size(734, 488);
			this.Controls.Add(this.btn_cancel);
			this.Controls.Add(this.btn_remove);
			this.Controls.Add(this.txt_astype_name);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btn_save);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.txt_astype_id);
			this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
			this.Name = "frm_asset_class";
			this.Text = "กำหนดประเภทสินทรัพย์";
			this.Load += new System.EventHandler(this.frm_asset_class_Load);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		
		/// <summary>
		/// Doubles each single quote so a value can sit inside a quoted SQL literal, so "a'b"
		/// becomes "a''b"; null is returned unchanged.
		/// </summary>
		private static string SqlText(string value)
		{
			return value == null ? value : value.Replace("'","''");
		}
		
		/// <summary>
		/// กำหนดค่า ใช้โหมดแก้ไข
		/// </summary>
		/// <param name="ASType_Id">รหัสประเภทสินทรัพย์</param>
		/// <param name="ASType_Name">รายละเอียดประเภทสินทรัพย์</param>
		public void LoadDetail(string ASType_Id,string ASType_Name)
		{
			// The row counter doubles as the ListView item index, so this assumes lv_result is
			// still empty when LoadDetail runs.
			int i = 0;
			con_db getdata = new con_db();
			// Selects sub-item rows only: the last eight characters "000-0000" keep
			// four-digit-level IDs, and characters 3–4 not being "00" drop the class row itself.
			// For class "12", "1203-000-0000" is listed as "1203" but "1200-000-0000" is not.
			DataSet ds = getdata.DataSetSelect("select left(ASType_Id,4) as ASType_Id2,ASType_Name from "+getdata.cUserServer+"AssetType where right(ASType_Id,8) = '000-0000' and substring(ASType_Id,3,2) <> '00' and left(ASType_Id,2) like '%"+SqlText(ASType_Id)+"%'");
			if(ds.Tables.Count > 0){
				while(i <= ds.Tables[0].Rows.Count-1){
					lv_result.Items.Add(ds.Tables[0].Rows[i]["ASType_Id2"].ToString());
					lv_result.Items[i].SubItems.Add(ds.Tables[0].Rows[i]["ASType_Name"].ToString());
					i++;
				}
				ds.Clear();
			}
			
			txt_astype_id.Text = ASType_Id;
			txt_astype_name.Text = ASType_Name;
			
			// Locks the ID because every later query and delete keys on this two-digit prefix.
			txt_astype_id.Enabled = false;
			add_data = false;
			btn_remove.Visible = true;
		}
		
		/// <summary>
		/// Load fires when the form is first shown, after any earlier LoadDetail call, so in both
		/// modes the sub-item list starts disabled until a save succeeds.
		/// </summary>
		private void frm_asset_class_Load(object sender, System.EventArgs e)
		{
			btn_add_order.Enabled = false;
			btn_edit_order.Enabled = false;
			btn_remove_order.Enabled = false;
			lv_result.Enabled = false;
		}
		
		private void btn_cancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}
		
		private void btn_save_Click(object sender, System.EventArgs e)
		{
			// A length over 1 with MaxLength 2 means exactly two characters are required.
			if(txt_astype_id.Text.Trim().Length > 1 && txt_astype_name.Text.Trim().Length > 0){
				con_db getdata = new con_db();
				DataSet ds;
				//---------- เพิ่มข้อมูล
				if(add_data == true){
					// Looks for an existing class row with the same two-digit prefix, e.g.
					// "1200-000-0000" for "12".
					ds = getdata.DataSetSelect("select left(ASType_Id,2) as ASType_Id2,ASType_Name from "+getdata.cUserServer+"AssetType where right(ASType_Id,11) = '00-000-0000' and left(ASType_Id,2)='"+SqlText(txt_astype_id.Text)+"'");
					if(ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0){
						if(ds.Tables[0].Rows.Count > 0){
							MessageBox.Show("มีรหัสนี้ในฐานข้อมูลแล้วครับ","รายการแจ้งเตือน");
							txt_astype_id.SelectAll();
							txt_astype_id.Focus();
						}
					}else{
						// After the insert, the header fields are locked and the sub-item controls
						// are unlocked, so the class exists before any sub-item is added under it.
						getdata.DataCommand("insert into "+getdata.cUserServer+"AssetType(ASType_Id,ASType_Name) values('"+SqlText(txt_astype_id.Text)+"00-000-0000','"+SqlText(txt_astype_name.Text.Trim())+"')");
						btn_save.Enabled = false;
						txt_astype_id.Enabled = false;
						txt_astype_name.Enabled = false;
						
						btn_add_order.Enabled = true;
						btn_edit_order.Enabled = true;
						btn_remove_order.Enabled = true;
						lv_result.Enabled = true;
					}
					ds.Clear();
				}else{
					//---------- แก้ไขข้อมูล
					getdata.DataCommand("update "+getdata.cUserServer+"AssetType set ASType_Name='"+SqlText(txt_astype_name.Text.Trim())+"' where ASType_Id='"+SqlText(txt_astype_id.Text)+"00-000-0000'");
					btn_save.Enabled = false;
					txt_astype_id.Enabled = false;
					txt_astype_name.Enabled = false;
					
					btn_add_order.Enabled = true;
					btn_edit_order.Enabled = true;
					btn_remove_order.Enabled = true;
					lv_result.Enabled = true;
				}
			}else{
				MessageBox.Show("กรอกข้อมูลให้ครบก่อนครับ","รายการแจ้งเตือน");
			}
		}
		
		/// <summary>
		/// Leaving the ID box rejects non-numeric text and puts focus back on the box; empty or
		/// blank text is left for btn_save_Click to report.
		/// </summary>
		private void txt_astype_id_Leave(object sender, System.EventArgs e)
		{
			if(txt_astype_id.Text.Trim().Length > 0){
				//---------- ตรวจสอบว่า กรอกเป็นตัวเลขหรือไม่
				try{
					int.Parse(txt_astype_id.Text);
				}catch{
					MessageBox.Show("กรอกข้อมูลเป็นตัวเลขด้วยครับ","รายการแจ้งเตือน");
					txt_astype_id.SelectAll();
					txt_astype_id.Focus();
				}
			}
		}
		
		private void btn_add_order_Click(object sender, System.EventArgs e)
		{
			frm_asset_class_detail frm = new frm_asset_class_detail();
			// The detail dialog receives the class ID. getChk reports whether the user confirmed,
			// and getDetail returns the code at index 0 and the name at index 1.
			frm.LoadForm(txt_astype_id.Text);
			frm.ShowDialog();
			
			if(frm.getChk()){
				//---------- ตรวจสอบก่อนว่ารหัสที่เพิ่ม ซ้ำกับที่มีอยู่เดิมหรือไม่
				con_db getdata = new con_db();
				// The duplicate check compares the four-character prefix among rows ending in
				// "000-0000". For code "1203", the insert below writes "1203-000-0000".
				DataSet ds = getdata.DataSetSelect("select left(ASType_Id,4) as ASType_Id2 from "+getdata.cUserServer+"AssetType where right(ASType_Id,8) = '000-0000' and left(ASType_Id,4)='"+SqlText(Convert.ToString(frm.getDetail().GetValue(0)))+"'");
				if(ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0){
					if(ds.Tables[0].Rows.Count > 0){
						MessageBox.Show("มีรหัสนี้ในฐานข้อมูลแล้วครับ","รายการแจ้งเตือน");
					}
				}else{
					getdata.DataCommand("insert into "+getdata.cUserServer+"AssetType(ASType_Id,ASType_Name) values('"+SqlText(frm.getDetail().GetValue(0).ToString())+"-000-0000','"+SqlText(frm.getDetail().GetValue(1).ToString())+"')");
					
					// Captures the count before Add so j is the index of the new item.
					int j = lv_result.Items.Count;
					lv_result.Items.Add(frm.getDetail().GetValue(0).ToString());
					lv_result.Items[j].SubItems.Add(frm.getDetail().GetValue(1).ToString());
					MessageBox.Show("เพิ่มรายการเรียบร้อยแล้วครับ","ยืนยันการบันทึก");
				}
			}
		}
		
		private void btn_edit_order_Click(object sender, System.EventArgs e)
		{
			if(lv_result.SelectedItems.Count == 0){
				return;
			}
			frm_asset_class_detail frm = new frm_asset_class_detail();
			frm.LoadForm(lv_result.SelectedItems[0].SubItems[0].Text,lv_result.SelectedItems[0].SubItems[1].Text);
			frm.ShowDialog();
			
			if(frm.getChk()){
				con_db getdata = new con_db();
				// The update matches the row by the code the dialog returns; the list row is then
				// overwritten with both returned values.
				getdata.DataCommand("update "+getdata.cUserServer+"AssetType set ASType_Name = '"+SqlText(frm.getDetail().GetValue(1).ToString())+"' where ASType_Id = '"+SqlText(frm.getDetail().GetValue(0).ToString())+"-000-0000'");
				
				lv_result.SelectedItems[0].SubItems[0].Text = frm.getDetail().GetValue(0).ToString();
				lv_result.SelectedItems[0].SubItems[1].Text = frm.getDetail().GetValue(1).ToString();
				MessageBox.Show("แก้ไขรายการเรียบร้อยแล้วครับ","ยืนยันการบันทึก");
			}
		}
		
		private void btn_remove_order_Click(object sender, System.EventArgs e)
		{
			if(lv_result.SelectedItems.Count > 0){
				if(MessageBox.Show("คุณต้องการลบข้อมูล \r\n====================\r\n รหัส : "+lv_result.SelectedItems[0].SubItems[0].Text+"\r\n รายละเอียด : "+lv_result.SelectedItems[0].SubItems[1].Text+"\r\n====================\r\nใช่หรือไม่","ยืนยันการลบข้อมูล",MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes){
					con_db getdata = new con_db();
					// Deletion is refused while any Asset1 row's type ID begins with this
					// four-digit code.
					DataSet ds = getdata.DataSetSelect("select ASType_Id from "+getdata.cUserServer+"Asset1 where left(ASType_Id,4)='"+SqlText(lv_result.SelectedItems[0].SubItems[0].Text)+"'");
					if(ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0){
						if(ds.Tables[0].Rows.Count > 0){
							MessageBox.Show("ไม่สามารถทำการลบข้อมูลได้ เนื่องจากรายการนี้ได้ถูกนำไปใช้แล้วครับ","รายการแจ้งเตือน");
						}
					}else{
						// Removes every AssetType row sharing the four-character prefix, not only
						// the "-000-0000" row.
						getdata.DataCommand("delete "+getdata.cUserServer+"AssetType where left(ASType_Id,4) = '"+SqlText(lv_result.SelectedItems[0].SubItems[0].Text)+"'");
						lv_result.Items.Remove(lv_result.SelectedItems[0]);
						MessageBox.Show("ลบรายการเรียบร้อยแล้วครับ","ยืนยันการบันทึก");
					}
					ds.Clear();
				}
			}else{
				MessageBox.Show("คุณยังไม่ได้เลือกรายการที่ต้องการลบครับ","รายการแจ้งเตือน");
			}
		}
		
		private void btn_remove_Click(object sender, System.EventArgs e)
		{
			if(MessageBox.Show("คุณต้องการลบข้อมูล \r\n====================\r\n รหัส : "+txt_astype_id.Text+"\r\n รายละเอียด : "+txt_astype_name.Text+"\r\n====================\r\nใช่หรือไม่","ยืนยันการลบข้อมูล",MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes){
				con_db getdata = new con_db();
				// Here the usage check and the delete use the two-digit prefix, so deleting a
				// class also removes all its sub-item rows. The form closes afterwards because
				// nothing is left to edit.
				DataSet ds = getdata.DataSetSelect("select ASType_Id from "+getdata.cUserServer+"Asset1 where left(ASType_Id,2)='"+SqlText(txt_astype_id.Text)+"'");
				if(ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0){
					if(ds.Tables[0].Rows.Count > 0){
						MessageBox.Show("ไม่สามารถทำการลบข้อมูลได้ เนื่องจากรายการนี้ได้ถูกนำไปใช้แล้วครับ","รายการแจ้งเตือน");
					}
				}else{
					getdata.DataCommand("delete "+getdata.cUserServer+"AssetType where left(ASType_Id,2) = '"+SqlText(txt_astype_id.Text)+"'");
					MessageBox.Show("ลบรายการเรียบร้อยแล้วครับ","ยืนยันการบันทึก");
					Close();
				}
				ds.Clear();
			}
		}
	}
}

/*
 * Views and sets a running number kept in column No1 or No2 of mis.AssetRunNo for one class and
 * type pair. SetDatas must run first: it stores the class id, budget year, type id and column
 * choice, and preloads the stored value or "0". bt_ok parses the box and updates the chosen
 * column. When the update reports no rows, it inserts a new row with the other counters at zero.
 * The list view and the Select and Delete buttons sit outside the 356-pixel-wide client area and
 * are hidden on Load.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace MiriZa
{
	/// <summary>
	/// Description of frm_asset_srunno.
	/// </summary>
	public class frm_asset_srunno : System.Windows.Forms.Form
	{
		private  System.Windows.Forms.TextBox RunnNo;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label msg1;
		private System.Windows.Forms.Button bt_ok;
		private System.Windows.Forms.Button bt_cancel;
		private System.Windows.Forms.Button btn_Select;
		private System.Windows.Forms.ListView listView1;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.ColumnHeader columnHeader7;
		private System.Windows.Forms.Button btn_Delete;
		private System.ComponentModel.IContainer components = null;
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		string Byear="";
		/// <summary>
		/// 1 targets No1 and 2 targets No2. Any other value leaves the box at "0" and makes bt_ok
		/// do nothing.
		/// </summary>
		int set=0;
		string cASTypeID="";
	
		public frm_asset_srunno()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. "a'b"
		/// becomes "a''b". null is returned as is.
		/// </summary>
		static string SqlText(string value)
		{
			return value == null ? value : value.Replace("'", "''");
		}
		
		public void SetDatas(string cId,string cBYear,string cASType,int Set)
		{
			msg1.Text = cId;
			Byear = cBYear;
			set= Set;
			cASTypeID = cASType;
			RunnNo.Text ="0";
			DB_MIS1 db1 = new DB_MIS1();
			DataSet dt1 = new DataSet();
			if(set==1){
			// Rows are matched on the first 5 characters of cId and the first 13 of cASType, so
			// shorter strings make Substring throw. Byear is not part of the match.
			dt1 = db1.DataSetSelect("select  No1 from  mis.AssetRunNo where ASClass_Id='"+SqlText(cId.Substring(0,5))+"'  and  ASType_Id='"+SqlText(cASType.Substring(0,13))+"' ");
				// A missing table or an empty result keeps the "0" set above.
				if(dt1.Tables.Count>0){
					if(dt1.Tables[0].Rows.Count>0){
					RunnNo.Text =dt1.Tables[0].Rows[0][0].ToString();
					}
				}
			}
			if(set==2){
				dt1 = db1.DataSetSelect("select  No2 from  mis.AssetRunNo where ASClass_Id='"+SqlText(cId.Substring(0,5))+"'   and  ASType_Id='"+SqlText(cASType.Substring(0,13))+"' ");
				if(dt1.Tables.Count>0){
					if(dt1.Tables[0].Rows.Count>0){
					RunnNo.Text =dt1.Tables[0].Rows[0][0].ToString();
					}
				}
			}
		}

		
		void InitializeComponent()
		{
			this.RunnNo = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.msg1 = new System.Windows.Forms.Label();
			this.bt_ok = new System.Windows.Forms.Button();
			this.bt_cancel = new System.Windows.Forms.Button();
			this.btn_Select = new System.Windows.Forms.Button();
			this.listView1 = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
			this.btn_Delete = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// RunnNo
			// 
			this.RunnNo.Location = new System.Drawing.Point(159, 55);
			this.RunnNo.Name = "RunnNo";
			this.RunnNo.Size = new System.Drawing.Size(100, 37);
			this.RunnNo.TabIndex = 0;
			this.RunnNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(87, 58);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(68, 29);
			this.label1.TabIndex = 1;
			this.label1.Text = "เลขลำดับ";
			// 
			// msg1
			// 
			this.msg1.AutoSize = true;
			this.msg1.ForeColor = System.Drawing.Color.Blue;
			this.msg1.Location = new System.Drawing.Point(12, 9);
			this.msg1.Name = "msg1";
			this.msg1.Size = new System.Drawing.Size(106, 29);
			this.msg1.TabIndex = 2;
			this.msg1.Text = "ประเภทครุภัณฑ์";
			// 
			// bt_ok
			// 
			this.bt_ok.BackColor = System.Drawing.SystemColors.Control;
			this.bt_ok.Location = new System.Drawing.Point(60, 136);
			this.bt_ok.Name = "bt_ok";
			this.bt_ok.Size = new System.Drawing.Size(75, 36);
			this.bt_ok.TabIndex = 1;
			this.bt_ok.Text = "บันทึก";
			this.bt_ok.UseVisualStyleBackColor = false;
			this.bt_ok.Click += new System.EventHandler(this.bt_ok_Click);
			// 
			// bt_cancel
			// 
			this.bt_cancel.BackColor = System.Drawing.SystemColors.Control;
			this.bt_cancel.Location = new System.Drawing.Point(219, 136);
			this.bt_cancel.Name = "bt_cancel";
			this.bt_cancel.Size = new System.Drawing.Size(75, 36);
			this.bt_cancel.TabIndex = 2;
			this.bt_cancel.Text = "ยกเลิก";
			this.bt_cancel.UseVisualStyleBackColor = false;
			this.bt_cancel.Click += new System.EventHandler(this.bt_cancel_Click);
			// 
			// btn_Select
			// 
			this.btn_Select.Location = new System.Drawing.Point(633, 324);
			this.btn_Select.Name = "btn_Select";
			this.btn_Select.Size = new System.Drawing.Size(102, 70);
			this.btn_Select.TabIndex = 3;
			this.btn_Select.Text = "Select";
			this.btn_Select.UseVisualStyleBackColor = true;
			this.btn_Select.Click += new System.EventHandler(this.btn_Select_Click);
			// 
			// listView1
			// 
			this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
									this.columnHeader1,
									this.columnHeader2,
									this.columnHeader3,
									this.columnHeader4,
									this.columnHeader5,
									this.columnHeader6,
									this.columnHeader7});
			this.listView1.FullRowSelect = true;
			this.listView1.GridLines = true;
			this.listView1.Location = new System.Drawing.Point(356, 12);
			this.listView1.Name = "listView1";
			this.listView1.Size = new System.Drawing.Size(606, 281);
			this.listView1.TabIndex = 4;
			this.listView1.UseCompatibleStateImageBehavior = false;
			this.listView1.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "BYear";
			this.columnHeader1.Width = 94;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "ASClass_Id";
			this.columnHeader2.Width = 108;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "ASType_Id";
			this.columnHeader3.Width = 96;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "No1";
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "No2";
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "No3";
			// 
			// columnHeader7
			// 
			this.columnHeader7.Text = "No4";
			// 
			// btn_Delete
			// 
			this.btn_Delete.Location = new System.Drawing.Point(765, 324);
			this.btn_Delete.Name = "btn_Delete";
			this.btn_Delete.Size = new System.Drawing.Size(102, 70);
			this.btn_Delete.TabIndex = 5;
			this.btn_Delete.Text = "Delete";
			this.btn_Delete.UseVisualStyleBackColor = true;
			this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
			// 
			// frm_asset_srunno
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.ClientSize = new System.Drawing.Size(356, 190);
			this.Controls.Add(this.btn_Delete);
			this.Controls.Add(this.listView1);
			this.Controls.Add(this.btn_Select);
			this.Controls.Add(this.bt_cancel);
			this.Controls.Add(this.bt_ok);
			this.Controls.Add(this.msg1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.RunnNo);
			this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frm_asset_srunno";
			this.Text = "การกำหนดเลขสำดับ";
			this.Load += new System.EventHandler(this.frm_asset_srunno_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		void frm_asset_srunno_Load(object sender, System.EventArgs e)
		{
			listView1.Visible = false;
			btn_Delete.Visible = false;
			btn_Select.Visible =false;
		}
		
		void bt_ok_Click(object sender, System.EventArgs e)
		{
			// Text that fails to parse is refused with a message. Negative numbers are refused
			// without a message.
			int rnnum = 0;
			try{
				rnnum =  Int32.Parse(RunnNo.Text.Trim());
			}catch{
				rnnum = -1;
				MessageBox.Show(this,"ไม่สามารถทำการบันทึกได้!");
			}
			if(rnnum >= 0){//แปลงเป็นตัวเลขได้
				string msgruntype =msg1.Text.Trim();
				DB_MIS1 db1 = new DB_MIS1();
				if(set==1){
				// The update runs first. A result not above zero counts as no row updated, so an
				// insert is tried next.
				if(db1.SQLExecute("update mis.AssetRunNo set No1="+rnnum.ToString().Trim()+" where ASClass_Id='"+SqlText(msgruntype.Substring(0,5))+"'   and  ASType_Id='"+SqlText(cASTypeID.Substring(0,13))+"' ")>0){
					MessageBox.Show(this,"ทำการบันทึกเรียบร้อยแล้ว");
						this.Close();
					}else{
						// The new row stores Byear and puts rnnum in No1 with No2 to No4 at zero,
						// e.g. rnnum 15 gives 15,0,0,0.
						if(db1.SQLExecute("insert  into  mis.AssetRunNo (BYear,ASClass_Id,ASType_Id,No1,No2,No3,No4) values('"+SqlText(Byear)+"','"+SqlText(msgruntype.Substring(0,5))+"','"+SqlText(cASTypeID.Substring(0,13))+"',"+rnnum.ToString()+",0,0,0 )") >0){
							MessageBox.Show(this,"ทำการบันทึกเรียบร้อยแล้ว");
								this.Close();	
						}else{
							// The form stays open on failure, so the number can be edited and
							// saved again.
							MessageBox.Show(this,"ไม่สามารถทำการบันทึกได้!");
						}
					}
				}
				if(set==2)
				{
				if(db1.SQLExecute("update mis.AssetRunNo set No2="+rnnum.ToString().Trim()+" where ASClass_Id='"+SqlText(msgruntype.Substring(0,5))+"'  and  ASType_Id='"+SqlText(cASTypeID.Substring(0,13))+"' ")>0){
					MessageBox.Show(this,"ทำการบันทึกเรียบร้อยแล้ว");
						this.Close();
					}else{
					// Same as the No1 branch, but the inserted row has rnnum in No2, e.g.
					// 0,15,0,0.
					if(db1.SQLExecute("insert  into  mis.AssetRunNo (BYear,ASClass_Id,ASType_Id,No1,No2,No3,No4) values('"+SqlText(Byear)+"','"+SqlText(msgruntype.Substring(0,5))+"','"+SqlText(cASTypeID.Substring(0,13))+"',0,"+rnnum.ToString()+",0,0 )") >0){
							MessageBox.Show(this,"ทำการบันทึกเรียบร้อยแล้ว");
							this.Close();	
						}else{
							MessageBox.Show(this,"ไม่สามารถทำการบันทึกได้!");
						}
					}
					
				}
				
				
			}
		}
		
		void bt_cancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		
		void btn_Select_Click(object sender, System.EventArgs e)
		{
			// Cleared first so repeated clicks don't stack duplicate rows.
			listView1.Items.Clear();
			ListViewItem item;
			DB_MIS1 db1 = new DB_MIS1();
			DataSet dt1 = db1.DataSetSelect("select  *  from   mis.AssetRunNo");
			// The "no data" message appears only when no table comes back. An empty table just
			// leaves the list empty.
			if(dt1.Tables.Count>0)
			{
				if(dt1.Tables[0].Rows.Count>0)
				{
					for(int i = 0; i<dt1.Tables[0].Rows.Count;i++)
					{
						item = new ListViewItem(dt1.Tables[0].Rows[i]["BYear"].ToString());
						item.SubItems.Add(dt1.Tables[0].Rows[i]["ASClass_Id"].ToString());
						item.SubItems.Add(dt1.Tables[0].Rows[i]["ASType_Id"].ToString());
						item.SubItems.Add(dt1.Tables[0].Rows[i]["No1"].ToString());
						item.SubItems.Add(dt1.Tables[0].Rows[i]["No2"].ToString());
						item.SubItems.Add(dt1.Tables[0].Rows[i]["No3"].ToString());
						item.SubItems.Add(dt1.Tables[0].Rows[i]["No4"].ToString());
						listView1.Items.Add(item);
					}
				}
			}else{
				MessageBox.Show("ไม่มีข้อมูล");
			}
			
		}
		
		void btn_Delete_Click(object sender, System.EventArgs e)
		{
			DB_MIS1 db1 = new DB_MIS1();
			// The year and class here are fixed literals, not the values passed to SetDatas.
			if(db1.SQLExecute("delete  from  mis.AssetRunNo  Where BYear='2557'  and ASClass_Id='04.00'")>0)
			{
				MessageBox.Show("ลบแล้ว");
			}
		}
	}
}

/*
 * Provides a WinForms dialog for looking up, adding and editing supplier records in
 * mis.gf_Supplier and each supplier's bank accounts in mis.gf_SuppBank. A lookup by tax number or
 * name fills the text boxes and the bank list, then switches the form between edit mode
 * (EnableAllControl) and view mode (DisableAllControl). What the user may change depends on the
 * prefix of LogonDatas.cUserId. Saving first tries an update of an existing row through
 * Check_Save_Update and falls back to an insert in Save1. All SQL is built by string
 * concatenation, with user text passed through SqlText.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Naga_OfficeLib1;
namespace MiriZa
{
	/// <summary>
	/// Summary description for FormAddSupplier.
	/// </summary>
	public class FormAddSupplier : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Button bt_fsupp;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label3;
		/// <summary>
		/// Radio-button pair for the supplier type. v_type1 is stored as "1" and v_type2 as "2";
		/// v_type1 is the default after ClearValue.
		/// </summary>
		private System.Windows.Forms.GroupBox v_type;
		private System.Windows.Forms.RadioButton v_type2;
		private System.Windows.Forms.RadioButton v_type1;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button bt_cancel;
		private System.Windows.Forms.Button bt_save;
		private System.Windows.Forms.Button bt_new;
		/// <summary>
		/// Shows one row per bank account, with columns in the order acc_no, acc_name, bank_id,
		/// bank_name. The add and delete handlers read the account number from SubItems[0].
		/// </summary>
		private System.Windows.Forms.ListView listItem;
		private System.Windows.Forms.ColumnHeader acc_no;
		private System.Windows.Forms.ColumnHeader acc_name;
		private System.Windows.Forms.ColumnHeader bank_id;
		private System.Windows.Forms.Button del_item;
		private System.Windows.Forms.Button add_item;
		private System.Windows.Forms.ColumnHeader bank_name;
		/// <summary>
		/// Holds the supplier key, up to 13 characters. It also serves as the search box: text
		/// starting with "*" searches by supplier name instead of key.
		/// </summary>
		private System.Windows.Forms.TextBox tax_no;
		private System.Windows.Forms.TextBox supp_name;
		private System.Windows.Forms.TextBox supp_add;
		private System.Windows.Forms.TextBox supp_id;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox owner_name;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FormAddSupplier()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAddSupplier));
            this.label7 = new System.Windows.Forms.Label();
            this.tax_no = new System.Windows.Forms.TextBox();
            this.bt_fsupp = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.supp_name = new System.Windows.Forms.TextBox();
            this.supp_add = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.v_type = new System.Windows.Forms.GroupBox();
            this.v_type2 = new System.Windows.Forms.RadioButton();
            this.v_type1 = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.supp_id = new System.Windows.Forms.TextBox();
            this.bt_cancel = new System.Windows.Forms.Button();
            this.bt_save = new System.Windows.Forms.Button();
            this.bt_new = new System.Windows.Forms.Button();
            this.listItem = new System.Windows.Forms.ListView();
            this.acc_no = new System.Windows.Forms.ColumnHeader();
            this.acc_name = new System.Windows.Forms.ColumnHeader();
            this.bank_id = new System.Windows.Forms.ColumnHeader();
            this.bank_name = new System.Windows.Forms.ColumnHeader();
            this.del_item = new System.Windows.Forms.Button();
            this.add_item = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.owner_name = new System.Windows.Forms.TextBox();
            this.v_type.SuspendLayout();
            this.SuspendLayout();
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label7.Location = new System.Drawing.Point(25, 13);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(123, 31);
            this.label7.TabIndex = 23;
            this.label7.Text = "รหัสผู้ขาย";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tax_no
            // 
            this.tax_no.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.tax_no.Location = new System.Drawing.Point(154, 10);
            this.tax_no.MaxLength = 13;
            this.tax_no.Name = "tax_no";
            this.tax_no.Size = new System.Drawing.Size(175, 37);
            this.tax_no.TabIndex = 0;
            // 
            // bt_fsupp
            // 
            this.bt_fsupp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.bt_fsupp.Location = new System.Drawing.Point(329, 10);
            this.bt_fsupp.Name = "bt_fsupp";
            this.bt_fsupp.Size = new System.Drawing.Size(31, 37);
            this.bt_fsupp.TabIndex = 1;
            this.bt_fsupp.Text = "?";
            this.bt_fsupp.UseVisualStyleBackColor = false;
            this.bt_fsupp.Click += new System.EventHandler(this.bt_fsupp_Click);
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(370, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(432, 67);
            this.label2.TabIndex = 12;
            this.label2.Text = "หมายเหตุ รหัสผู้ขาย  คือ  เลขประจำตัวผู้เสียภาษี(นิติบุคคล) หรือ  เลขทะเบียนพาณิช" +
    "ย์ หรือ เลขบัตรประชาชน (บุคคลธรรมดา)";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // supp_name
            // 
            this.supp_name.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.supp_name.Location = new System.Drawing.Point(154, 83);
            this.supp_name.MaxLength = 100;
            this.supp_name.Name = "supp_name";
            this.supp_name.Size = new System.Drawing.Size(648, 37);
            this.supp_name.TabIndex = 2;
            // 
            // supp_add
            // 
            this.supp_add.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.supp_add.Location = new System.Drawing.Point(154, 124);
            this.supp_add.MaxLength = 100;
            this.supp_add.Name = "supp_add";
            this.supp_add.Size = new System.Drawing.Size(648, 37);
            this.supp_add.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label1.Location = new System.Drawing.Point(21, 83);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(123, 37);
            this.label1.TabIndex = 28;
            this.label1.Text = "ชื่อผู้ขาย";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label3.Location = new System.Drawing.Point(21, 124);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(123, 37);
            this.label3.TabIndex = 29;
            this.label3.Text = "ที่อยู่ผู้ขาย";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // v_type
            // 
            this.v_type.Controls.Add(this.v_type2);
            this.v_type.Controls.Add(this.v_type1);
            this.v_type.Location = new System.Drawing.Point(154, 207);
            this.v_type.Name = "v_type";
            this.v_type.Size = new System.Drawing.Size(299, 69);
            this.v_type.TabIndex = 4;
            this.v_type.TabStop = false;
            this.v_type.Text = "ประเภทของผู้ขาย";
            // 
            // v_type2
            // 
            this.v_type2.Location = new System.Drawing.Point(175, 30);
            this.v_type2.Name = "v_type2";
            this.v_type2.Size = new System.Drawing.Size(113, 29);
            this.v_type2.TabIndex = 1;
            this.v_type2.Text = "นิติบุคคล";
            // 
            // v_type1
            // 
            this.v_type1.Checked = true;
            this.v_type1.Location = new System.Drawing.Point(21, 30);
            this.v_type1.Name = "v_type1";
            this.v_type1.Size = new System.Drawing.Size(144, 29);
            this.v_type1.TabIndex = 0;
            this.v_type1.TabStop = true;
            this.v_type1.Text = "บุคคลธรรมดา";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label4.Location = new System.Drawing.Point(19, 286);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(131, 40);
            this.label4.TabIndex = 32;
            this.label4.Text = "รหัสผู้ขาย GFMIS";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // supp_id
            // 
            this.supp_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.supp_id.Location = new System.Drawing.Point(154, 286);
            this.supp_id.MaxLength = 10;
            this.supp_id.Name = "supp_id";
            this.supp_id.Size = new System.Drawing.Size(175, 37);
            this.supp_id.TabIndex = 5;
            // 
            // bt_cancel
            // 
            this.bt_cancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.bt_cancel.Location = new System.Drawing.Point(689, 227);
            this.bt_cancel.Name = "bt_cancel";
            this.bt_cancel.Size = new System.Drawing.Size(113, 49);
            this.bt_cancel.TabIndex = 11;
            this.bt_cancel.Text = "ยกเลิก";
            this.bt_cancel.UseVisualStyleBackColor = false;
            this.bt_cancel.Click += new System.EventHandler(this.bt_cancel_Click);
            // 
            // bt_save
            // 
            this.bt_save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.bt_save.Location = new System.Drawing.Point(576, 227);
            this.bt_save.Name = "bt_save";
            this.bt_save.Size = new System.Drawing.Size(113, 49);
            this.bt_save.TabIndex = 10;
            this.bt_save.Text = "บันทึก";
            this.bt_save.UseVisualStyleBackColor = false;
            this.bt_save.Click += new System.EventHandler(this.bt_save_Click);
            // 
            // bt_new
            // 
            this.bt_new.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.bt_new.Location = new System.Drawing.Point(463, 227);
            this.bt_new.Name = "bt_new";
            this.bt_new.Size = new System.Drawing.Size(113, 49);
            this.bt_new.TabIndex = 9;
            this.bt_new.Text = "เพิ่มใหม่";
            this.bt_new.UseVisualStyleBackColor = false;
            this.bt_new.Click += new System.EventHandler(this.bt_new_Click);
            // 
            // listItem
            // 
            this.listItem.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.acc_no,
            this.acc_name,
            this.bank_id,
            this.bank_name});
            this.listItem.FullRowSelect = true;
            this.listItem.HideSelection = false;
            this.listItem.Location = new System.Drawing.Point(21, 375);
            this.listItem.Name = "listItem";
            this.listItem.Size = new System.Drawing.Size(781, 168);
            this.listItem.TabIndex = 6;
            this.listItem.UseCompatibleStateImageBehavior = false;
            this.listItem.View = System.Windows.Forms.View.Details;
            // 
            // acc_no
            // 
            this.acc_no.Text = "เลขที่บัญชี";
            this.acc_no.Width = 120;
            // 
            // acc_name
            // 
            this.acc_name.Text = "ชื่อบัญชี";
            this.acc_name.Width = 180;
            // 
            // bank_id
            // 
            this.bank_id.Text = "รหัสธนาคาร";
            this.bank_id.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bank_id.Width = 80;
            // 
            // bank_name
            // 
            this.bank_name.Text = "ชื่อธนาคาร";
            this.bank_name.Width = 180;
            // 
            // del_item
            // 
            this.del_item.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.del_item.Location = new System.Drawing.Point(648, 316);
            this.del_item.Name = "del_item";
            this.del_item.Size = new System.Drawing.Size(154, 49);
            this.del_item.TabIndex = 8;
            this.del_item.Text = "ลบ บัญชีธนาคาร";
            this.del_item.UseVisualStyleBackColor = false;
            this.del_item.Click += new System.EventHandler(this.del_item_Click);
            // 
            // add_item
            // 
            this.add_item.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.add_item.Location = new System.Drawing.Point(463, 316);
            this.add_item.Name = "add_item";
            this.add_item.Size = new System.Drawing.Size(175, 49);
            this.add_item.TabIndex = 7;
            this.add_item.Text = "เพิ่ม บัญชีธนาคาร";
            this.add_item.UseVisualStyleBackColor = false;
            this.add_item.Click += new System.EventHandler(this.add_item_Click);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label5.Location = new System.Drawing.Point(21, 165);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(123, 37);
            this.label5.TabIndex = 34;
            this.label5.Text = "ชื่อเจ้าของ";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // owner_name
            // 
            this.owner_name.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.owner_name.Location = new System.Drawing.Point(154, 165);
            this.owner_name.MaxLength = 100;
            this.owner_name.Name = "owner_name";
            this.owner_name.Size = new System.Drawing.Size(648, 37);
            this.owner_name.TabIndex = 4;
            // 
            // FormAddSupplier
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 29F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Azure;
            this.ClientSize = new System.Drawing.Size(818, 552);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.owner_name);
            this.Controls.Add(this.del_item);
            this.Controls.Add(this.add_item);
            this.Controls.Add(this.listItem);
            this.Controls.Add(this.bt_cancel);
            this.Controls.Add(this.bt_save);
            this.Controls.Add(this.bt_new);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.supp_id);
            this.Controls.Add(this.v_type);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.supp_add);
            this.Controls.Add(this.supp_name);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tax_no);
            this.Controls.Add(this.bt_fsupp);
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormAddSupplier";
            this.Text = "บันทึกข้อมูลผู้ขาย";
            this.Load += new System.EventHandler(this.FormAddSupplier_Load);
            this.v_type.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
		/// <summary>
		/// On load the form starts empty and in edit mode, with focus on the key box.
		/// </summary>
		private void FormAddSupplier_Load(object sender, System.EventArgs e)
		{
			ClearValue();
			EnableAllControl();
			tax_no.Focus();
		}
		/// <summary>
		/// Resets every input and empties the bank list. It leaves the Enabled state of controls
		/// unchanged, so callers pair it with EnableAllControl or DisableAllControl.
		/// </summary>
		private void ClearValue()
		{
			tax_no.Text="";
			supp_name.Text="";
			supp_add.Text="";
			owner_name.Text="";
			supp_id.Text="";
			v_type1.Checked=true;
			listItem.Items.Clear();
		}
		/// <summary>
		/// Edit mode enables all inputs plus save and cancel. New and both bank-account buttons are
		/// disabled, so callers that need the bank buttons must re-enable them after this call.
		/// </summary>
		private void EnableAllControl()
		{
			tax_no.Enabled=true;
			supp_name.Enabled=true;
			bt_fsupp.Enabled=true;
			supp_add.Enabled=true;
			owner_name.Enabled=true;
			supp_id.Enabled=true;
			v_type1.Enabled=true;
			v_type2.Enabled=true;
			listItem.Enabled=true;
			bt_new.Enabled=false;
			bt_save.Enabled=true;
			bt_cancel.Enabled=true;
			add_item.Enabled=false;
			del_item.Enabled=false;
		}
		/// <summary>
		/// View mode locks all inputs, so only bt_new stays usable. Callers re-enable the bank
		/// buttons and list afterwards when a supplier has been loaded.
		/// </summary>
		private void DisableAllControl()
		{
			tax_no.Enabled=false;
			supp_name.Enabled=false;
			bt_fsupp.Enabled=false;
			supp_add.Enabled=false;
			owner_name.Enabled=false;
			supp_id.Enabled=false;
			v_type1.Enabled=false;
			v_type2.Enabled=false;
			listItem.Enabled=false;
			bt_new.Enabled=true;
			bt_save.Enabled=false;
			bt_cancel.Enabled=false;
			add_item.Enabled=false;
			del_item.Enabled=false;
		}
		private void bt_fsupp_Click(object sender, System.EventArgs e)
		{
			// A blank key box makes the click do nothing at all.
			if(tax_no.Text.Trim().Length>0)
			{
				DataSet lds_data = new DataSet();  
				string cSql="";
				this.Cursor=Cursors.WaitCursor;
				try
				{
					if(tax_no.Text.Trim().Length>0)
					{
						// Example: "*abc" becomes a LIKE '%abc%' search on supp_name using the
						// untrimmed remainder after the star. Any other text is trimmed and
						// matched exactly against tax_no.
						if(tax_no.Text.Substring(0,1).Equals("*"))
						{
							cSql="select * from mis.gf_Supplier where supp_name like '%"+SqlText(tax_no.Text.Substring(1))+"%' ";
						}
						else
						{
							cSql="select* from mis.gf_Supplier where tax_no = '"+SqlText(tax_no.Text.Trim())+"' ";
						}
						lds_data = new DB_MIS1().DataSetSelect(cSql);
					}
				}
				catch{ 
					// The cursor is restored before the error box appears, and the handler stops,
					// leaving the form state unchanged.
					this.Cursor=Cursors.Default;
					new ErrorBox().ReadDataError(this);return ;
				}	
				this.Cursor=Cursors.Default;
				if(lds_data.Tables.Count>0)
				{
					if(lds_data.Tables[0].Rows.Count>1)
					{
						FormFind1 lfound_data=new FormFind1();
						for(int i=0; i<lds_data.Tables[0].Rows.Count; i++ )
						{
                            // Each choice line is column 0 padded to 13 characters, then a space,
                            // then column 2. For example, "12345" becomes "12345" plus 8 spaces, a
                            // space and the name. This lets the first 13 characters be cut back
                            // out below.
                            lfound_data.addItem(lds_data.Tables[0].Rows[i][0].ToString().PadRight(13, ' ')+" "+lds_data.Tables[0].Rows[i][2].ToString());
						}
				
						lds_data.Clear();
						lfound_data.ShowDialog(this);
						cSql =lfound_data.getValues();
						// A picked line longer than 13 characters yields its first 13 characters
						// as the key. An empty or short return clears the key, so the load step
						// below is skipped.
						if(cSql.Length>13)
						{
							tax_no.Text=cSql.Substring(0,13);
						}			
						else
						{
							tax_no.Text="";
						}
					}
					else if(lds_data.Tables[0].Rows.Count>0)
					{
						// With exactly one match, column 0 is copied into the key box directly,
						// without a chooser.
						tax_no.Text= lds_data.Tables[0].Rows[0][0].ToString();
						
					}
					lds_data.Clear();
				}
				else
				{
					ClearValue();
				}
				// Keys shorter than 10 characters after trimming are treated as not found, so
				// nothing is loaded.
				if(tax_no.Text.Trim().Length>=10)
				{
                    LoadSupplier(tax_no.Text.Trim());
                    LoadSuppBank(tax_no.Text.Trim());
					DisableAllControl();
					add_item.Enabled=true;
					del_item.Enabled=true;
					listItem.Enabled=true;
				}
				// The prefix checks decide the final button state and run whether or not a
				// supplier was loaded.
				if(LogonDatas.cUserId.Substring(0,2)=="FN" || LogonDatas.cUserId.Substring(0,5)=="GF000")
				{
					bt_save.Enabled=true;
					add_item.Enabled=true;
					del_item.Enabled=true;
					EnableAllControl();
					tax_no.Enabled=false;
				}
				else
				{
					bt_save.Enabled=false;
					add_item.Enabled=false;
					del_item.Enabled=false;
					// Read-only users get a different caption on bt_new, which they use to start
					// another search.
					bt_new.Text="ค้นหาใหม่";
				}

			}
		}
		/// <summary>
		/// Fills the inputs from the first row matching the trimmed text of the key box. It clears
		/// the form when no row comes back.
		/// </summary>
		private void LoadSupplier(string cTaxNo)
		{
			DataSet lds_data = new DataSet();  
			string cSql="";
			this.Cursor=Cursors.WaitCursor;
			try
			{
				cSql="select* from mis.gf_Supplier where tax_no = '"+SqlText(tax_no.Text.Trim())+"' ";
				lds_data = new DB_MIS1().DataSetSelect(cSql);
				
			}
			catch{ 
				this.Cursor=Cursors.Default;
				new ErrorBox().ReadDataError(this);return ;
			}	
			this.Cursor=Cursors.Default;
			if(lds_data.Tables.Count>0)
			{
				if(lds_data.Tables[0].Rows.Count>0)
				{
					tax_no.Text=lds_data.Tables[0].Rows[0]["tax_no"].ToString();
					supp_name.Text=lds_data.Tables[0].Rows[0]["supp_name"].ToString();
					supp_add.Text=lds_data.Tables[0].Rows[0]["supp_address"].ToString();
					owner_name.Text=lds_data.Tables[0].Rows[0]["owner_name"].ToString();
					supp_id.Text=lds_data.Tables[0].Rows[0]["supp_id"].ToString();
					// Column 5 is read by position as the supplier type. A value other than "1" or
					// "2" leaves the radio buttons as they were.
					if(lds_data.Tables[0].Rows[0][5].ToString().Equals("1"))
					{
						v_type1.Checked=true;
					}
					if(lds_data.Tables[0].Rows[0][5].ToString().Equals("2"))
					{
						v_type2.Checked=true;
					}

				}
				else
				{
					ClearValue();
				}
				lds_data.Clear();
			}
			else
			{
				ClearValue();
			}

		}
		/// <summary>
		/// Replaces the bank list with the rows of mis.v_gf_SuppBank for the key. If the query
		/// fails, the error box is shown and the old list stays.
		/// </summary>
		private void LoadSuppBank(string cTaxNo)
		{
			DataSet lds_data = new DataSet();  
			string cSql="";
			this.Cursor=Cursors.WaitCursor;
			try
			{
				cSql="select * from mis.v_gf_SuppBank where tax_no='"+SqlText(cTaxNo)+"' ";
				lds_data = new DB_MIS1().DataSetSelect(cSql);
				
			}
			catch{ 
				this.Cursor=Cursors.Default;
				new ErrorBox().ReadDataError(this);return ;
			}	
			this.Cursor=Cursors.Default;
			if(lds_data.Tables.Count>0)
			{
				listItem.Items.Clear();
				ListViewItem litem;
				for(int i=0; i<lds_data.Tables[0].Rows.Count; i++)
				{
					litem  = new ListViewItem(lds_data.Tables[0].Rows[i]["acc_no"].ToString());
					litem.SubItems.Add(lds_data.Tables[0].Rows[i]["acc_name"].ToString());
					litem.SubItems.Add(lds_data.Tables[0].Rows[i]["bank_id"].ToString());
					litem.SubItems.Add(lds_data.Tables[0].Rows[i]["bank_name"].ToString()); 
					listItem.Items.Add(litem);
				}
				lds_data.Clear();
			}
		} 
		//clear values
		private void bt_new_Click(object sender, System.EventArgs e)
		{
			// Same reset as on load: empty inputs, edit mode, focus on the key.
			ClearValue();
			EnableAllControl();
			tax_no.Focus();
		}


		/// <summary>
		/// Returns true when an existing record was found, whether or not it was updated. It returns
		/// false when the user is outside GF/FN, the id is under 10 characters, or no record exists.
		/// On false the caller goes on to the insert check.
		/// </summary>
		private bool Check_Save_Update()
		{
			// Starts false and becomes true as soon as a matching row exists. A "No" answer to the
			// prompt therefore still blocks the insert path in bt_save_Click.
			bool complete=false;
			if(LogonDatas.cUserId.Substring(0,2)=="GF" || LogonDatas.cUserId.Substring(0,2)=="FN")
			{
			if(tax_no.Text.Trim().Length>=10)
			{
				DB_MIS1 db1 = new DB_MIS1();
				DataSet lds_Data1 = db1.DataSetSelect("select tax_no,supp_name from mis.gf_Supplier where tax_no='"+SqlText(tax_no.Text.Trim())+"' ");
				if(lds_Data1.Tables.Count>0)
				{
					if(lds_Data1.Tables[0].Rows.Count>0)
					{
						complete=true;
						if(MessageBox.Show("ข้อมูลผู้ขาย รหัส นี้ มีอยู่ในระบบแล้ว คุณต้องการปรับปรุงข้อมูลหรือไม่?","ยืนยันการบันทึกรายการ",
							MessageBoxButtons.YesNo,MessageBoxIcon.Exclamation)==DialogResult.Yes)
						{
							wr_GenSQLStatement sqlPKS = new wr_GenSQLStatement(); 
							wr_ComboBox wcb = new wr_ComboBox();
							sqlPKS.AddField("supp_id",supp_id.Text.Trim()); 
							sqlPKS.AddField("supp_name",supp_name.Text.Trim()); 
							sqlPKS.AddField("supp_address",supp_add.Text.Trim()); 
							sqlPKS.AddField("owner_name",owner_name.Text.Trim()); 
							if(v_type2.Checked)
							{
								sqlPKS.AddField("supp_type","2");
							}
							else
							{
								sqlPKS.AddField("supp_type","1");
							}
							// Updates the row by key. tax_no itself is never in the SET list, so
							// the key cannot be changed here.
							sqlPKS.createUpdate("mis.gf_Supplier"," tax_no='"+SqlText(tax_no.Text.Trim())+"' ");
							if(db1.SQLExecuteRun(sqlPKS.Serialization())>0)
							{ 
								MessageBox.Show(this,"ทำการบันทึกปรับปรุงเรียบร้อยแล้ว","แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Information); 	
								complete=true;
								DisableAllControl();
								add_item.Enabled=true;
								del_item.Enabled=true;
								listItem.Enabled=true;
							}
							else
							{
								MessageBox.Show(this,"ไม่สามารถบันทึกข้อมูลได้!","แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Error);
							}

						}
					}
				}
			}
			}
			return complete;
			
		}
		//save
		private void bt_save_Click(object sender, System.EventArgs e)
		{
			// Insert is only attempted when no existing row was found or the user lacks the GF/FN
			// prefix.
			if(Check_Save_Update())
				return ;
			// Because the key box limits typing to 13 characters, this check in practice needs
			// exactly 13. Failing it, or leaving the name or address blank, returns silently with
			// no message.
			if(tax_no.Text.Trim().Length>=13 && supp_name.Text.Trim().Length>0 && supp_add.Text.Trim().Length>0)
			{ 
			if(supp_id.Text.Trim().Length<=0)
			{
				// An empty supp_id defaults to the full key text.
				supp_id.Text=tax_no.Text;
			}
				Save1();
			}
		}
		/// <summary>
		/// Inserts a new supplier row with supp_status "1" and the chosen type. It reports the
		/// result in a message box but does not change which controls are enabled.
		/// </summary>
		private void Save1()
		{
			DB_MIS1 db = new DB_MIS1();
			
			
				wr_GenSQLStatement sqlPKS = new wr_GenSQLStatement(); 
				wr_ComboBox wcb = new wr_ComboBox();
				sqlPKS.AddField("tax_no",tax_no.Text.Trim());
				sqlPKS.AddField("supp_id",supp_id.Text.Trim()); 
				sqlPKS.AddField("supp_name",supp_name.Text.Trim()); 
				sqlPKS.AddField("supp_address",supp_add.Text.Trim()); 
				sqlPKS.AddField("owner_name",owner_name.Text.Trim()); 
				sqlPKS.AddField("supp_status","1"); 
				if(v_type2.Checked)
				{
					sqlPKS.AddField("supp_type","2");
				}
				else
				{
					sqlPKS.AddField("supp_type","1");
				}
				sqlPKS.createInsert("mis.gf_Supplier");
				if(db.SQLExecuteRun(sqlPKS.Serialization())>0)
				{
					MessageBox.Show(this,"บันทึกข้อมูลเรียบร้อย","แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Information);
				}
				else
				{
					MessageBox.Show(this,"ไม่สามารถบันทึกข้อมูลได้!","แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Error);
				}
			
		}
		//cancel button
		private void bt_cancel_Click(object sender, System.EventArgs e)
		{
			// Cancel only locks the form; it does not clear or reload any values.
			DisableAllControl();
		}

		private void add_item_Click(object sender, System.EventArgs e)
		{
			// Only user ids starting with "FN" or "GF" may add accounts; others get a warning and
			// nothing is inserted.
			if(!(LogonDatas.cUserId.Substring(0,2)=="FN") && !(LogonDatas.cUserId.Substring(0,2)=="GF"))
			{
				MessageBox.Show(this,"กรุณาติดต่อเจ้าหน้าที่กองคลัง หรือ พัสดุกลาง เพิ่มข้อมูลให้","แจ้งเตือน",
					MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				return ;
			}
			FormSuppBank fb = new FormSuppBank();
			fb.ShowDialog(this);
			ArrayList arrValue = fb.getValues();
			// The dialog must return exactly four values, used in the order account number,
			// account name, bank id and bank name. Any other count, for example after closing the
			// dialog, does nothing.
			if(arrValue.Count==4)
			{
				for(int i=0; i<listItem.Items.Count; i++)
				{
					// Duplicate check compares the trimmed list text with the untrimmed returned
					// account number, before any database call.
					if(listItem.Items[i].SubItems[0].Text.Trim().Equals(arrValue[0].ToString()))
					{
						new ErrorBox(this,"เลขที่บัญชี ซ้ำกับที่มีอยู่แล้ว!");return ;
					}
				}
						this.Cursor=Cursors.WaitCursor;
						DB_MIS1 db = new DB_MIS1();
						wr_GenSQLStatement wrg = new wr_GenSQLStatement();
						wrg.AddField("tax_no",tax_no.Text.Trim());
						wrg.AddField("acc_no",arrValue[0].ToString());
						wrg.AddField("acc_name",arrValue[1].ToString());
						wrg.AddField("bank_id",arrValue[2].ToString());
						// Only the first three values are stored with the key; the bank name is
						// used for the list display alone.
						wrg.createInsert("mis.gf_SuppBank");
						
						if(db.SQLExecuteRun(wrg.Serialization())>0)
						{ 
							ListViewItem litem  = new ListViewItem(arrValue[0].ToString());
							litem.SubItems.Add(arrValue[1].ToString());
							litem.SubItems.Add(arrValue[2].ToString());
							litem.SubItems.Add(arrValue[3].ToString()); 
							listItem.Items.Add(litem);
						}
						else
						{
							MessageBox.Show(this,"ไม่สามารถบันทึกข้อมูลได้!","แจ้งเตือน",
								MessageBoxButtons.OK,MessageBoxIcon.Error);
						}
					
			}

		}

		private void del_item_Click(object sender, System.EventArgs e)
		{
			// Same prefix rule as adding: users outside GF/FN get an error box instead.
			if(LogonDatas.cUserId.Substring(0,2)=="GF" || LogonDatas.cUserId.Substring(0,2)=="FN")
			{
			if(listItem.SelectedItems.Count>0 && tax_no.Text.Trim().Length>=10)
			{
				try
				{ 
				// Deletes the single account matching both the key and the account number of the
				// first selected row. The list row is removed only when the delete reports at
				// least one affected row.
				if(new DB_MIS1().SQLExecute("delete from mis.gf_SuppBank where tax_no='"+SqlText(tax_no.Text.Trim())+"' "+
					" and acc_no='"+SqlText(listItem.SelectedItems[0].SubItems[0].Text.Trim())+"' ")>0)
				{
					new InfoBox(this,"ทำการลบข้อมูลบัญชีธนาคารแล้ว");
					listItem.Items.Remove(listItem.SelectedItems[0]); 
				} 
				else
				{
					new ErrorBox(this,"ไม่สามารถลบข้อมูลบัญชีธนาคารได้!");
				}
				}
				catch{}
			}

			}
			else
			{
				new ErrorBox(this,"คุณไม่มีสิทธิ์ลบข้อมูลบัญชีธนาคาร!");
			}
		}

		/// <summary>
		/// Doubles single quotes so a value can sit inside a quoted SQL literal, and turns null
		/// into an empty string. Example: O'Neil becomes O''Neil.
		/// </summary>
		private static string SqlText(string value)
		{
			if(value==null)
				return "";
			return value.Replace("'","''");
		}

	}
}

/*
 * Collects one supplier bank account. Load lists the banks from mis.gf_Bank as "id, name" entries.
 * Save checks that all three inputs are set, splits the chosen entry at its first comma and stores
 * the four values in aValues before closing; the caller then reads them through getValues. Cancel,
 * or closing the window without saving, leaves the list empty.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace MiriZa
{
	/// <summary>
	/// บัญชีธนาคารของผู้ขาย: one account entered for FormAddSupplier, which stores it in
	/// mis.gf_SuppBank. The bank is picked from mis.gf_Bank.
	/// </summary>
	public class FormSuppBank : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox acc_no;
		private System.Windows.Forms.TextBox acc_name;
		private System.Windows.Forms.ComboBox bank_id;
		private System.Windows.Forms.Button bt_save;
		private System.Windows.Forms.Button bt_cancel;
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// acc_no, acc_name, bank_id, bank_name after OK; empty when cancelled.
		/// </summary>
		private ArrayList aValues = new ArrayList();

		public FormSuppBank()
		{
			InitializeComponent();
		}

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
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.acc_no = new System.Windows.Forms.TextBox();
			this.acc_name = new System.Windows.Forms.TextBox();
			this.bank_id = new System.Windows.Forms.ComboBox();
			this.bt_save = new System.Windows.Forms.Button();
			this.bt_cancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Name = "label1";
			this.label1.TabIndex = 0;
			this.label1.Text = "เลขที่บัญชี";
			// 
			// acc_no
			// 
			this.acc_no.Location = new System.Drawing.Point(120, 12);
			this.acc_no.MaxLength = 20;
			this.acc_no.Name = "acc_no";
			this.acc_no.Size = new System.Drawing.Size(200, 37);
			this.acc_no.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 58);
			this.label2.Name = "label2";
			this.label2.TabIndex = 2;
			this.label2.Text = "ชื่อบัญชี";
			// 
			// acc_name
			// 
			this.acc_name.Location = new System.Drawing.Point(120, 55);
			this.acc_name.MaxLength = 100;
			this.acc_name.Name = "acc_name";
			this.acc_name.Size = new System.Drawing.Size(380, 37);
			this.acc_name.TabIndex = 3;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 101);
			this.label3.Name = "label3";
			this.label3.TabIndex = 4;
			this.label3.Text = "ธนาคาร";
			// 
			// bank_id
			// 
			this.bank_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.bank_id.Location = new System.Drawing.Point(120, 98);
			this.bank_id.Name = "bank_id";
			this.bank_id.Size = new System.Drawing.Size(380, 37);
			this.bank_id.TabIndex = 5;
			// 
			// bt_save
			// 
			this.bt_save.Image = global::MiriZa.Properties.Resources.save;
			this.bt_save.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.bt_save.Location = new System.Drawing.Point(300, 145);
			this.bt_save.Name = "bt_save";
			this.bt_save.Size = new System.Drawing.Size(95, 37);
			this.bt_save.TabIndex = 6;
			this.bt_save.Text = "ตกลง";
			this.bt_save.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.bt_save.Click += new System.EventHandler(this.bt_save_Click);
			// 
			// bt_cancel
			// 
			this.bt_cancel.Image = global::MiriZa.Properties.Resources.cancel;
			this.bt_cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.bt_cancel.Location = new System.Drawing.Point(405, 145);
			this.bt_cancel.Name = "bt_cancel";
			this.bt_cancel.Size = new System.Drawing.Size(95, 37);
			this.bt_cancel.TabIndex = 7;
			this.bt_cancel.Text = "ยกเลิก";
			this.bt_cancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.bt_cancel.Click += new System.EventHandler(this.bt_cancel_Click);
			// 
			// FormSuppBank
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(515, 195);
			this.Controls.Add(this.bt_cancel);
			this.Controls.Add(this.bt_save);
			this.Controls.Add(this.bank_id);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.acc_name);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.acc_no);
			this.Controls.Add(this.label1);
			this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormSuppBank";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "บัญชีธนาคารของผู้ขาย";
			this.Load += new System.EventHandler(this.FormSuppBank_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		public ArrayList getValues()
		{
			return aValues;
		}

		private void FormSuppBank_Load(object sender, System.EventArgs e)
		{
			DataSet lds_data = new DB_MIS1().DataSetSelect("select bank_id,bank_name from mis.gf_Bank order by bank_id");
			// With no rows the list stays empty, and save can never pass its check.
			if (lds_data.Tables.Count > 0)
			{
				for (int i = 0; i < lds_data.Tables[0].Rows.Count; i++)
				{
					// "id, name": the id is cut back at the first comma.
					bank_id.Items.Add(lds_data.Tables[0].Rows[i]["bank_id"].ToString().Trim() + ", " + lds_data.Tables[0].Rows[i]["bank_name"].ToString().Trim());
				}
			}
		}

		private void bt_save_Click(object sender, System.EventArgs e)
		{
			// An empty choice gives IndexOf -1 and fails the check; the list is a DropDownList, so
			// only loaded entries can be chosen.
			if (acc_no.Text.Trim().Length == 0 || acc_name.Text.Trim().Length == 0 || bank_id.Text.IndexOf(',') <= 0)
			{
				new ErrorBox(this, "กรุณากรอกข้อมูลให้ครบ!");
				return;
			}
			aValues = new ArrayList();
			aValues.Add(acc_no.Text.Trim());
			aValues.Add(acc_name.Text.Trim());
			aValues.Add(bank_id.Text.Substring(0, bank_id.Text.IndexOf(',')).Trim());
			// Only the first comma splits, so a bank name holding a comma is kept whole: "01, A,
			// B" gives id "01" and name "A, B".
			aValues.Add(bank_id.Text.Substring(bank_id.Text.IndexOf(',') + 1).Trim());
			Close();
		}

		private void bt_cancel_Click(object sender, System.EventArgs e)
		{
			aValues = new ArrayList();
			Close();
		}
	}
}

/*
 * Edits the building details held as one comma-separated text in the owner's txt_asset_detail box.
 * Load locates that box, resets the area to 0.00 and copies each known "label: value" part into
 * its field. OK checks the area and the name, then rebuilds the whole text in a fixed order, so
 * parts with any other label are dropped. Cancel closes without touching the owner.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace MiriZa
{
    /// <summary>
    /// รายละเอียดเพิ่มเติมของสิ่งก่อสร้างที่กำลังลงทะเบียน. The "+" button of frm_reg_asset1 opens it
    /// with the register form as owner and passes nothing: it reads the owner's detail box
    /// (txt_asset_detail, "ชื่ออาคาร: ..,ลักษณะอาคาร: ..,พื้นที่ใช้สอย: 0.00 ตารางเมตร" as frm_reg_asset1
    /// starts it for buildings) into its fields and writes the edited text back there on OK, so
    /// the register saves it with the asset.
    /// </summary>
	public class Form_Asset1_Detail1_Add : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox txt_build_name;
		private System.Windows.Forms.TextBox txt_build_type;
		private System.Windows.Forms.TextBox txt_area;
		private System.Windows.Forms.Button btn_Cancel;
		private System.Windows.Forms.Button btn_Ok;
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Set in Load, and null when there is no owner or no such control; OK writes only through
		/// it.
		/// </summary>
		private TextBox txtOwnerDetail = null;

		public Form_Asset1_Detail1_Add()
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
			this.label4 = new System.Windows.Forms.Label();
            this.txt_build_name = new System.Windows.Forms.TextBox();
            this.txt_build_type = new System.Windows.Forms.TextBox();
            this.txt_area = new System.Windows.Forms.TextBox();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_Ok = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "ชื่ออาคาร";
            // 
            // txt_build_name
            // 
            this.txt_build_name.Location = new System.Drawing.Point(130, 12);
            this.txt_build_name.MaxLength = 200;
            this.txt_build_name.Name = "txt_build_name";
            this.txt_build_name.Size = new System.Drawing.Size(400, 37);
            this.txt_build_name.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 58);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "ลักษณะอาคาร";
            // 
            // txt_build_type
            // 
            this.txt_build_type.Location = new System.Drawing.Point(130, 55);
            this.txt_build_type.MaxLength = 200;
            this.txt_build_type.Name = "txt_build_type";
            this.txt_build_type.Size = new System.Drawing.Size(400, 37);
            this.txt_build_type.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 101);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "พื้นที่ใช้สอย";
            // 
            // txt_area
            // 
            this.txt_area.Location = new System.Drawing.Point(130, 98);
            this.txt_area.MaxLength = 15;
            this.txt_area.Name = "txt_area";
            this.txt_area.Size = new System.Drawing.Size(150, 37);
            this.txt_area.TabIndex = 5;
            this.txt_area.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(285, 101);
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            this.label4.Text = "ตารางเมตร";
            // 
            // btn_Ok
            // 
            this.btn_Ok.Image = global::MiriZa.Properties.Resources.apply;
            this.btn_Ok.Location = new System.Drawing.Point(390, 145);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new System.Drawing.Size(53, 37);
            this.btn_Ok.TabIndex = 7;
            this.btn_Ok.UseVisualStyleBackColor = true;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Image = global::MiriZa.Properties.Resources.cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(457, 145);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(53, 37);
            this.btn_Cancel.TabIndex = 8;
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // Form_Asset1_Detail1_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(192,255,255);
            this.ClientSize = new System.Drawing.Size(545, 195);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_Ok);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_area);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_build_type);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_build_name);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 222);
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Asset1_Detail1_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "รายละเอียดเพิ่มเติม";
            this.Load += new System.EventHandler(this.Form_Asset1_Detail1_Add_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Reads "label: value" parts of the owner's detail text into the fields, e.g.
		/// "ชื่ออาคาร: อาคาร 1,ลักษณะอาคาร: คสล. 3 ชั้น,พื้นที่ใช้สอย: 1200.00 ตารางเมตร".
		/// </summary>
		private void Form_Asset1_Detail1_Add_Load(object sender, System.EventArgs e)
		{
			if (Owner != null)
			{
				// The search covers nested controls too, and the first match is used.
				Control[] aFound = Owner.Controls.Find("txt_asset_detail", true);
				if (aFound.Length > 0)
				{
					txtOwnerDetail = aFound[0] as TextBox;
				}
			}
			txt_area.Text = "0.00";
			if (txtOwnerDetail == null)
			{
				// With nowhere to write back, OK stays disabled and only cancel closes the form.
				btn_Ok.Enabled = false;
				return;
			}
			foreach (string cPart in txtOwnerDetail.Text.Split(','))
			{
				// Parts without a colon are skipped, and only the first colon splits, so a value
				// may itself contain colons.
				int n = cPart.IndexOf(':');
				if (n < 0)
				{
					continue;
				}
				string cName = cPart.Substring(0, n).Trim();
				string cValue = cPart.Substring(n + 1).Trim();
				if (cName == "ชื่ออาคาร")
				{
					txt_build_name.Text = cValue;
				}
				else if (cName == "ลักษณะอาคาร")
				{
					txt_build_type.Text = cValue;
				}
				else if (cName == "พื้นที่ใช้สอย")
				{
					// For example, "1200.00 ตารางเมตร" becomes "1200.00".
					txt_area.Text = cValue.Replace("ตารางเมตร", "").Trim();
				}
			}
		}

		private void btn_Ok_Click(object sender, System.EventArgs e)
		{
			double nArea;
			// Thousands separators are stripped before parsing, so "1,200.5" is accepted and
			// written back as "1200.50"; text that is not a number, or a negative number, keeps
			// the form open.
			if (!double.TryParse(txt_area.Text.Trim().Replace(",", ""), out nArea) || nArea < 0)
			{
				MessageBox.Show(this, "กรุณากรอกพื้นที่ใช้สอยเป็นตัวเลขด้วยครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
				txt_area.Focus();
				return;
			}
			if (txt_build_name.Text.Trim().Length == 0)
			{
				MessageBox.Show(this, "กรุณากรอกชื่ออาคารด้วยครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
				txt_build_name.Focus();
				return;
			}
			// Commas separate the parts, so a comma typed in a value would split it on the next read.
			txtOwnerDetail.Text = "ชื่ออาคาร: " + txt_build_name.Text.Trim().Replace(",", " ") +
				",ลักษณะอาคาร: " + txt_build_type.Text.Trim().Replace(",", " ") +
				",พื้นที่ใช้สอย: " + nArea.ToString("0.00") + " ตารางเมตร";
			Close();
		}

		private void btn_Cancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}
	}
}

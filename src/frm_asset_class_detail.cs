/*
 * Collects one numeric code segment and a name. A LoadForm overload sets the prefix shown in
 * lb_id. For a 4-character prefix it switches to 3 digits and a suffix, and the two-argument
 * overload also fills both boxes and locks the code. Each edit of the code is checked for an
 * integer and an all-zero value, leaving the box checks its length, and submit checks both fields
 * before setting chk. After the form closes, callers read getChk and, if it is true, getDetail.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MiriZa
{
	public class frm_asset_class_detail : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btn_cancel;
		private System.Windows.Forms.TextBox txt_astype_name;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btn_submit;
		private System.Windows.Forms.TextBox txt_astype_id;
		private System.Windows.Forms.Label lb_id;
		private System.ComponentModel.IContainer components = null;
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	
		/// <summary>
		/// Becomes true only on a successful submit, so cancelling or closing the window leaves it
		/// false and marks the entries as not confirmed.
		/// </summary>
		bool chk = false;
		/// <summary>
		/// Digits typed after the prefix and the text put after them: 2 and "" for a sub-item code
		/// under a 2-character class ("04" + "12"), 3 and "-0000" for a kind under a 4-character
		/// sub-item ("0412-" + "005" + "-0000", as frm_asset_type stores ASType_Id).
		/// </summary>
		int nDigits = 2;
		string cSuffix = "";
		
		public frm_asset_class_detail()
		{
			InitializeComponent();
		}
		
		public bool getChk(){
			return chk;
		}
		public Array getDetail(){
			// The code is the prefix plus the entry plus cSuffix, e.g. "04" + "12" gives "0412" and
			// "0412-" + "005" gives "0412-005-0000". Only the name is trimmed.
			string[] item = new string[]{this.lb_id.Text+this.txt_astype_id.Text+cSuffix,txt_astype_name.Text.Trim()};
			return item;
		}

		public void LoadForm(string pre_id){
			lb_id.Text = pre_id;
			// Any other length keeps the defaults of 2 digits and no suffix, so a prefix of "04"
			// yields codes like "0412".
			if(pre_id.Length == 4){
				lb_id.Text = pre_id + "-";
				nDigits = 3;
				cSuffix = "-0000";
				txt_astype_id.MaxLength = 3;
				// lb_id is AutoSize, so its Right grows with the added "-". Setting Text first
				// puts the box 2 pixels after the longer label.
				txt_astype_id.Left = lb_id.Right + 2;
			}
		}
		/// <summary>
		/// Edit mode needs an id of 4 characters, or a full kind id "XXYY-ZZZ-0000". The code box is then locked, so only the
		/// name can change.
		/// </summary>
		public void LoadForm(string id,string val){
			// For "0412-005-0000", the first 4 characters go through the prefix overload and
			// characters 5 to 7 give "005". A 4-character id "0412" splits into "04" and "12".
			if(id.Length > 4){
				LoadForm(id.Substring(0,4));
				txt_astype_id.Text = id.Substring(5,3);
			}else{
			lb_id.Text = id.Substring(0,2);
			txt_astype_id.Text = id.Substring(2,2);
			}
			txt_astype_name.Text = val;
			txt_astype_id.Enabled = false;

		}
		/// <summary>
		/// Catches a code shorter than nDigits. An empty box is caught at submit.
		/// </summary>
		void txt_astype_id_Leave(object sender, System.EventArgs e)
		{
			if(txt_astype_id.Text.Trim().Length > 0 && txt_astype_id.Text.Trim().Length < nDigits){
				System.Windows.Forms.MessageBox.Show("กรอกข้อมูลเป็นตัวเลข " + nDigits + " หลักครับ","รายการแจ้งเตือน");
				txt_astype_id.SelectAll();
				txt_astype_id.Focus();
			}
		}
		
		void btn_submit_Click(object sender, System.EventArgs e)
		{
			// MaxLength equals nDigits, so this accepts only a full-length code, and the name
			// needs one non-space character.
			if(txt_astype_id.Text.Trim().Length < nDigits || txt_astype_name.Text.Trim().Length <1){
				System.Windows.Forms.MessageBox.Show("กรอกข้อมูลให้ครบก่อนครับ","รายการแจ้งเตือน");
			}else{
				this.chk = true;
				this.Close();
			}
		}
		
		void btn_cancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		
		void txt_astype_id_TextChanged(object sender, System.EventArgs e)
		{
			try{
				// An empty box also fails to parse, so deleting the last digit shows this message
				// too.
				Int32.Parse(txt_astype_id.Text);
			}catch{
				System.Windows.Forms.MessageBox.Show("กรอกข้อมูลเป็นตัวเลขด้วยครับ","รายการแจ้งเตือน");
				txt_astype_id.SelectAll();
				txt_astype_id.Focus();
			}
			// "".PadLeft(nDigits,'0') gives "00" or "000", the one full-length value refused here.
			if(txt_astype_id.Text.Trim()=="".PadLeft(nDigits,'0')){
				System.Windows.Forms.MessageBox.Show("กรอกข้อมูลเป็น " + "".PadLeft(nDigits,'0') + " ไม่ได้ครับ","รายการแจ้งเตือน");
				txt_astype_id.SelectAll();
				txt_astype_id.Focus();
			}
		}
		
		void frm_asset_class_detail_Load(object sender, System.EventArgs e)
		{
			
		}
		
		void InitializeComponent()
		{
			this.btn_cancel = new System.Windows.Forms.Button();
			this.txt_astype_name = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.btn_submit = new System.Windows.Forms.Button();
			this.txt_astype_id = new System.Windows.Forms.TextBox();
			this.lb_id = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// btn_cancel
			// 
			this.btn_cancel.Location = new System.Drawing.Point(274, 116);
			this.btn_cancel.Name = "btn_cancel";
			this.btn_cancel.Size = new System.Drawing.Size(129, 37);
			this.btn_cancel.TabIndex = 28;
			this.btn_cancel.Text = "ยกเลิก";
			this.btn_cancel.UseVisualStyleBackColor = true;
			this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
			// 
			// txt_astype_name
			// 
			this.txt_astype_name.Location = new System.Drawing.Point(85, 55);
			this.txt_astype_name.MaxLength = 120;
			this.txt_astype_name.Name = "txt_astype_name";
			this.txt_astype_name.Size = new System.Drawing.Size(360, 37);
			this.txt_astype_name.TabIndex = 27;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(2, 58);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(80, 29);
			this.label2.TabIndex = 26;
			this.label2.Text = "รายละเอียด";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(17, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(37, 29);
			this.label1.TabIndex = 25;
			this.label1.Text = "รหัส";
			// 
			// btn_submit
			// 
			this.btn_submit.Location = new System.Drawing.Point(98, 116);
			this.btn_submit.Name = "btn_submit";
			this.btn_submit.Size = new System.Drawing.Size(129, 37);
			this.btn_submit.TabIndex = 24;
			this.btn_submit.Text = "ตกลง";
			this.btn_submit.UseVisualStyleBackColor = true;
			this.btn_submit.Click += new System.EventHandler(this.btn_submit_Click);
			// 
			// txt_astype_id
			// 
			this.txt_astype_id.Location = new System.Drawing.Point(85, 12);
			this.txt_astype_id.MaxLength = 2;
			this.txt_astype_id.Name = "txt_astype_id";
			this.txt_astype_id.Size = new System.Drawing.Size(60, 37);
			this.txt_astype_id.TabIndex = 23;
			this.txt_astype_id.Leave += new System.EventHandler(this.txt_astype_id_Leave);
			this.txt_astype_id.TextChanged += new System.EventHandler(this.txt_astype_id_TextChanged);
			// 
			// lb_id
			// 
			this.lb_id.AutoSize = true;
			this.lb_id.Location = new System.Drawing.Point(53, 15);
			this.lb_id.Name = "lb_id";
			this.lb_id.Size = new System.Drawing.Size(29, 29);
			this.lb_id.TabIndex = 29;
			this.lb_id.Text = "00";
			// 
			// frm_asset_class_detail
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 29F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
			this.ClientSize = new System.Drawing.Size(471, 169);
			this.Controls.Add(this.lb_id);
			this.Controls.Add(this.btn_cancel);
			this.Controls.Add(this.txt_astype_name);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btn_submit);
			this.Controls.Add(this.txt_astype_id);
			this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
			this.Name = "frm_asset_class_detail";
			this.Text = "รายละเอียด";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
	}
}

/*
 * Shows a read-only summary of purchase rows the caller has already picked and lets the user
 * accept or reject them. The caller fills it through ClearItems, setDatas for each row and
 * setTotal, shows it modally, and then reads getOk. The count and sum are passed in rather than
 * worked out from the list.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace MiriZa
{
    /// <summary>
    /// ยืนยันรายการซื้อ-จ้าง ที่เลือกจาก frm_find_buy1 ก่อนนำไปลงทะเบียนสินทรัพย์เป็นรายการเดียว
    /// </summary>
	public class frm_confirm_buy1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lb_total;
		private System.Windows.Forms.Button btn_Cancel;
		private System.Windows.Forms.Button btn_Ok;
		private System.Windows.Forms.ListView listView1;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Set only by the OK button; closing the window any other way leaves it false.
		/// </summary>
		private bool chk_Ok = false;

		public frm_confirm_buy1()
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
            this.lb_total = new System.Windows.Forms.Label();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_Ok = new System.Windows.Forms.Button();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 29);
            this.label1.TabIndex = 0;
            this.label1.Text = "รวม";
            // 
            // lb_total
            // 
            this.lb_total.AutoSize = true;
            this.lb_total.ForeColor = System.Drawing.Color.Blue;
            this.lb_total.Location = new System.Drawing.Point(65, 9);
            this.lb_total.Name = "lb_total";
            this.lb_total.Size = new System.Drawing.Size(47, 29);
            this.lb_total.TabIndex = 1;
            this.lb_total.Text = "";
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Image = global::MiriZa.Properties.Resources.cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(663, 6);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(53, 37);
            this.btn_Cancel.TabIndex = 5;
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Image = global::MiriZa.Properties.Resources.apply;
            this.btn_Ok.Location = new System.Drawing.Point(596, 6);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new System.Drawing.Size(53, 37);
            this.btn_Ok.TabIndex = 4;
            this.btn_Ok.UseVisualStyleBackColor = true;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new System.Drawing.Point(1, 51);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(725, 403);
            this.listView1.TabIndex = 6;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "เลขที่ตัดยอด";
            this.columnHeader1.Width = 110;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "รายการ";
            this.columnHeader2.Width = 300;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "ราคาต่อหน่วย";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader3.Width = 100;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "จำนวน";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader4.Width = 70;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "รวมเงิน";
            this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader5.Width = 120;
            // 
            // frm_confirm_buy1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(192,255,255);
            this.ClientSize = new System.Drawing.Size(727, 455);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_Ok);
            this.Controls.Add(this.lb_total);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 222);
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_confirm_buy1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ยืนยันรายการซื้อ-จ้าง";
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		public void setTitle(string cTitle)
		{
			this.Text = cTitle;
		}

		public void ClearItems()
		{
			listView1.Items.Clear();
			// Clears the total label too, so a reused dialog shows no stale total before setTotal
			// is called.
			lb_total.Text = "";
		}

		/// <summary>
		/// One picked purchase row as frm_find_buy1 gives it: 0 CutPaid_No, 1 item, 2 price,
		/// 3 quantity, 4 total; the later columns are not shown.
		/// </summary>
		public void setDatas(string[] aRow)
		{
			// aRow must hold at least one element; slots 1 to 4 missing from a short row become
			// empty cells, so a three-element row shows its price with a blank quantity and total.
			ListViewItem p1 = new ListViewItem(aRow[0].Trim());
			for (int i = 1; i <= 4; i++)
			{
				p1.SubItems.Add(aRow.Length > i ? aRow[i].Trim() : "");
			}
			listView1.Items.Add(p1);
		}

		public void setTotal(double nSum, int nCount)
		{
			// With nSum 1234.5 and nCount 3 the label reads "3 รายการ  เป็นเงิน 1,234.50 บาท".
			lb_total.Text = nCount.ToString("#,##0") + " รายการ  เป็นเงิน " + nSum.ToString("#,##0.00") + " บาท";
		}

		public bool getOk()
		{
			return chk_Ok;
		}

		private void btn_Ok_Click(object sender, System.EventArgs e)
		{
			chk_Ok = true;
			Close();
		}

		private void btn_Cancel_Click(object sender, System.EventArgs e)
		{
			chk_Ok = false;
			Close();
		}
	}
}

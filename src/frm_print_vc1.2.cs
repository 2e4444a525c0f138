/*
 * Prints an asset withdrawal form in Excel for one cut-off lot number. It loads every mis.Asset1
 * row with that Asset_Lot_No, ordered by Asset_Id. It then prepares the report workbook from the
 * report folder. It fills the date, the signer and one line per asset, then shows Excel to the
 * user.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.IO;
using wr_Lib1;
using wr_Lib1.msOffice;
using Pcsc;
namespace MiriZa
{
    /// <summary>
    /// พิมพ์ใบเบิกครุภัณฑ์  โดยใช้เลขที่การตัดยอด
    /// </summary>
	public class frm_print_vc1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btn_find;
		private System.Windows.Forms.TextBox txt_CutPaidNo;
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void  InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.btn_find = new System.Windows.Forms.Button();
			this.txt_CutPaidNo = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(13, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(86, 29);
			this.label1.TabIndex = 13;
			this.label1.Text = "เลขที่ตัดยอด";
			// 
			// btn_find
			// 
			this.btn_find.BackColor = System.Drawing.SystemColors.Control;
			this.btn_find.Location = new System.Drawing.Point(242, 11);
			this.btn_find.Name = "btn_find";
			this.btn_find.Size = new System.Drawing.Size(60, 38);
			this.btn_find.TabIndex = 12;
			this.btn_find.Text = "พิมพ์";
			this.btn_find.UseVisualStyleBackColor = false;
			this.btn_find.Click += new System.EventHandler(this.btn_find_Click);
			// 
			// txt_CutPaidNo
			// 
			this.txt_CutPaidNo.Location = new System.Drawing.Point(101, 12);
			this.txt_CutPaidNo.Name = "txt_CutPaidNo";
			this.txt_CutPaidNo.Size = new System.Drawing.Size(135, 37);
			this.txt_CutPaidNo.TabIndex = 11;
			// 
			// frm_print_vc1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.FromArgb(192,255,255);
			this.ClientSize = new System.Drawing.Size(314, 62);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btn_find);
			this.Controls.Add(this.txt_CutPaidNo);
			this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 222);
			this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
			this.Name = "frm_print_vc1";
			this.Text = "พิมพ์ใบเบิกครุภัณฑ์ (ตามเลขที่การตัดยอด)";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#region gendatas
		public frm_print_vc1()
		{
			InitializeComponent();
		}
		#endregion
		private void btn_find_Click(object sender, EventArgs e)
		{
            // Lot numbers shorter than 8 characters are ignored without a message.
            if (txt_CutPaidNo.Text.Length < 8){   return;  }
            wr_DataSetDB.DB_MIS1 p1 = new wr_DataSetDB.DB_MIS1();
            System.Data.DataSet p2  = p1.DataSetSelect("select * from mis.Asset1 where Asset_Lot_No='"+txt_CutPaidNo.Text.Replace("'", "''")+"' order by Asset_Lot_No,Asset_Id");
            // An empty result also returns silently, before any file is touched.
            if (!wr_Lib1.wr_CheckDataSet.HaveDatas(p2))   {    return;     }
            string pPathAndNameOld = (new ProjectPublicDatas()).getPathReport() + "VCAssetOut1_p.xls";
            string pPathAndNameNew = (new ProjectPublicDatas()).getPathReport() + "VCAssetOut1.xls";
            // The _p workbook is opened only after this CopyFile call succeeds.
            if (!new Naga_OfficeLib1.Naga_File().CopyFile(pPathAndNameNew, pPathAndNameOld, true, true))
            {
                MessageBox.Show(this, "สำเนาแฟ้มไม่ได้");
                return;
            }
            wr_Lib1.msOffice.msExcel p3 = new msExcel();
            p3.Open(pPathAndNameOld, "Sheet1", false);
            p3.Cells(2, 5, "วันที่ " + (new ThaiDate()).getThaiDate());//ใส่วันที่
            // The signer is taken from the first row only and written in parentheses at row 24,
            // column 3.
            p3.Cells(24, 3, "(" + p2.Tables[0].Rows[0]["Actor_Name"].ToString() + ")"); //ใส่ชื่อผู้ลงนาม
            #region 01
            int ii = 0; 
            int rowOld;
            double c5 = 0.0;
            double c6 = 0.0;
            double c7 = 0.0;
            // Asset lines start at sheet row 6, one row per record, so record ii goes to row 6+ii
            // with sequence ii+1.
            rowOld = 6;  //เริ่มต้นที่บรรทัดนี้
            for (ii = 0; ii < p2.Tables[0].Rows.Count; ii++)
            {
                p3.Cells(rowOld, 1, (ii + 1).ToString("0")); //ลำดับ
                p3.Cells(rowOld, 2, p2.Tables[0].Rows[ii]["Asset_Name"].ToString() + " " + p2.Tables[0].Rows[ii]["Asset_Detail"].ToString()); //ชื่อ
                c5 = wr_Double.Val(p2.Tables[0].Rows[ii]["Asset_Price"].ToString());      //ราคา
                c6 = wr_Double.Val(p2.Tables[0].Rows[ii]["Asset_Num"].ToString());      //จำนวน
                p3.Cells(rowOld, 3, c6.ToString("0")); //จำนวน
                // The line total is price times quantity, so price 1500 and quantity 2 give
                // "3,000.00".
                c7 = c5 * c6;
                p3.Cells(rowOld, 4, c7.ToString("#,##0.00")); //รวมเงิน
                p3.Cells(rowOld, 5, p2.Tables[0].Rows[ii]["Asset_Id"].ToString().Trim()); //รหัสครุภัณฑ์
                rowOld++;
            }
            #endregion
            // The workbook is left open and visible for the user to print or save.
            p3.SetVisible(true);
        }
    }
}

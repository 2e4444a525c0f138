/*
 * Lists assets from one register as '~'-joined lines and returns the id of the line the user
 * double-clicks. The caller runs find_data, shows the form modally, then reads getChk and, when it
 * is true, getValue. A single click stores the selected line split on '~'.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace MiriZa
{
	public class frm_find_asset2 : Form
	{
		#region ตัวแปร
		string[] return_values;
		private System.Windows.Forms.ListBox lv_result;
		/// <summary>
		/// Required designer variable.
		/// </summary>
        bool chk = false;
		private System.ComponentModel.IContainer components = null;

		#endregion

		#region constructor

		public frm_find_asset2()
		{
            InitializeComponent();
        }

        #endregion
		
		#region method

        /// <summary>
        /// Null gives an empty string; single quotes are doubled so a quote in the search text
        /// stays literal inside the quoted SQL value.
        /// </summary>
        private static string SqlText(string value)
        {
            if (value == null)
            {
                return "";
            }
            return value.Replace("'", "''");
        }

        /// <summary>nKind 1 searches mis.Asset1 (equipment), 2 searches mis.Asset2 (durable materials).</summary>
        public void find_data(string src, int nKind)
        {
            string cItem;
            con_db db = new con_db();
            // The table name is db.cUserServer followed by Asset2 when nKind is 2 and Asset1 for
            // any other value; a row matches if either its id or its name contains src.
            DataSet ds = db.DataSetSelect("select * from "+db.cUserServer+(nKind == 2 ? "Asset2" : "Asset1")+" where Asset_Id like '%" + SqlText(src) + "%' or Asset_Name like '%" + SqlText(src) + "%'");
            if (ds.Tables.Count > 0)
            {
                for (int i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
                {
                    // Fields are joined with " ~ ", so splitting on '~' later leaves spaces that
                    // getValue trims; new lines are appended to whatever the list already holds.
                    cItem = ds.Tables[0].Rows[i]["Asset_Id"].ToString().Trim() + " ~ " +
                            ds.Tables[0].Rows[i]["Asset_Name"].ToString().Trim() + " ~ " +
                            ds.Tables[0].Rows[i]["Asset_Detail"].ToString().Trim() + " ~ " +
                            ds.Tables[0].Rows[i]["Asset_Price"].ToString().Trim() + " ~ " +
                            ds.Tables[0].Rows[i]["Asset_Unit"].ToString().Trim();
                    this.lv_result.Items.Add(cItem);
                }
            }
            ds.Clear();
        }

        public bool getChk()
        {
            return chk;
        }
		
		/// <summary>The asset id of the picked line.</summary>
		public string getValue()
		{
			// Index 0 is the id; call this only after getChk returns true, because return_values
			// is set only once a line has been selected.
			return return_values[0].Trim();
		}

        #endregion
		
		#region event

        private void lv_result_DoubleClick(object sender, EventArgs e)
        {
            if(lv_result.SelectedItems.Count>0)
            {
                chk = true;
                this.Close();
            }

        }

		private void lv_result_SelectedIndexChanged(object sender, EventArgs e)
		{
            return_values = lv_result.SelectedItem.ToString().Split('~');
		}

        #endregion

		#region init

        private void frm_find_asset_Load(object sender, EventArgs e)
        {
        }	

        /// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        private void InitializeComponent()
        {
            this.lv_result = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // lv_result
            // 
            this.lv_result.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lv_result.FormattingEnabled = true;
            this.lv_result.ItemHeight = 29;
            this.lv_result.Location = new System.Drawing.Point(12, 12);
            this.lv_result.Name = "lv_result";
            this.lv_result.Size = new System.Drawing.Size(652, 410);
            this.lv_result.TabIndex = 1;
            this.lv_result.SelectedIndexChanged += new System.EventHandler(this.lv_result_SelectedIndexChanged);
            this.lv_result.DoubleClick += new System.EventHandler(this.lv_result_DoubleClick);
            // 
            // frm_find_asset2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(674, 430);
            this.Controls.Add(this.lv_result);
            this.Name = "frm_find_asset2";
            this.Text = "รายการสินทรัพย์";
            this.Load += new System.EventHandler(this.frm_find_asset_Load);
            this.ResumeLayout(false);
        }
		

		#endregion
	}
}

/*
 * A supplier lookup dialog. find_supp fills the list with suppliers whose tax_no or supp_name
 * contains the search text, selecting an entry splits it into return_values, and a double-click
 * sets chk and closes the form. The caller then reads getChk and getValue.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace MiriZa
{
    public partial class frm_find_supp : Form
    {
        private string[] return_values;
        private bool chk = false;

        public frm_find_supp()
        {
            InitializeComponent();
        }

        private static string SqlText(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Items are appended without clearing, so a second call adds to the first call's results.
        /// </summary>
        public void find_supp(string src)
        {
            con_db conn = new con_db();
            System.Data.DataSet ds = conn.DataSetSelect("select * from " + conn.cUserServer + "gf_Supplier where tax_no like '%" + SqlText(src) + "%' or supp_name like '%" + SqlText(src) + "%' ");
            string ss;
            if (ds.Tables.Count > 0)
            {
                for (int d = 0; d <= ds.Tables[0].Rows.Count - 1; d++)
                {
                    // Each entry is "tax ~ name". Selection splits on '~', so "123 ~ ABC" yields
                    // "123 " and " ABC" with the spaces kept.
                    ss = ds.Tables[0].Rows[d]["tax_no"].ToString().Trim() + " ~ " + ds.Tables[0].Rows[d]["supp_name"].ToString().Trim();
                    lv_result.Items.Add(ss);
                }
            }
            //----------------------------แคร่เดียร์  DS - ----------------------------------------
            ds.Clear();
        }

        private void lv_result_SelectedIndexChanged(object sender, EventArgs e)
        {
            return_values = (this.lv_result.SelectedItem.ToString()).Split('~');
        }
        public bool getChk() { return chk; }
        public Array getValue()
        {
            return return_values;
        }

        private void lv_result_DoubleClick(object sender, EventArgs e)
        {
            if (lv_result.SelectedItems.Count > 0)
            {
                // chk becomes true only here; closing the form any other way leaves it false.
                chk = true;
                this.Close();
            }

        }

        private void frm_find_supp_Load(object sender, EventArgs e)
        {

        }
    }
}

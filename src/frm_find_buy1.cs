/*
 * Lets the user pick line items from gf_buy_item, joined to their gf_buy_head rows, and hands the
 * chosen rows back to the caller. The caller sets the mode (set) and year through SetDatas before
 * the form loads. Load creates the result lists and calls LoadDatas, and the find button calls it
 * again with the typed key. LoadDatas picks one SQL text by mode, key, year and user department,
 * then fills lv_result with ten sub-items per row. Submit or double-click copies the selected rows
 * into aRet and aRetSet and closes the form; cancel empties both lists; the caller reads them
 * through getResult and getResultSet.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Collections;

namespace MiriZa
{
    public partial class frm_find_buy1 : Form
    {
        /// <summary>
        /// Mode flag: 1 selects rows whose VAT-inclusive unit price is at least 10000.00 and checks
        /// lots in mis.Asset1. 2 selects cheaper rows and checks mis.Asset2. Any other value runs
        /// no query and leaves the list empty.
        /// </summary>
        int set = 0;
        /// <summary>
        /// aRet holds the trimmed sub-item texts of the first selected row. aRetSet holds one
        /// string[] per selected row. Both stay null until Load runs, so getResult and getResultSet
        /// return null if called before the form has loaded.
        /// </summary>
        ArrayList aRet, aRetSet;
        /// <summary>
        /// Spliced verbatim into an SQL IN list. Set 1 compares it with the first two characters of
        /// PGI_ID, set 2 with the first three, so the codes passed in must have the matching length
        /// to find anything.
        /// </summary>
        string cPGI = " '31','32' ";
        /// <summary>
        /// Compared with the current budget year to choose the database name. When they differ, the
        /// year must have at least two characters, because LoadDatas takes Substring(2) of it.
        /// </summary>
        string BYear = "";

        public frm_find_buy1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be called before the form is shown, because Load reads set and BYear to set the
        /// title and run the first search. cPGI keeps its default list.
        /// </summary>
        public void SetDatas(int Set, string Year)
        {
            set = Set;
            BYear = Year;
        }

        /// <summary>
        /// Same as the two-argument overload, but also replaces the PGI code list that every query
        /// splices in.
        /// </summary>
        public void SetDatas(int Set, string Year, string pgi)
        {
            set = Set;
            BYear = Year;
            cPGI = pgi;
        }

        /// <summary>
        /// Runs the first search with whatever txt_find holds at load time, normally empty. For
        /// both modes that empty-key search lists only rows that have no asset lot yet.
        /// </summary>
        private void frm_find_buy1_Load(object sender, EventArgs e)
        {
            if (set == 1) { this.Text = "ค้นหารายการซื้อ-จ้าง ครุภัณฑ์"; }
            if (set == 2) { this.Text = "ค้นหารายการซื้อ-จ้าง วัสดุคงทน"; }

            // The lists are created here rather than at declaration, so any call that reads or
            // clears them before Load would hit null.
            aRet = new ArrayList();
            aRetSet = new ArrayList();

            LoadDatas(txt_find.Text.Trim());
        }

        private void btn_find_Click(object sender, EventArgs e)
        {
            LoadDatas(txt_find.Text.Trim());
        }

        private void LoadDatas(string cKey)
        {
            // Clears the old results first, so a search that matches nothing leaves an empty list
            // instead of stale rows.
            lv_result.Items.Clear();

            // Doubles each apostrophe so that a key such as O'Neil stays inside the quoted LIKE
            // literal.
            cKey = cKey.Replace("'", "''");

            // "1_T" is used when BYear equals the current budget year. Otherwise the name comes
            // from BYear.Substring(2), so a four-character year gives its last two characters and
            // the connection becomes "MIS" plus those two.
            string cKeyDB = "1_T";
            if (BYear != (new ProjectPublicDatas().getBudgetYear()))
            {
                cKeyDB = BYear.Substring(2);
            }

            // The chosen database decides the query shape. Only the "1_T" texts read a.item_no and
            // sort by it; the other-year texts return a constant 1 as item_no and sort by
            // CutPaid_No alone.
            DB_MISx c = new DB_MISx("MIS" + cKeyDB);
            DataSet rs = new DataSet();
            // Branches on mode and on whether a key was typed. A key narrows to CutPaid_No values
            // that start with it (LIKE 'key%'). With no key, the outer filter d.Asset_Lot_No is
            // null keeps only rows with no matching lot. Price is Price plus Price*Vat_Rate/100,
            // so 9500 at 7% becomes 10165 and counts as set 1; Total multiplies that by Num, so 3
            // units give 30495.
            if (cKey.Trim().Length > 0 && set == 1)
            {
                // The derived table d counts rows per Asset_Lot_No, and the left join keeps every
                // item. Asset_Lot_No comes back as a single space when no lot matches CutPaid_No,
                // which the row loop later trims to "".
                if (cKeyDB == "1_T")
                {
                    rs = c.DataSetSelect("select  c.*, (case when d.Asset_Lot_No is null  then ' ' else d.Asset_Lot_No end) as Asset_Lot_No " +
                   " from " +
                   " (select a.CutPaid_No,a.Item,(a.Price+(a.Price*b.Vat_Rate/100)) as Price,a.Num,((a.Price+(a.Price*b.Vat_Rate/100))*a.Num) as Total,a.supp_id,b.dep_id,b.Act_Id,a.unit_id,a.item_no from mis.gf_buy_item a left join mis.gf_buy_head b on a.CutPaid_No=b.CutPaid_No " +
                   "where b.chk not in ('x','X') and (a.Price+(a.Price*b.Vat_Rate/100))>=10000.00 and substring(b.PGI_ID,1,2) in (" + cPGI + ") and a.CutPaid_No like '" + cKey + "%' )  c " +
                   "  left   join" +
                   "  (select  Asset_Lot_No,count(*) as ANum from mis.Asset1 group by  Asset_Lot_No)  d" +
                   "  on  c.CutPaid_No = d.Asset_Lot_No  order by c.CutPaid_No,c.item_no");
                }
                else
                {
                    // Same filter as the "1_T" text, but item_no is a constant 1, so rows sharing
                    // a CutPaid_No keep only the order the database gives them after the
                    // CutPaid_No sort.
                    rs = c.DataSetSelect("select  c.*, (case when d.Asset_Lot_No is null  then ' ' else d.Asset_Lot_No end) as Asset_Lot_No " +
                    " from " +
                    " (select a.CutPaid_No,a.Item,(a.Price+(a.Price*b.Vat_Rate/100)) as Price,a.Num,((a.Price+(a.Price*b.Vat_Rate/100))*a.Num) as Total,a.supp_id,b.dep_id,b.Act_Id,a.unit_id, 1 as item_no from mis.gf_buy_item a left join mis.gf_buy_head b on a.CutPaid_No=b.CutPaid_No " +
                    "where b.chk not in ('x','X') and (a.Price+(a.Price*b.Vat_Rate/100))>=10000.00 and substring(b.PGI_ID,1,2) in (" + cPGI + ") and a.CutPaid_No like '" + cKey + "%' )  c " +
                    "  left   join" +
                    "  (select  Asset_Lot_No,count(*) as ANum from mis.Asset1 group by  Asset_Lot_No)  d" +
                    "  on  c.CutPaid_No = d.Asset_Lot_No  order by c.CutPaid_No");
                }
            }
            else if (cKey.Trim().Length == 0 && set == 1)
            {
                // Empty-key listing: rows whose CutPaid_No already appears as a lot in mis.Asset1
                // are dropped, so nothing in this result is ever highlighted.
                if (cKeyDB == "1_T")
                {
                    rs = c.DataSetSelect("select  c.*, (case when d.Asset_Lot_No is null  then ' ' else d.Asset_Lot_No end) as Asset_Lot_No " +
                    " from " +
                    " (select a.CutPaid_No,a.Item,(a.Price+(a.Price*b.Vat_Rate/100)) as Price,a.Num,((a.Price+(a.Price*b.Vat_Rate/100))*a.Num) as Total,a.supp_id,b.dep_id,b.Act_Id,a.unit_id,a.item_no from mis.gf_buy_item a left join mis.gf_buy_head b on a.CutPaid_No=b.CutPaid_No " +
                    "where b.chk not in ('x','X') and (a.Price+(a.Price*b.Vat_Rate/100))>=10000.00 " +
                    " and substring(b.PGI_ID,1,2) in (" + cPGI + ") )  c " +
                    "  left   join" +
                    "  (select  Asset_Lot_No,count(*) as ANum from mis.Asset1 group by  Asset_Lot_No)  d" +
                    "  on  c.CutPaid_No = d.Asset_Lot_No  where d.Asset_Lot_No is null order by c.CutPaid_No,c.item_no");
                }
                else
                {
                    rs = c.DataSetSelect("select  c.*, (case when d.Asset_Lot_No is null  then ' ' else d.Asset_Lot_No end) as Asset_Lot_No " +
                    " from " +
                    " (select a.CutPaid_No,a.Item,(a.Price+(a.Price*b.Vat_Rate/100)) as Price,a.Num,((a.Price+(a.Price*b.Vat_Rate/100))*a.Num) as Total,a.supp_id,b.dep_id,b.Act_Id,a.unit_id, 1 as item_no from mis.gf_buy_item a left join mis.gf_buy_head b on a.CutPaid_No=b.CutPaid_No " +
                    "where b.chk not in ('x','X') and (a.Price+(a.Price*b.Vat_Rate/100))>=10000.00 " +
                    " and substring(b.PGI_ID,1,2) in (" + cPGI + ") )  c " +
                    "  left   join" +
                    "  (select  Asset_Lot_No,count(*) as ANum from mis.Asset1 group by  Asset_Lot_No)  d" +
                    "  on  c.CutPaid_No = d.Asset_Lot_No  where d.Asset_Lot_No is null order by c.CutPaid_No");
                }
            }
            else if (cKey.Trim().Length > 0 && set == 2)
            {
                // Users whose department equals this code always get the constant-1 item_no text,
                // whichever database was chosen.
                if (LogonDatas.cUserDepartment == "00000x")
                {
                    rs = c.DataSetSelect("select  c.*,(case when d.Asset_Lot_No is null  then ' ' else d.Asset_Lot_No end) as Asset_Lot_No" +
                " from " +
                " (select a.CutPaid_No,a.Item,(a.Price+(a.Price*b.Vat_Rate/100)) as Price,a.Num,((a.Price+(a.Price*b.Vat_Rate/100))*a.Num) as Total,a.supp_id,b.dep_id,b.Act_Id,a.unit_id,1 as item_no from mis.gf_buy_item a left join mis.gf_buy_head b on a.CutPaid_No=b.CutPaid_No " +
                "where b.chk not in ('x','X') and (a.Price+(a.Price*b.Vat_Rate/100))<10000.00 and substring(b.PGI_ID,1,3) in (" + cPGI + ") and a.CutPaid_No like '" + cKey + "%' )  c " +
                "  left   join" +
                "  (select  Asset_Lot_No,count(*) as ANum from mis.Asset2 group by  Asset_Lot_No)  d" +
                "  on  c.CutPaid_No = d.Asset_Lot_No order by c.CutPaid_No");
                }
                else
                {
                    if (cKeyDB == "1_T")
                    {
                        rs = c.DataSetSelect("select  c.*,(case when d.Asset_Lot_No is null  then ' ' else d.Asset_Lot_No end) as Asset_Lot_No" +
                        " from " +
                        " (select a.CutPaid_No,a.Item,(a.Price+(a.Price*b.Vat_Rate/100)) as Price,a.Num,((a.Price+(a.Price*b.Vat_Rate/100))*a.Num) as Total,a.supp_id,b.dep_id,b.Act_Id,a.unit_id,a.item_no from mis.gf_buy_item a left join mis.gf_buy_head b on a.CutPaid_No=b.CutPaid_No " +
                        "where b.chk not in ('x','X') and (a.Price+(a.Price*b.Vat_Rate/100))<10000.00 and substring(b.PGI_ID,1,3) in (" + cPGI + ") and a.CutPaid_No like '" + cKey + "%' )  c " +
                        "  left   join" +
                        "  (select  Asset_Lot_No,count(*) as ANum from mis.Asset2 group by  Asset_Lot_No)  d" +
                        "  on  c.CutPaid_No = d.Asset_Lot_No order by c.CutPaid_No,c.item_no");
                    }
                    else
                    {
                        rs = c.DataSetSelect("select  c.*,(case when d.Asset_Lot_No is null  then ' ' else d.Asset_Lot_No end) as Asset_Lot_No" +
                        " from " +
                        " (select a.CutPaid_No,a.Item,(a.Price+(a.Price*b.Vat_Rate/100)) as Price,a.Num,((a.Price+(a.Price*b.Vat_Rate/100))*a.Num) as Total,a.supp_id,b.dep_id,b.Act_Id,a.unit_id,1 as item_no from mis.gf_buy_item a left join mis.gf_buy_head b on a.CutPaid_No=b.CutPaid_No " +
                        "where b.chk not in ('x','X') and (a.Price+(a.Price*b.Vat_Rate/100))<10000.00 and substring(b.PGI_ID,1,3) in (" + cPGI + ") and a.CutPaid_No like '" + cKey + "%' )  c " +
                        "  left   join" +
                        "  (select  Asset_Lot_No,count(*) as ANum from mis.Asset2 group by  Asset_Lot_No)  d" +
                        "  on  c.CutPaid_No = d.Asset_Lot_No order by c.CutPaid_No");
                    }
                }
            }
            else if (cKey.Trim().Length == 0 && set == 2)
            {
                if (LogonDatas.cUserDepartment == "00000x")
                {
                    rs = c.DataSetSelect("select  c.*,(case when d.Asset_Lot_No is null  then ' ' else d.Asset_Lot_No end) as Asset_Lot_No" +
               " from " +
               " (select a.CutPaid_No,a.Item,(a.Price+(a.Price*b.Vat_Rate/100)) as Price,a.Num,((a.Price+(a.Price*b.Vat_Rate/100))*a.Num) as Total,a.supp_id,b.dep_id,b.Act_Id,a.unit_id,1 as item_no from mis.gf_buy_item a left join mis.gf_buy_head b on a.CutPaid_No=b.CutPaid_No " +
               "where b.chk not in ('x','X') and (a.Price+(a.Price*b.Vat_Rate/100))<10000.00 " +
               "and substring(b.PGI_ID,1,3) in (" + cPGI + ") )  c " +
               "  left   join" +
               "  (select  Asset_Lot_No,count(*) as ANum from mis.Asset2 group by  Asset_Lot_No)  d" +
               "  on  c.CutPaid_No = d.Asset_Lot_No  where d.Asset_Lot_No is null order by c.CutPaid_No");
                }
                else
                {
                    if (cKeyDB == "1_T")
                    {
                        rs = c.DataSetSelect("select  c.*,(case when d.Asset_Lot_No is null  then ' ' else d.Asset_Lot_No end) as Asset_Lot_No" +
                       " from " +
                       " (select a.CutPaid_No,a.Item,(a.Price+(a.Price*b.Vat_Rate/100)) as Price,a.Num,((a.Price+(a.Price*b.Vat_Rate/100))*a.Num) as Total,a.supp_id,b.dep_id,b.Act_Id,a.unit_id,a.item_no from mis.gf_buy_item a left join mis.gf_buy_head b on a.CutPaid_No=b.CutPaid_No " +
                       "where b.chk not in ('x','X') and (a.Price+(a.Price*b.Vat_Rate/100))<10000.00 " +
                       "and substring(b.PGI_ID,1,3) in (" + cPGI + ") )  c " +
                       "  left   join" +
                       "  (select  Asset_Lot_No,count(*) as ANum from mis.Asset2 group by  Asset_Lot_No)  d" +
                       "  on  c.CutPaid_No = d.Asset_Lot_No  where d.Asset_Lot_No is null order by c.CutPaid_No,c.item_no");
                    }
                    else
                    {
                        rs = c.DataSetSelect("select  c.*,(case when d.Asset_Lot_No is null  then ' ' else d.Asset_Lot_No end) as Asset_Lot_No" +
                       " from " +
                       " (select a.CutPaid_No,a.Item,(a.Price+(a.Price*b.Vat_Rate/100)) as Price,a.Num,((a.Price+(a.Price*b.Vat_Rate/100))*a.Num) as Total,a.supp_id,b.dep_id,b.Act_Id,a.unit_id,1 as item_no from mis.gf_buy_item a left join mis.gf_buy_head b on a.CutPaid_No=b.CutPaid_No " +
                       "where b.chk not in ('x','X') and (a.Price+(a.Price*b.Vat_Rate/100))<10000.00 " +
                       "and substring(b.PGI_ID,1,3) in (" + cPGI + ") )  c " +
                       "  left   join" +
                       "  (select  Asset_Lot_No,count(*) as ANum from mis.Asset2 group by  Asset_Lot_No)  d" +
                       "  on  c.CutPaid_No = d.Asset_Lot_No  where d.Asset_Lot_No is null order by c.CutPaid_No");
                    }
                }
            }


            // When set is neither 1 nor 2, rs is still the new empty DataSet created above, and
            // the loop below adds no rows for such a mode anyway.
            if (wr_CheckDataSet.HaveDatas(rs))
            {
                double nPrice = 0, nNum = 0, nTotal = 0;
                ListViewItem lis;
                for (int i = 0; i < rs.Tables[0].Rows.Count; i++)
                {
                    if (set == 1)
                    {
                        // The Thai trailing comments label the price, quantity and total values.
                        // Each value is parsed by wr_Double.Val and reformatted below.
                        nPrice = wr_Double.Val(rs.Tables[0].Rows[i]["Price"].ToString());   //ราคา
                        nNum = wr_Double.Val(rs.Tables[0].Rows[i]["Num"].ToString());   //จำนวน
                        nTotal = wr_Double.Val(rs.Tables[0].Rows[i]["Total"].ToString());   //รวมเงิน

                        lis = new ListViewItem(rs.Tables[0].Rows[i]["CutPaid_No"].ToString());
                        lis.SubItems.Add(rs.Tables[0].Rows[i]["Item"].ToString());  //รายการ
                        // "#,##0.00" gives thousands separators and two decimals, so 32100 shows
                        // as "32,100.00" and a Num of 3 shows as "3.00". Callers reading aRet get
                        // these formatted texts, not raw numbers.
                        lis.SubItems.Add(nPrice.ToString("#,##0.00"));
                        lis.SubItems.Add(nNum.ToString("#,##0.00"));
                        lis.SubItems.Add(nTotal.ToString("#,##0.00"));
                        lis.SubItems.Add(rs.Tables[0].Rows[i]["supp_id"].ToString());
                        lis.SubItems.Add(rs.Tables[0].Rows[i]["dep_id"].ToString());
                        lis.SubItems.Add(rs.Tables[0].Rows[i]["act_id"].ToString());
                        lis.SubItems.Add(rs.Tables[0].Rows[i]["unit_id"].ToString());
                        // Sub-item order must stay in step with the ten column headers and with
                        // callers that read aRet by position. Columns 8 (act_id) and 10 (item_no)
                        // have width 0, so they are hidden but still returned.
                        lis.SubItems.Add(rs.Tables[0].Rows[i]["item_no"].ToString());

                        // A row whose CutPaid_No already exists as an asset lot is painted
                        // YellowGreen. This can only happen in keyed searches, since the empty-key
                        // queries exclude such rows.
                        if (rs.Tables[0].Rows[i]["Asset_Lot_No"].ToString().Trim() != "")
                        {
                            lis.BackColor = Color.YellowGreen;
                        }

                        lv_result.Items.Add(lis);

                    }

                    if (set == 2)
                    {
                        nPrice = wr_Double.Val(rs.Tables[0].Rows[i]["Price"].ToString());   //ราคา
                        nNum = wr_Double.Val(rs.Tables[0].Rows[i]["Num"].ToString());   //จำนวน
                        nTotal = wr_Double.Val(rs.Tables[0].Rows[i]["Total"].ToString());   //รวมเงิน

                        lis = new ListViewItem(rs.Tables[0].Rows[i]["CutPaid_No"].ToString());
                        lis.SubItems.Add(rs.Tables[0].Rows[i]["Item"].ToString());  //รายการ
                        lis.SubItems.Add(nPrice.ToString("#,##0.00"));
                        lis.SubItems.Add(nNum.ToString("#,##0.00"));
                        lis.SubItems.Add(nTotal.ToString("#,##0.00"));
                        lis.SubItems.Add(rs.Tables[0].Rows[i]["supp_id"].ToString());
                        lis.SubItems.Add(rs.Tables[0].Rows[i]["dep_id"].ToString());
                        lis.SubItems.Add(rs.Tables[0].Rows[i]["act_id"].ToString());
                        lis.SubItems.Add(rs.Tables[0].Rows[i]["unit_id"].ToString());
                        // In set 2 the last column is the row's 1-based position in this result,
                        // not the item_no returned by the query.
                        lis.SubItems.Add((i + 1).ToString("0"));

                        if (rs.Tables[0].Rows[i]["Asset_Lot_No"].ToString().Trim() != "")
                        {
                            lis.BackColor = Color.YellowGreen;
                        }

                        lv_result.Items.Add(lis);
                    }
                }
            }
        }

        /// <summary>
        /// With no selection nothing happens and the form stays open. Because the form's
        /// AcceptButton is this button, pressing Enter in txt_find also lands here rather than on
        /// the find button.
        /// </summary>
        private void btn_submit_Click(object sender, EventArgs e)
        {
            if (lv_result.SelectedItems.Count > 0)
            {
                aRet.Clear();
                // Only SelectedItems[0] goes into aRet; every selected row goes into aRetSet.
                // ListView allows multiple selection by default and the designer does not turn it
                // off.
                for (int i = 0; i < lv_result.SelectedItems[0].SubItems.Count; i++)
                {
                    aRet.Add(lv_result.SelectedItems[0].SubItems[i].Text.Trim());
                }

                aRetSet.Clear();
                for (int i = 0; i < lv_result.SelectedItems.Count; i++)
                {
                    string[] aSetTemp = new string[lv_result.SelectedItems[i].SubItems.Count];
                    for (int j = 0; j < lv_result.SelectedItems[i].SubItems.Count; j++)
                    {
                        aSetTemp[j] = lv_result.SelectedItems[i].SubItems[j].Text.Trim();
                    }
                    aRetSet.Add(aSetTemp);
                }

                // The lists are filled before Close, so the caller can read them once the form has
                // closed.
                this.Close();
            }
        }

        /// <summary>
        /// Also fired by Escape, since this is the form's CancelButton. Clearing both lists is how
        /// callers tell a cancel from a pick; closing through the title bar skips this and keeps
        /// whatever the lists already hold.
        /// </summary>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            aRet.Clear();
            aRetSet.Clear();
            this.Close();
        }

        /// <summary>
        /// Returns the live list itself, so later clears by the form are seen through the same
        /// reference.
        /// </summary>
        public ArrayList getResult()
        {
            return aRet;
        }

        public ArrayList getResultSet()
        {
            return aRetSet;
        }

        /// <summary>
        /// Repeats btn_submit_Click exactly, so a double-click on a row picks it and closes the
        /// form; any change to one handler needs the same change in the other.
        /// </summary>
        private void lv_result_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (lv_result.SelectedItems.Count > 0)
            {
                aRet.Clear();
                for (int i = 0; i < lv_result.SelectedItems[0].SubItems.Count; i++)
                {
                    aRet.Add(lv_result.SelectedItems[0].SubItems[i].Text.Trim());
                }

                aRetSet.Clear();
                for (int i = 0; i < lv_result.SelectedItems.Count; i++)
                {
                    string[] aSetTemp = new string[lv_result.SelectedItems[i].SubItems.Count];
                    for (int j = 0; j < lv_result.SelectedItems[i].SubItems.Count; j++)
                    {
                        aSetTemp[j] = lv_result.SelectedItems[i].SubItems[j].Text.Trim();
                    }
                    aRetSet.Add(aSetTemp);
                }

                this.Close();
            }
        }
    }
}

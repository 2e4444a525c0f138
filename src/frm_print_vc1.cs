/*
 * Prints asset requisition forms for the cut-paid number typed into txt_CutPaidNo, as a Word
 * document or an Excel sheet filled from a copied template. setType stores the kind in cAType, and
 * btn_find_Click sends the request to Print1 for equipment or Print2 for durable materials. Each
 * print routine first looks in mis.Asset1_CUsing for a requisition already issued for that number.
 * If none exists, it calls Save1 or Save2 to insert one, so later prints of the same number reuse
 * that requisition number and date. It then reads the purchase head, the payment voucher and the
 * asset rows, fills the copy through the Office wrappers and shows it, with ChkDate and SqlStr as
 * shared helpers for date text and SQL literals.
 */
using System;
using System.Windows.Forms;
using Naga_OfficeLib1;
using wr_Lib1;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

namespace MiriZa
{
    public partial class frm_print_vc1 : Form
    {
        /// <summary>
        /// Chooses the print routine. "2" sends btn_find_Click to Print2, and any other value sends
        /// it to Print1. It starts as "1", so the equipment path runs until setType says otherwise.
        /// Print1 and Print2_Word each declare a local of the same name, which hides this field
        /// inside those methods.
        /// </summary>
        private string cAType = "1";
        public frm_print_vc1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be called before the user clicks print for the choice to take effect. It stores the
        /// code as given and sets the window title: "2" gets the durable-material requisition
        /// title, and every other value, null included, gets the equipment title. This is the same
        /// split btn_find_Click uses.
        /// </summary>
        public void setType(string cType)
        {
            cAType = cType;
            if (cType == "2")
            {
                this.Text = "พิมพ์ใบเบิกวัสดุคงทน (ตามเลขที่การตัดยอด)";
            }
            else
            {
                this.Text = "พิมพ์ใบเบิกครุภัณฑ์ (ตามเลขที่การตัดยอด)";
            }
        }
        /// <summary>
        /// Ignores any entry shorter than eight characters. The check runs on the untrimmed text,
        /// so surrounding spaces count toward the eight. Passing it also guarantees that the year
        /// prefix taken later with Substring(0, 2) exists.
        /// </summary>
        private void btn_find_Click(object sender, EventArgs e)
        {
            // This connection is created here, but each print routine opens its own.
            DB_MIS1 xDB1 = new DB_MIS1();
            if (txt_CutPaidNo.Text.Length >= 8)
            {
                if (cAType == "2")
                {
                    Print2();
                }
                else
                {
                    Print1();
                }
            }
        }

        /// <summary>
        /// Turns text into the body of a single-quoted SQL literal by doubling each apostrophe, so
        /// O'Neil becomes O''Neil; null becomes an empty string. Callers still add the enclosing
        /// quotes themselves, as every query in this class does.
        /// </summary>
        private static string SqlStr(string cText)
        {
            return (cText ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Word form for equipment. The steps depend on their order: the requisition lookup decides
        /// whether Save1 runs, the head and voucher lookups supply dates and the voucher number,
        /// and the asset rows both feed Save1 and are merged into id ranges before they are
        /// written. If no asset row carries this lot number, nothing is saved or printed and only
        /// the cursor is reset.
        /// </summary>
        private void Print1()
        {
            DB_MIS1 xDB1 = new DB_MIS1();
            string cReqNo = "";
            // Default request date when no requisition exists yet. It is also the fallback for the
            // cut-paid date and the voucher date below.
            string cReqDate = new ThaiDate().getThaiDate();
            bool lSave = false;
            this.Cursor = Cursors.WaitCursor;

            //ตรวจสอบว่าใบเบิกยังไม่ถูกบันทึก
            DataSet dsData = xDB1.DataSetSelect("select * from mis.Asset1_CUsing where Chk not in ('x','X') and CutPaid_No='"
            + SqlStr(txt_CutPaidNo.Text.Trim()) + "' and left(Req_No,1)='1' ");

            // Only rows whose Chk is not x or X and whose Req_No begins with 1 count here; 1 is
            // the prefix Save1 gives its numbers. A durable-material requisition for the same
            // cut-paid number is therefore not picked up. When several rows match, the first one
            // returned is used.
            if (dsData.Tables.Count > 0 && dsData.Tables[0].Rows.Count > 0)
            {
                // These values come from the stored requisition, so reprinting shows the original
                // number and date, not today's.
                cReqNo = dsData.Tables[0].Rows[0]["Req_No"].ToString().Trim();
                cReqDate = ChkDate(dsData.Tables[0].Rows[0]["Req_Date"].ToString().Trim());
            }
            else
            {
                // Nothing is inserted yet. Saving waits until the asset rows are known to exist,
                // so a cut-paid number with no assets never takes a running number.
                lSave = true;
            }

            string cDate = cReqDate;
            string cVrNo = "";
            string cVrDate = cReqDate;

            //ดึง cutpaid date จาก head
            dsData = xDB1.DataSetSelect("select Budget_Year, CutPaid_No, CutPaid_Date, Act_Id, Dep_Id from mis.gf_buy_head where CutPaid_No = '"
                + SqlStr(txt_CutPaidNo.Text.Trim()) + "' and Chk not in ('x','X') ");
            // Only the cut-paid date is read from the head. It passes through ConvDate here, while
            // Print2 uses it as returned. With no active head, cDate keeps the request date.
            if (dsData.HaveDatas())
            {
                cDate = new Naga_Function().ConvDate(dsData.Tables[0].Rows[0]["CutPaid_Date"].ToString().Trim());
            }
            //ตรวจสอบ ใบสำคัญ
            dsData = xDB1.DataSetSelect("select CutPaid_No,VC_No,VC_Date,Supp_Id,Supp_Name from mis.v_VCPay2_Item where rtrim(CutPaid_No)='"
                            + SqlStr(txt_CutPaidNo.Text.Trim()) + "' and h_Chk not in ('x','X') ");
            // With no active voucher item, the voucher number stays empty and its date falls back
            // to the request date, so [refer_no] prints blank. When several items match, the first
            // row's voucher is used.
            if (dsData.HaveDatas())
            {
                cVrNo = dsData.Tables[0].Rows[0]["VC_No"].ToString().Trim();
                cVrDate = dsData.Tables[0].Rows[0]["VC_Date"].ToString().Trim();
            }

            // Asset_Id is selected a second time as Asset_Id2 so the table has a column the merge
            // loop can overwrite with the last id of a run. A budget type with no match prints as
            // the isnull fallback name. Rows are ordered by Asset_Id, which the merge depends on
            // because it only joins neighbouring rows.
            DataSet dsSelect = xDB1.DataSetSelect("select a.*,isnull(b.BudgetType_Name,'งบอื่นๆ') as BudgetType_Name,a.Asset_Id as Asset_Id2  "
                            + "from (select * from mis.Asset1 where Asset_Lot_No='" + SqlStr(txt_CutPaidNo.Text) + "') a "
                            + "left join mis.Asset_BudgetType b on a.Budget_Id=b.BudgetType_Id "
                            + " order by a.Asset_Lot_No,a.Asset_Id");
            if (dsSelect.HaveDatas())
            {
                if (lSave)
                {
                    // The new requisition takes its department and requester from the first asset
                    // row. cReqNo then holds the number Save1 returns, which is built from "1-"
                    // and two year digits.
                    cReqNo = Save1(dsSelect);
                }

                //รวมอุปกรณ์ที่มีเลขครุภัณท์ต่อเนื่อง ให้เป็น 1 แล้วรวมจำนวน
                DataSet ds1 = dsSelect.Copy();
                // Copy keeps the schema, including Asset_Id2. Clearing the rows leaves an empty
                // table that collects one row per merged run.
                ds1.Tables[0].Rows.Clear();
                string cwhere = "";
                string casset_id2 = "";
                double nasset_num = 0;
                int nrow = -1;
                // Each source row is compared with a key made of the first 13 characters of its
                // Asset_Id, its trimmed price and name, and the Location_Name of the first source
                // row. A new key starts a new output row, and an equal key extends the current run
                // by recording the row's id as the run's end and adding its Asset_Num. Example:
                // three neighbouring ids that share the 13-character prefix, price and name, each
                // with count 1, become one row with the first id, Asset_Id2 set to the third id
                // and Asset_Num 3. Every Asset_Id needs at least 13 characters, or Substring
                // throws.
                for (int i = 0; i < dsSelect.Tables[0].Rows.Count; i++)
                {
                    if ((dsSelect.Tables[0].Rows[i]["Asset_Id"].ToString().Substring(0, 13) + dsSelect.Tables[0].Rows[i]["Asset_Price"].ToString().Trim()
                        + dsSelect.Tables[0].Rows[i]["Asset_Name"].ToString().Trim() + dsSelect.Tables[0].Rows[0]["Location_Name"].ToString().Trim()) != cwhere)
                    {
                        // Before a new run starts, the totals gathered for the previous run are
                        // written back into the last output row.
                        nrow = ds1.Tables[0].Rows.Count;
                        if (nrow > 0)
                        {
                            ds1.Tables[0].Rows[nrow - 1]["Asset_Id2"] = casset_id2;
                            ds1.Tables[0].Rows[nrow - 1]["Asset_Num"] = nasset_num;
                        }

                        // ItemArray copies the source values, so Asset_Id is the run's first id
                        // and Asset_Id2 still holds that same id until it is overwritten.
                        ds1.Tables[0].Rows.Add(dsSelect.Tables[0].Rows[i].ItemArray);
                        // A run of one row keeps casset_id2 empty, which later prints a single id
                        // instead of a range.
                        casset_id2 = "";
                        nasset_num = wr_Double.Val(dsSelect.Tables[0].Rows[i]["Asset_Num"].ToString().Trim());
                        cwhere = (dsSelect.Tables[0].Rows[i]["Asset_Id"].ToString().Substring(0, 13) + dsSelect.Tables[0].Rows[i]["Asset_Price"].ToString().Trim()
                            + dsSelect.Tables[0].Rows[i]["Asset_Name"].ToString().Trim() + dsSelect.Tables[0].Rows[0]["Location_Name"].ToString().Trim());
                    }
                    else
                    {
                        casset_id2 = dsSelect.Tables[0].Rows[i]["Asset_Id"].ToString().Trim();
                        nasset_num += wr_Double.Val(dsSelect.Tables[0].Rows[i]["Asset_Num"].ToString().Trim());
                    }
                    // Writing the running values back on every pass means the final run is already
                    // complete when the loop ends, so no step is needed after it.
                    nrow = ds1.Tables[0].Rows.Count;
                    if (nrow > 0)
                    {
                        ds1.Tables[0].Rows[nrow - 1]["Asset_Id2"] = casset_id2;
                        ds1.Tables[0].Rows[nrow - 1]["Asset_Num"] = nasset_num;
                    }
                }

                // The template is copied to a separate _p file, and only the copy is opened and
                // filled, so the template keeps its placeholders. If the copy fails, a message is
                // shown and the method returns.
                string cReportPath = new ProjectPublicDatas().getPathReport() + "VCAssetOut1_p.doc";
                string cTemplatePath = new ProjectPublicDatas().getPathReport() + "VCAssetOut1.doc";
                if (!new Naga_File().CopyFile(cTemplatePath, cReportPath, true, true))
                {
                    MessageBox.Show(this, "สำเนาแฟ้มไม่ได้");
                    return;
                }

                wr_Lib1.msOffice.msWord x_msword = new wr_Lib1.msOffice.msWord();
                // Opens the copy without showing it; SetVisible at the end reveals it after all
                // replacements are done.
                x_msword.Open(cReportPath, false);

                // The budget year is taken from the request date read as dd/mm/yyyy: characters
                // 8–9 are the year's last two digits and 3–4 are the month. A month of 10 or later
                // moves to the next year, so 15/11/2566 gives 67 and cYear 2567, while 15/09/2566
                // gives 2566. The number parsed from cReqNo is replaced before use, but the parse
                // still needs digits at positions 2 and 3, as in a number Save1 builds from "1-"
                // and the year.
                int nYear = int.Parse(cReqNo.Substring(2, 2));
                int nMonth = int.Parse(cReqDate.Substring(8, 2));
                if (int.Parse(cReqDate.Substring(3, 2)) >= 10)
                { nMonth = nMonth + 1; }
                nYear = nMonth;
                string cYear = "25" + nYear.ToString("00");

                //seleced type
                string ctype1 = "วิธีเฉพาะเจาะจง";
                // Maps a one-digit acquisition code to a method name by its position in
                // "12345678": 1 gives the first entry, 3 the third and 8 the last. Codes outside 1
                // to 8, such as 0 or 9, are not found and leave the default, which is the same
                // text as entry 1. Only the first row's code is used for the whole form.
                int nI = "12345678".IndexOf(ds1.Tables[0].Rows[0]["Asset_inType"].ToString().Trim());
                if (nI >= 0 && nI <= 7)
                {
                    string[] ctypes = { "วิธีเฉพาะเจาะจง", "วิธีคัดเลือก", "วิธีประกวดราคาอิเล็กทรอนิกส์", "วิธีพิเศษ", "กรณีพิเศษ", "บริจาค", "วิธีอื่นๆ", "วิธีตลาดอิเล็กทรอนิกส์" };
                    ctype1 = ctypes[nI];
                }
                //กรอบบน
                x_msword.Replace("[no]", cReqNo);
                // Header placeholders take the requisition number and date, the derived budget
                // year, and names from the first merged row. [position] gets a single space so the
                // placeholder text itself does not print.
                x_msword.Replace("[date]", cReqDate);
                x_msword.Replace("[year]", cYear);
                x_msword.Replace("[dep_name]", ds1.Tables[0].Rows[0]["Dep_Name"].ToString().Trim());
                x_msword.Replace("[budget_name]", ds1.Tables[0].Rows[0]["BudgetType_Name"].ToString().Trim());
                x_msword.Replace("[Req_neme]", ds1.Tables[0].Rows[0]["Actor_Name"].ToString());
                x_msword.Replace("[position]", " ");
                //กรอบล่าง
                x_msword.Replace("[cutpaid_no]", ds1.Tables[0].Rows[0]["Asset_Lot_No"].ToString());
                // cDate is the converted head date, and the voucher pair falls back as set above.
                // The remaining lower-frame values again come from the first merged row.
                x_msword.Replace("[cutpaid_date]", cDate);
                x_msword.Replace("[refer_no]", cVrNo);
                x_msword.Replace("[refer_date]", cVrDate);
                x_msword.Replace("[supp_name]", ds1.Tables[0].Rows[0]["Supp_Name"].ToString().Trim());
                x_msword.Replace("[asset_intype]", ctype1);
                x_msword.Replace("[subdep_name]", ds1.Tables[0].Rows[0]["SubDep_Name"].ToString().Trim());
                x_msword.Replace("[Req_neme]", ds1.Tables[0].Rows[0]["Actor_Name"].ToString().Trim());
                // Regist_Date passes through ChkDate, so only a ten-character value separated by -
                // or / prints; any other value prints blank.
                x_msword.Replace("[regist_date]", ChkDate(ds1.Tables[0].Rows[0]["Regist_Date"].ToString()));

                //รายการครุภัณฑ์
                double nunitp = 0;
                double nasset_num2 = 0;
                double namount = 0;
                double ntotal = 0;

                int nRow2 = 0;
                // Rows are added to table 2 only for merged items beyond five: eight merged rows
                // insert three, and five or fewer insert none.
                if (ds1.Tables[0].Rows.Count > 5)
                {
                    nRow2 = ds1.Tables[0].Rows.Count - 5;
                }

                x_msword.InsertTableRows(2, 4, 1, nRow2);
                // Item lines are written into table 2 starting at its row 2, one row per merged
                // run.
                int nrow3 = 2;
                // This local hides the cAType field for the rest of the method. It only carries
                // the serial-number text for column 4, so the print type is not affected.
                string cAType = "";
                int ni = -1;
                for (int i = 0; i < ds1.Tables[0].Rows.Count; i++)
                {
                    nunitp = wr_Double.Val(ds1.Tables[0].Rows[i]["Asset_Price"].ToString());
                    nasset_num2 = wr_Double.Val(ds1.Tables[0].Rows[i]["Asset_Num"].ToString());
                    // The line amount is the unit price times the merged count, so a run of three
                    // at 1,500 shows 4,500.00, and ntotal adds up every line.
                    namount = nunitp * nasset_num2;
                    ntotal += namount;

                    cAType = "";
                    // If the detail contains " S/N : ", column 4 gets the text from the S of that
                    // marker to the end, trimmed. For example, "Notebook S/N : AB12" gives "S/N :
                    // AB12". Details without the marker leave column 4 empty.
                    ni = ds1.Tables[0].Rows[i]["Asset_Detail"].ToString().IndexOf(" S/N : ");
                    if (ni >= 0)
                    {
                        cAType = ds1.Tables[0].Rows[i]["Asset_Detail"].ToString().Substring(ni + 1).Trim();
                    }

                    x_msword.SetTableCell(2, nrow3, 1, (i + 1).ToString("0"));
                    x_msword.SetTableCell(2, nrow3, 2, ds1.Tables[0].Rows[i]["Asset_Name"].ToString());
                    x_msword.SetTableCell(2, nrow3, 3, ds1.Tables[0].Rows[i]["Asset_Detail"].ToString());
                    x_msword.SetTableCell(2, nrow3, 4, cAType);
                    // The count is written without decimals, and the price and amount with
                    // thousands separators and two decimals, following the current culture's N2
                    // format.
                    x_msword.SetTableCell(2, nrow3, 5, nasset_num2.ToString("0"));
                    x_msword.SetTableCell(2, nrow3, 6, (nunitp).ToString("N2"));
                    x_msword.SetTableCell(2, nrow3, 7, (namount).ToString("N2"));

                    // A merged run prints as its first and last ids joined by the Thai word for
                    // "to", while a single asset prints only its own id.
                    if (ds1.Tables[0].Rows[i]["Asset_Id2"].ToString().Trim() != "")
                    {
                        x_msword.SetTableCell(2, nrow3, 8, (ds1.Tables[0].Rows[i]["Asset_Id"].ToString().Trim() + " ถึง "
                            + ds1.Tables[0].Rows[i]["Asset_Id2"].ToString().Trim()));
                    }
                    else
                    {
                        x_msword.SetTableCell(2, nrow3, 8, ds1.Tables[0].Rows[i]["Asset_Id"].ToString().Trim());
                    }
                    x_msword.SetTableCell(2, nrow3, 9, ds1.Tables[0].Rows[i]["Guarantee_Detail"].ToString().Trim());
                    x_msword.SetTableCell(2, nrow3, 10, ChkDate(ds1.Tables[0].Rows[i]["Guarantee_End_Date"].ToString()));
                    nrow3++;
                }

                // [number] counts merged lines, not individual assets. [total_name] receives the
                // total spelled out by BahtText, and [total] receives the same sum as a number.
                wr_Lib1.ThaiFunction.BahtText oBahtText = new wr_Lib1.ThaiFunction.BahtText();
                x_msword.Replace("[number]", ds1.Tables[0].Rows.Count.ToString("0"));
                x_msword.Replace("[total]", (ntotal).ToString("N2"));
                x_msword.Replace("[total_name]", oBahtText.getBahtText((ntotal)));

                // Shows the filled copy. Nothing here prints it, saves it or closes it.
                x_msword.SetVisible(true);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Excel form for durable materials, read from the database chosen by the cut-paid number's
        /// year and written into a copy of VCAssetOut1M.xls. Unlike Print1, it lists each asset row
        /// on its own line with no merging, and it looks up a purchase-order number for year
        /// prefixes of 67 and above. Its requisition check does not filter on Chk.
        /// </summary>
        private void Print2()
        {
            //ปีันงบประมาณใส่ข้อมูลที่ต้อง print
            string cRefer = "1_T";
            // Compares the year prefix as text with the current budget year. With 2567 as the
            // budget year, 67xxxxxx keeps "1_T" and uses MIS1_T, while 66xxxxxx uses MIS66.
            // getBudgetYear must return the four-character form for the current year to match.
            if ("25" + txt_CutPaidNo.Text.Trim().Substring(0, 2) != new ProjectPublicDatas().getBudgetYear())
            {
                cRefer = txt_CutPaidNo.Text.Trim().Substring(0, 2);
            }
            DB_MISx xDB1 = new DB_MISx("MIS" + cRefer);
            string cReqNo = "";
            string cReqDate = new ThaiDate().getThaiDate();
            bool lSave = false;

            //ตรวจสอบว่าใบเบิกยังไม่ถูกบันทึก
            DataSet dsData = xDB1.DataSetSelect("select * from mis.Asset1_CUsing where CutPaid_No='"
            + SqlStr(txt_CutPaidNo.Text) + "' and left(Req_No,1)='2' ");
            // Save2 records into the current database, so a requisition saved there is found too.
            if (!dsData.HaveDatas())
            {
                dsData = new DB_MIS1().DataSetSelect("select * from mis.Asset1_CUsing where CutPaid_No='"
                + SqlStr(txt_CutPaidNo.Text) + "' and left(Req_No,1)='2' ");
            }

            // Both lookups accept only Req_No values beginning with 2, the prefix Save2 gives, so
            // an equipment requisition for the same number is never reused here.
            if (dsData.Tables.Count > 0 && dsData.Tables[0].Rows.Count > 0)
            {
                cReqNo = dsData.Tables[0].Rows[0]["Req_No"].ToString().Trim();
                cReqDate = ChkDate(dsData.Tables[0].Rows[0]["Req_Date"].ToString().Trim());
            }
            else
            {
                // As in Print1, the insert waits until Asset2 rows for the lot are found.
                lSave = true;
            }

            string cPoNo = "-";
            // The purchase-order lookup runs only for year prefixes of 67 or more; older numbers
            // keep "-". The query keeps only active heads with at least one Asset2 row for the
            // lot.
            if (new Val(txt_CutPaidNo.Text.Trim().Substring(0, 2)).getInt() >= 67)
            {
                dsData = xDB1.DataSetSelect("select a.*,isnull(b.PO_No,' ') as PO_No,isnull(b.PO_Date,' ') as PO_Date from (" +
                    "select a.CutPaid_No,b.Asset_Id from(select CutPaid_No from mis.gf_buy_head where Chk not in ('x','X') and (" +
                    "CutPaid_No = '" + SqlStr(txt_CutPaidNo.Text.Trim()) + "') ) a left join mis.Asset2 b on a.CutPaid_No = b.Asset_Lot_No where(not(b.Asset_Id is null)) ) a left join mis.gf_PO_Head b on a.CutPaid_No=b.CutPaid_No ");
                if (dsData.Tables.Count > 0 && dsData.Tables[0].Rows.Count > 0)
                {
                    // Rewrites the text box with the stored, trimmed CutPaid_No, which every later
                    // query in this method reads. With no match, nothing changes and printing goes
                    // on with "-".
                    txt_CutPaidNo.Text = dsData.Tables[0].Rows[0]["CutPaid_No"].ToString().Trim();
                    cPoNo = dsData.Tables[0].Rows[0]["PO_No"].ToString().Trim();
                }
            }
            // The wait cursor covers the remaining queries and the Excel work. The requisition and
            // purchase-order lookups above run with the normal cursor.
            this.Cursor = Cursors.WaitCursor;

            string cDate = cReqDate;
            string cVrNo = "";
            string cVrDate = cReqDate;

            //ดึง cutpaid date จาก head
            dsData = xDB1.DataSetSelect("select Budget_Year, CutPaid_No, CutPaid_Date, Act_Id, Dep_Id from mis.gf_buy_head where CutPaid_No = '"
                + SqlStr(txt_CutPaidNo.Text.Trim()) + "' and Chk not in ('x','X') ");
            if (dsData.HaveDatas())
            {
                // The head date is used exactly as returned, with no ConvDate, unlike Print1.
                cDate = dsData.Tables[0].Rows[0]["CutPaid_Date"].ToString().Trim();
            }
            //ตรวจสอบ ใบสำคัญ
            dsData = xDB1.DataSetSelect("select CutPaid_No,VC_No,VC_Date,Supp_Id,Supp_Name from mis.v_VCPay2_Item where rtrim(CutPaid_No)='"
                            + SqlStr(txt_CutPaidNo.Text.Trim()) + "' and h_Chk not in ('x','X') ");
            if (dsData.HaveDatas())
            {
                cVrNo = dsData.Tables[0].Rows[0]["VC_No"].ToString().Trim();
                // With no active voucher item, cVrNo stays empty and cVrDate keeps the request
                // date.
                cVrDate = dsData.Tables[0].Rows[0]["VC_Date"].ToString().Trim();
            }
            // sWh is empty here, so the asset query is narrowed only by lot number. The _Old
            // variants place an Actor_Name filter in the same spot.
            string sWh = "";

            DataSet dsSelect = xDB1.DataSetSelect("select a.*,isnull(b.BudgetType_Name,'งบอื่นๆ') as BudgetType_Name,a.Asset_Id as Asset_Id2  "
                            + "from (select * from mis.Asset2 where Asset_Lot_No='" + SqlStr(txt_CutPaidNo.Text) + "'" + sWh + ") a "
                            + "left join mis.Asset_BudgetType b on a.Budget_Id=b.BudgetType_Id "
                            + " order by a.Asset_Lot_No,a.Asset_Id");

            if (dsSelect.HaveDatas())
            {
                if (lSave)
                {
                    // The requisition is written through Save2, which uses the durable-material
                    // counter.
                    cReqNo = Save2(dsSelect);
                }

                // The copy is used as is: each Asset2 row prints as its own line, and Asset_Id2 is
                // never changed.
                DataSet ds1 = dsSelect.Copy();

                // Output and template sit in the report folder; the output name has no per-call
                // suffix, so each run writes the same file.
                string cReportPath = new ProjectPublicDatas().getPathReport() + "VCAssetOut1M_p.xls";
                string cTemplatePath = new ProjectPublicDatas().getPathReport() + "VCAssetOut1M.xls";
                // The template is copied over the previous output.
                if (!new Naga_File().CopyFile(cTemplatePath, cReportPath, true, true))
                {
                    MessageBox.Show(this, "สำเนาแฟ้มไม่ได้");
                    return;
                }

                Naga_OfficeLib1.msOffice.msExcel oExcel = new Naga_OfficeLib1.msOffice.msExcel();
                // Opens the copied workbook on Sheet1, hidden. Every Cells call below writes a
                // string to that sheet by row and column.
                oExcel.Open(cReportPath, "Sheet1", false);

                // Same budget-year derivation as Print1: the year digits at characters 8–9 of the
                // request date, plus one when the month at 3–4 is 10 or more.
                int nYear = int.Parse(cReqNo.Substring(2, 2));
                int nMonth = int.Parse(cReqDate.Substring(8, 2));
                if (int.Parse(cReqDate.Substring(3, 2)) >= 10)
                {
                    nMonth++;
                }
                nYear = nMonth;
                string cYear = "25" + nYear.ToString("00");

                string ctype1 = "วิธีเฉพาะเจาะจง";
                // Only the first asset row's acquisition code is read. Codes 1 to 8 pick the
                // matching entry, and anything else keeps the default.
                int nI = "12345678".IndexOf(ds1.Tables[0].Rows[0]["Asset_inType"].ToString().Trim());
                if (nI >= 0 && nI <= 7)
                {
                    string[] ctypes = { "วิธีเฉพาะเจาะจง", "วิธีคัดเลือก", "วิธีประกวดราคาอิเล็กทรอนิกส์", "วิธีพิเศษ", "กรณีพิเศษ", "บริจาค", "วิธีอื่นๆ", "วิธีตลาดอิเล็กทรอนิกส์" };
                    ctype1 = ctypes[nI];
                }

                //	กรอบขวาบน
                oExcel.Cells(3, 6, cReqNo);
                // "-" unless the lookup matched. If a head matched but no order exists, the isnull
                // blank trims to an empty cell.
                oExcel.Cells(4, 6, cPoNo);
                oExcel.Cells(5, 6, ChkDate(ds1.Tables[0].Rows[0]["Regist_Date"].ToString()));
                //	กรอบซ้ายบน
                oExcel.Cells(7, 2, ds1.Tables[0].Rows[0]["Actor_Name"].ToString().Trim());
                // No position is looked up on this path, so the cell gets only its label.
                // Print1_Old fills it from AssetHolder.
                oExcel.Cells(7, 4, "ตำแหน่ง ");
                oExcel.Cells(8, 1, ("ปฏิบัติหน้าที่ในฝ่าย/โปรแกรม " + ds1.Tables[0].Rows[0]["SubDep_Name"].ToString().Trim()));
                oExcel.Cells(8, 4, "คณะ/สำนัก/ศูนย์ " + ds1.Tables[0].Rows[0]["Dep_Name"].ToString().Trim());
                //	กรอบซ้ายล่าง
                oExcel.Cells(19, 1, ("เพื่อใช้ในกิจกรรมของฝ่าย/โปรแกรม " + ds1.Tables[0].Rows[0]["SubDep_Name"].ToString().Trim() + " โดยข้าพเจ้าจะขอรับผิดชอบตามระเบียบกระทรวงการคลังว่าด้วยการ จัดซื้อจัดจ้าง"));
                oExcel.Cells(20, 1, "และการบริหารพัสดุภาครัฐ พ.ศ. 2560 ได้รับสิ่งของตามรายการนี้ไปเรียบร้อยแล้วตั้งแต่วันที่ " + ChkDate(ds1.Tables[0].Rows[0]["Regist_Date"].ToString()));
                // The bracketed blanks leave space for handwritten names, while the requester's
                // name goes in column 5 of the same row.
                oExcel.Cells(25, 1, "(                         )");
                oExcel.Cells(25, 5, "( " + ds1.Tables[0].Rows[0]["Actor_Name"].ToString().Trim() + " )");
                oExcel.Cells(29, 1, "(                         )");

                //รายการครุภัณฑ์
                double nunitp = 0;
                double nasset_num2 = 0;
                double namount = 0;
                double ntotal = 0;

                int nRow2 = 0;
                // Item rows start at row 11, and the grand total sits at row 17, so six items fit
                // without changes. Each item beyond six adds one row: nine items insert three, the
                // items fill rows 11–19, and the total moves to row 20.
                if (ds1.Tables[0].Rows.Count > 6)
                {
                    nRow2 = ds1.Tables[0].Rows.Count - 6;
                }

                // Rows are inserted at row 12, inside the item block, so the fixed cells below it
                // shift down together.
                oExcel.InsertRows("A12", "G12", nRow2);
                int nrow3 = 11;
                int ntotal_num = 1;
                // Every asset row is written with a running number starting at 1. No rows are
                // skipped or merged.
                for (int i = 0; i < ds1.Tables[0].Rows.Count; i++)
                {
                    oExcel.Cells(nrow3, 1, ntotal_num.ToString("0"));
                    // Name, detail and storage location are stacked inside one cell, separated by
                    // line feeds.
                    oExcel.Cells(nrow3, 2, ds1.Tables[0].Rows[i]["Asset_Name"].ToString().Trim()
                        + " \n" + ds1.Tables[0].Rows[i]["Asset_Detail"].ToString().Trim()
                        + " \nสถานที่เก็บวาง " + ds1.Tables[0].Rows[i]["Location_Name"].ToString().Trim());
                    nunitp = wr_Double.Val(ds1.Tables[0].Rows[i]["Asset_Price"].ToString());
                    nasset_num2 = wr_Double.Val(ds1.Tables[0].Rows[i]["Asset_Num"].ToString());
                    // Line amount is unit price times count, and ntotal keeps the sum for the
                    // total row.
                    namount = nunitp * nasset_num2;
                    ntotal += namount;

                    oExcel.Cells(nrow3, 3, nasset_num2.ToString("0"));
                    // Price and amount are written with four decimals and no thousands separator;
                    // the total below uses N4, which adds separators.
                    oExcel.Cells(nrow3, 4, nunitp.ToString("0.0000"));
                    oExcel.Cells(nrow3, 5, namount.ToString("0.0000"));
                    oExcel.Cells(nrow3, 6, ds1.Tables[0].Rows[i]["Asset_Id"].ToString().Trim());
                    // The form's budget-type cell is filled once, from the first row, while the
                    // loop writes that row.
                    if (i == 0)
                    {
                        oExcel.Cells(6, 6, ds1.Tables[0].Rows[0]["BudgetType_Name"].ToString().Trim());
                    }
                    nrow3++;
                    ntotal_num++;
                }
                // The total row follows the inserted rows: 17 when six or fewer items are listed,
                // otherwise 17 plus the number of inserted rows.
                oExcel.Cells(17 + nRow2, 5, ntotal.ToString("N4"));

                oExcel.SetVisible(true);
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Excel equipment form for a single requester. Only Asset1 rows whose Actor_Name equals
        /// cActName are listed, and cPrint is added to the output file name so each call writes its
        /// own copy. For year prefixes of 61 or more, the lot must have an active head with at
        /// least one asset; otherwise a warning is shown and the method returns before anything is
        /// saved. The requester's position comes from AssetHolder.
        /// </summary>
        private void Print1_Old(string cPrint, string cActName)
        {
            //ปีันงบประมาณใส่ข้อมูลที่ต้อง print
            string cRefer = "1";
            if ("25" + txt_CutPaidNo.Text.Trim().Substring(0, 2) != new ProjectPublicDatas().getBudgetYear())
            {
                cRefer = txt_CutPaidNo.Text.Trim().Substring(0, 2);
            }
            DB_MIS1 xDB1 = new DB_MIS1();
            string cReqNo = "";
            string cReqDate = new ThaiDate().getThaiDate();
            bool lSave = false;
            DataSet dsData;

            string cPoNo = "-";
            // This lookup runs before the requisition check, so a match has already rewritten the
            // text box that every later query reads.
            if (new Val(txt_CutPaidNo.Text.Trim().Substring(0, 2)).getInt() >= 61)
            {
                dsData = xDB1.DataSetSelect("select a.*,isnull(b.PO_No,' ') as PO_No,isnull(b.PO_Date,' ') as PO_Date from (" +
                    "select a.CutPaid_No,b.Asset_Id from (select CutPaid_No from mis.gf_buy_head where Chk not in ('x','X') and (" +
                    "CutPaid_No = '" + SqlStr(txt_CutPaidNo.Text.Trim()) + "') ) a left join mis.Asset1 b on a.CutPaid_No = b.Asset_Lot_No where (not(b.Asset_Id is null)) ) a left join mis.gf_PO_Head b on a.CutPaid_No=b.CutPaid_No");
                if (dsData.Tables.Count > 0 && dsData.Tables[0].Rows.Count > 0)
                {
                    txt_CutPaidNo.Text = dsData.Tables[0].Rows[0]["CutPaid_No"].ToString().Trim();
                    cPoNo = dsData.Tables[0].Rows[0]["PO_No"].ToString().Trim();
                }
                else
                {
                    // The method returns before the wait cursor is set, so the cursor stays as it
                    // was.
                    MessageBox.Show(this, "ไม่พบข้อมูลการลงทะเบียนทรัพย์สิน!", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            this.Cursor = Cursors.WaitCursor;

            //ตรวจสอบว่าใบเบิกยังไม่ถูกบันทึก
            dsData = xDB1.DataSetSelect("select * from mis.Asset1_CUsing where Chk not in ('x','X') and CutPaid_No='"
            + SqlStr(txt_CutPaidNo.Text.Trim()) + "' and left(Req_No,1)='1' ");

            // Same filter as Print1: active rows whose Req_No begins with 1.
            if (dsData.Tables.Count > 0 && dsData.Tables[0].Rows.Count > 0)
            {
                cReqNo = dsData.Tables[0].Rows[0]["Req_No"].ToString().Trim();
                cReqDate = ChkDate(dsData.Tables[0].Rows[0]["Req_Date"].ToString().Trim());
            }
            else
            {
                lSave = true;
            }

            string cDate = cReqDate;
            string cVrNo = "";
            string cVrDate = cReqDate;

            //ดึง cutpaid date จาก head
            dsData = xDB1.DataSetSelect("select Budget_Year, CutPaid_No, CutPaid_Date, Act_Id, Dep_Id from mis.gf_buy_head where CutPaid_No = '"
                + SqlStr(txt_CutPaidNo.Text.Trim()) + "' and Chk not in ('x','X') ");
            if (dsData.HaveDatas())
            {
                cDate = new Naga_Function().ConvDate(dsData.Tables[0].Rows[0]["CutPaid_Date"].ToString().Trim());
            }
            //ตรวจสอบ ใบสำคัญ
            dsData = xDB1.DataSetSelect("select CutPaid_No,VC_No,VC_Date,Supp_Id,Supp_Name from mis.v_VCPay2_Item where rtrim(CutPaid_No)='"
                            + SqlStr(txt_CutPaidNo.Text.Trim()) + "' and h_Chk not in ('x','X') ");
            if (dsData.HaveDatas())
            {
                cVrNo = dsData.Tables[0].Rows[0]["VC_No"].ToString().Trim();
                cVrDate = dsData.Tables[0].Rows[0]["VC_Date"].ToString().Trim();
            }
            // The requester's name goes through SqlStr and is appended inside the innermost
            // select, so the filter applies before either join.
            string sWh = " and Actor_Name='" + SqlStr(cActName) + "' ";
            // AssetHolder is joined only on rows with Post_Time 00:00 whose Post_Date equals the
            // asset's Regist_Date. Assets without such a row get a blank position. An asset that
            // matches several holder rows appears once per match.
            DataSet dsSelect = xDB1.DataSetSelect("select a.*,isnull(b.Actor_Position,' ') as Actor_Position from ("
                + "select a.*,isnull(b.BudgetType_Name,'งบอื่นๆ') as BudgetType_Name,a.Asset_Id as Asset_Id2  "
                + "from (select * from mis.Asset1 where Asset_Lot_No='" + SqlStr(txt_CutPaidNo.Text) + "'" + sWh + ") a "
                + "left join mis.Asset_BudgetType b on a.Budget_Id=b.BudgetType_Id) a "
                + "left join (select * from mis.AssetHolder where Post_Time='00:00') b on a.Asset_Id=b.Asset_Id and a.Regist_Date=b.Post_Date"
                + " order by a.Asset_Lot_No,a.Asset_Id");

            if (dsSelect.HaveDatas())
            {
                if (lSave)
                {
                    // Save1 stores the first filtered row's requester, so the requisition belongs
                    // to cActName.
                    cReqNo = Save1(dsSelect);
                }

                //ไม่รํกุปกรณ์ทีมีเลขครุภัณท์ต่อเนื่อง
                DataSet ds1 = dsSelect.Copy();


                // The cPrint suffix keeps one file per call, for example VCAssetOut1_pA.xls for
                // "A", while every call copies the same template.
                string cReportPath = new ProjectPublicDatas().getPathReport() + "VCAssetOut1_p" + cPrint + ".xls";
                string cTemplatePath = new ProjectPublicDatas().getPathReport() + "VCAssetOut1.xls";
                if (!new Naga_File().CopyFile(cTemplatePath, cReportPath, true, true))
                {
                    MessageBox.Show(this, "สำเนาแฟ้มไม่ได้");
                    return;
                }

                Naga_OfficeLib1.msOffice.msExcel oExcel = new Naga_OfficeLib1.msOffice.msExcel();
                oExcel.Open(cReportPath, "Sheet1", false);

                // Same year derivation as in Print1, from characters 8–9 and 3–4 of cReqDate.
                int nYear = int.Parse(cReqNo.Substring(2, 2));
                int nMonth = int.Parse(cReqDate.Substring(8, 2));
                if (int.Parse(cReqDate.Substring(3, 2)) >= 10)
                {
                    nMonth++;
                }
                nYear = nMonth;
                string cYear = "25" + nYear.ToString("00");

                string ctype1 = "วิธีเฉพาะเจาะจง";
                int nI = "12345678".IndexOf(ds1.Tables[0].Rows[0]["Asset_inType"].ToString().Trim());
                if (nI >= 0 && nI <= 7)
                {
                    string[] ctypes = { "วิธีเฉพาะเจาะจง", "วิธีคัดเลือก", "วิธีประกวดราคาอิเล็กทรอนิกส์", "วิธีพิเศษ", "กรณีพิเศษ", "บริจาค", "วิธีอื่นๆ", "วิธีตลาดอิเล็กทรอนิกส์" };
                    ctype1 = ctypes[nI];
                }

                //	กรอบขวาบน
                oExcel.Cells(3, 6, cReqNo);
                oExcel.Cells(4, 6, cPoNo);
                oExcel.Cells(5, 6, ChkDate(ds1.Tables[0].Rows[0]["Regist_Date"].ToString()));
                //	กรอบซ้ายบน
                oExcel.Cells(7, 2, ds1.Tables[0].Rows[0]["Actor_Name"].ToString().Trim());
                // The position comes from the AssetHolder join above; a blank there leaves only
                // the label.
                oExcel.Cells(7, 4, "ตำแหน่ง " + ds1.Tables[0].Rows[0]["Actor_Position"].ToString().Trim());
                oExcel.Cells(8, 1, ("ปฏิบัติหน้าที่ในฝ่าย/โปรแกรม " + ds1.Tables[0].Rows[0]["SubDep_Name"].ToString().Trim()));
                oExcel.Cells(8, 4, "คณะ/สำนัก/ศูนย์ " + ds1.Tables[0].Rows[0]["Dep_Name"].ToString().Trim());
                //	กรอบซ้ายล่าง
                oExcel.Cells(19, 1, ("เพื่อใช้ในกิจกรรมของฝ่าย/โปรแกรม " + ds1.Tables[0].Rows[0]["SubDep_Name"].ToString().Trim() + " โดยข้าพเจ้าจะขอรับผิดชอบตามระเบียบกระทรวงการคลังว่าด้วยการ จัดซื้อจัดจ้าง"));
                oExcel.Cells(20, 1, "และการบริหารพัสดุภาครัฐ พ.ศ. 2560 ได้รับสิ่งของตามรายการนี้ไปเรียบร้อยแล้วตั้งแต่วันที่ " + ChkDate(ds1.Tables[0].Rows[0]["Regist_Date"].ToString()));
                oExcel.Cells(25, 1, "(                         )");
                oExcel.Cells(25, 5, "( " + ds1.Tables[0].Rows[0]["Actor_Name"].ToString().Trim() + " )");
                oExcel.Cells(29, 1, "(                         )");

                //รายการครุภัณฑ์
                double nunitp = 0;
                double nasset_num2 = 0;
                double namount = 0;
                double ntotal = 0;

                int nRow2 = 0;
                // Same layout rule as Print2: six items fit in rows 11 to 16, and each extra item
                // inserts a row at 12 and pushes the total row down by one.
                if (ds1.Tables[0].Rows.Count > 6)
                {
                    nRow2 = ds1.Tables[0].Rows.Count - 6;
                }

                oExcel.InsertRows("A12", "G12", nRow2);
                int nrow3 = 11;
                int ntotal_num = 1;
                for (int i = 0; i < ds1.Tables[0].Rows.Count; i++)
                {
                    oExcel.Cells(nrow3, 1, ntotal_num.ToString("0"));
                    oExcel.Cells(nrow3, 2, ds1.Tables[0].Rows[i]["Asset_Name"].ToString().Trim()
                        + " \n" + ds1.Tables[0].Rows[i]["Asset_Detail"].ToString().Trim()
                        + " \nสถานที่เก็บวาง" + ds1.Tables[0].Rows[i]["Location_Name"].ToString().Trim());
                    nunitp = wr_Double.Val(ds1.Tables[0].Rows[i]["Asset_Price"].ToString());
                    nasset_num2 = wr_Double.Val(ds1.Tables[0].Rows[i]["Asset_Num"].ToString());
                    namount = nunitp * nasset_num2;
                    ntotal += namount;

                    oExcel.Cells(nrow3, 3, nasset_num2.ToString("0"));
                    oExcel.Cells(nrow3, 4, nunitp.ToString("0.0000"));
                    oExcel.Cells(nrow3, 5, namount.ToString("0.0000"));
                    oExcel.Cells(nrow3, 6, ds1.Tables[0].Rows[i]["Asset_Id"].ToString().Trim());
                    if (i == 0)
                    {
                        oExcel.Cells(6, 6, ds1.Tables[0].Rows[0]["BudgetType_Name"].ToString().Trim());
                    }
                    nrow3++;
                    ntotal_num++;
                }
                // The total row sits at 17 plus the inserted rows, as in Print2.
                oExcel.Cells(17 + nRow2, 5, ntotal.ToString("N4"));

                oExcel.SetVisible(true);
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Durable-material counterpart of Print1_Old, with the same per-requester filter and
        /// cPrint naming. It reads Asset2 through the database chosen by the year prefix: MIS1 for
        /// the current budget year, otherwise MIS followed by the prefix, such as MIS66. Its
        /// purchase-order lookup accepts either a cut-paid number or a reservation number and finds
        /// the order head by Resv_No.
        /// </summary>
        private void Print2_Old(string cPrint, string cActName)
        {
            //ปีันงบประมาณใส่ข้อมูลที่ต้อง print
            string cRefer = "1";
            if ("25" + txt_CutPaidNo.Text.Trim().Substring(0, 2) != new ProjectPublicDatas().getBudgetYear())
            {
                cRefer = txt_CutPaidNo.Text.Trim().Substring(0, 2);
            }
            DB_MISx xDB1 = new DB_MISx("MIS" + cRefer);
            string cReqNo = "";
            string cReqDate = new ThaiDate().getThaiDate();
            bool lSave = false;

            //ตรวจสอบว่าใบเบิกยังไม่ถูกบันทึก
            DataSet dsData = xDB1.DataSetSelect("select * from mis.Asset1_CUsing where CutPaid_No='"
            + SqlStr(txt_CutPaidNo.Text) + "' and left(Req_No,1)='2' ");

            // Matches any requisition starting with 2 for this number, cancelled or not, in the
            // year database only.
            if (dsData.Tables.Count > 0 && dsData.Tables[0].Rows.Count > 0)
            {
                cReqNo = dsData.Tables[0].Rows[0]["Req_No"].ToString().Trim();
                cReqDate = ChkDate(dsData.Tables[0].Rows[0]["Req_Date"].ToString().Trim());
            }
            else
            {
                lSave = true;
            }

            string cPoNo = "-";
            // For prefixes of 67 and above, a reservation number typed into the box matches its
            // head, and the text is rewritten to that head's CutPaid_No. The head, voucher and
            // asset queries that follow therefore use the cut-paid number. With no match, a
            // warning is shown and the method returns.
            if (new Val(txt_CutPaidNo.Text.Trim().Substring(0, 2)).getInt() >= 67)
            {
                dsData = xDB1.DataSetSelect("select a.*,isnull(b.PO_No,' ') as PO_No,isnull(b.PO_Date,' ') as PO_Date from (" +
                    "select a.Resv_No,a.CutPaid_No,b.Asset_Id from(select Resv_No, CutPaid_No from mis.gf_buy_head where Chk not in ('x','X') and (" +
                    "CutPaid_No = '" + SqlStr(txt_CutPaidNo.Text.Trim()) + "' or Resv_No='" + SqlStr(txt_CutPaidNo.Text.Trim()) + "') ) a left join mis.Asset2 b on a.CutPaid_No = b.Asset_Lot_No where(not(b.Asset_Id is null)) ) a left join mis.gf_PO_Head b on a.Resv_No=b.Resv_No ");
                if (dsData.Tables.Count > 0 && dsData.Tables[0].Rows.Count > 0)
                {
                    txt_CutPaidNo.Text = dsData.Tables[0].Rows[0]["CutPaid_No"].ToString().Trim();
                    cPoNo = dsData.Tables[0].Rows[0]["PO_No"].ToString().Trim();
                }
                else
                {
                    MessageBox.Show(this, "ไม่พบข้อมูลการลงทะเบียนทรัพย์สิน!", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            this.Cursor = Cursors.WaitCursor;


            string cDate = cReqDate;
            string cVrNo = "";
            string cVrDate = cReqDate;
            //ดึง cutpaid date จาก head
            dsData = xDB1.DataSetSelect("select Budget_Year, CutPaid_No, CutPaid_Date, Act_Id, Dep_Id from mis.gf_buy_head where CutPaid_No = '"
                + SqlStr(txt_CutPaidNo.Text.Trim()) + "' and Chk not in ('x','X') ");
            if (dsData.HaveDatas())
            {
                // The head date is used as returned, without conversion.
                cDate = dsData.Tables[0].Rows[0]["CutPaid_Date"].ToString().Trim();
            }
            //ตรวจสอบ ใบสำคัญ
            dsData = xDB1.DataSetSelect("select CutPaid_No,VC_No,VC_Date,Supp_Id,Supp_Name from mis.v_VCPay2_Item where rtrim(CutPaid_No)='"
                            + SqlStr(txt_CutPaidNo.Text.Trim()) + "' and h_Chk not in ('x','X') ");
            if (dsData.HaveDatas())
            {
                cVrNo = dsData.Tables[0].Rows[0]["VC_No"].ToString().Trim();
                cVrDate = dsData.Tables[0].Rows[0]["VC_Date"].ToString().Trim();
            }

            // Filters Asset2 to the given requester's rows, quoted through SqlStr.
            string sWh = " and Actor_Name='" + SqlStr(cActName) + "' ";
            DataSet dsSelect = xDB1.DataSetSelect("select a.*,isnull(b.BudgetType_Name,'งบอื่นๆ') as BudgetType_Name,a.Asset_Id as Asset_Id2  "
                + "from (select * from mis.Asset2 where Asset_Lot_No='" + SqlStr(txt_CutPaidNo.Text) + "'" + sWh + ") a "
                + "left join mis.Asset_BudgetType b on a.Budget_Id=b.BudgetType_Id "
                + " order by a.Asset_Lot_No,a.Asset_Id");

            if (dsSelect.HaveDatas())
            {
                if (lSave)
                {
                    cReqNo = Save2(dsSelect);
                }

                //ไม่รํกุปกรณ์ทีมีเลขครุภัณท์ต่อเนื่อง
                DataSet ds1 = dsSelect.Copy();

                // Output name carries the cPrint suffix, and the template is the durable-material
                // workbook.
                string cReportPath = new ProjectPublicDatas().getPathReport() + "VCAssetOut1M_p" + cPrint + ".xls";
                string cTemplatePath = new ProjectPublicDatas().getPathReport() + "VCAssetOut1M.xls";
                if (!new Naga_File().CopyFile(cTemplatePath, cReportPath, true, true))
                {
                    MessageBox.Show(this, "สำเนาแฟ้มไม่ได้");
                    return;
                }

                Naga_OfficeLib1.msOffice.msExcel oExcel = new Naga_OfficeLib1.msOffice.msExcel();
                oExcel.Open(cReportPath, "Sheet1", false);

                int nYear = int.Parse(cReqNo.Substring(2, 2));
                int nMonth = int.Parse(cReqDate.Substring(8, 2));
                if (int.Parse(cReqDate.Substring(3, 2)) >= 10)
                {
                    nMonth++;
                }
                nYear = nMonth;
                string cYear = "25" + nYear.ToString("00");

                string ctype1 = "วิธีเฉพาะเจาะจง";
                int nI = "12345678".IndexOf(ds1.Tables[0].Rows[0]["Asset_inType"].ToString().Trim());
                if (nI >= 0 && nI <= 7)
                {
                    string[] ctypes = { "วิธีเฉพาะเจาะจง", "วิธีคัดเลือก", "วิธีประกวดราคาอิเล็กทรอนิกส์", "วิธีพิเศษ", "กรณีพิเศษ", "บริจาค", "วิธีอื่นๆ", "วิธีตลาดอิเล็กทรอนิกส์" };
                    ctype1 = ctypes[nI];
                }

                //	กรอบขวาบน
                oExcel.Cells(3, 6, cReqNo);
                oExcel.Cells(4, 6, cPoNo);
                oExcel.Cells(5, 6, ChkDate(ds1.Tables[0].Rows[0]["Regist_Date"].ToString()));
                //	กรอบซ้ายบน
                oExcel.Cells(7, 2, ds1.Tables[0].Rows[0]["Actor_Name"].ToString().Trim());
                oExcel.Cells(7, 4, "ตำแหน่ง ");
                oExcel.Cells(8, 1, ("ปฏิบัติหน้าที่ในฝ่าย/โปรแกรม " + ds1.Tables[0].Rows[0]["SubDep_Name"].ToString().Trim()));
                oExcel.Cells(8, 4, "คณะ/สำนัก/ศูนย์ " + ds1.Tables[0].Rows[0]["Dep_Name"].ToString().Trim());
                //	กรอบซ้ายล่าง
                oExcel.Cells(19, 1, ("เพื่อใช้ในกิจกรรมของฝ่าย/โปรแกรม " + ds1.Tables[0].Rows[0]["SubDep_Name"].ToString().Trim() + " โดยข้าพเจ้าจะขอรับผิดชอบตามระเบียบกระทรวงการคลังว่าด้วยการ จัดซื้อจัดจ้าง"));
                oExcel.Cells(20, 1, "และการบริหารพัสดุภาครัฐ พ.ศ. 2560 ได้รับสิ่งของตามรายการนี้ไปเรียบร้อยแล้วตั้งแต่วันที่ " + ChkDate(ds1.Tables[0].Rows[0]["Regist_Date"].ToString()));
                oExcel.Cells(25, 1, "(                         )");
                oExcel.Cells(25, 5, "( " + ds1.Tables[0].Rows[0]["Actor_Name"].ToString().Trim() + " )");
                oExcel.Cells(29, 1, "(                         )");

                //รายการครุภัณฑ์
                double nunitp = 0;
                double nasset_num2 = 0;
                double namount = 0;
                double ntotal = 0;

                int nRow2 = 0;
                // Six items fit before rows are inserted, and the total follows at 17 plus the
                // inserted count.
                if (ds1.Tables[0].Rows.Count > 6)
                {
                    nRow2 = ds1.Tables[0].Rows.Count - 6;
                }

                oExcel.InsertRows("A12", "G12", nRow2);
                int nrow3 = 11;
                int ntotal_num = 1;
                for (int i = 0; i < ds1.Tables[0].Rows.Count; i++)
                {
                    oExcel.Cells(nrow3, 1, ntotal_num.ToString("0"));
                    oExcel.Cells(nrow3, 2, ds1.Tables[0].Rows[i]["Asset_Name"].ToString().Trim()
                        + " \n" + ds1.Tables[0].Rows[i]["Asset_Detail"].ToString().Trim()
                        + " \nสถานที่เก็บวาง " + ds1.Tables[0].Rows[i]["Location_Name"].ToString().Trim());
                    nunitp = wr_Double.Val(ds1.Tables[0].Rows[i]["Asset_Price"].ToString());
                    nasset_num2 = wr_Double.Val(ds1.Tables[0].Rows[i]["Asset_Num"].ToString());
                    namount = nunitp * nasset_num2;
                    ntotal += namount;

                    oExcel.Cells(nrow3, 3, nasset_num2.ToString("0"));
                    oExcel.Cells(nrow3, 4, nunitp.ToString("0.0000"));
                    oExcel.Cells(nrow3, 5, namount.ToString("0.0000"));
                    oExcel.Cells(nrow3, 6, ds1.Tables[0].Rows[i]["Asset_Id"].ToString().Trim());
                    if (i == 0)
                    {
                        oExcel.Cells(6, 6, ds1.Tables[0].Rows[0]["BudgetType_Name"].ToString().Trim());
                    }
                    nrow3++;
                    ntotal_num++;
                }
                oExcel.Cells(17 + nRow2, 5, ntotal.ToString("N4"));

                oExcel.SetVisible(true);
            }

            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Word list of the lot's assets built from VCAssetList1.doc. It neither looks up nor saves
        /// a requisition. cReqNo here holds the purchase-order number for [Refer_No], and stays "-"
        /// for year prefixes below 67. Every Asset1 row gets its own table line, and the asset type
        /// name is joined from mis.AssetType.
        /// </summary>
        private void Print1_Word()
        {
            DB_MIS1 xDB1 = new DB_MIS1();
            string cReqNo = "-";
            DataSet dsData1;
            // Accepts a cut-paid or reservation number. A match rewrites the text box to the
            // cut-paid number used by the asset query, and no match shows a warning and returns
            // before the cursor changes.
            if (new Val(txt_CutPaidNo.Text.Trim().Substring(0, 2)).getInt() >= 67)
            {
                dsData1 = xDB1.DataSetSelect("select a.*,isnull(b.PO_No,' ') as PO_No,isnull(b.PO_Date,' ') as PO_Date from (" +
                    "select a.Resv_No,a.CutPaid_No,b.Asset_Id from(select Resv_No, CutPaid_No from mis.gf_buy_head where Chk not in ('x','X') and (" +
                    "CutPaid_No = '" + SqlStr(txt_CutPaidNo.Text.Trim()) + "' or Resv_No='" + SqlStr(txt_CutPaidNo.Text.Trim()) + "') ) a left join mis.Asset1 b on a.CutPaid_No = b.Asset_Lot_No where(not(b.Asset_Id is null)) ) a left join mis.gf_PO_Head b on a.Resv_No=b.Resv_No ");
                if (dsData1.Tables.Count > 0 && dsData1.Tables[0].Rows.Count > 0)
                {
                    txt_CutPaidNo.Text = dsData1.Tables[0].Rows[0]["CutPaid_No"].ToString().Trim();
                    cReqNo = dsData1.Tables[0].Rows[0]["PO_No"].ToString().Trim();
                }
                else
                {
                    MessageBox.Show(this, "ไม่พบข้อมูลการลงทะเบียนทรัพย์สิน!", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            this.Cursor = Cursors.WaitCursor;

            // The inner select adds the budget type name with its fallback. The outer join adds
            // ASType_Name, which is a blank when the type is unknown.
            DataSet dsSelect = xDB1.DataSetSelect("select a.*,isnull(b.ASType_Name,' ') as ASType_Name from ("
                + "select a.*,isnull(b.BudgetType_Name,'งบอื่นๆ') as BudgetType_Name,a.Asset_Id as Asset_Id2  "
                + "from (select * from mis.Asset1 where Asset_Lot_No='" + SqlStr(txt_CutPaidNo.Text) + "') a "
                + "left join mis.Asset_BudgetType b on a.Budget_Id=b.BudgetType_Id) a "
                + "left join mis.AssetType b on a.ASTYpe_Id=b.ASType_Id "
                + " order by a.Asset_Lot_No,a.Asset_Id");

            if (dsSelect.HaveDatas())
            {
                DataSet ds1 = dsSelect.Copy();

                string cReportPath = new ProjectPublicDatas().getPathReport() + "VCAssetList1_p.doc";
                string cTemplatePath = new ProjectPublicDatas().getPathReport() + "VCAssetList1.doc";
                if (!new Naga_File().CopyFile(cTemplatePath, cReportPath, true, true)) { MessageBox.Show(this, "สำเนาแฟ้มไม่ได้"); return; }

                wr_Lib1.msOffice.msWord x_msword = new wr_Lib1.msOffice.msWord();
                x_msword.Open(cReportPath, false);

                //รายงานทั้งหมด
                wr_Lib1.ThaiFunction.ThaiDate oDate = new wr_Lib1.ThaiFunction.ThaiDate();
                // [DateP] gets today's short date and [NameP] the logged-in user's name, so the
                // list records who printed it and when.
                x_msword.Replace("[DateP]", oDate.getShortThaiDate());
                x_msword.Replace("[NameP]", LogonDatas.cUserName.Trim());
                x_msword.Replace("[Refer_No]", cReqNo);

                // Rows are added to table 2 for every item after the first: four items add three,
                // and one or none add nothing.
                int nRow4 = 0;
                if (ds1.Tables[0].Rows.Count > 1)
                {
                    nRow4 = ds1.Tables[0].Rows.Count - 1;
                }

                x_msword.InsertTableRows(2, 2, 1, nRow4);
                int nrow3 = 2;
                double nunitp = 0;
                double namount = 0;
                string ctype1;
                for (int i = 0; i < ds1.Tables[0].Rows.Count; i++)
                {
                    nunitp = wr_Double.Val(ds1.Tables[0].Rows[i]["Asset_Price"].ToString());
                    // Removes a 7% share contained in the price, price × 7 / 107, so 1,070.00
                    // gives 1,000.00. Column 6 shows this net amount and column 7 the full price.
                    namount = nunitp - ((nunitp * 7) / 107);

                    x_msword.SetTableCell(2, nrow3, 1, ds1.Tables[0].Rows[i]["Asset_Id"].ToString());
                    x_msword.SetTableCell(2, nrow3, 2, ds1.Tables[0].Rows[i]["Asset_Name"].ToString());
                    ctype1 = ds1.Tables[0].Rows[i]["SubDep_Name"].ToString().Trim();
                    // A SubDep_Name of two characters or fewer counts as absent, and only Dep_Name
                    // prints. Otherwise both print, separated by a space.
                    if (ctype1.Length <= 2)
                    {
                        ctype1 = ds1.Tables[0].Rows[i]["Dep_Name"].ToString().Trim();
                    }
                    else
                    {
                        ctype1 = ctype1 + " " + ds1.Tables[0].Rows[i]["Dep_Name"].ToString().Trim();
                    }
                    x_msword.SetTableCell(2, nrow3, 3, ctype1);
                    x_msword.SetTableCell(2, nrow3, 4, ds1.Tables[0].Rows[i]["ASType_Name"].ToString().Trim());
                    x_msword.SetTableCell(2, nrow3, 5, ds1.Tables[0].Rows[i]["ASType_Id"].ToString().Trim());
                    x_msword.SetTableCell(2, nrow3, 6, namount.ToString("N2"));
                    x_msword.SetTableCell(2, nrow3, 7, nunitp.ToString("N2"));

                    // ctype1 is reused for the acquisition method. The lookup reads row 0, so
                    // every line shows the first asset's method.
                    ctype1 = "วิธีเฉพาะเจาะจง";
                    int nI = "12345678".IndexOf(ds1.Tables[0].Rows[0]["Asset_inType"].ToString().Trim());
                    if (nI >= 0 && nI <= 7)
                    {
                        string[] ctypes = { "วิธีเฉพาะเจาะจง", "วิธีคัดเลือก", "วิธีประกวดราคาอิเล็กทรอนิกส์", "วิธีพิเศษ", "กรณีพิเศษ", "บริจาค", "วิธีอื่นๆ", "วิธีตลาดอิเล็กทรอนิกส์" };
                        ctype1 = ctypes[nI];
                    }
                    x_msword.SetTableCell(2, nrow3, 8, ctype1);

                    x_msword.SetTableCell(2, nrow3, 9, ds1.Tables[0].Rows[i]["Actor_Name"].ToString().Trim());
                    x_msword.SetTableCell(2, nrow3, 10, ds1.Tables[0].Rows[i]["BudgetType_Name"].ToString().Trim());
                    nrow3++;
                }

                x_msword.SetVisible(true);
            }
            else
            {
                // Shown when the lot has no Asset1 rows. The form is not opened.
                MessageBox.Show(this, "ไม่พบข้อมูลการลงทะเบียนทรัพย์สิน!", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Word counterpart of Print2. It reads Asset2 through DB_MIS1, merges neighbouring ids the
        /// same way Print1 does and fills VCAssetOut1M.doc. Its requisition check matches on
        /// cut-paid number alone, with any prefix and whether cancelled or not, so an existing
        /// equipment requisition for the same number is reused. Save2 runs only when none exists.
        /// </summary>
        private void Print2_Word()
        {
            DB_MIS1 xDB1 = new DB_MIS1();
            string cReqNo = "";
            string cReqDate = new ThaiDate().getThaiDate();
            bool lSave = false;
            this.Cursor = Cursors.WaitCursor;
            //ตรวจสอบว่าใบเบิกยังไม่ถูกบันทึก
            DataSet dsData = xDB1.DataSetSelect("select * from mis.Asset1_CUsing where CutPaid_No='"
            + SqlStr(txt_CutPaidNo.Text) + "' ");
            if (dsData.Tables.Count > 0 && dsData.Tables[0].Rows.Count > 0)
            {
                cReqNo = dsData.Tables[0].Rows[0]["Req_No"].ToString().Trim();
                cReqDate = ChkDate(dsData.Tables[0].Rows[0]["Req_Date"].ToString().Trim());
            }
            else
            {
                lSave = true;
            }

            string cDate = cReqDate;
            string cVrNo = "";
            string cVrDate = cReqDate;

            //ดึง cutpaid date จาก head
            dsData = xDB1.DataSetSelect("select Budget_Year, CutPaid_No, CutPaid_Date, Act_Id, Dep_Id from mis.gf_buy_head where CutPaid_No = '"
                + SqlStr(txt_CutPaidNo.Text.Trim()) + "' and Chk not in ('x','X') ");
            if (dsData.HaveDatas())
            {
                // The head date is used as returned, without ConvDate.
                cDate = dsData.Tables[0].Rows[0]["CutPaid_Date"].ToString().Trim();
            }

            //ตรวจสอบ ใบสำคัญ
            dsData = xDB1.DataSetSelect("select CutPaid_No,VC_No,VC_Date,Supp_Id,Supp_Name from mis.v_VCPay2_Item where rtrim(CutPaid_No)='"
                            + SqlStr(txt_CutPaidNo.Text.Trim()) + "' and h_Chk not in ('x','X') ");
            if (dsData.HaveDatas())
            {
                cVrNo = dsData.Tables[0].Rows[0]["VC_No"].ToString().Trim();
                cVrDate = dsData.Tables[0].Rows[0]["VC_Date"].ToString().Trim();
            }

            DataSet dsSelect = xDB1.DataSetSelect("select a.*,isnull(b.BudgetType_Name,'งบอื่นๆ') as BudgetType_Name,a.Asset_Id as Asset_Id2  "
                            + "from (select * from mis.Asset2 where Asset_Lot_No='" + SqlStr(txt_CutPaidNo.Text) + "') a "
                            + "left join mis.Asset_BudgetType b on a.Budget_Id=b.BudgetType_Id "
                            + " order by a.Asset_Lot_No,a.Asset_Id");

            if (dsSelect.HaveDatas())
            {
                if (lSave)
                {
                    // The new number comes from the durable-material counter in Save2.
                    cReqNo = Save2(dsSelect);
                }

                //รวมอุปกรณ์ที่มีเลขครุภัณท์ต่อเนื่อง ให้เป็น 1 แล้วรวมจำนวน
                DataSet ds1 = dsSelect.Copy();
                // Same merge as in Print1: the schema is kept, the rows are cleared, and runs of
                // matching neighbours become one row.
                ds1.Tables[0].Rows.Clear();
                string cwhere = "";
                string casset_id2 = "";
                double nasset_num = 0;
                int nrow = -1;
                for (int i = 0; i < dsSelect.Tables[0].Rows.Count; i++)
                {
                    // The key is the 13-character id prefix, the trimmed price and name, and the
                    // first source row's location. Equal keys extend the current run's end id and
                    // count.
                    if ((dsSelect.Tables[0].Rows[i]["Asset_Id"].ToString().Substring(0, 13) + dsSelect.Tables[0].Rows[i]["Asset_Price"].ToString().Trim()
                        + dsSelect.Tables[0].Rows[i]["Asset_Name"].ToString().Trim() + dsSelect.Tables[0].Rows[0]["Location_Name"].ToString().Trim()) != cwhere)
                    {
                        nrow = ds1.Tables[0].Rows.Count;
                        if (nrow > 0)
                        {
                            ds1.Tables[0].Rows[nrow - 1]["Asset_Id2"] = casset_id2;
                            ds1.Tables[0].Rows[nrow - 1]["Asset_Num"] = nasset_num;
                        }

                        ds1.Tables[0].Rows.Add(dsSelect.Tables[0].Rows[i].ItemArray);
                        casset_id2 = "";
                        nasset_num = wr_Double.Val(dsSelect.Tables[0].Rows[i]["Asset_Num"].ToString().Trim());
                        cwhere = (dsSelect.Tables[0].Rows[i]["Asset_Id"].ToString().Substring(0, 13) + dsSelect.Tables[0].Rows[i]["Asset_Price"].ToString().Trim()
                            + dsSelect.Tables[0].Rows[i]["Asset_Name"].ToString().Trim() + dsSelect.Tables[0].Rows[0]["Location_Name"].ToString().Trim());
                    }
                    else
                    {
                        casset_id2 = dsSelect.Tables[0].Rows[i]["Asset_Id"].ToString().Trim();
                        nasset_num += wr_Double.Val(dsSelect.Tables[0].Rows[i]["Asset_Num"].ToString().Trim());
                    }
                    // Written back on every pass so the last run is complete when the loop ends.
                    nrow = ds1.Tables[0].Rows.Count;
                    if (nrow > 0)
                    {
                        ds1.Tables[0].Rows[nrow - 1]["Asset_Id2"] = casset_id2;
                        ds1.Tables[0].Rows[nrow - 1]["Asset_Num"] = nasset_num;
                    }
                }

                // Separate _p output so the .doc template keeps its placeholders.
                string cReportPath = new ProjectPublicDatas().getPathReport() + "VCAssetOut1M_p.doc";
                string cTemplatePath = new ProjectPublicDatas().getPathReport() + "VCAssetOut1M.doc";
                if (!new Naga_File().CopyFile(cTemplatePath, cReportPath, true, true))
                {
                    MessageBox.Show(this, "สำเนาแฟ้มไม่ได้");
                    return;
                }

                wr_Lib1.msOffice.msWord x_msword = new wr_Lib1.msOffice.msWord();
                x_msword.Open(cReportPath, false);

                //หัวกระทู้
                int nYear = int.Parse(cReqNo.Substring(2, 2));
                int nMonth = int.Parse(cReqDate.Substring(8, 2));
                if (int.Parse(cReqDate.Substring(3, 2)) >= 10)
                {
                    nMonth++;
                }
                nYear = nMonth;
                string cYear = "25" + nYear.ToString("00");
                string ctype1 = "วิธีเฉพาะเจาะจง";
                int nI = "12345678".IndexOf(ds1.Tables[0].Rows[0]["Asset_inType"].ToString().Trim());
                if (nI >= 0 && nI <= 7)
                {
                    string[] ctypes = { "วิธีเฉพาะเจาะจง", "วิธีคัดเลือก", "วิธีประกวดราคาอิเล็กทรอนิกส์", "วิธีพิเศษ", "กรณีพิเศษ", "บริจาค", "วิธีอื่นๆ", "วิธีตลาดอิเล็กทรอนิกส์" };
                    ctype1 = ctypes[nI];
                }
                // Same placeholder set as Print1, taken from the first merged row, with [position]
                // blanked to a space.
                x_msword.Replace("[no]", cReqNo);
                x_msword.Replace("[date]", cReqDate);
                x_msword.Replace("[year]", cYear);
                x_msword.Replace("[dep_name]", ds1.Tables[0].Rows[0]["Dep_Name"].ToString().Trim());
                x_msword.Replace("[budget_name]", ds1.Tables[0].Rows[0]["BudgetType_Name"].ToString().Trim());
                x_msword.Replace("[Req_neme]", ds1.Tables[0].Rows[0]["Actor_Name"].ToString());
                x_msword.Replace("[position]", " ");
                //กรอบล่าง
                x_msword.Replace("[cutpaid_no]", ds1.Tables[0].Rows[0]["Asset_Lot_No"].ToString());
                x_msword.Replace("[cutpaid_date]", cDate);
                x_msword.Replace("[refer_no]", cVrNo);
                x_msword.Replace("[refer_date]", cVrDate);
                x_msword.Replace("[supp_name]", ds1.Tables[0].Rows[0]["Supp_Name"].ToString().Trim());
                x_msword.Replace("[asset_intype]", ctype1);
                x_msword.Replace("[subdep_name]", ds1.Tables[0].Rows[0]["SubDep_Name"].ToString().Trim());
                x_msword.Replace("[Req_neme]", ds1.Tables[0].Rows[0]["Actor_Name"].ToString().Trim());
                x_msword.Replace("[regist_date]", ChkDate(ds1.Tables[0].Rows[0]["Regist_Date"].ToString()));

                //รายการครุภัณฑ์
                double nunitp = 0;
                double nasset_num2 = 0;
                double namount = 0;
                double ntotal = 0;

                int nRow2 = 0;
                // Five item rows fit before table 2 grows; each extra merged row adds one.
                if (ds1.Tables[0].Rows.Count > 5)
                {
                    nRow2 = ds1.Tables[0].Rows.Count - 5;
                }
                x_msword.InsertTableRows(2, 4, 1, nRow2);
                int nrow3 = 2;
                // This local hides the cAType field and stays empty throughout the loop, so column
                // 4 prints blank on every line.
                string cAType = "";
                for (int i = 0; i < ds1.Tables[0].Rows.Count; i++)
                {
                    nunitp = wr_Double.Val(ds1.Tables[0].Rows[i]["Asset_Price"].ToString());
                    nasset_num2 = wr_Double.Val(ds1.Tables[0].Rows[i]["Asset_Num"].ToString());
                    // The amount uses the merged count, so a run's line shows its combined value.
                    namount = nunitp * nasset_num2;
                    ntotal += namount;

                    x_msword.SetTableCell(2, nrow3, 1, (i + 1).ToString("0"));
                    x_msword.SetTableCell(2, nrow3, 2, ds1.Tables[0].Rows[i]["Asset_Name"].ToString());
                    x_msword.SetTableCell(2, nrow3, 3, ds1.Tables[0].Rows[i]["Asset_Detail"].ToString());
                    x_msword.SetTableCell(2, nrow3, 4, cAType);
                    x_msword.SetTableCell(2, nrow3, 5, nasset_num2.ToString("0"));
                    x_msword.SetTableCell(2, nrow3, 6, (nunitp).ToString("N2"));
                    x_msword.SetTableCell(2, nrow3, 7, (namount).ToString("N2"));

                    // Runs print as "first ถึง last", and single assets print their own id.
                    if (ds1.Tables[0].Rows[i]["Asset_Id2"].ToString().Trim() != "")
                    {
                        x_msword.SetTableCell(2, nrow3, 8, (ds1.Tables[0].Rows[i]["Asset_Id"].ToString().Trim() + " ถึง "
                            + ds1.Tables[0].Rows[i]["Asset_Id2"].ToString().Trim()));
                    }
                    else
                    {
                        x_msword.SetTableCell(2, nrow3, 8, ds1.Tables[0].Rows[i]["Asset_Id"].ToString().Trim());
                    }
                    x_msword.SetTableCell(2, nrow3, 9, ds1.Tables[0].Rows[i]["Guarantee_Detail"].ToString().Trim());
                    x_msword.SetTableCell(2, nrow3, 10, ChkDate(ds1.Tables[0].Rows[i]["Guarantee_End_Date"].ToString()));
                    nrow3++;
                }

                wr_Lib1.ThaiFunction.BahtText oBahtText = new wr_Lib1.ThaiFunction.BahtText();
                x_msword.Replace("[number]", ds1.Tables[0].Rows.Count.ToString("0"));
                x_msword.Replace("[total]", (ntotal).ToString("N2"));
                // Count, numeric total and spelled-out total are filled after the loop, once
                // ntotal is final.
                x_msword.Replace("[total_name]", oBahtText.getBahtText((ntotal)));

                x_msword.SetVisible(true);
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Excel equipment requisition on VCAssetOut2.xls, with its own eight-character check. It
        /// matches an existing requisition on cut-paid number alone, with any prefix and whether
        /// cancelled or not, and calls Save1 when none exists. Each Asset1 row is listed without
        /// merging. InitializeComponent attaches btn_find_Click to the button, not this method.
        /// </summary>
        private void btn_find_Click_Excel(object sender, EventArgs e)
        {
            if (txt_CutPaidNo.Text.Length >= 8)
            {
                DB_MIS1 xDB1 = new DB_MIS1();
                string cReqNo = "";
                string cReqDate = new ThaiDate().getThaiDate();
                bool lSave = false;

                //ตรวจสอบว่าใบเบิกยังไม่ถูกบันทึก
                DataSet ds0 = xDB1.DataSetSelect("select * from mis.Asset1_CUsing where CutPaid_No='"
                + SqlStr(txt_CutPaidNo.Text) + "' ");
                // Uses the stored number and date when any row exists for this cut-paid number.
                if (ds0.Tables.Count > 0 && ds0.Tables[0].Rows.Count > 0)
                {
                    cReqNo = ds0.Tables[0].Rows[0]["Req_No"].ToString().Trim();
                    cReqDate = ChkDate(ds0.Tables[0].Rows[0]["Req_Date"].ToString().Trim());
                }
                else
                {
                    lSave = true;
                }

                // Unlike Print1, no Asset_Id2 column is added because no merging happens here.
                DataSet dsData = xDB1.DataSetSelect("select a.*,isnull(b.BudgetType_Name,'งบอื่นๆ') as BudgetType_Name from "
                        + "(select * from mis.Asset1 where Asset_Lot_No='" + SqlStr(txt_CutPaidNo.Text) + "') a "
                        + "left join mis.Asset_BudgetType b on a.Budget_Id=b.BudgetType_Id "
                        + " order by a.Asset_Lot_No,a.Asset_Id");
                if (dsData.HaveDatas())
                {
                    if (lSave)
                    {
                        cReqNo = Save1(dsData);
                    }

                    string cReportPath = new ProjectPublicDatas().getPathReport() + "VCAssetOut2_p.xls";
                    string cTemplatePath = new ProjectPublicDatas().getPathReport() + "VCAssetOut2.xls";
                    if (!new Naga_File().CopyFile(cTemplatePath, cReportPath, true, true))
                    {
                        MessageBox.Show(this, "สำเนาแฟ้มไม่ได้");
                        return;
                    }

                    Naga_OfficeLib1.msOffice.msExcel oExcel = new Naga_OfficeLib1.msOffice.msExcel();
                    oExcel.Open(cReportPath, "Sheet1", false);

                    // Year digits from characters 8–9 of the request date, moved up one for months
                    // 10 and later, so 15/10/2566 gives 2567.
                    int nYear = int.Parse(cReqNo.Substring(2, 2));
                    int nMonth = int.Parse(cReqDate.Substring(8, 2));
                    if (int.Parse(cReqDate.Substring(3, 2)) >= 10)
                    {
                        nMonth++;
                    }
                    nYear = nMonth;
                    string cYear = "25" + nYear.ToString("00");

                    // Labels and values are written together as one string per cell in the header
                    // block.
                    oExcel.Cells(1, 5, "เลขที่ " + cReqNo);
                    oExcel.Cells(2, 5, "วันที่เบิก " + cReqDate);
                    oExcel.Cells(3, 5, "ปีงบประมาณ " + cYear);
                    oExcel.Cells(5, 1, "หน่วยงาน " + dsData.Tables[0].Rows[0]["Dep_Name"].ToString().Trim());
                    oExcel.Cells(6, 1, "งบประมาณ " + dsData.Tables[0].Rows[0]["BudgetType_Name"].ToString().Trim());
                    oExcel.Cells(7, 1, "ผู้ขอเบิก " + dsData.Tables[0].Rows[0]["Actor_Name"].ToString());
                    oExcel.Cells(8, 4, dsData.Tables[0].Rows[0]["Asset_Lot_No"].ToString());

                    string ctype1 = "วิธีเฉพาะเจาะจง";
                    // Method lookup from the first row's acquisition code, with the same default
                    // for codes outside 1 to 8.
                    int nI = "12345678".IndexOf(dsData.Tables[0].Rows[0]["Asset_inType"].ToString().Trim());
                    if (nI >= 0 && nI <= 7)
                    {
                        string[] ctypes = { "วิธีเฉพาะเจาะจง", "วิธีคัดเลือก", "วิธีประกวดราคาอิเล็กทรอนิกส์", "วิธีพิเศษ", "กรณีพิเศษ", "บริจาค", "วิธีอื่นๆ", "วิธีตลาดอิเล็กทรอนิกส์" };
                        ctype1 = ctypes[nI];
                    }
                    oExcel.Cells(26, 1, "ซื้อหรือได้มาจาก " + dsData.Tables[0].Rows[0]["Supp_Name"].ToString().Trim());
                    oExcel.Cells(27, 1, "โดยใช้เงิน " + dsData.Tables[0].Rows[0]["BudgetType_Name"].ToString().Trim());
                    oExcel.Cells(27, 3, "วิธีได้มา " + ctype1);

                    oExcel.Cells(29, 2, ("เพื่อใช้ในกิจกรรมของ " + dsData.Tables[0].Rows[0]["Dep_Name"].ToString().Trim()));
                    oExcel.Cells(30, 1, "หน่วยงานย่อย " + dsData.Tables[0].Rows[0]["SubDep_Name"].ToString().Trim());
                    oExcel.Cells(31, 1, "สถานที่ตั้ง/ใช้งาน " + dsData.Tables[0].Rows[0]["Location_Name"].ToString().Trim());

                    oExcel.Cells(36, 4, "(" + dsData.Tables[0].Rows[0]["Actor_Name"].ToString().Trim() + ")");

                    double ntotal = 0;
                    int nRow2 = 0;
                    // Rows 11 to 23 take up to 13 items. Beyond that, the extra count is inserted
                    // at row 14, pushing the total lines down: 15 items insert 2 rows, so the
                    // total moves from row 24 to 26 and the spelled-out amount from 25 to 27.
                    if (dsData.Tables[0].Rows.Count > 13)
                    {
                        nRow2 = dsData.Tables[0].Rows.Count - 13;
                    }

                    oExcel.InsertRows("A14", "E14", nRow2);
                    int nrow3 = 11;
                    for (int i = 0; i < dsData.Tables[0].Rows.Count; i++)
                    {
                        int n = i + 1;
                        oExcel.Cells(nrow3, 1, n.ToString("0"));
                        oExcel.Cells(nrow3, 2, dsData.Tables[0].Rows[i]["Asset_Name"].ToString() + " " + dsData.Tables[0].Rows[i]["Asset_Detail"].ToString());
                        double nunitp = wr_Double.Val(dsData.Tables[0].Rows[i]["Asset_Price"].ToString());
                        double nasset_num = wr_Double.Val(dsData.Tables[0].Rows[i]["Asset_Num"].ToString());
                        oExcel.Cells(nrow3, 3, nasset_num.ToString("0"));
                        double namount = nunitp * nasset_num;
                        // Column 4 gets the line amount, not the unit price, with thousands
                        // separators and two decimals.
                        oExcel.Cells(nrow3, 4, namount.ToString("#,##0.00"));
                        oExcel.Cells(nrow3, 5, dsData.Tables[0].Rows[i]["Asset_Id"].ToString().Trim());
                        ntotal += namount;
                        nrow3++;
                    }

                    wr_Lib1.ThaiFunction.BahtText oBahtText = new wr_Lib1.ThaiFunction.BahtText();
                    // Summary line and total follow the inserted rows, and the spelled-out amount
                    // sits one row below them.
                    oExcel.Cells(24 + nRow2, 2, "รวม  " + dsData.Tables[0].Rows.Count.ToString("0") + " รายการ เป็นเงินทั้งสิ้น ");
                    oExcel.Cells(24 + nRow2, 4, ntotal.ToString("#,##0.00"));
                    oExcel.Cells(25 + nRow2, 4, oBahtText.getBahtText(ntotal));

                    oExcel.SetVisible(true);
                }
            }
        }

        /// <summary>
        /// Inserts a new equipment requisition into mis.Asset1_CUsing and returns the number
        /// reported by the database call. It returns an empty string when the reply's first field
        /// is not positive. setRunning gets a pattern of "1-", the last two digits of the newest
        /// Byear and the $0 marker, together with the select that reads Req3_No and the update that
        /// increments it. Req_No carries the same marker. Department and requester come from the
        /// first row of xds1.
        /// </summary>
        private string Save1(DataSet xds1)
        {
            string cVRNo = "";
            DB_MIS1 oDb1 = new DB_MIS1();
            wr_GenSQLStatement oSql = new wr_GenSQLStatement();
            // Needs at least one row in mis.AssetRunNo2, and the descending order puts the latest
            // Byear first. SQL substring is 1-based, so characters 3–4 of 2567 give 67 and the
            // pattern starts with "1-67".
            DataSet dsxx = oDb1.DataSetSelect("select substring(Byear,3,2) as Byear  from mis.AssetRunNo2 order by Byear desc");
            string xVRNo = "1-" + dsxx.Tables[0].Rows[0][0].ToString();
            oSql.setRunning(xVRNo + "$0", "select  Byear,Req3_No  from mis.AssetRunNo2",
                "update  mis.AssetRunNo2 set Req3_No=Req3_No+1", 1, 4, 1);

            oSql.AddField("Req_No", "'$0'");
            // The requisition date is today's date passed through ChkDate, so a ten-character date
            // has its parts swapped as ChkDate describes.
            oSql.AddField("Req_Date", ChkDate(new ThaiDate().getThaiDate()));
            // Stores the trimmed text box value, which is what the print routines compare with
            // CutPaid_No on later runs.
            oSql.AddField("CutPaid_No", txt_CutPaidNo.Text.Trim());
            oSql.AddField("Dep_Id", xds1.Tables[0].Rows[0]["Dep_Id"].ToString().Trim());
            oSql.AddField("Dep_Name", xds1.Tables[0].Rows[0]["Dep_Name"].ToString().Trim());
            oSql.AddField("Actor_Name", xds1.Tables[0].Rows[0]["Actor_Name"].ToString());
            oSql.AddField("Actor_Pos", "-");
            oSql.AddField("User_Id", LogonDatas.cUserId);
            oSql.AddField("Chk", " ");
            oSql.createInsert("mis.Asset1_CUsing");
            // The reply is split at commas. A positive first field counts as success, and the
            // second field, trimmed, is taken as the new requisition number. A first field that is
            // not an integer makes int.Parse throw.
            string cRet = oDb1.SQLExecuteRun2(oSql.Serialization());
            string[] cField = cRet.Split(',');

            if (int.Parse(cField[0].ToString()) > 0)
            {
                cVRNo = cField[1].ToString().Trim();
            }

            return cVRNo;
        }
        /// <summary>
        /// Same steps as Save1 for durable materials: prefix "2-" and the Req4_No counter, still
        /// inserting into mis.Asset1_CUsing through DB_MIS1. The 2 prefix is what the
        /// left(Req_No,1)='2' checks in Print2 and Print2_Old look for.
        /// </summary>
        private string Save2(DataSet xds1)
        {
            string cVRNo = "";
            DB_MIS1 oDb1 = new DB_MIS1();
            wr_GenSQLStatement oSql = new wr_GenSQLStatement();
            DataSet dsxx = oDb1.DataSetSelect("select substring(Byear,3,2) as Byear  from mis.AssetRunNo2 order by Byear desc");
            string xVRNo = "2-" + dsxx.Tables[0].Rows[0][0].ToString();
            oSql.setRunning(xVRNo + "$0", "select  Byear,Req4_No  from mis.AssetRunNo2",
                "update  mis.AssetRunNo2 set Req4_No=Req4_No+1", 1, 4, 1);

            oSql.AddField("Req_No", "'$0'");
            oSql.AddField("Req_Date", ChkDate(new ThaiDate().getThaiDate()));
            oSql.AddField("CutPaid_No", txt_CutPaidNo.Text.Trim());
            oSql.AddField("Dep_Id", xds1.Tables[0].Rows[0]["Dep_Id"].ToString().Trim());
            oSql.AddField("Dep_Name", xds1.Tables[0].Rows[0]["Dep_Name"].ToString().Trim());
            oSql.AddField("Actor_Name", xds1.Tables[0].Rows[0]["Actor_Name"].ToString());
            oSql.AddField("Actor_Pos", "-");
            oSql.AddField("User_Id", LogonDatas.cUserId);
            oSql.AddField("Chk", " ");
            oSql.createInsert("mis.Asset1_CUsing");
            string cRet = oDb1.SQLExecuteRun2(oSql.Serialization());
            string[] cField = cRet.Split(',');

            if (int.Parse(cField[0].ToString()) > 0)
            {
                cVRNo = cField[1].ToString().Trim();
            }

            return cVRNo;
        }

        private void btn_find_Click_old(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Swaps between yyyy-mm-dd and dd/mm/yyyy by reversing the three parts. Only text whose
        /// trimmed length is exactly 10 is converted; any other length, including empty text,
        /// returns an empty string.
        /// </summary>
        public string ChkDate(string cDate)
        {
            string cRet = "";
            if (cDate.Trim().Length == 10)
            {
                string[] cParts = cDate.Split('-');
                if (cParts.Length == 3)
                {
                    // Dash form becomes slash form, so 2023-11-15 gives 15/11/2023.
                    cRet = cParts[2] + "/" + cParts[1] + "/" + cParts[0];
                }
                else
                {
                    // Otherwise the text is split on slashes and rejoined with dashes, so
                    // 15/11/2566 gives 2566-11-15.
                    cParts = cDate.Split('/');
                    cRet = cParts[2] + "-" + cParts[1] + "-" + cParts[0];
                }
            }
            return cRet;
        }
    }
}

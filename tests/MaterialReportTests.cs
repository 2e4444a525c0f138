/*
 * Seeds one fixed consumables stock with SQL, drives each report form through its controls, and
 * reads the XLS or Word file it writes back with NPOI to check which rows it selects. Stock
 * deletes and then re-inserts the same keys, so every test starts from identical data however
 * often it runs. Each report test deletes its output file before printing, so the file found
 * afterwards can only have come from this print. Sheet, Cell, Line and Has turn that output into
 * 1-based cell lookups and whole-sheet text searches. The purchase-check test seeds its own
 * purchase heads and answers the picker form from inside the click.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MiriZa;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XWPF.UserModel;
using Xunit;
using static MiriZa.Tests.TestUtil;

namespace MiriZa.Tests
{
    /// <summary>
    /// Issue 13, consumables › reports: the eleven reports of Form_Meterial_Report1, the material
    /// register/account (Form_Report_Meterial_Card1), the first and third buttons of the year-end
    /// stock report and the purchase check as the consumables menu opens it.
    /// </summary>
    public class MaterialReportTests
    {
        /// <summary>
        /// Uses plain string concatenation, not Path.Combine, so the name is appended to exactly
        /// what getPathReport returns.
        /// </summary>
        static string Report(string name) => new ProjectPublicDatas().getPathReport() + name;

        /// <summary>
        /// Department 10105 (an item of Form_Meterial_Report1's list) receives purchase TMR1 on
        /// 1 Nov 2574: line 1 ten reams of paper (type TM0002) at 5.00, four withdrawn; line 2
        /// three pens (TM0003) at 10.00, all withdrawn; line 3 cancelled. Withdrawal TMRO1 of
        /// 10 Nov 2574 takes the four reams and the three pens. Sub-stock 75MO0001 (a withdrawal
        /// received into the department) of 15 Nov 2574 holds four reams, one withdrawn on
        /// 10 Jan 2575 by TMRO2.
        /// </summary>
        static void Stock()
        {
            Logon();
            foreach (string sql in new[] {
                "delete from mis.Meterial_In where CutPaid_No in ('TMR1','75MO0001')",
                "delete from mis.Meterial_Out_I where MT_No in ('TMRO1','TMRO2')",
                "delete from mis.Meterial_Out_H where MT_No in ('TMRO1','TMRO2')",
                "delete from mis.Meterial where PGType_Id in ('TM0002','TM0003')",
                "delete from mis.Department where Dep_Id='10105'",
                "delete from mis.gf_unit where unit_id='T02'",
                "delete from mis.gf_Supplier where tax_no='7500000000001'",
                "insert into mis.Department (Dep_Id,Dep_Name) values ('10105','งานพัสดุ')",
                "insert into mis.gf_unit (unit_id,unit_name) values ('T02','รีม')",
                "insert into mis.gf_Supplier (tax_no,supp_name) values ('7500000000001','ร้านทดสอบรายงาน')",
                "insert into mis.Meterial (PGType_Id,PGType_Name,PGI_ID) values ('TM0002','กระดาษทดสอบ','213100'),('TM0003','ปากกาทดสอบ','213100')",
                "insert into mis.Meterial_In (Date_Save,CutPaid_No,Item_Count,Item,Price,Num,Total,dep_id,Unit_id,NumL,PGType_Id,Supp_Id,Act_Id,Sub_Dep_Name,Chk) values " +
                "('2574-11-01','TMR1',1,'กระดาษ A4',5,10,50,'10105','T02',4,'TM0002','7500000000001','2000','ห้องพัสดุ',' ')," +
                "('2574-11-01','TMR1',2,'ปากกาน้ำเงิน',10,3,30,'10105','T02',3,'TM0003','7500000000001','2000','ห้องพัสดุ',' ')," +
                "('2574-11-01','TMR1',3,'รายการยกเลิก',1,1,1,'10105','T02',0,'TM0002','7500000000001','2000','ห้องพัสดุ','x')," +
                "('2574-11-15','75MO0001',1,'กระดาษย่อย',5,4,20,'10105','T02',1,'TM0002',' ','2000','ห้องพัสดุ',' ')",
                "insert into mis.Meterial_Out_H (MT_No,VC_Name,VC_Dep,MT_Date,Regist_User,Delete_User,Delete_Date,Chk) values " +
                "('TMRO1','นายเบิกรายงาน','งานพัสดุ','2574-11-10','GF001',' ',' ',' '),('TMRO2','นายเบิกย่อย','งานพัสดุ','2575-01-10','GF001',' ',' ',' ')",
                "insert into mis.Meterial_Out_I (MT_No,MT_Count,CutPaid_No,Item_Count,Item,Price,NumL,Unit_id,dep_id,Total,Chk) values " +
                "('TMRO1',1,'TMR1',1,'กระดาษ A4',5,4,'T02','10105',20,' '),('TMRO1',2,'TMR1',2,'ปากกาน้ำเงิน',10,3,'T02','10105',30,' ')," +
                "('TMRO2',1,'75MO0001',1,'กระดาษย่อย',5,1,'T02','10105',5,' ')" })
                Exec(sql);
        }

        /// <summary>
        /// The stream closes when the method returns, but the sheet is read from the workbook
        /// already built from it.
        /// </summary>
        static ISheet Sheet(string file)
        {
            using (var s = File.OpenRead(Report(file)))
                return new HSSFWorkbook(s).GetSheet("Sheet1");
        }

        /// <summary>
        /// Takes 1-based coordinates, so Cell(sh, 2, 1) reads row index 1, cell index 0. A missing
        /// row or cell gives "" instead of throwing, so an assertion on it reports a plain value
        /// mismatch.
        /// </summary>
        static string Cell(ISheet sh, int row, int col) => sh.GetRow(row - 1)?.GetCell(col - 1)?.ToString() ?? "";

        /// <summary>The cells (1-based columns) of the first row whose column col holds text.</summary>
        static string[] Line(ISheet sh, int col, string text)
        {
            // Scans every row up to LastRowNum. GetRow yields null for rows never written, hence
            // the null-conditional access. The match is exact, not a substring.
            var r = Enumerable.Range(0, sh.LastRowNum + 1).Select(sh.GetRow).FirstOrDefault(x => x?.GetCell(col - 1)?.ToString() == text);
            Assert.True(r != null, text + " not in column " + col);
            // Always returns 17 entries, so index k holds column k+1 (l[3] is column 4), and an
            // absent cell is "".
            return Enumerable.Range(0, 17).Select(c => r.GetCell(c)?.ToString() ?? "").ToArray();
        }

        /// <summary>
        /// Matches substrings in every existing cell of every row. It is used mostly to prove that
        /// something is absent, such as the cancelled line or another requester's voucher.
        /// </summary>
        static bool Has(ISheet sh, string text) =>
            Enumerable.Range(0, sh.LastRowNum + 1).Select(sh.GetRow).Where(r => r != null).SelectMany(r => r.Cells).Any(c => c.ToString().Contains(text));

        /// <summary>
        /// Each of the eleven reports as its menu item opens it (setTitle/setReport), for
        /// department 10105 and the fiscal year 2575; reports 5, 6, 8 and 10 for type TM0002.
        /// </summary>
        [Fact]
        public void Each_consumables_report_selects_its_rows()
        {
            // Seeded once; all eleven prints then read the same rows.
            Stock();
            // Ordered by report number: titles[n - 1] goes with setReport(n).
            string[] titles = { "รายงานเบิกวัสดุ แยกตามหน่วยงาน", "รายงานเบิกวัสดุ แยกตามผู้เบิก", "รายงานทะเบียนควบคุมใบเบิก", "รายงานการตรวจสอบการรับ-จ่ายพัสดุ",
                "รายงานบัญชีคุมพัสดุ", "รายงานบัญชีคุมวัสดุ", "รายงานสำรวจวัสดุสิ้นเปลืองประจำปี", "รายงานบัญชีคุมวัสดุ-หน่วยงาน", "รายงานวัสดุคงเหลือ",
                "รายงานทะเบียนควบคุมพัสดุ", "รายงานตรวจสอบวัสดุ-หน่วยงาน" };
            for (int n = 1; n <= 11; n++)
            {
                // Report n writes MT_Report(n+1)_p.xls, so report 1 writes MT_Report2_p.xls.
                // MT_Report1_p.xls belongs to the withdrawal report in MaterialTests.
                string file = "MT_Report" + (n + 1) + "_p.xls";
                File.Delete(Report(file));
                var f = new Form_Meterial_Report1();
                f.setTitle(titles[n - 1]);
                f.setReport(n);
                f.Show();
                // Combo items are the "id, name" text the form lists, so SelectedItem must match
                // it exactly.
                Get<ComboBox>(f, "cbb_Dep_Id").SelectedItem = "10105, งานพัสดุ";
                ComboBox type = Get<ComboBox>(f, "cbb_PGType_Id");
                // Ties the type picker to the report number: it is enabled for reports 5, 6, 8 and
                // 10 and disabled for the others.
                Assert.Equal(n == 5 || n == 6 || n == 8 || n == 10, type.Enabled);
                if (type.Enabled) type.SelectedItem = "TM0002, กระดาษทดสอบ";
                // Only report 2 filters by requester; case 2 then expects TMRO2's requester to be
                // absent.
                if (n == 2) Text(f, "txt_Actor_Name", "นายเบิกรายงาน");
                // The range covers one whole fiscal year, which holds both withdrawals and the
                // sub-stock receipt.
                Text(f, "mtb_Start_Date", "01/10/2574");
                Text(f, "mtb_Stop_Date", "30/09/2575");
                // Kept outside the using so that d.Shown can explain a missing file in the message
                // below.
                var d = new Dialogs();
                using (d) Click(f, "btn_Print1_Click");
                f.Close();
                Assert.True(File.Exists(Report(file)), n + ": " + string.Join(" | ", d.Shown));
                ISheet sh = Sheet(file);
                // Checked for every report: the line with Chk 'x' must never be printed.
                Assert.False(Has(sh, "รายการยกเลิก"), n + ": the cancelled line is left out");
                string[] l;
                switch (n)
                {
                    case 1:
                    case 2:
                        // Row 2, column 1 carries the fiscal-year heading.
                        Assert.Equal("ประจำปีงบประมาณ พ.ศ. 2575", Cell(sh, 2, 1));
                        // The voucher row has the requester in column 4 (l[3]), the item in column
                        // 8 and, in column 9, the quantity joined with the unit name of T02.
                        l = Line(sh, 1, "TMRO1");
                        Assert.Equal("นายเบิกรายงาน", l[3]);
                        Assert.Equal("กระดาษ A4", l[7]);
                        Assert.Equal("4 รีม", l[8]);
                        // The voucher's second line, the pens, follows on row 7 with only the item
                        // column checked.
                        Assert.Equal("ปากกาน้ำเงิน", Cell(sh, 7, 8));
                        Assert.Equal(n == 1, Has(sh, "TMRO2")); // report 2 only of the picked requester
                        break;
                    case 3:
                        // Keyed by the item in column 4. Columns 3 and 5 to 8 are the voucher,
                        // quantity 4, unit, price 5 and total 20 = 4 × 5.
                        l = Line(sh, 4, "กระดาษ A4");
                        Assert.Equal(new[] { "TMRO1", "4", "รีม", "5", "20" }, new[] { l[2], l[4], l[5], l[6], l[7] });
                        Assert.Equal("TMRO2", Line(sh, 4, "กระดาษย่อย")[2]);
                        break;
                    case 4:
                        // Keyed by "receipt-line" in column 10. Columns 2 to 9 are the item and
                        // unit, 10 received worth 50, 4 withdrawn worth 20.00 and 6 left worth
                        // 30.00.
                        l = Line(sh, 10, "TMR1-1");
                        Assert.Equal(new[] { "กระดาษ A4", "รีม", "10", "50", "4", "20.00", "6", "30.00" }, l.Skip(1).Take(8));
                        Assert.Equal("0", Line(sh, 10, "TMR1-2")[7]);
                        break;
                    case 5:
                    case 6:
                        // Rows are keyed by "supplier (receipt-line)". Columns 5 to 8 are price
                        // 5.00, received 10, withdrawn 4 and balance 6. TMR1-2 is type TM0003, so
                        // it is filtered out.
                        Assert.Equal("หมายเลขพัสดุ TM0002", Cell(sh, 3, 4));
                        l = Line(sh, 2, "ร้านทดสอบรายงาน (TMR1-1)");
                        Assert.Equal(new[] { "5.00", "10", "4", "6" }, l.Skip(4).Take(4));
                        Assert.False(Has(sh, "TMR1-2"), n + ": another type");
                        break;
                    case 7:
                        // The heading names the department. Columns 2 to 6 are the type, item,
                        // remaining 6, price 5 and sub-department name. The pen lot has nothing
                        // left, so it is omitted.
                        Assert.Contains("งานพัสดุ", Cell(sh, 3, 4));
                        l = Line(sh, 3, "กระดาษ A4");
                        Assert.Equal(new[] { "TM0002", "กระดาษ A4", "6", "5", "ห้องพัสดุ" }, l.Skip(1).Take(5));
                        Assert.False(Has(sh, "ปากกาน้ำเงิน"), "a used-up lot is left out");
                        break;
                    case 8:
                        Assert.Equal("หมายเลขพัสดุ TM0002", Cell(sh, 3, 5));
                        l = Line(sh, 2, "TMR1");
                        Assert.Equal(new[] { "1", "5", "10", "4", "6" }, l.Skip(2).Take(5));
                        break;
                    case 9:
                        // Remaining stock joins quantity and unit as in "6 รีม", with value 30.00
                        // = 6 × 5. The sub-stock lot shows 4 − 1 = 3.
                        l = Line(sh, 3, "กระดาษ A4");
                        Assert.Equal(new[] { "6 รีม", "30.00" }, l.Skip(3).Take(2));
                        Assert.Equal("3 รีม", Line(sh, 3, "กระดาษย่อย")[3]);
                        Assert.False(Has(sh, "ปากกาน้ำเงิน"), "a used-up lot is left out");
                        break;
                    case 10:
                        // Columns 4 to 10 are received 10 at 5 = 50, withdrawn 4 = 20.00 and left
                        // 6 = 30.00.
                        Assert.Equal("TM0002", Cell(sh, 3, 2));
                        l = Line(sh, 3, "TMR1-1");
                        Assert.Equal(new[] { "10", "5", "50", "4", "20.00", "6", "30.00" }, l.Skip(3).Take(7));
                        break;
                    case 11:
                        // The heading repeats the entered range as typed. Item rows are keyed by
                        // column 2, and columns 6 to 8 are received, withdrawn and left: 10/4/6
                        // for the paper and 3/3/0 for the pens.
                        Assert.Equal("วันที่ 01/10/2574 ถึงวันที่ 30/09/2575", Cell(sh, 2, 1));
                        Assert.Equal(new[] { "10", "4", "6" }, Line(sh, 2, "กระดาษ A4").Skip(5).Take(3));
                        Assert.Equal(new[] { "3", "3", "0" }, Line(sh, 2, "ปากกาน้ำเงิน").Skip(5).Take(3));
                        break;
                }
            }
        }

        /// <summary>
        /// The material register/account (both menu items open the form alike): a search by type
        /// lists its lots, the print makes the card with the receipt and each withdrawal and the
        /// running balance.
        /// </summary>
        [Fact]
        public void Material_card_shows_the_receipt_and_its_withdrawals()
        {
            Stock();
            // Deleted first so the file read below is the one this print wrote.
            File.Delete(Report("MeterialCard1_p.doc"));
            var f = new Form_Report_Meterial_Card1();
            f.Show();
            // The search takes a type code, and both lots of type TM0002 are listed.
            Text(f, "txt_Serach", "TM0002");
            using (new Dialogs()) Click(f, "btn_Serach_Click");
            var g = Get<DataGridView>(f, "dataGridView1");
            Assert.Equal(new[] { "TMR1-1", "75MO0001-1" }, g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value.ToString()));
            // Column 7 is the balance, 10 − 4 = 6.00; column 8 is its value, 6 × 5 = 30.00.
            Assert.Equal("6.00", g[7, 0].Value);
            Assert.Equal("30.00", g[8, 0].Value);
            // Column 0 is the row's tick. Clearing it on the sub-stock lot leaves only TMR1-1 on
            // the card, which the empty row 6 below confirms.
            g[0, 1].Value = false;
            Get<CheckBox>(f, "chk_Preview").Checked = true;
            using (new Dialogs()) Click(f, "btn_Print_Click");
            f.Close();

            XWPFDocument doc;
            // Read with XWPFDocument, so the output is in Word's OOXML format despite the .doc
            // name.
            using (var s = File.OpenRead(Report("MeterialCard1_p.doc"))) doc = new XWPFDocument(s);
            // Joins the paragraphs and the first table's rows into one text to search for the
            // department and type names.
            string text = string.Join("\n", doc.Paragraphs.Select(p => p.Text)) + string.Join("\n", doc.Tables[0].Rows.Select(r => string.Join("|", r.GetTableCells().Select(c => c.GetText()))));
            Assert.Contains("งานพัสดุ", text);
            Assert.Contains("กระดาษทดสอบ", text);
            // Reads the second table, the movement grid, with 1-based coordinates and trimmed
            // text.
            Func<int, int, string> cell = (row, col) => doc.Tables[1].GetRow(row - 1).GetCell(col - 1).GetText().Trim();
            // Row 4 is the receipt: its date, supplier, lot, 10.00 received in column 5 and a
            // running balance of 10.00 in column 7.
            Assert.Equal(new[] { "01/11/2574", "ร้านทดสอบรายงาน", "TMR1-1", "10.00", "10.00" }, new[] { cell(4, 1), cell(4, 2), cell(4, 3), cell(4, 5), cell(4, 7) });
            // Row 5 is TMRO1's line: 4.00 withdrawn in column 6 brings the balance to 10 − 4 =
            // 6.00.
            Assert.Equal(new[] { "10/11/2574", "นายเบิกรายงาน", "TMRO1-1", "4.00", "6.00" }, new[] { cell(5, 1), cell(5, 2), cell(5, 3), cell(5, 6), cell(5, 7) });
            // No third movement, because the sub-stock lot was left out of the print.
            Assert.Equal("", cell(6, 3));
        }

        /// <summary>
        /// The year-end stock report's first button (one department: all remaining lots, or
        /// those numbered in the year) and third (sub-stock numbered ..MO.. only, for the year).
        /// </summary>
        [Fact]
        public void Year_end_stock_old_and_sub_stock_reports()
        {
            Stock();
            var f = new frm_meterial_in2_report();
            f.Show();
            var deps = Get<CheckedListBox>(f, "clb_Dep_Id");
            // Ticks only the item whose text is "10105, งานพัสดุ" and unticks all the others.
            for (int i = 0; i < deps.Items.Count; i++) deps.SetItemChecked(i, deps.Items[i].ToString() == "10105, งานพัสดุ");

            File.Delete(Report("MO_Meterial_p.xls"));
            // First button, default mode: every lot of the department that still has stock.
            using (new Dialogs()) Click(f, "btn_Print_Click");
            ISheet sh = Sheet("MO_Meterial_p.xls");
            Assert.Equal("หน่วยงาน งานพัสดุ", Cell(sh, 3, 1));
            // Columns 3 to 6 are unit, price 5, remaining 6 and value 30 = 6 × 5.
            Assert.Equal(new[] { "รีม", "5", "6", "30" }, Line(sh, 2, "กระดาษ A4").Skip(2).Take(4));
            // Sub-stock: 4 − 1 = 3 left, worth 3 × 5 = 15.
            Assert.Equal(new[] { "3", "15" }, Line(sh, 2, "กระดาษย่อย").Skip(4).Take(2));
            // The pen lot has nothing left, so it is omitted.
            Assert.False(Has(sh, "ปากกาน้ำเงิน"));

            // Limits the same button to lots numbered in the typed year.
            Get<RadioButton>(f, "rb_Year").Checked = true;
            Text(f, "txt_Year", "2575");
            File.Delete(Report("MO_Meterial_p.xls"));
            using (new Dialogs()) Click(f, "btn_Print_Click");
            sh = Sheet("MO_Meterial_p.xls");
            // Only the sub-stock lot remains, on row 5, column 2; the purchase lot is counted as
            // numbered in another year.
            Assert.Equal("กระดาษย่อย", Cell(sh, 5, 2));
            Assert.False(Has(sh, "กระดาษ A4"), "numbered in another year");

            File.Delete(Report("MO_Meterial_p.xls"));
            // The third button lists only sub-stock lots for the year.
            using (new Dialogs()) Click(f, "btn_Print3_Click");
            f.Close();
            sh = Sheet("MO_Meterial_p.xls");
            Assert.Equal("รายงานวัสดุคงเหลือประจำปี (เบิกย่อยภายใน)", Cell(sh, 1, 1));
            Assert.Equal("ตั้งแต่วันที่ 01 ตุลาคม 2574 ถึง 30 กันยายน 2575", Cell(sh, 3, 1));
            // Keyed by "item (lot)" in column 3. Columns 8 to 16 are 4.00 received at 5.00 =
            // 20.00, 1.00 withdrawn at 5.00 = 5.00 and 3.00 left at 5.00 = 15.00.
            string[] l = Line(sh, 3, "กระดาษย่อย (75MO0001)");
            Assert.Equal(new[] { "4.00", "5.00", "20.00", "1.00", "5.00", "5.00", "3.00", "5.00", "15.00" }, l.Skip(7).Take(9));
            Assert.False(Has(sh, "TMR1"), "not sub-stock");
        }

        /// <summary>
        /// The purchase check as the consumables menu opens it: setType(1) offers purchases of
        /// consumables (expense item 213...) only, and lists the lines not yet checked.
        /// </summary>
        [Fact]
        public void Consumables_purchase_check_offers_consumable_purchases()
        {
            Logon();
            // Two heads of one department differ only in PGI_ID. 75010001 has 213100, the
            // consumables item, and two lines; 75010002 has 310100 and one line.
            foreach (string sql in new[] {
                "delete from mis.gf_buy_item where CutPaid_No in ('75010001','75010002')",
                "delete from mis.gf_buy_head where CutPaid_No in ('75010001','75010002')",
                "delete from mis.gf_buy_checker where CutPaid_No in ('75010001','75010002')",
                "insert into mis.gf_buy_head (CutPaid_No,Act_Id,Dep_Id,PGI_ID,Vat_Rate,Chk,Buy_Rem1,Buy_Name1) values " +
                "('75010001','70000000013','10105','213100',0,' ','ซื้อวัสดุสำนักงาน','ร้านทดสอบรายงาน'),('75010002','70000000013','10105','310100',0,' ','ซื้อครุภัณฑ์','ร้านทดสอบรายงาน')",
                "insert into mis.gf_buy_item (CutPaid_No,item_no,Item,Price,Num,Total_Amt,supp_id,unit_id,AttFile1,AttFile2,Chk) values " +
                "('75010001','1','กระดาษ A4',120,5,600,'7500000000001','T02','a.jpg','b.jpg',' '),('75010001','2','แฟ้ม',20,10,200,'7500000000001','T02',' ',' ',' ')," +
                "('75010002','1','โต๊ะ',3000,1,3000,'7500000000001','T02',' ',' ',' ')" })
                Exec(sql);
            var f = new Form_BuyChecker1();
            f.setTitle("การตรวจสอบรายการทรัพย์สิน (วัสดุสินเปลือง)");
            // Type 1 is the mode the consumables menu uses, the one that restricts the offered
            // purchases.
            f.setType(1);
            f.Show();
            string[] offered = null;
            // When FormFind1 appears, the answer reads every listed entry, selects the 75010001
            // entry and presses OK. Any other form makes the predicate false.
            using (new Dialogs(d => d is FormFind1 && AssetTypeTests.Later(d, () =>
            {
                ListBox lb = Get<ListBox>(d, "listBox1");
                offered = lb.Items.Cast<object>().Select(x => x.ToString()).ToArray();
                lb.SelectedIndex = Array.FindIndex(offered, x => x.StartsWith("75010001"));
                Click(d, "btn_Ok_Click");
            })))
                Click(f, "btn_find_Click");
            // Entries read "number, Buy_Rem1, Buy_Name1".
            Assert.Contains("75010001, ซื้อวัสดุสำนักงาน, ร้านทดสอบรายงาน", offered);
            Assert.DoesNotContain(offered, x => x.StartsWith("75010002"));
            // The picked number is written into txt_find, and the lines of that purchase are
            // listed.
            Assert.Equal("75010001", Get<TextBox>(f, "txt_find").Text);
            var items = Get<ListView>(f, "listView1").Items.Cast<ListViewItem>().ToList();
            // Both unchecked lines are listed: SubItems[1] is the item and SubItems[4] the total,
            // 120 × 5 = 600.00.
            Assert.Equal(new[] { "กระดาษ A4", "แฟ้ม" }, items.Select(i => i.SubItems[1].Text));
            Assert.Equal("600.00", items[0].SubItems[4].Text);
            f.Close();
        }
    }
}

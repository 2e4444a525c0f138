/*
 * Shows a material ledger report. A search picks one material type id, and the grid then lists
 * that type's active receipt records with issued quantity, remaining quantity and remaining value.
 * Printing fills a Word template card from the ticked rows. The search handler groups types,
 * settles on a single id directly or through a FormFind1 pick list, and then calls LoadData; the
 * print handler calls Print1, which queries again for each ticked row using the reference in
 * column 2. nReport, set through setReport, decides whether search and print do this work.
 * chk_Preview decides whether Word is shown or prints directly. Every user or grid value placed in
 * SQL text first passes through SqlText or SqlNumber.
 */
using System;
using Naga_OfficeLib1;
using System.Data;
using System.Data.SqlClient;
using Naga_OfficeLib1.msOffice;
using System.Windows.Forms;

namespace MiriZa {
  public partial class Form_Report_Meterial_Card1 : Form {
    /// <summary>
    /// Report mode shared by the search and print handlers. It stays 0 unless setReport changes it,
    /// and only a value other than 1 or 2 lets them call LoadData and Print1.
    /// </summary>
    private int nReport = 0;

    /// <summary>
    /// The designer code must run first, because every handler below reads controls that
    /// InitializeComponent creates.
    /// </summary>
    public Form_Report_Meterial_Card1() {
      InitializeComponent();
    }

    /// <summary>
    /// Replaces the window caption. A later setReport call with 1 or 2 overwrites it again.
    /// </summary>
    public void setTitle( string cTitle ) {
      this.Text = cTitle;
    }

    /// <summary>
    /// Stores the mode for later clicks. Values 1 and 2 also set a fixed caption; any other value
    /// keeps the current caption.
    /// </summary>
    public void setReport( int No) {
      nReport = No;
      if (No == 1) {
        this.Text = "รายงานบัญชีคุมพัสดุ";
      }
      else if (No == 2) {
        this.Text = "รายงานบัญชีคุมวัสดุ";
      }
    }

    /// <summary>
    /// Nothing is loaded when the form opens, so the grid stays empty until a search runs.
    /// </summary>
    private void Form_Report_Meterial_Card1_Load(object sender, EventArgs e) {

    }

    /// <summary>
    /// Resolves the search text to one PGType_Id and loads its rows. An empty key lists every
    /// group, and a non-empty key narrows the list with a substring match on id or name.
    /// </summary>
    private void btn_Serach_Click(object sender, EventArgs e) {
      if (txt_Serach.Text.Trim().Length >= 0) {
        string cKey = txt_Serach.Text.Trim();

        // Counts active receipt rows per type and joins the type name. The Chk filter drops rows
        // marked x or X; a NULL Chk also drops out, because NOT IN against NULL is never true.
        string cSql = @"select a.*,b.PGType_Name from (select PGType_Id, count(*) as Item_Count from mis.Meterial_In where Chk not in ('x','X') group by PGType_Id) a left join mis.Meterial b on a.PGType_Id=b.PGType_Id order by a.PGType_Id";

        if (cKey.Length > 0) {
          // The key is wrapped in % on both sides, so "12" matches ids such as "112" or "120" and
          // any name containing "12". SqlText doubles embedded quotes so that the literal stays
          // closed.
          cSql = @"select a.*,b.PGType_Name from (select PGType_Id, count(*) as Item_Count from mis.Meterial_In where Chk not in ('x','X') group by PGType_Id) a left join mis.Meterial b on a.PGType_Id=b.PGType_Id where a.PGType_Id like '%" + SqlText(cKey) + @"%' or b.PGType_Name like '%" + SqlText(cKey) + @"%' order by a.PGType_Id";
        }

        DB_MIS1 dbMis = new DB_MIS1();
        DataSet ds = dbMis.DataSetSelect(cSql);

        // cKey is reused to hold the resolved id. If no group is found, it stays empty and nothing
        // below runs.
        cKey = "";
        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0) {
          if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count == 1) {
            // With exactly one match, the pick list is skipped and that id is used directly.
            cKey = ds.Tables[0].Rows[0]["PGType_Id"].ToString().Trim();
          }
          else {
            FormFind1 frmFind = new FormFind1();
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++) {
              // Each entry is written as "id, name", which is the shape the split on ',' below
              // relies on to recover the id.
              frmFind.addItem(ds.Tables[0].Rows[i]["PGType_Id"].ToString().Trim() + ", " + ds.Tables[0].Rows[i]["PGType_Name"].ToString().Trim());
            }

            frmFind.ShowDialog();

            // A selection yields its "id, name" text; with no selection the length test below
            // leaves cKey empty.
            string caX = frmFind.getValues();

            if (caX.Length > 0) {
              string[] caS = caX.Split(',');
              // The part before the first comma must be non-empty and followed by at least one
              // more part. For example, "A07, Paper" gives the key "A07".
              if (caS.Length > 1 && caS[0].Trim().Length > 0) {
                cKey = caS[0].Trim();
              }
            }
          }
        }

        if (cKey.Length > 0) {
          // The resolved id replaces the typed text, so pressing Enter again (the search button is
          // the AcceptButton) searches that exact id.
          txt_Serach.Text = cKey;

          if (nReport == 1) {
          }
          else if (nReport == 2) {
          }
          else {
            LoadData(cKey);
          }
        }
      }
      else {
        MessageBox.Show(this, "ต้องใส่คำค้นอย่างน้อย 2 ตัวอักษร", "แจ้งเตือน",
          MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
      }
    }

    /// <summary>
    /// Fills the grid with every active receipt row of one type, ordered by save date, CutPaid_No
    /// and Item_Count. A grid row index always equals its DataTable row index, because the grid is
    /// cleared first and one row is added per record.
    /// </summary>
    private void LoadData(string cKey) {
      dataGridView1.Rows.Clear();

      DB_MIS1 dbMis = new DB_MIS1();
      // Without a key, every active receipt of every type is loaded. Each row gets its type name,
      // item data and unit name through left joins, so missing lookups give empty text rather than
      // dropping the row.
      string cSql = @"select a.*, b.Unit_Name from (select a.*, b.PGType_Name, b.PGI_ID, b.PGI_Name from (select *,Date_Save as In_Date from mis.Meterial_In where Chk not in ('x','X')) a left join (select a.*,b.PGI_Name from mis.Meterial a left join mis.gf_Paid_GItem b on a.PGI_ID=b.PGI_ID) b on a.PGType_Id=b.PGType_Id) a left join mis.gf_Unit b on a.Unit_id=b.Unit_Id  order by  a.In_Date, a.CutPaid_No, a.Item_Count";

      if (cKey.Length > 0) {
        // The chosen id is matched exactly, so a key of "12" loads only id "12" and not ids such
        // as "112" or "120".
        cSql = @"select a.*, b.Unit_Name from (select a.*, b.PGType_Name, b.PGI_ID, b.PGI_Name from (select *,Date_Save as In_Date from mis.Meterial_In where Chk not in ('x','X')) a left join (select a.*,b.PGI_Name from mis.Meterial a left join mis.gf_Paid_GItem b on a.PGI_ID=b.PGI_ID) b on a.PGType_Id=b.PGType_Id where a.PGType_Id = '" + SqlText(cKey) + @"') a left join mis.gf_Unit b on a.Unit_id=b.Unit_Id  order by  a.In_Date, a.CutPaid_No, a.Item_Count";
      }

      DataSet ds = dbMis.DataSetSelect(cSql);

      if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0) {
        double nPrice = 0;
        double nNum = 0;
        double nTotal = 0;
        double nOutNum = 0;
        double nRemindNum = 0;
        double nRemindTotal = 0;
        for (int i = 0; i < ds.Tables[0].Rows.Count; i++) {
          // Val turns the trimmed column text into a double; the same conversion is used for Num,
          // Total and NumL.
          nPrice = new Val(ds.Tables[0].Rows[i]["Price"].ToString().Trim()).getDouble();
          nNum = new Val(ds.Tables[0].Rows[i]["Num"].ToString().Trim()).getDouble();
          nTotal = new Val(ds.Tables[0].Rows[i]["Total"].ToString().Trim()).getDouble();

          nOutNum = new Val(ds.Tables[0].Rows[i]["NumL"].ToString().Trim()).getDouble();
          // The remaining quantity is received minus issued. For example, Num 10 with NumL 4 gives
          // 6.
          nRemindNum = nNum - nOutNum;

          // The remaining value is the stored total less the issued quantity at unit price,
          // floored at zero. For example, Total 250, NumL 4 and Price 25 give 150; Total 90 would
          // give -10, which is shown as 0.
          nRemindTotal = nTotal - (nOutNum * nPrice);
          if (nRemindTotal < 0) {
            nRemindTotal = 0;
          }

          dataGridView1.Rows.Add();
          // Every loaded row starts ticked, so printing straight after a search covers all of
          // them.
          dataGridView1[0, i].Value = true;
          dataGridView1[1, i].Value = ds.Tables[0].Rows[i]["PGType_Name"].ToString().Trim();
          // Column 2 holds "CutPaid_No-Item_Count". Print1 splits this text on '-' to query the
          // record again, so this format must not change.
          dataGridView1[2, i].Value = ds.Tables[0].Rows[i]["CutPaid_No"].ToString().Trim() + @"-" + ds.Tables[0].Rows[i]["Item_Count"].ToString().Trim();
          dataGridView1[3, i].Value = ds.Tables[0].Rows[i]["Item"].ToString().Trim();
          dataGridView1[4, i].Value = nPrice.ToString("N2");
          dataGridView1[5, i].Value = nNum.ToString("N2");
          dataGridView1[6, i].Value = nOutNum.ToString("N2");
          dataGridView1[7, i].Value = nRemindNum.ToString("N2");
          dataGridView1[8, i].Value = nRemindTotal.ToString("N2");
        }
      }
      else {
        // The not-found message appears only for a keyed search; an unkeyed load that finds
        // nothing stays silent.
        if (cKey.Trim() != "") {
          MessageBox.Show(this, "ไม่พบข้อมูลที่ค้นหา", "ผลการค้นหา",
            MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
      }
    }

    /// <summary>
    /// Search and print are disabled while the report is built and are enabled again afterwards.
    /// Only mode values other than 1 and 2 produce output.
    /// </summary>
    private void btn_Print_Click(object sender, EventArgs e) {
      btn_Serach.Enabled = false;
      btn_Print.Enabled = false;

      if (nReport == 1) {
      }
      else if (nReport == 2) {
      }
      else {
        Print1();
      }

      btn_Print.Enabled = true;
      btn_Serach.Enabled = true;
    }

    /// <summary>
    /// Builds one card from all ticked rows together. dataH holds a single header row; dataD holds,
    /// for each ticked row, its receipt line followed by that receipt's issue lines. A running
    /// balance is carried across all ticked rows.
    /// </summary>
    private void Print1() {
      DB_MIS1 dbMis = new DB_MIS1();

      // Counts ticked rows with a usable reference. Only the first of these supplies the header,
      // and only if its query returns data.
      int i = 1;

      string[] cS;

      DataTable dataH = new DataTable("table1");
      DataTable dataD = new DataTable("table2");

      dataH.Columns.Add("Dep_Name");
      dataH.Columns.Add("PGI_Name");
      dataH.Columns.Add("PGType_Id");
      dataH.Columns.Add("PGType_Name");
      dataH.Columns.Add("Unit_Name");
      dataH.Columns.Add("SubDep_Name");
      dataH.Columns.Add("Item");
      dataH.Columns.Add("num_max");
      dataH.Columns.Add("num_min");

      dataD.Columns.Add("MT_Date");
      dataD.Columns.Add("VC_Name");
      dataD.Columns.Add("MT_No");
      dataD.Columns.Add("Price");
      dataD.Columns.Add("Num_In");
      dataD.Columns.Add("Num_Out");
      dataD.Columns.Add("Num_Balance");
      dataD.Columns.Add("Use_Location");

      // The running balance starts at zero and is never reset between rows. For example, receipt
      // 10 followed by issues 3 and 2 gives 10, 7 and 5; a second receipt of 4 then gives 9.
      double nNum = 0;
      double nNumOut = 0;
      double nBalance = 0;

      for (int row = 0; row < dataGridView1.Rows.Count; row++) {
        // Unticked rows are skipped. Convert.ToBoolean turns a null cell value into false.
        if (Convert.ToBoolean(dataGridView1.Rows[row].Cells[0].Value) == true) {
          cS = dataGridView1.Rows[row].Cells[2].Value.ToString().Split('-');

          if (cS.Length >= 2) {
            // Looks up the receipt by CutPaid_No and Item_Count, with department and supplier
            // names added by left joins. A missing supplier becomes a single space, so the cell is
            // not empty.
            string cSqlH = @"select a.*, isnull(b.Supp_Name,' ') as Supp_Name from (select a.*, b.Dep_Name from (select a.*, b.Unit_Name from (select a.*, b.PGType_Name, b.PGI_ID, b.PGI_Name from (select *, Date_Save as In_Date from mis.Meterial_In where Chk not in ('x','X') and CutPaid_No='" + SqlText(cS[0].Trim()) + @"' and Item_Count=" + SqlNumber(cS[1].Trim()) + @") a left join (select a.*,b.PGI_Name from mis.Meterial a left join mis.gf_Paid_GItem b on a.PGI_ID=b.PGI_ID) b on a.PGType_Id=b.PGType_Id) a left join mis.gf_Unit b on a.Unit_id=b.Unit_Id) a left join mis.Department b on a.Dep_Id=b.Dep_Id) a left join mis.gf_Supplier b on a.Supp_Id=b.Tax_No order by  a.In_Date, a.CutPaid_No, a.Item_Count";

            // Lists the issue lines drawn from this receipt, ordered by issue date, MT_No and
            // MT_Count. Issue-header fields missing from the left join become a single space.
            string cSqlD = @"select a.*, isnull(b.MT_Date, ' ') as MT_Date, isnull(b.VC_Name, ' ') as VC_Name, isnull(b.VC_Dep, ' ') as VC_Dep, isnull(Use_Location, ' ') as Use_Location, isnull(b.Regist_User, ' ') as Regist_User  from (select * from mis.Meterial_Out_I where Chk not in ('x', 'X') and CutPaid_No = '" + SqlText(cS[0].Trim()) + @"' and Item_Count = " + SqlNumber(cS[1].Trim()) + @") a left join mis.Meterial_Out_H b on a.MT_No = b.MT_No order by  b.MT_Date,a.MT_No,a.MT_Count";

            DataSet Ds = dbMis.DataSetSelect(cSqlH);
            DataSet Ds2 = dbMis.DataSetSelect(cSqlD);

            if (Ds.Tables.Count > 0 && Ds.Tables[0].Rows.Count > 0) {
              // The header fields come only from the first usable ticked row, so a card spanning
              // several types shows the first type's details. SubDep_Name is filled from Dep_Name,
              // and num_max and num_min are always "0".
              if (i == 1) {
                // 'Dep_Name','PGI_Name','PGType_Id','PGType_Name','Unit_Name',
                // 'SubDep_Name','Item','num_max','num_min'
                dataH.Rows.Add(Ds.Tables[0].Rows[0]["Dep_Name"].ToString(),
                               Ds.Tables[0].Rows[0]["PGI_Name"].ToString(),
                               Ds.Tables[0].Rows[0]["PGType_Id"].ToString(),
                               Ds.Tables[0].Rows[0]["PGType_Name"].ToString(),
                               Ds.Tables[0].Rows[0]["Unit_Name"].ToString(),
                               Ds.Tables[0].Rows[0]["Dep_Name"].ToString(),
                               Ds.Tables[0].Rows[0]["Item"].ToString(),
                               "0",
                               "0");
              }

              nNum = new Val(Ds.Tables[0].Rows[0]["Num"].ToString().Trim()).getDouble();

              nBalance = nBalance + nNum;

              // 'MT_Date','VC_Name','MT_No','Price',
              // 'Num_In','Num_Out','Num_Balance'
              dataD.Rows.Add(ChkDate(Ds.Tables[0].Rows[0]["In_Date"].ToString().Trim()),
                             Ds.Tables[0].Rows[0]["Supp_Name"].ToString().Trim(),
                             Ds.Tables[0].Rows[0]["CutPaid_No"].ToString().Trim() + @"-" + Ds.Tables[0].Rows[0]["Item_Count"].ToString().Trim(),
                             new Val(Ds.Tables[0].Rows[0]["Price"].ToString().Trim()).getDoubleString(),
                             nNum.ToString("N2"),
                             " ",
                             nBalance.ToString("N2"),
                             " ");

              if (Ds2.Tables.Count > 0 && Ds2.Tables[0].Rows.Count > 0) {
                // 'MT_Date','VC_Name','MT_No','Price',
                // 'Num_In','Num_Out','Num_Balance'
                for (int j = 0; j < Ds2.Tables[0].Rows.Count; j++) {
                  nNumOut = new Val(Ds2.Tables[0].Rows[j]["NumL"].ToString().Trim()).getDouble();
                  nBalance = nBalance - nNumOut;

                  // Each issue line leaves Num_In blank and shows the quantity issued and the
                  // balance after it.
                  dataD.Rows.Add(ChkDate(Ds2.Tables[0].Rows[j]["MT_Date"].ToString().Trim()),
                                 Ds2.Tables[0].Rows[j]["VC_Name"].ToString().Trim(),
                                 Ds2.Tables[0].Rows[j]["MT_No"].ToString().Trim() + @"-" + Ds2.Tables[0].Rows[j]["MT_Count"].ToString().Trim(),
                                 new Val(Ds2.Tables[0].Rows[j]["Price"].ToString().Trim()).getDoubleString(),
                                 " ",
                                 nNumOut.ToString("N2"),
                                 nBalance.ToString("N2"),
                                 Ds2.Tables[0].Rows[j]["Use_Location"].ToString().Trim());
                }
              }
            }

            // The counter advances even when the receipt query returns no row. In that case a
            // later row's data cannot become the header.
            i = i + 1;
          }

          // The tick is cleared once the row has been handled, whatever its reference or query
          // result, so printing again without re-ticking produces nothing.
          dataGridView1.Rows[row].Cells[0].Value = false;
        }
      }

      // Output is produced only when both tables have rows. i is reset to 1, so the working copy
      // is always MeterialCard1_p.doc and each print overwrites the previous one.
      if (dataH.Rows.Count > 0 && dataD.Rows.Count > 0) {
        i = 1;

        Naga_File fi = new Naga_File();
        if (!fi.CopyFile(new ProjectPublicDatas().getPathReport() + @"MeterialCard1.doc", new ProjectPublicDatas().getPathReport() + @"MeterialCard" + i.ToString("0") + @"_p.doc", true, true)) {
          MessageBox.Show("สำเนาแฟ้มไม่ได้");
        }
        else {
          msWord word1 = new msWord();
          word1.Open(new ProjectPublicDatas().getPathReport() + @"MeterialCard" + i.ToString("0") + @"_p.doc", false);

          // Each bracketed placeholder in the template is replaced with the header text; the
          // template must contain these exact tokens.
          word1.Replace(@"[dep_name]", dataH.Rows[0]["Dep_Name"].ToString());
          word1.Replace(@"[mtype_name]", dataH.Rows[0]["PGI_Name"].ToString());
          word1.Replace(@"[m_id]", dataH.Rows[0]["PGType_Id"].ToString());
          word1.Replace(@"[m_name]", dataH.Rows[0]["PGType_Name"].ToString());
          word1.Replace(@"[m_unit]", dataH.Rows[0]["Unit_Name"].ToString());
          word1.Replace(@"[localtion]", dataH.Rows[0]["SubDep_Name"].ToString());
          word1.Replace(@"[detail]", dataH.Rows[0]["Item"].ToString());
          word1.Replace(@"[num_max]", dataH.Rows[0]["num_max"].ToString());
          word1.Replace(@"[num_min]", dataH.Rows[0]["num_min"].ToString());

          if (dataD.Rows.Count > 0) {
            // Rows are added to table 2 only when more than 9 lines must be written. For example,
            // 12 lines add 3 rows, inserted at row 5.
            if (dataD.Rows.Count > 9) {
              word1.InsertTableRows(2, 5, 1, dataD.Rows.Count - 9);
            }

            // Lines are written from row 4 of table 2 into eight columns, in dataD order, so the
            // receipt line comes before its issue lines.
            int firstRow = 4;
            for (int r = 0; r < dataD.Rows.Count; r++) {
              word1.SetTableCell(2, firstRow + r, 1, dataD.Rows[r]["MT_Date"].ToString());
              word1.SetTableCell(2, firstRow + r, 2, dataD.Rows[r]["VC_Name"].ToString());
              word1.SetTableCell(2, firstRow + r, 3, dataD.Rows[r]["MT_No"].ToString());
              word1.SetTableCell(2, firstRow + r, 4, dataD.Rows[r]["Price"].ToString());
              word1.SetTableCell(2, firstRow + r, 5, dataD.Rows[r]["Num_In"].ToString());
              word1.SetTableCell(2, firstRow + r, 6, dataD.Rows[r]["Num_Out"].ToString());
              word1.SetTableCell(2, firstRow + r, 7, dataD.Rows[r]["Num_Balance"].ToString());
              word1.SetTableCell(2, firstRow + r, 8, dataD.Rows[r]["Use_Location"].ToString());
            }
          }

          // In preview mode Word is left visible and open for the user. Otherwise the document is
          // printed, then closed and quit.
          if (chk_Preview.Checked == true) {
            word1.SetVisible(true);
          }
          else {
            word1.Print();
            word1.Close(false);
            word1.Quit();
          }
        }

      }
    }

    /// <summary>
    /// Prints the card for one receipt into MeterialCard{nFile}_p.doc. The receipt goes in row 3 of
    /// table 2 and its issues go from row 4 down. Print1_Old calls it once per ticked row, with
    /// nFile counting from 1, so each card gets its own file.
    /// </summary>
    private void Print2(string cCutPaidNo, string cItemCount, int nFile) {
      DB_MIS1 dbMis = new DB_MIS1();
      string cSql = @"select a.*, isnull(b.Supp_Name,' ') as Supp_Name from (select a.*, b.Dep_Name from (select a.*, b.Unit_Name from (select a.*, b.PGType_Name, b.PGI_ID, b.PGI_Name from (select *, Date_Save as In_Date from mis.Meterial_In where Chk not in ('x','X') and CutPaid_No='" + SqlText(cCutPaidNo) + @"' and Item_Count=" + SqlNumber(cItemCount) + @") a left join (select a.*,b.PGI_Name from mis.Meterial a left join mis.gf_Paid_GItem b on a.PGI_ID=b.PGI_ID) b on a.PGType_Id=b.PGType_Id) a left join mis.gf_Unit b on a.Unit_id=b.Unit_Id) a left join mis.Department b on a.Dep_Id=b.Dep_Id) a left join mis.gf_Supplier b on a.Supp_Id=b.Tax_No order by  a.In_Date, a.CutPaid_No, a.Item_Count";

      string cSql2 = @"select a.*, isnull(b.MT_Date, ' ') as MT_Date, isnull(b.VC_Name, ' ') as VC_Name, isnull(b.VC_Dep, ' ') as VC_Dep, isnull(Use_Location, ' ') as Use_Location, isnull(b.Regist_User, ' ') as Regist_User  from (select * from mis.Meterial_Out_I where Chk not in ('x', 'X') and CutPaid_No = '" + SqlText(cCutPaidNo) + @"' and Item_Count = " + SqlNumber(cItemCount) + @") a left join mis.Meterial_Out_H b on a.MT_No = b.MT_No order by  b.MT_Date,a.MT_No,a.MT_Count";

      DataSet dsH = dbMis.DataSetSelect(cSql);
      DataSet dsD = dbMis.DataSetSelect(cSql2);
      if (dsH.Tables.Count > 0 && dsH.Tables[0].Rows.Count > 0) {
        Naga_File fi = new Naga_File();
        string cFileName = "MeterialCard1.doc";
        if (!fi.CopyFile(new ProjectPublicDatas().getPathReport() + cFileName, new ProjectPublicDatas().getPathReport() + @"MeterialCard" + nFile.ToString("0") + @"_p.doc", true, true)) {
          MessageBox.Show("สำเนาแฟ้มไม่ได้");
        }
        else {
          msWord word1 = new msWord();
          word1.Open(new ProjectPublicDatas().getPathReport() + @"MeterialCard" + nFile.ToString("0") + @"_p.doc", false);

          word1.Replace(@"[dep_name]", dsH.Tables[0].Rows[0]["Dep_Name"].ToString());
          word1.Replace(@"[mtype_name]", dsH.Tables[0].Rows[0]["PGI_Name"].ToString());
          word1.Replace(@"[m_id]", dsH.Tables[0].Rows[0]["PGType_Id"].ToString());
          word1.Replace(@"[m_name]", dsH.Tables[0].Rows[0]["PGType_Name"].ToString());
          word1.Replace(@"[m_unit]", dsH.Tables[0].Rows[0]["Unit_Name"].ToString());
          // Unlike Print1, the location placeholder and the max/min placeholders are filled
          // directly from Dep_Name and "0" rather than through a header table.
          word1.Replace(@"[localtion]", dsH.Tables[0].Rows[0]["Dep_Name"].ToString());
          word1.Replace(@"[detail]", dsH.Tables[0].Rows[0]["Item"].ToString());
          word1.Replace(@"[num_max]", "0");
          word1.Replace(@"[num_min]", "0");

          double nNum = new Val(dsH.Tables[0].Rows[0]["Num"].ToString().Trim()).getDouble();
          double nOutNum = 0;
          // The balance starts at the received quantity of this receipt alone and drops with each
          // issue line below.
          double nBalance = nNum;

          word1.SetTableCell(2, 3, 1, ChkDate(dsH.Tables[0].Rows[0]["In_Date"].ToString().Trim()));
          word1.SetTableCell(2, 3, 2, dsH.Tables[0].Rows[0]["Supp_Name"].ToString().Trim());
          word1.SetTableCell(2, 3, 3, dsH.Tables[0].Rows[0]["CutPaid_No"].ToString().Trim() + @"-" + dsH.Tables[0].Rows[0]["Item_Count"].ToString().Trim());
          word1.SetTableCell(2, 3, 4, new Val(dsH.Tables[0].Rows[0]["Price"].ToString().Trim()).getDoubleString());
          word1.SetTableCell(2, 3, 5, nNum.ToString("N2"));
          word1.SetTableCell(2, 3, 6, " ");
          word1.SetTableCell(2, 3, 7, nBalance.ToString("N2"));
          word1.SetTableCell(2, 3, 8, " ");

          if (dsD.Tables.Count > 0 && dsD.Tables[0].Rows.Count > 0) {
            if (dsD.Tables[0].Rows.Count > 9) {
              // The same growth rule as Print1 applies, but it counts only issue lines, because
              // the receipt line sits in row 3.
              word1.InsertTableRows(2, 5, 1, dsD.Tables[0].Rows.Count - 9);
            }

            int firstRow = 4;
            for (int i = 0; i < dsD.Tables[0].Rows.Count; i++) {
              nOutNum = new Val(dsD.Tables[0].Rows[i]["NumL"].ToString().Trim()).getDouble();
              nBalance = nBalance - nOutNum;

              word1.SetTableCell(2, firstRow + i, 1, ChkDate(dsD.Tables[0].Rows[i]["MT_Date"].ToString().Trim()));
              word1.SetTableCell(2, firstRow + i, 2, dsD.Tables[0].Rows[i]["VC_Name"].ToString().Trim());
              word1.SetTableCell(2, firstRow + i, 3, dsD.Tables[0].Rows[i]["MT_No"].ToString().Trim() + @"-" + dsD.Tables[0].Rows[i]["MT_Count"].ToString().Trim());
              word1.SetTableCell(2, firstRow + i, 4, new Val(dsD.Tables[0].Rows[i]["Price"].ToString().Trim()).getDoubleString());
              word1.SetTableCell(2, firstRow + i, 5, " ");
              word1.SetTableCell(2, firstRow + i, 6, nOutNum.ToString("N2"));
              word1.SetTableCell(2, firstRow + i, 7, nBalance.ToString("N2"));
              word1.SetTableCell(2, firstRow + i, 8, dsD.Tables[0].Rows[i]["Use_Location"].ToString().Trim());
            }
          }

          if (chk_Preview.Checked == true) {
            word1.SetVisible(true);
          }
          else {
            word1.Print();
            word1.Close(false);
            word1.Quit();
          }
        }
      }
    }

    #region Older-code-1
    /// <summary>
    /// Ticks are cleared the same way as in Print1, but each usable row produces a separate
    /// document through Print2, numbered 1, 2, 3 and so on.
    /// </summary>
    private void Print1_Old() {
      int i = 1;

      string[] cS;

      for (int r = 0; r < dataGridView1.Rows.Count; r++) {
        if (Convert.ToBoolean(dataGridView1.Rows[r].Cells[0].Value) == true) {
          cS = dataGridView1.Rows[r].Cells[2].Value.ToString().Split('-');

          if (cS.Length >= 2) {
            Print2(cS[0].Trim(), cS[1].Trim(), i);
            i = i + 1;
          }

          dataGridView1.Rows[r].Cells[0].Value = false;
        }
      }
    }

    /// <summary>
    /// Same card layout as Print2, but issue lines are read from Meterial_Out_Item and
    /// Meterial_Out_Head. There, Actor_Name, Actor_Department and User_Id are aliased to the column
    /// names the rest of the method reads.
    /// </summary>
    private void Print2_Old(string cCutPaidNo, string cItemCount, int nFile) {
      DB_MIS1 dbMis = new DB_MIS1();
      string cSql = @"select a.*, isnull(b.Supp_Name,' ') as Supp_Name from (select a.*, b.Dep_Name from (select a.*, b.Unit_Name from (select a.*, b.PGType_Name, b.PGI_ID, b.PGI_Name from (select *, Date_Save as In_Date from mis.Meterial_In where Chk not in ('x','X') and CutPaid_No='" + SqlText(cCutPaidNo) + @"' and Item_Count=" + SqlNumber(cItemCount) + @") a left join (select a.*,b.PGI_Name from mis.Meterial a left join mis.gf_Paid_GItem b on a.PGI_ID=b.PGI_ID) b on a.PGType_Id=b.PGType_Id) a left join mis.gf_Unit b on a.Unit_id=b.Unit_Id) a left join mis.Department b on a.Dep_Id=b.Dep_Id) a left join mis.gf_Supplier b on a.Supp_Id=b.Tax_No order by  a.In_Date, a.CutPaid_No, a.Item_Count";

      string cSql2 = @"select a.*, isnull(b.MT_Date,' ') as MT_Date, isnull(b.Actor_Name,' ') as VC_Name, isnull(b.Actor_Department,' ') as VC_Dep, isnull(Use_Location,' ') as Use_Location, isnull(b.User_Id,' ') as Regist_User  from (select * from mis.Meterial_Out_Item where Chk not in ('x','X') and CutPaid_No='" + SqlText(cCutPaidNo) + @"' and Item_Count=" + SqlNumber(cItemCount) + @") a left join mis.Meterial_Out_Head b on a.MT_No=b.MT_No order by  b.MT_Date,a.MT_No,a.MT_Count";

      DataSet dsH = dbMis.DataSetSelect(cSql);
      DataSet dsD = dbMis.DataSetSelect(cSql2);
      if (dsH.Tables.Count > 0 && dsH.Tables[0].Rows.Count > 0) {
        Naga_File fi = new Naga_File();
        string cFileName = "MeterialCard1.doc";
        if (!fi.CopyFile(new ProjectPublicDatas().getPathReport() + cFileName, new ProjectPublicDatas().getPathReport() + @"MeterialCard" + nFile.ToString("0") + @"_p.doc", true, true)) {
          MessageBox.Show("สำเนาแฟ้มไม่ได้");
        }
        else {
          msWord word1 = new msWord();
          word1.Open(new ProjectPublicDatas().getPathReport() + @"MeterialCard" + nFile.ToString("0") + @"_p.doc", false);

          word1.Replace(@"[dep_name]", dsH.Tables[0].Rows[0]["Dep_Name"].ToString());
          word1.Replace(@"[mtype_name]", dsH.Tables[0].Rows[0]["PGI_Name"].ToString());
          word1.Replace(@"[m_id]", dsH.Tables[0].Rows[0]["PGType_Id"].ToString());
          word1.Replace(@"[m_name]", dsH.Tables[0].Rows[0]["PGType_Name"].ToString());
          word1.Replace(@"[m_unit]", dsH.Tables[0].Rows[0]["Unit_Name"].ToString());
          word1.Replace(@"[localtion]", dsH.Tables[0].Rows[0]["Dep_Name"].ToString());
          word1.Replace(@"[detail]", dsH.Tables[0].Rows[0]["Item"].ToString());
          word1.Replace(@"[num_max]", "0");
          word1.Replace(@"[num_min]", "0");

          double nNum = new Val(dsH.Tables[0].Rows[0]["Num"].ToString().Trim()).getDouble();
          double nOutNum = 0;
          double nBalance = nNum;

          word1.SetTableCell(2, 3, 1, ChkDate(dsH.Tables[0].Rows[0]["In_Date"].ToString().Trim()));
          word1.SetTableCell(2, 3, 2, dsH.Tables[0].Rows[0]["Supp_Name"].ToString().Trim());
          word1.SetTableCell(2, 3, 3, dsH.Tables[0].Rows[0]["CutPaid_No"].ToString().Trim() + @"-" + dsH.Tables[0].Rows[0]["Item_Count"].ToString().Trim());
          word1.SetTableCell(2, 3, 4, new Val(dsH.Tables[0].Rows[0]["Price"].ToString().Trim()).getDoubleString());
          word1.SetTableCell(2, 3, 5, nNum.ToString("N2"));
          word1.SetTableCell(2, 3, 6, " ");
          word1.SetTableCell(2, 3, 7, nBalance.ToString("N2"));
          word1.SetTableCell(2, 3, 8, " ");

          if (dsD.Tables.Count > 0 && dsD.Tables[0].Rows.Count > 0) {
            if (dsD.Tables[0].Rows.Count > 9) {
              word1.InsertTableRows(2, 5, 1, dsD.Tables[0].Rows.Count - 9);
            }

            int firstRow = 4;
            for (int i = 0; i < dsD.Tables[0].Rows.Count; i++) {
              nOutNum = new Val(dsD.Tables[0].Rows[i]["NumL"].ToString().Trim()).getDouble();
              nBalance = nBalance - nOutNum;

              word1.SetTableCell(2, firstRow + i, 1, ChkDate(dsD.Tables[0].Rows[i]["MT_Date"].ToString().Trim()));
              word1.SetTableCell(2, firstRow + i, 2, dsD.Tables[0].Rows[i]["VC_Name"].ToString().Trim());
              word1.SetTableCell(2, firstRow + i, 3, dsD.Tables[0].Rows[i]["MT_No"].ToString().Trim() + @"-" + dsD.Tables[0].Rows[i]["MT_Count"].ToString().Trim());
              word1.SetTableCell(2, firstRow + i, 4, new Val(dsD.Tables[0].Rows[i]["Price"].ToString().Trim()).getDoubleString());
              word1.SetTableCell(2, firstRow + i, 5, " ");
              word1.SetTableCell(2, firstRow + i, 6, nOutNum.ToString("N2"));
              word1.SetTableCell(2, firstRow + i, 7, nBalance.ToString("N2"));
              word1.SetTableCell(2, firstRow + i, 8, dsD.Tables[0].Rows[i]["Use_Location"].ToString().Trim());
            }
          }

          if (chk_Preview.Checked == true) {
            word1.SetVisible(true);
          }
          else {
            word1.Print();
            word1.Close(false);
            word1.Quit();
          }
        }
      }
    }
    #endregion

    /// <summary>
    /// Flips a 10-character date between "aaaa-bb-cc" and "cc/bb/aaaa", reversing the part order
    /// and swapping the separator. Input of any other length gives an empty string.
    /// </summary>
    public string ChkDate(string cDate) {
      string cR = @"";
      if (cDate.Trim().Length == 10) {
        string[] cS = cDate.Split('-');

        if (cS.Length == 3) {
          // For example, "aaaa-bb-cc" becomes "cc/bb/aaaa".
          cR = cS[2] + @"/" + cS[1] + @"/" + cS[0];
        }
        else {
          // Ten-character text without three dash-separated parts is treated as slash-separated,
          // so "cc/bb/aaaa" becomes "aaaa-bb-cc".
          cS = cDate.Split('/');
          cR = cS[2] + @"-" + cS[1] + @"-" + cS[0];
        }
      }
      return cR;
    }

    /// <summary>
    /// Prepares text for a single-quoted SQL literal by doubling each quote, so that O'Neil becomes
    /// O''Neil. Null becomes an empty string, which turns a LIKE pattern into '%%'.
    /// </summary>
    private static string SqlText(string cValue) {
      if (cValue == null) {
        return "";
      }
      return cValue.Replace("'", "''");
    }

    /// <summary>
    /// Only text that parses as a 64-bit integer is passed through, in its canonical form.
    /// Surrounding spaces are accepted, so " 7" gives "7". Non-numeric or overflowing text gives
    /// "0", which matches no real Item_Count.
    /// </summary>
    private static string SqlNumber(string cValue) {
      long nValue;
      if (long.TryParse(cValue, out nValue)) {
        return nValue.ToString();
      }
      return "0";
    }
  }
}

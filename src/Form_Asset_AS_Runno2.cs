/*
 * Sets up a generic Form_Dynamic1 screen to maintain the mis.AssetRunno2 table: one row per budget
 * year holding thirteen integer running counters. The constructor calls Init, which builds a
 * Naga_Dynamic1Table with search and lookup queries, report settings and one field set per column,
 * then passes it to LoadDetail. BYear is the only key field and is read-only, with the logged-in
 * budget year as its default, while every counter defaults to "0". ClickButton is overridden to
 * return an empty list for any button.
 */
using System.Windows.Forms;
using System.Collections;

namespace MiriZa
{
    //ข้อมูลทะเบียนคุมใบเบิกพัสดุ

    class Form_Asset_AS_Runno2 : Form_Dynamic1
    {
        public Form_Asset_AS_Runno2()
        {
            this.Init();
        }

        /// <summary>
        /// Builds the whole descriptor before calling LoadDetail, so every field must be added
        /// above that call to be included.
        /// </summary>
        private void Init()
        {
            Naga_Dynamic1Table Nf1t1;
            Naga_Dynamic1FieldSets nfs1;

            // The first argument names the same table that both queries below read.
            Nf1t1 = new Naga_Dynamic1Table("mis.AssetRunno2", "ข้อมูลทะเบียนคุมใบเบิกพัสดุ");
            Nf1t1.Table_Order = "BYear";

            // The report is located by path, name and extension together; here that is an .xls
            // file named AssetRunno2List1.
            Nf1t1.Report_Path = new ProjectPublicDatas().getPathReport();
            Nf1t1.Report_Name = "AssetRunno2List1";
            Nf1t1.Report_Ext = ".xls";

            // Sql1 searches by partial match on BYear or Req_No, and Sql2 fetches one row by exact
            // BYear, in line with BYear being the only key. Both queries carry a [key] token where
            // the value goes.
            Nf1t1.Sql1 = "select * from mis.AssetRunno2 where BYear like '%[key]%' or Req_No like '%[key]%' ";
            Nf1t1.Sql2 = "select * from mis.AssetRunno2 where BYear='[key]' ";

            // BYear is a four-character string; with MinInputCount also 4, it needs exactly four
            // characters.
            nfs1 = new Naga_Dynamic1FieldSets("BYear", "string", 4, 0, "ปีงบประมาณ");
            nfs1.Field_ShortDetail = "ปีงบประมาณ";
            nfs1.Field_Show_List_Width = 150;
            nfs1.Field_PK = true;
            nfs1.Field_MinInputCount = 4;
            nfs1.Field_Request = true;
            // The default comes from the logged-in budget year. The two read-only flags stop the
            // user from changing it on add or on edit.
            nfs1.Field_Default = LogonDatas.cBudgetYear;
            nfs1.Field_ReadOnly = true;
            nfs1.Field_ReadOnly_Edit = true;
            // The alert reads MinInputCount at the moment it is built, so it must come after that
            // property is set; here the text ends in 4.
            nfs1.Field_Alert = "กรุณาใส่ ปีงบประมาณ " + nfs1.Field_MinInputCount.ToString() + " หลัก";
            // Each field set is a new object, so reassigning nfs1 afterwards does not alter the
            // one just added.
            Nf1t1.AddField(nfs1);

            // Counters follow one pattern: "int" type, list width 200, MinInputCount 1, default
            // "0", and an alert built from the count. Field_PK, Field_Request and the read-only
            // flags are left unset, so counters take the field set's own defaults for those.
            nfs1 = new Naga_Dynamic1FieldSets("Req_No", "int", 5, 0, "เลขลำดับใบเบิกครุภัณฑ์");
            nfs1.Field_ShortDetail = "เลขลำดับใบเบิกครุภัณฑ์";
            nfs1.Field_Show_List_Width = 200;
            nfs1.Field_MinInputCount = 1;
            nfs1.Field_Default = "0";
            nfs1.Field_Alert = "กรุณาใส่ เลขลำดับใบเบิกครุภัณฑ์" + nfs1.Field_MinInputCount.ToString() + " หลัก";
            Nf1t1.AddField(nfs1);
            // Req2_No has the same settings as Req_No; only the column name and the labels differ.
            nfs1 = new Naga_Dynamic1FieldSets("Req2_No", "int", 5, 0, "เลขลำดับใบเบิกวัสดุคงทน");
            nfs1.Field_ShortDetail = "เลขลำดับใบเบิกวัสดุคงทน";
            nfs1.Field_Show_List_Width = 200;
            nfs1.Field_MinInputCount = 1;
            nfs1.Field_Default = "0";
            nfs1.Field_Alert = "กรุณาใส่ เลขลำดับใบเบิกวัสดุคงทน" + nfs1.Field_MinInputCount.ToString() + " หลัก";
            Nf1t1.AddField(nfs1);

            // Req3_No repeats the Req_No settings under its own labels.
            nfs1 = new Naga_Dynamic1FieldSets("Req3_No", "int", 5, 0, "เลขลำดับใบเบิกครุภัณฑ์(2)");
            nfs1.Field_ShortDetail = "เลขลำดับใบเบิกครุภัณฑ์(2)";
            nfs1.Field_Show_List_Width = 200;
            nfs1.Field_MinInputCount = 1;
            nfs1.Field_Default = "0";
            nfs1.Field_Alert = "กรุณาใส่ เลขลำดับใบเบิกครุภัณฑ์(2)" + nfs1.Field_MinInputCount.ToString() + " หลัก";
            Nf1t1.AddField(nfs1);
            // Req4_No repeats the same settings.
            nfs1 = new Naga_Dynamic1FieldSets("Req4_No", "int", 5, 0, "เลขลำดับใบเบิกวัสดุคงทน(2)");
            nfs1.Field_ShortDetail = "เลขลำดับใบเบิกวัสดุคงทน(2)";
            nfs1.Field_Show_List_Width = 200;
            nfs1.Field_MinInputCount = 1;
            nfs1.Field_Default = "0";
            nfs1.Field_Alert = "กรุณาใส่ เลขลำดับใบเบิกวัสดุคงทน(2)" + nfs1.Field_MinInputCount.ToString() + " หลัก";
            Nf1t1.AddField(nfs1);

            // MA1_No starts the pair of repair-notice counters and uses the same settings as the
            // requisition counters.
            nfs1 = new Naga_Dynamic1FieldSets("MA1_No", "int", 5, 0, "เลขลำดับใบแจ้งซ่อมครุภัณฑ์");
            nfs1.Field_ShortDetail = "เลขลำดับใบแจ้งซ่อมครุภัณฑ์";
            nfs1.Field_Show_List_Width = 200;
            nfs1.Field_MinInputCount = 1;
            nfs1.Field_Default = "0";
            nfs1.Field_Alert = "กรุณาใส่ เลขลำดับใบแจ้งซ่อมครุภัณฑ์" + nfs1.Field_MinInputCount.ToString() + " หลัก";
            Nf1t1.AddField(nfs1);
            // MA2_No matches MA1_No apart from its labels.
            nfs1 = new Naga_Dynamic1FieldSets("MA2_No", "int", 5, 0, "เลขลำดับใบแจ้งซ่อมวัสดุคงทน");
            nfs1.Field_ShortDetail = "เลขลำดับใบแจ้งซ่อมวัสดุคงทน";
            nfs1.Field_Show_List_Width = 200;
            nfs1.Field_MinInputCount = 1;
            nfs1.Field_Default = "0";
            nfs1.Field_Alert = "กรุณาใส่ เลขลำดับใบแจ้งซ่อมวัสดุคงทน" + nfs1.Field_MinInputCount.ToString() + " หลัก";
            Nf1t1.AddField(nfs1);

            // AR1_No and AR2_No keep the same width, minimum count and default "0".
            nfs1 = new Naga_Dynamic1FieldSets("AR1_No", "int", 5, 0, "เลขลำดับใบคืนครุภัณฑ์");
            nfs1.Field_ShortDetail = "เลขลำดับใบคืนครุภัณฑ์";
            nfs1.Field_Show_List_Width = 200;
            nfs1.Field_MinInputCount = 1;
            nfs1.Field_Default = "0";
            nfs1.Field_Alert = "กรุณาใส่ เลขลำดับใบคืนครุภัณฑ์" + nfs1.Field_MinInputCount.ToString() + " หลัก";
            Nf1t1.AddField(nfs1);
            nfs1 = new Naga_Dynamic1FieldSets("AR2_No", "int", 5, 0, "เลขลำดับใบสอบหาข้อเท็จจริง");
            nfs1.Field_ShortDetail = "เลขลำดับใบสอบหาข้อเท็จจริง";
            nfs1.Field_Show_List_Width = 200;
            nfs1.Field_MinInputCount = 1;
            nfs1.Field_Default = "0";
            nfs1.Field_Alert = "กรุณาใส่ เลขลำดับใบสอบหาข้อเท็จจริง" + nfs1.Field_MinInputCount.ToString() + " หลัก";
            Nf1t1.AddField(nfs1);

            // The three AD counters, AD1_No to AD3_No, share the same settings and differ only in
            // column name and labels.
            nfs1 = new Naga_Dynamic1FieldSets("AD1_No", "int", 5, 0, "เลขลำดับใบจำหน่ายครุภัณฑ์");
            nfs1.Field_ShortDetail = "เลขลำดับใบจำหน่ายครุภัณฑ์";
            nfs1.Field_Show_List_Width = 200;
            nfs1.Field_MinInputCount = 1;
            nfs1.Field_Default = "0";
            nfs1.Field_Alert = "กรุณาใส่ เลขลำดับใบจำหน่ายครุภัณฑ์" + nfs1.Field_MinInputCount.ToString() + " หลัก";
            Nf1t1.AddField(nfs1);
            nfs1 = new Naga_Dynamic1FieldSets("AD2_No", "int", 5, 0, "เลขลำดับใบจำหน่ายสินทรัพย์");
            nfs1.Field_ShortDetail = "เลขลำดับใบจำหน่ายสินทรัพย์";
            nfs1.Field_Show_List_Width = 200;
            nfs1.Field_MinInputCount = 1;
            nfs1.Field_Default = "0";
            nfs1.Field_Alert = "กรุณาใส่ เลขลำดับใบจำหน่ายสินทรัพย์" + nfs1.Field_MinInputCount.ToString() + " หลัก";
            Nf1t1.AddField(nfs1);
            nfs1 = new Naga_Dynamic1FieldSets("AD3_No", "int", 5, 0, "เลขลำดับผู้ชนะการประมูล");
            nfs1.Field_ShortDetail = "เลขลำดับผู้ชนะการประมูล";
            nfs1.Field_Show_List_Width = 200;
            nfs1.Field_MinInputCount = 1;
            nfs1.Field_Default = "0";
            nfs1.Field_Alert = "กรุณาใส่ เลขลำดับผู้ชนะการประมูล" + nfs1.Field_MinInputCount.ToString() + " หลัก";
            Nf1t1.AddField(nfs1);

            // Tran_No and Tran2_No are the last two counters. Adding another field here means
            // creating a new field set and calling AddField before LoadDetail.
            nfs1 = new Naga_Dynamic1FieldSets("Tran_No", "int", 5, 0, "เลขลำดับใบโอนครุภัณฑ์");
            nfs1.Field_ShortDetail = "เลขลำดับใบโอนครุภัณฑ์";
            nfs1.Field_Show_List_Width = 200;
            nfs1.Field_MinInputCount = 1;
            nfs1.Field_Default = "0";
            nfs1.Field_Alert = "กรุณาใส่ เลขลำดับใบโอนครุภัณฑ์" + nfs1.Field_MinInputCount.ToString() + " หลัก";
            Nf1t1.AddField(nfs1);
            nfs1 = new Naga_Dynamic1FieldSets("Tran2_No", "int", 5, 0, "เลขลำดับใบโอนวัสดุคงทน");
            nfs1.Field_ShortDetail = "เลขลำดับใบโอนวัสดุคงทน";
            nfs1.Field_Show_List_Width = 200;
            nfs1.Field_MinInputCount = 1;
            nfs1.Field_Default = "0";
            nfs1.Field_Alert = "กรุณาใส่ เลขลำดับใบโอนวัสดุคงทน" + nfs1.Field_MinInputCount.ToString() + " หลัก";
            Nf1t1.AddField(nfs1);


            // Hands the finished descriptor to the base form; it is called only once, at the end
            // of Init.
            this.LoadDetail(Nf1t1);
        }


        /// <summary>
        /// Ignores the button name and parameters and returns a new empty list, so this screen adds
        /// no handling for any button.
        /// </summary>
        public override ArrayList ClickButton(string cButton_Name, ArrayList aPara)
        {
            ArrayList apara = new ArrayList();

            return apara;
        }

    }

}

/*
 * Builds the maintenance screen for contract guarantee records in mis.ContractColla by describing
 * one Naga_Dynamic1Table and handing it to the inherited LoadDetail. Init runs from the
 * constructor and adds the fields one after another, each with its column name, a type tag such as
 * string, thaidate, combo or double, size limits and alert text. Only the Supp_Id field has a find
 * button, bt_find1. ClickButton, which overrides the base form's hook, handles that name: it opens
 * a Form_Dynamic3 picker over mis.gf_Supplier and returns the chosen Supp_Id and Supp_Name.
 */
using System;
using System.Collections;


namespace MiriZa
{
    class Form_Asset_ContractC1 : Form_Dynamic1
    {
        public Form_Asset_ContractC1()
        {
            Init();
        }
        /// <summary>
        /// Every field is added to the table first, and LoadDetail is called only at the end, so it
        /// always receives the finished description.
        /// </summary>
        private void Init()
        {
            Naga_Dynamic1Table table = new Naga_Dynamic1Table("mis.ContractColla", "ข้อมูลหลักประกันสัญญา");
            // Contract_No, the primary key field defined below, is also the table's order column.
            table.Table_Order = "Contract_No";
            table.Report_Path = new ProjectPublicDatas().getPathReport();
            table.Report_Name = "AssetContractC1";
            table.Report_Ext = ".xls";
            // Sql1 is the search query, and the [key] marker stands for the search text. With the
            // % wildcards on both sides, a search for ABC matches any row whose contract number,
            // item or supplier name contains ABC anywhere.
            table.Sql1 = "select * from mis.ContractColla where Contract_No like '%[key]%' or Contract_Item like '%[key]%' or Supp_Name like '%[key]%' ";
            // Sql2 compares Contract_No for exact equality, so it fetches by the full key rather
            // than by the partial matches of Sql1.
            table.Sql2 = "select * from mis.ContractColla where Contract_No='[key]' ";

            // The contract number is the primary key and is flagged read-only in edit mode, so a
            // saved record keeps the key that Sql2 looks it up by.
            Naga_Dynamic1FieldSets fs = new Naga_Dynamic1FieldSets("Contract_No", "string", 25, 0, "รหัส เลขที่สัญญา");
            fs.Field_ShortDetail = "รหัส เลขที่สัญญา";
            fs.Field_Show_List_Width = 150;
            fs.Field_PK = true;
            fs.Field_MinInputCount = 3;
            fs.Field_ReadOnly_Edit = true;
            // The alert text is built from Field_MinInputCount after that value is set, so with a
            // minimum of 3 the message carries the number 3. Setting the count after this line
            // would leave the message showing the old number.
            fs.Field_Alert = "กรุณาใส่ รหัส เลขที่สัญญา " + fs.Field_MinInputCount.ToString() + " หลัก";
            table.AddField(fs);

            fs = new Naga_Dynamic1FieldSets("Contract_Date", "thaidate", 10, 0, "วันที่ทำสัญญา");
            fs.Field_ShortDetail = "วันที่ทำสัญญา";
            fs.Field_Show_List_Width = 150;
            // Thai date fields use a size and a minimum of 10, so only a fully typed ten-character
            // date meets the minimum.
            fs.Field_MinInputCount = 10;
            fs.Field_Alert = "กรุณาใส่ วันที่ทำสัญญา " + fs.Field_MinInputCount.ToString() + " หลัก";
            table.AddField(fs);

            fs = new Naga_Dynamic1FieldSets("Contract_Type", "combo", 1, 0, "ประเภทสัญญา");
            fs.Field_ShortDetail = "ประเภทสัญญา";
            fs.Field_Show_List_Width = 150;
            fs.Field_MinInputCount = 1;
            fs.Field_Alert = "กรุณาใส่ ประเภทสัญญา " + fs.Field_MinInputCount.ToString() + " หลัก";
            // Each value list entry is a code, a comma and a label. The code before the comma (1,
            // 2 or 3) fits the field size of 1.
            fs.Field_ValueLists.Add("1, สัญญาซื้อ");
            fs.Field_ValueLists.Add("2, สัญญาจ้าง");
            fs.Field_ValueLists.Add("3, สัญญาเช่า");
            table.AddField(fs);

            fs = new Naga_Dynamic1FieldSets("Contract_Item", "string", 255, 0, "รายการสัญญา");
            fs.Field_ShortDetail = "รายการสัญญา";
            fs.Field_Show_List_Width = 300;
            fs.Field_MinInputCount = 2;
            fs.Field_Alert = "กรุณาใส่ รายการสัญญา " + fs.Field_MinInputCount.ToString() + " หลัก";
            table.AddField(fs);

            fs = new Naga_Dynamic1FieldSets("Supp_Id", "string", 13, 0, "รหัสผู้ขาย");
            fs.Field_ShortDetail = "รหัสผู้ขาย";
            // The find button string starts with bt_find1, the exact name ClickButton checks for.
            // It then lists Supp_Id and Supp_Name separated by tildes, the same order in which
            // ClickButton returns its two values.
            fs.Field_ButtonFind = "bt_find1:ออกรหัส:classname:Supp_Id~Supp_Name:Supp_Id~Supp_Name";
            fs.Field_Show_List_Width = 200;
            // The minimum equals the field size of 13, so a supplier id must be exactly 13
            // characters.
            fs.Field_MinInputCount = 13;
            fs.Field_Alert = "กรุณาใส่ รหัสผู้ขาย " + fs.Field_MinInputCount.ToString() + " หลัก";
            table.AddField(fs);

            fs = new Naga_Dynamic1FieldSets("Supp_Name", "string", 255, 0, "ชื่อผู้ขาย");
            fs.Field_ShortDetail = "ชื่อผู้ขาย";
            fs.Field_Show_List_Width = 300;
            fs.Field_MinInputCount = 1;
            fs.Field_Alert = "กรุณาใส่ ชื่อผู้ขาย " + fs.Field_MinInputCount.ToString() + " หลัก";
            table.AddField(fs);

            fs = new Naga_Dynamic1FieldSets("Contract_Total", "double", 15, 2, "มูลค่าสัญญา");
            fs.Field_ShortDetail = "มูลค่าสัญญา";
            fs.Field_Show_List_Width = 150;
            fs.Field_MinInputCount = 1;
            // The amount defaults to "0.00", so a new record starts at zero rather than empty.
            fs.Field_Default = "0.00";
            fs.Field_Alert = "กรุณาใส่ มูลค่าสัญญา " + fs.Field_MinInputCount.ToString() + " หลัก";
            table.AddField(fs);

            fs = new Naga_Dynamic1FieldSets("Guarantee_Type", "combo", 1, 0, "ประเภทหลักประกัน");
            fs.Field_ShortDetail = "ประเภทหลักประกัน";
            fs.Field_Show_List_Width = 200;
            fs.Field_MinInputCount = 1;
            fs.Field_Alert = "กรุณาใส่ ประเภทหลักประกัน " + fs.Field_MinInputCount.ToString() + " หลัก";
            fs.Field_ValueLists.Add("0, เงินสด");
            fs.Field_ValueLists.Add("1, หนังสือค้ำประกันสัญญาธนาคาร");
            fs.Field_ValueLists.Add("2, เช็ค");
            table.AddField(fs);

            fs = new Naga_Dynamic1FieldSets("Guarantee_Date", "thaidate", 10, 0, "วันที่รับหลักประกัน");
            fs.Field_ShortDetail = "วันที่รับหลักประกัน";
            fs.Field_Show_List_Width = 150;
            fs.Field_MinInputCount = 10;
            fs.Field_Alert = "กรุณาใส่ วันที่รับหลักประกัน " + fs.Field_MinInputCount.ToString() + " หลัก";
            table.AddField(fs);

            fs = new Naga_Dynamic1FieldSets("Guarantee_Refer", "string", 255, 0, "รายการหลักประกัน");
            fs.Field_ShortDetail = "รายการหลักประกัน";
            fs.Field_Show_List_Width = 300;
            fs.Field_MinInputCount = 1;
            fs.Field_Alert = "กรุณาใส่ รายการหลักประกัน " + fs.Field_MinInputCount.ToString() + " หลัก";
            table.AddField(fs);

            fs = new Naga_Dynamic1FieldSets("Guarantee_Total", "double", 15, 2, "มูลหลักประกัน");
            fs.Field_ShortDetail = "มูลค่าหลักประกัน";
            fs.Field_Show_List_Width = 150;
            fs.Field_MinInputCount = 1;
            fs.Field_Default = "0.00";
            fs.Field_Alert = "กรุณาใส่ มูลหลักประกัน " + fs.Field_MinInputCount.ToString() + " หลัก";
            table.AddField(fs);

            fs = new Naga_Dynamic1FieldSets("Guarantee_DueDate", "thaidate", 10, 0, "วันที่ครบกำหนดหลักประกัน");
            fs.Field_ShortDetail = "วันที่ครบกำหนดหลักประกัน";
            fs.Field_Show_List_Width = 150;
            fs.Field_MinInputCount = 10;
            fs.Field_Alert = "กรุณาใส่ วันที่ครบกำหนดหลักประกัน " + fs.Field_MinInputCount.ToString() + " หลัก";
            table.AddField(fs);

            fs = new Naga_Dynamic1FieldSets("Guarantee_ReturnDate", "thaidate", 10, 0, "วันที่คืนหลักประกัน");
            fs.Field_ShortDetail = "วันที่คืนหลักประกัน";
            fs.Field_Show_List_Width = 150;
            // Unlike the other dates, the return date has a minimum of 0, so it may be left empty.
            fs.Field_MinInputCount = 0;
            fs.Field_Alert = "กรุณาใส่ วันที่คืนหลักประกัน " + fs.Field_MinInputCount.ToString() + " หลัก";
            table.AddField(fs);

            // Chk has no minimum and no alert. Its first entry uses a blank code, so a space in
            // Chk shows the first label, while R, C and X select the others.
            fs = new Naga_Dynamic1FieldSets("Chk", "combo", 1, 0, "สถานะ");
            fs.Field_ShortDetail = "สถานะ";
            fs.Field_Show_List_Width = 150;
            fs.Field_ValueLists.Add(" , ปกติ");
            fs.Field_ValueLists.Add("R, คืน");
            fs.Field_ValueLists.Add("C, ริบ");
            fs.Field_ValueLists.Add("X, ยกเลิก");
            table.AddField(fs);

            fs = new Naga_Dynamic1FieldSets("User_Id", "string", 5, 0, "รหัสผู้บันทึก");
            fs.Field_ShortDetail = "รหัสผู้บันทึก";
            fs.Field_Show_List_Width = 150;
            fs.Field_MinInputCount = 5;
            // The default is the logged-on user's id from LogonDatas, and the field is read-only
            // in both new and edit modes, so the recorder is not typed by hand.
            fs.Field_Default = LogonDatas.cUserId;
            fs.Field_ReadOnly = true;
            fs.Field_ReadOnly_Edit = true;
            fs.Field_Show = true;
            fs.Field_Alert = "กรุณาใส่ รหัสผู้บันทึก " + fs.Field_MinInputCount.ToString() + " หลัก";
            table.AddField(fs);

            fs = new Naga_Dynamic1FieldSets("Post_Date", "string", 10, 0, "วันที่บันทึก");
            fs.Field_ShortDetail = "วันที่บันทึก";
            fs.Field_Show_List_Width = 150;
            fs.Field_MinInputCount = 10;
            // Post_Date is a plain ten-character string whose default is the current Thai date
            // passed through ChkDate2. This default is computed once, when Init runs at
            // construction.
            fs.Field_Default = ChkDate2(new ThaiDate().getThaiDate());
            fs.Field_ReadOnly = true;
            fs.Field_ReadOnly_Edit = true;
            fs.Field_Show = true;
            fs.Field_Alert = "กรุณาใส่ วันที่บันทึก " + fs.Field_MinInputCount.ToString() + " หลัก";
            table.AddField(fs);

            LoadDetail(table);
        }
        /// <summary>
        /// Shows a modal picker chosen by the button name and returns a list holding the picked
        /// code and name. The list is empty when the picker gives no results. aPara is not read.
        /// </summary>
        public override ArrayList ClickButton(string cButton_Name, ArrayList aPara)
        {
            ArrayList results = new ArrayList();
            ArrayList keysPara = new ArrayList();
            Form_Dynamic3 f2 = new Form_Dynamic3();

            if (cButton_Name.Trim() == "bt_find1")
            {
                // Columns are given as name:header:width and separated by tildes. Supp_Id and
                // Supp_Name match the aliases used in the query below.
                keysPara.Add("Supp_Id:รหัสผู้ขาย:120~Supp_Name:ชื่อผู้ขาย:300");
                // The second argument holds a title, a table and a query, separated by tildes.
                // Tax_no is aliased as Supp_Id so the picker's first column lines up with this
                // form's Supp_Id field.
                f2.SetData(keysPara, "ข้อมูลผู้ขาย~mis.gf_Supplier~select Tax_no as Supp_Id, Supp_Name from mis.gf_Supplier where ~ (Tax_no like '%[key]%' or Supp_Name like '%[key]%') ");
            }
            // ShowDialog blocks until the picker closes, so Results is read only after the user
            // has finished with it.
            f2.ShowDialog(this);
            keysPara = f2.Results();
            if (keysPara.Count > 0)
            {
                // Position 0 is the code and position 1 the name, in the order given by the find
                // button string on Supp_Id.
                results.Add(keysPara[0].ToString());
                results.Add(keysPara[1].ToString());
            }
            // The picker is disposed only after its results have been copied into a new list.
            f2.Dispose();
            return results;
        }
    }
}

/*
 * Builds the screen for mis.Asset_FSN1, whose list and single-record queries add display names
 * from two other tables through nested left joins. Init also reads mis.AssetGroup and
 * mis.AssetClass once, at construction, to fill two combo lists, so those choices reflect the
 * database when the form is built. ClickButton routes four find buttons, bt_find1 to bt_find4, to
 * a Form_Dynamic3 picker over mis.AssetType, mis.gf_Unit, mis.gf_GPSC or mis.AssetExpenses. Each
 * returns a code and a name in the order its button string lists them.
 */
using System;
using System.Collections;
using System.Data;

namespace MiriZa
{
    class Form_Asset_FSN1 : Form_Dynamic1
    {
        public Form_Asset_FSN1()
        {
            Init();
        }
        private void Init()
        {
            Naga_Dynamic1Table table = new Naga_Dynamic1Table("mis.Asset_FSN1", "ข้อมูลหมายเลขพัสดุตามหลักมาตรฐานสากล");
            table.Table_Order = "ASType_Id";
            table.Report_Path = new ProjectPublicDatas().getPathReport();
            table.Report_Name = "AssetFSN1List";
            table.Report_Ext = ".xls";
            // The innermost select filters mis.Asset_FSN1 by the search key. The middle select
            // left joins mis.gf_GPSC to add GPSC_Name, and the outer one left joins
            // mis.AssetExpenses to add ASExp_Name. The left joins keep rows whose GPSC_Id or
            // ASExp_Id has no match, with a null name.
            table.Sql1 = "select a.*,b.ASExp_Name from " +
                "(select a.*,b.GPSC_Name from " +
                "(select * from mis.Asset_FSN1 where ASType_Id like '%[key]%' or ASType_Name like '%[key]%' or ASType_Detail like '%[key]%') a " +
                "left join mis.gf_GPSC b on a.GPSC_Id=b.GPSC_Id) a left join mis.AssetExpenses b on a.ASExp_Id=b.ASExp_Id ";
            // This uses the same join chain as Sql1, but the inner filter is an exact match on
            // ASType_Id.
            table.Sql2 = "select a.*,b.ASExp_Name from " +
                "(select a.*,b.GPSC_Name from (select * from mis.Asset_FSN1 where ASType_Id='[key]') a " +
                "left join mis.gf_GPSC b on a.GPSC_Id=b.GPSC_Id) a left join mis.AssetExpenses b on a.ASExp_Id=b.ASExp_Id ";

            Naga_Dynamic1FieldSets fs = new Naga_Dynamic1FieldSets("ASType_Id", "string", 13, 0, "รหัส");
            fs.Field_ShortDetail = "รหัส";
            // ASType_Id is read-only in both modes. Its button string names ASType_Id and
            // ASType_Name as the targets for the two values bt_find1 returns from mis.AssetType.
            fs.Field_ButtonFind = "bt_find1:ออกรหัส:classname:ASType_Id~ASType_Name:ASType_Id~ASType_Name";
            fs.Field_Show_List_Width = 150;
            fs.Field_PK = true;
            // The minimum of 5 is below the size of 13, so ids from 5 to 13 characters meet both
            // limits.
            fs.Field_MinInputCount = 5;
            fs.Field_ReadOnly = true;
            fs.Field_ReadOnly_Edit = true;
            fs.Field_Alert = "กรุณาใส่ รหัส " + fs.Field_MinInputCount.ToString() + " หลัก";
            table.AddField(fs);

            fs = new Naga_Dynamic1FieldSets("ASType_Name", "string", 255, 0, "ชื่อพัสดุ");
            fs.Field_ShortDetail = "ชื่อพัสดุ";
            fs.Field_Show_List_Width = 250;
            fs.Field_MinInputCount = 2;
            fs.Field_Alert = "กรุณาใส่ ชื่อพัสดุ " + fs.Field_MinInputCount.ToString() + " หลัก";
            table.AddField(fs);

            fs = new Naga_Dynamic1FieldSets("ASGroup_Id", "combo", 1, 0, "รหัสประเภทพัสดุ");
            fs.Field_ShortDetail = "ประเภทพัสดุ";
            fs.Field_Show_List_Width = 150;
            fs.Field_MinInputCount = 1;
            fs.Field_ReadOnly_Edit = true;
            fs.Field_Alert = "กรุณาใส่ ประเภทพัสดุ " + fs.Field_MinInputCount.ToString() + " หลัก";
            // The group list is read from the database at this point. If the query returns no
            // table or no rows, both checks fail and the combo gets no entries.
            DataSet d1 = new DB_MIS1().DataSetSelect("select ASGroup_Id, ASGroup_Name from mis.AssetGroup order by ASGroup_Id");
            if (d1.Tables.Count > 0)
            {
                if (d1.Tables[0].Rows.Count > 0)
                {
                    for (int i1 = 0; i1 < d1.Tables[0].Rows.Count; i1++)
                    {
                        // Each row becomes an "id, name" entry, the same code-comma-label form as
                        // the fixed lists. For example, a row with ASGroup_Id 1 gives an entry
                        // starting "1, ".
                        fs.Field_ValueLists.Add(d1.Tables[0].Rows[i1]["ASGroup_Id"].ToString() + ", " + d1.Tables[0].Rows[i1]["ASGroup_Name"].ToString());
                    }
                }
            }
            table.AddField(fs);

            fs = new Naga_Dynamic1FieldSets("Runno", "int", 5, 0, "เลขลำดับ");
            fs.Field_ShortDetail = "เลขลำดับ";
            fs.Field_Show_List_Width = 150;
            fs.Field_MinInputCount = 1;
            fs.Field_Default = "0";
            fs.Field_Alert = "กรุณาใส่ เลขลำดับ" + fs.Field_MinInputCount.ToString() + " หลัก";
            table.AddField(fs);

            fs = new Naga_Dynamic1FieldSets("ASType_Detail", "string", 512, 0, "รายละเอียด");
            fs.Field_ShortDetail = "รายละเอียด";
            fs.Field_Show_List_Width = 300;
            fs.Field_MinInputCount = 1;
            fs.Field_Alert = "กรุณาใส่ รายละเอียด " + fs.Field_MinInputCount.ToString() + " หลัก";
            table.AddField(fs);

            fs = new Naga_Dynamic1FieldSets("ASType_Price", "double", 15, 2, "ราคาประมาณการ");
            fs.Field_ShortDetail = "ราคาประมาณการ";
            fs.Field_Show_List_Width = 150;
            fs.Field_MinInputCount = 1;
            fs.Field_Default = "0.00";
            fs.Field_Alert = "กรุณาใส่ ราคาประมาณการ" + fs.Field_MinInputCount.ToString() + " หลัก";
            table.AddField(fs);

            fs = new Naga_Dynamic1FieldSets("Unit_Id", "string", 3, 0, "รหัสหน่วยนับ");
            fs.Field_ShortDetail = "รหัสหน่วยนับ";
            // Unit_Id is read-only in both modes and is filled through bt_find2. Its button string
            // pairs it with Unit_Name, which is the next field.
            fs.Field_ButtonFind = "bt_find2:ออกรหัส:classname:Unit_Id~Unit_Name:Unit_Id~Unit_Name";
            fs.Field_Show_List_Width = 150;
            fs.Field_MinInputCount = 1;
            fs.Field_ReadOnly = true;
            fs.Field_ReadOnly_Edit = true;
            fs.Field_Alert = "กรุณาใส่ รหัสหน่วยนับ " + fs.Field_MinInputCount.ToString() + " หลัก";
            table.AddField(fs);

            fs = new Naga_Dynamic1FieldSets("Unit_Name", "string", 50, 0, "ชื่อหน่วยนับ");
            fs.Field_ShortDetail = "ชื่อหน่วยนับ";
            fs.Field_Show_List_Width = 150;
            fs.Field_MinInputCount = 1;
            fs.Field_Alert = "กรุณาใส่ ชื่อหน่วยนับ " + fs.Field_MinInputCount.ToString() + " หลัก";
            table.AddField(fs);

            fs = new Naga_Dynamic1FieldSets("GPSC_ID", "string", 14, 0, "รหัส GPSC");
            fs.Field_ShortDetail = "รหัส GPSC";
            // This button string lists GPSC_Id and GPSC_Name, matching the column names in the
            // bt_find3 picker's query.
            fs.Field_ButtonFind = "bt_find3:ออกรหัส:classname:GPSC_Id~GPSC_Name:GPSC_Id~GPSC_Name";
            fs.Field_Show_List_Width = 250;
            // The minimum equals the field size of 14, so a GPSC code must be exactly 14
            // characters.
            fs.Field_MinInputCount = 14;
            fs.Field_ReadOnly = true;
            fs.Field_ReadOnly_Edit = true;
            fs.Field_Alert = "กรุณาใส่ รหัส GPSC" + fs.Field_MinInputCount.ToString() + " หลัก";
            table.AddField(fs);

            fs = new Naga_Dynamic1FieldSets("ASExp_Id", "string", 6, 0, "ประเภทรายจ่าย");
            fs.Field_ShortDetail = "ประเภทรายจ่าย";
            fs.Field_ButtonFind = "bt_find4:ออกรหัส:classname:ASExp_Id~ASExp_Name:ASExp_Id~ASExp_Name";
            fs.Field_Show_List_Width = 150;
            // The minimum equals the field size of 6, so an expense type code must be exactly 6
            // characters.
            fs.Field_MinInputCount = 6;
            fs.Field_ReadOnly = true;
            fs.Field_ReadOnly_Edit = true;
            fs.Field_Alert = "กรุณาใส่ ประเภทรายจ่าย" + fs.Field_MinInputCount.ToString() + " หลัก";
            table.AddField(fs);

            // ASClass_Id is a combo of size 5 with a minimum of 5. Unlike ASGroup_Id, it is
            // flagged read-only but not read-only in edit mode.
            fs = new Naga_Dynamic1FieldSets("ASClass_Id", "combo", 5, 0, "รหัสหมวดสินทรัพย์");
            fs.Field_ShortDetail = "รหัสหมวดสินทรัพย์";
            fs.Field_Show_List_Width = 300;
            fs.Field_MinInputCount = 5;
            fs.Field_ReadOnly = true;
            fs.Field_Alert = "กรุณาใส่ รหัสหมวดสินทรัพย์ " + fs.Field_MinInputCount.ToString() + " หลัก";
            // d1 is reassigned to a new result set from mis.AssetClass, and the same table and row
            // checks apply before entries are added.
            d1 = new DB_MIS1().DataSetSelect("select ASClass_Id, ASClass_Name from mis.AssetClass order by ASClass_Id");
            if (d1.Tables.Count > 0)
            {
                if (d1.Tables[0].Rows.Count > 0)
                {
                    for (int i1 = 0; i1 < d1.Tables[0].Rows.Count; i1++)
                    {
                        fs.Field_ValueLists.Add(d1.Tables[0].Rows[i1]["ASClass_Id"].ToString() + ", " + d1.Tables[0].Rows[i1]["ASClass_Name"].ToString());
                    }
                }
            }
            table.AddField(fs);

            fs = new Naga_Dynamic1FieldSets("Chk", "combo", 1, 0, "สถานะ");
            fs.Field_ShortDetail = "สถานะ";
            fs.Field_Show_List_Width = 150;
            fs.Field_ValueLists.Add(" , ปกติ");
            fs.Field_ValueLists.Add("H, ปิด");
            fs.Field_ValueLists.Add("X, ยกเลิก");
            table.AddField(fs);

            LoadDetail(table);
        }
        /// <summary>
        /// The trimmed button name selects the picker's columns and query. The dialog, the copying
        /// of results and the dispose step then run the same way for every branch.
        /// </summary>
        public override ArrayList ClickButton(string cButton_Name, ArrayList aPara)
        {
            ArrayList results = new ArrayList();
            ArrayList keysPara = new ArrayList();
            Form_Dynamic3 f2 = new Form_Dynamic3();

            if (cButton_Name.Trim() == "bt_find1")
            {
                keysPara.Add("ASType_Id:รหัส:120~ASType_Name:ชื่อพัสดุ:300");
                f2.SetData(keysPara, "ข้อมูลหมายเลขพัสดุ~mis.AssetType~select ASType_Id, ASType_Name from mis.AssetType where ~ (ASType_Id like '%[key]%' or ASType_Name like '%[key]%') ");
            }
            else if (cButton_Name.Trim() == "bt_find2")
            {
                keysPara.Add("Unit_Id:รหัสหน่วยนับ:120~Unit_Name:ชื่อหน่วยนับ:300");
                f2.SetData(keysPara, "ข้อมูลหน่วยนับ~mis.gf_Unit~select Unit_Id, Unit_Name from mis.gf_Unit where ~ (Unit_Id like '%[key]%' or Unit_Name like '%[key]%') ");
                // bt_find2 and bt_find4 call Find before the dialog opens. bt_find1 and bt_find3
                // do not.
                f2.Find(true, "", false);
            }
            else if (cButton_Name.Trim() == "bt_find3")
            {
                // The code column is 200 wide here, instead of the 120 used by bt_find1 and
                // bt_find2.
                keysPara.Add("GPSC_Id:รหัส GPSC:200~GPSC_Name:ชื่อ GPSC:300");
                f2.SetData(keysPara, "ข้อมูล GPSC~mis.gf_GPSC~select GPSC_Id, GPSC_Name from mis.gf_GPSC where ~ (GPSC_Id like '%[key]%' or GPSC_Name like '%[key]%') ");
            }
            else if (cButton_Name.Trim() == "bt_find4")
            {
                keysPara.Add("ASExp_Id:รหัสประเภทรายจ่าย:200~ASExp_Name:ชื่อประเภทรายจ่าย:300");
                f2.SetData(keysPara, "ข้อมูลประเภทรายจ่าย~mis.AssetExpenses~select ASExp_Id, ASExp_Name from mis.AssetExpenses where ~ (ASExp_Id like '%[key]%' or ASExp_Name like '%[key]%') ");
                f2.Find(true, "", false);
            }
            // The dialog is modal, so the code below runs only after the picker closes.
            f2.ShowDialog(this);
            keysPara = f2.Results();
            if (keysPara.Count > 0)
            {
                // The two strings line up with the button's field list. For bt_find2, results[0]
                // is Unit_Id and results[1] is Unit_Name.
                results.Add(keysPara[0].ToString());
                results.Add(keysPara[1].ToString());
            }
            f2.Dispose();
            return results;
        }
    }
}

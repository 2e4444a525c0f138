/*
 * Sets up the generic Form_Dynamic1 editor for mis.Asset_DepartGPS, which holds each department's
 * building name and map zoom and coordinates. Init describes the table, its search and
 * single-record SQL, a report and nine fields, then passes that description to LoadDetail. The
 * ClickButton override supplies a department lookup for the Dep_Id find button. The ClickDtaGrid
 * override takes a grid row's values and opens that row's position as a Google Maps link.
 */
using System;
using System.Diagnostics;

namespace MiriZa
{
    class Form_DepartGPS : Form_Dynamic1
    {
        public Form_DepartGPS()
        {
            // The layout is built in the constructor, so defaults such as the user id and post
            // date are fixed when the form is created.
            Init();
        }
        private void Init()
        {
            Naga_Dynamic1Table tDatas = new Naga_Dynamic1Table("mis.Asset_DepartGPS", "ข้อมูลพิกัด GPS ของหน่วยงาน");
            tDatas.Table_Order = "Dep_Id";
            tDatas.Report_Path = new ProjectPublicDatas().getPathReport();
            tDatas.Report_Name = "AssetDeepartGPS1";
            tDatas.Report_Ext = ".xls";

            // Sql1 matches the [key] placeholder as a substring of the code, department name or
            // building name; Sql2 fetches one row by exact Dep_Id.
            tDatas.Sql1 = "select * from mis.Asset_DepartGPS where Dep_Id like '%[key]%' or Dep_Name like '%[key]%' or Building_Name like '%[key]%'";
            tDatas.Sql2 = "select * from mis.Asset_DepartGPS where Dep_Id='[key]' ";

            Naga_Dynamic1FieldSets thisField = new Naga_Dynamic1FieldSets("Dep_Id", "string", 5, 0, "รหัสหน่วยงาน");
            thisField.Field_ShortDetail = "รหัสหน่วยงาน";
            // The first segment, bt_find1, is the name ClickButton tests for, so the two must
            // change together.
            thisField.Field_ButtonFind = "bt_find1:ออกรหัส:classname:Dep_Id~Dep_Name:Dep_Id~Dep_Name";
            thisField.Field_Show_List_Width = 150;
            // Dep_Id is the primary key and read-only, so its value comes from the find button
            // rather than typing. The alert text embeds the minimum count of 5.
            thisField.Field_PK = true;
            thisField.Field_ReadOnly = true;
            thisField.Field_MinInputCount = 5;
            thisField.Field_Alert = "กรุณาใส่ รหัสหน่วยงาน " + thisField.Field_MinInputCount.ToString() + " หลัก";
            tDatas.AddField(thisField);

            thisField = new Naga_Dynamic1FieldSets("Dep_Name", "string", 255, 0, "ชื่อหน่วยงาน");
            thisField.Field_ShortDetail = "ชื่อหน่วยงาน";
            thisField.Field_Show_List_Width = 250;
            thisField.Field_MinInputCount = 2;
            thisField.Field_Show = true;
            thisField.Field_Alert = "กรุณาใส่ ชื่อหน่วยงาน " + thisField.Field_MinInputCount.ToString() + " หลัก";
            tDatas.AddField(thisField);

            thisField = new Naga_Dynamic1FieldSets("Building_Name", "string", 255, 0, "ชื่ออาคาร");
            thisField.Field_ShortDetail = "ชื่ออาคาร";
            thisField.Field_Show_List_Width = 250;
            thisField.Field_MinInputCount = 2;
            thisField.Field_Show = true;
            thisField.Field_Alert = "กรุณาใส่ ชื่ออาคาร " + thisField.Field_MinInputCount.ToString() + " หลัก";
            tDatas.AddField(thisField);

            // Zoom, latitude and longitude are stored as strings and go unchanged into the map
            // link built in ClickDtaGrid.
            thisField = new Naga_Dynamic1FieldSets("GGM_Zoom", "string", 10, 0, "ระยะ Zoom (Google Map)");
            thisField.Field_ShortDetail = "ระยะ Zoom (Google Map)";
            thisField.Field_Show_List_Width = 250;
            thisField.Field_MinInputCount = 2;
            thisField.Field_Show = true;
            thisField.Field_Alert = "กรุณาใส่ ระยะ Zoom (Google Map)" + thisField.Field_MinInputCount.ToString() + " หลัก";
            tDatas.AddField(thisField);

            thisField = new Naga_Dynamic1FieldSets("GGM_Latitude", "string", 15, 0, "พิกัดละติจูด (Google Map)");
            thisField.Field_ShortDetail = "พิกัดละติจูด (Google Map)";
            thisField.Field_Show_List_Width = 250;
            thisField.Field_MinInputCount = 2;
            thisField.Field_Show = true;
            thisField.Field_Alert = "กรุณาใส่ พิกัดละติจูด (Google Map)" + thisField.Field_MinInputCount.ToString() + " หลัก";
            tDatas.AddField(thisField);

            thisField = new Naga_Dynamic1FieldSets("GGM_Longitude", "string", 15, 0, "พิกัดลองติจูด (Google Map)");
            thisField.Field_ShortDetail = "พิกัดลองติจูด (Google Map)";
            thisField.Field_Show_List_Width = 250;
            thisField.Field_MinInputCount = 2;
            thisField.Field_Show = true;
            thisField.Field_Alert = "กรุณาใส่ พิกัดลองติจูด (Google Map)" + thisField.Field_MinInputCount.ToString() + " หลัก";
            tDatas.AddField(thisField);

            thisField = new Naga_Dynamic1FieldSets("Chk", "combo", 1, 0, "สถานะ");
            thisField.Field_ShortDetail = "สถานะ";
            thisField.Field_Show_List_Width = 150;
            // Each entry is a code and a label separated by a comma: a blank code means normal, H
            // closed and X cancelled.
            thisField.Field_ValueLists.Add(" , ปกติ");
            thisField.Field_ValueLists.Add("H, ปิด");
            thisField.Field_ValueLists.Add("X, ยกเลิก");
            tDatas.AddField(thisField);

            thisField = new Naga_Dynamic1FieldSets("User_Id", "string", 5, 0, "รหัสผู้บันทึก");
            thisField.Field_ShortDetail = "รหัสผู้บันทึก";
            thisField.Field_Show_List_Width = 150;
            thisField.Field_MinInputCount = 5;
            // Defaults to the logged-in user's id, and the field is read-only.
            thisField.Field_Default = LogonDatas.cUserId;
            thisField.Field_ReadOnly = true;
            thisField.Field_Show = true;
            thisField.Field_Alert = "กรุณาใส่ รหัสผู้บันทึก " + thisField.Field_MinInputCount.ToString() + " หลัก";
            tDatas.AddField(thisField);

            thisField = new Naga_Dynamic1FieldSets("Post_Date", "string", 10, 0, "วันที่บันทึก");
            thisField.Field_ShortDetail = "วันที่บันทึก";
            thisField.Field_Show_List_Width = 150;
            thisField.Field_MinInputCount = 10;
            // The default is today's Thai date passed through ChkDate2.
            thisField.Field_Default = ChkDate2(new ThaiDate().getThaiDate());
            thisField.Field_ReadOnly = true;
            thisField.Field_Show = true;
            thisField.Field_Alert = "กรุณาใส่ วันที่บันทึก " + thisField.Field_MinInputCount.ToString() + " หลัก";
            tDatas.AddField(thisField);

            LoadDetail(tDatas);
        }

        /// <summary>
        /// Opens a Form_Dynamic3 search dialog. For bt_find1 it lists Dep_Id and Dep_Name from
        /// mis.Department in 120- and 300-wide columns and runs a search first. Returns the first
        /// two result values, or an empty list when the dialog gives none.
        /// </summary>
        public override System.Collections.ArrayList ClickButton(string cButton_Name, System.Collections.ArrayList aPara)
        {
            System.Collections.ArrayList tArr = new System.Collections.ArrayList();
            System.Collections.ArrayList rArr = new System.Collections.ArrayList();
            Form_Dynamic3 tSearch = new Form_Dynamic3();

            if (cButton_Name.Trim() == "bt_find1")
            {
                rArr.Add("Dep_Id:รหัสหน่วยงาน:120~Dep_Name:ชื่อหน่วยงาน:300");
                // The tilde-separated string gives the dialog title, the table, the select prefix
                // and a where clause that uses [key].
                tSearch.SetData(rArr, "ข้อมูลหน่วยงาน~mis.Department~select Dep_Id, Dep_Name from mis.Department where ~ (Dep_Id like '%[key]%' or Dep_Name like '%[key]%') ");
                tSearch.Find(true, "", false);
            }

            tSearch.ShowDialog(this);
            rArr = tSearch.Results();
            if (rArr.Count > 0)
            {
                tArr.Add(rArr[0].ToString());
                tArr.Add(rArr[1].ToString());
            }
            // The dialog is disposed only after its results have been copied into tArr.
            tSearch.Dispose();
            return tArr;

        }
        public override void ClickDtaGrid(System.Collections.ArrayList aRet)
        {
            // Indexes 3, 4 and 5 match the positions of GGM_Zoom, GGM_Latitude and GGM_Longitude
            // in the order Init adds fields, and 9 is the number of fields added. Reordering the
            // AddField calls would change what is read here.
            if (aRet.Count >= 9)
            {
                try
                {
                    string cZoom = aRet[3].ToString().Trim();
                    string cLatitude = aRet[4].ToString().Trim();
                    string cLongitude = aRet[5].ToString().Trim();

                    Process p = Process.Start("https://www.google.com/maps/@" + cLatitude + "," + cLongitude + "," + cZoom + "m");
                    // Waits at most one second for the started process, then returns.
                    p.WaitForExit(1000);
                }
                catch
                {

                }
            }
        }

    }
}

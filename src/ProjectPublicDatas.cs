using System;
using System.Configuration;
using System.Data;
using System.IO;

namespace MiriZa
{
    /// <summary>
    /// ค่ากลางของโปรแกรม : ที่เก็บแบบฟอร์มรายงาน, ปีงบประมาณปัจจุบัน, รหัสหน่วยงาน, รุ่นโปรแกรม
    /// </summary>
    public class ProjectPublicDatas
    {
        /// <summary>
        /// Folder of the report templates (setting PathReport), ending with a separator so
        /// callers can append a file name.
        /// </summary>
        public string getPathReport()
        {
            string cPath = ConfigurationManager.AppSettings["PathReport"] ?? "reports";
            cPath = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, cPath));
            return cPath.EndsWith(Path.DirectorySeparatorChar.ToString()) ? cPath : cPath + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// ปีงบประมาณปัจจุบัน : the open (Chk blank) year that Form_Asset_YearSet keeps in mis.Asset_YearSet.
        /// </summary>
        public string getBudgetYear()
        {
            DataSet ds = new DB_MIS1().DataSetSelect("select Budget_Year from mis.Asset_YearSet where isnull(Chk,' ')=' ' order by Budget_Year desc");
            return wr_CheckDataSet.HaveDatas(ds) ? ds.Tables[0].Rows[0]["Budget_Year"].ToString().Trim() : "";
        }

        /// <summary>
        /// รหัสหน่วยงานเจ้าของทรัพย์สิน (Dep_Id of mis.Asset_Department, as mis.AssetDepM and
        /// mis.AssetRunnoM2 key it) for a department: its own row, or the row whose Dep_Set lists it.
        /// </summary>
        public string getDepAssetCode1(string depId)
        {
            string cDep = (depId ?? "").Trim().Replace("'", "''");
            DataSet ds = new DB_MIS1().DataSetSelect("select Dep_Id from mis.Asset_Department where Dep_Id='" + cDep + "' or Dep_Set like '%" + cDep + "%' order by Dep_Id");
            return wr_CheckDataSet.HaveDatas(ds) ? ds.Tables[0].Rows[0]["Dep_Id"].ToString().Trim() : cDep;
        }

        /// <summary>
        /// รุ่นของโปรแกรม (the assembly version), compared with mis.gf_ProData at login.
        /// </summary>
        public string getSoftwareVersion()
        {
            return typeof(ProjectPublicDatas).Assembly.GetName().Version.ToString();
        }
    }
}

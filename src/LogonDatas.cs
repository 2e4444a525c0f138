namespace MiriZa
{
    /// <summary>
    /// ข้อมูลผู้ใช้ที่ Login เข้าระบบ  (frm_login sets them from mis.gf_Operator)
    /// </summary>
    public static class LogonDatas
    {
        public static string cUserId = "";
        public static string cUserName = "";
        public static string cUserDepartment = "";
        public static string cUserRight = "";
        /// <summary>
        /// ปีงบประมาณปัจจุบัน  from mis.Asset_YearSet, set once at login.
        /// </summary>
        public static string cBudgetYear = "";
    }
}

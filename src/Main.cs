using System;
using System.Windows.Forms;

namespace MiriZa
{
    static class Program
    {
        /// <summary>
        /// เริ่มโปรแกรมที่หน้า Login  (frm_login opens frm_main)
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new frm_login());
        }
    }
}

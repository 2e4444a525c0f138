/*
 * Covers the start of the program: logging on through frm_login to frm_main, logging off back to
 * the login, rejecting a wrong password, and the guarantee alert from the main window. LogIn types
 * the user id and password and submits, returning the login form whether or not logon succeeded.
 * Each test then judges the outcome from the open forms and the LogonDatas fields.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MiriZa;
using Xunit;
using static MiriZa.Tests.TestUtil;

namespace MiriZa.Tests
{
    public class StartTests
    {
        static frm_login LogIn(string password, Dialogs dialogs)
        {
            var login = new frm_login();
            // The form is shown so that its Visible state can later tell whether logon hid it.
            login.Show();
            Text(login, "txt_user_id", "gf001");
            Text(login, "txt_user_password", password);
            Click(login, "btn_submit_Click");
            return login;
        }

        [Fact]
        public void SeededOperatorReachesMainWindowAndLogsOffToLogin()
        {
            Exec("insert into mis.Asset_YearSet (Budget_Year,Chk) values ('2571','H')"); // a closed year is not the current one
            using (var d = new Dialogs())
            {
                var login = LogIn("gf001", d);
                var main = Application.OpenForms.OfType<frm_main>().Single();
                // The id typed in lower case is held in upper case.
                Assert.Equal("GF001", LogonDatas.cUserId);
                Assert.Equal("2570", LogonDatas.cBudgetYear);
                Assert.False(login.Visible);
                Assert.EndsWith("Login by : " + LogonDatas.cUserName, main.Text);

                // This menu item logs off: the login form becomes visible again and no frm_main
                // stays open.
                Click(main, "menuItem40ToolStripMenuItem_Click");
                Assert.True(login.Visible);
                Assert.Empty(Application.OpenForms.OfType<frm_main>());
                login.Dispose();
            }
        }

        [Fact]
        public void WrongPasswordKeepsTheLoginOpen()
        {
            // Clearing the user id first makes the last assertion prove that a failed logon writes
            // nothing there.
            LogonDatas.cUserId = "";
            using (var d = new Dialogs())
            {
                var login = LogIn("wrong", d);
                Assert.Contains(d.Shown, s => s.Contains("รหัสผ่านไม่ถูกต้อง"));
                Assert.True(login.Visible);
                Assert.Empty(Application.OpenForms.OfType<frm_main>());
                Assert.Equal("", LogonDatas.cUserId);
                login.Dispose();
            }
        }

        /// <summary>
        /// Adds 543 to the year and appends the month and day, giving the year-month-day strings
        /// the tables store.
        /// </summary>
        static string SDate(DateTime d) => (d.Year + 543).ToString("0000") + d.ToString("-MM-dd");

        /// <summary>
        /// A guarantee of a year or more warns 30 days ahead; one returned, or one further off,
        /// is not listed.
        /// </summary>
        [Fact]
        public void GuaranteeAlertListsOnlyOpenGuaranteesInsideTheirWarningBand()
        {
            DateTime today = DateTime.Today;
            // Every guarantee here began 400 days ago, so each spans more than a year and falls
            // under the 30-day warning.
            string start = SDate(today.AddDays(-400));
            // C-NEAR is due in 10 days with a blank return date. C-BACK is due just as soon but
            // was returned today, and C-FAR is due in 60 days, past the band.
            Exec("insert into mis.ContractColla (Contract_No,Contract_Item,Supp_Name,Guarantee_Date,Guarantee_DueDate,Guarantee_ReturnDate,Chk) values " +
                 "('C-NEAR','ซื้อครุภัณฑ์','บริษัท ก','" + start + "','" + SDate(today.AddDays(10)) + "',' ',' ')," +
                 "('C-BACK','จ้างซ่อม','บริษัท ข','" + start + "','" + SDate(today.AddDays(10)) + "','" + SDate(today) + "',' ')," +
                 "('C-FAR','จ้างเหมา','บริษัท ค','" + start + "','" + SDate(today.AddDays(60)) + "',' ',' ')");
            Logon();
            var main = new frm_main();
            string text = null;
            using (new Dialogs(f =>
            {
                if (!(f is Form_AlertMessage1)) return false;
                text = Get<TextBox>(f, "txt_Message").Text;
                f.Close();
                return true;
            }))
            {
                // The check is called directly; the handler copies the alert text and closes the
                // form.
                Call(main, "CheckContractCOverDue");
            }
            Assert.Contains("C-NEAR", text);
            Assert.Contains("ใกล้ครบกำหนดแล้วอีก 10 วัน", text);
            Assert.DoesNotContain("C-BACK", text);
            Assert.DoesNotContain("C-FAR", text);
            main.Dispose();
        }
    }
}

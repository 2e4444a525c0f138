using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MiriZa;
using Xunit;
using static MiriZa.Tests.TestUtil;

namespace MiriZa.Tests
{
    public class MenuTests
    {
        static IEnumerable<ToolStripMenuItem> Leaves(ToolStripItemCollection items) =>
            items.OfType<ToolStripMenuItem>().SelectMany(i => i.DropDownItems.Count > 0 ? Leaves(i.DropDownItems) : new[] { i });

        /// <summary>
        /// Every enabled menu item of the main window opens its form (answered by closing it), and
        /// no item ends in an error window (the forms' own "no data" messages are answered too).
        /// Log Off, Exit and the updater leave this window; the guarantee report opens a window
        /// only when a guarantee is due (StartTests); menuItem22's handler is empty.
        /// </summary>
        [Fact]
        public void EveryMenuItemOpensItsForm()
        {
            Logon();
            var main = new frm_main();
            main.Show();
            var skip = new[] { "menuItem40ToolStripMenuItem", "menuItem41ToolStripMenuItem", "updateโปรแกรมลาสดToolStripMenuItem",
                "รายงานสารสนเทศทแจงระยะเวลาประกนของทรพยสนไดToolStripMenuItem", "menuItem22ToolStripMenuItem" };
            var failures = new List<string>();
            foreach (var item in Leaves(Get<MenuStrip>(main, "menuStrip1").Items).Where(i => i.Enabled && i.Available && !skip.Contains(i.Name)))
            {
                var opened = new List<string>();
                using (var d = new Dialogs(f => { opened.Add(f.GetType().Name); return false; }))
                {
                    try { item.PerformClick(); }
                    catch (System.Exception e) { failures.Add(item.Name + ": " + e.Message); }
                    if (!opened.Any(n => n != "MessageBoxForm") || opened.Any(n => n.Contains("Exception")))
                        failures.Add(item.Name + " \"" + item.Text + "\": " + string.Join(",", opened) + " " + string.Join(" | ", d.Shown));
                }
            }
            main.Dispose();
            Assert.True(failures.Count == 0, string.Join("\n", failures));
        }
    }
}

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MiriZa;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MiriZa.Tests
{
    /// <summary>
    /// Reaches a form's controls and handlers as a user would through them, and reads the data
    /// the program stored through its own DB_MIS1.
    /// </summary>
    public static class TestUtil
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        static MemberInfo Find(Type t, string name)
        {
            for (; t != null; t = t.BaseType)
            {
                MemberInfo m = (MemberInfo)t.GetField(name, All | BindingFlags.DeclaredOnly) ?? t.GetProperty(name, All | BindingFlags.DeclaredOnly);
                if (m != null) return m;
            }
            throw new MissingMemberException(name);
        }

        /// <summary>A field (control) or property of the object, private ones too.</summary>
        public static T Get<T>(object o, string name)
        {
            MemberInfo m = Find(o.GetType(), name);
            return (T)(m is FieldInfo f ? f.GetValue(o) : ((PropertyInfo)m).GetValue(o));
        }

        public static void Set(object o, string name, object value)
        {
            MemberInfo m = Find(o.GetType(), name);
            if (m is FieldInfo f) f.SetValue(o, value); else ((PropertyInfo)m).SetValue(o, value);
        }

        /// <summary>Calls a method of the object by name, private ones too.</summary>
        public static object Call(object o, string name, params object[] args)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethods(All | BindingFlags.DeclaredOnly).FirstOrDefault(x => x.Name == name && x.GetParameters().Length == args.Length);
                if (m != null)
                {
                    try { return m.Invoke(o, args); }
                    catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
                }
            }
            throw new MissingMethodException(name);
        }

        /// <summary>Raises a button's click handler, as a click on it does.</summary>
        public static void Click(object form, string handler)
        {
            Call(form, handler, form, EventArgs.Empty);
        }

        public static void Text(object form, string control, string text)
        {
            Get<Control>(form, control).Text = text;
        }

        /// <summary>Logs on as the seeded operator, setting LogonDatas as frm_login does.</summary>
        public static void Logon()
        {
            DataRow r = Rows("select * from mis.gf_Operator where user_id='gf001'")[0];
            LogonDatas.cUserId = r["user_id"].ToString();
            LogonDatas.cUserName = r["user_name"].ToString().Trim();
            LogonDatas.cUserDepartment = r["user_department"].ToString();
            LogonDatas.cUserRight = r["user_right"].ToString().Trim();
            LogonDatas.cBudgetYear = new ProjectPublicDatas().getBudgetYear();
        }

        public static DataRowCollection Rows(string sql)
        {
            DataSet ds = new DB_MIS1().DataSetSelect(sql);
            Assert.True(ds.Tables.Count > 0, "no answer for: " + sql);
            return ds.Tables[0].Rows;
        }

        public static void Exec(string sql)
        {
            new DB_MIS1().SQLExecute(sql);
        }
    }

    /// <summary>
    /// Answers the modal windows (message boxes, dialogs) that a handler opens while it runs:
    /// each new modal form is passed to the answer, or closed when the answer returns false.
    /// The texts of closed message boxes are kept in Shown.
    /// </summary>
    public sealed class Dialogs : IDisposable
    {
        readonly Timer timer = new Timer { Interval = 50 };
        readonly HashSet<Form> seen = new HashSet<Form>(), answered = new HashSet<Form>();
        readonly Func<Form, bool> answer;
        public readonly List<string> Shown = new List<string>();

        public Dialogs(Func<Form, bool> answer = null)
        {
            this.answer = answer ?? (f => false);
            timer.Tick += (s, e) => Tick();
            timer.Start();
        }

        void Tick()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!f.Modal || !f.Visible || answered.Contains(f)) continue;
                if (seen.Add(f))
                {
                    if (answer(f)) { answered.Add(f); continue; }
                    Shown.Add(f.Text + ": " + string.Join(" ", f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                        .Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(f) as string)));
                }
                f.Close(); // again on later ticks while it stays open (a close during its Load is lost)
            }
        }

        /// <summary>Stops answering and disposes the answered windows (Mono crashes finalizing them).</summary>
        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
            foreach (Form f in seen) if (!f.Visible) f.Dispose();
        }
    }
}

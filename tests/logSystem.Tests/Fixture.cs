/*
 * Sets up the shared state the tests rely on and reaches into the program's forms. Db writes the
 * database type, connection string, ini path and current user into the single RuntimeEnv instance,
 * so whichever call ran last decides what the program sees. Ui reads private fields and calls
 * private methods by reflection, and Run answers windows from a timer while a test body runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using logSystem.Comm;
using logSystem.Model;
using Xunit;
using YFC.Client;
using YFC.DBHelper;

// RuntimeEnv is one per program: the tests take turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace logSystem.Tests
{
    /// <summary>Points the program at a fresh local database or at the MariaDB stand-in.</summary>
    static class Db
    {
        public const string ServerConn = "Data Source=127.0.0.1;Initial Catalog=logistics;Persist Security Info=True;User ID=sa;Password='sa'";
        static readonly string dir = AppDomain.CurrentDomain.BaseDirectory;

        public static void UseLocal()
        {
            // Deleting test.db first leaves no rows from an earlier test; File.Delete does not
            // throw when the file is absent.
            string file = Path.Combine(dir, "test.db");
            File.Delete(file);
            RuntimeEnv rt = RuntimeEnv.getInstance();
            rt.dbType = PubEnum.dbType.Access;
            rt.connStr = "Provider = Microsoft.Jet.OLEDB.4.0;Data Source=" + file;
            Assert.True(Helper.ExecuteCommand(File.ReadAllText(Path.Combine(dir, "schema.sql"))) > 0);
            LogIn();
        }

        public static void Use(PubEnum.dbType type)
        {
            // Only Access gets a fresh file; the other types keep whatever the server database
            // already holds.
            if (type == PubEnum.dbType.Access) UseLocal();
            else
            {
                RuntimeEnv.getInstance().dbType = type;
                RuntimeEnv.getInstance().connStr = ServerConn;
                LogIn();
            }
        }

        static void LogIn()
        {
            RuntimeEnv rt = RuntimeEnv.getInstance();
            rt.iniPath = Path.Combine(dir, "test.ini");
            File.Delete(rt.iniPath);
            // Set directly, without the login window: Id 1 and department 1 are what the waybill
            // tests later expect as clerk and department.
            rt.curUser = new modelUsers { Id = 1, Userid = "Administrator", Username = "管理员", Department = 1, Usermenu = "SHKD" };
        }
    }

    /// <summary>Reaches the forms' private members and answers their windows.</summary>
    static class Ui
    {
        const BindingFlags any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, any).GetValue(o);
        }

        public static object Call(object o, string name, params object[] args)
        {
            Type t = o as Type ?? o.GetType();
            // Takes the first method with this name and parameter count, without comparing
            // argument types; a Type passed as o means a static call with no target.
            MethodInfo m = t.GetMethods(any).First(x => x.Name == name && x.GetParameters().Length == args.Length);
            try { return m.Invoke(o is Type ? null : o, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        /// <summary>
        /// Runs body; while it runs, every message box is read and answered OK, and other windows
        /// are handed to answer. Returns the messages shown.
        /// </summary>
        public static List<string> Run(Action body, Action<Form> answer = null)
        {
            List<string> said = new List<string>();
            // A Windows Forms timer ticks on the test thread only while a message loop runs, which
            // the modal windows opened by body provide.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    FieldInfo text = f.GetType().GetField("msgbox_text", any);
                    if (!f.Visible) continue;
                    // Forms with a msgbox_text field count as message boxes and are closed with
                    // OK; other visible forms go to answer on every tick while still shown, so
                    // answer may see one form more than once.
                    if (text != null)
                    {
                        said.Add((string)text.GetValue(f));
                        f.DialogResult = DialogResult.OK;
                    }
                    else if (answer != null) answer(f);
                }
            };
            timer.Start();
            try { body(); }
            finally { timer.Dispose(); }
            return said;
        }
    }
}

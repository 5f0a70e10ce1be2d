using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using 养老管理系统;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace tests
{
    /// <summary>
    /// Starts the SQL Server stand-in on a fresh database file for the whole run, and stops it.
    /// </summary>
    public class Db : IDisposable
    {
        Process p;
        public Db()
        {
            string root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));
            string port = new SqlConnectionStringBuilder(ConfigurationManager.ConnectionStrings["yanglao"].ConnectionString).DataSource.Split(',')[1];
            string file = Path.Combine(Path.GetTempPath(), "yanglao-tests-" + port + ".db");
            File.Delete(file);
            ProcessStartInfo si = new ProcessStartInfo("dotnet", "\"" + root + "/stubs/sqlserver/bin/Debug/net10.0/sqlserver.dll\" " + port + " \"" + file + "\" \"" + root + "/db/schema.sql\"");
            si.UseShellExecute = false;
            si.RedirectStandardOutput = true;
            p = Process.Start(si);
            p.StandardOutput.ReadLine();
        }
        public void Dispose()
        {
            p.Kill();
        }
    }

    [CollectionDefinition("db")]
    public class DbCollection : ICollectionFixture<Db> { }

    static class T
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>A field of a form (a control or a string) by name.</summary>
        public static object F(object o, string name)
        {
            return o.GetType().GetField(name, All).GetValue(o);
        }
        public static Control C(object o, string name)
        {
            return (Control)F(o, name);
        }
        public static void Set(object o, string name, string text)
        {
            C(o, name).Text = text;
        }
        /// <summary>Runs an event handler of a form, as a click does.</summary>
        public static void Click(object o, string handler, object e = null)
        {
            MethodInfo m = o.GetType().GetMethod(handler, All);
            e = e ?? (m.GetParameters()[1].ParameterType == typeof(EventArgs) ? EventArgs.Empty : null);
            m.Invoke(o, new object[] { o, e });
        }

        /// <summary>
        /// Runs open, then answers each modal window that opens while it runs: a message box is
        /// recorded and answered with Yes/OK, any other window is handed to the next act (which may
        /// work it and close it) and closed. A window that an act opens needs a T.Modal of its own
        /// inside the act. Returns the messages shown.
        /// </summary>
        public static List<string> Modal(Action open, params Action<Form>[] acts)
        {
            List<string> shown = new List<string>();
            HashSet<Form> seen = new HashSet<Form>();
            int next = 0;
            Timer t = new Timer();
            t.Interval = 50;
            t.Tick += delegate
            {
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && x.Visible && !seen.Contains(x));
                if (f == null)
                {
                    return;
                }
                seen.Add(f);
                if (f.GetType().Name == "MessageBoxForm")
                {
                    shown.Add((string)F(f, "msgbox_text"));
                    f.DialogResult = DialogResult.Yes;
                    f.Close();
                    return;
                }
                if (next < acts.Length)
                {
                    acts[next++](f);
                }
                f.Close();
            };
            t.Start();
            try
            {
                open();
            }
            finally
            {
                t.Dispose();
            }
            return shown;
        }

        /// <summary>
        /// Test data: a resident with a contract (HT + id) on a new bed (C + id, room 301) in the
        /// given status; returns the contract number.
        /// </summary>
        public static string Laoren(string xm, string rzzt)
        {
            Sql("insert into gaffers(xm,xb,sr,mjqd,mz,zw) values(@p0,'男','1940-01-01',1,5,9)", xm);
            string gid = One("select max(id) from gaffers");
            Sql("insert into beds(rid,cwbh,dqzt) values(4,@p0,'空闲')", "C" + gid);
            string cwid = One("select max(id) from beds");
            Sql("insert into [gaffer-huligl](gid,htbh,hljb,uid,zljb,cwid,yfy,rzrq,rzzt) values(@p0,@p1,13,1,16,@p2,3000,'2026-01-01',@p3)", gid, "HT" + gid, cwid, rzzt);
            Sql("update beds set dqzt=@p0 where id=@p1", rzzt, cwid);
            return "HT" + gid;
        }
        /// <summary>The main window as the login opens it, shown.</summary>
        public static gafferfrom Main()
        {
            gafferfrom gf = new gafferfrom();
            gf.yonghuming.Text = "admin";
            gf.Show();
            return gf;
        }
        /// <summary>A query straight to the test database, to check what a job wrote.</summary>
        public static DataTable Sql(string sql, params object[] args)
        {
            using (SqlConnection c = new SqlConnection(ConfigurationManager.ConnectionStrings["yanglao"].ConnectionString))
            {
                SqlDataAdapter da = new SqlDataAdapter(sql, c);
                for (int i = 0; i < args.Length; i++)
                {
                    da.SelectCommand.Parameters.AddWithValue("@p" + i, args[i]);
                }
                DataTable dt = new DataTable();
                da.Fill(dt);
                return dt;
            }
        }
        public static string One(string sql, params object[] args)
        {
            DataTable dt = Sql(sql, args);
            return dt.Rows.Count == 0 ? null : dt.Rows[0][0].ToString();
        }
    }
}

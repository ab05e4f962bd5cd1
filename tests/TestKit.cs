using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PKNet_DepotSystem;
using SolvoRio.Library.DBLayer;
using SolvoRio.Library_Menu;
using SolvoRio.PKNet_Tools.DBSync;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// One test's depot: fresh SystemDB and TableDB files (synced unless asked not to), the PKNet
/// service stand-in with its sample data, and a MainCenter that is created but not shown.
/// </summary>
public sealed class Depot : IDisposable
{
    public readonly PKNetServer.Server Service = new PKNetServer.Server(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data"));
    public MainCenter Main;
    readonly string folder;

    public Depot(bool lSync = true)
    {
        folder = Path.Combine(Path.GetTempPath(), "depot-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        AppDomain.CurrentDomain.SetData("DataDirectory", folder + "/");
        if (lSync) Assert.True(new Database_Sync().Sync_Database());
        Service.Start(ConfigurationManager.AppSettings["PKNet_Service"]);
        Main = new MainCenter();
    }

    public void Dispose()
    {
        Service.Stop();
        foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
        Main.Dispose();
        Directory.Delete(folder, true);
    }

    public void Restart()
    {
        Main.Dispose();
        Main = new MainCenter();
    }

    /// <summary>Calls a MainCenter method, such as a button's click handler, as its event would.</summary>
    public void Click(string handler)
    {
        MethodInfo method = typeof(MainCenter).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance);
        method.Invoke(Main, new object[method.GetParameters().Length]);
    }

    /// <summary>Starts the window: Load answers the update question as given.</summary>
    public List<string> Start(params Action<Form>[] answers)
    {
        using (Answers reply = new Answers(answers))
        {
            // Shown by the program, the window has its handle before Load runs.
            IntPtr handle = Main.Handle;
            Click("MainCenter_Load");
            return reply.Seen;
        }
    }

    public T Field<T>(string name)
    {
        return (T)typeof(MainCenter).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Main);
    }

    public static DataTable Rows(string DB_Name, string strSQL, params object[] values)
    {
        return DBLayer_Connection.Open_DB(DB_Name).Get_Table(strSQL, values);
    }

    public static void Sql(string DB_Name, string strSQL, params object[] values)
    {
        Assert.True(DBLayer_Connection.Open_DB(DB_Name).DBExecuteNonQuery(strSQL, values));
    }

    /// <summary>Saves a company profile and loads it as MainCenter does at its start.</summary>
    public void Profile(string OnlineID, string Password)
    {
        Sql("SystemDB", "delete from Company_Profile");
        Sql("SystemDB", "insert into Company_Profile (Name, OnlineID, UserID, Password) values ('Harbour Depot', @p0, 'admin', @p1)", OnlineID, Password);
        Click("Load_PKNetParameter");
    }

    public static string[] Column(DataTable table, string column)
    {
        return table.Rows.Cast<DataRow>().Select(r => r[column].ToString()).ToArray();
    }

    public DataTable Held(string table)
    {
        return Service.Tables.Tables[table];
    }

    /// <summary>The MDI child that the last click opened under that caption.</summary>
    public List_Form Child(string caption)
    {
        return Main.MdiChildren.OfType<List_Form>().LastOrDefault(f => f.Text == caption);
    }

    /// <summary>Presses a button of a screen while answering the message boxes it opens.</summary>
    public static List<string> Press(Control screen, string button, params Action<Form>[] answers)
    {
        using (Answers reply = new Answers(answers))
        {
            // OnClick, as a click does: PerformClick ignores a button whose window isn't shown.
            typeof(Button).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(All<Button>(screen).First(b => b.Text == button), new object[] { EventArgs.Empty });
            return reply.Seen;
        }
    }

    public static IEnumerable<T> All<T>(Control parent) where T : Control
    {
        foreach (Control child in parent.Controls)
        {
            if (child is T) yield return (T)child;
            foreach (T inner in All<T>(child)) yield return inner;
        }
    }

    public static void Pump(Func<bool> until)
    {
        DateTime end = DateTime.Now.AddSeconds(15);
        while (!until() && DateTime.Now < end)
        {
            Application.DoEvents();
            System.Threading.Thread.Sleep(20);
        }
    }
}

/// <summary>
/// Answers the modal dialogs that open while it lives, in order, and keeps "caption: text" of
/// each; a dialog with no answer left is acknowledged with OK.
/// </summary>
public sealed class Answers : IDisposable
{
    public readonly List<string> Seen = new List<string>();
    readonly Queue<Action<Form>> steps;
    readonly HashSet<Form> met = new HashSet<Form>();
    readonly Timer timer = new Timer { Interval = 50 };

    public Answers(params Action<Form>[] answers)
    {
        steps = new Queue<Action<Form>>(answers);
        timer.Tick += delegate
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!form.Modal || !form.Visible || !met.Add(form)) continue;
                FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                Seen.Add(form.Text + ": " + (text == null ? "" : text.GetValue(form)));
                Action<Form> step = steps.Count > 0 ? steps.Dequeue() : Reply(DialogResult.OK);
                form.BeginInvoke((MethodInvoker)delegate { step(form); });
            }
        };
        timer.Start();
    }

    public static readonly Action<Form> Yes = Reply(DialogResult.Yes), No = Reply(DialogResult.No);

    public static Action<Form> Reply(DialogResult result)
    {
        return form => form.DialogResult = result;
    }

    public static Action<Form> Press(string button)
    {
        return form => Depot.All<Button>(form).First(b => b.Text == button).PerformClick();
    }

    public void Dispose()
    {
        timer.Dispose();
    }
}

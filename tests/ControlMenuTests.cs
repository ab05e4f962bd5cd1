/*
 * Tests for the application menu and for the timed background check against the PKNet service.
 * Each test opens a Depot in a using block, sets the company profile where the service needs one,
 * and fires main-window handlers by name with Click. It then checks three things: the dialog
 * texts, which have the form "Caption: message", the rows in the SystemDB database, and the status
 * bar, alert window and downloaded files. Answers scopes collect or answer the dialogs that a
 * handler shows on its own.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using SolvoRio.Library_Menu;
using SolvoRio.PKNet.ProfileClass;
using Xunit;

/// <summary>The application menu and the background check against the PKNet service.</summary>
public class ControlMenuTests
{
    /// <summary>
    /// Fills the screen's text boxes in the order Depot.All returns them. With fewer values than
    /// boxes, the remaining boxes keep their text. With more values than boxes, it throws
    /// IndexOutOfRangeException.
    /// </summary>
    static void Fill(List_Form screen, params string[] values)
    {
        TextBox[] boxes = Depot.All<TextBox>(screen).ToArray();
        for (int i = 0; i < values.Length; i++) boxes[i].Text = values[i];
    }

    [Fact]
    public void CompanyProfile_SavesTheProfile_AndRefusesABlankName()
    {
        using (Depot depot = new Depot())
        {
            depot.Click("CompanyProfile_MenuItem_ItemClick");
            List_Form screen = depot.Child("Company Profile");
            Fill(screen, "Harbour Depot", "DEPOT01", "admin", "pk2017");
            Assert.Equal("Company Profile: Company profile is saved.", Depot.Press(screen, "Save").Single());
            Assert.Equal(new object[] { "Harbour Depot", "DEPOT01", "admin", "pk2017" }, Depot.Rows("SystemDB", "select * from Company_Profile").Rows.Cast<System.Data.DataRow>().Single().ItemArray);
            // The save is checked twice: in the single Company_Profile row and in the static
            // PKNet_UserProfile.PKNet_OnlineID.
            Assert.Equal("DEPOT01", PKNet_UserProfile.PKNet_OnlineID);

            // Reopening shows the saved name in the first box. A name of one space counts as
            // blank, and that refused save leaves OnlineID at DEPOT01 even though OTHER01 was
            // typed.
            depot.Click("CompanyProfile_MenuItem_ItemClick");
            screen = depot.Child("Company Profile");
            Assert.Equal("Harbour Depot", Depot.All<TextBox>(screen).First().Text);
            Fill(screen, " ", "OTHER01");
            Assert.Equal("Company Profile: Company name is blank!", Depot.Press(screen, "Save").Single());
            Assert.Equal("DEPOT01", Depot.Rows("SystemDB", "select OnlineID from Company_Profile").Rows[0][0]);
        }
    }

    [Theory]
    [InlineData("SerialNo_MenuItem_ItemClick")]
    [InlineData("LicenseInfo_MenuItem_ItemClick")]
    public void LicenseScreens_ShowTheLicProfileRow(string handler)
    {
        using (Depot depot = new Depot())
        {
            Depot.Sql("SystemDB", "update Lic_Profile set Product = 'PKNet_DEPOT', LicenseNo = 'PK-0001'");
            // Answering No to the Update Manager question keeps the main window open for the menu
            // click.
            depot.Start(Answers.No);
            depot.Click(handler);
            Assert.Equal(new object[] { "PKNet_DEPOT", "PK-0001", "3.22.0.0" }, depot.Child("Product License Info").Table.Rows[0].ItemArray);
        }
    }

    [Fact]
    public void SetupLicense_TheServiceRefusesIt_AndNothingIsSaved()
    {
        using (Depot depot = new Depot())
        {
            depot.Profile("DEPOT01", "pk2017");
            depot.Start(Answers.No);
            depot.Click("Setup_MenuItem_ItemClick");
            List_Form screen = depot.Child("Setup License/Serial No");
            // The first Save, with nothing typed, gives the blank message. The second Save sends a
            // number the service refuses. LicenseNo is read through ToString, so an empty string
            // and a DBNull both pass as nothing saved.
            Assert.Equal("Setup License: License No is blank!", Depot.Press(screen, "Save").Single());

            Fill(screen, "PK-2026-0001");
            Assert.Equal("Setup License: License No is refused by PKNet server!", Depot.Press(screen, "Save").Single());
            Assert.Equal("", Depot.Rows("SystemDB", "select LicenseNo from Lic_Profile").Rows[0][0].ToString());
        }
    }

    [Fact]
    public void AccountVerification_VerifiedInvalidOrNoConnection()
    {
        using (Depot depot = new Depot())
        {
            depot.Profile("DEPOT01", "pk2017");
            // One scope collects three dialogs in order: the right password, a wrong one, then the
            // service stopped. Splitting with a count of 2 drops only the caption before the first
            // ": ".
            using (Answers reply = new Answers())
            {
                depot.Click("PKNetAcct_MenuItem_ItemClick");
                depot.Profile("DEPOT01", "wrong");
                depot.Click("PKNetAcct_MenuItem_ItemClick");
                depot.Service.Stop();
                depot.Click("PKNetAcct_MenuItem_ItemClick");
                Assert.Equal(new[] { "PKNet account is verified.", "Invalid Online ID, User ID / Password!", "No connection to PKNet server!" }, reply.Seen.Select(s => s.Split(new[] { ": " }, 2, System.StringSplitOptions.None)[1]));
            }
        }
    }

    [Fact]
    public void BackgroundCheck_AlertsThePendingCount_AndDownloadsTheChangedDLL()
    {
        // Emptying updater of DLLs first lets the later checks show that the background check
        // wrote exactly one DLL.
        foreach (string file in Directory.GetFiles("updater", "*.dll")) File.Delete(file);
        using (Depot depot = new Depot())
        {
            depot.Profile("DEPOT01", "pk2017");
            depot.Start(Answers.No);

            Depot.Pump(() => Application.OpenForms.Cast<Form>().Any(f => f.Text == "Pending Download"));
            Form alert = Application.OpenForms.Cast<Form>().Single(f => f.Text == "Pending Download");
            Assert.StartsWith("2 message for download..", Depot.All<Label>(alert).Single().Text);
            Assert.Equal("Good Internet Connection", depot.Field<BarButtonItem>("lblInternetCon").Caption);
            // Only PKNet_Report.dll is written, and its content is the text the service sent.
            Assert.Equal(new[] { Path.Combine("updater", "PKNet_Report.dll") }, Directory.GetFiles("updater", "*.dll"));
            Assert.Equal("PKNet report module 1.0.2", File.ReadAllText(Path.Combine("updater", "PKNet_Report.dll")));

            // With the Online ID cleared, the next tick warns from the window's own thread.
            BackgroundWorker worker = depot.Field<BackgroundWorker>("backgroundWorker1");
            // Waiting until the worker is idle means the tick below starts a fresh run, and that
            // run sees the cleared Online ID.
            Depot.Pump(() => !worker.IsBusy);
            depot.Profile("", "pk2017");
            int thread = 0;
            // The callback records the thread that shows each dialog and closes it with OK. Two
            // dialogs are expected, the first captioned Login, and the final assert requires the
            // test's own thread.
            using (Answers reply = new Answers(form => { thread = Environment.CurrentManagedThreadId; form.DialogResult = DialogResult.OK; }))
            {
                depot.Click("timer1_Tick");
                Depot.Pump(() => reply.Seen.Count == 2 && !worker.IsBusy);
                Assert.Equal("Login", reply.Seen[0].Split(':')[0]);
            }
            Assert.Equal(Environment.CurrentManagedThreadId, thread);
        }
    }

    [Fact]
    public void BackgroundCheck_WithTheServiceDown_SaysNoInternetConnection()
    {
        using (Depot depot = new Depot())
        {
            depot.Service.Stop();
            depot.Profile("DEPOT01", "pk2017");
            depot.Start(Answers.No);

            BarButtonItem status = depot.Field<BarButtonItem>("lblInternetCon");
            // The caption stays empty until the check ends, so Pump waits for any text before the
            // caption is compared.
            Depot.Pump(() => status.Caption != "");
            Assert.Equal("No Internet Connection", status.Caption);
        }
    }
}

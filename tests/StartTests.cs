/*
 * Tests for start-up and the shell: the Update Manager question, the updater run, the DB Structure
 * Sync for a new database, the skin gallery, Delete All Haulier and Close Appl. Depot(false)
 * starts from a database that still needs the sync, while Depot() starts from one that does not.
 * Restart lets a test check what a second start reads back, such as the skin or the absence of a
 * sync dialog.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using SolvoRio.Library_Resources.RA_Tools;
using Xunit;

/// <summary>The start, the DB structure sync, the skin, Delete All Haulier, Close Appl.</summary>
public class StartTests
{
    [Fact]
    public void Start_AnsweredNo_OpensTheRibbonAndStatusBar()
    {
        using (Depot depot = new Depot())
        {
            // Start returns the dialog texts shown during start. Here there is only the Update
            // Manager question, with no sync dialog.
            Assert.Equal(new[] { "Update Manager: This requires to close the application.Do you want to continue?" }, depot.Start(Answers.No));

            Assert.False(depot.Main.IsDisposed);
            RibbonControl ribbon = depot.Field<RibbonControl>("ribbonControl1");
            Assert.Equal(new[] { "Home", "Import Module", "Table Center" }, ribbon.PageTabs.TabPages.Cast<TabPage>().Select(t => t.Text));
            // The status items are an empty text, the version, a spacer, the user and today's date
            // in dd/MM/yyyy.
            Assert.Equal(new[] { "", "Ver. - 3.22", "     ", "Admin", DateTime.Today.ToString("dd/MM/yyyy") },
                depot.Field<RibbonStatusBar>("ribbonStatusBar1").Items.Cast<ToolStripItem>().Select(i => i.Text));
        }
    }

    [Theory]
    [InlineData("MainCenter_Load")]
    [InlineData("LiveUpdate_MenuItem_ItemClick")]
    public void UpdateAnsweredYes_StartsTheUpdaterAndCloses(string handler)
    {
        // The log is deleted first, so Pump waits for the file written by this updater run. That
        // file holds the product code, product name and start-up path, joined by semicolons.
        string log = Path.Combine("updater", "RAUpdate_MainShell.log");
        File.Delete(log);
        using (Depot depot = new Depot(false))
        using (Answers reply = new Answers(Answers.Yes))
        {
            depot.Click(handler);
            // The closed window goes no further: no DB Structure Sync dialog for the new database.
            Assert.Single(reply.Seen);

            Depot.Pump(() => File.Exists(log));
            Assert.Equal("PKN_DP2017;PKNet Deport System;" + Application.StartupPath, File.ReadAllText(log).Trim());
            Assert.True(depot.Main.IsDisposed);
        }
    }

    [Fact]
    public void NewDatabase_SyncDialogCreatesTheTables_AndTheNextStartOpensNone()
    {
        using (Depot depot = new Depot(false))
        {
            // The answers No and Press("Sync") are given to the dialogs in turn. The captions show
            // one Update Manager dialog and two DB Structure Sync dialogs.
            Assert.Equal(new[] { "Update Manager", "DB Structure Sync", "DB Structure Sync" }, depot.Start(Answers.No, Answers.Press("Sync")).Select(s => s.Split(':')[0]));

            foreach (string table in new[] { "Company_Profile", "Lic_Profile", "Booking", "CT_Record" })
                Assert.NotNull(Depot.Rows("SystemDB", "select * from " + table).Columns[0]);
            foreach (string table in new[] { "TransportCompany", "ShippingAgent", "ForwardingAgent", "SCN", "CodeTable" })
                Assert.NotNull(Depot.Rows("TableDB", "select * from " + table).Columns[0]);
            Assert.Equal("3.22.0.0", CommonUse.Get_DLL_Version("SolvoRio.PKNet_Depot.ApplTools.dll"));
            Assert.Equal("3.22.0.0", Depot.Rows("SystemDB", "select DLL_Control from Lic_Profile").Rows[0][0]);

            depot.Restart();
            Assert.Single(depot.Start(Answers.No));

            using (Answers reply = new Answers())
            {
                depot.Click("DBSync_MenuItem_ItemClick");
                Assert.Equal("DB Structure Sync: ", reply.Seen.Single());
            }
        }
    }

    [Fact]
    public void SkinGallery_PickIsAppliedSaved_AndTheNextStartAppliesIt()
    {
        using (Depot depot = new Depot())
        {
            depot.Start(Answers.No);
            // The gallery is the first drop-down on the first page's tool strip. Picking Winter
            // applies it at once.
            ToolStripDropDownButton gallery = depot.Field<RibbonControl>("ribbonControl1").PageTabs.TabPages[0].Controls.OfType<ToolStrip>().Single().Items.OfType<ToolStripDropDownButton>().First();
            gallery.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "Winter").PerformClick();
            Assert.Equal("Winter", DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveSkinName);

            // Resetting to Default before Restart shows that the Winter skin after the next start
            // was read back from the saved choice.
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle("Default");
            depot.Restart();
            depot.Start(Answers.No);
            Assert.Equal("Winter", DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveSkinName);
        }
    }

    [Fact]
    public void DeleteAllHaulier_YesEmptiesTransportCompany_NoLeavesIt()
    {
        using (Depot depot = new Depot())
        {
            Depot.Sql("TableDB", "insert into TransportCompany (Code, Name) values ('HR01', 'Kiat Haulage'), ('HR02', 'Port Link')");
            // Answering No leaves both hauliers in place.
            using (new Answers(Answers.No)) depot.Click("DeleteAllHR_MenuItem_ItemClick");
            Assert.Equal(2, Depot.Rows("TableDB", "select * from TransportCompany").Rows.Count);

            using (Answers reply = new Answers(Answers.Yes))
            {
                depot.Click("DeleteAllHR_MenuItem_ItemClick");
                // Seen[1] is the second dialog. The first is the confirmation answered Yes.
                Assert.Equal("Delete Haulier: Successfully delete all the haulier!", reply.Seen[1]);
            }
            Assert.Empty(Depot.Rows("TableDB", "select * from TransportCompany").Rows);
        }
    }

    [Fact]
    public void CloseAppl_NoKeepsTheWindow_YesClosesIt()
    {
        using (Depot depot = new Depot())
        {
            // No keeps the window and Yes disposes it, so the same handler is checked both ways.
            using (new Answers(Answers.No)) depot.Click("CloseAppl_MenuItem_ItemClick");
            Assert.False(depot.Main.IsDisposed);
            using (new Answers(Answers.Yes)) depot.Click("CloseAppl_MenuItem_ItemClick");
            Assert.True(depot.Main.IsDisposed);
        }
    }
}

/*
 * Tests for the Table Center menu: SCN, forwarding agent, shipping agent, haulier and code-table
 * downloads from the PKNet service, plus entering partners by hand. Each download test first
 * inserts an old row, so the test can show whether the download replaced it or, when the service
 * refuses, kept it. Results are read both from the screen's Table and from TableDB.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SolvoRio.Library_Menu;
using Xunit;

/// <summary>SCN, business partners and code tables, from the service and by hand.</summary>
public class TableCenterTests
{
    [Fact]
    public void SCNDownload_ReplacesTheSCNRows_AndSchedulesThemByETA()
    {
        using (Depot depot = new Depot())
        {
            depot.Profile("DEPOT01", "pk2017");
            // SCN25999 is inserted so the test can show the download replaces it. The screen keeps
            // the downloaded order, while the table reads back as SCN26002, SCN26001, SCN26003.
            Depot.Sql("TableDB", "insert into SCN (SCNNo, ETA) values ('SCN25999', '2025-01-01')");
            depot.Click("SCNDownload_MenuItem_ItemClick");
            Assert.Equal(new[] { "SCN26001", "SCN26002", "SCN26003" }, Depot.Column(depot.Child("SCN Download").Table, "SCNNo"));
            Assert.Equal(new[] { "SCN26002", "SCN26001", "SCN26003" }, Depot.Column(Depot.Rows("TableDB", "select * from SCN"), "SCNNo"));

            // Moving SCN26001's ETA to 2026-12-30 puts it last in the schedule, which follows ETA.
            Depot.Sql("TableDB", "update SCN set ETA = '2026-12-30' where SCNNo = 'SCN26001'");
            depot.Click("SCNSchedule_MenuItem_ItemClick");
            Assert.Equal(new[] { "SCN26002", "SCN26003", "SCN26001" }, Depot.Column(depot.Child("SCN Schedule").Table, "SCNNo"));
        }
    }

    [Theory]
    [InlineData("DownloadFA_MenuItem_ItemClick", "Forwarding Agent List", "ForwardingAgent", "FA01,FA02")]
    [InlineData("DownloadSA_MenuItem_ItemClick", "Shipping Agent List", "ShippingAgent", "SA01,SA02")]
    [InlineData("DownloadHaulier_MenuItem_ItemClick", "Haulier List", "TransportCompany", "HR01,HR02")]
    public void PartnerDownload_ReplacesTheTableWithTheServicesPartnersOfItsType(string handler, string caption, string table, string codes)
    {
        using (Depot depot = new Depot())
        {
            depot.Profile("DEPOT01", "pk2017");
            // OLD1 disappears, and only the service's two codes for this partner type remain.
            Depot.Sql("TableDB", "insert into " + table + " (Code, Name) values ('OLD1', 'Old partner')");
            depot.Click(handler);
            Assert.Equal(codes.Split(','), Depot.Column(depot.Child(caption).Table, "Code"));
            Assert.Equal(codes.Split(','), Depot.Column(Depot.Rows("TableDB", "select * from " + table + " order by Code"), "Code"));
        }
    }

    [Fact]
    public void PartnerDownload_RefusedByTheService_KeepsTheTable()
    {
        using (Depot depot = new Depot())
        using (Answers reply = new Answers())
        {
            // The wrong password makes the download fail. Its message is the only dialog, and OLD1
            // stays.
            depot.Profile("DEPOT01", "wrong");
            Depot.Sql("TableDB", "insert into TransportCompany (Code, Name) values ('OLD1', 'Old partner')");
            depot.Click("DownloadHaulier_MenuItem_ItemClick");
            Assert.Equal("Haulier List: Fail to download from PKNet server!", reply.Seen.Single());
            Assert.Equal(new[] { "OLD1" }, Depot.Column(Depot.Rows("TableDB", "select * from TransportCompany"), "Code"));
        }
    }

    [Fact]
    public void CodeDownload_OpensOnlyWithAnOnlineID_AndReplacesThePKNCodes()
    {
        using (Depot depot = new Depot())
        {
            using (Answers reply = new Answers())
            {
                // A blank Online ID shows the message and opens no screen.
                depot.Profile("", "");
                depot.Click("CodeDownload_MenuItem_ItemClick");
                Assert.StartsWith("Code Download: Online ID is blank!", reply.Seen.Single());
                Assert.Empty(depot.Main.MdiChildren);
            }
            depot.Profile("DEPOT01", "pk2017");
            // The screen lists only the PKN-sourced code. The download replaces OLD with three
            // codes, while 45HC from source MY1 stays in the table.
            Depot.Sql("TableDB", "insert into CodeTable (Source, Category, Code) values ('PKN', 'CTStatus', 'OLD'), ('MY1', 'CTSize', '45HC')");
            depot.Click("CodeDownload_MenuItem_ItemClick");
            List_Form screen = depot.Child("Table Center Download ");
            Assert.Equal(new[] { "OLD" }, Depot.Column(screen.Table, "Code"));

            Assert.Equal("Code Download: 3 code(s) downloaded.", Depot.Press(screen, "Download").Single());
            Assert.Equal(new[] { "20GP", "AV", "DV" }, Depot.Column(screen.Table, "Code"));
            Assert.Equal(new[] { "20GP", "45HC", "AV", "DV" }, Depot.Column(Depot.Rows("TableDB", "select Code from CodeTable order by Code"), "Code"));
        }
    }

    [Theory]
    [InlineData("FA_MenuItem_ItemClick", "Forwarding Agent", "ForwardingAgent")]
    [InlineData("SAEntries_MenuItem_ItemClick", "Shipping Agent", "ShippingAgent")]
    [InlineData("HaulierEntry_MenuItem_ItemClick", "Haulier", "TransportCompany")]
    public void PartnerEntry_SavesByCode_DeletesAndWarnsABlankCode(string handler, string caption, string table)
    {
        using (Depot depot = new Depot())
        {
            Depot.Sql("TableDB", "insert into " + table + " (Code, Name) values ('P01', 'First')");
            depot.Click(handler);
            List_Form screen = depot.Child(caption);
            Assert.Equal(new[] { "P01" }, Depot.Column(screen.Table, "Code"));
            // boxes[0] is the code and boxes[1] the name. Saving an existing code renames it, a
            // new code adds a row, and Delete removes the row for the code in boxes[0].
            TextBox[] boxes = Depot.All<TextBox>(screen).ToArray();

            Assert.Equal(caption + ": Code is blank!", Depot.Press(screen, "Save").Single());
            boxes[0].Text = "P02";
            boxes[1].Text = "Second";
            Depot.Press(screen, "Save");
            boxes[0].Text = "P01";
            boxes[1].Text = "First renamed";
            Depot.Press(screen, "Save");
            Assert.Equal(new[] { "First renamed", "Second" }, Depot.Column(screen.Table, "Name"));

            boxes[0].Text = "P02";
            Depot.Press(screen, "Delete");
            Assert.Equal(new[] { "P01" }, Depot.Column(Depot.Rows("TableDB", "select * from " + table), "Code"));
        }
    }
}

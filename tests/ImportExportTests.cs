/*
 * Tests for the Import and Export menu: downloading documents into Booking, entering container
 * movements, submitting them, and the listings over Booking and CT_Record. The helpers insert rows
 * straight into SystemDB, so each listing test controls exactly what its screen reads.
 * Service-side effects are read back through depot.Held, and local effects through Depot.Rows.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SolvoRio.Library_Menu;
using SolvoRio.PKNet_Depot.DownloadDoc;
using Xunit;

/// <summary>Documents, bookings and container movements, Import and Export.</summary>
public class ImportExportTests
{
    /// <summary>
    /// BookingNo is "BK" followed by DocNo, so D0001 gets BKD0001, the value the movement and
    /// tracking tests expect.
    /// </summary>
    static void Booking(string DocNo, string ContainerNo, string ExpectedDate)
    {
        Depot.Sql("SystemDB", "insert into Booking (DocNo, BookingNo, ContainerNo, ExpectedDate) values (@p0, @p1, @p2, @p3)", DocNo, "BK" + DocNo, ContainerNo, ExpectedDate);
    }

    /// <summary>
    /// Every movement is dated 2026-12-14 with an empty BookingNo and Haulier. Uploaded is passed
    /// as "Y" or "N".
    /// </summary>
    static void Movement(string ContainerNo, string MoveType, string Uploaded)
    {
        Depot.Sql("SystemDB", "insert into CT_Record (ContainerNo, BookingNo, MoveType, MoveDate, Haulier, Uploaded) values (@p0, '', @p1, '2026-12-14', '', @p2)", ContainerNo, MoveType, Uploaded);
    }

    [Theory]
    [InlineData("DownloadDoc_MenuItem_ItemClick")]
    [InlineData("ExpDownloadDoc_MenuItem_ItemClick")]
    public void DownloadDocuments_SavesThePendingIntoBooking_AndMarksThemDownloaded(string handler)
    {
        using (Depot depot = new Depot())
        {
            depot.Profile("DEPOT01", "pk2017");
            depot.Click(handler);
            DownloadDoc_Form screen = (DownloadDoc_Form)depot.Child("Download Documents");
            // The Import and Export handlers open the same screen and list the same two pending
            // documents.
            Assert.Equal(new[] { "D0001", "D0002" }, Depot.Column(screen.Table, "DocNo"));

            Assert.Equal("Download Documents: 2 document(s) downloaded.", Depot.Press(screen, "Download").Single());
            Assert.Equal(new[] { "D0001", "D0002" }, Depot.Column(Depot.Rows("SystemDB", "select * from Booking order by DocNo"), "DocNo"));
            Assert.Equal("OSLU1234565", Depot.Rows("SystemDB", "select ContainerNo from Booking where DocNo = 'D0001'").Rows[0][0]);
            // After the download, the service holds three documents marked Downloaded and one
            // still Pending. The screen's table empties, so a second press reports nothing to
            // download.
            Assert.Equal(new[] { "Downloaded", "Downloaded", "Downloaded", "Pending" }, Depot.Column(depot.Held("Document"), "Status"));
            Assert.Empty(screen.Table.Rows);
            Assert.Equal("Download Documents: No document for download.", Depot.Press(screen, "Download").Single());
        }
    }

    [Fact]
    public void DownloadDocuments_WithoutOnlineID_SaysWhyAndOpensNothing()
    {
        using (Depot depot = new Depot())
        using (Answers reply = new Answers())
        {
            // With a blank Online ID the handler shows its message and opens no MDI child.
            depot.Profile("", "");
            depot.Click("DownloadDoc_MenuItem_ItemClick");
            Assert.StartsWith("Download Documents: Online ID is blank!", reply.Seen.Single());
            Assert.Empty(depot.Main.MdiChildren);
        }
    }

    [Fact]
    public void BookingList_ShowsTheBookingRows()
    {
        using (Depot depot = new Depot())
        {
            // The bookings are inserted in reverse, yet the listing shows D0001 first. D0001 also
            // has the earlier ExpectedDate.
            Booking("D0002", "BPLU7654321", "2026-12-16");
            Booking("D0001", "OSLU1234565", "2026-12-15");
            depot.Click("BookingList_MenuItem_ItemClick");
            Assert.Equal(new[] { "D0001", "D0002" }, Depot.Column(depot.Child("Booking Listing").Table, "DocNo"));
        }
    }

    [Theory]
    [InlineData("CTUpdate_MenuItem_ItemClick", "CT Received", "IN", "")]
    [InlineData("MTContRelease_MenuItem_ItemClick", "MT Container Release", "OUT", "HR02")]
    public void ContainerEntry_SavesTheMovementWithItsBooking_AndWarnsABlankContainer(string handler, string caption, string MoveType, string Haulier)
    {
        using (Depot depot = new Depot())
        {
            Booking("D0001", "OSLU1234565", "2026-12-15");
            // Two transport companies exist so that index 1 selects HR02. Only the release screen
            // stores a haulier, so CT Received saves an empty Haulier.
            Depot.Sql("TableDB", "insert into TransportCompany (Code, Name) values ('HR01', 'Kiat Haulage'), ('HR02', 'Port Link')");
            depot.Click(handler);
            List_Form screen = depot.Child(caption);
            Assert.Equal("Container Record: Container No is blank!", Depot.Press(screen, "Save").Single());

            Depot.All<TextBox>(screen).First().Text = "OSLU1234565";
            Depot.All<DateTimePicker>(screen).Single().Value = new System.DateTime(2026, 12, 14);
            // Every combo box on the screen gets index 1. The saved row takes BookingNo BKD0001
            // from the booking with the same container, and it starts with Uploaded N.
            foreach (ComboBox haulier in Depot.All<ComboBox>(screen)) haulier.SelectedIndex = 1;
            Assert.Equal("Container Record: Container OSLU1234565 is saved.", Depot.Press(screen, "Save").Single());
            Assert.Equal(new object[] { "OSLU1234565", "BKD0001", MoveType, "2026-12-14", Haulier, "N" }, Depot.Rows("SystemDB", "select * from CT_Record").Rows.Cast<DataRow>().Single().ItemArray);
            Assert.Single(screen.Table.Rows);
        }
    }

    [Theory]
    [InlineData("UploadCTStatus_MenuItem_ItemClick", "Upload CT Received", "IN")]
    [InlineData("SubmitMTContRelease_MenuItem_ItemClick", "Submit MT Container Release", "OUT")]
    public void Submit_PostsTheRowsNotUploaded_AndMarksThemUploaded(string handler, string caption, string MoveType)
    {
        using (Depot depot = new Depot())
        {
            depot.Profile("DEPOT01", "pk2017");
            Movement("OSLU1234565", MoveType, "N");
            Movement("BPLU7654321", MoveType, "Y");
            // The third row has the other MoveType, so the screen lists only OSLU1234565, the one
            // row with Uploaded N and the matching type.
            Movement("TGHU0000001", MoveType == "IN" ? "OUT" : "IN", "N");
            depot.Click(handler);
            List_Form screen = depot.Child(caption);
            Assert.Equal(new[] { "OSLU1234565" }, Depot.Column(screen.Table, "ContainerNo"));

            Assert.Equal(caption + ": 1 record(s) submitted.", Depot.Press(screen, "Submit").Single());
            Assert.Equal(new object[] { "OSLU1234565", MoveType, "2026-12-14", "", "" }, depot.Held("ContainerStatus").Rows.Cast<DataRow>().Single().ItemArray);
            // In insertion order: the submitted row turns Y, the second was already Y, and the
            // other-type row stays N.
            Assert.Equal(new[] { "Y", "Y", "N" }, Depot.Column(Depot.Rows("SystemDB", "select Uploaded from CT_Record"), "Uploaded"));
            Assert.Empty(screen.Table.Rows);
        }
    }

    [Fact]
    public void Submit_RefusedByTheService_LeavesTheRowsNotUploaded()
    {
        using (Depot depot = new Depot())
        {
            // The wrong password makes the service refuse the post, so the row keeps Uploaded N.
            depot.Profile("DEPOT01", "wrong");
            Movement("OSLU1234565", "IN", "N");
            depot.Click("UploadCTStatus_MenuItem_ItemClick");
            Assert.Equal("Upload CT Received: Fail to submit to PKNet server!", Depot.Press(depot.Child("Upload CT Received"), "Submit").Single());
            Assert.Equal("N", Depot.Rows("SystemDB", "select Uploaded from CT_Record").Rows[0][0]);
        }
    }

    [Theory]
    [InlineData("CTRecords_MenuItem_ItemClick", "Container Records", new[] { "IN", "OUT" })]
    [InlineData("MTContReleaseInq_MenuItem_ItemClick", "MT Container Release Inquiry", new[] { "OUT" })]
    public void ContainerRecords_ListTheirMovements(string handler, string caption, string[] MoveTypes)
    {
        using (Depot depot = new Depot())
        {
            // The same container moves IN then OUT. Container Records lists both moves, and the
            // release inquiry lists only OUT.
            Movement("OSLU1234565", "IN", "N");
            Movement("OSLU1234565", "OUT", "Y");
            depot.Click(handler);
            Assert.Equal(MoveTypes, Depot.Column(depot.Child(caption).Table, "MoveType"));
        }
    }

    [Fact]
    public void ContainerTracking_ShowsEachBookingWithItsMovements()
    {
        using (Depot depot = new Depot())
        {
            Booking("D0001", "OSLU1234565", "2026-12-15");
            Booking("D0002", "BPLU7654321", "2026-12-16");
            // D0002's container has no movement, so its MoveType and Uploaded show as empty
            // strings.
            Movement("OSLU1234565", "IN", "Y");
            depot.Click("eCTTracking_MenuItem_ItemClick");
            DataTable tracking = depot.Child("eContainer Tracking").Table;
            Assert.Equal(new[] { "BKD0001", "BKD0002" }, Depot.Column(tracking, "BookingNo"));
            Assert.Equal(new[] { "IN", "" }, Depot.Column(tracking, "MoveType"));
            Assert.Equal(new[] { "Y", "" }, Depot.Column(tracking, "Uploaded"));
        }
    }

    [Fact]
    public void ExpectedReturn_ListsTheDaysBookingsWhoseContainerHasNotComeIn()
    {
        using (Depot depot = new Depot())
        {
            // The search date is 2026-12-15. OSLU1234565 has come IN and is left out. TGHU0000001
            // has only an OUT and BPLU7654321 has nothing, so both stay listed. D0004 is on
            // another day.
            Booking("D0001", "OSLU1234565", "2026-12-15");
            Booking("D0002", "BPLU7654321", "2026-12-15");
            Booking("D0003", "TGHU0000001", "2026-12-15");
            Booking("D0004", "CAIU0000002", "2026-12-16");
            Movement("OSLU1234565", "IN", "N");
            Movement("TGHU0000001", "OUT", "N");
            depot.Click("DailyExpectedCT_MenuItem_ItemClick");
            List_Form screen = depot.Child("Daily Expected Return Container");
            Depot.All<DateTimePicker>(screen).Single().Value = new System.DateTime(2026, 12, 15);
            Depot.Press(screen, "Search");
            Assert.Equal(new[] { "D0002", "D0003" }, Depot.Column(screen.Table, "DocNo"));
        }
    }
}

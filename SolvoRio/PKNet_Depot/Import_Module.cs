/*
 * Records container movements in CT_Record and uploads them to the PKNet service. CT_Entry_Form
 * saves one row per movement with its MoveType ("IN" or "OUT"), the booking looked up by
 * container, and Uploaded set to "N". CT_Status.Submit_Form lists the rows of a MoveType still at
 * "N" and posts them as a ContainerStatus table. Once the post answers 200, it sets each of them
 * to "Y", so a movement must be saved before it can be submitted. The other classes list bookings,
 * all movements, or the bookings of a date whose container has no IN row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SolvoRio.Library.DBLayer;
using SolvoRio.Library_Menu;
using SolvoRio.PKNet.ProfileClass;

namespace SolvoRio.PKNet_Depot.DP_Import
{
    /// <summary>
    /// Shows every booking by expected date. lProcess turns false only when SystemDB can't be
    /// opened, and the table is then left unset.
    /// </summary>
    public class BookingListing_Form : List_Form
    {
        public BookingListing_Form(ref bool lProcess)
        {
            DBLayer_Connection DBAccess = DBLayer_Connection.Open_DB("SystemDB");
            if (DBAccess == null)
            {
                lProcess = false;
                return;
            }
            Table = DBAccess.Get_Table("select * from Booking order by ExpectedDate, BookingNo");
        }
    }
}

namespace SolvoRio.PKNet_Depot.Import_Module
{
    /// <summary>
    /// A container movement of one MoveType: Container No and date, and for a release the
    /// haulier from TransportCompany. The Booking No is looked up by container.
    /// </summary>
    public class CT_Entry_Form : List_Form
    {
        /// <summary>
        /// MoveType is written into each saved row ("IN" from CT_Update, "OUT" from the release
        /// menu). lHaulier shows the haulier list only if TableDB also opens.
        /// </summary>
        public CT_Entry_Form(string MoveType, bool lHaulier)
        {
            TextBox txtContainerNo = Add_TextBox("Container No", "");
            DateTimePicker dtpMoveDate = Add_Input("Date", new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 110 });
            // The combo box exists even when it isn't shown, so Save then reads its empty Text and
            // stores an empty haulier; the same happens when nothing is picked.
            ComboBox cboHaulier = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 220 };
            DBLayer_Connection TableAccess = lHaulier ? DBLayer_Connection.Open_DB("TableDB") : null;
            if (TableAccess != null)
            {
                Add_Input("Haulier", cboHaulier);
                // Items read "Code - Name". Because Save splits into at most two parts, a name
                // that itself holds " - " still leaves the code whole.
                foreach (DataRow row in TableAccess.Get_Table("select Code, Name from TransportCompany order by Name").Rows)
                    cboHaulier.Items.Add(row["Code"] + " - " + row["Name"]);
            }
            // The same query fills the list now and again after each save.
            string strSQL = "select * from CT_Record where MoveType = @p0 order by MoveDate";
            DBLayer_Connection DBAccess = DBLayer_Connection.Open_DB("SystemDB");
            // Without SystemDB the form keeps its inputs but gets no rows and no Save button.
            if (DBAccess == null) return;
            Table = DBAccess.Get_Table(strSQL, MoveType);

            Add_Button("Save", delegate
            {
                string ContainerNo = txtContainerNo.Text.Trim();
                if (ContainerNo == "")
                {
                    MessageBox.Show("Container No is blank!", "Container Record", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // A container with no booking is saved with an empty BookingNo. With several
                // bookings, the first row the database returns is used, since the query has no
                // order.
                DataTable Booking = DBAccess.Get_Table("select BookingNo from Booking where ContainerNo = @p0", ContainerNo);
                string BookingNo = Booking.Rows.Count > 0 ? Booking.Rows[0][0].ToString() : "";
                // The haulier is kept by its code, the part before " - ".
                string Haulier = cboHaulier.Text.Split(new[] { " - " }, 2, System.StringSplitOptions.None)[0];
                // MoveDate is stored as yyyy-MM-dd text, since every column is varchar, so text
                // order in the lists follows date order. Uploaded starts at "N" so that
                // Submit_Form picks the row up.
                if (!DBAccess.DBExecuteNonQuery("insert into CT_Record (ContainerNo, BookingNo, MoveType, MoveDate, Haulier, Uploaded) values (@p0, @p1, @p2, @p3, @p4, @p5)",
                    ContainerNo, BookingNo, MoveType, dtpMoveDate.Value.ToString("yyyy-MM-dd"), Haulier, "N"))
                {
                    MessageBox.Show("Fail to save!", "Container Record");
                    return;
                }
                // Re-reading shows the new row. The date picker keeps its value for the next
                // entry.
                Table = DBAccess.Get_Table(strSQL, MoveType);
                txtContainerNo.Clear();
                MessageBox.Show("Container " + ContainerNo + " is saved.", "Container Record");
            });
        }
    }

    public static class CT_Booking
    {
        public static void CT_Update(Form ParentForm)
        {
            // IN rows are saved without a haulier.
            new CT_Entry_Form("IN", false).Open(ParentForm, "CT Received");
        }

        public static void CT_RecordList(Form ParentForm)
        {
            // Lists every move type together, unlike the entry and submit forms.
            List_Form.Show_List(ParentForm, "Container Records", "SystemDB", "select * from CT_Record order by MoveDate, ContainerNo");
        }
    }
}

namespace SolvoRio.PKNet_Depot.Import_Submission
{
    public static class CT_Status
    {
        public static void Submit_CTUpdate(Form ParentForm)
        {
            Submit_Form(ParentForm, "IN", "Upload CT Received");
        }

        /// <summary>The rows of MoveType not yet uploaded; Submit posts them to the service's ContainerStatus.</summary>
        public static void Submit_Form(Form ParentForm, string MoveType, string Caption)
        {
            DBLayer_Connection DBAccess = DBLayer_Connection.Open_DB("SystemDB");
            if (DBAccess == null) return;
            // Read again after each submit, so the list keeps only rows still at "N".
            string strSQL = "select ContainerNo, MoveType, MoveDate, BookingNo, Haulier from CT_Record where MoveType = @p0 and Uploaded = @p1";
            List_Form cForm = new List_Form(DBAccess.Get_Table(strSQL, MoveType, "N"), null, null);
            cForm.Add_Button("Submit", delegate
            {
                // Copying leaves the shown table as it is while its rows are posted and counted.
                DataTable Status = cForm.Table.Copy();
                Status.TableName = "ContainerStatus";
                // An empty list stops here, before any call to the service.
                if (Status.Rows.Count == 0)
                {
                    MessageBox.Show("No record for submission.", Caption);
                    return;
                }
                // Only status 200 counts as success. On any other status nothing is marked, and
                // the rows can be submitted again.
                if (PKNet_Client.Post_Table(Status) != 200)
                {
                    MessageBox.Show("Fail to submit to PKNet server!", Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Each row is marked by container, move type and date. An update whose result is
                // false leaves that row at "N", so it shows again in the refreshed list.
                foreach (DataRow row in Status.Rows)
                    DBAccess.DBExecuteNonQuery("update CT_Record set Uploaded = @p0 where ContainerNo = @p1 and MoveType = @p2 and MoveDate = @p3", "Y", row["ContainerNo"], MoveType, row["MoveDate"]);
                cForm.Table = DBAccess.Get_Table(strSQL, MoveType, "N");
                MessageBox.Show(Status.Rows.Count + " record(s) submitted.", Caption);
            });
            cForm.Open(ParentForm, Caption);
        }
    }
}

namespace SolvoRio.PKNet_Depot.Import_Inquiry
{
    public static class Booking_Inquiry
    {
        /// <summary>Each booking with its container's movements and upload flag.</summary>
        public static void CT_StatusMonitor(Form ParentForm)
        {
            // The left join keeps bookings that have no movement, with empty movement columns, and
            // gives one row per movement otherwise.
            List_Form.Show_List(ParentForm, "eContainer Tracking", "SystemDB",
                "select b.BookingNo, b.BLNo, b.ContainerNo, b.ExpectedDate, c.MoveType, c.MoveDate, c.Haulier, c.Uploaded from Booking b left join CT_Record c on c.ContainerNo = b.ContainerNo order by b.BookingNo, c.MoveDate");
        }
    }
}

namespace SolvoRio.PKNet_Depot.Inquiry
{
    /// <summary>The bookings expected on a date whose container has not come IN.</summary>
    public class DailyContainer_Inquiry : List_Form
    {
        /// <summary>
        /// lProcess turns false only when SystemDB can't be opened. Then no inputs are added.
        /// </summary>
        public DailyContainer_Inquiry(ref bool lProcess)
        {
            DBLayer_Connection DBAccess = DBLayer_Connection.Open_DB("SystemDB");
            if (DBAccess == null)
            {
                lProcess = false;
                return;
            }
            DateTimePicker dtpExpected = Add_Input("Expected Date", new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 110 });
            // The date is compared as yyyy-MM-dd text, so ExpectedDate must be stored in that form
            // to match. A booking with only an OUT row still appears.
            EventHandler Search = delegate
            {
                Table = DBAccess.Get_Table("select * from Booking b where b.ExpectedDate = @p0 and not exists (select 1 from CT_Record c where c.ContainerNo = b.ContainerNo and c.MoveType = @p1) order by b.BookingNo",
                    dtpExpected.Value.ToString("yyyy-MM-dd"), "IN");
            };
            Add_Button("Search", Search);
            // The first search runs for today, the picker's starting value.
            Search(this, EventArgs.Empty);
        }
    }
}

/*
 * Lists the documents that the PKNet service holds as Pending for the current account, copies them
 * into SystemDB's Booking table and tells the service they are downloaded. The constructor loads
 * the list once. The Download button saves each listed row keyed by DocNo, marks each saved row
 * Downloaded in the grid's own table, posts that table back, and then reloads the Pending list.
 * lProcess becomes false when the Online ID is blank or the first load fails.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SolvoRio.Library.DBLayer;
using SolvoRio.Library_Menu;
using SolvoRio.PKNet.ProfileClass;

namespace SolvoRio.PKNet_Depot.DownloadDoc
{
    /// <summary>
    /// The account's Pending documents on the PKNet service; Download saves them into Booking
    /// and posts them back as Downloaded.
    /// </summary>
    public class DownloadDoc_Form : List_Form
    {
        /// <summary>
        /// DocNo comes first because Save_Record with KeyCount 1 uses the first column as its key.
        /// The same names pick the values out of each service row.
        /// </summary>
        static readonly string[] Booking_Fields = { "DocNo", "BookingNo", "BLNo", "ShippingAgent", "VesselName", "SCNNo", "ContainerNo", "CTSize", "ExpectedDate" };

        public DownloadDoc_Form(ref bool lProcess)
        {
            if (PKNet_UserProfile.PKNet_OnlineID == "")
            {
                MessageBox.Show("Online ID is blank!  Please setting company profile before download from server!", "Download Documents", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                lProcess = false;
                return;
            }
            if (!Load_PendingDoc())
            {
                MessageBox.Show("Fail to connect to PKNet server!", "Download Documents", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                lProcess = false;
                return;
            }
            Add_Button("Download", delegate { Download_Doc(); });
        }

        bool Load_PendingDoc()
        {
            DataTable Document;
            // The table is named "Document" whether or not the service sent one, and Post_Table
            // later uses that name as the service table.
            if (PKNet_Client.Get_Table("Document", out Document, "Status", "Pending") != 200) return false;
            Table = Document;
            return true;
        }

        void Download_Doc()
        {
            // This is the grid's own table, so the Status changes below show in the grid too.
            DataTable Document = Table;
            if (Document.Rows.Count == 0)
            {
                MessageBox.Show("No document for download.", "Download Documents");
                return;
            }
            DBLayer_Connection DBAccess = DBLayer_Connection.Open_DB("SystemDB");
            if (DBAccess == null) return;

            foreach (DataRow row in Document.Rows)
            {
                // A row whose DocNo is already in Booking is updated; any other row is inserted.
                if (!DBAccess.Save_Record("Booking", 1, Booking_Fields, Array.ConvertAll(Booking_Fields, c => (object)row[c].ToString())))
                {
                    // Rows saved before the failure stay in Booking and are marked Downloaded, but
                    // nothing is posted. The service therefore still holds them as Pending.
                    MessageBox.Show("Fail to save document " + row["DocNo"] + "!", "Download Documents");
                    return;
                }
                row["Status"] = "Downloaded";
            }
            // The whole table is posted, with the changed Status values.
            if (PKNet_Client.Post_Table(Document) != 200)
            {
                MessageBox.Show("Fail to update PKNet server!", "Download Documents");
                return;
            }
            // The count is taken first because Load_PendingDoc replaces Table. When that reload
            // fails, the grid keeps the posted rows.
            int iCount = Document.Rows.Count;
            Load_PendingDoc();
            MessageBox.Show(iCount + " document(s) downloaded.", "Download Documents");
        }
    }
}

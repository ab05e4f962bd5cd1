using System.Data;
using SolvoRio.PKNet.ProfileClass;

namespace SolvoRio.PKNet_Depot.Download_DBClass
{
    public static class Notification_Class
    {
        /// <summary>Counts the account's documents that wait for download on the PKNet service.</summary>
        public static bool Download_PendingDoc(ref int iPendingDoc)
        {
            DataTable Document;
            if (PKNet_Client.Get_Table("Document", out Document, "Status", "Pending") != 200) return false;
            iPendingDoc = Document.Rows.Count;
            return true;
        }
    }
}

/*
 * Menu actions that copy reference tables from the PKNet service into the local TableDB database
 * and show them, plus a screen for editing partners by hand. Download_Table is the shared path: it
 * fetches the service table, deletes every row of the local table, inserts the service rows column
 * by column, then lists the table sorted. TableCenter_List does the same for the CodeTable rows of
 * one Source. BPModule edits the partner tables, keyed by Code. TableCenter_List sets lProcess to
 * true once its connection is open, and BPModule sets it to false when the connection fails.
 */
using System.Data;
using System.Windows.Forms;
using SolvoRio.Library.DBLayer;
using SolvoRio.Library_Menu;
using SolvoRio.PKNet.ProfileClass;

namespace SolvoRio.My1Port_Menu
{
    public static class Live_SCN
    {
        public static void Live_SCNNo(Form ParentForm)
        {
            // With no filters, every SCN row the service returns replaces the local SCN table.
            // Only SCNNo, VesselName, Voyage and ETA are copied.
            My1Port_Download.Download_Table(ParentForm, "SCN Download", "SCN", new string[0], "SCN", "SCNNo,VesselName,Voyage,ETA", "ETA");
        }

        public static void Schedule_List(Form ParentForm)
        {
            // This reads only the local copy and fetches nothing from the service.
            List_Form.Show_List(ParentForm, "SCN Schedule", "TableDB", "select * from SCN order by ETA, SCNNo");
        }
    }

    public static class Biz_Partner
    {
        public static void Forwarding_Agents(Form ParentForm)
        {
            // The three partner menus read the same Partner service table. They differ only in the
            // Type filter and the target table: FA goes to ForwardingAgent, SA to ShippingAgent,
            // and HR to TransportCompany.
            My1Port_Download.Download_Table(ParentForm, "Forwarding Agent List", "Partner", new[] { "Type", "FA" }, "ForwardingAgent", "Code,Name", "Code");
        }

        public static void Shipping_Agent(Form ParentForm)
        {
            My1Port_Download.Download_Table(ParentForm, "Shipping Agent List", "Partner", new[] { "Type", "SA" }, "ShippingAgent", "Code,Name", "Code");
        }

        public static void Haulier_List(Form ParentForm)
        {
            My1Port_Download.Download_Table(ParentForm, "Haulier List", "Partner", new[] { "Type", "HR" }, "TransportCompany", "Code,Name", "Code");
        }
    }

    static class My1Port_Download
    {
        /// <summary>The service's rows replace those of a TableDB table, which then shows.</summary>
        public static void Download_Table(Form ParentForm, string Caption, string Service_Table, string[] Filters, string DB_Table, string Columns, string Order)
        {
            DataTable Rows;
            // The download comes first, so a failed request leaves the local table untouched.
            if (PKNet_Client.Get_Table(Service_Table, out Rows, Filters) != 200)
            {
                MessageBox.Show("Fail to download from PKNet server!", Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DBLayer_Connection DBAccess = DBLayer_Connection.Open_DB("TableDB");
            if (DBAccess == null) return;
            // A failed delete skips the inserts. Insert_Records stops at the first row that fails,
            // and the rows inserted before it stay. "Code,Name" splits into the two column names,
            // and each value is sent as a string.
            if (!DBAccess.DBExecuteNonQuery("delete from " + DB_Table) || !DBAccess.Insert_Records(DB_Table, Columns.Split(','), Rows))
            {
                MessageBox.Show("Fail to save!", Caption);
                return;
            }
            // Order goes into the order by clause exactly as given.
            new List_Form(DBAccess.Get_Table("select * from " + DB_Table + " order by " + Order), null, null).Open(ParentForm, Caption);
        }
    }
}

namespace SolvoRio.PKNet.Live_DownloadCode
{
    /// <summary>The code table of one source; Download replaces it with the service's codes.</summary>
    public class TableCenter_List : List_Form
    {
        static readonly string[] Code_Fields = { "Source", "Category", "Code", "Description" };

        public TableCenter_List(ref bool lProcess, string Source)
        {
            // The check stops before the database is opened and leaves lProcess as the caller set
            // it.
            if (PKNet_UserProfile.PKNet_OnlineID == "")
            {
                MessageBox.Show("Online ID is blank!  Please setting company profile before download from server!", "Code Download", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DBLayer_Connection DBAccess = DBLayer_Connection.Open_DB("TableDB");
            if (DBAccess == null) return;
            // The open connection is kept by the Download delegate below and reused on each click.
            lProcess = true;

            string strSQL = "select * from CodeTable where Source = @p0 order by Category, Code";
            Table = DBAccess.Get_Table(strSQL, Source);
            Add_Button("Download", delegate
            {
                DataTable Code;
                if (PKNet_Client.Get_Table("Code", out Code, "Source", Source) != 200)
                {
                    MessageBox.Show("Fail to download from PKNet server!", "Code Download", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Only the rows of this Source are deleted, so the codes of other sources stay. A
                // failure partway through the inserts leaves the rows inserted up to that point.
                if (!DBAccess.DBExecuteNonQuery("delete from CodeTable where Source = @p0", Source) || !DBAccess.Insert_Records("CodeTable", Code_Fields, Code))
                {
                    MessageBox.Show("Fail to save!", "Code Download");
                    return;
                }
                Table = DBAccess.Get_Table(strSQL, Source);
                // The count is of the rows the service sent, not of the rows read back.
                MessageBox.Show(Code.Rows.Count + " code(s) downloaded.", "Code Download");
            });
        }
    }
}

namespace SolvoRio.CELC_Class.TradingPartner
{
    using SolvoRio.Library_Resources.RA_BizPartner;

    /// <summary>The partners of one kind: Save adds or updates by Code, Delete removes one.</summary>
    public class BPModule : List_Form
    {
        public BPModule(BP_Type PartnerType, ref bool lProcess)
        {
            // Any value other than ShippingAgentC and ForwardingAgentG maps to TransportCompany.
            string TableName = PartnerType == BP_Type.ShippingAgentC ? "ShippingAgent" : PartnerType == BP_Type.ForwardingAgentG ? "ForwardingAgent" : "TransportCompany";
            DBLayer_Connection DBAccess = DBLayer_Connection.Open_DB("TableDB");
            if (DBAccess == null)
            {
                lProcess = false;
                return;
            }
            string strSQL = "select Code, Name from " + TableName + " order by Code";
            Table = DBAccess.Get_Table(strSQL);

            TextBox txtCode = Add_TextBox("Code", "");
            TextBox txtName = Add_TextBox("Name", "");
            // Selecting a row copies its Code and Name into the boxes, so Save then edits that
            // partner and Delete removes it.
            Grid.SelectionChanged += delegate
            {
                if (Grid.CurrentRow == null || Grid.CurrentRow.IsNewRow) return;
                txtCode.Text = System.Convert.ToString(Grid.CurrentRow.Cells["Code"].Value);
                txtName.Text = System.Convert.ToString(Grid.CurrentRow.Cells["Name"].Value);
            };
            Add_Button("Save", delegate
            {
                if (txtCode.Text.Trim() == "")
                {
                    MessageBox.Show("Code is blank!", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // KeyCount 1 makes Code the key. For "ABC", an existing row gets "update ... set
                // Code = @p0, Name = @p1 where Code = @p0"; otherwise a new row is inserted.
                if (!DBAccess.Save_Record(TableName, 1, new[] { "Code", "Name" }, txtCode.Text.Trim(), txtName.Text.Trim()))
                    MessageBox.Show("Fail to save!", Text);
                // The grid is reloaded even when the save failed.
                Table = DBAccess.Get_Table(strSQL);
            });
            Add_Button("Delete", delegate
            {
                if (txtCode.Text.Trim() == "")
                {
                    MessageBox.Show("Code is blank!", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // This removes every row that holds this Code.
                if (!DBAccess.DBExecuteNonQuery("delete from " + TableName + " where Code = @p0", txtCode.Text.Trim()))
                    MessageBox.Show("Fail to delete!", Text);
                Table = DBAccess.Get_Table(strSQL);
            });
        }
    }
}

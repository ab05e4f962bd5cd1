/*
 * Brings SystemDB and TableDB up to the table layout in DB_Structure and records the installed
 * tools DLL version. The form lists each table with its columns, and its Sync button runs
 * Sync_Database. For each database, Sync_Database probes every listed table with a query that
 * returns no rows. It creates a table whose probe fails and adds each listed column the probe
 * result lacks, all as varchar. The first failure returns false and leaves earlier changes in
 * place.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SolvoRio.Library.DBLayer;
using SolvoRio.Library_Resources.RA_Tools;
using SolvoRio.PKNet_Depot.ApplClass;

namespace SolvoRio.PKNet_Tools.DBSync
{
    /// <summary>Lists the program's tables; Sync creates the missing tables and columns.</summary>
    public class Database_Sync : Form
    {
        /// <summary>Each table of the program: database, table, its columns (all varchar).</summary>
        static readonly string[][] DB_Structure =
        {
            new[] { "SystemDB", "Company_Profile", "Name,OnlineID,UserID,Password" },
            new[] { "SystemDB", "Lic_Profile", "Product,LicenseNo,DLL_Control" },
            new[] { "SystemDB", "Booking", "DocNo,BookingNo,BLNo,ShippingAgent,VesselName,SCNNo,ContainerNo,CTSize,ExpectedDate" },
            new[] { "SystemDB", "CT_Record", "ContainerNo,BookingNo,MoveType,MoveDate,Haulier,Uploaded" },
            new[] { "TableDB", "TransportCompany", "Code,Name" },
            new[] { "TableDB", "ShippingAgent", "Code,Name" },
            new[] { "TableDB", "ForwardingAgent", "Code,Name" },
            new[] { "TableDB", "SCN", "SCNNo,VesselName,Voyage,ETA" },
            new[] { "TableDB", "CodeTable", "Source,Category,Code,Description" },
        };

        public Database_Sync()
        {
            Text = "DB Structure Sync";
            Size = new Size(420, 360);
            StartPosition = FormStartPosition.CenterScreen;
            ListBox lstTable = new ListBox { Dock = DockStyle.Fill };
            // For example, "TableDB.TransportCompany (Code,Name)".
            foreach (string[] table in DB_Structure) lstTable.Items.Add(table[0] + "." + table[1] + " (" + table[2] + ")");
            Button btnSync = new Button { Text = "Sync", Dock = DockStyle.Bottom };
            btnSync.Click += delegate
            {
                if (Sync_Database())
                {
                    MessageBox.Show("DB structure is synchronized.", "DB Structure Sync");
                    // This closes the form when it was opened modally. After a failure the form
                    // stays open, so Sync can be pressed again.
                    DialogResult = DialogResult.OK;
                }
                else
                    MessageBox.Show("Fail to sync DB structure!", "DB Structure Sync");
            };
            Controls.Add(lstTable);
            Controls.Add(btnSync);
        }

        /// <summary>
        /// Creates each missing table and column, then writes the installed ApplTools version
        /// into Lic_Profile.DLL_Control.
        /// </summary>
        public bool Sync_Database()
        {
            foreach (string DB_Name in new[] { "SystemDB", "TableDB" })
            {
                // Each database gets a new connection. Table and column names are put into the SQL
                // as written in DB_Structure.
                DBLayer_Connection DBAccess = new DBLayer_Connection();
                if (!DBAccess.Open_DBConnection(DB_Name)) return false;
                foreach (string[] table in DB_Structure)
                {
                    if (table[0] != DB_Name) continue;
                    string[] Columns = table[2].Split(',');
                    DataSet ds = new DataSet();
                    // where 1 = 0 returns the columns without rows. A probe that fails for any
                    // reason leads to create table.
                    if (!DBAccess.GetTableRecords("Columns", "select * from " + table[1] + " where 1 = 0", ref ds))
                    {
                        // For example, Code,Name in TransportCompany gives "create table
                        // TransportCompany (Code varchar, Name varchar)".
                        if (!DBAccess.DBExecuteNonQuery("create table " + table[1] + " (" + string.Join(" varchar, ", Columns) + " varchar)")) return false;
                        continue;
                    }
                    foreach (string Column in Columns)
                    {
                        // DataColumnCollection.Contains ignores case, so a column that differs
                        // only in case is not added again.
                        if (!ds.Tables["Columns"].Columns.Contains(Column) && !DBAccess.DBExecuteNonQuery("alter table " + table[1] + " add " + Column + " varchar")) return false;
                    }
                }
                // The version is written only during the pass over the database named by
                // cProfile_DBName. If that name is neither of the two, no version is written.
                if (DB_Name == Depot_TableInfo.System_TableName.cProfile_DBName
                    && !DBAccess.Save_Record(Depot_TableInfo.System_TableName.Lic_Profile, 0, new[] { "DLL_Control" }, CommonUse.Get_DLL_Version("SolvoRio.PKNet_Depot.ApplTools.dll"))) return false;
            }
            return true;
        }
    }
}

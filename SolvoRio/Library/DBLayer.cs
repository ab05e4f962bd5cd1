using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;

namespace SolvoRio.Library.DBLayer
{
    /// <summary>
    /// One open connection, made through the provider that its connection string names.
    /// Values given to a call bind to @p0, @p1, ... in its SQL.
    /// </summary>
    public class DBLayer_Connection
    {
        DbConnection DBConn;

        public bool Open_DBConnection(string DB_Name)
        {
            try
            {
                ConnectionStringSettings cSetting = ConfigurationManager.ConnectionStrings[DB_Name];
                DbConnection cConn = DbProviderFactories.GetFactory(cSetting.ProviderName).CreateConnection();
                cConn.ConnectionString = cSetting.ConnectionString;
                cConn.Open();
                if (DBConn != null) DBConn.Dispose();
                DBConn = cConn;
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>Opens DB_Name; when it can't, says so and gives null.</summary>
        public static DBLayer_Connection Open_DB(string DB_Name)
        {
            DBLayer_Connection DBAccess = new DBLayer_Connection();
            if (DBAccess.Open_DBConnection(DB_Name)) return DBAccess;
            MessageBox.Show("Fail to connect to database", "Open Connection");
            return null;
        }

        DbCommand New_Command(string strSQL, object[] values)
        {
            DbCommand cmd = DBConn.CreateCommand();
            cmd.CommandText = strSQL;
            for (int i = 0; i < values.Length; i++)
            {
                DbParameter param = cmd.CreateParameter();
                param.ParameterName = "@p" + i;
                param.Value = values[i] ?? DBNull.Value;
                cmd.Parameters.Add(param);
            }
            return cmd;
        }

        /// <summary>Fills table TableName of ds afresh with the rows of strSQL; false on an error.</summary>
        public bool GetTableRecords(string TableName, string strSQL, ref DataSet ds, params object[] values)
        {
            try
            {
                DataTable table = new DataTable(TableName);
                using (DbCommand cmd = New_Command(strSQL, values))
                using (DbDataReader reader = cmd.ExecuteReader())
                {
                    table.Load(reader);
                }
                if (ds.Tables.Contains(TableName)) ds.Tables.Remove(TableName);
                ds.Tables.Add(table);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>The rows of strSQL; an empty table on an error.</summary>
        public DataTable Get_Table(string strSQL, params object[] values)
        {
            DataSet ds = new DataSet();
            return GetTableRecords("Table", strSQL, ref ds, values) ? ds.Tables["Table"] : new DataTable();
        }

        /// <summary>
        /// Writes the values into the rows of TableName whose first KeyCount columns hold them
        /// (every row when KeyCount is 0), or adds a row when there is none.
        /// </summary>
        public bool Save_Record(string TableName, int KeyCount, string[] Columns, params object[] values)
        {
            string strWhere = "";
            object[] keys = new object[KeyCount];
            for (int i = 0; i < KeyCount; i++)
            {
                strWhere += (i == 0 ? " where " : " and ") + Columns[i] + " = @p" + i;
                keys[i] = values[i];
            }
            DataTable count = Get_Table("select count(*) from " + TableName + strWhere, keys);
            if (count.Rows.Count == 0) return false;

            string strSQL;
            if (Convert.ToInt32(count.Rows[0][0]) == 0)
            {
                strSQL = Insert_SQL(TableName, Columns);
            }
            else
            {
                string strSet = "";
                for (int i = 0; i < Columns.Length; i++) strSet += (i == 0 ? "" : ", ") + Columns[i] + " = @p" + i;
                strSQL = "update " + TableName + " set " + strSet + strWhere;
            }
            return DBExecuteNonQuery(strSQL, values);
        }

        static string Insert_SQL(string TableName, string[] Columns)
        {
            string strValues = "";
            for (int i = 0; i < Columns.Length; i++) strValues += (i == 0 ? "" : ", ") + "@p" + i;
            return "insert into " + TableName + " (" + string.Join(", ", Columns) + ") values (" + strValues + ")";
        }

        /// <summary>Adds each row of Rows to TableName, with the values of the named columns.</summary>
        public bool Insert_Records(string TableName, string[] Columns, DataTable Rows)
        {
            foreach (DataRow row in Rows.Rows)
            {
                if (!DBExecuteNonQuery(Insert_SQL(TableName, Columns), Array.ConvertAll(Columns, c => (object)row[c].ToString()))) return false;
            }
            return true;
        }

        public bool DBExecuteNonQuery(string strSQL, params object[] values)
        {
            try
            {
                using (DbCommand cmd = New_Command(strSQL, values))
                {
                    cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
    }

    public class DBLayer_Value
    {
        public string DB_Name = "";
        public string DBTableName = "";
        public DBLayer_Connection DBConnect;
        public DataSet DBDataset = new DataSet();
    }
}

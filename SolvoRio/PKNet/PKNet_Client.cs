using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Net;

namespace SolvoRio.PKNet.ProfileClass
{
    /// <summary>The credentials that every call to the PKNet service sends.</summary>
    public static class PKNet_UserProfile
    {
        public static string PKNet_OnlineID = "";
        public static string PKNet_UserID = "";
        public static string PKNet_Password = "";
        public static string PKNet_Category = "";
    }

    /// <summary>
    /// The PKNet download service at the PKNet_Service setting: a table's rows are read with GET
    /// and written back with POST. Each call gives the HTTP status, 0 when there is no connection.
    /// </summary>
    public static class PKNet_Client
    {
        /// <summary>The rows of Table whose columns hold the given (column, value) pairs.</summary>
        public static int Get_Table(string Table, out DataTable Result, params string[] Filters)
        {
            return Send(Table, Filters, null, out Result);
        }

        /// <summary>Posts the rows to the service's table of the same name.</summary>
        public static int Post_Table(DataTable Rows)
        {
            DataTable Result;
            return Send(Rows.TableName, new string[0], Rows, out Result);
        }

        static int Send(string Table, string[] Filters, DataTable Rows, out DataTable Result)
        {
            Result = new DataTable(Table);
            string strURL = ConfigurationManager.AppSettings["PKNet_Service"] + "/" + Table
                + "?OnlineID=" + Uri.EscapeDataString(PKNet_UserProfile.PKNet_OnlineID)
                + "&UserID=" + Uri.EscapeDataString(PKNet_UserProfile.PKNet_UserID)
                + "&Password=" + Uri.EscapeDataString(PKNet_UserProfile.PKNet_Password);
            for (int i = 0; i + 1 < Filters.Length; i += 2)
                strURL += "&" + Uri.EscapeDataString(Filters[i]) + "=" + Uri.EscapeDataString(Filters[i + 1]);
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(strURL);
                if (Rows != null)
                {
                    request.Method = "POST";
                    DataSet body = new DataSet();
                    body.Tables.Add(Rows.Copy());
                    using (Stream stream = request.GetRequestStream()) body.WriteXml(stream, XmlWriteMode.WriteSchema);
                }
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    if (Rows == null)
                    {
                        DataSet ds = new DataSet();
                        using (Stream stream = response.GetResponseStream()) ds.ReadXml(stream);
                        if (ds.Tables.Contains(Table)) Result = ds.Tables[Table];
                    }
                    return (int)response.StatusCode;
                }
            }
            catch (WebException ex)
            {
                HttpWebResponse response = ex.Response as HttpWebResponse;
                return response == null ? 0 : (int)response.StatusCode;
            }
        }
    }
}

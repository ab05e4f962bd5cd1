// Stand-in for the PKNet download service (the WCF service that MainCenter checks and the
// modules read from and write to), which also stands for the licence server: it refuses every
// licence. It listens on 127.0.0.1 and holds its tables in memory, loaded at its start from the
// DataSet XML files of its data/ folder.
//   GET  {service}                      200: the connection check
//   GET  {service}/{Table}?OnlineID=..&UserID=..&Password=..&{Column}={Value}..
//        401 for an unknown account, else the rows whose named columns hold the values
//   POST {service}/{Table}?... with a DataSet XML body: in a table loaded from data/ (Document) each
//        row replaces the held row with the same first-column value, or is added; a table that is
//        only received (ContainerStatus) keeps every row posted, each one movement
//   {Table} License: 403, always
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;

namespace PKNetServer
{
    public class Server
    {
        public readonly DataSet Tables = new DataSet();
        readonly string[] loaded;
        readonly HttpListener listener = new HttpListener();
        string basePath;

        public Server(string dataFolder)
        {
            foreach (string file in Directory.GetFiles(dataFolder, "*.xml"))
            {
                DataSet ds = new DataSet();
                ds.ReadXml(file);
                Tables.Merge(ds);
            }
            loaded = Tables.Tables.Cast<DataTable>().Select(t => t.TableName).ToArray();
        }

        /// <summary>Serves at the service address, e.g. http://127.0.0.1:3035/PKNet_WCFDownloadData/DownloadService.svc.</summary>
        public void Start(string serviceUrl)
        {
            Uri uri = new Uri(serviceUrl);
            basePath = uri.AbsolutePath.TrimEnd('/');
            listener.Prefixes.Add(uri.GetLeftPart(UriPartial.Authority) + "/");
            listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        void Listen()
        {
            while (true)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch { return; }
                try { Handle(context.Request, context.Response); }
                catch (Exception ex) { Console.Error.WriteLine(ex); context.Response.StatusCode = 500; }
                context.Response.Close();
            }
        }

        void Handle(HttpListenerRequest request, HttpListenerResponse response)
        {
            string path = request.Url.AbsolutePath.TrimEnd('/');
            if (!path.StartsWith(basePath, StringComparison.OrdinalIgnoreCase)) { response.StatusCode = 404; return; }
            string table = path.Substring(basePath.Length).Trim('/');
            if (table == "") { Write(response, Encoding.UTF8.GetBytes("PKNet download service")); return; }
            if (table == "License") { response.StatusCode = 403; return; }

            var query = request.QueryString;
            lock (Tables)
            {
                bool known = Tables.Tables.Contains("Account") && Tables.Tables["Account"].Rows.Cast<DataRow>().Any(r =>
                    r["OnlineID"].ToString() == query["OnlineID"] && r["UserID"].ToString() == query["UserID"] && r["Password"].ToString() == query["Password"]);
                if (!known) { response.StatusCode = 401; return; }

                if (request.HttpMethod == "POST")
                {
                    DataSet body = new DataSet();
                    body.ReadXml(request.InputStream);
                    foreach (DataTable rows in body.Tables) Replace(rows);
                    return;
                }
                if (!Tables.Tables.Contains(table)) { response.StatusCode = 404; return; }
                DataTable held = Tables.Tables[table];
                DataTable result = held.Clone();
                foreach (DataRow row in held.Rows)
                {
                    if (query.AllKeys.All(key => key == null || !held.Columns.Contains(key) || row[key].ToString() == query[key])) result.ImportRow(row);
                }
                DataSet answer = new DataSet();
                answer.Tables.Add(result);
                MemoryStream stream = new MemoryStream();
                answer.WriteXml(stream, XmlWriteMode.WriteSchema);
                Write(response, stream.ToArray());
            }
        }

        void Replace(DataTable rows)
        {
            if (!Tables.Tables.Contains(rows.TableName)) Tables.Tables.Add(rows.Clone());
            DataTable held = Tables.Tables[rows.TableName];
            bool keyed = loaded.Contains(rows.TableName);
            foreach (DataRow row in rows.Rows)
            {
                DataRow old = keyed ? held.Rows.Cast<DataRow>().FirstOrDefault(r => r[0].ToString() == row[0].ToString()) : null;
                if (old == null) { held.ImportRow(row); continue; }
                foreach (DataColumn column in rows.Columns)
                {
                    if (held.Columns.Contains(column.ColumnName)) old[column.ColumnName] = row[column];
                }
            }
        }

        static void Write(HttpListenerResponse response, byte[] body)
        {
            response.StatusCode = 200;
            response.ContentLength64 = body.Length;
            response.OutputStream.Write(body, 0, body.Length);
        }

        static void Main(string[] args)
        {
            string serviceUrl = args.Length > 0 ? args[0] : "http://127.0.0.1:3035/PKNet_WCFDownloadData/DownloadService.svc";
            Server server = new Server(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data"));
            server.Start(serviceUrl);
            Console.WriteLine("PKNet service stand-in at " + serviceUrl);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}

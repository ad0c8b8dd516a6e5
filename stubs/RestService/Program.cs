// Stands in for the program's REST service at Settings.ServiceHost (StaticData.CheckServer / BeginAsync / FillDataFromServer),
// answering from the server database through SqlClient:
//   GET  /api/Codes/IsServerRun         200 when the server database opens, 503 otherwise
//   POST /api/Codes/PostData            runs {"param":{"sql","sCommand"},"paramaerts":[{"name","type","val"}]} (200, or 500 with the error)
//   GET  /api/Codes/FillData?filename=T {"data":[rows of table T]}
// Usage: dotnet RestService.dll --port 8090 --connection "Data Source=127.0.0.1,1433;Initial Catalog=...;User ID=sa;Password=..."
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

static class Program
{
    static string connection;

    static int Main(string[] args)
    {
        var port = 8090;
        for (var i = 0; i + 1 < args.Length; i += 2)
        {
            if (args[i] == "--port") port = int.Parse(args[i + 1]);
            else if (args[i] == "--connection") connection = args[i + 1];
        }
        if (string.IsNullOrEmpty(connection))
        {
            Console.Error.WriteLine("usage: RestService --port N --connection \"<SqlClient connection string of the server database>\"");
            return 2;
        }
        var listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        listener.Start();
        Console.WriteLine("REST service on 127.0.0.1:" + port);
        while (true)
        {
            var ctx = listener.GetContext();
            System.Threading.Tasks.Task.Run(() => Handle(ctx));
        }
    }

    static void Handle(HttpListenerContext ctx)
    {
        int status;
        string body;
        try
        {
            var path = ctx.Request.Url.AbsolutePath.TrimEnd('/').ToLowerInvariant();
            if (path == "/api/codes/isserverrun")
            {
                try
                {
                    using (var conn = new SqlConnection(connection)) conn.Open();
                    status = 200; body = "true";
                }
                catch (SqlException ex) { status = 503; body = ex.Message; }
            }
            else if (path == "/api/codes/postdata" && ctx.Request.HttpMethod == "POST")
            {
                string text;
                using (var rd = new StreamReader(ctx.Request.InputStream, Encoding.UTF8)) text = rd.ReadToEnd();
                PostData(text);
                status = 200; body = "true";
            }
            else if (path == "/api/codes/filldata")
            {
                status = 200; body = FillData(ctx.Request.QueryString["filename"]);
            }
            else
            {
                status = 404; body = "not found";
            }
        }
        catch (ArgumentException ex) { status = 400; body = ex.Message; }
        catch (Exception ex) { status = 500; body = ex.Message; }
        Console.WriteLine(ctx.Request.HttpMethod + " " + ctx.Request.Url.PathAndQuery + " -> " + status);
        var bytes = Encoding.UTF8.GetBytes(body);
        ctx.Response.StatusCode = status;
        ctx.Response.ContentType = body.StartsWith("{") ? "application/json; charset=utf-8" : "text/plain; charset=utf-8";
        ctx.Response.ContentLength64 = bytes.Length;
        ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
        ctx.Response.Close();
    }

    /// <summary>Runs the posted SQL with its typed parameters. The body may arrive JSON-encoded twice (a JSON string holding the JSON).</summary>
    static void PostData(string text)
    {
        var token = JToken.Parse(text);
        if (token.Type == JTokenType.String) token = JToken.Parse((string)token);
        var sql = (string)token["param"]?["sql"];
        if (string.IsNullOrWhiteSpace(sql)) throw new ArgumentException("no sql");
        var type = (CommandType)((int?)token["param"]["sCommand"] ?? (int)CommandType.Text);
        using (var conn = new SqlConnection(connection))
        using (var cmd = new SqlCommand(sql, conn) { CommandType = type })
        {
            foreach (var p in token["paramaerts"]?.Children() ?? Enumerable.Empty<JToken>())
            {
                var value = p["val"] is JValue v ? v.Value : p["val"]?.ToString();
                cmd.Parameters.Add(new SqlParameter((string)p["name"], (SqlDbType)(int)p["type"]) { Value = value ?? DBNull.Value });
            }
            conn.Open();
            cmd.ExecuteNonQuery();
        }
    }

    /// <summary>Every row of the named table as {"data":[...]}.</summary>
    static string FillData(string table)
    {
        if (table == null || !Regex.IsMatch(table, @"^\w+$")) throw new ArgumentException("bad filename");
        var dt = new DataTable(table);
        using (var conn = new SqlConnection(connection))
        using (var da = new SqlDataAdapter("SELECT * FROM [dbo].[" + table + "]", conn))
            da.Fill(dt);
        return JsonConvert.SerializeObject(new { data = dt });
    }
}

// Stands in for the SMS gateway www.oursms.net that Helper/SmsSend calls (api/sendsms.php, api/getbalance.php).
// It is an HTTP proxy on 127.0.0.1: the program reaches it unchanged through the proxy setting of its run
// (http_proxy=http://127.0.0.1:PORT, no_proxy=127.0.0.1,localhost). Each message sent is appended to the log file as one
// line: time, numbers, sender, user name, message (tab-separated); the balance is --balance minus the messages logged.
// Requests for any other host get 502. Usage: dotnet SmsGateway.dll --port 8091 --log sms.log [--balance 1000]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

static class Program
{
    const string Host = "www.oursms.net";
    static readonly object logLock = new object();
    static string log = "sms.log";
    static int balance = 1000;

    static void Main(string[] args)
    {
        var port = 8091;
        for (var i = 0; i + 1 < args.Length; i += 2)
        {
            if (args[i] == "--port") port = int.Parse(args[i + 1]);
            else if (args[i] == "--log") log = args[i + 1];
            else if (args[i] == "--balance") balance = int.Parse(args[i + 1]);
        }
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine("SMS gateway proxy on 127.0.0.1:" + port + ", log " + Path.GetFullPath(log));
        while (true)
        {
            var client = listener.AcceptTcpClient();
            Task.Run(() => Serve(client));
        }
    }

    static void Serve(TcpClient client)
    {
        using (client)
        using (var stream = client.GetStream())
        {
            try
            {
                var head = ReadHead(stream);
                var lines = head.Split(new[] { "\r\n" }, StringSplitOptions.None);
                var parts = lines[0].Split(' ');
                var headers = lines.Skip(1).Where(l => l.Contains(":"))
                    .ToDictionary(l => l.Substring(0, l.IndexOf(':')).Trim(), l => l.Substring(l.IndexOf(':') + 1).Trim(), StringComparer.OrdinalIgnoreCase);
                string hostHeader;
                headers.TryGetValue("Host", out hostHeader);
                // A proxy gets the absolute URL; a direct request the path and a Host header.
                var url = parts[1].StartsWith("http://") ? new Uri(parts[1]) : new Uri("http://" + (hostHeader ?? "localhost") + parts[1]);
                int status;
                string body;
                if (!url.Host.Equals(Host, StringComparison.OrdinalIgnoreCase))
                {
                    status = 502; body = "only " + Host + " is served here";
                }
                else
                {
                    var query = Query(url.Query);
                    switch (url.AbsolutePath.ToLowerInvariant())
                    {
                        case "/api/sendsms.php":
                            status = 200; body = Send(query);
                            break;
                        case "/api/getbalance.php":
                            status = 200; body = Balance().ToString();
                            break;
                        default:
                            status = 404; body = "not found";
                            break;
                    }
                }
                Console.WriteLine(parts[0] + " " + url.GetLeftPart(UriPartial.Path) + " -> " + status);
                var bytes = Encoding.UTF8.GetBytes(body);
                var reply = Encoding.ASCII.GetBytes("HTTP/1.1 " + status + " " + (status == 200 ? "OK" : "Error") + "\r\n" +
                    "Content-Type: " + (body.StartsWith("<") ? "text/xml" : "text/plain") + "; charset=utf-8\r\n" +
                    "Content-Length: " + bytes.Length + "\r\nConnection: close\r\n\r\n");
                stream.Write(reply, 0, reply.Length);
                stream.Write(bytes, 0, bytes.Length);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex.Message);
            }
        }
    }

    static string ReadHead(Stream stream)
    {
        var sb = new StringBuilder();
        var b = new byte[1];
        while (!sb.ToString().EndsWith("\r\n\r\n") && stream.Read(b, 0, 1) == 1)
            sb.Append((char)b[0]);
        return sb.ToString();
    }

    static Dictionary<string, string> Query(string query)
    {
        var result = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        foreach (var pair in query.TrimStart('?').Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
        {
            var i = pair.IndexOf('=');
            var key = Uri.UnescapeDataString(i < 0 ? pair : pair.Substring(0, i));
            result[key] = i < 0 ? "" : Uri.UnescapeDataString(pair.Substring(i + 1).Replace('+', ' '));
        }
        return result;
    }

    static string Get(Dictionary<string, string> q, string key)
    {
        string v;
        return q.TryGetValue(key, out v) ? v : "";
    }

    static string Send(Dictionary<string, string> q)
    {
        var numbers = Get(q, "numbers").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        int left;
        lock (logLock)
        {
            File.AppendAllText(log, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + Get(q, "numbers") + "\t" + Get(q, "sender") + "\t" +
                Get(q, "username") + "\t" + Get(q, "message").Replace("\r", " ").Replace("\n", " ") + "\n", new UTF8Encoding(false));
            left = Balance();
        }
        // Same element names as the program's SendSMS reply class (Helper/SmsSend.cs).
        return "<SendSMS><Code>100</Code><MessageIs>Send Successful</MessageIs><valid>" + numbers.Length + "</valid><nvalid>0</nvalid>" +
            "<Blocked>0</Blocked><Repeated>0</Repeated><lastuserpoints>" + (left + numbers.Length) + "</lastuserpoints>" +
            "<SMSNUmber>" + numbers.Length + "</SMSNUmber><totalcout>" + numbers.Length + "</totalcout>" +
            "<currentuserpoints>" + left + "</currentuserpoints><totalsentnumbers>" + numbers.Length + "</totalsentnumbers></SendSMS>";
    }

    static int Balance()
    {
        lock (logLock)
            return balance - (File.Exists(log) ? File.ReadAllLines(log, Encoding.UTF8).Count(l => l.Length > 0) : 0);
    }
}

// Stand-in for the operator's head-end: the HTTP server on 127.0.0.1, its routes and the start.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace HeadEnd
{
    /// <summary>
    /// One request as the handlers see it: path, query, headers and the whole body.
    /// </summary>
    public class Request
    {
        public string Method { get; set; }
        public string Path { get; set; }
        public NameValueCollection Query { get; set; }
        public NameValueCollection Headers { get; set; }
        public byte[] Body { get; set; }
        public string RemoteAddress { get; set; }
        public string Text => Encoding.UTF8.GetString(Body);
    }

    public class Reply
    {
        public int Status { get; set; } = 200;
        public string ContentType { get; set; } = "application/octet-stream";
        public byte[] Body { get; set; } = new byte[0];

        public static Reply Bytes(byte[] body, string contentType = "application/octet-stream", int status = 200) => new Reply { Body = body ?? new byte[0], ContentType = contentType, Status = status };
        public static Reply Text(string text, string contentType = "text/plain", int status = 200) => Bytes(Encoding.UTF8.GetBytes(text), contentType, status);
        public static Reply Json(object value, int status = 200) => Text(JsonConvert.SerializeObject(value), "application/json", status);
        public static Reply Code(int status, string text = "") => Text(text, "text/plain", status);
    }

    /// <summary>
    /// The server: routes a path prefix to its handler, and runs every handler under the state's
    /// lock, so requests change the in-memory state one at a time.
    /// </summary>
    public class Server : IDisposable
    {
        private readonly HttpListener _Listener = new HttpListener();
        private readonly List<(string Prefix, Func<Request, Reply> Handle)> _Routes;

        public State State { get; }
        public int Port { get; }
        public string Address => $"127.0.0.1:{this.Port}";

        public Server(string dataFile, int port)
        {
            this.Port = port;
            this.State = State.Load(dataFile, this.Address);
            var gateway = new Gateway(this.State);
            var iptv = new IptvCgi(this.State);
            var media = new Media(this.State);
            var proto = new ProtoCgi(this.State);
            var search = new Search(this.State);
            var stb = new Stb(this.State);
            var admin = new AdminService(this.State);
            this._Routes = new List<(string, Func<Request, Reply>)>
            {
                ("/api/", gateway.Handle),
                ("/cgi-bin/packageinformation_cgi", proto.PackageInformation),
                ("/cgi-bin/subscriber_cgi", proto.Subscriber),
                ("/cgi-bin/iptvsubscriber_cgi", proto.IptvSubscriber),
                ("/cgi-bin/iptvbase_cgi", proto.IptvBase),
                ("/cgi-bin/station_cgi", proto.Station),
                ("/cgi-bin/hlspackagesettings_cgi", proto.HlsPackages),
                ("/UniversalSearch/Search/", search.Handle),
                ("/CommandLinkHandler/STB/", stb.Handle),
                ("/cgi-bin/iptv_cgi", iptv.Handle),
                ("/ap-fcgi/iptv_cgi", iptv.Handle),
                ("/iptv_cgi", iptv.Handle),
                ("/cgi-bin/iptv_json_cgi", iptv.Handle),
                ("/ap-cgi/StreamingTVAuthentication_v2", iptv.StreamingAuthentication),
                ("/images/IPTVStationLogos/", media.Logo),
                ("/ProgramPosterHandler/", media.Poster),
                ("/vhls/", media.Playlist),
                ("/LogUpdates/", media.LogUpload),
                ("/adminService", admin.Handle),
                ("/headend/", this.Control),
            };
        }

        /// <summary>
        /// headend/state: what requests have changed, for tests to check.
        /// </summary>
        private Reply Control(Request request)
        {
            return Reply.Json(new
            {
                Subscribers = this.State.Subscribers.Select(s => new { s.Id, s.Paid, Rentals = s.Rentals.Keys, s.VodPositions }),
                Devices = this.State.Devices.Values,
                Logs = this.State.Logs.Count,
                Boxes = this.State.Boxes.Values.Select(b => new { b.Data.Mac, Subscriber = b.Subscriber.Id, b.Channel, b.PlayingRecording, b.PoweredOn, Recordings = b.Recordings.Select(r => new { r.Id, r.Airing.Show.Title, r.Deleted, r.Protected, r.Folder, r.PlayedSeconds }), SeriesRules = b.SeriesRules.Select(r => new { r.Id, r.Title, r.Priority }), Folders = b.Folders, b.Settings })
            });
        }

        public Server Start()
        {
            this._Listener.Prefixes.Add($"http://{this.Address}/");
            this._Listener.Start();
            Task.Run(this.Loop);
            return this;
        }

        private async Task Loop()
        {
            while (this._Listener.IsListening)
            {
                HttpListenerContext context;
                try { context = await this._Listener.GetContextAsync(); }
                catch (Exception) { return; }
                _ = Task.Run(() => this.Answer(context));
            }
        }

        private void Answer(HttpListenerContext context)
        {
            Reply reply;
            var request = new Request();
            try
            {
                using var body = new MemoryStream();
                context.Request.InputStream.CopyTo(body);
                request.Method = context.Request.HttpMethod;
                request.Path = context.Request.Url.AbsolutePath;
                request.Query = context.Request.QueryString;
                request.Headers = context.Request.Headers;
                request.Body = body.ToArray();
                request.RemoteAddress = context.Request.RemoteEndPoint?.Address.ToString();
                var route = this._Routes.FirstOrDefault(r => request.Path.StartsWith(r.Prefix, StringComparison.OrdinalIgnoreCase));
                // Head-ends before 20.1 have no cgi-bin (TorraLix) services: the app falls back to CommandLink.
                if (route.Handle == null || (request.Path.StartsWith("/cgi-bin/") && this.State.IptvVersion < new Version(20, 1)))
                    reply = Reply.Code(404, "Not found");
                else
                    lock (this.State)
                        reply = route.Handle(request) ?? Reply.Code(404, "Not found");
            }
            catch (Exception e)
            {
                Console.Error.WriteLine($"{request.Method} {request.Path}: {e}");
                reply = Reply.Code(500, e.Message);
            }
            Console.WriteLine($"{DateTime.Now:HH:mm:ss} {request.Method} {request.Path}{context.Request.Url.Query} -> {reply.Status} ({reply.Body.Length} bytes)");
            try
            {
                context.Response.StatusCode = reply.Status;
                context.Response.ContentType = reply.ContentType;
                context.Response.ContentLength64 = reply.Body.Length;
                context.Response.OutputStream.Write(reply.Body, 0, reply.Body.Length);
                context.Response.Close();
            }
            catch (Exception) { }
        }

        public void Dispose()
        {
            this._Listener.Close();
        }
    }

    public static class Program
    {
        /// <summary>
        /// HeadEnd [port] [data file]; the port also comes from HEADEND_PORT and the file from
        /// HEADEND_DATA.
        /// </summary>
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : int.TryParse(Environment.GetEnvironmentVariable("HEADEND_PORT"), out var p) ? p : 8085;
            string dataFile = args.Length > 1 ? args[1] : Environment.GetEnvironmentVariable("HEADEND_DATA") ?? Path.Combine(AppContext.BaseDirectory, "data", "headend.json");
            using var server = new Server(dataFile, port).Start();
            Console.WriteLine($"HeadEnd on http://{server.Address}/ from {dataFile}; pairing codes {string.Join(", ", server.State.Subscribers.Select(s => s.PairingCode))}");
            Console.WriteLine("Press Ctrl+C to stop.");
            var stop = new System.Threading.ManualResetEventSlim();
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
            AppDomain.CurrentDomain.ProcessExit += (s, e) => stop.Set();
            stop.Wait();
        }
    }
}

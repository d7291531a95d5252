// Stand-in for the game's resource (hot update) web server, which is not rebuilt here: a plain
// local HTTP server on 127.0.0.1 only. Not the real server's code. It serves one folder (--resource-dir)
// as every channel's resource set, at GameDefines.WebUrl + "GameData/<channel>_<version>/":
//   monvzhilian.txt   the file list, one line "path|md5|size": the channel's archive "<channel>.upk";
//   <channel>.upk     the folder packed (the UPK stand-in's format), e.g. tables/g_loc_text_table.bytes.
// Anything else is 404.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using ELSANIA.Compress.UPK;

namespace GameServerStandIn
{
    public sealed class ResourceServer
    {
        const string ListFile = "monvzhilian.txt";
        readonly HttpListener listener = new HttpListener();
        readonly Dictionary<string, int> served = new Dictionary<string, int>();

        /// <summary>The folder served as the resource set.</summary>
        public readonly string Folder;
        public readonly int Port;

        /// <summary>Port 0 takes a free port.</summary>
        public ResourceServer(int port, string folder)
        {
            Folder = folder;
            if (port == 0)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            Port = port;
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Program.Background(Serve);
        }

        /// <summary>How often a file of the set (e.g. "android_alipay.upk") has been fetched.</summary>
        public int Served(string file)
        {
            lock (served)
            {
                int n;
                return served.TryGetValue(file, out n) ? n : 0;
            }
        }

        public void Stop()
        {
            listener.Close();
        }

        void Serve()
        {
            while (true)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); }
                catch (Exception) { return; }
                // GameData/<channel>_<version>/<file>
                string[] parts = ctx.Request.Url.AbsolutePath.Trim('/').Split('/');
                byte[] body = null;
                if (parts.Length == 3 && parts[0] == "GameData" && parts[1].LastIndexOf('_') > 0)
                {
                    string upk = parts[1].Substring(0, parts[1].LastIndexOf('_')) + ".upk";
                    if (parts[2] == ListFile || parts[2] == upk)
                    {
                        byte[] packed = Pack();
                        body = parts[2] == upk ? packed
                            : Encoding.UTF8.GetBytes(upk + "|" + Convert.ToHexString(MD5.HashData(packed)).ToLowerInvariant() + "|" + packed.Length + "\n");
                        lock (served) served[parts[2]] = Served(parts[2]) + 1;
                    }
                }
                Console.WriteLine("[resources] GET " + ctx.Request.Url.AbsolutePath + (body == null ? ": not found" : ""));
                ctx.Response.StatusCode = body == null ? 404 : 200;
                try
                {
                    if (body != null) ctx.Response.OutputStream.Write(body, 0, body.Length);
                    ctx.Response.Close();
                }
                catch (Exception e) when (e is HttpListenerException || e is IOException) { }
            }
        }

        /// <summary>The folder as the channel's archive.</summary>
        byte[] Pack()
        {
            string file = Path.GetTempFileName();
            try
            {
                UPKFolder.PackFolder(Folder, file);
                return File.ReadAllBytes(file);
            }
            finally { File.Delete(file); }
        }
    }
}

// Stand-in for xsp4, the web server of Mono: Debian's mono-xsp4 4.2 cannot start on Mono 6.8 (its Server class
// needs Mono.Security.Protocol.Tls, which Mono 6.8 no longer has). Same options as xsp4 (--address, --port, --root);
// requests are taken by HttpListener and run by ASP.NET (System.Web.Hosting) in the application's own domain.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace XspHost
{
    public class Program
    {
        public static int Main(string[] args)
        {
            string address = "127.0.0.1", port = "8080", root = Directory.GetCurrentDirectory();
            // Only --address, --port and --root are read, taken as name-value pairs, so any other
            // argument is skipped along with the value after it; xsp4 itself also accepts options
            // such as --applications and --nonstop.
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--address") address = args[i + 1];
                else if (args[i] == "--port") port = args[i + 1];
                else if (args[i] == "--root") root = args[i + 1];
            }
            root = Path.GetFullPath(root);
            // the application's domain loads this assembly from the application's bin folder
            string self = typeof(Program).Assembly.Location;
            string copy = Path.Combine(root, "bin", Path.GetFileName(self));
            if (!File.Exists(copy) || File.GetLastWriteTimeUtc(copy) < File.GetLastWriteTimeUtc(self))
                File.Copy(self, copy, true);
            Host host = (Host)ApplicationHost.CreateApplicationHost(typeof(Host), "/", root);
            host.Start("http://" + address + ":" + port + "/");
            Console.WriteLine("Listening on http://{0}:{1}/, root {2}", address, port, root);
            // The process keeps running until it is killed, whereas xsp4 without --nonstop stops
            // when Return is pressed.
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }

    /// <summary>在 ASP.NET 应用程序域中接收请求</summary>
    public class Host : MarshalByRefObject
    {
        private HttpListener listener;

        public override object InitializeLifetimeService()
        {
            return null;
        }

        public void Start(string prefix)
        {
            listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(Loop) { IsBackground = true }.Start();
        }

        private void Loop()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context = listener.GetContext();
                ThreadPool.QueueUserWorkItem(c => HttpRuntime.ProcessRequest(new ListenerWorkerRequest((HttpListenerContext)c)), context);
            }
        }
    }

    /// <summary>一个 HttpListener 请求交给 ASP.NET</summary>
    public class ListenerWorkerRequest : SimpleWorkerRequest
    {
        private readonly HttpListenerContext context;
        private readonly string path, filePath;

        public ListenerWorkerRequest(HttpListenerContext context)
            : base(context.Request.Url.AbsolutePath.TrimStart('/'), context.Request.Url.Query.TrimStart('?'), null)
        {
            this.context = context;
            path = filePath = Uri.UnescapeDataString(context.Request.Url.AbsolutePath);
            // "/x.asmx/Method": the file is the first part of the path that is a file, the rest is path info
            for (int i = path.IndexOf('/', 1); i > 0; i = path.IndexOf('/', i + 1))
                if (File.Exists(Path.Combine(HttpRuntime.AppDomainAppPath, path.Substring(1, i - 1))))
                {
                    filePath = path.Substring(0, i);
                    break;
                }
        }

        public override string GetUriPath() { return path; }
        public override string GetFilePath() { return filePath; }
        public override string GetPathInfo() { return path.Substring(filePath.Length); }
        public override string GetFilePathTranslated() { return Path.Combine(HttpRuntime.AppDomainAppPath, filePath.Substring(1)); }

        public override string GetHttpVerbName() { return context.Request.HttpMethod; }
        public override string GetHttpVersion() { return "HTTP/" + context.Request.ProtocolVersion; }
        public override string GetRawUrl() { return context.Request.RawUrl; }
        public override string GetRemoteAddress() { return context.Request.RemoteEndPoint.Address.ToString(); }
        public override int GetRemotePort() { return context.Request.RemoteEndPoint.Port; }
        public override string GetLocalAddress() { return context.Request.LocalEndPoint.Address.ToString(); }
        public override int GetLocalPort() { return context.Request.LocalEndPoint.Port; }
        public override string GetKnownRequestHeader(int index) { return context.Request.Headers[GetKnownRequestHeaderName(index)]; }
        public override string GetUnknownRequestHeader(string name) { return context.Request.Headers[name]; }

        public override string[][] GetUnknownRequestHeaders()
        {
            List<string[]> headers = new List<string[]>();
            foreach (string name in context.Request.Headers.AllKeys)
                if (GetKnownRequestHeaderIndex(name) < 0)
                    headers.Add(new[] { name, context.Request.Headers[name] });
            return headers.ToArray();
        }

        public override bool IsEntireEntityBodyIsPreloaded() { return false; }
        public override byte[] GetPreloadedEntityBody() { return null; }
        public override int ReadEntityBody(byte[] buffer, int size) { return context.Request.InputStream.Read(buffer, 0, size); }

        public override void SendStatus(int statusCode, string statusDescription)
        {
            context.Response.StatusCode = statusCode;
            context.Response.StatusDescription = statusDescription;
        }

        public override void SendKnownResponseHeader(int index, string value)
        {
            SendUnknownResponseHeader(GetKnownResponseHeaderName(index), value);
        }

        public override void SendUnknownResponseHeader(string name, string value)
        {
            if (string.Equals(name, "Content-Length", StringComparison.OrdinalIgnoreCase))
                context.Response.ContentLength64 = long.Parse(value);
            else if (!string.Equals(name, "Transfer-Encoding", StringComparison.OrdinalIgnoreCase))
                context.Response.AddHeader(name, value);
        }

        public override void SendResponseFromMemory(byte[] data, int length) { context.Response.OutputStream.Write(data, 0, length); }

        public override void SendResponseFromFile(string filename, long offset, long length)
        {
            using (FileStream file = File.OpenRead(filename))
            {
                file.Seek(offset, SeekOrigin.Begin);
                byte[] buffer = new byte[length < 0 ? file.Length - offset : length];
                int read = file.Read(buffer, 0, buffer.Length);
                SendResponseFromMemory(buffer, read);
            }
        }

        public override void FlushResponse(bool finalFlush) { context.Response.OutputStream.Flush(); }
        public override void EndOfRequest() { context.Response.Close(); }
    }
}

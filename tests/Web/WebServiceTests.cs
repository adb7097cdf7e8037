/*
 * Starts the web service as a separate process over a fresh SQLite database, then calls it over
 * HTTP. The constructor finds the repository root and copies the site into a unique temp folder.
 * It then builds the database at the path named in Web.config, picks a free loopback port,
 * launches the host under mono and waits until that port accepts connections. Tests talk to
 * baseUrl through new WebClients, and Dispose stops the host and deletes the temp folder. xUnit
 * creates one instance per test, so each test gets its own copy, database and server.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Xunit;

namespace Tests.Web
{
    /// <summary>
    /// The web service (014) as it ships: a copy of its folder beside a seeded database at the place its
    /// Web.config names, served on 127.0.0.1 by the host the README names.
    /// </summary>
    public class WebServiceTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "webtest-" + Guid.NewGuid().ToString("N"));
        private readonly string site;
        private readonly string baseUrl;
        private readonly Process server;

        public WebServiceTests()
        {
            string repo = AppDomain.CurrentDomain.BaseDirectory;
            // Climbs one directory at a time from the test binaries. TrimEnd('/') matters because
            // GetDirectoryName("/a/b/") returns "/a/b" rather than "/a".
            while (!File.Exists(Path.Combine(repo, "Psychological.sln")))
                repo = Path.GetDirectoryName(repo.TrimEnd('/'));
            string web = Path.Combine(repo, "014_webserverxlcl");
            site = Path.Combine(dir, "014_webserverxlcl");
            Copy(web, site);

            // the database file where Web.config's SollalixConnectionString points (|DataDirectory| = <site>/App_Data)
            string config = File.ReadAllText(Path.Combine(web, "Web.config"));
            // Captures the text after "Data Source=" up to the next semicolon or quote.
            string source = Regex.Match(config, @"Data Source=([^;""]+)").Groups[1].Value;
            // Resolves the path against the copied site's App_Data rather than the source folder,
            // so the repository is left untouched.
            string db = Path.GetFullPath(source.Replace("|DataDirectory|", Path.Combine(site, "App_Data")));
            Directory.CreateDirectory(Path.GetDirectoryName(db));
            using (var conn = new System.Data.SQLite.SQLiteConnection("Data Source=" + db))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                // the program's own schema script, then one patient
                using (var script = new StreamReader(typeof(global::Data.DataHelper).Assembly.GetManifestResourceStream("Psychological.sql")))
                    cmd.CommandText = script.ReadToEnd() +
                        "insert into [Patient]([Id],[PatientNumber],[PatientName],[Sex],[Birthday],[EvaluateDate],[RegistDate],[jiuzhenkahao],[ks_num]) " +
                        "values('1', 'P0001', '张三', '1', '1990-05-01 00:00:00', '2026-12-13 09:00:00', '2026-12-13 09:00:00', 'K01', '心理科')";
                // One call runs the whole schema script and then the single patient insert that
                // the tests query by P0001.
                cmd.ExecuteNonQuery();
            }

            // Binding to port 0 makes the OS choose a free port. The listener is stopped so the
            // host can bind that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            baseUrl = "http://127.0.0.1:" + port + "/";
            // UseShellExecute must be false for the host's standard output to be redirected.
            server = Process.Start(new ProcessStartInfo("mono",
                string.Format("\"{0}\" --address 127.0.0.1 --port {1} --root \"{2}\"",
                    Path.Combine(repo, "stubs", "XspHost", "bin", "XspHost.exe"), port, site))
            { UseShellExecute = false, RedirectStandardOutput = true });
            // Retries every 200 ms. After 30 seconds the last SocketException is rethrown, which
            // fails the test setup.
            for (DateTime end = DateTime.Now.AddSeconds(30); ; System.Threading.Thread.Sleep(200))
            {
                try { using (new TcpClient("127.0.0.1", port)) break; }
                catch (SocketException) { if (DateTime.Now > end) throw; }
            }
        }

        public void Dispose()
        {
            if (!server.HasExited)
                server.Kill();
            // Waits for the host to exit so its files are released before the folder is deleted.
            server.WaitForExit(10000);
            Directory.Delete(dir, true);
        }

        private static void Copy(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string file in Directory.GetFiles(from))
                File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
            // The filter applies at every depth, so no obj or src folder is copied.
            foreach (string sub in Directory.GetDirectories(from).Where(d => Path.GetFileName(d) != "obj" && Path.GetFileName(d) != "src"))
                Copy(sub, Path.Combine(to, Path.GetFileName(sub)));
        }

        private WebClient Client()
        {
            // UTF-8 decoding keeps the Chinese patient name intact for the comparison.
            return new WebClient { Encoding = System.Text.Encoding.UTF8 };
        }

        [Fact]
        public void GetUserInfoById_ReturnsTheSeededPatient()
        {
            string xml = Client().DownloadString(baseUrl + "xinliceliang.asmx/GetUserInfoById?PatientNumber=P0001");
            var names = XDocument.Parse(xml).Descendants("PatientName").Select(e => e.Value).ToList();
            // Comparing with a one-element array also requires exactly one PatientName element.
            Assert.Equal(new[] { "张三" }, names);
        }

        [Fact]
        public void UploadedPdf_IsServedUnderWebdata()
        {
            // named as the reports name theirs: patient number, name, doctor, date
            string pdf = Path.Combine(dir, "P0001_张三_管理员_2026年12月13日 10-30.pdf");
            byte[] content = System.Text.Encoding.ASCII.GetBytes("%PDF-1.4\n% test report\n%%EOF\n");
            File.WriteAllBytes(pdf, content);
            Client().UploadFile(baseUrl + "updatas.aspx", "POST", pdf);
            // The bytes served from webdata must match the uploaded file exactly.
            Assert.Equal(content, Client().DownloadData(baseUrl + "webdata/" + Path.GetFileName(pdf)));
        }

        [Fact]
        public void UploadedFileOfAnotherType_IsNotStored()
        {
            string notes = Path.Combine(dir, "notes.txt");
            File.WriteAllText(notes, "not a report");
            Client().UploadFile(baseUrl + "updatas.aspx", "POST", notes);
            // Checks the site folder on disk directly instead of requesting the file over HTTP.
            Assert.False(File.Exists(Path.Combine(site, "webdata", "notes.txt")));
        }
    }
}

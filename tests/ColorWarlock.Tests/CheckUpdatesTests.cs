/*
 * Runs the update dialog's check against a fake server on a loopback port. The constructor makes
 * that port the default web proxy, accepts only the test certificate, and starts one background
 * thread that answers the CONNECT, wraps the socket in TLS, reads the GET and writes the response
 * Answer prepared. Each test prepares its response first, then reads the dialog's labels, news box
 * and button; Dispose restores the global proxy and callback.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ColorWarlock;
using Xunit;

namespace ColorWarlock.Tests
{
    /// <summary>
    /// The update check against a loopback server of the test's own, reached as the proxy, which
    /// answers inside the tunnel with a self-signed certificate that only these tests trust.
    /// </summary>
    public class CheckUpdatesTests : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system choose a free port, which the constructor reads back for the
        /// proxy.
        /// </summary>
        readonly TcpListener server = new TcpListener(IPAddress.Loopback, 0);
        /// <summary>
        /// These process-wide values are saved so Dispose can restore them for later tests.
        /// </summary>
        readonly IWebProxy proxy = WebRequest.DefaultWebProxy;
        readonly RemoteCertificateValidationCallback validation = ServicePointManager.ServerCertificateValidationCallback;
        readonly frmCheckUpdates dialog = new frmCheckUpdates();
        readonly X509Certificate2 certificate = new X509Certificate2("colorwarlock.example.pfx", "");
        string response;
        string tunnel;
        string request;

        public CheckUpdatesTests()
        {
            ServicePointManager.ServerCertificateValidationCallback = (sender, presented, chain, errors) => presented.GetCertHashString() == certificate.GetCertHashString();
            server.Start();
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", ((IPEndPoint)server.LocalEndpoint).Port);
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            ServicePointManager.ServerCertificateValidationCallback = validation;
            WebRequest.DefaultWebProxy = proxy;
            server.Stop();
            dialog.Dispose();
        }

        /// <summary>
        /// Answers one request with the prepared response. A test that sends none stops the
        /// listener, which ends the wait.
        /// </summary>
        void Serve()
        {
            try
            {
                using (TcpClient client = server.AcceptTcpClient())
                using (NetworkStream stream = client.GetStream())
                {
                    // The client tunnels HTTPS through the proxy, so the first head is the CONNECT
                    // line, and TLS starts on the same socket once that is answered.
                    tunnel = ReadHead(stream);
                    byte[] opened = Encoding.UTF8.GetBytes("HTTP/1.1 200 Connection established\r\n\r\n");
                    stream.Write(opened, 0, opened.Length);
                    using (SslStream tls = new SslStream(stream))
                    {
                        tls.AuthenticateAsServer(certificate);
                        request = ReadHead(tls);
                        byte[] bytes = Encoding.UTF8.GetBytes(response);
                        tls.Write(bytes, 0, bytes.Length);
                    }
                }
            }
            catch (SocketException)
            {
            }
        }

        /// <summary>
        /// Reads a request's head and returns its first line.
        /// </summary>
        static string ReadHead(Stream stream)
        {
            // Keeps the first line; the loop drops header lines up to the blank line that ends the
            // head.
            StreamReader reader = new StreamReader(stream);
            string line = reader.ReadLine();
            while (reader.ReadLine().Length > 0)
            {
            }
            return line;
        }

        void Answer(string status, string body)
        {
            // Content-Length counts UTF-8 bytes, and Connection: close tells the client this
            // socket serves one request.
            response = "HTTP/1.1 " + status + "\r\nContent-Length: " + Encoding.UTF8.GetByteCount(body) + "\r\nConnection: close\r\n\r\n" + body;
        }

        static string VersionFile(string version, string link, string news)
        {
            // Each @NEWLINE@ marker is expected to become a line break in the news box; news, when
            // given, is appended as one more element.
            return "<root><Program_Version>" + version + "</Program_Version><Program_Release_Month>3</Program_Release_Month>"
                + "<Program_Release_Day>14</Program_Release_Day><Program_Release_Year>2011</Program_Release_Year>"
                + "<Program_Link>" + link + "</Program_Link><Program_WhatsNew>Faster@NEWLINE@Smaller</Program_WhatsNew>" + news + "</root>";
        }

        string Check()
        {
            // The check runs directly, so the news box is filled by the time it returns.
            ChartBuilder.Call(dialog, "CheckForUpdates");
            return ChartBuilder.Get<TextBox>(dialog, "txtNews").Text;
        }

        Button DownloadVisit
        {
            get { return ChartBuilder.Get<Button>(dialog, "cmdDownloadVisit"); }
        }

        [Fact]
        public void ShownDialogFindsANewerVersionAndOffersTheDownload()
        {
            Answer("200 OK", VersionFile("2.1.0.0", "http://colorwarlock.example/cw-2.1.zip", ""));
            // Showing the dialog starts the check by itself; the loop pumps messages for at most
            // 50 × 20 ms until the server has read the GET, and one more DoEvents lets the answer
            // show.
            dialog.Show();
            for (int i = 0; i < 50 && request == null; i++)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Application.DoEvents();

            Assert.Equal("CONNECT colorwarlock.example:443 HTTP/1.1", tunnel);
            Assert.Equal("GET /colorwarlock/versioninfo.xml HTTP/1.1", request);
            Assert.Equal("2.0.0.0", ChartBuilder.Get<Label>(dialog, "lblYourVersion").Text);
            Assert.Equal("2.1.0.0", ChartBuilder.Get<Label>(dialog, "lblNewVersion").Text);
            Assert.Equal("3/14/2011", ChartBuilder.Get<Label>(dialog, "lblNewVersionDate").Text);
            Assert.StartsWith("You have an older version!", ChartBuilder.Get<TextBox>(dialog, "txtNews").Text);
            Assert.True(DownloadVisit.Visible);
            Assert.Equal("&Download", DownloadVisit.Text);
        }

        [Theory]
        [InlineData("2.0.0.0", "You have the latest version!")]
        [InlineData("1.9", "You have a newer version!")]
        public void SameOrOlderWebVersionShowsTheAuthorsNote(string version, string verdict)
        {
            // Equal and lower web versions each get their own verdict, the news element's text
            // ends the box, and the button is disabled.
            Answer("200 OK", VersionFile(version, "http://colorwarlock.example/", "<Program_News>Hi@NEWLINE@there</Program_News>"));
            string news = Check();
            Assert.StartsWith(verdict, news);
            Assert.EndsWith("Hi" + Environment.NewLine + "there", news);
            Assert.False(DownloadVisit.Enabled);
        }

        [Theory]
        [InlineData("http://colorwarlock.example/cw.zip", "&Download")]
        [InlineData("http://colorwarlock.example/news.html", "&Visit Website")]
        public void LinkKindNamesTheButton(string link, string text)
        {
            // 3.0 is newer, so the link names the button: a .zip gives Download, a page gives
            // Visit Website.
            Answer("200 OK", VersionFile("3.0", link, ""));
            string news = Check();
            Assert.Equal(text, DownloadVisit.Text);
            Assert.EndsWith("Faster" + Environment.NewLine + "Smaller", news);
        }

        [Fact]
        public void MissingNewsGivesTheBuiltInNote()
        {
            // With no news element the dialog ends with its own note after a blank line.
            Answer("200 OK", VersionFile("2.0.0.0", "", ""));
            Assert.Contains(Environment.NewLine + Environment.NewLine + "We hope you enjoy using Color Warlock." + Environment.NewLine, Check());
        }

        [Fact]
        public void MissingVersionFileIsReported()
        {
            // A 404 must give its own error text.
            Answer("404 Not Found", "");
            Assert.Equal("Error: The version info file was not found.", Check());
        }

        [Fact]
        public void VersionFileWithoutAVersionIsReported()
        {
            // A file with no Program_Version element gives the read error.
            Answer("200 OK", "<root><Program_Link>http://colorwarlock.example/</Program_Link></root>");
            Assert.Equal("Error: The version info file could not be read.", Check());
        }
    }
}

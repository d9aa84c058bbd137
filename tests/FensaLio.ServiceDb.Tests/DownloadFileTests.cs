using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using FensaLio.ServiceDb.AppUpdater;
using Xunit;

namespace FensaLio.ServiceDb.Tests
{
    /// <summary>
    /// The application update's file download against servers that answer in other ways than the update
    /// server stand-in: an FTP server, an HTTP server that ignores a Range header, and one that answers 404.
    /// </summary>
    public class DownloadFileTests
    {
        private static readonly byte[] Setup = Encoding.ASCII.GetBytes("the whole setup file");

        [Fact]
        public void AnFtpDownloadIsWritten()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Task.Run(() => ServeOneFtpDownload(listener));
            var path = Path.Combine(UpdateServerFixture.NewFolder(), "setup.exe");
            var download = new DownloadFile("ftp://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/setup.exe", path);
            Exception error = null;
            download.DownloadCompleted += (s, e) => error = e.ErrorMessage;

            download.Download();

            Assert.Null(error);
            Assert.Equal(Setup, File.ReadAllBytes(path));
            listener.Stop();
        }

        [Fact]
        public void AResumeThatTheServerAnswersWithTheWholeFileReplacesThePartialFile()
        {
            using (var server = new HttpListener())
            {
                string url = Serve(server, 200);
                var path = Path.Combine(UpdateServerFixture.NewFolder(), "setup_partial.tmp");
                File.WriteAllText(path, "the whole");
                var download = new DownloadFile(url, path);

                download.Resume();

                Assert.Equal(Setup, File.ReadAllBytes(path));
                server.Stop();
            }
        }

        [Fact]
        public void AFailedRequestEndsTheDownloadSoThatItCanBeResumed()
        {
            using (var server = new HttpListener())
            {
                string url = Serve(server, 404);
                var path = Path.Combine(UpdateServerFixture.NewFolder(), "setup_partial.tmp");
                var download = new DownloadFile(url, path);

                Assert.Throws<WebException>(() => download.Download());
                Assert.Throws<WebException>(() => download.Resume());

                var failed = new AutoResetEvent(false);
                download.DownloadCompleted += (s, e) => { if (e.ErrorMessage != null) failed.Set(); };
                download.ResumeAsync();
                Assert.True(failed.WaitOne(10000));
                download.ResumeAsync();
                Assert.True(failed.WaitOne(10000));
                server.Stop();
            }
        }

        /// <summary>
        /// Answers every GET with the status and, for 200, the whole setup file, whatever Range it asks for.
        /// </summary>
        private static string Serve(HttpListener server, int status)
        {
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            string prefix = "http://127.0.0.1:" + port + "/";
            server.Prefixes.Add(prefix);
            server.Start();
            Task.Run(() =>
            {
                while (server.IsListening)
                {
                    HttpListenerContext context;
                    try { context = server.GetContext(); }
                    catch (Exception) { return; }
                    context.Response.StatusCode = status;
                    if (status == 200)
                        context.Response.OutputStream.Write(Setup, 0, Setup.Length);
                    context.Response.Close();
                }
            });
            return prefix + "setup.exe";
        }

        /// <summary>
        /// One FTP control connection: any user logs in, and RETR sends the setup file over a passive data connection.
        /// </summary>
        private static void ServeOneFtpDownload(TcpListener listener)
        {
            using (var control = listener.AcceptTcpClient())
            using (var reader = new StreamReader(control.GetStream(), Encoding.ASCII))
            using (var writer = new StreamWriter(control.GetStream(), Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true })
            {
                var data = new TcpListener(IPAddress.Loopback, 0);
                writer.WriteLine("220 ready");
                for (string line; (line = reader.ReadLine()) != null;)
                {
                    string command = line.Split(' ')[0].ToUpperInvariant();
                    if (command == "USER") writer.WriteLine("331 password");
                    else if (command == "PASS") writer.WriteLine("230 logged in");
                    else if (command == "PWD") writer.WriteLine("257 \"/\"");
                    else if (command == "PASV")
                    {
                        data.Start();
                        int port = ((IPEndPoint)data.LocalEndpoint).Port;
                        writer.WriteLine("227 passive (127,0,0,1,{0},{1})", port / 256, port % 256);
                    }
                    else if (command == "RETR")
                    {
                        writer.WriteLine("150 sending");
                        using (var client = data.AcceptTcpClient())
                            client.GetStream().Write(Setup, 0, Setup.Length);
                        data.Stop();
                        writer.WriteLine("226 sent");
                    }
                    else if (command == "QUIT")
                    {
                        writer.WriteLine("221 bye");
                        return;
                    }
                    else writer.WriteLine("200 ok");
                }
            }
        }
    }
}

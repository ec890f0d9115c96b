/*
 * Fetches a Livetube Atom feed on a thread-pool timer and turns its entries into title, author and
 * URL records. The constructor picks a random server and starts the timer at once, so the first
 * poll can run before a caller sets the mode or server. Each poll downloads the feed with
 * WebClient, HttpWebRequest or a raw socket, depending on mode, and times the download. It then
 * fills RssData from index 0 and sets count. When a download fails, the exception is stored in ex
 * and shown through GetDataFromMirror.ShowException, and the previous Rss, RssData and count are
 * kept.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Net;
using System.IO;
using System.Text;
using System.Net.Sockets;
using System.Diagnostics;

namespace Livetube_Notifier_for_Windows.Source.Api
{
    public class GetDataFromLivetube
    {
        /// <summary>
        /// One parsed entry. Title and Author are the raw text between the tags, so XML escapes
        /// such as &amp;amp; are left as they are.
        /// </summary>
        public struct Data
        {
            public String Title;
            public String Author;
            public String Url;
        }

        // 取得先サーバー (s4は取得不可)
        public String s1 = "s1.livetube.cc";
        public String s2 = "s2.livetube.cc";
        public String s3 = "s3.livetube.cc";
        public String s5 = "s5.livetube.cc";
        public String s6 = "s6.livetube.cc";
        public String a2 = "a2.livetube.cc";

        /// <summary>
        /// Appended to the host to form the URL in modes 1 and 2. Mode 3 sends it as the request
        /// target.
        /// </summary>
        String RssFile = "/index.live.xml";
        private String server;
        private System.Threading.Timer PollTimer;
        private String Rss;
        /// <summary>
        /// 1 uses WebClient, 2 uses HttpWebRequest, 3 uses a raw socket and 4 skips the poll. Any
        /// other value skips the download but still re-parses the last Rss, with LoadAvarage set to
        /// 0.
        /// </summary>
        private int mode = 1;
        /// <summary>
        /// The array always has 512 slots, and only the first count of them belong to the latest
        /// poll. Slots past count keep entries from an earlier, longer feed.
        /// </summary>
        public Data[] RssData = new Data[512];
        /// <summary>
        /// Starts as a non-null placeholder. It then holds the latest failure and is not reset when
        /// a later poll succeeds.
        /// </summary>
        public Exception ex = new Exception();
        public int count = 0;
        /// <summary>
        /// Milliseconds measured by the last poll that got past the download. Mode 3 starts timing
        /// only after DNS lookup and socket creation, while modes 1 and 2 time the whole request.
        /// </summary>
        public long LoadAvarage;

        /// <summary>
        /// Write-only. ParseRSS reads mode on each tick, so a change applies from the next poll.
        /// </summary>
        public int SetMode
        {
            set { this.mode = value; }
        }

        public String SetServer
        {
            set { this.server = value; }
        }

        /// <summary>
        /// interval is the timer period in milliseconds. A due time of 0 makes the first poll start
        /// right away on a pool thread.
        /// </summary>
        public GetDataFromLivetube(int interval)
        {
            this.RandServer();
            System.Threading.TimerCallback callback = new System.Threading.TimerCallback(this.ParseRSS);
            this.PollTimer = new System.Threading.Timer(callback, null, 0, interval);
        }

        // 取得先サーバーをランダムに選びます。
        public void RandServer()
        {
            String[] servers = { s1, s2, s3, s5, s6, a2 };
            // Example: Next(6) returns 0 to 5, so 3 selects s5.livetube.cc.
            this.server = servers[new Random().Next(servers.Length)];
        }

        // RSSをパースします。
        private void ParseRSS(object o)
        {
            Stopwatch sw = new Stopwatch();
            // The server is read once per poll, so the URL and the Host header below always name
            // the same host even if SetServer runs meanwhile.
            String hostname = this.server;
            String RssPath = "http://" + hostname + RssFile;
            if (this.mode == 1)
            {
                WebClient wc = new WebClient();
                Stream st;
                StreamReader sr;
                try
                {
                    sw.Start();
                    // ダウンロードを行ってXMLに変換
                    st = wc.OpenRead(RssPath);
                    sr = new StreamReader(st, Encoding.UTF8);
                    // ダウンロードしたXMLデータを文字列に変換
                    Rss = sr.ReadToEnd();
                    // The stream is closed only on the success path. The finally block disposes
                    // only the WebClient.
                    st.Close();
                }
                // 例外が発生した時
                catch (Exception ex)
                {
                    this.ex = ex;
                    GetDataFromMirror.ShowException(ex);
                    return;
                }
                // 開いていたリソースを開放
                finally
                {
                    wc.Dispose();
                    sw.Stop();
                }
            }
            else if (this.mode == 2)
            {
                HttpWebRequest http = (HttpWebRequest)WebRequest.Create(RssPath);
                sw.Start();
                StreamReader sr = null;
                try
                {
                    HttpWebResponse httpResponse = (HttpWebResponse)http.GetResponse();
                    sr = new StreamReader(httpResponse.GetResponseStream(), Encoding.UTF8);
                    Rss = sr.ReadToEnd();
                }
                catch (Exception ex)
                {
                    GetDataFromMirror.ShowException(ex);
                    this.ex = ex;
                    return;
                }
                finally
                {
                    sw.Stop();
                    if (sr != null) sr.Close();
                }
            }
            else if (this.mode == 3)
            {
                // Connection: Close makes the server end the connection after the response, which
                // is what lets the receive loop below reach 0 bytes and stop.
                string requestText = "GET " + RssFile + " HTTP/1.1\r\nHost: " + hostname + "\r\nConnection: Close\r\n\r\n";
                byte[] sendBytes = Encoding.UTF8.GetBytes(requestText);
                try
                {
                    // Only the first resolved address is tried. A name that does not resolve
                    // throws here and goes to the catch.
                    IPAddress ipAddress = Dns.Resolve(hostname).AddressList[0];
                    Socket socket = new Socket(ipAddress.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
                    sw.Start();
                    socket.Connect(new IPEndPoint(ipAddress, 80));
                    socket.Send(sendBytes, sendBytes.Length, SocketFlags.None);
                    byte[] buf = new byte[1024];
                    MemoryStream ms = new MemoryStream();
                    int bytesRead;
                    while ((bytesRead = socket.Receive(buf, buf.Length, SocketFlags.None)) > 0)
                    {
                        ms.Write(buf, 0, bytesRead);
                    }
                    // The bytes are decoded only after the whole response is assembled, so a UTF-8
                    // character split across two 1024-byte reads stays intact. The text still
                    // includes the status line and headers, which the entry regex ignores.
                    this.Rss = Encoding.UTF8.GetString(ms.GetBuffer(), 0, (int)ms.Length);
                    ms.Close();
                    socket.Shutdown(SocketShutdown.Both);
                    socket.Close();
                    sw.Stop();
                }
                // 例外が発生した時
                catch (Exception ex)
                {
                    this.ex = ex;
                    GetDataFromMirror.ShowException(ex);
                    return;
                }
            }
            else if (this.mode == 4)
            {
                // The previous Rss, RssData and count are left untouched.
                return;
            }
            this.LoadAvarage = sw.ElapsedMilliseconds;
            // <entry>ごとの<title>と<author><name>をパースし、RssDataに格納 (フィード自体の<title>は除く)
            var rgxentry = new Regex("<entry>.*?<title>(.*?)</title>.*?<author>\\s*<name>(.*?)</name>.*?</entry>",
                RegexOptions.Singleline | RegexOptions.IgnoreCase);
            // Lazy .*? matches each <entry> block separately. Singleline lets them span line
            // breaks.
            var collectionentry = rgxentry.Matches(this.Rss);
            // count is reset before filling, so a feed with no entries leaves count at 0.
            this.count = 0;

            foreach (Match match in collectionentry)
            {
                // At most 512 entries are kept, and any further matches are dropped.
                if (count >= this.RssData.Length)
                {
                    break;
                }
                this.RssData[count].Title = match.Groups[1].Value;
                this.RssData[count].Author = match.Groups[2].Value;
                this.RssData[count].Url = "http://livetube.cc/" + RssData[count].Author + "/" + RssData[count].Title;
                count++;
            }
        }
    }
}

/*
 * Polls an RSS feed on a thread-pool timer and parses its items into a fixed array of live stream
 * records. The constructor starts the timer, which calls ParseRSS(object) at once and then every
 * interval milliseconds. The chosen mode decides how the feed text is fetched into Rss, and
 * regexes then fill RssData and set count. Callers read entries 0 to count-1, with LoadAvarage
 * holding the last fetch time and ex the last exception; failures are reported through
 * ShowException, which keeps overlapping polls from stacking dialogs.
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
    public class GetDataFromMirror
    {
        public struct Data
        {
            public String Title;
            public String Author;
            public String Url;
            public String Visitor;
            public String Listener;
            public String Comment;
            public String Tags;
        }

        String RssPath = "http://www.jalsalin.info/rss.pl";
        private Timer DownLoadTimer = new Timer();
        private System.Threading.Timer PollTimer;
        private String Rss;
        /// <summary>
        /// Selects the fetch method in ParseRSS: 1 WebClient, 2 HttpWebRequest, 3 raw socket, 4
        /// neither fetch nor parse.
        /// </summary>
        private int mode = 1;
        /// <summary>
        /// Fixed capacity of 512 items; parsing stops at that many, and slots past count keep
        /// whatever an earlier poll left in them.
        /// </summary>
        public Data[] RssData = new Data[512];
        public Exception ex = new Exception();
        public int count = 0;
        /// <summary>
        /// Milliseconds the last successful fetch took; it is not updated when the fetch throws or
        /// in mode 4.
        /// </summary>
        public long LoadAvarage;

        public int SetMode
        {
            set { this.mode = value; }
        }

        // 例外ダイアログを表示中か (0/1)
        private static int showing = 0;

        // 例外をダイアログで表示します。表示中のダイアログがあれば重ねて出しません。
        public static void ShowException(Exception ex)
        {
            // Exchange sets the flag and returns its old value, so only a caller that found 0
            // shows a dialog; timer callbacks can run on several pool threads at once, and
            // MessageBox blocks until closed, after which the flag is cleared.
            if (System.Threading.Interlocked.Exchange(ref showing, 1) == 1)
            {
                return;
            }
            MessageBox.Show(ex.ToString(), "例外発生");
            showing = 0;
        }

        public GetDataFromMirror(int interval)
        {
            System.Threading.TimerCallback callback = new System.Threading.TimerCallback(this.ParseRSS);
            // Due time 0 runs the first poll immediately on a pool thread; holding the timer in a
            // field keeps it referenced while polling continues.
            this.PollTimer = new System.Threading.Timer(callback, null, 0, interval);
        }

        // RSSをパースします。
        private void ParseRSS(object o)
        {
            Stopwatch sw = new Stopwatch();
            // Modes other than 1 to 4 fetch nothing and parse whatever Rss already holds.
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
                    st.Close();
                }
                // 例外が発生した時
                catch (Exception ex)
                {
                    // Returning here still runs the finally block, so the WebClient is disposed
                    // and timing stops, but LoadAvarage and RssData stay as they were.
                    this.ex = ex;
                    ShowException(ex);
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
                // Mode 2 fetches the same URL with HttpWebRequest and decodes the body as UTF-8;
                // the reader is closed in finally only if it was created.
                HttpWebRequest http = (HttpWebRequest)WebRequest.Create(RssPath);
                sw.Start();
                StreamReader sr = null;
                try
                {
                    HttpWebResponse httpResponse = (HttpWebResponse)http.GetResponse();
                    Encoding enc = Encoding.GetEncoding("utf-8");
                    Stream stream = httpResponse.GetResponseStream();
                    sr = new StreamReader(stream, enc);
                    Rss = sr.ReadToEnd();
                }
                catch (Exception ex)
                {
                    ShowException(ex);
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
                string hostname = "www.jalsalin.info";
                string path = "/rss.pl";
                // Mode 3 writes the HTTP request by hand; Connection: Close makes the server end
                // the connection after the response, which is what lets the receive loop stop.
                string requestText = "GET " + path + " HTTP/1.1\r\nHost: " + hostname + "\r\nConnection: Close\r\n\r\n";
                Encoding encoding = Encoding.GetEncoding("utf-8");
                byte[] sendBytes = encoding.GetBytes(requestText);
                try
                {
                    IPAddress ipAddress = Dns.Resolve(hostname).AddressList[0];
                    IPEndPoint ep = new IPEndPoint(ipAddress, 80);
                    Socket socket = new Socket(
                       ipAddress.AddressFamily,
                       SocketType.Stream,
                       ProtocolType.Tcp
                    );
                    // Timing starts after name resolution, so LoadAvarage covers connect, send and
                    // receive only.
                    sw.Start();
                    socket.Connect(ep);
                    socket.Send(sendBytes, sendBytes.Length, SocketFlags.None);
                    byte[] buf = new byte[1024];
                    MemoryStream ms = new MemoryStream();

                    while (true)
                    {
                        int bytesRead = socket.Receive(buf, buf.Length, SocketFlags.None);
                        // Receive returns 0 once the peer has closed the connection, marking the
                        // end of the response.
                        if (bytesRead == 0)
                        {
                            break;
                        }
                        ms.Write(buf, 0, bytesRead);
                    }
                    // GetBuffer can be longer than the data written, so only ms.Length bytes are
                    // decoded; the text still holds the status line and headers, which the tag
                    // regexes pass over.
                    string responseText = encoding.GetString(ms.GetBuffer(), 0, (int)ms.Length);
                    ms.Close();
                    socket.Shutdown(SocketShutdown.Both);
                    socket.Close();
                    sw.Stop();
                    this.Rss = responseText;
                }
                // 例外が発生した時
                catch (Exception ex)
                {
                    this.ex = ex;
                    ShowException(ex);
                    return;
                }
            }
            else if (this.mode == 4)
            {
                // Mode 4 leaves Rss, RssData, count and LoadAvarage untouched.
                return;
            }
            this.LoadAvarage = sw.ElapsedMilliseconds;
            // <title>タグをパースし、RssDataに格納
            var rgxtitle = new Regex("<title>\\[(.*?)\\] (.*?)</title>",
                RegexOptions.Singleline | RegexOptions.IgnoreCase);
            // For example <title>[alice] Night talk</title> gives Author alice and Title Night
            // talk; Singleline lets .*? span line breaks and the lazy match keeps each hit within
            // one element.
            var collectiontitle = rgxtitle.Matches(this.Rss);
            this.count = 0;

            foreach (Match match in collectiontitle)
            {
                if (count >= this.RssData.Length)
                {
                    break;
                }
                this.RssData[count].Author = match.Groups[1].Value;
                this.RssData[count].Title = match.Groups[2].Value;
                count++;
            }

            // For example (12:345視,6コ) game chat gives Listener 12, Visitor 345, Comment 6 and
            // Tags game chat; the digit groups may also match empty.
            var rgxdescription = new Regex("<description>\\(([0-9]*?):([0-9]*?)視,([0-9]*?)コ\\) (.*?)</description>",
                 RegexOptions.Singleline | RegexOptions.IgnoreCase);
            var collectiondescription = rgxdescription.Matches(this.Rss);
            // Items are paired by index, so entry n joins the nth title with the nth description,
            // and count ends as the number of descriptions stored.
            this.count = 0;
            foreach (Match match in collectiondescription)
            {
                if (count >= this.RssData.Length)
                {
                    break;
                }
                this.RssData[count].Listener = match.Groups[1].Value;
                this.RssData[count].Visitor = match.Groups[2].Value;
                this.RssData[count].Comment = match.Groups[3].Value;
                this.RssData[count].Tags = match.Groups[4].Value;
                count++;
            }

            for (int i = 0; i < count; i++)
            {
                this.RssData[i].Url = "http://livetube.cc/" + RssData[i].Author + "/" + RssData[i].Title;
            }

        }

        /// <summary>
        /// Parameterless variant: fetches with WebClient, shows errors directly with MessageBox
        /// instead of ShowException, and fills only Author, Title and Url, counting in a local
        /// rather than the count field.
        /// </summary>
        private void ParseRSS()
        {
            WebClient wc = new WebClient();
            Stream st;
            StreamReader sr;
            try
            {
                // ダウンロードを行ってXMLに変換
                st = wc.OpenRead(RssPath);
                sr = new StreamReader(st, Encoding.UTF8);
                // ダウンロードしたXMLデータを文字列に変換
                Rss = sr.ReadToEnd();
                st.Close();
            }
            // 例外が発生した時
            catch (Exception ex)
            {
                this.ex = ex;
                MessageBox.Show(ex.ToString(), "例外発生");
                return;
            }
            // 開いていたリソースを開放
            finally
            {
                wc.Dispose();
            }

            int count = 0;
            // <title>タグをパースし、RssDataに格納
            var rgxtitle = new Regex("<title>[(.*?)](.*?)</title>",
                RegexOptions.Singleline | RegexOptions.IgnoreCase);
            var collectiontitle = rgxtitle.Matches(this.Rss);

            foreach (Match match in collectiontitle)
            {
                if (count >= this.RssData.Length)
                {
                    break;
                }
                this.RssData[count].Author = match.Groups[1].Value;
                this.RssData[count].Title = match.Groups[2].Value;
                count++;
            }

            for (int i = 0; i < count; i++)
            {
                this.RssData[i].Url = "http://livetube.cc/" + RssData[i].Author + "/" + RssData[i].Title;
            }

        }
    }
}

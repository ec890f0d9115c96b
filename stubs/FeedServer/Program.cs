// 代役: かんしじょRSS (www.jalsalin.info/rss.pl) と LivetubeRSS (sN.livetube.cc/index.live.xml) のフィードサーバー。
// 本物のサーバーに届かないこのマシンで動かすためのもので、127.0.0.1:80 で待ち受け、
// リクエストのたびに配信一覧ファイル (1行1配信、タブ区切り: 配信者名, タイトル, リスナー数, ビジター数, コメント数, タグ) を読み直して答える。
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security;
using System.Text;

namespace FeedServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var streamsPath = args.Length > 0 ? args[0] : "streams.txt";
            var listener = new TcpListener(IPAddress.Loopback, 80);
            listener.Start();
            Console.WriteLine("FeedServer: 127.0.0.1:80, " + Path.GetFullPath(streamsPath));
            while (true)
            {
                using (var client = listener.AcceptTcpClient())
                {
                    try
                    {
                        Answer(client.GetStream(), streamsPath);
                    }
                    catch (IOException e)
                    {
                        Console.WriteLine(e.Message);
                    }
                }
            }
        }

        // リクエストヘッダーを読み、パスに応じたフィードを返す
        private static void Answer(NetworkStream stream, string streamsPath)
        {
            var reader = new StreamReader(stream, Encoding.ASCII);
            var request = (reader.ReadLine() ?? "").Split(' ');
            var path = request.Length > 1 ? request[1] : "";
            var host = "";
            for (var line = reader.ReadLine(); !string.IsNullOrEmpty(line); line = reader.ReadLine())
            {
                if (line.StartsWith("Host:", StringComparison.OrdinalIgnoreCase)) host = line.Substring(5).Trim();
            }
            Console.WriteLine(path + " " + host);

            string status = "200 OK", body;
            if (path == "/rss.pl") body = Rss(File.ReadAllLines(streamsPath, Encoding.UTF8));
            else if (path == "/index.live.xml") body = Atom(File.ReadAllLines(streamsPath, Encoding.UTF8));
            else { status = "404 Not Found"; body = "Not Found"; }

            var bytes = Encoding.UTF8.GetBytes(body);
            var head = "HTTP/1.1 " + status + "\r\nContent-Type: text/xml; charset=utf-8\r\nContent-Length: " + bytes.Length +
                       "\r\nConnection: close\r\n\r\n";
            var headBytes = Encoding.ASCII.GetBytes(head);
            stream.Write(headBytes, 0, headBytes.Length);
            stream.Write(bytes, 0, bytes.Length);
        }

        // かんしじょRSS: <title>[配信者名] タイトル</title> と <description>(リスナー:ビジター視,コメントコ) タグ</description>
        private static string Rss(string[] streams)
        {
            var sb = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<rss version=\"2.0\"><channel>\n<title>かんしじょRSS</title>\n");
            foreach (var s in streams)
            {
                var f = Fields(s);
                if (f == null) continue;
                sb.Append("<item><title>[" + f[0] + "] " + f[1] + "</title>" +
                          "<description>(" + f[2] + ":" + f[3] + "視," + f[4] + "コ) " + f[5] + "</description></item>\n");
            }
            return sb.Append("</channel></rss>\n").ToString();
        }

        // LivetubeRSS: Atom、1配信1<entry>
        private static string Atom(string[] streams)
        {
            var sb = new StringBuilder("<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<feed xmlns=\"http://www.w3.org/2005/Atom\">\n<title>Livetube</title>\n");
            foreach (var s in streams)
            {
                var f = Fields(s);
                if (f == null) continue;
                sb.Append("<entry><title>" + f[1] + "</title><author><name>" + f[0] + "</name></author></entry>\n");
            }
            return sb.Append("</feed>\n").ToString();
        }

        // 1行をXML用にエスケープした6項目に分ける (足りない行は読み飛ばす)
        private static string[] Fields(string line)
        {
            var f = line.Split('\t');
            if (f.Length < 6) return null;
            for (var i = 0; i < f.Length; i++) f[i] = SecurityElement.Escape(f[i]);
            return f;
        }
    }
}

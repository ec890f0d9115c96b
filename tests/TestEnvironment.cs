/*
 * Env's static constructor prepares each test run once. It creates a private temporary root,
 * switches the working directory to it, points windir at it with a notify sound, and starts the
 * FeedServer stub on a background thread, then waits until the stub answers. The helpers then
 * install stream lists for the stub and create forms only after their first fetch. They run a
 * fetch synchronously while capturing the stub's console log, and reach private fields and
 * handlers through reflection. Dialog waits and state waits rely on WinForms timers or DoEvents,
 * so they work only on a thread that pumps messages.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// Mono の WinForms はスレッドセーフではないので、テストは順に流す
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Livetube_Notifier_for_Windows.Tests
{
    // フィードサーバーの代役を立て、windir と作業フォルダーを一時フォルダーに向ける
    static class Env
    {
        /// <summary>
        /// A new GUID per run keeps separate runs from sharing files.
        /// </summary>
        static readonly string Root = Path.Combine(Path.GetTempPath(), "ltn-tests-" + Guid.NewGuid().ToString("N"));
        static readonly string StreamsPath = Path.Combine(Root, "streams.txt");

        static Env()
        {
            Directory.CreateDirectory(Path.Combine(Root, "cwd"));
            // The working directory is set before any MainForm exists, so config.xml and
            // author.txt are written under the root.
            Environment.CurrentDirectory = Path.Combine(Root, "cwd");
            var windir = Path.Combine(Root, "win");
            Environment.SetEnvironmentVariable("windir", windir);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "notify.wav"), windir + @"\Media\Windows Notify.wav");
            Environment.SetEnvironmentVariable("ALSA_CONFIG_PATH", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "asound.conf"));
            // With no arguments, the stub starts with an empty stream list.
            Serve();
            // フォームごとの取得タイマーと通知音がプールのスレッドを使うので、足りなくて待たないように
            ThreadPool.SetMinThreads(32, 32);
            // Mono の最小化はウィンドウマネージャーが行う (Xvfb には無い)
            Process.Start("openbox");
            var streams = StreamsPath; // 型の初期化中なので、サーバーのスレッドには値で渡す
            // As a background thread, the server does not keep the test process alive.
            new Thread(() => FeedServer.Program.Main(new[] { streams })) { IsBackground = true }.Start();
            // Tries to reach the stub up to 51 times, 100 ms apart. The when filter lets the 51st
            // WebException escape the static constructor, which then fails Env's type
            // initialisation.
            for (var i = 0; ; i++)
            {
                try { new WebClient().DownloadString("http://www.jalsalin.info/rss.pl"); break; }
                catch (WebException) when (i < 50) { Thread.Sleep(100); }
            }
        }

        // MainForm が作業フォルダーに置くファイル (config.xml, author.txt)
        public static string FileOf(string name) => Environment.CurrentDirectory + "\\" + name;

        // 代役が配る配信一覧: 配信者名, タイトル, リスナー数, ビジター数, コメント数, タグ (タブ区切り)
        public static void Serve(params string[] streams) => File.WriteAllLines(StreamsPath, streams);

        /// <summary>
        /// Writes each name followed by a newline. With no names, the file is empty.
        /// </summary>
        public static void Watch(params string[] names) => File.WriteAllText(FileOf("author.txt"), string.Concat(names.Select(n => n + "\n")));

        // 起動時の取得が済んでから表示し、MainForm_Load がその一覧を書き込む
        public static MainForm NewForm(params string[] streams)
        {
            // The list is served before construction, because construction starts the first fetch.
            Serve(streams);
            var form = new MainForm();
            foreach (var source in new object[] { form.MirrorObj, form.LivetubeObj })
            {
                // Rss stays null until a download succeeds, so this loop waits up to 10 s per
                // source for the first fetch.
                for (var i = 0; i < 100 && Field<string>(source, "Rss") == null; i++) Thread.Sleep(100);
            }
            // In ParseRSS, Rss is assigned before the entries are parsed, so this pause gives
            // parsing time to finish before Show runs MainForm_Load.
            Thread.Sleep(200);
            form.Show();
            return form;
        }

        // 取得をすぐに一回行い、その間に代役が受けたリクエスト (パスと Host) を返す
        public static string Refetch(object source)
        {
            var log = new StringWriter();
            var console = Console.Out;
            // The stub runs in this process, so its log line for the request lands in the capture.
            // Console.SetOut is process-wide, so output from other threads is captured too.
            Console.SetOut(log);
            try
            {
                source.GetType().GetMethod("ParseRSS", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(object) }, null)
                    .Invoke(source, new object[] { null });
            }
            finally
            {
                // Restored even when ParseRSS throws, so later output is not lost.
                Console.SetOut(console);
            }
            return log.ToString();
        }

        // イベントを回しながら done になるのを待つ (最長5秒)
        public static bool Until(Func<bool> done)
        {
            // Up to 100 checks, 50 ms apart (about 5 s). DoEvents runs pending handlers on this
            // thread between checks.
            for (var i = 0; i < 100 && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            return done();
        }

        /// <summary>
        /// Only fields declared on the object's own runtime type are found. A missing name makes
        /// GetValue fail on null.
        /// </summary>
        public static T Field<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        public static void Click(MainForm form, string menuItem) => Field<ToolStripMenuItem>(form, menuItem).PerformClick();

        /// <summary>
        /// The form itself is passed as sender.
        /// </summary>
        public static void Call(MainForm form, string handler, EventArgs e) =>
            typeof(MainForm).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, e });

        /// <summary>
        /// The first subitem is the item's own text. Example: "music live|bob|9|3|21|音楽".
        /// </summary>
        public static string[] Rows(MainForm form) =>
            form.MainGrid.Items.Cast<ListViewItem>().Select(item => string.Join("|", item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray();

        // 次に開くダイアログ T (which があればそれに合うもの) に act を行う (ShowDialog の中でも回る WinForms のタイマーから)。Dispose で待つのをやめる
        public static IDisposable WhenShown<T>(Action<T> act, Func<T, bool> which = null) where T : Form
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Only visible forms of type T that pass which are taken. The first one found in
                // OpenForms order wins.
                var dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (which == null || which(f)));
                if (dialog == null) return;
                // The timer is disposed before act runs, so act runs once even if it opens its own
                // dialog and pumps messages.
                timer.Dispose();
                act(dialog);
            };
            timer.Start();
            // The timer ticks only while the creating thread pumps messages, including inside
            // ShowDialog. Disposing the returned timer cancels the wait.
            return timer;
        }
    }
}

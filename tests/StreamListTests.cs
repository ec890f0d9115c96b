/*
 * Tests the stream list against feeds served by the stub. It covers the mirror RSS and the
 * Livetube Atom feed in each fetch mode, totals and status labels, error dialogs during repeated
 * failures, mode and server menus, column sorting, and highlighting and balloons for watched
 * streamers. Streams are given as tab-separated lines: name, title, listeners, visitors, comments
 * and tags. A list is installed with Env.Serve, fetched synchronously with Env.Refetch, and then
 * copied into the grid through a menu click or a handler.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Livetube_Notifier_for_Windows.Source.Api;
using Xunit;

namespace Livetube_Notifier_for_Windows.Tests
{
    public class StreamListTests
    {
        /// <summary>
        /// Listeners 12, visitors 40 and comments 105. The grid shows visitors before listeners,
        /// hence "…|40|12|105|…" below.
        /// </summary>
        const string Alice = "配信者A\t雑談 まったり\t12\t40\t105\t雑談 ゲーム";
        const string Bob = "bob\tmusic live\t3\t9\t21\t音楽";

        static string Label(MainForm form, string name) => Env.Field<ToolStripStatusLabel>(form, name).Text;
        /// <summary>
        /// The three fetch-mode items: WebClient, HttpWebRequest and socket.
        /// </summary>
        static readonly string[] Modes = { "standardToolStripMenuItem", "通常2ToolStripMenuItem", "socketToolStripMenuItem" };

        static bool IsErrorBox(Form f) => f.Text == "例外発生";

        // 取得を失敗させ、その例外ダイアログが開いている間にもう一度失敗させて、開いたダイアログの数を返す
        static int ErrorBoxes(object source)
        {
            var boxes = 0;
            Env.WhenShown<Form>(first =>
            {
                boxes++;
                using (Env.WhenShown<Form>(second => { boxes++; second.Close(); }, f => IsErrorBox(f) && f != first))
                {
                    Env.Refetch(source);
                }
                first.Close();
            }, IsErrorBox);
            Env.Refetch(source);
            return boxes;
        }

        [Theory]
        [InlineData("standardToolStripMenuItem")]
        [InlineData("通常2ToolStripMenuItem")]
        [InlineData("socketToolStripMenuItem")]
        public void ManualRefreshListsKanshijoStreamsInEachMode(string mode)
        {
            using (var form = Env.NewForm())
            {
                Env.Click(form, mode);
                Env.Serve(Alice, Bob);
                // The fetch is synchronous, so the manual refresh that follows copies data that is
                // already parsed.
                Env.Refetch(form.MirrorObj);
                Env.Click(form, "手動更新ToolStripMenuItem");
                Assert.Equal(new[] { "雑談 まったり|配信者A|40|12|105|雑談 ゲーム", "music live|bob|9|3|21|音楽" }, Env.Rows(form));
                Assert.Equal("2", Label(form, "AllLive"));
                // The listeners are summed: 12 for Alice plus 3 for Bob gives 15.
                Assert.Equal("15", Label(form, "AllListener"));
                // The label shows the mirror's timing for the fetch just made.
                Assert.Equal(form.MirrorObj.LoadAvarage.ToString(), Label(form, "LoadAvarageLabel"));
                Assert.True((DateTime.Now - DateTime.Parse(Label(form, "GetTime"))).TotalSeconds < 5);
            }
        }

        [Theory]
        [InlineData("standardToolStripMenuItem")]
        [InlineData("通常2ToolStripMenuItem")]
        [InlineData("socketToolStripMenuItem")]
        public void ManualRefreshListsLivetubeStreamsFromTheChosenServerInEachMode(string mode)
        {
            using (var form = Env.NewForm())
            {
                Env.Click(form, "s5livetubeccToolStripMenuItem");
                Env.Click(form, mode);
                Env.Serve(Alice, Bob);
                // The stub logs the request path and Host header, which proves the request went to
                // s5 with the right Host.
                Assert.Contains("/index.live.xml s5.livetube.cc", Env.Refetch(form.LivetubeObj));
                Env.Click(form, "手動更新ToolStripMenuItem");
                // フィード自体の<title>は配信に数えない
                Assert.Equal(new[] { "雑談 まったり|配信者A", "music live|bob" }, Env.Rows(form));
                // For the Livetube feed, the stream count shows "?".
                Assert.Equal("?", Label(form, "AllLive"));
                Assert.Equal("http://livetube.cc/bob/music live", form.LivetubeObj.RssData[1].Url);
            }
        }

        [Fact]
        public void StreamWithoutListenerCountIsCountedAsNoneAndTheListGoesOn()
        {
            string message = null;
            // Registered before the form exists because the failure happens while the form is
            // starting.
            Env.WhenShown<Form>(box => { message = box.Text; box.Close(); }, IsErrorBox);
            // carol's listener field is empty. The list is Bob first, then carol, then Alice.
            using (var form = Env.NewForm(Bob, "carol\tno count\t\t5\t1\t", Alice))
            {
                // 起動時はメッセージを出し、一覧はそこまでで書き終える
                Assert.Equal("例外発生", message);
                // At startup, only the row before carol is written.
                Assert.Equal(new[] { "music live|bob|9|3|21|音楽" }, Env.Rows(form));
                Assert.Equal("3", Label(form, "AllLive"));
                Assert.True((DateTime.Now - DateTime.Parse(Label(form, "GetTime"))).TotalSeconds < 5);

                foreach (Action refresh in new Action[] { () => Env.Call(form, "timer_Tick", EventArgs.Empty), () => Env.Click(form, "手動更新ToolStripMenuItem") })
                {
                    form.MainGrid.Items.Clear();
                    refresh();
                    Assert.Equal(3, form.MainGrid.Items.Count);
                    // Carol counts as 0, so 3 plus 0 plus 12 gives 15, and all three rows appear.
                    Assert.Equal("15", Label(form, "AllListener"));
                }
            }
        }

        [Fact]
        public void FeedErrorShowsOneBoxAtATimeInEachModeAndTheProgramGoesOn()
        {
            using (var form = Env.NewForm(Alice))
            {
                // かんしじょRSS: エラーを返すサーバー
                Env.Click(form, "通常2ToolStripMenuItem");
                // A private field is redirected to a path the stub answers with 404 Not Found.
                typeof(GetDataFromMirror).GetField("RssPath", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form.MirrorObj, "http://www.jalsalin.info/none");
                Assert.Equal(1, ErrorBoxes(form.MirrorObj));
                // LivetubeRSS: 名前の引けないサーバー
                form.LivetubeObj.SetServer = "nowhere.invalid";
                foreach (var mode in Modes)
                {
                    Env.Click(form, mode);
                    Assert.Equal(1, ErrorBoxes(form.LivetubeObj));
                }
                Env.Click(form, "手動更新ToolStripMenuItem");
                // Failed fetches leave the mirror's earlier data in place, so the startup row
                // still appears.
                Assert.Equal(new[] { "雑談 まったり|配信者A|40|12|105|雑談 ゲーム" }, Env.Rows(form));
            }
        }

        [Fact]
        public void ChosenModeIsTheOnlyCheckedModeItem()
        {
            using (var form = Env.NewForm())
            {
                var modes = new[] { "socketToolStripMenuItem", "通常2ToolStripMenuItem", "standardToolStripMenuItem" };
                foreach (var mode in modes)
                {
                    Env.Click(form, mode);
                    // After each click, exactly one of the three items is checked, and it is the
                    // one clicked.
                    Assert.Equal(new[] { mode }, modes.Where(m => Env.Field<ToolStripMenuItem>(form, m).Checked).ToArray());
                }
            }
        }

        [Fact]
        public void AutoSelectPicksAmongTheSixServers()
        {
            using (var form = Env.NewForm())
            {
                var servers = Enumerable.Range(0, 40).Select(i =>
                {
                    Env.Click(form, "自動選択ToolStripMenuItem");
                    // server is a private field of the Livetube source, read through reflection
                    // after each of the 40 clicks.
                    return Env.Field<string>(form.LivetubeObj, "server");
                }).Distinct().ToArray();
                var six = new[] { "s1.livetube.cc", "s2.livetube.cc", "s3.livetube.cc", "s5.livetube.cc", "s6.livetube.cc", "a2.livetube.cc" };
                Assert.All(servers, server => Assert.Contains(server, six));
                Assert.True(servers.Length > 1);
            }
        }

        [Fact]
        public void HeaderClickSortsByThatColumnNumbersAsNumbersAndSecondClickReverses()
        {
            using (var form = Env.NewForm("carol\tc\t3\t0\t0\t", "alice\ta\t12\t0\t0\t", "Bob\tb\t1\t0\t0\t"))
            {
                Func<int, string[]> column = c => form.MainGrid.Items.Cast<ListViewItem>().Select(item => item.SubItems[c].Text).ToArray();
                Env.Call(form, "MainGrid_ColumnClick", new ColumnClickEventArgs(3));
                // The values are compared as numbers: 1, 3, 12. A string sort would give "1",
                // "12", "3".
                Assert.Equal(new[] { "1", "3", "12" }, column(3));
                Env.Call(form, "MainGrid_ColumnClick", new ColumnClickEventArgs(3));
                Assert.Equal(new[] { "12", "3", "1" }, column(3));
                Env.Call(form, "MainGrid_ColumnClick", new ColumnClickEventArgs(1));
                // Author order ignores case. An ordinal comparison would put "Bob" before "alice".
                Assert.Equal(new[] { "alice", "Bob", "carol" }, column(1));
            }
        }

        [Fact]
        public void WatchedStreamerGetsBlueRowAndOneBalloonEachTimeTheyGoLive()
        {
            // author.txt has to exist before the form reads it at construction.
            Env.Watch("bob");
            using (var form = Env.NewForm(Alice, Bob))
            {
                var tray = Env.Field<NotifyIcon>(form, "notifyIcon1");
                Func<string> refresh = () =>
                {
                    // The title is cleared before each refresh, so an empty result means no new
                    // balloon was shown.
                    tray.BalloonTipTitle = "";
                    Env.Refetch(form.MirrorObj);
                    Env.Call(form, "timer_Tick", EventArgs.Empty);
                    return tray.BalloonTipTitle;
                };
                Func<string, Color> rowColor = author => form.MainGrid.Items.Cast<ListViewItem>().Single(i => i.SubItems[1].Text == author).BackColor;

                // 起動時の一覧
                Assert.Equal("新着通知 1件", tray.BalloonTipTitle);
                Assert.Contains("bobさん", tray.BalloonTipText);
                Assert.Equal(Color.PowderBlue, rowColor("bob"));
                Assert.NotEqual(Color.PowderBlue, rowColor("配信者A"));

                // bob is still live, so he is not new and no balloon is shown.
                Assert.Equal("", refresh());
                Assert.Equal(Color.PowderBlue, rowColor("bob"));
                Env.Serve(Alice);
                // While bob is absent, no balloon is shown. His return then counts as new again.
                Assert.Equal("", refresh());
                Env.Serve(Alice, Bob);
                Assert.Equal("新着通知 1件", refresh());

                // 新着通知を切ると、戻ってきても通知しない
                Env.Click(form, "新着通知ToolStripMenuItem");
                Env.Serve(Alice);
                refresh();
                Env.Serve(Alice, Bob);
                Assert.Equal("", refresh());
                // With notification off, the highlight remains even though no balloon is shown.
                Assert.Equal(Color.PowderBlue, rowColor("bob"));
            }
        }
    }
}

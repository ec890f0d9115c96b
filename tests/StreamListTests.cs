using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Livetube_Notifier_for_Windows.Tests
{
    public class StreamListTests
    {
        const string Alice = "配信者A\t雑談 まったり\t12\t40\t105\t雑談 ゲーム";
        const string Bob = "bob\tmusic live\t3\t9\t21\t音楽";

        static string Label(MainForm form, string name) => Env.Field<ToolStripStatusLabel>(form, name).Text;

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
                Env.Refetch(form.MirrorObj);
                Env.Click(form, "手動更新ToolStripMenuItem");
                Assert.Equal(new[] { "雑談 まったり|配信者A|40|12|105|雑談 ゲーム", "music live|bob|9|3|21|音楽" }, Env.Rows(form));
                Assert.Equal("2", Label(form, "AllLive"));
                Assert.Equal("15", Label(form, "AllListener"));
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
                Assert.Contains("/index.live.xml s5.livetube.cc", Env.Refetch(form.LivetubeObj));
                Env.Click(form, "手動更新ToolStripMenuItem");
                // フィード自体の<title>は配信に数えない
                Assert.Equal(new[] { "雑談 まったり|配信者A", "music live|bob" }, Env.Rows(form));
                Assert.Equal("?", Label(form, "AllLive"));
                Assert.Equal("http://livetube.cc/bob/music live", form.LivetubeObj.RssData[1].Url);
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
                Assert.Equal(new[] { "1", "3", "12" }, column(3));
                Env.Call(form, "MainGrid_ColumnClick", new ColumnClickEventArgs(3));
                Assert.Equal(new[] { "12", "3", "1" }, column(3));
                Env.Call(form, "MainGrid_ColumnClick", new ColumnClickEventArgs(1));
                Assert.Equal(new[] { "alice", "Bob", "carol" }, column(1));
            }
        }

        [Fact]
        public void WatchedStreamerGetsBlueRowAndOneBalloonEachTimeTheyGoLive()
        {
            Env.Watch("bob");
            using (var form = Env.NewForm(Alice, Bob))
            {
                var tray = Env.Field<NotifyIcon>(form, "notifyIcon1");
                Func<string> refresh = () =>
                {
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

                Assert.Equal("", refresh());
                Assert.Equal(Color.PowderBlue, rowColor("bob"));
                Env.Serve(Alice);
                Assert.Equal("", refresh());
                Env.Serve(Alice, Bob);
                Assert.Equal("新着通知 1件", refresh());

                // 新着通知を切ると、戻ってきても通知しない
                Env.Click(form, "新着通知ToolStripMenuItem");
                Env.Serve(Alice);
                refresh();
                Env.Serve(Alice, Bob);
                Assert.Equal("", refresh());
                Assert.Equal(Color.PowderBlue, rowColor("bob"));
            }
        }
    }
}

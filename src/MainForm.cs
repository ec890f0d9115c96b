/*
 * Polls two live-stream feeds and shows them in a list view, alerting the user when a registered
 * author appears. Each refresh (form load, a 30-second timer, or the manual-refresh menu item)
 * reads either MirrorObj or LivetubeObj, depending on whether the かんしじょRSS menu item is checked.
 * It fills MainGrid with one row per stream and colours rows of authors found in authormgr.list.
 * For a registered author not yet in soundlist it counts a balloon alert and may play a sound. It
 * then drops from soundlist any author no longer in the feed, so that author is announced again
 * when they next appear. The menu handlers keep the source and mode menu items mutually exclusive
 * and pass the chosen server or mode to the two data objects.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Livetube_Notifier_for_Windows.Source;
using Livetube_Notifier_for_Windows.Source.Api;


namespace Livetube_Notifier_for_Windows
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Load is only subscribed here; it fires later, when the form is first shown, by which
        /// time InitializeComponent has created every control it touches.
        /// </summary>
        public MainForm()
        {
            Load += MainForm_Load;
            InitializeComponent();
        }
        //Data取得先初期化
        public GetDataFromLivetube LivetubeObj = new GetDataFromLivetube(60000); //60000
        /// <summary>
        /// Field initializers run before the constructor body, so both feed objects and the author
        /// manager already exist when MainForm_Load first reads their data. The 60000 argument is
        /// passed as is to both data objects.
        /// </summary>
        public GetDataFromMirror MirrorObj = new GetDataFromMirror(60000); //60000
        /// <summary>
        /// Holds the registered author names in its list array, which every refresh compares
        /// against each stream's author.
        /// </summary>
        public AuthorManager authormgr = new AuthorManager();
        /// <summary>
        /// The alert sound path is built from the windir environment variable plus the Media
        /// folder, so it follows whatever Windows directory the process sees.
        /// </summary>
        public System.Media.SoundPlayer sound = new System.Media.SoundPlayer(Environment.GetEnvironmentVariable("windir") + @"\Media\Windows Notify.wav");
        /// <summary>
        /// Created together with the form; none of the handlers below reads it.
        /// </summary>
        public ConfigManager cfgobj = new ConfigManager();//設定ファイルオブジェクト
        /// <summary>
        /// Names of registered authors already announced and still present in the feed. A name
        /// stays here while its author keeps appearing, which suppresses a repeat alert. It is
        /// removed once the author is missing from a refresh, and the whole list is cleared when
        /// the 新着通知 item is clicked.
        /// </summary>
        public List<string> soundlist = new List<string>();

        /// <summary>
        /// Performs the first fill of the grid. Unlike the later refreshes, it does not clear
        /// MainGrid first, it populates AuthorListBox, and in the mirror branch it parses listener
        /// counts strictly.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            //ListViewItemSorterにソート方法を作るクラスを設定。
            _columnSorter = new ListViewColumnSorter();
            // From here on MainGrid.Sort() and item insertion use this comparer.
            // MainGrid_ColumnClick changes its column and order.
            MainGrid.ListViewItemSorter = _columnSorter;
            //コンポーネント読み込みと同時にタイマーインスタンスを生成する。
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            // The timer is a local variable, so nothing else in the form can stop it or reset it.
            // A manual refresh does not move the next tick.
            timer.Tick += timer_Tick;
            // Interval is in milliseconds, so 30000 gives a refresh every 30 seconds.
            timer.Interval = 30000;
            timer.Enabled = true;
            //リストビューにデータ格納
            MainGrid.BeginUpdate();
            // The mirror branch runs only while かんしじょRSS is checked. Any other menu state,
            // including nothing checked after a click toggles the item off, takes the LivetubeObj
            // branch.
            if (かんしじょRSSToolStripMenuItem.Checked == true)
            {
                //かんしじょRSSを選んだ時
                //リスナー数集計用変数
                int sumlistener = 0;
                // alarm collects the names for the balloon text and alarmnum counts them. Both are
                // per refresh, so one balloon summarises every new author found in this pass.
                var alarm = "";
                var alarmnum = 0;

                //認証したユーザーをドロップダウンに表示する
                for (var ii = 0; ii < (authormgr.list.Length); ii++)
                {
                    //空白と登録済みはcontinue
                    if (authormgr.list[ii] == "" || AuthorListBox.Items.Contains(authormgr.list[ii]))
                    {
                        // Empty entries are skipped, and Contains stops a name from being added
                        // twice. AuthorListBox is sorted, so names appear alphabetically no matter
                        // what order the list holds.
                        continue;
                    }
                    AuthorListBox.Items.Add(authormgr.list[ii]);
                }

                // MirrorObj.count gives how many RssData entries are read. Each entry supplies six
                // strings, matching the six columns defined on MainGrid.
                for (var i = 0; i < MirrorObj.count; i++)
                {
                    var subitem = new[]
                    {
                        MirrorObj.RssData[i].Title, MirrorObj.RssData[i].Author,
                        MirrorObj.RssData[i].Visitor, MirrorObj.RssData[i].Listener,
                        MirrorObj.RssData[i].Comment, MirrorObj.RssData[i].Tags
                    };
                    var item1 = new ListViewItem(subitem);
                    // Int32.Parse throws on text that is not a whole number. The catch shows a
                    // message box and leaves the loop, so neither this row nor any later row is
                    // added on that load.
                    try
                    {
                        //try catchの数値型変換を試す
                        sumlistener += Int32.Parse(MirrorObj.RssData[i].Listener);
                    }
                    catch
                    {
                        //数値型変換失敗
                        MessageBox.Show(@"データの取得に失敗したようです", @"例外発生");
                        break;
                    }
                    //認証したユーザーだけ色を変更する
                    for (var ii = 0; ii < authormgr.list.Length - 1; ii++)
                    {
                        // Author matching is an exact, case-sensitive string comparison against
                        // the registered names. The loop breaks at the first match, so an author
                        // registered twice is handled once.
                        if (MirrorObj.RssData[i].Author != authormgr.list[ii]) continue;
                        // Registered authors get a PowderBlue background whether or not an alert
                        // fires, so they stay highlighted on every refresh.
                        item1.BackColor = System.Drawing.Color.PowderBlue;
                        // There is no alert when notifications are switched off, or when the
                        // author is already in soundlist because they were announced on an earlier
                        // refresh. Example: registered A and B, feed has A and C, soundlist empty.
                        // A's row turns blue, alarmnum becomes 1 and soundlist becomes [A]. On the
                        // next refresh A is found in soundlist, so nothing fires.
                        if (新着通知ToolStripMenuItem.Checked == false ||
                            soundlist.IndexOf(MirrorObj.RssData[i].Author) != -1) break;
                        alarmnum++;//通知数をプラス
                        alarm += MirrorObj.RssData[i].Author + "さん ";
                        if (サウンド再生ToolStripMenuItem.Checked)
                        {
                            //再生オフまで反応して鳴る効果音
                            sound.Play();
                        }
                        // Recording the author here is what makes the previous check skip them on
                        // later refreshes while they stay in the feed.
                        soundlist.Add(MirrorObj.RssData[i].Author);
                        break;
                    }
                    //リストビューに書き込む
                    MainGrid.Items.Add(item1);
                }
                // The balloon is shown once per refresh, and only if at least one new author was
                // counted. For two new authors the title reads 新着通知 2件 and the text lists both
                // names.
                if (新着通知ToolStripMenuItem.Checked == true && alarmnum != 0)
                {
                    //通知の送信
                    notifyIcon1.BalloonTipTitle = @"新着通知 " + alarmnum + @"件";
                    notifyIcon1.BalloonTipText = @"新しい配信を始めた人 -> " + "\n" + alarm;
                    // The argument is the balloon timeout in milliseconds.
                    notifyIcon1.ShowBalloonTip(3000);
                }
                //退出したユーザーを見つけて配信停止配列から削除する
                for (var i = 1; i <= soundlist.Count; i++)
                {
                    // This is a linear search for the soundlist entry among the current feed
                    // authors. fin ends true only if some feed item has that exact author string.
                    var fin = false;
                    var ii = 0;
                    for (; ii < MirrorObj.count; ii++)
                    {
                        // The loop counts i from 1 and reads index i - 1, so i - 1 is the element
                        // under test.
                        if (soundlist[i - 1] != MirrorObj.RssData[ii].Author) continue;
                        fin = true;
                        break;
                    }
                    if (fin == false)
                    {
                        //退出者
                        soundlist.RemoveAt(i - 1);
                        // Decrementing after RemoveAt makes the next pass re-check the same index,
                        // which now holds the following element. Example: soundlist [A, B, C] with
                        // only C in the feed. A is removed, then B is removed, then C is kept, and
                        // the loop ends because i passes Count, which is 1.
                        i--;
                    }
                }
                // The stream total shown is the feed's count, including rows whose listener text
                // was not a number.
                AllLive.Text = MirrorObj.count.ToString();//配信数書き込み
                AllListener.Text = sumlistener.ToString();//合計リスナー数を書き込む
                // The LoadAvarage value from the mirror object is shown as reported, next to the
                // ms label.
                LoadAvarageLabel.Text = MirrorObj.LoadAvarage.ToString();//取得にかかった時間のミリ秒を書き込む。
            }
            else
            {
                //かんしじょRSS以外のLivetubeRSSが選択された時
                //LivetubeのRSSはリスナー数情報がないため、?と出力する

                var alarm = "";
                var alarmnum = 0;

                // The Livetube feed supplies only title and author, so the other four columns stay
                // empty on these rows.
                for (var i = 0; i < LivetubeObj.count; i++)
                {
                    // Column 0 holds the title and column 1 the author. The double-click and
                    // browser handlers read these two positions to build the stream URL.
                    var subitem = new[] { LivetubeObj.RssData[i].Title, LivetubeObj.RssData[i].Author };
                    var item1 = new ListViewItem(subitem);
                    // This uses the same matching, highlighting and alert rules as the mirror
                    // branch, applied to LivetubeObj's items.
                    for (var ii = 0; ii < authormgr.list.Length - 1; ii++)
                    {
                        if (LivetubeObj.RssData[i].Author != authormgr.list[ii]) continue;
                        item1.BackColor = System.Drawing.Color.PowderBlue;
                        if (新着通知ToolStripMenuItem.Checked == false ||
                            soundlist.IndexOf(LivetubeObj.RssData[i].Author) != -1) break;
                        alarmnum++;//通知数をプラス
                        alarm += LivetubeObj.RssData[i].Author + "さん ";
                        if (サウンド再生ToolStripMenuItem.Checked)
                        {
                            //再生オフまで反応して鳴る効果音
                            sound.Play();
                        }
                        soundlist.Add(LivetubeObj.RssData[i].Author);
                        break;
                    }
                    MainGrid.Items.Add(item1);
                }
                if (新着通知ToolStripMenuItem.Checked == true && alarmnum != 0)
                {
                    notifyIcon1.BalloonTipTitle = @"新着通知 " + alarmnum + @"件";
                    notifyIcon1.BalloonTipText = @"新しい配信を始めた人 -> " + "\n" + alarm;
                    notifyIcon1.ShowBalloonTip(3000);
                }
                for (var i = 1; i <= soundlist.Count; i++)
                {
                    var fin = false;
                    var ii = 0;
                    for (; ii < LivetubeObj.count; ii++)
                    {
                        if (soundlist[i - 1] != LivetubeObj.RssData[ii].Author) continue;
                        fin = true;
                        break;
                    }
                    if (fin == false)
                    {
                        //退出者
                        soundlist.RemoveAt(i - 1);
                        i--;
                    }
                }
                // No stream or listener totals are computed for this source, so both labels show a
                // question mark.
                AllLive.Text = "?";//配信数書き込み
                AllListener.Text = "?";//(ry)
                //取得にかかった時間のミリ秒を書き込む
                LoadAvarageLabel.Text =
                    LivetubeObj.LoadAvarage
                        .ToString();
            }

            // BeginUpdate and EndUpdate must stay paired, or the list view keeps suppressing
            // repaints.
            MainGrid.EndUpdate();
            // The timestamp uses the local clock and the current culture's default date and time
            // format.
            GetTime.Text = DateTime.Now.ToString();
        }

        /// <summary>
        /// Runs every 30 seconds. It rebuilds the grid from whichever source is checked at that
        /// moment, so a source change in the menu takes effect on the next tick.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            //タイマーが起動した時の動作
            //30秒毎にちゅうぅぅぅぅぅぅぅ
            //一旦リストビューをクリア
            MainGrid.BeginUpdate();
            // Every row is rebuilt from scratch each tick, so highlight colours always reflect the
            // current authormgr.list.
            MainGrid.Items.Clear();
            // Here AuthorListBox is not repopulated. Names added or removed through the 追加 and 削除
            // handlers are kept in step with it directly.
            if (かんしじょRSSToolStripMenuItem.Checked == true)
            {
                //かんしじょRSSを選んだ時
                //リスナー数集計用変数
                var sumlistener = 0;
                var alarm = "";
                var alarmnum = 0;

                // Same row building as in MainForm_Load, except that listener text that fails to
                // parse counts as 0. Example: listeners "12", "", "5" give a total of 17, and all
                // three rows are shown.
                for (var i = 0; i < MirrorObj.count; i++)
                {
                    var subitem = new[]
                    {
                        MirrorObj.RssData[i].Title, MirrorObj.RssData[i].Author,
                        MirrorObj.RssData[i].Visitor, MirrorObj.RssData[i].Listener,
                        MirrorObj.RssData[i].Comment, MirrorObj.RssData[i].Tags
                    };
                    //リスナー数の無い配信は0人として数える
                    sumlistener += Int32.TryParse(MirrorObj.RssData[i].Listener, out var listener) ? listener : 0;
                    // Items are added while the sorter is set. The list view places each new item
                    // by the current sort column and order, so a chosen ordering survives
                    // refreshes.
                    var item1 = new ListViewItem(subitem);
                    for (var ii = 0; ii < authormgr.list.Length - 1; ii++)
                    {
                        if (MirrorObj.RssData[i].Author != authormgr.list[ii]) continue;
                        item1.BackColor = System.Drawing.Color.PowderBlue;
                        if (新着通知ToolStripMenuItem.Checked == false ||
                            soundlist.IndexOf(MirrorObj.RssData[i].Author) != -1) break;
                        alarmnum++;//通知数をプラス
                        alarm += MirrorObj.RssData[i].Author + "さん ";
                        if (サウンド再生ToolStripMenuItem.Checked)
                        {
                            //再生オフまで反応して鳴る効果音
                            sound.Play();
                        }
                        soundlist.Add(MirrorObj.RssData[i].Author);
                        break;
                    }
                    MainGrid.Items.Add(item1);
                }
                if (新着通知ToolStripMenuItem.Checked == true && alarmnum != 0)
                {
                    notifyIcon1.BalloonTipTitle = @"新着通知 " + alarmnum + @"件";
                    notifyIcon1.BalloonTipText = @"新しい配信を始めた人 -> " + "\n" + alarm;
                    notifyIcon1.ShowBalloonTip(3000);
                }
                // soundlist is pruned after the alerts are built. An author who left and returned
                // between two ticks was never seen missing, so they are not announced again.
                for (var i = 1; i <= soundlist.Count; i++)
                {
                    var fin = false;
                    var ii = 0;
                    for (; ii < MirrorObj.count; ii++)
                    {
                        if (soundlist[i - 1] != MirrorObj.RssData[ii].Author) continue;
                        fin = true;
                        break;
                    }
                    if (fin == false)
                    {
                        //退出者
                        soundlist.RemoveAt(i - 1);
                        i--;
                    }
                }
                // Stream and listener totals are shown only for the mirror source.
                AllLive.Text = MirrorObj.count.ToString();//配信数書き込み
                AllListener.Text = sumlistener.ToString();//(ry)
                //取得にかかった時間のミリ秒を書き込む
                LoadAvarageLabel.Text =
                    MirrorObj.LoadAvarage
                        .ToString();
            }
            else
            {
                // This branch handles LivetubeObj and mirrors the else branch of MainForm_Load,
                // apart from the grid having been cleared above.
                var alarm = "";
                var alarmnum = 0;

                // LivetubeObj.count bounds the read of RssData. Each item produces a two-column
                // row.
                for (var i = 0; i < LivetubeObj.count; i++)
                {
                    var subitem = new[] { LivetubeObj.RssData[i].Title, LivetubeObj.RssData[i].Author };
                    var item1 = new ListViewItem(subitem);
                    for (var ii = 0; ii < authormgr.list.Length - 1; ii++)
                    {
                        if (LivetubeObj.RssData[i].Author != authormgr.list[ii]) continue;
                        item1.BackColor = System.Drawing.Color.PowderBlue;
                        if (新着通知ToolStripMenuItem.Checked == false ||
                            soundlist.IndexOf(LivetubeObj.RssData[i].Author) != -1) break;
                        alarmnum++;//通知数をプラス
                        alarm += LivetubeObj.RssData[i].Author + "さん ";
                        if (サウンド再生ToolStripMenuItem.Checked)
                        {
                            //再生オフまで反応して鳴る効果音
                            sound.Play();
                        }
                        soundlist.Add(LivetubeObj.RssData[i].Author);
                        break;
                    }
                    MainGrid.Items.Add(item1);
                }
                if (新着通知ToolStripMenuItem.Checked == true && alarmnum != 0)
                {
                    notifyIcon1.BalloonTipTitle = @"新着通知 " + alarmnum + @"件";
                    notifyIcon1.BalloonTipText = @"新しい配信を始めた人 -> " + "\n" + alarm;
                    notifyIcon1.ShowBalloonTip(3000);
                }
                for (var i = 1; i <= soundlist.Count; i++)
                {
                    var fin = false;
                    var ii = 0;
                    for (; ii < LivetubeObj.count; ii++)
                    {
                        if (soundlist[i - 1] != LivetubeObj.RssData[ii].Author) continue;
                        fin = true;
                        break;
                    }
                    if (fin == false)
                    {
                        //退出者
                        soundlist.RemoveAt(i - 1);
                        i--;
                    }
                }
                AllLive.Text = "?";//配信数書き込み
                AllListener.Text = "?";//(ry)
                //取得にかかった時間のミリ秒を書き込む
                LoadAvarageLabel.Text =
                    LivetubeObj.LoadAvarage
                        .ToString();
            }
            // The refresh time is stamped after the grid is filled, so it marks when the display
            // was rebuilt.
            MainGrid.EndUpdate();
            GetTime.Text = DateTime.Now.ToString();
        }

        /// <summary>
        /// Bound to F5. It performs the same rebuild as timer_Tick on demand and leaves the timer's
        /// schedule as it is.
        /// </summary>
        private void 手動更新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainGrid.BeginUpdate();
            // The grid is cleared before rebuilding, so a manual refresh never duplicates rows.
            MainGrid.Items.Clear();
            //おんなじ処理だったとかアホやー
            if (かんしじょRSSToolStripMenuItem.Checked == true)
            {
                //かんしじょRSSを選んだ時
                //リスナー数集計用変数
                int sumlistener = 0;
                var alarmnum = 0;
                var alarm = "";

                // Listener totals use the same TryParse-or-zero rule as timer_Tick.
                for (var i = 0; i < MirrorObj.count; i++)
                {
                    var subitem = new[]
                    {
                        MirrorObj.RssData[i].Title, MirrorObj.RssData[i].Author,
                        MirrorObj.RssData[i].Visitor, MirrorObj.RssData[i].Listener,
                        MirrorObj.RssData[i].Comment, MirrorObj.RssData[i].Tags
                    };
                    //リスナー数の無い配信は0人として数える
                    sumlistener += Int32.TryParse(MirrorObj.RssData[i].Listener, out var listener) ? listener : 0;
                    var item1 = new ListViewItem(subitem);
                    for (var ii = 0; ii < authormgr.list.Length - 1; ii++)
                    {
                        if (MirrorObj.RssData[i].Author != authormgr.list[ii]) continue;
                        item1.BackColor = System.Drawing.Color.PowderBlue;
                        if (新着通知ToolStripMenuItem.Checked == false ||
                            soundlist.IndexOf(MirrorObj.RssData[i].Author) != -1) break;
                        alarmnum++;//通知数をプラス
                        alarm += MirrorObj.RssData[i].Author + "さん ";
                        if (サウンド再生ToolStripMenuItem.Checked)
                        {
                            //再生オフまで反応して鳴る効果音
                            sound.Play();
                        }
                        soundlist.Add(MirrorObj.RssData[i].Author);
                        break;
                    }
                    MainGrid.Items.Add(item1);
                }
                // Alerts triggered manually follow the same rules as timed ones. An author
                // announced here is not announced again by the next tick while still listed.
                if (新着通知ToolStripMenuItem.Checked == true && alarmnum != 0)
                {
                    notifyIcon1.BalloonTipTitle = @"新着通知 " + alarmnum + @"件";
                    notifyIcon1.BalloonTipText = @"新しい配信を始めた人 -> " + "\n" + alarm;
                    notifyIcon1.ShowBalloonTip(3000);
                }
                for (var i = 1; i <= soundlist.Count; i++)
                {
                    var fin = false;
                    var ii = 0;
                    for (; ii < MirrorObj.count; ii++)
                    {
                        if (soundlist[i - 1] != MirrorObj.RssData[ii].Author) continue;
                        fin = true;
                        break;
                    }
                    if (fin == false)
                    {
                        //退出者
                        soundlist.RemoveAt(i - 1);
                        i--;
                    }
                }
                AllLive.Text = MirrorObj.count.ToString();//配信数書き込み
                AllListener.Text = sumlistener.ToString();//(ry)
                //取得にかかった時間のミリ秒を書き込む
                LoadAvarageLabel.Text =
                    MirrorObj.LoadAvarage
                        .ToString();
            }
            else
            {
                var alarm = "";
                var alarmnum = 0;

                // The Livetube branch is the same as in timer_Tick, giving two-column rows with
                // the same highlight and alert rules.
                for (var i = 0; i < LivetubeObj.count; i++)
                {
                    var subitem = new[] { LivetubeObj.RssData[i].Title, LivetubeObj.RssData[i].Author };
                    var item1 = new ListViewItem(subitem);
                    for (var ii = 0; ii < authormgr.list.Length - 1; ii++)
                    {
                        if (LivetubeObj.RssData[i].Author != authormgr.list[ii]) continue;
                        item1.BackColor = System.Drawing.Color.PowderBlue;
                        if (新着通知ToolStripMenuItem.Checked == false ||
                            soundlist.IndexOf(LivetubeObj.RssData[i].Author) != -1) break;
                        alarmnum++;//通知数をプラス
                        alarm += LivetubeObj.RssData[i].Author + "さん ";
                        if (サウンド再生ToolStripMenuItem.Checked)
                        {
                            //再生オフまで反応して鳴る効果音
                            sound.Play();
                        }
                        soundlist.Add(LivetubeObj.RssData[i].Author);
                        break;
                    }
                    MainGrid.Items.Add(item1);
                    // This assignment runs once per row, and the label is set again after the
                    // loop.
                    AllLive.Text = LivetubeObj.count.ToString();
                }
                if (新着通知ToolStripMenuItem.Checked == true && alarmnum != 0)
                {
                    notifyIcon1.BalloonTipTitle = @"新着通知 " + alarmnum + @"件";
                    notifyIcon1.BalloonTipText = @"新しい配信を始めた人 -> " + "\n" + alarm;
                    notifyIcon1.ShowBalloonTip(3000);
                }
                for (var i = 1; i <= soundlist.Count; i++)
                {
                    var fin = false;
                    var ii = 0;
                    for (; ii < LivetubeObj.count; ii++)
                    {
                        if (soundlist[i - 1] != LivetubeObj.RssData[ii].Author) continue;
                        fin = true;
                        break;
                    }
                    if (fin == false)
                    {
                        //退出者
                        soundlist.RemoveAt(i - 1);
                        i--;
                    }
                }
                // These final values are what stays on the status bar for this source.
                AllLive.Text = "?";//配信数書き込み
                AllListener.Text = "?";//(ry)
                //取得にかかった時間のミリ秒を書き込む
                LoadAvarageLabel.Text =
                    LivetubeObj.LoadAvarage
                        .ToString();
            }
            MainGrid.EndUpdate();
            GetTime.Text = DateTime.Now.ToString();
        }

        /// <summary>
        /// Clicking the LivetubeRSS parent unchecks the mirror source, which sends the next refresh
        /// to LivetubeObj without changing its server setting.
        /// </summary>
        private void livetubeRSSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //livetubeが選ばれたらかんしじょRSSのチェックを外す
            かんしじょRSSToolStripMenuItem.Checked = false;
        }

        /// <summary>
        /// Bound to Ctrl+A. It opens the add dialog modally and, once the dialog closes, registers
        /// the entered name.
        /// </summary>
        private void 追加ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //追加ボタンを押したら作動する
            var add = new Forms.AddWindow();
            // The static AddInstance is pointed at the new dialog before it is shown, so code that
            // reads it during the dialog sees this instance.
            Forms.AddWindow.AddInstance = add;//合体
            Forms.AddWindow.AddInstance.ShowDialog(this);//フォームの表示
            // An empty text box means nothing was entered, and nothing is registered.
            if (Forms.AddWindow.AddInstance.TextBoxText != "")
            {
                authormgr.Add(Forms.AddWindow.AddInstance.TextBoxText);
                // The name is added both to the persistent author manager and to the sorted
                // drop-down, keeping the two in step for this session.
                AuthorListBox.Items.Add(Forms.AddWindow.AddInstance.TextBoxText);
            }
            // add and AddInstance refer to the same dialog object, so both Dispose calls act on
            // one window.
            Forms.AddWindow.AddInstance.Dispose();//閉じたらフォームを閉じる
            add.Dispose();
        }

        /// <summary>
        /// Bound to Ctrl+D. It opens the delete dialog modally and unregisters the entered name.
        /// </summary>
        private void 削除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var dele = new Forms.DeleteWindow();//空フォーム生成
            Forms.DeleteWindow.DeleteInstance = dele;//合体
            Forms.DeleteWindow.DeleteInstance.ShowDialog(this);//フォームの表示
            // An empty entry leaves all three collections unchanged.
            if (Forms.DeleteWindow.DeleteInstance.TextBoxText != "")
            {
                // Removing the name from soundlist as well means that, if the author is registered
                // again later, their next appearance triggers a fresh alert.
                soundlist.Remove(Forms.DeleteWindow.DeleteInstance.TextBoxText);
                authormgr.Del(Forms.DeleteWindow.DeleteInstance.TextBoxText);
                AuthorListBox.Items.Remove(Forms.DeleteWindow.DeleteInstance.TextBoxText);
            }
            Forms.DeleteWindow.DeleteInstance.Dispose();//閉じたらフォームを閉じる
            dele.Dispose();
        }

        /// <summary>
        /// Shows the version dialog modally and disposes it after it closes.
        /// </summary>
        private void バージョン情報ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var ver = new Forms.VerInfo();//空フォーム生成
            ver.ShowDialog(this);//フォームの表示
            ver.Dispose();
        }

        /// <summary>
        /// Choosing the mirror source unchecks the automatic choice and every Livetube server item,
        /// so at most one source shows as checked.
        /// </summary>
        private void かんしじょRSSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //かんしじょRSSが選ばれたらLivetubeRSSのチェックを外す
            自動選択ToolStripMenuItem.Checked = false;
            s1livetubeccToolStripMenuItem.Checked = false;
            s2livetubeccToolStripMenuItem.Checked = false;
            s3livetubeccToolStripMenuItem.Checked = false;
            s4livetubeccToolStripMenuItem.Checked = false;
            s5livetubeccToolStripMenuItem.Checked = false;
            s6livetubeccToolStripMenuItem.Checked = false;
            a2livetubeccToolStripMenuItem.Checked = false;
        }

        /// <summary>
        /// Wired to MainGrid's DoubleClick in the designer. It opens a stream page built from the
        /// author in column 1 and the title in column 0, with spaces in the title turned into '+'.
        /// </summary>
        private void MainGrid_SelectedIndexChanged(object sender, EventArgs e)
        {
            //ダブルクリックで配信を開く
            for (var i = 0; i < MainGrid.Items.Count; i++)
            {
                if (MainGrid.Items[i].Selected)
                {
                    // MultiSelect is off, so at most one row is selected and at most one page
                    // opens.
                    System.Diagnostics.Process.Start("http://livetube.cc/" + MainGrid.Items[i].SubItems[1].Text + "/" +
                                                       MainGrid.Items[i].Text.Replace(' ', '+'));
                }
            }
        }

        /// <summary>
        /// Bound to Ctrl+B. It opens the selected row's stream using the author and title columns.
        /// If no row is selected, nothing happens.
        /// </summary>
        private void ブラウザで配信を開くToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //リストが選択された状態で押すとおこるよ
            for (var i = 0; i < MainGrid.Items.Count; i++)
            {
                if (MainGrid.Items[i].Selected)
                {
                    System.Diagnostics.Process.Start("http://livetube.cc/" + MainGrid.Items[i].SubItems[1].Text + "/" +
                                                       MainGrid.Items[i].Text);
                }
            }
        }

        /// <summary>
        /// Bound to Ctrl+X.
        /// </summary>
        private void 終了XToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This disposes the form directly instead of calling Close.
            Dispose();
        }

        /// <summary>
        /// The click handler empties soundlist. Every registered author currently live is then
        /// treated as new on the next refresh, once notifications are on.
        /// </summary>
        private void 新着通知ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //配信停止リストを空にする(アラーム連投防止)
            soundlist.Clear();
        }

        /// <summary>
        /// Opens the online help page in the user's default handler for web addresses.
        /// </summary>
        private void オンラインヘルプToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://notifier-help.example/");
        }

        /// <summary>
        /// Minimising changes the client size, so this handler is where the window is sent to the
        /// tray when the 最小化時に格納 option is checked.
        /// </summary>
        private void MainForm_ClientSizeChanged(object sender, EventArgs e)
        {
            //フォームが変更された
            //トレイ格納オプションがTRUEかつウィンドウ状態がMINIMIZEだったら
            if (最小化時に格納ToolStripMenuItem.Checked == true && WindowState == FormWindowState.Minimized)
            {
                // このフォームを非表示にする
                Hide();
                // タスクトレイのアイコンを表示する
                notifyIcon1.Visible = true;
            }
        }

        /// <summary>
        /// Hiding the tray icon on close keeps a stale icon from staying in the notification area.
        /// </summary>
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            //フォームが閉じられると
            //トレイアイコンを消す
            notifyIcon1.Visible = false;
        }
        /// <summary>
        /// Reverses the tray hiding: the tray icon disappears and the window comes back.
        /// </summary>
        private void notifyIcon1_DoubleClick(object sender, EventArgs e)
        {
            //トレイアイコンダブルクリックで作動
            notifyIcon1.Visible = false;
            Visible = true;
            // The window is still minimized after Hide, so it is restored to Normal before
            // Activate brings it to the front.
            if (WindowState == FormWindowState.Minimized) WindowState = FormWindowState.Normal;
            Activate();
        }

        /// <summary>
        /// Clicking the current sort column flips the order. Clicking another column sorts it
        /// ascending. Example: clicking column 3 twice gives ascending, then descending.
        /// </summary>
        private void MainGrid_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // クリックされた列番号のソート方法を決める。(降順/昇順切り替え)
            if (e.Column == _columnSorter.SortColumn)
            {
                // 既に現在選択されているカラムをクリックした時Orderを逆転させる。
                if (_columnSorter.Order == SortOrder.Ascending)
                    _columnSorter.Order = SortOrder.Descending;
                else
                    _columnSorter.Order = SortOrder.Ascending;
            }
            else
            {
                // クリックされたカラムが、選択されていたカラムと異なる時昇順に設定。
                _columnSorter.SortColumn = e.Column;
                // A new column always starts ascending, whatever order the previous column had.
                _columnSorter.Order = SortOrder.Ascending;
            }
            // ソートを行います。
            MainGrid.Sort();
        }

        /// <summary>
        /// Unchecks the mirror source and every fixed server item, then asks LivetubeObj to pick a
        /// server through RandServer.
        /// </summary>
        private void 自動選択ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            かんしじょRSSToolStripMenuItem.Checked = false;
            s1livetubeccToolStripMenuItem.Checked = false;
            s2livetubeccToolStripMenuItem.Checked = false;
            s3livetubeccToolStripMenuItem.Checked = false;
            s4livetubeccToolStripMenuItem.Checked = false;
            s5livetubeccToolStripMenuItem.Checked = false;
            s6livetubeccToolStripMenuItem.Checked = false;
            a2livetubeccToolStripMenuItem.Checked = false;
            // The choice applies from the next refresh, because the handler does not trigger one
            // itself.
            LivetubeObj.RandServer();
        }

        /// <summary>
        /// Each server handler unchecks every other source item, since CheckOnClick has already
        /// toggled the clicked one, and then sets LivetubeObj's server.
        /// </summary>
        private void s1livetubeccToolStripMenuItem_Click(object sender, EventArgs e)
        {
            かんしじょRSSToolStripMenuItem.Checked = false;
            自動選択ToolStripMenuItem.Checked = false;
            s2livetubeccToolStripMenuItem.Checked = false;
            s3livetubeccToolStripMenuItem.Checked = false;
            s4livetubeccToolStripMenuItem.Checked = false;
            s5livetubeccToolStripMenuItem.Checked = false;
            s6livetubeccToolStripMenuItem.Checked = false;
            a2livetubeccToolStripMenuItem.Checked = false;
            // The value assigned is LivetubeObj's own s1 member.
            LivetubeObj.SetServer = LivetubeObj.s1;
        }

        private void s2livetubeccToolStripMenuItem_Click(object sender, EventArgs e)
        {
            かんしじょRSSToolStripMenuItem.Checked = false;
            自動選択ToolStripMenuItem.Checked = false;
            s1livetubeccToolStripMenuItem.Checked = false;
            s3livetubeccToolStripMenuItem.Checked = false;
            s4livetubeccToolStripMenuItem.Checked = false;
            s5livetubeccToolStripMenuItem.Checked = false;
            s6livetubeccToolStripMenuItem.Checked = false;
            a2livetubeccToolStripMenuItem.Checked = false;
            LivetubeObj.SetServer = LivetubeObj.s2;
        }

        private void s3livetubeccToolStripMenuItem_Click(object sender, EventArgs e)
        {
            かんしじょRSSToolStripMenuItem.Checked = false;
            自動選択ToolStripMenuItem.Checked = false;
            s1livetubeccToolStripMenuItem.Checked = false;
            s2livetubeccToolStripMenuItem.Checked = false;
            s4livetubeccToolStripMenuItem.Checked = false;
            s5livetubeccToolStripMenuItem.Checked = false;
            s6livetubeccToolStripMenuItem.Checked = false;
            a2livetubeccToolStripMenuItem.Checked = false;
            LivetubeObj.SetServer = LivetubeObj.s3;
        }

        /// <summary>
        /// The s4 menu item is created disabled, so this handler is not reached from the menu while
        /// it stays that way.
        /// </summary>
        private void s4livetubeccToolStripMenuItem_Click(object sender, EventArgs e)
        {
            かんしじょRSSToolStripMenuItem.Checked = false;
            自動選択ToolStripMenuItem.Checked = false;
            s1livetubeccToolStripMenuItem.Checked = false;
            s2livetubeccToolStripMenuItem.Checked = false;
            s3livetubeccToolStripMenuItem.Checked = false;
            s5livetubeccToolStripMenuItem.Checked = false;
            s6livetubeccToolStripMenuItem.Checked = false;
            a2livetubeccToolStripMenuItem.Checked = false;
        }

        private void s5livetubeccToolStripMenuItem_Click(object sender, EventArgs e)
        {
            かんしじょRSSToolStripMenuItem.Checked = false;
            自動選択ToolStripMenuItem.Checked = false;
            s1livetubeccToolStripMenuItem.Checked = false;
            s2livetubeccToolStripMenuItem.Checked = false;
            s3livetubeccToolStripMenuItem.Checked = false;
            s4livetubeccToolStripMenuItem.Checked = false;
            s6livetubeccToolStripMenuItem.Checked = false;
            a2livetubeccToolStripMenuItem.Checked = false;
            LivetubeObj.SetServer = LivetubeObj.s5;
        }

        private void s6livetubeccToolStripMenuItem_Click(object sender, EventArgs e)
        {
            かんしじょRSSToolStripMenuItem.Checked = false;
            自動選択ToolStripMenuItem.Checked = false;
            s1livetubeccToolStripMenuItem.Checked = false;
            s2livetubeccToolStripMenuItem.Checked = false;
            s3livetubeccToolStripMenuItem.Checked = false;
            s4livetubeccToolStripMenuItem.Checked = false;
            s5livetubeccToolStripMenuItem.Checked = false;
            a2livetubeccToolStripMenuItem.Checked = false;
            LivetubeObj.SetServer = LivetubeObj.s6;
        }

        private void a2livetubeccToolStripMenuItem_Click(object sender, EventArgs e)
        {
            かんしじょRSSToolStripMenuItem.Checked = false;
            自動選択ToolStripMenuItem.Checked = false;
            s1livetubeccToolStripMenuItem.Checked = false;
            s2livetubeccToolStripMenuItem.Checked = false;
            s3livetubeccToolStripMenuItem.Checked = false;
            s4livetubeccToolStripMenuItem.Checked = false;
            s5livetubeccToolStripMenuItem.Checked = false;
            s6livetubeccToolStripMenuItem.Checked = false;
            LivetubeObj.SetServer = LivetubeObj.a2;
        }

        /// <summary>
        /// TopMost flips on each click. The item's CheckOnClick state starts unchecked, as TopMost
        /// does, so the two stay in step.
        /// </summary>
        private void 最前面に表示するToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TopMost = !TopMost;
        }

        /// <summary>
        /// The mode items work as one group: each handler unchecks the other three and passes a
        /// mode number to both data objects.
        /// </summary>
        private void standardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //データ取得モードを標準に選択
            通常2ToolStripMenuItem.Checked = false;
            socketToolStripMenuItem.Checked = false;
            proxy経由ToolStripMenuItem.Checked = false;
            // The pairs set are 1 and 2 here, 2 and 2 for 通常(2), and 3 and 3 for Socket.
            // LivetubeObj and MirrorObj receive separate values.
            LivetubeObj.SetMode = 1;
            MirrorObj.SetMode = 2;
        }

        private void 通常2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //データ取得モードを標準2に選択
            standardToolStripMenuItem.Checked = false;
            socketToolStripMenuItem.Checked = false;
            proxy経由ToolStripMenuItem.Checked = false;
            LivetubeObj.SetMode = 2;
            MirrorObj.SetMode = 2;
        }

        /// <summary>
        /// Sets both data objects to mode 3.
        /// </summary>
        private void socketToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //データ取得モードをSocketに選択
            standardToolStripMenuItem.Checked = false;
            通常2ToolStripMenuItem.Checked = false;
            proxy経由ToolStripMenuItem.Checked = false;
            LivetubeObj.SetMode = 3;
            MirrorObj.SetMode = 3;
        }

        /// <summary>
        /// Like the s4 item, the Proxy item is created disabled, so this runs only if it is enabled
        /// elsewhere.
        /// </summary>
        private void proxy経由ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //データ取得モードをProxy経由に選択
            standardToolStripMenuItem.Checked = false;
            通常2ToolStripMenuItem.Checked = false;
            socketToolStripMenuItem.Checked = false;
        }
    }
}

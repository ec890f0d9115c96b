using System.Windows.Forms;

namespace Livetube_Notifier_for_Windows
{
    public partial class MainForm : Form
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            menuStrip1 = new System.Windows.Forms.MenuStrip();
            ファイルToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            新着通知ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            サウンド再生ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            終了XToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            編集EToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ブラウザで配信を開くToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            追加ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            削除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            検索ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            通知対象一覧ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            AuthorListBox = new System.Windows.Forms.ToolStripComboBox();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            手動更新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            表示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            最小化時に格納ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            最前面に表示するToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            設定ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            データ取得先ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            livetubeRSSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            自動選択ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            s1livetubeccToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            s2livetubeccToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            s3livetubeccToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            s4livetubeccToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            s5livetubeccToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            s6livetubeccToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            a2livetubeccToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            かんしじょRSSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            livetubeTOPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            livewatchorgToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            取得間隔ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
            toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            最新版の自動取得ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            データ取得モードToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            standardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            通常2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            socketToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            proxy経由ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ヘルプToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            オンラインヘルプToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            バージョン情報ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            アップデートの確認ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            statusStrip1 = new System.Windows.Forms.StatusStrip();
            toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            AllLive = new System.Windows.Forms.ToolStripStatusLabel();
            toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            AllListener = new System.Windows.Forms.ToolStripStatusLabel();
            toolStripStatusLabel7 = new System.Windows.Forms.ToolStripStatusLabel();
            toolStripStatusLabel8 = new System.Windows.Forms.ToolStripStatusLabel();
            LoadAvarageLabel = new System.Windows.Forms.ToolStripStatusLabel();
            toolStripStatusLabel10 = new System.Windows.Forms.ToolStripStatusLabel();
            toolStripStatusLabel11 = new System.Windows.Forms.ToolStripStatusLabel();
            toolStripStatusLabel12 = new System.Windows.Forms.ToolStripStatusLabel();
            GetTime = new System.Windows.Forms.ToolStripStatusLabel();
            toolStripStatusLabel15 = new System.Windows.Forms.ToolStripStatusLabel();
            TitleGrid = new System.Windows.Forms.ColumnHeader();
            AuthorGrid = new System.Windows.Forms.ColumnHeader();
            VisitorGrid = new System.Windows.Forms.ColumnHeader();
            ListenerGrid = new System.Windows.Forms.ColumnHeader();
            CommentGrid = new System.Windows.Forms.ColumnHeader();
            TagsGrid = new System.Windows.Forms.ColumnHeader();
            MainGrid = new System.Windows.Forms.ListView();
            notifyIcon1 = new System.Windows.Forms.NotifyIcon(components);
            toolTip1 = new System.Windows.Forms.ToolTip(components);
            menuStrip1.SuspendLayout();
            statusStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // menuStrip1
            // 
            menuStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            ファイルToolStripMenuItem,
            編集EToolStripMenuItem,
            表示ToolStripMenuItem,
            設定ToolStripMenuItem1,
            ヘルプToolStripMenuItem});
            menuStrip1.Location = new System.Drawing.Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            menuStrip1.Size = new System.Drawing.Size(624, 26);
            menuStrip1.TabIndex = 1;
            menuStrip1.Text = "menuStrip1";
            // 
            // ファイルToolStripMenuItem
            // 
            ファイルToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            新着通知ToolStripMenuItem,
            サウンド再生ToolStripMenuItem,
            toolStripSeparator3,
            終了XToolStripMenuItem});
            ファイルToolStripMenuItem.Name = "ファイルToolStripMenuItem";
            ファイルToolStripMenuItem.ShortcutKeyDisplayString = "";
            ファイルToolStripMenuItem.Size = new System.Drawing.Size(68, 22);
            ファイルToolStripMenuItem.Text = "ファイル";
            // 
            // 新着通知ToolStripMenuItem
            // 
            新着通知ToolStripMenuItem.Checked = true;
            新着通知ToolStripMenuItem.CheckOnClick = true;
            新着通知ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            新着通知ToolStripMenuItem.Name = "新着通知ToolStripMenuItem";
            新着通知ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            新着通知ToolStripMenuItem.Text = "新着通知";
            新着通知ToolStripMenuItem.Click += 新着通知ToolStripMenuItem_Click;
            // 
            // サウンド再生ToolStripMenuItem
            // 
            サウンド再生ToolStripMenuItem.Checked = true;
            サウンド再生ToolStripMenuItem.CheckOnClick = true;
            サウンド再生ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            サウンド再生ToolStripMenuItem.Name = "サウンド再生ToolStripMenuItem";
            サウンド再生ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            サウンド再生ToolStripMenuItem.Text = "サウンド再生";
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new System.Drawing.Size(145, 6);
            // 
            // 終了XToolStripMenuItem
            // 
            終了XToolStripMenuItem.Name = "終了XToolStripMenuItem";
            終了XToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Control)));
            終了XToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            終了XToolStripMenuItem.Text = "終了";
            終了XToolStripMenuItem.Click += 終了XToolStripMenuItem_Click;
            // 
            // 編集EToolStripMenuItem
            // 
            編集EToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            ブラウザで配信を開くToolStripMenuItem,
            toolStripSeparator4,
            追加ToolStripMenuItem,
            削除ToolStripMenuItem,
            toolStripSeparator8,
            検索ToolStripMenuItem,
            通知対象一覧ToolStripMenuItem,
            toolStripSeparator1,
            手動更新ToolStripMenuItem});
            編集EToolStripMenuItem.Name = "編集EToolStripMenuItem";
            編集EToolStripMenuItem.RightToLeft = System.Windows.Forms.RightToLeft.No;
            編集EToolStripMenuItem.Size = new System.Drawing.Size(44, 22);
            編集EToolStripMenuItem.Text = "操作";
            // 
            // ブラウザで配信を開くToolStripMenuItem
            // 
            ブラウザで配信を開くToolStripMenuItem.Name = "ブラウザで配信を開くToolStripMenuItem";
            ブラウザで配信を開くToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.B | System.Windows.Forms.Keys.Control)));
            ブラウザで配信を開くToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
            ブラウザで配信を開くToolStripMenuItem.Text = "ブラウザで配信を開く";
            ブラウザで配信を開くToolStripMenuItem.Click += ブラウザで配信を開くToolStripMenuItem_Click;
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new System.Drawing.Size(240, 6);
            // 
            // 追加ToolStripMenuItem
            // 
            追加ToolStripMenuItem.Name = "追加ToolStripMenuItem";
            追加ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Control)));
            追加ToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
            追加ToolStripMenuItem.Text = "追加";
            追加ToolStripMenuItem.Click += 追加ToolStripMenuItem_Click;
            // 
            // 削除ToolStripMenuItem
            // 
            削除ToolStripMenuItem.Name = "削除ToolStripMenuItem";
            削除ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Control)));
            削除ToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
            削除ToolStripMenuItem.Text = "削除";
            削除ToolStripMenuItem.Click += 削除ToolStripMenuItem_Click;
            // 
            // toolStripSeparator8
            // 
            toolStripSeparator8.Name = "toolStripSeparator8";
            toolStripSeparator8.Size = new System.Drawing.Size(240, 6);
            // 
            // 検索ToolStripMenuItem
            // 
            検索ToolStripMenuItem.Enabled = false;
            検索ToolStripMenuItem.Name = "検索ToolStripMenuItem";
            検索ToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F3;
            検索ToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
            検索ToolStripMenuItem.Text = "検索";
            // 
            // 通知対象一覧ToolStripMenuItem
            // 
            通知対象一覧ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            AuthorListBox});
            通知対象一覧ToolStripMenuItem.Name = "通知対象一覧ToolStripMenuItem";
            通知対象一覧ToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
            通知対象一覧ToolStripMenuItem.Text = "通知対象一覧";
            // 
            // AuthorListBox
            // 
            AuthorListBox.Name = "AuthorListBox";
            AuthorListBox.Size = new System.Drawing.Size(121, 26);
            AuthorListBox.Sorted = true;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(240, 6);
            // 
            // 手動更新ToolStripMenuItem
            // 
            手動更新ToolStripMenuItem.Name = "手動更新ToolStripMenuItem";
            手動更新ToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            手動更新ToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
            手動更新ToolStripMenuItem.Text = "手動更新";
            手動更新ToolStripMenuItem.Click += 手動更新ToolStripMenuItem_Click;
            // 
            // 表示ToolStripMenuItem
            // 
            表示ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            最小化時に格納ToolStripMenuItem,
            最前面に表示するToolStripMenuItem});
            表示ToolStripMenuItem.Name = "表示ToolStripMenuItem";
            表示ToolStripMenuItem.Size = new System.Drawing.Size(44, 22);
            表示ToolStripMenuItem.Text = "表示";
            // 
            // 最小化時に格納ToolStripMenuItem
            // 
            最小化時に格納ToolStripMenuItem.CheckOnClick = true;
            最小化時に格納ToolStripMenuItem.Name = "最小化時に格納ToolStripMenuItem";
            最小化時に格納ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Control)));
            最小化時に格納ToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            最小化時に格納ToolStripMenuItem.Text = "最小化時に格納";
            // 
            // 最前面に表示するToolStripMenuItem
            // 
            最前面に表示するToolStripMenuItem.CheckOnClick = true;
            最前面に表示するToolStripMenuItem.Name = "最前面に表示するToolStripMenuItem";
            最前面に表示するToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            最前面に表示するToolStripMenuItem.Text = "常に最前面に表示する";
            最前面に表示するToolStripMenuItem.Click += 最前面に表示するToolStripMenuItem_Click;
            // 
            // 設定ToolStripMenuItem1
            // 
            設定ToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            データ取得先ToolStripMenuItem,
            取得間隔ToolStripMenuItem,
            toolStripSeparator5,
            最新版の自動取得ToolStripMenuItem,
            データ取得モードToolStripMenuItem});
            設定ToolStripMenuItem1.Name = "設定ToolStripMenuItem1";
            設定ToolStripMenuItem1.Size = new System.Drawing.Size(44, 22);
            設定ToolStripMenuItem1.Text = "設定";
            // 
            // データ取得先ToolStripMenuItem
            // 
            データ取得先ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            livetubeRSSToolStripMenuItem,
            かんしじょRSSToolStripMenuItem,
            toolStripSeparator7,
            livetubeTOPToolStripMenuItem,
            livewatchorgToolStripMenuItem});
            データ取得先ToolStripMenuItem.Name = "データ取得先ToolStripMenuItem";
            データ取得先ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            データ取得先ToolStripMenuItem.Text = "データ取得先";
            // 
            // livetubeRSSToolStripMenuItem
            // 
            livetubeRSSToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            自動選択ToolStripMenuItem,
            toolStripSeparator2,
            s1livetubeccToolStripMenuItem,
            s2livetubeccToolStripMenuItem,
            s3livetubeccToolStripMenuItem,
            s4livetubeccToolStripMenuItem,
            s5livetubeccToolStripMenuItem,
            s6livetubeccToolStripMenuItem,
            a2livetubeccToolStripMenuItem});
            livetubeRSSToolStripMenuItem.Name = "livetubeRSSToolStripMenuItem";
            livetubeRSSToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            livetubeRSSToolStripMenuItem.Text = "LivetubeRSS";
            livetubeRSSToolStripMenuItem.Click += livetubeRSSToolStripMenuItem_Click;
            // 
            // 自動選択ToolStripMenuItem
            // 
            自動選択ToolStripMenuItem.Checked = true;
            自動選択ToolStripMenuItem.CheckOnClick = true;
            自動選択ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            自動選択ToolStripMenuItem.Name = "自動選択ToolStripMenuItem";
            自動選択ToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            自動選択ToolStripMenuItem.Text = "自動選択";
            自動選択ToolStripMenuItem.Click += 自動選択ToolStripMenuItem_Click;
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(214, 6);
            // 
            // s1livetubeccToolStripMenuItem
            // 
            s1livetubeccToolStripMenuItem.CheckOnClick = true;
            s1livetubeccToolStripMenuItem.Name = "s1livetubeccToolStripMenuItem";
            s1livetubeccToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            s1livetubeccToolStripMenuItem.Text = "s1.livetube.cc";
            s1livetubeccToolStripMenuItem.Click += s1livetubeccToolStripMenuItem_Click;
            // 
            // s2livetubeccToolStripMenuItem
            // 
            s2livetubeccToolStripMenuItem.CheckOnClick = true;
            s2livetubeccToolStripMenuItem.Name = "s2livetubeccToolStripMenuItem";
            s2livetubeccToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            s2livetubeccToolStripMenuItem.Text = "s2.livetube.cc";
            s2livetubeccToolStripMenuItem.Click += s2livetubeccToolStripMenuItem_Click;
            // 
            // s3livetubeccToolStripMenuItem
            // 
            s3livetubeccToolStripMenuItem.CheckOnClick = true;
            s3livetubeccToolStripMenuItem.Name = "s3livetubeccToolStripMenuItem";
            s3livetubeccToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            s3livetubeccToolStripMenuItem.Text = "s3.livetube.cc";
            s3livetubeccToolStripMenuItem.Click += s3livetubeccToolStripMenuItem_Click;
            // 
            // s4livetubeccToolStripMenuItem
            // 
            s4livetubeccToolStripMenuItem.Enabled = false;
            s4livetubeccToolStripMenuItem.Name = "s4livetubeccToolStripMenuItem";
            s4livetubeccToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            s4livetubeccToolStripMenuItem.Text = "s4.livetube.cc (取得不可)";
            s4livetubeccToolStripMenuItem.Click += s4livetubeccToolStripMenuItem_Click;
            // 
            // s5livetubeccToolStripMenuItem
            // 
            s5livetubeccToolStripMenuItem.CheckOnClick = true;
            s5livetubeccToolStripMenuItem.Name = "s5livetubeccToolStripMenuItem";
            s5livetubeccToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            s5livetubeccToolStripMenuItem.Text = "s5.livetube.cc";
            s5livetubeccToolStripMenuItem.Click += s5livetubeccToolStripMenuItem_Click;
            // 
            // s6livetubeccToolStripMenuItem
            // 
            s6livetubeccToolStripMenuItem.CheckOnClick = true;
            s6livetubeccToolStripMenuItem.Name = "s6livetubeccToolStripMenuItem";
            s6livetubeccToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            s6livetubeccToolStripMenuItem.Text = "s6.livetube.cc";
            s6livetubeccToolStripMenuItem.Click += s6livetubeccToolStripMenuItem_Click;
            // 
            // a2livetubeccToolStripMenuItem
            // 
            a2livetubeccToolStripMenuItem.CheckOnClick = true;
            a2livetubeccToolStripMenuItem.Name = "a2livetubeccToolStripMenuItem";
            a2livetubeccToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            a2livetubeccToolStripMenuItem.Text = "a2.livetube.cc";
            a2livetubeccToolStripMenuItem.Click += a2livetubeccToolStripMenuItem_Click;
            // 
            // かんしじょRSSToolStripMenuItem
            // 
            かんしじょRSSToolStripMenuItem.Checked = true;
            かんしじょRSSToolStripMenuItem.CheckOnClick = true;
            かんしじょRSSToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            かんしじょRSSToolStripMenuItem.Name = "かんしじょRSSToolStripMenuItem";
            かんしじょRSSToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            かんしじょRSSToolStripMenuItem.Text = "かんしじょRSS";
            かんしじょRSSToolStripMenuItem.Click += かんしじょRSSToolStripMenuItem_Click;
            // 
            // toolStripSeparator7
            // 
            toolStripSeparator7.Name = "toolStripSeparator7";
            toolStripSeparator7.Size = new System.Drawing.Size(157, 6);
            // 
            // livetubeTOPToolStripMenuItem
            // 
            livetubeTOPToolStripMenuItem.Enabled = false;
            livetubeTOPToolStripMenuItem.Name = "livetubeTOPToolStripMenuItem";
            livetubeTOPToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            livetubeTOPToolStripMenuItem.Text = "Livetube TOP";
            // 
            // livewatchorgToolStripMenuItem
            // 
            livewatchorgToolStripMenuItem.Enabled = false;
            livewatchorgToolStripMenuItem.Name = "livewatchorgToolStripMenuItem";
            livewatchorgToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            livewatchorgToolStripMenuItem.Text = "live-watch.org";
            // 
            // 取得間隔ToolStripMenuItem
            // 
            取得間隔ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            toolStripComboBox1});
            取得間隔ToolStripMenuItem.Enabled = false;
            取得間隔ToolStripMenuItem.Name = "取得間隔ToolStripMenuItem";
            取得間隔ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            取得間隔ToolStripMenuItem.Text = "取得間隔(分)";
            // 
            // toolStripComboBox1
            // 
            toolStripComboBox1.Items.AddRange(new object[] {
            "30秒",
            "1分",
            "2分",
            "3分",
            "5分",
            "10分",
            "15分",
            "30分",
            "45分",
            "1時間"});
            toolStripComboBox1.Name = "toolStripComboBox1";
            toolStripComboBox1.Size = new System.Drawing.Size(121, 26);
            // 
            // toolStripSeparator5
            // 
            toolStripSeparator5.Name = "toolStripSeparator5";
            toolStripSeparator5.Size = new System.Drawing.Size(169, 6);
            // 
            // 最新版の自動取得ToolStripMenuItem
            // 
            最新版の自動取得ToolStripMenuItem.Checked = true;
            最新版の自動取得ToolStripMenuItem.CheckOnClick = true;
            最新版の自動取得ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            最新版の自動取得ToolStripMenuItem.Enabled = false;
            最新版の自動取得ToolStripMenuItem.Name = "最新版の自動取得ToolStripMenuItem";
            最新版の自動取得ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            最新版の自動取得ToolStripMenuItem.Text = "最新版の自動取得";
            // 
            // データ取得モードToolStripMenuItem
            // 
            データ取得モードToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            standardToolStripMenuItem,
            通常2ToolStripMenuItem,
            socketToolStripMenuItem,
            proxy経由ToolStripMenuItem});
            データ取得モードToolStripMenuItem.Name = "データ取得モードToolStripMenuItem";
            データ取得モードToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            データ取得モードToolStripMenuItem.Text = "データ取得モード";
            // 
            // standardToolStripMenuItem
            // 
            standardToolStripMenuItem.Checked = true;
            standardToolStripMenuItem.CheckOnClick = true;
            standardToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            standardToolStripMenuItem.Name = "standardToolStripMenuItem";
            standardToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            standardToolStripMenuItem.Text = "通常";
            standardToolStripMenuItem.Click += standardToolStripMenuItem_Click;
            // 
            // 通常2ToolStripMenuItem
            // 
            通常2ToolStripMenuItem.CheckOnClick = true;
            通常2ToolStripMenuItem.Name = "通常2ToolStripMenuItem";
            通常2ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            通常2ToolStripMenuItem.Text = "通常(2)";
            通常2ToolStripMenuItem.Click += 通常2ToolStripMenuItem_Click;
            // 
            // socketToolStripMenuItem
            // 
            socketToolStripMenuItem.CheckOnClick = true;
            socketToolStripMenuItem.Name = "socketToolStripMenuItem";
            socketToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            socketToolStripMenuItem.Text = "Socket";
            socketToolStripMenuItem.Click += socketToolStripMenuItem_Click;
            // 
            // proxy経由ToolStripMenuItem
            // 
            proxy経由ToolStripMenuItem.Enabled = false;
            proxy経由ToolStripMenuItem.Name = "proxy経由ToolStripMenuItem";
            proxy経由ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            proxy経由ToolStripMenuItem.Text = "Proxy経由";
            proxy経由ToolStripMenuItem.Click += proxy経由ToolStripMenuItem_Click;
            // 
            // ヘルプToolStripMenuItem
            // 
            ヘルプToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            オンラインヘルプToolStripMenuItem,
            バージョン情報ToolStripMenuItem,
            toolStripSeparator6,
            アップデートの確認ToolStripMenuItem});
            ヘルプToolStripMenuItem.Name = "ヘルプToolStripMenuItem";
            ヘルプToolStripMenuItem.Size = new System.Drawing.Size(56, 22);
            ヘルプToolStripMenuItem.Text = "ヘルプ";
            // 
            // オンラインヘルプToolStripMenuItem
            // 
            オンラインヘルプToolStripMenuItem.Name = "オンラインヘルプToolStripMenuItem";
            オンラインヘルプToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.H | System.Windows.Forms.Keys.Control)));
            オンラインヘルプToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            オンラインヘルプToolStripMenuItem.Text = "オンラインヘルプ";
            オンラインヘルプToolStripMenuItem.Click += オンラインヘルプToolStripMenuItem_Click;
            // 
            // バージョン情報ToolStripMenuItem
            // 
            バージョン情報ToolStripMenuItem.Name = "バージョン情報ToolStripMenuItem";
            バージョン情報ToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            バージョン情報ToolStripMenuItem.Text = "バージョン情報";
            バージョン情報ToolStripMenuItem.Click += バージョン情報ToolStripMenuItem_Click;
            // 
            // toolStripSeparator6
            // 
            toolStripSeparator6.Name = "toolStripSeparator6";
            toolStripSeparator6.Size = new System.Drawing.Size(217, 6);
            // 
            // アップデートの確認ToolStripMenuItem
            // 
            アップデートの確認ToolStripMenuItem.Enabled = false;
            アップデートの確認ToolStripMenuItem.Name = "アップデートの確認ToolStripMenuItem";
            アップデートの確認ToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            アップデートの確認ToolStripMenuItem.Text = "アップデートの確認";
            // 
            // statusStrip1
            // 
            statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            toolStripStatusLabel1,
            toolStripStatusLabel2,
            AllLive,
            toolStripStatusLabel4,
            toolStripStatusLabel5,
            AllListener,
            toolStripStatusLabel7,
            toolStripStatusLabel8,
            LoadAvarageLabel,
            toolStripStatusLabel10,
            toolStripStatusLabel11,
            toolStripStatusLabel12,
            GetTime,
            toolStripStatusLabel15});
            statusStrip1.Location = new System.Drawing.Point(0, 420);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new System.Drawing.Size(624, 23);
            statusStrip1.TabIndex = 2;
            statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            toolStripStatusLabel1.Size = new System.Drawing.Size(0, 18);
            // 
            // toolStripStatusLabel2
            // 
            toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            toolStripStatusLabel2.Size = new System.Drawing.Size(53, 18);
            toolStripStatusLabel2.Text = "配信数 :";
            // 
            // AllLive
            // 
            AllLive.Name = "AllLive";
            AllLive.Size = new System.Drawing.Size(15, 18);
            AllLive.Text = "0";
            // 
            // toolStripStatusLabel4
            // 
            toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            toolStripStatusLabel4.Size = new System.Drawing.Size(13, 18);
            toolStripStatusLabel4.Text = "/";
            // 
            // toolStripStatusLabel5
            // 
            toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            toolStripStatusLabel5.Size = new System.Drawing.Size(89, 18);
            toolStripStatusLabel5.Text = "総リスナー数 :";
            // 
            // AllListener
            // 
            AllListener.Name = "AllListener";
            AllListener.Size = new System.Drawing.Size(15, 18);
            AllListener.Text = "0";
            // 
            // toolStripStatusLabel7
            // 
            toolStripStatusLabel7.Name = "toolStripStatusLabel7";
            toolStripStatusLabel7.Size = new System.Drawing.Size(13, 18);
            toolStripStatusLabel7.Text = "/";
            // 
            // toolStripStatusLabel8
            // 
            toolStripStatusLabel8.Name = "toolStripStatusLabel8";
            toolStripStatusLabel8.Size = new System.Drawing.Size(65, 18);
            toolStripStatusLabel8.Text = "応答速度 :";
            // 
            // LoadAvarageLabel
            // 
            LoadAvarageLabel.Name = "LoadAvarageLabel";
            LoadAvarageLabel.Size = new System.Drawing.Size(15, 18);
            LoadAvarageLabel.Text = "0";
            // 
            // toolStripStatusLabel10
            // 
            toolStripStatusLabel10.Name = "toolStripStatusLabel10";
            toolStripStatusLabel10.Size = new System.Drawing.Size(26, 18);
            toolStripStatusLabel10.Text = "ms";
            // 
            // toolStripStatusLabel11
            // 
            toolStripStatusLabel11.Name = "toolStripStatusLabel11";
            toolStripStatusLabel11.Size = new System.Drawing.Size(13, 18);
            toolStripStatusLabel11.Text = "/";
            // 
            // toolStripStatusLabel12
            // 
            toolStripStatusLabel12.Name = "toolStripStatusLabel12";
            toolStripStatusLabel12.Size = new System.Drawing.Size(65, 18);
            toolStripStatusLabel12.Text = "最終取得 :";
            // 
            // GetTime
            // 
            GetTime.Name = "GetTime";
            GetTime.Size = new System.Drawing.Size(130, 18);
            GetTime.Text = "2009/11/24 12:35:09";
            // 
            // toolStripStatusLabel15
            // 
            toolStripStatusLabel15.Name = "toolStripStatusLabel15";
            toolStripStatusLabel15.Size = new System.Drawing.Size(0, 18);
            // 
            // TitleGrid
            // 
            TitleGrid.Text = "配信タイトル";
            TitleGrid.Width = 290;
            // 
            // AuthorGrid
            // 
            AuthorGrid.Text = "配信者名";
            AuthorGrid.Width = 89;
            // 
            // VisitorGrid
            // 
            VisitorGrid.Text = "ビジター数";
            // 
            // ListenerGrid
            // 
            ListenerGrid.Text = "リスナー数";
            // 
            // CommentGrid
            // 
            CommentGrid.Text = "コメント数";
            // 
            // TagsGrid
            // 
            TagsGrid.Text = "タグ";
            TagsGrid.Width = 62;
            // 
            // MainGrid
            // 
            MainGrid.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            TitleGrid,
            AuthorGrid,
            VisitorGrid,
            ListenerGrid,
            CommentGrid,
            TagsGrid});
            MainGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            MainGrid.FullRowSelect = true;
            MainGrid.LabelWrap = false;
            MainGrid.Location = new System.Drawing.Point(0, 26);
            MainGrid.MultiSelect = false;
            MainGrid.Name = "MainGrid";
            MainGrid.Size = new System.Drawing.Size(624, 417);
            MainGrid.Sorting = System.Windows.Forms.SortOrder.Ascending;
            MainGrid.TabIndex = 0;
            MainGrid.UseCompatibleStateImageBehavior = false;
            MainGrid.View = System.Windows.Forms.View.Details;
            MainGrid.DoubleClick += MainGrid_SelectedIndexChanged;
            MainGrid.ColumnClick += MainGrid_ColumnClick;
            // 
            // notifyIcon1
            // 
            notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            notifyIcon1.Text = "LivetubeNotifier for Windows";
            notifyIcon1.DoubleClick += notifyIcon1_DoubleClick;
            // 
            // MainForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(624, 443);
            Controls.Add(statusStrip1);
            Controls.Add(MainGrid);
            Controls.Add(menuStrip1);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            MainMenuStrip = menuStrip1;
            MinimumSize = new System.Drawing.Size(640, 328);
            Name = "MainForm";
            Text = "LivetubeNotifier for Windows";
            ClientSizeChanged += MainForm_ClientSizeChanged;
            FormClosed += MainForm_FormClosed;
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
        private MenuStrip menuStrip1;
        private ToolStripMenuItem ファイルToolStripMenuItem;
        private ToolStripMenuItem 編集EToolStripMenuItem;
        private ToolStripMenuItem サウンド再生ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem 終了XToolStripMenuItem;
        private ToolStripMenuItem ブラウザで配信を開くToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem 追加ToolStripMenuItem;
        private ToolStripMenuItem 削除ToolStripMenuItem;
        private ToolStripMenuItem 設定ToolStripMenuItem1;
        private ToolStripMenuItem 取得間隔ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem 最新版の自動取得ToolStripMenuItem;
        private ToolStripMenuItem ヘルプToolStripMenuItem;
        private ToolStripMenuItem オンラインヘルプToolStripMenuItem;
        private ToolStripMenuItem バージョン情報ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem アップデートの確認ToolStripMenuItem;
        private ToolStripMenuItem データ取得先ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripMenuItem 通知対象一覧ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem 手動更新ToolStripMenuItem;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripStatusLabel AllLive;
        private ToolStripStatusLabel toolStripStatusLabel4;
        private ToolStripStatusLabel toolStripStatusLabel5;
        private ToolStripStatusLabel AllListener;
        private ToolStripStatusLabel toolStripStatusLabel7;
        private ToolStripStatusLabel toolStripStatusLabel8;
        private ToolStripStatusLabel LoadAvarageLabel;
        private ToolStripStatusLabel toolStripStatusLabel10;
        private ToolStripStatusLabel toolStripStatusLabel11;
        private ToolStripStatusLabel toolStripStatusLabel12;
        private ToolStripStatusLabel GetTime;
        private ToolStripStatusLabel toolStripStatusLabel15;
        private ToolStripMenuItem livetubeRSSToolStripMenuItem;
        private ToolStripMenuItem かんしじょRSSToolStripMenuItem;
        private ToolStripComboBox AuthorListBox;
        private ColumnHeader TitleGrid;
        private ColumnHeader AuthorGrid;
        private ColumnHeader VisitorGrid;
        private ColumnHeader ListenerGrid;
        private ColumnHeader CommentGrid;
        private ColumnHeader TagsGrid;
        public ListView MainGrid;
        private NotifyIcon notifyIcon1;
        private ToolTip toolTip1;
        private ListViewColumnSorter _columnSorter;
        private ToolStripMenuItem 新着通知ToolStripMenuItem;
        private ToolStripMenuItem 表示ToolStripMenuItem;
        private ToolStripMenuItem 最小化時に格納ToolStripMenuItem;
        private ToolStripMenuItem 最前面に表示するToolStripMenuItem;
        private ToolStripMenuItem 自動選択ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem s1livetubeccToolStripMenuItem;
        private ToolStripMenuItem s2livetubeccToolStripMenuItem;
        private ToolStripMenuItem s3livetubeccToolStripMenuItem;
        private ToolStripMenuItem s4livetubeccToolStripMenuItem;
        private ToolStripMenuItem s5livetubeccToolStripMenuItem;
        private ToolStripMenuItem s6livetubeccToolStripMenuItem;
        private ToolStripMenuItem a2livetubeccToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem livetubeTOPToolStripMenuItem;
        private ToolStripMenuItem livewatchorgToolStripMenuItem;
        private ToolStripMenuItem データ取得モードToolStripMenuItem;
        private ToolStripMenuItem standardToolStripMenuItem;
        private ToolStripMenuItem 通常2ToolStripMenuItem;
        private ToolStripMenuItem socketToolStripMenuItem;
        private ToolStripMenuItem proxy経由ToolStripMenuItem;
        private ToolStripMenuItem 検索ToolStripMenuItem;
        private ToolStripComboBox toolStripComboBox1;
    }
}

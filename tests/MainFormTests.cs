/*
 * Checks the main window end to end: starting the real entry point, the exit, tray and
 * always-on-top menus, and the defaults and persistence of config.xml. RunProgram drives the
 * program through its own message loop, while the other tests build a MainForm through Env.NewForm
 * and call its handlers by reflection.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Livetube_Notifier_for_Windows.Source;
using Xunit;

namespace Livetube_Notifier_for_Windows.Tests
{
    public class MainFormTests
    {
        // Program.Main を動かし、開いたメインウィンドウに act を行う。Main が戻れば終わり
        static void RunProgram(Action<MainForm> act)
        {
            Env.Serve();
            Env.WhenShown(act);
            // Invoked with no arguments, the same way the runtime starts the program.
            typeof(MainForm).Assembly.EntryPoint.Invoke(null, null);
        }

        [Fact]
        public void StartOpensMainWindowWithMenusStatusBarAndTrayIcon()
        {
            string[] menus = null, status = null;
            NotifyIcon tray = null;
            RunProgram(form =>
            {
                menus = form.MainMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text).ToArray();
                status = form.Controls.OfType<StatusStrip>().Single().Items.Cast<ToolStripItem>().Select(i => i.Text).ToArray();
                // notifyIcon1 is private, so it is read through reflection.
                tray = Env.Field<NotifyIcon>(form, "notifyIcon1");
                form.Close();
            });
            Assert.Equal(new[] { "ファイル", "操作", "表示", "設定", "ヘルプ" }, menus);
            Assert.Contains("配信数 :", status);
            Assert.NotNull(tray.Icon);
        }

        [Fact]
        public void ExitMenuEndsTheProgram()
        {
            MainForm shown = null;
            RunProgram(form =>
            {
                shown = form;
                Env.Click(form, "終了XToolStripMenuItem");
            });
            // IsDisposed is checked after Main has returned, which shows the exit item closed the
            // window and ended the message loop.
            Assert.True(shown.IsDisposed);
        }

        [Fact]
        public void MinimiseHidesToTrayOnlyWhenChosenAndTrayDoubleClickRestores()
        {
            using (var form = Env.NewForm())
            {
                var tray = Env.Field<NotifyIcon>(form, "notifyIcon1");
                // Mono はアイコン化で ClientSizeChanged を起こさないので、Windows のように呼ぶ
                form.WindowState = FormWindowState.Minimized;
                // The state change goes through the window manager, so it is awaited while
                // messages are pumped rather than read immediately.
                Assert.True(Env.Until(() => form.WindowState == FormWindowState.Minimized));
                Env.Call(form, "MainForm_ClientSizeChanged", EventArgs.Empty);
                // Before the tray option is chosen, minimising keeps the window visible.
                Assert.True(form.Visible);
                form.WindowState = FormWindowState.Normal;
                Assert.True(Env.Until(() => form.WindowState == FormWindowState.Normal));

                // Clicking the item turns on hiding to the tray, so the same minimise now hides
                // the form and shows the tray icon.
                Env.Click(form, "最小化時に格納ToolStripMenuItem");
                form.WindowState = FormWindowState.Minimized;
                Assert.True(Env.Until(() => form.WindowState == FormWindowState.Minimized));
                Env.Call(form, "MainForm_ClientSizeChanged", EventArgs.Empty);
                Assert.False(form.Visible);
                Assert.True(tray.Visible);

                Env.Call(form, "notifyIcon1_DoubleClick", EventArgs.Empty);
                Assert.True(Env.Until(() => form.WindowState == FormWindowState.Normal));
                Assert.True(form.Visible);
                Assert.False(tray.Visible);
            }
        }

        [Fact]
        public void AlwaysOnTopMenuTogglesTopMost()
        {
            using (var form = Env.NewForm())
            {
                // Each click flips TopMost, so two clicks return it to false.
                Env.Click(form, "最前面に表示するToolStripMenuItem");
                Assert.True(form.TopMost);
                Env.Click(form, "最前面に表示するToolStripMenuItem");
                Assert.False(form.TopMost);
            }
        }

        [Fact]
        public void StartWritesConfigWithDefaults()
        {
            File.Delete(Env.FileOf("config.xml"));
            // Constructing the form without showing it is enough to write config.xml.
            new MainForm().Dispose();
            var config = File.ReadAllText(Env.FileOf("config.xml"));
            foreach (var setting in new[] { "<Inform>1</Inform>", "<PlaySound>1</PlaySound>", "<ToTaskTray>1</ToTaskTray>", "<MostTop>0</MostTop>",
                         "<GetDataFrom>0</GetDataFrom>", "<IsGetNewer>1</IsGetNewer>", "<Mode>0</Mode>" })
            {
                Assert.Contains(setting, config);
            }

            // 利用者が変えた値は、次の起動と終了 (ConfigManager の後始末) の後も残る。
            // MainForm は Mono では破棄後も回収されないので、設定ファイルオブジェクトだけを別スレッドで作って手放す
            var changed = config.Replace("<Inform>1</Inform>", "<Inform>0</Inform>").Replace("<Mode>0</Mode>", "<Mode>3</Mode>");
            // Runs the finalizers of earlier objects before the file is overwritten, so a late
            // write-back from them cannot replace the changed values.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            File.WriteAllText(Env.FileOf("config.xml"), changed);
            // The object is created on a thread that then ends, so no reference survives on this
            // test's stack and the next collection can finalize it.
            var start = new Thread(() => new ConfigManager());
            start.Start();
            start.Join();
            GC.Collect();
            GC.WaitForPendingFinalizers();
            // The file must come back byte for byte, which means loading and writing back kept the
            // user's values 0 and 3.
            Assert.Equal(changed, File.ReadAllText(Env.FileOf("config.xml")));
        }
    }
}

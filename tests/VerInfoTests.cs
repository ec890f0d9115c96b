/*
 * Opens the version dialog from the main form's menu. It checks that the dialog's picture has the
 * same size as the logo resource, and that its labels show the product name and the assembly
 * version.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Livetube_Notifier_for_Windows.Forms;
using Xunit;

namespace Livetube_Notifier_for_Windows.Tests
{
    public class VerInfoTests
    {
        [Fact]
        public void VersionDialogShowsTheLogoNameAndVersion()
        {
            using (var form = Env.NewForm())
            {
                Image picture = null;
                string[] texts = null;
                // The handler is registered before Env.Click. It reads the dialog's picture and
                // label texts, then closes the dialog with its accept button.
                Env.WhenShown<VerInfo>(d =>
                {
                    picture = d.Controls.OfType<PictureBox>().Single().Image;
                    texts = d.Controls.OfType<Label>().Select(l => l.Text).ToArray();
                    ((Button)d.AcceptButton).PerformClick();
                });
                Env.Click(form, "バージョン情報ToolStripMenuItem");
                var logo = (Bitmap)typeof(MainForm).Assembly.GetType("Livetube_Notifier_for_Windows.Properties.Resources")
                    .GetProperty("logo", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
                // Only the size is compared, not the pixels, so any image of the logo's dimensions
                // passes.
                Assert.Equal(logo.Size, picture.Size);
                Assert.Equal(new[] { "LivetubeNotifier for Windows", "Version " + typeof(MainForm).Assembly.GetName().Version }, texts);
            }
        }
    }
}

/*
 * Tests the list of watched author names, both on AuthorManager directly and through the main
 * form's add and delete menu items. Those items open an input dialog and update both
 * authormgr.list and the AuthorListBox dropdown. Each dialog is answered by Answer, hooked in
 * through Env.WhenShown before the menu click. The stored list ends in an empty entry that the
 * dropdown leaves out.
 */
using System.Linq;
using System.Windows.Forms;
using Livetube_Notifier_for_Windows.Forms;
using Livetube_Notifier_for_Windows.Source;
using Xunit;

namespace Livetube_Notifier_for_Windows.Tests
{
    public class WatchListTests
    {
        static string[] Dropdown(MainForm form) => Env.Field<ToolStripComboBox>(form, "AuthorListBox").Items.Cast<string>().ToArray();

        // ダイアログに名前を入れて OK を押す (name が null なら OK を押さずに閉じる)
        static void Answer(AddWindow dialog, string name)
        {
            if (name == null)
            {
                dialog.Close();
                return;
            }
            // Single throws unless the dialog has exactly one TextBox. AddWindow and DeleteWindow
            // both satisfy this here.
            dialog.Controls.OfType<TextBox>().Single().Text = name;
            ((Button)dialog.AcceptButton).PerformClick();
        }

        [Fact]
        public void AuthorManagerKeepsNamesInItsFileAndDelRemovesOne()
        {
            Env.Watch();
            var authors = new AuthorManager();
            authors.Add("bob");
            authors.Add("配信者A");
            // A fresh AuthorManager is read back, so the names must outlive the instance that
            // added them, in insertion order with a trailing "".
            Assert.Equal(new[] { "bob", "配信者A", "" }, new AuthorManager().list);
            authors.Del("bob");
            Assert.Equal(new[] { "配信者A", "" }, new AuthorManager().list);
        }

        [Fact]
        public void AddAndDeleteMenusEditTheWatchListAndItsDropdown()
        {
            Env.Watch();
            using (var form = Env.NewForm())
            {
                Env.WhenShown<AddWindow>(d => Answer(d, "bob"));
                Env.Click(form, "追加ToolStripMenuItem");
                Assert.Equal(new[] { "bob", "" }, form.authormgr.list);
                Assert.Equal(new[] { "bob" }, Dropdown(form));

                // Closing without OK must leave both the list and the dropdown unchanged.
                Env.WhenShown<AddWindow>(d => Answer(d, null));
                Env.Click(form, "追加ToolStripMenuItem");
                Assert.Equal(new[] { "bob", "" }, form.authormgr.list);
                Assert.Equal(new[] { "bob" }, Dropdown(form));

                Env.WhenShown<DeleteWindow>(d => Answer(d, "bob"));
                Env.Click(form, "削除ToolStripMenuItem");
                Assert.Equal(new[] { "" }, form.authormgr.list);
                Assert.Empty(Dropdown(form));
            }
        }

        [Fact]
        public void SavedNamesShowInTheDropdownAfterRestartBeforeAnyStreamArrives()
        {
            // Only saved names exist here, so the dropdown must show them as soon as the form is
            // built.
            Env.Watch("bob", "carol");
            using (var form = Env.NewForm())
            {
                Assert.Equal(new[] { "bob", "carol" }, Dropdown(form));
            }
        }
    }
}

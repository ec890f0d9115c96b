/*
 * A name-entry dialog that reuses AddWindow's OK handling and TextBoxText result, with its own
 * designer layout.
 */
namespace Livetube_Notifier_for_Windows.Forms
{
    //追加ウィンドウと同じ作りで、タイトルだけが違う
    public partial class DeleteWindow : AddWindow
    {
        public static DeleteWindow DeleteInstance;

        public DeleteWindow()
        {
            InitializeComponent();
        }
    }
}

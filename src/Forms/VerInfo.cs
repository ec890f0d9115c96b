/*
 * An about box that shows the running assembly's version number, read through reflection when the
 * form is built.
 */
using System.Windows.Forms;

namespace Livetube_Notifier_for_Windows.Forms
{
    public partial class VerInfo : Form
    {
        public VerInfo()
        {
            InitializeComponent();
            //アセンブリのバージョンを表示する
            VersionLabel.Text = "Version " + typeof(VerInfo).Assembly.GetName().Version;
        }
    }
}

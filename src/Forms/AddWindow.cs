/*
 * A dialog that asks for a name: pressing OK copies the text box into TextBoxText and closes, so
 * callers read that field after the dialog closes.
 */
using System;
using System.Windows.Forms;

namespace Livetube_Notifier_for_Windows.Forms
{
    public partial class AddWindow : Form
    {
        public static AddWindow AddInstance;
        //OKが押された時の入力 (それ以外で閉じたら空)
        public string TextBoxText = "";

        public AddWindow()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            TextBoxText = NameTextBox.Text;
            Close();
        }
    }
}

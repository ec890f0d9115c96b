namespace Livetube_Notifier_for_Windows.Forms
{
    partial class DeleteWindow
    {
        private void InitializeComponent()
        {
            SuspendLayout();
            // 
            // DeleteWindow
            // 
            Name = "DeleteWindow";
            Text = "削除";
            ResumeLayout(false);
        }
    }
}

using System.Windows.Forms;

namespace Livetube_Notifier_for_Windows.Forms
{
    partial class VerInfo
    {
        private void InitializeComponent()
        {
            LogoPictureBox = new System.Windows.Forms.PictureBox();
            ProductLabel = new System.Windows.Forms.Label();
            VersionLabel = new System.Windows.Forms.Label();
            OKButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(LogoPictureBox)).BeginInit();
            SuspendLayout();
            // 
            // LogoPictureBox
            // 
            LogoPictureBox.Image = global::Livetube_Notifier_for_Windows.Properties.Resources.logo;
            LogoPictureBox.Location = new System.Drawing.Point(12, 12);
            LogoPictureBox.Name = "LogoPictureBox";
            LogoPictureBox.Size = new System.Drawing.Size(96, 96);
            LogoPictureBox.TabStop = false;
            // 
            // ProductLabel
            // 
            ProductLabel.AutoSize = true;
            ProductLabel.Location = new System.Drawing.Point(120, 30);
            ProductLabel.Name = "ProductLabel";
            ProductLabel.Text = "LivetubeNotifier for Windows";
            // 
            // VersionLabel
            // 
            VersionLabel.AutoSize = true;
            VersionLabel.Location = new System.Drawing.Point(120, 55);
            VersionLabel.Name = "VersionLabel";
            // 
            // OKButton
            // 
            OKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            OKButton.Location = new System.Drawing.Point(217, 85);
            OKButton.Name = "OKButton";
            OKButton.Size = new System.Drawing.Size(75, 23);
            OKButton.TabIndex = 0;
            OKButton.Text = "OK";
            // 
            // VerInfo
            // 
            AcceptButton = OKButton;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(304, 120);
            Controls.Add(LogoPictureBox);
            Controls.Add(ProductLabel);
            Controls.Add(VersionLabel);
            Controls.Add(OKButton);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "VerInfo";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "バージョン情報";
            ((System.ComponentModel.ISupportInitialize)(LogoPictureBox)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        private PictureBox LogoPictureBox;
        private Label ProductLabel;
        private Label VersionLabel;
        private Button OKButton;
    }
}

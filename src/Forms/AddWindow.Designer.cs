using System.Windows.Forms;

namespace Livetube_Notifier_for_Windows.Forms
{
    partial class AddWindow
    {
        private void InitializeComponent()
        {
            NameLabel = new System.Windows.Forms.Label();
            NameTextBox = new System.Windows.Forms.TextBox();
            OKButton = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // NameLabel
            // 
            NameLabel.AutoSize = true;
            NameLabel.Location = new System.Drawing.Point(12, 15);
            NameLabel.Name = "NameLabel";
            NameLabel.Text = "配信者名";
            // 
            // NameTextBox
            // 
            NameTextBox.Location = new System.Drawing.Point(75, 12);
            NameTextBox.Name = "NameTextBox";
            NameTextBox.Size = new System.Drawing.Size(150, 19);
            NameTextBox.TabIndex = 0;
            // 
            // OKButton
            // 
            OKButton.Location = new System.Drawing.Point(231, 10);
            OKButton.Name = "OKButton";
            OKButton.Size = new System.Drawing.Size(75, 23);
            OKButton.TabIndex = 1;
            OKButton.Text = "OK";
            OKButton.Click += OKButton_Click;
            // 
            // AddWindow
            // 
            AcceptButton = OKButton;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(318, 45);
            Controls.Add(NameLabel);
            Controls.Add(NameTextBox);
            Controls.Add(OKButton);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AddWindow";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "追加";
            ResumeLayout(false);
            PerformLayout();
        }
        private Label NameLabel;
        private TextBox NameTextBox;
        private Button OKButton;
    }
}

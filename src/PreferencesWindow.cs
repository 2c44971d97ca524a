/*
 * Lets the user change one main-window setting, AutoFocus: the constructor copies
 * MainWindow.AutoFocus into the check box, Ok writes the box back and closes, and Cancel closes
 * without writing, so an edit reaches the main window only through Ok.
 */
using System;

namespace Mega_Robot_Laboratory
{
    /// <summary>
    /// Edits the editor's preferences. Ok stores them into the main window; Cancel drops them.
    /// </summary>
    public class PreferencesWindow : System.Windows.Forms.Form
    {
        private MainWindow _MainWindow;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.CheckBox AutoFocusCheckBox;
        private System.Windows.Forms.Button PrefWndOkButton;
        private System.Windows.Forms.Button PrefWndCancelButton;

        /// <summary>
        /// InitializeComponent has to run before the check box is set, because it creates
        /// AutoFocusCheckBox. Only the main window reference is kept from the ref parameter.
        /// </summary>
        public PreferencesWindow(ref MainWindow mainWindow)
        {
            InitializeComponent();

            _MainWindow = mainWindow;
            this.AutoFocusCheckBox.Checked = _MainWindow.AutoFocus;
        }

        private void PrefWndOkButton_Click(object sender, EventArgs e)
        {
            _MainWindow.AutoFocus = this.AutoFocusCheckBox.Checked;

            this.Close();
        }

        private void PrefWndCancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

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
            this.AutoFocusCheckBox = new System.Windows.Forms.CheckBox();
            this.PrefWndOkButton = new System.Windows.Forms.Button();
            this.PrefWndCancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // AutoFocusCheckBox
            // 
            this.AutoFocusCheckBox.AutoSize = true;
            this.AutoFocusCheckBox.Location = new System.Drawing.Point(16, 16);
            this.AutoFocusCheckBox.Name = "AutoFocusCheckBox";
            this.AutoFocusCheckBox.Size = new System.Drawing.Size(230, 17);
            this.AutoFocusCheckBox.TabIndex = 0;
            this.AutoFocusCheckBox.Text = "Windows take the focus when the mouse enters";
            this.AutoFocusCheckBox.UseVisualStyleBackColor = true;
            // 
            // PrefWndOkButton
            // 
            this.PrefWndOkButton.Location = new System.Drawing.Point(16, 48);
            this.PrefWndOkButton.Name = "PrefWndOkButton";
            this.PrefWndOkButton.Size = new System.Drawing.Size(75, 23);
            this.PrefWndOkButton.TabIndex = 1;
            this.PrefWndOkButton.Text = "Ok";
            this.PrefWndOkButton.UseVisualStyleBackColor = true;
            this.PrefWndOkButton.Click += new System.EventHandler(this.PrefWndOkButton_Click);
            // 
            // PrefWndCancelButton
            // 
            this.PrefWndCancelButton.Location = new System.Drawing.Point(97, 48);
            this.PrefWndCancelButton.Name = "PrefWndCancelButton";
            this.PrefWndCancelButton.Size = new System.Drawing.Size(75, 23);
            this.PrefWndCancelButton.TabIndex = 2;
            this.PrefWndCancelButton.Text = "Cancel";
            this.PrefWndCancelButton.UseVisualStyleBackColor = true;
            this.PrefWndCancelButton.Click += new System.EventHandler(this.PrefWndCancelButton_Click);
            // 
            // PreferencesWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(160, 180, 200);
            this.ClientSize = new System.Drawing.Size(300, 84);
            this.Controls.Add(this.PrefWndCancelButton);
            this.Controls.Add(this.PrefWndOkButton);
            this.Controls.Add(this.AutoFocusCheckBox);
            this.Name = "PreferencesWindow";
            this.ShowInTaskbar = false;
            this.Text = "Preferences";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

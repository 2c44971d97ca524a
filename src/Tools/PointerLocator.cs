/*
 * Searches the main window's loaded game data for four-byte values equal to a typed hexadecimal
 * address and lists, in hex, each offset where one occurs. SetMainWindowReference must run before
 * Find is pressed, since the search reads GameData and convertGameDataPtrToIntPtr through that
 * reference.
 */
using System;
using System.Globalization;

namespace Mega_Robot_Laboratory.Tools
{
    /// <summary>
    /// Finds every offset of the loaded game data whose four bytes, read big-endian, hold the
    /// address typed in hexadecimal.
    /// </summary>
    public class PointerLocator : System.Windows.Forms.Form
    {
        private MainWindow _MainWindow;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label AddressLabel;
        private System.Windows.Forms.TextBox AddressTextBox;
        private System.Windows.Forms.Button FindButton;
        private System.Windows.Forms.ListBox OffsetsListBox;

        public PointerLocator()
        {
            InitializeComponent();
        }

        public void SetMainWindowReference(ref MainWindow mainWindow)
        {
            _MainWindow = mainWindow;
        }

        private void FindButton_Click(object sender, EventArgs e)
        {
            int Address;

            // Clearing first keeps entries from an earlier search out of this one's result.
            this.OffsetsListBox.Items.Clear();
            // HexNumber takes 0-9 and a-f in either case, with no 0x prefix; with MaxLength 8,
            // text from 80000000 to FFFFFFFF parses as a negative int.
            if (!int.TryParse(this.AddressTextBox.Text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out Address))
            {
                this.OffsetsListBox.Items.Add("Not a hexadecimal address");
                return;
            }

            // The bound i + 4 <= Length keeps each four-byte read inside GameData: for a 16-byte
            // array the last offset tried is 12. Offsets step by one, so overlapping matches are
            // all listed, in ascending order.
            for (int i = 0; i + 4 <= _MainWindow.GameData.Length; i++)
            {
                if (_MainWindow.convertGameDataPtrToIntPtr(i, 4) == Address)
                    this.OffsetsListBox.Items.Add(i.ToString("X"));
            }

            // An empty list after the scan means nothing matched, so a single message stands in
            // for the results.
            if (this.OffsetsListBox.Items.Count == 0)
                this.OffsetsListBox.Items.Add("No pointer to " + Address.ToString("X"));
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
            this.AddressLabel = new System.Windows.Forms.Label();
            this.AddressTextBox = new System.Windows.Forms.TextBox();
            this.FindButton = new System.Windows.Forms.Button();
            this.OffsetsListBox = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // AddressLabel
            // 
            this.AddressLabel.AutoSize = true;
            this.AddressLabel.Location = new System.Drawing.Point(13, 9);
            this.AddressLabel.Name = "AddressLabel";
            this.AddressLabel.Size = new System.Drawing.Size(80, 13);
            this.AddressLabel.Text = "Address (hex)";
            // 
            // AddressTextBox
            // 
            this.AddressTextBox.Location = new System.Drawing.Point(16, 27);
            this.AddressTextBox.MaxLength = 8;
            this.AddressTextBox.Name = "AddressTextBox";
            this.AddressTextBox.Size = new System.Drawing.Size(120, 20);
            this.AddressTextBox.TabIndex = 0;
            // 
            // FindButton
            // 
            this.FindButton.Location = new System.Drawing.Point(142, 25);
            this.FindButton.Name = "FindButton";
            this.FindButton.Size = new System.Drawing.Size(75, 23);
            this.FindButton.TabIndex = 1;
            this.FindButton.Text = "Find";
            this.FindButton.UseVisualStyleBackColor = true;
            this.FindButton.Click += new System.EventHandler(this.FindButton_Click);
            // 
            // OffsetsListBox
            // 
            this.OffsetsListBox.Location = new System.Drawing.Point(16, 56);
            this.OffsetsListBox.Name = "OffsetsListBox";
            this.OffsetsListBox.Size = new System.Drawing.Size(201, 160);
            this.OffsetsListBox.TabIndex = 2;
            // 
            // PointerLocator
            // 
            this.AcceptButton = this.FindButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(160, 180, 200);
            this.ClientSize = new System.Drawing.Size(233, 228);
            this.Controls.Add(this.OffsetsListBox);
            this.Controls.Add(this.FindButton);
            this.Controls.Add(this.AddressTextBox);
            this.Controls.Add(this.AddressLabel);
            this.Name = "PointerLocator";
            this.ShowInTaskbar = false;
            this.Text = "Pointer Locator";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

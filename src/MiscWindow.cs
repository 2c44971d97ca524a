/*
 * A dialog for editing game-wide settings held on MainWindow: the two game titles, the region,
 * whether the weapon menu opens while shooting, and Megaman's jump power and gravity. The
 * constructor copies each value from MainWindow into a field and its control. Control events then
 * keep the fields in step with the controls. Ok and Apply copy the fields and title boxes back to
 * MainWindow, and Ok also closes the form. Cancel closes without writing anything, so earlier
 * Apply clicks stay in effect.
 */
using System;

namespace Mega_Robot_Laboratory
{
    public class MiscWindow : System.Windows.Forms.Form
    {
        #region [ Data Members ]
        #region [ Public Data Members ]
        /// <summary>
        /// Raw byte value: 0x68 when the checkbox is checked and 0x67 when it is unchecked. Any
        /// other loaded value passes back unchanged until the box is toggled.
        /// </summary>
        public byte CanPauseWhenShooting;
        public byte MegamansJumpPower;
        public ushort MegamansGravity;

        /// <summary>
        /// Only 'U', 'E' and 'J' are recognised by the region buttons and the label.
        /// </summary>
        public char region;
        public string DomesticGameTitle;
        public string InternationalGameTitle;
        #endregion
        #region [ Private Data Members ]
        /// <summary>
        /// The instance every value is read from in the constructor and written back to by Ok and
        /// Apply.
        /// </summary>
        private MainWindow _MainWindow;


        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label DomesticGameTitleLabel;
        private System.Windows.Forms.TextBox DomesticGameTitleTextBox;
        private System.Windows.Forms.Button MiscWndOkButton;
        private System.Windows.Forms.Button MiscWndCancelButton;
        private System.Windows.Forms.Button MiscWndApplyButton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button RegionLeftButton;
        private System.Windows.Forms.Label RegionLabel;
        private System.Windows.Forms.Button RegionRightButton;
        private System.Windows.Forms.CheckBox PauseWhileShootingCheckBox;
        private System.Windows.Forms.TextBox InternationalGameTitleTextBox;
        private System.Windows.Forms.Label InternationalGameTitleLabel;
        private System.Windows.Forms.NumericUpDown MegmansGravitySpinner;
        private System.Windows.Forms.Label MegmansGravityLabel;
        private System.Windows.Forms.Label MegamansJumpPowerLabel;
        private System.Windows.Forms.NumericUpDown MegamansJumpPowerSpinner;
        #endregion
        #endregion

        #region [ Constructors ]
        public MiscWindow(ref MainWindow mainWindow)
        {
            // Must come before the spinner values are set below. Before it runs the spinners do
            // not exist, and their Maximum of 255 and 65535 is only applied here. Under the
            // default maximum of 100, a gravity of 300 would throw.
            InitializeComponent();
            MouseEnter += MiscWindow_MouseEnter;

            //Shared
            _MainWindow = mainWindow;

            //Misc
            this.InternationalGameTitle = _MainWindow.InternationalGameTitle;
            this.DomesticGameTitle = _MainWindow.DomesticGameTitle;
            this.InternationalGameTitleTextBox.Text = this.InternationalGameTitle;
            this.DomesticGameTitleTextBox.Text = this.DomesticGameTitle;
            this.region = _MainWindow.GameRegion;
            // For a region other than U, E or J, the label keeps its designer text "Region" and
            // both arrow buttons do nothing.
            if (_MainWindow.GameRegion == 'U')
            {
                this.RegionLabel.Text = "USA";
                this.RegionLabel.Location = new System.Drawing.Point(363, 31);
            }
            else if (_MainWindow.GameRegion == 'E')
            {
                this.RegionLabel.Text = "Europe";
                this.RegionLabel.Location = new System.Drawing.Point(358, 31);
            }
            else if (_MainWindow.GameRegion == 'J')
            {
                this.RegionLabel.Text = "Japan";
                this.RegionLabel.Location = new System.Drawing.Point(360, 31);
            }

            this.CanPauseWhenShooting = _MainWindow.CanPauseWhenShooting;
            // Setting Checked to true raises CheckedChanged, which writes 0x68 again. Setting it
            // to false on an unchecked box raises nothing, so a loaded value such as 0x50
            // survives.
            if (CanPauseWhenShooting == 0x68) //Can Pause Shooting
                this.PauseWhileShootingCheckBox.Checked = true;
            else
                this.PauseWhileShootingCheckBox.Checked = false;

            this.MegamansJumpPower = _MainWindow.MegamansJumpPower;
            // This also raises ValueChanged, which stores the same number back into the field. The
            // spinner ranges match byte and ushort, so those casts cannot overflow.
            this.MegamansJumpPowerSpinner.Value = MegamansJumpPower;

            this.MegamansGravity = _MainWindow.MegamansGravity;
            this.MegmansGravitySpinner.Value = MegamansGravity;
        }
        #endregion

        #region [ Events ]

        #region [ Enter ]
        private void MiscWindow_MouseEnter(object sender, EventArgs e)
        {
            // Focus is taken on hover only when MainWindow's AutoFocus option is set.
            if (_MainWindow.AutoFocus)
                this.Focus();
        }
        #endregion

        #region [ Load ]
        private void MiscWindow_Load(object sender, EventArgs e)
        {

        }
        #endregion

        #region [ Game Title TextBox ]
        private void GameTitleTextBox_TextChanged(object sender, EventArgs e)
        {
        }
        #endregion

        #region [ Ok Button Click ]
        /// <summary>
        /// Titles are read from the text boxes only here and in Apply, not as they are typed. The
        /// other values come from fields the control events have already updated.
        /// </summary>
        private void MiscWndOkButton_Click(object sender, EventArgs e)
        {
            //Shared
            _MainWindow.GameRegion = this.region;
            this.InternationalGameTitle = this.InternationalGameTitleTextBox.Text;
            this.DomesticGameTitle = this.DomesticGameTitleTextBox.Text;
            _MainWindow.InternationalGameTitle = this.InternationalGameTitle;
            _MainWindow.DomesticGameTitle = this.DomesticGameTitle;
            _MainWindow.CanPauseWhenShooting = this.CanPauseWhenShooting;
            _MainWindow.MegamansJumpPower = this.MegamansJumpPower;
            _MainWindow.MegamansGravity = this.MegamansGravity;

            this.Close();
        }
        #endregion

        #region [ Cancel Button Click ]
        private void MiscWndCancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region [ Apply Button Click ]
        /// <summary>
        /// Same write-back as Ok, but the dialog stays open so editing can continue.
        /// </summary>
        private void MiscWndApplyButton_Click(object sender, EventArgs e)
        {
            //Shared
            _MainWindow.GameRegion = this.region;
            this.InternationalGameTitle = this.InternationalGameTitleTextBox.Text;
            this.DomesticGameTitle = this.DomesticGameTitleTextBox.Text;
            _MainWindow.InternationalGameTitle = this.InternationalGameTitle;
            _MainWindow.DomesticGameTitle = this.DomesticGameTitle;
            _MainWindow.CanPauseWhenShooting = this.CanPauseWhenShooting;
            _MainWindow.MegamansJumpPower = this.MegamansJumpPower;
            _MainWindow.MegamansGravity = this.MegamansGravity;
        }
        #endregion

        #region [ Region Label and Button ]
        /// <summary>
        /// Cycles backward through U → J → E → U. Each region always gets the same label x position
        /// as in the constructor.
        /// </summary>
        private void RegionLeftButton_Click(object sender, EventArgs e)
        {
            if (region == 'U')
            {
                RegionLabel.Text = "Japan";
                region = 'J';
                RegionLabel.Location = new System.Drawing.Point(360, 31);
            }
            else if (region == 'E')
            {
                RegionLabel.Text = "USA";
                region = 'U';
                RegionLabel.Location = new System.Drawing.Point(363, 31);
            }
            else if (region == 'J')
            {
                RegionLabel.Text = "Europe";
                region = 'E';
                RegionLabel.Location = new System.Drawing.Point(358, 31);
            }
        }

        /// <summary>
        /// Cycles forward through U → E → J → U, the reverse of the left button.
        /// </summary>
        private void RegionRightButton_Click(object sender, EventArgs e)
        {
            if (region == 'U')
            {
                RegionLabel.Text = "Europe";
                region = 'E';
                RegionLabel.Location = new System.Drawing.Point(358, 31);
            }
            else if (region == 'E')
            {
                RegionLabel.Text = "Japan";
                region = 'J';
                RegionLabel.Location = new System.Drawing.Point(360, 31);
            }
            else if (region == 'J')
            {
                RegionLabel.Text = "USA";
                region = 'U';
                RegionLabel.Location = new System.Drawing.Point(363, 31);
            }
        }
        #endregion

        #region [ Pause While Shooting ]
        private void PauseWhileShootingCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (PauseWhileShootingCheckBox.Checked)
                CanPauseWhenShooting = 0x68; //104
            else
                CanPauseWhenShooting = 0x67; //103
        }
        #endregion

        #region [ Megaman's Jump Power ]
        private void MegamansJumpPowerSpinner_ValueChanged(object sender, EventArgs e)
        {
            // The fractional part is dropped by the cast. The spinner's 0 to 255 range fits a
            // byte.
            MegamansJumpPower = (byte)MegamansJumpPowerSpinner.Value;
        }
        #endregion

        #region [ Megamans Gravity ]
        private void MegmansGravitySpinner_ValueChanged(object sender, EventArgs e)
        {
            MegamansGravity = (ushort)MegmansGravitySpinner.Value;
        }
        #endregion

        #endregion


        #region [ Source Code ]
        #region [ Dispose ]
        /// <summary>
        /// Releases the components container only on an explicit dispose, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region [ Initialize Components ]
        /// <summary>
        /// Creates and positions the controls and wires their events. The two spinners are wrapped
        /// in BeginInit and EndInit, and the 48-character MaxLength limits only typed title text.
        /// </summary>
        private void InitializeComponent()
        {
            this.DomesticGameTitleLabel = new System.Windows.Forms.Label();
            this.DomesticGameTitleTextBox = new System.Windows.Forms.TextBox();
            this.MiscWndOkButton = new System.Windows.Forms.Button();
            this.MiscWndCancelButton = new System.Windows.Forms.Button();
            this.MiscWndApplyButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.RegionLeftButton = new System.Windows.Forms.Button();
            this.RegionLabel = new System.Windows.Forms.Label();
            this.RegionRightButton = new System.Windows.Forms.Button();
            this.PauseWhileShootingCheckBox = new System.Windows.Forms.CheckBox();
            this.InternationalGameTitleTextBox = new System.Windows.Forms.TextBox();
            this.InternationalGameTitleLabel = new System.Windows.Forms.Label();
            this.MegmansGravitySpinner = new System.Windows.Forms.NumericUpDown();
            this.MegmansGravityLabel = new System.Windows.Forms.Label();
            this.MegamansJumpPowerLabel = new System.Windows.Forms.Label();
            this.MegamansJumpPowerSpinner = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.MegmansGravitySpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MegamansJumpPowerSpinner)).BeginInit();
            this.SuspendLayout();
            // 
            // DomesticGameTitleLabel
            // 
            this.DomesticGameTitleLabel.AutoSize = true;
            this.DomesticGameTitleLabel.Location = new System.Drawing.Point(13, 52);
            this.DomesticGameTitleLabel.Name = "DomesticGameTitleLabel";
            this.DomesticGameTitleLabel.Size = new System.Drawing.Size(285, 13);
            this.DomesticGameTitleLabel.TabIndex = 20;
            this.DomesticGameTitleLabel.Text = "Domestic Game Title (Displays in some Emulators\' Title Bar)";
            // 
            // DomesticGameTitleTextBox
            // 
            this.DomesticGameTitleTextBox.Location = new System.Drawing.Point(16, 70);
            this.DomesticGameTitleTextBox.MaxLength = 48;
            this.DomesticGameTitleTextBox.Name = "DomesticGameTitleTextBox";
            this.DomesticGameTitleTextBox.Size = new System.Drawing.Size(294, 20);
            this.DomesticGameTitleTextBox.TabIndex = 0;
            this.DomesticGameTitleTextBox.WordWrap = false;
            this.DomesticGameTitleTextBox.TextChanged += new System.EventHandler(this.GameTitleTextBox_TextChanged);
            // 
            // MiscWndOkButton
            // 
            this.MiscWndOkButton.Location = new System.Drawing.Point(16, 244);
            this.MiscWndOkButton.Name = "MiscWndOkButton";
            this.MiscWndOkButton.Size = new System.Drawing.Size(75, 23);
            this.MiscWndOkButton.TabIndex = 3;
            this.MiscWndOkButton.Text = "Ok";
            this.MiscWndOkButton.UseVisualStyleBackColor = true;
            this.MiscWndOkButton.Click += new System.EventHandler(this.MiscWndOkButton_Click);
            // 
            // MiscWndCancelButton
            // 
            this.MiscWndCancelButton.Location = new System.Drawing.Point(97, 244);
            this.MiscWndCancelButton.Name = "MiscWndCancelButton";
            this.MiscWndCancelButton.Size = new System.Drawing.Size(75, 23);
            this.MiscWndCancelButton.TabIndex = 4;
            this.MiscWndCancelButton.Text = "Cancel";
            this.MiscWndCancelButton.UseVisualStyleBackColor = true;
            this.MiscWndCancelButton.Click += new System.EventHandler(this.MiscWndCancelButton_Click);
            // 
            // MiscWndApplyButton
            // 
            this.MiscWndApplyButton.Location = new System.Drawing.Point(178, 244);
            this.MiscWndApplyButton.Name = "MiscWndApplyButton";
            this.MiscWndApplyButton.Size = new System.Drawing.Size(75, 23);
            this.MiscWndApplyButton.TabIndex = 5;
            this.MiscWndApplyButton.Text = "Apply";
            this.MiscWndApplyButton.UseVisualStyleBackColor = true;
            this.MiscWndApplyButton.Click += new System.EventHandler(this.MiscWndApplyButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(325, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 13);
            this.label1.TabIndex = 21;
            this.label1.Text = "Game Region";
            // 
            // RegionLeftButton
            // 
            this.RegionLeftButton.Font = new System.Drawing.Font("Arial Black", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RegionLeftButton.Location = new System.Drawing.Point(328, 25);
            this.RegionLeftButton.Name = "RegionLeftButton";
            this.RegionLeftButton.Size = new System.Drawing.Size(24, 24);
            this.RegionLeftButton.TabIndex = 1;
            this.RegionLeftButton.Text = "<";
            this.RegionLeftButton.UseVisualStyleBackColor = true;
            this.RegionLeftButton.Click += new System.EventHandler(this.RegionLeftButton_Click);
            // 
            // RegionLabel
            // 
            this.RegionLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.RegionLabel.AutoSize = true;
            this.RegionLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RegionLabel.Location = new System.Drawing.Point(358, 31);
            this.RegionLabel.Name = "RegionLabel";
            this.RegionLabel.Size = new System.Drawing.Size(43, 15);
            this.RegionLabel.TabIndex = 7;
            this.RegionLabel.Text = "Region";
            // 
            // RegionRightButton
            // 
            this.RegionRightButton.Font = new System.Drawing.Font("Arial Black", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RegionRightButton.Location = new System.Drawing.Point(405, 26);
            this.RegionRightButton.Name = "RegionRightButton";
            this.RegionRightButton.Size = new System.Drawing.Size(24, 24);
            this.RegionRightButton.TabIndex = 2;
            this.RegionRightButton.Text = ">";
            this.RegionRightButton.UseVisualStyleBackColor = true;
            this.RegionRightButton.Click += new System.EventHandler(this.RegionRightButton_Click);
            // 
            // PauseWhileShootingCheckBox
            // 
            this.PauseWhileShootingCheckBox.AutoSize = true;
            this.PauseWhileShootingCheckBox.Location = new System.Drawing.Point(16, 96);
            this.PauseWhileShootingCheckBox.Name = "PauseWhileShootingCheckBox";
            this.PauseWhileShootingCheckBox.Size = new System.Drawing.Size(221, 17);
            this.PauseWhileShootingCheckBox.TabIndex = 22;
            this.PauseWhileShootingCheckBox.Text = "Can open Weapon Menu when Shooting";
            this.PauseWhileShootingCheckBox.UseVisualStyleBackColor = true;
            this.PauseWhileShootingCheckBox.CheckedChanged += new System.EventHandler(this.PauseWhileShootingCheckBox_CheckedChanged);
            // 
            // InternationalGameTitleTextBox
            // 
            this.InternationalGameTitleTextBox.Location = new System.Drawing.Point(16, 26);
            this.InternationalGameTitleTextBox.MaxLength = 48;
            this.InternationalGameTitleTextBox.Name = "InternationalGameTitleTextBox";
            this.InternationalGameTitleTextBox.Size = new System.Drawing.Size(294, 20);
            this.InternationalGameTitleTextBox.TabIndex = 23;
            this.InternationalGameTitleTextBox.WordWrap = false;
            // 
            // InternationalGameTitleLabel
            // 
            this.InternationalGameTitleLabel.AutoSize = true;
            this.InternationalGameTitleLabel.Location = new System.Drawing.Point(13, 8);
            this.InternationalGameTitleLabel.Name = "InternationalGameTitleLabel";
            this.InternationalGameTitleLabel.Size = new System.Drawing.Size(119, 13);
            this.InternationalGameTitleLabel.TabIndex = 24;
            this.InternationalGameTitleLabel.Text = "International Game Title";
            // 
            // MegmansGravitySpinner
            // 
            this.MegmansGravitySpinner.Location = new System.Drawing.Point(129, 154);
            this.MegmansGravitySpinner.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.MegmansGravitySpinner.Name = "MegmansGravitySpinner";
            this.MegmansGravitySpinner.Size = new System.Drawing.Size(57, 20);
            this.MegmansGravitySpinner.TabIndex = 25;
            this.MegmansGravitySpinner.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.MegmansGravitySpinner.ValueChanged += new System.EventHandler(this.MegmansGravitySpinner_ValueChanged);
            // 
            // MegmansGravityLabel
            // 
            this.MegmansGravityLabel.AutoSize = true;
            this.MegmansGravityLabel.Location = new System.Drawing.Point(12, 156);
            this.MegmansGravityLabel.Name = "MegmansGravityLabel";
            this.MegmansGravityLabel.Size = new System.Drawing.Size(97, 13);
            this.MegmansGravityLabel.TabIndex = 26;
            this.MegmansGravityLabel.Text = "Megaman\'s Gravity";
            // 
            // MegamansJumpPowerLabel
            // 
            this.MegamansJumpPowerLabel.AutoSize = true;
            this.MegamansJumpPowerLabel.Location = new System.Drawing.Point(12, 126);
            this.MegamansJumpPowerLabel.Name = "MegamansJumpPowerLabel";
            this.MegamansJumpPowerLabel.Size = new System.Drawing.Size(122, 13);
            this.MegamansJumpPowerLabel.TabIndex = 28;
            this.MegamansJumpPowerLabel.Text = "Megaman\'s Jump Power";
            // 
            // MegamansJumpPowerSpinner
            // 
            this.MegamansJumpPowerSpinner.Location = new System.Drawing.Point(145, 124);
            this.MegamansJumpPowerSpinner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.MegamansJumpPowerSpinner.Name = "MegamansJumpPowerSpinner";
            this.MegamansJumpPowerSpinner.Size = new System.Drawing.Size(41, 20);
            this.MegamansJumpPowerSpinner.TabIndex = 27;
            this.MegamansJumpPowerSpinner.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.MegamansJumpPowerSpinner.ValueChanged += new System.EventHandler(this.MegamansJumpPowerSpinner_ValueChanged);
            // 
            // MiscWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(180)))), ((int)(((byte)(200)))));
            this.ClientSize = new System.Drawing.Size(441, 279);
            this.Controls.Add(this.MegamansJumpPowerLabel);
            this.Controls.Add(this.MegamansJumpPowerSpinner);
            this.Controls.Add(this.MegmansGravityLabel);
            this.Controls.Add(this.MegmansGravitySpinner);
            this.Controls.Add(this.InternationalGameTitleTextBox);
            this.Controls.Add(this.InternationalGameTitleLabel);
            this.Controls.Add(this.PauseWhileShootingCheckBox);
            this.Controls.Add(this.RegionRightButton);
            this.Controls.Add(this.RegionLabel);
            this.Controls.Add(this.RegionLeftButton);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.MiscWndApplyButton);
            this.Controls.Add(this.MiscWndCancelButton);
            this.Controls.Add(this.MiscWndOkButton);
            this.Controls.Add(this.DomesticGameTitleTextBox);
            this.Controls.Add(this.DomesticGameTitleLabel);
            this.Name = "MiscWindow";
            this.ShowInTaskbar = false;
            this.Text = "Miscellaneous Data";
            this.Load += new System.EventHandler(this.MiscWindow_Load);
            ((System.ComponentModel.ISupportInitialize)(this.MegmansGravitySpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MegamansJumpPowerSpinner)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}

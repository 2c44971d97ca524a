namespace Mega_Robot_Laboratory
{
    partial class LevelPropertiesEditor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.MusicSpinner = new System.Windows.Forms.NumericUpDown();
            this.MusicLabel = new System.Windows.Forms.Label();
            this.BossMusicLabel = new System.Windows.Forms.Label();
            this.BossMusicSpinner = new System.Windows.Forms.NumericUpDown();
            this.LevelCodeLabel = new System.Windows.Forms.Label();
            this.LevelCodeListBox = new System.Windows.Forms.ListBox();
            this.PaletteLabel = new System.Windows.Forms.Label();
            this.GraphicsLabel = new System.Windows.Forms.Label();
            this.Tiles16x16Label = new System.Windows.Forms.Label();
            this.ApplyButton = new System.Windows.Forms.Button();
            this.CancelButton = new System.Windows.Forms.Button();
            this.OkButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.MusicSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BossMusicSpinner)).BeginInit();
            this.SuspendLayout();
            // 
            // MusicSpinner
            // 
            this.MusicSpinner.Location = new System.Drawing.Point(12, 41);
            this.MusicSpinner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.MusicSpinner.Name = "MusicSpinner";
            this.MusicSpinner.Size = new System.Drawing.Size(48, 20);
            this.MusicSpinner.TabIndex = 0;
            this.MusicSpinner.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.MusicSpinner.ValueChanged += new System.EventHandler(this.MusicSpinner_ValueChanged);
            // 
            // MusicLabel
            // 
            this.MusicLabel.AutoSize = true;
            this.MusicLabel.Location = new System.Drawing.Point(9, 25);
            this.MusicLabel.Name = "MusicLabel";
            this.MusicLabel.Size = new System.Drawing.Size(35, 13);
            this.MusicLabel.TabIndex = 1;
            this.MusicLabel.Text = "Music";
            // 
            // BossMusicLabel
            // 
            this.BossMusicLabel.AutoSize = true;
            this.BossMusicLabel.Location = new System.Drawing.Point(63, 25);
            this.BossMusicLabel.Name = "BossMusicLabel";
            this.BossMusicLabel.Size = new System.Drawing.Size(61, 13);
            this.BossMusicLabel.TabIndex = 3;
            this.BossMusicLabel.Text = "Boss Music";
            // 
            // BossMusicSpinner
            // 
            this.BossMusicSpinner.Location = new System.Drawing.Point(66, 41);
            this.BossMusicSpinner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.BossMusicSpinner.Name = "BossMusicSpinner";
            this.BossMusicSpinner.Size = new System.Drawing.Size(58, 20);
            this.BossMusicSpinner.TabIndex = 2;
            this.BossMusicSpinner.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.BossMusicSpinner.ValueChanged += new System.EventHandler(this.BossMusicSpinner_ValueChanged);
            // 
            // LevelCodeLabel
            // 
            this.LevelCodeLabel.AutoSize = true;
            this.LevelCodeLabel.Location = new System.Drawing.Point(194, 25);
            this.LevelCodeLabel.Name = "LevelCodeLabel";
            this.LevelCodeLabel.Size = new System.Drawing.Size(61, 13);
            this.LevelCodeLabel.TabIndex = 4;
            this.LevelCodeLabel.Text = "Level Code";
            // 
            // LevelCodeListBox
            // 
            this.LevelCodeListBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(0)))), ((int)(((byte)(85)))));
            this.LevelCodeListBox.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.LevelCodeListBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(215)))), ((int)(((byte)(53)))));
            this.LevelCodeListBox.FormattingEnabled = true;
            this.LevelCodeListBox.ItemHeight = 15;
            this.LevelCodeListBox.Items.AddRange(new object[] {
            "~Editing not yet implemented~",
            "The game loads it's own code",
            "for each Level. The code can",
            "apparently be loaded mid-level",
            "as well as at the beginning."});
            this.LevelCodeListBox.Location = new System.Drawing.Point(197, 41);
            this.LevelCodeListBox.Name = "LevelCodeListBox";
            this.LevelCodeListBox.Size = new System.Drawing.Size(169, 169);
            this.LevelCodeListBox.TabIndex = 5;
            // 
            // PaletteLabel
            // 
            this.PaletteLabel.AutoSize = true;
            this.PaletteLabel.Location = new System.Drawing.Point(8, 131);
            this.PaletteLabel.Name = "PaletteLabel";
            this.PaletteLabel.Size = new System.Drawing.Size(40, 13);
            this.PaletteLabel.TabIndex = 6;
            this.PaletteLabel.Text = "Palette";
            // 
            // GraphicsLabel
            // 
            this.GraphicsLabel.AutoSize = true;
            this.GraphicsLabel.Location = new System.Drawing.Point(84, 131);
            this.GraphicsLabel.Name = "GraphicsLabel";
            this.GraphicsLabel.Size = new System.Drawing.Size(49, 13);
            this.GraphicsLabel.TabIndex = 7;
            this.GraphicsLabel.Text = "Graphics";
            // 
            // Tiles16x16Label
            // 
            this.Tiles16x16Label.AutoSize = true;
            this.Tiles16x16Label.Location = new System.Drawing.Point(8, 197);
            this.Tiles16x16Label.Name = "Tiles16x16Label";
            this.Tiles16x16Label.Size = new System.Drawing.Size(61, 13);
            this.Tiles16x16Label.TabIndex = 8;
            this.Tiles16x16Label.Text = "16x16 Tiles";
            // 
            // ApplyButton
            // 
            this.ApplyButton.Location = new System.Drawing.Point(174, 308);
            this.ApplyButton.Name = "ApplyButton";
            this.ApplyButton.Size = new System.Drawing.Size(75, 23);
            this.ApplyButton.TabIndex = 11;
            this.ApplyButton.Text = "Apply";
            this.ApplyButton.UseVisualStyleBackColor = true;
            this.ApplyButton.Click += new System.EventHandler(this.ApplyButton_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.Location = new System.Drawing.Point(93, 308);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 23);
            this.CancelButton.TabIndex = 10;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.UseVisualStyleBackColor = true;
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // OkButton
            // 
            this.OkButton.Location = new System.Drawing.Point(12, 308);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 23);
            this.OkButton.TabIndex = 9;
            this.OkButton.Text = "Ok";
            this.OkButton.UseVisualStyleBackColor = true;
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // LevelPropertiesEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(180)))), ((int)(((byte)(200)))));
            this.ClientSize = new System.Drawing.Size(378, 343);
            this.Controls.Add(this.ApplyButton);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.Tiles16x16Label);
            this.Controls.Add(this.GraphicsLabel);
            this.Controls.Add(this.PaletteLabel);
            this.Controls.Add(this.LevelCodeListBox);
            this.Controls.Add(this.LevelCodeLabel);
            this.Controls.Add(this.BossMusicLabel);
            this.Controls.Add(this.BossMusicSpinner);
            this.Controls.Add(this.MusicLabel);
            this.Controls.Add(this.MusicSpinner);
            this.Name = "LevelPropertiesEditor";
            this.Text = "Level Properties Editor";
            ((System.ComponentModel.ISupportInitialize)(this.MusicSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BossMusicSpinner)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.NumericUpDown MusicSpinner;
        private System.Windows.Forms.Label MusicLabel;
        private System.Windows.Forms.Label BossMusicLabel;
        private System.Windows.Forms.NumericUpDown BossMusicSpinner;
        private System.Windows.Forms.Label LevelCodeLabel;
        private System.Windows.Forms.ListBox LevelCodeListBox;
        private System.Windows.Forms.Label PaletteLabel;
        private System.Windows.Forms.Label GraphicsLabel;
        private System.Windows.Forms.Label Tiles16x16Label;
        private System.Windows.Forms.Button ApplyButton;
        private System.Windows.Forms.Button CancelButton;
        private System.Windows.Forms.Button OkButton;
    }
}

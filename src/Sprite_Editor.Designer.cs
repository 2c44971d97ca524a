namespace Mega_Robot_Laboratory
{
    partial class Sprite_Editor
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Sprite_Editor));
            this.HexDisplaySpriteListCheckBox = new System.Windows.Forms.CheckBox();
            this.SpriteListBox = new System.Windows.Forms.ListBox();
            this.ReloadColorArrangementButton = new System.Windows.Forms.Button();
            this.SetColorArrangementButton = new System.Windows.Forms.Button();
            this.Opacity100Button = new System.Windows.Forms.Button();
            this.Opacity15Button = new System.Windows.Forms.Button();
            this.OpacityLabel = new System.Windows.Forms.Label();
            this.TransparencyTrackBar = new System.Windows.Forms.TrackBar();
            this.ColorReplacementButton = new System.Windows.Forms.Button();
            this.PaintBucketButton = new System.Windows.Forms.Button();
            this.LineButton = new System.Windows.Forms.Button();
            this.PencilButton = new System.Windows.Forms.Button();
            this.SelectionButton = new System.Windows.Forms.Button();
            this.GfxZoomNumericSpinner = new System.Windows.Forms.NumericUpDown();
            this.GfxZoomLabel = new System.Windows.Forms.Label();
            this.RotateLeftButton = new System.Windows.Forms.Button();
            this.RotateRightButton = new System.Windows.Forms.Button();
            this.FlipVerticalButton = new System.Windows.Forms.Button();
            this.FlipHorizontalButton = new System.Windows.Forms.Button();
            this.Single8x8TilePanel = new System.Windows.Forms.Panel();
            this.SpritePanel = new System.Windows.Forms.Panel();
            this.DisplayAllFramesCheckBox = new System.Windows.Forms.CheckBox();
            this.DisplayTypeComboBox = new System.Windows.Forms.ComboBox();
            this.SpriteCategoryListBox = new System.Windows.Forms.ListBox();
            this.Frames_ChunkPanel = new System.Windows.Forms.Panel();
            this.Frames_LayerPriorityCheckBox = new System.Windows.Forms.CheckBox();
            this.Frames_StartTileNumLabel = new System.Windows.Forms.Label();
            this.Frames_FlipVerticalCheckBox = new System.Windows.Forms.CheckBox();
            this.Frames_StartTileNumSpinner = new System.Windows.Forms.NumericUpDown();
            this.Frames_FlipHorizontalCheckBox = new System.Windows.Forms.CheckBox();
            this.Frames_SizeXLabel = new System.Windows.Forms.Label();
            this.Frames_SizeXSpinner = new System.Windows.Forms.NumericUpDown();
            this.Frames_SizeYLabel = new System.Windows.Forms.Label();
            this.Frames_SizeYSpinner = new System.Windows.Forms.NumericUpDown();
            this.Frames_SizeLabel = new System.Windows.Forms.Label();
            this.Frames_LocationYLabel = new System.Windows.Forms.Label();
            this.Frames_LocationXLabel = new System.Windows.Forms.Label();
            this.Frames_LocationReversedYSpinner = new System.Windows.Forms.NumericUpDown();
            this.Frames_LocationReversedYLabel = new System.Windows.Forms.Label();
            this.Frames_LocationReversedXLabel = new System.Windows.Forms.Label();
            this.Frames_LocationReversedXSpinner = new System.Windows.Forms.NumericUpDown();
            this.Frames_LocationYSpinner = new System.Windows.Forms.NumericUpDown();
            this.Frames_LocationXSpinner = new System.Windows.Forms.NumericUpDown();
            this.Frames_LocationReversedLabel = new System.Windows.Forms.Label();
            this.Frames_LocationLabel = new System.Windows.Forms.Label();
            this.Frames_MaxChunkSpinner = new System.Windows.Forms.NumericUpDown();
            this.Frames_CollisionBoxLabel = new System.Windows.Forms.Label();
            this.Frames_CollisionBoxTopLabel = new System.Windows.Forms.Label();
            this.Frames_CollisionBoxBottomLabel = new System.Windows.Forms.Label();
            this.Frames_CollisionBoxBottomSpinner = new System.Windows.Forms.NumericUpDown();
            this.Frames_CollisionBoxTopSpinner = new System.Windows.Forms.NumericUpDown();
            this.Frames_CollisionBoxLeftLabel = new System.Windows.Forms.Label();
            this.Frames_CollisionBoxRightLabel = new System.Windows.Forms.Label();
            this.Frames_CollisionBoxRightSpinner = new System.Windows.Forms.NumericUpDown();
            this.Frames_CollisionBoxLeftSpinner = new System.Windows.Forms.NumericUpDown();
            this.Frames_CollisionBoxPanel = new System.Windows.Forms.Panel();
            this.Frames_FramePanel = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.numericUpDown10 = new System.Windows.Forms.NumericUpDown();
            this.Frames_ChunkNumSpinner = new System.Windows.Forms.NumericUpDown();
            this.Frames_ChunkNumLabel = new System.Windows.Forms.Label();
            this.Frames_MaxFrame1Label = new System.Windows.Forms.Label();
            this.Frames_MaxFrame2Label = new System.Windows.Forms.Label();
            this.Frames_MaxChunk1Label = new System.Windows.Forms.Label();
            this.Frames_MaxChunk2Label = new System.Windows.Forms.Label();
            this.Frames_MaxFrameSpinner = new System.Windows.Forms.NumericUpDown();
            this.HexDisplayCheckBox = new System.Windows.Forms.CheckBox();
            this.LoadColorsSpinner = new System.Windows.Forms.NumericUpDown();
            this.LoadColorsLabel = new System.Windows.Forms.Label();
            this.PaletteGuidePanel = new System.Windows.Forms.Panel();
            this.BlueLabel = new System.Windows.Forms.Label();
            this.GreenLabel = new System.Windows.Forms.Label();
            this.RedLabel = new System.Windows.Forms.Label();
            this.BlueSpinner = new System.Windows.Forms.NumericUpDown();
            this.GreenSpinner = new System.Windows.Forms.NumericUpDown();
            this.RedSpinner = new System.Windows.Forms.NumericUpDown();
            this.Color2Panel = new System.Windows.Forms.Panel();
            this.Color1Panel = new System.Windows.Forms.Panel();
            this.PaletteColorPanel = new System.Windows.Forms.Panel();
            this.PalettePanel = new System.Windows.Forms.Panel();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.numericUpDown5 = new System.Windows.Forms.NumericUpDown();
            this.EnableColorCheckBox = new System.Windows.Forms.CheckBox();
            this.ViewPaletteLabel = new System.Windows.Forms.Label();
            this.numericUpDown6 = new System.Windows.Forms.NumericUpDown();
            this.StartColorSpinner = new System.Windows.Forms.NumericUpDown();
            this.DisplayPaletteComboBox = new System.Windows.Forms.ComboBox();
            this.StartColorLabel = new System.Windows.Forms.Label();
            this.SpritesSpinner = new System.Windows.Forms.NumericUpDown();
            this.SpritesLabel = new System.Windows.Forms.Label();
            this.ShowCollisionBoxCheckBox = new System.Windows.Forms.CheckBox();
            this.GraphicSpaceSplitContainer = new System.Windows.Forms.SplitContainer();
            this.GraphicTypeComboBox = new System.Windows.Forms.ComboBox();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown4 = new System.Windows.Forms.NumericUpDown();
            this.Graphic2TypeComboBox = new System.Windows.Forms.ComboBox();
            this.SwitchGfxPanelLayoutButton = new System.Windows.Forms.Button();
            this.numericUpDown7 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown9 = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.TransparencyTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GfxZoomNumericSpinner)).BeginInit();
            this.Frames_ChunkPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Frames_StartTileNumSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Frames_SizeXSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Frames_SizeYSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Frames_LocationReversedYSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Frames_LocationReversedXSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Frames_LocationYSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Frames_LocationXSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Frames_MaxChunkSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Frames_CollisionBoxBottomSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Frames_CollisionBoxTopSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Frames_CollisionBoxRightSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Frames_CollisionBoxLeftSpinner)).BeginInit();
            this.Frames_CollisionBoxPanel.SuspendLayout();
            this.Frames_FramePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Frames_ChunkNumSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Frames_MaxFrameSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoadColorsSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlueSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GreenSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RedSpinner)).BeginInit();
            this.PalettePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartColorSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpritesSpinner)).BeginInit();
            this.GraphicSpaceSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown9)).BeginInit();
            this.SuspendLayout();
            // 
            // HexDisplaySpriteListCheckBox
            // 
            this.HexDisplaySpriteListCheckBox.AutoSize = true;
            this.HexDisplaySpriteListCheckBox.Location = new System.Drawing.Point(93, 121);
            this.HexDisplaySpriteListCheckBox.Name = "HexDisplaySpriteListCheckBox";
            this.HexDisplaySpriteListCheckBox.Size = new System.Drawing.Size(45, 17);
            this.HexDisplaySpriteListCheckBox.TabIndex = 2;
            this.HexDisplaySpriteListCheckBox.Text = "Hex";
            this.HexDisplaySpriteListCheckBox.UseVisualStyleBackColor = true;
            // 
            // SpriteListBox
            // 
            this.SpriteListBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(0)))), ((int)(((byte)(85)))));
            this.SpriteListBox.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.SpriteListBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(215)))), ((int)(((byte)(53)))));
            this.SpriteListBox.ItemHeight = 15;
            this.SpriteListBox.Items.AddRange(new object[] {
            "    0: Megaman",
            "    1: Protoman",
            "    2: Bass"});
            this.SpriteListBox.Location = new System.Drawing.Point(2, 146);
            this.SpriteListBox.Name = "SpriteListBox";
            this.SpriteListBox.Size = new System.Drawing.Size(134, 364);
            this.SpriteListBox.TabIndex = 11;
            // 
            // ReloadColorArrangementButton
            // 
            this.ReloadColorArrangementButton.Enabled = false;
            this.ReloadColorArrangementButton.Location = new System.Drawing.Point(136, 571);
            this.ReloadColorArrangementButton.Name = "ReloadColorArrangementButton";
            this.ReloadColorArrangementButton.Size = new System.Drawing.Size(139, 23);
            this.ReloadColorArrangementButton.TabIndex = 70;
            this.ReloadColorArrangementButton.Text = "Reload Color Arrangement";
            this.ReloadColorArrangementButton.UseVisualStyleBackColor = true;
            // 
            // SetColorArrangementButton
            // 
            this.SetColorArrangementButton.Enabled = false;
            this.SetColorArrangementButton.Location = new System.Drawing.Point(139, 546);
            this.SetColorArrangementButton.Name = "SetColorArrangementButton";
            this.SetColorArrangementButton.Size = new System.Drawing.Size(132, 23);
            this.SetColorArrangementButton.TabIndex = 69;
            this.SetColorArrangementButton.Text = "Set Color Arrangement";
            this.SetColorArrangementButton.UseVisualStyleBackColor = true;
            // 
            // Opacity100Button
            // 
            this.Opacity100Button.Location = new System.Drawing.Point(84, 552);
            this.Opacity100Button.Margin = new System.Windows.Forms.Padding(0);
            this.Opacity100Button.Name = "Opacity100Button";
            this.Opacity100Button.Size = new System.Drawing.Size(44, 23);
            this.Opacity100Button.TabIndex = 68;
            this.Opacity100Button.Text = "100%";
            this.Opacity100Button.UseVisualStyleBackColor = true;
            // 
            // Opacity15Button
            // 
            this.Opacity15Button.Location = new System.Drawing.Point(84, 526);
            this.Opacity15Button.Margin = new System.Windows.Forms.Padding(0);
            this.Opacity15Button.Name = "Opacity15Button";
            this.Opacity15Button.Size = new System.Drawing.Size(44, 23);
            this.Opacity15Button.TabIndex = 67;
            this.Opacity15Button.Text = "15%";
            this.Opacity15Button.UseVisualStyleBackColor = true;
            // 
            // OpacityLabel
            // 
            this.OpacityLabel.AutoSize = true;
            this.OpacityLabel.Location = new System.Drawing.Point(12, 534);
            this.OpacityLabel.Name = "OpacityLabel";
            this.OpacityLabel.Size = new System.Drawing.Size(72, 13);
            this.OpacityLabel.TabIndex = 66;
            this.OpacityLabel.Text = "Opacity 100%";
            // 
            // TransparencyTrackBar
            // 
            this.TransparencyTrackBar.AutoSize = false;
            this.TransparencyTrackBar.LargeChange = 10;
            this.TransparencyTrackBar.Location = new System.Drawing.Point(8, 550);
            this.TransparencyTrackBar.Maximum = 100;
            this.TransparencyTrackBar.Minimum = 15;
            this.TransparencyTrackBar.Name = "TransparencyTrackBar";
            this.TransparencyTrackBar.Size = new System.Drawing.Size(77, 30);
            this.TransparencyTrackBar.TabIndex = 65;
            this.TransparencyTrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.TransparencyTrackBar.Value = 100;
            // 
            // ColorReplacementButton
            // 
            this.ColorReplacementButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ColorReplacementButton.Image = ((System.Drawing.Image)(resources.GetObject("ColorReplacementButton.Image")));
            this.ColorReplacementButton.Location = new System.Drawing.Point(247, 446);
            this.ColorReplacementButton.Name = "ColorReplacementButton";
            this.ColorReplacementButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ColorReplacementButton.Size = new System.Drawing.Size(24, 24);
            this.ColorReplacementButton.TabIndex = 64;
            this.ColorReplacementButton.UseVisualStyleBackColor = true;
            // 
            // PaintBucketButton
            // 
            this.PaintBucketButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.PaintBucketButton.Image = ((System.Drawing.Image)(resources.GetObject("PaintBucketButton.Image")));
            this.PaintBucketButton.Location = new System.Drawing.Point(220, 446);
            this.PaintBucketButton.Name = "PaintBucketButton";
            this.PaintBucketButton.Size = new System.Drawing.Size(24, 24);
            this.PaintBucketButton.TabIndex = 63;
            this.PaintBucketButton.UseVisualStyleBackColor = true;
            // 
            // LineButton
            // 
            this.LineButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.LineButton.Image = ((System.Drawing.Image)(resources.GetObject("LineButton.Image")));
            this.LineButton.Location = new System.Drawing.Point(193, 446);
            this.LineButton.Name = "LineButton";
            this.LineButton.Size = new System.Drawing.Size(24, 24);
            this.LineButton.TabIndex = 62;
            this.LineButton.UseVisualStyleBackColor = true;
            // 
            // PencilButton
            // 
            this.PencilButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.PencilButton.Image = ((System.Drawing.Image)(resources.GetObject("PencilButton.Image")));
            this.PencilButton.Location = new System.Drawing.Point(166, 446);
            this.PencilButton.Name = "PencilButton";
            this.PencilButton.Size = new System.Drawing.Size(24, 24);
            this.PencilButton.TabIndex = 61;
            this.PencilButton.UseVisualStyleBackColor = true;
            // 
            // SelectionButton
            // 
            this.SelectionButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.SelectionButton.Image = ((System.Drawing.Image)(resources.GetObject("SelectionButton.Image")));
            this.SelectionButton.Location = new System.Drawing.Point(139, 446);
            this.SelectionButton.Margin = new System.Windows.Forms.Padding(0);
            this.SelectionButton.Name = "SelectionButton";
            this.SelectionButton.Size = new System.Drawing.Size(26, 26);
            this.SelectionButton.TabIndex = 60;
            this.SelectionButton.UseVisualStyleBackColor = true;
            // 
            // GfxZoomNumericSpinner
            // 
            this.GfxZoomNumericSpinner.AllowDrop = true;
            this.GfxZoomNumericSpinner.Location = new System.Drawing.Point(500, 290);
            this.GfxZoomNumericSpinner.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.GfxZoomNumericSpinner.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.GfxZoomNumericSpinner.Name = "GfxZoomNumericSpinner";
            this.GfxZoomNumericSpinner.Size = new System.Drawing.Size(41, 20);
            this.GfxZoomNumericSpinner.TabIndex = 58;
            this.GfxZoomNumericSpinner.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.GfxZoomNumericSpinner.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // GfxZoomLabel
            // 
            this.GfxZoomLabel.AutoSize = true;
            this.GfxZoomLabel.Location = new System.Drawing.Point(444, 293);
            this.GfxZoomLabel.Name = "GfxZoomLabel";
            this.GfxZoomLabel.Size = new System.Drawing.Size(53, 13);
            this.GfxZoomLabel.TabIndex = 59;
            this.GfxZoomLabel.Text = "Gfx Zoom";
            // 
            // RotateLeftButton
            // 
            this.RotateLeftButton.Location = new System.Drawing.Point(139, 506);
            this.RotateLeftButton.Name = "RotateLeftButton";
            this.RotateLeftButton.Size = new System.Drawing.Size(52, 34);
            this.RotateLeftButton.TabIndex = 56;
            this.RotateLeftButton.Text = "Rotate ←";
            this.RotateLeftButton.UseVisualStyleBackColor = true;
            // 
            // RotateRightButton
            // 
            this.RotateRightButton.Location = new System.Drawing.Point(219, 506);
            this.RotateRightButton.Name = "RotateRightButton";
            this.RotateRightButton.Size = new System.Drawing.Size(52, 34);
            this.RotateRightButton.TabIndex = 57;
            this.RotateRightButton.Text = "Rotate →";
            this.RotateRightButton.UseVisualStyleBackColor = true;
            // 
            // FlipVerticalButton
            // 
            this.FlipVerticalButton.Location = new System.Drawing.Point(219, 476);
            this.FlipVerticalButton.Name = "FlipVerticalButton";
            this.FlipVerticalButton.Size = new System.Drawing.Size(52, 24);
            this.FlipVerticalButton.TabIndex = 55;
            this.FlipVerticalButton.Text = "Flip V";
            this.FlipVerticalButton.UseVisualStyleBackColor = true;
            // 
            // FlipHorizontalButton
            // 
            this.FlipHorizontalButton.Location = new System.Drawing.Point(139, 476);
            this.FlipHorizontalButton.Name = "FlipHorizontalButton";
            this.FlipHorizontalButton.Size = new System.Drawing.Size(52, 24);
            this.FlipHorizontalButton.TabIndex = 54;
            this.FlipHorizontalButton.Text = "Flip H";
            this.FlipHorizontalButton.UseVisualStyleBackColor = true;
            // 
            // Single8x8TilePanel
            // 
            this.Single8x8TilePanel.BackColor = System.Drawing.Color.Black;
            this.Single8x8TilePanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Single8x8TilePanel.Location = new System.Drawing.Point(139, 313);
            this.Single8x8TilePanel.Name = "Single8x8TilePanel";
            this.Single8x8TilePanel.Size = new System.Drawing.Size(132, 132);
            this.Single8x8TilePanel.TabIndex = 52;
            // 
            // SpritePanel
            // 
            this.SpritePanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(0)))));
            this.SpritePanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SpritePanel.Location = new System.Drawing.Point(281, 313);
            this.SpritePanel.MinimumSize = new System.Drawing.Size(8, 8);
            this.SpritePanel.Name = "SpritePanel";
            this.SpritePanel.Size = new System.Drawing.Size(260, 260);
            this.SpritePanel.TabIndex = 53;
            // 
            // DisplayAllFramesCheckBox
            // 
            this.DisplayAllFramesCheckBox.AutoSize = true;
            this.DisplayAllFramesCheckBox.Location = new System.Drawing.Point(356, 123);
            this.DisplayAllFramesCheckBox.Name = "DisplayAllFramesCheckBox";
            this.DisplayAllFramesCheckBox.Size = new System.Drawing.Size(110, 17);
            this.DisplayAllFramesCheckBox.TabIndex = 71;
            this.DisplayAllFramesCheckBox.Text = "Display all Frames";
            this.DisplayAllFramesCheckBox.UseVisualStyleBackColor = true;
            // 
            // DisplayTypeComboBox
            // 
            this.DisplayTypeComboBox.FormattingEnabled = true;
            this.DisplayTypeComboBox.Items.AddRange(new object[] {
            "Frames",
            "Animation Sequences",
            "Graphic Tiles"});
            this.DisplayTypeComboBox.Location = new System.Drawing.Point(142, 119);
            this.DisplayTypeComboBox.Name = "DisplayTypeComboBox";
            this.DisplayTypeComboBox.Size = new System.Drawing.Size(120, 21);
            this.DisplayTypeComboBox.TabIndex = 72;
            this.DisplayTypeComboBox.Text = "Frames";
            this.DisplayTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.DisplayTypeComboBox_SelectedIndexChanged);
            // 
            // SpriteCategoryListBox
            // 
            this.SpriteCategoryListBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(160)))), ((int)(((byte)(180)))));
            this.SpriteCategoryListBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SpriteCategoryListBox.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SpriteCategoryListBox.FormattingEnabled = true;
            this.SpriteCategoryListBox.IntegralHeight = false;
            this.SpriteCategoryListBox.ItemHeight = 15;
            this.SpriteCategoryListBox.Items.AddRange(new object[] {
            "Player Characters",
            "Common Objects",
            "Weapons",
            "Enemies & Objects",
            "On Screen Display",
            "Miscellaneous"});
            this.SpriteCategoryListBox.Location = new System.Drawing.Point(3, 3);
            this.SpriteCategoryListBox.Name = "SpriteCategoryListBox";
            this.SpriteCategoryListBox.Size = new System.Drawing.Size(133, 107);
            this.SpriteCategoryListBox.TabIndex = 80;
            // 
            // Frames_ChunkPanel
            // 
            this.Frames_ChunkPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Frames_ChunkPanel.Controls.Add(this.Frames_LayerPriorityCheckBox);
            this.Frames_ChunkPanel.Controls.Add(this.Frames_StartTileNumLabel);
            this.Frames_ChunkPanel.Controls.Add(this.Frames_FlipVerticalCheckBox);
            this.Frames_ChunkPanel.Controls.Add(this.Frames_StartTileNumSpinner);
            this.Frames_ChunkPanel.Controls.Add(this.Frames_FlipHorizontalCheckBox);
            this.Frames_ChunkPanel.Controls.Add(this.Frames_SizeXLabel);
            this.Frames_ChunkPanel.Controls.Add(this.Frames_SizeXSpinner);
            this.Frames_ChunkPanel.Controls.Add(this.Frames_SizeYLabel);
            this.Frames_ChunkPanel.Controls.Add(this.Frames_SizeYSpinner);
            this.Frames_ChunkPanel.Controls.Add(this.Frames_SizeLabel);
            this.Frames_ChunkPanel.Controls.Add(this.Frames_LocationYLabel);
            this.Frames_ChunkPanel.Controls.Add(this.Frames_LocationXLabel);
            this.Frames_ChunkPanel.Controls.Add(this.Frames_LocationReversedYSpinner);
            this.Frames_ChunkPanel.Controls.Add(this.Frames_LocationReversedYLabel);
            this.Frames_ChunkPanel.Controls.Add(this.Frames_LocationReversedXLabel);
            this.Frames_ChunkPanel.Controls.Add(this.Frames_LocationReversedXSpinner);
            this.Frames_ChunkPanel.Controls.Add(this.Frames_LocationYSpinner);
            this.Frames_ChunkPanel.Controls.Add(this.Frames_LocationXSpinner);
            this.Frames_ChunkPanel.Controls.Add(this.Frames_LocationReversedLabel);
            this.Frames_ChunkPanel.Controls.Add(this.Frames_LocationLabel);
            this.Frames_ChunkPanel.Location = new System.Drawing.Point(260, 146);
            this.Frames_ChunkPanel.Name = "Frames_ChunkPanel";
            this.Frames_ChunkPanel.Size = new System.Drawing.Size(184, 113);
            this.Frames_ChunkPanel.TabIndex = 87;
            // 
            // Frames_LayerPriorityCheckBox
            // 
            this.Frames_LayerPriorityCheckBox.AutoSize = true;
            this.Frames_LayerPriorityCheckBox.Location = new System.Drawing.Point(85, 33);
            this.Frames_LayerPriorityCheckBox.Name = "Frames_LayerPriorityCheckBox";
            this.Frames_LayerPriorityCheckBox.Size = new System.Drawing.Size(57, 17);
            this.Frames_LayerPriorityCheckBox.TabIndex = 145;
            this.Frames_LayerPriorityCheckBox.Text = "Priority";
            this.Frames_LayerPriorityCheckBox.UseVisualStyleBackColor = true;
            // 
            // Frames_StartTileNumLabel
            // 
            this.Frames_StartTileNumLabel.AutoSize = true;
            this.Frames_StartTileNumLabel.Location = new System.Drawing.Point(5, 4);
            this.Frames_StartTileNumLabel.Name = "Frames_StartTileNumLabel";
            this.Frames_StartTileNumLabel.Size = new System.Drawing.Size(59, 13);
            this.Frames_StartTileNumLabel.TabIndex = 149;
            this.Frames_StartTileNumLabel.Text = "Start Tile #";
            // 
            // Frames_FlipVerticalCheckBox
            // 
            this.Frames_FlipVerticalCheckBox.AutoSize = true;
            this.Frames_FlipVerticalCheckBox.Location = new System.Drawing.Point(85, 18);
            this.Frames_FlipVerticalCheckBox.Name = "Frames_FlipVerticalCheckBox";
            this.Frames_FlipVerticalCheckBox.Size = new System.Drawing.Size(80, 17);
            this.Frames_FlipVerticalCheckBox.TabIndex = 147;
            this.Frames_FlipVerticalCheckBox.Text = "Flip Vertical";
            this.Frames_FlipVerticalCheckBox.UseVisualStyleBackColor = true;
            // 
            // Frames_StartTileNumSpinner
            // 
            this.Frames_StartTileNumSpinner.Location = new System.Drawing.Point(7, 20);
            this.Frames_StartTileNumSpinner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Frames_StartTileNumSpinner.Name = "Frames_StartTileNumSpinner";
            this.Frames_StartTileNumSpinner.Size = new System.Drawing.Size(57, 20);
            this.Frames_StartTileNumSpinner.TabIndex = 148;
            this.Frames_StartTileNumSpinner.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Frames_FlipHorizontalCheckBox
            // 
            this.Frames_FlipHorizontalCheckBox.AutoSize = true;
            this.Frames_FlipHorizontalCheckBox.Location = new System.Drawing.Point(85, 3);
            this.Frames_FlipHorizontalCheckBox.Name = "Frames_FlipHorizontalCheckBox";
            this.Frames_FlipHorizontalCheckBox.Size = new System.Drawing.Size(92, 17);
            this.Frames_FlipHorizontalCheckBox.TabIndex = 143;
            this.Frames_FlipHorizontalCheckBox.Text = "Flip Horizontal";
            this.Frames_FlipHorizontalCheckBox.UseVisualStyleBackColor = true;
            // 
            // Frames_SizeXLabel
            // 
            this.Frames_SizeXLabel.Location = new System.Drawing.Point(2, 67);
            this.Frames_SizeXLabel.Name = "Frames_SizeXLabel";
            this.Frames_SizeXLabel.Size = new System.Drawing.Size(14, 13);
            this.Frames_SizeXLabel.TabIndex = 136;
            this.Frames_SizeXLabel.Text = "W";
            // 
            // Frames_SizeXSpinner
            // 
            this.Frames_SizeXSpinner.Location = new System.Drawing.Point(17, 65);
            this.Frames_SizeXSpinner.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.Frames_SizeXSpinner.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Frames_SizeXSpinner.Name = "Frames_SizeXSpinner";
            this.Frames_SizeXSpinner.Size = new System.Drawing.Size(32, 20);
            this.Frames_SizeXSpinner.TabIndex = 133;
            this.Frames_SizeXSpinner.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Frames_SizeXSpinner.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // Frames_SizeYLabel
            // 
            this.Frames_SizeYLabel.Location = new System.Drawing.Point(3, 89);
            this.Frames_SizeYLabel.Name = "Frames_SizeYLabel";
            this.Frames_SizeYLabel.Size = new System.Drawing.Size(14, 13);
            this.Frames_SizeYLabel.TabIndex = 135;
            this.Frames_SizeYLabel.Text = "H";
            // 
            // Frames_SizeYSpinner
            // 
            this.Frames_SizeYSpinner.Location = new System.Drawing.Point(17, 86);
            this.Frames_SizeYSpinner.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.Frames_SizeYSpinner.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Frames_SizeYSpinner.Name = "Frames_SizeYSpinner";
            this.Frames_SizeYSpinner.Size = new System.Drawing.Size(32, 20);
            this.Frames_SizeYSpinner.TabIndex = 134;
            this.Frames_SizeYSpinner.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Frames_SizeYSpinner.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // Frames_SizeLabel
            // 
            this.Frames_SizeLabel.AutoSize = true;
            this.Frames_SizeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Frames_SizeLabel.Location = new System.Drawing.Point(2, 45);
            this.Frames_SizeLabel.Name = "Frames_SizeLabel";
            this.Frames_SizeLabel.Size = new System.Drawing.Size(27, 13);
            this.Frames_SizeLabel.TabIndex = 132;
            this.Frames_SizeLabel.Text = "Size";
            // 
            // Frames_LocationYLabel
            // 
            this.Frames_LocationYLabel.AutoSize = true;
            this.Frames_LocationYLabel.Location = new System.Drawing.Point(59, 88);
            this.Frames_LocationYLabel.Name = "Frames_LocationYLabel";
            this.Frames_LocationYLabel.Size = new System.Drawing.Size(14, 13);
            this.Frames_LocationYLabel.TabIndex = 131;
            this.Frames_LocationYLabel.Text = "Y";
            // 
            // Frames_LocationXLabel
            // 
            this.Frames_LocationXLabel.AutoSize = true;
            this.Frames_LocationXLabel.Location = new System.Drawing.Point(59, 67);
            this.Frames_LocationXLabel.Name = "Frames_LocationXLabel";
            this.Frames_LocationXLabel.Size = new System.Drawing.Size(14, 13);
            this.Frames_LocationXLabel.TabIndex = 130;
            this.Frames_LocationXLabel.Text = "X";
            // 
            // Frames_LocationReversedYSpinner
            // 
            this.Frames_LocationReversedYSpinner.Location = new System.Drawing.Point(132, 86);
            this.Frames_LocationReversedYSpinner.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.Frames_LocationReversedYSpinner.Minimum = new decimal(new int[] {
            128,
            0,
            0,
            -2147483648});
            this.Frames_LocationReversedYSpinner.Name = "Frames_LocationReversedYSpinner";
            this.Frames_LocationReversedYSpinner.Size = new System.Drawing.Size(42, 20);
            this.Frames_LocationReversedYSpinner.TabIndex = 129;
            this.Frames_LocationReversedYSpinner.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Frames_LocationReversedYLabel
            // 
            this.Frames_LocationReversedYLabel.AutoSize = true;
            this.Frames_LocationReversedYLabel.Location = new System.Drawing.Point(118, 88);
            this.Frames_LocationReversedYLabel.Name = "Frames_LocationReversedYLabel";
            this.Frames_LocationReversedYLabel.Size = new System.Drawing.Size(14, 13);
            this.Frames_LocationReversedYLabel.TabIndex = 128;
            this.Frames_LocationReversedYLabel.Text = "Y";
            // 
            // Frames_LocationReversedXLabel
            // 
            this.Frames_LocationReversedXLabel.AutoSize = true;
            this.Frames_LocationReversedXLabel.Location = new System.Drawing.Point(118, 67);
            this.Frames_LocationReversedXLabel.Name = "Frames_LocationReversedXLabel";
            this.Frames_LocationReversedXLabel.Size = new System.Drawing.Size(14, 13);
            this.Frames_LocationReversedXLabel.TabIndex = 127;
            this.Frames_LocationReversedXLabel.Text = "X";
            // 
            // Frames_LocationReversedXSpinner
            // 
            this.Frames_LocationReversedXSpinner.Location = new System.Drawing.Point(132, 65);
            this.Frames_LocationReversedXSpinner.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.Frames_LocationReversedXSpinner.Minimum = new decimal(new int[] {
            128,
            0,
            0,
            -2147483648});
            this.Frames_LocationReversedXSpinner.Name = "Frames_LocationReversedXSpinner";
            this.Frames_LocationReversedXSpinner.Size = new System.Drawing.Size(42, 20);
            this.Frames_LocationReversedXSpinner.TabIndex = 126;
            this.Frames_LocationReversedXSpinner.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Frames_LocationYSpinner
            // 
            this.Frames_LocationYSpinner.Location = new System.Drawing.Point(72, 86);
            this.Frames_LocationYSpinner.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.Frames_LocationYSpinner.Minimum = new decimal(new int[] {
            128,
            0,
            0,
            -2147483648});
            this.Frames_LocationYSpinner.Name = "Frames_LocationYSpinner";
            this.Frames_LocationYSpinner.Size = new System.Drawing.Size(42, 20);
            this.Frames_LocationYSpinner.TabIndex = 125;
            this.Frames_LocationYSpinner.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Frames_LocationXSpinner
            // 
            this.Frames_LocationXSpinner.Location = new System.Drawing.Point(72, 65);
            this.Frames_LocationXSpinner.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.Frames_LocationXSpinner.Minimum = new decimal(new int[] {
            128,
            0,
            0,
            -2147483648});
            this.Frames_LocationXSpinner.Name = "Frames_LocationXSpinner";
            this.Frames_LocationXSpinner.Size = new System.Drawing.Size(42, 20);
            this.Frames_LocationXSpinner.TabIndex = 124;
            this.Frames_LocationXSpinner.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Frames_LocationReversedLabel
            // 
            this.Frames_LocationReversedLabel.AutoSize = true;
            this.Frames_LocationReversedLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Frames_LocationReversedLabel.Location = new System.Drawing.Point(119, 50);
            this.Frames_LocationReversedLabel.Name = "Frames_LocationReversedLabel";
            this.Frames_LocationReversedLabel.Size = new System.Drawing.Size(61, 13);
            this.Frames_LocationReversedLabel.TabIndex = 110;
            this.Frames_LocationReversedLabel.Text = "|  Reversed";
            // 
            // Frames_LocationLabel
            // 
            this.Frames_LocationLabel.AutoSize = true;
            this.Frames_LocationLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Frames_LocationLabel.Location = new System.Drawing.Point(66, 50);
            this.Frames_LocationLabel.Name = "Frames_LocationLabel";
            this.Frames_LocationLabel.Size = new System.Drawing.Size(48, 13);
            this.Frames_LocationLabel.TabIndex = 109;
            this.Frames_LocationLabel.Text = "Location";
            // 
            // Frames_MaxChunkSpinner
            // 
            this.Frames_MaxChunkSpinner.Location = new System.Drawing.Point(67, 81);
            this.Frames_MaxChunkSpinner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Frames_MaxChunkSpinner.Name = "Frames_MaxChunkSpinner";
            this.Frames_MaxChunkSpinner.Size = new System.Drawing.Size(42, 20);
            this.Frames_MaxChunkSpinner.TabIndex = 122;
            this.Frames_MaxChunkSpinner.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Frames_CollisionBoxLabel
            // 
            this.Frames_CollisionBoxLabel.AutoSize = true;
            this.Frames_CollisionBoxLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Frames_CollisionBoxLabel.Location = new System.Drawing.Point(7, 1);
            this.Frames_CollisionBoxLabel.Name = "Frames_CollisionBoxLabel";
            this.Frames_CollisionBoxLabel.Size = new System.Drawing.Size(69, 13);
            this.Frames_CollisionBoxLabel.TabIndex = 126;
            this.Frames_CollisionBoxLabel.Text = "Collision Box:";
            // 
            // Frames_CollisionBoxTopLabel
            // 
            this.Frames_CollisionBoxTopLabel.AutoSize = true;
            this.Frames_CollisionBoxTopLabel.Location = new System.Drawing.Point(2, 28);
            this.Frames_CollisionBoxTopLabel.Name = "Frames_CollisionBoxTopLabel";
            this.Frames_CollisionBoxTopLabel.Size = new System.Drawing.Size(26, 13);
            this.Frames_CollisionBoxTopLabel.TabIndex = 124;
            this.Frames_CollisionBoxTopLabel.Text = "Top";
            // 
            // Frames_CollisionBoxBottomLabel
            // 
            this.Frames_CollisionBoxBottomLabel.AutoSize = true;
            this.Frames_CollisionBoxBottomLabel.Location = new System.Drawing.Point(53, 27);
            this.Frames_CollisionBoxBottomLabel.Name = "Frames_CollisionBoxBottomLabel";
            this.Frames_CollisionBoxBottomLabel.Size = new System.Drawing.Size(40, 13);
            this.Frames_CollisionBoxBottomLabel.TabIndex = 121;
            this.Frames_CollisionBoxBottomLabel.Text = "Bottom";
            // 
            // Frames_CollisionBoxBottomSpinner
            // 
            this.Frames_CollisionBoxBottomSpinner.Location = new System.Drawing.Point(56, 44);
            this.Frames_CollisionBoxBottomSpinner.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.Frames_CollisionBoxBottomSpinner.Minimum = new decimal(new int[] {
            128,
            0,
            0,
            -2147483648});
            this.Frames_CollisionBoxBottomSpinner.Name = "Frames_CollisionBoxBottomSpinner";
            this.Frames_CollisionBoxBottomSpinner.Size = new System.Drawing.Size(42, 20);
            this.Frames_CollisionBoxBottomSpinner.TabIndex = 120;
            this.Frames_CollisionBoxBottomSpinner.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Frames_CollisionBoxTopSpinner
            // 
            this.Frames_CollisionBoxTopSpinner.Location = new System.Drawing.Point(5, 44);
            this.Frames_CollisionBoxTopSpinner.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.Frames_CollisionBoxTopSpinner.Minimum = new decimal(new int[] {
            128,
            0,
            0,
            -2147483648});
            this.Frames_CollisionBoxTopSpinner.Name = "Frames_CollisionBoxTopSpinner";
            this.Frames_CollisionBoxTopSpinner.Size = new System.Drawing.Size(42, 20);
            this.Frames_CollisionBoxTopSpinner.TabIndex = 117;
            this.Frames_CollisionBoxTopSpinner.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Frames_CollisionBoxLeftLabel
            // 
            this.Frames_CollisionBoxLeftLabel.AutoSize = true;
            this.Frames_CollisionBoxLeftLabel.Location = new System.Drawing.Point(2, 70);
            this.Frames_CollisionBoxLeftLabel.Name = "Frames_CollisionBoxLeftLabel";
            this.Frames_CollisionBoxLeftLabel.Size = new System.Drawing.Size(25, 13);
            this.Frames_CollisionBoxLeftLabel.TabIndex = 130;
            this.Frames_CollisionBoxLeftLabel.Text = "Left";
            // 
            // Frames_CollisionBoxRightLabel
            // 
            this.Frames_CollisionBoxRightLabel.AutoSize = true;
            this.Frames_CollisionBoxRightLabel.Location = new System.Drawing.Point(53, 69);
            this.Frames_CollisionBoxRightLabel.Name = "Frames_CollisionBoxRightLabel";
            this.Frames_CollisionBoxRightLabel.Size = new System.Drawing.Size(32, 13);
            this.Frames_CollisionBoxRightLabel.TabIndex = 129;
            this.Frames_CollisionBoxRightLabel.Text = "Right";
            // 
            // Frames_CollisionBoxRightSpinner
            // 
            this.Frames_CollisionBoxRightSpinner.Location = new System.Drawing.Point(56, 86);
            this.Frames_CollisionBoxRightSpinner.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.Frames_CollisionBoxRightSpinner.Minimum = new decimal(new int[] {
            128,
            0,
            0,
            -2147483648});
            this.Frames_CollisionBoxRightSpinner.Name = "Frames_CollisionBoxRightSpinner";
            this.Frames_CollisionBoxRightSpinner.Size = new System.Drawing.Size(42, 20);
            this.Frames_CollisionBoxRightSpinner.TabIndex = 128;
            this.Frames_CollisionBoxRightSpinner.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Frames_CollisionBoxLeftSpinner
            // 
            this.Frames_CollisionBoxLeftSpinner.Location = new System.Drawing.Point(5, 86);
            this.Frames_CollisionBoxLeftSpinner.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.Frames_CollisionBoxLeftSpinner.Minimum = new decimal(new int[] {
            128,
            0,
            0,
            -2147483648});
            this.Frames_CollisionBoxLeftSpinner.Name = "Frames_CollisionBoxLeftSpinner";
            this.Frames_CollisionBoxLeftSpinner.Size = new System.Drawing.Size(42, 20);
            this.Frames_CollisionBoxLeftSpinner.TabIndex = 127;
            this.Frames_CollisionBoxLeftSpinner.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Frames_CollisionBoxPanel
            // 
            this.Frames_CollisionBoxPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Frames_CollisionBoxPanel.Controls.Add(this.Frames_CollisionBoxRightSpinner);
            this.Frames_CollisionBoxPanel.Controls.Add(this.Frames_CollisionBoxLeftLabel);
            this.Frames_CollisionBoxPanel.Controls.Add(this.Frames_CollisionBoxTopSpinner);
            this.Frames_CollisionBoxPanel.Controls.Add(this.Frames_CollisionBoxBottomSpinner);
            this.Frames_CollisionBoxPanel.Controls.Add(this.Frames_CollisionBoxRightLabel);
            this.Frames_CollisionBoxPanel.Controls.Add(this.Frames_CollisionBoxBottomLabel);
            this.Frames_CollisionBoxPanel.Controls.Add(this.Frames_CollisionBoxTopLabel);
            this.Frames_CollisionBoxPanel.Controls.Add(this.Frames_CollisionBoxLabel);
            this.Frames_CollisionBoxPanel.Controls.Add(this.Frames_CollisionBoxLeftSpinner);
            this.Frames_CollisionBoxPanel.Location = new System.Drawing.Point(447, 146);
            this.Frames_CollisionBoxPanel.Name = "Frames_CollisionBoxPanel";
            this.Frames_CollisionBoxPanel.Size = new System.Drawing.Size(106, 113);
            this.Frames_CollisionBoxPanel.TabIndex = 117;
            // 
            // Frames_FramePanel
            // 
            this.Frames_FramePanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Frames_FramePanel.Controls.Add(this.label6);
            this.Frames_FramePanel.Controls.Add(this.label7);
            this.Frames_FramePanel.Controls.Add(this.numericUpDown10);
            this.Frames_FramePanel.Controls.Add(this.Frames_ChunkNumSpinner);
            this.Frames_FramePanel.Controls.Add(this.Frames_ChunkNumLabel);
            this.Frames_FramePanel.Controls.Add(this.Frames_MaxChunkSpinner);
            this.Frames_FramePanel.Controls.Add(this.Frames_MaxFrame1Label);
            this.Frames_FramePanel.Controls.Add(this.Frames_MaxFrame2Label);
            this.Frames_FramePanel.Controls.Add(this.Frames_MaxChunk1Label);
            this.Frames_FramePanel.Controls.Add(this.Frames_MaxChunk2Label);
            this.Frames_FramePanel.Controls.Add(this.Frames_MaxFrameSpinner);
            this.Frames_FramePanel.Location = new System.Drawing.Point(139, 146);
            this.Frames_FramePanel.Name = "Frames_FramePanel";
            this.Frames_FramePanel.Size = new System.Drawing.Size(118, 113);
            this.Frames_FramePanel.TabIndex = 131;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(58, 12);
            this.label6.TabIndex = 151;
            this.label6.Text = "Max";
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(4, 13);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(58, 12);
            this.label7.TabIndex = 150;
            this.label7.Text = "Group";
            // 
            // numericUpDown10
            // 
            this.numericUpDown10.Location = new System.Drawing.Point(7, 28);
            this.numericUpDown10.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown10.Name = "numericUpDown10";
            this.numericUpDown10.Size = new System.Drawing.Size(42, 20);
            this.numericUpDown10.TabIndex = 149;
            this.numericUpDown10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Frames_ChunkNumSpinner
            // 
            this.Frames_ChunkNumSpinner.Location = new System.Drawing.Point(11, 81);
            this.Frames_ChunkNumSpinner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Frames_ChunkNumSpinner.Name = "Frames_ChunkNumSpinner";
            this.Frames_ChunkNumSpinner.Size = new System.Drawing.Size(42, 20);
            this.Frames_ChunkNumSpinner.TabIndex = 148;
            this.Frames_ChunkNumSpinner.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Frames_ChunkNumLabel
            // 
            this.Frames_ChunkNumLabel.AutoSize = true;
            this.Frames_ChunkNumLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Frames_ChunkNumLabel.Location = new System.Drawing.Point(5, 63);
            this.Frames_ChunkNumLabel.Name = "Frames_ChunkNumLabel";
            this.Frames_ChunkNumLabel.Size = new System.Drawing.Size(48, 13);
            this.Frames_ChunkNumLabel.TabIndex = 137;
            this.Frames_ChunkNumLabel.Text = "Chunk #";
            // 
            // Frames_MaxFrame1Label
            // 
            this.Frames_MaxFrame1Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Frames_MaxFrame1Label.Location = new System.Drawing.Point(60, 0);
            this.Frames_MaxFrame1Label.Name = "Frames_MaxFrame1Label";
            this.Frames_MaxFrame1Label.Size = new System.Drawing.Size(58, 12);
            this.Frames_MaxFrame1Label.TabIndex = 147;
            this.Frames_MaxFrame1Label.Text = "Max";
            // 
            // Frames_MaxFrame2Label
            // 
            this.Frames_MaxFrame2Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Frames_MaxFrame2Label.Location = new System.Drawing.Point(60, 13);
            this.Frames_MaxFrame2Label.Name = "Frames_MaxFrame2Label";
            this.Frames_MaxFrame2Label.Size = new System.Drawing.Size(58, 12);
            this.Frames_MaxFrame2Label.TabIndex = 146;
            this.Frames_MaxFrame2Label.Text = "Frame";
            // 
            // Frames_MaxChunk1Label
            // 
            this.Frames_MaxChunk1Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Frames_MaxChunk1Label.Location = new System.Drawing.Point(65, 51);
            this.Frames_MaxChunk1Label.Name = "Frames_MaxChunk1Label";
            this.Frames_MaxChunk1Label.Size = new System.Drawing.Size(58, 12);
            this.Frames_MaxChunk1Label.TabIndex = 140;
            this.Frames_MaxChunk1Label.Text = "Max";
            // 
            // Frames_MaxChunk2Label
            // 
            this.Frames_MaxChunk2Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Frames_MaxChunk2Label.Location = new System.Drawing.Point(65, 65);
            this.Frames_MaxChunk2Label.Name = "Frames_MaxChunk2Label";
            this.Frames_MaxChunk2Label.Size = new System.Drawing.Size(58, 18);
            this.Frames_MaxChunk2Label.TabIndex = 139;
            this.Frames_MaxChunk2Label.Text = "Chunk";
            // 
            // Frames_MaxFrameSpinner
            // 
            this.Frames_MaxFrameSpinner.Location = new System.Drawing.Point(63, 28);
            this.Frames_MaxFrameSpinner.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.Frames_MaxFrameSpinner.Name = "Frames_MaxFrameSpinner";
            this.Frames_MaxFrameSpinner.Size = new System.Drawing.Size(46, 20);
            this.Frames_MaxFrameSpinner.TabIndex = 76;
            this.Frames_MaxFrameSpinner.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // HexDisplayCheckBox
            // 
            this.HexDisplayCheckBox.AutoSize = true;
            this.HexDisplayCheckBox.Location = new System.Drawing.Point(472, 123);
            this.HexDisplayCheckBox.Name = "HexDisplayCheckBox";
            this.HexDisplayCheckBox.Size = new System.Drawing.Size(82, 17);
            this.HexDisplayCheckBox.TabIndex = 141;
            this.HexDisplayCheckBox.Text = "Hex Display";
            this.HexDisplayCheckBox.UseVisualStyleBackColor = true;
            this.HexDisplayCheckBox.CheckedChanged += new System.EventHandler(this.HexDisplayCheckBox_CheckedChanged);
            // 
            // LoadColorsSpinner
            // 
            this.LoadColorsSpinner.Location = new System.Drawing.Point(209, 29);
            this.LoadColorsSpinner.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.LoadColorsSpinner.Minimum = new decimal(new int[] {
            128,
            0,
            0,
            -2147483648});
            this.LoadColorsSpinner.Name = "LoadColorsSpinner";
            this.LoadColorsSpinner.Size = new System.Drawing.Size(36, 20);
            this.LoadColorsSpinner.TabIndex = 142;
            this.LoadColorsSpinner.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LoadColorsLabel
            // 
            this.LoadColorsLabel.AutoSize = true;
            this.LoadColorsLabel.Location = new System.Drawing.Point(141, 32);
            this.LoadColorsLabel.Name = "LoadColorsLabel";
            this.LoadColorsLabel.Size = new System.Drawing.Size(63, 13);
            this.LoadColorsLabel.TabIndex = 145;
            this.LoadColorsLabel.Text = "Load Colors";
            // 
            // PaletteGuidePanel
            // 
            this.PaletteGuidePanel.BackColor = System.Drawing.Color.Black;
            this.PaletteGuidePanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PaletteGuidePanel.Location = new System.Drawing.Point(143, 53);
            this.PaletteGuidePanel.Name = "PaletteGuidePanel";
            this.PaletteGuidePanel.Size = new System.Drawing.Size(260, 20);
            this.PaletteGuidePanel.TabIndex = 146;
            // 
            // BlueLabel
            // 
            this.BlueLabel.AutoSize = true;
            this.BlueLabel.Location = new System.Drawing.Point(108, 58);
            this.BlueLabel.Name = "BlueLabel";
            this.BlueLabel.Size = new System.Drawing.Size(28, 13);
            this.BlueLabel.TabIndex = 153;
            this.BlueLabel.Text = "Blue";
            // 
            // GreenLabel
            // 
            this.GreenLabel.AutoSize = true;
            this.GreenLabel.Location = new System.Drawing.Point(70, 58);
            this.GreenLabel.Name = "GreenLabel";
            this.GreenLabel.Size = new System.Drawing.Size(36, 13);
            this.GreenLabel.TabIndex = 152;
            this.GreenLabel.Text = "Green";
            // 
            // RedLabel
            // 
            this.RedLabel.AutoSize = true;
            this.RedLabel.Location = new System.Drawing.Point(37, 58);
            this.RedLabel.Name = "RedLabel";
            this.RedLabel.Size = new System.Drawing.Size(27, 13);
            this.RedLabel.TabIndex = 151;
            this.RedLabel.Text = "Red";
            // 
            // BlueSpinner
            // 
            this.BlueSpinner.Location = new System.Drawing.Point(106, 75);
            this.BlueSpinner.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.BlueSpinner.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.BlueSpinner.Name = "BlueSpinner";
            this.BlueSpinner.Size = new System.Drawing.Size(32, 20);
            this.BlueSpinner.TabIndex = 150;
            this.BlueSpinner.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.BlueSpinner.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // GreenSpinner
            // 
            this.GreenSpinner.Location = new System.Drawing.Point(72, 75);
            this.GreenSpinner.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.GreenSpinner.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.GreenSpinner.Name = "GreenSpinner";
            this.GreenSpinner.Size = new System.Drawing.Size(32, 20);
            this.GreenSpinner.TabIndex = 149;
            this.GreenSpinner.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.GreenSpinner.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // RedSpinner
            // 
            this.RedSpinner.Location = new System.Drawing.Point(36, 75);
            this.RedSpinner.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.RedSpinner.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.RedSpinner.Name = "RedSpinner";
            this.RedSpinner.Size = new System.Drawing.Size(32, 20);
            this.RedSpinner.TabIndex = 144;
            this.RedSpinner.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.RedSpinner.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // Color2Panel
            // 
            this.Color2Panel.BackColor = System.Drawing.Color.Black;
            this.Color2Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Color2Panel.Location = new System.Drawing.Point(4, 66);
            this.Color2Panel.Name = "Color2Panel";
            this.Color2Panel.Size = new System.Drawing.Size(28, 28);
            this.Color2Panel.TabIndex = 148;
            // 
            // Color1Panel
            // 
            this.Color1Panel.BackColor = System.Drawing.Color.Black;
            this.Color1Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Color1Panel.Location = new System.Drawing.Point(4, 33);
            this.Color1Panel.Name = "Color1Panel";
            this.Color1Panel.Size = new System.Drawing.Size(28, 28);
            this.Color1Panel.TabIndex = 147;
            // 
            // PaletteColorPanel
            // 
            this.PaletteColorPanel.BackColor = System.Drawing.Color.Black;
            this.PaletteColorPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PaletteColorPanel.Location = new System.Drawing.Point(143, 73);
            this.PaletteColorPanel.Name = "PaletteColorPanel";
            this.PaletteColorPanel.Size = new System.Drawing.Size(260, 28);
            this.PaletteColorPanel.TabIndex = 143;
            // 
            // PalettePanel
            // 
            this.PalettePanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PalettePanel.Controls.Add(this.checkBox1);
            this.PalettePanel.Controls.Add(this.numericUpDown5);
            this.PalettePanel.Controls.Add(this.EnableColorCheckBox);
            this.PalettePanel.Controls.Add(this.ViewPaletteLabel);
            this.PalettePanel.Controls.Add(this.numericUpDown6);
            this.PalettePanel.Controls.Add(this.StartColorSpinner);
            this.PalettePanel.Controls.Add(this.DisplayPaletteComboBox);
            this.PalettePanel.Controls.Add(this.StartColorLabel);
            this.PalettePanel.Controls.Add(this.Color1Panel);
            this.PalettePanel.Controls.Add(this.LoadColorsSpinner);
            this.PalettePanel.Controls.Add(this.PaletteColorPanel);
            this.PalettePanel.Controls.Add(this.LoadColorsLabel);
            this.PalettePanel.Controls.Add(this.Color2Panel);
            this.PalettePanel.Controls.Add(this.PaletteGuidePanel);
            this.PalettePanel.Controls.Add(this.RedSpinner);
            this.PalettePanel.Controls.Add(this.BlueLabel);
            this.PalettePanel.Controls.Add(this.GreenSpinner);
            this.PalettePanel.Controls.Add(this.GreenLabel);
            this.PalettePanel.Controls.Add(this.BlueSpinner);
            this.PalettePanel.Controls.Add(this.RedLabel);
            this.PalettePanel.Location = new System.Drawing.Point(142, 3);
            this.PalettePanel.Name = "PalettePanel";
            this.PalettePanel.Size = new System.Drawing.Size(411, 108);
            this.PalettePanel.TabIndex = 132;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox1.Location = new System.Drawing.Point(271, 6);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(132, 17);
            this.checkBox1.TabIndex = 159;
            this.checkBox1.Text = "Enable Current Palette";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // numericUpDown5
            // 
            this.numericUpDown5.Hexadecimal = true;
            this.numericUpDown5.Location = new System.Drawing.Point(179, 3);
            this.numericUpDown5.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown5.Name = "numericUpDown5";
            this.numericUpDown5.Size = new System.Drawing.Size(34, 20);
            this.numericUpDown5.TabIndex = 158;
            this.numericUpDown5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDown5.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // EnableColorCheckBox
            // 
            this.EnableColorCheckBox.AutoSize = true;
            this.EnableColorCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EnableColorCheckBox.Location = new System.Drawing.Point(36, 32);
            this.EnableColorCheckBox.Name = "EnableColorCheckBox";
            this.EnableColorCheckBox.Size = new System.Drawing.Size(86, 17);
            this.EnableColorCheckBox.TabIndex = 156;
            this.EnableColorCheckBox.Text = "Enable Color";
            this.EnableColorCheckBox.UseVisualStyleBackColor = true;
            // 
            // ViewPaletteLabel
            // 
            this.ViewPaletteLabel.AutoSize = true;
            this.ViewPaletteLabel.Location = new System.Drawing.Point(7, 6);
            this.ViewPaletteLabel.Name = "ViewPaletteLabel";
            this.ViewPaletteLabel.Size = new System.Drawing.Size(69, 13);
            this.ViewPaletteLabel.TabIndex = 157;
            this.ViewPaletteLabel.Text = "View Palette:";
            // 
            // numericUpDown6
            // 
            this.numericUpDown6.Hexadecimal = true;
            this.numericUpDown6.Location = new System.Drawing.Point(219, 3);
            this.numericUpDown6.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDown6.Name = "numericUpDown6";
            this.numericUpDown6.Size = new System.Drawing.Size(46, 20);
            this.numericUpDown6.TabIndex = 156;
            this.numericUpDown6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDown6.Value = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            // 
            // StartColorSpinner
            // 
            this.StartColorSpinner.Location = new System.Drawing.Point(340, 30);
            this.StartColorSpinner.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.StartColorSpinner.Minimum = new decimal(new int[] {
            128,
            0,
            0,
            -2147483648});
            this.StartColorSpinner.Name = "StartColorSpinner";
            this.StartColorSpinner.Size = new System.Drawing.Size(36, 20);
            this.StartColorSpinner.TabIndex = 154;
            this.StartColorSpinner.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // DisplayPaletteComboBox
            // 
            this.DisplayPaletteComboBox.FormattingEnabled = true;
            this.DisplayPaletteComboBox.Items.AddRange(new object[] {
            "Current Sprite",
            "Sprite",
            "Sprite Set",
            "Level",
            "Level Set",
            "Menu",
            "Menu Set",
            "Misc. Set",
            "~ Workspace ~"});
            this.DisplayPaletteComboBox.Location = new System.Drawing.Point(79, 2);
            this.DisplayPaletteComboBox.Name = "DisplayPaletteComboBox";
            this.DisplayPaletteComboBox.Size = new System.Drawing.Size(99, 21);
            this.DisplayPaletteComboBox.TabIndex = 155;
            this.DisplayPaletteComboBox.Text = "Current Sprite";
            // 
            // StartColorLabel
            // 
            this.StartColorLabel.AutoSize = true;
            this.StartColorLabel.Location = new System.Drawing.Point(268, 32);
            this.StartColorLabel.Name = "StartColorLabel";
            this.StartColorLabel.Size = new System.Drawing.Size(66, 13);
            this.StartColorLabel.TabIndex = 155;
            this.StartColorLabel.Text = "Start Color #";
            // 
            // SpritesSpinner
            // 
            this.SpritesSpinner.Location = new System.Drawing.Point(45, 119);
            this.SpritesSpinner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.SpritesSpinner.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.SpritesSpinner.Name = "SpritesSpinner";
            this.SpritesSpinner.Size = new System.Drawing.Size(40, 20);
            this.SpritesSpinner.TabIndex = 131;
            this.SpritesSpinner.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.SpritesSpinner.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // SpritesLabel
            // 
            this.SpritesLabel.AutoSize = true;
            this.SpritesLabel.Location = new System.Drawing.Point(2, 122);
            this.SpritesLabel.Name = "SpritesLabel";
            this.SpritesLabel.Size = new System.Drawing.Size(39, 13);
            this.SpritesLabel.TabIndex = 132;
            this.SpritesLabel.Text = "Sprites";
            // 
            // ShowCollisionBoxCheckBox
            // 
            this.ShowCollisionBoxCheckBox.AutoSize = true;
            this.ShowCollisionBoxCheckBox.Location = new System.Drawing.Point(286, 292);
            this.ShowCollisionBoxCheckBox.Name = "ShowCollisionBoxCheckBox";
            this.ShowCollisionBoxCheckBox.Size = new System.Drawing.Size(115, 17);
            this.ShowCollisionBoxCheckBox.TabIndex = 142;
            this.ShowCollisionBoxCheckBox.Text = "Show Collision Box";
            this.ShowCollisionBoxCheckBox.UseVisualStyleBackColor = true;
            // 
            // GraphicSpaceSplitContainer
            // 
            this.GraphicSpaceSplitContainer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.GraphicSpaceSplitContainer.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.GraphicSpaceSplitContainer.Location = new System.Drawing.Point(569, 53);
            this.GraphicSpaceSplitContainer.Name = "GraphicSpaceSplitContainer";
            this.GraphicSpaceSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // GraphicSpaceSplitContainer.Panel1
            // 
            this.GraphicSpaceSplitContainer.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(0)))));
            // 
            // GraphicSpaceSplitContainer.Panel2
            // 
            this.GraphicSpaceSplitContainer.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(0)))));
            this.GraphicSpaceSplitContainer.Size = new System.Drawing.Size(260, 520);
            this.GraphicSpaceSplitContainer.SplitterDistance = 260;
            this.GraphicSpaceSplitContainer.SplitterWidth = 2;
            this.GraphicSpaceSplitContainer.TabIndex = 143;
            // 
            // GraphicTypeComboBox
            // 
            this.GraphicTypeComboBox.FormattingEnabled = true;
            this.GraphicTypeComboBox.Items.AddRange(new object[] {
            "Current Sprite",
            "Sprite",
            "Sprite Set",
            "Level",
            "Level Set",
            "Menu",
            "Menu Set",
            "Misc. Set",
            "~ Workspace ~"});
            this.GraphicTypeComboBox.Location = new System.Drawing.Point(643, 2);
            this.GraphicTypeComboBox.Name = "GraphicTypeComboBox";
            this.GraphicTypeComboBox.Size = new System.Drawing.Size(99, 21);
            this.GraphicTypeComboBox.TabIndex = 144;
            this.GraphicTypeComboBox.Text = "Current Sprite";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Hexadecimal = true;
            this.numericUpDown1.Location = new System.Drawing.Point(783, 3);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(46, 20);
            this.numericUpDown1.TabIndex = 146;
            this.numericUpDown1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDown1.Value = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(569, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 13);
            this.label1.TabIndex = 147;
            this.label1.Text = "1st:  View Gfx";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(568, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 13);
            this.label2.TabIndex = 150;
            this.label2.Text = "2nd: View Gfx";
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.Hexadecimal = true;
            this.numericUpDown2.Location = new System.Drawing.Point(743, 3);
            this.numericUpDown2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new System.Drawing.Size(34, 20);
            this.numericUpDown2.TabIndex = 151;
            this.numericUpDown2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDown2.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // numericUpDown3
            // 
            this.numericUpDown3.Hexadecimal = true;
            this.numericUpDown3.Location = new System.Drawing.Point(743, 27);
            this.numericUpDown3.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown3.Name = "numericUpDown3";
            this.numericUpDown3.Size = new System.Drawing.Size(34, 20);
            this.numericUpDown3.TabIndex = 154;
            this.numericUpDown3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDown3.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // numericUpDown4
            // 
            this.numericUpDown4.Hexadecimal = true;
            this.numericUpDown4.Location = new System.Drawing.Point(783, 27);
            this.numericUpDown4.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDown4.Name = "numericUpDown4";
            this.numericUpDown4.Size = new System.Drawing.Size(46, 20);
            this.numericUpDown4.TabIndex = 153;
            this.numericUpDown4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDown4.Value = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            // 
            // Graphic2TypeComboBox
            // 
            this.Graphic2TypeComboBox.FormattingEnabled = true;
            this.Graphic2TypeComboBox.Items.AddRange(new object[] {
            "Current Sprite",
            "Sprite",
            "Sprite Set",
            "Level",
            "Level Set",
            "Menu",
            "Menu Set",
            "Misc. Set",
            "~ Workspace ~"});
            this.Graphic2TypeComboBox.Location = new System.Drawing.Point(643, 26);
            this.Graphic2TypeComboBox.Name = "Graphic2TypeComboBox";
            this.Graphic2TypeComboBox.Size = new System.Drawing.Size(99, 21);
            this.Graphic2TypeComboBox.TabIndex = 152;
            this.Graphic2TypeComboBox.Text = "Current Sprite";
            // 
            // SwitchGfxPanelLayoutButton
            // 
            this.SwitchGfxPanelLayoutButton.Location = new System.Drawing.Point(542, 265);
            this.SwitchGfxPanelLayoutButton.Name = "SwitchGfxPanelLayoutButton";
            this.SwitchGfxPanelLayoutButton.Size = new System.Drawing.Size(24, 24);
            this.SwitchGfxPanelLayoutButton.TabIndex = 155;
            this.SwitchGfxPanelLayoutButton.UseVisualStyleBackColor = true;
            // 
            // numericUpDown7
            // 
            this.numericUpDown7.Hexadecimal = true;
            this.numericUpDown7.Location = new System.Drawing.Point(264, 120);
            this.numericUpDown7.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown7.Name = "numericUpDown7";
            this.numericUpDown7.Size = new System.Drawing.Size(34, 20);
            this.numericUpDown7.TabIndex = 160;
            this.numericUpDown7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDown7.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // numericUpDown9
            // 
            this.numericUpDown9.Hexadecimal = true;
            this.numericUpDown9.Location = new System.Drawing.Point(304, 120);
            this.numericUpDown9.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDown9.Name = "numericUpDown9";
            this.numericUpDown9.Size = new System.Drawing.Size(46, 20);
            this.numericUpDown9.TabIndex = 159;
            this.numericUpDown9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDown9.Value = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            // 
            // Sprite_Editor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(180)))), ((int)(((byte)(200)))));
            this.ClientSize = new System.Drawing.Size(835, 612);
            this.Controls.Add(this.numericUpDown7);
            this.Controls.Add(this.numericUpDown9);
            this.Controls.Add(this.numericUpDown4);
            this.Controls.Add(this.numericUpDown1);
            this.Controls.Add(this.SwitchGfxPanelLayoutButton);
            this.Controls.Add(this.numericUpDown3);
            this.Controls.Add(this.Graphic2TypeComboBox);
            this.Controls.Add(this.numericUpDown2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.GraphicTypeComboBox);
            this.Controls.Add(this.Frames_FramePanel);
            this.Controls.Add(this.Frames_CollisionBoxPanel);
            this.Controls.Add(this.Single8x8TilePanel);
            this.Controls.Add(this.Frames_ChunkPanel);
            this.Controls.Add(this.ShowCollisionBoxCheckBox);
            this.Controls.Add(this.GraphicSpaceSplitContainer);
            this.Controls.Add(this.ColorReplacementButton);
            this.Controls.Add(this.SpritesSpinner);
            this.Controls.Add(this.PaintBucketButton);
            this.Controls.Add(this.PalettePanel);
            this.Controls.Add(this.SpritePanel);
            this.Controls.Add(this.SetColorArrangementButton);
            this.Controls.Add(this.SpritesLabel);
            this.Controls.Add(this.LineButton);
            this.Controls.Add(this.HexDisplayCheckBox);
            this.Controls.Add(this.FlipHorizontalButton);
            this.Controls.Add(this.SpriteCategoryListBox);
            this.Controls.Add(this.ReloadColorArrangementButton);
            this.Controls.Add(this.DisplayTypeComboBox);
            this.Controls.Add(this.FlipVerticalButton);
            this.Controls.Add(this.DisplayAllFramesCheckBox);
            this.Controls.Add(this.PencilButton);
            this.Controls.Add(this.Opacity100Button);
            this.Controls.Add(this.RotateRightButton);
            this.Controls.Add(this.Opacity15Button);
            this.Controls.Add(this.SelectionButton);
            this.Controls.Add(this.OpacityLabel);
            this.Controls.Add(this.GfxZoomNumericSpinner);
            this.Controls.Add(this.TransparencyTrackBar);
            this.Controls.Add(this.RotateLeftButton);
            this.Controls.Add(this.SpriteListBox);
            this.Controls.Add(this.GfxZoomLabel);
            this.Controls.Add(this.HexDisplaySpriteListCheckBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Sprite_Editor";
            this.Text = "Sprite Editor";
            this.Load += new System.EventHandler(this.Sprite_Editor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TransparencyTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GfxZoomNumericSpinner)).EndInit();
            this.Frames_ChunkPanel.ResumeLayout(false);
            this.Frames_ChunkPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Frames_StartTileNumSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Frames_SizeXSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Frames_SizeYSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Frames_LocationReversedYSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Frames_LocationReversedXSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Frames_LocationYSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Frames_LocationXSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Frames_MaxChunkSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Frames_CollisionBoxBottomSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Frames_CollisionBoxTopSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Frames_CollisionBoxRightSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Frames_CollisionBoxLeftSpinner)).EndInit();
            this.Frames_CollisionBoxPanel.ResumeLayout(false);
            this.Frames_CollisionBoxPanel.PerformLayout();
            this.Frames_FramePanel.ResumeLayout(false);
            this.Frames_FramePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Frames_ChunkNumSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Frames_MaxFrameSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoadColorsSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlueSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GreenSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RedSpinner)).EndInit();
            this.PalettePanel.ResumeLayout(false);
            this.PalettePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartColorSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpritesSpinner)).EndInit();
            this.GraphicSpaceSplitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown9)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox HexDisplaySpriteListCheckBox;
        private System.Windows.Forms.ListBox SpriteListBox;
        private System.Windows.Forms.Button ReloadColorArrangementButton;
        private System.Windows.Forms.Button SetColorArrangementButton;
        private System.Windows.Forms.Button Opacity100Button;
        private System.Windows.Forms.Button Opacity15Button;
        private System.Windows.Forms.Label OpacityLabel;
        private System.Windows.Forms.TrackBar TransparencyTrackBar;
        private System.Windows.Forms.Button ColorReplacementButton;
        private System.Windows.Forms.Button PaintBucketButton;
        private System.Windows.Forms.Button LineButton;
        private System.Windows.Forms.Button PencilButton;
        private System.Windows.Forms.Button SelectionButton;
        private System.Windows.Forms.NumericUpDown GfxZoomNumericSpinner;
        private System.Windows.Forms.Label GfxZoomLabel;
        private System.Windows.Forms.Button RotateLeftButton;
        private System.Windows.Forms.Button RotateRightButton;
        private System.Windows.Forms.Button FlipVerticalButton;
        private System.Windows.Forms.Button FlipHorizontalButton;
        private System.Windows.Forms.Panel Single8x8TilePanel;
        private System.Windows.Forms.Panel SpritePanel;
        private System.Windows.Forms.CheckBox DisplayAllFramesCheckBox;
        private System.Windows.Forms.ComboBox DisplayTypeComboBox;
        private System.Windows.Forms.ListBox SpriteCategoryListBox;
        private System.Windows.Forms.Panel Frames_ChunkPanel;
        private System.Windows.Forms.Label Frames_LocationLabel;
        private System.Windows.Forms.Label Frames_CollisionBoxLabel;
        private System.Windows.Forms.Label Frames_CollisionBoxTopLabel;
        private System.Windows.Forms.Label Frames_CollisionBoxBottomLabel;
        private System.Windows.Forms.NumericUpDown Frames_CollisionBoxBottomSpinner;
        private System.Windows.Forms.NumericUpDown Frames_CollisionBoxTopSpinner;
        private System.Windows.Forms.Label Frames_CollisionBoxLeftLabel;
        private System.Windows.Forms.Label Frames_CollisionBoxRightLabel;
        private System.Windows.Forms.NumericUpDown Frames_CollisionBoxRightSpinner;
        private System.Windows.Forms.NumericUpDown Frames_CollisionBoxLeftSpinner;
        private System.Windows.Forms.Panel Frames_CollisionBoxPanel;
        private System.Windows.Forms.Panel Frames_FramePanel;
        private System.Windows.Forms.NumericUpDown Frames_MaxChunkSpinner;
        private System.Windows.Forms.Label Frames_LocationYLabel;
        private System.Windows.Forms.Label Frames_LocationXLabel;
        private System.Windows.Forms.NumericUpDown Frames_LocationReversedYSpinner;
        private System.Windows.Forms.Label Frames_LocationReversedYLabel;
        private System.Windows.Forms.Label Frames_LocationReversedXLabel;
        private System.Windows.Forms.NumericUpDown Frames_LocationReversedXSpinner;
        private System.Windows.Forms.NumericUpDown Frames_LocationYSpinner;
        private System.Windows.Forms.NumericUpDown Frames_LocationXSpinner;
        private System.Windows.Forms.CheckBox HexDisplayCheckBox;
        private System.Windows.Forms.NumericUpDown LoadColorsSpinner;
        private System.Windows.Forms.Label LoadColorsLabel;
        private System.Windows.Forms.Panel PaletteGuidePanel;
        private System.Windows.Forms.Label BlueLabel;
        private System.Windows.Forms.Label GreenLabel;
        private System.Windows.Forms.Label RedLabel;
        private System.Windows.Forms.NumericUpDown BlueSpinner;
        private System.Windows.Forms.NumericUpDown GreenSpinner;
        private System.Windows.Forms.NumericUpDown RedSpinner;
        private System.Windows.Forms.Panel Color2Panel;
        private System.Windows.Forms.Panel Color1Panel;
        private System.Windows.Forms.Panel PaletteColorPanel;
        private System.Windows.Forms.Panel PalettePanel;
        private System.Windows.Forms.NumericUpDown SpritesSpinner;
        private System.Windows.Forms.Label SpritesLabel;
        private System.Windows.Forms.CheckBox ShowCollisionBoxCheckBox;
        private System.Windows.Forms.NumericUpDown Frames_MaxFrameSpinner;
        private System.Windows.Forms.NumericUpDown StartColorSpinner;
        private System.Windows.Forms.Label StartColorLabel;
        private System.Windows.Forms.CheckBox EnableColorCheckBox;
        private System.Windows.Forms.CheckBox Frames_LayerPriorityCheckBox;
        private System.Windows.Forms.CheckBox Frames_FlipHorizontalCheckBox;
        private System.Windows.Forms.Label Frames_SizeLabel;
        private System.Windows.Forms.Label Frames_ChunkNumLabel;
        private System.Windows.Forms.Label Frames_SizeXLabel;
        private System.Windows.Forms.NumericUpDown Frames_SizeXSpinner;
        private System.Windows.Forms.Label Frames_SizeYLabel;
        private System.Windows.Forms.NumericUpDown Frames_SizeYSpinner;
        private System.Windows.Forms.Label Frames_MaxFrame1Label;
        private System.Windows.Forms.Label Frames_MaxFrame2Label;
        private System.Windows.Forms.CheckBox Frames_FlipVerticalCheckBox;
        private System.Windows.Forms.NumericUpDown Frames_ChunkNumSpinner;
        private System.Windows.Forms.Label Frames_StartTileNumLabel;
        private System.Windows.Forms.NumericUpDown Frames_StartTileNumSpinner;
        private System.Windows.Forms.Label Frames_MaxChunk1Label;
        private System.Windows.Forms.Label Frames_MaxChunk2Label;
        private System.Windows.Forms.Label Frames_LocationReversedLabel;
        private System.Windows.Forms.SplitContainer GraphicSpaceSplitContainer;
        private System.Windows.Forms.ComboBox GraphicTypeComboBox;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numericUpDown2;
        private System.Windows.Forms.NumericUpDown numericUpDown3;
        private System.Windows.Forms.NumericUpDown numericUpDown4;
        private System.Windows.Forms.ComboBox Graphic2TypeComboBox;
        private System.Windows.Forms.NumericUpDown numericUpDown5;
        private System.Windows.Forms.Label ViewPaletteLabel;
        private System.Windows.Forms.NumericUpDown numericUpDown6;
        private System.Windows.Forms.ComboBox DisplayPaletteComboBox;
        private System.Windows.Forms.Button SwitchGfxPanelLayoutButton;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.NumericUpDown numericUpDown7;
        private System.Windows.Forms.NumericUpDown numericUpDown9;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown numericUpDown10;
    }
}

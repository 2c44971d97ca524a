/*
 * Shows every 8x8 tile of the current level as one zoomed bitmap sheet, sixteen tiles to a row,
 * where the user can select tiles or repaint pixels. SetMainWindowReference must run first: it
 * takes the level data, current level, player palettes and the 54-byte bitmap header from
 * MainWindow, then draws. draw8x8TilesToCanvas rebuilds the pixel array and the size fields of the
 * header, and the Paint handler joins the two into a bitmap held in memory. A right click writes
 * into LevelGraphics and tells the open 16x16 and room editors, while a left drag fills
 * SelectedTiles, SelectionWidth and SelectionHeight.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Mega_Robot_Laboratory
{
    /// <summary>
    /// Editor window for the level's 8x8 graphics tiles, drawn as a sheet in one palette row.
    /// A left drag selects a rectangle of tiles for the 16x16 editor to paste; a right click paints
    /// one pixel with the chosen colour index.
    /// </summary>
    public class _8x8_Editor : Form
    {
        private MainWindow _MainWindow;
        private LevelData[] LD;
        /// <summary>
        /// This is a byte copy made in SetMainWindowReference, not a live link, so a level change
        /// in the main window needs that call again.
        /// </summary>
        byte CurrentLevel;
        byte SelectedMegamanPalette;
        byte[][][] MegamansPalette;
        /// <summary>
        /// This header is a private 54-byte copy of MainWindow.CanvasHeader, so writing this
        /// sheet's width and height into it leaves the main canvas header as it was.
        /// </summary>
        byte[] GfxHeader;
        byte[] GfxArray;
        MemoryStream GfxStream;
        /// <summary>
        /// There are 16 tiles to a row, and each tile pixel is drawn as a GfxZoom by GfxZoom
        /// square. Every redraw recomputes GfxPanelRows from the tile count.
        /// </summary>
        int GfxPanelColumns = 16;
        int GfxPanelRows = 1;
        byte GfxZoom = 2;
        /// <summary>
        /// This is the tile column and row under the left press, kept until the release completes
        /// the selection.
        /// </summary>
        ushort TileSelection1_X, TileSelection1_Y;
        /// <summary>
        /// The selected tiles row by row, SelectionWidth entries a row; each is an index into
        /// LD[CurrentLevel].LevelGraphics.
        /// </summary>
        public ushort[] SelectedTiles = new ushort[0];
        /// <summary>
        /// The selection size is counted in tiles, not pixels.
        /// </summary>
        public ushort SelectionWidth;
        public ushort SelectionHeight;
        /// <summary>
        /// 0 shows the tiles in the player's palette, 1 to 3 in the level palette rows.
        /// </summary>
        public byte GfxSelectedRow;

        private System.ComponentModel.IContainer components;
        private Panel Tiles8x8Panel;
        private Label PaletteRowLabel;
        private NumericUpDown PaletteRowSpinner;
        private Label ColorLabel;
        private NumericUpDown ColorSpinner;

        public _8x8_Editor()
        {
            InitializeComponent();

            Tiles8x8Panel.MouseDown += Tiles8x8Panel_MouseDown;
            Tiles8x8Panel.MouseUp += Tiles8x8Panel_MouseUp;
        }

        public void SetMainWindowReference(ref MainWindow mainWindow)
        {
            _MainWindow = mainWindow;
            LD = _MainWindow.LD;
            CurrentLevel = _MainWindow.CurrentLevel;
            MegamansPalette = _MainWindow.MegamansPalette;
            SelectedMegamanPalette = _MainWindow.SelectedMegamanPalette;
            // The header is copied element by element into a new array, so the main window's
            // header is never written.
            GfxHeader = new byte[54];
            for (byte i = 0; i < 54; i++)
                GfxHeader[i] = _MainWindow.CanvasHeader[i];

            // Drawing comes after LD, CurrentLevel and the palettes are set, because the sheet is
            // built from them.
            draw8x8TilesToCanvas();
            Tiles8x8Panel.Refresh();
        }

        /// <summary>
        /// Builds the bottom-up 24-bit pixel array of the whole sheet and sizes the panel to it.
        /// </summary>
        private void draw8x8TilesToCanvas()
        {
            // The division rounds up, so 33 tiles in 16 columns give (33 + 15) / 16 = 3 rows. Zero
            // tiles would give 0 rows, so one row is kept to give the bitmap a nonzero height.
            GfxPanelRows = (LD[CurrentLevel].NumGfxTiles + GfxPanelColumns - 1) / GfxPanelColumns;
            if (GfxPanelRows == 0)
                GfxPanelRows = 1;
            // At zoom 2 each tile is 16 pixels across, so 16 columns give a sheet 256 pixels wide.
            int Width = GfxPanelColumns * 8 * GfxZoom;
            int Height = GfxPanelRows * 8 * GfxZoom;

            // The bitmap header keeps the width at bytes 18-19 and the height at 22-23, low byte
            // first. Width 256 stores 0 at byte 18 and 1 at byte 19. The upper bytes stay as
            // copied from CanvasHeader.
            GfxHeader[19] = (byte)(Width / 256);
            GfxHeader[18] = (byte)(Width - GfxHeader[19] * 256);
            GfxHeader[23] = (byte)(Height / 256);
            GfxHeader[22] = (byte)(Height - GfxHeader[23] * 256);
            // The array uses three bytes a pixel with no row padding. This works because Width is
            // a multiple of 8, which makes each row's Width * 3 bytes a multiple of 4. The new
            // array starts zeroed, which is black.
            GfxArray = new byte[Width * Height * 3];

            for (int Tile = 0; Tile < LD[CurrentLevel].NumGfxTiles; Tile++)
            {
                for (int Pixel = 0; Pixel < 64; Pixel++)
                {
                    // Pixel runs row by row across the tile, so Pixel 10 is column 2 of row 1.
                    byte Index = LD[CurrentLevel].LevelGraphics[Tile][Pixel];
                    // Palette row 1 takes LevelPalette entries 0-15, row 2 takes 16-31 and row 3
                    // takes 32-47. Row 0 uses the player's selected palette instead.
                    byte[] Color = GfxSelectedRow > 0
                            ? LD[CurrentLevel].LevelPalette[Index + (GfxSelectedRow - 1) * 16]
                            : MegamansPalette[SelectedMegamanPalette][Index];
                    // For tile 17, pixel 9 at zoom 2: X = (1*8 + 1) * 2 = 18 and Y = (1*8 + 1) * 2
                    // = 18.
                    int X = ((Tile % GfxPanelColumns) * 8 + Pixel % 8) * GfxZoom;
                    int Y = ((Tile / GfxPanelColumns) * 8 + Pixel / 8) * GfxZoom;

                    for (int ZoomY = 0; ZoomY < GfxZoom; ZoomY++)
                    {
                        for (int ZoomX = 0; ZoomX < GfxZoom; ZoomX++)
                        {
                            // Rows run bottom-up; a component of 255 marks an unused colour, drawn
                            // black.
                            int Position = ((Height - 1 - Y - ZoomY) * Width + X + ZoomX) * 3;
                            for (int c = 0; c < 3; c++)
                            {
                                // A skipped pixel keeps the zero the array was created with. Other
                                // components are multiplied by 16, so 0-15 spans 0-240.
                                if (Color[0] != 255 && Color[1] != 255 && Color[2] != 255)
                                    GfxArray[Position + c] = (byte)(Color[c] * 16);
                            }
                        }
                    }
                }
            }

            // The panel is sized to the bitmap, so DrawImage at the panel's size draws the bitmap
            // one to one.
            Tiles8x8Panel.Size = new Size(Width, Height);
        }

        private void Tiles8x8Panel_Paint(object sender, PaintEventArgs p)
        {
            // No pixel array exists until SetMainWindowReference has drawn once, so painting is
            // skipped before that.
            if (GfxArray == null)
                return;

            // The header followed by the pixels forms a whole bitmap file that the Bitmap
            // constructor reads. A new stream and bitmap are built on every paint.
            GfxStream = new MemoryStream();
            GfxStream.Write(GfxHeader, 0, GfxHeader.Length);
            GfxStream.Write(GfxArray, 0, GfxArray.Length);
            p.Graphics.DrawImage(new Bitmap(GfxStream), 0, 0, Tiles8x8Panel.Width, Tiles8x8Panel.Height);
        }

        private void Tiles8x8Panel_MouseDown(object sender, MouseEventArgs m)
        {
            // The press only records the first corner; the release builds the selection.
            if (m.Button == MouseButtons.Left)
            {
                TileSelection1_X = TileColumnAt(m.X);
                TileSelection1_Y = TileRowAt(m.Y);
            }
            else if (m.Button == MouseButtons.Right)
            {
                // Column and row are clamped, so a click beyond the last tile still yields a
                // number. With 33 tiles, column 5 of row 2 gives 37, which the check below skips.
                int Tile = TileRowAt(m.Y) * GfxPanelColumns + TileColumnAt(m.X);
                if (Tile < LD[CurrentLevel].NumGfxTiles)
                {
                    // Dividing by the zoom gives the sheet pixel, and % 8 gives its place inside
                    // the tile. At zoom 2, mouse X 37 is sheet pixel 18, which is column 2 of tile
                    // column 1.
                    LD[CurrentLevel].LevelGraphics[Tile][(m.Y / GfxZoom % 8) * 8 + m.X / GfxZoom % 8] =
                            (byte)ColorSpinner.Value;
                    // The whole sheet is redrawn from the changed data. Each other editor is told
                    // only if its window reference is set.
                    draw8x8TilesToCanvas();
                    Tiles8x8Panel.Refresh();

                    if (_MainWindow.Window_16x16Editor != null)
                        _MainWindow.Window_16x16Editor.UpdateFrom8x8Editor();
                    if (_MainWindow.Window_RoomEditor != null)
                        _MainWindow.Window_RoomEditor.UpdateFrom8x8Editor();
                }
            }
        }

        /// <summary>
        /// The selection is the rectangle between the press and the release, whichever corner the
        /// drag began at.
        /// </summary>
        private void Tiles8x8Panel_MouseUp(object sender, MouseEventArgs m)
        {
            if (m.Button != MouseButtons.Left)
                return;

            ushort TileSelection2_X = TileColumnAt(m.X);
            ushort TileSelection2_Y = TileRowAt(m.Y);
            // Taking the smaller of each pair lets a drag run up or left. A press on column 3 and
            // a release on column 1 give Left 1 and a width of |1 - 3| + 1 = 3.
            int Left = Math.Min(TileSelection1_X, TileSelection2_X);
            int Top = Math.Min(TileSelection1_Y, TileSelection2_Y);

            SelectionWidth = (ushort)(Math.Abs(TileSelection2_X - TileSelection1_X) + 1);
            SelectionHeight = (ushort)(Math.Abs(TileSelection2_Y - TileSelection1_Y) + 1);
            SelectedTiles = new ushort[SelectionWidth * SelectionHeight];
            for (int i = 0; i < SelectedTiles.Length; i++)
                SelectedTiles[i] = (ushort)((Top + i / SelectionWidth) * GfxPanelColumns + Left + i % SelectionWidth);
        }

        private ushort TileColumnAt(int MouseX)
        {
            // Clamping to 0..GfxPanelColumns-1 lets a release outside the panel, even at a
            // negative X, still name a column on the sheet. At zoom 2 each column is 16 pixels
            // wide.
            return (ushort)Math.Max(0, Math.Min(GfxPanelColumns - 1, MouseX / (8 * GfxZoom)));
        }

        private ushort TileRowAt(int MouseY)
        {
            // The row is clamped the same way, so it always lies within the rows drawn last.
            return (ushort)Math.Max(0, Math.Min(GfxPanelRows - 1, MouseY / (8 * GfxZoom)));
        }

        private void PaletteRowSpinner_ValueChanged(object sender, EventArgs e)
        {
            // LD stays null until SetMainWindowReference, so a change before then only records the
            // row.
            GfxSelectedRow = (byte)PaletteRowSpinner.Value;
            if (LD != null)
            {
                draw8x8TilesToCanvas();
                Tiles8x8Panel.Refresh();
            }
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
            this.Tiles8x8Panel = new System.Windows.Forms.Panel();
            this.PaletteRowLabel = new System.Windows.Forms.Label();
            this.PaletteRowSpinner = new System.Windows.Forms.NumericUpDown();
            this.ColorLabel = new System.Windows.Forms.Label();
            this.ColorSpinner = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.PaletteRowSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColorSpinner)).BeginInit();
            this.SuspendLayout();
            // 
            // PaletteRowLabel
            // 
            this.PaletteRowLabel.AutoSize = true;
            this.PaletteRowLabel.Location = new System.Drawing.Point(9, 12);
            this.PaletteRowLabel.Name = "PaletteRowLabel";
            this.PaletteRowLabel.Size = new System.Drawing.Size(65, 13);
            this.PaletteRowLabel.Text = "Palette Row";
            // 
            // PaletteRowSpinner
            // 
            this.PaletteRowSpinner.Location = new System.Drawing.Point(80, 10);
            this.PaletteRowSpinner.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.PaletteRowSpinner.Name = "PaletteRowSpinner";
            this.PaletteRowSpinner.Size = new System.Drawing.Size(40, 20);
            this.PaletteRowSpinner.TabIndex = 0;
            this.PaletteRowSpinner.ValueChanged += new System.EventHandler(this.PaletteRowSpinner_ValueChanged);
            // 
            // ColorLabel
            // 
            this.ColorLabel.AutoSize = true;
            this.ColorLabel.Location = new System.Drawing.Point(136, 12);
            this.ColorLabel.Name = "ColorLabel";
            this.ColorLabel.Size = new System.Drawing.Size(60, 13);
            this.ColorLabel.Text = "Paint Color";
            // 
            // ColorSpinner
            // 
            this.ColorSpinner.Location = new System.Drawing.Point(202, 10);
            this.ColorSpinner.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.ColorSpinner.Name = "ColorSpinner";
            this.ColorSpinner.Size = new System.Drawing.Size(40, 20);
            this.ColorSpinner.TabIndex = 1;
            // 
            // Tiles8x8Panel
            // 
            this.Tiles8x8Panel.BackColor = System.Drawing.Color.Black;
            this.Tiles8x8Panel.Location = new System.Drawing.Point(12, 40);
            this.Tiles8x8Panel.Name = "Tiles8x8Panel";
            this.Tiles8x8Panel.Size = new System.Drawing.Size(256, 256);
            this.Tiles8x8Panel.TabIndex = 2;
            this.Tiles8x8Panel.Paint += new System.Windows.Forms.PaintEventHandler(this.Tiles8x8Panel_Paint);
            // 
            // _8x8_Editor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(160, 180, 200);
            this.ClientSize = new System.Drawing.Size(300, 420);
            this.Controls.Add(this.Tiles8x8Panel);
            this.Controls.Add(this.ColorSpinner);
            this.Controls.Add(this.ColorLabel);
            this.Controls.Add(this.PaletteRowSpinner);
            this.Controls.Add(this.PaletteRowLabel);
            this.Name = "_8x8_Editor";
            this.Text = "8x8 Tile Editor";
            ((System.ComponentModel.ISupportInitialize)(this.PaletteRowSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColorSpinner)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

/*
 * Drives the 8x8 tile editor of the opened synthetic image through its private mouse handlers and
 * spinners. It checks the selection rectangle, the level's graphics bytes and the drawn sheets of
 * both the 8x8 and the 16x16 editor. Each test gets a fresh window whose constructor opens the
 * image, picks the level and opens both editors, so the 16x16 sheet is there to show what the 8x8
 * editor changes.
 */
using System.Windows.Forms;
using Mega_Robot_Laboratory;
using Xunit;

namespace LevelEditor.Tests
{
    public class TileEditor8x8Tests : WindowTest
    {
        readonly _8x8_Editor tiles;

        public TileEditor8x8Tests()
        {
            OpenSyntheticGame();
            SelectRow(14); // level 11 keeps its 8x8 graphics in the game
            // Both tool buttons are clicked before the editor field is read, since the tests read
            // Window_16x16Editor as well as the 8x8 editor.
            Ui.Click(Window, "TileEditor_8x8Button");
            Ui.Click(Window, "TileEditor_16x16Button");
            tiles = Window.Window_8x8Editor;
        }

        void Drag(int x1, int y1, int x2, int y2)
        {
            // A selection is a press followed by a release on the tile panel. The sender is null,
            // so the handlers work from the coordinates alone.
            Ui.Mouse(tiles, "Tiles8x8Panel_MouseDown", MouseButtons.Left, x1, y1);
            Ui.Mouse(tiles, "Tiles8x8Panel_MouseUp", MouseButtons.Left, x2, y2);
        }

        [Fact]
        public void SelectsTiles_PaintsAPixelThatThe16x16EditorShows()
        {
            // Tiles are 16 pixels on the sheet at zoom 2, 16 tiles a row.
            Drag(2, 2, 20, 20);
            // At 16 sheet pixels a tile, point 2,2 falls in tile 0 and point 20,20 in column 1,
            // row 1, which is tile 17. The rectangle therefore holds 0, 1, 16 and 17.
            Assert.Equal(2, tiles.SelectionWidth);
            Assert.Equal(2, tiles.SelectionHeight);
            Assert.Equal(new ushort[] { 0, 1, 16, 17 }, tiles.SelectedTiles);

            // Block 3, quadrant 1 shows tile 96 (graphics tile 0) in palette row 1; its top left
            // pixel sits at x 56, y 0 of the 16x16 sheet.
            byte[] sheet = Ui.Get<byte[]>(Window.Window_16x16Editor, "GfxArray");
            int width = Ui.Get<int>(Window.Window_16x16Editor, "Gfx_Width") * 16;
            // Rows are stored bottom up at three bytes a pixel, so the last stored row is the top
            // of the image. x 56 is block 3 times 16, plus 8 for the right-hand quadrant.
            int topLeft = ((sheet.Length / (width * 3) - 1) * width + 3 * 16 + 8) * 3;
            // Pixel(0,0) is 0, so the blue byte of colour 0, scaled by 16, is 0.
            Assert.Equal(SyntheticGame.Pixel(0, 0) * 16, sheet[topLeft]);

            Ui.Get<NumericUpDown>(tiles, "ColorSpinner").Value = 9;
            Ui.Mouse(tiles, "Tiles8x8Panel_MouseDown", MouseButtons.Right, 1, 1);

            // The right press at 1,1 writes spinner colour 9 into pixel 0 of tile 0.
            Assert.Equal(9, Window.LD[11].LevelGraphics[0][0]);
            sheet = Ui.Get<byte[]>(Window.Window_16x16Editor, "GfxArray");
            // Blue is the colour index, green is palette row 1 and red is palette 31 mod 16, each
            // times 16.
            Assert.Equal(new byte[] { 9 * 16, 1 * 16, (31 % 16) * 16 }, new[] { sheet[topLeft], sheet[topLeft + 1], sheet[topLeft + 2] });
        }

        [Fact]
        public void SelectionDraggedBackwardsGivesTheSameRectangle()
        {
            // The drag runs from 40,40 (tile 34) back to 18,2 (tile 1). Columns 1 to 2 and rows 0
            // to 2 give 1, 2, 17, 18, 33 and 34.
            Drag(40, 40, 18, 2);
            Assert.Equal(new ushort[] { 1, 2, 17, 18, 33, 34 }, tiles.SelectedTiles);
            Assert.Equal(2, tiles.SelectionWidth);
            Assert.Equal(3, tiles.SelectionHeight);
        }

        [Fact]
        public void PaletteRowRedrawsTheSheetInThatRow()
        {
            // Cloned so that the comparison at the end still sees the old bytes if the same array
            // is rewritten.
            byte[] before = (byte[])Ui.Get<byte[]>(tiles, "GfxArray").Clone();
            Ui.Get<NumericUpDown>(tiles, "PaletteRowSpinner").Value = 2;
            Assert.Equal(2, tiles.GfxSelectedRow);

            // Top left pixel of tile 0 in palette row 2 of level 11's palette 31.
            byte[] sheet = Ui.Get<byte[]>(tiles, "GfxArray");
            // The sheet is 256 pixels wide, and its last stored row is the top row of the image.
            int topLeft = (sheet.Length / (256 * 3) - 1) * 256 * 3;
            byte[] colour = SyntheticGame.LevelColour(31, 2, SyntheticGame.Pixel(0, 0));
            Assert.Equal(new byte[] { (byte)(colour[0] * 16), (byte)(colour[1] * 16), (byte)(colour[2] * 16) },
                    new[] { sheet[topLeft], sheet[topLeft + 1], sheet[topLeft + 2] });
            Assert.NotEqual(before, sheet);
        }

        [Fact]
        public void SelectionPastedIntoThe16x16EditorBecomesTheBlocksTiles()
        {
            Drag(2, 2, 20, 20);
            _16x16_Editor blocks = Window.Window_16x16Editor;

            // The right release at 2,2 and then the left press at 200,200 paste the 2x2 selection.
            // Each stored tile number is 96 higher, so 0, 1, 16 and 17 become 96, 97, 112 and 113.
            Ui.Mouse(blocks, "Tiles16x16Panel_MouseUp", MouseButtons.Right, 2, 2);
            Ui.Mouse(blocks, "Tiles16x16Panel_MouseDown", MouseButtons.Left, 200, 200);

            Assert.Equal(new ushort[] { 96, 97, 112, 113 }, new[] { Window.LD[11].Tiles16x16[0][0][3],
                    Window.LD[11].Tiles16x16[0][1][3], Window.LD[11].Tiles16x16[0][2][3], Window.LD[11].Tiles16x16[0][3][3] });
        }
    }
}

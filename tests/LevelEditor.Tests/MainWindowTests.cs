/*
 * Checks the main window by itself: its empty state at start, opening the synthetic game and
 * rejecting other files, choosing levels, the level list, editing modes and grids seen as painted
 * pixels, reload, saving a level or the whole game, closing and the about box. Most tests open the
 * synthetic game first, then read MainWindow fields, or bytes of the saved file through
 * SyntheticGame's offset helpers. AssertEditingEnabled ties the enabled state of the toolbar
 * buttons and game menu items to whether a game is loaded. PaintCanvas renders the main paint
 * handler into a bitmap so single pixels can be sampled.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Mega_Robot_Laboratory;
using Xunit;

namespace LevelEditor.Tests
{
    public class MainWindowTests : WindowTest
    {
        /// <summary>
        /// These toolbar items must follow the loaded state. MatrixGridButton is left out, since
        /// matrix mode disables it while a game is loaded.
        /// </summary>
        static readonly string[] EditingButtons = { "SaveButton", "SaveLevelButton", "ReloadLevelButton", "LevelListButton",
                "Layer1ModeButton", "MatrixModeButton", "TileEditor_8x8Button", "TileEditor_16x16Button", "RoomEditorButton" };
        static readonly string[] GameMenuItems = { "saveGameToolStripMenuItem", "saveLevelToolStripMenuItem", "closeToolStripMenuItem",
                "LevelPropertiesEditorToolStripMenuItem", "TileEditor8x8ToolStripMenuItem", "TileEditor16x16ToolStripMenuItem",
                "RoomEditorToolStripMenuItem", "SpriteEditorToolStripMenuItem", "miscOptionsToolStripMenuItem", "pointerLocatorToolStripMenuItem" };

        /// <summary>
        /// Reads the status bar label, which reports what the main window last did.
        /// </summary>
        string Status { get { return Ui.Get<ToolStripStatusLabel>(Window, "MainWindowStatusBar_Label").Text; } }

        void AssertEditingEnabled(bool enabled)
        {
            foreach (string b in EditingButtons)
                Assert.Equal(enabled, Ui.Get<ToolStripItem>(Window, b).Enabled);
            // The sprite editor item is checked only when enabled is expected, so its state with
            // no game loaded is not asserted.
            foreach (string m in GameMenuItems.Where(m => enabled || m != "SpriteEditorToolStripMenuItem"))
                Assert.Equal(enabled, Ui.Get<ToolStripItem>(Window, m).Enabled);
        }

        [Fact]
        public void Start_ShowsEmptyWindowWithLevelList()
        {
            Assert.Equal("No Game Loaded", Status);
            // The list has 57 rows even with no game loaded. Header rows are included, so a row
            // number is not a level number: row 4 is level 3, row 14 is level 11 and row 19 is
            // level 16.
            Assert.Equal(57, Ui.Get<ListBox>(Window, "Levels_ListBox").Items.Count);
            Assert.False(Ui.Get<HScrollBar>(Window, "hScrollBar").Visible);
            AssertEditingEnabled(false);
        }

        [Fact]
        public void Open_ReadsLevel16FromTheGame()
        {
            // Ui.OpenGame returns the captions of every dialog shown, so a message box would show
            // up as a second entry.
            Assert.Equal(new[] { "Open" }, Ui.OpenGame(Window, GamePath));

            Assert.Equal("Level 16 - Level Loaded", Status);
            Assert.Equal("INTERNATIONAL TITLE", Window.InternationalGameTitle);
            Assert.Equal('E', Window.GameRegion);
            LevelData level = Window.LD[16];
            Assert.Equal(new ushort[] { 2, 1 }, level.MapMatrix[0][0]);
            Assert.Equal(1, level.MapMatrix[1][0][1]);
            Assert.Equal(new[] { 2, 1, 1 }, level.NumRooms);
            // Room 1's last cell, row 14 column 15, must match the synthetic byte, which shows the
            // second room was read too.
            Assert.Equal(SyntheticGame.RoomByte(16, 1, 14, 15), level.Layer1[1][14][15]);
            Assert.Equal(0, level.Layer2[0][15][15]);
            // Block 5's first quadrant is palette row 3, no flip or priority, tile 97, and its
            // collision value is 1.
            Assert.Equal(new ushort[] { 3, 0, 0, 97 }, level.Tiles16x16[5][0]);
            Assert.Equal(1, level.Collision16x16[5]);
            // Level 16 uses palette 36. Its row 2 fills LevelPalette entries 16-31, so colour 7 of
            // that row is entry 23.
            Assert.Equal(SyntheticGame.LevelColour(36, 2, 7), level.LevelPalette[16 + 7]);
            Assert.Equal(new byte[] { 0x40 + 16, 0x80 + 16 }, level.MusicTrack);
            // The level is read twice on opening; its sprites are read, not added to.
            Assert.Equal(2, level.NumSpritesInRoom[0]);
            Assert.Equal(Enumerable.Range(0, 8).Select(n => SyntheticGame.SpriteByte(16, 1, n)), level.SpriteLayout[0][1]);
            AssertEditingEnabled(true);
        }

        [Fact]
        public void Open_WithoutSegaTag_SaysWrongGameFormatAndClosesTheGame()
        {
            string path = SyntheticGame.WriteTemp(SyntheticGame.Build(segaTag: false));
            // Ui.Ok answers the error message box, after which the game must be closed as if it
            // had never opened.
            Assert.Equal(new[] { "Open", "Wrong Game Format" }, Ui.OpenGame(Window, path, Ui.Ok));
            Assert.Null(Window.GameData);
            Assert.Equal("No Game Loaded", Status);
            AssertEditingEnabled(false);
            File.Delete(path);
        }

        [Fact]
        public void Open_OtherSerial_SaysWrongGameAndClosesTheGame()
        {
            string path = SyntheticGame.WriteTemp(SyntheticGame.Build(serial: "T-99999"));
            Assert.Equal(new[] { "Open", "Wrong Game" }, Ui.OpenGame(Window, path, Ui.Ok));
            Assert.Null(Window.GameData);
            AssertEditingEnabled(false);
            File.Delete(path);
        }

        [Fact]
        public void Open_SecondSerialIsSupported()
        {
            File.WriteAllBytes(GamePath, SyntheticGame.Build(serial: "T-12053"));
            // T-12053 opens without any message, loads as SerialNumber 2, reads gravity 0x48, and
            // gives level 16 the same music bytes as the first serial.
            Assert.Single(Ui.OpenGame(Window, GamePath));
            Assert.Equal(2, Window.SerialNumber);
            Assert.Equal(0x48, Window.MegamansGravity);
            Assert.Equal(new byte[] { 0x40 + 16, 0x80 + 16 }, Window.LD[16].MusicTrack);
        }

        [Fact]
        public void ChooseLevel_LoadsThenSwitches_HeaderRowGoesBack()
        {
            OpenSyntheticGame();
            // The 8x8 editor is opened first so the test can check that loading level 11 also
            // moves that editor's CurrentLevel.
            Ui.Click(Window, "TileEditor_8x8Button");
            ListBox list = Ui.Get<ListBox>(Window, "Levels_ListBox");

            // Level 11 is not loaded yet, so the load is checked after the list's MouseDown.
            list.SelectedIndex = 14;
            Ui.Mouse(Window, "Levels_ListBox_MouseDown", MouseButtons.Left, 5, 5);
            Assert.Equal("Level 11 - Level Loaded", Status);
            Assert.Equal(SyntheticGame.RoomByte(11, 0, 0, 0), Window.LD[11].Layer1[0][0][0]);
            Assert.Equal(11, Ui.Get<byte>(Window.Window_8x8Editor, "CurrentLevel"));

            // Level 16 is loaded already, so selecting its row switches to it without a press.
            list.SelectedIndex = 19;
            Assert.Equal("Switched to Level - Level 16", Status);

            // Row 12 is a header row: the press returns the selection to row 14, level 11's row,
            // and CurrentLevel is 11.
            list.SelectedIndex = 12;
            Ui.Mouse(Window, "Levels_ListBox_MouseDown", MouseButtons.Left, 5, 5);
            Assert.Equal(14, list.SelectedIndex);
            Assert.Equal(11, Window.CurrentLevel);
        }

        [Fact]
        public void LevelList_ShowsAndHides()
        {
            OpenSyntheticGame();
            ListBox list = Ui.Get<ListBox>(Window, "Levels_ListBox");

            // The button hides the list and relabels itself, and Ctrl+L through Key_Down shows the
            // list again.
            Ui.Click(Window, "LevelListButton");
            Assert.False(list.Visible);
            Assert.Equal("Show Level List", Ui.Get<ToolStripItem>(Window, "LevelListButton").Text);
            Ui.Call(Window, "Key_Down", null, new KeyEventArgs(Keys.Control | Keys.L));
            Assert.True(list.Visible);
        }

        /// <summary>
        /// Calls the main paint handler on a bitmap the size of the client area, so pixels can be
        /// read without showing the window.
        /// </summary>
        Bitmap PaintCanvas()
        {
            var bitmap = new Bitmap(Window.ClientSize.Width, Window.ClientSize.Height);
            using (Graphics g = Graphics.FromImage(bitmap))
                Ui.Call(Window, "MegaRobotLaboratory_Paint", null, new PaintEventArgs(g, Window.ClientRectangle));
            return bitmap;
        }

        /// <summary>
        /// Canvas coordinates start right of the level list and below the toolbar and menu bar, so
        /// those sizes are added.
        /// </summary>
        Point CanvasPoint(int x, int y)
        {
            int top = Ui.Get<ToolStrip>(Window, "ShortcutBar").Height + Ui.Get<MenuStrip>(Window, "MenuBar").Height;
            return new Point(Ui.Get<ListBox>(Window, "Levels_ListBox").Width + x, top + y);
        }

        [Fact]
        public void EditingModes_SetStatusAndMatrixModeShowsTheMatrixGrid()
        {
            OpenSyntheticGame();
            Point onMatrixLine = CanvasPoint(257, 100);
            // Before matrix mode, a point on the matrix line shows the window background colour
            // 160, 180, 200.
            Assert.Equal(Color.FromArgb(160, 180, 200).ToArgb(), PaintCanvas().GetPixel(onMatrixLine.X, onMatrixLine.Y).ToArgb());

            Ui.Click(Window, "Layer2ModeButton");
            Assert.Equal("Layer 2 Editing Mode Active", Status);
            Ui.Click(Window, "SpriteModeButton");
            Assert.Equal("Sprite Editing Mode Active", Status);
            // Matrix mode sets a status image, disables the matrix grid button and draws the
            // matrix line black. Layer 1 mode enables the button again.
            Ui.Click(Window, "MatrixModeButton");
            Assert.Equal("Matrix Editing Mode Active", Status);
            Assert.NotNull(Ui.Get<ToolStripItem>(Window, "MainWindowStatusBar_Label").Image);
            Assert.False(Ui.Get<ToolStripItem>(Window, "MatrixGridButton").Enabled);
            Assert.Equal(Color.Black.ToArgb(), PaintCanvas().GetPixel(onMatrixLine.X, onMatrixLine.Y).ToArgb());

            Ui.Click(Window, "Layer1ModeButton");
            Assert.Equal("Layer 1 Editing Mode Active", Status);
            Assert.True(Ui.Get<ToolStripItem>(Window, "MatrixGridButton").Enabled);
        }

        [Fact]
        public void Grids_ShowAndHide_CanvasShowsBlock5InItsPalette()
        {
            OpenSyntheticGame();
            Point on16x16Line = CanvasPoint(17, 100), onMatrixLine = CanvasPoint(257, 100);

            Ui.Click(Window, "Grid16x16Button");
            Assert.Equal("Hide 16x16 Grid", Ui.Get<ToolStripItem>(Window, "Grid16x16Button").Text);
            // A shown 16x16 grid draws its lines in grey 140, 140, 140.
            Assert.Equal(Color.FromArgb(140, 140, 140).ToArgb(), PaintCanvas().GetPixel(on16x16Line.X, on16x16Line.Y).ToArgb());
            Ui.Click(Window, "Grid16x16Button");
            Ui.Click(Window, "MatrixGridButton");
            Assert.Equal("Hide Matrix Grid", Ui.Get<ToolStripItem>(Window, "MatrixGridButton").Text);
            Bitmap canvas = PaintCanvas();
            // With only the matrix grid shown, the 16x16 line point is no longer grey.
            Assert.Equal(Color.Black.ToArgb(), canvas.GetPixel(onMatrixLine.X, onMatrixLine.Y).ToArgb());
            Assert.NotEqual(Color.FromArgb(140, 140, 140).ToArgb(), canvas.GetPixel(on16x16Line.X, on16x16Line.Y).ToArgb());

            // Level 11 keeps its 8x8 graphics in the game: block 5 is palette row 3, tiles 97 to 100.
            SelectRow(14);
            byte[][] quadrant1 = Window.Tile16x16Buffer[5][1];
            byte colour = SyntheticGame.Pixel(SyntheticGame.BlockTile(5, 1) - 96, 9);
            // Buffer entries hold colour components times 16, and the pixel check reads them in
            // reverse as red, green, blue, so element 0 is blue and element 2 is red.
            Assert.Equal(SyntheticGame.LevelColour(31, 3, colour).Select(c => (byte)(c * 16)).ToArray(), quadrant1[9]);
            Point pixel = CanvasPoint(1, 9 + 8 + 1);
            Assert.Equal(Color.FromArgb(quadrant1[9][2], quadrant1[9][1], quadrant1[9][0]).ToArgb(),
                    PaintCanvas().GetPixel(pixel.X, pixel.Y).ToArgb());
        }

        [Fact]
        public void Reload_AsksThenReadsTheLevelAgain()
        {
            OpenSyntheticGame();
            // Reload asks first. After Ok the changed cell returns to the synthetic byte, and
            // sprites stay at 2 rather than being added again.
            Window.LD[16].Layer1[0][3][4] = 200;

            Assert.Equal(new[] { "Reload Level" }, Ui.Answering(() => Ui.Click(Window, "ReloadLevelButton"), Ui.Ok));

            Assert.Equal(SyntheticGame.RoomByte(16, 0, 3, 4), Window.LD[16].Layer1[0][3][4]);
            Assert.Equal(2, Window.LD[16].NumSpritesInRoom[0]);
            Assert.Equal("Level 16 - Level Reloaded", Status);
        }

        [Fact]
        public void SaveLevel_WritesRoomsPaletteAndMusicOfTheLevelAlone()
        {
            OpenSyntheticGame();
            Window.LD[16].Layer1[1][2][3] = 200;
            Window.LD[16].LevelPalette[5] = new byte[] { 1, 2, 3 };
            Window.LD[16].MusicTrack[0] = 0x21;

            Ui.Click(Window, "saveLevelToolStripMenuItem");

            byte[] saved = File.ReadAllBytes(GamePath);
            // Layer 1 rows are 16 bytes, so row 2, column 3 of room 1 sits at +2*16 + 3.
            Assert.Equal(200, saved[SyntheticGame.Layer1Room(16, 1) + 2 * 16 + 3]);
            // Components {1, 2, 3} are saved as the two bytes 0x01, 0x23, one colour every two
            // bytes starting four bytes past the palette's start.
            Assert.Equal(new byte[] { 1, 0x23 }, saved.Skip(SyntheticGame.Palette(36) + 4 + 5 * 2).Take(2).ToArray());
            Assert.Equal(0x21, saved[SyntheticGame.Music(16, 0)]);
            // Level 11's byte is unchanged, because saving a level writes that level alone.
            Assert.Equal(SyntheticGame.RoomByte(11, 1, 2, 3), saved[SyntheticGame.Layer1Room(11, 1) + 2 * 16 + 3]);
        }

        [Fact]
        public void SaveLevel_KeepsTheMusicOfLevels0To9Apart()
        {
            OpenSyntheticGame();
            // Row 4 is level 3. Its two music bytes are saved, while level 0 keeps 0x40 and 0x80.
            SelectRow(4);
            Assert.Equal(0x40 + 3, Window.LD[3].MusicTrack[0]);
            Window.LD[3].MusicTrack[0] = 0x33;
            Window.LD[3].MusicTrack[1] = 0x34;

            Ui.Click(Window, "SaveLevelButton");

            byte[] saved = File.ReadAllBytes(GamePath);
            Assert.Equal(new byte[] { 0x33, 0x34 }, new[] { saved[SyntheticGame.Music(3, 0)], saved[SyntheticGame.Music(3, 1)] });
            Assert.Equal(new byte[] { 0x40, 0x80 }, new[] { saved[SyntheticGame.Music(0, 0)], saved[SyntheticGame.Music(0, 1)] });
        }

        [Fact]
        public void SaveLevel_WritesAsManyColoursAsThePaletteHolds()
        {
            OpenSyntheticGame();
            // Level 3 uses palette 13 and keeps its 8x8 graphics (colour 0 alone) outside the game.
            Ui.Get<ushort[]>(Window, "NumColorsInPalette")[13] = 32;
            SelectRow(4);
            Window.LD[3].LevelPalette[31] = new byte[] { 1, 2, 3 };

            Ui.Click(Window, "SaveLevelButton");

            byte[] saved = File.ReadAllBytes(GamePath);
            int colour31 = SyntheticGame.Palette(13) + 4 + 31 * 2;
            Assert.Equal(new byte[] { 1, 0x23 }, saved.Skip(colour31).Take(2).ToArray());
            Assert.Equal(SyntheticGame.Build().Skip(colour31 + 2).Take(32), saved.Skip(colour31 + 2).Take(32));
        }

        [Fact]
        public void SaveLevel_Writes8x8TilesOnlyWhenChecked()
        {
            OpenSyntheticGame();
            SelectRow(14);
            // A tile is 64 pixels in 32 bytes, two to a byte with the first pixel in the high
            // nibble. So pixel 0 of tile 1 is the high nibble of the byte at +32.
            Window.LD[11].LevelGraphics[1][0] = 0xF;
            int at = SyntheticGame.Graphics8x8(11) + 32;

            // Without the box checked, the byte keeps the built pixels. Once it is checked, the
            // high nibble becomes F.
            Ui.Click(Window, "SaveLevelButton");
            Assert.Equal(SyntheticGame.Pixel(1, 0) * 16 + SyntheticGame.Pixel(1, 1), File.ReadAllBytes(GamePath)[at]);

            Ui.Get<CheckBox>(Window, "Save8x8Tiles_CheckBox").Checked = true;
            Ui.Click(Window, "SaveLevelButton");
            Assert.Equal(0xF0 + SyntheticGame.Pixel(1, 1), File.ReadAllBytes(GamePath)[at]);
        }

        [Fact]
        public void SaveGame_WritesHeaderPhysicsPatchAndEveryLoadedLevel()
        {
            OpenSyntheticGame();
            SelectRow(14);
            Window.LD[11].Layer1[0][0][0] = 201;
            Window.LD[16].Layer1[0][0][0] = 202;
            Window.GameRegion = 'U';
            Window.DomesticGameTitle = "NEW TITLE";
            Window.MegamansJumpPower = 9;
            Window.MegamansGravity = 0x0150;
            Window.CanPauseWhenShooting = 0x68;

            // Saving the game writes the header fields and physics values along with both loaded
            // levels, 11 and 16, not only the current one.
            Ui.Click(Window, "SaveButton");

            byte[] saved = File.ReadAllBytes(GamePath);
            Assert.Equal("Game Saved", Status);
            Assert.Equal("SEGA GENESIS    ", System.Text.Encoding.ASCII.GetString(saved, 0x100, 16));
            Assert.Equal((byte)'U', saved[0x1F0]);
            Assert.Equal("NEW TITLE".PadRight(48), System.Text.Encoding.ASCII.GetString(saved, 0x150, 48));
            Assert.Equal(new byte[] { 0xF8, 0x20, 0x00, 0x20 }, saved.Skip(0x1B2).Take(4).ToArray());
            Assert.Equal("Nq", System.Text.Encoding.ASCII.GetString(saved, 0x36A, 2));
            Assert.Equal(9, saved[SyntheticGame.JumpPower]);
            Assert.Equal(0x0150, SyntheticGame.ReadWord(saved, SyntheticGame.Gravity));
            Assert.Equal(0x68, saved[SyntheticGame.PauseWhileShooting]);
            Assert.Equal(201, saved[SyntheticGame.Layer1Room(11, 0)]);
            Assert.Equal(202, saved[SyntheticGame.Layer1Room(16, 0)]);
        }

        [Fact]
        public void CloseGame_ReturnsToTheEmptyWindow()
        {
            OpenSyntheticGame();
            // Closing clears GameData and LD, drops the game path from the window title and
            // disables editing again.
            Ui.Click(Window, "closeToolStripMenuItem");
            Assert.Null(Window.GameData);
            Assert.Null(Window.LD);
            Assert.Equal("No Game Loaded", Status);
            Assert.DoesNotContain(GamePath, Window.Text);
            AssertEditingEnabled(false);
        }

        [Fact]
        public void About_ShowsTheAboutBox()
        {
            // Ui.Answering presses Ok on the about box and returns the captions of the dialogs
            // shown.
            var captions = Ui.Answering(() => Ui.Click(Window, "aboutToolStripMenuItem"), Ui.Ok);
            Assert.Single(captions);
            Assert.StartsWith("About", captions[0]);
        }
    }
}

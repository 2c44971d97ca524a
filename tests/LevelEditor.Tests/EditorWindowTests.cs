/*
 * Drives the editor's secondary windows through the Ui helper against a synthetic game opened
 * before each test, then checks the main window's fields or the saved file. Each test opens a
 * window from a menu item or button, sets controls or calls private handlers by name, and asserts
 * on values such as LD[16], AutoFocus or GameData. Ok paths are checked for storing edits, and
 * Cancel paths for leaving values unchanged. Most of the 16x16 and room editor tests work on block
 * 5 of level 16, the level the game opens on.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Mega_Robot_Laboratory;
using Mega_Robot_Laboratory.Tools;
using Xunit;

namespace LevelEditor.Tests
{
    public class EditorWindowTests : WindowTest
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts from a freshly opened
        /// game.
        /// </summary>
        public EditorWindowTests()
        {
            OpenSyntheticGame();
        }

        [Fact]
        public void MiscellaneousData_OkStoresForSaveGame_CancelDrops()
        {
            Ui.Click(Window, "miscOptionsToolStripMenuItem");
            MiscWindow misc = Ui.OpenForm<MiscWindow>();
            Ui.Get<TextBox>(misc, "DomesticGameTitleTextBox").Text = "HOME";
            Ui.Get<TextBox>(misc, "InternationalGameTitleTextBox").Text = "WORLD";
            // One press moves the region from the synthetic game's 'E' to 'J', which is asserted
            // once Ok has stored it.
            Ui.Click(misc, "RegionRightButton");
            Ui.Get<CheckBox>(misc, "PauseWhileShootingCheckBox").Checked = true;
            Ui.Get<NumericUpDown>(misc, "MegamansJumpPowerSpinner").Value = 7;
            Ui.Get<NumericUpDown>(misc, "MegmansGravitySpinner").Value = 0x0120;
            Ui.Click(misc, "MiscWndOkButton");

            // Ok must copy every edit into the main window before the save. The save then writes
            // the domestic title at 0x150 and the international one at 0x120, each padded with
            // spaces to 48 bytes.
            Assert.Equal('J', Window.GameRegion);
            Ui.Click(Window, "SaveButton");
            byte[] saved = File.ReadAllBytes(GamePath);
            Assert.Equal("HOME".PadRight(48), System.Text.Encoding.ASCII.GetString(saved, 0x150, 48));
            Assert.Equal("WORLD".PadRight(48), System.Text.Encoding.ASCII.GetString(saved, 0x120, 48));
            // Region 'J' makes the console name at 0x100 read SEGA MEGA DRIVE, while the 'U' save
            // in the main window tests reads SEGA GENESIS.
            Assert.Equal("SEGA MEGA DRIVE ", System.Text.Encoding.ASCII.GetString(saved, 0x100, 16));
            Assert.Equal((byte)'J', saved[0x1F0]);
            // A checked pause-while-shooting box is saved as 0x68.
            Assert.Equal(0x68, saved[SyntheticGame.PauseWhileShooting]);
            Assert.Equal(7, saved[SyntheticGame.JumpPower]);
            Assert.Equal(0x0120, SyntheticGame.ReadWord(saved, SyntheticGame.Gravity));

            // The second opening starts from the stored values. Cancel must then leave jump power
            // 7 and region 'J' despite the new edits.
            Ui.Click(Window, "miscOptionsToolStripMenuItem");
            misc = Ui.OpenForm<MiscWindow>();
            Ui.Get<NumericUpDown>(misc, "MegamansJumpPowerSpinner").Value = 9;
            Ui.Click(misc, "RegionLeftButton");
            Ui.Click(misc, "MiscWndCancelButton");
            Assert.Equal(7, Window.MegamansJumpPower);
            Assert.Equal('J', Window.GameRegion);
        }

        [Fact]
        public void LevelProperties_OkStoresMusic_CancelDrops()
        {
            Ui.Click(Window, "LevelPropertiesEditorToolStripMenuItem");
            LevelPropertiesEditor properties = Window.Window_LevelPropertiesEditor;
            // The window opens showing level 16's stored boss music, 0x40 + 16 in the synthetic
            // game.
            Assert.Equal(0x40 + 16, Ui.Get<NumericUpDown>(properties, "BossMusicSpinner").Value);
            Ui.Get<NumericUpDown>(properties, "MusicSpinner").Value = 0x21;
            Ui.Get<NumericUpDown>(properties, "BossMusicSpinner").Value = 0x22;
            Ui.Click(properties, "OkButton");
            // The Ok result shows that MusicTrack[0] holds the boss track and [1] the normal one.
            Assert.Equal(new byte[] { 0x22, 0x21 }, Window.LD[16].MusicTrack);

            Ui.Click(Window, "LevelPropertiesEditorToolStripMenuItem");
            Ui.Get<NumericUpDown>(Window.Window_LevelPropertiesEditor, "MusicSpinner").Value = 0x30;
            // Cancel must leave the 0x30 edit out of MusicTrack.
            Ui.Click(Window.Window_LevelPropertiesEditor, "CancelButton");
            Assert.Equal(new byte[] { 0x22, 0x21 }, Window.LD[16].MusicTrack);
        }

        /// <summary>
        /// Pressing and releasing at x = 5*16 + 8 = 88, the middle of the sixth 16-pixel cell of
        /// the first row, selects block 5 alone.
        /// </summary>
        _16x16_Editor Open16x16EditorOnBlock5()
        {
            Ui.Click(Window, "TileEditor_16x16Button");
            _16x16_Editor blocks = Window.Window_16x16Editor;
            Ui.Mouse(blocks, "Tiles16x16Panel_MouseDown", MouseButtons.Left, 5 * 16 + 8, 8);
            Ui.Mouse(blocks, "Tiles16x16Panel_MouseUp", MouseButtons.Left, 5 * 16 + 8, 8);
            Assert.Equal(5, blocks.TileSelection1);
            return blocks;
        }

        [Fact]
        public void Blocks16x16_SetFlipPriorityPaletteAndCollision()
        {
            _16x16_Editor blocks = Open16x16EditorOnBlock5();

            // Setting Checked does not raise Click, so each box's Click handler is called by hand
            // after its value is set.
            Ui.Get<CheckBox>(blocks, "FlipHorizontalCheckBox").Checked = true;
            Ui.Call(blocks, "FlipHorizontalCheckBox_Click", null, null);
            Ui.Get<CheckBox>(blocks, "LayerPriorityCheckBox").Checked = true;
            Ui.Call(blocks, "LayerPriorityCheckBox_Click", null, null);
            // One down press lowers block 5's palette row from 3 to 2.
            Ui.Click(blocks, "PaletteRowDownButton");
            Ui.Call(blocks, "CollisionPropertyListBox_Click", null, null);
            Ui.Get<ListBox>(blocks, "CollisionPropertyListBox").SelectedIndex = 3;

            // Entry 0 of the first quadrant drops from 3 to 2 after the down press, and entries 1
            // and 2 turn from 0 to 1 for the two boxes. The 8x8 tile number 97 stays, and the
            // second quadrant keeps {3, 0, 0, 98}.
            Assert.Equal(new ushort[] { 2, 1, 1, 97 }, Window.LD[16].Tiles16x16[5][0]);
            Assert.Equal(new ushort[] { 3, 0, 0, 98 }, Window.LD[16].Tiles16x16[5][1]);
            Assert.Equal(3, Window.LD[16].Collision16x16[5]);
        }

        [Fact]
        public void Blocks16x16_KeysOtherThanDigitsLeaveThePaletteRow()
        {
            _16x16_Editor blocks = Open16x16EditorOnBlock5();
            Ui.Click(blocks, "PaletteRowDownButton");

            // A backspace is not a digit, so the row stays at 2, while the key '1' sets it to 1.
            Ui.Call(blocks, "PaletteRowTextBox_KeyPress", null, new KeyPressEventArgs('\b'));
            Assert.Equal(2, Window.LD[16].Tiles16x16[5][0][0]);
            Ui.Call(blocks, "PaletteRowTextBox_KeyPress", null, new KeyPressEventArgs('1'));
            Assert.Equal(1, Window.LD[16].Tiles16x16[5][0][0]);
        }

        [Fact]
        public void Blocks16x16_EmptyOrZeroTilesPerRowAndZoomPutTheCurrentValueBack()
        {
            _16x16_Editor blocks = Open16x16EditorOnBlock5();
            TextBox columns = Ui.Get<TextBox>(blocks, "GfxDisplayWidthTextBox"), zoom = Ui.Get<TextBox>(blocks, "GfxZoomTextBox");

            // Clearing or zeroing the tiles-per-row box puts 16 back, and clearing the zoom box
            // puts 1 back. For zoom "0" the check reads the GfxZoom field rather than the text.
            columns.Text = "";
            Assert.Equal("16", columns.Text);
            columns.Text = "0";
            Assert.Equal("16", columns.Text);
            zoom.Text = "";
            Assert.Equal("1", zoom.Text);
            zoom.Text = "0";
            Assert.Equal(1, Ui.Get<byte>(blocks, "GfxZoom"));
        }

        [Fact]
        public void Blocks16x16_ClickPastTile255SelectsItInItsColumn()
        {
            _16x16_Editor blocks = Open16x16EditorOnBlock5();
            Ui.Get<TextBox>(blocks, "GfxDisplayWidthTextBox").Text = "10";

            // Row 25 of 10 columns holds tiles 250 to 255; column 9 is past the end.
            Ui.Mouse(blocks, "Tiles16x16Panel_MouseDown", MouseButtons.Left, 9 * 16 + 8, 25 * 16 + 8);
            // The press beyond the end is taken as tile 255, column 5. With the release at column
            // 5 of row 24, the selection is the single column holding tiles 245 and 255, sorted
            // before comparing.
            Ui.Mouse(blocks, "Tiles16x16Panel_MouseUp", MouseButtons.Left, 5 * 16 + 8, 24 * 16 + 8);

            Assert.Equal(new ushort[] { 245, 255 }, Ui.Get<ushort[]>(blocks, "SelectedTiles").OrderBy(t => t));
        }

        [Fact]
        public void Blocks16x16_TurnAllOffEndsTheHighlightAndRedrawsWithoutTint()
        {
            _16x16_Editor blocks = Open16x16EditorOnBlock5();
            // A copy is kept, because comparing against the live array would pass even when the
            // editor changes it in place.
            byte[] plain = (byte[])Ui.Get<byte[]>(blocks, "GfxArray").Clone();
            // The WinForms timer's tick comes through the message queue, so the highlight loop
            // started below must process messages for All Off to be pressed. Stopping first limits
            // it to one press.
            var timer = new Timer { Interval = 300 };
            timer.Tick += (s, e) => { timer.Stop(); Ui.Click(blocks, "HighlightPropertiesAllOffButton"); };
            timer.Start();

            // Checking a highlight runs the highlight loop until the button turns it off.
            Ui.Get<CheckBox>(blocks, "HighlightCollisionNumberCheckBox").Checked = true;

            // Once the loop ends, the box is unchecked and the pixel array matches the untinted
            // copy byte for byte.
            Assert.False(Ui.Get<CheckBox>(blocks, "HighlightCollisionNumberCheckBox").Checked);
            Assert.Equal(plain, Ui.Get<byte[]>(blocks, "GfxArray"));
        }

        [Fact]
        public void RoomEditor_PicksAndWritesBlocks_Room255Included_NextToThe16x16Editor()
        {
            _16x16_Editor blocks = Open16x16EditorOnBlock5();
            Ui.Click(Window, "RoomEditorToolStripMenuItem");
            RoomEditor rooms = Window.Window_RoomEditor;

            // A left press at column 1, row 2 of the room, pixel (18, 34), picks that cell's block
            // into the 16x16 editor's TileSelection1.
            Ui.Mouse(rooms, "RoomEditingPanel_MouseDown", MouseButtons.Left, 1 * 16 + 2, 2 * 16 + 2);
            Assert.Equal(SyntheticGame.RoomByte(16, 0, 2, 1), blocks.TileSelection1);
            blocks.TileSelection1 = 5;
            // A right press at column 3 writes the selected block 5 into Layer1, which is indexed
            // by room, then row, then column.
            Ui.Mouse(rooms, "RoomEditingPanel_MouseDown", MouseButtons.Right, 3 * 16 + 2, 2 * 16 + 2);
            Assert.Equal(5, Window.LD[16].Layer1[0][2][3]);
            // Dragging past the left edge writes the first column, not the last.
            Ui.Mouse(rooms, "RoomEditingPanel_MouseMove", MouseButtons.Right, -40, 2 * 16 + 2);
            Assert.Equal(5, Window.LD[16].Layer1[0][2][0]);
            // Column 15 keeps its synthetic byte, so only column 0 was written by the drag.
            Assert.Equal(SyntheticGame.RoomByte(16, 0, 2, 15), Window.LD[16].Layer1[0][2][15]);

            // From 254, one Up press reaches room 255, and a write at row 14, column 15 lands in
            // that last room.
            Ui.Get<TextBox>(rooms, "RoomNumberTextBox").Text = "254";
            Ui.Click(rooms, "RoomNumberUpButton");
            Assert.Equal(255, rooms.SelectedRooms[0]);
            Ui.Mouse(rooms, "RoomEditingPanel_MouseDown", MouseButtons.Right, 15 * 16 + 2, 14 * 16 + 2);
            Assert.Equal(5, Window.LD[16].Layer1[255][14][15]);

            // After the 16x16 editor is closed, its button must open a new one and set
            // Window_16x16Editor again.
            blocks.Close();
            Ui.Click(Window, "TileEditor_16x16Button");
            Assert.NotNull(Window.Window_16x16Editor);
        }

        [Fact]
        public void SpriteEditor_OpensFromTheMenu_HexDisplaySwitchesTheSpinners()
        {
            Ui.Click(Window, "SpriteEditorToolStripMenuItem");
            Sprite_Editor sprites = Ui.OpenForm<Sprite_Editor>();
            NumericUpDown locationX = Ui.Get<NumericUpDown>(sprites, "Frames_LocationXSpinner");
            // Turning hex display on changes the spinner's value, not only its display: -1 reads
            // 128. Turning it off gives -1 back.
            locationX.Value = -1;

            Ui.Get<CheckBox>(sprites, "HexDisplayCheckBox").Checked = true;
            Assert.True(locationX.Hexadecimal);
            Assert.Equal(128, locationX.Value);

            Ui.Get<CheckBox>(sprites, "HexDisplayCheckBox").Checked = false;
            Assert.False(locationX.Hexadecimal);
            Assert.Equal(-1, locationX.Value);
        }

        [Fact]
        public void Preferences_OkStoresAutoFocus_CancelLeavesIt()
        {
            Ui.Click(Window, "preferencesToolStripMenuItem");
            PreferencesWindow preferences = Ui.OpenForm<PreferencesWindow>();
            Ui.Get<CheckBox>(preferences, "AutoFocusCheckBox").Checked = true;
            Ui.Click(preferences, "PrefWndOkButton");
            Assert.True(Window.AutoFocus);

            // The second opening shows the stored true. Unchecking and then Cancel must leave
            // AutoFocus true.
            Ui.Click(Window, "preferencesToolStripMenuItem");
            preferences = Ui.OpenForm<PreferencesWindow>();
            Assert.True(Ui.Get<CheckBox>(preferences, "AutoFocusCheckBox").Checked);
            Ui.Get<CheckBox>(preferences, "AutoFocusCheckBox").Checked = false;
            Ui.Click(preferences, "PrefWndCancelButton");
            Assert.True(Window.AutoFocus);
        }

        /// <summary>
        /// Types the address, presses Find and returns the list entries. The cast to string holds
        /// because the locator adds only strings.
        /// </summary>
        string[] Find(PointerLocator locator, string address)
        {
            Ui.Get<TextBox>(locator, "AddressTextBox").Text = address;
            Ui.Click(locator, "FindButton");
            return Ui.Get<ListBox>(locator, "OffsetsListBox").Items.Cast<string>().ToArray();
        }

        [Fact]
        public void PointerLocator_ListsEveryOffsetHoldingTheAddress()
        {
            // The same three bytes are placed after 0x64000 and after 0x64010, so both offsets are
            // expected. The lower-case "abcdef" must parse like upper case, and offsets come back
            // in ascending hex with no prefix.
            Window.GameData[0x64001] = Window.GameData[0x64011] = 0xAB;
            Window.GameData[0x64002] = Window.GameData[0x64012] = 0xCD;
            Window.GameData[0x64003] = Window.GameData[0x64013] = 0xEF;
            Ui.Click(Window, "pointerLocatorToolStripMenuItem");

            Assert.Equal(new[] { "64000", "64010" }, Find(Window.ToolWindow_PointerLocator, "abcdef"));
        }

        [Fact]
        public void PointerLocator_SaysWhenNothingMatchesOrTheTextIsNotHex()
        {
            Ui.Click(Window, "pointerLocatorToolStripMenuItem");

            // "7ABCDE01" parses but matches nothing, so the message repeats the value in upper
            // case. "12G4" fails to parse at all.
            Assert.Equal(new[] { "No pointer to 7ABCDE01" }, Find(Window.ToolWindow_PointerLocator, "7ABCDE01"));
            Assert.Equal(new[] { "Not a hexadecimal address" }, Find(Window.ToolWindow_PointerLocator, "12G4"));
        }
    }
}

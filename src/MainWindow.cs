/*
 * Main editor form for a cartridge image that the program reads whole into GameData. On open it
 * checks the header and follows big-endian pointers into tables that locate each level's map
 * matrix, rooms, 16x16 blocks, collision data, sprites, palettes, graphics and music.
 * loadGamePointers must run first. loadLevelData then fills one LevelData object in LD for
 * CurrentLevel, with PaletteNum chosen beforehand by Select_CorrectLevelPalette_ID. Picking a row
 * in the level list loads or switches levels the same way. SaveGame and SaveLevel copy edited
 * values back into GameData and write the buffer to the file. The paint handler builds a 24-bit
 * bitmap in memory, and the editor windows are kept one per kind in fields and given this form as
 * their source.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Mega_Robot_Laboratory.Tools;

namespace Mega_Robot_Laboratory
{
    ///<summary>
    /// This is the Main Window of MegaRobotLaboratory.cs.
    ///</summary>
    public class MainWindow : Form
    {
        /// <summary>
        /// One LevelData per level number 0 to 49, created by loadLevelData the first time a level
        /// is read. Null entries are levels never opened, and the save loops skip them.
        /// </summary>
        public LevelData[] LD;
        /// <summary>
        /// Shared stream reused by every load and save. When SaveLevel is told to save only
        /// modified data it seeks and writes through this stream, so its caller must have opened
        /// the file on it first.
        /// </summary>
        private FileStream FileIO;

        /// <summary>
        /// At most one editor window of each kind is kept. Each window's FormClosing handler
        /// disposes it and sets its field back to null, and that null is what lets the next open
        /// request create a fresh window.
        /// </summary>
        public _8x8_Editor Window_8x8Editor;
        public _16x16_Editor Window_16x16Editor;
        public RoomEditor Window_RoomEditor;
        public LevelPropertiesEditor Window_LevelPropertiesEditor;

        public byte[][] Cache8x8Tiles;
        /// <summary>
        /// 256 entries of 768 bytes each: three bytes for each of the 256 pixels of a 16x16 block.
        /// Both sizes come from Max16x16TileNumber and Tile16x16Size in the constructor.
        /// </summary>
        public byte[][] Cache16x16Tiles;
        /// <summary>
        /// One pixel buffer of RoomSize × 3 bytes per room. UpdateRoomCache marks which rooms must
        /// be rebuilt, and both a level switch and a reload set every flag to true.
        /// </summary>
        public byte[][] CacheRoomTiles;
        public bool[] UpdateRoomCache;
        /// <summary>
        /// These four sizes are set once in the constructor and fix the lengths of the cache arrays
        /// above. Changing them later does not resize those arrays.
        /// </summary>
        public ushort Max16x16TileNumber;
        public ushort MaxRoomNumber;
        public ushort Tile16x16Size;
        public ushort RoomSize;

        public PointerLocator ToolWindow_PointerLocator;

        public bool AutoFocus;
        /// <summary>
        /// Read from header byte 0x1F0 on load. SaveGame writes it back and picks one of two
        /// 16-byte texts for 0x100, depending on whether it equals 'U'.
        /// </summary>
        public char GameRegion;
        /// <summary>
        /// Set to 0 when the four header bytes at 0x100 match the expected text and 1 otherwise. A
        /// value of 1 makes loadGamePointers refuse the file.
        /// </summary>
        public byte GameFormat;
        /// <summary>
        /// Set to 1 or 2 for the two accepted product codes and to 3 for any other code. It selects
        /// the per-game offsets used by both loading and saving.
        /// </summary>
        public byte SerialNumber;
        /// <summary>
        /// A value of 0 or 1 picks one of two fixed 10-byte sequences that SaveGame writes at
        /// 0x1B2. Any other value leaves those bytes as they are.
        /// </summary>
        public byte SavePatch;
        /// <summary>
        /// These three start with constructor defaults that loadGamePointers replaces with the
        /// values stored in the game. SaveGame writes them back, gravity as a big-endian 16-bit
        /// value.
        /// </summary>
        public byte CanPauseWhenShooting;
        public byte MegamansJumpPower;
        public ushort MegamansGravity;
        public string DomesticGameTitle;
        public string InternationalGameTitle;
        public string gameName;
        /// <summary>
        /// Seven ROM offsets, each holding a 4-byte pointer to a pointer table. Entries 1, 4, 5 and
        /// 6 are set per SerialNumber, and entries 0, 2 and 3 are the same for both games.
        /// </summary>
        public int[] BasePointerAddresses;
        /// <summary>
        /// Twelve tables filled by loadGamePointers. Tables 0 to 8 hold one value per level (0 to
        /// 49), table 9 holds 93 palette addresses, table 10 holds 34 Megaman palette addresses and
        /// table 11 holds eight music table addresses.
        /// </summary>
        public int[][] DataAddresses;
        /// <summary>
        /// Three address arrays per sprite index 0 to 210. loadGamePointers fills only slot 0, and
        /// only for indexes 5 to 210, with one pointer followed by the four pointers it leads to.
        /// </summary>
        public int[][][] SpriteDataAddresses;
        /// <summary>
        /// 34 palettes × 16 colours × 3 components, stored as one whole byte and two nibbles per
        /// colour. A value of 255 in all three components marks an unused colour.
        /// </summary>
        public byte[][][] MegamansPalette;
        /// <summary>
        /// Two shared tile sets read from external files, with each tile decoded to 64 one-pixel
        /// bytes. The two arrays below hold each file's length and that length divided by 32.
        /// </summary>
        public byte[][][] StandardLevelGraphics;
        public ushort[] StandardLevelGraphics_NumGfxTiles;
        public ushort[] StandardLevelGraphics_NumGfxBytes;
        /// <summary>
        /// Index into LD and into the per-level tables. PreviousLevel lets the list handler ignore
        /// a reselection of the level already shown.
        /// </summary>
        public byte CurrentLevel;
        public byte PreviousLevel;
        public byte SelectedMegamanPalette;
        private string[] LevelName;
        /// <summary>
        /// Palette table index for CurrentLevel, computed by Select_CorrectLevelPalette_ID.
        /// loadLevelData and SaveLevel both read it, so it must be kept in step with CurrentLevel.
        /// </summary>
        private int PaletteNum;
        /// <summary>
        /// Set by the four mode buttons: 0 is Layer 1, 1 is Layer 2, 2 is sprites and 3 is matrix.
        /// In mode 3 the paint handler draws the matrix grid regardless of showMatrixGrid.
        /// </summary>
        private byte EditingMode;
        public byte[] GameData;
        /// <summary>
        /// Slot 0 holds the row just clicked and slot 1 the last valid row. The list mouse handlers
        /// use slot 1 to undo clicks on header rows.
        /// </summary>
        public byte[] ListBoxSelectedIndex;
        /// <summary>
        /// Colour count per palette index, read from a text file on load. It sizes each level's
        /// palette and bounds the colour loops in loadLevelData.
        /// </summary>
        private ushort[] NumColorsInPalette;
        /// <summary>
        /// True for level numbers whose graphics come from a file named in ExternalGfx_FileNames
        /// rather than from GameData.
        /// </summary>
        private bool[] LevelNums_CompressedGfx;
        private string[] ExternalGfx_FileNames;
        /// <summary>
        /// 178 bytes read from a file at startup. SaveGame copies them unchanged into the game at a
        /// per-game offset on every save.
        /// </summary>
        private byte[] ExtraPatchInfo;
        /// <summary>
        /// Bitmap header bytes loaded once at startup. The paint handler patches the width and
        /// height fields in them before each draw.
        /// </summary>
        public byte[] CanvasHeader;
        public byte[] matrixGridColor;
        public byte[] _16x16GridColor;
        private bool showMatrixGrid;
        private bool show16x16Grid;
        /// <summary>
        /// Indexed as [block][8x8 quarter][pixel][3 colour bytes]. ConvertData.draw16x16Tiles fills
        /// it after each level load, and the paint handler reads it directly.
        /// </summary>
        public byte[][][][] Tile16x16Buffer;
        private byte[][][] RoomBuffer;
        private MemoryStream[] Tile8x8MemStream;

        private IContainer components;
        private ToolStrip ShortcutBar;
        private ToolStripButton SpriteModeButton;
        private ToolStripButton Layer1ModeButton;
        private ToolStripButton Layer2ModeButton;
        private ToolStripButton TileEditor_8x8Button;
        private ToolStripButton TileEditor_16x16Button;
        private MenuStrip MenuBar;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem openToolStripMenuItem;
        private ToolStripMenuItem closeToolStripMenuItem;
        private ToolStripButton MatrixModeButton;
        private ToolStripButton OpenButton;
        private ToolStripButton SaveButton;
        private ToolStripButton LevelListButton;
        private ToolStripSeparator toolStripSeparator1;
        private ListBox Levels_ListBox;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton ReloadLevelButton;
        private ToolStripButton SaveLevelButton;
        private StatusStrip MainWindowStatusBar;
        private ToolStripStatusLabel MainWindowStatusBar_Label;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton ScreenListButton;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton MatrixGridButton;
        private ToolStripButton Grid16x16Button;
        private ToolStripMenuItem editToolStripMenuItem1;
        private ToolStripMenuItem undoToolStripMenuItem;
        private ToolStripMenuItem redoToolStripMenuItem;
        private ToolStripMenuItem copyToolStripMenuItem;
        private ToolStripMenuItem pasteToolStripMenuItem;
        private ToolStripMenuItem cutToolStripMenuItem;
        private ToolStripMenuItem deleteToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem miscOptionsToolStripMenuItem;
        private ToolStripMenuItem saveGameToolStripMenuItem;
        private ToolStripMenuItem saveLevelToolStripMenuItem;
        private HScrollBar hScrollBar;
        private VScrollBar vScrollBar;
        private Panel scrollBarCornerPanel;
        private ToolStripMenuItem editorsToolStripMenuItem;
        private ToolStripMenuItem TileEditor8x8ToolStripMenuItem;
        private ToolStripMenuItem TileEditor16x16ToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ToolStripButton RoomEditorButton;
        private ToolStripMenuItem RoomEditorToolStripMenuItem;
        private ToolStripMenuItem toolsToolStripMenuItem;
        private ToolStripMenuItem pointerLocatorToolStripMenuItem;
        private ToolStripMenuItem preferencesToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem SpriteEditorToolStripMenuItem;
        private ToolStripMenuItem LevelPropertiesEditorToolStripMenuItem;
        private CheckBox Save8x8Tiles_CheckBox;
        private Label SaveEnabledForData_Label;
        private CheckBox SavePalettes_CheckBox;
        private CheckBox SaveRoomTiles_CheckBox;

        /// <summary>
        /// Lays out the controls, wires the event handlers and allocates every buffer whose size
        /// does not depend on the game. It reads helper files from paths relative to the working
        /// directory and leaves the game-dependent commands disabled until loadGamePointers enables
        /// them.
        /// </summary>
        public MainWindow()
        {
            this.InitializeComponent();

            Size LayoutSize = new Size();
            // The level list fills the height between the bars, less 17 pixels. WindowResizing
            // recomputes this on every size change but subtracts the horizontal scroll bar's
            // height instead of 17.
            LayoutSize.Height = ClientSize.Height - ShortcutBar.Size.Height
                    - MainWindowStatusBar.Size.Height - MenuBar.Height - 17;
            LayoutSize.Width = Levels_ListBox.Size.Width;
            Levels_ListBox.Size = LayoutSize;

            SizeChanged += new EventHandler(WindowResizing);

            // KeyPreview lets Key_Down receive shortcut keys even while a child control such as
            // the level list has the focus.
            KeyPreview = true;
            KeyDown += new KeyEventHandler(Key_Down);
            KeyUp += new KeyEventHandler(Key_Up);

            Levels_ListBox.MouseDown += new MouseEventHandler(Levels_ListBox_MouseDown);
            Levels_ListBox.MouseUp += new MouseEventHandler(Levels_ListBox_MouseUp);

            MouseEnter += new EventHandler(MegaRobotLaboratory_MouseEnter);
            ShortcutBar.MouseEnter += new EventHandler(ShortcutBar_MouseEnter);
            MenuBar.MouseEnter += new EventHandler(MenuBar_MouseEnter);
            MainWindowStatusBar.MouseEnter += new EventHandler(MainWindowStatusBar_MouseEnter);
            Levels_ListBox.MouseEnter += new EventHandler(Levels_ListBox_MouseEnter);

            Paint += new PaintEventHandler(MegaRobotLaboratory_Paint);
            // With UserPaint, AllPaintingInWmPaint and DoubleBuffer, all drawing happens in the
            // Paint handler into an off-screen buffer. Refresh calls therefore repaint without a
            // separate background erase.
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true); //this should smoothen drawing

            hScrollBar.Scroll += new ScrollEventHandler(hScrollBar_Scroll);
            vScrollBar.Scroll += new ScrollEventHandler(vScrollBar_Scroll);

            this.AutoFocus = false;
            this.SelectedMegamanPalette = 0;

            // Allocated here so the array exists before any game is loaded. loadLevelData
            // overwrites all 34 × 16 colours from the game's palette tables.
            this.MegamansPalette = new byte[34][][];
            for (ushort i = 0; i < 34; i++)
            {
                this.MegamansPalette[i] = new byte[16][];
                for (ushort j = 0; j < 16; j++)
                    this.MegamansPalette[i][j] = new byte[3];
            }

            this.ExtraPatchInfo = new byte[178];

            this.EditingMode = 0;
            this.SavePatch = 0;
            // Placeholder values only. loadGamePointers replaces all three with the values read
            // from the game file.
            this.CanPauseWhenShooting = 103;
            this.MegamansJumpPower = 5;
            this.MegamansGravity = 72;

            // Every game-dependent command starts disabled. loadGamePointers enables them after a
            // valid file loads, and CloseGame disables them again.
            SaveButton.Enabled = false;
            SaveLevelButton.Enabled = false;
            ReloadLevelButton.Enabled = false;
            LevelListButton.Enabled = false;
            ScreenListButton.Enabled = false;
            Layer1ModeButton.Enabled = false;
            Layer2ModeButton.Enabled = false;
            SpriteModeButton.Enabled = false;
            MatrixModeButton.Enabled = false;
            MatrixGridButton.Enabled = false;
            Grid16x16Button.Enabled = false;
            TileEditor_8x8Button.Enabled = false;
            TileEditor_16x16Button.Enabled = false;
            RoomEditorButton.Enabled = false;

            saveGameToolStripMenuItem.Enabled = false;
            saveLevelToolStripMenuItem.Enabled = false;
            closeToolStripMenuItem.Enabled = false;
            pointerLocatorToolStripMenuItem.Enabled = false;

            // The initial scroll bar sizes use the same formula as WindowResizing, so the first
            // layout matches the layout after any resize.
            this.hScrollBar.Location = new Point(0, hScrollBar.Location.Y);
            this.hScrollBar.Width = this.ClientSize.Width - 17;
            this.vScrollBar.Height = this.ClientSize.Height - this.ShortcutBar.Size.Height
                    - this.MainWindowStatusBar.Size.Height - this.MenuBar.Height - 17;
            this.hScrollBar.Maximum = this.ClientSize.Width;
            this.vScrollBar.Maximum = this.vScrollBar.Height + 17;
            this.scrollBarCornerPanel.Location = new Point(this.hScrollBar.Width + this.hScrollBar.Location.X,
                    this.vScrollBar.Height + this.vScrollBar.Location.Y);

            BasePointerAddresses = new int[7];

            ListBoxSelectedIndex = new byte[2];
            // Row 1 is the first level row. Row 0 is a header row that the list mouse handlers
            // refuse to keep selected.
            ListBoxSelectedIndex[0] = 1;
            ListBoxSelectedIndex[1] = 1;
            // Setting SelectedIndex here can raise SelectedIndexChanged before LevelName exists.
            // The handler's null check on LevelName makes it return at once in that case.
            Levels_ListBox.SelectedIndex = 1;

            LevelName = new String[50];
            byte j2 = 0;
            String str = "--------";

            // Builds LevelName from the list rows. Subtracting 1, 3, 5 or 7 by group turns a row
            // index into a level number: row 1 gives level 0, row 14 gives level 11, row 30 gives
            // level 25 and row 51 gives level 44. The first four characters of each row's text are
            // dropped before storing it.
            for (byte i = 0; i < 57; i++)
            {
                str = Levels_ListBox.Items[i].ToString();

                if (i > 0 && i < 12) j2 = (byte)(i - 1);
                else if (i > 13 && i < 28) j2 = (byte)(i - 3);
                else if (i > 29 && i < 49) j2 = (byte)(i - 5);
                else if (i > 50 && i < 58) j2 = (byte)(i - 7);

                if (str.Length > 4) str = str.Remove(0, 4);
                LevelName[j2] = str;
            }

            // This path, like the other helper file paths, is relative to the current directory.
            // The program therefore has to start from the folder that holds MiscData and
            // LevelGraphics.
            FileIO = new FileStream("MiscData\\ExtraPatchInfo.bin", FileMode.Open);
            FileIO.Read(ExtraPatchInfo, 0, 178);
            FileIO.Close();

            LevelNums_CompressedGfx = new bool[50];

            // Indexed by level number, with gaps left null. loadLevelData reads an entry only for
            // levels flagged in LevelNums_CompressedGfx. Entries 41 and 42 are the two shared tile
            // sets that loadGamePointers decodes into StandardLevelGraphics.
            ExternalGfx_FileNames = new string[43];
            ExternalGfx_FileNames[0] = "MM1_Cutman.bin";
            ExternalGfx_FileNames[1] = "MM1_Gutsman.bin";
            ExternalGfx_FileNames[2] = "MM1_Iceman.bin";
            ExternalGfx_FileNames[3] = "MM1_Bombman.bin";
            ExternalGfx_FileNames[4] = "MM1_Fireman.bin";
            ExternalGfx_FileNames[5] = "MM1_Electricman.bin";
            ExternalGfx_FileNames[6] = "MM1_WilyCastle1,2and4.bin";
            ExternalGfx_FileNames[7] = "MM1_WilyCastle1,2and4.bin";
            ExternalGfx_FileNames[8] = "MM1_WilyCastle3.bin";
            ExternalGfx_FileNames[9] = "MM1_WilyCastle1,2and4.bin";
            ExternalGfx_FileNames[10] = "MM2_Bubbleman.bin";
            ExternalGfx_FileNames[12] = "MM2_Quickman.bin";
            ExternalGfx_FileNames[13] = "MM2_Heatman.bin";
            ExternalGfx_FileNames[14] = "MM2_Woodman.bin";
            ExternalGfx_FileNames[15] = "MM2_Metalman.bin";
            ExternalGfx_FileNames[16] = "MM2_Flashman.bin";
            ExternalGfx_FileNames[17] = "MM2_Crashman.bin";
            ExternalGfx_FileNames[18] = "MM2_WilyCastle1.bin";
            ExternalGfx_FileNames[23] = "MM2_WilyCastle6_Basement.bin";
            ExternalGfx_FileNames[24] = "MM3_Sparkman.bin";
            ExternalGfx_FileNames[25] = "MM3_Snakeman.bin";
            ExternalGfx_FileNames[26] = "MM3_Needleman.bin";
            ExternalGfx_FileNames[28] = "MM3_Topman.bin";
            ExternalGfx_FileNames[32] = "MM3_Sparkman.bin";
            ExternalGfx_FileNames[33] = "MM3_DocNeedleman.bin";
            ExternalGfx_FileNames[37] = "MM3_WilyCastle1.bin";
            ExternalGfx_FileNames[38] = "MM3_WilyCastle2and3.bin";
            ExternalGfx_FileNames[39] = "MM3_WilyCastle2and3.bin";
            ExternalGfx_FileNames[40] = "MM3_WilyCastle4.bin";
            ExternalGfx_FileNames[41] = "8x8StandardGfx.bin";
            ExternalGfx_FileNames[42] = "8x8StandardSpriteGfx.bin";

            Tile8x8MemStream = new MemoryStream[2 * 976];
            for (ushort i = 0; i < 2 * 976; i++)
                Tile8x8MemStream[i] = new MemoryStream();

            // The header length is taken from the file itself. The paint handler then copies
            // however many bytes the file holds in front of the pixel data.
            this.FileIO = new FileStream("LevelGraphics\\24bppBmpHeader.bin", FileMode.Open);
            int HeaderLength = (int)this.FileIO.Length;
            this.CanvasHeader = new byte[HeaderLength];
            this.FileIO.Read(this.CanvasHeader, 0, HeaderLength);
            FileIO.Close();
            FileIO.Dispose();

            // drawGrid copies these three bytes straight into the pixel array, so they are taken
            // in the bitmap's blue, green, red byte order.
            this.matrixGridColor = new byte[3];
            this.matrixGridColor[0] = 0;
            this.matrixGridColor[1] = 0;
            this.matrixGridColor[2] = 0;
            this.showMatrixGrid = false;

            this._16x16GridColor = new byte[3];
            this._16x16GridColor[0] = 140;
            this._16x16GridColor[1] = 140;
            this._16x16GridColor[2] = 140;
            this.show16x16Grid = false;

            // Max16x16TileNumber blocks of Tile16x16Size pixels at three bytes each, which is 256
            // × 768 bytes.
            this.Max16x16TileNumber = 256;
            this.Tile16x16Size = 256;
            this.Cache16x16Tiles = new byte[this.Max16x16TileNumber][];
            for (ushort i = 0; i < this.Max16x16TileNumber; i++)
                this.Cache16x16Tiles[i] = new byte[this.Tile16x16Size * 3];

            // RoomSize 61440 equals 256 × 240, the pixel area of 16 by 15 blocks of 16 × 16
            // pixels. Each cached room therefore takes 184,320 bytes, and all 256 rooms take just
            // over 47 million bytes, allocated here up front.
            this.MaxRoomNumber = 256;
            this.RoomSize = 61440;
            this.CacheRoomTiles = new byte[this.MaxRoomNumber][];
            this.UpdateRoomCache = new bool[this.MaxRoomNumber];
            for (ushort i = 0; i < this.MaxRoomNumber; i++)
                this.CacheRoomTiles[i] = new byte[this.RoomSize * 3];

            // Tile16x16Buffer is 1024 blocks × 4 quarters × 64 pixels × 3 bytes, and RoomBuffer is
            // 240 × 256 × 3. Both are jagged arrays, so each pixel is its own 3-byte array.
            this.Tile16x16Buffer = new byte[8 * 8 * 16][][][];
            this.RoomBuffer = new byte[15 * 16][][];

            for (ushort i = 0; i < 8 * 8 * 16; i++)
            {
                this.Tile16x16Buffer[i] = new byte[4][][];

                for (byte j = 0; j < 4; j++)
                {
                    this.Tile16x16Buffer[i][j] = new byte[8 * 8][];

                    for (byte k = 0; k < (8 * 8); k++)
                        this.Tile16x16Buffer[i][j][k] = new byte[3];
                }
            }

            for (ushort i = 0; i < 15 * 16; i++)
            {
                this.RoomBuffer[i] = new byte[16 * 16][];

                for (ushort j = 0; j < (16 * 16); j++)
                    this.RoomBuffer[i][j] = new byte[3];
            }
        }

        /// <summary>
        ///Loads base addresses of various data 
        ///used in Mega Man: The Wily Wars and Rockman Mega World translations.
        /// Done every time a new game file is loaded.
        ///</summary>
        public void loadGamePointers()
        {
            int length;

            // If the dialog is cancelled, FileName is empty and File.Exists fails. The method then
            // returns without touching GameData, so a game loaded earlier stays in memory.
            OpenFileDialog opFile = new OpenFileDialog();
            opFile.FilterIndex = 0;
            opFile.Filter = "Sega Genesis / MD|*.bin;*.smd|All files (*.*)|*.*";
            opFile.ShowDialog();

            this.gameName = opFile.FileName; //Stores the name of the game in memory.
            this.gameName.ToCharArray(); //Gets the filename as a string array.

            //Filestream reads game contents as a byte array: this is indispensable
            //for loading up code chunks and loading up level data.
            if (File.Exists(gameName))
            {
                // The whole file is held in GameData. Every address computed afterwards is an
                // offset into this buffer, and saving writes the buffer back to the file.
                FileIO = new FileStream(gameName, FileMode.Open);
                length = (int)FileIO.Length; //Assign game data to a byte array.
                this.GameData = new byte[length];
                FileIO.Read(GameData, 0, length);
                FileIO.Close();
                FileIO.Dispose();

                //Change the title of the window to the game name.
                this.Text = "Mega Robot Laboratory ~ " + gameName;

                this.GameFormat = 1; //Original games are in .smd format. Set flag to that.
                //Compare string characters at game data at 0x100 to see if the game file is in .bin format.
                //SEGA is a binary-only bit, so if that string is there, we're good to go.
                if (GameData[0x100] == 'S' && GameData[0x101] == 'E'
                        && GameData[0x102] == 'G' && GameData[0x103] == 'A')
                {
                    this.GameFormat = 0;
                }

                //Until the .smd format is supported by this program, show a message box advising the user
                //If an smd game is loaded, tough luck. Use 4x4 Blowout or FastBlast.
                if (this.GameFormat == 1)
                {
                    MessageBox.Show("Smd format is not yet supported. Load a game in Bin format.",
                            "Wrong Game Format", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // CloseGame sets GameData to null. That null is what makes the open handlers
                    // skip loadLevelData after this early return.
                    this.CloseGame();
                    return;
                }

                this.SerialNumber = 3;
                // Reads the product code from header bytes 0x183 to 0x189. 'T-120' followed by
                // '46' gives 1 and followed by '53' gives 2. Any other code keeps 3, and the file
                // is refused just below.
                if (GameData[0x183] == 'T' && GameData[0x184] == '-' && GameData[0x185] == '1'
                        && GameData[0x186] == '2' && GameData[0x187] == '0')
                {
                    if (GameData[0x188] == '4' && GameData[0x189] == '6')
                        this.SerialNumber = 1;
                    else if (GameData[0x188] == '5' && GameData[0x189] == '3')
                        this.SerialNumber = 2;
                }

                if (this.SerialNumber > 2)
                {
                    MessageBox.Show("'Megaman The Wily Wars' and 'Rockman Megaworld' " +
                            "are the only supported games.",
                            "Wrong Game", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.CloseGame();
                    return;
                }

                this.GameRegion = (char)GameData[0x1F0]; //Region code is currently unused, but it should be used once (J) JPN games work.
                this.DomesticGameTitle = "";
                this.InternationalGameTitle = "";

                //Below are the game names in 'international string format' and 'domestic string format'.

                byte GameNameStrLen = 48;
                // Scans the domestic title backward from its last byte while it holds spaces. For
                // a title of 37 characters followed by 11 spaces the loop stops with
                // GameNameStrLen = 37. If byte 47 is not a space the body never runs and the
                // whole 48 characters are kept. The international title is cut to the same
                // length.
                for (byte i = 47; (i > 0) && GameData[0x150 + i] == ' '; i--) GameNameStrLen = i;

                //Strings are 48 characters long,
                //but trailing spaces are ignored in this calculation.
                for (byte i = 0; i < GameNameStrLen; i++)
                {
                    // Both titles, read from 0x120 and 0x150, are cut to the domestic title's
                    // trimmed length, one byte per character.
                    char c = (char)GameData[0x120 + i];
                    this.InternationalGameTitle += c.ToString();
                    c = (char)GameData[0x150 + i];
                    this.DomesticGameTitle += c.ToString();
                }

                // This byte sits at the same offset in both games, and SaveGame writes it back to
                // that offset.
                this.CanPauseWhenShooting = GameData[0xE04E];

                //Base Pointers are particular memory addresses in the game data that, when
                //de-referenced, show the pointers to extremely important data.
                this.BasePointerAddresses[0] = 0x3572;

                // Offsets here differ between the two accepted product codes. Entries 0, 2 and 3
                // are shared and are set just before and after this switch.
                switch (this.SerialNumber)
                {
                    case 1:
                        this.BasePointerAddresses[1] = 0x15EBC;
                        this.BasePointerAddresses[4] = 0xCD8C;
                        this.BasePointerAddresses[5] = 0xCD5A;
                        this.BasePointerAddresses[6] = 0x2A7E8;
                        // For this exact domestic title, the Megaman palette table is reached
                        // through one extra pointer. The palette address step further down follows
                        // that extra pointer for the same title.
                        if (this.DomesticGameTitle == "Megaman: The Wily Wars - Mega Edition")
                            this.BasePointerAddresses[6] = 0x200822;

                        this.MegamansJumpPower = GameData[0x6AB6C];
                        // Gravity is stored as a big-endian 16-bit value, so the bytes 0x00 0x48
                        // give 72.
                        this.MegamansGravity = (ushort)convertGameDataPtrToIntPtr(0x2E706, 2);
                    break;
                    case 2:
                        this.BasePointerAddresses[1] = 0x15EA8;
                        this.BasePointerAddresses[4] = 0xCD64;
                        this.BasePointerAddresses[5] = 0xCD46;
                        this.BasePointerAddresses[6] = 0x2A7FA;

                        this.MegamansJumpPower = GameData[0x6B066];
                        this.MegamansGravity = (ushort)convertGameDataPtrToIntPtr(0x2E718, 2);
                    break;
                }

                this.BasePointerAddresses[2] = 0x3C3A;
                this.BasePointerAddresses[3] = 0xB48A;

                // Reads a small text file of three-digit numbers as raw bytes. Entries in it give
                // the colour count of each palette index.
                this.FileIO = new FileStream("LevelGraphics\\Palettes_NumColors.txt", FileMode.Open);
                length = (int)this.FileIO.Length;
                byte[] nums = new byte[length];
                this.FileIO.Read(nums, 0, length);
                FileIO.Close();
                FileIO.Dispose();

                // Subtracting 48 turns the ASCII digits into 0 to 9. Spaces, line breaks and
                // letters all stay above 9, so the parser below can tell digits from separators.
                for (int i = 0; i < length; i++)
                {
                    if (nums[i] > 47)
                        nums[i] -= 48;
                }

                ushort LevelNum;
                ushort NumColorsInPal;

                // The first three digits give the number of palette entries and size
                // NumColorsInPalette. For example, a file starting with 093 gives 93 entries,
                // matching the 93 palette addresses read further down.
                LevelNum = (ushort)(nums[0] * 100);
                LevelNum += (ushort)(nums[1] * 10);
                LevelNum += nums[2];
                this.NumColorsInPalette = new ushort[LevelNum];

                // Each record is a three-digit palette index, two separator bytes, then a
                // three-digit colour count. For the text 012, 016, the loop skips bytes above 9
                // and reads 12. Pos += 3 then steps past the last digit and the two separators. It
                // reads 16 and stores NumColorsInPalette[12] = 16.
                int Pos = 3;
                while (Pos < length)
                {
                    while (nums[Pos] > 9)
                        Pos++;

                    LevelNum = (ushort)(nums[Pos] * 100);
                    Pos++;
                    LevelNum += (ushort)(nums[Pos] * 10);
                    Pos++;
                    LevelNum += nums[Pos];
                    Pos += 3;

                    NumColorsInPal = (ushort)(nums[Pos] * 100);
                    Pos++;
                    NumColorsInPal += (ushort)(nums[Pos] * 10);
                    Pos++;
                    NumColorsInPal += nums[Pos];
                    Pos++;
                    this.NumColorsInPalette[LevelNum] = NumColorsInPal;
                }

                //i is the Level Number.
                for (byte i = 0; i < 41; i++)
                {
                    // Jumping i over the gaps marks levels 0 to 10, 12 to 18, 23 to 26, 28, 32 and
                    // 33, and 37 to 40. This is exactly the set of indexes below 41 that have a
                    // name in ExternalGfx_FileNames.
                    if (i == 11) i = 12;
                    else if (i == 19) i = 23;
                    else if (i == 27) i = 28;
                    else if (i == 29) i = 32;
                    else if (i == 34) i = 37;

                    this.LevelNums_CompressedGfx[i] = true;
                }

                // LD is recreated here, so opening a game drops every level object kept from the
                // previous one.
                this.LD = new LevelData[50];

                this.DataAddresses = new int[12][];
                this.DataAddresses[0] = new int[50]; //LD[].MatrixAddress.
                this.DataAddresses[1] = new int[50]; //LD[].PointerToLayer1Data.
                this.DataAddresses[2] = new int[50]; //LD[].PointerToLayer16x16Data.
                this.DataAddresses[3] = new int[50]; //LD[].CollisionDataAddress.
                this.DataAddresses[4] = new int[50]; //LD[].StartLocationAddress.
                this.DataAddresses[5] = new int[50]; //LD[].PointerToPatternData.
                this.DataAddresses[6] = new int[50]; //LD[].PatternDataLength.
                this.DataAddresses[7] = new int[50]; //LD[].PointerToLayer2Data.
                this.DataAddresses[8] = new int[50]; //LD[].PointerToSpriteAddresses.
                this.DataAddresses[9] = new int[93]; //LD[].Palette.
                this.DataAddresses[10] = new int[34]; //Megaman Sprite Palette.
                this.DataAddresses[11] = new int[8]; //Music Tracks (Play and Boss).

                //These addresses store the data necessary for the Sprite Editor
                //(see further below)
                this.SpriteDataAddresses = new int[211][][];
                for (byte i = 0; i < 211; i++)
                {
                    this.SpriteDataAddresses[i] = new int[5][];

                    this.SpriteDataAddresses[i][0] = new int[5];
                    this.SpriteDataAddresses[i][1] = new int[8];
                    this.SpriteDataAddresses[i][2] = new int[8];
                }

                // length2 is how many level records the current chunk holds, and i2 is the first
                // level number in that chunk. They start at 10 records for levels 0 to 9.
                byte length2 = 10;
                byte i2 = 0;
                byte j2 = 0;

                int BaseAddress;
                //Some centralized address pointers are used to locate the address of,
                //specifically, level data addresses. Address pointers start at
                //an address called a base pointer; a base pointer is just a
                //place in the rom where you find a batch of pointers.
                BaseAddress = this.convertGameDataPtrToIntPtr(this.BasePointerAddresses[0], 4);

                //I = 0: Matrix Pointer
                //I = 1: Layer 1 Data Pointer
                //I = 2: 8x8 Graphical Pointer
                //I = 3: Collision Detection Pointer
                //I = 4: Data ?
                //I = 5: Pointer to 8x8 Graphical Data
                //I = 6: Length of 8x8 Graphical Data in Bytes
                //I = 7: Layer 2 Data Pointer

                for (byte i = 1; i < 5; i++)
                {
                    // Each level record is 32 bytes holding eight big-endian 4-byte pointers, and
                    // j picks which of the eight. Pointer j of record j2 therefore sits at
                    // BaseAddress + j*4 + j2*32 and is stored in DataAddresses[j][i2 + j2].
                    for (int j = 0; j < 8; j++)
                    {
                        j2 = 0;
        
                        for (; j2 < length2; j2++)
                        {
                            this.DataAddresses[j][j2 + i2] = 0;
                            //Pointers are read in Big-Endian format.

                            for (byte k = 0; k < 4; k++)
                            {
                                //Pointers are made up of 4 bytes.
                                this.DataAddresses[j][j2 + i2] *= 256;
                                this.DataAddresses[j][j2 + i2] += GameData[BaseAddress
                                        + ((j * 4) + (j2 * 32) + k)];
                            }
                        }
                    }
                   
                    // The chunks hold 10, 14, 19 and 7 records, for levels 0-9, 10-23, 24-42 and
                    // 43-49, 50 in all. Each chunk starts 640 bytes after the previous one. For
                    // level 24, pointer 3 is read from the first base + 1280 + 12.
                    switch (i) //Each chunk uses a different length and start point for the data
                    {
                        case 1:
                            i2 = 10;
                            length2 = 14;
                            BaseAddress += 640; //(10 * 4 * 32 == 1280) / 2.
                        break;
                        case 2:
                            i2 = 24;
                            length2 = 19;
                            BaseAddress += 640;
                        break;
                        case 3:
                            i2 = 43;
                            length2 = 7;
                            BaseAddress += 640;
                        break;
                    }
                }

                //Pattern pointers, w/length
                byte i3 = 0;
                // Walks a table of 67 pointers but jumps i over 10 to 19, 34 to 39 and 59. That
                // keeps 50 entries (0-9, 20-33, 40-58, 60-66), stored in DataAddresses[8] in level
                // order. Entry 20 becomes level 10, and entry 40 becomes level 24.
                for (int i = 0; i < 67; i++)
                {
                    switch (i)
                    {
                        case 10:
                            i = 20;
                        break;
                        case 34:
                            i = 40;
                        break;
                        case 59:
                            i = 60;
                        break;
                    }

                    this.DataAddresses[8][i3] = 0;
                    //BaseAddress is a pointer to another pointer.
                    BaseAddress = this.convertGameDataPtrToIntPtr(BasePointerAddresses[1], 4);

                    int j = 0;
                    for (; j < 4; j++)
                    {
                        this.DataAddresses[8][i3] *= 256;
                        this.DataAddresses[8][i3] += this.GameData[BaseAddress + ((i * 4) + j)];
                    }

                    // i3 is capped at 50, the table's size. With the skips above, exactly 50
                    // entries are written before the loop ends.
                    if (i3 < 50) i3++;
                }

                //LD[].Palette Addresses
                BaseAddress = this.convertGameDataPtrToIntPtr(this.BasePointerAddresses[2], 4);
                // All 93 palette addresses come from one table and are indexed by PaletteNum, not
                // by level number.
                for (int i = 0; i < 93; i++)
                {
                    int j = 0;
                    for (; j < 4; j++)
                    {
                        this.DataAddresses[9][i] *= 256;
                        this.DataAddresses[9][i] += this.GameData[BaseAddress + ((i * 4) + j)];
                    }
                }

                //Megaman's Palette Addresses
                BaseAddress = this.convertGameDataPtrToIntPtr(this.BasePointerAddresses[6], 4);
                if (this.DomesticGameTitle == "Megaman: The Wily Wars - Mega Edition")
                    BaseAddress = this.convertGameDataPtrToIntPtr(BaseAddress, 4);

                for (int i = 0; i < 34; i++)
                {
                    int j = 0;
                    for (; j < 4; j++)
                    {
                        this.DataAddresses[10][i] *= 256;
                        this.DataAddresses[10][i] += this.GameData[BaseAddress + ((i * 4) + j)];
                    }
                }

                //Music Sequences for each level
                this.DataAddresses[11][0] = convertGameDataPtrToIntPtr(this.BasePointerAddresses[5], 4);
                this.DataAddresses[11][1] = this.DataAddresses[11][0] + 20; //Wily Castle sequences
                this.DataAddresses[11][2] = this.DataAddresses[11][0] + 40; //Bosses sequences
                this.DataAddresses[11][3] = this.DataAddresses[11][0] + 60; //Dr Wily sequences
                // The second music table holds the same four groups at offsets 0, 20, 40 and 60.
                // loadLevelData and SaveLevel read group k and group k + 4 at the same offset to
                // get a level's two tracks.
                this.DataAddresses[11][4] = convertGameDataPtrToIntPtr(this.BasePointerAddresses[4], 4);
                this.DataAddresses[11][5] = this.DataAddresses[11][4] + 20;
                this.DataAddresses[11][6] = this.DataAddresses[11][4] + 40;
                this.DataAddresses[11][7] = this.DataAddresses[11][4] + 60;

                //All the default Sprite Data Address
                for (byte i = 5; i < 211; i++)
                {
                    // Each sprite entry is a 4-byte pointer in a table of 4-byte entries. The
                    // record it points to holds four more pointers, which go into slots 1 to 4.
                    // Indexes 0 to 4 keep their zero values.
                    this.SpriteDataAddresses[i][0][0] =
                            this.convertGameDataPtrToIntPtr((553728 + (i * 4)), 4);

                    for (byte j = 0; j < 4; j++)
                    {
                        this.SpriteDataAddresses[i][0][j + 1] =
                                this.convertGameDataPtrToIntPtr((this.SpriteDataAddresses[i][0][0] + (j * 4)), 4);
                    }
                }


                //Level Graphics which are stored as external files
                this.StandardLevelGraphics = new byte[2][][];
                this.StandardLevelGraphics_NumGfxBytes = new ushort[2];
                this.StandardLevelGraphics_NumGfxTiles = new ushort[2];
                for (byte i = 0; i < 2; i++)
                { 
                    this.FileIO = new FileStream("LevelGraphics\\"
                            + this.ExternalGfx_FileNames[41 + i], FileMode.Open);

                    // Each 32-byte run of the file is one 8x8 tile at four bits per pixel, so a
                    // 4096-byte file gives 128 tiles.
                    this.StandardLevelGraphics_NumGfxBytes[i] = (ushort)this.FileIO.Length;
                    this.StandardLevelGraphics_NumGfxTiles[i] =
                            (ushort)(this.StandardLevelGraphics_NumGfxBytes[i] / 32);
                    this.StandardLevelGraphics[i] = new byte[this.StandardLevelGraphics_NumGfxTiles[i]][];

                    byte[] LevelGraphicsInBytes = new byte[this.StandardLevelGraphics_NumGfxBytes[i]];
                    this.FileIO.Read(LevelGraphicsInBytes, 0, this.StandardLevelGraphics_NumGfxBytes[i]);
                    FileIO.Close();
                    FileIO.Dispose();

                    this.StandardLevelGraphics[i] = new byte[this.StandardLevelGraphics_NumGfxTiles[i]][];

                    //Must loop thru for each tile and de-compress the 4bpp level graphics
                    //to 8bpp, which is how Mega Robot Laboratory stores it.
                    for (ushort j = 0; j < this.StandardLevelGraphics_NumGfxTiles[i]; j++)
                        this.StandardLevelGraphics[i][j] = new byte[64];

                    for (ushort j = 0; j < this.StandardLevelGraphics_NumGfxTiles[i]; j++)
                    {
                        int k = 0;
                        for (; k < 32; k++)
                        {
                            // Each byte holds two pixels, high nibble first. Byte k fills pixels
                            // 2k and 2k+1, so 0x3A becomes 3 and then 10.
                            this.StandardLevelGraphics[i][j][k * 2] =
                                    (byte)(LevelGraphicsInBytes[(k + (j * 32))] / 16);
                            this.StandardLevelGraphics[i][j][(k * 2) + 1] = (byte)(
                                    (LevelGraphicsInBytes[k + (j * 32)]) -
                                    (this.StandardLevelGraphics[i][j][k * 2] * 16));
                        }
                    }
                }

                // Level 16 is list row 19 under the row mapping in
                // Levels_ListBox_SelectedIndexChanged (19 − 3). If the row actually changes, that
                // handler runs and may load level 16 by itself.
                this.CurrentLevel = 16;
                this.Levels_ListBox.SelectedIndex = 19;

                this.SaveButton.Enabled = true; //Save Game Toolstrip Button
                this.SaveLevelButton.Enabled = true; //Save Level Toolstrip Button
                this.ReloadLevelButton.Enabled = true; //Reload Level Toolstrip Button
                this.LevelListButton.Enabled = true; //Show / Hide Levels Toolstrip Button
                this.ScreenListButton.Enabled = true; //Screen List Toolstrip Button
                this.Layer1ModeButton.Enabled = true; //Layer 1 Editing Mode Toolstrip Button
                this.Layer2ModeButton.Enabled = true; //Layer 2 Editing Mode Toolstrip Button
                this.SpriteModeButton.Enabled = true; //Sprite Editing Mode Toolstrip Button
                this.MatrixModeButton.Enabled = true; //Matrix Editing Mode Toolstrip Button
                this.TileEditor_8x8Button.Enabled = true; //8x8 Tile Editor Toolstrip Button
                this.TileEditor_16x16Button.Enabled = true; //16x16 Tile Editor Toolstrip Button
                this.RoomEditorButton.Enabled = true;
                this.MatrixGridButton.Enabled = true; //Show / Hide Matrix Grid Toolstrip Button
                this.Grid16x16Button.Enabled = true; //Show / Hide 16x16 Grid Toolstrip Button

                this.saveGameToolStripMenuItem.Enabled = true; //Save Game Menu item
                this.saveLevelToolStripMenuItem.Enabled = true; //Save Level Menu item
                this.closeToolStripMenuItem.Enabled = true; //Close Game Menu item
                this.LevelPropertiesEditorToolStripMenuItem.Enabled = true; // Level Properties Editor
                this.TileEditor8x8ToolStripMenuItem.Enabled = true; //Tile Editor 8x8 Window
                this.TileEditor16x16ToolStripMenuItem.Enabled = true; //Tile Editor 16x16 Window
                this.RoomEditorToolStripMenuItem.Enabled = true;
                this.SpriteEditorToolStripMenuItem.Enabled = true;
                this.pointerLocatorToolStripMenuItem.Enabled = true; //PointerLocator Tool

                // The scroll bars and corner panel are shown only while a game is loaded, and
                // CloseGame hides them again.
                this.hScrollBar.Visible = true;
                this.vScrollBar.Visible = true;
                this.scrollBarCornerPanel.Visible = true;

                this.miscOptionsToolStripMenuItem.Enabled = true;
            }
        }

        ///<summary>
        ///This method replaces several long if-statements I would have to type twice,
        ///which would be extremely tedious.
        ///</summary>
        public void Select_CorrectLevelPalette_ID()
        {
            //Levels are extremely indexed for some reason...
            //(International Version only!)
            if (this.CurrentLevel < 10)
            {
                // Level groups 0-9, 10-23, 24-42 and 43-49 map to palette indexes by adding 10,
                // 20, 26 and 36. Level 5 gives 15, level 12 gives 32 and level 45 gives 81. Level
                // numbers of 50 or more leave PaletteNum unchanged.
                PaletteNum = this.CurrentLevel + 10;
            }
            else if (this.CurrentLevel > 9 && this.CurrentLevel < 24)
            {
                PaletteNum = this.CurrentLevel + 20;
            }
            else if (this.CurrentLevel > 23 && this.CurrentLevel < 43)
            {
                PaletteNum = this.CurrentLevel + 26;

                // Level 32 would otherwise give 58 and is sent to 50 instead.
                if (this.CurrentLevel == 32) //For some reason... I have no clue why.
                    PaletteNum = 50;
            }
            else if (this.CurrentLevel > 42 && this.CurrentLevel < 50)
            {
                this.PaletteNum = this.CurrentLevel + 36;
            }

            // A second remap runs once on the result. 62 becomes 58, 63 to 68 each drop by one,
            // and anything above 82 moves up by four. Level 36 gives 62 and ends on 58, and level
            // 49 gives 85 and ends on 89, still within the 93 palette addresses.
            if (this.PaletteNum == 62)
                this.PaletteNum = 58;
            else if (this.PaletteNum == 63)
                this.PaletteNum = 62;
            else if (this.PaletteNum == 64)
                this.PaletteNum = 63;
            else if (this.PaletteNum == 65)
                this.PaletteNum = 64;
            else if (this.PaletteNum == 66)
                this.PaletteNum = 65;
            else if (this.PaletteNum == 67)
                this.PaletteNum = 66;
            else if (this.PaletteNum == 68)
                this.PaletteNum = 67;
            else if (this.PaletteNum > 82)
                this.PaletteNum += 4;
        }

        ///<summary>
        /// Loads a level from a game.
        ///</summary>
        public void loadLevelData()
        {
            // Needs loadGamePointers to have run and PaletteNum to be set for CurrentLevel,
            // because the palette size and address come from it. Calling it again for a level
            // already in LD reuses that LevelData object and reads the level's data into it again.
            if (this.GameData != null) //Program must have a byte array of the game loaded
            {
                if (this.LD[this.CurrentLevel] == null)
                {
                    this.LD[this.CurrentLevel] = new LevelData(); //Declares a new LevelData object.
                    // CreateData receives the colour count for PaletteNum, so the level's palette
                    // arrays are sized when the object is first created.
                    this.LD[this.CurrentLevel].CreateData(this.NumColorsInPalette[this.PaletteNum]);
                }

                // The matrix starts with two big-endian 16-bit values: the width goes to
                // MapMatrix[0][0][0] and the height to MapMatrix[0][0][1]. They are followed by
                // height rows of width 16-bit entries.
                this.LD[this.CurrentLevel].MapMatrix[0][0][0] = (ushort)(this.GameData[this.DataAddresses[0][this.CurrentLevel]] * 256);
                this.LD[this.CurrentLevel].MapMatrix[0][0][0] += this.GameData[this.DataAddresses[0][this.CurrentLevel] + 1];
                this.LD[this.CurrentLevel].MapMatrix[0][0][1] = (ushort)(this.GameData[this.DataAddresses[0][this.CurrentLevel] + 2] * 256);
                this.LD[this.CurrentLevel].MapMatrix[0][0][1] += this.GameData[this.DataAddresses[0][this.CurrentLevel] + 3];

                //Defeat numerical overflow, MapMatrix width being used as an index.
                for (ushort i = 0; i < this.LD[this.CurrentLevel].MapMatrix[0][0][1]; i++)
                {
                    // Entry (row i, column j/2) sits at the matrix address + 4 + i × width × 2 +
                    // j. For width 3, row 1, column 2, that is +4 + 6 + 4 = +14.
                    for (ushort j = 0; j < (this.LD[this.CurrentLevel].MapMatrix[0][0][0] * 2); j += 2)
                    {
                        this.LD[this.CurrentLevel].MapMatrix[1][i][j / 2] = (ushort)(this.GameData[this.DataAddresses[0][this.CurrentLevel] + 4 + (i * (this.LD[this.CurrentLevel].MapMatrix[0][0][0] * 2) + j)] * 256);
                        this.LD[this.CurrentLevel].MapMatrix[1][i][j / 2] += this.GameData[this.DataAddresses[0][this.CurrentLevel] + 5 + (i * (this.LD[this.CurrentLevel].MapMatrix[0][0][0] * 2) + j)];
                    }
                }

                //Stores start locations for the level. Useful for saving later.
                for (byte i = 0; i < 16; i += 2)
                {
                    // Reads up to eight 16-bit start locations. The first 0xFFFF is still stored,
                    // and then setting i to 16 ends the loop.
                    this.LD[this.CurrentLevel].StartLocations[i / 2] = (ushort)(this.GameData[this.DataAddresses[4][this.CurrentLevel] + i] * 256);
                    this.LD[this.CurrentLevel].StartLocations[i / 2] += this.GameData[this.DataAddresses[4][this.CurrentLevel] + i + 1];

                    //Quick check to see if the level data is valid. FFFF is unused; if you see FFFF,
                    //there are no more start locations.
                    if (this.LD[this.CurrentLevel].StartLocations[i / 2] == 0xFFFF)
                        i = 16;
                }

                //Stores 16x16 tile data.

                byte j2 = 0;
                byte Tile8x8Flip = 0;
                byte Tile8x8LayerPriority = 0;
                byte PaletteByte = 0;
                ushort Tile8x8Index = 0;
                int LoopLength = 0;

                LoopLength = ((this.DataAddresses[3][this.CurrentLevel]
                        - this.DataAddresses[2][this.CurrentLevel]) / 2);

                // Each block is four 8x8 entries of two bytes, eight bytes per block. For bytes
                // 0x25 0x7C the high nibble 2 goes to PaletteByte and the rest forms
                // 0x57C, which Get16x16TileProperty then splits into its stored fields.
                for (ushort i = 0; i < 256; i++)
                {
                    // Each of the 256 blocks gets four entries of palette, flip, priority and 8x8
                    // index, one from each of the block's four 2-byte words.
                    this.LD[this.CurrentLevel].Tiles16x16[i] = new ushort[4][];
                    for (ushort j = 0; j < 8; j += 2) //4 Tiles per Block. Each are two bytes...
                    {
                        this.LD[this.CurrentLevel].Tiles16x16[i][j / 2] = new ushort[4];
                        j2 = this.GameData[this.DataAddresses[2][this.CurrentLevel] + (i * 8) + j];
                        PaletteByte = (byte)(j2 / 16);
                        Tile8x8Index = (ushort)(j2 - (PaletteByte * 16));

                        Tile8x8Index *= 256;
                        j2 = this.GameData[this.DataAddresses[2][this.CurrentLevel] + (i * 8) + j + 1];
                        Tile8x8Index += j2;

                        ConvertData.Get16x16TileProperty(ref PaletteByte, ref Tile8x8Flip,
                                ref Tile8x8LayerPriority, ref Tile8x8Index);
                        //Mega Man: The Wily Wars and Rockman Megaworld use a more conventional
                        //8-tile graphical mapping system than the NES games.

                        this.LD[this.CurrentLevel].Tiles16x16[i][j / 2][0] = PaletteByte;
                        this.LD[this.CurrentLevel].Tiles16x16[i][j / 2][1] = Tile8x8Flip;
                        this.LD[this.CurrentLevel].Tiles16x16[i][j / 2][2] = Tile8x8LayerPriority;
                        this.LD[this.CurrentLevel].Tiles16x16[i][j / 2][3] = Tile8x8Index;
                    }
                }
                LoopLength = (this.DataAddresses[0][this.CurrentLevel]
                        - this.DataAddresses[3][this.CurrentLevel]);
                for (ushort i = 0; i < 256; i++)
                {
                    this.LD[this.CurrentLevel].Collision16x16[i] =
                            this.GameData[this.DataAddresses[3][this.CurrentLevel] + i];

                    // Collision values are kept in the range 0 to 3; any larger byte is stored as
                    // 0.
                    if (this.LD[this.CurrentLevel].Collision16x16[i] > 3)
                        this.LD[this.CurrentLevel].Collision16x16[i] = 0;
                }

                // The loop runs twice. Pass 0 reads Layer 1 rooms of 15 rows through table 1, and
                // pass 1 reads Layer 2 rooms of 16 rows through table 7. A table address of 0
                // skips that layer and leaves its room count as it was.
                int RoomRows = 15;
                byte k = 1;
                for (byte j = 0; j < 2; j++)
                {
                    if (this.DataAddresses[k][this.CurrentLevel] != 0)
                    {
                        LoopLength = 0;
                        ushort NumRooms;
                        for (byte i = 0; i < 4; i++) //Stores the first pointer.
                        {
                            LoopLength *= 256;
                            LoopLength += this.GameData[this.DataAddresses[k][this.CurrentLevel] + i];
                        }

                        //The first room pointer is the lowest pointer in the level's room pointer chunk,
                        //so the number of room pointers is the difference between those pointers,
                        //divided by four.

                        this.LD[this.CurrentLevel].Layer1and2_RoomAddresses[j][0] = LoopLength;
                        // For a table at 0x20000 whose first entry points to 0x20040, the division
                        // gives 16 rooms.
                        NumRooms = (ushort)((LoopLength - this.DataAddresses[k][this.CurrentLevel]) / 4);

                        for (ushort i = 1; i < NumRooms; i++) //Adds the rest of the pointers.
                        {
                            for (byte n = 0; n < 4; n++)
                            {
                                this.LD[this.CurrentLevel].Layer1and2_RoomAddresses[j][i] *= 256;
                                this.LD[this.CurrentLevel].Layer1and2_RoomAddresses[j][i] +=
                                        this.GameData[(this.DataAddresses[k][this.CurrentLevel] +
                                        (i * 4)) + n];
                            }
                        }

                        this.LD[this.CurrentLevel].NumRooms[j] = NumRooms;

                        for (ushort i = 0; i < NumRooms; i++)
                        {
                            // Rows are 16 bytes apart in both layers, so the byte at row n, column
                            // q of a room is at the room address + n × 16 + q.
                            for (byte n = 0; n < RoomRows; n++)
                            {
                                for (byte q = 0; q < 16; q++)
                                {
                                    if (j == 0)
                                        this.LD[this.CurrentLevel].Layer1[i][n][q] =
                                                this.GameData[(this.LD[this.CurrentLevel].Layer1and2_RoomAddresses[j][i] + (n * 16) + q)];
                                    if (j == 1)
                                        this.LD[this.CurrentLevel].Layer2[i][n][q] =
                                                this.GameData[(this.LD[this.CurrentLevel].Layer1and2_RoomAddresses[j][i] + (n * 16) + q)];
                                }
                            }
                        }
                    }

                    RoomRows = 16; //Load Layer 2
                    k = 7;
                }

                // Sprite rooms use the same first-pointer rule as the layers, through table 8, and
                // their count goes to NumRooms[2].
                if (this.DataAddresses[8][this.CurrentLevel] != 0)
                {
                    LoopLength = 0;
                    for (byte i = 0; i < 4; i++)
                    {
                        LoopLength *= 256;
                        LoopLength += this.GameData[this.DataAddresses[8][this.CurrentLevel] + i];
                    }
                    this.LD[this.CurrentLevel].Sprite_RoomAddresses[0] = LoopLength;
                    
                    ushort NumRooms = (ushort)((LoopLength -
                            this.DataAddresses[8][this.CurrentLevel]) / 4);

                    for (ushort i = 1; i < NumRooms; i++)
                    {
                        for (byte j = 0; j < 4; j++)
                        {
                            this.LD[this.CurrentLevel].Sprite_RoomAddresses[i] *= 256;
                            this.LD[this.CurrentLevel].Sprite_RoomAddresses[i] +=
                                    this.GameData[(this.DataAddresses[8][this.CurrentLevel] + (i * 4)) + j];
                        }
                    }

                    this.LD[this.CurrentLevel].NumRooms[2] = NumRooms;
                }

                // Each room's sprite list is a run of 8-byte records, at most 512 per room. A
                // record whose byte 1 is 0 ends the list. Each accepted record raises
                // NumSpritesInRoom by one when its first byte is copied.
                for (ushort i = 0; i < this.LD[this.CurrentLevel].NumRooms[2]; i++)
                {
                    this.LD[this.CurrentLevel].NumSpritesInRoom[i] = 0;
                    for (ushort j = 0; j < 512; j++)
                    {
                        for (byte n = 0; n < 8; n++)
                        {
                            if (this.GameData[this.LD[this.CurrentLevel].Sprite_RoomAddresses[i]
                                    + (j * 8) + 1] == 0)
                            {
                                n = 8;
                                j = 512;
                            }
                            else
                            {
                                if (n == 0)
                                    this.LD[this.CurrentLevel].NumSpritesInRoom[i]++;
                                this.LD[this.CurrentLevel].SpriteLayout[i][j][n] =
                                        this.GameData[this.LD[this.CurrentLevel].Sprite_RoomAddresses[i]
                                        + (j * 8) + n];
                            }
                        }
                    }
                }

                // The palette record starts with four bytes of rows in use, and the colours follow
                // from offset 4.
                for (byte i = 0; i < 4; i++)
                {
                    this.LD[this.CurrentLevel].PaletteRowsInUse[i] =
                            this.GameData[this.DataAddresses[9][this.PaletteNum] + i];
                }

                Tile8x8Index = 0;
                PaletteByte = 0;

                for (ushort i = 0; i < this.NumColorsInPalette[this.PaletteNum]; i++)
                {
                    // Each colour is two bytes: the first is kept whole and the second is split
                    // into its high and low nibbles, so 0x0E 0x4C gives 14, 4, 12. A first byte of
                    // 255 marks an unused colour and is stored as 255 in all three slots.
                    PaletteByte = this.GameData[this.DataAddresses[9][this.PaletteNum] + ((i * 2) + 4)];

                    if (PaletteByte != 255)
                    {
                        this.LD[this.CurrentLevel].LevelPalette[i][0] = PaletteByte;
                        PaletteByte = this.GameData[this.DataAddresses[9][this.PaletteNum] + ((i * 2) + 5)];
                        this.LD[this.CurrentLevel].LevelPalette[i][1] = (byte)(PaletteByte / 16);
                        this.LD[this.CurrentLevel].LevelPalette[i][2] =
                                (byte)(PaletteByte - (this.LD[this.CurrentLevel].LevelPalette[i][1] * 16));
                    }
                    else
                    {
                        this.LD[this.CurrentLevel].LevelPalette[i][0] = 255;
                        this.LD[this.CurrentLevel].LevelPalette[i][1] = 255;
                        this.LD[this.CurrentLevel].LevelPalette[i][2] = 255;
                    }
                }

                //Loops through all 34 Megaman Sprites, 16 colors in each.
                for (ushort i = 0; i < 34; i++)
                {
                    for (ushort j = 0; j < 16; j++)
                    {
                        // Megaman's palettes use the same two-byte colour format, without the
                        // four-byte header, at 16 colours each.
                        PaletteByte = this.GameData[this.DataAddresses[10][i] + (j * 2)];
                        if (PaletteByte != 255)
                        {
                            this.MegamansPalette[i][j][0] = PaletteByte;
                            PaletteByte = this.GameData[this.DataAddresses[10][i] + ((j * 2) + 1)];
                            this.MegamansPalette[i][j][1] = (byte)(PaletteByte / 16);
                            this.MegamansPalette[i][j][2] = (byte)(PaletteByte -
                                    (this.MegamansPalette[i][j][1] * 16));
                        }
                        else
                        {
                            this.MegamansPalette[i][j][0] = 255;
                            this.MegamansPalette[i][j][1] = 255;
                            this.MegamansPalette[i][j][2] = 255;
                        }
                    }
                }

                //Reads the level graphics
                if (this.LevelNums_CompressedGfx[this.CurrentLevel] == true)
                {
                    // Levels flagged in LevelNums_CompressedGfx take their tiles from the named
                    // file. The other levels read DataAddresses[6][level] bytes from GameData at
                    // DataAddresses[5][level]. In both cases pixels are decoded two per byte, high
                    // nibble first.
                    FileIO = new FileStream("LevelGraphics\\"
                            + this.ExternalGfx_FileNames[this.CurrentLevel], FileMode.Open);
                    this.LD[this.CurrentLevel].NumGfxBytes = (ushort)this.FileIO.Length;
                    byte[] LevelGraphicsInBytes = new byte[this.LD[this.CurrentLevel].NumGfxBytes];
                    this.FileIO.Read(LevelGraphicsInBytes, 0, this.LD[this.CurrentLevel].NumGfxBytes);
                    FileIO.Close();
                    FileIO.Dispose();

                    //Must loop thru for each tile and de-compress the 4bpp level graphics used in the game
                    //to 8bpp, which is easilier to use when Mega Robot Laboratory saves level graphics.
                    for (ushort i = 0; i < (this.LD[this.CurrentLevel].NumGfxBytes / 32); i++)
                    {
                        for (byte j = 0; j < 32; j++)
                        {
                            this.LD[this.CurrentLevel].LevelGraphics[i][j * 2] =
                                (byte)(LevelGraphicsInBytes[j + (i * 32)] / 16);
                            this.LD[this.CurrentLevel].LevelGraphics[i][(j * 2) + 1] = (byte)(
                                (LevelGraphicsInBytes[j + (i * 32)])
                                - (this.LD[this.CurrentLevel].LevelGraphics[i][j * 2] * 16));
                        }
                    }
                }
                else
                {
                    //Loops through level graphics by bytes and stores the level
                    //graphics in de-compressed 8bpp format     
                    this.LD[this.CurrentLevel].NumGfxBytes = (ushort)this.DataAddresses[6][this.CurrentLevel];

                    for (ushort i = 0; i < (this.LD[this.CurrentLevel].NumGfxBytes / 32); i++)
                    {
                        for (byte j = 0; j < 32; j++)
                        {
                            this.LD[this.CurrentLevel].LevelGraphics[i][j * 2] = (byte)(
                                this.GameData[(this.DataAddresses[5][this.CurrentLevel] + j) + (i * 32)] / 16);
                            this.LD[this.CurrentLevel].LevelGraphics[i][(j * 2) + 1] = (byte)(
                                (this.GameData[(this.DataAddresses[5][this.CurrentLevel] + j) + (i * 32)])
                                - (this.LD[this.CurrentLevel].LevelGraphics[i][j * 2] * 16));
                        }
                    }
                }

                // NumGfxTiles is the byte count divided by 32, so a partial last tile is dropped:
                // 1000 bytes give 31 tiles.
                this.LD[this.CurrentLevel].NumGfxTiles = (ushort)(this.LD[this.CurrentLevel].NumGfxBytes / 32);

                j2 = 0;
                k = 0; //K is the offset array type (DataAddresses[11][k])
                // Level groups 0-9, 10-23, 24-42 and 43-49 pick music group k from 0 to 3 and an
                // offset j2 within it. Level 30 gives k = 2 and j2 = 6, so its two tracks are the
                // bytes at DataAddresses[11][2] + 6 and DataAddresses[11][6] + 6.
                if (this.CurrentLevel < 10)
                {
                    j2 = this.CurrentLevel;
                    k = 0;
                }
                else if (this.CurrentLevel > 9 && this.CurrentLevel < 24)
                {
                    j2 = (byte)(this.CurrentLevel - 10);
                    k = 1;
                }
                else if (this.CurrentLevel > 23 && this.CurrentLevel < 43)
                {
                    j2 = (byte)(this.CurrentLevel - 24);
                    k = 2;
                }
                else if (this.CurrentLevel > 42 && this.CurrentLevel < 50)
                {
                    j2 = (byte)(this.CurrentLevel - 43);
                    k = 3;
                }

                this.LD[this.CurrentLevel].MusicTrack[0] = this.GameData[this.DataAddresses[11][k] + j2];
                this.LD[this.CurrentLevel].MusicTrack[1] = this.GameData[this.DataAddresses[11][k + 4] + j2];

                //Sets level editing references to MainWindow instance, and draws the 16x16 tiles
                //into MainWindow for faster loading performance.
                MainWindow TempWindow = this;
                // ConvertData is pointed at this window before draw16x16Tiles fills
                // Tile16x16Buffer, which the paint handler then reads.
                ConvertData.SetMainWindowReference(ref TempWindow);
                ConvertData.draw16x16Tiles(ref this.Tile16x16Buffer);
            }
        }

        ///<summary>
        /// Saves the modified game data.
        ///</summary>
        private void SaveGame()
        {
            // Writes the header settings and every loaded level into GameData, then writes to the
            // file named in gameName. Titles are padded with spaces to 48 characters in the fields
            // themselves. A title longer than 48 characters has only its first 48 written.
            byte[] GameTitle2 = new byte[48];
            char[] newstr2;
            byte[] GameTitle = new byte[48];
            char[] newstr;

            int[] ExtraPatchSettingsAddress = new int[3];
            byte NewVal = 0;

            for (int i = this.InternationalGameTitle.Length; i < 48; i++)
                this.InternationalGameTitle += " ";
            newstr = this.InternationalGameTitle.ToCharArray();
            for (int i = this.DomesticGameTitle.Length; i < 48; i++)
                this.DomesticGameTitle += " ";
            newstr2 = this.DomesticGameTitle.ToCharArray();

            // The two 2-byte writes go to fixed offsets in both games. The 178-byte ExtraPatchInfo
            // block goes to an offset chosen by SerialNumber.
            ExtraPatchSettingsAddress[0] = 0x36A;
            ExtraPatchSettingsAddress[1] = 0x3A4;

            if (this.SerialNumber == 1)
                ExtraPatchSettingsAddress[2] = 0x6DB4E;
            else if (this.SerialNumber == 2)
                ExtraPatchSettingsAddress[2] = 0x6E048;

            this.GameData[ExtraPatchSettingsAddress[0]] = (byte)'N';
            this.GameData[ExtraPatchSettingsAddress[0] + 1] = (byte)'q';
            this.GameData[ExtraPatchSettingsAddress[1]] = (byte)'N';
            this.GameData[ExtraPatchSettingsAddress[1] + 1] = (byte)'q';

            for (byte i = 0; i < 178; i++)
                this.GameData[ExtraPatchSettingsAddress[2] + i] = this.ExtraPatchInfo[i];

            // SavePatch picks one of two fixed 10-byte sequences for 0x1B2 to 0x1BB. Other values
            // leave those bytes untouched.
            if (this.SavePatch == 0)
            {
                this.GameData[0x1B2] = 0xF8;
                this.GameData[0x1B3] = 0x20;
                this.GameData[0x1B4] = 0x00;
                this.GameData[0x1B5] = 0x20;
                this.GameData[0x1B6] = 0x00;
                this.GameData[0x1B7] = 0x01;
                this.GameData[0x1B8] = 0x00;
                this.GameData[0x1B9] = 0x20;
                this.GameData[0x1BA] = 0x3F;
                this.GameData[0x1BB] = 0xFF;
            }
            else if (this.SavePatch == 1)
            {
                this.GameData[0x1B2] = 0xE8;
                this.GameData[0x1B3] = 0x40;
                this.GameData[0x1B4] = 0x00;
                this.GameData[0x1B5] = 0x20;
                this.GameData[0x1B6] = 0x00;
                this.GameData[0x1B7] = 0x01;
                this.GameData[0x1B8] = 0x00;
                this.GameData[0x1B9] = 0x20;
                this.GameData[0x1BA] = 0x00;
                this.GameData[0x1BB] = 0x01;
            }

            // The region byte goes back to 0x1F0. The 16-byte text at 0x100 is chosen by whether
            // the region is 'U'.
            this.GameData[0x1F0] = (byte)this.GameRegion;
            if (this.GameRegion == 'U')
            {
                this.GameData[0x100] = (byte)'S';
                this.GameData[0x101] = (byte)'E';
                this.GameData[0x102] = (byte)'G';
                this.GameData[0x103] = (byte)'A';
                this.GameData[0x104] = (byte)' ';
                this.GameData[0x105] = (byte)'G';
                this.GameData[0x106] = (byte)'E';
                this.GameData[0x107] = (byte)'N';
                this.GameData[0x108] = (byte)'E';
                this.GameData[0x109] = (byte)'S';
                this.GameData[0x10A] = (byte)'I';
                this.GameData[0x10B] = (byte)'S';
                this.GameData[0x10C] = (byte)' ';
                this.GameData[0x10D] = (byte)' ';
                this.GameData[0x10E] = (byte)' ';
                this.GameData[0x10F] = (byte)' ';
            }
            else if (this.GameRegion != 'U')
            {
                this.GameData[0x100] = (byte)'S';
                this.GameData[0x101] = (byte)'E';
                this.GameData[0x102] = (byte)'G';
                this.GameData[0x103] = (byte)'A';
                this.GameData[0x104] = (byte)' ';
                this.GameData[0x105] = (byte)'M';
                this.GameData[0x106] = (byte)'E';
                this.GameData[0x107] = (byte)'G';
                this.GameData[0x108] = (byte)'A';
                this.GameData[0x109] = (byte)' ';
                this.GameData[0x10A] = (byte)'D';
                this.GameData[0x10B] = (byte)'R';
                this.GameData[0x10C] = (byte)'I';
                this.GameData[0x10D] = (byte)'V';
                this.GameData[0x10E] = (byte)'E';
                this.GameData[0x10F] = (byte)' ';
            }

            // The char arrays were built from the padded titles, so indexes 0 to 47 always exist
            // here.
            for (byte i = 0; i < 48; i++)
            {
                GameTitle[i] = (byte)newstr[i];
                this.GameData[0x120 + i] = GameTitle[i];
                GameTitle2[i] = (byte)newstr2[i];
                this.GameData[0x150 + i] = GameTitle2[i];
            }

            this.GameData[0xE04E] = this.CanPauseWhenShooting;
            switch (this.SerialNumber)
            {
                case 1:
                    this.GameData[0x6AB6C] = this.MegamansJumpPower;
                    // Gravity is split big-endian: 300 gives 1 at the first offset and 44 at the
                    // second.
                    NewVal = (byte)(this.MegamansGravity / 256);
                    this.GameData[0x2E706] = NewVal;
                    this.GameData[0x2E707] = (byte)(this.MegamansGravity - (NewVal * 256));
                break;
                case 2:
                    this.GameData[0x6B066] = this.MegamansJumpPower;
                    NewVal = (byte)(this.MegamansGravity / 256);
                    this.GameData[0x2E718] = NewVal;
                    this.GameData[0x2E719] = (byte)(this.MegamansGravity - (NewVal * 256));
                break;
            }

            // For an existing file, each changed range is sought and written, and then every
            // loaded level is saved. Finally the whole GameData buffer is written from offset 0,
            // which covers all of those ranges again.
            if (File.Exists(this.gameName))
            {
                this.FileIO = new FileStream(this.gameName, FileMode.Open);

                this.FileIO.Seek(ExtraPatchSettingsAddress[0], SeekOrigin.Begin);
                this.FileIO.Write(GameData, ExtraPatchSettingsAddress[0], 2);
                this.FileIO.Seek(ExtraPatchSettingsAddress[1], SeekOrigin.Begin);
                this.FileIO.Write(GameData, ExtraPatchSettingsAddress[1], 2);
                this.FileIO.Seek(ExtraPatchSettingsAddress[2], SeekOrigin.Begin);
                this.FileIO.Write(GameData, ExtraPatchSettingsAddress[2], 178);

                this.FileIO.Seek(0x100, SeekOrigin.Begin);
                this.FileIO.Write(GameData, 0x100, 16);
                this.FileIO.Seek(0x1F0, SeekOrigin.Begin); //Region Code
                this.FileIO.WriteByte(GameData[0x1F0]);
                this.FileIO.Seek(0x1B2, SeekOrigin.Begin); //Hack Options
                for (byte i = 0; i < 10; i++)
                    this.FileIO.WriteByte(GameData[0x1B2 + i]);
                this.FileIO.Seek(0x120, SeekOrigin.Begin); //International Game Title
                this.FileIO.Write(GameTitle, 0, 48);
                this.FileIO.Seek(0x150, SeekOrigin.Begin); //Domestic Game Title
                this.FileIO.Write(GameTitle2, 0, 48);
                this.FileIO.Seek(0xE04E, SeekOrigin.Begin); //Chain Gun Data
                this.FileIO.WriteByte(this.CanPauseWhenShooting);
                switch (this.SerialNumber)
                {
                    case 1:
                        this.FileIO.Seek(0x6AB6C, SeekOrigin.Begin); //Megaman's Jump Power Constant
                        this.FileIO.WriteByte(this.MegamansJumpPower);
                        NewVal = (byte)(this.MegamansGravity / 256);
                        this.FileIO.Seek(0x2E706, SeekOrigin.Begin); //Megaman's Gravity Constant
                        this.FileIO.WriteByte(NewVal);
                        this.FileIO.WriteByte((byte)(this.MegamansGravity - (NewVal * 256)));
                    break;
                    case 2:
                        this.FileIO.Seek(0x6B066, SeekOrigin.Begin); //Megaman's Jump Power Constant
                        this.FileIO.WriteByte(this.MegamansJumpPower);
                        NewVal = (byte)(this.MegamansGravity / 256);
                        this.FileIO.Seek(0x2E718, SeekOrigin.Begin); //Megaman's Gravity Constant
                        this.FileIO.WriteByte(NewVal);
                        this.FileIO.WriteByte((byte)(this.MegamansGravity - (NewVal * 256)));
                    break;
                }

                //Only loaded level data will be saved.

                for (byte i = 0; i < this.LD.Length; i++)
                {
                    // SaveLevel with true also writes the level's two music bytes through FileIO,
                    // which is why the stream is opened before this loop.
                    if (this.LD[i] != null)
                        this.SaveLevel(true, i);
                }

                this.FileIO.Seek(0, SeekOrigin.Begin);
                this.FileIO.Write(GameData, 0, GameData.Length);
            }
            else
            {
                // When the file does not exist it is created and only the full buffer is written.
                // SaveLevel is told not to seek, so it changes GameData only.
                this.FileIO = new FileStream(this.gameName, FileMode.Create);

                for (byte i = 0; i < this.LD.Length; i++)
                {
                    if (this.LD[i] != null)
                        this.SaveLevel(false, i);
                }
                //Instead of using a seek method to write only specific data,
                //this Save Game method, instead, re-writes the entire game data.
                this.FileIO.Write(GameData, 0, GameData.Length);
            }
            this.FileIO.Close();
            this.FileIO.Dispose();

            this.MainWindowStatusBar_Label.Text = "Game Saved";
        }

        ///<summary>
        ///Saves a Mega Man level into the game data. Also saves game data at the end.
        ///</summary>
        private void SaveLevel(bool SaveOnlyModifiedData, byte Level_ID)
        {
            // k and k2 locate the level's music bytes with the same group rule that loadLevelData
            // uses; level 45 gives group 3, offset 2.
            byte k = 0;
            byte k2 = 0;

            if (Level_ID < 10)
            {
                k2 = Level_ID;
                k = 0;
            }
            else if (Level_ID > 9 && Level_ID < 24)
            {
                k2 = (byte)(Level_ID - 10);
                k = 1;
            }
            else if (Level_ID > 23 && Level_ID < 43)
            {
                k2 = (byte)(Level_ID - 24);
                k = 2;
            }
            else if (Level_ID > 42 && Level_ID < 50)
            {
                k2 = (byte)(Level_ID - 43);
                k = 3;
            }

            this.GameData[this.DataAddresses[11][k] + k2] =
                    this.LD[Level_ID].MusicTrack[0];
            this.GameData[this.DataAddresses[11][k + 4] + k2] =
                    this.LD[Level_ID].MusicTrack[1];

            int i = 0;
            int i2 = 0;

            int Address;
            int j2;

            // Only Layer 1 rooms are written, 15 rows of 16 bytes each. The loop walks room
            // addresses until it has done 256 rooms or reaches the first address of 0.
            if (this.SaveRoomTiles_CheckBox.Checked == true
                    && this.DataAddresses[1][Level_ID] > 0)
            {
                i = 0;
                while (i < 256 && this.LD[Level_ID].Layer1and2_RoomAddresses[0][i] > 0)
                {
                    j2 = 0;
                    for (; j2 < 15; j2++)
                    {
                        i2 = 0;
                        for (; i2 < 16; i2++)
                        {
                            Address = this.LD[Level_ID].Layer1and2_RoomAddresses[0][i] + (j2 * 16) + i2;
                            this.GameData[Address] = LD[Level_ID].Layer1[i][j2][i2];
                        }
                    }

                    i++;
                }
            }

            // Graphics are repacked two pixels per byte, high nibble first, so pixels 3 and 10
            // become 0x3A. Writing stops once DataAddresses[6][level] bytes have been written, the
            // same length read at load.
            if (this.Save8x8Tiles_CheckBox.Checked == true
                    && this.DataAddresses[5][Level_ID] > 0
                    && this.DataAddresses[6][Level_ID] > 0)
            {
                Address = this.DataAddresses[5][Level_ID];

                i = 0;
                for (; i * 32 < this.DataAddresses[6][Level_ID]; i++)
                {
                    j2 = 0;
                    for (; j2 < 64 && (i * 32) + (j2 / 2) < this.DataAddresses[6][Level_ID]; j2 += 2)
                    {
                        this.GameData[Address] = (byte)(this.LD[Level_ID].LevelGraphics[i][j2] * 16);
                        this.GameData[Address] += this.LD[Level_ID].LevelGraphics[i][j2 + 1];
                        Address++;
                    }
                }
            }

            //Defeat SubByte assignment errors.
            byte SavedLevel = this.CurrentLevel;
            // PaletteNum is computed from CurrentLevel, so the level being saved is swapped in for
            // the call. The real current level is restored right after.
            this.CurrentLevel = Level_ID;
            this.Select_CorrectLevelPalette_ID();
            this.CurrentLevel = SavedLevel;

            if (this.SavePalettes_CheckBox.Checked == true
                    && this.DataAddresses[9][PaletteNum] > 0)
            {
                Address = this.DataAddresses[9][PaletteNum];
                this.GameData[Address] = this.LD[Level_ID].PaletteRowsInUse[0]; Address++;
                this.GameData[Address] = this.LD[Level_ID].PaletteRowsInUse[1]; Address++;
                this.GameData[Address] = this.LD[Level_ID].PaletteRowsInUse[2]; Address++;
                this.GameData[Address] = this.LD[Level_ID].PaletteRowsInUse[3]; Address++;

                i = 0;
                for (; i < this.LD[Level_ID].LevelPalette.Length; i++)
                {
                    // An entry with any component equal to 255 is saved as 0xFF 0xFF, the same
                    // marker the loader treats as unused. One entry is written per colour the
                    // loader read for this palette.
                    if (this.LD[Level_ID].LevelPalette[i][0] != 255
                            && this.LD[Level_ID].LevelPalette[i][1] != 255
                            && this.LD[Level_ID].LevelPalette[i][2] != 255)
                    {
                        // The first byte is written whole, and the second is rebuilt as high
                        // nibble × 16 + low nibble, so 14, 4, 12 gives 0x0E 0x4C.
                        this.GameData[Address] = 0;
                        this.GameData[Address] += this.LD[Level_ID].LevelPalette[i][0];
                        Address++;
                        this.GameData[Address] = (byte)(this.LD[Level_ID].LevelPalette[i][1] * 16);
                        this.GameData[Address] += this.LD[Level_ID].LevelPalette[i][2];
                        Address++;
                    }
                    else
                    {
                        this.GameData[Address] = 255; Address++;
                        this.GameData[Address] = 255; Address++;
                    }
                }
            }

            // PaletteNum still holds Level_ID's palette after the swap above. This call returns it
            // to the current level's palette, which loadLevelData and later saves rely on.
            this.Select_CorrectLevelPalette_ID();

            // With true, the caller has FileIO open on the existing file, and only the two music
            // bytes are written through it here.
            if (SaveOnlyModifiedData == true)
            {
                this.FileIO.Seek(this.DataAddresses[11][k] + k2, SeekOrigin.Begin);
                this.FileIO.WriteByte(this.GameData[this.DataAddresses[11][k] + k2]);
                this.FileIO.Seek(this.DataAddresses[11][k + 4] + k2, SeekOrigin.Begin);
                this.FileIO.WriteByte(this.GameData[this.DataAddresses[11][k + 4] + k2]);
            }
        }

        //This method naturally de-loads the game. It removes the byte array and all level
        //memory that was allocated when you loaded the game.
        private void CloseGame()
        {
            this.Text = "Mega Robot Laboratory";
            this.MainWindowStatusBar_Label.Text = "No Game Loaded";
            // The paint handler checks GameData and LD before drawing a level, so clearing them
            // here makes the next Refresh draw the logo instead.
            this.GameData = null;
            this.DataAddresses = null;
            this.LD = null;

            // The list is hidden but keeps its selection, and CurrentLevel and PreviousLevel keep
            // their values.
            this.Levels_ListBox.Visible = false;

            SaveButton.Enabled = false;
            SaveLevelButton.Enabled = false;
            ReloadLevelButton.Enabled = false;
            LevelListButton.Enabled = false;
            ScreenListButton.Enabled = false;
            Layer1ModeButton.Enabled = false;
            Layer2ModeButton.Enabled = false;
            SpriteModeButton.Enabled = false;
            MatrixModeButton.Enabled = false;
            TileEditor_8x8Button.Enabled = false;
            TileEditor_16x16Button.Enabled = false;
            RoomEditorButton.Enabled = false;
            MatrixGridButton.Enabled = false;
            Grid16x16Button.Enabled = false;

            saveGameToolStripMenuItem.Enabled = false;
            saveLevelToolStripMenuItem.Enabled = false;
            closeToolStripMenuItem.Enabled = false;
            LevelPropertiesEditorToolStripMenuItem.Enabled = false;
            TileEditor8x8ToolStripMenuItem.Enabled = false;
            TileEditor16x16ToolStripMenuItem.Enabled = false;
            RoomEditorToolStripMenuItem.Enabled = false;
            pointerLocatorToolStripMenuItem.Enabled = false;

            this.hScrollBar.Visible = false;
            this.vScrollBar.Visible = false;
            this.scrollBarCornerPanel.Visible = false;

            this.miscOptionsToolStripMenuItem.Enabled = false;

            this.Refresh();
        }

        private void MegaRobotLaboratory_Load(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Recomputes the list height and the scroll bar geometry from the new client size, places
        /// the corner panel where the two bars meet, and repaints.
        /// </summary>
        private void WindowResizing(object sender, System.EventArgs e)
        {
            Size LayoutSize = new Size();
            LayoutSize.Height = this.ClientSize.Height -
                    this.ShortcutBar.Size.Height -
                    this.MainWindowStatusBar.Size.Height -
                    this.MenuBar.Height -
                    this.hScrollBar.Height;
            LayoutSize.Width = this.Levels_ListBox.Size.Width;
            this.Levels_ListBox.Size = LayoutSize;

            this.hScrollBar.Width = this.ClientSize.Width - 17;

            this.vScrollBar.Height = this.ClientSize.Height - this.ShortcutBar.Size.Height
                    - this.MainWindowStatusBar.Size.Height - this.MenuBar.Height - 17;
            // These maxima are replaced by the paint handler that Refresh below triggers: 16 × the
            // matrix size while a level is shown, or 0 otherwise.
            this.hScrollBar.Maximum = this.ClientSize.Width;
            this.vScrollBar.Maximum = this.vScrollBar.Height + 17;
            this.scrollBarCornerPanel.Location = new Point(this.hScrollBar.Width + this.hScrollBar.Location.X,
                    this.vScrollBar.Height + this.vScrollBar.Location.Y);

            Refresh();
        }

        #region Mouse Behavior
        /// <summary>
        /// The window, tool bar, menu bar, status bar and level list take the focus on mouse entry
        /// only while AutoFocus is on.
        /// </summary>
        private void MegaRobotLaboratory_MouseEnter(object sender, System.EventArgs e)
        {
            if (this.AutoFocus == true)
                this.Focus();
        }

        private void ShortcutBar_MouseEnter(object sender, System.EventArgs e)
        {
            if (this.AutoFocus == true)
                this.Focus();
        }

        private void MenuBar_MouseEnter(object sender, System.EventArgs e)
        {
            if (this.AutoFocus == true)
                this.Focus();
        }

        private void MainWindowStatusBar_MouseEnter(object sender, System.EventArgs e)
        {
            if (this.AutoFocus == true)
                this.Focus();
        }

        private void Levels_ListBox_MouseEnter(object sender, System.EventArgs e)
        {
            if (this.AutoFocus == true)
                this.Focus();
        }
        #endregion

        #region File Menu Actions
        private void fileToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
        }

        ///<summary>
        /// This is an altered version of the method used for the Open Button.
        ///</summary>
        private void openToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // loadGamePointers leaves GameData null after a refused file, so the level is read
            // only while a game is in memory. After a cancelled dialog, the current level of the
            // game already loaded is read again.
            this.loadGamePointers();
            if (this.GameData != null)
            {
                this.loadLevelData();
                // LevelName is indexed by level number, not by list row.
                this.MainWindowStatusBar_Label.Text = this.LevelName[this.CurrentLevel] + " - Level Loaded";
            }

            this.Refresh();
        }

        private void miscellaneousDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new MiscWindow is created on every click. Unlike the editors it is not kept in a
            // field, so several can be open at once.
            MainWindow TempWindow = this;
            MiscWindow w = new MiscWindow(ref TempWindow);
            // An owned window stays above this form and closes with it.
            w.Show();
            w.Owner = this;
        }
        #endregion

        #region Tool Bar Actions
        private void Layer1ModeButton_Click(object sender, System.EventArgs e)
        {
            // The four mode buttons set EditingMode to 0 through 3. Each also loads a status bar
            // icon from the Icons folder, relative to the working directory, and repaints.
            this.EditingMode = 0;
            this.MainWindowStatusBar_Label.Text = "Layer 1 Editing Mode Active"; //Indicator for different modes.
            this.MainWindowStatusBar_Label.Image = Image.FromFile("Icons/Layer1Icon.png");
            this.MatrixGridButton.Enabled = true;
            this.Refresh();
        }

        private void Layer2ModeButton_Click(object sender, EventArgs e)
        {
            this.EditingMode = 1;
            this.MainWindowStatusBar_Label.Text = "Layer 2 Editing Mode Active"; //Indicator for different modes.
            this.MainWindowStatusBar_Label.Image = Image.FromFile("Icons/Layer2Icon.png");
            this.MatrixGridButton.Enabled = true;

            this.Refresh();
        }

        private void SpriteModeButton_Click(object sender, EventArgs e)
        {
            this.EditingMode = 2;
            this.MainWindowStatusBar_Label.Text = "Sprite Editing Mode Active"; //Indicator for different modes.
            this.MainWindowStatusBar_Label.Image = Image.FromFile("Icons/SpriteIcon.png");
            this.MatrixGridButton.Enabled = true;

            this.Refresh();
        }

        private void MatrixModeButton_Click(object sender, EventArgs e)
        {
            this.EditingMode = 3;
            this.MainWindowStatusBar_Label.Text = "Matrix Editing Mode Active"; //Indicator for different modes.
            this.MainWindowStatusBar_Label.Image = Image.FromFile("Icons/MatrixIcon.png");
            // The matrix grid button is disabled in matrix mode because the paint handler draws
            // the matrix grid in mode 3 whatever showMatrixGrid holds.
            this.MatrixGridButton.Enabled = false;

            this.Refresh();
        }

        private void TileEditor_8x8Button_Click(object sender, EventArgs e)
        {
            // Creates the editor only when none is open; otherwise the open one is focused. The
            // FormClosing handler disposes it and clears the field, which lets a later click
            // create a new one.
            if (this.Window_8x8Editor == null)
            {
                this.Window_8x8Editor = new _8x8_Editor();
                this.Window_8x8Editor.Show();
                this.Window_8x8Editor.Owner = this;
                this.Window_8x8Editor.FormClosing += new FormClosingEventHandler(Window_8x8Editor_FormClosing);
                this.Window_8x8Editor.Activate();

                MainWindow TempWindow = this;
                // The editor receives this form after Show. The level list and reload handlers
                // pass the form again so the editor sees the current level.
                this.Window_8x8Editor.SetMainWindowReference(ref TempWindow);
            }
            else
            {
                this.Window_8x8Editor.Focus();
            }
        }

        private void TileEditor_16x16Button_Click(object sender, EventArgs e)
        {
            // Same single-instance pattern as the 8x8 editor, kept in Window_16x16Editor.
            if (this.Window_16x16Editor == null)
            {
                this.Window_16x16Editor = new _16x16_Editor();
                this.Window_16x16Editor.Show();
                this.Window_16x16Editor.Owner = this;
                this.Window_16x16Editor.FormClosing += new FormClosingEventHandler(Window_16x16Editor_FormClosing);
                this.Window_16x16Editor.Activate();

                MainWindow TempWindow = this;
                this.Window_16x16Editor.SetMainWindowReference(ref TempWindow);
            }
            else
            {
                this.Window_16x16Editor.Focus();
            }
        }

        private void RoomEditorButton_Click(object sender, EventArgs e)
        {
            // Same single-instance pattern, kept in Window_RoomEditor.
            if (this.Window_RoomEditor == null)
            {
                this.Window_RoomEditor = new RoomEditor();
                this.Window_RoomEditor.Show();
                this.Window_RoomEditor.Owner = this;
                this.Window_RoomEditor.FormClosing += new FormClosingEventHandler(Window_RoomEditor_FormClosing);
                this.Window_RoomEditor.Activate();

                MainWindow TempWindow = this;
                this.Window_RoomEditor.SetMainWindowReference(ref TempWindow);
            }
            else
            {
                this.Window_RoomEditor.Focus();
            }
        }
        #endregion

        #region Editors Menu Actions
        private void TileEditor8x8ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same steps as the tool bar button, so the button and the menu item share one editor
            // window.
            if (this.Window_8x8Editor == null)
            {
                this.Window_8x8Editor = new _8x8_Editor();
                this.Window_8x8Editor.Show();
                this.Window_8x8Editor.Owner = this;
                this.Window_8x8Editor.FormClosing += new FormClosingEventHandler(Window_8x8Editor_FormClosing);
                this.Window_8x8Editor.Activate();

                MainWindow TempWindow = this;
                this.Window_8x8Editor.SetMainWindowReference(ref TempWindow);
            }
            else
            {
                this.Window_8x8Editor.Focus();
            }
        }

        private void TileEditor16x16ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same steps as the 16x16 tool bar button, sharing its window field.
            if (this.Window_16x16Editor == null)
            {
                this.Window_16x16Editor = new _16x16_Editor();
                this.Window_16x16Editor.Show();
                this.Window_16x16Editor.Owner = this;
                this.Window_16x16Editor.FormClosing += new FormClosingEventHandler(Window_16x16Editor_FormClosing);
                this.Window_16x16Editor.Activate();

                MainWindow TempWindow = this;
                this.Window_16x16Editor.SetMainWindowReference(ref TempWindow);
            }
            else
            {
                this.Window_16x16Editor.Focus();
            }
        }

        private void roomEditorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same steps as the room editor button, with an extra Focus call after the reference
            // is set.
            if (this.Window_RoomEditor == null)
            {
                this.Window_RoomEditor = new RoomEditor();
                this.Window_RoomEditor.Show();
                this.Window_RoomEditor.Owner = this;
                this.Window_RoomEditor.FormClosing += new FormClosingEventHandler(Window_RoomEditor_FormClosing);
                this.Window_RoomEditor.Activate();

                MainWindow TempWindow = this;
                this.Window_RoomEditor.SetMainWindowReference(ref TempWindow);
                this.Window_RoomEditor.Focus();
            }
            else
            {
                this.Window_RoomEditor.Focus();
            }
        }
        #endregion

        #region Keyboard Behavior ~ Unfinished
        private void Key_Down(object sender, KeyEventArgs e)
        {
            // For letter keys, KeyCode values equal the uppercase character codes, so 'O' and 'L'
            // can be compared directly.
            int key = (int)e.KeyCode;
            if (key == 'O' && e.Control) //Open Game
            {
                this.loadGamePointers();
                if (this.GameData != null)
                {
                    this.loadLevelData();
                    this.MainWindowStatusBar_Label.Text = this.LevelName[this.CurrentLevel] + " - Level Loaded";
                    this.Refresh();
                }
            }
            else if (key == 'L' && e.Control) //Level List Box
            {
                // Ctrl+L toggles the list like LevelListButton but leaves that button's text
                // unchanged.
                if (this.Levels_ListBox.Visible == false)
                    this.Levels_ListBox.Show();
                else
                    this.Levels_ListBox.Hide();

                this.Refresh();
            }
            else if (key == ((int)Keys.F4) && e.Alt) //ALT + F4 Exit
            {
                // Closing an already closed FileStream does nothing, so the stream left over from
                // the last load or save can be closed here without checking its state.
                if (this.FileIO != null)
                {
                    this.FileIO.Close();
                    this.FileIO.Dispose();
                }

                this.Close();
            }
        }

        private void Key_Up(object sender, KeyEventArgs e)
        {
        }
        #endregion

        #region ToolStrip Button Actions
        private void OpenButton_Click(object sender, EventArgs e)
        {
           // Same sequence as the Open menu item.
           this.loadGamePointers();
            if (this.GameData != null)
            {
                this.loadLevelData();
                this.MainWindowStatusBar_Label.Text = this.LevelName[this.CurrentLevel] + " - Level Loaded";
            }

            this.Refresh();
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            this.SaveGame();
        }

        private void saveGameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.SaveGame();
        }

        private void LevelListButton_Click(object sender, EventArgs e)
        {
            // The button text follows the list's visibility. The paint handler narrows the canvas
            // by the list width only while the list is visible.
            if (this.Levels_ListBox.Visible == false)
                {
                    this.Levels_ListBox.Show();
                    this.LevelListButton.Text = "Hide Level List";
                }
                else
                {
                    this.Levels_ListBox.Hide();
                    this.LevelListButton.Text = "Show Level List";
                }

            this.Refresh();
        }

        private void Levels_ListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // LevelName is still null while the constructor runs, and setting SelectedIndex there
            // raises this event. This check makes the handler return at once in that case.
            if (this.LevelName != null)
            {
                bool NewLevelLoading = false;

                //Indexed selection
                //Exploit index offsets
                if (this.Levels_ListBox.SelectedIndex > 0
                        && this.Levels_ListBox.SelectedIndex < 11)
                {
                    // Rows 1-10, 13-26, 29-47 and 50-56 map to levels by subtracting 1, 3, 5 and
                    // 7, so row 30 gives level 25. Any other row is a header row and changes
                    // nothing.
                    this.CurrentLevel = (byte)(this.Levels_ListBox.SelectedIndex - 1);
                    NewLevelLoading = true;
                }
                else if (this.Levels_ListBox.SelectedIndex > 12
                        && this.Levels_ListBox.SelectedIndex < 27)
                {
                    this.CurrentLevel = (byte)(this.Levels_ListBox.SelectedIndex - 3);
                    NewLevelLoading = true;
                }
                else if (this.Levels_ListBox.SelectedIndex > 28
                        && this.Levels_ListBox.SelectedIndex < 48)
                {
                    this.CurrentLevel = (byte)(this.Levels_ListBox.SelectedIndex - 5);
                    NewLevelLoading = true;
                }
                else if (this.Levels_ListBox.SelectedIndex > 49
                        && this.Levels_ListBox.SelectedIndex < 57)
                {
                    this.CurrentLevel = (byte)(this.Levels_ListBox.SelectedIndex - 7);
                    NewLevelLoading = true;
                }

                // Reselecting the level already shown does nothing. PreviousLevel is updated
                // before loading, so the next change is compared against this level.
                if (NewLevelLoading == true && this.CurrentLevel != this.PreviousLevel)
                {
                    this.PreviousLevel = this.CurrentLevel;
                    MainWindow TempWindow = this;

                    // Every room cache entry is flagged for rebuilding, because the cached pixels
                    // belong to the previous level.
                    for (ushort i = 0; i < this.MaxRoomNumber; i++)
                        this.UpdateRoomCache[i] = true;

                    // A level seen for the first time is loaded. A level already in LD keeps its
                    // edits, and only PaletteNum and the editor references are refreshed. Without
                    // a game neither branch runs.
                    if (this.GameData != null && this.LD[this.CurrentLevel] == null)
                    {
                        if (this.GameData != null)
                        {
                            this.Select_CorrectLevelPalette_ID();

                            this.loadLevelData();
                            this.MainWindowStatusBar_Label.Text = this.LevelName[this.CurrentLevel]
                                    + " - Level Loaded";

                            if (this.Window_8x8Editor != null)
                                this.Window_8x8Editor.SetMainWindowReference(ref TempWindow);
                            if (this.Window_16x16Editor != null)
                                this.Window_16x16Editor.SetMainWindowReference(ref TempWindow);
                            if (this.Window_RoomEditor != null)
                                this.Window_RoomEditor.SetMainWindowReference(ref TempWindow);
                        }
                    }
                    else if (this.GameData != null && this.LD[this.CurrentLevel] != null)
                    {
                        this.Select_CorrectLevelPalette_ID();
                        this.MainWindowStatusBar_Label.Text = "Switched to Level - " + this.LevelName[this.CurrentLevel];

                        if (this.Window_8x8Editor != null)
                            this.Window_8x8Editor.SetMainWindowReference(ref TempWindow);
                        if (this.Window_16x16Editor != null)
                            this.Window_16x16Editor.SetMainWindowReference(ref TempWindow);
                        if (this.Window_RoomEditor != null)
                            this.Window_RoomEditor.SetMainWindowReference(ref TempWindow);
                    }

                    this.Refresh();
                }
            }
        }

        private void Levels_ListBox_MouseDown(object sender, MouseEventArgs e)
        {
            // Rows 0, 11, 12, 27, 28, 48 and 49 are treated as header rows. A click on one puts
            // the selection back on the last valid row, kept in ListBoxSelectedIndex[1]; a click
            // on any other row makes that row the new last valid row.
            this.ListBoxSelectedIndex[0] = (byte)this.Levels_ListBox.SelectedIndex;

            if (ListBoxSelectedIndex[0] == 0 || ListBoxSelectedIndex[0] == 11
                    || ListBoxSelectedIndex[0] == 12 || ListBoxSelectedIndex[0] == 27
                    || ListBoxSelectedIndex[0] == 28 || ListBoxSelectedIndex[0] == 48
                    || ListBoxSelectedIndex[0] == 49)
            {
                this.ListBoxSelectedIndex[0] = this.ListBoxSelectedIndex[1];
                this.Levels_ListBox.SelectedIndex = ListBoxSelectedIndex[0];
            }

            this.ListBoxSelectedIndex[1] = this.ListBoxSelectedIndex[0];
        }

        private void Levels_ListBox_MouseUp(object sender, MouseEventArgs e)
        {
            this.ListBoxSelectedIndex[0] = (byte)this.Levels_ListBox.SelectedIndex;

            // Runs the same check on release, so a selection that ends on a header row is reverted
            // too.
            if (ListBoxSelectedIndex[0] == 0 || ListBoxSelectedIndex[0] == 11
                    || ListBoxSelectedIndex[0] == 12 || ListBoxSelectedIndex[0] == 27
                    || ListBoxSelectedIndex[0] == 28 || ListBoxSelectedIndex[0] == 48
                    || ListBoxSelectedIndex[0] == 49)
            {
                this.ListBoxSelectedIndex[0] = this.ListBoxSelectedIndex[1];
                this.Levels_ListBox.SelectedIndex = ListBoxSelectedIndex[0];
            }

            this.ListBoxSelectedIndex[1] = this.ListBoxSelectedIndex[0];
        }

        public int convertGameDataPtrToIntPtr(int GameDataAddress, int amount)
        {
            // Reads amount bytes from GameData in big-endian order. With amount 4 and bytes 00 01
            // 23 45 the result is 0x12345, and with amount 2 and bytes 00 48 it is 72. A 4-byte
            // value with the top bit set wraps to a negative int.
            int i = 0; //trace-through for loop.

            for (byte j = 0; j < amount; j++) //If amount is '4', the address is a 4-byte long
            {
                i *= 256; //The previous byte is shifted up by eight bits.
                i += GameData[GameDataAddress + j];
            }

            return i;
        }

        ///<summary>
        /// Same code as File->Close Game Menu Button...
        ///</summary>
        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseGame();
        }

        ///<summary>
        /// This is the altered version of the code used by the Save Game button for
        /// the Save Level button.
        ///</summary>
        private void SaveLevelButton_Click(object sender, EventArgs e)
        {
            // Saves only the current level. With an existing file, SaveLevel writes the music
            // bytes through the open stream and then the whole buffer is written from offset 0;
            // otherwise the file is created and the buffer written. Title, region and physics
            // fields reach GameData only through SaveGame.
            if (File.Exists(this.gameName) == true)
            {
                this.FileIO = new FileStream(this.gameName, FileMode.Open);
                this.SaveLevel(true, this.CurrentLevel);
                this.FileIO.Seek(0, SeekOrigin.Begin);
                this.FileIO.Write(GameData, 0, GameData.Length);
            }
            else
            {
                this.FileIO = new FileStream(this.gameName, FileMode.Create);
                this.SaveLevel(false, this.CurrentLevel);
                this.FileIO.Write(GameData, 0, GameData.Length);
            }
            
            this.FileIO.Close();
            this.FileIO.Dispose();
        }

        private void ScreenListButton_Click(object sender, EventArgs e)
        {
        }

        ///<summary>
        /// Simple Method that Reloads Data in a level without re-opening the game.
        ///</summary>
        private void ReloadLevelButton_Click(object sender, EventArgs e)
        {
            if (this.GameData != null) //Program must have a byte array of the game loaded
            {
                // Asks for confirmation first, because reloading reads the level's data from
                // GameData again into its existing LevelData object.
                if (MessageBox.Show("Are you sure that you want to Reload the Level?", "Reload Level",
                        MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    MainWindow TempWindow;

                    // Room caches are flagged for rebuilding, and the editors receive the
                    // reference again so they see the reloaded data.
                    for (ushort i = 0; i < this.MaxRoomNumber; i++)
                        this.UpdateRoomCache[i] = true;

                    this.loadLevelData();
                    TempWindow = this;
                    if (this.Window_8x8Editor != null)
                        this.Window_8x8Editor.SetMainWindowReference(ref TempWindow);
                    if (this.Window_16x16Editor != null)
                        this.Window_16x16Editor.SetMainWindowReference(ref TempWindow);
                    if (this.Window_RoomEditor != null)
                        this.Window_RoomEditor.SetMainWindowReference(ref TempWindow);
                    this.MainWindowStatusBar_Label.Text = this.LevelName[this.CurrentLevel] + " - Level Reloaded";
                }
            }
        }

        ///<summary>
        /// Shows or hides the Matrix grid.
        ///</summary>
        private void ShowMatrixGridButton_Click(object sender, EventArgs e)
        {
            // Only flips the flag and the button text. The paint handler decides which grids to
            // draw from this flag, show16x16Grid and EditingMode.
            if (this.showMatrixGrid == false)
            {
                this.showMatrixGrid = true;
                this.MatrixGridButton.Text = "Hide Matrix Grid";
            }
            else
            {
                this.showMatrixGrid = false;
                this.MatrixGridButton.Text = "Show Matrix Grid";
            }
            this.Refresh();
        }

        ///<summary>
        /// Show 16x16 Grid Button coding.
        ///</summary>
        private void Show16x16GridButton_Click(object sender, EventArgs e)
        {
            // Works like the matrix grid toggle, for the 16x16 grid.
            if (this.show16x16Grid == false)
            {
                this.show16x16Grid = true;
                this.Grid16x16Button.Text = "Hide 16x16 Grid";
            }
            else
            {
                this.show16x16Grid = false;
                this.Grid16x16Button.Text = "Show 16x16 Grid";
            }
            this.Refresh();
        }
        #endregion

        /// <summary>
        /// Disposes the designer's component container when disposing is true, then lets the base
        /// form release itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        private void MegaRobotLaboratory_Paint(object sender, PaintEventArgs p)
        {
            Graphics g = p.Graphics;
            Color bg;

            // The canvas is the client area between the bars, narrowed by the list width while the
            // list is visible. LeftShift and ToolHeight give the point where the image is drawn.
            int CanvasWidth = this.ClientSize.Width;
            int CanvasHeight = this.ClientSize.Height - this.ShortcutBar.Height - this.MenuBar.Height -
                this.MainWindowStatusBar.Height;
            int LeftShift = 0;
            int ToolHeight = this.ShortcutBar.Height + this.MenuBar.Height;

            if (this.Levels_ListBox.Visible == true)
            {
                CanvasWidth -= this.Levels_ListBox.Width;
                LeftShift += this.Levels_ListBox.Width;
            }

            bg = Color.FromArgb(0, 0, 0);
            g.Clear(bg);

            //Property Division
            CanvasWidth /= 16;
            // Rounds each size down to a multiple of 16 and then adds 16, so a width of 850
            // becomes 848 and then 864. Because the width is a multiple of 16, a row of width × 3
            // bytes is a multiple of 4 and needs no padding in a 24-bit bitmap.
            CanvasWidth *= 16;
            CanvasHeight /= 16;
            CanvasHeight *= 16;

            //And then Padding for Grid
            CanvasWidth += 16;
            CanvasHeight += 16;

            // RowLength is the byte stride of one pixel row, at three bytes per pixel.
            int RowLength = CanvasWidth * 3;

            //Begin Level Map Assembly.
            if (this.GameData != null && this.LD != null && this.LD[this.CurrentLevel] != null)
            {
                // A level is drawn only when a game is loaded and LevelData exists for the current
                // level.
                bg = Color.FromArgb(160, 180, 200);
                g.Clear(bg);

                // Writes the width to header bytes 18-19 and the height to bytes 22-23, low byte
                // first, as a 24-bit bitmap header stores them. A width of 864 gives 96 and 3.
                int NewSize = 0;
                NewSize = CanvasWidth / 256;
                this.CanvasHeader[19] = (byte)(NewSize);
                NewSize = (CanvasWidth - (NewSize * 256));
                this.CanvasHeader[18] = (byte)(NewSize);

                NewSize = CanvasHeight / 256;
                this.CanvasHeader[23] = (byte)(NewSize);
                NewSize = (CanvasHeight - (NewSize * 256));
                this.CanvasHeader[22] = (byte)(NewSize);

                MemoryStream MemBuffer = new MemoryStream();
                // The pixel array has one spare row and column beyond width × height. CopyLength
                // counts only width × height × 3 bytes, but the stream still receives the whole
                // array.
                byte[] finalbmp = new byte[((CanvasWidth + 1) * (CanvasHeight + 1) * 3)];
                int CopyLength = 0;

                // Fills every pixel with the bytes 200, 180, 160. A bitmap stores blue, green,
                // red, so this is the same colour as the (160, 180, 200) background cleared above.
                for (int i = 0; i < ((CanvasWidth + 1) * (CanvasHeight + 1) * 3); i += 3)
                {
                    finalbmp[i] = 200 ;
                    finalbmp[i + 1] = 180;
                    finalbmp[i + 2] = 160;
                }

                // Scroll ranges are 16 pixels per matrix cell in each direction. The scroll
                // handlers only repaint.
                this.hScrollBar.Maximum = 16 *
                        this.LD[this.CurrentLevel].MapMatrix[0][0][0];
                this.vScrollBar.Maximum = 16 *
                        this.LD[this.CurrentLevel].MapMatrix[0][0][1];

                // Matrix mode (3) shows the matrix grid even when showMatrixGrid is off. With both
                // grids on, the 16x16 grid is drawn first, so the matrix lines are drawn over it.
                if ((showMatrixGrid == true || this.EditingMode == 3) && show16x16Grid == false)
                    this.drawGrid(finalbmp, this.matrixGridColor, CanvasWidth, CanvasHeight, RowLength, 257, 241);
                else if ((showMatrixGrid == true || this.EditingMode == 3) && show16x16Grid == true)
                {
                    this.drawGrid(finalbmp, this._16x16GridColor, CanvasWidth, CanvasHeight, RowLength, 17, 17);
                    this.drawGrid(finalbmp, this.matrixGridColor, CanvasWidth, CanvasHeight, RowLength, 272, 255);
                }
                else if (showMatrixGrid == false && this.EditingMode != 3 && show16x16Grid == true)
                {
                    //Editing Mode Grid defeats the 16x16 Grid
                    this.drawGrid(finalbmp, this._16x16GridColor, CanvasWidth, CanvasHeight, RowLength, 17, 17);
                }

                byte xOff = 0;
                int NewPos = 0;

                // Copies the four 8x8 quarters of block 5 from Tile16x16Buffer into a column 8
                // pixels wide at the left edge. xOff cycles 0 to 7 along a row, and i / 8 picks
                // the row. Each quarter sits 8 rows below the previous one, starting at the tenth
                // row from the top, since bitmap rows are stored bottom-up.
                for (int k = 0; k < 4; k++)
                {
                    for (int i = 0; i < 64; i++)
                    {
                        NewPos = ((CanvasHeight - 10 - (k * 8) - (i / 8))
                                * RowLength) + (xOff * 3);
                        finalbmp[NewPos] = this.Tile16x16Buffer[5][k][i][0];
                        NewPos = ((CanvasHeight - 10 - (k * 8) - (i / 8))
                                * RowLength) + ((xOff * 3) + 1);
                        finalbmp[NewPos] = this.Tile16x16Buffer[5][k][i][1];
                        NewPos = ((CanvasHeight - 10 - (k * 8) - (i / 8))
                                * RowLength) + ((xOff * 3) + 2);
                        finalbmp[NewPos] = this.Tile16x16Buffer[5][k][i][2];
                        xOff++;
                        if (xOff > 7)
                            xOff = 0;
                    }
                }

                CopyLength = (this.CanvasHeader.GetLength(0))
                        + (CanvasWidth * CanvasHeight * 3);

                MemBuffer.Capacity = CopyLength;

                MemBuffer.Write(this.CanvasHeader, 0, this.CanvasHeader.GetLength(0));
                MemBuffer.Write(finalbmp, 0, finalbmp.GetLength(0));

                // Bitmap reads the header and pixels from the stream. The image and the stream are
                // disposed right after drawing.
                Bitmap result = new Bitmap(MemBuffer);
                g.DrawImage(result, LeftShift, ToolHeight, CanvasWidth, CanvasHeight);
                result.Dispose();
                MemBuffer.Dispose();
            }
            else //Mega Robot Laboratory Logo
            {
                // Without a level, the logo is drawn CanvasHeight + 132 wide and CanvasHeight
                // tall, centred horizontally, and both scroll ranges are set to 0.
                using (Image Logo = Image.FromFile("MiscData/BG.png"))
                    g.DrawImage(Logo,
                            (CanvasWidth - (CanvasHeight + 132)) / 2, ToolHeight, CanvasHeight + 132, CanvasHeight);

                this.hScrollBar.Maximum = 0;
                this.vScrollBar.Maximum = 0;
            }
        }

        private void drawLevelLayout(int CanvasWidth, int CanvasHeight)
        {
            byte Tile16x16 = 0;
            int[] NumRooms = new int[2];
            NumRooms[0] = this.LD[this.CurrentLevel].NumRooms[0];
            NumRooms[1] = this.LD[this.CurrentLevel].NumRooms[1];

            //Loops through room architechture
            for (byte i = 0; i < 2; i++)
            {
                for (ushort j = 0; j < this.LD[this.CurrentLevel].MapMatrix[0][0][1]
                        && j < CanvasWidth / 256; j++)
                {
                    for (ushort k = 0; k
                            < this.LD[this.CurrentLevel].MapMatrix[0][0][0]
                            && j < CanvasHeight / 240; k++)
                    {
                        byte HiByte = (byte)(this.LD[this.CurrentLevel].MapMatrix[1][j][k] / 256);
                        Tile16x16 = (byte)this.LD[this.CurrentLevel].MapMatrix[1][j][k];

                        if (HiByte != 255)
                        {
                            byte LoByte = Tile16x16;

                            int Room = NumRooms[i];
                        }
                    }
                }
            }
        }

        private void drawGrid(byte[] CanvasArray, byte[] GridColor, int CanvasWidth, int CanvasHeight,
                int RowLength, ushort xSpacing, ushort ySpacing)
        {
            // Draws the vertical lines: every xSpacing-th pixel of each row gets GridColor,
            // starting at column 0. A spacing of 17 puts lines at x = 0, 17 and 34, leaving 16
            // pixels between them.
            for (int i = 0; i < (CanvasHeight - 1); i++)
            {
                for (int j = 0; j < ((CanvasWidth - 1) * 3); j += (xSpacing * 3))
                {
                    CanvasArray[(i * RowLength) + j] = GridColor[0];
                    CanvasArray[(i * RowLength) + j + 1] = GridColor[1];
                    CanvasArray[(i * RowLength) + j + 2] = GridColor[2];
                }
            }

            // Draws the horizontal lines, starting at the top row (index CanvasHeight − 1 in the
            // bottom-up pixel array) and moving down every ySpacing rows. Row 0 is never drawn.
            for (int i = (CanvasHeight - 1); i > 0; i -= (ySpacing))
            {
                for (int j = 0; j < ((CanvasWidth - 1) * 3); j += 3)
                {
                    CanvasArray[(i * RowLength) + j] = GridColor[0];
                    CanvasArray[(i * RowLength) + j + 1] = GridColor[1];
                    CanvasArray[(i * RowLength) + j + 2] = GridColor[2];
                }
            }
        }

        private void saveLevelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same steps as SaveLevelButton_Click.
            if (File.Exists(this.gameName) == true)
            {
                this.FileIO = new FileStream(this.gameName, FileMode.Open);
                this.SaveLevel(true, this.CurrentLevel);
                this.FileIO.Seek(0, SeekOrigin.Begin);
                this.FileIO.Write(GameData, 0, GameData.Length);
            }
            else
            {
                this.FileIO = new FileStream(this.gameName, FileMode.Create);
                this.SaveLevel(false, this.CurrentLevel);
                this.FileIO.Write(GameData, 0, GameData.Length);
            }

            this.FileIO.Close();
            this.FileIO.Dispose();
        }

        private void hScrollBar_Scroll(object sender, ScrollEventArgs s)
        {
            this.Refresh();
        }

        private void vScrollBar_Scroll(object sender, ScrollEventArgs s)
        {
            this.Refresh();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Mega Robot Laboratory: Beta v0.63\nCreated by Meldefen",
                    "About Mega Robot Laboratory", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void Window_8x8Editor_FormClosing(Object sender, FormClosingEventArgs e)
        {
            this.Window_8x8Editor.Dispose();
            this.Window_8x8Editor = null;
        }

        private void Window_16x16Editor_FormClosing(Object sender, FormClosingEventArgs e)
        {
            this.Window_16x16Editor.Dispose();
            this.Window_16x16Editor = null;
        }

        private void Window_RoomEditor_FormClosing(Object sender, FormClosingEventArgs e)
        {
            this.Window_RoomEditor.Dispose();
            this.Window_RoomEditor = null;
        }

        private void ToolWindow_PointerLocator_FormClosing(Object sender, FormClosingEventArgs e)
        {
            this.ToolWindow_PointerLocator.Dispose();
            this.ToolWindow_PointerLocator = null;
        }

        private void pointerLocatorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Single instance kept in ToolWindow_PointerLocator, given this form after Show like
            // the editors.
            if (this.ToolWindow_PointerLocator == null)
            {
                this.ToolWindow_PointerLocator = new PointerLocator();
                this.ToolWindow_PointerLocator.Show();
                this.ToolWindow_PointerLocator.Owner = this;
                this.ToolWindow_PointerLocator.FormClosing +=
                        new FormClosingEventHandler(ToolWindow_PointerLocator_FormClosing);
                this.ToolWindow_PointerLocator.Focus();

                MainWindow TempWindow = this;
                this.ToolWindow_PointerLocator.SetMainWindowReference(ref TempWindow);
            }
            else
            {
                this.ToolWindow_PointerLocator.Focus();
            }
        }

        private void preferencesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainWindow TempWindow = this;
            // A new PreferencesWindow is created on each click and receives this form through its
            // constructor.
            PreferencesWindow w = new PreferencesWindow(ref TempWindow);

            w.Show();
            w.Owner = this;
        }

        private void SpriteEditorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainWindow TempWindow = this;
            // The sprite editor is not kept in a field, so each click opens another one.
            Sprite_Editor w = new Sprite_Editor();

            w.Show();
            w.Owner = this;
            w.SetMainWindowReference(ref TempWindow);
        }

        private void LevelPropertiesEditorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Single instance like the tile editors. Its menu item is enabled on load and disabled
            // by CloseGame.
            if (this.Window_LevelPropertiesEditor == null)
            {
                this.Window_LevelPropertiesEditor = new LevelPropertiesEditor();
                this.Window_LevelPropertiesEditor.Show();
                this.Window_LevelPropertiesEditor.Owner = this;
                this.Window_LevelPropertiesEditor.FormClosing += new FormClosingEventHandler(Window_LevelPropertiesEditor_FormClosing);
                this.Window_LevelPropertiesEditor.Activate();

                MainWindow TempWindow = this;
                this.Window_LevelPropertiesEditor.SetMainWindowReference(ref TempWindow);
            }
            else
            {
                this.Window_LevelPropertiesEditor.Focus();
            }
        }

        private void Window_LevelPropertiesEditor_FormClosing(Object sender, FormClosingEventArgs e)
        {
            this.Window_LevelPropertiesEditor.Dispose();
            this.Window_LevelPropertiesEditor = null;
        }

        /// <summary>
        /// Designer layout, run first by the constructor. It creates the bars, menus, level list,
        /// scroll bars and save option check boxes, takes texts, images and positions from the
        /// form's resources, and wires the click handlers. The palette and room tile save boxes
        /// start checked and the 8x8 tile box unchecked, which decides what SaveLevel writes.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainWindow));
            this.ShortcutBar = new System.Windows.Forms.ToolStrip();
            this.OpenButton = new System.Windows.Forms.ToolStripButton();
            this.SaveButton = new System.Windows.Forms.ToolStripButton();
            this.SaveLevelButton = new System.Windows.Forms.ToolStripButton();
            this.ReloadLevelButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.LevelListButton = new System.Windows.Forms.ToolStripButton();
            this.ScreenListButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Layer1ModeButton = new System.Windows.Forms.ToolStripButton();
            this.Layer2ModeButton = new System.Windows.Forms.ToolStripButton();
            this.SpriteModeButton = new System.Windows.Forms.ToolStripButton();
            this.MatrixModeButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.TileEditor_8x8Button = new System.Windows.Forms.ToolStripButton();
            this.TileEditor_16x16Button = new System.Windows.Forms.ToolStripButton();
            this.RoomEditorButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.MatrixGridButton = new System.Windows.Forms.ToolStripButton();
            this.Grid16x16Button = new System.Windows.Forms.ToolStripButton();
            this.MenuBar = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveGameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveLevelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.undoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.redoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.miscOptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.preferencesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editorsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LevelPropertiesEditorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TileEditor8x8ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TileEditor16x16ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RoomEditorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SpriteEditorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pointerLocatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Levels_ListBox = new System.Windows.Forms.ListBox();
            this.MainWindowStatusBar = new System.Windows.Forms.StatusStrip();
            this.MainWindowStatusBar_Label = new System.Windows.Forms.ToolStripStatusLabel();
            this.hScrollBar = new System.Windows.Forms.HScrollBar();
            this.vScrollBar = new System.Windows.Forms.VScrollBar();
            this.scrollBarCornerPanel = new System.Windows.Forms.Panel();
            this.Save8x8Tiles_CheckBox = new System.Windows.Forms.CheckBox();
            this.SaveEnabledForData_Label = new System.Windows.Forms.Label();
            this.SavePalettes_CheckBox = new System.Windows.Forms.CheckBox();
            this.SaveRoomTiles_CheckBox = new System.Windows.Forms.CheckBox();
            this.ShortcutBar.SuspendLayout();
            this.MenuBar.SuspendLayout();
            this.MainWindowStatusBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // ShortcutBar
            // 
            this.ShortcutBar.BackColor = System.Drawing.Color.FromArgb(210, 225, 245);
            this.ShortcutBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OpenButton,
            this.SaveButton,
            this.SaveLevelButton,
            this.ReloadLevelButton,
            this.toolStripSeparator2,
            this.LevelListButton,
            this.ScreenListButton,
            this.toolStripSeparator1,
            this.Layer1ModeButton,
            this.Layer2ModeButton,
            this.SpriteModeButton,
            this.MatrixModeButton,
            this.toolStripSeparator3,
            this.TileEditor_8x8Button,
            this.TileEditor_16x16Button,
            this.RoomEditorButton,
            this.toolStripSeparator4,
            this.MatrixGridButton,
            this.Grid16x16Button});
            resources.ApplyResources(this.ShortcutBar, "ShortcutBar");
            this.ShortcutBar.Name = "ShortcutBar";
            // 
            // OpenButton
            // 
            this.OpenButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.OpenButton, "OpenButton");
            this.OpenButton.Name = "OpenButton";
            this.OpenButton.Click += new System.EventHandler(this.OpenButton_Click);
            // 
            // SaveButton
            // 
            this.SaveButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.SaveButton, "SaveButton");
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // SaveLevelButton
            // 
            this.SaveLevelButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.SaveLevelButton, "SaveLevelButton");
            this.SaveLevelButton.Name = "SaveLevelButton";
            this.SaveLevelButton.Click += new System.EventHandler(this.SaveLevelButton_Click);
            // 
            // ReloadLevelButton
            // 
            this.ReloadLevelButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.ReloadLevelButton, "ReloadLevelButton");
            this.ReloadLevelButton.Name = "ReloadLevelButton";
            this.ReloadLevelButton.Click += new System.EventHandler(this.ReloadLevelButton_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // LevelListButton
            // 
            this.LevelListButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.LevelListButton, "LevelListButton");
            this.LevelListButton.Name = "LevelListButton";
            this.LevelListButton.Click += new System.EventHandler(this.LevelListButton_Click);
            // 
            // ScreenListButton
            // 
            this.ScreenListButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.ScreenListButton, "ScreenListButton");
            this.ScreenListButton.Name = "ScreenListButton";
            this.ScreenListButton.Click += new System.EventHandler(this.ScreenListButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(2, 0, 3, 0);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // Layer1ModeButton
            // 
            this.Layer1ModeButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.Layer1ModeButton, "Layer1ModeButton");
            this.Layer1ModeButton.Name = "Layer1ModeButton";
            this.Layer1ModeButton.Click += new System.EventHandler(this.Layer1ModeButton_Click);
            // 
            // Layer2ModeButton
            // 
            this.Layer2ModeButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.Layer2ModeButton, "Layer2ModeButton");
            this.Layer2ModeButton.Name = "Layer2ModeButton";
            this.Layer2ModeButton.Click += new System.EventHandler(this.Layer2ModeButton_Click);
            // 
            // SpriteModeButton
            // 
            this.SpriteModeButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.SpriteModeButton, "SpriteModeButton");
            this.SpriteModeButton.Name = "SpriteModeButton";
            this.SpriteModeButton.Click += new System.EventHandler(this.SpriteModeButton_Click);
            // 
            // MatrixModeButton
            // 
            this.MatrixModeButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.MatrixModeButton, "MatrixModeButton");
            this.MatrixModeButton.Name = "MatrixModeButton";
            this.MatrixModeButton.Click += new System.EventHandler(this.MatrixModeButton_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // TileEditor_8x8Button
            // 
            this.TileEditor_8x8Button.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.TileEditor_8x8Button, "TileEditor_8x8Button");
            this.TileEditor_8x8Button.Name = "TileEditor_8x8Button";
            this.TileEditor_8x8Button.Click += new System.EventHandler(this.TileEditor_8x8Button_Click);
            // 
            // TileEditor_16x16Button
            // 
            this.TileEditor_16x16Button.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.TileEditor_16x16Button, "TileEditor_16x16Button");
            this.TileEditor_16x16Button.Name = "TileEditor_16x16Button";
            this.TileEditor_16x16Button.Click += new System.EventHandler(this.TileEditor_16x16Button_Click);
            // 
            // RoomEditorButton
            // 
            this.RoomEditorButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.RoomEditorButton, "RoomEditorButton");
            this.RoomEditorButton.Name = "RoomEditorButton";
            this.RoomEditorButton.Click += new System.EventHandler(this.RoomEditorButton_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // MatrixGridButton
            // 
            this.MatrixGridButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.MatrixGridButton, "MatrixGridButton");
            this.MatrixGridButton.Name = "MatrixGridButton";
            this.MatrixGridButton.Click += new System.EventHandler(this.ShowMatrixGridButton_Click);
            // 
            // Grid16x16Button
            // 
            this.Grid16x16Button.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.Grid16x16Button, "Grid16x16Button");
            this.Grid16x16Button.Name = "Grid16x16Button";
            this.Grid16x16Button.Click += new System.EventHandler(this.Show16x16GridButton_Click);
            // 
            // MenuBar
            // 
            this.MenuBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem1,
            this.editorsToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem});
            resources.ApplyResources(this.MenuBar, "MenuBar");
            this.MenuBar.Name = "MenuBar";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.saveGameToolStripMenuItem,
            this.saveLevelToolStripMenuItem,
            this.closeToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            resources.ApplyResources(this.fileToolStripMenuItem, "fileToolStripMenuItem");
            this.fileToolStripMenuItem.Click += new System.EventHandler(this.fileToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            resources.ApplyResources(this.openToolStripMenuItem, "openToolStripMenuItem");
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // saveGameToolStripMenuItem
            // 
            resources.ApplyResources(this.saveGameToolStripMenuItem, "saveGameToolStripMenuItem");
            this.saveGameToolStripMenuItem.Name = "saveGameToolStripMenuItem";
            this.saveGameToolStripMenuItem.Click += new System.EventHandler(this.saveGameToolStripMenuItem_Click);
            // 
            // saveLevelToolStripMenuItem
            // 
            resources.ApplyResources(this.saveLevelToolStripMenuItem, "saveLevelToolStripMenuItem");
            this.saveLevelToolStripMenuItem.Name = "saveLevelToolStripMenuItem";
            this.saveLevelToolStripMenuItem.Click += new System.EventHandler(this.saveLevelToolStripMenuItem_Click);
            // 
            // closeToolStripMenuItem
            // 
            resources.ApplyResources(this.closeToolStripMenuItem, "closeToolStripMenuItem");
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem1
            // 
            this.editToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.undoToolStripMenuItem,
            this.redoToolStripMenuItem,
            this.copyToolStripMenuItem,
            this.pasteToolStripMenuItem,
            this.cutToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.toolStripSeparator5,
            this.miscOptionsToolStripMenuItem,
            this.toolStripSeparator6,
            this.preferencesToolStripMenuItem});
            this.editToolStripMenuItem1.Name = "editToolStripMenuItem1";
            resources.ApplyResources(this.editToolStripMenuItem1, "editToolStripMenuItem1");
            // 
            // undoToolStripMenuItem
            // 
            this.undoToolStripMenuItem.Name = "undoToolStripMenuItem";
            resources.ApplyResources(this.undoToolStripMenuItem, "undoToolStripMenuItem");
            // 
            // redoToolStripMenuItem
            // 
            this.redoToolStripMenuItem.Name = "redoToolStripMenuItem";
            resources.ApplyResources(this.redoToolStripMenuItem, "redoToolStripMenuItem");
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            resources.ApplyResources(this.copyToolStripMenuItem, "copyToolStripMenuItem");
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            resources.ApplyResources(this.pasteToolStripMenuItem, "pasteToolStripMenuItem");
            // 
            // cutToolStripMenuItem
            // 
            this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
            resources.ApplyResources(this.cutToolStripMenuItem, "cutToolStripMenuItem");
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            resources.ApplyResources(this.deleteToolStripMenuItem, "deleteToolStripMenuItem");
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // miscOptionsToolStripMenuItem
            // 
            resources.ApplyResources(this.miscOptionsToolStripMenuItem, "miscOptionsToolStripMenuItem");
            this.miscOptionsToolStripMenuItem.Name = "miscOptionsToolStripMenuItem";
            this.miscOptionsToolStripMenuItem.Click += new System.EventHandler(this.miscellaneousDataToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            // 
            // preferencesToolStripMenuItem
            // 
            this.preferencesToolStripMenuItem.Name = "preferencesToolStripMenuItem";
            resources.ApplyResources(this.preferencesToolStripMenuItem, "preferencesToolStripMenuItem");
            this.preferencesToolStripMenuItem.Click += new System.EventHandler(this.preferencesToolStripMenuItem_Click);
            // 
            // editorsToolStripMenuItem
            // 
            this.editorsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LevelPropertiesEditorToolStripMenuItem,
            this.TileEditor8x8ToolStripMenuItem,
            this.TileEditor16x16ToolStripMenuItem,
            this.RoomEditorToolStripMenuItem,
            this.SpriteEditorToolStripMenuItem});
            this.editorsToolStripMenuItem.Name = "editorsToolStripMenuItem";
            resources.ApplyResources(this.editorsToolStripMenuItem, "editorsToolStripMenuItem");
            // 
            // LevelPropertiesEditorToolStripMenuItem
            // 
            resources.ApplyResources(this.LevelPropertiesEditorToolStripMenuItem, "LevelPropertiesEditorToolStripMenuItem");
            this.LevelPropertiesEditorToolStripMenuItem.Name = "LevelPropertiesEditorToolStripMenuItem";
            this.LevelPropertiesEditorToolStripMenuItem.Click += new System.EventHandler(this.LevelPropertiesEditorToolStripMenuItem_Click);
            // 
            // TileEditor8x8ToolStripMenuItem
            // 
            resources.ApplyResources(this.TileEditor8x8ToolStripMenuItem, "TileEditor8x8ToolStripMenuItem");
            this.TileEditor8x8ToolStripMenuItem.Name = "TileEditor8x8ToolStripMenuItem";
            this.TileEditor8x8ToolStripMenuItem.Click += new System.EventHandler(this.TileEditor8x8ToolStripMenuItem_Click);
            // 
            // TileEditor16x16ToolStripMenuItem
            // 
            resources.ApplyResources(this.TileEditor16x16ToolStripMenuItem, "TileEditor16x16ToolStripMenuItem");
            this.TileEditor16x16ToolStripMenuItem.Name = "TileEditor16x16ToolStripMenuItem";
            this.TileEditor16x16ToolStripMenuItem.Click += new System.EventHandler(this.TileEditor16x16ToolStripMenuItem_Click);
            // 
            // RoomEditorToolStripMenuItem
            // 
            resources.ApplyResources(this.RoomEditorToolStripMenuItem, "RoomEditorToolStripMenuItem");
            this.RoomEditorToolStripMenuItem.Name = "RoomEditorToolStripMenuItem";
            this.RoomEditorToolStripMenuItem.Click += new System.EventHandler(this.roomEditorToolStripMenuItem_Click);
            // 
            // SpriteEditorToolStripMenuItem
            // 
            resources.ApplyResources(this.SpriteEditorToolStripMenuItem, "SpriteEditorToolStripMenuItem");
            this.SpriteEditorToolStripMenuItem.Name = "SpriteEditorToolStripMenuItem";
            this.SpriteEditorToolStripMenuItem.Click += new System.EventHandler(this.SpriteEditorToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pointerLocatorToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            resources.ApplyResources(this.toolsToolStripMenuItem, "toolsToolStripMenuItem");
            // 
            // pointerLocatorToolStripMenuItem
            // 
            resources.ApplyResources(this.pointerLocatorToolStripMenuItem, "pointerLocatorToolStripMenuItem");
            this.pointerLocatorToolStripMenuItem.Name = "pointerLocatorToolStripMenuItem";
            this.pointerLocatorToolStripMenuItem.Click += new System.EventHandler(this.pointerLocatorToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            resources.ApplyResources(this.aboutToolStripMenuItem, "aboutToolStripMenuItem");
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // Levels_ListBox
            // 
            this.Levels_ListBox.BackColor = System.Drawing.Color.FromArgb(214, 227, 241);
            this.Levels_ListBox.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.Levels_ListBox, "Levels_ListBox");
            this.Levels_ListBox.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.Levels_ListBox.FormattingEnabled = true;
            this.Levels_ListBox.Items.AddRange(new object[] {
            resources.GetString("Levels_ListBox.Items"),
            resources.GetString("Levels_ListBox.Items1"),
            resources.GetString("Levels_ListBox.Items2"),
            resources.GetString("Levels_ListBox.Items3"),
            resources.GetString("Levels_ListBox.Items4"),
            resources.GetString("Levels_ListBox.Items5"),
            resources.GetString("Levels_ListBox.Items6"),
            resources.GetString("Levels_ListBox.Items7"),
            resources.GetString("Levels_ListBox.Items8"),
            resources.GetString("Levels_ListBox.Items9"),
            resources.GetString("Levels_ListBox.Items10"),
            resources.GetString("Levels_ListBox.Items11"),
            resources.GetString("Levels_ListBox.Items12"),
            resources.GetString("Levels_ListBox.Items13"),
            resources.GetString("Levels_ListBox.Items14"),
            resources.GetString("Levels_ListBox.Items15"),
            resources.GetString("Levels_ListBox.Items16"),
            resources.GetString("Levels_ListBox.Items17"),
            resources.GetString("Levels_ListBox.Items18"),
            resources.GetString("Levels_ListBox.Items19"),
            resources.GetString("Levels_ListBox.Items20"),
            resources.GetString("Levels_ListBox.Items21"),
            resources.GetString("Levels_ListBox.Items22"),
            resources.GetString("Levels_ListBox.Items23"),
            resources.GetString("Levels_ListBox.Items24"),
            resources.GetString("Levels_ListBox.Items25"),
            resources.GetString("Levels_ListBox.Items26"),
            resources.GetString("Levels_ListBox.Items27"),
            resources.GetString("Levels_ListBox.Items28"),
            resources.GetString("Levels_ListBox.Items29"),
            resources.GetString("Levels_ListBox.Items30"),
            resources.GetString("Levels_ListBox.Items31"),
            resources.GetString("Levels_ListBox.Items32"),
            resources.GetString("Levels_ListBox.Items33"),
            resources.GetString("Levels_ListBox.Items34"),
            resources.GetString("Levels_ListBox.Items35"),
            resources.GetString("Levels_ListBox.Items36"),
            resources.GetString("Levels_ListBox.Items37"),
            resources.GetString("Levels_ListBox.Items38"),
            resources.GetString("Levels_ListBox.Items39"),
            resources.GetString("Levels_ListBox.Items40"),
            resources.GetString("Levels_ListBox.Items41"),
            resources.GetString("Levels_ListBox.Items42"),
            resources.GetString("Levels_ListBox.Items43"),
            resources.GetString("Levels_ListBox.Items44"),
            resources.GetString("Levels_ListBox.Items45"),
            resources.GetString("Levels_ListBox.Items46"),
            resources.GetString("Levels_ListBox.Items47"),
            resources.GetString("Levels_ListBox.Items48"),
            resources.GetString("Levels_ListBox.Items49"),
            resources.GetString("Levels_ListBox.Items50"),
            resources.GetString("Levels_ListBox.Items51"),
            resources.GetString("Levels_ListBox.Items52"),
            resources.GetString("Levels_ListBox.Items53"),
            resources.GetString("Levels_ListBox.Items54"),
            resources.GetString("Levels_ListBox.Items55"),
            resources.GetString("Levels_ListBox.Items56")});
            this.Levels_ListBox.Name = "Levels_ListBox";
            this.Levels_ListBox.SelectedIndexChanged += new System.EventHandler(this.Levels_ListBox_SelectedIndexChanged);
            // 
            // MainWindowStatusBar
            // 
            this.MainWindowStatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MainWindowStatusBar_Label});
            resources.ApplyResources(this.MainWindowStatusBar, "MainWindowStatusBar");
            this.MainWindowStatusBar.Name = "MainWindowStatusBar";
            // 
            // MainWindowStatusBar_Label
            // 
            this.MainWindowStatusBar_Label.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.MainWindowStatusBar_Label, "MainWindowStatusBar_Label");
            this.MainWindowStatusBar_Label.Name = "MainWindowStatusBar_Label";
            // 
            // hScrollBar
            // 
            resources.ApplyResources(this.hScrollBar, "hScrollBar");
            this.hScrollBar.LargeChange = 64;
            this.hScrollBar.Maximum = 256;
            this.hScrollBar.Name = "hScrollBar";
            this.hScrollBar.SmallChange = 8;
            // 
            // vScrollBar
            // 
            resources.ApplyResources(this.vScrollBar, "vScrollBar");
            this.vScrollBar.LargeChange = 64;
            this.vScrollBar.Maximum = 240;
            this.vScrollBar.Name = "vScrollBar";
            this.vScrollBar.SmallChange = 8;
            // 
            // scrollBarCornerPanel
            // 
            this.scrollBarCornerPanel.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            resources.ApplyResources(this.scrollBarCornerPanel, "scrollBarCornerPanel");
            this.scrollBarCornerPanel.Name = "scrollBarCornerPanel";
            // 
            // Save8x8Tiles_CheckBox
            // 
            resources.ApplyResources(this.Save8x8Tiles_CheckBox, "Save8x8Tiles_CheckBox");
            this.Save8x8Tiles_CheckBox.Name = "Save8x8Tiles_CheckBox";
            this.Save8x8Tiles_CheckBox.UseVisualStyleBackColor = true;
            // 
            // SaveEnabledForData_Label
            // 
            resources.ApplyResources(this.SaveEnabledForData_Label, "SaveEnabledForData_Label");
            this.SaveEnabledForData_Label.Name = "SaveEnabledForData_Label";
            // 
            // SavePalettes_CheckBox
            // 
            resources.ApplyResources(this.SavePalettes_CheckBox, "SavePalettes_CheckBox");
            this.SavePalettes_CheckBox.Checked = true;
            this.SavePalettes_CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SavePalettes_CheckBox.Name = "SavePalettes_CheckBox";
            this.SavePalettes_CheckBox.UseVisualStyleBackColor = true;
            // 
            // SaveRoomTiles_CheckBox
            // 
            resources.ApplyResources(this.SaveRoomTiles_CheckBox, "SaveRoomTiles_CheckBox");
            this.SaveRoomTiles_CheckBox.Checked = true;
            this.SaveRoomTiles_CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SaveRoomTiles_CheckBox.Name = "SaveRoomTiles_CheckBox";
            this.SaveRoomTiles_CheckBox.UseVisualStyleBackColor = true;
            // 
            // MainWindow
            // 
            this.AllowDrop = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(160, 180, 200);
            this.Controls.Add(this.SaveRoomTiles_CheckBox);
            this.Controls.Add(this.SavePalettes_CheckBox);
            this.Controls.Add(this.SaveEnabledForData_Label);
            this.Controls.Add(this.Save8x8Tiles_CheckBox);
            this.Controls.Add(this.scrollBarCornerPanel);
            this.Controls.Add(this.vScrollBar);
            this.Controls.Add(this.hScrollBar);
            this.Controls.Add(this.MainWindowStatusBar);
            this.Controls.Add(this.Levels_ListBox);
            this.Controls.Add(this.ShortcutBar);
            this.Controls.Add(this.MenuBar);
            this.MainMenuStrip = this.MenuBar;
            this.Name = "MainWindow";
            this.Load += new System.EventHandler(this.MegaRobotLaboratory_Load);
            this.ShortcutBar.ResumeLayout(false);
            this.ShortcutBar.PerformLayout();
            this.MenuBar.ResumeLayout(false);
            this.MenuBar.PerformLayout();
            this.MainWindowStatusBar.ResumeLayout(false);
            this.MainWindowStatusBar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

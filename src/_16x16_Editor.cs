/*
 * Edits the 256 16x16 tiles of the current level. Each tile has four 8x8 quadrants, and each
 * quadrant's palette row, flip code, layer priority and graphics number live in the shared
 * LD[CurrentLevel].Tiles16x16, plus one collision value per tile. SetMainWindowReference must run
 * before any drawing. Drawing fills GfxArray, a bottom-up blue-green-red buffer that the paint
 * handler wraps in a Bitmap, and the single-tile view has its own 64x64 buffer. Mouse drags pick
 * tiles and quadrants for the property controls, and a right click lays the 8x8 editor's selection
 * over a GfxArrayCache snapshot until it is written in. Scrolling and highlight tinting run as
 * loops that pump Application.DoEvents.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Threading;

namespace Mega_Robot_Laboratory
{
  public class _16x16_Editor : Form
  {
    /// <summary>
    /// Source of the shared level data, palettes, the other editor windows and the AutoFocus
    /// setting. It is assigned only in SetMainWindowReference, so handlers that read it must not
    /// run before that call.
    /// </summary>
    private MainWindow _MainWindow;
    private _8x8_Editor Window8x8Editor;
    private RoomEditor WindowRoomEditor;
    /// <summary>
    /// Level data shared with the main window, so every edit here changes the same arrays.
    /// Tiles16x16[tile][quadrant][field] holds field 0 the palette row, 1 the flip code (0 none, 1
    /// horizontal, 2 vertical, 3 both), 2 the layer priority and 3 the 8x8 graphics number.
    /// Collision16x16[tile] holds one collision value per tile.
    /// </summary>
    private LevelData[] LD;
    /// <summary>
    /// Per-tile 16 by 16 pixel images with three bytes per pixel, filled by Create16x16TileCache.
    /// The array object itself comes from the main window, so the images are shared with it.
    /// </summary>
    byte[][] Cache16x16Tiles;
    ushort Max16x16TileNumber;
    /// <summary>
    /// Virtual key codes of the deselect shortcut. The three arrays that follow are indexed in step
    /// with this one, one slot per key.
    /// </summary>
    int[] DeselectButton;
    /// <summary>
    /// For each key in DeselectButton, the order in which it went down (0 for the first key), or -1
    /// while it is up.
    /// </summary>
    int[] DeselectButton_ActivatedOrder;
    /// <summary>
    /// Number of listed keys now held. It is also the order number handed to the next listed key
    /// pressed.
    /// </summary>
    int DeselectButton_CurrentlyPressed;
    bool[] DeselectButton_Pressed;
    bool DeselectButton_ActivateInOrder;
    /// <summary>
    /// Indices into the level's 8x8 graphics that are picked in the 8x8 editor, stored row by row
    /// over that editor's selection width. They are drawn as the paste overlay and written into
    /// tiles with an offset of 96.
    /// </summary>
    ushort[] SelectedTilesFrom8x8Editor;
    byte CurrentLevel;
    byte SelectedPaletteRow;
    /// <summary>
    /// Index of the MegamansPalette set used for every quadrant whose palette row is 0.
    /// </summary>
    byte SelectedMegamanPalette;
    /// <summary>
    /// Screen pixels per graphic pixel on the tile sheet. The zoom buttons keep it from 1 to 8.
    /// </summary>
    private byte GfxZoom;
    /// <summary>
    /// Layout of the 256-tile sheet. Tile number = column + row * GfxPanelColumns, with just enough
    /// rows to hold all 256 tiles.
    /// </summary>
    private int GfxPanelRows;
    private int GfxPanelColumns;
    /// <summary>
    /// Pixel offset at which the canvas bitmap is drawn inside the panel, from 0 down to -15 *
    /// GfxZoom. Together with Gfx_X_Start it gives the horizontal scroll position.
    /// </summary>
    private int Gfx_X_Scroll;
    private int Gfx_Y_Scroll;
    /// <summary>
    /// First sheet column (and row, below) rendered into GfxArray. The canvas covers only the
    /// visible part of the sheet plus spare tiles.
    /// </summary>
    private int Gfx_X_Start;
    private int Gfx_Y_Start;
    /// <summary>
    /// Size of GfxArray in tiles. It can be smaller than the sheet when the window is too small to
    /// show it whole.
    /// </summary>
    int Gfx_Width;
    int Gfx_Height;
    /// <summary>
    /// Full sheet size in screen pixels, GfxPanelColumns * 16 * GfxZoom across. Used only to work
    /// out the scroll limits.
    /// </summary>
    int CanvasWidth;
    int CanvasHeight;
    /// <summary>
    /// 16x16 tile numbers under the press and the release of the last left drag. TileSelection1
    /// also picks the tile shown in the single-tile panel and read by the property controls.
    /// </summary>
    public ushort TileSelection1;
    public ushort TileSelection2;
    /// <summary>
    /// Sheet column and row of those two tiles, each clamped to the sheet.
    /// </summary>
    public ushort TileSelection1_X;
    public ushort TileSelection1_Y;
    public ushort TileSelection2_X;
    public ushort TileSelection2_Y;
    /// <summary>
    /// Number of entries in SelectedTiles: the drag rectangle less any cells past tile 255.
    /// </summary>
    public ushort NumSelectedTiles;
    /// <summary>
    /// The 8x8 graphics number shown in the tile number box, which Enter writes into the picked
    /// quadrants.
    /// </summary>
    public ushort Current8x8TileNum;
    /// <summary>
    /// Quadrant numbers 0-3 (column + row * 2) under the press and the release of a drag on the
    /// single-tile panel.
    /// </summary>
    byte Tile8x8Selection1;
    byte Tile8x8Selection2;
    byte Tile8x8Selection1_X;
    byte Tile8x8Selection1_Y;
    byte Tile8x8Selection2_X;
    byte Tile8x8Selection2_Y;
    /// <summary>
    /// How many quadrants are picked, 1, 2 or 4. This is always the length of Selected8x8Tiles
    /// after a pick.
    /// </summary>
    byte NumSelected8x8Tiles;
    /// <summary>
    /// Values a quadrant must match for the matching highlight check box to tint it. They are set
    /// from the spinners.
    /// </summary>
    ushort HighlightedTileNum;
    byte HighlightedPaletteRow;
    byte HighlightedCollisionNum;
    /// <summary>
    /// Tint added to highlighted pixels. HighlightTimedLoop cycles it through red, green and blue.
    /// </summary>
    byte Highlight_Red;
    byte Highlight_Green;
    byte Highlight_Blue;
    /// <summary>
    /// One switch per highlight condition. A quadrant is tinted when any switched-on condition
    /// holds for it.
    /// </summary>
    bool HighlightTileNum;
    bool HighlightPaletteRow;
    bool HighlightCollisionNum;
    bool HighlightHorizontalFlip;
    bool HighlightVerticalFlip;
    bool HighlightBothFlip;
    bool HighlightLayerPriority;
    bool HighlightTile;
    /// <summary>
    /// Master switch for tinting. When it is off, draw16x16TilesToCanvas skips every highlight
    /// test.
    /// </summary>
    bool ShowHighlightedProperties;
    /// <summary>
    /// Set while HighlightTimedLoop runs, so the check box handlers do not start a second loop
    /// nested inside the first.
    /// </summary>
    bool HighlightLoop_Running;
    /// <summary>
    /// Drag extent on the sheet in tiles, minus one. MouseUp sets each side only when the two
    /// columns (or rows) differ.
    /// </summary>
    ushort SelectionWidth;
    ushort SelectionHeight;
    /// <summary>
    /// Top left cell of the pasted 8x8 overlay, counted in 8x8 cells on the whole sheet, from 0 to
    /// 2 * GfxPanelColumns - 1 across.
    /// </summary>
    ushort PasteLocation_X;
    ushort PasteLocation_Y;
    ushort PasteLocation_TileNum;
    /// <summary>
    /// The 8x8 cell under the left press, tested against the overlay's rectangle to decide whether
    /// the press starts a drag.
    /// </summary>
    ushort SelectionClick_X;
    ushort SelectionClick_Y;
    /// <summary>
    /// The 8x8 cell under the mouse now (1) and at the last move (2). Their difference moves the
    /// overlay.
    /// </summary>
    ushort Cursor_X1;
    ushort Cursor_Y1;
    ushort Cursor_X2;
    ushort Cursor_Y2;
    /// <summary>
    /// Quadrant, 0-3, of the 16x16 tile in which the overlay's top left cell lies.
    /// </summary>
    byte PasteLocation_8x8TileNum;
    /// <summary>
    /// Color written by Create16x16TileCache for palette entries that hold 255.
    /// </summary>
    private byte DisabledColor_R;
    private byte DisabledColor_G;
    private byte DisabledColor_B;
    /// <summary>
    /// Constants for Create16x16TileCache: 64 pixels in an 8x8 quadrant, 8 pixels per quadrant row,
    /// and 16 pixels per cached tile row.
    /// </summary>
    ushort QuadrantSize;
    ushort QuadrantHeight;
    ushort TileHeight;
    /// <summary>
    /// The 54-byte bitmap file header copied from the main window. The paint handler writes the
    /// canvas width and height into it before each draw.
    /// </summary>
    byte[] GfxHeader;
    /// <summary>
    /// Canvas pixels at three bytes each in blue, green, red order, with rows stored bottom-up.
    /// ChangeGfxDisplaySize sizes it.
    /// </summary>
    byte[] GfxArray;
    /// <summary>
    /// Copy of GfxArray taken before the paste overlay is drawn. Moving the overlay restores the
    /// tiles under it from this copy.
    /// </summary>
    byte[] GfxArrayCache;
    /// <summary>
    /// Header for the 64x64 single-tile image: a copy of GfxHeader with its size bytes set to 64.
    /// </summary>
    byte[] SingleTileHeader;
    /// <summary>
    /// Pixels of the single-tile panel, laid out like GfxArray.
    /// </summary>
    byte[] SingleTileArray;
    byte[] H_ScrollBar_MiddleArray;
    byte[] H_ScrollBar_MiddleScaled;
    byte[] V_ScrollBar_MiddleArray;
    byte[] V_ScrollBar_MiddleScaled;
    byte[] Selected8x8Tiles;
    /// <summary>
    /// Palette sets from the main window, indexed [set][color][component]. Used for palette row 0.
    /// </summary>
    byte[][][] MegamansPalette;
    /// <summary>
    /// Two fixed graphics banks taken from the main window. [0] holds 8x8 numbers 0-95 and [1]
    /// holds numbers 1280-1535.
    /// </summary>
    byte[][][] StandardLevelGraphics;
    /// <summary>
    /// Built anew in each paint from a header plus pixels, then disposed once the Bitmap is drawn.
    /// </summary>
    MemoryStream GfxStream;
    MemoryStream SingleTileGfxStream;
    /// <summary>
    /// Image data for the scroll bar parts, read once by loadScrollBarImages and turned into
    /// Bitmaps on every scroll bar paint.
    /// </summary>
    MemoryStream H_ScrollBar_LeftEdge;
    MemoryStream H_ScrollBar_RightEdge;
    MemoryStream H_ScrollBar_Middle;
    MemoryStream H_ScrollBarMiddleScaledStream;
    MemoryStream H_ScrollBar_MiddleArrowLeft;
    MemoryStream H_ScrollBar_MiddleArrowRight;
    MemoryStream H_ScrollBar_LeftArrow;
    MemoryStream H_ScrollBar_RightArrow;
    MemoryStream V_ScrollBar_TopEdge;
    MemoryStream V_ScrollBar_BottomEdge;
    MemoryStream V_ScrollBar_Middle;
    MemoryStream V_ScrollBarMiddleScaledStream;
    MemoryStream V_ScrollBar_MiddleArrowUp;
    MemoryStream V_ScrollBar_MiddleArrowDown;
    MemoryStream V_ScrollBar_UpArrow;
    MemoryStream V_ScrollBar_DownArrow;
    /// <summary>
    /// True for the first step of a held scroll arrow. It gives that step a much longer wait before
    /// the arrow starts repeating.
    /// </summary>
    bool FirstTimeThrough;
    /// <summary>
    /// Makes the first click into a number box select all of its text. The flag is set again when
    /// the box loses focus.
    /// </summary>
    bool TileNumberTextBox_FirstClick;
    bool PaletteRowTextBox_FirstClick;
    /// <summary>
    /// Set around a call to SelectedTilesConvertInfo to step the 8x8 number up (or down) by one
    /// instead of overwriting it.
    /// </summary>
    bool TileNumberAdd;
    bool TileNumberSubtract;
    /// <summary>
    /// Set by a user click on the collision list, so that the next index change writes the
    /// collision into the tiles.
    /// </summary>
    bool CollisionListBox_Clicked;
    /// <summary>
    /// True while a pasted 8x8 overlay is shown. Most property controls are disabled for that time.
    /// </summary>
    private bool Pasted8x8Selection;
    /// <summary>
    /// True while the left button drags the overlay after a press inside it.
    /// </summary>
    private bool ClickedInPasteSelection;
    /// <summary>
    /// Which scroll arrow is held: 0 none, 1 left, 2 right, 7 up, 8 down. Setting it to 0 ends
    /// ScrollBarTimedLoop.
    /// </summary>
    byte RunScrollBarLoop;
    /// <summary>
    /// Palette row 0-3. The palette box text is always forced back to this value.
    /// </summary>
    byte PaletteTextBoxValue;
    ushort DrawTileAmt;
    /// <summary>
    /// Number of 16x16 tiles on the sheet. It is divided by the column count to get the row count.
    /// </summary>
    ushort TileCapacity;
    ushort TileSize;
    ushort TileLength;
    /// <summary>
    /// 16x16 tile numbers picked by the last drag, row by row from the rectangle's top left corner.
    /// </summary>
    ushort[] SelectedTiles;
    /// <summary>
    /// Scroll range in screen pixels: the sheet size less the panel's inner size, never below 0.
    /// </summary>
    private int H_ScrollBar_Max;
    private int V_ScrollBar_Max;
    private int H_ScrollBar_MaxDiff;
    private int V_ScrollBar_MaxDiff;
    /// <summary>
    /// Pass counter of ScrollBarTimedLoop. The loop takes a step each time the counter passes 499.
    /// </summary>
    private int ScrollBarLoop_Time;
    /// <summary>
    /// Counter of HighlightTimedLoop. Its tens digit gives the color step.
    /// </summary>
    private int HighlightLoop_Time;
    private System.ComponentModel.IContainer components;
    private Panel Tiles16x16Panel;
    private CheckBox FlipHorizontalCheckBox;
    private CheckBox FlipVerticalCheckBox;
    private Label PaletteRowLabel;
    private CheckBox LayerPriorityCheckBox;
    private Button FlipBothButton;
    private Button UnflipBothButton;
    private Label TilePanelWidthLable;
    private Label GfxZoomLabel;
    private TextBox PaletteRowTextBox;
    private Button PaletteRowDownButton;
    private Button PaletteRowUpButton;
    private Button Opacity100Button;
    private Button Opacity15Button;
    private Label OpacityLabel;
    private TrackBar TransparencyTrackBar;
    private Button TileNumberDownButton;
    private Button TileNumberUpButton;
    private TextBox TileNumberTextBox;
    private Label HighlightLabel;
    private CheckBox HighlightFlipHCheckBox;
    private CheckBox HighlightFlipVCheckBox;
    private CheckBox HighlightLayerPriorityCheckBox;
    private CheckBox HighlightPaletteRowCheckBox;
    private Label TileNumberLabel;
    private NumericUpDown HighlightTileNumberSpinner;
    private CheckBox HighlightTileNumberCheckBox;
    private CheckBox HighlightCollisionNumberCheckBox;
    private Label CollisionPropertyLabel;
    private Panel HighlightTilePropertiesPanel;
    private Button ClearPropertiesButton;
    private Button SetToAll4Button;
    private Button GfxZoomDownButton;
    private Button GfxZoomUpButton;
    private TextBox GfxZoomTextBox;
    private Button GfxDisplayWidthDownButton;
    private Button GfxDisplayWidthUpButton;
    private TextBox GfxDisplayWidthTextBox;
    private NumericUpDown HighlightPaletteRowSpinner;
    private ListBox CollisionPropertyListBox;
    private NumericUpDown HighlightCollisionNumberSpinner;
    private Panel VerticalScrollBarPanel;
    private Panel HorizontalScrollBarPanel;
    private Label label1;
    private Label label2;
    private Button HighlightPropertiesAllOffButton;
    private Label FirstSelected8x8TileNumberLabel;
    private Label NumberOfSelected8x8TilesLabel;
    private Label TileNumber16x16Label;
    private Label Selected16x16TileNumbersLabel;
    private Label NumberOfSelected16x16TilesLabel;
    private CheckBox HighlightFlipBothCheckBox;
    private CheckBox ShowHighlightPropertiesCheckBox;
    private StatusStrip _16x16EditorStatusBar;
    private ToolStripStatusLabel _16x16EditorStatusBarLabel;
    private Label label4;
    private Label label3;
    public Panel Single16x16TilePanel;

    /// <summary>
    /// Sets up the form's state and loads the scroll bar images. Nothing can be drawn until
    /// SetMainWindowReference supplies the level data, palettes and header.
    /// </summary>
    public _16x16_Editor()
    {
      InitializeComponent();

      // The below statement causes the Panels to be drawn smooothly, which prevents flickering
      if (!SystemInformation.TerminalServerSession)
      {
        // DoubleBuffered is protected on Control, so it is set through reflection on each panel.
        // It is skipped in a remote session.
        PropertyInfo aProp = typeof(Control).GetProperty("DoubleBuffered", BindingFlags.NonPublic | BindingFlags.Instance);

        aProp.SetValue(Tiles16x16Panel, true, null);
        aProp.SetValue(Single16x16TilePanel, true, null);
        aProp.SetValue(HorizontalScrollBarPanel, true, null);
        aProp.SetValue(VerticalScrollBarPanel, true, null);
      }

      // These handlers are attached here rather than in InitializeComponent, so the designer keeps
      // no record of them.
      MouseEnter += _16x16_Editor_MouseEnter;
      SizeChanged += WindowResizing;

      // The key handlers sit on the tile panel. MouseMove moves focus onto that panel, so the
      // deselect shortcut works while the mouse is over the sheet.
      Tiles16x16Panel.KeyDown += Tiles16x16Panel_KeyDown;
      Tiles16x16Panel.KeyUp += Tiles16x16Panel_KeyUp;
      Tiles16x16Panel.MouseEnter += Tiles16x16Panel_MouseEnter;
      Tiles16x16Panel.MouseMove += Tiles16x16Panel_MouseMove;
      Tiles16x16Panel.MouseDown += Tiles16x16Panel_MouseDown;
      Tiles16x16Panel.MouseUp += Tiles16x16Panel_MouseUp;

      Single16x16TilePanel.MouseDown += Single16x16TilePanel_MouseDown;
      Single16x16TilePanel.MouseUp += Single16x16TilePanel_MouseUp;

      HorizontalScrollBarPanel.MouseDown += HorizontalScrollBarPanel_MouseDown;
      HorizontalScrollBarPanel.MouseUp += HorizontalScrollBarPanel_MouseUp;

      VerticalScrollBarPanel.MouseDown += VerticalScrollBarPanel_MouseDown;
      VerticalScrollBarPanel.MouseUp += VerticalScrollBarPanel_MouseUp;

      // Palette box: KeyPress takes digits, KeyDown takes the arrow keys, and Click and Leave
      // handle select-on-first-click.
      PaletteRowTextBox.KeyPress += PaletteRowTextBox_KeyPress;
      PaletteRowTextBox.KeyDown += PaletteRowTextBox_KeyDown;
      PaletteRowTextBox.Click += PaletteRowTextBox_Click;
      PaletteRowTextBox.Leave += PaletteRowTextBox_Leave;

      TileNumberTextBox.Click += TileNumberTextBox_Click;
      TileNumberTextBox.Leave += TileNumberTextBox_Leave;
      TileNumberTextBox.KeyPress += TileNumberTextBox_KeyPress;
      TileNumberTextBox.KeyDown += TileNumberTextBox_KeyDown;

      // The property boxes act on Click rather than CheckedChanged. Code that sets Checked to show
      // a tile's state therefore writes nothing back.
      FlipHorizontalCheckBox.Click += FlipHorizontalCheckBox_Click;
      FlipVerticalCheckBox.Click += FlipVerticalCheckBox_Click;
      LayerPriorityCheckBox.Click += LayerPriorityCheckBox_Click;

      // The list click only arms CollisionListBox_Clicked. The write happens in
      // SelectedIndexChanged.
      CollisionPropertyListBox.Click += CollisionPropertyListBox_Click;

      HighlightTilePropertiesPanel.MouseEnter += HighlightTilePropertiesPanel_MouseEnter;

      DrawTileAmt = 256;

      // The sheet always holds 256 tiles. GfxDisplayWidthTextBox_TextChanged divides this by the
      // column count.
      TileCapacity = 256;

      DeselectButton = new int[2] { 17, 68 }; // 17 is Ctrl and 68 is D, in a virtual key itemization
      DeselectButton_Pressed = new bool[2];
      // -1 marks a key as up, and order numbers start at 0, as SetButtonDownOrUp and
      // CheckIfButtonIsEnabled expect.
      DeselectButton_ActivatedOrder = new int[2];
      DeselectButton_ActivatedOrder[0] = -1;
      DeselectButton_ActivatedOrder[1] = -1;
      DeselectButton_Pressed[0] = false;
      DeselectButton_Pressed[1] = false;
      // In ordered mode the shortcut counts only when the first key listed, Ctrl, went down before
      // D.
      DeselectButton_ActivateInOrder = true;
      DeselectButton_CurrentlyPressed = 0;

      // The sheet starts at 16 by 16 tiles and zoom 1. That fits the designer's 260-pixel panel:
      // 16 * 16 + 4 border pixels.
      GfxPanelColumns = 16;
      GfxPanelRows = 16;

      Gfx_Width = 16;
      Gfx_Height = 16;

      GfxZoom = 1;

      // Example: 16 tiles * 16 pixels * zoom 1 = 256 pixels each way.
      CanvasWidth = Gfx_Width * 16 * GfxZoom;
      CanvasHeight = Gfx_Height * 16 * GfxZoom;

      // A 16x16 tile has 256 pixels in rows of 16. Create16x16TileCache uses half of TileSize to
      // reach the upper half of a tile.
      TileSize = 256;
      TileLength = 16;

      QuadrantSize = 0x40; // 64
      QuadrantHeight = 0x8; // 8
      TileHeight = 0x10; // 16

      DisabledColor_R = 0x00; // 0
      DisabledColor_G = 0x00; // 0
      DisabledColor_B = 0x00; // 0
      // These first limits use the designer panel size. ChangeGfxDisplaySize recomputes them once
      // the panel is fitted to the window.
      H_ScrollBar_Max = CanvasWidth - (Tiles16x16Panel.Width - 4);
      V_ScrollBar_Max = CanvasHeight - (Tiles16x16Panel.Height - 4);
      H_ScrollBar_MaxDiff = CanvasWidth - H_ScrollBar_Max;
      V_ScrollBar_MaxDiff = CanvasHeight - V_ScrollBar_Max;
      RunScrollBarLoop = 0;
      ScrollBarLoop_Time = 0;
      FirstTimeThrough = true;

      TileSelection1 = 0;
      Tile8x8Selection1 = 0x00; // 0
      Tile8x8Selection2 = 0x00; // 0
      Tile8x8Selection1_X = 0x00; // 0
      Tile8x8Selection1_Y = 0x00; // 0
      Tile8x8Selection2_X = 0x00; // 0
      Tile8x8Selection2_Y = 0x00; // 0
      // One tile and one quadrant, tile 0 quadrant 0, start picked, matching the one-element
      // arrays made below.
      NumSelectedTiles = 1;
      NumSelected8x8Tiles = 1;

      SelectionWidth = 0;
      SelectionHeight = 0;
      PasteLocation_X = 0;
      PasteLocation_Y = 0;
      PasteLocation_TileNum = 0;
      PasteLocation_8x8TileNum = 0;
      Pasted8x8Selection = false;
      SelectionClick_X = 0;
      SelectionClick_Y = 0;
      ClickedInPasteSelection = false;

      HighlightedTileNum = 0;
      HighlightedPaletteRow = 0;
      HighlightedCollisionNum = 0;
      HighlightTileNum = false;
      HighlightPaletteRow = false;
      HighlightCollisionNum = false;
      HighlightHorizontalFlip = false;
      HighlightVerticalFlip = false;
      HighlightBothFlip = false;
      HighlightHorizontalFlip = false;
      HighlightVerticalFlip = false;
      HighlightLayerPriority = false;
      HighlightTile = false;
      ShowHighlightedProperties = true;
      // The designer already checks this box, so assigning true raises no CheckedChanged and
      // starts no highlight loop here.
      ShowHighlightPropertiesCheckBox.Checked = true;

      Cursor_X1 = Cursor_Y1 = Cursor_X2 = Cursor_Y2 = 0;

      TileNumberTextBox_FirstClick = true;
      PaletteRowTextBox_FirstClick = true;
      CollisionListBox_Clicked = false;
      TileNumberAdd = false;
      TileNumberSubtract = false;

      // 64 * 64 pixels at three bytes each for the single-tile panel.
      SingleTileArray = new byte[64 * 64 * 3];
      SelectedTiles = new ushort[1] { 0 };
      Selected8x8Tiles = new byte[1] { 0 };
      // Reads the scroll bar images from disk. A missing file makes FileStream throw, which stops
      // construction of the form.
      loadScrollBarImages();

    }

    private void _16x16_Editor_Load(object sender, EventArgs e)
    {

    }
    //--------------------------------------------------------------------------------------------------------------------------------------------- 
    private void WindowResizing(Object sender, EventArgs e)
    {
      // Resize the panels to fit the window width and height, then draw the gfx inside it, consistenty updating it with every size change

      ResizeGfxPanelAndRelocateScrollbars();
    } // End Method -----------------------------------------------------------------------------------------------------------------------------
    /// <summary>
    /// Records the key. Once Ctrl and then D are both held, a shown paste overlay is dropped.
    /// </summary>
    private void Tiles16x16Panel_KeyDown(Object sender, KeyEventArgs k)
    {
      int Key = k.KeyValue;
      SetButtonDownOrUp(ref Key, ref DeselectButton, ref DeselectButton_ActivatedOrder, ref DeselectButton_Pressed, true, ref DeselectButton_CurrentlyPressed);
      if (CheckIfButtonIsEnabled(ref DeselectButton_Pressed, ref DeselectButton_ActivatedOrder, ref DeselectButton_ActivateInOrder))
      {
        // Disable 8x8 Tile Selection

        if (Pasted8x8Selection)
        {
          // Dropping the overlay also writes the pasted 8x8 tiles into the 16x16 tiles and
          // redraws, so the shortcut commits the paste.
          Disable8x8TilePasteSelection();
        } // End if

      } // End if
    }
    private void Tiles16x16Panel_KeyUp(Object sender, KeyEventArgs k)
    {
      int Key = k.KeyValue;
      // Releasing either key clears its press and order, so the shortcut needs a fresh Ctrl then
      // D.
      SetButtonDownOrUp(ref Key, ref DeselectButton, ref DeselectButton_ActivatedOrder, ref DeselectButton_Pressed, false, ref DeselectButton_CurrentlyPressed);
    }
    //--------------------------------------------------------------------------------------------------------------------------------------------- 
    /// <summary>
    /// NOTICE: Special notice about the parameter Key, when calling this method, 
    /// it must be a reference to a variable that has the value of the virtual key code, 
    /// not a key code from the list of constants.
    /// </summary>
    private void SetButtonDownOrUp(ref int Key, ref int[] Buttons, ref int[] ButtonOrder, ref bool[] Button_Pressed, bool ButtonState, ref int CurrentlyPressed)
    {
      // A press marks a listed key as down and hands it the next order number, but only if it was
      // up, so key auto-repeat changes nothing. A release clears both. Example: Ctrl down gives
      // order 0 and count 1, then D down gives order 1 and count 2. Releasing Ctrl sets its order
      // to -1 and the count to 1.
      int i = 0;

      if (ButtonState) // Set button states to down
      {
        for (; i < Buttons.Length; i++)
        {
          if (!Button_Pressed[i] && Key == Buttons[i])
          {
            Button_Pressed[i] = true;

            if (ButtonOrder[i] == -1)
            {
              ButtonOrder[i] = CurrentlyPressed;

              // The count never goes past the number of listed keys and never drops below 0.
              if (CurrentlyPressed < Buttons.Length)
                CurrentlyPressed++;

            } // End if

          } // End if

        } // End for

      } // End if
      else // (!ButtonState) // Set button states to up
      {
        for (; i < Buttons.Length; i++)
        {
          if (Key == Buttons[i])
          {
            Button_Pressed[i] = false;

            if (ButtonOrder[i] != -1)
            {
              ButtonOrder[i] = -1;

              if (CurrentlyPressed > 0)
                CurrentlyPressed--;

            } // End if

          } // End if

        } // End for

      } // End Else

    } // End Method

    //--------------------------------------------------------------------------------------------------------------------------------------------- 
    /// <summary>
    /// This method checks if buttons are enabled, and should act on other objects.
    /// The buttons are checked consecutively in order of being pressed down, if
    /// the buttons are enabled to be checked in order.
    /// Otherwise they are all checked.
    /// </summary>
    private bool CheckIfButtonIsEnabled(ref bool[] Button_Pressed, ref int[] ButtonOrder, ref bool ButtonsActivatedInOrder)
    {
      // Returns true only if every listed key is held and, in ordered mode, key i went down i-th.
      // Example: Ctrl then D gives orders 0 and 1, so the result is true. D then Ctrl gives orders
      // 1 and 0, so it is false.
      int i = 0;
      bool ButtonPressed = false;

      for (; i < Button_Pressed.Length; i++)
      {
        if (!ButtonsActivatedInOrder) // buttons do not need to be in order to check
        {
          if (Button_Pressed[i])
          {
            ButtonPressed = true;
          } // End if
          else // (Button_Pressed[i] == false)
          {
            // Setting i to the length ends the loop at the first key that fails, with false as the
            // result.
            i = Button_Pressed.Length;
            ButtonPressed = false;
          } // End else
        } // End if
        else // (ButtonsActivatedInOrder) // buttons must be in order to check
        {
          if (Button_Pressed[i] && ButtonOrder[i] == i)
          {
            ButtonPressed = true;
          } // End if
          else // (Button_Pressed[i] == false || ButtonOrder[i] != i)
          {
            i = Button_Pressed.Length;
            ButtonPressed = false;
          } // End else
        } // End else
      } // End for

      return ButtonPressed;

    } // End Method

    #region The Huge Ol' "Drawing Method" Part0
    //--------------------------------------------------------------------------------------------------------------------------------------------- 
    void CreateGfxArrayCache()
    {
      // Snapshots the canvas as drawn so far. Callers take it after drawing the tiles and before
      // drawing the paste overlay on top.
      GfxArrayCache = new byte[GfxArray.Length];

      for (int i = 0; i < GfxArray.Length; i++)
      {
        GfxArrayCache[i] = GfxArray[i];
      } // End for
    } // End Method -----------------------------------------------------------------------------------------------------------------------------

    //--------------------------------------------------------------------------------------------------------------------------------------------- 
    void LoadFromGfxArrayCache()
    {
      // Restores the snapshot. It has to be taken after the last change of canvas size, because
      // both arrays must have the same length.
      for (int i = 0; i < GfxArray.Length; i++)
      {
        GfxArray[i] = GfxArrayCache[i];
      } // End for
    } // End Method -----------------------------------------------------------------------------------------------------------------------------

    /// <summary>
    /// Fits the tile panel to the window and the sheet, moves the scroll bars beside it, rebuilds
    /// the canvas buffer and redraws. Scrolling is first reset to the top left, because the old
    /// offsets may not fit the new layout.
    /// </summary>
    private void ResizeGfxPanelAndRelocateScrollbars()
    {
      Gfx_X_Start = 0;
      Gfx_X_Scroll = 0;
      Gfx_Y_Start = 0;
      Gfx_Y_Scroll = 0;
      // For the width, the 22 spare pixels are the 4 border pixels plus 18 for the vertical scroll
      // bar. If the sheet does not fit, the panel is cut to a multiple of the zoom, and the canvas
      // gets two spare columns for partly shown tiles during scrolling. Example: client width 458,
      // panel at x 179, zoom 2, 16 columns: 512 > 257. Then (458 - 179 - 18) / 2 = 130, less one
      // is 129, times 2 is 258. The panel becomes 262 wide, and Gfx_Width = 262 / 16 / 2 + 2 = 10.
      if (GfxPanelColumns * 16 * GfxZoom > ClientSize.Width - Tiles16x16Panel.Location.X - 4 - 18)
      {
        int TempInt1 = ClientSize.Width - (Tiles16x16Panel.Location.X) - 18;
        TempInt1 = TempInt1 / GfxZoom;
        TempInt1--;
        TempInt1 *= GfxZoom;
        Tiles16x16Panel.Width = TempInt1 + 4;
        Gfx_Width = (Tiles16x16Panel.Width / 16) / GfxZoom + 2;
      } // End if
      else
      {
        // Otherwise the panel wraps the sheet exactly. At zoom 1 and 16 columns it is 16 * 16 + 4
        // = 260 pixels wide, with Gfx_Width 16.
        Tiles16x16Panel.Width = GfxPanelColumns * (16 * GfxZoom) + 4;
        Gfx_Width = (Tiles16x16Panel.Width / 16) / GfxZoom;
      } // End else
      // Height follows the same rule. When the sheet is cut, the status bar's height is also taken
      // off.
      if (GfxPanelRows * 16 * GfxZoom > ClientSize.Height - Tiles16x16Panel.Location.Y - 4 - 18)
      {
        int TempInt1 = ClientSize.Height - Tiles16x16Panel.Location.Y - 18;
        TempInt1 = TempInt1 / GfxZoom;
        Gfx_Height = TempInt1 / 16 + 1;
        TempInt1--;
        TempInt1 *= GfxZoom;
        Tiles16x16Panel.Height = TempInt1 + 4 - _16x16EditorStatusBar.Height;
        Gfx_Height = (Tiles16x16Panel.Height / 16) / GfxZoom + 2;
      } // End if
      else
      {
        Tiles16x16Panel.Height = (GfxPanelRows * (16 * GfxZoom)) + 4;
        Gfx_Height = (Tiles16x16Panel.Height / 16) / GfxZoom;
      } // End else

      // The scroll bar panels sit one pixel below and one pixel to the right of the tile panel and
      // take its length.
      HorizontalScrollBarPanel.Location = new Point(Tiles16x16Panel.Location.X, Tiles16x16Panel.Location.Y + Tiles16x16Panel.Height + 1);
      VerticalScrollBarPanel.Location = new Point(Tiles16x16Panel.Location.X + Tiles16x16Panel.Width + 1, Tiles16x16Panel.Location.Y);
      HorizontalScrollBarPanel.Width = Tiles16x16Panel.Width;
      VerticalScrollBarPanel.Height = Tiles16x16Panel.Height;

      HorizontalScrollBarPanel.Refresh();
      VerticalScrollBarPanel.Refresh();

      // The buffer must be resized before drawing, because the draw methods index GfxArray by the
      // new Gfx_Width and Gfx_Height.
      ChangeGfxDisplaySize();
      draw16x16TilesToCanvas();
      Tiles16x16Panel.Refresh();

    }
    #endregion Drawing Part0


    #region The Huge Ol' "Drawing Method" Part1
    /// <summary>
    /// Wraps the canvas in a bitmap file held in memory and draws it at the scroll offset.
    /// </summary>
    private void Tiles16x16Panel_Paint(Object sender, PaintEventArgs p)
    {
      Graphics g = p.Graphics;
      int TempInt1 = 0;

      // Writes the canvas size into the header as low and high bytes: width in bytes 18 and 19,
      // height in bytes 22 and 23. Example: 10 tiles at zoom 2 are 320 pixels, giving high byte 1
      // and low byte 64.
      TempInt1 = ((Gfx_Width * 16) * GfxZoom) / 256;
      GfxHeader[19] = (byte)(TempInt1);
      TempInt1 = ((Gfx_Width * 16) * GfxZoom) - TempInt1 * 256;
      GfxHeader[18] = (byte)(TempInt1);
      TempInt1 = ((Gfx_Height * 16) * GfxZoom) / 256;
      GfxHeader[23] = (byte)(TempInt1);
      TempInt1 = ((Gfx_Height * 16) * GfxZoom) - TempInt1 * 256;
      GfxHeader[22] = (byte)(TempInt1);

      GfxStream = new MemoryStream();
      GfxStream.Capacity = GfxHeader.Length + GfxArray.Length;
      GfxStream.Write(GfxHeader, 0, GfxHeader.GetLength(0));
      GfxStream.Write(GfxArray, 0, GfxArray.GetLength(0));

      // The Bitmap reads the header and the pixels from the stream. Both are disposed once the
      // image is drawn.
      Bitmap Img = new Bitmap(GfxStream);
      // Gfx_X_Scroll and Gfx_Y_Scroll are zero or negative, so the image is shifted left and up by
      // part of a tile.
      g.DrawImage(Img, Gfx_X_Scroll, Gfx_Y_Scroll, (Gfx_Width * 16) * GfxZoom, (Gfx_Height * 16) * GfxZoom);
      Img.Dispose();
      GfxStream.Dispose();

    }

    /// <summary>
    /// Moves the paste overlay while it is dragged, one 8x8 cell at a time.
    /// </summary>
    private void Tiles16x16Panel_MouseMove(Object sender, MouseEventArgs m)
    {
      // When the form itself holds focus, focus passes to the tile panel so its key handlers
      // receive the deselect shortcut.
      if (!Tiles16x16Panel.Focused && this.Focused)
      {
        Tiles16x16Panel.Focus();
      } // End if

      // If the Left Mouse Button is Being Held Down and the Pasted8x8Selection is True
      // and the click was in the selection area, change the Pasted8x8Selection by 
      // the required amount
      if (m.Button == MouseButtons.Left && Pasted8x8Selection && ClickedInPasteSelection)
      {
        // Maps the mouse position to an 8x8 cell on the whole sheet. It adds the scrolled-past
        // pixels, Gfx_X_Start tiles of 16 * GfxZoom less the negative offset, then divides by 8 *
        // GfxZoom. Example: zoom 2, start 3, offset -10 and x 50 give (50 + 96 + 10) / 16 = 9.
        Cursor_X1 = (ushort)((m.X + (Gfx_X_Start * 16 * GfxZoom - Gfx_X_Scroll)) / (8 * GfxZoom));
        Cursor_Y1 = (ushort)((m.Y + (Gfx_Y_Start * 16 * GfxZoom - Gfx_Y_Scroll)) / (8 * GfxZoom));

        if (Cursor_X1 != Cursor_X2 || Cursor_Y1 != Cursor_Y2)
        {
          if (Cursor_X1 != Cursor_X2)
          {
            // On a move left, the difference wraps as a ushort and adding it wraps back, so the
            // location drops by the right amount.
            PasteLocation_X += (ushort)(Cursor_X1 - Cursor_X2);
          } // End if

          if (Cursor_Y1 != Cursor_Y2)
          {
            PasteLocation_Y += (ushort)(Cursor_Y1 - Cursor_Y2);
          } // End if

          // The tiles under the old overlay position are restored from the snapshot before the
          // overlay is drawn at its new one.
          LoadFromGfxArrayCache();

          draw8x8TilesToCanvas(ref SelectedTilesFrom8x8Editor);

          Tiles16x16Panel.Refresh();
        } // End if

        // Stored after every move, so the next move is measured from this point.
        Cursor_X2 = (ushort)((m.X + (Gfx_X_Start * 16 * GfxZoom - Gfx_X_Scroll)) / (8 * GfxZoom));
        Cursor_Y2 = (ushort)((m.Y + (Gfx_Y_Start * 16 * GfxZoom - Gfx_Y_Scroll)) / (8 * GfxZoom));

      } // End if

    } // End Method -----------------------------------------------------------------------------------------------------------------------------

    //--------------------------------------------------------------------------------------------------------------------------------------------- 
    private void Tiles16x16Panel_MouseDown(Object sender, MouseEventArgs m)
    {
      #region Left Mouse Button Code
      if (m.Button == MouseButtons.Left) // This is needed to check if the mouse moved while the left button is down
      {
        // A press inside a shown overlay starts a drag. A press outside writes the overlay into
        // the tiles, and since the flag is then clear, the same press starts a new tile pick.
        ClickedInPasteSelection = false;

        // If Left Mouse Button is down and the Pasted8x8Selection is True
        // and the click was in the selection area, change the Pasted8x8Selection by 
        // the required amount
        if (Pasted8x8Selection)
        {
          // Same cell mapping as MouseMove. The overlay's size comes from the 8x8 editor's
          // selection.
          SelectionClick_X = (ushort)((m.X + (Gfx_X_Start * 16 * GfxZoom - Gfx_X_Scroll)) / (8 * GfxZoom));
          SelectionClick_Y = (ushort)((m.Y + (Gfx_Y_Start * 16 * GfxZoom - Gfx_Y_Scroll)) / (8 * GfxZoom));

          if (SelectionClick_X >= PasteLocation_X && SelectionClick_X < (PasteLocation_X + Window8x8Editor.SelectionWidth) &&
           SelectionClick_Y >= PasteLocation_Y && SelectionClick_Y < (PasteLocation_Y + Window8x8Editor.SelectionHeight))
          {
            ClickedInPasteSelection = true;

            Cursor_X2 = (ushort)((m.X + (Gfx_X_Start * 16 * GfxZoom - Gfx_X_Scroll)) / (8 * GfxZoom));
            Cursor_Y2 = (ushort)((m.Y + (Gfx_Y_Start * 16 * GfxZoom - Gfx_Y_Scroll)) / (8 * GfxZoom));
          } // End if
          else // (SelectionClick_X < PasteLocation_X || SelectionClick_X >= (PasteLocation_X + Window8x8Editor.SelectionWidth) ||
               //  SelectionClick_Y < PasteLocation_Y || SelectionClick_Y >= (PasteLocation_Y + Window8x8Editor.SelectionHeight))
          {
            Disable8x8TilePasteSelection();
          } // End Else
        } // End if

        if (!Pasted8x8Selection && !ClickedInPasteSelection)
        {
          // Maps the mouse position to a 16x16 tile column, clamped to the last column.
          TileSelection1_X = (ushort)((m.X + (Gfx_X_Start * 16 * GfxZoom - Gfx_X_Scroll)) / (16 * GfxZoom));
          if (TileSelection1_X >= GfxPanelColumns)
          {
            TileSelection1_X = (ushort)(GfxPanelColumns - 1);
          } // End if
          TileSelection1_Y = (ushort)((m.Y + (Gfx_Y_Start * 16 * GfxZoom - Gfx_Y_Scroll)) / (16 * GfxZoom));
          if (TileSelection1_Y >= GfxPanelRows)
          {
            TileSelection1_Y = (ushort)(GfxPanelRows - 1);
          } // End if
          TileSelection1 = (ushort)(TileSelection1_X + (TileSelection1_Y * GfxPanelColumns));
          // A press on the empty cells after tile 255 on a short last row is moved onto tile 255.
          if (TileSelection1 > 255)
          {
            TileSelection1 = 255;
            // Example: with 10 columns, 255 / 10 = 25 gives row 25, and 255 - 250 gives column 5.
            TileSelection1_Y = (ushort)(255 / GfxPanelColumns);
            TileSelection1_X = (ushort)(255 - (TileSelection1_Y * GfxPanelColumns));
          } // End if

        } // End if
      } // End if
      #endregion Left Mouse Button Code
    } // End Method -----------------------------------------------------------------------------------------------------------------------------

    //--------------------------------------------------------------------------------------------------------------------------------------------- 
    private void Tiles16x16Panel_MouseUp(Object sender, MouseEventArgs m)
    {
      #region Left Mouse Button Code
      if (m.Button == MouseButtons.Left) // This is needed to check if the mouse moved while the left button is down
      {
        if (!Pasted8x8Selection && !ClickedInPasteSelection)
        {
          // Maps the release point to a tile. A release left of or above the panel counts as
          // column or row 0, and one past the sheet counts as the last column or row.
          TileSelection2_X = (ushort)((m.X + (Gfx_X_Start * 16 * GfxZoom - Gfx_X_Scroll)) / (16 * GfxZoom));
          if (TileSelection2_X >= GfxPanelColumns)
          {
            TileSelection2_X = (ushort)(GfxPanelColumns - 1);
          } // End if
          if (m.X < 0)
          {
            TileSelection2_X = 0;
          } // End if

          TileSelection2_Y = (ushort)((m.Y + (Gfx_Y_Start * 16 * GfxZoom - Gfx_Y_Scroll)) / (16 * GfxZoom));
          if (TileSelection2_Y >= GfxPanelRows)
          {
            TileSelection2_Y = (ushort)(GfxPanelRows - 1);
          } // End if
          if (m.Y < 0)
          {
            TileSelection2_Y = 0;
          } // End if

          TileSelection2 = (ushort)(TileSelection2_X + (TileSelection2_Y * GfxPanelColumns));
          if (TileSelection2 > 255)
          {
            TileSelection2 = 255;
            TileSelection2_Y = (ushort)(255 / GfxPanelColumns);
            TileSelection2_X = (ushort)(255 - (TileSelection2_Y * GfxPanelColumns));
          } // End if

          // The count is the width times the height of the drag rectangle, each side inclusive,
          // starting from 1 for a single column.
          NumSelectedTiles = 1;
          if (TileSelection1_X < TileSelection2_X)
          {
            NumSelectedTiles = (ushort)(TileSelection2_X + 1 - TileSelection1_X);
            SelectionWidth = (ushort)(TileSelection2_X - TileSelection1_X);
          }
          else if (TileSelection1_X > TileSelection2_X)
          {
            NumSelectedTiles = (ushort)(TileSelection1_X + 1 - TileSelection2_X);
            SelectionWidth = (ushort)(TileSelection1_X - TileSelection2_X);
          }

          if (TileSelection1_Y < TileSelection2_Y)
          {
            NumSelectedTiles *= (ushort)(TileSelection2_Y + 1 - TileSelection1_Y);
            // A rectangle that reaches past tile 255 on the last row loses the empty cells there.
            // Example: 10 columns, a drag from (0, 24) to (9, 25) covers 10 * 2 = 20 cells, and 10
            // * 25 + 9 - 255 = 4 of them are empty, leaving 16.
            if (TileSelection1_X < TileSelection2_X && GfxPanelColumns * TileSelection2_Y + TileSelection2_X > 255)
            {
              NumSelectedTiles -= (ushort)(GfxPanelColumns * TileSelection2_Y + TileSelection2_X - 255);
            } // End if
            SelectionHeight = (ushort)(TileSelection2_Y - TileSelection1_Y);
          }
          else if (TileSelection1_Y > TileSelection2_Y)
          {
            NumSelectedTiles *= (ushort)(TileSelection1_Y + 1 - TileSelection2_Y);
            if (TileSelection1_X > TileSelection2_X && GfxPanelColumns * TileSelection2_Y + TileSelection1_X > 255)
            {
              NumSelectedTiles -= (ushort)(GfxPanelColumns * TileSelection2_Y + TileSelection1_X - 255);
            } // End if
            SelectionHeight = (ushort)(TileSelection1_Y - TileSelection2_Y);
          }

          // At most all 256 tiles.
          if (NumSelectedTiles > 256)
          {
            NumSelectedTiles = 256;
          } // End if

          // SelectedTiles always holds exactly NumSelectedTiles entries, as FillSelectedTilesArray
          // and the property writers expect.
          if (SelectedTiles.Length != NumSelectedTiles)
          {
            Array.Resize(ref SelectedTiles, NumSelectedTiles);
          } // End if

          FillSelectedTilesArray();

          if (NumSelectedTiles == 1)
          {
            TileNumber16x16Label.Text = "16x16 Tile # :";
            Selected16x16TileNumbersLabel.Text = SelectedTiles[0].ToString();
            NumberOfSelected16x16TilesLabel.Text = "# Selected 1";
          }
          else if (NumSelectedTiles > 1)
          {
            TileNumber16x16Label.Text = "16x16 Tiles :";
            // B and E show the tile numbers where the drag began and where it ended.
            Selected16x16TileNumbersLabel.Text = "B: " + TileSelection1 + "   E: " + TileSelection2;
            NumberOfSelected16x16TilesLabel.Text = "# Selected " + NumSelectedTiles;
          }

          // The controls show the values of tile TileSelection1 and its picked quadrant. The
          // collision set here cannot write back, since no list click armed it.
          CollisionPropertyListBox.SelectedIndex = LD[CurrentLevel].Collision16x16[TileSelection1];
          setControlValuesCorrespondingToSelected8x8Tiles();
          drawSingle16x16Tile_ToSingle16x16TilePanel();
          Single16x16TilePanel.Refresh();
        } // End if

        ClickedInPasteSelection = false;

      } // End if
      #endregion Left Mouse Button Code
      #region Right Mouse Button Code
      // A right click takes the 8x8 editor's current selection and shows it as an overlay at the
      // clicked 8x8 cell. An overlay already shown is written into the tiles at its old place
      // first.
      if (m.Button == MouseButtons.Right && Window8x8Editor != null)
      {
        SelectedTilesFrom8x8Editor = Window8x8Editor.SelectedTiles;

        if (Pasted8x8Selection) // Save pasted tiles into the 16x16
        {
          WritePasted8x8Tiles_Into16x16Tiles();
          draw16x16TilesToCanvas();
        } // End if

        // PasteLocation_X is 0-31 for a full screen
        // PasteLocation_Y is 0-31 for a full screen
        PasteLocation_X = (ushort)((m.X - Gfx_X_Scroll) / (8 * GfxZoom) + (Gfx_X_Start * 2));
        // The location is clamped to the sheet's 2 * GfxPanelColumns cells across, and to 0 when
        // the release is left of the panel.
        if (PasteLocation_X >= GfxPanelColumns * 2)
        {
          PasteLocation_X = (ushort)(GfxPanelColumns * 2 - 1);
        } // End if
        if (m.X < 0)
        {
          PasteLocation_X = 0;
        } // End if

        PasteLocation_Y = (ushort)((m.Y - Gfx_Y_Scroll) / (8 * GfxZoom) + (Gfx_Y_Start * 2));
        if (PasteLocation_Y >= GfxPanelRows * 2)
        {
          PasteLocation_Y = (ushort)(GfxPanelRows * 2 - 1);
        } // End if
        if (m.Y < 0)
        {
          PasteLocation_Y = 0;
        } // End if

        // Cells past 1023 are beyond the 1024 cells of 256 tiles and are moved to the last cell.
        // Example: 16 columns give Y = 1024 / 32 - 1 = 31 and X = 1023 - 31 * 32 = 31.
        PasteLocation_TileNum = (ushort)(PasteLocation_X + (PasteLocation_Y * (GfxPanelColumns * 2)));
        if (PasteLocation_TileNum > 1023)
        {
          PasteLocation_TileNum = 1023;
          PasteLocation_Y = (ushort)(1024 / (GfxPanelColumns * 2) - 1);
          PasteLocation_X = (ushort)(1023 - (PasteLocation_Y * (GfxPanelColumns * 2)));

        } // End if

        byte TempByte1 = 0;

        // The quadrant of the cell is X % 2 plus 2 * (Y % 2). Example: X 5 and Y 3 give 1 + 2 = 3.
        PasteLocation_8x8TileNum = (byte)(PasteLocation_X / 2);
        PasteLocation_8x8TileNum *= 2; // To produce the highest even integer
        PasteLocation_8x8TileNum = (byte)((byte)(PasteLocation_X) - PasteLocation_8x8TileNum);

        TempByte1 = (byte)((byte)(PasteLocation_Y / 2) * 2);
        TempByte1 = (byte)((byte)(PasteLocation_Y - TempByte1) * 2);
        PasteLocation_8x8TileNum += TempByte1;

        // The tiles are redrawn without the old overlay. The snapshot below is taken from this
        // clean canvas.
        draw16x16TilesToCanvas();
        Tiles16x16Panel.Refresh();

        // An empty 8x8 selection leaves no overlay, and the controls stay enabled.
        if (Window8x8Editor != null && SelectedTilesFrom8x8Editor.Length != 0)
        {
          Enable8x8TilePasteSelection();

          CreateGfxArrayCache();

          draw8x8TilesToCanvas(ref SelectedTilesFrom8x8Editor);
          Tiles16x16Panel.Refresh();
        } // End if
      } // End if
      #endregion Right Mouse Button Code

    } // End Method -----------------------------------------------------------------------------------------------------------------------------

    //--------------------------------------------------------------------------------------------------------------------------------------------- 
    void FillSelectedTilesArray()
    {
      // Lists the rectangle between the two dragged tiles row by row, starting at its top left
      // corner whichever corner the drag began from. Example: 16 columns, a drag from (3, 1) to
      // (1, 2) takes the second branch and gives 17, 18, 19, 33, 34, 35.
      ushort TempUShort1 = 0;
      ushort TempUShort2 = 0;

      // To begin with the top left tile
      if (TileSelection1_X <= TileSelection2_X &&
          TileSelection1_Y <= TileSelection2_Y)
      {
        TempUShort1 = TileSelection1_Y;
        TempUShort2 = TileSelection1_X;

        for (ushort i = 0; i < NumSelectedTiles; i++)
        {
          SelectedTiles[i] = (ushort)(TempUShort2 + (TempUShort1 * GfxPanelColumns));

          TempUShort2++;
          if (TempUShort2 > TileSelection2_X)
          {
            TempUShort2 = TileSelection1_X;
            // The row advances only up to the last row. With a trimmed count the loop stops inside
            // the last row after its last real tile: in the 10-column example the 16 entries are
            // 240-249 and 250-255.
            if (TempUShort1 < TileSelection2_Y)
              TempUShort1++;
          } // End if
        } // End for
      } // End if
      // To begin with the top right tile
      else if (TileSelection1_X >= TileSelection2_X &&
          TileSelection1_Y <= TileSelection2_Y)
      {
        TempUShort1 = TileSelection1_Y;
        TempUShort2 = TileSelection2_X;

        for (ushort i = 0; i < NumSelectedTiles; i++)
        {
          SelectedTiles[i] = (ushort)(TempUShort2 + (TempUShort1 * GfxPanelColumns));

          TempUShort2++;
          if (TempUShort2 > TileSelection1_X)
          {
            TempUShort2 = TileSelection2_X;
            if (TempUShort1 < TileSelection2_Y)
              TempUShort1++;
          } // End if
        } // End for
      } // End if
      // To begin with the bottom left tile
      else if (TileSelection1_X <= TileSelection2_X &&
          TileSelection1_Y >= TileSelection2_Y)
      {
        TempUShort1 = TileSelection2_Y;
        TempUShort2 = TileSelection1_X;

        for (ushort i = 0; i < NumSelectedTiles; i++)
        {
          SelectedTiles[i] = (ushort)(TempUShort2 + (TempUShort1 * GfxPanelColumns));

          TempUShort2++;
          if (TempUShort2 > TileSelection2_X)
          {
            TempUShort2 = TileSelection1_X;
            if (TempUShort1 < TileSelection1_Y)
              TempUShort1++;
          } // End if
        } // End for
      } // End if
      // To begin with the bottom right tile
      else if (TileSelection1_X >= TileSelection2_X &&
          TileSelection1_Y >= TileSelection2_Y)
      {
        TempUShort1 = TileSelection2_Y;
        TempUShort2 = TileSelection2_X;

        for (ushort i = 0; i < NumSelectedTiles; i++)
        {
          SelectedTiles[i] = (ushort)(TempUShort2 + (TempUShort1 * GfxPanelColumns));

          TempUShort2++;
          if (TempUShort2 > TileSelection1_X)
          {
            TempUShort2 = TileSelection2_X;
            if (TempUShort1 < TileSelection1_Y)
              TempUShort1++;
          } // End if
        } // End for
      } // End if
    } // End Method

    //--------------------------------------------------------------------------------------------------------------------------------------------- 
    void WritePasted8x8Tiles_Into16x16Tiles()
    {
      // Writes the overlay into the level's tiles. Each 8x8 cell maps to a 16x16 tile and a
      // quadrant, and cells past the sheet's right or bottom edge are dropped. Example: overlay at
      // X 5, Y 3, first cell: tile row 1 and column 2 give tile 1 * 16 + 2 = 18 at 16 columns, and
      // the quadrant is (3 - 2) * 2 + (5 - 4) = 3.
      ushort Temp_SelectionWidth = Window8x8Editor.SelectionWidth;
      ushort Temp_SelectionHeight = Window8x8Editor.SelectionHeight;
      byte TempByte1, TempByte2;
      ushort TempUShort1, TempUShort2;

      // i is height, j is width
      for (byte i = 0; i < Temp_SelectionHeight && (PasteLocation_Y + i) < (GfxPanelRows * 2); i++)
      {
        TempByte2 = (byte)((PasteLocation_Y + i) / 2);
        for (byte j = 0; j < Temp_SelectionWidth && (PasteLocation_X + j) < (GfxPanelColumns * 2); j++)
        {
          TempByte1 = (byte)((PasteLocation_X + j) / 2);
          TempUShort2 = (ushort)(TempByte2 * GfxPanelColumns + TempByte1);
          TempByte1 = (byte)((PasteLocation_Y + i - TempByte2 * 2) * 2 + (PasteLocation_X + j - TempByte1 * 2));

          // Index of the cell in the 8x8 editor's row-by-row selection.
          TempUShort1 = (ushort)(i * Temp_SelectionWidth + j);

          // The 16x16 draw methods subtract 96 again for numbers 96-1279, so a tile shows the same
          // graphics the overlay did.
          LD[CurrentLevel].Tiles16x16[TempUShort2][TempByte1][3] = (ushort)(SelectedTilesFrom8x8Editor[TempUShort1] + 96); // The 8x8 Gfx Tile Number, with the starting offset in mind
        } // End for
      } // End for
    } // End Method

    //--------------------------------------------------------------------------------------------------------------------------------------------- 
    void Enable8x8TilePasteSelection()
    {
      // Disables every control that would edit the tiles or change the sheet layout while the
      // overlay is shown.
      Pasted8x8Selection = true;

      GfxDisplayWidthTextBox.Enabled = false;
      GfxDisplayWidthUpButton.Enabled = false;
      GfxDisplayWidthDownButton.Enabled = false;

      TileNumberTextBox.Enabled = false;
      TileNumberUpButton.Enabled = false;
      TileNumberDownButton.Enabled = false;

      PaletteRowTextBox.Enabled = false;
      PaletteRowUpButton.Enabled = false;
      PaletteRowDownButton.Enabled = false;

      CollisionPropertyListBox.Enabled = false;
      FlipHorizontalCheckBox.Enabled = false;
      FlipVerticalCheckBox.Enabled = false;
      LayerPriorityCheckBox.Enabled = false;
      FlipBothButton.Enabled = false;
      UnflipBothButton.Enabled = false;
      SetToAll4Button.Enabled = false;

      ClearPropertiesButton.Enabled = false;
    } // End Method

    //--------------------------------------------------------------------------------------------------------------------------------------------- 
    void Disable8x8TilePasteSelection()
    {
      // Re-enables the controls, then writes the overlay into the tiles and redraws. Ending an
      // overlay this way always commits it.
      Pasted8x8Selection = false;

      GfxDisplayWidthTextBox.Enabled = true;
      GfxDisplayWidthUpButton.Enabled = true;
      GfxDisplayWidthDownButton.Enabled = true;

      TileNumberTextBox.Enabled = true;
      TileNumberUpButton.Enabled = true;
      TileNumberDownButton.Enabled = true;

      PaletteRowTextBox.Enabled = true;
      PaletteRowUpButton.Enabled = true;
      PaletteRowDownButton.Enabled = true;

      CollisionPropertyListBox.Enabled = true;
      FlipHorizontalCheckBox.Enabled = true;
      FlipVerticalCheckBox.Enabled = true;
      LayerPriorityCheckBox.Enabled = true;
      FlipBothButton.Enabled = true;
      UnflipBothButton.Enabled = true;
      SetToAll4Button.Enabled = true;

      ClearPropertiesButton.Enabled = true;

      WritePasted8x8Tiles_Into16x16Tiles();
      draw16x16TilesToCanvas();
      Tiles16x16Panel.Refresh();
    } // End Method

    //--------------------------------------------------------------------------------------------------------------------------------------------- 
    public void draw16x16TilesToCanvas()
    {
      // Colors
      byte TempByteA = 0;
      byte TempByteB = 0;
      byte TempByteC = 0;

      // Pixel Data
      byte TempByte0 = 0;
      byte TempByte1 = 0;
      byte TempByte2 = 0;
      byte TempByte3 = 0;

      // Scrolling
      int Gfx_Height_Pixels = Gfx_Height * 16 * GfxZoom;
      int Gfx_Width_Pixels = Gfx_Width * 16 * GfxZoom;
      int GfxScaledWidth = 16 * GfxZoom;

      // Drawing
      int TempInt0 = 0;
      int TempInt1;
      int TempInt2;
      int TempInt3;
      int TempInt4;
      int TempInt5;
      int TempInt6;
      int TempInt7;
      int TempInt8;
      int TempInt9;

      // Cleared here and tested again for each quadrant, so no tint carries over from an earlier
      // draw.
      HighlightTile = false;

      // Repaints the whole canvas. The background color goes first, then every visible tile
      // quadrant by quadrant and pixel by pixel, each graphic pixel drawn as a GfxZoom by GfxZoom
      // block.
      for (int i = 0; i < GfxArray.Length; i += 3)
      {
        GfxArray[i] = 235; //B
        GfxArray[i + 1] = 135; //G
        GfxArray[i + 2] = 0; //R
      }

      // i is Height, j is Width
      for (int i = Gfx_Y_Start; i < Gfx_Height + Gfx_Y_Start && i < GfxPanelRows; i++)
      {
        // Start of the top pixel line of sheet row i within the canvas. Rows are stored bottom-up,
        // so it is the last line, (height - 1) * width, less 16 * GfxZoom lines for each row
        // already drawn.
        TempInt1 = ((Gfx_Height_Pixels - 1) * Gfx_Width_Pixels) - ((i - Gfx_Y_Start) * Gfx_Width_Pixels * GfxScaledWidth);
        // Stops at tile 256, so the empty end of a short last row keeps the background.
        for (int j = Gfx_X_Start; j < Gfx_Width + Gfx_X_Start && (i * GfxPanelColumns + j) < 256; j++)
        {
          // Moves right by 16 * GfxZoom pixels for each tile column past Gfx_X_Start.
          TempInt2 = ((j - Gfx_X_Start) * GfxScaledWidth) + TempInt1; //16 times the amount of tiles passed, plus Width * 16 times the amount of other rows passed
          TempInt8 = i * GfxPanelColumns + j;
          for (byte quad = 0; quad < 2; quad++)
          {
            // Quadrant row 0 is the upper half of the tile. The lower half starts 8 * GfxZoom
            // lines further back in the buffer.
            TempInt3 = TempInt2 - (quad * Gfx_Width_Pixels * GfxZoom * 8);
            for (byte Cols = 0; Cols < 2; Cols++)
            {
              if (TempInt8 < 256)
              {
                TempInt4 = TempInt3 + (Cols * (8 * GfxZoom));
                // Quadrant number = row * 2 + column, the index into Tiles16x16[tile].
                TempInt6 = (quad * 2) + Cols;
                TempByte0 = (byte)LD[CurrentLevel].Tiles16x16[TempInt8][TempInt6][0];
                TempByte1 = (byte)LD[CurrentLevel].Tiles16x16[TempInt8][TempInt6][1];
                TempByte2 = (byte)LD[CurrentLevel].Tiles16x16[TempInt8][TempInt6][2];
                // Field 3 holds numbers up to 1951, so it is read as an int rather than a byte.
                TempInt0 = LD[CurrentLevel].Tiles16x16[TempInt8][TempInt6][3];

                if (ShowHighlightedProperties)
                {
                  HighlightTile = false;
                  // Any one switched-on test that matches tints the whole quadrant.
                  if (HighlightTileNum && (HighlightedTileNum == TempInt0))
                  {
                    HighlightTile = true;
                  } // End if
                  if (HighlightPaletteRow && (HighlightedPaletteRow == TempByte0))
                  {
                    HighlightTile = true;
                  } // End if
                  // Flip code 3 counts as both horizontal and vertical, so those two tests also
                  // match it. The both-flipped test matches only 3.
                  if (HighlightHorizontalFlip)
                  {
                    if (TempByte1 == 1 || TempByte1 == 3)
                    {
                      HighlightTile = true;
                    } // End if
                  } // End if
                  if (HighlightVerticalFlip)
                  {
                    if (TempByte1 == 2 || TempByte1 == 3)
                    {
                      HighlightTile = true;
                    } // End if
                  } // End if
                  if (HighlightBothFlip && TempByte1 == 3)
                  {
                    HighlightTile = true;
                  } // End if
                  if (HighlightLayerPriority && TempByte2 == 1)
                  {
                    HighlightTile = true;
                  } // End if
                  // Collision belongs to the whole tile, so this test tints all four quadrants
                  // alike.
                  if (HighlightCollisionNum && (HighlightedCollisionNum == (int)LD[CurrentLevel].Collision16x16[TempInt8]))
                  {
                    HighlightTile = true;
                  } // End if
                } // End if


                for (byte Rows = 0; Rows < 8; Rows++)
                {
                  // Each graphics row moves GfxZoom lines back in the bottom-up buffer.
                  TempInt5 = TempInt4 - (Rows * (Gfx_Width_Pixels * GfxZoom));
                  for (byte Subset = 0; Subset < 8; Subset++)
                  {
                    TempInt7 = TempInt5 + Subset * GfxZoom;

                    // Picks the source pixel by flip code. 0 reads row Rows and column Subset, 1
                    // reverses the column (7 - Subset), 2 reverses the row (56 - Rows * 8), and 3
                    // reverses both.
                    if (TempByte1 == 0)
                    {
                      // The 8x8 number chooses the graphics bank. 0-95 read the first fixed bank;
                      // 96-1279 and 1536-1951 read the level's graphics at number - 96; 1280-1535
                      // read the second fixed bank at number - 1280. Any other number gives color
                      // 0. Example: 1300 reads fixed bank 1, graphic 20.
                      if ((TempInt0 > 95 && TempInt0 < 1280) || (TempInt0 > 1535 && TempInt0 < 1952))
                      {
                        TempByte3 = LD[CurrentLevel].LevelGraphics[TempInt0 - 96][(Rows * 8) + Subset];
                      } // End if
                      else if (TempInt0 < 96)
                      {
                        TempByte3 = StandardLevelGraphics[0][TempInt0][(Rows * 8) + Subset];
                      } // End else if
                      else if (TempInt0 > 1279 && TempInt0 < 1536)
                      {
                        TempByte3 = StandardLevelGraphics[1][TempInt0 - 1280][(Rows * 8) + Subset];
                      } // End else if
                      else
                      {
                        TempByte3 = 0;
                      } // End else
                    } // End if
                    if (TempByte1 == 1)
                    {
                      if ((TempInt0 > 95 && TempInt0 < 1280) || (TempInt0 > 1535 && TempInt0 < 1952))
                      {
                        TempByte3 = LD[CurrentLevel].LevelGraphics[TempInt0 - 96][(Rows * 8) + (7 - (Subset))];
                      } // End if
                      else if (TempInt0 < 96)
                      {
                        TempByte3 = StandardLevelGraphics[0][TempInt0][(Rows * 8) + (7 - (Subset))];
                      } // End else if
                      else if (TempInt0 > 1279 && TempInt0 < 1536)
                      {
                        TempByte3 = StandardLevelGraphics[1][TempInt0 - 1280][(Rows * 8) + (7 - (Subset))];
                      } // End else if
                      else
                      {
                        TempByte3 = 0;
                      } // End else
                    } // End if
                    if (TempByte1 == 2)
                    {
                      if ((TempInt0 > 95 && TempInt0 < 1280) || (TempInt0 > 1535 && TempInt0 < 1952))
                      {
                        TempByte3 = LD[CurrentLevel].LevelGraphics[TempInt0 - 96][56 - (Rows * 8) + Subset];
                      } // End if
                      else if (TempInt0 < 96)
                      {
                        TempByte3 = StandardLevelGraphics[0][TempInt0][56 - (Rows * 8) + Subset];
                      } // End else if
                      else if (TempInt0 > 1279 && TempInt0 < 1536)
                      {
                        TempByte3 = StandardLevelGraphics[1][TempInt0 - 1280][56 - (Rows * 8) + Subset];
                      } // End else if
                      else
                      {
                        TempByte3 = 0;
                      } // End else
                    } // End if
                    if (TempByte1 == 3)
                    {
                      if ((TempInt0 > 95 && TempInt0 < 1280) || (TempInt0 > 1535 && TempInt0 < 1952))
                      {
                        TempByte3 = LD[CurrentLevel].LevelGraphics[TempInt0 - 96][56 - (Rows * 8) + (7 - Subset)];
                      } // End if
                      else if (TempInt0 < 96)
                      {
                        TempByte3 = StandardLevelGraphics[0][TempInt0][56 - (Rows * 8) + (7 - Subset)];
                      } // End else if
                      else if (TempInt0 > 1279 && TempInt0 < 1536)
                      {
                        TempByte3 = StandardLevelGraphics[1][TempInt0 - 1280][56 - (Rows * 8) + (7 - Subset)];
                      } // End else if
                      else
                      {
                        TempByte3 = 0;
                      } // End else
                    } // End if

                    // Convert colors for drawing
                    if (TempByte0 > 0)
                    {
                      // Palette rows 1-3 use the level palette at 16 colors per row, entry = color
                      // + (row - 1) * 16. Example: row 2 and color 5 read entry 21. Row 0 uses the
                      // selected MegamansPalette set.
                      TempByteA = LD[CurrentLevel].LevelPalette[TempByte3 + ((TempByte0 - 1) * 16)][2];
                      TempByteB = LD[CurrentLevel].LevelPalette[TempByte3 + ((TempByte0 - 1) * 16)][1];
                      TempByteC = LD[CurrentLevel].LevelPalette[TempByte3 + ((TempByte0 - 1) * 16)][0];
                    } // End if
                    else
                    {
                      TempByteA = MegamansPalette[SelectedMegamanPalette][TempByte3][2];
                      TempByteB = MegamansPalette[SelectedMegamanPalette][TempByte3][1];
                      TempByteC = MegamansPalette[SelectedMegamanPalette][TempByte3][0];
                    } // End else
                    // Components hold 0-15 and are scaled by 16, so 10 becomes 160. An entry with
                    // any component equal to 255 is drawn black.
                    if (TempByteA != 255 && TempByteB != 255 && TempByteC != 255)
                    {
                      TempByteA *= 16;
                      TempByteB *= 16;
                      TempByteC *= 16;
                    } // End if
                    else
                    {
                      TempByteA = 0;
                      TempByteB = 0;
                      TempByteC = 0;
                    } // End else

                    if (HighlightTile)
                    {
                      // Highlighted pixels are capped at 224 and scaled by 0.6, giving at most
                      // 134, and then the tint is added. The tint tops out at 121, so 134 + 121 =
                      // 255 is the largest sum.
                      if (TempByteA > 224)
                        TempByteA = 224;
                      if (TempByteC > 224)
                        TempByteC = 224;
                      if (TempByteB > 224)
                        TempByteB = 224;

                      TempByteA = (byte)(TempByteA * .6);
                      TempByteC = (byte)(TempByteC * .6);
                      TempByteB = (byte)(TempByteB * .6);
                      TempByteA += Highlight_Red;
                      TempByteB += Highlight_Green;
                      TempByteC += Highlight_Blue;
                    } // End if

                    // Draw them
                    // TempInt7 is the Starting Corner Pixel for a row segment.
                    for (byte GfxZ_Height = 0; GfxZ_Height < GfxZoom; GfxZ_Height++)
                    {
                      // Each graphic pixel becomes a GfxZoom by GfxZoom block, one buffer line
                      // back for each extra row.
                      TempInt6 = TempInt7 - ((Gfx_Width_Pixels) * GfxZ_Height);
                      for (byte GfxZ_Width = 0; GfxZ_Width < GfxZoom; GfxZ_Width++)
                      {
                        TempInt9 = TempInt6 + GfxZ_Width;
                        TempInt9 *= 3;
                        // Writes that would fall before the start or past the end of the buffer
                        // are skipped.
                        if (((TempInt9) > -1) && ((TempInt9 + 2) < GfxArray.Length))
                        {
                          // Byte order is blue, green, red, so palette component 0 lands in the
                          // blue byte and component 2 in the red byte.
                          GfxArray[TempInt9] = TempByteC;
                          GfxArray[TempInt9 + 1] = TempByteB;
                          GfxArray[TempInt9 + 2] = TempByteA;
                        } // End if
                      } // End for
                    } // End for

                  } // End for - subset
                } // End for - Rows
              } // End if - TempInt8 < 256
            } // End for - Cols
          } // End For Quad
        } // End for - Width
      } // End for - Height

    } // End Method

    //--------------------------------------------------------------------------------------------------------------------------------------------- 
    private void drawSingle16x16TileToCanvas()
    {
      // Colors
      byte TempByteA = 0;
      byte TempByteB = 0;
      byte TempByteC = 0;

      // Pixel Data
      byte TempByte0 = 0;
      byte TempByte1 = 0;
      byte TempByte2 = 0;
      byte TempByte3 = 0;

      // Drawing
      int TempInt0 = 0;
      int TempInt1;
      int TempInt2;
      int TempInt3;
      int TempInt4;
      int TempInt5;
      int TempInt6;
      int TempInt7;
      int TempInt8;
      int TempInt9;

      // i is Height, j is Width
      int Gfx_Height_Pixels = Gfx_Height * 16 * GfxZoom;
      int Gfx_Width_Pixels = Gfx_Width * 16 * GfxZoom;
      int GfxScaledWidth = 16 * GfxZoom;

      // Redraws only the picked tiles onto the current canvas, for edits that change just those
      // tiles. It does not clear the background and applies no highlight tint. Tile positions are
      // taken relative to Gfx_X_Start and Gfx_Y_Start.
      for (ushort i = 0; i < SelectedTiles.Length; i++)
      {
        TempInt6 = SelectedTiles[i];
        // Converts the tile number to a sheet row and column, then to a canvas row and column.
        // Example: tile 37 at 16 columns is row 2, column 5.
        TempInt7 = SelectedTiles[i] / GfxPanelColumns;
        TempInt8 = SelectedTiles[i] - (TempInt7 * GfxPanelColumns);
        TempInt7 -= (Gfx_Y_Start);
        TempInt8 -= Gfx_X_Start;

        for (byte quad = 0; quad < 2; quad++)
        {
          // Top line of that tile row in the bottom-up buffer, moved right by the column's pixels.
          TempInt1 = (Gfx_Height_Pixels - 1) * Gfx_Width_Pixels - ((TempInt7 * Gfx_Width_Pixels * GfxScaledWidth) - (TempInt8 * GfxScaledWidth));
          TempInt1 -= quad * Gfx_Width_Pixels * GfxZoom * 8;
          for (byte Cols = 0; Cols < 2; Cols++)
          {
            // MouseDown clamps picked tiles to 255, so this test holds for every entry.
            if (TempInt6 < 256)
            {
              TempInt2 = TempInt1 + (Cols * (8 * GfxZoom));
              TempInt5 = (quad * 2) + Cols;
              TempByte0 = (byte)LD[CurrentLevel].Tiles16x16[TempInt6][TempInt5][0];
              TempByte1 = (byte)LD[CurrentLevel].Tiles16x16[TempInt6][TempInt5][1];
              TempByte2 = (byte)LD[CurrentLevel].Tiles16x16[TempInt6][TempInt5][2];
              TempInt0 = LD[CurrentLevel].Tiles16x16[TempInt6][TempInt5][3];

              for (byte Rows = 0; Rows < 8; Rows++)
              {
                TempInt3 = TempInt2 - (Rows * (Gfx_Width_Pixels * GfxZoom));
                for (byte Subset = 0; Subset < 8; Subset++)
                {
                  TempInt4 = TempInt3 + Subset * GfxZoom;

                  if (TempByte1 == 0)
                  {
                    if ((TempInt0 > 95 && TempInt0 < 1280) || (TempInt0 > 1535 && TempInt0 < 1952))
                    {
                      TempByte3 = LD[CurrentLevel].LevelGraphics[TempInt0 - 96][(Rows * 8) + Subset];
                    } // End if
                    else if (TempInt0 < 96)
                    {
                      TempByte3 = StandardLevelGraphics[0][TempInt0][(Rows * 8) + Subset];
                    } // End else if
                    else if (TempInt0 > 1279 && TempInt0 < 1536)
                    {
                      TempByte3 = StandardLevelGraphics[1][TempInt0 - 1280][(Rows * 8) + Subset];
                    } // End else if
                    else
                    {
                      TempByte3 = 0;
                    } // End else
                  } // End if
                  if (TempByte1 == 1)
                  {
                    if ((TempInt0 > 95 && TempInt0 < 1280) || (TempInt0 > 1535 && TempInt0 < 1952))
                    {
                      TempByte3 = LD[CurrentLevel].LevelGraphics[TempInt0 - 96][(Rows * 8) + (7 - (Subset))];
                    } // End if
                    else if (TempInt0 < 96)
                    {
                      TempByte3 = StandardLevelGraphics[0][TempInt0][(Rows * 8) + (7 - (Subset))];
                    } // End else if
                    else if (TempInt0 > 1279 && TempInt0 < 1536)
                    {
                      TempByte3 = StandardLevelGraphics[1][TempInt0 - 1280][(Rows * 8) + (7 - (Subset))];
                    } // End else if
                    else
                    {
                      TempByte3 = 0;
                    } // End else
                  } // End if
                  if (TempByte1 == 2)
                  {
                    if ((TempInt0 > 95 && TempInt0 < 1280) || (TempInt0 > 1535 && TempInt0 < 1952))
                    {
                      TempByte3 = LD[CurrentLevel].LevelGraphics[TempInt0 - 96][56 - (Rows * 8) + Subset];
                    } // End if
                    else if (TempInt0 < 96)
                    {
                      TempByte3 = StandardLevelGraphics[0][TempInt0][56 - (Rows * 8) + Subset];
                    } // End else if
                    else if (TempInt0 > 1279 && TempInt0 < 1536)
                    {
                      TempByte3 = StandardLevelGraphics[1][TempInt0 - 1280][56 - (Rows * 8) + Subset];
                    } // End else if
                    else
                    {
                      TempByte3 = 0;
                    } // End else
                  } // End if
                  if (TempByte1 == 3)
                  {
                    if ((TempInt0 > 95 && TempInt0 < 1280) || (TempInt0 > 1535 && TempInt0 < 1952))
                    {
                      TempByte3 = LD[CurrentLevel].LevelGraphics[TempInt0 - 96][56 - (Rows * 8) + (7 - Subset)];
                    } // End if
                    else if (TempInt0 < 96)
                    {
                      TempByte3 = StandardLevelGraphics[0][TempInt0][56 - (Rows * 8) + (7 - Subset)];
                    } // End else if
                    else if (TempInt0 > 1279 && TempInt0 < 1536)
                    {
                      TempByte3 = StandardLevelGraphics[1][TempInt0 - 1280][56 - (Rows * 8) + (7 - Subset)];
                    } // End else if
                    else
                    {
                      TempByte3 = 0;
                    } // End else
                  } // End if

                  // Convert colors for drawing
                  if (TempByte0 > 0)
                  {
                    TempByteA = LD[CurrentLevel].LevelPalette[TempByte3 + ((TempByte0 - 1) * 16)][2];
                    TempByteB = LD[CurrentLevel].LevelPalette[TempByte3 + ((TempByte0 - 1) * 16)][1];
                    TempByteC = LD[CurrentLevel].LevelPalette[TempByte3 + ((TempByte0 - 1) * 16)][0];
                  } // End if
                  else
                  {
                    TempByteA = MegamansPalette[SelectedMegamanPalette][TempByte3][2];
                    TempByteB = MegamansPalette[SelectedMegamanPalette][TempByte3][1];
                    TempByteC = MegamansPalette[SelectedMegamanPalette][TempByte3][0];
                  } // End else

                  if (TempByteA != 255 && TempByteB != 255 && TempByteC != 255)
                  {
                    TempByteA *= 16;
                    TempByteB *= 16;
                    TempByteC *= 16;
                  } // End if
                  else
                  {
                    TempByteA = 0;
                    TempByteB = 0;
                    TempByteC = 0;
                  } // End else

                  // Draw them
                  // TempInt4 is the Starting Corner Pixel for a row segment.
                  for (byte GfxZ_Height = 0; GfxZ_Height < GfxZoom; GfxZ_Height++)
                  {
                    TempInt5 = TempInt4 - ((Gfx_Width_Pixels) * GfxZ_Height);
                    for (byte GfxZ_Width = 0; GfxZ_Width < GfxZoom; GfxZ_Width++)
                    {
                      TempInt9 = TempInt5 + GfxZ_Width;
                      TempInt9 *= 3;
                      if (((TempInt9) > -1) && ((TempInt9 + 2) < GfxArray.Length))
                      {
                        GfxArray[TempInt9] = TempByteC;
                        GfxArray[TempInt9 + 1] = TempByteB;
                        GfxArray[TempInt9 + 2] = TempByteA;
                      } // End if
                    } // End for
                  } // End for

                } // End for - subset
              } // End for - Rows
            } // End if
          } // End for - Cols
        } // End For Quad
      } // End for - selectedtiles

    } // End Method

    //--------------------------------------------------------------------------------------------------------------------------------------------- 
    public void drawSingle16x16Tile_ToSingle16x16TilePanel()
    {
      // Colors
      byte TempByteA = 0;
      byte TempByteB = 0;
      byte TempByteC = 0;

      // Pixel Data
      byte TempByte0 = 0;
      byte TempByte1 = 0;
      byte TempByte2 = 0;
      byte TempByte3 = 0;

      // Drawing
      int TempInt0 = 0;
      int TempInt1;
      int TempInt2;
      int TempInt3;
      int TempInt4;
      int TempInt5;
      int TempInt6;
      int TempInt8;

      // The single tile panel is always drawn at a zoom of 4
      int TempInt7 = TileSelection1;
      byte SingleTileZoom = 4;
      int Gfx_Height_Pixels = 16 * SingleTileZoom;
      int Gfx_Width_Pixels = 16 * SingleTileZoom;

      // Renders tile TileSelection1 into SingleTileArray. It follows the same bank, flip and
      // palette rules as the canvas but applies no highlight, and each quadrant covers 32 by 32
      // pixels.
      for (byte quad = 0; quad < 2; quad++)
      {
        // Top line of the 64-line bottom-up image is 63 * 64 pixels in. The lower quadrants start
        // 32 lines further back.
        TempInt1 = (Gfx_Height_Pixels - 1) * Gfx_Width_Pixels;
        TempInt1 -= quad * Gfx_Width_Pixels * SingleTileZoom * 8;

        for (byte Cols = 0; Cols < 2; Cols++)
        {
          // MouseDown keeps TileSelection1 at 255 or below, so this test holds after any click.
          if (TileSelection1 < 256)
          {
            TempInt2 = TempInt1 + (Cols * (8 * SingleTileZoom));
            TempInt5 = (quad * 2) + Cols;
            TempByte0 = (byte)LD[CurrentLevel].Tiles16x16[TempInt7][TempInt5][0];
            TempByte1 = (byte)LD[CurrentLevel].Tiles16x16[TileSelection1][TempInt5][1];
            TempByte2 = (byte)LD[CurrentLevel].Tiles16x16[TileSelection1][TempInt5][2];
            TempInt0 = LD[CurrentLevel].Tiles16x16[TileSelection1][TempInt5][3];
            for (byte Rows = 0; Rows < 8; Rows++)
            {
              TempInt3 = TempInt2 - (Rows * (Gfx_Width_Pixels * SingleTileZoom));
              for (byte Subset = 0; Subset < 8; Subset++)
              {
                TempInt4 = TempInt3 + Subset * SingleTileZoom;

                if (TempByte1 == 0)
                {
                  if ((TempInt0 > 95 && TempInt0 < 1280) || (TempInt0 > 1535 && TempInt0 < 1952))
                  {
                    TempByte3 = LD[CurrentLevel].LevelGraphics[TempInt0 - 96][(Rows * 8) + Subset];
                  } // End if
                  else if (TempInt0 < 96)
                  {
                    TempByte3 = StandardLevelGraphics[0][TempInt0][(Rows * 8) + Subset];
                  } // End else if
                  else if (TempInt0 > 1279 && TempInt0 < 1536)
                  {
                    TempByte3 = StandardLevelGraphics[1][TempInt0 - 1280][(Rows * 8) + Subset];
                  } // End else if
                  else
                  {
                    TempByte3 = 0;
                  } // End else
                } // End if
                if (TempByte1 == 1)
                {
                  if ((TempInt0 > 95 && TempInt0 < 1280) || (TempInt0 > 1535 && TempInt0 < 1952))
                  {
                    TempByte3 = LD[CurrentLevel].LevelGraphics[TempInt0 - 96][(Rows * 8) + (7 - (Subset))];
                  } // End if
                  else if (TempInt0 < 96)
                  {
                    TempByte3 = StandardLevelGraphics[0][TempInt0][(Rows * 8) + (7 - (Subset))];
                  } // End else if
                  else if (TempInt0 > 1279 && TempInt0 < 1536)
                  {
                    TempByte3 = StandardLevelGraphics[1][TempInt0 - 1280][(Rows * 8) + (7 - (Subset))];
                  } // End else if
                  else
                  {
                    TempByte3 = 0;
                  } // End else
                } // End if
                if (TempByte1 == 2)
                {
                  if ((TempInt0 > 95 && TempInt0 < 1280) || (TempInt0 > 1535 && TempInt0 < 1952))
                  {
                    TempByte3 = LD[CurrentLevel].LevelGraphics[TempInt0 - 96][56 - (Rows * 8) + Subset];
                  } // End if
                  else if (TempInt0 < 96)
                  {
                    TempByte3 = StandardLevelGraphics[0][TempInt0][56 - (Rows * 8) + Subset];
                  } // End else if
                  else if (TempInt0 > 1279 && TempInt0 < 1536)
                  {
                    TempByte3 = StandardLevelGraphics[1][TempInt0 - 1280][56 - (Rows * 8) + Subset];
                  } // End else if
                  else
                  {
                    TempByte3 = 0;
                  } // End else
                } // End if
                if (TempByte1 == 3)
                {
                  if ((TempInt0 > 95 && TempInt0 < 1280) || (TempInt0 > 1535 && TempInt0 < 1952))
                  {
                    TempByte3 = LD[CurrentLevel].LevelGraphics[TempInt0 - 96][56 - (Rows * 8) + (7 - Subset)];
                  } // End if
                  else if (TempInt0 < 96)
                  {
                    TempByte3 = StandardLevelGraphics[0][TempInt0][56 - (Rows * 8) + (7 - Subset)];
                  } // End else if
                  else if (TempInt0 > 1279 && TempInt0 < 1536)
                  {
                    TempByte3 = StandardLevelGraphics[1][TempInt0 - 1280][56 - (Rows * 8) + (7 - Subset)];
                  } // End else if
                  else
                  {
                    TempByte3 = 0;
                  } // End else
                } // End if

                // Convert colors for drawing
                if (TempByte0 > 0)
                {
                  TempByteA = LD[CurrentLevel].LevelPalette[TempByte3 + ((TempByte0 - 1) * 16)][2];
                  TempByteB = LD[CurrentLevel].LevelPalette[TempByte3 + ((TempByte0 - 1) * 16)][1];
                  TempByteC = LD[CurrentLevel].LevelPalette[TempByte3 + ((TempByte0 - 1) * 16)][0];
                } // End if
                else
                {
                  TempByteA = MegamansPalette[SelectedMegamanPalette][TempByte3][2];
                  TempByteB = MegamansPalette[SelectedMegamanPalette][TempByte3][1];
                  TempByteC = MegamansPalette[SelectedMegamanPalette][TempByte3][0];
                } // End else

                if (TempByteA != 255 && TempByteB != 255 && TempByteC != 255)
                {
                  TempByteA *= 16;
                  TempByteB *= 16;
                  TempByteC *= 16;
                } // End if
                else
                {
                  TempByteA = 0;
                  TempByteB = 0;
                  TempByteC = 0;
                } // End else

                // Draw them
                // TempInt4 is the Starting Corner Pixel for a row segment.
                for (byte GfxZ_Height = 0; GfxZ_Height < SingleTileZoom; GfxZ_Height++)
                {
                  TempInt6 = TempInt4 - ((Gfx_Width_Pixels) * GfxZ_Height);
                  for (byte GfxZ_Width = 0; GfxZ_Width < SingleTileZoom; GfxZ_Width++)
                  {
                    TempInt8 = TempInt6 + GfxZ_Width;
                    TempInt8 *= 3;
                    if (((TempInt8) > -1) && ((TempInt8 + 2) < GfxArray.Length))
                    {
                      //copy the bytes into their position in the array
                      SingleTileArray[TempInt8] = TempByteC;
                      SingleTileArray[TempInt8 + 1] = TempByteB;
                      SingleTileArray[TempInt8 + 2] = TempByteA;
                    } // End if
                  } // End for
                } // End for

              } // End for - subset
            } // End for - Rows
          } // End if
        } // End for - Cols
      } // End For

    } // End Method

    //--------------------------------------------------------------------------------------------------------------------------------------------- 
    void draw8x8TilesToCanvas(ref ushort[] TileBuffer)
    {
      // Colors
      byte TempByteA = 0; // Starts with the least significant digit and (R)ed
      byte TempByteB = 0; // Then (G)reen
      byte TempByteC = 0; // Then (B)lue
      // Drawing and Pixel Data
      byte TempByte3 = 0;
      int TileNumber;
      int WidthPos;
      int pixel;
      int pixel2;
      int pixel3;
      int pixel4;
      int TempPixel;
      int TempInt1;

      // Scrolling
      int Gfx_Height_Pixels = Gfx_Height * 16 * GfxZoom;
      int Gfx_Width_Pixels = Gfx_Width * 16 * GfxZoom;
      // One 8x8 cell is 8 * GfxZoom screen pixels across.
      int GfxScaledWidth = 8 * GfxZoom;

      // i is Height, j is Width
      for (int i = 0; i < Window8x8Editor.SelectionHeight && ((i + PasteLocation_Y) < GfxPanelRows * 2); i++)
      {
        // Draws the 8x8 editor's selection over the canvas at the paste location, with no flips
        // and in the 8x8 editor's palette row. Rows past the sheet's bottom, cells past its right
        // edge and entries past the end of TileBuffer are left out. This line is the top line of
        // overlay row i, counted in cells below the canvas's first row, Gfx_Y_Start * 2 cells down
        // the sheet.
        pixel = ((Gfx_Height_Pixels - 1) * Gfx_Width_Pixels) - ((PasteLocation_Y + i - Gfx_Y_Start * 2) * GfxScaledWidth * Gfx_Width_Pixels);
        for (int j = 0; j < Window8x8Editor.SelectionWidth && ((j + PasteLocation_X < GfxPanelColumns * 2) && (j + (i * Window8x8Editor.SelectionWidth) < TileBuffer.Length)); j++)
        {
          pixel2 = (PasteLocation_X + j - Gfx_X_Start * 2) * GfxScaledWidth + pixel;
          // The buffer holds the selection row by row at the 8x8 editor's selection width.
          TileNumber = TileBuffer[(i * Window8x8Editor.SelectionWidth) + j];

          for (byte TileRow = 0; TileRow < 8; TileRow++)
          {
            pixel3 = pixel2 - (TileRow) * (Gfx_Width_Pixels * GfxZoom);
            WidthPos = TileRow * 8;
            for (byte TilePix = 0; TilePix < 8; TilePix++)
            {
              pixel4 = pixel3 + TilePix * GfxZoom;

              // The graphics index is used directly, without the 96 offset that the 16x16 tiles
              // store.
              TempByte3 = LD[CurrentLevel].LevelGraphics[TileNumber][WidthPos + TilePix];

              // Convert colors for drawing
              if (Window8x8Editor.GfxSelectedRow > 0)
              {
                // Same palette rule as the tiles, using the 8x8 editor's GfxSelectedRow instead of
                // a stored palette row.
                TempByteA = LD[CurrentLevel].LevelPalette[TempByte3 + ((Window8x8Editor.GfxSelectedRow - 1) * 16)][2];
                TempByteB = LD[CurrentLevel].LevelPalette[TempByte3 + ((Window8x8Editor.GfxSelectedRow - 1) * 16)][1];
                TempByteC = LD[CurrentLevel].LevelPalette[TempByte3 + ((Window8x8Editor.GfxSelectedRow - 1) * 16)][0];
              } // End if
              else
              {
                TempByteA = MegamansPalette[SelectedMegamanPalette][TempByte3][2];
                TempByteB = MegamansPalette[SelectedMegamanPalette][TempByte3][1];
                TempByteC = MegamansPalette[SelectedMegamanPalette][TempByte3][0];
              } // End else
              if (TempByteA != 255 && TempByteB != 255 && TempByteC != 255)
              {
                TempByteA *= 16;
                TempByteB *= 16;
                TempByteC *= 16;
              } // End if
              else
              {
                TempByteA = 0;
                TempByteB = 0;
                TempByteC = 0;
              } // End else

              // Draw them
              // pixel4 is the Starting Corner Pixel for a row segment.
              for (byte GfxZ_Height = 0; GfxZ_Height < GfxZoom; GfxZ_Height++)
              {
                TempPixel = pixel4 - ((Gfx_Width_Pixels) * GfxZ_Height);
                for (byte GfxZ_Width = 0; GfxZ_Width < GfxZoom; GfxZ_Width++)
                {
                  TempInt1 = TempPixel + GfxZ_Width;
                  TempInt1 *= 3;
                  if (((TempInt1) > -1) && ((TempInt1 + 2) < GfxArray.Length))
                  {
                    GfxArray[TempInt1] = TempByteC;
                    GfxArray[TempInt1 + 1] = TempByteB;
                    GfxArray[TempInt1 + 2] = TempByteA;
                  } // End if
                } // End for
              } // End for

            } // End for - TilePix
          } // End for - TileRow

        } // End for - j
      } // End for - i

    } // End Method

    #region Cache Drawing Methods

    //--------------------------------------------------------------------------------------------------------------------------------------------- 
    void Create16x16TileCache(ushort StartTileNumber, ushort EndTileNumber)
    {
      // Colors
      byte TempByteA = 0;
      byte TempByteB = 0;
      byte TempByteC = 0;

      // Pixel Data
      byte TempByte1 = 0;
      byte TempByte2 = 0;
      byte TempByte3 = 0;
      ushort TempTileNum = 0;
      ushort QuadrantStart = 0;

      // Builds a 16 by 16 image in Cache16x16Tiles[i] for each tile from StartTileNumber up to but
      // not including EndTileNumber. Pixels are three bytes each with rows bottom-up, and
      // quadrants 0 and 1 go into the upper half, the second 128 pixels. Unlike the canvas, flips
      // are folded into the source index, and 255 entries take the disabled color.
      for (ushort i = StartTileNumber; i < EndTileNumber; i++)
      {
        for (byte Quad = 0; Quad < 4; Quad++)
        {
          // Field 0 is the palette row, field 1 the flip code and field 3 the graphics number.
          TempByte1 = (byte)LD[CurrentLevel].Tiles16x16[i][Quad][0];
          TempByte2 = (byte)LD[CurrentLevel].Tiles16x16[i][Quad][1];
          TempTileNum = LD[CurrentLevel].Tiles16x16[i][Quad][3];

          for (byte TilePos = 0; TilePos < QuadrantSize; TilePos++)
          {
            if (TempByte2 == 0) // Normal
            {
              // Normal: the source index 64 - 8 + TilePos - 2 * rowstart reads graphic row 7 - r
              // for destination row r, which turns the top-down graphic into bottom-up rows.
              // Example: TilePos 10 (row 1, column 2) reads 56 + 10 - 16 = 50, which is row 6,
              // column 2.
              QuadrantStart = (ushort)((TilePos / QuadrantHeight) * QuadrantHeight);
              if ((TempTileNum > 95 && TempTileNum < 1280) || (TempTileNum > 1535 && TempTileNum < 1952))
              {
                TempByte3 = LD[CurrentLevel].LevelGraphics[TempTileNum - 96][QuadrantSize - QuadrantHeight + TilePos - QuadrantStart - QuadrantStart];
              } // End if
              else if (TempTileNum < 96)
              {
                TempByte3 = StandardLevelGraphics[0][TempTileNum][QuadrantSize - QuadrantHeight + TilePos - QuadrantStart - QuadrantStart];
              } // End else if
              else if (TempTileNum > 1279 && TempTileNum < 1536)
              {
                TempByte3 = StandardLevelGraphics[1][TempTileNum - 1280][QuadrantSize - QuadrantHeight + TilePos - QuadrantStart - QuadrantStart];
              } // End else if
              else
              {
                TempByte3 = 0;
              } // End else
            } // End if
            else if (TempByte2 == 1) // Horizontal Flip
            {
              if ((TempTileNum > 95 && TempTileNum < 1280) || (TempTileNum > 1535 && TempTileNum < 1952))
              {
                // Horizontal flip: 63 - TilePos reverses both row and column. The row reversal
                // only supplies the bottom-up order.
                TempByte3 = LD[CurrentLevel].LevelGraphics[TempTileNum - 96][QuadrantSize - 1 - TilePos];
              } // End if
              else if (TempTileNum < 96)
              {
                TempByte3 = StandardLevelGraphics[0][TempTileNum][QuadrantSize - 1 - TilePos];
              } // End else if
              else if (TempTileNum > 1279 && TempTileNum < 1536)
              {
                TempByte3 = StandardLevelGraphics[1][TempTileNum - 1280][QuadrantSize - 1 - TilePos];
              } // End else if
              else
              {
                TempByte3 = 0;
              } // End else
            } // End if
            else if (TempByte2 == 2) // Vertical Flip
            {
              if ((TempTileNum > 95 && TempTileNum < 1280) || (TempTileNum > 1535 && TempTileNum < 1952))
              {
                // Vertical flip: reading TilePos unchanged puts graphic row r at bottom-up row r,
                // which stands the tile upside down.
                TempByte3 = LD[CurrentLevel].LevelGraphics[TempTileNum - 96][TilePos];
              } // End if
              else if (TempTileNum < 96)
              {
                TempByte3 = StandardLevelGraphics[0][TempTileNum][TilePos];
              } // End else if
              else if (TempTileNum > 1279 && TempTileNum < 1536)
              {
                TempByte3 = StandardLevelGraphics[1][TempTileNum - 1280][TilePos];
              } // End else if
              else
              {
                TempByte3 = 0;
              } // End else
            } // End if
            else if (TempByte2 == 3) // Both Flip
            {
              QuadrantStart = (ushort)((TilePos / QuadrantHeight) * QuadrantHeight);
              if ((TempTileNum > 95 && TempTileNum < 1280) || (TempTileNum > 1535 && TempTileNum < 1952))
              {
                // Both: keeps row r and reverses the column, as 8 - 1 - column + rowstart.
                TempByte3 = LD[CurrentLevel].LevelGraphics[TempTileNum - 96][QuadrantHeight - 1 - (TilePos - QuadrantStart) + QuadrantStart];
              } // End if
              else if (TempTileNum < 96)
              {
                TempByte3 = StandardLevelGraphics[0][TempTileNum][QuadrantHeight - 1 - (TilePos - QuadrantStart) + QuadrantStart];
              } // End else if
              else if (TempTileNum > 1279 && TempTileNum < 1536)
              {
                TempByte3 = StandardLevelGraphics[1][TempTileNum - 1280][QuadrantHeight - 1 - (TilePos - QuadrantStart) + QuadrantStart];
              } // End else if
              else
              {
                TempByte3 = 0;
              } // End else
            } // End if

            // Convert colors for pasting
            if (TempByte1 > 0)
            {
              // TileHeight, 16, also serves as the number of colors in a palette row.
              TempByteA = LD[CurrentLevel].LevelPalette[TempByte3 + ((TempByte1 - 1) * TileHeight)][2];
              TempByteB = LD[CurrentLevel].LevelPalette[TempByte3 + ((TempByte1 - 1) * TileHeight)][1];
              TempByteC = LD[CurrentLevel].LevelPalette[TempByte3 + ((TempByte1 - 1) * TileHeight)][0];
            } // End if
            else
            {
              TempByteA = MegamansPalette[SelectedMegamanPalette][TempByte3][2];
              TempByteB = MegamansPalette[SelectedMegamanPalette][TempByte3][1];
              TempByteC = MegamansPalette[SelectedMegamanPalette][TempByte3][0];
            } // End else

            if (TempByteA != 255 && TempByteB != 255 && TempByteC != 255)
            {
              TempByteA *= 16;
              TempByteB *= 16;
              TempByteC *= 16;
            } // End if
            else
            {
              TempByteA = DisabledColor_R;
              TempByteB = DisabledColor_G;
              TempByteC = DisabledColor_B;
            } // End else

            if (Quad < 2)
            {
              // Destination pixel = Quad * 8 + 16 * row + column, plus 128 for the upper half,
              // then times 3 for bytes. Example: Quad 1 and TilePos 10 give 8 + 16 + 2 + 128 =
              // 154.
              Cache16x16Tiles[i][(Quad * QuadrantHeight + (TileHeight * (TilePos / QuadrantHeight)) + (TilePos - ((TilePos / QuadrantHeight) * QuadrantHeight)) + (TileSize / 2)) * 3 + 2] = TempByteA;
              Cache16x16Tiles[i][(Quad * QuadrantHeight + (TileHeight * (TilePos / QuadrantHeight)) + (TilePos - ((TilePos / QuadrantHeight) * QuadrantHeight)) + (TileSize / 2)) * 3 + 1] = TempByteB;
              Cache16x16Tiles[i][(Quad * QuadrantHeight + (TileHeight * (TilePos / QuadrantHeight)) + (TilePos - ((TilePos / QuadrantHeight) * QuadrantHeight)) + (TileSize / 2)) * 3] = TempByteC;
            }
            else
            {
              // Quadrants 2 and 3 fill the lower half, starting at pixel 0.
              Cache16x16Tiles[i][((Quad - 2) * QuadrantHeight + (TileHeight * (TilePos / QuadrantHeight)) + (TilePos - ((TilePos / QuadrantHeight) * QuadrantHeight))) * 3 + 2] = TempByteA;
              Cache16x16Tiles[i][((Quad - 2) * QuadrantHeight + (TileHeight * (TilePos / QuadrantHeight)) + (TilePos - ((TilePos / QuadrantHeight) * QuadrantHeight))) * 3 + 1] = TempByteB;
              Cache16x16Tiles[i][((Quad - 2) * QuadrantHeight + (TileHeight * (TilePos / QuadrantHeight)) + (TilePos - ((TilePos / QuadrantHeight) * QuadrantHeight))) * 3] = TempByteC;
            }
          }
        }
      }

    }
    #endregion Cache Drawing Methods

    #endregion The Huge Ol' "Drawing Method" Part1

    private void ChangeGfxDisplaySize()
    {
      // Recomputes the scroll limits for the current sheet and panel sizes and reallocates
      // GfxArray. Callers redraw afterwards, because the new buffer starts zeroed and any
      // GfxArrayCache snapshot no longer matches its length.
      CanvasWidth = GfxPanelColumns * 16 * GfxZoom;
      CanvasHeight = GfxPanelRows * 16 * GfxZoom;

      H_ScrollBar_Max = CanvasWidth - (Tiles16x16Panel.Width - 4);
      V_ScrollBar_Max = CanvasHeight - (Tiles16x16Panel.Height - 4);

      // A sheet that fits inside the panel has no scroll range.
      if (H_ScrollBar_Max < 0)
      {
        H_ScrollBar_Max = 0;
      } // End if
      if (V_ScrollBar_Max < 0)
      {
        V_ScrollBar_Max = 0;
      } // End if

      H_ScrollBar_MaxDiff = (CanvasWidth - H_ScrollBar_Max) * (GfxZoom - 1); // 16 is constant here because Gfx_Width_Pixels = Gfx_Width * 16 * GfxZoom before canvas is adjusted for screen fit
      V_ScrollBar_MaxDiff = (CanvasHeight - V_ScrollBar_Max) * (GfxZoom - 1); // 16 is constant here because Gfx_Height_Pixels = Gfx_Height * 16 * GfxZoom before canvas is adjusted for screen fit
      H_ScrollBar_MaxDiff -= Gfx_X_Start * 16 * GfxZoom;
      V_ScrollBar_MaxDiff -= Gfx_Y_Start * 16 * GfxZoom;

      // Example: a canvas of 10 by 10 tiles at zoom 2 is 320 * 320 pixels, or 307200 bytes.
      GfxArray = new byte[Gfx_Height * 16 * GfxZoom * (Gfx_Width * 16 * GfxZoom) * 3];
    }

    //--------------------------------------------------------------------------------------------------------------------------------------------- 
    private void FlipHorizontalCheckBox_CheckedChanged(Object sender, EventArgs e)
    {
    }

    private void FlipHorizontalCheckBox_Click(Object sender, EventArgs e)
    {
      // Clicking a box toggles Checked before Click is raised, so the new state is what gets
      // applied.
      SetHorizontalFlip();
    }

    private void SetHorizontalFlip()
    {
      // Sets or clears the horizontal part of the flip code in every picked quadrant of every
      // picked tile, keeping the vertical part. Checked turns 0 into 1 and 2 into 3; unchecked
      // turns 1 into 0 and 3 into 2.
      if (FlipHorizontalCheckBox.Checked)
      {
        for (int i = 0; i < NumSelectedTiles; i++)
        {
          for (byte j = 0; j < NumSelected8x8Tiles; j++)
          {
            if (LD[CurrentLevel].Tiles16x16[SelectedTiles[i]][Selected8x8Tiles[j]][1] == 0) // Normal
            {
              LD[CurrentLevel].Tiles16x16[SelectedTiles[i]][Selected8x8Tiles[j]][1] = 1; // Make Horiz. Flip
            } // End if
            else if (LD[CurrentLevel].Tiles16x16[SelectedTiles[i]][Selected8x8Tiles[j]][1] == 2) // Vert Flip
            {
              LD[CurrentLevel].Tiles16x16[SelectedTiles[i]][Selected8x8Tiles[j]][1] = 3; // Make it a Both Flip
            } // End else if
          } // End for

        } // End for

      } // End if
      else if (!FlipHorizontalCheckBox.Checked)
      {
        for (int i = 0; i < NumSelectedTiles; i++)
        {
          for (byte j = 0; j < NumSelected8x8Tiles; j++)
          {
            if (LD[CurrentLevel].Tiles16x16[SelectedTiles[i]][Selected8x8Tiles[j]][1] == 1) // Horiz. Flip
            {
              LD[CurrentLevel].Tiles16x16[SelectedTiles[i]][Selected8x8Tiles[j]][1] = 0;
            } // End if
            else if (LD[CurrentLevel].Tiles16x16[SelectedTiles[i]][Selected8x8Tiles[j]][1] == 3) // Both Flip
            {
              LD[CurrentLevel].Tiles16x16[SelectedTiles[i]][Selected8x8Tiles[j]][1] = 2; // Make it a Vertical Flip
            } // End if

          } // End for
        } // End for

      } // End else if

      // Only the single-tile view and the picked tiles on the canvas are redrawn.
      drawSingle16x16Tile_ToSingle16x16TilePanel();
      drawSingle16x16TileToCanvas();
      Single16x16TilePanel.Refresh();
      Tiles16x16Panel.Refresh();
    }

    //--------------------------------------------------------------------------------------------------------------------------------------------- 
    private void FlipVerticalCheckBox_CheckedChanged(Object sender, EventArgs e)
    {
    }

    private void FlipVerticalCheckBox_Click(Object sender, EventArgs e)
    {
      SetVerticalFlip();
    }

    private void SetVerticalFlip()
    {
      // Same for the vertical part. Checked turns 0 into 2 and 1 into 3; unchecked turns 2 into 0
      // and 3 into 1.
      if (FlipVerticalCheckBox.Checked)
      {
        for (byte j = 0; j < NumSelected8x8Tiles; j++)
        {
          for (int i = 0; i < NumSelectedTiles; i++)
          {
            if (LD[CurrentLevel].Tiles16x16[SelectedTiles[i]][Selected8x8Tiles[j]][1] == 0) // Normal
            {
              LD[CurrentLevel].Tiles16x16[SelectedTiles[i]][Selected8x8Tiles[j]][1] = 2; // Make Vertical Flip
            } // End if
            else if (LD[CurrentLevel].Tiles16x16[SelectedTiles[i]][Selected8x8Tiles[j]][1] == 1) // H Flip
            {
              LD[CurrentLevel].Tiles16x16[SelectedTiles[i]][Selected8x8Tiles[j]][1] = 3; // Make it a Both Flip
            } // End else if
          } // End for

        } // End for

      } // End if
      else if (!FlipVerticalCheckBox.Checked)
      {
        for (byte j = 0; j < NumSelected8x8Tiles; j++)
        {
          for (int i = 0; i < NumSelectedTiles; i++)
          {
            if (LD[CurrentLevel].Tiles16x16[SelectedTiles[i]][Selected8x8Tiles[j]][1] == 2) // V Flip
            {
              LD[CurrentLevel].Tiles16x16[SelectedTiles[i]][Selected8x8Tiles[j]][1] = 0; // Make Normal
            } // End if
            else if (LD[CurrentLevel].Tiles16x16[SelectedTiles[i]][Selected8x8Tiles[j]][1] == 3) // Both Flip
            {
              LD[CurrentLevel].Tiles16x16[SelectedTiles[i]][Selected8x8Tiles[j]][1] = 1; // Make it a Horizontal Flip
            } // End if

          } // End for
        } // End for
      } // End else if

      drawSingle16x16Tile_ToSingle16x16TilePanel();
      drawSingle16x16TileToCanvas();
      Single16x16TilePanel.Refresh();
      Tiles16x16Panel.Refresh();
    }

    //--------------------------------------------------------------------------------------------------------------------------------------------- 
    private void LayerPriorityCheckBox_CheckedChanged(Object sender, EventArgs e)
    {
    }

    private void LayerPriorityCheckBox_Click(Object sender, EventArgs e)
    {
      SetLayerPriority();
    }

    private void SetLayerPriority()
    {
      // Sets field 2 of every picked quadrant to 1 or 0. Nothing is redrawn, since priority does
      // not change the image.
      if (LayerPriorityCheckBox.Checked)
      {
        for (byte j = 0; j < NumSelected8x8Tiles; j++)
        {
          for (int i = 0; i < NumSelectedTiles; i++)
          {
            LD[CurrentLevel].Tiles16x16[SelectedTiles[i]][Selected8x8Tiles[j]][2] = 1; // Enable Layer Priority
          } // End for
        } // End for
      } // End if
      else if (!LayerPriorityCheckBox.Checked)
      {
        for (byte j = 0; j < NumSelected8x8Tiles; j++)
        {
          for (int i = 0; i < NumSelectedTiles; i++)
          {
            LD[CurrentLevel].Tiles16x16[SelectedTiles[i]][Selected8x8Tiles[j]][2] = 0; // Disable Layer Priority
          } // End for
        } // End for
      } // End else if
    }

    //--------------------------------------------------------------------------------------------------------------------------------------------- 
    private void FlipBothButton_Click(Object sender, EventArgs e)
    {
      // Setting Checked from code raises only the empty CheckedChanged handlers, so both setters
      // are called directly.
      FlipHorizontalCheckBox.Checked = true;
      FlipVerticalCheckBox.Checked = true;

      SetHorizontalFlip();
      SetVerticalFlip();
    }
    //--------------------------------------------------------------------------------------------------------------------------------------------- 
    private void UnflipBothButton_Click(Object sender, EventArgs e)
    {
      FlipHorizontalCheckBox.Checked = false;
      FlipVerticalCheckBox.Checked = false;

      SetHorizontalFlip();
      SetVerticalFlip();
    }

    //--------------------------------------------------------------------------------------------------------------------------------------------- 
    private void PaletteRowTextBox_TextChanged(Object sender, EventArgs e)
    {
      // Any edit of the box text, the typed character included, is replaced by the stored value.
      // The box therefore only ever shows values set by keys and buttons.
      PaletteRowTextBox.Text = PaletteTextBoxValue.ToString();
    }

    private void PaletteRowTextBox_Click(Object sender, EventArgs e) // Click
    {
      // Selecting everything on the first click lets a typed digit replace the value.
      if (PaletteRowTextBox_FirstClick)
        PaletteRowTextBox.SelectAll();

      PaletteRowTextBox_FirstClick = false;
    }

    private void PaletteRowTextBox_Leave(Object sender, EventArgs e) // input focus lost
    {
      PaletteRowTextBox_FirstClick = true;
    }

    private void PaletteRowTextBox_KeyDown(Object sender, KeyEventArgs k)
    {
      if (k.KeyValue == 38) // Up Arrow
      {
        // Arrow keys step the row between 0 and 3 and apply it at once to the picked quadrants.
        if (PaletteTextBoxValue < 3)
        {
          PaletteTextBoxValue++;

          PaletteRowTextBox_TextUpdate();
        } // End if
      } // End if
      else if (k.KeyValue == 40) // Down Arrow
      {
        if (PaletteTextBoxValue > 0)
        {
          PaletteTextBoxValue--;
          PaletteRowTextBox_TextUpdate();
        } // End if
      } // End else if
    }

    private void PaletteRowTextBox_TextUpdate()
    {
      // Shows and applies PaletteTextBoxValue, which callers keep within 0-3. Assigning the text
      // raises TextChanged, which writes the same value back.
      PaletteRowTextBox.Text = PaletteTextBoxValue.ToString();

      // The text is a single digit here, so subtracting '0' gives its value.
      byte TempByte1 = (byte)(Convert.ToChar(PaletteRowTextBox.Text) - '0');

      if (TempByte1 >= 0 && TempByte1 < 4)
      {
        for (byte j = 0; j < NumSelected8x8Tiles; j++)
        {
          for (int i = 0; i < NumSelectedTiles; i++)
          {
            // Field 0 of every picked quadrant of every picked tile gets the row. The whole canvas
            // is then redrawn, so palette-row highlights match the new values.
            LD[CurrentLevel].Tiles16x16[SelectedTiles[i]][Selected8x8Tiles[j]][0] = TempByte1;

          } // End for
        } // End for
        drawSingle16x16Tile_ToSingle16x16TilePanel();
        draw16x16TilesToCanvas();
        Tiles16x16Panel.Refresh();
        Single16x16TilePanel.Refresh();
      } // End if

    }

    private void PaletteRowTextBox_KeyPress(Object sender, KeyPressEventArgs k)
    {
      Char TempChar1 = k.KeyChar;

      // Keys other than digits, such as backspace or letters, change nothing here; the box then
      // shows the stored value again.
      if (TempChar1 < '0' || TempChar1 > '9')
      {
        return;
      } // End if

      // The key character becomes a digit value, and digits above 3 are clamped to 3.
      TempChar1 -= '0';

      PaletteTextBoxValue = (byte)TempChar1;

      if (PaletteTextBoxValue < 0)
      {
        PaletteTextBoxValue = 0;
      } // End if
      else if (PaletteTextBoxValue > 3)
      {
        PaletteTextBoxValue = 3;
      } // End else if

      PaletteRowTextBox_TextUpdate();
    }

    //--------------------------------------------------------------------------------------------------------------------------------------------- 
    private void PaletteRowUpButton_Click(Object sender, EventArgs e)
    {
      // The up and down buttons stop at rows 3 and 0.
      if (PaletteTextBoxValue < 3)
      {
        PaletteTextBoxValue++;

        PaletteRowTextBox_TextUpdate();
      } // End if
    }

    private void PaletteRowDownButton_Click(Object sender, EventArgs e)
    {
      if (PaletteTextBoxValue > 0)
      {
        PaletteTextBoxValue--;
        PaletteRowTextBox_TextUpdate();
      } // End if
    }
    #region Transparency Changes
    //--------------------------------------------------------------------------------------------------------------------------------------------- 
    private void TransparencyTrackBar_Scroll(Object sender, EventArgs e)
    {
      // Sets the form's opacity from the track bar, 15 to 100 percent, and shows the value in the
      // label.
      Opacity = (double)TransparencyTrackBar.Value * .01;

      OpacityLabel.Text = "Opacity ";
      OpacityLabel.Text += TransparencyTrackBar.Value.ToString();
      OpacityLabel.Text += "%";
    }

    private void Opacity15Button_Click(Object sender, EventArgs e)
    {
      // Setting Value from code raises no Scroll, so the label and opacity are updated here as
      // well.
      TransparencyTrackBar.Value = 15;

      OpacityLabel.Text = "Opacity ";
      OpacityLabel.Text += TransparencyTrackBar.Value.ToString();
      OpacityLabel.Text += "%";

      Opacity = (double)(TransparencyTrackBar.Value * .01);
    }

    private void Opacity100Button_Click(Object sender, EventArgs e)
    {
      TransparencyTrackBar.Value = 100;

      OpacityLabel.Text = "Opacity ";
      OpacityLabel.Text += TransparencyTrackBar.Value.ToString();
      OpacityLabel.Text += "%";

      Opacity = (double)(TransparencyTrackBar.Value * .01);
    }
    #endregion Transparency Changes

    #region Tile Number Change
    //--------------------------------------------------------------------------------------------------------------------------------------------- 
    private void TileNumberTextBox_TextChanged(Object sender, EventArgs e)
    {
      // Does nothing until SetMainWindowReference has built the buffers. Text with any non-digit
      // reverts to Current8x8TileNum; otherwise the number becomes current but is not written to
      // the tiles.
      if (GfxArray != null && SingleTileArray != null)
      {
        if (TileNumberTextBox.Text == "")
        {
          // An empty box becomes 0, and that assignment raises TextChanged again with the new
          // text.
          TileNumberTextBox.Text = "0";
        }
        char[] CharNum = TileNumberTextBox.Text.ToCharArray();
        // Sort through the 4 possible digits, if it is not a digit,
        // change it to the letter A
        for (byte i = 0; i < CharNum.Length; i++)
        {
          if ((CharNum[i] < '0') || (CharNum[i] > '9'))
          {
            CharNum[i] = 'A';
          } // End if
          if (CharNum[i] == 'A')
          {
            // Marking the first character flags a bad character anywhere for the check below.
            CharNum[0] = 'A';
          } // End if

        } // End for
          // If a letter was entered somewhere, revert back the number
        if (CharNum[0] == 'A')
        {
          TileNumberTextBox.Text = Current8x8TileNum.ToString();
        } // End if
        // MaxLength 4 keeps the digits within ushort range.
        Current8x8TileNum = Convert.ToUInt16(TileNumberTextBox.Text);
      } // End if
    }

    private void TileNumberTextBox_Click(Object sender, EventArgs e)
    {
      if (TileNumberTextBox_FirstClick)
        TileNumberTextBox.SelectAll();

      TileNumberTextBox_FirstClick = false;
    }

    private void TileNumberTextBox_Leave(Object sender, EventArgs e)
    {
      TileNumberTextBox_FirstClick = true;
    }

    private void TileNumberTextBox_KeyPress(Object sender, KeyPressEventArgs k)
    {
      if (k.KeyChar == '\r')
      {
        // Enter writes the typed number into every picked quadrant of every picked tile.
        // SelectedTilesConvertInfo clamps it to 1951 first.
        Current8x8TileNum = Convert.ToUInt16(TileNumberTextBox.Text);

        // Save changes into the rooms
        for (int i = 0; i < NumSelectedTiles; i++)
        {
          SelectedTilesConvertInfo(i);
        }

        // Redraw with new values
        drawSingle16x16Tile_ToSingle16x16TilePanel();
        Single16x16TilePanel.Refresh();
        // The canvas gets only the picked tiles redrawn, without highlight tint.
        drawSingle16x16TileToCanvas();
        Tiles16x16Panel.Refresh();
      } // End if
    }

    private void TileNumberTextBox_KeyDown(Object sender, KeyEventArgs k)
    {
      if (k.KeyValue == 38) // Up Arrow
      {
        // Without Shift, the up arrow raises the picked quadrants of each picked tile by one. With
        // Shift, the current number rises once per tile and is written whole, so with two tiles
        // the first gets N + 1 and the second N + 2.
        for (int i = 0; i < NumSelectedTiles; i++)
        {
          // The shown number is checked before each tile, so stepping stops once it reaches 1951.
          if (Current8x8TileNum < 1951)
          {
            if (!k.Shift)
            {
              TileNumberAdd = true;
              SelectedTilesConvertInfo(i);
            } // End if
            else
            {
              Current8x8TileNum++;
              SelectedTilesConvertInfo(i);
            } // End else
            // Cleared after each tile. Left set, it would stop a later Enter from overwriting in
            // SelectedTilesConvertInfo.
            TileNumberAdd = false;
          } // End if
        } // End for
        // Redraw with new values
        drawSingle16x16Tile_ToSingle16x16TilePanel();
        Single16x16TilePanel.Refresh();
        drawSingle16x16TileToCanvas();
        Tiles16x16Panel.Refresh();
      } // End if
      else if (k.KeyValue == 40) // Down Arrow
      {
        for (int i = 0; i < NumSelectedTiles; i++)
        {
          if (Current8x8TileNum > 0)
          {
            if (!k.Shift)
            {
              TileNumberSubtract = true;
              SelectedTilesConvertInfo(i);
            } // End if
            else
            {
              Current8x8TileNum--;
              SelectedTilesConvertInfo(i);
            } // End else
            TileNumberSubtract = false;
          } // End if
        } // End for
          // Redraw with new values
        drawSingle16x16Tile_ToSingle16x16TilePanel();
        Single16x16TilePanel.Refresh();
        drawSingle16x16TileToCanvas();
        Tiles16x16Panel.Refresh();
      } // End else if
    } // End Method

    //--------------------------------------------------------------------------------------------------------------------------------------------- 
    private void TileNumberUpButton_Click(Object sender, EventArgs e)
    {
      // Same step as the up arrow without Shift.
      for (int i = 0; i < NumSelectedTiles; i++)
      {
        if (Current8x8TileNum < 1951)
        {
          TileNumberAdd = true;
          SelectedTilesConvertInfo(i);
        } // End if
        TileNumberAdd = false;
      } // End for
        // Redraw with new values
      drawSingle16x16Tile_ToSingle16x16TilePanel();
      Single16x16TilePanel.Refresh();
      drawSingle16x16TileToCanvas();
      Tiles16x16Panel.Refresh();
    } // End Method

    //--------------------------------------------------------------------------------------------------------------------------------------------- 
    private void TileNumberDownButton_Click(Object sender, EventArgs e)
    {
      // Same step as the down arrow without Shift.
      for (int i = 0; i < NumSelectedTiles; i++)
      {
        if (Current8x8TileNum > 0)
        {
          TileNumberSubtract = true;
          SelectedTilesConvertInfo(i);
        } // End if
        TileNumberSubtract = false;
      } // End for
        // Redraw with new values
      drawSingle16x16Tile_ToSingle16x16TilePanel();
      Single16x16TilePanel.Refresh();
      drawSingle16x16TileToCanvas();
      Tiles16x16Panel.Refresh();
    }

    //--------------------------------------------------------------------------------------------------------------------------------------------- 
    /// <summary>
    /// Save changes into the rooms - n should be an index into the selected 16x16 tiles
    /// </summary>
    private void SelectedTilesConvertInfo(int n)
    {
      #region Increase Tile Number by 1
      bool ResetTileNumber = false;
      // Step up: the picked quadrants of tile n move up by one only if every one of them is below
      // 1951, and the check ends at the first that is not. Current8x8TileNum rises by one for each
      // tile that moved.
      if (TileNumberAdd)
      {
        for (byte j = 0; j < NumSelected8x8Tiles; j++) // The current selection of 8x8 tiles in the 16x16 Tile Editor
        {
          if (LD[CurrentLevel].Tiles16x16[SelectedTiles[n]][Selected8x8Tiles[j]][3] < 1951)
          {
            ResetTileNumber = true;
          } // End if
          else
          {
            ResetTileNumber = false;
            j = NumSelected8x8Tiles;
          } // End else
        } // End for

        if (ResetTileNumber)
        {
          Current8x8TileNum++;
          for (byte j = 0; j < NumSelected8x8Tiles; j++)
          {
            LD[CurrentLevel].Tiles16x16[SelectedTiles[n]][Selected8x8Tiles[j]][3]++;
          } // End for
        } // End if
      } // End if
      #endregion Increase Tile Number by 1

      #region Decrease Tile Number by 1
      // Step down mirrors it and needs every picked quadrant to be above 0.
      if (TileNumberSubtract)
      {
        for (byte j = 0; j < NumSelected8x8Tiles; j++) // The current selection of 8x8 tiles in the 16x16 Tile Editor
        {
          if (LD[CurrentLevel].Tiles16x16[SelectedTiles[n]][Selected8x8Tiles[j]][3] > 0)
          {
            ResetTileNumber = true;
          } // End if
          else
          {
            ResetTileNumber = false;
            j = NumSelected8x8Tiles;
          } // End else
        } // End for
        if (ResetTileNumber)
        {
          Current8x8TileNum--;
          for (byte j = 0; j < NumSelected8x8Tiles; j++)
          {
            LD[CurrentLevel].Tiles16x16[SelectedTiles[n]][Selected8x8Tiles[j]][3]--;
          } // End for
        } // End if
      } // End if
      #endregion Decrease Tile Number by 1

      // Ensures the value won't scroll past it's limits, then updates the text box with the current 8x8 tile number
      if (Current8x8TileNum > 1951)
      {
        Current8x8TileNum = 1951;
      } // End if
      else if (Current8x8TileNum < 0)
      {
        Current8x8TileNum = 0;
      } // End else if
      // Assigning the text raises TextChanged, which reads the same number back into
      // Current8x8TileNum.
      TileNumberTextBox.Text = Current8x8TileNum.ToString();

      #region Manually change Tile Number or replace All Tile Numbers with the current 8x8 Tile Number
      // With neither step flag set, the number overwrites field 3 of every picked quadrant of tile
      // n.
      for (byte j = 0; j < NumSelected8x8Tiles && TileNumberAdd == false && TileNumberSubtract == false; j++)
      {
        LD[CurrentLevel].Tiles16x16[SelectedTiles[n]][Selected8x8Tiles[j]][3] = Current8x8TileNum;
      } // End for
      #endregion Manually change Tile Number or replace All Tile Numbers with the current 8x8 Tile Number
    }
    #endregion Tile Number Change

    #region Select8x8Tiles Drawing Methods
    //--------------------------------------------------------------------------------------------------------------------------------------------- 
    private void Single16x16TilePanel_Paint(Object sender, PaintEventArgs p)
    {
      // Wraps SingleTileArray in the 64x64 header and draws it at its natural size.
      Graphics g = p.Graphics;
      GfxStream = new MemoryStream(0);
      GfxStream.Capacity = SingleTileHeader.Length + SingleTileArray.Length;
      GfxStream.Write(SingleTileHeader, 0, SingleTileHeader.GetLength(0));
      GfxStream.Write(SingleTileArray, 0, SingleTileArray.GetLength(0));

      Bitmap Img = new Bitmap(GfxStream);
      g.DrawImage(Img, 0, 0, 64, 64);
      Img.Dispose();
      GfxStream.Dispose();

    }

    private void Single16x16TilePanel_MouseDown(Object sender, MouseEventArgs m)
    {
      #region Left Mouse Button Code
      if (m.Button == MouseButtons.Left) // This is needed to check if the mouse moved while the left button is down
      {
        // The 64-pixel image holds two quadrants each way at 32 pixels apiece. Clicks on the
        // border round down to 1.
        Tile8x8Selection1_X = (byte)(m.X / 32);
        if (Tile8x8Selection1_X > 1)
        {
          Tile8x8Selection1_X = 1;
        } // End if
        Tile8x8Selection1_Y = (byte)(m.Y / 32);
        if (Tile8x8Selection1_Y > 1)
        {
          Tile8x8Selection1_Y = 1;
        } // End if
        // Quadrant = column + row * 2.
        Tile8x8Selection1 = (byte)(Tile8x8Selection1_X + (Tile8x8Selection1_Y * 2));
        if (Tile8x8Selection1 > 3)
        {
          Tile8x8Selection1 = 3;
          Tile8x8Selection1_Y = 1;
          Tile8x8Selection1_X = 1;
          return;
        } // End if

      } // End if
      #endregion Left Mouse Button Code
    } // End Method

    //--------------------------------------------------------------------------------------------------------------------------------------------- 
    private void Single16x16TilePanel_MouseUp(Object sender, MouseEventArgs m)
    {
      #region Left Mouse Button Code
      if (m.Button == MouseButtons.Left) // This is needed to check if the mouse moved while the left button is down
      {
        // Completes the quadrant pick and counts the covered quadrants: 1, 2 or 4. A diagonal drag
        // covers all four.
        Tile8x8Selection2_X = (byte)(m.X / 32);
        if (Tile8x8Selection2_X > 1)
        {
          Tile8x8Selection2_X = 1;
        } // End if
        Tile8x8Selection2_Y = (byte)(m.Y / 32);
        if (Tile8x8Selection2_Y > 1)
        {
          Tile8x8Selection2_Y = 1;
        } // End if
        Tile8x8Selection2 = (byte)(Tile8x8Selection2_X + (Tile8x8Selection2_Y * 2));
        if (Tile8x8Selection2 > 3)
        {
          Tile8x8Selection2 = 3;
          Tile8x8Selection2_Y = 1;
          Tile8x8Selection2_X = 1;
        } // End if
        // One column and one row give 1. Each differing side doubles the count.
        NumSelected8x8Tiles = 1;
        if (Tile8x8Selection1_X < Tile8x8Selection2_X)
        {
          NumSelected8x8Tiles = (byte)(Tile8x8Selection2_X + 1 - Tile8x8Selection1_X);
        }
        else if (Tile8x8Selection1_X > Tile8x8Selection2_X)
        {
          NumSelected8x8Tiles = (byte)(Tile8x8Selection1_X + 1 - Tile8x8Selection2_X);
        }

        if (Tile8x8Selection1_Y < Tile8x8Selection2_Y)
        {
          NumSelected8x8Tiles *= (byte)(Tile8x8Selection2_Y + 1 - Tile8x8Selection1_Y);
        }
        else if (Tile8x8Selection1_Y > Tile8x8Selection2_Y)
        {
          NumSelected8x8Tiles *= (byte)(Tile8x8Selection1_Y + 1 - Tile8x8Selection2_Y);
        }
        if (NumSelected8x8Tiles > 4)
        {
          NumSelected8x8Tiles = 4;
        } // End if

        // Selected8x8Tiles holds exactly NumSelected8x8Tiles entries for the property writers.
        if (Selected8x8Tiles.Length != NumSelected8x8Tiles)
        {
          Array.Resize(ref Selected8x8Tiles, NumSelected8x8Tiles);
        } // End if

        NumberOfSelected8x8TilesLabel.Text = "# Selected ";
        NumberOfSelected8x8TilesLabel.Text += NumSelected8x8Tiles.ToString();

        setControlValuesCorrespondingToSelected8x8Tiles();

      } // End if
      #endregion Left Mouse Button Code

    } // End Method

    //--------------------------------------------------------------------------------------------------------------------------------------------- 
    private void setControlValuesCorrespondingToSelected8x8Tiles()
    {
      // Fills the controls from tile TileSelection1. A single quadrant shows its palette row,
      // flips, priority and number. Several quadrants fill Selected8x8Tiles and show the flip and
      // priority boxes as indeterminate.
      if (Tile8x8Selection1 == Tile8x8Selection2)
      {
        Selected8x8Tiles[0] = Tile8x8Selection1;

        FirstSelected8x8TileNumberLabel.Text = "8x8 Tile # ";
        FirstSelected8x8TileNumberLabel.Text += Tile8x8Selection1.ToString();
        // PaletteTextBoxValue is set before the text, so the text box's TextChanged keeps this
        // value.
        PaletteTextBoxValue = (byte)(LD[CurrentLevel].Tiles16x16[TileSelection1][Tile8x8Selection1][0]);
        PaletteRowTextBox.Text = (LD[CurrentLevel].Tiles16x16[TileSelection1][Tile8x8Selection1][0]).ToString();
        if (LD[CurrentLevel].Tiles16x16[TileSelection1][Tile8x8Selection1][1] == 1 || LD[CurrentLevel].Tiles16x16[TileSelection1][Tile8x8Selection1][1] == 3)
        {
          FlipHorizontalCheckBox.CheckState = CheckState.Checked;
        } // End if
        else
        {
          FlipHorizontalCheckBox.CheckState = CheckState.Unchecked;
        } // End else
        if (LD[CurrentLevel].Tiles16x16[TileSelection1][Tile8x8Selection1][1] == 2 || LD[CurrentLevel].Tiles16x16[TileSelection1][Tile8x8Selection1][1] == 3)
        {
          FlipVerticalCheckBox.CheckState = CheckState.Checked;
        } // End if
        else
        {
          FlipVerticalCheckBox.CheckState = CheckState.Unchecked;
        } // End else
        if (LD[CurrentLevel].Tiles16x16[TileSelection1][Tile8x8Selection1][2] == 1)
        {
          LayerPriorityCheckBox.CheckState = CheckState.Checked;
        } // End if
        else
        {
          LayerPriorityCheckBox.CheckState = CheckState.Unchecked;
        } // End else
        CollisionPropertyListBox.SelectedIndex = LD[CurrentLevel].Collision16x16[TileSelection1];

        Current8x8TileNum = LD[CurrentLevel].Tiles16x16[TileSelection1][Tile8x8Selection1][3];
        TileNumberTextBox.Text = Current8x8TileNum.ToString();
      } // End if
      else
      {
        FirstSelected8x8TileNumberLabel.Text = "8x8 Tiles ";

        // With four quadrants, all are listed 0 to 3 whichever corner the drag began at. The label
        // names the range only for drags that begin at 0 or 3.
        if (NumSelected8x8Tiles == 4)
        {
          if (Tile8x8Selection1 == 0)
          {
            FirstSelected8x8TileNumberLabel.Text += "0 - 3";
          } // End if
          else if (Tile8x8Selection1 == 3)
          {
            FirstSelected8x8TileNumberLabel.Text += "3 - 0";
          } // End else
          Selected8x8Tiles[0] = 0;
          Selected8x8Tiles[1] = 1;
          Selected8x8Tiles[2] = 2;
          Selected8x8Tiles[3] = 3;
        } // End if
        else if (NumSelected8x8Tiles == 2)
        {
          // Two quadrants: the pressed one, then the released one.
          FirstSelected8x8TileNumberLabel.Text += Tile8x8Selection1.ToString();
          FirstSelected8x8TileNumberLabel.Text += " & ";
          FirstSelected8x8TileNumberLabel.Text += Tile8x8Selection2.ToString();
          Selected8x8Tiles[0] = Tile8x8Selection1;
          Selected8x8Tiles[1] = Tile8x8Selection2;
        } // End else if
        FlipHorizontalCheckBox.CheckState = CheckState.Indeterminate;
        FlipVerticalCheckBox.CheckState = CheckState.Indeterminate;
        LayerPriorityCheckBox.CheckState = CheckState.Indeterminate;

        // Collision, palette row and number come from the pressed quadrant, Tile8x8Selection1.
        CollisionPropertyListBox.SelectedIndex = LD[CurrentLevel].Collision16x16[TileSelection1];
        PaletteTextBoxValue = (byte)(LD[CurrentLevel].Tiles16x16[TileSelection1][Tile8x8Selection1][0]);
        PaletteRowTextBox.Text = (LD[CurrentLevel].Tiles16x16[TileSelection1][Tile8x8Selection1][0]).ToString();

        Current8x8TileNum = LD[CurrentLevel].Tiles16x16[TileSelection1][Tile8x8Selection1][3];
        TileNumberTextBox.Text = Current8x8TileNum.ToString();
      } // End else

    }
    #endregion Select8 Tiles Drawing Methods

    #region Tile Panel Width Change
    /// <summary>
    /// Changes the sheet's columns and works out the rows as 256 divided by columns, rounded up.
    /// Example: 10 columns gives 25 + 1 = 26 rows, the last holding 6 tiles. Text that is not a
    /// whole number of at least 1, an empty box included, is replaced by the current count,
    /// selected so that typing replaces it.
    /// </summary>
    private void GfxDisplayWidthTextBox_TextChanged(Object sender, EventArgs e)
    {
      int TempInt1 = 0;
      if (!int.TryParse(GfxDisplayWidthTextBox.Text, out TempInt1) || TempInt1 < 1)
      {
        GfxDisplayWidthTextBox.Text = GfxPanelColumns.ToString();
        GfxDisplayWidthTextBox.SelectAll();
        return;
      } // End if
      // Scrolling restarts at the left edge. The new row count feeds the clamps in the mouse
      // handlers and the drawing loops.
      Gfx_X_Start = 0;
      Gfx_X_Scroll = 0;
      GfxPanelColumns = TempInt1;
      TempInt1 = (TileCapacity / GfxPanelColumns);
      GfxPanelRows = TempInt1;
      TempInt1 *= GfxPanelColumns;
      if (TempInt1 < 256)
      {
        GfxPanelRows++;
      } // End if

      // After the resize, the fresh canvas is snapshotted and a shown overlay is drawn on top
      // again.
      ResizeGfxPanelAndRelocateScrollbars();
      CreateGfxArrayCache();
      if (Pasted8x8Selection)
      {
        draw8x8TilesToCanvas(ref SelectedTilesFrom8x8Editor);
        Tiles16x16Panel.Refresh();
      } // End if
    }

    private void GfxDisplayWidthUpButton_Click(Object sender, EventArgs e)
    {
      // The up button stops at 256 columns and the down button at 1. The new text takes effect
      // through TextChanged.
      int TempInt1 = Convert.ToInt32(GfxDisplayWidthTextBox.Text);
      if (TempInt1 < 256)
      {
        TempInt1++;
      } // End if
      GfxDisplayWidthTextBox.Text = TempInt1.ToString();
    }

    private void GfxDisplayWidthDownButton_Click(Object sender, EventArgs e)
    {
      int TempInt1 = Convert.ToInt32(GfxDisplayWidthTextBox.Text);
      if (TempInt1 > 1)
      {
        TempInt1--;
      } // End if
      GfxDisplayWidthTextBox.Text = TempInt1.ToString();
    }
    #endregion Tile Panel Width Change

    #region Zoom Change

    private void GfxZoomTextBox_TextChanged(Object sender, EventArgs e)
    {
      // The zoom is parsed from the text box. The buttons keep it between 1 and 8; text that is
      // not a whole number from 1 to 255, an empty box included, is replaced by the current zoom,
      // selected so that typing replaces it.
      byte TempByte1 = 0;
      if (!byte.TryParse(GfxZoomTextBox.Text, out TempByte1) || TempByte1 < 1)
      {
        GfxZoomTextBox.Text = GfxZoom.ToString();
        GfxZoomTextBox.SelectAll();
        return;
      } // End if
      // ResizeGfxPanelAndRelocateScrollbars also returns both directions to the top left.
      GfxZoom = TempByte1;
      Gfx_X_Start = 0;
      Gfx_X_Scroll = 0;
      ResizeGfxPanelAndRelocateScrollbars();
      CreateGfxArrayCache();
      if (Pasted8x8Selection)
      {
        draw8x8TilesToCanvas(ref SelectedTilesFrom8x8Editor);
        Tiles16x16Panel.Refresh();
      } // End if
      Scale_HorizontalScrollbar_Middle();
    }

    private void GfxZoomUpButton_Click(Object sender, EventArgs e)
    {
      // The buttons keep the zoom between 1 and 8. The new text takes effect through TextChanged.
      int TempInt1 = Convert.ToInt32(GfxZoomTextBox.Text);
      if (TempInt1 < 8)
      {
        TempInt1++;
      } // End if
      GfxZoomTextBox.Text = TempInt1.ToString();
    }

    private void GfxZoomDownButton_Click(Object sender, EventArgs e)
    {
      int TempInt1 = Convert.ToInt32(GfxZoomTextBox.Text);
      if (TempInt1 > 1)
      {
        TempInt1--;
      } // End if
      GfxZoomTextBox.Text = TempInt1.ToString();
    }
    #endregion Zoom Change 

    //--------------------------------------------------------------------------------------------------------------------------------------------- 
    public void UpdateFrom8x8Editor()
    {
      // Public refresh for the other editors. It reads the selected palette set again, rebuilds
      // the canvas buffer at the current layout and redraws both views.
      SelectedMegamanPalette = _MainWindow.SelectedMegamanPalette;
      
      ChangeGfxDisplaySize();
      draw16x16TilesToCanvas();
      drawSingle16x16Tile_ToSingle16x16TilePanel();
      Tiles16x16Panel.Refresh();
      Single16x16TilePanel.Refresh();
    }

    private void _16x16_Editor_MouseEnter(Object sender, EventArgs m)
    {
      // Takes focus when the mouse enters, if the main window's AutoFocus setting is on. The two
      // handlers below do the same for their panels.
      if (_MainWindow.AutoFocus)
      {
        Focus();
      } // End if
    }

    private void Tiles16x16Panel_MouseEnter(Object sender, EventArgs m)
    {
      if (_MainWindow.AutoFocus)
      {
        Focus();
      } // End if
    }

    private void HighlightTilePropertiesPanel_MouseEnter(Object sender, EventArgs m)
    {
      if (_MainWindow.AutoFocus)
      {
        Focus();
      } // End if
    }

    private void HorizontalScrollBarPanel_Paint(Object sender, PaintEventArgs p)
    {
      Graphics g = p.Graphics;

      // Draws the two end arrows and the thumb edge. The edge sits at Gfx_X_Start * 16 -
      // Gfx_X_Scroll / GfxZoom, the scrolled distance at zoom 1, plus 17 pixels.
      Bitmap Img = new Bitmap(H_ScrollBar_LeftArrow);
      g.DrawImage(Img, 0, 1, 16, 15);

      Img = new Bitmap(H_ScrollBar_RightArrow);
      g.DrawImage(Img, HorizontalScrollBarPanel.Width - 16, 1, 16, 15);

      Img = new Bitmap(H_ScrollBar_LeftEdge);
      g.DrawImage(Img, ((Gfx_X_Start * 16 - Gfx_X_Scroll / GfxZoom) + 17), 1, 4, 15);
    }

    private void HorizontalScrollBarPanel_MouseDown(Object sender, MouseEventArgs m)
    {
      #region Left Mouse Button Code
      // A press on the left 16 pixels scrolls left and one on the right 16 scrolls right. The loop
      // runs inside this handler until MouseUp clears RunScrollBarLoop.
      if (m.Button == MouseButtons.Left && m.X < 16) // This is needed to check if the mouse moved while the left button is down
      {
        FirstTimeThrough = true;
        RunScrollBarLoop = 1;
        ScrollBarTimedLoop();

        return;
      } // End if
      else if (m.Button == MouseButtons.Left && m.X > (Tiles16x16Panel.Width - 16))
      {
        FirstTimeThrough = true;
        RunScrollBarLoop = 2;
        ScrollBarTimedLoop();

        return;
      } // End if
      #endregion Left Mouse Button Code
      // Presses elsewhere on the bar do nothing and leave no loop running.
      RunScrollBarLoop = 0;
    } // End Method

    //--------------------------------------------------------------------------------------------------------------------------------------------- 
    private void HorizontalScrollBarPanel_MouseUp(Object sender, MouseEventArgs m)
    {
      #region Left Mouse Button Code
      if (m.Button == MouseButtons.Left)
      {
        // Ends the held-arrow loop, which checks the flag on each pass.
        RunScrollBarLoop = 0;
      } // End if
      #endregion Left Mouse Button Code

    } // End Method

    private void VerticalScrollBarPanel_Paint(Object sender, PaintEventArgs p)
    {
      Graphics g = p.Graphics;

      // Draws only the two end arrows. The vertical bar has no thumb.
      Bitmap Img = new Bitmap(V_ScrollBar_UpArrow);
      g.DrawImage(Img, 1, 0, 15, 16);

      Img = new Bitmap(V_ScrollBar_DownArrow);
      g.DrawImage(Img, 1, VerticalScrollBarPanel.Height - 16, 15, 16);
    }

    private void VerticalScrollBarPanel_MouseDown(Object sender, MouseEventArgs m)
    {
      #region Left Mouse Button Code
      // A press on the top 16 pixels scrolls up and one on the bottom 16 scrolls down, with the
      // same looping as the horizontal bar.
      if (m.Button == MouseButtons.Left && m.Y < 16) // This is needed to check if the mouse moved while the left button is down
      {
        FirstTimeThrough = true;
        RunScrollBarLoop = 7;
        ScrollBarTimedLoop();

        return;
      } // End if
      else if (m.Button == MouseButtons.Left && m.Y > (Tiles16x16Panel.Height - 16))
      {
        FirstTimeThrough = true;
        RunScrollBarLoop = 8;
        ScrollBarTimedLoop();

        return;
      } // End if

      #endregion Left Mouse Button Code
      RunScrollBarLoop = 0;
    } // End Method

    //--------------------------------------------------------------------------------------------------------------------------------------------- 
    private void VerticalScrollBarPanel_MouseUp(Object sender, MouseEventArgs m)
    {
      #region Left Mouse Button Code
      if (m.Button == MouseButtons.Left)
      {
        RunScrollBarLoop = 0;
      } // End if
      #endregion Left Mouse Button Code

    } // End Method

    private void Scale_HorizontalScrollbar_Middle()
    {
    }

    private void Scale_VerticalScrollbar_Middle()
    {
    }

    //--------------------------------------------------------------------------------------------------------------------------------------------- 
    private void ScrollBarTimedLoop()
    {
      // Starting above 499 makes the first step happen on the first pass. Each step moves the view
      // by GfxZoom pixels. Application.DoEvents lets MouseUp end the loop, and Created ends it if
      // the form closes.
      ScrollBarLoop_Time = 10000;
      while (Created && RunScrollBarLoop > 0)
      {
        // Activate every 500 passes
        if (ScrollBarLoop_Time > 499)
        {
          ScrollBarLoop_Time = 0;

          #region Horizontal ScrollBar
          // Change the value of Gfx_X_Scroll and Gfx_X_Start
          if (RunScrollBarLoop == 1) // Left
          {

            // Left: while anything is scrolled past, the offset rises by GfxZoom. Once it goes
            // above 0, it wraps to -15 * GfxZoom and the canvas starts one tile column earlier.
            if ((Gfx_X_Start * 16 - Gfx_X_Scroll) > 0) // if this wasn't executed, then it can't scroll left anymore
            {
              Gfx_X_Scroll += GfxZoom;

              if (Gfx_X_Scroll > 0)
              {
                Gfx_X_Scroll = -15 * GfxZoom;

                Gfx_X_Start--;

                // The canvas is rebuilt from the new start column and snapshotted, then a shown
                // overlay is drawn on it again.
                draw16x16TilesToCanvas();
                CreateGfxArrayCache();
                if (Pasted8x8Selection)
                {
                  draw8x8TilesToCanvas(ref SelectedTilesFrom8x8Editor);
                } // End if
              } // End if
            } // End if
          } // End if
          else if (RunScrollBarLoop == 2)
          {
            // Right: the offset falls by GfxZoom until it passes -15 * GfxZoom, then wraps to 0
            // with the canvas one column further on. Example: zoom 2, start 3, offset -30: the
            // next step gives -32, which is below -30, so the offset becomes 0 and the start 4. A
            // 32-pixel column takes 16 steps.
            if ((Gfx_X_Start * 16 - Gfx_X_Scroll / GfxZoom) < H_ScrollBar_Max / GfxZoom) // if this wasn't executed, then it can't scroll right anymore
            {
              Gfx_X_Scroll -= GfxZoom;

              if (Gfx_X_Scroll < -15 * GfxZoom)
              {
                Gfx_X_Scroll = 0;

                Gfx_X_Start++;

                draw16x16TilesToCanvas();
                CreateGfxArrayCache();
                if (Pasted8x8Selection)
                {
                  draw8x8TilesToCanvas(ref SelectedTilesFrom8x8Editor);
                } // End if
              } // End if

            } // End if
          } // End else if
          #endregion Horizontal ScrollBar
          #region Vertical ScrollBar


          // Up and down follow the same rules using Gfx_Y_Scroll, Gfx_Y_Start and V_ScrollBar_Max.
          if (RunScrollBarLoop == 7) // Up
          {

            if ((Gfx_Y_Start * 16 - Gfx_Y_Scroll) > 0) // if this wasn't executed, then it can't scroll up anymore
            {
              Gfx_Y_Scroll += GfxZoom;

              if (Gfx_Y_Scroll > 0)
              {
                Gfx_Y_Scroll = -15 * GfxZoom;

                Gfx_Y_Start--;

                draw16x16TilesToCanvas();
                CreateGfxArrayCache();
                if (Pasted8x8Selection)
                {
                  draw8x8TilesToCanvas(ref SelectedTilesFrom8x8Editor);
                } // End if
              } // End if
            } // End if
          } // End if
          else if (RunScrollBarLoop == 8)
          {
            if ((Gfx_Y_Start * 16 - Gfx_Y_Scroll / GfxZoom) < V_ScrollBar_Max / GfxZoom) // if this wasn't executed, then it can't scroll down anymore
            {
              Gfx_Y_Scroll -= GfxZoom;

              if (Gfx_Y_Scroll < -15 * GfxZoom)
              {
                Gfx_Y_Scroll = 0;

                Gfx_Y_Start++;

                draw16x16TilesToCanvas();
                CreateGfxArrayCache();
                if (Pasted8x8Selection)
                {
                  draw8x8TilesToCanvas(ref SelectedTilesFrom8x8Editor);
                } // End if
              } // End if
            } // End if
          } // End else if
          #endregion Vertical ScrollBar
          // The four labels show the raw scroll values.
          label1.Text = Gfx_X_Scroll.ToString();
          label2.Text = Gfx_X_Start.ToString();
          label3.Text = Gfx_Y_Scroll.ToString();
          label4.Text = Gfx_Y_Start.ToString();

          HorizontalScrollBarPanel.Refresh();
          VerticalScrollBarPanel.Refresh();
          Tiles16x16Panel.Refresh();

          // After the first step, the counter drops to -200000, so a held arrow waits 200500
          // passes before it repeats every 500.
          if (FirstTimeThrough)
          {
            ScrollBarLoop_Time = -200000;
            FirstTimeThrough = false;
          } // End if
        } // End if

        ScrollBarLoop_Time++;
        // Processing queued messages here is what lets the MouseUp that ends the loop run at all.
        Application.DoEvents();

      }


    } // End Method
    //--------------------------------------------------------------------------------------------------------------------------------------------- 
    public void SetMainWindowReference(ref MainWindow mainWindow)
    {
      // Must be called before the form is drawn. It takes the shared level data, editor windows
      // and palettes from mainWindow, builds both bitmap headers, sizes the canvas, shows the
      // picked tile's values and draws.
      int TempInt0 = 0;

      _MainWindow = mainWindow;
      Window8x8Editor = _MainWindow.Window_8x8Editor;
      WindowRoomEditor = _MainWindow.Window_RoomEditor;
      LD = _MainWindow.LD;
      Cache16x16Tiles = _MainWindow.Cache16x16Tiles;
      Max16x16TileNumber = _MainWindow.Max16x16TileNumber;
      // The 8x8 editor may not exist yet. Right clicks check for it again.
      if (Window8x8Editor != null)
      {
        SelectedTilesFrom8x8Editor = Window8x8Editor.SelectedTiles;
      }
      // The level and palette set are copied here. UpdateFrom8x8Editor reads the palette set again
      // later, but the level stays as copied.
      CurrentLevel = _MainWindow.CurrentLevel;
      SelectedMegamanPalette = _MainWindow.SelectedMegamanPalette;
      MegamansPalette = _MainWindow.MegamansPalette;
      // A new outer array holds the main window's two bank arrays, so the bank contents themselves
      // are shared.
      StandardLevelGraphics = new byte[2][][];
      StandardLevelGraphics[0] = _MainWindow.StandardLevelGraphics[0];
      StandardLevelGraphics[1] = _MainWindow.StandardLevelGraphics[1];
      GfxHeader = new byte[54];
      SingleTileHeader = new byte[54];
      // Both headers start as copies of the main window's 54-byte canvas header.
      for (byte i = 0; i < 54; i++)
      {
        GfxHeader[i] = _MainWindow.CanvasHeader[i];
        SingleTileHeader[i] = GfxHeader[i];
      } // End for
      // The single-tile header is fixed at 64 by 64: both high bytes are 0 and both low bytes are
      // 64.
      TempInt0 = 0;
      SingleTileHeader[19] = (byte)TempInt0; //Width, high byte
      TempInt0 = 64;
      SingleTileHeader[18] = (byte)TempInt0; //Width, low byte
      TempInt0 = 0;
      SingleTileHeader[23] = (byte)TempInt0; //Height, high byte
      TempInt0 = 64;
      SingleTileHeader[22] = (byte)TempInt0; //Height, low byte

      // Must come before the drawing below, because it allocates GfxArray.
      ChangeGfxDisplaySize();

      // Setting Checked here raises only the empty CheckedChanged handlers, so nothing is written
      // back to the tiles.
      PaletteTextBoxValue = (byte)(LD[CurrentLevel].Tiles16x16[TileSelection1][Tile8x8Selection1][0]);
      PaletteRowTextBox.Text = (LD[CurrentLevel].Tiles16x16[TileSelection1][Tile8x8Selection1][0]).ToString();
      if (LD[CurrentLevel].Tiles16x16[TileSelection1][Tile8x8Selection1][1] == 1 || LD[CurrentLevel].Tiles16x16[TileSelection1][Tile8x8Selection1][1] == 3)
      {
        FlipHorizontalCheckBox.Checked = true;
      } // End if
      else
      {
        FlipHorizontalCheckBox.Checked = false;
      } // End else
      if (LD[CurrentLevel].Tiles16x16[TileSelection1][Tile8x8Selection1][1] == 2 || LD[CurrentLevel].Tiles16x16[TileSelection1][Tile8x8Selection1][1] == 3)
      {
        FlipVerticalCheckBox.Checked = true;
      } // End if
      else
      {
        FlipVerticalCheckBox.Checked = false;
      } // End else
      if (LD[CurrentLevel].Tiles16x16[TileSelection1][Tile8x8Selection1][2] == 1)
      {
        LayerPriorityCheckBox.Checked = true;
      } // End if
      else
      {
        LayerPriorityCheckBox.Checked = false;
      } // End else
      CollisionPropertyListBox.SelectedIndex = LD[CurrentLevel].Collision16x16[TileSelection1];

      Current8x8TileNum = LD[CurrentLevel].Tiles16x16[TileSelection1][Tile8x8Selection1][3];
      TileNumberTextBox.Text = Current8x8TileNum.ToString();

      draw16x16TilesToCanvas();
      drawSingle16x16Tile_ToSingle16x16TilePanel();
      Refresh();
      // Fills the main window's shared cache with tiles 0 up to Max16x16TileNumber - 1.
      Create16x16TileCache(0, Max16x16TileNumber);
    }

    //--------------------------------------------------------------------------------------------------------------------------------------------- 
    private void loadScrollBarImages()
    {
      // Each image file is read whole into a byte array and copied into its own MemoryStream,
      // which is kept for painting. Paths are relative to the working directory.
      FileStream fi = new FileStream("MiscData\\Horizontal Scrollbar Images\\ScrollbarLeftEdge.png", FileMode.Open);
      byte[] Temp_ByteArray = new byte[(int)fi.Length];
      fi.Read(Temp_ByteArray, 0, (int)fi.Length);
      fi.Close();
      H_ScrollBar_LeftEdge = new MemoryStream(Temp_ByteArray.Length);
      H_ScrollBar_LeftEdge.Write(Temp_ByteArray, 0, Temp_ByteArray.Length);

      fi = new FileStream("MiscData\\Horizontal Scrollbar Images\\ScrollbarRightEdge.png", FileMode.Open);
      Temp_ByteArray = new byte[(int)fi.Length];
      fi.Read(Temp_ByteArray, 0, (int)fi.Length);
      fi.Close();
      H_ScrollBar_RightEdge = new MemoryStream(Temp_ByteArray.Length);
      H_ScrollBar_RightEdge.Write(Temp_ByteArray, 0, Temp_ByteArray.Length);

      // The middle pieces are also kept as byte arrays, each with a second array of the same
      // length beside it.
      fi = new FileStream("MiscData\\Horizontal Scrollbar Images\\ScrollbarMiddle.bmp", FileMode.Open);
      H_ScrollBar_MiddleArray = new byte[(int)fi.Length];
      H_ScrollBar_MiddleScaled = new byte[(int)fi.Length];
      fi.Read(H_ScrollBar_MiddleArray, 0, (int)fi.Length);
      fi.Close();
      Scale_HorizontalScrollbar_Middle();
      // The middle images are read into their own arrays, and the streams are filled from them.
      H_ScrollBar_Middle = new MemoryStream(H_ScrollBar_MiddleArray.Length);
      H_ScrollBar_Middle.Write(H_ScrollBar_MiddleArray, 0, H_ScrollBar_MiddleArray.Length);

      fi = new FileStream("MiscData\\Horizontal Scrollbar Images\\ScrollbarMiddleArrowLeft.png", FileMode.Open);
      Temp_ByteArray = new byte[(int)fi.Length];
      fi.Read(Temp_ByteArray, 0, (int)fi.Length);
      fi.Close();
      H_ScrollBar_MiddleArrowLeft = new MemoryStream(Temp_ByteArray.Length);
      H_ScrollBar_MiddleArrowLeft.Write(Temp_ByteArray, 0, Temp_ByteArray.Length);

      fi = new FileStream("MiscData\\Horizontal Scrollbar Images\\ScrollbarMiddleArrowRight.png", FileMode.Open);
      Temp_ByteArray = new byte[(int)fi.Length];
      fi.Read(Temp_ByteArray, 0, (int)fi.Length);
      fi.Close();
      H_ScrollBar_MiddleArrowRight = new MemoryStream(Temp_ByteArray.Length);
      H_ScrollBar_MiddleArrowRight.Write(Temp_ByteArray, 0, Temp_ByteArray.Length);

      fi = new FileStream("MiscData\\Horizontal Scrollbar Images\\ScrollbarLeftArrow.png", FileMode.Open);
      Temp_ByteArray = new byte[(int)fi.Length];
      fi.Read(Temp_ByteArray, 0, (int)fi.Length);
      fi.Close();
      H_ScrollBar_LeftArrow = new MemoryStream(Temp_ByteArray.Length);
      H_ScrollBar_LeftArrow.Write(Temp_ByteArray, 0, Temp_ByteArray.Length);

      fi = new FileStream("MiscData\\Horizontal Scrollbar Images\\ScrollbarRightArrow.png", FileMode.Open);
      Temp_ByteArray = new byte[(int)fi.Length];
      fi.Read(Temp_ByteArray, 0, (int)fi.Length);
      fi.Close();
      H_ScrollBar_RightArrow = new MemoryStream(Temp_ByteArray.Length);
      H_ScrollBar_RightArrow.Write(Temp_ByteArray, 0, Temp_ByteArray.Length);

      fi = new FileStream("MiscData\\Vertical Scrollbar Images\\ScrollbarTopEdge.png", FileMode.Open);
      Temp_ByteArray = new byte[(int)fi.Length];
      fi.Read(Temp_ByteArray, 0, (int)fi.Length);
      fi.Close();
      V_ScrollBar_TopEdge = new MemoryStream(Temp_ByteArray.Length);
      V_ScrollBar_TopEdge.Write(Temp_ByteArray, 0, Temp_ByteArray.Length);

      fi = new FileStream("MiscData\\Vertical Scrollbar Images\\ScrollbarBottomEdge.png", FileMode.Open);
      Temp_ByteArray = new byte[(int)fi.Length];
      fi.Read(Temp_ByteArray, 0, (int)fi.Length);
      fi.Close();
      V_ScrollBar_BottomEdge = new MemoryStream(Temp_ByteArray.Length);
      V_ScrollBar_BottomEdge.Write(Temp_ByteArray, 0, Temp_ByteArray.Length);

      fi = new FileStream("MiscData\\Vertical Scrollbar Images\\ScrollbarMiddle.png", FileMode.Open);
      V_ScrollBar_MiddleArray = new byte[(int)fi.Length];
      V_ScrollBar_MiddleScaled = new byte[(int)fi.Length];
      fi.Read(V_ScrollBar_MiddleArray, 0, (int)fi.Length);
      fi.Close();
      Scale_VerticalScrollbar_Middle();
      V_ScrollBar_Middle = new MemoryStream(V_ScrollBar_MiddleArray.Length);
      V_ScrollBar_Middle.Write(V_ScrollBar_MiddleArray, 0, V_ScrollBar_MiddleArray.Length);

      fi = new FileStream("MiscData\\Vertical Scrollbar Images\\ScrollbarMiddleArrowUp.png", FileMode.Open);
      Temp_ByteArray = new byte[(int)fi.Length];
      fi.Read(Temp_ByteArray, 0, (int)fi.Length);
      fi.Close();
      V_ScrollBar_MiddleArrowUp = new MemoryStream(Temp_ByteArray.Length);
      V_ScrollBar_MiddleArrowUp.Write(Temp_ByteArray, 0, Temp_ByteArray.Length);

      fi = new FileStream("MiscData\\Vertical Scrollbar Images\\ScrollbarMiddleArrowDown.png", FileMode.Open);
      Temp_ByteArray = new byte[(int)fi.Length];
      fi.Read(Temp_ByteArray, 0, (int)fi.Length);
      fi.Close();
      V_ScrollBar_MiddleArrowDown = new MemoryStream(Temp_ByteArray.Length);
      V_ScrollBar_MiddleArrowDown.Write(Temp_ByteArray, 0, Temp_ByteArray.Length);

      fi = new FileStream("MiscData\\Vertical Scrollbar Images\\ScrollbarUpArrow.png", FileMode.Open);
      Temp_ByteArray = new byte[(int)fi.Length];
      fi.Read(Temp_ByteArray, 0, (int)fi.Length);
      fi.Close();
      V_ScrollBar_UpArrow = new MemoryStream(Temp_ByteArray.Length);
      V_ScrollBar_UpArrow.Write(Temp_ByteArray, 0, Temp_ByteArray.Length);

      fi = new FileStream("MiscData\\Vertical Scrollbar Images\\ScrollbarDownArrow.png", FileMode.Open);
      Temp_ByteArray = new byte[(int)fi.Length];
      fi.Read(Temp_ByteArray, 0, (int)fi.Length);
      fi.Close();
      V_ScrollBar_DownArrow = new MemoryStream(Temp_ByteArray.Length);
      V_ScrollBar_DownArrow.Write(Temp_ByteArray, 0, Temp_ByteArray.Length);

    }

    //--------------------------------------------------------------------------------------------------------------------------------------------- 
    private void CollisionPropertyListBox_SelectedIndexChanged(Object sender, EventArgs e) // SelectedIndexChanged
    {
      // Writes the chosen collision into every picked tile only after a user click on the list.
      // The flag is cleared on every index change, so changes made by code only move the shown
      // item.
      if (CollisionListBox_Clicked)
      {
        for (int i = 0; i < NumSelectedTiles; i++)
        {
          LD[CurrentLevel].Collision16x16[SelectedTiles[i]] = (byte)CollisionPropertyListBox.SelectedIndex;
        }
      }
      CollisionListBox_Clicked = false;
    }

    private void CollisionPropertyListBox_Click(Object sender, EventArgs e) // Click
    {
      CollisionListBox_Clicked = true;
    }
    //---------------------------------------------------------------------------------------------------------------------------------
    private void ClearPropertiesButton_Click(Object sender, EventArgs e)
    {
      // Clears flips and priority in the picked quadrants. The collision list is set to 0, but
      // that change goes through SelectedIndexChanged, which writes only after a user click.
      FlipHorizontalCheckBox.Checked = false;
      FlipVerticalCheckBox.Checked = false;
      SetHorizontalFlip();
      SetVerticalFlip();
      LayerPriorityCheckBox.Checked = false;
      SetLayerPriority();

      CollisionPropertyListBox.SelectedIndex = 0;

      drawSingle16x16TileToCanvas();
      drawSingle16x16Tile_ToSingle16x16TilePanel();
      Tiles16x16Panel.Refresh();
      Single16x16TilePanel.Refresh();
    }

    private void SetToAll4Button_Click(Object sender, EventArgs e)
    {
      // Works only with a single picked quadrant. It copies that quadrant's palette row, flip code
      // and priority into the other three quadrants of tile TileSelection1; the 8x8 numbers stay
      // as they were.
      if (NumSelected8x8Tiles == 1)
      {
        for (byte i = 0; i < 4; i++)
        {
          if (i != Tile8x8Selection1)
          {
            LD[CurrentLevel].Tiles16x16[TileSelection1][i][0] = LD[CurrentLevel].Tiles16x16[TileSelection1][Tile8x8Selection1][0];
            LD[CurrentLevel].Tiles16x16[TileSelection1][i][1] = LD[CurrentLevel].Tiles16x16[TileSelection1][Tile8x8Selection1][1];
            LD[CurrentLevel].Tiles16x16[TileSelection1][i][2] = LD[CurrentLevel].Tiles16x16[TileSelection1][Tile8x8Selection1][2];
          }
        }
        drawSingle16x16TileToCanvas();
        drawSingle16x16Tile_ToSingle16x16TilePanel();
        Tiles16x16Panel.Refresh();
        Single16x16TilePanel.Refresh();
      }
    }

    private void HighlightPropertiesAllOffButton_Click(Object sender, EventArgs e)
    {
      // Each assignment updates its switch through its CheckedChanged handler before the redraw
      // below.
      HighlightTileNumberCheckBox.Checked = false;
      HighlightPaletteRowCheckBox.Checked = false;
      HighlightFlipHCheckBox.Checked = false;
      HighlightFlipVCheckBox.Checked = false;
      HighlightFlipBothCheckBox.Checked = false;
      HighlightLayerPriorityCheckBox.Checked = false;
      HighlightCollisionNumberCheckBox.Checked = false;

      // The canvas is redrawn without tint; unchecking each box also restarts a highlight loop,
      // which ends at once and redraws.
      draw16x16TilesToCanvas();
      Tiles16x16Panel.Refresh();
    }

    //---------------------------------------------------------------------------------------------------------------------------
    private void TileNumber16x16Label_Click(object sender, EventArgs e)
    {

    }

    private void NumberOfSelected16x16TilesLabel_Click(object sender, EventArgs e)
    {

    }

    private void CollisionPropertyLabel_Click(object sender, EventArgs e)
    {

    }

    private void label2_Click(object sender, EventArgs e)
    {

    }

    private void label1_Click(object sender, EventArgs e)
    {

    }

    private void PaletteRowLabel_Click(object sender, EventArgs e)
    {

    }

    private void FirstSelected8x8TileNumberLabel_Click(object sender, EventArgs e)
    {

    }

    private void Selected16x16TileNumbersLabel_Click(object sender, EventArgs e)
    {

    }

    private void TileNumberLabel_Click(object sender, EventArgs e)
    {

    }

    private void NumberOfSelected8x8TilesLabel_Click(object sender, EventArgs e)
    {

    }

    private void HighlightTilePropertiesPanel_Paint(Object sender, PaintEventArgs e)
    {
    }

    private void HighlightFlipBothCheckBox_CheckedChanged(Object sender, EventArgs e)
    {
      // Each highlight box sets its switch and starts HighlightTimedLoop unless one is already
      // running. A running loop reads the switches on every pass.
      HighlightBothFlip = HighlightFlipBothCheckBox.Checked;
      if (!HighlightLoop_Running)
      { // Starting a new loop
        HighlightTimedLoop();
      } // End if
    }

    private void HighlightFlipHCheckBox_CheckedChanged(Object sender, EventArgs e)
    {
      HighlightHorizontalFlip = HighlightFlipHCheckBox.Checked;
      if (!HighlightLoop_Running)
      { // Starting a new loop
        HighlightTimedLoop();
      } // End if
    }

    private void HighlightFlipVCheckBox_CheckedChanged(Object sender, EventArgs e)
    {
      HighlightVerticalFlip = HighlightFlipVCheckBox.Checked;
      if (!HighlightLoop_Running)
      { // Starting a new loop
        HighlightTimedLoop();
      } // End if

    }

    private void HighlightTileNumberCheckBox_CheckedChanged(Object sender, EventArgs e)
    {
      HighlightTileNum = HighlightTileNumberCheckBox.Checked;
      if (!HighlightLoop_Running)
      { // Starting a new loop
        HighlightTimedLoop();
      } // End if

    }

    private void HighlightPaletteRowCheckBox_CheckedChanged(Object sender, EventArgs e)
    {
      HighlightPaletteRow = HighlightPaletteRowCheckBox.Checked;
      if (!HighlightLoop_Running)
      { // Starting a new loop
        HighlightTimedLoop();
      } // End if

    }

    private void HighlightCollisionNumberCheckBox_CheckedChanged(Object sender, EventArgs e)
    {
      HighlightCollisionNum = HighlightCollisionNumberCheckBox.Checked;
      if (!HighlightLoop_Running)
      { // Starting a new loop
        HighlightTimedLoop();
      } // End if
    }

    private void HighlightLayerPriorityCheckBox_CheckedChanged(Object sender, EventArgs e)
    {
      HighlightLayerPriority = HighlightLayerPriorityCheckBox.Checked;
      if (!HighlightLoop_Running)
      { // Starting a new loop
        HighlightTimedLoop();
      } // End if
    }

    private void ShowHighlightPropertiesCheckBox_CheckedChanged(Object sender, EventArgs e)
    {
      // Turning highlights off ends a running loop, which then redraws the canvas without tint.
      if (ShowHighlightPropertiesCheckBox.Checked)
      {
        ShowHighlightedProperties = true;
      } // End if
      else
      {
        ShowHighlightedProperties = false;
      } // End else
      if (!HighlightLoop_Running)
      { // Starting a new loop
        HighlightTimedLoop();
      } // End if

    }

    private void HighlightTileNumberSpinner_ValueChanged(Object sender, EventArgs e)
    {
      // Spinner values take effect at the next redraw of a running loop or of the canvas.
      HighlightedTileNum = (ushort)HighlightTileNumberSpinner.Value;
    }

    private void HighlightPaletteRowSpinner_ValueChanged(Object sender, EventArgs e)
    {
      HighlightedPaletteRow = (byte)HighlightPaletteRowSpinner.Value;
    }

    private void HighlightCollisionNumberSpinner_ValueChanged(Object sender, EventArgs e)
    {
      HighlightedCollisionNum = (byte)HighlightCollisionNumberSpinner.Value;
    }

    /// <summary>
    /// This timed loop is to create the 3 color, red, green, blue transition for highlighted properties
    /// </summary>
    private void HighlightTimedLoop()
    {
      // Runs while the form exists, highlights are shown and at least one switch is on. The
      // counter rises by 2 per pass, and when its ones digit passes 1 it is rounded up to the next
      // ten, so each pass after the first advances one step (the counter's tens digit). Steps 2-35
      // raise red and lower blue by 4, steps 36-69 raise green and lower red, steps 70-104 raise
      // blue and lower green, and after step 104 the count restarts.
      HighlightCollisionNumberCheckBox.Refresh();
      int HighlightNumber = 0;
      byte TimeOffset = 1;
      HighlightLoop_Running = true;
      HighlightLoop_Time = 0;
      Highlight_Red = 0;
      Highlight_Green = 0;
      // Blue starts at 61 and red at 0, so the first phase fades from blue to red.
      Highlight_Blue = 61;
      while (Created && ((ShowHighlightedProperties) && (HighlightTileNum || HighlightPaletteRow || HighlightCollisionNum || HighlightLayerPriority || HighlightHorizontalFlip || HighlightVerticalFlip || HighlightBothFlip)))
      {
        HighlightNumber = (HighlightLoop_Time) / 10;
        HighlightNumber *= 10;
        HighlightNumber = (HighlightLoop_Time) - HighlightNumber;
        if (HighlightNumber > TimeOffset)
        {
          HighlightLoop_Time -= HighlightNumber;
          HighlightLoop_Time += 10;
          HighlightNumber = (HighlightLoop_Time) / 10;
          if (HighlightNumber == 1 + TimeOffset)
          {
            // At the start of each phase the rising color is set to 1. From 1, steps of 4 reach at
            // most 121.
            Highlight_Red = 1;
            Highlight_Green = 0;
          } // End if
          else if (HighlightNumber == 35 + TimeOffset)
          {
            Highlight_Green = 1;
            Highlight_Blue = 0;
          } // End else if
          else if (HighlightNumber == 69 + TimeOffset)
          {
            Highlight_Red = 0;
            Highlight_Blue = 1;
          } // End else if
          if (HighlightNumber > TimeOffset && HighlightNumber < 35 + TimeOffset)
          {
            if (Highlight_Red < 118)
            {
              Highlight_Red += 4;
            } // End if
            if (Highlight_Blue > 3)
            {
              Highlight_Blue -= 4;
            } // End if
          } // End if
          else if (HighlightNumber > 34 + TimeOffset && HighlightNumber < 69 + TimeOffset)
          {
            if (Highlight_Green < 118)
            {
              Highlight_Green += 4;
            } // End if
            if (Highlight_Red > 3)
            {
              Highlight_Red -= 4;
            } // End if
          } // End else if
          else if (HighlightNumber > 68 + TimeOffset && HighlightNumber < 104 + TimeOffset)
          {
            if (Highlight_Blue < 118)
            {
              Highlight_Blue += 4;
            } // End if
            if (Highlight_Green > 3)
            {
              Highlight_Green -= 4;
            } // End if
          } // End else if
          if (HighlightNumber > 103 + TimeOffset)
          {
            HighlightLoop_Time = 0;
          } // End if

          // Every step redraws the whole canvas with the new tint.
          draw16x16TilesToCanvas();
          if (Pasted8x8Selection)
          {
            // With an overlay shown, the freshly tinted tiles are snapshotted before the overlay
            // is drawn again.
            CreateGfxArrayCache();
            draw8x8TilesToCanvas(ref SelectedTilesFrom8x8Editor);
          } // End if
          Tiles16x16Panel.Refresh();
        } // End if
        // DoEvents keeps the window responsive and lets check boxes change the switches mid-loop.
        // The 30 ms sleep sets the pace of the color cycle.
        HighlightLoop_Time += 2;
        Application.DoEvents();
        Thread.Sleep(30);
      } // End while
      // When the loop ends because highlights are off, this redraw leaves the canvas without tint.
      HighlightLoop_Running = false;

      draw16x16TilesToCanvas();
      Tiles16x16Panel.Refresh();
    } // End Method -----------------------------------------------------------------------------------------------------------------------------

    //--------------------------------------------------------------------------------------------------------------------------------------------- 
    #region Designer Related Methods
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      // The base Form disposal also disposes the child controls.
      base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      ComponentResourceManager resources = new ComponentResourceManager(typeof(_16x16_Editor));
      this.Tiles16x16Panel = new Panel();
      this.Single16x16TilePanel = new Panel();
      this.FlipHorizontalCheckBox = new CheckBox();
      this.FlipVerticalCheckBox = new CheckBox();
      this.PaletteRowLabel = new Label();
      this.LayerPriorityCheckBox = new CheckBox();
      this.FlipBothButton = new Button();
      this.UnflipBothButton = new Button();
      this.TilePanelWidthLable = new Label();
      this.GfxZoomLabel = new Label();
      this.PaletteRowTextBox = new TextBox();
      this.PaletteRowDownButton = new Button();
      this.PaletteRowUpButton = new Button();
      this.Opacity100Button = new Button();
      this.Opacity15Button = new Button();
      this.OpacityLabel = new Label();
      this.TransparencyTrackBar = new TrackBar();
      this.TileNumberDownButton = new Button();
      this.TileNumberUpButton = new Button();
      this.TileNumberTextBox = new TextBox();
      this.HighlightLabel = new Label();
      this.HighlightFlipHCheckBox = new CheckBox();
      this.HighlightFlipVCheckBox = new CheckBox();
      this.HighlightLayerPriorityCheckBox = new CheckBox();
      this.HighlightPaletteRowCheckBox = new CheckBox();
      this.TileNumberLabel = new Label();
      this.HighlightTileNumberSpinner = new NumericUpDown();
      this.HighlightTileNumberCheckBox = new CheckBox();
      this.HighlightCollisionNumberCheckBox = new CheckBox();
      this.CollisionPropertyLabel = new Label();
      this.HighlightTilePropertiesPanel = new Panel();
      this.ShowHighlightPropertiesCheckBox = new CheckBox();
      this.HighlightFlipBothCheckBox = new CheckBox();
      this.HighlightPropertiesAllOffButton = new Button();
      this.HighlightPaletteRowSpinner = new NumericUpDown();
      this.HighlightCollisionNumberSpinner = new NumericUpDown();
      this.ClearPropertiesButton = new Button();
      this.SetToAll4Button = new Button();
      this.GfxZoomDownButton = new Button();
      this.GfxZoomUpButton = new Button();
      this.GfxZoomTextBox = new TextBox();
      this.GfxDisplayWidthDownButton = new Button();
      this.GfxDisplayWidthUpButton = new Button();
      this.GfxDisplayWidthTextBox = new TextBox();
      this.CollisionPropertyListBox = new ListBox();
      this.VerticalScrollBarPanel = new Panel();
      this.HorizontalScrollBarPanel = new Panel();
      this.label1 = new Label();
      this.label2 = new Label();
      this.FirstSelected8x8TileNumberLabel = new Label();
      this.NumberOfSelected8x8TilesLabel = new Label();
      this.TileNumber16x16Label = new Label();
      this.Selected16x16TileNumbersLabel = new Label();
      this.NumberOfSelected16x16TilesLabel = new Label();
      this._16x16EditorStatusBar = new StatusStrip();
      this._16x16EditorStatusBarLabel = new ToolStripStatusLabel();
      this.label4 = new Label();
      this.label3 = new Label();
      ((System.ComponentModel.ISupportInitialize)(this.TransparencyTrackBar)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.HighlightTileNumberSpinner)).BeginInit();
      this.HighlightTilePropertiesPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.HighlightPaletteRowSpinner)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.HighlightCollisionNumberSpinner)).BeginInit();
      this._16x16EditorStatusBar.SuspendLayout();
      this.SuspendLayout();
      // 
      // Tiles16x16Panel
      // 
      this.Tiles16x16Panel.AllowDrop = true;
      this.Tiles16x16Panel.BackColor = Color.Black;
      this.Tiles16x16Panel.BackgroundImageLayout = ImageLayout.Center;
      this.Tiles16x16Panel.BorderStyle = BorderStyle.Fixed3D;
      this.Tiles16x16Panel.Location = new Point(179, 122);
      this.Tiles16x16Panel.Name = "Tiles16x16Panel";
      this.Tiles16x16Panel.Size = new Size(260, 260);
      this.Tiles16x16Panel.TabIndex = 9;
      this.Tiles16x16Panel.Paint += Tiles16x16Panel_Paint;
      // 
      // Single16x16TilePanel
      // 
      this.Single16x16TilePanel.AllowDrop = true;
      this.Single16x16TilePanel.BackColor = Color.Black;
      this.Single16x16TilePanel.BorderStyle = BorderStyle.Fixed3D;
      this.Single16x16TilePanel.Location = new Point(104, 122);
      this.Single16x16TilePanel.Name = "Single16x16TilePanel";
      this.Single16x16TilePanel.Size = new Size(68, 68);
      this.Single16x16TilePanel.TabIndex = 8;
      this.Single16x16TilePanel.Paint += new PaintEventHandler(this.Single16x16TilePanel_Paint);
      // 
      // FlipHorizontalCheckBox
      // 
      this.FlipHorizontalCheckBox.AutoSize = true;
      this.FlipHorizontalCheckBox.Location = new Point(9, 300);
      this.FlipHorizontalCheckBox.Name = "FlipHorizontalCheckBox";
      this.FlipHorizontalCheckBox.Size = new Size(92, 17);
      this.FlipHorizontalCheckBox.TabIndex = 1;
      this.FlipHorizontalCheckBox.Text = "Flip Horizontal";
      this.FlipHorizontalCheckBox.UseVisualStyleBackColor = true;
      this.FlipHorizontalCheckBox.CheckedChanged += new EventHandler(this.FlipHorizontalCheckBox_CheckedChanged);
      // 
      // FlipVerticalCheckBox
      // 
      this.FlipVerticalCheckBox.AutoSize = true;
      this.FlipVerticalCheckBox.Location = new Point(9, 324);
      this.FlipVerticalCheckBox.Name = "FlipVerticalCheckBox";
      this.FlipVerticalCheckBox.Size = new Size(80, 17);
      this.FlipVerticalCheckBox.TabIndex = 2;
      this.FlipVerticalCheckBox.Text = "Flip Vertical";
      this.FlipVerticalCheckBox.UseVisualStyleBackColor = true;
      this.FlipVerticalCheckBox.CheckedChanged += new EventHandler(this.FlipVerticalCheckBox_CheckedChanged);
      // 
      // PaletteRowLabel
      // 
      this.PaletteRowLabel.AutoSize = true;
      this.PaletteRowLabel.Font = new Font("Times New Roman", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.PaletteRowLabel.Location = new Point(19, 171);
      this.PaletteRowLabel.Name = "PaletteRowLabel";
      this.PaletteRowLabel.Size = new Size(69, 15);
      this.PaletteRowLabel.TabIndex = 4;
      this.PaletteRowLabel.Text = "Palette Row";
      this.PaletteRowLabel.Click += new EventHandler(this.PaletteRowLabel_Click);
      // 
      // LayerPriorityCheckBox
      // 
      this.LayerPriorityCheckBox.AutoSize = true;
      this.LayerPriorityCheckBox.Location = new Point(9, 347);
      this.LayerPriorityCheckBox.Name = "LayerPriorityCheckBox";
      this.LayerPriorityCheckBox.Size = new Size(86, 17);
      this.LayerPriorityCheckBox.TabIndex = 5;
      this.LayerPriorityCheckBox.Text = "Layer Priority";
      this.LayerPriorityCheckBox.UseVisualStyleBackColor = true;
      this.LayerPriorityCheckBox.CheckedChanged += new EventHandler(this.LayerPriorityCheckBox_CheckedChanged);
      // 
      // FlipBothButton
      // 
      this.FlipBothButton.Location = new Point(10, 368);
      this.FlipBothButton.Name = "FlipBothButton";
      this.FlipBothButton.Size = new Size(76, 26);
      this.FlipBothButton.TabIndex = 3;
      this.FlipBothButton.Text = "Flip Both";
      this.FlipBothButton.UseVisualStyleBackColor = true;
      this.FlipBothButton.Click += new EventHandler(this.FlipBothButton_Click);
      // 
      // UnflipBothButton
      // 
      this.UnflipBothButton.Location = new Point(97, 368);
      this.UnflipBothButton.Name = "UnflipBothButton";
      this.UnflipBothButton.Size = new Size(76, 27);
      this.UnflipBothButton.TabIndex = 4;
      this.UnflipBothButton.Text = "Unflip Both";
      this.UnflipBothButton.UseVisualStyleBackColor = true;
      this.UnflipBothButton.Click += new EventHandler(this.UnflipBothButton_Click);
      // 
      // TilePanelWidthLable
      // 
      this.TilePanelWidthLable.AutoSize = true;
      this.TilePanelWidthLable.Location = new Point(293, 72);
      this.TilePanelWidthLable.Name = "TilePanelWidthLable";
      this.TilePanelWidthLable.Size = new Size(72, 13);
      this.TilePanelWidthLable.TabIndex = 10;
      this.TilePanelWidthLable.Text = "Tiles per Row";
      // 
      // GfxZoomLabel
      // 
      this.GfxZoomLabel.AutoSize = true;
      this.GfxZoomLabel.Location = new Point(388, 72);
      this.GfxZoomLabel.Name = "GfxZoomLabel";
      this.GfxZoomLabel.Size = new Size(34, 13);
      this.GfxZoomLabel.TabIndex = 11;
      this.GfxZoomLabel.Text = "Zoom";
      // 
      // PaletteRowTextBox
      // 
      this.PaletteRowTextBox.BackColor = Color.FromArgb(140, 160, 180);
      this.PaletteRowTextBox.BorderStyle = BorderStyle.FixedSingle;
      this.PaletteRowTextBox.Location = new Point(28, 189);
      this.PaletteRowTextBox.Name = "PaletteRowTextBox";
      this.PaletteRowTextBox.Size = new Size(26, 20);
      this.PaletteRowTextBox.TabIndex = 12;
      this.PaletteRowTextBox.Text = "0";
      this.PaletteRowTextBox.TextAlign = HorizontalAlignment.Center;
      this.PaletteRowTextBox.TextChanged += new EventHandler(this.PaletteRowTextBox_TextChanged);
      // 
      // PaletteRowDownButton
      // 
      this.PaletteRowDownButton.Image = ((Image)(resources.GetObject("PaletteRowDownButton.Image")));
      this.PaletteRowDownButton.Location = new Point(54, 199);
      this.PaletteRowDownButton.Margin = new Padding(0);
      this.PaletteRowDownButton.Name = "PaletteRowDownButton";
      this.PaletteRowDownButton.Size = new Size(20, 12);
      this.PaletteRowDownButton.TabIndex = 36;
      this.PaletteRowDownButton.TabStop = false;
      this.PaletteRowDownButton.UseVisualStyleBackColor = true;
      this.PaletteRowDownButton.Click += new EventHandler(this.PaletteRowDownButton_Click);
      // 
      // PaletteRowUpButton
      // 
      this.PaletteRowUpButton.Image = ((Image)(resources.GetObject("PaletteRowUpButton.Image")));
      this.PaletteRowUpButton.Location = new Point(54, 187);
      this.PaletteRowUpButton.Margin = new Padding(0);
      this.PaletteRowUpButton.Name = "PaletteRowUpButton";
      this.PaletteRowUpButton.Size = new Size(20, 12);
      this.PaletteRowUpButton.TabIndex = 35;
      this.PaletteRowUpButton.TabStop = false;
      this.PaletteRowUpButton.UseVisualStyleBackColor = true;
      this.PaletteRowUpButton.Click += new EventHandler(this.PaletteRowUpButton_Click);
      // 
      // Opacity100Button
      // 
      this.Opacity100Button.Location = new Point(377, 46);
      this.Opacity100Button.Margin = new Padding(0);
      this.Opacity100Button.Name = "Opacity100Button";
      this.Opacity100Button.Size = new Size(44, 23);
      this.Opacity100Button.TabIndex = 51;
      this.Opacity100Button.Text = "100%";
      this.Opacity100Button.UseVisualStyleBackColor = true;
      this.Opacity100Button.Click += new EventHandler(this.Opacity100Button_Click);
      // 
      // Opacity15Button
      // 
      this.Opacity15Button.Location = new Point(377, 21);
      this.Opacity15Button.Margin = new Padding(0);
      this.Opacity15Button.Name = "Opacity15Button";
      this.Opacity15Button.Size = new Size(44, 23);
      this.Opacity15Button.TabIndex = 50;
      this.Opacity15Button.Text = "15%";
      this.Opacity15Button.UseVisualStyleBackColor = true;
      this.Opacity15Button.Click += new EventHandler(this.Opacity15Button_Click);
      // 
      // OpacityLabel
      // 
      this.OpacityLabel.AutoSize = true;
      this.OpacityLabel.Location = new Point(301, 26);
      this.OpacityLabel.Name = "OpacityLabel";
      this.OpacityLabel.Size = new Size(72, 13);
      this.OpacityLabel.TabIndex = 49;
      this.OpacityLabel.Text = "Opacity 100%";
      // 
      // TransparencyTrackBar
      // 
      this.TransparencyTrackBar.AutoSize = false;
      this.TransparencyTrackBar.LargeChange = 10;
      this.TransparencyTrackBar.Location = new Point(296, 42);
      this.TransparencyTrackBar.Maximum = 100;
      this.TransparencyTrackBar.Minimum = 15;
      this.TransparencyTrackBar.Name = "TransparencyTrackBar";
      this.TransparencyTrackBar.Size = new Size(77, 30);
      this.TransparencyTrackBar.TabIndex = 48;
      this.TransparencyTrackBar.TickStyle = TickStyle.None;
      this.TransparencyTrackBar.Value = 100;
      this.TransparencyTrackBar.Scroll += new EventHandler(this.TransparencyTrackBar_Scroll);
      // 
      // TileNumberDownButton
      // 
      this.TileNumberDownButton.Image = ((Image)(resources.GetObject("TileNumberDownButton.Image")));
      this.TileNumberDownButton.Location = new Point(57, 150);
      this.TileNumberDownButton.Margin = new Padding(0);
      this.TileNumberDownButton.Name = "TileNumberDownButton";
      this.TileNumberDownButton.Size = new Size(20, 12);
      this.TileNumberDownButton.TabIndex = 54;
      this.TileNumberDownButton.TabStop = false;
      this.TileNumberDownButton.UseVisualStyleBackColor = true;
      this.TileNumberDownButton.Click += new EventHandler(this.TileNumberDownButton_Click);
      // 
      // TileNumberUpButton
      // 
      this.TileNumberUpButton.Image = ((Image)(resources.GetObject("TileNumberUpButton.Image")));
      this.TileNumberUpButton.Location = new Point(57, 138);
      this.TileNumberUpButton.Margin = new Padding(0);
      this.TileNumberUpButton.Name = "TileNumberUpButton";
      this.TileNumberUpButton.Size = new Size(20, 12);
      this.TileNumberUpButton.TabIndex = 53;
      this.TileNumberUpButton.TabStop = false;
      this.TileNumberUpButton.UseVisualStyleBackColor = true;
      this.TileNumberUpButton.Click += new EventHandler(this.TileNumberUpButton_Click);
      // 
      // TileNumberTextBox
      // 
      this.TileNumberTextBox.BackColor = Color.FromArgb(140, 160, 180);
      this.TileNumberTextBox.BorderStyle = BorderStyle.FixedSingle;
      this.TileNumberTextBox.Location = new Point(25, 140);
      this.TileNumberTextBox.MaxLength = 4;
      this.TileNumberTextBox.Name = "TileNumberTextBox";
      this.TileNumberTextBox.Size = new Size(32, 20);
      this.TileNumberTextBox.TabIndex = 52;
      this.TileNumberTextBox.Text = "0";
      this.TileNumberTextBox.TextAlign = HorizontalAlignment.Right;
      this.TileNumberTextBox.TextChanged += new EventHandler(this.TileNumberTextBox_TextChanged);
      // 
      // HighlightLabel
      // 
      this.HighlightLabel.AutoSize = true;
      this.HighlightLabel.Font = new Font("Arial Black", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.HighlightLabel.Location = new Point(31, 0);
      this.HighlightLabel.Name = "HighlightLabel";
      this.HighlightLabel.Size = new Size(192, 17);
      this.HighlightLabel.TabIndex = 55;
      this.HighlightLabel.Text = "~ Highlight Tile Properties ~";
      // 
      // HighlightFlipHCheckBox
      // 
      this.HighlightFlipHCheckBox.AutoSize = true;
      this.HighlightFlipHCheckBox.Location = new Point(140, 20);
      this.HighlightFlipHCheckBox.Name = "HighlightFlipHCheckBox";
      this.HighlightFlipHCheckBox.Size = new Size(117, 17);
      this.HighlightFlipHCheckBox.TabIndex = 56;
      this.HighlightFlipHCheckBox.Text = "Flipped Horizontally";
      this.HighlightFlipHCheckBox.UseVisualStyleBackColor = true;
      this.HighlightFlipHCheckBox.CheckedChanged += new EventHandler(this.HighlightFlipHCheckBox_CheckedChanged);
      // 
      // HighlightFlipVCheckBox
      // 
      this.HighlightFlipVCheckBox.AutoSize = true;
      this.HighlightFlipVCheckBox.Location = new Point(140, 40);
      this.HighlightFlipVCheckBox.Name = "HighlightFlipVCheckBox";
      this.HighlightFlipVCheckBox.Size = new Size(105, 17);
      this.HighlightFlipVCheckBox.TabIndex = 57;
      this.HighlightFlipVCheckBox.Text = "Flipped Vertically";
      this.HighlightFlipVCheckBox.UseVisualStyleBackColor = true;
      this.HighlightFlipVCheckBox.CheckedChanged += new EventHandler(this.HighlightFlipVCheckBox_CheckedChanged);
      // 
      // HighlightLayerPriorityCheckBox
      // 
      this.HighlightLayerPriorityCheckBox.AutoSize = true;
      this.HighlightLayerPriorityCheckBox.Location = new Point(3, 80);
      this.HighlightLayerPriorityCheckBox.Name = "HighlightLayerPriorityCheckBox";
      this.HighlightLayerPriorityCheckBox.Size = new Size(86, 17);
      this.HighlightLayerPriorityCheckBox.TabIndex = 58;
      this.HighlightLayerPriorityCheckBox.Text = "Layer Priority";
      this.HighlightLayerPriorityCheckBox.UseVisualStyleBackColor = true;
      this.HighlightLayerPriorityCheckBox.CheckedChanged += new EventHandler(this.HighlightLayerPriorityCheckBox_CheckedChanged);
      // 
      // HighlightPaletteRowCheckBox
      // 
      this.HighlightPaletteRowCheckBox.AutoSize = true;
      this.HighlightPaletteRowCheckBox.Location = new Point(3, 40);
      this.HighlightPaletteRowCheckBox.Name = "HighlightPaletteRowCheckBox";
      this.HighlightPaletteRowCheckBox.Size = new Size(84, 17);
      this.HighlightPaletteRowCheckBox.TabIndex = 59;
      this.HighlightPaletteRowCheckBox.Text = "Palette Row";
      this.HighlightPaletteRowCheckBox.UseVisualStyleBackColor = true;
      this.HighlightPaletteRowCheckBox.CheckedChanged += new EventHandler(this.HighlightPaletteRowCheckBox_CheckedChanged);
      // 
      // TileNumberLabel
      // 
      this.TileNumberLabel.AutoSize = true;
      this.TileNumberLabel.Font = new Font("Times New Roman", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.TileNumberLabel.Location = new Point(19, 122);
      this.TileNumberLabel.Name = "TileNumberLabel";
      this.TileNumberLabel.Size = new Size(59, 15);
      this.TileNumberLabel.TabIndex = 61;
      this.TileNumberLabel.Text = "8x8 Tile #";
      this.TileNumberLabel.Click += new EventHandler(this.TileNumberLabel_Click);
      // 
      // HighlightTileNumberSpinner
      // 
      this.HighlightTileNumberSpinner.BackColor = Color.FromArgb(120, 140, 160);
      this.HighlightTileNumberSpinner.Location = new Point(83, 18);
      this.HighlightTileNumberSpinner.Maximum = new decimal(new int[] { 1951, 0, 0, 0 });
      this.HighlightTileNumberSpinner.Name = "HighlightTileNumberSpinner";
      this.HighlightTileNumberSpinner.Size = new Size(46, 20);
      this.HighlightTileNumberSpinner.TabIndex = 63;
      this.HighlightTileNumberSpinner.TextAlign = HorizontalAlignment.Right;
      this.HighlightTileNumberSpinner.ValueChanged += new EventHandler(this.HighlightTileNumberSpinner_ValueChanged);
      // 
      // HighlightTileNumberCheckBox
      // 
      this.HighlightTileNumberCheckBox.AutoSize = true;
      this.HighlightTileNumberCheckBox.Location = new Point(3, 20);
      this.HighlightTileNumberCheckBox.Name = "HighlightTileNumberCheckBox";
      this.HighlightTileNumberCheckBox.Size = new Size(73, 17);
      this.HighlightTileNumberCheckBox.TabIndex = 62;
      this.HighlightTileNumberCheckBox.Text = "8x8 Tile #";
      this.HighlightTileNumberCheckBox.UseVisualStyleBackColor = true;
      this.HighlightTileNumberCheckBox.CheckedChanged += new EventHandler(this.HighlightTileNumberCheckBox_CheckedChanged);
      // 
      // HighlightCollisionNumberCheckBox
      // 
      this.HighlightCollisionNumberCheckBox.AutoSize = true;
      this.HighlightCollisionNumberCheckBox.Location = new Point(3, 60);
      this.HighlightCollisionNumberCheckBox.Name = "HighlightCollisionNumberCheckBox";
      this.HighlightCollisionNumberCheckBox.Size = new Size(74, 17);
      this.HighlightCollisionNumberCheckBox.TabIndex = 64;
      this.HighlightCollisionNumberCheckBox.Text = "Collision #";
      this.HighlightCollisionNumberCheckBox.UseVisualStyleBackColor = true;
      this.HighlightCollisionNumberCheckBox.CheckedChanged += new EventHandler(this.HighlightCollisionNumberCheckBox_CheckedChanged);
      // 
      // CollisionPropertyLabel
      // 
      this.CollisionPropertyLabel.AutoSize = true;
      this.CollisionPropertyLabel.Font = new Font("Times New Roman", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.CollisionPropertyLabel.Location = new Point(3, 220);
      this.CollisionPropertyLabel.Name = "CollisionPropertyLabel";
      this.CollisionPropertyLabel.Size = new Size(104, 15);
      this.CollisionPropertyLabel.TabIndex = 69;
      this.CollisionPropertyLabel.Text = "Collision Property";
      this.CollisionPropertyLabel.Click += new EventHandler(this.CollisionPropertyLabel_Click);
      // 
      // HighlightTilePropertiesPanel
      // 
      this.HighlightTilePropertiesPanel.BorderStyle = BorderStyle.Fixed3D;
      this.HighlightTilePropertiesPanel.Controls.Add(this.HighlightTileNumberSpinner);
      this.HighlightTilePropertiesPanel.Controls.Add(this.ShowHighlightPropertiesCheckBox);
      this.HighlightTilePropertiesPanel.Controls.Add(this.HighlightFlipBothCheckBox);
      this.HighlightTilePropertiesPanel.Controls.Add(this.HighlightPropertiesAllOffButton);
      this.HighlightTilePropertiesPanel.Controls.Add(this.HighlightPaletteRowSpinner);
      this.HighlightTilePropertiesPanel.Controls.Add(this.HighlightLabel);
      this.HighlightTilePropertiesPanel.Controls.Add(this.HighlightFlipHCheckBox);
      this.HighlightTilePropertiesPanel.Controls.Add(this.HighlightLayerPriorityCheckBox);
      this.HighlightTilePropertiesPanel.Controls.Add(this.HighlightFlipVCheckBox);
      this.HighlightTilePropertiesPanel.Controls.Add(this.HighlightPaletteRowCheckBox);
      this.HighlightTilePropertiesPanel.Controls.Add(this.HighlightCollisionNumberSpinner);
      this.HighlightTilePropertiesPanel.Controls.Add(this.HighlightCollisionNumberCheckBox);
      this.HighlightTilePropertiesPanel.Controls.Add(this.HighlightTileNumberCheckBox);
      this.HighlightTilePropertiesPanel.Location = new Point(4, 4);
      this.HighlightTilePropertiesPanel.Name = "HighlightTilePropertiesPanel";
      this.HighlightTilePropertiesPanel.Size = new Size(284, 112);
      this.HighlightTilePropertiesPanel.TabIndex = 70;
      this.HighlightTilePropertiesPanel.Paint += new PaintEventHandler(this.HighlightTilePropertiesPanel_Paint);
      // 
      // ShowHighlightPropertiesCheckBox
      // 
      this.ShowHighlightPropertiesCheckBox.AutoSize = true;
      this.ShowHighlightPropertiesCheckBox.Checked = true;
      this.ShowHighlightPropertiesCheckBox.CheckState = CheckState.Checked;
      this.ShowHighlightPropertiesCheckBox.Location = new Point(174, 84);
      this.ShowHighlightPropertiesCheckBox.Name = "ShowHighlightPropertiesCheckBox";
      this.ShowHighlightPropertiesCheckBox.Size = new Size(102, 17);
      this.ShowHighlightPropertiesCheckBox.TabIndex = 71;
      this.ShowHighlightPropertiesCheckBox.Text = "Show Highlights";
      this.ShowHighlightPropertiesCheckBox.UseVisualStyleBackColor = true;
      this.ShowHighlightPropertiesCheckBox.CheckedChanged += new EventHandler(this.ShowHighlightPropertiesCheckBox_CheckedChanged);
      // 
      // HighlightFlipBothCheckBox
      // 
      this.HighlightFlipBothCheckBox.AutoSize = true;
      this.HighlightFlipBothCheckBox.Location = new Point(140, 60);
      this.HighlightFlipBothCheckBox.Name = "HighlightFlipBothCheckBox";
      this.HighlightFlipBothCheckBox.Size = new Size(109, 17);
      this.HighlightFlipBothCheckBox.TabIndex = 70;
      this.HighlightFlipBothCheckBox.Text = "Both Flipped Only";
      this.HighlightFlipBothCheckBox.UseVisualStyleBackColor = true;
      this.HighlightFlipBothCheckBox.CheckedChanged += new EventHandler(this.HighlightFlipBothCheckBox_CheckedChanged);
      // 
      // HighlightPropertiesAllOffButton
      // 
      this.HighlightPropertiesAllOffButton.Location = new Point(94, 82);
      this.HighlightPropertiesAllOffButton.Name = "HighlightPropertiesAllOffButton";
      this.HighlightPropertiesAllOffButton.Size = new Size(67, 22);
      this.HighlightPropertiesAllOffButton.TabIndex = 68;
      this.HighlightPropertiesAllOffButton.Text = "Turn all Off";
      this.HighlightPropertiesAllOffButton.UseVisualStyleBackColor = true;
      this.HighlightPropertiesAllOffButton.Click += new EventHandler(this.HighlightPropertiesAllOffButton_Click);
      // 
      // HighlightPaletteRowSpinner
      // 
      this.HighlightPaletteRowSpinner.BackColor = Color.FromArgb(120, 140, 160);
      this.HighlightPaletteRowSpinner.Location = new Point(94, 38);
      this.HighlightPaletteRowSpinner.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
      this.HighlightPaletteRowSpinner.Name = "HighlightPaletteRowSpinner";
      this.HighlightPaletteRowSpinner.Size = new Size(35, 20);
      this.HighlightPaletteRowSpinner.TabIndex = 67;
      this.HighlightPaletteRowSpinner.TextAlign = HorizontalAlignment.Center;
      this.HighlightPaletteRowSpinner.ValueChanged += new EventHandler(this.HighlightPaletteRowSpinner_ValueChanged);
      // 
      // HighlightCollisionNumberSpinner
      // 
      this.HighlightCollisionNumberSpinner.BackColor = Color.FromArgb(120, 140, 160);
      this.HighlightCollisionNumberSpinner.Location = new Point(94, 58);
      this.HighlightCollisionNumberSpinner.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
      this.HighlightCollisionNumberSpinner.Name = "HighlightCollisionNumberSpinner";
      this.HighlightCollisionNumberSpinner.Size = new Size(35, 20);
      this.HighlightCollisionNumberSpinner.TabIndex = 65;
      this.HighlightCollisionNumberSpinner.TextAlign = HorizontalAlignment.Center;
      this.HighlightCollisionNumberSpinner.ValueChanged += new EventHandler(this.HighlightCollisionNumberSpinner_ValueChanged);
      // 
      // ClearPropertiesButton
      // 
      this.ClearPropertiesButton.Location = new Point(107, 282);
      this.ClearPropertiesButton.Name = "ClearPropertiesButton";
      this.ClearPropertiesButton.Size = new Size(66, 35);
      this.ClearPropertiesButton.TabIndex = 71;
      this.ClearPropertiesButton.Text = "Clear Properties";
      this.ClearPropertiesButton.UseVisualStyleBackColor = true;
      this.ClearPropertiesButton.Click += new EventHandler(this.ClearPropertiesButton_Click);
      // 
      // SetToAll4Button
      // 
      this.SetToAll4Button.Font = new Font("Microsoft Sans Serif", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.SetToAll4Button.Location = new Point(107, 321);
      this.SetToAll4Button.Name = "SetToAll4Button";
      this.SetToAll4Button.Size = new Size(66, 36);
      this.SetToAll4Button.TabIndex = 72;
      this.SetToAll4Button.Text = "Set to All 4";
      this.SetToAll4Button.UseVisualStyleBackColor = true;
      this.SetToAll4Button.Click += new EventHandler(this.SetToAll4Button_Click);
      // 
      // GfxZoomDownButton
      // 
      this.GfxZoomDownButton.Image = ((Image)(resources.GetObject("GfxZoomDownButton.Image")));
      this.GfxZoomDownButton.Location = new Point(410, 99);
      this.GfxZoomDownButton.Margin = new Padding(0);
      this.GfxZoomDownButton.Name = "GfxZoomDownButton";
      this.GfxZoomDownButton.Size = new Size(20, 12);
      this.GfxZoomDownButton.TabIndex = 75;
      this.GfxZoomDownButton.TabStop = false;
      this.GfxZoomDownButton.UseVisualStyleBackColor = true;
      this.GfxZoomDownButton.Click += new EventHandler(this.GfxZoomDownButton_Click);
      // 
      // GfxZoomUpButton
      // 
      this.GfxZoomUpButton.Image = ((Image)(resources.GetObject("GfxZoomUpButton.Image")));
      this.GfxZoomUpButton.Location = new Point(410, 87);
      this.GfxZoomUpButton.Margin = new Padding(0);
      this.GfxZoomUpButton.Name = "GfxZoomUpButton";
      this.GfxZoomUpButton.Size = new Size(20, 12);
      this.GfxZoomUpButton.TabIndex = 74;
      this.GfxZoomUpButton.TabStop = false;
      this.GfxZoomUpButton.UseVisualStyleBackColor = true;
      this.GfxZoomUpButton.Click += new EventHandler(this.GfxZoomUpButton_Click);
      // 
      // GfxZoomTextBox
      // 
      this.GfxZoomTextBox.BackColor = Color.FromArgb(140, 160, 180);
      this.GfxZoomTextBox.BorderStyle = BorderStyle.FixedSingle;
      this.GfxZoomTextBox.Location = new Point(384, 89);
      this.GfxZoomTextBox.Name = "GfxZoomTextBox";
      this.GfxZoomTextBox.Size = new Size(26, 20);
      this.GfxZoomTextBox.TabIndex = 73;
      this.GfxZoomTextBox.Text = "1";
      this.GfxZoomTextBox.TextAlign = HorizontalAlignment.Center;
      this.GfxZoomTextBox.TextChanged += new EventHandler(this.GfxZoomTextBox_TextChanged);
      // 
      // GfxDisplayWidthDownButton
      // 
      this.GfxDisplayWidthDownButton.Image = ((Image)(resources.GetObject("GfxDisplayWidthDownButton.Image")));
      this.GfxDisplayWidthDownButton.Location = new Point(340, 99);
      this.GfxDisplayWidthDownButton.Margin = new Padding(0);
      this.GfxDisplayWidthDownButton.Name = "GfxDisplayWidthDownButton";
      this.GfxDisplayWidthDownButton.Size = new Size(20, 12);
      this.GfxDisplayWidthDownButton.TabIndex = 78;
      this.GfxDisplayWidthDownButton.TabStop = false;
      this.GfxDisplayWidthDownButton.UseVisualStyleBackColor = true;
      this.GfxDisplayWidthDownButton.Click += new EventHandler(this.GfxDisplayWidthDownButton_Click);
      // 
      // GfxDisplayWidthUpButton
      // 
      this.GfxDisplayWidthUpButton.Image = ((Image)(resources.GetObject("GfxDisplayWidthUpButton.Image")));
      this.GfxDisplayWidthUpButton.Location = new Point(340, 87);
      this.GfxDisplayWidthUpButton.Margin = new Padding(0);
      this.GfxDisplayWidthUpButton.Name = "GfxDisplayWidthUpButton";
      this.GfxDisplayWidthUpButton.Size = new Size(20, 12);
      this.GfxDisplayWidthUpButton.TabIndex = 77;
      this.GfxDisplayWidthUpButton.TabStop = false;
      this.GfxDisplayWidthUpButton.UseVisualStyleBackColor = true;
      this.GfxDisplayWidthUpButton.Click += new EventHandler(this.GfxDisplayWidthUpButton_Click);
      // 
      // GfxDisplayWidthTextBox
      // 
      this.GfxDisplayWidthTextBox.BackColor = Color.FromArgb(140, 160, 180);
      this.GfxDisplayWidthTextBox.BorderStyle = BorderStyle.FixedSingle;
      this.GfxDisplayWidthTextBox.Location = new Point(314, 90);
      this.GfxDisplayWidthTextBox.Name = "GfxDisplayWidthTextBox";
      this.GfxDisplayWidthTextBox.Size = new Size(26, 20);
      this.GfxDisplayWidthTextBox.TabIndex = 76;
      this.GfxDisplayWidthTextBox.Text = "16";
      this.GfxDisplayWidthTextBox.TextAlign = HorizontalAlignment.Right;
      this.GfxDisplayWidthTextBox.TextChanged += new EventHandler(this.GfxDisplayWidthTextBox_TextChanged);
      // 
      // CollisionPropertyListBox
      // 
      this.CollisionPropertyListBox.BackColor = Color.FromArgb(140, 160, 180);
      this.CollisionPropertyListBox.BorderStyle = BorderStyle.FixedSingle;
      this.CollisionPropertyListBox.FormattingEnabled = true;
      this.CollisionPropertyListBox.IntegralHeight = false;
      this.CollisionPropertyListBox.Items.AddRange(new object[] {
        "0 - Background",
        "1 - Solid Block",
        "2 - Ladder",
        "3 - Spikes"});
      this.CollisionPropertyListBox.Location = new Point(9, 238);
      this.CollisionPropertyListBox.Name = "CollisionPropertyListBox";
      this.CollisionPropertyListBox.Size = new Size(81, 56);
      this.CollisionPropertyListBox.TabIndex = 79;
      this.CollisionPropertyListBox.SelectedIndexChanged += new EventHandler(this.CollisionPropertyListBox_SelectedIndexChanged);
      // 
      // VerticalScrollBarPanel
      // 
      this.VerticalScrollBarPanel.BackColor = Color.Black;
      this.VerticalScrollBarPanel.Location = new Point(440, 122);
      this.VerticalScrollBarPanel.Name = "VerticalScrollBarPanel";
      this.VerticalScrollBarPanel.Size = new Size(17, 260);
      this.VerticalScrollBarPanel.TabIndex = 80;
      this.VerticalScrollBarPanel.Paint += new PaintEventHandler(this.VerticalScrollBarPanel_Paint);
      // 
      // HorizontalScrollBarPanel
      // 
      this.HorizontalScrollBarPanel.BackColor = Color.Black;
      this.HorizontalScrollBarPanel.Location = new Point(179, 383);
      this.HorizontalScrollBarPanel.Name = "HorizontalScrollBarPanel";
      this.HorizontalScrollBarPanel.Size = new Size(260, 17);
      this.HorizontalScrollBarPanel.TabIndex = 81;
      this.HorizontalScrollBarPanel.Paint += new PaintEventHandler(this.HorizontalScrollBarPanel_Paint);
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new Point(106, 403);
      this.label1.Name = "label1";
      this.label1.Size = new Size(68, 13);
      this.label1.TabIndex = 82;
      this.label1.Text = "Gfx_X_Scroll";
      this.label1.Click += new EventHandler(this.label1_Click);
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new Point(26, 403);
      this.label2.Name = "label2";
      this.label2.Size = new Size(64, 13);
      this.label2.TabIndex = 83;
      this.label2.Text = "Gfx_X_Start";
      this.label2.Click += new EventHandler(this.label2_Click);
      // 
      // FirstSelected8x8TileNumberLabel
      // 
      this.FirstSelected8x8TileNumberLabel.AutoSize = true;
      this.FirstSelected8x8TileNumberLabel.Location = new Point(104, 193);
      this.FirstSelected8x8TileNumberLabel.Name = "FirstSelected8x8TileNumberLabel";
      this.FirstSelected8x8TileNumberLabel.Size = new Size(63, 13);
      this.FirstSelected8x8TileNumberLabel.TabIndex = 84;
      this.FirstSelected8x8TileNumberLabel.Text = "8x8 Tile # 0";
      this.FirstSelected8x8TileNumberLabel.UseMnemonic = false;
      this.FirstSelected8x8TileNumberLabel.Click += new EventHandler(this.FirstSelected8x8TileNumberLabel_Click);
      // 
      // NumberOfSelected8x8TilesLabel
      // 
      this.NumberOfSelected8x8TilesLabel.AutoSize = true;
      this.NumberOfSelected8x8TilesLabel.Location = new Point(105, 206);
      this.NumberOfSelected8x8TilesLabel.Name = "NumberOfSelected8x8TilesLabel";
      this.NumberOfSelected8x8TilesLabel.Size = new Size(68, 13);
      this.NumberOfSelected8x8TilesLabel.TabIndex = 85;
      this.NumberOfSelected8x8TilesLabel.Text = "# Selected 1";
      this.NumberOfSelected8x8TilesLabel.Click += new EventHandler(this.NumberOfSelected8x8TilesLabel_Click);
      // 
      // TileNumber16x16Label
      // 
      this.TileNumber16x16Label.AutoSize = true;
      this.TileNumber16x16Label.Location = new Point(106, 228);
      this.TileNumber16x16Label.Name = "TileNumber16x16Label";
      this.TileNumber16x16Label.Size = new Size(72, 13);
      this.TileNumber16x16Label.TabIndex = 86;
      this.TileNumber16x16Label.Text = "16x16 Tile # :";
      this.TileNumber16x16Label.Click += new EventHandler(this.TileNumber16x16Label_Click);
      // 
      // Selected16x16TileNumbersLabel
      // 
      this.Selected16x16TileNumbersLabel.Location = new Point(100, 243);
      this.Selected16x16TileNumbersLabel.Name = "Selected16x16TileNumbersLabel";
      this.Selected16x16TileNumbersLabel.Size = new Size(78, 15);
      this.Selected16x16TileNumbersLabel.TabIndex = 87;
      this.Selected16x16TileNumbersLabel.Text = "0";
      this.Selected16x16TileNumbersLabel.TextAlign = ContentAlignment.TopCenter;
      this.Selected16x16TileNumbersLabel.Click += new EventHandler(this.Selected16x16TileNumbersLabel_Click);
      // 
      // NumberOfSelected16x16TilesLabel
      // 
      this.NumberOfSelected16x16TilesLabel.Location = new Point(97, 259);
      this.NumberOfSelected16x16TilesLabel.Name = "NumberOfSelected16x16TilesLabel";
      this.NumberOfSelected16x16TilesLabel.Size = new Size(81, 15);
      this.NumberOfSelected16x16TilesLabel.TabIndex = 88;
      this.NumberOfSelected16x16TilesLabel.Text = "# Selected 1";
      this.NumberOfSelected16x16TilesLabel.TextAlign = ContentAlignment.TopCenter;
      this.NumberOfSelected16x16TilesLabel.Click += new EventHandler(this.NumberOfSelected16x16TilesLabel_Click);
      // 
      // _16x16EditorStatusBar
      // 
      this._16x16EditorStatusBar.Items.AddRange(new ToolStripItem[] {
        this._16x16EditorStatusBarLabel});
      this._16x16EditorStatusBar.Location = new Point(0, 444);
      this._16x16EditorStatusBar.Name = "_16x16EditorStatusBar";
      this._16x16EditorStatusBar.Size = new Size(458, 22);
      this._16x16EditorStatusBar.TabIndex = 89;
      this._16x16EditorStatusBar.Text = "statusStrip1";
      // 
      // _16x16EditorStatusBarLabel
      // 
      this._16x16EditorStatusBarLabel.BackColor = Color.Transparent;
      this._16x16EditorStatusBarLabel.Name = "_16x16EditorStatusBarLabel";
      this._16x16EditorStatusBarLabel.Size = new Size(404, 17);
      this._16x16EditorStatusBarLabel.Text = "Level Graphics Range from 8x8 Tile Number 96 to 768 - Sprite Graphics 1279";
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new Point(26, 421);
      this.label4.Name = "label4";
      this.label4.Size = new Size(64, 13);
      this.label4.TabIndex = 91;
      this.label4.Text = "Gfx_Y_Start";
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new Point(106, 421);
      this.label3.Name = "label3";
      this.label3.Size = new Size(68, 13);
      this.label3.TabIndex = 90;
      this.label3.Text = "Gfx_Y_Scroll";
      // 
      // _16x16_Editor
      // 
      this.AutoScaleDimensions = new SizeF(6, 13);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.BackColor = Color.FromArgb(160, 180, 200);
      this.ClientSize = new Size(458, 466);
      this.Controls.Add(this.label4);
      this.Controls.Add(this.label3);
      this.Controls.Add(this._16x16EditorStatusBar);
      this.Controls.Add(this.NumberOfSelected16x16TilesLabel);
      this.Controls.Add(this.Selected16x16TileNumbersLabel);
      this.Controls.Add(this.TileNumber16x16Label);
      this.Controls.Add(this.NumberOfSelected8x8TilesLabel);
      this.Controls.Add(this.FirstSelected8x8TileNumberLabel);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.HorizontalScrollBarPanel);
      this.Controls.Add(this.VerticalScrollBarPanel);
      this.Controls.Add(this.CollisionPropertyListBox);
      this.Controls.Add(this.GfxDisplayWidthDownButton);
      this.Controls.Add(this.GfxDisplayWidthUpButton);
      this.Controls.Add(this.GfxDisplayWidthTextBox);
      this.Controls.Add(this.GfxZoomDownButton);
      this.Controls.Add(this.GfxZoomUpButton);
      this.Controls.Add(this.GfxZoomTextBox);
      this.Controls.Add(this.SetToAll4Button);
      this.Controls.Add(this.ClearPropertiesButton);
      this.Controls.Add(this.HighlightTilePropertiesPanel);
      this.Controls.Add(this.CollisionPropertyLabel);
      this.Controls.Add(this.TileNumberLabel);
      this.Controls.Add(this.TileNumberDownButton);
      this.Controls.Add(this.TileNumberUpButton);
      this.Controls.Add(this.TileNumberTextBox);
      this.Controls.Add(this.Opacity100Button);
      this.Controls.Add(this.Opacity15Button);
      this.Controls.Add(this.OpacityLabel);
      this.Controls.Add(this.TransparencyTrackBar);
      this.Controls.Add(this.PaletteRowDownButton);
      this.Controls.Add(this.PaletteRowUpButton);
      this.Controls.Add(this.PaletteRowTextBox);
      this.Controls.Add(this.GfxZoomLabel);
      this.Controls.Add(this.TilePanelWidthLable);
      this.Controls.Add(this.UnflipBothButton);
      this.Controls.Add(this.FlipBothButton);
      this.Controls.Add(this.LayerPriorityCheckBox);
      this.Controls.Add(this.PaletteRowLabel);
      this.Controls.Add(this.FlipVerticalCheckBox);
      this.Controls.Add(this.FlipHorizontalCheckBox);
      this.Controls.Add(this.Single16x16TilePanel);
      this.Controls.Add(this.Tiles16x16Panel);
      this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
      this.MinimumSize = new Size(474, 478);
      this.Name = "_16x16_Editor";
      this.ShowInTaskbar = false;
      this.StartPosition = FormStartPosition.CenterParent;
      this.Text = "16x16 Tile Editor";
      this.Load += new EventHandler(this._16x16_Editor_Load);
      ((System.ComponentModel.ISupportInitialize)(this.TransparencyTrackBar)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.HighlightTileNumberSpinner)).EndInit();
      this.HighlightTilePropertiesPanel.ResumeLayout(false);
      this.HighlightTilePropertiesPanel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.HighlightPaletteRowSpinner)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.HighlightCollisionNumberSpinner)).EndInit();
      this._16x16EditorStatusBar.ResumeLayout(false);
      this._16x16EditorStatusBar.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion Designer Related Methods

    //-- End of File -----------------------------------------------------------------------------------------------------------------------------
  }
}

/*
 * Shows one room of the current level as a zoomable bitmap and lets the user pick and paint its
 * 16x16 tiles. Pixels are built in three stages. Create16x16TileCache renders each 16x16 tile from
 * four 8x8 quadrants and a palette into an RGB cache. CreateRoomCache assembles a room's 16x15
 * tile layout from that cache into a 256x240 RGB image. RoomPanel_DrawRoom then copies the visible
 * part, scaled by the zoom, into a buffer that RoomPanel_Paint wraps in a BMP header and draws.
 * The level data, caches and per-room rebuild flags are MainWindow's arrays, taken in
 * SetMainWindowReference, which must run before any painting or input handler uses them.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;

namespace Mega_Robot_Laboratory
{
	public class RoomEditor : Form
	{
		MainWindow _MainWindow;
		_8x8_Editor Window8x8Editor;
		_16x16_Editor Window16x16Editor;
		/// <summary>
		/// Level data for every level; all reads and writes in this form go through
		/// LD[CurrentLevel].
		/// </summary>
		LevelData[] LD;
		Scrollbar Horizontal_SB, Vertical_SB;

		byte CurrentLevel; // Default of 0 is the Intro Stage.
		/// <summary>
		/// One RGB buffer per 16x16 tile, 3 bytes per pixel and 768 bytes a tile, stored bottom row
		/// first; it is MainWindow's array, so tiles rendered here are written into it directly.
		/// </summary>
		public byte[][] Cache_16x16Tiles;
		/// <summary>
		/// One 256x240 RGB image per room, 184,320 bytes, filled by CreateRoomCache with the room's
		/// top tile row at the end of the buffer.
		/// </summary>
		public byte[][] Cache_Rooms;
		/// <summary>
		/// Per-room flag: true means that room's Cache_Rooms image must be rebuilt before it is
		/// drawn; SetMainWindowReference, UpdateFrom8x8Editor and the room text box clear it after
		/// rebuilding.
		/// </summary>
		public bool[] UpdateRoomCache;
		ushort Max16x16TileNumber, MaxRoomNumber, Tile16x16Size, RoomSize;
		/// <summary>
		/// Size in room pixels, before zoom, of the part of the room RoomPanel_DrawRoom copies;
		/// always a multiple of 16 and at most 256 by 240.
		/// </summary>
		ushort RoomPanel_GfxWidth = 256, RoomPanel_GfxHeight = 240;
		/// <summary>
		/// Clamp limits for the tile column and row picked with the mouse, matching the 16x15 tile
		/// grid of a room.
		/// </summary>
		int GfxPanelColumns = 16, GfxPanelRows = 15;
		/// <summary>
		/// TileSelection1_* hold the cell picked with the left button, TileSelection2_* the cell
		/// painted with the right button.
		/// </summary>
		ushort TileSelection1, TileSelection2;
		ushort TileSelection1_X = 0, TileSelection1_Y = 0;
		ushort TileSelection2_X, TileSelection2_Y, NumSelectedTiles;

		byte SelectedMegamanPalette;
		byte[][][] MegamansPalette;

		byte[][][] StandardLevelGraphics;

		/// <summary>
		/// 54-byte BMP headers (14-byte file header plus 40-byte info header) copied from
		/// MainWindow.CanvasHeader; only width bytes 18-19 and height bytes 22-23 are rewritten
		/// here, low byte first.
		/// </summary>
		byte[] RoomPanel_GfxHeader, RoomPanel_GfxArray;
		byte[] SelectionPanel_GfxHeader, SelectionPanel_GfxArray;
		byte[] H_SB_Header;

		MemoryStream RoomPanel_GfxStream, SelectionPanel_GfxStream;
		public ushort[] SelectedRooms;
		public ushort[] Selected16x16Tiles = new ushort[1];
		/// <summary>
		/// Integer zoom kept between 1 and 8 by the zoom buttons; each room pixel becomes a GfxZoom
		/// by GfxZoom block.
		/// </summary>
		byte GfxZoom = 1;
		byte Gfx_Height = 15, Gfx_Width = 16;
		ushort Gfx_X_Start = 0, Gfx_Y_Start = 0;
		/// <summary>
		/// Pixel-geometry constants: QuadrantSize 64 is one 8x8 quadrant, TileSize 256 one 16x16
		/// tile, and RoomWidth_Times_TileHeight 4096 one band of 16 tiles, 16 pixels high, across
		/// the 256-pixel room.
		/// </summary>
		ushort Gfx_X_Scroll = 0, Gfx_Y_Scroll = 0, QuadrantSize=64, QuadrantHeight=8, TileHeight=16, TileSize=256, RoomWidth_Times_TileHeight=16*256, RoomWidth=16, RoomHeight=15, RoomWidth_InPixels=256, RoomHeight_InPixels=240;
		/// <summary>
		/// Colour given to pixels whose palette entry has a channel equal to 0xFF; all three start
		/// at 0.
		/// </summary>
		byte DisabledColor_R = 0, DisabledColor_G = 0, DisabledColor_B = 0;

		MemoryStream H_ScrollBar_LeftEdge, H_ScrollBar_RightEdge, H_ScrollBar_Middle, H_ScrollBarMiddleScaledStream, H_ScrollBar_MiddleArrowLeft, H_ScrollBar_MiddleArrowRight, H_ScrollBar_LeftArrow, H_ScrollBar_RightArrow;
		MemoryStream V_ScrollBar_TopEdge, V_ScrollBar_BottomEdge, V_ScrollBar_Middle, V_ScrollBarMiddleScaledStream, V_ScrollBar_MiddleArrowUp, V_ScrollBar_MiddleArrowDown, V_ScrollBar_UpArrow, V_ScrollBar_DownArrow;
		byte[] H_ScrollBar_MiddleArray, H_ScrollBar_MiddleScaled;
		byte[] V_ScrollBar_MiddleArray, V_ScrollBar_MiddleScaled;
		int ScrollBarLoop_Time, RunScrollBarLoop;
		/// <summary>
		/// Horizontal scrollbar middle length, kept as decimal so the intermediate ratio in
		/// ResizeGfxPanelAndRelocateScrollbars is not truncated; its whole part is copied to HSB.
		/// </summary>
		decimal H_SBSize = 0;
		bool FirstTimeThrough = false;
		/// <summary>
		/// Pixel widths of the horizontal scrollbar edge and arrow images, read from their BMP
		/// headers in loadScrollBarImages; they are 0 until that runs.
		/// </summary>
		int HSB = 0, H_SB_LeftEdge_Width = 0, H_SB_RightEdge_Width = 0, H_SB_LeftArrow_Width = 0, H_SB_RightArrow_Width = 0;

		/// <summary>
		/// Builds the controls, wires the mouse, key and resize handlers the designer does not set,
		/// and creates both scrollbars. The pixel buffer starts at 240*256*3 = 184,320 bytes, the
		/// zoom-1 full-room size. RoomPanel_GfxHeader stays null until SetMainWindowReference runs,
		/// so the room panel cannot be painted before that.
		/// </summary>
		public RoomEditor()
		{
			// OBJECT INITIALIZERS
			InitializeComponent();
			// Under Remote Desktop double buffering is left off; the event hookup, the pixel buffer
			// and the scrollbars below are set up in every session.
			if(!System.Windows.Forms.SystemInformation.TerminalServerSession) { // No need knowing Remote Desktop info when your game simply won't work in RDP.

				// DoubleBuffered is protected on Control, so it is looked up with NonPublic and
				// Instance binding flags and then set on each panel and tab from outside.
				System.Reflection.PropertyInfo aProp =
				  typeof(System.Windows.Forms.Control).GetProperty(
					  "DoubleBuffered",
					  System.Reflection.BindingFlags.NonPublic |
					  System.Reflection.BindingFlags.Instance);

				aProp.SetValue(this.RoomEditingPanel, true, null);
				aProp.SetValue(this.RoomSelectorPanel, true, null);
				aProp.SetValue(this.Single16x16TilePanel, true, null);
				aProp.SetValue(this.RoomsTab, true, null);
				aProp.SetValue(this.RoomEditorTab, true, null);
				aProp.SetValue(this.RoomSelectorTab, true, null);
				aProp.SetValue(this.HorizontalScrollBarPanel, true, null);
				aProp.SetValue(this.VerticalScrollBarPanel, true, null);
			}

			// EVENT HANDLERS
			MouseEnter += new EventHandler(RoomEditor_MouseEnter);
			SizeChanged += new EventHandler(WindowResizing);
			RoomEditingPanel.MouseDown += new MouseEventHandler(RoomEditingPanel_MouseDown);
			RoomEditingPanel.MouseMove += new MouseEventHandler(RoomEditingPanel_MouseMove);
			RoomNumberTextBox.KeyDown += new KeyEventHandler(RoomNumberTextBox_KeyDown);

			// MISC VARIABLE SETUP
			RoomPanel_GfxArray = new byte[Gfx_Height * TileHeight * GfxZoom * (Gfx_Width * TileHeight * GfxZoom) * 3];
			// Both scrollbars get their real geometry from ResizeScrollbar during the first layout
			// pass.
			Horizontal_SB = new Scrollbar((byte)ScrollbarDirection.Horizontal);
			Vertical_SB = new Scrollbar((byte)ScrollbarDirection.Vertical);
		}

		private void RoomEditor_Load(object sender, EventArgs e)
		{
		}

		// ++++ PANEL MOVING FUNCTIONS ++++ \\
		private void WindowResizing(object sender, EventArgs e) {
			ResizeGfxPanelAndRelocateScrollbars();
		}

		/// <summary>
		/// Recomputes the layout for the current zoom and client size, then lets
		/// ChangeGfxDisplaySize decide, from the remembered previous visible size, whether the room
		/// must be redrawn.
		/// </summary>
		private void ResizeGfxPanelAndRelocateScrollbars() {
			ushort Previous_RoomPanel_GfxWidth = RoomPanel_GfxWidth, Previous_RoomPanel_GfxHeight = RoomPanel_GfxHeight;

			// Center Gfx Panel and Scrollbars if shown
			Gfx_X_Start = 0; Gfx_X_Scroll = 0; Gfx_Y_Start = 0; Gfx_Y_Scroll = 0;

			// Full zoomed room plus 4 border pixels; the tab adds fixed margins and room for both
			// scrollbar panels, and each dimension that then overflows the client area is shrunk
			// below.
			RoomEditingPanel.Width = RoomWidth_InPixels*GfxZoom+4;
			RoomEditingPanel.Height = RoomHeight_InPixels*GfxZoom+4;

			RoomsTab.Width = RoomWidth_InPixels*GfxZoom+12+VerticalScrollBarPanel.Width;
			RoomsTab.Height = RoomHeight_InPixels*GfxZoom+29+HorizontalScrollBarPanel.Height;

			RoomPanel_GfxWidth = RoomWidth_InPixels;
			RoomPanel_GfxHeight = RoomHeight_InPixels;

			// Starts as the full zoomed room width and is turned into a middle length only when
			// the width overflows.
			H_SBSize = RoomWidth_InPixels*GfxZoom;

			if(RoomsTab.Width > ClientSize.Width - RoomsTab.Location.X) { // Vertical Resize Internalization
				RoomEditingPanel.Width = ClientSize.Width - RoomsTab.Location.X - 9 - VerticalScrollBarPanel.Width;
				RoomsTab.Width = ClientSize.Width - RoomsTab.Location.X - 1 - VerticalScrollBarPanel.Width;
				// Visible width in room pixels: inner panel width divided by zoom, rounded down to
				// whole 16-pixel tiles, plus two more tiles, capped at 256. At zoom 2 with a
				// 300-pixel inner width: 300/2 = 150, 150/16 = 9 tiles, 144 + 32 = 176.
				RoomPanel_GfxWidth = (ushort)(((RoomEditingPanel.Width-4)/GfxZoom/TileHeight)*TileHeight+(TileHeight*2));
				if(RoomPanel_GfxWidth > RoomWidth_InPixels) RoomPanel_GfxWidth = RoomWidth_InPixels;

				// Ratio of the zoomed room width to the track left after both arrows, both edges
				// and two separator pixels; the usable tab width divided by it gives the middle
				// length. Zoom 2 (512), tab 300, image widths 0: 512/298 = 1.718, 288/1.718 =
				// 167.6, truncated to 167.
				H_SBSize = H_SBSize/(RoomsTab.Width-H_SB_LeftArrow_Width-H_SB_RightArrow_Width-H_SB_LeftEdge_Width-1-H_SB_RightEdge_Width-1);
				H_SBSize = (RoomsTab.Width-12)/H_SBSize;
				H_SBSize = (int)H_SBSize;
				HSB = (int)H_SBSize;
			}
			else RoomsTab.Width -= VerticalScrollBarPanel.Width;
			
			// Same fitting rule for the height, with its own fixed offsets; no scrollbar length is
			// computed for this direction.
			if(RoomsTab.Height > ClientSize.Height - RoomsTab.Location.Y) { // Horizontal Resize Internalization
				RoomEditingPanel.Height = ClientSize.Height - RoomsTab.Location.Y - 26 - HorizontalScrollBarPanel.Height;
				RoomsTab.Height = ClientSize.Height - RoomsTab.Location.Y - 1 - HorizontalScrollBarPanel.Height;
				RoomPanel_GfxHeight = (ushort)(((RoomEditingPanel.Height-4)/GfxZoom/TileHeight)*TileHeight+(TileHeight*2));
				if(RoomPanel_GfxHeight > RoomHeight_InPixels) RoomPanel_GfxHeight = RoomHeight_InPixels;
			}
			else RoomsTab.Height -= HorizontalScrollBarPanel.Height;

			// Inner panel width, without the 4 border pixels.
			PanelWidthLabel.Text = Convert.ToString(RoomEditingPanel.Width-4);

			// Runs only after both visible sizes are final, since it compares them with the saved
			// values and sizes the buffer from them.
			ChangeGfxDisplaySize(Previous_RoomPanel_GfxWidth, Previous_RoomPanel_GfxHeight);

			// Adjust Scroll Bar Locations
			HorizontalScrollBarPanel.Location = new Point(RoomsTab.Location.X, RoomsTab.Location.Y + RoomsTab.Height + 1);
			// The vertical bar sits 1 pixel right of the tab and 20 pixels below its top; its
			// height is cut by the same 20 so both end at the tab's bottom.
			VerticalScrollBarPanel.Location = new Point(RoomsTab.Location.X + RoomsTab.Width + 1, RoomsTab.Location.Y + 20);
			HorizontalScrollBarPanel.Width = RoomsTab.Width;
			VerticalScrollBarPanel.Height = RoomsTab.Height-20;
			// Each scrollbar gets its panel length, the full zoomed content length and the visible
			// length inside the border.
			Horizontal_SB.ResizeScrollbar(HorizontalScrollBarPanel.Width, RoomWidth_InPixels*GfxZoom, RoomEditingPanel.Width-4);
			Vertical_SB.ResizeScrollbar(VerticalScrollBarPanel.Height, RoomHeight_InPixels*GfxZoom, RoomEditingPanel.Height-4);
			SBSizeLabel.Text = Horizontal_SB.SBL.ToString();
			HorizontalScrollBarPanel.Refresh();
			VerticalScrollBarPanel.Refresh();
		}

		/// <summary>
		/// Reallocates the buffer when its required length (height*zoom times width*zoom times 3,
		/// e.g. 480*512*3 = 737,280 for the full room at zoom 2) changes, and redraws; a buffer of
		/// the same length is redrawn only if the visible size changed. The panel is refreshed in
		/// every case so the reset offsets take effect.
		/// </summary>
		private void ChangeGfxDisplaySize(ushort RoomPanel_GfxWidth_PreviousState, ushort RoomPanel_GfxHeight_PreviousState) {
			if(RoomPanel_GfxArray.Length != RoomPanel_GfxHeight*GfxZoom * (RoomPanel_GfxWidth*GfxZoom) * 3) { // Use Dynamic Gfx Sizing
				RoomPanel_GfxArray = new byte[RoomPanel_GfxHeight*GfxZoom * (RoomPanel_GfxWidth*GfxZoom) * 3];
				RoomPanel_DrawRoom();
			}
			else if(RoomPanel_GfxWidth_PreviousState != RoomPanel_GfxWidth || RoomPanel_GfxHeight_PreviousState != RoomPanel_GfxHeight) {
				RoomPanel_DrawRoom();
			}
			RoomEditingPanel.Refresh();
		}
		// ++++ ROOM EDITOR PANEL FUNCTIONS ++++ \\
		private void RoomPanel_Paint(object sender, PaintEventArgs p)
		{
			Graphics g = p.Graphics;

			// Width and height go into the header low byte first: a zoomed width of 512 gives byte
			// 19 = 2 and byte 18 = 0. The height is positive, so the bitmap reads the buffer
			// bottom row first, the order RoomPanel_DrawRoom and both caches use.
			int HeaderByte = 0;
			HeaderByte = RoomPanel_GfxWidth*GfxZoom/256;
			RoomPanel_GfxHeader[19] = Convert.ToByte(HeaderByte);
			HeaderByte = RoomPanel_GfxWidth*GfxZoom - HeaderByte*256;
			RoomPanel_GfxHeader[18] = Convert.ToByte(HeaderByte);

			HeaderByte = RoomPanel_GfxHeight*GfxZoom/256;
			RoomPanel_GfxHeader[23] = Convert.ToByte(HeaderByte);
			HeaderByte = RoomPanel_GfxHeight*GfxZoom - HeaderByte*256;
			RoomPanel_GfxHeader[22] = Convert.ToByte(HeaderByte);

			// Header and pixels are joined in a fresh stream so Bitmap can decode them as a BMP
			// file; both are disposed after drawing, so every repaint builds a new image.
			RoomPanel_GfxStream = new MemoryStream();
			RoomPanel_GfxStream.Capacity = RoomPanel_GfxHeader.Length + RoomPanel_GfxArray.Length;
			RoomPanel_GfxStream.Write(RoomPanel_GfxHeader, 0, RoomPanel_GfxHeader.GetLength(0));
			RoomPanel_GfxStream.Write(RoomPanel_GfxArray, 0, RoomPanel_GfxArray.GetLength(0));
			Bitmap RoomPanelBMP = new Bitmap(RoomPanel_GfxStream);
			// Drawn at the scroll offset with the already zoomed size, so DrawImage does no
			// further scaling.
			g.DrawImage(RoomPanelBMP, Gfx_X_Scroll, Gfx_Y_Scroll, RoomPanel_GfxWidth*GfxZoom, RoomPanel_GfxHeight*GfxZoom);
			RoomPanelBMP.Dispose();
			RoomPanel_GfxStream.Dispose();
		}

		private void RoomSelectorPanel_Paint(object sender, PaintEventArgs e)
		{

		}

		/// <summary>
		/// Copies the visible part of the selected room from Cache_Rooms into RoomPanel_GfxArray,
		/// repeating each room pixel as a GfxZoom by GfxZoom block. Source rows run over the last
		/// RoomPanel_GfxHeight rows of the bottom-first cache, the top of the room, and columns
		/// over the leftmost RoomPanel_GfxWidth. The buffer must already have the length
		/// ChangeGfxDisplaySize gives it.
		/// </summary>
		private void RoomPanel_DrawRoom()
		{
			int x = 0, y = 0;
			int ix, iy, Position;
			int I, J;
			ushort PanelGfxSquared = Convert.ToUInt16(GfxZoom*GfxZoom);

			for(int k=RoomHeight_InPixels-RoomPanel_GfxHeight;k<RoomHeight_InPixels;k++) {
				// iy is the destination row start divided by GfxZoom; multiplied by GfxZoom below,
				// it lands on the first row of the pixel's block.
				iy = (k-(RoomHeight_InPixels-RoomPanel_GfxHeight))*RoomPanel_GfxWidth*GfxZoom;
				I = k*RoomWidth_InPixels;
				for(x=0;x<RoomPanel_GfxWidth;x++) {
					ix = iy+x;
					J = I+x;
					for(y=0;y<PanelGfxSquared;y++) {
						// Position walks the block: y mod GfxZoom steps across, y / GfxZoom steps
						// down one destination row. At zoom 2 and width 256, source column 3 of
						// the first visible row fills destination pixels 6, 7, 518 and 519.
						Position = y-(y/GfxZoom)*GfxZoom + (y/GfxZoom)*(RoomPanel_GfxWidth*GfxZoom);
						RoomPanel_GfxArray[(ix*GfxZoom+Position)*3] = Cache_Rooms[SelectedRooms[0]][(J)*3];
						RoomPanel_GfxArray[(ix*GfxZoom+Position)*3+1] = Cache_Rooms[SelectedRooms[0]][(J)*3+1];
						RoomPanel_GfxArray[(ix*GfxZoom+Position)*3+2] = Cache_Rooms[SelectedRooms[0]][(J)*3+2];
					}
				}
				// RoomNumberTextBox is repainted once every 8 source rows while the copy runs.
				if(k-(k/8)*8 == 0) {
					RoomNumberTextBox.Refresh();
				}
			}
		}

		/// <summary>
		/// Renders tiles from StartTileNumber up to, not including, EndTileNumber. Each quadrant
		/// record gives a palette ([0]), a flip mode ([1]) and a graphics row ([3]) of 64 colour
		/// indices. Rows below 96 come from the first standard set, 1280-1535 from the second,
		/// 96-1279 and 1536-1951 from the level's graphics at row minus 96; any other row gives
		/// index 0.
		/// </summary>
		private void Create16x16TileCache(ushort StartTileNumber, ushort EndTileNumber)
		{
			byte i, j;
			byte Bval = 0, Gval = 0, Rval = 0;
			byte XFlip, Palette;
			ushort LevelGfx_Row;
			ushort GfxPosition=0, GfxPosition_Mod=0;

			for(ushort TileNum=StartTileNumber;TileNum<EndTileNumber;TileNum++) {
				// Quadrants are Top-Left (0), Top-Right (1), Bottom-Left (2), Bottom-Right (3)
				for(i=0;i<4;i++) {
					Palette = Convert.ToByte(LD[CurrentLevel].Tiles16x16[TileNum][i][0]);
					XFlip = Convert.ToByte(LD[CurrentLevel].Tiles16x16[TileNum][i][1]);
					LevelGfx_Row = LD[CurrentLevel].Tiles16x16[TileNum][i][3];

					for(j=0;j<QuadrantSize;j++) {
						if(XFlip == 0) { // No H-Flip
							// Mode 0 reads the eight rows in reverse order: for j = 9 (row 1,
							// column 1) GfxPosition_Mod is 8 and the index is 56 + 9 - 16 = 49,
							// row 6 column 1.
							GfxPosition_Mod = Convert.ToUInt16((j/QuadrantHeight)*QuadrantHeight);
							if(LevelGfx_Row >= 96 && LevelGfx_Row < 1280 || LevelGfx_Row >= 1536 && LevelGfx_Row < 1952) GfxPosition = LD[CurrentLevel].LevelGraphics[LevelGfx_Row-96][QuadrantSize-QuadrantHeight+j-GfxPosition_Mod-GfxPosition_Mod];
							else if(LevelGfx_Row < 96) GfxPosition = StandardLevelGraphics[0][LevelGfx_Row][QuadrantSize-QuadrantHeight+j-GfxPosition_Mod-GfxPosition_Mod];
							else if(LevelGfx_Row >= 1280 && LevelGfx_Row < 1536) GfxPosition = StandardLevelGraphics[1][LevelGfx_Row-1280][QuadrantSize-QuadrantHeight+j-GfxPosition_Mod-GfxPosition_Mod];
							else GfxPosition = 0;
						}
						else if(XFlip == 1) { // Both columns and rows needs to be flipped
							// 63 - j reverses both row and column order of the 64 entries.
							if(LevelGfx_Row >= 96 && LevelGfx_Row < 1280 || LevelGfx_Row >= 1536 && LevelGfx_Row < 1952) GfxPosition = LD[CurrentLevel].LevelGraphics[LevelGfx_Row-96][QuadrantSize-1-j];
							else if(LevelGfx_Row < 96) GfxPosition = StandardLevelGraphics[0][LevelGfx_Row][QuadrantSize-1-j];
							else if(LevelGfx_Row >= 1280 && LevelGfx_Row < 1536) GfxPosition = StandardLevelGraphics[1][LevelGfx_Row-1280][QuadrantSize-1-j];
							else GfxPosition = 0;
						}
						else if(XFlip == 2) { // if XFlip is two, then don't modify each row, simply do each column
							if(LevelGfx_Row >= 96 && LevelGfx_Row < 1280 || LevelGfx_Row >= 1536 && LevelGfx_Row < 1952) GfxPosition = LD[CurrentLevel].LevelGraphics[LevelGfx_Row-96][j];
							else if(LevelGfx_Row < 96) GfxPosition = StandardLevelGraphics[0][LevelGfx_Row][j];
							else if(LevelGfx_Row >= 1280 && LevelGfx_Row < 1536) GfxPosition = StandardLevelGraphics[1][LevelGfx_Row-1280][j];
							else GfxPosition = 0;
						}
						else if(XFlip == 3) { // First flip the ROW upside-down and mirror it horizonally to the right
							GfxPosition_Mod = Convert.ToUInt16((j/QuadrantHeight)*QuadrantHeight);
							// Columns are reversed inside each row while rows keep their order: j
							// = 9 reads 7 - 1 + 8 = 14.
							if(LevelGfx_Row >= 96 && LevelGfx_Row < 1280 || LevelGfx_Row >= 1536 && LevelGfx_Row < 1952) GfxPosition = LD[CurrentLevel].LevelGraphics[LevelGfx_Row-96][QuadrantHeight-1-(j-GfxPosition_Mod)+GfxPosition_Mod];
							else if(LevelGfx_Row < 96) GfxPosition = StandardLevelGraphics[0][LevelGfx_Row][QuadrantHeight-1-(j-GfxPosition_Mod)+GfxPosition_Mod];
							else if(LevelGfx_Row >= 1280 && LevelGfx_Row < 1536) GfxPosition = StandardLevelGraphics[1][LevelGfx_Row-1280][QuadrantHeight-1-(j-GfxPosition_Mod)+GfxPosition_Mod];
							else GfxPosition = 0;
						}
						// Palette 1 and up select a 16-entry block of the level palette starting
						// at (Palette-1)*16; palette 0 uses the selected MegamansPalette. Entries
						// hold R, G, B at indices 0, 1, 2.
						if(Palette > 0) {
							Bval = LD[CurrentLevel].LevelPalette[GfxPosition+(Palette-1)*TileHeight][2];
							Gval = LD[CurrentLevel].LevelPalette[GfxPosition+(Palette-1)*TileHeight][1];
							Rval = LD[CurrentLevel].LevelPalette[GfxPosition+(Palette-1)*TileHeight][0];
						}
						else {
							Bval = MegamansPalette[SelectedMegamanPalette][GfxPosition][2];
							Gval = MegamansPalette[SelectedMegamanPalette][GfxPosition][1];
							Rval = MegamansPalette[SelectedMegamanPalette][GfxPosition][0];
						}
						// If any of the three channels is 0xFF, the pixel takes the DisabledColor
						// values instead of being scaled.
						if(Bval != 0xFF && Gval != 0xFF && Rval != 0xFF) {
							Bval *= 16; // Original TileCache digits are 0 to F. This multiplies by 16 which turns 'F' into 'FF'.
							Gval *= 16; //
							Rval *= 16; //
						}
						else {
							Bval = DisabledColor_B;
							Gval = DisabledColor_G;
							Rval = DisabledColor_R;
						}
						// Quadrant pixel j goes to tile column i*8 + j mod 8 and row j / 8; the
						// top quadrants add 128 pixels (8 rows) because the tile is stored bottom
						// row first. For i = 1, j = 10: 8 + 16 + 2 + 128 = 154, bytes 462 to 464,
						// Rval at +0 and Bval at +2.
						if(i<2) { // If it's the top quadrants....
							Cache_16x16Tiles[TileNum][(i*QuadrantHeight+TileHeight*(j/QuadrantHeight)+(j-(j/QuadrantHeight)*QuadrantHeight)+TileSize/2)*3+2] = Bval;
							Cache_16x16Tiles[TileNum][(i*QuadrantHeight+TileHeight*(j/QuadrantHeight)+(j-(j/QuadrantHeight)*QuadrantHeight)+TileSize/2)*3+1] = Gval;
							Cache_16x16Tiles[TileNum][(i*QuadrantHeight+TileHeight*(j/QuadrantHeight)+(j-(j/QuadrantHeight)*QuadrantHeight)+TileSize/2)*3+0] = Rval;
						}
						else { // Else for bottom two quadrants start at 0
							Cache_16x16Tiles[TileNum][((i-2)*QuadrantHeight+TileHeight*(j/QuadrantHeight)+(j-(j/QuadrantHeight)*QuadrantHeight))*3+2] = Bval;
							Cache_16x16Tiles[TileNum][((i-2)*QuadrantHeight+TileHeight*(j/QuadrantHeight)+(j-(j/QuadrantHeight)*QuadrantHeight))*3+1] = Gval;
							Cache_16x16Tiles[TileNum][((i-2)*QuadrantHeight+TileHeight*(j/QuadrantHeight)+(j-(j/QuadrantHeight)*QuadrantHeight))*3+0] = Rval;
						}
					}
				}
			}
		}

		/// <summary>
		/// Builds each room's image from its 15 rows of 16 tile numbers in LD[CurrentLevel].Layer1,
		/// copying pixels from Cache_16x16Tiles, which must be current first. Tile row y fills one
		/// 4096-pixel band; row 0 goes at the end of the buffer because the image is stored bottom
		/// row first.
		/// </summary>
		private void CreateRoomCache(ushort StartRoomNumber, ushort EndRoomNumber)
		{
			// Unlike Create16x16TileCache, EndRoomNumber is inclusive, so passing
			// SelectedRooms[0] twice rebuilds that room alone.
			for(ushort RoomNum=StartRoomNumber;RoomNum<=EndRoomNumber;RoomNum++) {
				for(ushort y=0;y<RoomHeight;y++) {
					for(ushort x=0;x<RoomWidth_Times_TileHeight;x++) {
						// In a band, x / 256 is the pixel row within the tiles and x mod 256 the
						// pixel column; Y is the tile column. For y = 1, x = 300: row 1, column
						// 44, tile column 2, tile pixel 12 + 16 = 28, written to pixel 61440 -
						// 4096 + 300 - 4096 = 53548.
						ushort Y = Convert.ToUInt16((x - (x/TileSize)*TileSize) / TileHeight);
						Cache_Rooms[RoomNum][(RoomWidth_InPixels*RoomHeight_InPixels-RoomWidth_Times_TileHeight + x - y*RoomWidth_Times_TileHeight)*3] = Cache_16x16Tiles[LD[CurrentLevel].Layer1[RoomNum][y][Y]][(x-(x/TileHeight)*TileHeight+(x/TileSize)*TileHeight)*3];
						Cache_Rooms[RoomNum][(RoomWidth_InPixels*RoomHeight_InPixels-RoomWidth_Times_TileHeight + x - y*RoomWidth_Times_TileHeight)*3+1] = Cache_16x16Tiles[LD[CurrentLevel].Layer1[RoomNum][y][Y]][(x-(x/TileHeight)*TileHeight+(x/TileSize)*TileHeight)*3+1];
						Cache_Rooms[RoomNum][(RoomWidth_InPixels*RoomHeight_InPixels-RoomWidth_Times_TileHeight + x - y*RoomWidth_Times_TileHeight)*3+2] = Cache_16x16Tiles[LD[CurrentLevel].Layer1[RoomNum][y][Y]][(x-(x/TileHeight)*TileHeight+(x/TileSize)*TileHeight)*3+2];
					}
				}
			}
		}
		/// <summary>
		/// Re-renders every tile after 8x8 graphics change, then rebuilds and redraws only the
		/// selected room; other rooms keep the cached pixels they already have.
		/// </summary>
		public void UpdateFrom8x8Editor() { // Save changes to the Tile Cache and update graphics
			Create16x16TileCache(0,Max16x16TileNumber);
			UpdateRoomCache[SelectedRooms[0]] = true;

			if(UpdateRoomCache[SelectedRooms[0]]) {
				CreateRoomCache(SelectedRooms[0], SelectedRooms[0]);
				UpdateRoomCache[SelectedRooms[0]] = false;
			}

			RoomPanel_DrawRoom();
			RoomEditingPanel.Refresh();
		}

		/// <summary>
		/// Takes MainWindow's level data, caches, palettes, limits and editor references. Arrays
		/// are shared; CurrentLevel, the palette choice and the size limits are copied values that
		/// follow MainWindow only when this runs again. The tile cache is rendered before any room
		/// is built, and the headers are filled before the resize triggers a paint.
		/// </summary>
		public void SetMainWindowReference(ref MainWindow tempWindow)
		{
			_MainWindow = tempWindow;
			Window8x8Editor = _MainWindow.Window_8x8Editor;
			Window16x16Editor = _MainWindow.Window_16x16Editor;
			LD = _MainWindow.LD;
			CurrentLevel = _MainWindow.CurrentLevel;
			SelectedMegamanPalette = _MainWindow.SelectedMegamanPalette;
			MegamansPalette = _MainWindow.MegamansPalette;
			Max16x16TileNumber = _MainWindow.Max16x16TileNumber;
			MaxRoomNumber = _MainWindow.MaxRoomNumber;
			Tile16x16Size = _MainWindow.Tile16x16Size;
			RoomSize = _MainWindow.RoomSize;
			StandardLevelGraphics = new byte[2][][]; // 2 bc there's Level0 and Level1 grapchics, then the rest read from PRG_ROM of the actual levels.
			StandardLevelGraphics[0] = _MainWindow.StandardLevelGraphics[0];
			StandardLevelGraphics[1] = _MainWindow.StandardLevelGraphics[1];
			// An existing room selection survives a repeated call; only the first call starts at
			// room 0.
			if(SelectedRooms == null) {
				SelectedRooms = new ushort[1];
				SelectedRooms[0] = 0;
			}
			Cache_16x16Tiles = _MainWindow.Cache16x16Tiles;
			// Every tile is cached here, with the end exclusive, before any room is built from
			// them.
			Create16x16TileCache(0,Max16x16TileNumber);
			Cache_Rooms = _MainWindow.CacheRoomTiles;
			UpdateRoomCache = _MainWindow.UpdateRoomCache;
			RoomPanel_GfxHeader = new byte[54];
			H_SB_Header = new byte[54];
			SelectionPanel_GfxHeader = new byte[54];
			// The selection panel header starts as a copy of the room panel header.
			for(byte i=0;i<54;i++) {
				RoomPanel_GfxHeader[i] = _MainWindow.CanvasHeader[i];
				SelectionPanel_GfxHeader[i] = RoomPanel_GfxHeader[i];
			}

			// The selected room is built now only if its flag is set; otherwise MainWindow's
			// cached image is drawn as it is.
			if(UpdateRoomCache[SelectedRooms[0]]) {
				CreateRoomCache(SelectedRooms[0], SelectedRooms[0]);
				UpdateRoomCache[SelectedRooms[0]] = false;
			}

			// The resize redraws only when the buffer or visible size changed, so the explicit
			// draw below covers the unchanged case.
			ResizeGfxPanelAndRelocateScrollbars();
			RoomPanel_DrawRoom();
			RoomEditingPanel.Refresh();
		}

		private void RoomEditor_MouseEnter(object sender, EventArgs m)
		{
			// Takes focus on mouse entry only when MainWindow's AutoFocus is on.
			if(_MainWindow.AutoFocus) this.Focus();
		}

		// Room Tile Selection
		private void RoomEditingPanel_MouseDown(object sender, MouseEventArgs m)
		{
			// Left button picks the tile under the cursor, right button paints the picked tile;
			// MouseMove repeats this while a button is held, so dragging selects or paints
			// continuously.
			if(m.Button == MouseButtons.Left) {
				SelectRoomTile(m.X,m.Y);
			}
			else if(m.Button == MouseButtons.Right) {
				EditRoomTile(m.X,m.Y);
			}
		}

		// Clicking and dragging
		private void RoomEditingPanel_MouseMove(object sender, MouseEventArgs m)
		{
			if(m.Button == MouseButtons.Left) {
				SelectRoomTile(m.X,m.Y);
			}
			else if(m.Button == MouseButtons.Right) {
				EditRoomTile(m.X,m.Y);
			}
		}

		private void SelectRoomTile(int MouseX, int MouseY) {
			// The mouse position is converted to a tile by dividing by the zoomed tile size,
			// 16*GfxZoom, and clamped to the 16x15 room grid, a position left of or above the
			// panel to the first column or row. At zoom 2, x = 70 gives tile column 2.
			TileSelection1_X = (ushort)((MouseX + (Gfx_X_Start*16*GfxZoom-Gfx_X_Scroll))/(16*GfxZoom));
			// A negative position wraps to a large ushort, is first capped to the last column and
			// then reset to 0 by the next check, so both checks are needed in this order.
			if(TileSelection1_X >= GfxPanelColumns) TileSelection1_X = Convert.ToUInt16(GfxPanelColumns-1);
			if(MouseX < 0) TileSelection1_X = 0;
			TileSelection1_Y = (ushort)((MouseY + (Gfx_Y_Start*16*GfxZoom-Gfx_Y_Scroll))/(16*GfxZoom));
			if(TileSelection1_Y >= GfxPanelRows) TileSelection1_Y = Convert.ToUInt16(GfxPanelRows-1);
			if(MouseY < 0) TileSelection1_Y = 0;
			// The chosen tile number goes to the 16x16 editor, if one exists, which redraws its
			// preview; without it nothing else changes.
			if(Window16x16Editor != null) {
				Window16x16Editor.TileSelection1 = LD[CurrentLevel].Layer1[SelectedRooms[0]][TileSelection1_Y][TileSelection1_X];
				Window16x16Editor.drawSingle16x16Tile_ToSingle16x16TilePanel();
				Window16x16Editor.Single16x16TilePanel.Refresh();
			}
		}

		/// <summary>
		/// Writes the 16x16 editor's selected tile, truncated to a byte, into the clicked layout
		/// cell, rebuilds the room image, marks layout data (index 3) and general data (index 0) as
		/// modified for the current level, and redraws. Nothing happens when no 16x16 editor is
		/// set.
		/// </summary>
		private void EditRoomTile(int MouseX, int MouseY) {
			if(Window16x16Editor != null) {
				// Right click to edit
				TileSelection2_X = (ushort)((MouseX + (Gfx_X_Start*16*GfxZoom-Gfx_X_Scroll))/(16*GfxZoom));
				if(TileSelection2_X >= GfxPanelColumns) TileSelection2_X = Convert.ToUInt16(GfxPanelColumns-1);
				if(MouseX < 0) TileSelection2_X = 0;
				TileSelection2_Y = (ushort)((MouseY + (Gfx_Y_Start*16*GfxZoom-Gfx_Y_Scroll))/(16*GfxZoom));
				if(TileSelection2_Y >= GfxPanelRows) TileSelection2_Y = Convert.ToUInt16(GfxPanelRows-1);
				if(MouseY < 0) TileSelection2_Y = 0;
				LD[CurrentLevel].Layer1[SelectedRooms[0]][TileSelection2_Y][TileSelection2_X] = (byte)Window16x16Editor.TileSelection1;
			
				UpdateRoomCache[SelectedRooms[0]] = true;
				CreateRoomCache(SelectedRooms[0],SelectedRooms[0]);
				if(LD[CurrentLevel].Save_ModifiedData[CurrentLevel][3] == false) { // Toggle Layout Data change flag
					LD[CurrentLevel].Save_ModifiedData[CurrentLevel][3] = true;
					if(LD[CurrentLevel].Save_ModifiedData[CurrentLevel][0] == false) { // Toggle general data change flag
						LD[CurrentLevel].Save_ModifiedData[CurrentLevel][0] = true;
					}
				}
				RoomPanel_DrawRoom();
				RoomEditingPanel.Refresh();
			}
		}
	// ++++ ROOM SELECTOR PANEL FUNCTIONS ++++ \\
		private void RoomNumberTextBox_TextChanged(object sender, EventArgs e)
		{
			// Setting Text here raises TextChanged again, so an empty box becomes "0" through a
			// nested call before this one continues.
			if(RoomNumberTextBox.Text == "") {
				RoomNumberTextBox.Text = "0";
				RoomNumberTextBox.SelectAll();
			}
			char[] RoomNumText = RoomNumberTextBox.Text.ToCharArray();
			// Any character outside codes 48-57 becomes 'A' and also marks the first character, so
			// one bad character anywhere makes the box revert to the current room number: typing
			// "12x" brings back the old number.
			for(byte i=0;i<RoomNumText.Length;i++) {
				if(RoomNumText[i] < 48 || RoomNumText[i] > 57) RoomNumText[i] = (char)65;
				if(RoomNumText[i] == 65) RoomNumText[0] = (char)65;
			}
			if(RoomNumText[0] == 65) RoomNumberTextBox.Text = SelectedRooms[0].ToString();
			// Values above 255 are capped; MaxLength 3 keeps the text within ushort range before
			// this check.
			if(Convert.ToUInt16(RoomNumberTextBox.Text) > 0xFF) RoomNumberTextBox.Text = "255";
			// The buttons and arrow keys only change Text; switching room, rebuilding a flagged
			// room and redrawing all happen here.
			SelectedRooms[0] = Convert.ToUInt16(RoomNumberTextBox.Text);
			if(UpdateRoomCache[SelectedRooms[0]]) {
				CreateRoomCache(SelectedRooms[0],SelectedRooms[0]);
				UpdateRoomCache[SelectedRooms[0]] = false;
			}
			RoomPanel_DrawRoom();
			RoomEditingPanel.Refresh();
		}

		private void RoomNumberUpButton_Click(object sender, EventArgs e)
		{
			// Only a single selected room can be stepped; the redraw comes from
			// RoomNumberTextBox_TextChanged when Text is set.
			if(SelectedRooms.Length == 1 && SelectedRooms[0] < MaxRoomNumber-1) {
				SelectedRooms[0]++;
				RoomNumberTextBox.Text = SelectedRooms[0].ToString();
			}
		}

		private void RoomNumberDownButton_Click(object sender, EventArgs e)
		{
			if(SelectedRooms.Length == 1 && SelectedRooms[0] > 0) {
				SelectedRooms[0]--;
				RoomNumberTextBox.Text = SelectedRooms[0].ToString();
			}
		}

		private void RoomNumberTextBox_KeyDown(object sender, KeyEventArgs k)
		{
			if(k.KeyValue == (int)Keys.Up) {
				// The Up-arrow limit is MaxRoomNumber-1, the last room, as for the up button.
				if(SelectedRooms[0] < MaxRoomNumber-1) {
					SelectedRooms[0]++;
					RoomNumberTextBox.Text = SelectedRooms[0].ToString();
				}
			}
			else if(k.KeyValue == (int)Keys.Down) {
				if(SelectedRooms[0] > 0) {
					SelectedRooms[0]--;
					RoomNumberTextBox.Text = SelectedRooms[0].ToString();
				}
			}
		}

		private void TransparencyTrackBar_Scroll(object sender, EventArgs e)
		{
			// The track bar runs from 15 to 100, so Opacity ranges from 0.15 to 1.0.
			Opacity = TransparencyTrackBar.Value * .01;
			OpacityLabel.Text = "Opacity ";
			OpacityLabel.Text += TransparencyTrackBar.Value.ToString();
			OpacityLabel.Text += "%";
		}

		private void Opacity15Button_Click(object sender, EventArgs e)
		{
			// Setting Value in code does not raise Scroll, so the label and Opacity are set here
			// as well.
			TransparencyTrackBar.Value = 15;
			OpacityLabel.Text = "Opacity ";
			OpacityLabel.Text += TransparencyTrackBar.Value.ToString();
			OpacityLabel.Text += "%";
			Opacity = .15;
		}

		private void Opacity100Button_Click(object sender, EventArgs e)
		{
			TransparencyTrackBar.Value = 100;
			OpacityLabel.Text = "Opacity ";
			OpacityLabel.Text += TransparencyTrackBar.Value.ToString();
			OpacityLabel.Text += "%";
			Opacity = 1;
		}

		private void GfxZoomTextBox_TextChanged(object sender, EventArgs e)
		{

		}

		private void GfxZoomUpButton_Click(object sender, EventArgs e)
		{
			// Each zoom step redoes the whole layout, which reallocates the pixel buffer for the
			// new size.
			if(GfxZoom < 8) {
				GfxZoom++;
				GfxZoomTextBox.Text = GfxZoom.ToString();
				ResizeGfxPanelAndRelocateScrollbars();
			}
		}

		private void GfxZoomDownButton_Click(object sender, EventArgs e)
		{
			if(GfxZoom > 1) {
				GfxZoom--;
				GfxZoomTextBox.Text = GfxZoom.ToString();
				ResizeGfxPanelAndRelocateScrollbars();
			}
		}

		/// <summary>
		/// Builds the horizontal scrollbar middle stretched to HSB pixels wide. Its height comes
		/// from header bytes 22-23 of the middle BMP, and each row of the new 4-byte-per-pixel
		/// image repeats the one pixel at offset 54 + y*4 in the source. With HSB 167 and height 17
		/// the pixel array is 167*17*4 = 11,356 bytes.
		/// </summary>
		private void Scale_HorizontalScrollbar_Middle()
		{
			int HSB = this.HSB, FullBarWidth = (H_ScrollBar_MiddleArray[23]<<8) + H_ScrollBar_MiddleArray[22];

			// At least 1 pixel wide, so the image is never empty.
			if(HSB < 1) HSB = 1;
			SBSizeLabel2.Text = Convert.ToString(HSB);

			// Change width of the one visual span of the scrollbar's middle
			ushort HeaderByte = 0;

			HeaderByte = Convert.ToUInt16(HSB/256);
			H_SB_Header[19] = Convert.ToByte(HeaderByte);
			HeaderByte = Convert.ToUInt16(HSB - HeaderByte*256);
			H_SB_Header[18] = Convert.ToByte(HeaderByte);

			HeaderByte = Convert.ToUInt16(FullBarWidth/256);
			H_SB_Header[23] = Convert.ToByte(HeaderByte);
			HeaderByte = Convert.ToUInt16(FullBarWidth- HeaderByte*256);
			H_SB_Header[22] = Convert.ToByte(HeaderByte);

			// HSB is read back from the two header bytes it was just written to.
			HSB = H_SB_Header[19]*256;
			HSB += H_SB_Header[18];

			H_ScrollBar_MiddleScaled = new byte[HSB*FullBarWidth*4];
			for(int y=0;y<FullBarWidth;y++) {
				for(int x=0;x<HSB;x++) {
					H_ScrollBar_MiddleScaled[(y*HSB+x)*4+0] = H_ScrollBar_MiddleArray[54+y*4+0]; // Blue
					H_ScrollBar_MiddleScaled[(y*HSB+x)*4+1] = H_ScrollBar_MiddleArray[54+y*4+1]; // Green
					H_ScrollBar_MiddleScaled[(y*HSB+x)*4+2] = H_ScrollBar_MiddleArray[54+y*4+2]; // Red
					H_ScrollBar_MiddleScaled[(y*HSB+x)*4+3] = 255; // Alpha
				}
			}
			// Header and pixels are joined in BMP file layout so the stream can be decoded as an
			// image.
			H_ScrollBarMiddleScaledStream = new MemoryStream();
			H_ScrollBarMiddleScaledStream.Capacity = H_SB_Header.Length + H_ScrollBar_MiddleScaled.Length;
			H_ScrollBarMiddleScaledStream.Write(H_SB_Header, 0, 54);
			H_ScrollBarMiddleScaledStream.Write(H_ScrollBar_MiddleScaled, 0, H_ScrollBar_MiddleScaled.Length);
		}
		private void Scale_VerticalScrollbar_Middle() {}

		/// <summary>
		/// Loads the scrollbar images from MiscData folders relative to the working directory into
		/// memory streams; FileMode.Open throws if a file is missing. For the BMP edge and arrow
		/// images it also reads the pixel width from header bytes 18-19, which
		/// ResizeGfxPanelAndRelocateScrollbars subtracts when sizing the middle.
		/// </summary>
		private void loadScrollBarImages() {
			FileStream fs = new FileStream("MiscData\\Horizontal Scrollbar Images\\ScrollbarLeftEdge.bmp", FileMode.Open);
			byte[] ImageByteArray = new byte[fs.Length];
			fs.Read(ImageByteArray, 0, Convert.ToInt32(fs.Length));
			H_ScrollBar_LeftEdge = new MemoryStream(ImageByteArray.Length);
			H_ScrollBar_LeftEdge.Write(ImageByteArray, 0, ImageByteArray.Length);
			fs.Close();
			H_SB_LeftEdge_Width = ImageByteArray[19]*256;
			H_SB_LeftEdge_Width += ImageByteArray[18];

			fs = new FileStream("MiscData\\Horizontal Scrollbar Images\\ScrollbarRightEdge.bmp", FileMode.Open);
			ImageByteArray = new byte[fs.Length];
			fs.Read(ImageByteArray, 0, Convert.ToInt32(fs.Length));
			H_ScrollBar_RightEdge = new MemoryStream(ImageByteArray.Length);
			H_ScrollBar_RightEdge.Write(ImageByteArray, 0, ImageByteArray.Length);
			fs.Close();
			H_SB_RightEdge_Width = ImageByteArray[19]*256;
			H_SB_RightEdge_Width += ImageByteArray[18];

			fs = new FileStream("MiscData\\Horizontal Scrollbar Images\\ScrollbarMiddle.bmp", FileMode.Open);
			// The middle image's bytes are kept as an array because
			// Scale_HorizontalScrollbar_Middle reads its header and pixels directly.
			H_ScrollBar_MiddleArray = new byte[fs.Length];
			fs.Read(H_ScrollBar_MiddleArray, 0, Convert.ToInt32(fs.Length));
			H_ScrollBar_Middle = new MemoryStream(H_ScrollBar_MiddleArray.Length);
			H_ScrollBar_Middle.Write(H_ScrollBar_MiddleArray, 0, H_ScrollBar_MiddleArray.Length);
			fs.Close();
			
			fs = new FileStream("MiscData\\Horizontal Scrollbar Images\\ScrollbarMiddleArrowLeft.png", FileMode.Open);
			ImageByteArray = new byte[fs.Length];
			fs.Read(ImageByteArray, 0, Convert.ToInt32(fs.Length));
			H_ScrollBar_MiddleArrowLeft = new MemoryStream(ImageByteArray.Length);
			H_ScrollBar_MiddleArrowLeft.Write(ImageByteArray, 0, ImageByteArray.Length);
			fs.Close();
			
			fs = new FileStream("MiscData\\Horizontal Scrollbar Images\\ScrollbarMiddleArrowRight.png", FileMode.Open);
			ImageByteArray = new byte[fs.Length];
			fs.Read(ImageByteArray, 0, Convert.ToInt32(fs.Length));
			H_ScrollBar_MiddleArrowRight = new MemoryStream(ImageByteArray.Length);
			H_ScrollBar_MiddleArrowRight.Write(ImageByteArray, 0, ImageByteArray.Length);
			fs.Close();
			
			fs = new FileStream("MiscData\\Horizontal Scrollbar Images\\ScrollbarLeftArrow.bmp", FileMode.Open);
			ImageByteArray = new byte[fs.Length];
			fs.Read(ImageByteArray, 0, Convert.ToInt32(fs.Length));
			H_ScrollBar_LeftArrow = new MemoryStream(ImageByteArray.Length);
			H_ScrollBar_LeftArrow.Write(ImageByteArray, 0, ImageByteArray.Length);
			fs.Close();
			H_SB_LeftArrow_Width = ImageByteArray[19]*256;
			H_SB_LeftArrow_Width += ImageByteArray[18];
			
			fs = new FileStream("MiscData\\Horizontal Scrollbar Images\\ScrollbarRightArrow.bmp", FileMode.Open);
			ImageByteArray = new byte[fs.Length];
			fs.Read(ImageByteArray, 0, Convert.ToInt32(fs.Length));
			H_ScrollBar_RightArrow = new MemoryStream(ImageByteArray.Length);
			H_ScrollBar_RightArrow.Write(ImageByteArray, 0, ImageByteArray.Length);
			fs.Close();
			H_SB_RightArrow_Width = ImageByteArray[19]*256;
			H_SB_RightArrow_Width += ImageByteArray[18];

			fs = new FileStream("MiscData\\Vertical Scrollbar Images\\ScrollbarTopEdge.png", FileMode.Open);
			ImageByteArray = new byte[fs.Length];
			fs.Read(ImageByteArray, 0, Convert.ToInt32(fs.Length));
			V_ScrollBar_TopEdge = new MemoryStream(ImageByteArray.Length);
			V_ScrollBar_TopEdge.Write(ImageByteArray, 0, ImageByteArray.Length);

			fs = new FileStream("MiscData\\Vertical Scrollbar Images\\ScrollbarBottomEdge.png", FileMode.Open);
			ImageByteArray = new byte[fs.Length];
			fs.Read(ImageByteArray, 0, Convert.ToInt32(fs.Length));
			V_ScrollBar_BottomEdge = new MemoryStream(ImageByteArray.Length);
			V_ScrollBar_BottomEdge.Write(ImageByteArray, 0, ImageByteArray.Length);

			fs = new FileStream("MiscData\\Vertical Scrollbar Images\\ScrollbarMiddle.png", FileMode.Open);
			V_ScrollBar_MiddleArray = new byte[fs.Length];
			V_ScrollBar_MiddleScaled = new byte[fs.Length];
			fs.Read(V_ScrollBar_MiddleArray, 0, Convert.ToInt32(fs.Length));
			Scale_VerticalScrollbar_Middle();
			V_ScrollBar_Middle = new MemoryStream(ImageByteArray.Length);
			V_ScrollBar_Middle.Write(ImageByteArray, 0, ImageByteArray.Length);

			fs = new FileStream("MiscData\\Vertical Scrollbar Images\\ScrollbarMiddleArrowUp.png", FileMode.Open);
			ImageByteArray = new byte[fs.Length];
			fs.Read(ImageByteArray, 0, Convert.ToInt32(fs.Length));
			V_ScrollBar_MiddleArrowUp = new MemoryStream(ImageByteArray.Length);
			V_ScrollBar_MiddleArrowUp.Write(ImageByteArray, 0, ImageByteArray.Length);
			
			fs = new FileStream("MiscData\\Vertical Scrollbar Images\\ScrollbarMiddleArrowDown.png", FileMode.Open);
			ImageByteArray = new byte[fs.Length];
			fs.Read(ImageByteArray, 0, Convert.ToInt32(fs.Length));
			V_ScrollBar_MiddleArrowDown = new MemoryStream(ImageByteArray.Length);
			V_ScrollBar_MiddleArrowDown.Write(ImageByteArray, 0, ImageByteArray.Length);
			
			fs = new FileStream("MiscData\\Vertical Scrollbar Images\\ScrollbarUpArrow.png", FileMode.Open);
			ImageByteArray = new byte[fs.Length];
			fs.Read(ImageByteArray, 0, Convert.ToInt32(fs.Length));
			V_ScrollBar_UpArrow = new MemoryStream(ImageByteArray.Length);
			V_ScrollBar_UpArrow.Write(ImageByteArray, 0, ImageByteArray.Length);
			
			fs = new FileStream("MiscData\\Vertical Scrollbar Images\\ScrollbarDownArrow.png", FileMode.Open);
			ImageByteArray = new byte[fs.Length];
			fs.Read(ImageByteArray, 0, Convert.ToInt32(fs.Length));
			V_ScrollBar_DownArrow = new MemoryStream(ImageByteArray.Length);
			V_ScrollBar_DownArrow.Write(ImageByteArray, 0, ImageByteArray.Length);
		}

		private void HorizontalScrollBarPanel_Paint(object sender, PaintEventArgs p)
		{
			Graphics g = p.Graphics;
			// Drawing is left to the Scrollbar objects, whose sizes ResizeScrollbar sets.
			Horizontal_SB.RenderScrollbar(g);
		}

		private void VerticalScrollBarPanel_Paint(object sender, PaintEventArgs p)
		{
			Graphics g = p.Graphics;
			Vertical_SB.RenderScrollbar(g);
		}

		private void Single16x16TilePanel_Paint(object sender, PaintEventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. RoomEditingPanel starts at 260x244, the 256x240 room plus the 4 border
		/// pixels the resize code adds and subtracts. Paint, click, scroll and TextChanged handlers
		/// are wired here, while mouse, key and resize handlers are wired in the constructor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RoomEditor));
			this.RoomEditingPanel = new System.Windows.Forms.Panel();
			this.RoomsTab = new System.Windows.Forms.TabControl();
			this.RoomEditorTab = new System.Windows.Forms.TabPage();
			this.RoomSelectorTab = new System.Windows.Forms.TabPage();
			this.RoomSelectorPanel = new System.Windows.Forms.Panel();
			this.HighlightTileNumberSpinner = new System.Windows.Forms.NumericUpDown();
			this.ShowHighlightPropertiesCheckBox = new System.Windows.Forms.CheckBox();
			this.HighlightFlipBothCheckBox = new System.Windows.Forms.CheckBox();
			this.HighlightPropertiesAllOffButton = new System.Windows.Forms.Button();
			this.HighlightPaletteRowSpinner = new System.Windows.Forms.NumericUpDown();
			this.HighlightTilePropertiesPanel = new System.Windows.Forms.Panel();
			this.HighlightLabel = new System.Windows.Forms.Label();
			this.HighlightFlipHCheckBox = new System.Windows.Forms.CheckBox();
			this.HighlightLayerPriorityCheckBox = new System.Windows.Forms.CheckBox();
			this.HighlightFlipVCheckBox = new System.Windows.Forms.CheckBox();
			this.HighlightPaletteRowCheckBox = new System.Windows.Forms.CheckBox();
			this.HighlightCollisionNumberSpinner = new System.Windows.Forms.NumericUpDown();
			this.HighlightCollisionNumberCheckBox = new System.Windows.Forms.CheckBox();
			this.HighlightTileNumberCheckBox = new System.Windows.Forms.CheckBox();
			this.TileNumberLabel = new System.Windows.Forms.Label();
			this.TileNumberDownButton = new System.Windows.Forms.Button();
			this.TileNumberUpButton = new System.Windows.Forms.Button();
			this.TileNumberTextBox = new System.Windows.Forms.TextBox();
			this.Opacity100Button = new System.Windows.Forms.Button();
			this.Opacity15Button = new System.Windows.Forms.Button();
			this.OpacityLabel = new System.Windows.Forms.Label();
			this.TransparencyTrackBar = new System.Windows.Forms.TrackBar();
			this.Single16x16TilePanel = new System.Windows.Forms.Panel();
			this.RoomNumberDownButton = new System.Windows.Forms.Button();
			this.RoomNumberUpButton = new System.Windows.Forms.Button();
			this.RoomNumberTextBox = new System.Windows.Forms.TextBox();
			this.RoomNumberLabel = new System.Windows.Forms.Label();
			this.GfxZoomDownButton = new System.Windows.Forms.Button();
			this.GfxZoomUpButton = new System.Windows.Forms.Button();
			this.GfxZoomTextBox = new System.Windows.Forms.TextBox();
			this.GfxZoomLabel = new System.Windows.Forms.Label();
			this.SBSizeLabel = new System.Windows.Forms.Label();
			this.PanelWidthLabel = new System.Windows.Forms.Label();
			this.HorizontalScrollBarPanel = new System.Windows.Forms.Panel();
			this.VerticalScrollBarPanel = new System.Windows.Forms.Panel();
			this.SBSizeLabel2 = new System.Windows.Forms.Label();
			this.RoomsTab.SuspendLayout();
			this.RoomEditorTab.SuspendLayout();
			this.RoomSelectorTab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.HighlightTileNumberSpinner)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.HighlightPaletteRowSpinner)).BeginInit();
			this.HighlightTilePropertiesPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.HighlightCollisionNumberSpinner)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TransparencyTrackBar)).BeginInit();
			this.SuspendLayout();
			// 
			// RoomEditingPanel
			// 
			this.RoomEditingPanel.AllowDrop = true;
			this.RoomEditingPanel.BackColor = System.Drawing.Color.Black;
			this.RoomEditingPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.RoomEditingPanel.Location = new System.Drawing.Point(0, 0);
			this.RoomEditingPanel.MinimumSize = new System.Drawing.Size(260, 244);
			this.RoomEditingPanel.Name = "RoomEditingPanel";
			this.RoomEditingPanel.Size = new System.Drawing.Size(260, 244);
			this.RoomEditingPanel.TabIndex = 0;
			this.RoomEditingPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.RoomPanel_Paint);
			// 
			// RoomsTab
			// 
			this.RoomsTab.Controls.Add(this.RoomEditorTab);
			this.RoomsTab.Controls.Add(this.RoomSelectorTab);
			this.RoomsTab.Location = new System.Drawing.Point(95, 120);
			this.RoomsTab.Margin = new System.Windows.Forms.Padding(0);
			this.RoomsTab.MinimumSize = new System.Drawing.Size(268, 269);
			this.RoomsTab.Name = "RoomsTab";
			this.RoomsTab.Padding = new System.Drawing.Point(0, 0);
			this.RoomsTab.SelectedIndex = 0;
			this.RoomsTab.Size = new System.Drawing.Size(268, 269);
			this.RoomsTab.TabIndex = 1;
			// 
			// RoomEditorTab
			// 
			this.RoomEditorTab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(180)))), ((int)(((byte)(200)))));
			this.RoomEditorTab.Controls.Add(this.RoomEditingPanel);
			this.RoomEditorTab.Location = new System.Drawing.Point(4, 22);
			this.RoomEditorTab.Name = "RoomEditorTab";
			this.RoomEditorTab.Padding = new System.Windows.Forms.Padding(3);
			this.RoomEditorTab.Size = new System.Drawing.Size(260, 243);
			this.RoomEditorTab.TabIndex = 0;
			this.RoomEditorTab.Text = "Room Editor";
			this.RoomEditorTab.UseVisualStyleBackColor = true;
			// 
			// RoomSelectorTab
			// 
			this.RoomSelectorTab.AllowDrop = true;
			this.RoomSelectorTab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(180)))), ((int)(((byte)(200)))));
			this.RoomSelectorTab.Controls.Add(this.RoomSelectorPanel);
			this.RoomSelectorTab.Location = new System.Drawing.Point(4, 22);
			this.RoomSelectorTab.Margin = new System.Windows.Forms.Padding(0);
			this.RoomSelectorTab.Name = "RoomSelectorTab";
			this.RoomSelectorTab.Size = new System.Drawing.Size(260, 243);
			this.RoomSelectorTab.TabIndex = 1;
			this.RoomSelectorTab.Text = "Room Selector";
			this.RoomSelectorTab.UseVisualStyleBackColor = true;
			// 
			// RoomSelectorPanel
			// 
			this.RoomSelectorPanel.AllowDrop = true;
			this.RoomSelectorPanel.BackColor = System.Drawing.Color.Black;
			this.RoomSelectorPanel.Location = new System.Drawing.Point(0, 0);
			this.RoomSelectorPanel.Name = "RoomSelectorPanel";
			this.RoomSelectorPanel.Size = new System.Drawing.Size(256, 256);
			this.RoomSelectorPanel.TabIndex = 0;
			this.RoomSelectorPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.RoomSelectorPanel_Paint);
			// 
			// HighlightTileNumberSpinner
			// 
			this.HighlightTileNumberSpinner.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(140)))), ((int)(((byte)(160)))));
			this.HighlightTileNumberSpinner.Location = new System.Drawing.Point(83, 18);
			this.HighlightTileNumberSpinner.Maximum = new decimal(new int[] {
            1951,
            0,
            0,
            0});
			this.HighlightTileNumberSpinner.Name = "HighlightTileNumberSpinner";
			this.HighlightTileNumberSpinner.Size = new System.Drawing.Size(46, 20);
			this.HighlightTileNumberSpinner.TabIndex = 63;
			this.HighlightTileNumberSpinner.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// ShowHighlightPropertiesCheckBox
			// 
			this.ShowHighlightPropertiesCheckBox.AutoSize = true;
			this.ShowHighlightPropertiesCheckBox.Checked = true;
			this.ShowHighlightPropertiesCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.ShowHighlightPropertiesCheckBox.Location = new System.Drawing.Point(174, 84);
			this.ShowHighlightPropertiesCheckBox.Name = "ShowHighlightPropertiesCheckBox";
			this.ShowHighlightPropertiesCheckBox.Size = new System.Drawing.Size(102, 17);
			this.ShowHighlightPropertiesCheckBox.TabIndex = 71;
			this.ShowHighlightPropertiesCheckBox.Text = "Show Highlights";
			this.ShowHighlightPropertiesCheckBox.UseVisualStyleBackColor = true;
			// 
			// HighlightFlipBothCheckBox
			// 
			this.HighlightFlipBothCheckBox.AutoSize = true;
			this.HighlightFlipBothCheckBox.Location = new System.Drawing.Point(140, 60);
			this.HighlightFlipBothCheckBox.Name = "HighlightFlipBothCheckBox";
			this.HighlightFlipBothCheckBox.Size = new System.Drawing.Size(109, 17);
			this.HighlightFlipBothCheckBox.TabIndex = 70;
			this.HighlightFlipBothCheckBox.Text = "Both Flipped Only";
			this.HighlightFlipBothCheckBox.UseVisualStyleBackColor = true;
			// 
			// HighlightPropertiesAllOffButton
			// 
			this.HighlightPropertiesAllOffButton.Location = new System.Drawing.Point(94, 82);
			this.HighlightPropertiesAllOffButton.Name = "HighlightPropertiesAllOffButton";
			this.HighlightPropertiesAllOffButton.Size = new System.Drawing.Size(67, 22);
			this.HighlightPropertiesAllOffButton.TabIndex = 68;
			this.HighlightPropertiesAllOffButton.Text = "Turn all Off";
			this.HighlightPropertiesAllOffButton.UseVisualStyleBackColor = true;
			// 
			// HighlightPaletteRowSpinner
			// 
			this.HighlightPaletteRowSpinner.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(140)))), ((int)(((byte)(160)))));
			this.HighlightPaletteRowSpinner.Location = new System.Drawing.Point(94, 38);
			this.HighlightPaletteRowSpinner.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
			this.HighlightPaletteRowSpinner.Name = "HighlightPaletteRowSpinner";
			this.HighlightPaletteRowSpinner.Size = new System.Drawing.Size(35, 20);
			this.HighlightPaletteRowSpinner.TabIndex = 67;
			this.HighlightPaletteRowSpinner.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// HighlightTilePropertiesPanel
			// 
			this.HighlightTilePropertiesPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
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
			this.HighlightTilePropertiesPanel.Location = new System.Drawing.Point(3, 5);
			this.HighlightTilePropertiesPanel.Name = "HighlightTilePropertiesPanel";
			this.HighlightTilePropertiesPanel.Size = new System.Drawing.Size(284, 112);
			this.HighlightTilePropertiesPanel.TabIndex = 80;
			// 
			// HighlightLabel
			// 
			this.HighlightLabel.AutoSize = true;
			this.HighlightLabel.Font = new System.Drawing.Font("Arial Black", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.HighlightLabel.Location = new System.Drawing.Point(31, 0);
			this.HighlightLabel.Name = "HighlightLabel";
			this.HighlightLabel.Size = new System.Drawing.Size(192, 17);
			this.HighlightLabel.TabIndex = 55;
			this.HighlightLabel.Text = "~ Highlight Tile Properties ~";
			// 
			// HighlightFlipHCheckBox
			// 
			this.HighlightFlipHCheckBox.AutoSize = true;
			this.HighlightFlipHCheckBox.Location = new System.Drawing.Point(140, 20);
			this.HighlightFlipHCheckBox.Name = "HighlightFlipHCheckBox";
			this.HighlightFlipHCheckBox.Size = new System.Drawing.Size(117, 17);
			this.HighlightFlipHCheckBox.TabIndex = 56;
			this.HighlightFlipHCheckBox.Text = "Flipped Horizontally";
			this.HighlightFlipHCheckBox.UseVisualStyleBackColor = true;
			// 
			// HighlightLayerPriorityCheckBox
			// 
			this.HighlightLayerPriorityCheckBox.AutoSize = true;
			this.HighlightLayerPriorityCheckBox.Location = new System.Drawing.Point(3, 80);
			this.HighlightLayerPriorityCheckBox.Name = "HighlightLayerPriorityCheckBox";
			this.HighlightLayerPriorityCheckBox.Size = new System.Drawing.Size(86, 17);
			this.HighlightLayerPriorityCheckBox.TabIndex = 58;
			this.HighlightLayerPriorityCheckBox.Text = "Layer Priority";
			this.HighlightLayerPriorityCheckBox.UseVisualStyleBackColor = true;
			// 
			// HighlightFlipVCheckBox
			// 
			this.HighlightFlipVCheckBox.AutoSize = true;
			this.HighlightFlipVCheckBox.Location = new System.Drawing.Point(140, 40);
			this.HighlightFlipVCheckBox.Name = "HighlightFlipVCheckBox";
			this.HighlightFlipVCheckBox.Size = new System.Drawing.Size(105, 17);
			this.HighlightFlipVCheckBox.TabIndex = 57;
			this.HighlightFlipVCheckBox.Text = "Flipped Vertically";
			this.HighlightFlipVCheckBox.UseVisualStyleBackColor = true;
			// 
			// HighlightPaletteRowCheckBox
			// 
			this.HighlightPaletteRowCheckBox.AutoSize = true;
			this.HighlightPaletteRowCheckBox.Location = new System.Drawing.Point(3, 40);
			this.HighlightPaletteRowCheckBox.Name = "HighlightPaletteRowCheckBox";
			this.HighlightPaletteRowCheckBox.Size = new System.Drawing.Size(84, 17);
			this.HighlightPaletteRowCheckBox.TabIndex = 59;
			this.HighlightPaletteRowCheckBox.Text = "Palette Row";
			this.HighlightPaletteRowCheckBox.UseVisualStyleBackColor = true;
			// 
			// HighlightCollisionNumberSpinner
			// 
			this.HighlightCollisionNumberSpinner.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(140)))), ((int)(((byte)(160)))));
			this.HighlightCollisionNumberSpinner.Location = new System.Drawing.Point(94, 58);
			this.HighlightCollisionNumberSpinner.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
			this.HighlightCollisionNumberSpinner.Name = "HighlightCollisionNumberSpinner";
			this.HighlightCollisionNumberSpinner.Size = new System.Drawing.Size(35, 20);
			this.HighlightCollisionNumberSpinner.TabIndex = 65;
			this.HighlightCollisionNumberSpinner.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// HighlightCollisionNumberCheckBox
			// 
			this.HighlightCollisionNumberCheckBox.AutoSize = true;
			this.HighlightCollisionNumberCheckBox.Location = new System.Drawing.Point(3, 60);
			this.HighlightCollisionNumberCheckBox.Name = "HighlightCollisionNumberCheckBox";
			this.HighlightCollisionNumberCheckBox.Size = new System.Drawing.Size(74, 17);
			this.HighlightCollisionNumberCheckBox.TabIndex = 64;
			this.HighlightCollisionNumberCheckBox.Text = "Collision #";
			this.HighlightCollisionNumberCheckBox.UseVisualStyleBackColor = true;
			// 
			// HighlightTileNumberCheckBox
			// 
			this.HighlightTileNumberCheckBox.AutoSize = true;
			this.HighlightTileNumberCheckBox.Location = new System.Drawing.Point(3, 20);
			this.HighlightTileNumberCheckBox.Name = "HighlightTileNumberCheckBox";
			this.HighlightTileNumberCheckBox.Size = new System.Drawing.Size(73, 17);
			this.HighlightTileNumberCheckBox.TabIndex = 62;
			this.HighlightTileNumberCheckBox.Text = "8x8 Tile #";
			this.HighlightTileNumberCheckBox.UseVisualStyleBackColor = true;
			// 
			// TileNumberLabel
			// 
			this.TileNumberLabel.AutoSize = true;
			this.TileNumberLabel.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TileNumberLabel.Location = new System.Drawing.Point(11, 194);
			this.TileNumberLabel.Name = "TileNumberLabel";
			this.TileNumberLabel.Size = new System.Drawing.Size(71, 15);
			this.TileNumberLabel.TabIndex = 79;
			this.TileNumberLabel.Text = "16x16 Tile #";
			// 
			// TileNumberDownButton
			// 
			this.TileNumberDownButton.Image = ((System.Drawing.Image)(resources.GetObject("TileNumberDownButton.Image")));
			this.TileNumberDownButton.Location = new System.Drawing.Point(49, 222);
			this.TileNumberDownButton.Margin = new System.Windows.Forms.Padding(0);
			this.TileNumberDownButton.Name = "TileNumberDownButton";
			this.TileNumberDownButton.Size = new System.Drawing.Size(20, 12);
			this.TileNumberDownButton.TabIndex = 78;
			this.TileNumberDownButton.TabStop = false;
			this.TileNumberDownButton.UseVisualStyleBackColor = true;
			// 
			// TileNumberUpButton
			// 
			this.TileNumberUpButton.Image = ((System.Drawing.Image)(resources.GetObject("TileNumberUpButton.Image")));
			this.TileNumberUpButton.Location = new System.Drawing.Point(49, 210);
			this.TileNumberUpButton.Margin = new System.Windows.Forms.Padding(0);
			this.TileNumberUpButton.Name = "TileNumberUpButton";
			this.TileNumberUpButton.Size = new System.Drawing.Size(20, 12);
			this.TileNumberUpButton.TabIndex = 77;
			this.TileNumberUpButton.TabStop = false;
			this.TileNumberUpButton.UseVisualStyleBackColor = true;
			// 
			// TileNumberTextBox
			// 
			this.TileNumberTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(160)))), ((int)(((byte)(180)))));
			this.TileNumberTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TileNumberTextBox.Location = new System.Drawing.Point(21, 212);
			this.TileNumberTextBox.MaxLength = 3;
			this.TileNumberTextBox.Name = "TileNumberTextBox";
			this.TileNumberTextBox.Size = new System.Drawing.Size(28, 20);
			this.TileNumberTextBox.TabIndex = 76;
			this.TileNumberTextBox.Text = "0";
			this.TileNumberTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// Opacity100Button
			// 
			this.Opacity100Button.Location = new System.Drawing.Point(22, 333);
			this.Opacity100Button.Margin = new System.Windows.Forms.Padding(0);
			this.Opacity100Button.Name = "Opacity100Button";
			this.Opacity100Button.Size = new System.Drawing.Size(45, 23);
			this.Opacity100Button.TabIndex = 75;
			this.Opacity100Button.Text = "100%";
			this.Opacity100Button.UseVisualStyleBackColor = true;
			this.Opacity100Button.Click += new System.EventHandler(this.Opacity100Button_Click);
			// 
			// Opacity15Button
			// 
			this.Opacity15Button.Location = new System.Drawing.Point(22, 308);
			this.Opacity15Button.Margin = new System.Windows.Forms.Padding(0);
			this.Opacity15Button.Name = "Opacity15Button";
			this.Opacity15Button.Size = new System.Drawing.Size(45, 23);
			this.Opacity15Button.TabIndex = 74;
			this.Opacity15Button.Text = "15%";
			this.Opacity15Button.UseVisualStyleBackColor = true;
			this.Opacity15Button.Click += new System.EventHandler(this.Opacity15Button_Click);
			// 
			// OpacityLabel
			// 
			this.OpacityLabel.AutoSize = true;
			this.OpacityLabel.Location = new System.Drawing.Point(9, 265);
			this.OpacityLabel.Name = "OpacityLabel";
			this.OpacityLabel.Size = new System.Drawing.Size(72, 13);
			this.OpacityLabel.TabIndex = 73;
			this.OpacityLabel.Text = "Opacity 100%";
			// 
			// TransparencyTrackBar
			// 
			this.TransparencyTrackBar.AutoSize = false;
			this.TransparencyTrackBar.LargeChange = 10;
			this.TransparencyTrackBar.Location = new System.Drawing.Point(4, 281);
			this.TransparencyTrackBar.Maximum = 100;
			this.TransparencyTrackBar.Minimum = 15;
			this.TransparencyTrackBar.Name = "TransparencyTrackBar";
			this.TransparencyTrackBar.Size = new System.Drawing.Size(77, 30);
			this.TransparencyTrackBar.TabIndex = 72;
			this.TransparencyTrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
			this.TransparencyTrackBar.Value = 100;
			this.TransparencyTrackBar.Scroll += new System.EventHandler(this.TransparencyTrackBar_Scroll);
			// 
			// Single16x16TilePanel
			// 
			this.Single16x16TilePanel.AllowDrop = true;
			this.Single16x16TilePanel.BackColor = System.Drawing.Color.Black;
			this.Single16x16TilePanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Single16x16TilePanel.Location = new System.Drawing.Point(13, 123);
			this.Single16x16TilePanel.Name = "Single16x16TilePanel";
			this.Single16x16TilePanel.Size = new System.Drawing.Size(68, 68);
			this.Single16x16TilePanel.TabIndex = 71;
			this.Single16x16TilePanel.Paint += new System.Windows.Forms.PaintEventHandler(this.Single16x16TilePanel_Paint);
			// 
			// RoomNumberDownButton
			// 
			this.RoomNumberDownButton.Image = ((System.Drawing.Image)(resources.GetObject("RoomNumberDownButton.Image")));
			this.RoomNumberDownButton.Location = new System.Drawing.Point(328, 124);
			this.RoomNumberDownButton.Margin = new System.Windows.Forms.Padding(0);
			this.RoomNumberDownButton.Name = "RoomNumberDownButton";
			this.RoomNumberDownButton.Size = new System.Drawing.Size(20, 12);
			this.RoomNumberDownButton.TabIndex = 83;
			this.RoomNumberDownButton.TabStop = false;
			this.RoomNumberDownButton.UseVisualStyleBackColor = true;
			this.RoomNumberDownButton.Click += new System.EventHandler(this.RoomNumberDownButton_Click);
			// 
			// RoomNumberUpButton
			// 
			this.RoomNumberUpButton.Image = ((System.Drawing.Image)(resources.GetObject("RoomNumberUpButton.Image")));
			this.RoomNumberUpButton.Location = new System.Drawing.Point(328, 112);
			this.RoomNumberUpButton.Margin = new System.Windows.Forms.Padding(0);
			this.RoomNumberUpButton.Name = "RoomNumberUpButton";
			this.RoomNumberUpButton.Size = new System.Drawing.Size(20, 12);
			this.RoomNumberUpButton.TabIndex = 82;
			this.RoomNumberUpButton.TabStop = false;
			this.RoomNumberUpButton.UseVisualStyleBackColor = true;
			this.RoomNumberUpButton.Click += new System.EventHandler(this.RoomNumberUpButton_Click);
			// 
			// RoomNumberTextBox
			// 
			this.RoomNumberTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(160)))), ((int)(((byte)(180)))));
			this.RoomNumberTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.RoomNumberTextBox.Location = new System.Drawing.Point(300, 114);
			this.RoomNumberTextBox.MaxLength = 3;
			this.RoomNumberTextBox.Name = "RoomNumberTextBox";
			this.RoomNumberTextBox.Size = new System.Drawing.Size(28, 20);
			this.RoomNumberTextBox.TabIndex = 81;
			this.RoomNumberTextBox.Text = "0";
			this.RoomNumberTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.RoomNumberTextBox.TextChanged += new System.EventHandler(this.RoomNumberTextBox_TextChanged);
			// 
			// RoomNumberLabel
			// 
			this.RoomNumberLabel.AutoSize = true;
			this.RoomNumberLabel.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.RoomNumberLabel.Location = new System.Drawing.Point(302, 96);
			this.RoomNumberLabel.Name = "RoomNumberLabel";
			this.RoomNumberLabel.Size = new System.Drawing.Size(46, 15);
			this.RoomNumberLabel.TabIndex = 84;
			this.RoomNumberLabel.Text = "Room #";
			// 
			// GfxZoomDownButton
			// 
			this.GfxZoomDownButton.Image = ((System.Drawing.Image)(resources.GetObject("GfxZoomDownButton.Image")));
			this.GfxZoomDownButton.Location = new System.Drawing.Point(328, 73);
			this.GfxZoomDownButton.Margin = new System.Windows.Forms.Padding(0);
			this.GfxZoomDownButton.Name = "GfxZoomDownButton";
			this.GfxZoomDownButton.Size = new System.Drawing.Size(20, 12);
			this.GfxZoomDownButton.TabIndex = 88;
			this.GfxZoomDownButton.TabStop = false;
			this.GfxZoomDownButton.UseVisualStyleBackColor = true;
			this.GfxZoomDownButton.Click += new System.EventHandler(this.GfxZoomDownButton_Click);
			// 
			// GfxZoomUpButton
			// 
			this.GfxZoomUpButton.Image = ((System.Drawing.Image)(resources.GetObject("GfxZoomUpButton.Image")));
			this.GfxZoomUpButton.Location = new System.Drawing.Point(328, 61);
			this.GfxZoomUpButton.Margin = new System.Windows.Forms.Padding(0);
			this.GfxZoomUpButton.Name = "GfxZoomUpButton";
			this.GfxZoomUpButton.Size = new System.Drawing.Size(20, 12);
			this.GfxZoomUpButton.TabIndex = 87;
			this.GfxZoomUpButton.TabStop = false;
			this.GfxZoomUpButton.UseVisualStyleBackColor = true;
			this.GfxZoomUpButton.Click += new System.EventHandler(this.GfxZoomUpButton_Click);
			// 
			// GfxZoomTextBox
			// 
			this.GfxZoomTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(160)))), ((int)(((byte)(180)))));
			this.GfxZoomTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.GfxZoomTextBox.Location = new System.Drawing.Point(302, 63);
			this.GfxZoomTextBox.Name = "GfxZoomTextBox";
			this.GfxZoomTextBox.Size = new System.Drawing.Size(26, 20);
			this.GfxZoomTextBox.TabIndex = 86;
			this.GfxZoomTextBox.Text = "1";
			this.GfxZoomTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.GfxZoomTextBox.TextChanged += new System.EventHandler(this.GfxZoomTextBox_TextChanged);
			// 
			// GfxZoomLabel
			// 
			this.GfxZoomLabel.AutoSize = true;
			this.GfxZoomLabel.Location = new System.Drawing.Point(306, 46);
			this.GfxZoomLabel.Name = "GfxZoomLabel";
			this.GfxZoomLabel.Size = new System.Drawing.Size(34, 13);
			this.GfxZoomLabel.TabIndex = 85;
			this.GfxZoomLabel.Text = "Zoom";
			// 
			// SBSizeLabel
			// 
			this.SBSizeLabel.AutoSize = true;
			this.SBSizeLabel.Location = new System.Drawing.Point(8, 371);
			this.SBSizeLabel.Name = "SBSizeLabel";
			this.SBSizeLabel.Size = new System.Drawing.Size(25, 13);
			this.SBSizeLabel.TabIndex = 89;
			this.SBSizeLabel.Text = "256";
			// 
			// PanelWidthLabel
			// 
			this.PanelWidthLabel.AutoSize = true;
			this.PanelWidthLabel.Location = new System.Drawing.Point(54, 371);
			this.PanelWidthLabel.Name = "PanelWidthLabel";
			this.PanelWidthLabel.Size = new System.Drawing.Size(25, 13);
			this.PanelWidthLabel.TabIndex = 90;
			this.PanelWidthLabel.Text = "256";
			// 
			// HorizontalScrollBarPanel
			// 
			this.HorizontalScrollBarPanel.BackColor = System.Drawing.Color.Black;
			this.HorizontalScrollBarPanel.Location = new System.Drawing.Point(95, 390);
			this.HorizontalScrollBarPanel.Name = "HorizontalScrollBarPanel";
			this.HorizontalScrollBarPanel.Size = new System.Drawing.Size(268, 17);
			this.HorizontalScrollBarPanel.TabIndex = 92;
			this.HorizontalScrollBarPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.HorizontalScrollBarPanel_Paint);
			// 
			// VerticalScrollBarPanel
			// 
			this.VerticalScrollBarPanel.BackColor = System.Drawing.Color.Black;
			this.VerticalScrollBarPanel.Location = new System.Drawing.Point(364, 140);
			this.VerticalScrollBarPanel.Name = "VerticalScrollBarPanel";
			this.VerticalScrollBarPanel.Size = new System.Drawing.Size(17, 249);
			this.VerticalScrollBarPanel.TabIndex = 91;
			this.VerticalScrollBarPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.VerticalScrollBarPanel_Paint);
			// 
			// SBSizeLabel2
			// 
			this.SBSizeLabel2.AutoSize = true;
			this.SBSizeLabel2.Location = new System.Drawing.Point(11, 390);
			this.SBSizeLabel2.Name = "SBSizeLabel2";
			this.SBSizeLabel2.Size = new System.Drawing.Size(35, 13);
			this.SBSizeLabel2.TabIndex = 93;
			this.SBSizeLabel2.Text = "label1";
			// 
			// RoomEditor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(180)))), ((int)(((byte)(200)))));
			this.ClientSize = new System.Drawing.Size(381, 407);
			this.Controls.Add(this.SBSizeLabel2);
			this.Controls.Add(this.HorizontalScrollBarPanel);
			this.Controls.Add(this.VerticalScrollBarPanel);
			this.Controls.Add(this.PanelWidthLabel);
			this.Controls.Add(this.SBSizeLabel);
			this.Controls.Add(this.GfxZoomDownButton);
			this.Controls.Add(this.GfxZoomUpButton);
			this.Controls.Add(this.GfxZoomTextBox);
			this.Controls.Add(this.GfxZoomLabel);
			this.Controls.Add(this.RoomNumberLabel);
			this.Controls.Add(this.RoomNumberDownButton);
			this.Controls.Add(this.RoomNumberUpButton);
			this.Controls.Add(this.RoomNumberTextBox);
			this.Controls.Add(this.HighlightTilePropertiesPanel);
			this.Controls.Add(this.TileNumberLabel);
			this.Controls.Add(this.TileNumberDownButton);
			this.Controls.Add(this.TileNumberUpButton);
			this.Controls.Add(this.TileNumberTextBox);
			this.Controls.Add(this.Opacity100Button);
			this.Controls.Add(this.Opacity15Button);
			this.Controls.Add(this.OpacityLabel);
			this.Controls.Add(this.TransparencyTrackBar);
			this.Controls.Add(this.Single16x16TilePanel);
			this.Controls.Add(this.RoomsTab);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(397, 445);
			this.Name = "RoomEditor";
			this.Text = "Room Editor";
			this.Load += new System.EventHandler(this.RoomEditor_Load);
			this.RoomsTab.ResumeLayout(false);
			this.RoomEditorTab.ResumeLayout(false);
			this.RoomSelectorTab.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.HighlightTileNumberSpinner)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.HighlightPaletteRowSpinner)).EndInit();
			this.HighlightTilePropertiesPanel.ResumeLayout(false);
			this.HighlightTilePropertiesPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.HighlightCollisionNumberSpinner)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TransparencyTrackBar)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		/// <summary>
		/// Container for designer components, disposed in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel RoomEditingPanel;
		private System.Windows.Forms.TabControl RoomsTab;
		private System.Windows.Forms.TabPage RoomEditorTab;
		private System.Windows.Forms.TabPage RoomSelectorTab;
		private System.Windows.Forms.Panel RoomSelectorPanel;
		private System.Windows.Forms.NumericUpDown HighlightTileNumberSpinner;
		private System.Windows.Forms.CheckBox ShowHighlightPropertiesCheckBox;
		private System.Windows.Forms.CheckBox HighlightFlipBothCheckBox;
		private System.Windows.Forms.Button HighlightPropertiesAllOffButton;
		private System.Windows.Forms.NumericUpDown HighlightPaletteRowSpinner;
		private System.Windows.Forms.Panel HighlightTilePropertiesPanel;
		private System.Windows.Forms.Label HighlightLabel;
		private System.Windows.Forms.CheckBox HighlightFlipHCheckBox;
		private System.Windows.Forms.CheckBox HighlightLayerPriorityCheckBox;
		private System.Windows.Forms.CheckBox HighlightFlipVCheckBox;
		private System.Windows.Forms.CheckBox HighlightPaletteRowCheckBox;
		private System.Windows.Forms.NumericUpDown HighlightCollisionNumberSpinner;
		private System.Windows.Forms.CheckBox HighlightCollisionNumberCheckBox;
		private System.Windows.Forms.CheckBox HighlightTileNumberCheckBox;
		private System.Windows.Forms.Label TileNumberLabel;
		private System.Windows.Forms.Button TileNumberDownButton;
		private System.Windows.Forms.Button TileNumberUpButton;
		private System.Windows.Forms.TextBox TileNumberTextBox;
		private System.Windows.Forms.Button Opacity100Button;
		private System.Windows.Forms.Button Opacity15Button;
		private System.Windows.Forms.Label OpacityLabel;
		private System.Windows.Forms.TrackBar TransparencyTrackBar;
		private System.Windows.Forms.Panel Single16x16TilePanel;
		private System.Windows.Forms.Button RoomNumberDownButton;
		private System.Windows.Forms.Button RoomNumberUpButton;
		/// <summary>
		/// Holds the selected room number; its TextChanged handler applies, rebuilds and redraws a
		/// changed room.
		/// </summary>
		private System.Windows.Forms.TextBox RoomNumberTextBox;
		private System.Windows.Forms.Label RoomNumberLabel;
		private System.Windows.Forms.Button GfxZoomDownButton;
		private System.Windows.Forms.Button GfxZoomUpButton;
		private System.Windows.Forms.TextBox GfxZoomTextBox;
		private System.Windows.Forms.Label GfxZoomLabel;
		private System.Windows.Forms.Label SBSizeLabel;
		private System.Windows.Forms.Label PanelWidthLabel;
		/// <summary>
		/// Panels on which the Scrollbar objects draw themselves.
		/// </summary>
		private System.Windows.Forms.Panel HorizontalScrollBarPanel;
		private System.Windows.Forms.Panel VerticalScrollBarPanel;
		private System.Windows.Forms.Label SBSizeLabel2;
	}
}

using System;
using System.Linq;

namespace Mega_Robot_Laboratory
{
    public static class ConvertData
    {
        //This class is made specifically to decode different forms of Mega Robot Laboratory data
        //It is a part of my intermediary layer, and returns different forms of data for the user
        private static MainWindow _MainWindow;

        private static LevelData[] LD;
        private static byte CurrentLevel;

        //used by the draw8x8Tile function
        private static byte[][] Tile8x8Buffer;//3 bytes per pixel

        //used by the drawRoom function
        private static byte[][][] RoomBuffer;

        //used by the draw16x16Tile function
        private static byte[][][][] Tile16x16Buffer;

        //This function decodes the data from a 16x16 pixel tile property, and returns :
        // The tile palette number(no more than two bits)
        // The number of not mirrored flips the tile undergoes(no more than two bits)
        // The number of 8x8 pixel tile to use(no more than 2048 [11bits+1])
        public static void Get16x16TileProperty(ref byte PaletteNum, ref byte Flip, ref byte LayerPriority, ref UInt16 TileNum)
        {
            //Properties of 16x16 tiles are encoded as such in Mega Robot Laboratory:
            //TTTTTTTTTTTLFFPP
            //T-Number of 8x8 tile to use
            //L-8x16 or 16x16 flip
            //F-Flip
            //P-Palette
            byte InnerPaletteNum = 0;
            // Multiplying then dividing by 16 in a UInt16 drops the top four bits, so only the low
            // 12 bits survive, e.g. 0xF9AB becomes 0x09AB.
            TileNum *= 16;
            TileNum /= 16;
            // Bits 11 and above of the masked value end up here; with only 12 bits left, the
            // result is 0 to 15.
            Flip = (byte)(TileNum / 256);

            //There will never be an 8x16 Flip
            if (Flip > 7)
            {
                // A value above 7 means bit 11 was set: that bit becomes a horizontal flip and is
                // removed, so TileNum stays below 0x0800.
                Flip = 1;
                TileNum -= 0x0800;
            }
            else { Flip = 0; }

            LayerPriority = 0;
            // Values 8 to 15 carry the priority bit, which is taken off before the palette and
            // vertical flip bits are read.
            if (PaletteNum > 7)
            {
                LayerPriority = 1;
                PaletteNum = (byte)(PaletteNum - 8);
            }

            //The extra two bits clues me in to a vertical flip(Yay, my first flip hack)
            InnerPaletteNum = 0;
            // Counts how many times 2 fits into what is left, at most three, so the quotient
            // becomes the palette and the remainder the flip bit. Example: 7 gives palette 3 with
            // remainder 1; 5 gives palette 2 with remainder 1.
            while (InnerPaletteNum < 3)
            {
                if (PaletteNum > 1)
                {
                    PaletteNum = (byte)(PaletteNum - 2);
                    InnerPaletteNum++;
                }
                else { break; }
            }
            // The low bit adds 2, so Flip ends as 0 none, 1 horizontal, 2 vertical, 3 both.
            if (PaletteNum == 1) { Flip += 2; }

            PaletteNum = InnerPaletteNum;
        }

        //This function takes the Palette Number, the Flip and the number of the 8x8 tile,
        //and writes an RGB representation(64 pixels, 3 bytes each) of that tile into Tile8x8Buffer
        public static void draw8x8Tile(UInt16 PaletteNum, UInt16 Flip, UInt16 TileNum)
        {
            byte Ycounter = 0;
            byte TempByte1 = 0; byte TempByte2 = 0; byte TempByte3 = 0;
            // Palette 0 maps to 3, the MegamansPalette path; palettes 1 to 3 map to level palette
            // blocks 0 to 2.
            if (PaletteNum > 0) { PaletteNum--; }
            else { PaletteNum = 3; }


            #region Convert 4bpp graphics into RGB
            if (PaletteNum < 3)
            {
                //LevelPalette entries are 16 colours long but are broken up into four palettes, hence the multiplication by 16
                for (byte i = 0; i < 64; i++)
                {
                    // Colour index 0 is painted magenta (0xFF, 0x00, 0xFF) rather than read from
                    // the palette; the MegamansPalette path has no such check.
                    if (LD[CurrentLevel].LevelGraphics[TileNum][i] != 0)
                    {
                        // Each palette block holds 16 entries, so block 2 with index 5 reads entry
                        // 37; components are scaled by 16, so 15 becomes 240.
                        Tile8x8Buffer[i][0] = (byte)(LD[CurrentLevel].LevelPalette[LD[CurrentLevel].LevelGraphics[TileNum][i] + (PaletteNum * 16)][0] * 16);
                        Tile8x8Buffer[i][1] = (byte)(LD[CurrentLevel].LevelPalette[LD[CurrentLevel].LevelGraphics[TileNum][i] + (PaletteNum * 16)][1] * 16);
                        Tile8x8Buffer[i][2] = (byte)(LD[CurrentLevel].LevelPalette[LD[CurrentLevel].LevelGraphics[TileNum][i] + (PaletteNum * 16)][2] * 16);
                    }
                    else
                    {
                        Tile8x8Buffer[i][0] = 0xff;
                        Tile8x8Buffer[i][1] = 0x00;
                        Tile8x8Buffer[i][2] = 0xff;
                    }

                }
            }
            else if (PaletteNum == 3)
            {
                for (byte i = 0; i < 64; i++)
                {
                    Tile8x8Buffer[i][0] = (byte)(_MainWindow.MegamansPalette[0][LD[CurrentLevel].LevelGraphics[TileNum][i]][0] * 16);
                    Tile8x8Buffer[i][1] = (byte)(_MainWindow.MegamansPalette[0][LD[CurrentLevel].LevelGraphics[TileNum][i]][1] * 16);
                    Tile8x8Buffer[i][2] = (byte)(_MainWindow.MegamansPalette[0][LD[CurrentLevel].LevelGraphics[TileNum][i]][2] * 16);
                }
            }
            #endregion



            #region Flipping, if neccessary
            // Flip 1 mirrors each row: within row X, the loop swaps columns c and 7-c for c from 0
            // to 3, so every pair is swapped exactly once.
            if ((Flip == 1) || (Flip == 3))
            {
                for (byte X = 0; X < 8; X++)
                {
                    Ycounter = 0;
                    while (Ycounter < 4)
                    {

                        TempByte1 = Tile8x8Buffer[(X * 8) + 7 - (Ycounter)][0];
                        TempByte2 = Tile8x8Buffer[(X * 8) + 7 - (Ycounter)][1];
                        TempByte3 = Tile8x8Buffer[(X * 8) + 7 - (Ycounter)][2];

                        Tile8x8Buffer[(X * 8) + 7 - (Ycounter)][0] = Tile8x8Buffer[(X * 8) + Ycounter][0];
                        Tile8x8Buffer[(X * 8) + 7 - (Ycounter)][1] = Tile8x8Buffer[(X * 8) + Ycounter][1];
                        Tile8x8Buffer[(X * 8) + 7 - (Ycounter)][2] = Tile8x8Buffer[(X * 8) + Ycounter][2];

                        Tile8x8Buffer[(X * 8) + Ycounter][0] = TempByte1;
                        Tile8x8Buffer[(X * 8) + Ycounter][1] = TempByte2;
                        Tile8x8Buffer[(X * 8) + Ycounter][2] = TempByte3;

                        Ycounter++;
                    }
                }
            }
            // Flip 2 mirrors each column: the loop swaps rows r and 7-r. Flip 3 runs both loops,
            // which turns the tile 180 degrees.
            if ((Flip == 2) || (Flip == 3))
            {
                for (byte X = 0; X < 8; X++)
                {
                    Ycounter = 0;

                    while (Ycounter < 4)
                    {
                        TempByte1 = Tile8x8Buffer[(X) + ((7 - Ycounter) * 8)][0];
                        TempByte2 = Tile8x8Buffer[(X) + ((7 - Ycounter) * 8)][1];
                        TempByte3 = Tile8x8Buffer[(X) + ((7 - Ycounter) * 8)][2];

                        Tile8x8Buffer[(X) + ((7 - Ycounter) * 8)][0] = Tile8x8Buffer[(X) + Ycounter * 8][0];
                        Tile8x8Buffer[(X) + ((7 - Ycounter) * 8)][1] = Tile8x8Buffer[(X) + Ycounter * 8][1];
                        Tile8x8Buffer[(X) + ((7 - Ycounter) * 8)][2] = Tile8x8Buffer[(X) + Ycounter * 8][2];

                        Tile8x8Buffer[(X) + Ycounter * 8][0] = TempByte1;
                        Tile8x8Buffer[(X) + Ycounter * 8][1] = TempByte2;
                        Tile8x8Buffer[(X) + Ycounter * 8][2] = TempByte3;

                        Ycounter++;
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Each 8x8 quarter is drawn into Tile8x8Buffer with its palette, flip and tile number, then
        /// copied. Tile numbers from 96 up are LevelGraphics[n - 96]. The caller's buffer needs
        /// [tiles][4][64][3].
        /// </summary>
        public static void draw16x16Tiles(ref byte[][][][] tile16x16Buffer)
        {
            //Number of 16x16 pixel tiles in the level
            int NumberOf16x16Tiles = LD[CurrentLevel].Tiles16x16.Length;

            // Keeps the caller's array so the class can refer to it later.
            Tile16x16Buffer = tile16x16Buffer;


            //Iterate through the 16x16 tiles
            //To every tile, store a 3 byte (RGB) representation of it's colour
            for (ushort i = 0; i < NumberOf16x16Tiles; i++)
            {
                //Each 16x16 tile is made up of four 8x8 tiles
                for (byte j = 0; j < 4; j++)
                {
                    var TileProperty0 = LD[CurrentLevel].Tiles16x16[i][j][0];
                    var TileProperty1 = LD[CurrentLevel].Tiles16x16[i][j][1];
                    var TileProperty2 = LD[CurrentLevel].Tiles16x16[i][j][2];
                    var TileProperty3 = LD[CurrentLevel].Tiles16x16[i][j][3];

                    draw8x8Tile(TileProperty0, TileProperty1, (UInt16)(TileProperty3 >= 96 ? TileProperty3 - 96 : TileProperty3));

                    for (byte DrawingCounter = 0; DrawingCounter < 64; DrawingCounter++)
                    {
                        tile16x16Buffer[i][j][DrawingCounter][0] = Tile8x8Buffer[DrawingCounter][0];
                        tile16x16Buffer[i][j][DrawingCounter][1] = Tile8x8Buffer[DrawingCounter][1];
                        tile16x16Buffer[i][j][DrawingCounter][2] = Tile8x8Buffer[DrawingCounter][2];
                    }
                }
            }
        }

        //LevelData[CurrentLevel].Tiles16x16[TileNum][0-3][3] is the 8x8 tile to write to the
        //ScreenBuffer[k][i][0|2] is made up of 16x16 tiles

        //From the data file:

        // AAAAAC..IIIIIIIIJQPPRRRRFRSSSSSS..
        // A          4-bit vscroll?
        // C         1:  On soft platforms, let Befriended Fishy   (Play Demo) Move On Top of the soft platform. (improper boss fight behaviour. Not vscroll as well)
        // I         Y: 8..32 bit chain to point to $$$
        // J         Hide Top/Bottom 32 Pixels of Nametable (Rare. Only two instances <8>RightProtoArea, <22>Mega Man 10 Bosses)
        // P         Map to screen Direction (Mega Man 10 bosses, leftmost tiles of rightmost nametable, and vice versa), (Map 160-px wide screen as 256-px)
        // R         Screen Scroll(AAAAC..I) Disable. Used when boss is fought
        // F        0: nStart at Completely Off Screen Left)
        // S         1: perfect Mirror of Nametable Scroll Abilities   2: Don't Bleed Starting Pixels 3: Beginning of Screen blank
        // . .               111132: X-wise   133: ~ YX-wise for continuity of .[][][][Y]:: and esX: can't form circle. (because it scrolls one 32 and 32[width] [16] of newnamatablebelow)

        public static void drawRoom(byte ScreenProperties, byte RoomNum, ref byte[][][] roomBuffer, ref byte[][][] tile16x16Buffer)
        {
            RoomBuffer = roomBuffer;
            for (int X = 0; X < 15; X++)
            {
                for (int Y = 0; Y < 16; Y++)
                {
                }
            }
        }

        /// <summary>
        /// Must run before any draw call: it caches LD and CurrentLevel and allocates the 64x3
        /// pixel buffer. CurrentLevel is copied here, so a later level change in MainWindow is not
        /// seen until this is called again.
        /// </summary>
        public static void SetMainWindowReference(ref MainWindow mainWindow)
        {
            _MainWindow = mainWindow;
            LD = _MainWindow.LD;
            CurrentLevel = _MainWindow.CurrentLevel;
            Tile8x8Buffer = new byte[64][];
            for (UInt16 i = 0; i < 64; i++) { Tile8x8Buffer[i] = new byte[3]; }
        }
    }
}

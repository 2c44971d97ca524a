using System;
using System.IO;
using System.Text;

namespace LevelEditor.Tests
{
    /// <summary>
    /// Builds a synthetic cartridge image in memory from the layout that loadGamePointers and
    /// loadLevelData read: header, base pointers, the per-level pointer records, rooms, blocks,
    /// palettes, music tables and sprites. No real game data is used.
    /// </summary>
    public static class SyntheticGame
    {
        public const int Size = 0x90000;
        public const int LevelTable = 0x10000, PaletteTable = 0x11000, MusicTable0 = 0x11200,
                MusicTable1 = 0x11300, SpriteRoomTable = 0x11400, SpritePaletteTable = 0x11600,
                SpritePalettes = 0x11800, Palettes = 0x12000, Blocks = 0x20000, Collision = 0x20800,
                LevelBlocks = 0x30000, LevelGraphics = 0x50000;
        public const int Layer1Rooms = 2, Graphics8x8Bytes = 48 * 32;
        public const int JumpPower = 0x6AB6C, Gravity = 0x2E706, PauseWhileShooting = 0xE04E;

        static readonly int[] GroupFirstLevel = { 0, 10, 24, 43 };

        public static int LevelBlock(int level) { return LevelBlocks + level * 0x400; }
        public static int Layer1Room(int level, int room) { return LevelBlock(level) + 0x28 + room * 240; }
        public static int Layer2Room(int level) { return LevelBlock(level) + 0x214; }
        public static int Graphics8x8(int level) { return LevelGraphics + level * Graphics8x8Bytes; }
        public static int Palette(int number) { return Palettes + number * 100; }

        static int Group(int level)
        {
            int g = 3;
            while (level < GroupFirstLevel[g]) g--;
            return g;
        }

        /// <summary>
        /// Byte of MusicTrack[track] of a level: table group * 20, entry level - first level of the group.
        /// </summary>
        public static int Music(int level, int track)
        {
            return (track == 0 ? MusicTable0 : MusicTable1) + Group(level) * 20 + level - GroupFirstLevel[Group(level)];
        }

        /// <summary>Room byte of level L, room r, row y, column x.</summary>
        public static byte RoomByte(int level, int room, int y, int x) { return (byte)(level + room * 7 + y * 3 + x); }

        /// <summary>Block b, quadrant q: palette row 1 + b % 3, 8x8 tile 96 + (b + q) % 4, no flip.</summary>
        public static int BlockPaletteRow(int block) { return 1 + block % 3; }
        public static int BlockTile(int block, int quadrant) { return 96 + (block + quadrant) % 4; }

        /// <summary>Colour c of palette row r (1 to 3) of palette p: blue c, green r, red p % 16.</summary>
        public static byte[] LevelColour(int palette, int row, int c) { return new byte[] { (byte)c, (byte)row, (byte)(palette % 16) }; }

        /// <summary>
        /// Byte n of sprite record s (0 or 1) of the level's one sprite room; byte 1 is never 0,
        /// which would end the room's list.
        /// </summary>
        public static byte SpriteByte(int level, int s, int n) { return (byte)(n == 1 ? 0x20 + s : level + s * 8 + n); }

        /// <summary>Pixel k of graphics tile t of the level's own 8x8 data.</summary>
        public static byte Pixel(int tile, int k) { return (byte)((tile * 5 + k) % 16); }

        public static byte[] Build(string serial = "T-12046", bool segaTag = true)
        {
            byte[] d = new byte[Size];
            Ascii(d, 0x100, segaTag ? "SEGA MEGA DRIVE " : "NOT A CARTRIDGE ");
            Ascii(d, 0x120, "INTERNATIONAL TITLE".PadRight(48));
            Ascii(d, 0x150, "DOMESTIC GAME TITLE".PadRight(48));
            Ascii(d, 0x183, serial);
            d[0x1F0] = (byte)'E';
            d[PauseWhileShooting] = 0x67;
            // The second serial keeps its physics values and base pointers at other places.
            bool second = serial == "T-12053";
            d[second ? 0x6B066 : JumpPower] = 5;
            d[(second ? 0x2E718 : Gravity) + 1] = 0x48;

            Ptr(d, 0x3572, LevelTable);
            Ptr(d, 0x3C3A, PaletteTable);
            Ptr(d, second ? 0xCD46 : 0xCD5A, MusicTable0);
            Ptr(d, second ? 0xCD64 : 0xCD8C, MusicTable1);
            Ptr(d, second ? 0x15EA8 : 0x15EBC, SpriteRoomTable);
            Ptr(d, second ? 0x2A7FA : 0x2A7E8, SpritePaletteTable);

            for (int level = 0; level < 50; level++)
            {
                int g = Group(level);
                int record = LevelTable + g * 640 + (level - GroupFirstLevel[g]) * 32;
                int block = LevelBlock(level);
                Ptr(d, record, block);                      // matrix
                Ptr(d, record + 4, block + 0x20);           // layer 1 room table
                Ptr(d, record + 8, Blocks);                 // 16x16 blocks
                Ptr(d, record + 12, Collision);             // collision
                Ptr(d, record + 16, block + 0x10);          // start locations
                Ptr(d, record + 20, Graphics8x8(level));    // 8x8 graphics
                Ptr(d, record + 24, Graphics8x8Bytes);      // their length
                Ptr(d, record + 28, block + 0x210);         // layer 2 room table

                // Matrix 2 x 1 of rooms 0 and 1; one start location.
                Word(d, block, 2); Word(d, block + 2, 1); Word(d, block + 4, 0); Word(d, block + 6, 1);
                Word(d, block + 0x10, 0); Word(d, block + 0x12, 0xFFFF);

                for (int room = 0; room < Layer1Rooms; room++)
                {
                    Ptr(d, block + 0x20 + room * 4, Layer1Room(level, room));
                    for (int y = 0; y < 15; y++)
                        for (int x = 0; x < 16; x++)
                            d[Layer1Room(level, room) + y * 16 + x] = RoomByte(level, room, y, x);
                }
                Ptr(d, block + 0x210, Layer2Room(level));
                for (int i = 0; i < 256; i++)
                    d[Layer2Room(level) + i] = (byte)(255 - i);

                for (int i = 0; i < Graphics8x8Bytes; i++)
                    d[Graphics8x8(level) + i] = (byte)(Pixel(i / 32, (i % 32) * 2) * 16 + Pixel(i / 32, (i % 32) * 2 + 1));

                // The sprite table slots skip 10 to 19, 34 to 39 and 59; one room of two sprites
                // follows the level's sprite room table, and a zero record ends it.
                int slot = level < 10 ? level : level < 24 ? level + 10 : level < 43 ? level + 16 : level + 17;
                Ptr(d, SpriteRoomTable + slot * 4, block + 0x320);
                Ptr(d, block + 0x320, block + 0x324);
                for (int i = 0; i < 16; i++)
                    d[block + 0x324 + i] = SpriteByte(level, i / 8, i % 8);

                d[Music(level, 0)] = (byte)(0x40 + level);
                d[Music(level, 1)] = (byte)(0x80 + level);
            }

            for (int b = 0; b < 256; b++)
            {
                for (int q = 0; q < 4; q++)
                    Word(d, Blocks + b * 8 + q * 2, (BlockPaletteRow(b) * 2) << 12 | BlockTile(b, q));
                d[Collision + b] = (byte)(b % 4);
            }

            for (int p = 0; p < 93; p++)
            {
                Ptr(d, PaletteTable + p * 4, Palette(p));
                for (int i = 0; i < 48; i++)
                {
                    byte[] c = LevelColour(p, i / 16 + 1, i % 16);
                    d[Palette(p) + 4 + i * 2] = c[0];
                    d[Palette(p) + 5 + i * 2] = (byte)(c[1] * 16 + c[2]);
                }
            }

            for (int s = 0; s < 34; s++)
            {
                Ptr(d, SpritePaletteTable + s * 4, SpritePalettes + s * 32);
                for (int j = 0; j < 16; j++)
                {
                    d[SpritePalettes + s * 32 + j * 2] = (byte)j;
                    d[SpritePalettes + s * 32 + j * 2 + 1] = (byte)(j * 16 + j);
                }
            }
            return d;
        }

        public static string WriteTemp(byte[] data)
        {
            string path = Path.Combine(Path.GetTempPath(), "synthetic-" + Guid.NewGuid().ToString("N") + ".bin");
            File.WriteAllBytes(path, data);
            return path;
        }

        public static int ReadWord(byte[] d, int at) { return d[at] * 256 + d[at + 1]; }

        static void Ascii(byte[] d, int at, string s) { Encoding.ASCII.GetBytes(s).CopyTo(d, at); }
        static void Word(byte[] d, int at, int v) { d[at] = (byte)(v >> 8); d[at + 1] = (byte)v; }
        static void Ptr(byte[] d, int at, int v) { Word(d, at, v >> 16); Word(d, at + 2, v & 0xFFFF); }
    }
}

/*
 * Holds one level's editable data in jagged arrays: map layout, start locations, two room tile
 * layers, 16x16 tiles and collision, sprite layouts, palette, graphics, music and save flags. The
 * constructor allocates nothing, so every array field stays null until CreateData runs. CreateData
 * then allocates the arrays at fixed sizes, with only the palette length taken from its argument,
 * and leaves them zeroed apart from start locations 1 to 7.
 */
namespace Mega_Robot_Laboratory
{
    public class LevelData
    {
        //Layout
        public ushort[][][] MapMatrix;
        public ushort[] StartLocations;
        //Visuals
        public ushort[][][] Tiles16x16;
        public byte[] Collision16x16;
        public int[][] Layer1and2_RoomAddresses;
        public int[] NumRooms;
        public byte[][][] Layer1, Layer2;
        //Sprites
        public int[] Sprite_RoomAddresses;
        public byte[][][] SpriteLayout;
        public ushort[] NumSpritesInRoom;
        //Palette
        public byte[] PaletteRowsInUse;
        public byte[][] LevelPalette;
        //Graphics
        public byte[][] LevelGraphics;
        public ushort NumGfxBytes;
        public ushort NumGfxTiles;
        //Music
        public byte[] MusicTrack;

        public bool[][] Save_ModifiedData;
        public bool[] Save_MegamansPalette;

        public LevelData()
        { }

        /// <summary>
        /// Must run before any array field is read. Calling it again replaces every array and drops
        /// earlier contents. NumColors sets how many three-byte palette entries LevelPalette gets.
        /// </summary>
        public void CreateData(ushort NumColors)
        {
            // MapMatrix[0] is one row of two values, while MapMatrix[1] is a 1024 by 1024 grid of
            // about a million ushorts.
            this.MapMatrix = new ushort[2][][];
            this.MapMatrix[0] = new ushort[1][];
            this.MapMatrix[0][0] = new ushort[2];
            this.MapMatrix[1] = new ushort[1024][];
            for (short i = 0; i < 1024; i++)
                this.MapMatrix[1][i] = new ushort[1024];

            this.StartLocations = new ushort[8];
            // Entry 0 keeps its zero default and entries 1 to 7 get 0xFFFF.
            for (byte i = 1; i < 8; i++) 
                this.StartLocations[i] = 0xFFFF;
             
            this.Layer1and2_RoomAddresses = new int[2][];
            this.Layer1and2_RoomAddresses[0] = new int[256];
            this.Layer1and2_RoomAddresses[1] = new int[256];
            this.NumRooms = new int[3];
            // Each of the 256 Layer1 rooms is 15 rows of 16 bytes, one row fewer than Layer2's 16
            // by 16.
            this.Layer1 = new byte[256][][];
            for (ushort l = 0; l < 256; l++)
            {
                this.Layer1[l] = new byte[15][];
                for (byte y = 0; y < 15; y++)
                    this.Layer1[l][y] = new byte[16];
            }
            this.Layer2 = new byte[256][][];
            for (ushort l = 0; l < 256; l++)
            {
                this.Layer2[l] = new byte[16][];
                for (byte y = 0; y < 16; y++)
                    this.Layer2[l][y] = new byte[16];
            }
            // Only the 256 outer slots are allocated, so each Tiles16x16 entry stays null and
            // throws if indexed before it is assigned.
            this.Tiles16x16 = new ushort[256][][];
            this.Collision16x16 = new byte[256];
            this.Sprite_RoomAddresses = new int[256];
            this.NumSpritesInRoom = new ushort[256];

            // Gives each of 256 rooms 512 sprite records of 8 bytes, so 256 × 512 × 8 = 1,048,576
            // zeroed bytes in all.
            this.SpriteLayout = new byte[256][][];
            for (ushort i = 0; i < 256; i++)
            {
                this.SpriteLayout[i] = new byte[512][];
                for (ushort j = 0; j < 512; j++)
                    this.SpriteLayout[i][j] = new byte[8];
            }

            this.LevelPalette = new byte[NumColors][];
            for (byte l = 0; l < NumColors; l++)
                this.LevelPalette[l] = new byte[3];
            this.PaletteRowsInUse = new byte[4];

            this.LevelGraphics = new byte[1952][];
            for (ushort l = 0; l < 1952; l++)
                this.LevelGraphics[l] = new byte[64];

            this.MusicTrack = new byte[2];

            // Twelve flags per room for 256 rooms, plus 35 flags for Megaman's palette, all false
            // at start.
            this.Save_ModifiedData = new bool[256][];
            for (ushort l = 0; l < 256; l++)
                this.Save_ModifiedData[l] = new bool[12];

            this.Save_MegamansPalette = new bool[35];
        }
    }
}

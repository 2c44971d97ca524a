/*
 * Builds a scrollbar from BMP part images, sizes its thumb from the ratio of content to visible
 * space, and paints it onto a Graphics. Construction loads every part into memory streams and
 * reads each part's length along the bar's axis from its BMP header. It also keeps the middle
 * image's first 54 bytes as a header template. ResizeScrollbar must run before a thumb can appear:
 * it derives SBL and builds a new bitmap of that length by repeating the middle image's pixels
 * under the shared header, whose size bytes it rewrites. RenderScrollbar draws the arrows on each
 * call, and draws the edges and thumb only when SBL fits the track; type 0 works along x and type
 * 1 along y, with the Left and Right members standing for top and bottom on the vertical bar.
 */
using System.Drawing;
using System.IO;

namespace Mega_Robot_Laboratory{
   enum ScrollbarDirection { Horizontal, Vertical }

   class Scrollbar{
      private byte ScrollBarType = 0; //use 0 for horizontal, use 1 for vertical
      //contains the various images used to make a scrollbar
      private string ImageFolder;
      public int PanelLength = 0;
      /// <summary>
      /// Thumb length in whole pixels, the truncated value of SBLength; it stays zero until
      /// ResizeScrollbar runs, which keeps RenderScrollbar from drawing a thumb.
      /// </summary>
      public int SBL = 0;
      /// <summary>
      /// These lengths come from the low two header bytes of each part image: the width at offsets
      /// 18 and 19 for a horizontal bar, the height at 22 and 23 for a vertical one.
      /// </summary>
      public int LeftArrowLength = 0;
      public int RightArrowLength = 0;
      public int LeftEdgeLength = 0;
      public int RightEdgeLength = 0;
      public int MiddleBarLength = 0;
      public int MiddleLeftArrowLength = 0;
      public int MiddleRightArrowLength = 0;
      /// <summary>
      /// Holds the content-to-visible ratio first, then is overwritten with the thumb length before
      /// truncation into SBL.
      /// </summary>
      decimal SBLength = 0;
      //if the value for: PanelLength - LeftArrowLength - RightArrowLength - LeftEdgeLength - RightEdgeLength...
      //is equal or less than 2...the scrollbar cannot be resized.  Recommended lengths are atleast 16 pixels for each value.
      private byte[] ScrollBar_MiddleArray = null;
      private byte[] ScrollBar_MiddleScaledArray = null;
      /// <summary>
      /// A 54-byte copy of the middle image's BMP headers; Scale_ScrollbarImage_Middle rewrites its
      /// width and height bytes in place on each resize, so it describes the last scaled thumb.
      /// </summary>
      byte[] SB_Header = null;
      /// <summary>
      /// Each part image is held whole, header included, so new Bitmap can decode it straight from
      /// the stream; on a vertical bar the Left and Right streams hold the top and bottom images.
      /// </summary>
      MemoryStream ScrollBar_LeftEdge = null;
      MemoryStream ScrollBar_RightEdge = null;
      MemoryStream ScrollBar_Middle = null;
      MemoryStream ScrollBarMiddleScaled = null;
      MemoryStream ScrollBar_MiddleArrowLeft = null;
      MemoryStream ScrollBar_MiddleArrowRight = null;
      MemoryStream ScrollBar_LeftArrow = null;
      MemoryStream ScrollBar_RightArrow = null;

      public Scrollbar(byte type){
         ScrollBarType = type;
         // Any type other than 0 or 1 loads no part images, so the header copy at the end of
         // loadScrollBarImages throws NullReferenceException on the still-null middle array.
         if(ScrollBarType == 0){ImageFolder = "MiscData\\Horizontal Scrollbar Images\\";}
         else if(ScrollBarType == 1){ImageFolder = "MiscData\\Vertical Scrollbar Images\\";}
         loadScrollBarImages();
      }

      public Scrollbar(byte type, string imageFolder){
         ScrollBarType = type;
         // The folder is concatenated directly with the file names, so it has to end in a path
         // separator.
         ImageFolder = imageFolder;
         loadScrollBarImages();
      }

      //computes the size of the scrollbar that will inform the scrollbutton
      public void ResizeScrollbar(int panelLength, int GfxSpace_InPixels, int VisibleGfxSpace_InPixels){
         PanelLength = panelLength;
	 // This is the decimal ratio of total content to visible content. The thumb length comes out
	 // as the available track divided by this ratio. A visible size of zero throws
	 // DivideByZeroException.
	 SBLength = (decimal)GfxSpace_InPixels / VisibleGfxSpace_InPixels;
	 // Track space left for the thumb. Example with a panel of 200, arrows of 16 each, edges of 16
	 // each, content of 1000 and visible of 500: 200 - 32 - 32 - 2 = 134. Then SBL = 134 / 2.0 =
	 // 67.
	 decimal MiddleEntireSpace = (PanelLength - LeftArrowLength - RightArrowLength) - (LeftEdgeLength + RightEdgeLength) - 2; //minus 2 so you cannot scroll 'too' far down
	 if(ScrollBarType == 0){
	    SBLength = MiddleEntireSpace / SBLength; //the length to be used by ScrollButton
	 }
	 if(ScrollBarType == 1){
	    SBLength = MiddleEntireSpace / SBLength; //the length to be used by ScrollButton
	 }
	 // The cast truncates toward zero, so 67.9 becomes 67; a negative track gives a negative SBL,
	 // which scaling clamps to 1 and rendering skips.
	 SBL = (int)SBLength;
	 // Rebuilds the thumb bitmap on every resize, relying on loadScrollBarImages having filled
	 // SB_Header and ScrollBar_MiddleArray.
	 Scale_ScrollbarImage_Middle();
      }

      /// <summary>
      /// Builds a thumb image that is SBL pixels long on the bar's axis by repeating colours from
      /// the middle image. Horizontally, each row y takes the colour of the y-th pixel in the
      /// middle file's pixel data; vertically, each column x takes the x-th pixel. Alpha is forced
      /// to 255.
      /// </summary>
      private void Scale_ScrollbarImage_Middle(){
	 int Length = 0;
	 int Height = 0;
	 if(ScrollBarType == 0){
	    Length = SBL; //Width
	    // A zero or negative SBL still yields a 1-pixel image, so the allocation and header stay
	    // valid.
	    if(SBL < 1){Length = 1;}
	    // The cross-axis size is kept from the middle image, read from the low two bytes of its
	    // height field.
	    Height = (ScrollBar_MiddleArray[23] * 256) + ScrollBar_MiddleArray[22]; //Height
	    // Splits the width into the low and high bytes of the BMP width field; for example, 300
	    // gives a high byte of 1 and a low byte of 44.
	    int r = Length / 256;
	    SB_Header[19] = (byte)r;
	    r = Length - (r * 256);
	    SB_Header[18] = (byte)r;
	    r = Height / 256;
	    SB_Header[23] = (byte)r;
	    r = Height - (r * 256);
	    SB_Header[22] = (byte)r;
	    // Reading the two bytes back keeps the pixel array consistent with the header; a length of
	    // 65536 or more wraps here because only 16 bits are stored.
	    Length = (SB_Header[19] * 256); Length += SB_Header[18]; //recalculate the Length, even if its not even.
	    // Four bytes per pixel with no row padding, so the copied header must describe a 32-bit
	    // image for the result to decode with this layout.
	    ScrollBar_MiddleScaledArray = new byte[Length * Height * 4];
	    for(int y = 0; y < Height; y++){
	       for(int x = 0; x < Length; x++){
		  // The source offset skips the 54-byte header and indexes by row only, so the middle file
		  // must hold at least Height pixels after its header, and every pixel in a row gets the
		  // same colour.
		  ScrollBar_MiddleScaledArray[((y * Length) + x) * 4] = ScrollBar_MiddleArray[54 + (y * 4)];
		  ScrollBar_MiddleScaledArray[((y * Length) + x) * 4 + 1] = ScrollBar_MiddleArray[54 + (y * 4 + 1)];
		  ScrollBar_MiddleScaledArray[((y * Length) + x) * 4 + 2] = ScrollBar_MiddleArray[54 + (y * 4 + 2)];
		  ScrollBar_MiddleScaledArray[((y * Length) + x) * 4 + 3] = 255;
	       }
	    }
	 }
	 else if(ScrollBarType == 1){				
	    Height = SBL;
	    if(SBL < 1){Height = 1;}
	    // Mirrors the horizontal case: the width is kept from the middle image and the height
	    // becomes SBL.
	    Length = (ScrollBar_MiddleArray[19] * 256) + ScrollBar_MiddleArray[18];
	    int r = Height / 256;
	    SB_Header[23] = (byte)r;
	    r = Height - (r * 256);
	    SB_Header[22] = (byte)r;
	    r = Length / 256;
	    SB_Header[19] = (byte)r;
	    r = Length - (r * 256);
	    SB_Header[18] = (byte)r;
	    Height = (SB_Header[23] * 256); Height += SB_Header[22]; //reratio the Height, even if its not even.
	    ScrollBar_MiddleScaledArray = new byte[Length * Height * 4];
	    for(int y = 0; y < Height; y++){
	       for(int x = 0; x < Length; x++){
		  // Indexed by column only, so the thumb is the middle image's first Length pixels
		  // repeated down every row.
		  ScrollBar_MiddleScaledArray[((y * Length) + x) * 4] = ScrollBar_MiddleArray[54 + (x * 4)];
		  ScrollBar_MiddleScaledArray[((y * Length) + x) * 4 + 1] = ScrollBar_MiddleArray[54 + (x * 4 + 1)];
		  ScrollBar_MiddleScaledArray[((y * Length) + x) * 4 + 2] = ScrollBar_MiddleArray[54 + (x * 4 + 2)];
		  ScrollBar_MiddleScaledArray[((y * Length) + x) * 4 + 3] = 255;
	       }
	    }
	 }
	 // Header plus pixels in file order let new Bitmap decode the stream in RenderScrollbar; a
	 // fresh stream replaces the previous one on each resize.
	 ScrollBarMiddleScaled = new MemoryStream();
	 ScrollBarMiddleScaled.Capacity = (SB_Header.Length + ScrollBar_MiddleScaledArray.Length);
	 ScrollBarMiddleScaled.Write(SB_Header, 0, 54);
	 ScrollBarMiddleScaled.Write(ScrollBar_MiddleScaledArray, 0, ScrollBar_MiddleScaledArray.Length);
	 return;
      }

      /// <summary>
      /// Each file is opened with FileMode.Open, so a missing part throws and stops construction;
      /// each array is sized from the file length.
      /// </summary>
      private void loadScrollBarImages(){
	 FileStream fs;
	 byte[] fileByte;
	 if(ScrollBarType == 0){
	    fs = new FileStream(ImageFolder + "ScrollbarLeftEdge.bmp", FileMode.Open);
	    fileByte = new byte[(int)fs.Length];
	    fs.Read(fileByte, 0, ((int)fs.Length));
	    ScrollBar_LeftEdge = new MemoryStream(fileByte.Length);
	    ScrollBar_LeftEdge.Write(fileByte, 0, fileByte.Length);
	    fs.Close();
	    LeftEdgeLength = (fileByte[19] * 256);
	    LeftEdgeLength += fileByte[18];

	    fs = new FileStream(ImageFolder + "ScrollbarRightEdge.bmp", FileMode.Open);
	    fileByte = new byte[(int)fs.Length];
	    fs.Read(fileByte, 0, ((int)fs.Length));
	    ScrollBar_RightEdge = new MemoryStream(fileByte.Length);
	    ScrollBar_RightEdge.Write(fileByte, 0, fileByte.Length);
	    fs.Close();
	    RightEdgeLength = (fileByte[19] * 256);
	    RightEdgeLength += fileByte[18];

	    // The middle image is also kept as a raw array, because scaling samples its pixels and
	    // copies its header.
	    fs = new FileStream(ImageFolder + "ScrollbarMiddle.bmp", FileMode.Open);
	    ScrollBar_MiddleArray = new byte[(int)fs.Length];
	    fs.Read(ScrollBar_MiddleArray, 0, ((int)fs.Length));
	    ScrollBar_Middle = new MemoryStream(ScrollBar_MiddleArray.Length);
	    ScrollBar_Middle.Write(ScrollBar_MiddleArray, 0, ScrollBar_MiddleArray.Length);
	    fs.Close();

	    fs = new FileStream(ImageFolder + "ScrollbarMiddleArrowLeft.bmp", FileMode.Open);
	    fileByte = new byte[(int)fs.Length];
	    fs.Read(fileByte, 0, ((int)fs.Length));
	    ScrollBar_MiddleArrowLeft = new MemoryStream(fileByte.Length);
	    ScrollBar_MiddleArrowLeft.Write(fileByte, 0, fileByte.Length);
	    fs.Close();

	    fs = new FileStream(ImageFolder + "ScrollbarMiddleArrowRight.bmp", FileMode.Open);
	    fileByte = new byte[(int)fs.Length];
	    fs.Read(fileByte, 0, ((int)fs.Length));
	    ScrollBar_MiddleArrowRight = new MemoryStream(fileByte.Length);
	    ScrollBar_MiddleArrowRight.Write(fileByte, 0, fileByte.Length);
	    fs.Close();

	    fs = new FileStream(ImageFolder + "ScrollbarLeftArrow.bmp", FileMode.Open);
	    fileByte = new byte[(int)fs.Length];
	    fs.Read(fileByte, 0, ((int)fs.Length));
	    ScrollBar_LeftArrow = new MemoryStream(fileByte.Length);
	    ScrollBar_LeftArrow.Write(fileByte, 0, fileByte.Length);
	    fs.Close();
	    LeftArrowLength = (fileByte[19] * 256);
	    LeftArrowLength += fileByte[18];

	    fs = new FileStream(ImageFolder + "ScrollbarRightArrow.bmp", FileMode.Open);
	    fileByte = new byte[(int)fs.Length];
	    fs.Read(fileByte, 0, ((int)fs.Length));
	    ScrollBar_RightArrow = new MemoryStream(fileByte.Length);
	    ScrollBar_RightArrow.Write(fileByte, 0, fileByte.Length);
	    fs.Close();
	    RightArrowLength = (fileByte[19] * 256);
	    RightArrowLength += fileByte[18];
	 }
	 else if(ScrollBarType == 1){ //using ye vertical scrollbars
	    // This branch fills the same fields as the horizontal one, with top in place of left and
	    // bottom in place of right, so later code treats both bars alike.
	    fs = new FileStream(ImageFolder + "ScrollbarTopEdge.bmp", FileMode.Open);
	    fileByte = new byte[(int)fs.Length];
	    fs.Read(fileByte, 0, ((int)fs.Length));
	    ScrollBar_LeftEdge = new MemoryStream(fileByte.Length);
	    ScrollBar_LeftEdge.Write(fileByte, 0, fileByte.Length);
	    fs.Close();
	    // Offset 22 is the BMP height field, read as two little-endian bytes like the width.
	    LeftEdgeLength = (fileByte[23] * 256); //left == TOP so reflect the Height
	    LeftEdgeLength += fileByte[22];

	    fs = new FileStream(ImageFolder + "ScrollbarBottomEdge.bmp", FileMode.Open);
	    fileByte = new byte[(int)fs.Length];
	    fs.Read(fileByte, 0, ((int)fs.Length));
	    ScrollBar_RightEdge = new MemoryStream(fileByte.Length);
	    ScrollBar_RightEdge.Write(fileByte, 0, fileByte.Length);
	    fs.Close();
	    RightEdgeLength = (fileByte[23] * 256); //right == BOTTOM so reflect the Height
	    RightEdgeLength += fileByte[22];

	    fs = new FileStream(ImageFolder + "ScrollbarMiddle.bmp", FileMode.Open);
	    ScrollBar_MiddleArray = new byte[(int)fs.Length];
	    fs.Read(ScrollBar_MiddleArray, 0, ((int)fs.Length));
	    ScrollBar_Middle = new MemoryStream(ScrollBar_MiddleArray.Length);
	    ScrollBar_Middle.Write(ScrollBar_MiddleArray, 0, ScrollBar_MiddleArray.Length);
	    fs.Close();

	    fs = new FileStream(ImageFolder + "ScrollbarMiddleArrowUp.bmp", FileMode.Open);
	    fileByte = new byte[(int)fs.Length];
	    fs.Read(fileByte, 0, ((int)fs.Length));
	    ScrollBar_MiddleArrowLeft = new MemoryStream(fileByte.Length);
	    ScrollBar_MiddleArrowLeft.Write(fileByte, 0, fileByte.Length);
	    fs.Close();

	    fs = new FileStream(ImageFolder + "ScrollbarMiddleArrowDown.bmp", FileMode.Open);
	    fileByte = new byte[(int)fs.Length];
	    fs.Read(fileByte, 0, ((int)fs.Length));
	    ScrollBar_MiddleArrowRight = new MemoryStream(fileByte.Length);
	    ScrollBar_MiddleArrowRight.Write(fileByte, 0, fileByte.Length);
	    fs.Close();

	    fs = new FileStream(ImageFolder + "ScrollbarUpArrow.bmp", FileMode.Open);
	    fileByte = new byte[(int)fs.Length];
	    fs.Read(fileByte, 0, ((int)fs.Length));
	    ScrollBar_LeftArrow = new MemoryStream(fileByte.Length);
	    ScrollBar_LeftArrow.Write(fileByte, 0, fileByte.Length);
	    fs.Close();
	    LeftArrowLength = (fileByte[23] * 256); //left == TOP so reflect the Height
	    LeftArrowLength += fileByte[22];

	    fs = new FileStream(ImageFolder + "ScrollbarDownArrow.bmp", FileMode.Open);
	    fileByte = new byte[(int)fs.Length];
	    fs.Read(fileByte, 0, ((int)fs.Length));
	    ScrollBar_RightArrow = new MemoryStream(fileByte.Length);
	    ScrollBar_RightArrow.Write(fileByte, 0, fileByte.Length);
	    fs.Close();
	    RightArrowLength = (fileByte[23] * 256); //right == BOTTOM so reflect the Height
	    RightArrowLength += fileByte[22];
	 }
	 // The first 54 bytes are the 14-byte BMP file header plus the 40-byte info header; scaling
	 // reuses them as the thumb's header.
	 SB_Header = new byte[54];
	 for(byte y = 0; y < 54; y++){
	    SB_Header[y] = ScrollBar_MiddleArray[y];
	 }
      }

      /// <summary>
      /// Draws the arrows at both ends. The thumb is drawn only after ResizeScrollbar has produced
      /// a scaled image and SBL is positive and no longer than the track between the arrows and
      /// edges. Every item is offset by 1 pixel on the cross axis, and the thumb is also offset by
      /// 1 pixel along its length.
      /// </summary>
      public void RenderScrollbar(Graphics g){
	 // Same track size that ResizeScrollbar uses, so a ratio of 1 or more always fits. With
	 // content 400 and visible 500 on the 200-pixel example, SBL = 134 / 0.8 = 167.5, truncated to
	 // 167, which exceeds 134 and leaves the thumb undrawn.
	 int MiddleBarLength = (PanelLength - RightArrowLength - LeftArrowLength - RightEdgeLength - LeftEdgeLength - 2);
	 if(ScrollBarType == 0){
	    Bitmap leftArrow = null;
	    if(ScrollBar_LeftArrow != null){
	       leftArrow = new Bitmap(ScrollBar_LeftArrow);
	       g.DrawImage(leftArrow, 0, 1, leftArrow.Width, leftArrow.Height);
	    }
	    if(ScrollBar_RightArrow != null){
	       Bitmap rightArrow = new Bitmap(ScrollBar_RightArrow);
	       // Right-aligned: its x is the panel length minus its own width.
	       g.DrawImage(rightArrow, PanelLength - rightArrow.Width, 1, rightArrow.Width, rightArrow.Height);
	    }
	    // This test already requires SBL to be within the track, so the inner check below always
	    // passes.
	    if(ScrollBar_MiddleScaledArray != null && ScrollBarMiddleScaled != null && SBL > 0 && SBL <= MiddleBarLength){
	       Bitmap leftEdge = new Bitmap(ScrollBar_LeftEdge);
	       Bitmap thumb = new Bitmap(ScrollBarMiddleScaled);
	       Bitmap rightEdge = new Bitmap(ScrollBar_RightEdge);
	       if(SBL <= MiddleBarLength){
	          g.DrawImage(leftEdge, LeftArrowLength + 1, 1, LeftEdgeLength, leftEdge.Height);
	          // The thumb's position depends only on the arrow and edge lengths, not on any scroll
	          // value, so it is always drawn at the start of the track. With 16-pixel parts and
	          // SBL 67, the left edge, thumb and right edge land at x = 17, 33 and 100.
	          g.DrawImage(thumb, LeftArrowLength + LeftEdgeLength + 1, 1, SBL, thumb.Height);
	          // Uses the decoded widths of the left arrow and left edge, which equal
	          // LeftArrowLength and LeftEdgeLength when those fit in two header bytes.
	          g.DrawImage(rightEdge, leftArrow.Width + leftEdge.Width + 1 + SBL,
	                             1, RightEdgeLength, rightEdge.Height);
	          return;
	       }
	    }
	 }
	 else if(ScrollBarType == 1){
	    if(ScrollBar_LeftArrow != null){
	       Bitmap leftArrow = new Bitmap(ScrollBar_LeftArrow);
	       // Vertical parts swap axes: x is fixed at 1 and y advances along the bar.
	       g.DrawImage(leftArrow, 1, 0, leftArrow.Width, leftArrow.Height);
	    }
	    if(ScrollBar_RightArrow != null){
	       Bitmap rightArrow = new Bitmap(ScrollBar_RightArrow);
	       g.DrawImage(rightArrow, 1, PanelLength - rightArrow.Height, rightArrow.Width, rightArrow.Height);
	    }
	    // Here the track check is made only inside, so the edge and thumb bitmaps are decoded even
	    // when nothing is drawn.
	    if(ScrollBar_MiddleScaledArray != null && ScrollBarMiddleScaled != null && SBL > 0){
	       Bitmap leftEdge = new Bitmap(ScrollBar_LeftEdge);
	       Bitmap thumb = new Bitmap(ScrollBarMiddleScaled);
	       Bitmap rightEdge = new Bitmap(ScrollBar_RightEdge);
	       if(SBL <= MiddleBarLength){
	          g.DrawImage(leftEdge, 1, LeftArrowLength + 1, leftEdge.Width, LeftEdgeLength);
	          g.DrawImage(thumb, 1, LeftArrowLength + LeftEdgeLength + 1, thumb.Width, SBL);
	          // The bottom edge is drawn at its decoded height rather than RightEdgeLength; the
	          // two hold the same value below 65536.
	          g.DrawImage(rightEdge, 1, LeftArrowLength + LeftEdgeLength + 1 + SBL, rightEdge.Width, rightEdge.Height);	       
	       }
	    }
	 }
      }
   }
}

using System;
using System.Drawing;
using Mega_Robot_Laboratory;
using Xunit;

namespace LevelEditor.Tests
{
    /// <summary>
    /// The room editor's scroll bar with the placeholder pieces: arrows of 16 and edges of 4, so the
    /// track for the thumb is the panel less 42.
    /// </summary>
    public class ScrollbarTests
    {
        static object Horizontal(int panel, int content, int visible)
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            object bar = Activator.CreateInstance(typeof(MainWindow).Assembly.GetType("Mega_Robot_Laboratory.Scrollbar"), (byte)0);
            Ui.Call(bar, "ResizeScrollbar", panel, content, visible);
            return bar;
        }

        [Fact]
        public void Thumb_IsTheTrackDividedByTheContentRatio()
        {
            Assert.Equal((200 - 42) / 5, Ui.Get<int>(Horizontal(200, 1000, 200), "SBL"));
        }

        [Fact]
        public void Thumb_LongerThanTheTrackIsNotDrawn()
        {
            var panel = new Bitmap(200, 17);
            using (Graphics g = Graphics.FromImage(panel))
            {
                g.Clear(Color.White);
                Ui.Call(Horizontal(200, 100, 200), "RenderScrollbar", g);
            }
            Assert.Equal(Color.White.ToArgb(), panel.GetPixel(100, 5).ToArgb());
        }
    }
}

/*
 * Keeps the form's editing state and lets the user switch the frame, chunk and collision-box
 * spinners between signed decimal and unsigned hexadecimal display. InitializeComponent builds the
 * controls and wires HexDisplayCheckBox.CheckedChanged and
 * DisplayTypeComboBox.SelectedIndexChanged to the handlers below. The HexDisplay flag, not the
 * checkbox's Checked value, decides which way each toggle goes. The eight location and
 * collision-box spinners get their values remapped between the ranges -128..127 and 0..255, while
 * the other six spinners only change the number base they show.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace Mega_Robot_Laboratory
{
    public partial class Sprite_Editor : Form
    {
        FileStream File_IO;

        MainWindow _MainWindow;

        _8x8_Editor Window8x8Editor;
        _16x16_Editor Window16x16Editor;

        LevelData[] LD;
        Scrollbar Horizontal_SB;
        Scrollbar Vertical_SB;

        UInt16 LD_CurrentNumber;

        Byte SelectedMegamanPalette;

        Byte[][][] MegamansPalette;
        Byte[][][] StandardLevelGraphics_Tiles8x8;

        /// <summary>
        /// True while the eight location and collision-box spinners use the range 0..255 and show
        /// hexadecimal text; only the CheckedChanged handler changes it.
        /// </summary>
        Boolean HexDisplay;

        public Sprite_Editor()
        {
            InitializeComponent();
            
            // Must start false to match the designer's settings (range -128..127, Hexadecimal
            // off); otherwise the first click would run the decimal branch against spinners that
            // are already decimal.
            HexDisplay = false;
        }
        public void SetMainWindowReference(ref MainWindow tempWindow)
        {
        }
        private void Sprite_Editor_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Each toggle flips HexDisplay and rebuilds the spinner ranges, so the handler relies on
        /// being called exactly once per change of the checkbox.
        /// </summary>
        private void HexDisplayCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (HexDisplay == false)
            {
                HexDisplay = true;

                // Maximum is raised before the value is remapped, because a remapped value can
                // reach 255 and setting Value above Maximum throws. Minimum is raised only
                // afterwards, because raising it first would clamp a negative value to 0 before it
                // could be converted.
                Frames_LocationXSpinner.Maximum = 255;
                if (Frames_LocationXSpinner.Value < 0)
                    Frames_LocationXSpinner.Value = (Frames_LocationXSpinner.Value * -1) + 127;
                Frames_LocationXSpinner.Minimum = 0;

                Frames_LocationYSpinner.Maximum = 255;
                if (Frames_LocationYSpinner.Value < 0)
                    Frames_LocationYSpinner.Value = (Frames_LocationYSpinner.Value * -1) + 127;
                Frames_LocationYSpinner.Minimum = 0;

                Frames_LocationReversedXSpinner.Maximum = 255;
                if (Frames_LocationReversedXSpinner.Value < 0)
                    Frames_LocationReversedXSpinner.Value = (Frames_LocationReversedXSpinner.Value * -1) + 127;
                Frames_LocationReversedXSpinner.Minimum = 0;

                Frames_LocationReversedYSpinner.Maximum = 255;
                if (Frames_LocationReversedYSpinner.Value < 0)
                    Frames_LocationReversedYSpinner.Value = (Frames_LocationReversedYSpinner.Value * -1) + 127;
                Frames_LocationReversedYSpinner.Minimum = 0;

                Frames_CollisionBoxTopSpinner.Maximum = 255;
                if (Frames_CollisionBoxTopSpinner.Value < 0)
                    Frames_CollisionBoxTopSpinner.Value = (Frames_CollisionBoxTopSpinner.Value * -1) + 127;
                Frames_CollisionBoxTopSpinner.Minimum = 0;

                Frames_CollisionBoxBottomSpinner.Maximum = 255;
                if (Frames_CollisionBoxBottomSpinner.Value < 0)
                    Frames_CollisionBoxBottomSpinner.Value = (Frames_CollisionBoxBottomSpinner.Value * -1) + 127;
                Frames_CollisionBoxBottomSpinner.Minimum = 0;

                Frames_CollisionBoxLeftSpinner.Maximum = 255;
                if (Frames_CollisionBoxLeftSpinner.Value < 0)
                    Frames_CollisionBoxLeftSpinner.Value = (Frames_CollisionBoxLeftSpinner.Value * -1) + 127;
                Frames_CollisionBoxLeftSpinner.Minimum = 0;

                Frames_CollisionBoxRightSpinner.Maximum = 255;
                if (Frames_CollisionBoxRightSpinner.Value < 0)
                    Frames_CollisionBoxRightSpinner.Value = (Frames_CollisionBoxRightSpinner.Value * -1) + 127;
                Frames_CollisionBoxRightSpinner.Minimum = 0;

                // Hexadecimal changes only the text shown. MaxFrame, ChunkNum, MaxChunk,
                // StartTileNum and the two size spinners keep their designer ranges, so for
                // example MaxFrame still runs 0..65535, displayed as 0..FFFF.
                Frames_MaxFrameSpinner.Hexadecimal = true;
                Frames_ChunkNumSpinner.Hexadecimal = true;
                Frames_MaxChunkSpinner.Hexadecimal = true;
                Frames_StartTileNumSpinner.Hexadecimal = true;
                Frames_SizeXSpinner.Hexadecimal = true;
                Frames_SizeYSpinner.Hexadecimal = true;
                Frames_LocationXSpinner.Hexadecimal = true;
                Frames_LocationYSpinner.Hexadecimal = true;
                Frames_LocationReversedXSpinner.Hexadecimal = true;
                Frames_LocationReversedYSpinner.Hexadecimal = true;
                Frames_CollisionBoxTopSpinner.Hexadecimal = true;
                Frames_CollisionBoxBottomSpinner.Hexadecimal = true;
                Frames_CollisionBoxLeftSpinner.Hexadecimal = true;
                Frames_CollisionBoxRightSpinner.Hexadecimal = true;
            }
            else if(HexDisplay)
            {
                // Display is switched back to decimal before the ranges go negative, so the
                // spinners show values below zero in decimal.
                HexDisplay = false;

                Frames_MaxFrameSpinner.Hexadecimal = false;
                Frames_ChunkNumSpinner.Hexadecimal = false;
                Frames_MaxChunkSpinner.Hexadecimal = false;
                Frames_StartTileNumSpinner.Hexadecimal = false;
                Frames_SizeXSpinner.Hexadecimal = false;
                Frames_SizeYSpinner.Hexadecimal = false;
                Frames_LocationXSpinner.Hexadecimal = false;
                Frames_LocationYSpinner.Hexadecimal = false;
                Frames_LocationReversedXSpinner.Hexadecimal = false;
                Frames_LocationReversedYSpinner.Hexadecimal = false;
                Frames_CollisionBoxTopSpinner.Hexadecimal = false;
                Frames_CollisionBoxBottomSpinner.Hexadecimal = false;
                Frames_CollisionBoxLeftSpinner.Hexadecimal = false;
                Frames_CollisionBoxRightSpinner.Hexadecimal = false;

                // Minimum is lowered first so the remapped negative value fits. Maximum is cut to
                // 127 only after remapping, because cutting it first would clamp 200 to 127
                // instead of mapping it.
                Frames_LocationXSpinner.Minimum = -128;
                if(Frames_LocationXSpinner.Value > 127)
                    Frames_LocationXSpinner.Value = (Frames_LocationXSpinner.Value - 127) * -1;
                Frames_LocationXSpinner.Maximum = 127;

                Frames_LocationYSpinner.Minimum = -128;
                if (Frames_LocationYSpinner.Value > 127)
                    Frames_LocationYSpinner.Value = (Frames_LocationYSpinner.Value - 127) * -1;
                Frames_LocationYSpinner.Maximum = 127;

                Frames_LocationReversedXSpinner.Minimum = -128;
                if (Frames_LocationReversedXSpinner.Value > 127)
                    Frames_LocationReversedXSpinner.Value = (Frames_LocationReversedXSpinner.Value - 127) * -1;
                Frames_LocationReversedXSpinner.Maximum = 127;

                Frames_LocationReversedYSpinner.Minimum = -128;
                if (Frames_LocationReversedYSpinner.Value > 127)
                    Frames_LocationReversedYSpinner.Value = (Frames_LocationReversedYSpinner.Value - 127) * -1;
                Frames_LocationReversedYSpinner.Maximum = 127;

                Frames_CollisionBoxTopSpinner.Minimum = -128;
                if (Frames_CollisionBoxTopSpinner.Value > 127)
                    Frames_CollisionBoxTopSpinner.Value = (Frames_CollisionBoxTopSpinner.Value - 127) * -1;
                Frames_CollisionBoxTopSpinner.Maximum = 127;

                Frames_CollisionBoxBottomSpinner.Minimum = -128;
                if (Frames_CollisionBoxBottomSpinner.Value > 127)
                    Frames_CollisionBoxBottomSpinner.Value = (Frames_CollisionBoxBottomSpinner.Value - 127) * -1;
                Frames_CollisionBoxBottomSpinner.Maximum = 127;

                Frames_CollisionBoxLeftSpinner.Minimum = -128;
                if (Frames_CollisionBoxLeftSpinner.Value > 127)
                    Frames_CollisionBoxLeftSpinner.Value = (Frames_CollisionBoxLeftSpinner.Value - 127) * -1;
                Frames_CollisionBoxLeftSpinner.Maximum = 127;

                Frames_CollisionBoxRightSpinner.Minimum = -128;
                if (Frames_CollisionBoxRightSpinner.Value > 127)
                    Frames_CollisionBoxRightSpinner.Value = (Frames_CollisionBoxRightSpinner.Value - 127) * -1;
                Frames_CollisionBoxRightSpinner.Maximum = 127;
            }
        }

        /// <summary>
        /// The case numbers follow the order of the items added in the designer (Frames, Animation
        /// Sequences, Graphic Tiles). A SelectedIndex of -1, meaning nothing is selected, matches
        /// no case.
        /// </summary>
        private void DisplayTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (DisplayTypeComboBox.SelectedIndex)
            {
                case 0: // Frames
                    break;
                case 1: // Animation Sequences
                    break;
                case 2: // Graphic Tiles
                    break;
            }
        }
    }
}

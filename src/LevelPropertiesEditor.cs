/*
 * Edits the music and boss music track numbers of the level the main window has selected.
 * SetMainWindowReference must run before the form is shown, because it loads the level data and
 * fills both spinners. Spinner changes only update pending fields; Ok and Apply copy those into
 * the level's MusicTrack entries, and Cancel closes without writing.
 */
using System.Windows.Forms;


namespace Mega_Robot_Laboratory
{
    public partial class LevelPropertiesEditor : Form
    {
        private MainWindow _MainWindow;
        private LevelData[] LD;
        private byte CurrentLevel;
        /// <summary>
        /// Pending track numbers, written back to the level only by Ok or Apply.
        /// </summary>
        private byte MusicTrack, BossMusicTrack;


        public LevelPropertiesEditor()
        {
            InitializeComponent();
        }

        private void MusicSpinner_ValueChanged(object sender, System.EventArgs e)
        {
            MusicTrack = (byte)MusicSpinner.Value;
        }

        private void BossMusicSpinner_ValueChanged(object sender, System.EventArgs e)
        {
            BossMusicTrack = (byte)BossMusicSpinner.Value;
        }

        public void SetMainWindowReference(ref MainWindow mainWindow)
        {
            _MainWindow = mainWindow;
            LD = _MainWindow.LD;
            CurrentLevel = _MainWindow.CurrentLevel;

            // Index 1 holds the level music and index 0 the boss music, the same order the Ok and
            // Apply handlers write back.
            MusicSpinner.Value = LD[CurrentLevel].MusicTrack[1];
            BossMusicSpinner.Value = LD[CurrentLevel].MusicTrack[0];

            MusicTrack = LD[CurrentLevel].MusicTrack[1];
            BossMusicTrack = LD[CurrentLevel].MusicTrack[0];
        }

        private void OkButton_Click(object sender, System.EventArgs e)
        {
            LD[CurrentLevel].MusicTrack[1] = MusicTrack;
            LD[CurrentLevel].MusicTrack[0] = BossMusicTrack;
            Close();
        }

        private void CancelButton_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void ApplyButton_Click(object sender, System.EventArgs e)
        {
            LD[CurrentLevel].MusicTrack[1] = MusicTrack;
            LD[CurrentLevel].MusicTrack[0] = BossMusicTrack;
        }
    }
}

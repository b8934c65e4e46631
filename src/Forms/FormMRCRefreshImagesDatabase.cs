/*
 * Rebuilds the image-file table from folders on disk. A click clears the whole table, then scans
 * each rover panel that has updating enabled. For that rover it walks the sol folders under the
 * configured raw image root and inserts one row per .jpg found in the known camera subfolders.
 * Each panel supplies its own inclusive sol range and turns orange while its rover is scanned. The
 * progress bar counts that rover's sol folders. The button stays disabled for the run and is
 * re-enabled even if an exception escapes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MarsRoverCenterLibrary.Forms
{
    public partial class FormMRCRefreshImagesDatabase : Form
    {
        public FormMRCRefreshImagesDatabase()
        {
            InitializeComponent();
        }

        private void button_start_refresh_Click(object sender, EventArgs e)
        {
            start_refresh();
        }
        private void start_refresh()
        {
            // While disabled, the button raises no Click, so a click handled by DoEvents inside
            // Refresh cannot start a nested refresh.
            button_start_refresh.Enabled = false;
            try
            {
                Data.MarsRoverDatabaseDataSetTableAdapters.RoverImageFilesTableAdapter Adapter = new MarsRoverCenterLibrary.Data.MarsRoverDatabaseDataSetTableAdapters.RoverImageFilesTableAdapter();
                // The delete runs before either panel is checked, so after a run the table holds
                // only the sols inside the enabled panels' ranges; with both panels disabled it
                // ends empty.
                Adapter.DeleteAllImages();

                // spirit
                if (userControlMRCRefreshImageDatabaseSpirit.UpdateEnable)
                {
                    userControlMRCRefreshImageDatabaseSpirit.BackColor = Color.Orange;
                    // Rooted, as a relative image root with backslashes does not resolve under Mono.
                    Refresh(System.IO.Path.GetFullPath(Properties.Settings.Default.RawImageRoot) + @"\Spirit\", userControlMRCRefreshImageDatabaseSpirit.StartSol, userControlMRCRefreshImageDatabaseSpirit.EndSol);
                    userControlMRCRefreshImageDatabaseSpirit.BackColor = System.Drawing.SystemColors.Control;
                }
                // opportunity
                if (userControlMRCRefreshImageDatabaseOpportunity.UpdateEnable)
                {
                    userControlMRCRefreshImageDatabaseOpportunity.BackColor = Color.Orange;
                    Refresh(System.IO.Path.GetFullPath(Properties.Settings.Default.RawImageRoot) + @"\Opportunity\", userControlMRCRefreshImageDatabaseOpportunity.StartSol, userControlMRCRefreshImageDatabaseOpportunity.EndSol);
                    userControlMRCRefreshImageDatabaseOpportunity.BackColor = System.Drawing.SystemColors.Control;
                }
            }
            finally
            {
                button_start_refresh.Enabled = true;
            }
        }
        /// <summary>
        /// Scans one rover folder and inserts rows for sols from p_sol_start to p_sol_end, both
        /// included. If the base directory is missing, it returns at once without resetting the bar
        /// or showing the message.
        /// </summary>
        private void Refresh(string p_base_directory, int p_sol_start, int p_sol_end)
        {
            string[] sub_dirs ={ "ecam", "fcam", "ncam", "pcam", "rcam", "mcam" };
            Data.MarsRoverDatabaseDataSetTableAdapters.RoverImageFilesTableAdapter Adapter = new MarsRoverCenterLibrary.Data.MarsRoverDatabaseDataSetTableAdapters.RoverImageFilesTableAdapter();

            if (!System.IO.Directory.Exists(p_base_directory)) return;
            string[] sols = System.IO.Directory.GetDirectories(p_base_directory);
            // The early break below relies on this order matching numeric order. That holds for
            // names of equal width, such as "0042" before "0100".
            System.Array.Sort(sols);

            progressBar1.Minimum = 0;
            progressBar1.Value = 0;
            // Value rises once per sol folder inside the range, since continue skips the
            // increment, so it stays below this Maximum.
            progressBar1.Maximum = sols.Length + 1;
            for (int i = 0; i < sols.Length; i++)
            {
                // The subfolder name is the sol, e.g. "...\Spirit\0042" gives 42. A subfolder whose
                // name is not a number throws here.
                int solnumber = int.Parse(System.IO.Path.GetFileName(sols[i]));
                // Folders below the range are skipped but still parsed, so every folder name must
                // be a number.
                if (solnumber < p_sol_start)
                {
                    continue;
                }
                if (solnumber > p_sol_end)
                {
                    break;
                }

                // The six camera subfolders are checked in this fixed order, and a sol lacking one
                // of them simply contributes nothing for it.
                for (int j = 0; j < sub_dirs.Length; j++)
                {
                    // The full path is the plain local form, which the thumbnails (GDI+) can open.
                    string dir = System.IO.Path.GetFullPath(sols[i] + @"\" + sub_dirs[j]);
                    if (System.IO.Directory.Exists(dir))
                    {
                        // The match ignores case, so "A.JPG" is kept, while ".jpeg" and other
                        // extensions are not.
                        string[] files = System.Array.FindAll(System.IO.Directory.GetFiles(dir), f => f.EndsWith(".jpg", System.StringComparison.OrdinalIgnoreCase));
                        for (int h = 0; h < files.Length; h++)
                        {
                            MarsRoverCenterLibrary.Tools.MRCFileInformation fileinfo = new MarsRoverCenterLibrary.Tools.MRCFileInformation(files[h]);
                            // Each row stores the full path followed by the fields parsed from it;
                            // the spacecraft clock is stored as its string form.
                            Adapter.Insert(files[h], fileinfo.Filename, fileinfo.SpacecraftID, fileinfo.Camera, fileinfo.SpacecraftClock.ToString(), fileinfo.ProductType, fileinfo.CommandSequenceNumber, fileinfo.CameraEye, fileinfo.CameraFilter, fileinfo.SiteNumber, fileinfo.DriveNumber, fileinfo.ProductProducer, fileinfo.ProductVersionNumber, fileinfo.Sol);
                        }
                    }
                }
                progressBar1.Value++;
                // The scan runs on the UI thread, so this lets the bar and the panel colour
                // repaint between sols.
                Application.DoEvents();
            }
            // Shown once per rover actually scanned, so a run with both panels enabled and both
            // folders present shows it twice.
            MessageBox.Show("Finish");
        }
        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {

        }

    }
}

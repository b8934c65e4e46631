using System;
using System.Windows.Forms;

using MarsRoverCenterLibrary.Tools;

namespace MarsRoverCenterLibrary.Forms
{
    public partial class FormMRCLoadIMG : Form
    {
        public FormMRCLoadIMG()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Picks an image file and shows it; a file that cannot be read is reported in a message box.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog(this) != DialogResult.OK) return;
            try
            {
                LoadFile(openFileDialog1.FileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Shows the image through MRCImageLoader, with what the file name tells about it.
        /// </summary>
        public void LoadFile(string p_filename)
        {
            pictureBox1.Image = MRCImageLoader.LoadImage(p_filename);
            MRCFileInformation info = new MRCFileInformation(p_filename);
            textBox1.Text = string.Format(
                "{0}\r\n{1} {2}\r\nCamera: {3} {4} {5}\r\nProduct: {6}\r\nSite {7} Drive {8}\r\nSol {9}  Earth time {10}  Local solar time {11:HH:mm:ss}",
                info.Filename, info.SpacecraftName, info.SpacecraftClock,
                info.CameraName, info.CameraEyeName, info.CameraFilterName,
                info.ProductTypeName, info.SiteNumber, info.DriveNumber,
                info.Sol, info.EarthTime, info.LocalSolarTime);
        }
    }
}

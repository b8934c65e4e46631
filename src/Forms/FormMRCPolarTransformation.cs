using System;
using System.Drawing;
using System.Windows.Forms;
using MarsRoverCenterLibrary.Tools;

namespace MarsRoverCenterLibrary.Forms
{
    public partial class FormMRCPolarTransformation : Form
    {
        public FormMRCPolarTransformation()
        {
            InitializeComponent();
        }

        private void button_open_image_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                pictureBox_polar.Image = PolarTransform(MRCImageLoader.LoadImage(openFileDialog1.FileName));
            }
        }

        /// <summary>
        /// Polar view of p_source in a square of side twice its height: the angle around the
        /// centre (0 at the right, counter-clockwise) walks the columns, 0..360 degrees over the
        /// width; the distance from the centre in pixels is the row. Outside the circle stays blank.
        /// </summary>
        internal static Bitmap PolarTransform(Bitmap p_source)
        {
            int w = p_source.Width, h = p_source.Height;
            Bitmap result = new Bitmap(2 * h, 2 * h);
            for (int y = 0; y < 2 * h; ++y)
            {
                for (int x = 0; x < 2 * h; ++x)
                {
                    double dx = x + 0.5 - h, dy = h - (y + 0.5);
                    int row = (int)Math.Sqrt(dx * dx + dy * dy);
                    if (row >= h) continue;
                    double angle = Math.Atan2(dy, dx);
                    if (angle < 0) angle += 2 * Math.PI;
                    int col = Math.Min(w - 1, (int)(angle / (2 * Math.PI) * w));
                    result.SetPixel(x, y, p_source.GetPixel(col, row));
                }
            }
            return result;
        }
    }
}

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
            int _w = p_source.Width, _h = p_source.Height;
            Bitmap _out = new Bitmap(2 * _h, 2 * _h);
            for (int y = 0; y < 2 * _h; ++y)
            {
                for (int x = 0; x < 2 * _h; ++x)
                {
                    double _dx = x + 0.5 - _h, _dy = _h - (y + 0.5);
                    int _row = (int)Math.Sqrt(_dx * _dx + _dy * _dy);
                    if (_row >= _h) continue;
                    double _angle = Math.Atan2(_dy, _dx);
                    if (_angle < 0) _angle += 2 * Math.PI;
                    int _col = Math.Min(_w - 1, (int)(_angle / (2 * Math.PI) * _w));
                    _out.SetPixel(x, y, p_source.GetPixel(_col, _row));
                }
            }
            return _out;
        }
    }
}

/*
 * Loads a 2700x2700 grid of 32-bit floats from a file and negates each sample. It hands the grid
 * to a DEM viewer twice: as geometry, and after normalising to bytes as a texture image. The file
 * path comes from a text box that the open button fills from a file dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using MarsRoverCenterLibrary.Tools;
using System.Drawing.Drawing2D;

namespace MarsRoverCenterLibrary.Forms
{
    public partial class FormMRCBinDem : Form
    {
        public FormMRCBinDem()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            FormMRCDirectXViewDEM lFormMRCDirectXViewDEM = new FormMRCDirectXViewDEM();

            lFormMRCDirectXViewDEM.MdiParent = this.MdiParent;

            // If File.Open throws on a bad path, the viewer created above is never shown.
            double[,] data = LoadBin(textBox_file_elevation_map.Text);

            lFormMRCDirectXViewDEM.CreateGrid(data);

            byte[,] norma = MRCQube.Normalize(data);

            Bitmap lBitmap = MRCQube.GetImage(norma);

            lFormMRCDirectXViewDEM.SetTexture(lBitmap);

            lFormMRCDirectXViewDEM.Show();
        }

        private double[,] LoadBin(string p_filename)
        {
            FileStream lFileStream = File.Open(p_filename, FileMode.Open);
            BinaryReader lBinaryReader = new BinaryReader(lFileStream);

            // The grid size is fixed: the file must hold at least 2700*2700*4 = 29,160,000 bytes,
            // with i varying fastest.
            double[,] lArray = new double[2700,2700];

            double _max = System.Double.MinValue;
            double _min = System.Double.MaxValue;

            for (int j = 0; j < 2700; ++j)
            {
                for (int i = 0; i < 2700; ++i)
                {
                    byte[] bf = lBinaryReader.ReadBytes(4);
                    // Samples are negated as they are read; the first index is the position within
                    // a file row, the second the row.
                    lArray[i, j] = -System.BitConverter.ToSingle(bf, 0);

                    if (lArray[i, j] > _max)
                        _max = lArray[i, j];

                    if (lArray[i, j] < _min)
                        _min = lArray[i, j];
                    
                }
            }

            lBinaryReader.Close();

            // Adds the largest negated value to a fixed 558x588 block at the start of the grid
            // only; for example, with a maximum of -100, a sample of -150 becomes -250.
            for (int j = 0; j < 588; ++j)
            {
                for (int i = 0; i < 558; ++i)
                {
                    lArray[i, j] += _max;
                }
            }
                

            return lArray;
        }

        /// <summary>
        /// Renders a 256-pixel line with a White, Brown, Gray, LightBlue, Blue gradient and samples
        /// it into a 256x3 table; index 0 is white, index 255 blue, and stops fall about every 64
        /// entries.
        /// </summary>
        private byte[,] CreatePalette()
        {
            LinearGradientBrush brush = new LinearGradientBrush(new Point(0, 0), new Point(255, 0), Color.LightBlue, Color.Blue);
            ColorBlend blend = new ColorBlend();

            blend.Colors = new Color[] 
				{
					Color.White,
					Color.Brown,
					Color.Gray,
					Color.LightBlue,
					Color.Blue 
				};
            blend.Positions = new float[] { 0.0f, 0.25f, 0.50f, 0.75f, 1.0f };

            brush.InterpolationColors = blend;

            Bitmap output = new Bitmap(256, 1);

            Graphics g = Graphics.FromImage(output);
            g.DrawLine(new Pen(brush, 1), new Point(0, 0), new Point(255, 0));
            g.Dispose();

            byte[,] pal = new byte[256, 3];

            for (int i = 0; i < 256; ++i)
            {
                Color lColor = output.GetPixel(i, 0);

                // Stored in blue, green, red order, matching the byte order of GDI+ pixel memory.
                pal[i, 0] = lColor.B;
                pal[i, 1] = lColor.G;
                pal[i, 2] = lColor.R;
            }

            return pal;
        }

        private void button_open_elevation_map_Click(object sender, EventArgs e)
        {
            // Only an OK result changes the path; cancelling keeps the current text.
            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                textBox_file_elevation_map.Text = openFileDialog1.FileName;
            }
        }
    }
}

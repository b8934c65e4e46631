/*
 * Builds a 3D elevation view from two chosen files. The View handler reads an elevation grid and
 * may cut out the Subset window. It then normalizes the grid, flips every cell's sign and scales
 * by the vertical exaggeration. The grid and a texture bitmap go to a new FormMRCDirectXViewDEM,
 * which then gets one reference per database location row, builds its path and is shown. The
 * browse buttons and subset checkbox only change the inputs the handler reads.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace MarsRoverCenterLibrary.Forms
{
    public partial class FormQube : Form
    {
        public FormQube()
        {
            InitializeComponent();
        }

        Tools.Delaunay.TriangleSet t_triangles = new MarsRoverCenterLibrary.Tools.Delaunay.TriangleSet();
        Tools.Delaunay.VertexSet t_vertices = new MarsRoverCenterLibrary.Tools.Delaunay.VertexSet();

        private void FormQube_Load(object sender, EventArgs e)
        {
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // An empty path in either box ends the click before any file is read.
            if (textBox_file_elevation_map.Text.Length == 0) return;
            if (textBox_file_texture.Text.Length == 0) return;

            double[,] elevation_data = Tools.MRCQube.ReadFileDouble(textBox_file_elevation_map.Text);

            if (checkBox_subset.Checked)
            {
                // The subset window starts at sample X, line Y and takes Width samples by Height
                // lines (MRCQube indexes [sample, line]), 104 by 112 from sample 83, line 177 unless
                // changed. It is cut at the grid's last sample and line.
                int x = Math.Min(Convert.ToInt32(numericUpDown1.Value), elevation_data.GetLength(0) - 1);
                int y = Math.Min(Convert.ToInt32(numericUpDown2.Value), elevation_data.GetLength(1) - 1);
                // Width comes from the box labelled Width and height from the one labelled Height.
                // For example, a grid 150 samples wide with X = 83 gives a width of min(104, 150 -
                // 83) = 67.
                int width = Math.Min(Convert.ToInt32(numericUpDown4.Value), elevation_data.GetLength(0) - x);
                int height = Math.Min(Convert.ToInt32(numericUpDown3.Value), elevation_data.GetLength(1) - y);
                double[,] sub_data = new double[width, height];
                for (int j = 0; j < width; j++)
                {
                    for (int i = 0; i < height; i++)
                    {
                        // Cell [0,0] of the copy is the grid's cell [x, y].
                        sub_data[j, i] = elevation_data[(j + x), (i + y)];
                    }
                }
                elevation_data = sub_data;
            }

            byte[,] t_grid = Tools.MRCQube.Normalize(elevation_data);
            double[,] d_grid = Tools.MRCQube.Normalize2(elevation_data);
            for (int j = 0; j < d_grid.GetLength(0); j++)
            {
                for (int i = 0; i < d_grid.GetLength(1); i++)
                {
                    // Every cell's sign is flipped before scaling, so CreateGrid receives negated
                    // values.
                    d_grid[j, i] = -d_grid[j, i];
                }
            }


            // The factor runs from 1 to 20, default 3; a normalized cell of 0.5 becomes -0.5 and
            // then -1.5.
            float vertical_exaggeration = Convert.ToSingle(numericUpDown_vertical_exaggeration.Value);
            for (int j = 0; j < d_grid.GetLength(0); j++)
            {
                for (int i = 0; i < d_grid.GetLength(1); i++)
                {
                    d_grid[j, i] = d_grid[j, i] * vertical_exaggeration;
                }
            }


            FormMRCDirectXViewDEM t_form = new FormMRCDirectXViewDEM();
            // The viewer joins this form's MDI container; if this form has no MDI parent, the
            // viewer opens as its own window.
            t_form.MdiParent = this.MdiParent;

            t_form.CreateGrid(d_grid);
            // The Bitmap constructor throws if the texture path does not name a readable image
            // file.
            t_form.SetTexture(new System.Drawing.Bitmap(textBox_file_texture.Text));

            Data.MarsRoverDatabaseDataSetTableAdapters.RAW_LOCATIONTableAdapter loc_table = new MarsRoverCenterLibrary.Data.MarsRoverDatabaseDataSetTableAdapters.RAW_LOCATIONTableAdapter();
            loc_table.Connection = new SqlConnection(Properties.Settings.Default.MarsRoverDatabaseConnectionString);
            // The query arguments are fixed, so the same rows load whatever files were chosen.
            Data.MarsRoverDatabaseDataSet.RAW_LOCATIONDataTable loc_table_row = loc_table.GetDataByRefSite("2", 114, 200);


            // Each row adds one reference made of three offsets and four orientation values. A
            // value float.Parse cannot read throws, and the viewer is never shown.
            foreach (Data.MarsRoverDatabaseDataSet.RAW_LOCATIONRow r in loc_table_row.Rows)
            {
                // Stored values use "." as the decimal point; it is swapped for the current
                // culture's number decimal separator so float.Parse reads them under a comma
                // locale, e.g. "1.5" becomes "1,5".
                t_form.AddReference(
                    float.Parse(r.offset_x.Replace(".", System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator)),
                    float.Parse(r.offset_y.Replace(".", System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator)),
                    float.Parse(r.offset_z.Replace(".", System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator)),
                    float.Parse(r.orientation_s.Replace(".", System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator)),
                    float.Parse(r.orientation_v1.Replace(".", System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator)),
                    float.Parse(r.orientation_v2.Replace(".", System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator)),
                    float.Parse(r.orientation_v3.Replace(".", System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator)));
            }
            
            

            // Runs after the loop has added every row's reference.
            t_form.CreatePath();
        
            t_form.Show();
        }

       
        private void checkBox_subset_CheckedChanged(object sender, EventArgs e)
        {
            // One chained assignment enables or disables all four subset inputs together. They
            // start disabled, matching the unchecked box.
            numericUpDown4.Enabled = numericUpDown3.Enabled = numericUpDown2.Enabled = numericUpDown1.Enabled = checkBox_subset.Checked;
        }

        private void numericUpDown3_ValueChanged(object sender, EventArgs e)
        {

        }

        private void button_open_elevation_map_Click(object sender, EventArgs e)
        {
            if (openFileDialog_elevation_map.ShowDialog() == DialogResult.OK)
            {
                // Cancelling the dialog leaves the previous path in place.
                textBox_file_elevation_map.Text = openFileDialog_elevation_map.FileName;
            }
        }

        private void button_open_texture_Click(object sender, EventArgs e)
        {
            if (openFileDialog_texture_map.ShowDialog() == DialogResult.OK)
            {
                textBox_file_texture.Text = openFileDialog_texture_map.FileName;
            }
        }
    }
}

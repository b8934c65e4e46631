/*
 * Lets the user pick a mesh file and opens it in a new viewer window, placed in the scene by a
 * pose looked up in the database. The handler loads the mesh and works out the path of the
 * matching image label. It reads the rover motion counter from that label and uses it, with the
 * spacecraft ID, to query the RAW_LOCATION table. If there is no exact match, it tries a wider
 * match and then falls back to a row with no offset or rotation. The parsed offsets and
 * orientation go to the viewer, together with the label path or an empty string.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.IO;
using MarsRoverCenterLibrary.Tools;
using MarsRoverCenterLibrary.Data;
using MarsRoverCenterLibrary.Data.MarsRoverDatabaseDataSetTableAdapters;

namespace MarsRoverCenterLibrary.Forms
{
    public class FormMRCVSTInfo : Form
    {
        private Button button1;
        private IContainer components = null;
        private OpenFileDialog openFileDialog1;

        public FormMRCVSTInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Nothing happens if the dialog is cancelled.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            String WorkingString = "";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The mesh is loaded first, so a file that cannot be loaded throws before any
                // label or database work.
                MRCVST.VSTMesh Mesh = MRCVST.LoadVst(openFileDialog1.FileName);
                FormMRCDirectXVST f = new FormMRCDirectXVST();

                // The viewer gets this form's MDI parent, so it opens as a sibling window inside
                // the same MDI container.
                f.MdiParent = this.MdiParent;
                // Derives the image label path from the mesh path by swapping the product code and
                // extension and dropping the gzip suffix, all after upper-casing the file name.
                String WorkingFS = Path.Combine(Path.GetDirectoryName(openFileDialog1.FileName), Path.GetFileName(openFileDialog1.FileName).ToUpper().Replace("VIL", "RSL").Replace(".VST", ".IMG").Replace(".GZ", ""));
                RAW_LOCATIONTableAdapter RAW_LOCATION_TA = new RAW_LOCATIONTableAdapter();
                // The adapter is pointed at the connection string from the application settings.
                RAW_LOCATION_TA.Connection = new System.Data.SqlClient.SqlConnection(Properties.Settings.Default.MarsRoverDatabaseConnectionString);

                MRCPDSLabel MPLabel = new MRCPDSLabel();
                // The label is read before the existence check further down, so that check only
                // decides which path is passed to the viewer.
                MPLabel.Read(WorkingFS);

                WorkingString = MPLabel.RoverMotionCounter;

                // The counter is split on commas and its first five parts become the query keys.
                // Fewer than five parts, or a part that is not an integer, makes the indexing or
                // Convert.ToInt32 throw.
                String[] Index = WorkingString.Split(',');

                MarsRoverDatabaseDataSet.RAW_LOCATIONDataTable RAW_LOCATION_DT = RAW_LOCATION_TA.GetDataByINDEX(MPLabel.SpaceCraftID, Convert.ToInt32(Index[0]), Convert.ToInt32(Index[1]), Convert.ToInt32(Index[2]), Convert.ToInt32(Index[3]), Convert.ToInt32(Index[4]));
                if (RAW_LOCATION_DT.Rows.Count == 0)
                {
                    // The wider match keeps the first two counter parts and sets the last three to
                    // zero.
                    RAW_LOCATION_DT = RAW_LOCATION_TA.GetDataByINDEX(MPLabel.SpaceCraftID, Convert.ToInt32(Index[0]), Convert.ToInt32(Index[1]), 0, 0, 0);

                }
                // A pose missing from both queries leaves the mesh unplaced: it is shown with no
                // offset and no rotation.
                if (RAW_LOCATION_DT.Rows.Count == 0)
                    RAW_LOCATION_DT.Rows.Add(MPLabel.SpaceCraftID, Index[0], Index[1], "0", "0", "0", "0", "0", "0", "1", "0", "0", "0");
                // Only the first returned row is used.
                MarsRoverDatabaseDataSet.RAW_LOCATIONRow RAW_LOCATION_ROW = (MarsRoverDatabaseDataSet.RAW_LOCATIONRow)RAW_LOCATION_DT.Rows[0];

                // The database stores numbers with '.', which is swapped for the current culture's
                // number decimal separator so float.Parse reads it under that culture.
                float offset_x = float.Parse(RAW_LOCATION_ROW.offset_x.Replace(".", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator));
                float offset_y = float.Parse(RAW_LOCATION_ROW.offset_y.Replace(".", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator));
                float offset_z = float.Parse(RAW_LOCATION_ROW.offset_z.Replace(".", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator));
                float orientation_s = float.Parse(RAW_LOCATION_ROW.orientation_s.Replace(".", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator));
                float orientation_v1 = float.Parse(RAW_LOCATION_ROW.orientation_v1.Replace(".", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator));
                float orientation_v2 = float.Parse(RAW_LOCATION_ROW.orientation_v2.Replace(".", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator));
                float orientation_v3 = float.Parse(RAW_LOCATION_ROW.orientation_v3.Replace(".", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator));
                // An absent label file is passed on as an empty string instead of a path.
                if (!File.Exists(WorkingFS)) WorkingFS = "";

                // Orientation comes before the offsets here, which is the reverse of the order in
                // which they were parsed.
                f.AddVST(Mesh,WorkingFS,orientation_s, orientation_v1, orientation_v2, orientation_v3, offset_x, offset_y, offset_z);
                f.Show();
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The button's click is wired to the handler that loads the mesh.
        /// </summary>
        private void InitializeComponent()
        {
            this.button1 = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(478, 369);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // FormMRCVstInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(614, 453);
            this.Controls.Add(this.button1);
            this.Name = "FormMRCVstInfo";
            this.Text = "FormMRCVstInfo";
            this.ResumeLayout(false);

        }
    }
}

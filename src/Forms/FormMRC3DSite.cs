using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.DirectX.Direct3D;
using MarsRoverCenterLibrary.Tools;
using MarsRoverCenterLibrary.Tools.Delaunay;
using MarsRoverCenterLibrary.Data;
using MarsRoverCenterLibrary.Data.MarsRoverDatabaseDataSetTableAdapters;

namespace MarsRoverCenterLibrary.Forms
{
    /// <summary>
    /// The XYL viewer for one site: the .MESH files that Load XYL saved, textured with their RSL
    /// images, with the site's stored path.
    /// </summary>
    public partial class FormMRC3DSite : FormMRCDirectXViewXYL
    {
        public FormMRC3DSite()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The shared device; set before Show.
        /// </summary>
        public Device Device
        {
            set { InitializeDevice(value); }
        }

        private void button_open_mesh_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() != DialogResult.OK) return;
            string SITE = "";
            string SCID = "";
            foreach (string MESHNAME in openFileDialog1.FileNames)
            {
                // The mesh was saved as PRODUCT + ".MESH"; its image is found as FormMRCXYL finds
                // it: the RSL file, its .JPG, or that JPG under BROWSE. Only the file name is
                // upper-cased, so the folders are found on case-sensitive file systems too.
                string PRODUCT = MESHNAME.Substring(0, MESHNAME.Length - 5);
                string FILENAME = Path.Combine(Path.GetDirectoryName(PRODUCT), Path.GetFileName(PRODUCT).ToUpper().Replace("XYL", "RSL").Replace("XYN", "RSL"));
                string RSLNAME = FILENAME;
                if (!File.Exists(FILENAME))
                    RSLNAME = FILENAME + ".JPG";
                if (!File.Exists(RSLNAME))
                    RSLNAME = RSLNAME.Replace("DATA", "BROWSE");
                VertexSet vertices = new VertexSet();
                TriangleSet triangles = new TriangleSet();
                MeshManager.LoadMesh(MESHNAME, vertices, triangles);
                MRCPDSLabel PDS = new MRCPDSLabel();
                PDS.Read(PRODUCT);
                SITE = PDS.Site;
                SCID = PDS.SpaceCraftID;
                CreateMesh(RSLNAME, vertices, triangles, "N");
            }

            RAW_LOCATIONTableAdapter adapter = new RAW_LOCATIONTableAdapter();
            adapter.Connection = new System.Data.SqlClient.SqlConnection(Properties.Settings.Default.MarsRoverDatabaseConnectionString);
            MarsRoverDatabaseDataSet.RAW_LOCATIONDataTable locations = adapter.GetDataByRefSite(SCID, Convert.ToInt32(SITE.Trim()), 0);
            // The path is rebuilt from this site's poses only.
            _ref_list.Clear();
            AddReferences(locations);
            CreatePath();
            Invalidate();
        }
    }
}

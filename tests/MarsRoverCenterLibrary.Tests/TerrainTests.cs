/*
 * Tests the terrain pipeline from synthetic files: WriteXyl products plus HalfBlack or WriteRslJpg
 * images feed XYL's loading, filters and Delaunay meshing, and MeshManager's save and load. The
 * same files then go through FormMRCXYL and FormMRCXYLMeshCreator, driven by Reflect's Field and
 * Call. Those form tests share the static FormMRCMain.device built by EnsureDevice and answer
 * modal open-file dialogs with a timer. They find each new FormMRCDirectXViewXYL among
 * Application.OpenForms to total its meshes. Expected counts follow from WriteXyl's slope formulas
 * and the triangulation count 2n - 2 - h.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Data;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Microsoft.DirectX.Direct3D;
using MarsRoverCenterLibrary.Forms;
using MarsRoverCenterLibrary.Tools;
using MarsRoverCenterLibrary.Tools.Delaunay;
using Xunit;
using static MarsRoverCenterLibrary.Tests.Reflect;

namespace MarsRoverCenterLibrary.Tests
{
    public class TerrainTests
    {
        /// <summary>
        /// The Guid in "N" format is 32 hex digits without dashes, so each call gets a new
        /// directory.
        /// </summary>
        internal static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "terrain" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// Attached-label XYZ product: label in 4 records, then bands X, Y, Z as big-endian floats.
        /// Point (line, sample) of a gentle slope: X = 1 + 0.05 line, Y = 0.05 sample - 1.6,
        /// Z = 0.01 line; (0, 0) holds no data.
        /// </summary>
        internal static void WriteXyl(string path, int w, int h, int site = 7)
        {
            // rec is one band line of w floats at 4 bytes. The label is written from byte 0, and
            // image data starts after four records, at byte rec * 4, the record ^IMAGE = 5 names;
            // for w = 16 that is byte 256.
            int rec = w * 4;
            string label = "PDS_VERSION_ID = PDS3\r\nRECORD_BYTES = " + rec + "\r\n^IMAGE = 5\r\n" +
                "INSTRUMENT_HOST_ID = \"MER2\"\r\nROVER_MOTION_COUNTER = (" + site + ",3,0)\r\nBANDS = 3\r\n" +
                "LINES = " + h + "\r\nLINE_SAMPLES = " + w + "\r\nEND\r\n";
            // Four label records plus three bands of w × h four-byte floats: 16 × 8 gives 256 +
            // 1536 = 1792 bytes.
            byte[] data = new byte[rec * 4 + w * h * 12];
            Encoding.ASCII.GetBytes(label).CopyTo(data, 0);
            for (int b = 0; b < 3; b++)
                for (int l = 0; l < h; l++)
                    for (int s = 0; s < w; s++)
                    {
                        float f = b == 0 ? 1 + 0.05f * l : b == 1 ? 0.05f * s - 1.6f : 0.01f * l;
                        // Zero in all three bands makes (0, 0) the empty point the tests expect
                        // the loader to skip.
                        if (l == 0 && s == 0) f = 0;
                        byte[] x = BitConverter.GetBytes(f);
                        // BitConverter uses the machine's byte order; reversing gives big-endian
                        // on a little-endian host.
                        Array.Reverse(x);
                        x.CopyTo(data, rec * 4 + ((b * h + l) * w + s) * 4);
                    }
            File.WriteAllBytes(path, data);
        }

        /// <summary>RSL image: left half black, right half white.</summary>
        internal static Bitmap HalfBlack(int w, int h)
        {
            Bitmap bmp = new Bitmap(w, h);
            for (int y = 0; y < h; y++)
                for (int x = 0; x < w; x++)
                    bmp.SetPixel(x, y, x < w / 2 ? Color.Black : Color.White);
            return bmp;
        }

        /// <summary>
        /// Only _tu and _tv carry the 2-D position the meshing is judged on. AssertDelaunay expects
        /// each vertex's _index to equal its position in the set.
        /// </summary>
        static VertexSet Points(double[,] uv)
        {
            VertexSet set = new VertexSet();
            for (int i = 0; i < uv.GetLength(0); i++)
                set.Add(new Vertex(i, 0, 0, i, (float)uv[i, 0], (float)uv[i, 1]));
            return set;
        }

        /// <summary>
        /// Every triangle non-degenerate, no vertex strictly inside any circumcircle, areas summing
        /// to the hull area (no overlap, no hole).
        /// </summary>
        static void AssertDelaunay(VertexSet set, TriangleSet tris, double hullArea)
        {
            double area = 0;
            foreach (Triangle t in tris)
            {
                Vertex a = t.m_Vertices[0], b = t.m_Vertices[1], c = t.m_Vertices[2];
                // Everything is taken relative to a, so the circumcentre (ou, ov) and r2 are
                // relative to a too. For a (0, 0), b (1, 0), c (0, 1): d = 2, the area adds 0.5,
                // and the centre is (0.5, 0.5) with r2 = 0.5.
                double bu = b._tu - a._tu, bv = b._tv - a._tv, cu = c._tu - a._tu, cv = c._tv - a._tv;
                double d = 2 * (bu * cv - bv * cu);
                // A near-zero d means the three vertices are collinear, with no area and no
                // circumcircle.
                Assert.True(Math.Abs(d) > 1e-12);
                area += Math.Abs(d) / 4;
                double ou = (cv * (bu * bu + bv * bv) - bv * (cu * cu + cv * cv)) / d;
                double ov = (bu * (cu * cu + cv * cv) - cu * (bu * bu + bv * bv)) / d;
                double r2 = ou * ou + ov * ov;
                foreach (Vertex p in set)
                {
                    double du = p._tu - a._tu - ou, dv = p._tv - a._tv - ov;
                    // The relative slack of 1e-6 lets cocircular points, as in the grid test, lie
                    // on the circle without failing.
                    Assert.True(du * du + dv * dv >= r2 * (1 - 1e-6), "point inside a circumcircle");
                }
                // Triangles must hold the set's own Vertex objects, not copies.
                foreach (Vertex v in t.m_Vertices) Assert.Same(set[v._index], v);
            }
            // Summed areas must match the hull area to 5 decimal places: an overlap would exceed
            // it and a hole would fall short.
            Assert.Equal(hullArea, area, 5);
        }

        [Fact]
        public void DelaunaySplitsSquareAlongOneDiagonal()
        {
            VertexSet set = Points(new double[,] { { 0, 0 }, { 1, 0 }, { 1, 1 }, { 0, 1 } });
            // The four corners are cocircular, so either diagonal is valid and only the count of 2
            // is fixed.
            TriangleSet tris = new XYL().CreateMesh(set);
            Assert.Equal(2, tris.Count);
            AssertDelaunay(set, tris, 1);
            Assert.Empty(new XYL().CreateMesh(Points(new double[,] { { 0, 0 }, { 1, 0 } })));
        }

        [Fact]
        public void DelaunayOnGridAndScatterKeepsCircumcirclesEmpty()
        {
            // 8 x 8 grid, all cells cocircular: 2 (n - 1) - h = 2 * 64 - 2 - 28 = 98 triangles
            double[,] grid = new double[64, 2];
            // Column i % 8 and row i / 8, each divided by 7, spread the grid over 0 to 1 on both
            // axes.
            for (int i = 0; i < 64; i++) { grid[i, 0] = (i % 8) / 7.0; grid[i, 1] = (i / 8) / 7.0; }
            VertexSet set = Points(grid);
            TriangleSet tris = new XYL().CreateMesh(set);
            Assert.Equal(98, tris.Count);
            AssertDelaunay(set, tris, 1);

            // scattered points inside the unit square plus its corners
            Random rnd = new Random(5);
            double[,] pts = new double[200, 2];
            // The first four points are the corners (0, 0), (1, 0), (0, 1) and (1, 1), so the hull
            // is the unit square of area 1; seed 5 makes the scatter repeatable.
            for (int i = 0; i < 200; i++) { pts[i, 0] = i < 4 ? i % 2 : rnd.NextDouble(); pts[i, 1] = i < 4 ? i / 2 : rnd.NextDouble(); }
            set = Points(pts);
            AssertDelaunay(set, new XYL().CreateMesh(set), 1);
        }

        [Fact]
        public void LoadXylReadsBandsLabelAndSkipsEmptyPoints()
        {
            string path = Path.Combine(TempDir(), "2N_XYL_T.IMG");
            WriteXyl(path, 16, 8);
            XYL xyl = new XYL();
            xyl.LoadXYL(path);
            // The expected site is the 7 that WriteXyl puts first in ROVER_MOTION_COUNTER.
            Assert.Equal("7", xyl.Site);
            Assert.Equal("2", xyl.SpaceCraftID);
            VertexSet set = xyl.GetVertices();
            // That is 16 × 8 = 128 grid points less the empty (0, 0).
            Assert.Equal(16 * 8 - 1, set.Count);
            // last point: line 7, sample 15
            Vertex v = (Vertex)set[set.Count - 1];
            // The last index is Count - 1, so indices run on consecutively past the skipped point.
            Assert.Equal(set.Count - 1, v._index);
            Assert.Equal(1.35f, v.X, 4);
            Assert.Equal(-0.85f, v.Y, 4);
            Assert.Equal(0.07f, v.Z, 4);
            // _tu is sample / width and _tv is line / height, here 15 / 16 and 7 / 8.
            Assert.Equal(15f / 16, v._tu, 6);
            Assert.Equal(7f / 8, v._tv, 6);
        }

        [Fact]
        public void FiltersNarrowTheKeptPoints()
        {
            string path = Path.Combine(TempDir(), "2N_XYL_T.IMG");
            WriteXyl(path, 16, 16);
            XYL xyl = new XYL();
            xyl.LoadXYL(path);
            // every 4th line and sample: 4 x 4, less the empty (0, 0)
            xyl.Filter(4);
            Assert.Equal(15, xyl.GetVertices().Count);
            // black left half masked out: samples 8 and 12 remain on 4 lines
            xyl.Filter(HalfBlack(16, 16));
            // Each filter narrows what the previous one left: of Filter(4)'s 15 points, the mask
            // drops samples 0 and 4.
            Assert.Equal(8, xyl.GetVertices().Count);
            // |(1 + 0.05 l, 0.05 s - 1.6, 0.01 l)| <= 1.6 keeps (0, 8), (0, 12) and (4, 12)
            xyl.FilterByRange(1.6);
            // (0, 8) gives √(1 + 1.44) ≈ 1.56 and (4, 12) gives √(1.44 + 1 + 0.0016) ≈ 1.56. (4,
            // 8) gives ≈ 1.70 and (8, 12) ≈ 1.72, so both are dropped.
            Assert.Equal(3, xyl.GetVertices().Count);

            // edge strength: only the two columns beside the black/white step (7 and 8) reach
            // 255, border lines 0 and 15 are never written (0)
            xyl = new XYL();
            // A fresh XYL, reloaded from the file, starts again from all 255 points.
            xyl.LoadXYL(path);
            xyl.Filter(HalfBlack(16, 16), 25, 255);
            VertexSet set = xyl.GetVertices();
            Assert.Equal(2 * 14, set.Count);
            foreach (Vertex v in set) Assert.Contains(v._tu * 16, new float[] { 7, 8 });
            xyl = new XYL();
            xyl.LoadXYL(path);
            xyl.Filter(HalfBlack(16, 16), 0, 10);
            // The 0 to 10 band keeps everything except the 28 strong-edge points and the empty (0,
            // 0): 256 - 1 - 28 = 227.
            Assert.Equal(16 * 16 - 1 - 28, xyl.GetVertices().Count);
        }

        [Fact]
        public void SavedMeshLoadsBackToTheSameTriangles()
        {
            string dir = TempDir();
            string path = Path.Combine(dir, "2N_XYL_T.IMG");
            // 12 × 10 = 120 grid points less (0, 0) leave 119. The border has 2 × 12 + 2 × 10 - 4
            // = 40 points, 39 without (0, 0), so 238 - 2 - 39 = 197 triangles.
            WriteXyl(path, 12, 10);
            XYL xyl = new XYL();
            xyl.LoadXYL(path);
            VertexSet vertices = xyl.GetVertices();
            TriangleSet triangles = xyl.CreateMesh(vertices);
            // 119 points, 39 of them on the hull (the border less the empty (0, 0)): 2n - 2 - h
            Assert.Equal(2 * 119 - 2 - 39, triangles.Count);
            // The text layout, as the later hand-written cache shows, is VERTICES, a count and one
            // x;y;z;tu;tv line per vertex, then TRIANGLES, a count and one index triple per line.
            MeshManager.SaveMesh(path + ".MESH", vertices, triangles);

            VertexSet v2 = new VertexSet();
            TriangleSet t2 = new TriangleSet();
            MeshManager.LoadMesh(path + ".MESH", v2, t2);
            Assert.Equal(vertices.Count, v2.Count);
            Assert.Equal(triangles.Count, t2.Count);
            for (int i = 0; i < v2.Count; i++)
            {
                Vertex a = (Vertex)vertices[i], b = (Vertex)v2[i];
                // the text format keeps about 7 digits
                float[] fa = { a.X, a.Y, a.Z, a._tu, a._tv }, fb = { b.X, b.Y, b.Z, b._tu, b._tv };
                for (int k = 0; k < 5; k++) Assert.Equal(fa[k], fb[k], 5);
            }
            for (int i = 0; i < t2.Count; i++)
                for (int k = 0; k < 3; k++)
                {
                    Vertex b = ((Triangle)t2[i]).m_Vertices[k];
                    Assert.Equal(((Triangle)triangles[i]).m_Vertices[k]._index, b._index);
                    // Loaded triangles must point at the loaded vertex objects, found again
                    // through their indices.
                    Assert.Same(v2[b._index], b);
                }
        }

        // ---- the two jobs through the forms, which read the main window's shared FormMRCMain.device.

        /// <summary>The shared device, created as the main window does.</summary>
        static void EnsureDevice()
        {
            // The device is static and shared, so it is built once per test process and reused by
            // both form tests.
            if (FormMRCMain.device != null) return;
            PresentParameters pp = new PresentParameters();
            pp.Windowed = true;
            pp.SwapEffect = SwapEffect.Discard;
            pp.AutoDepthStencilFormat = DepthFormat.D16;
            pp.EnableAutoDepthStencil = true;
            // A new hidden Form serves as the device window, and vertices are processed in
            // software.
            FormMRCMain.device = new Device(Manager.Adapters.Default.Adapter, DeviceType.Hardware, new Form(), CreateFlags.SoftwareVertexProcessing, pp);
        }

        /// <summary>Runs the action while a timer answers the form's open-file dialog with fileName.</summary>
        static void AnsweringDialog(object dialog, string fileName, Action action)
        {
            // A WinForms Timer ticks through the UI thread's message loop, which a modal dialog
            // keeps pumping, so Tick runs while the action is blocked showing the dialog.
            Timer timer = new Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                Form dlg = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                if (dlg == null) return;
                // The timer stops before answering, so the answer is given only once.
                timer.Stop();
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).Text = fileName;
                ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).PerformClick();
            };
            timer.Start();
            // finally stops and disposes the timer even if the action throws or no dialog
            // appeared.
            try { action(); } finally { timer.Stop(); timer.Dispose(); }
        }

        /// <summary>RSL browse image, uniform 16 x 16 blocks so the JPG decodes exactly.</summary>
        static void WriteRslJpg(string path, Func<int, int, int> grey)
        {
            Bitmap bmp = new Bitmap(64, 64);
            for (int y = 0; y < 64; y++)
                for (int x = 0; x < 64; x++)
                {
                    int g = grey(x, y);
                    bmp.SetPixel(x, y, Color.FromArgb(g, g, g));
                }
            // The encoder is looked up by MIME type so that quality 100 can be passed; saving with
            // ImageFormat.Jpeg alone gives no such setting.
            ImageCodecInfo jpg = Array.Find(ImageCodecInfo.GetImageEncoders(), c => c.MimeType == "image/jpeg");
            EncoderParameters ep = new EncoderParameters(1);
            ep.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 100L);
            bmp.Save(path, jpg, ep);
        }

        static Form NewViewer()
        {
            Form viewer = null;
            // The last match in OpenForms is kept, and each test closes a viewer before opening
            // the next.
            foreach (Form f in Application.OpenForms)
                if (f.GetType().Name == "FormMRCDirectXViewXYL") viewer = f;
            Assert.NotNull(viewer);
            return viewer;
        }

        /// <summary>Vertices and triangles of the viewer's meshes, as its statistics add them up.</summary>
        static int[] ViewerTotals(Form viewer)
        {
            int v = 0, t = 0;
            // Each element of _elem_list_navcam is one mesh whose counts are read through
            // Reflect.Field.
            foreach (object el in (ArrayList)Field(viewer, "_elem_list_navcam"))
            {
                v += (int)Field(el, "_num_vertex");
                t += (int)Field(el, "_num_triangle");
            }
            return new[] { v, t };
        }

        [Fact]
        public void LoadXylJobListsMeshesCachesAndShowsThemWithThePath()
        {
            EnsureDevice();
            string dir = TempDir();
            try
            {
                string xyl = Path.Combine(dir, "2N100000000XYLA1710P1505L0M1.IMG");
                string rsl = Path.Combine(dir, "2N100000000RSLA1710P1505L0M1.IMG.JPG");
                // Site 171 matches index1 of the first RVF solutions written below, which make up
                // the path.
                WriteXyl(xyl, 64, 64, 171);
                // black no-data corner: the point (48, 48) is masked
                WriteRslJpg(rsl, (x, y) => x >= 48 && y >= 48 ? 0 : 60 + x + y);
                string lone = Path.Combine(dir, "2N100000000XYLA1710P1505R0M1.IMG");
                WriteXyl(lone, 8, 8, 171);
                string rvf = Path.Combine(dir, "SITE171.RVF");
                // There are four poses: site 171 twice (index2 0 and 1), 172 and 176. The expected
                // path of three starts at x 0.5, 1.5 and 2.5, which leaves 176 out.
                File.WriteAllText(rvf, "<?xml version=\"1.0\"?>\n<rvf mission=\"MER2\">\n" +
                    "<solution index1=\"171\" index2=\"0\" index3=\"0\" index4=\"0\" index5=\"0\"><offset x=\"0.5\" y=\"0\" z=\"0\"/><orientation s=\"1\" v1=\"0\" v2=\"0\" v3=\"0\"/></solution>\n" +
                    "<solution index1=\"171\" index2=\"1\" index3=\"0\" index4=\"0\" index5=\"0\"><offset x=\"1.5\" y=\"0.25\" z=\"0\"/><orientation s=\"1\" v1=\"0\" v2=\"0\" v3=\"0\"/></solution>\n" +
                    "<solution index1=\"172\" index2=\"0\" index3=\"0\" index4=\"0\" index5=\"0\"><offset x=\"2.5\" y=\"0.5\" z=\"0.1\"/><orientation s=\"1\" v1=\"0\" v2=\"0\" v3=\"0\"/></solution>\n" +
                    "<solution index1=\"176\" index2=\"0\" index3=\"0\" index4=\"0\" index5=\"0\"><offset x=\"9\" y=\"9\" z=\"9\"/><orientation s=\"1\" v1=\"0\" v2=\"0\" v3=\"0\"/></solution>\n</rvf>\n");
                // Load Mobility stores the poses
                using (Form mobility = new FormMRCLoadMobility())
                    Call(mobility, "LoadMobilityFileRVF", rvf);

                using (Form form = new FormMRCXYL())
                {
                    form.Show();
                    DataTable dt = (DataTable)((DataGridView)Field(form, "dataGridView1")).DataSource;
                    // Load MeshList: the product with its RSL, and one without
                    AnsweringDialog(Field(form, "openFileDialog1"), "\"" + xyl + "\" \"" + lone + "\"", () => Call(form, "button2_Click", null, EventArgs.Empty));
                    // The dialog answer names both files in quotes separated by a space, so one
                    // Load MeshList adds two rows.
                    Assert.Equal(2, dt.Rows.Count);
                    DataRow row = dt.Select("Product = '" + xyl + "'")[0];
                    // Values are in the order XYL found, RSL found, Mesh Pre-generation found; no
                    // .MESH exists yet.
                    Assert.Equal(new object[] { true, true, false }, new[] { row["XYL found"], row["RSL found"], row["Mesh Pre-generation found"] });
                    Assert.Equal(false, dt.Select("Product = '" + lone + "'")[0]["RSL found"]);
                    // Clear List, then list the product again through its RSL JPG
                    Call(form, "button_clear_list_Click", null, EventArgs.Empty);
                    Assert.Equal(0, dt.Rows.Count);
                    // View Terrain on the empty list shows an empty viewer, with no path
                    Call(form, "button3_Click", null, EventArgs.Empty);
                    Form empty = NewViewer();
                    Assert.Empty((ArrayList)Field(empty, "_ref_list"));
                    empty.Close();
                    // Choosing the RSL JPG alone is expected to list its XYL product.
                    AnsweringDialog(Field(form, "openFileDialog1"), rsl, () => Call(form, "button2_Click", null, EventArgs.Empty));
                    Assert.Equal(xyl, dt.Rows[0]["Product"]);
                    Assert.Equal(new object[] { true, true, false }, new[] { dt.Rows[0]["XYL found"], dt.Rows[0]["RSL found"], dt.Rows[0]["Mesh Pre-generation found"] });

                    // View Terrain: modulo 16 keeps a 4 x 4 grid, less the empty (0, 0) and the
                    // masked (48, 48): 14 points, 10 on the hull, 2 * 14 - 2 - 10 triangles
                    Call(form, "button3_Click", null, EventArgs.Empty);
                    Form viewer = NewViewer();
                    // The totals are 14 vertices and 2 × 14 - 2 - 10 = 16 triangles, summed over
                    // the viewer's meshes.
                    Assert.Equal(new[] { 14, 16 }, ViewerTotals(viewer));
                    string[] mesh = File.ReadAllLines(xyl + ".MESH");
                    Assert.Equal(new[] { "VERTICES", "14" }, new[] { mesh[0], mesh[1] });
                    Assert.Equal(new[] { "TRIANGLES", "16" }, new[] { mesh[16], mesh[17] });
                    // the path: the poses of sites 171 to 171 + 2 (Path offset)
                    ArrayList refs = (ArrayList)Field(viewer, "_ref_list");
                    Assert.Equal(3, refs.Count);
                    // The _dep_x values are the RVF x offsets of 171/0, 171/1 and 172/0, in file
                    // order.
                    Assert.Equal(new[] { 0.5f, 1.5f, 2.5f }, new[] { (float)Field(refs[0], "_dep_x"), (float)Field(refs[1], "_dep_x"), (float)Field(refs[2], "_dep_x") });
                    viewer.Close();
                    Assert.False((bool)dt.Rows[0]["XYL found"]);

                    // a second View Terrain takes the cached .MESH
                    File.WriteAllText(xyl + ".MESH", "VERTICES\n3\n0;0;0;0;0\n1;0;0;1;0\n0;1;0;0;1\nTRIANGLES\n1\n0;1;2\n");
                    // A hand-written cache of 3 vertices and 1 triangle replaces the generated
                    // file. Totals of 3 and 1 show that View read it instead of regenerating.
                    Call(form, "button3_Click", null, EventArgs.Empty);
                    viewer = NewViewer();
                    Assert.Equal(new[] { 3, 1 }, ViewerTotals(viewer));
                    viewer.Close();

                    // a product with no RSL image anywhere: View Terrain throws, and Clear List
                    // still empties the list
                    AnsweringDialog(Field(form, "openFileDialog1"), lone, () => Call(form, "button2_Click", null, EventArgs.Empty));
                    // Reflect.Call rethrows the inner exception, so Assert.Throws sees the
                    // ArgumentException itself.
                    Assert.Throws<ArgumentException>(() => Call(form, "button3_Click", null, EventArgs.Empty));
                    ((Button)Field(form, "button_clear_list")).PerformClick();
                    // PerformClick goes through the button's wired Click event rather than calling
                    // the handler directly.
                    Assert.Equal(0, dt.Rows.Count);
                }
            }
            finally
            {
                // finally removes the directory even when an assertion fails.
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void MeshCreatorJobFiltersTriangulatesAndShows()
        {
            EnsureDevice();
            string dir = TempDir();
            try
            {
                string xyl = Path.Combine(dir, "2N100000000XYLA1710P1505L0M1.IMG");
                WriteXyl(xyl, 64, 64, 171);
                // one step from grey 40 to grey 200 between samples 31 and 32
                WriteRslJpg(Path.Combine(dir, "2N100000000RSLA1710P1505L0M1.IMG.JPG"), (x, y) => x < 32 ? 40 : 200);
                using (Form form = new FormMRCXYLMeshCreator())
                {
                    form.Show();
                    Label count = (Label)Field(form, "label_vertex_number");
                    // before Open, Radius, Edge and View do nothing
                    Call(form, "button_radius_Click", null, EventArgs.Empty);
                    Call(form, "button_edge_Click", null, EventArgs.Empty);
                    Call(form, "button_view_Click", null, EventArgs.Empty);
                    Assert.Equal("0", count.Text);
                    AnsweringDialog(Field(form, "openFileDialog1"), xyl, () => Call(form, "button_open_Click", null, EventArgs.Empty));
                    // 64 × 64 = 4096 points less the empty (0, 0).
                    Assert.Equal("4095", count.Text);
                    // Edge 25..255: samples 31 and 32 of lines 1 to 62
                    Call(form, "button_edge_Click", null, EventArgs.Empty);
                    Assert.Equal("124", count.Text);
                    // Radius 2: (1 + 0.05 l)^2 + (0.01 l)^2 + y^2 <= 4 up to line 19
                    ((NumericUpDown)Field(form, "numericUpDown1")).Value = 2;
                    Call(form, "button_radius_Click", null, EventArgs.Empty);
                    Assert.Equal("38", count.Text);
                    // View: a 2 x 19 grid, all 38 points on the hull: 2 * 38 - 2 - 38 triangles
                    Call(form, "button_view_Click", null, EventArgs.Empty);
                    Form viewer = NewViewer();
                    Assert.Equal(new[] { 38, 36 }, ViewerTotals(viewer));
                    viewer.Close();
                    // Radius 1.5 keeps lines 1 to 9, and View meshes those 18 points alone
                    ((NumericUpDown)Field(form, "numericUpDown1")).Value = 1.5m;
                    Call(form, "button_radius_Click", null, EventArgs.Empty);
                    Assert.Equal("18", count.Text);
                    Call(form, "button_view_Click", null, EventArgs.Empty);
                    viewer = NewViewer();
                    // A 2 × 9 grid with all 18 points on the hull gives 2 × 18 - 2 - 18 = 16
                    // triangles.
                    Assert.Equal(new[] { 18, 16 }, ViewerTotals(viewer));
                    viewer.Close();
                }
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}

/*
 * Drives the 3D viewer forms end to end. Tests store Spirit poses in the shared RAW_LOCATION table
 * and write small qubes, VST meshes, PDS labels and binary DEMs to temporary folders. They then
 * call the forms' private handlers by reflection and inspect the private vertex arrays, textures
 * and reference lists of the world controls that open. StorePose records each key in _stored so
 * that Dispose deletes those rows after the test. AnswerDialog must be armed before a handler
 * shows a modal file dialog, because the handler blocks until the timer fills in the path and
 * clicks Open.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MarsRoverCenterLibrary.Data.MarsRoverDatabaseDataSetTableAdapters;
using MarsRoverCenterLibrary.Forms;
using MarsRoverCenterLibrary.Tools;
using MarsRoverCenterLibrary.Tools.Delaunay;
using Microsoft.DirectX.Direct3D;
using Xunit;
using static MarsRoverCenterLibrary.Tests.Reflect;

namespace MarsRoverCenterLibrary.Tests
{
    public class ThreeDTests : IDisposable
    {
        /// <summary>
        /// Site and drive pairs written by StorePose. The database outlives the test instance, so
        /// Dispose walks this list to delete the rows again.
        /// </summary>
        readonly List<string[]> _stored = new List<string[]>();

        /// <summary>Removes the poses this test stored from the shared database.</summary>
        public void Dispose()
        {
            // Uses the same fixed rover and zero counters as StorePose, so it targets the keys
            // this test inserted.
            foreach (string[] key in _stored) new RAW_LOCATIONTableAdapter().DeleteRef("2", key[0], key[1], "0", "0", "0");
        }

        static T OpenForm<T>() where T : Form
        {
            // Takes the newest window of the type when an earlier one is still open.
            return Application.OpenForms.OfType<T>().Last();
        }

        /// <summary>A one-band qube of 3 samples x 2 lines: label of two 128-byte records, core at
        /// record 3, values v[s, l] = 10 * l + s.</summary>
        internal static string WriteQube(string dir, string type, bool bigEndian, int samples = 3, int lines = 2, Func<int, int, float> value = null)
        {
            value = value ?? ((s, l) => 10 * l + s);
            // RECORD_BYTES 128 and ^QUBE = 3 put the core at byte (3 - 1) * 128 = 256, which is
            // right after the head written below.
            string label = "RECORD_BYTES = 128\r\n^QUBE = 3\r\nOBJECT = QUBE\r\n CORE_ITEMS = (" + samples + "," + lines +
                ",1)\r\n CORE_ITEM_BYTES = 4\r\n CORE_ITEM_TYPE = " + type + "\r\nEND_OBJECT = QUBE\r\nEND\r\n";
            // The label is padded with zeros to two records. It must fit in 256 ASCII bytes, or
            // CopyTo throws.
            byte[] head = new byte[256];
            Encoding.ASCII.GetBytes(label).CopyTo(head, 0);
            string path = Path.Combine(dir, type + ".cub");
            using (var w = new BinaryWriter(File.Create(path)))
            {
                w.Write(head);
                for (int l = 0; l < lines; l++)
                    for (int s = 0; s < samples; s++)
                    {
                        byte[] b = BitConverter.GetBytes(value(s, l));
                        // BitConverter uses the host order, little-endian on x86. Reversing the
                        // bytes gives the big-endian layout of SUN_REAL and IEEE_REAL.
                        if (bigEndian) Array.Reverse(b);
                        w.Write(b);
                    }
            }
            return path;
        }

        static string TempDir()
        {
            // Each call gets a fresh folder so that tests never see each other's files.
            string dir = Path.Combine(Path.GetTempPath(), "mrc3d_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>The shared device as FormMRCMain.InitDevice makes it, on a host window.</summary>
        static Device MainDevice()
        {
            // A windowed device with a 16-bit depth buffer and discarded swap chain.
            var pp = new PresentParameters { Windowed = true, SwapEffect = SwapEffect.Discard, AutoDepthStencilFormat = DepthFormat.D16, EnableAutoDepthStencil = true };
            return new Device(Manager.Adapters.Default.Adapter, DeviceType.Hardware, new Form(), CreateFlags.SoftwareVertexProcessing, pp);
        }

        /// <summary>Stores a Spirit pose as Load Mobility does (replacing the same key).</summary>
        void StorePose(string site, string drive, string x)
        {
            // The key is recorded before writing, so Dispose also covers a row whose insert threw
            // partway.
            _stored.Add(new[] { site, drive });
            var ta = new RAW_LOCATIONTableAdapter();
            // Deleting first replaces a leftover row with the same key instead of adding a
            // duplicate.
            ta.DeleteRef("2", site, drive, "0", "0", "0");
            // y is fixed at 2.5 and the first orientation value at 1. The VST test reads these
            // back as _offset_y and _orientation_s.
            ta.Insert("2", site, drive, "0", "0", "0", x, "2.5", "-0.5", "1", "0", "0", "0");
        }

        static IEnumerable<Control> AllControls(Control c)
        {
            // Flattens the control tree depth first, each control before its children, so a button
            // inside a container is found too.
            return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(AllControls(x)));
        }

        /// <summary>Answers the next file dialog as a user would: the path typed into its focused
        /// file name box, then Open.</summary>
        static void AnswerDialog(string path)
        {
            // A WinForms timer ticks on the UI thread, so it still fires inside the modal loop the
            // handler enters when it shows the dialog.
            var timer = new Timer { Interval = 500 };
            timer.Tick += (s, e) =>
            {
                // The newest modal form is taken as the dialog. Ticks that come before it appears,
                // or before it has a focused control, just wait for the next tick.
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                if (dialog == null || dialog.ActiveControl == null) return;
                // The timer stops before the click, so a later tick cannot answer a second dialog.
                timer.Stop();
                dialog.ActiveControl.Text = path;
                // Ampersands are removed so that a mnemonic "&Open" matches. First throws if the
                // dialog has no Open button.
                AllControls(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == "Open").PerformClick();
            };
            timer.Start();
        }

        [Fact]
        public void QubeJobShowsExaggeratedGridWithStoredSpiritPath()
        {
            // Sites 114 and 314 lie within 114 + 200 and must appear in the path. Site 315 must
            // not.
            StorePose("114", "9101", "11.5");
            StorePose("314", "9101", "31.5");
            StorePose("315", "9101", "99.5"); // beyond 114 + 200
            string dir = TempDir();
            // A 6 by 5 grid of 100 + s with one 900 peak. The range 100..900 normalizes so that
            // 100 maps to 0 and the peak maps to 1.
            string cube = WriteQube(dir, "SUN_REAL", true, 6, 5, (s, l) => s == 2 && l == 3 ? 900f : 100f + s);
            string texture = Path.Combine(dir, "texture.png");
            // A blank texture the same size as the grid.
            new Bitmap(6, 5).Save(texture);
            var form = new FormQube();
            ((TextBox)Field(form, "textBox_file_elevation_map")).Text = cube;
            ((TextBox)Field(form, "textBox_file_texture")).Text = texture;
            // The handler reads both paths, builds the grid and opens a FormMRCDirectXViewDEM.
            Call(form, "button2_Click", form, EventArgs.Empty);
            var view = OpenForm<FormMRCDirectXViewDEM>();
            object world = Field(view, "mrC3DWorldQube1");
            var grid = (CustomVertex.PositionNormalTextured[])Field(world, "_position");
            // 5 by 4 cells, two triangles each, three vertices per triangle: (6 - 1) * (5 - 1) * 2
            // * 3 = 120.
            Assert.Equal(5 * 4 * 2 * 3, grid.Length);
            // heights 100..900 become 0..1, negated, times the default exaggeration 3
            Assert.Equal(-3f, grid.Min(v => v.Position.Z), 4);
            Assert.Equal(0f, grid.Max(v => v.Position.Z), 4);
            // sample 2, line 3 (the peak) is at x = 2 * 0.5, y = 3 * 0.5
            var peak = grid.Where(v => v.Position.X == 1f && v.Position.Y == 1.5f).ToArray();
            Assert.NotEmpty(peak);
            Assert.All(peak, v => Assert.Equal(-3f, v.Position.Z, 4));
            Assert.NotNull(Field(world, "_texture"));
            var path = (CustomVertex.PositionColored[])Field(world, "t_positions_path_line");
            var stored = new RAW_LOCATIONTableAdapter().GetDataByRefSite("2", 114, 200);
            // Compares with the same query the view uses, so other rows stored in that site range
            // still count.
            Assert.Equal(stored.Rows.Count, path.Length);
            Assert.Contains(path, p => p.X == 11.5f);
            Assert.Contains(path, p => p.X == 31.5f);
            Assert.DoesNotContain(path, p => p.X == 99.5f);
            // Each path point gives six vertices; for example, 3 points give 18.
            Assert.Equal(path.Length * 6, ((Array)Field(world, "t_positions_path")).Length);
            // Render draws the path last, so the World transform left on the device is the path's.
            Call(world, "Render");
            // the path is drawn last, scaled by 1 / 110 onto the grid
            Assert.Equal(1f / 110, ((Device)Field(world, "_device3d")).Transform.World.M11, 5);
            view.Close();

            // Subset: from sample 1, line 2, 9 samples (cut to the 5 left) by 2 lines
            ((CheckBox)Field(form, "checkBox_subset")).Checked = true;
            ((NumericUpDown)Field(form, "numericUpDown1")).Value = 1;
            ((NumericUpDown)Field(form, "numericUpDown2")).Value = 2;
            ((NumericUpDown)Field(form, "numericUpDown3")).Value = 2;
            ((NumericUpDown)Field(form, "numericUpDown4")).Value = 9;
            // The form is reused, so the elevation and texture paths from the first run stay set.
            Call(form, "button2_Click", form, EventArgs.Empty);
            view = OpenForm<FormMRCDirectXViewDEM>();
            grid = (CustomVertex.PositionNormalTextured[])Field(Field(view, "mrC3DWorldQube1"), "_position");
            // 5 samples by 2 lines give 4 by 1 cells: 4 * 1 * 2 * 3 = 24 vertices.
            Assert.Equal(4 * 1 * 2 * 3, grid.Length);
            // the peak (sample 2, line 3) is the subset's sample 1, line 1
            Assert.Equal(-3f, grid.Where(v => v.Position.X == 0.5f && v.Position.Y == 0.5f).Max(v => v.Position.Z), 4);
            view.Close();
        }

        [Fact]
        public void LoadVstJobShowsMeshWithTextureAndPoseAndF9CyclesLevels()
        {
            // Matched by the label's ROVER_MOTION_COUNTER (9,9105,...) below.
            StorePose("9", "9105", "4.5");
            string dir = TempDir();
            // Its label is written next to it as 2N1RSL.IMG. The second case pairs 2N2VIL with
            // 2N2RSL the same way.
            string vst = Path.Combine(dir, "2N1VIL.VST.GZ");
            // Same layout as in VstReaderBuildsStripTriangles, gzipped. The header declares 5
            // vertices and 2 levels, then come the bounding box, the 4096-byte normals block and
            // the vertices as tu, tv, x, y, z.
            using (var w = new BinaryWriter(new ICSharpCode.SharpZipLib.GZip.GZipOutputStream(File.Create(vst))))
            {
                foreach (int v in new[] { 0, 0, 1, 0, 0, 0, 0, 0, 5, 2 }) w.Write(v);
                for (int i = 0; i < 6; i++) w.Write(0f);
                w.Write(new byte[4096]);
                // Vertex i sits at x = i, with y alternating 0 and 1.
                for (int i = 0; i < 5; i++)
                    foreach (float f in new[] { 0f, 0f, i, i % 2, 0f }) w.Write(f);
                foreach (int n in new[] { 5, 3 })                  // level 0: 3 triangles, level 1: 1
                {
                    // A level header and its values, then a patch header, then the index count n
                    // and the indices 0..n-1 read as a strip.
                    foreach (int v in new[] { 0, 0, 0, n }) w.Write(v);
                    w.Write(0f); w.Write(1); w.Write(n);
                    foreach (int v in new[] { 0, 0, 0, 0, 1, n }) w.Write(v);
                    w.Write(n);
                    for (int i = 0; i < n; i++) w.Write(i);
                }
            }
            string label = Path.Combine(dir, "2N1RSL.IMG");
            // RECORD_BYTES 4 and ^IMAGE = 33 put the image at byte (33 - 1) * 4 = 128. That is
            // where the 8 bytes after the label, padded to 128 characters, begin: a 4 by 2 image
            // of one byte per pixel.
            File.WriteAllBytes(label, Encoding.ASCII.GetBytes(("RECORD_BYTES = 4\r\n^IMAGE = 33\r\nLINES = 2\r\nLINE_SAMPLES = 4\r\n" +
                "INSTRUMENT_HOST_ID = \"MER2\"\r\nROVER_MOTION_COUNTER = (9,9105,0,0,0)\r\nEND\r\n").PadRight(128) + "ABCDEFGH"));
            // Load VST opens the mesh; its label gives the texture and the stored pose
            AnswerDialog(vst);
            // The handler shows the file dialog answered above, then opens FormMRCDirectXVST.
            Call(new FormMRCVSTInfo(), "button1_Click", null, EventArgs.Empty);
            var form = OpenForm<FormMRCDirectXVST>();
            object world = Field(form, "mrC3DWorldVST1");
            Assert.NotNull(Field(world, "_texture"));
            // Offsets come from the pose stored for 9/9105: x 4.5, y 2.5 and orientation value 1.
            Assert.Equal(new[] { 4.5f, 2.5f, 1f }, new[] { (float)Field(world, "_offset_x"), (float)Field(world, "_offset_y"), (float)Field(world, "_orientation_s") });
            // Level 0 is shown first: 3 triangles, 9 vertices.
            Assert.Equal(3 * 3, ((Array)Field(world, "_vertex")).Length);
            // F9 steps to the next level. From the last level, the second press wraps back to
            // level 0.
            Call(world, "OnKeyDown", new KeyEventArgs(Keys.F9));
            Assert.Equal(1 * 3, ((Array)Field(world, "_vertex")).Length);
            Call(world, "OnKeyDown", new KeyEventArgs(Keys.F9));
            Assert.Equal(3 * 3, ((Array)Field(world, "_vertex")).Length);
            ((Control)world).Refresh();
            form.Close();

            // a mesh whose motion counter has no stored pose is shown unplaced
            File.Copy(vst, Path.Combine(dir, "2N2VIL.VST.GZ"));
            // Same label, but with a motion counter that this test stores no pose for.
            File.WriteAllText(Path.Combine(dir, "2N2RSL.IMG"), File.ReadAllText(label).Replace("(9,9105,", "(9,8819,"));
            AnswerDialog(Path.Combine(dir, "2N2VIL.VST.GZ"));
            Call(new FormMRCVSTInfo(), "button1_Click", null, EventArgs.Empty);
            form = OpenForm<FormMRCDirectXVST>();
            world = Field(form, "mrC3DWorldVST1");
            // Unplaced means zero offsets and an orientation s of 1.
            Assert.Equal(new[] { 0f, 0f, 1f }, new[] { (float)Field(world, "_offset_x"), (float)Field(world, "_offset_y"), (float)Field(world, "_orientation_s") });
            form.Close();
        }

        [Fact]
        public void SiteJobShowsOpenedMeshWithTheSitePath()
        {
            // Two drives at site 7; the site 8 row must stay out of the site 7 query.
            StorePose("7", "9102", "1.5");
            StorePose("7", "9104", "2.5");
            StorePose("8", "9102", "8.5"); // another site
            string dir = TempDir();
            string product = Path.Combine(dir, "2N1XYL0700P.IMG");
            // Only the label keys the site job needs: rover and motion counter.
            File.WriteAllText(product, "INSTRUMENT_HOST_ID = \"MER2\"\r\nROVER_MOTION_COUNTER = (7,9102,0,0,0)\r\nEND\r\n");
            // The element's texture is found by name next to the product, as the list view entry
            // shows.
            new Bitmap(8, 8).Save(Path.Combine(dir, "2N1RSL0700P.IMG.JPG"), System.Drawing.Imaging.ImageFormat.Jpeg);
            // Four corners of a unit square, split into the two triangles below.
            var vertices = new VertexSet { new Vertex(0, 0, 0, 0, 0, 0), new Vertex(1, 0, 0, 1, 1, 0), new Vertex(0, 1, 0, 2, 0, 1), new Vertex(1, 1, 0, 3, 1, 1) };
            var triangles = new TriangleSet { new Triangle((Vertex)vertices[0], (Vertex)vertices[1], (Vertex)vertices[2]), new Triangle((Vertex)vertices[1], (Vertex)vertices[3], (Vertex)vertices[2]) };
            // Saved as product + ".MESH", the file the dialog is answered with.
            MeshManager.SaveMesh(product + ".MESH", vertices, triangles);
            // as FormMRCMain's 3D Site handlers open it
            var form = new FormMRC3DSite();
            // The device is set before Show.
            form.Device = MainDevice();
            form.Show();
            AnswerDialog(product + ".MESH");
            // Opening the mesh adds one NavCam element and fills _ref_list from the poses of the
            // label's site.
            Call(form, "button_open_mesh_Click", form, EventArgs.Empty);
            object element = ((System.Collections.ArrayList)Field(form, "_elem_list_navcam")).Cast<object>().Single();
            Assert.Equal(4, Field(element, "_num_vertex"));
            // 2 triangles * 3 vertices.
            Assert.Equal(2 * 3, ((Array)Field(element, "Positions")).Length);
            Assert.NotNull(Field(element, "_texture"));
            Assert.Equal("2N1RSL0700P.IMG.JPG", ((ListView)Field(form, "listView1")).Items[0].Text);
            var references = (System.Collections.ArrayList)Field(form, "_ref_list");
            // An offset of 0 keeps the query to site 7 alone.
            Assert.Equal(new RAW_LOCATIONTableAdapter().GetDataByRefSite("2", 7, 0).Rows.Count, references.Count);
            var xs = references.Cast<object>().Select(r => (float)Field(r, "_dep_x")).ToList();
            Assert.Contains(1.5f, xs);
            Assert.Contains(2.5f, xs);
            Assert.DoesNotContain(8.5f, xs);
            form.Close();
        }

        [Fact]
        public void RawPathJobShowsStoredPosesAsReferencesAndPath()
        {
            // Sets the static shared device the same way FormMRCMain.InitDevice does.
            FormMRCMain.device = MainDevice();
            StorePose("114", "9103", "12.5");
            StorePose("116", "9103", "14.5");
            // An offset of 2 covers sites 114 to 116.
            StorePose("117", "9103", "15.5"); // beyond 114 + 2
            var form = new FormMRCViewRawPath();
            ((NumericUpDown)Field(form, "numericUpDown_site")).Value = 114;
            ((NumericUpDown)Field(form, "numericUpDown_offset")).Value = 2;
            Call(form, "button_view_Click", form, EventArgs.Empty);
            // The exact-type match skips open windows of derived view types.
            var view = Application.OpenForms.OfType<FormMRCDirectXViewXYL>().Last(f => f.GetType() == typeof(FormMRCDirectXViewXYL));
            var references = (System.Collections.ArrayList)Field(view, "_ref_list");
            Assert.Equal(new RAW_LOCATIONTableAdapter().GetDataByRefSite("2", 114, 2).Rows.Count, references.Count);
            var xs = references.Cast<object>().Select(r => (float)Field(r, "_dep_x")).ToList();
            Assert.Contains(12.5f, xs);
            Assert.Contains(14.5f, xs);
            Assert.DoesNotContain(15.5f, xs);
            Assert.NotNull(Field(view, "_vertex_buffer_path"));
            // Six path vertices per reference.
            Assert.Equal(references.Count * 6, ((Array)Field(view, "t_positions_path")).Length);
            // a reference added after the path was built: painting draws the path buffer as built
            view.AddReference(20f, 0f, 0f);
            // Paints once through OnPaint, drawing the path buffer with the extra reference not
            // yet in it.
            using (Graphics g = view.CreateGraphics())
                Call(view, "OnPaint", new PaintEventArgs(g, view.ClientRectangle));
            view.Close();
        }

        [Fact]
        public void ReadFileDoubleReadsBothByteOrders()
        {
            string dir = TempDir();
            // PC_REAL is little-endian, and SUN_REAL and IEEE_REAL are big-endian. All three must
            // read back the same values.
            foreach (var kind in new[] { ("PC_REAL", false), ("SUN_REAL", true), ("IEEE_REAL", true) })
            {
                double[,] data = MRCQube.ReadFileDouble(WriteQube(dir, kind.Item1, kind.Item2));
                // The first dimension is the sample and the second the line, so data[s, l].
                Assert.Equal(3, data.GetLength(0));
                Assert.Equal(2, data.GetLength(1));
                // v[2, 1] = 10 * 1 + 2 = 12.
                Assert.Equal(12.0, data[2, 1]);
                Assert.Equal(10.0, data[0, 1]);
                Assert.Equal(2.0, data[2, 0]);
            }
        }

        [Fact]
        public void NormalizeScalesToBytesUnitAndGreyImage()
        {
            double[,] data = { { -5, 0 }, { 5, 15 } };
            // Minimum -5, maximum 15, range 20: 0 gives (0 + 5) / 20 = 0.25 and 5 gives 0.5.
            Assert.Equal(new double[,] { { 0, 0.25 }, { 0.5, 1 } }, MRCQube.Normalize2(data));
            byte[,] grey = MRCQube.Normalize(data);
            // 0.25 * 255 = 63.75 and 0.5 * 255 = 127.5 become 63 and 127, so the fractions are
            // dropped.
            Assert.Equal(new byte[,] { { 0, 63 }, { 127, 255 } }, grey);
            Bitmap image = MRCQube.GetImage(grey);
            Assert.Equal(new Size(2, 2), image.Size);
            // data[x, y] is the pixel at column x, row y
            Assert.Equal(Color.FromArgb(255, 127, 127, 127), image.GetPixel(1, 0));
            // data[0, 1] = 0 maps to grey 63 at column 0, row 1.
            Assert.Equal(Color.FromArgb(255, 63, 63, 63), image.GetPixel(0, 1));
        }

        [Fact]
        public void BinDemJobShowsGridWithGreyTexture()
        {
            string path = Path.Combine(TempDir(), "dem.bin");
            // A 2700 by 2700 float grid with height i + j, where j is the row.
            using (var w = new BinaryWriter(File.Create(path)))
                for (int j = 0; j < 2700; j++)
                    for (int i = 0; i < 2700; i++)
                        w.Write((float)(i + j));
            var form = new FormMRCBinDem();
            ((TextBox)Field(form, "textBox_file_elevation_map")).Text = path;
            Call(form, "button1_Click", form, EventArgs.Empty);
            var view = OpenForm<FormMRCDirectXViewDEM>();
            object world = Field(view, "mrC3DWorldQube1");
            // 2700 / 22 = 122 points a side: 121 * 121 cells of two triangles
            var grid = (CustomVertex.PositionNormalTextured[])Field(world, "_position");
            Assert.Equal(121 * 121 * 2 * 3, grid.Length);
            // The first cell's third vertex is one step of 22 away, where i + j = 22. Its height
            // is stored negated and not normalized.
            Assert.Equal(-(22f + 0f), grid[2].Position.Z);
            var texture = (Texture)Field(world, "_texture");
            Assert.NotNull(texture);
            view.Close();
        }

        /// <summary>A world whose device is lost in its first frame.</summary>
        class LostWorld : CustomUserControl.MRC3DWorld
        {
            /// <summary>
            /// Counts Render calls; only the first one throws.
            /// </summary>
            int _frames;
            protected override void Render()
            {
                // The first frame reports a lost device; later frames draw nothing.
                if (_frames++ == 0) throw new DeviceLostException();
            }
        }

        [Fact]
        public void WorldResetsALostDevice()
        {
            var world = new LostWorld();
            int resets = 0;
            ((Device)Field(world, "_device3d")).DeviceReset += (s, e) => resets++;
            // Paints into an offscreen bitmap, so the world is never shown.
            using (var shot = new Bitmap(8, 8))
            using (Graphics g = Graphics.FromImage(shot))
                Call(world, "OnPaint", new PaintEventArgs(g, new Rectangle(0, 0, 8, 8)));
            // One lost frame leads to exactly one reset.
            Assert.Equal(1, resets);
            world.Dispose();
        }

        [Fact]
        public void WorldTestHostsXylControlDocked()
        {
            // The form hosts an XYL world docked to fill it.
            var form = new FormTestdworld();
            form.Show();
            var world = (Control)Field(form, "mrC3DWorldXYL1");
            Assert.Equal(DockStyle.Fill, world.Dock);
            // After Show, fill docking makes the world match the client area.
            Assert.Equal(form.ClientSize, world.Size);
            Assert.NotNull(Field(world, "_device3d"));
            world.Refresh();
            form.Close();
        }
    }
}

using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using MarsRoverCenterLibrary.Forms;
using MarsRoverCenterLibrary.Tools;
using Microsoft.DirectX.Direct3D;
using Xunit;

namespace MarsRoverCenterLibrary.Tests
{
    public class ThreeDTests
    {
        static object Get(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        static void Call(object o, string name, params object[] args)
        {
            o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
        }

        static T OpenForm<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Last();
        }

        /// <summary>A one-band qube of 3 samples x 2 lines: label of two 128-byte records, core at
        /// record 3, values v[s, l] = 10 * l + s.</summary>
        internal static string WriteQube(string dir, string type, bool bigEndian, int samples = 3, int lines = 2, Func<int, int, float> value = null)
        {
            value = value ?? ((s, l) => 10 * l + s);
            string label = "RECORD_BYTES = 128\r\n^QUBE = 3\r\nOBJECT = QUBE\r\n CORE_ITEMS = (" + samples + "," + lines +
                ",1)\r\n CORE_ITEM_BYTES = 4\r\n CORE_ITEM_TYPE = " + type + "\r\nEND_OBJECT = QUBE\r\nEND\r\n";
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
                        if (bigEndian) Array.Reverse(b);
                        w.Write(b);
                    }
            }
            return path;
        }

        static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "mrc3d_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        [Fact]
        public void ReadFileDoubleReadsBothByteOrders()
        {
            string dir = TempDir();
            foreach (var kind in new[] { ("PC_REAL", false), ("SUN_REAL", true), ("IEEE_REAL", true) })
            {
                double[,] data = MRCQube.ReadFileDouble(WriteQube(dir, kind.Item1, kind.Item2));
                Assert.Equal(3, data.GetLength(0));
                Assert.Equal(2, data.GetLength(1));
                Assert.Equal(12.0, data[2, 1]);
                Assert.Equal(10.0, data[0, 1]);
                Assert.Equal(2.0, data[2, 0]);
            }
        }

        [Fact]
        public void NormalizeScalesToBytesUnitAndGreyImage()
        {
            double[,] data = { { -5, 0 }, { 5, 15 } };
            Assert.Equal(new double[,] { { 0, 0.25 }, { 0.5, 1 } }, MRCQube.Normalize2(data));
            byte[,] grey = MRCQube.Normalize(data);
            Assert.Equal(new byte[,] { { 0, 63 }, { 127, 255 } }, grey);
            Bitmap image = MRCQube.GetImage(grey);
            Assert.Equal(new Size(2, 2), image.Size);
            // data[x, y] is the pixel at column x, row y
            Assert.Equal(Color.FromArgb(255, 127, 127, 127), image.GetPixel(1, 0));
            Assert.Equal(Color.FromArgb(255, 63, 63, 63), image.GetPixel(0, 1));
        }

        [Fact]
        public void BinDemJobShowsGridWithGreyTexture()
        {
            string path = Path.Combine(TempDir(), "dem.bin");
            using (var w = new BinaryWriter(File.Create(path)))
                for (int j = 0; j < 2700; j++)
                    for (int i = 0; i < 2700; i++)
                        w.Write((float)(i + j));
            var form = new FormMRCBinDem();
            ((TextBox)Get(form, "textBox_file_elevation_map")).Text = path;
            Call(form, "button1_Click", form, EventArgs.Empty);
            var view = OpenForm<FormMRCDirectXViewDEM>();
            object world = Get(view, "mrC3DWorldQube1");
            // 2700 / 22 = 122 points a side: 121 * 121 cells of two triangles
            var grid = (CustomVertex.PositionNormalTextured[])Get(world, "_position");
            Assert.Equal(121 * 121 * 2 * 3, grid.Length);
            Assert.Equal(-(22f + 0f), grid[2].Position.Z);
            var texture = (Texture)Get(world, "_texture");
            Assert.NotNull(texture);
            view.Close();
        }

        [Fact]
        public void WorldTestHostsXylControlDocked()
        {
            var form = new FormTestdworld();
            form.Show();
            var world = (Control)Get(form, "mrC3DWorldXYL1");
            Assert.Equal(DockStyle.Fill, world.Dock);
            Assert.Equal(form.ClientSize, world.Size);
            Assert.NotNull(Get(world, "_device3d"));
            world.Refresh();
            form.Close();
        }
    }
}

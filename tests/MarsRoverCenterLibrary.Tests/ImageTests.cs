/*
 * Checks how PDS .IMG files become greyscale bitmaps. WriteImg builds a 64 by 8 image,
 * gzip-compressed when the name ends in .gz. The tests load it through MRCImageLoader, MRCImg or
 * FormMRCLoadIMG and compare pixel greys with the mapping expected for the sample size and range.
 * Other tests drive UserControlImagesViewer: its effects menu swaps the effect drawn on
 * thumbnails, and its scroll range follows an image list given after it is shown.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.GZip;
using MarsRoverCenterLibrary.CustomUserControl;
using MarsRoverCenterLibrary.Data;
using MarsRoverCenterLibrary.Effect;
using MarsRoverCenterLibrary.Forms;
using MarsRoverCenterLibrary.Tools;
using Xunit;
using static MarsRoverCenterLibrary.Tests.Reflect;

namespace MarsRoverCenterLibrary.Tests
{
    public class ImageTests
    {
        const int W = 64, H = 8;

        // Label + padding record, then the image at record 3 (^IMAGE is 1-based), MSB first.
        internal static string WriteImg(string name, int bytes, Func<int, int, int> value)
        {
            string dir = Path.Combine(Path.GetTempPath(), "mrcimg" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // One record holds one image line: 64 bytes for 8-bit samples, 128 bytes for 16-bit
            // samples.
            int record = W * bytes;
            var data = new MemoryStream();
            byte[] label = Encoding.ASCII.GetBytes("PDS_VERSION_ID = PDS3\r\nRECORD_BYTES = " + record +
                "\r\n^IMAGE = 3\r\nLINES = " + H + "\r\nLINE_SAMPLES = " + W + "\r\nEND\r\n");
            data.Write(label, 0, label.Length);
            // Zero padding up to two records puts the image at byte 2 * record, which matches
            // ^IMAGE = 3 counted from 1. The label is about 90 bytes, so it fits even in two 8-bit
            // records (128 bytes).
            data.SetLength(2 * record);
            data.Position = 2 * record;
            for (int y = 0; y < H; y++)
                for (int x = 0; x < W; x++)
                {
                    int v = value(x, y);
                    // 16-bit samples are written high byte first, and the byte casts keep the low
                    // 8 bits.
                    if (bytes == 2) data.WriteByte((byte)(v >> 8));
                    data.WriteByte((byte)v);
                }
            string path = Path.Combine(dir, name);
            if (name.ToUpper().EndsWith(".GZ"))
                using (var gz = new GZipOutputStream(File.Create(path))) data.WriteTo(gz);
            else
                File.WriteAllBytes(path, data.ToArray());
            return path;
        }

        /// <summary>
        /// The values run from 0 up to 63 * 480 + 7 * 100 = 30940, above 4095, so the image is read
        /// as 16-bit.
        /// </summary>
        static int Gradient(int x, int y) { return x * 480 + y * 100; }

        static void AssertGrey(Bitmap b, int x, int y, int grey)
        {
            Color c = b.GetPixel(x, y);
            Assert.Equal(grey, c.R);
            Assert.Equal(grey, c.G);
            Assert.Equal(grey, c.B);
        }

        [Fact]
        public void LoadImageReadsImgAndImgGz()
        {
            foreach (string name in new[] { "a.IMG", "a.img.gz" })
            {
                Bitmap b = MRCImageLoader.LoadImage(WriteImg(name, 2, Gradient));
                Assert.Equal(new Size(W, H), b.Size);
                // 16-bit values map linearly: v * 255 / 32767, first line on top.
                foreach (var p in new[] { new Point(0, 0), new Point(63, 0), new Point(10, 7), new Point(63, 7) })
                    AssertGrey(b, p.X, p.Y, (int)Math.Round(Gradient(p.X, p.Y) * 255 / 32767.0));
            }
        }

        [Fact]
        public void SampleSizeAndRangeChooseTheMapping()
        {
            // 12-bit values in 16-bit words go through the ILUT (level 200 = 2534, 255 = 4095).
            Bitmap b12 = MRCImg.LoadIMG(WriteImg("b.IMG", 2, (x, y) => x == 0 ? 2534 : 4095), false);
            AssertGrey(b12, 0, 3, 200);
            AssertGrey(b12, 5, 3, 255);
            // One value of 4096 or more makes the whole image 16-bit: 4095 becomes 32.
            Bitmap b16 = MRCImg.LoadIMG(WriteImg("c.IMG", 2, (x, y) => y == 7 && x == 63 ? 4096 : 4095), false);
            // 4095 * 255 / 32767 is about 31.9, which rounds to 32.
            AssertGrey(b16, 5, 3, 32);
            // One byte per sample is shown as it is.
            Bitmap b8 = MRCImg.LoadIMG(WriteImg("d.IMG", 1, (x, y) => x * 4 + y), false);
            // At (10, 7) the sample is 10 * 4 + 7 = 47.
            AssertGrey(b8, 10, 7, 47);
        }

        [Fact]
        public void LoadImgFormShowsImageAndFileInformation()
        {
            var form = new FormMRCLoadIMG();
            form.CreateControl();
            // The upper-case .GZ ending checks that compression is detected regardless of case;
            // the file name also feeds the information text checked below.
            form.LoadFile(WriteImg("2N126675678EFF0506P1505R0M1.IMG.GZ", 2, Gradient));
            var image = (Bitmap)Field<PictureBox>(form, "pictureBox1").Image;
            AssertGrey(image, 63, 7, (int)Math.Round(Gradient(63, 7) * 255 / 32767.0));
            string text = Field<TextBox>(form, "textBox1").Text;
            Assert.Contains("Spirit", text);
            Assert.Contains("NAVCAM", text);
            // A saturated 16-bit sample (32767) shows as white.
            form.LoadFile(WriteImg("2N126675678EFF0506P1505R0M1.IMG", 2, (x, y) => x == 0 ? 32767 : Gradient(x, y)));
            AssertGrey((Bitmap)Field<PictureBox>(form, "pictureBox1").Image, 0, 3, 255);

            // A file that is no image throws to the button handler, which reports it in a message box.
            string bad = Path.Combine(Path.GetDirectoryName(WriteImg("x.IMG", 1, (x, y) => 0)), "bad.JPG");
            File.WriteAllText(bad, "not an image");
            Assert.ThrowsAny<Exception>(() => form.LoadFile(bad));
            form.Dispose();
        }
    
        [Fact]
        public void EffectsMenuChangesTheThumbnails()
        {
            // WriteImg is used here only for a fresh temp folder.
            string jpg = Path.Combine(Path.GetDirectoryName(WriteImg("x.IMG", 1, (x, y) => 0)), "grey.jpg");
            using (var grey = new Bitmap(32, 32))
            {
                using (Graphics g = Graphics.FromImage(grey)) g.Clear(Color.FromArgb(60, 60, 60));
                grey.Save(jpg, System.Drawing.Imaging.ImageFormat.Jpeg);
            }
            var list = new MarsRoverDatabaseDataSet.RoverImageFilesDataTable();
            list.AddRoverImageFilesRow(jpg, "grey.jpg", "2", "N", "0", "EFF", "0", "L", "1", "00", "00", "M", "1", 1);
            var viewer = new UserControlImagesViewer { Size = new Size(200, 200), ImageList = list };
            // First tile: 10 px in, (200 - 17 - 50) / 4 = 33 px wide; its centre is sampled.
            Func<int> centre = () =>
            {
                using (var shot = new Bitmap(200, 200))
                {
                    viewer.DrawToBitmap(shot, new Rectangle(0, 0, 200, 200));
                    return shot.GetPixel(26, 26).R;
                }
            };
            // A grey of 60 is saved as JPEG, so a small band around 60 is accepted. After
            // inversion the band is around 255 - 60 = 195.
            Assert.InRange(centre(), 50, 70);
            Field<ToolStripMenuItem>(viewer, "invertEffectToolStripMenuItem").PerformClick();
            Assert.IsType<EffectInvert>(Field<EffectBase>(viewer, "_effect"));
            Assert.InRange(centre(), 185, 205);
            Field<ToolStripMenuItem>(viewer, "edgeHEffectToolStripMenuItem").PerformClick();
            // For the edge effect only the chosen type is checked, not the pixels.
            Assert.IsType<EffectEdgeH>(Field<EffectBase>(viewer, "_effect"));
            Field<ToolStripMenuItem>(viewer, "noneEffectToolStripMenuItem").PerformClick();
            Assert.Null(Field<EffectBase>(viewer, "_effect"));
            Assert.InRange(centre(), 50, 70);
            viewer.Dispose();
        }

        [Fact]
        public void ViewerDragsNothingWithoutAListAndScrollsAListGivenAfterLoad()
        {
            var viewer = new UserControlImagesViewer { Size = new Size(200, 200) };
            using (var form = new Form())
            {
                form.Controls.Add(viewer);
                form.Show();
                // A press and drag before any list is set; the test requires only that these calls
                // do not throw.
                Call(viewer, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 20, 20, 0));
                Call(viewer, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 40, 40, 0));
                var list = new MarsRoverDatabaseDataSet.RoverImageFilesDataTable();
                for (int i = 0; i < 40; i++)
                    list.AddRoverImageFilesRow("x" + i + ".jpg", "x.jpg", "2", "N", "0", "EFF", "0", "L", "1", "00", "00", "M", "1", 1);
                viewer.ImageList = list;
                // 40 files 4 a row are 10 rows; 200 / (33 + 10) = 4 rows are shown, so 7 is the last top row
                Assert.Equal(7, Field<VScrollBar>(viewer, "vScrollBar1").Maximum);
            }
        }
    }
}

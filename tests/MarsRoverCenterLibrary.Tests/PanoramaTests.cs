/*
 * Projects a synthetic rectilinear image with a red square into an equirectangular canvas through
 * MRCPanoramaTransform, and checks the red, grey and untouched pixels at computed positions. It
 * also samples a striped strip after FormMRCPolarTransformation.PolarTransform along rays. Finally
 * it drives FormMRCPanorama through reflection, loading a saved JPEG into its list and invoking
 * its button handler. Each test builds its own bitmaps, so nothing is shared between them.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using MarsRoverCenterLibrary.Forms;
using MarsRoverCenterLibrary.Tools;
using Xunit;

namespace MarsRoverCenterLibrary.Tests
{
    public class PanoramaTests
    {
        // A 100x100 source at hfov 90 (focal 50 px) with a red 10x10 square centred 25 px right of
        // the centre, projected into a 360x180 canvas (1 pixel per degree, centre = yaw 0/pitch 0).
        static Bitmap Project(double yaw, double pitch, bool linear)
        {
            // The gray background sets drawn source pixels apart from canvas pixels the transform
            // never touches, which keep a new Bitmap's zero ARGB.
            var src = new Bitmap(100, 100);
            using (var g = Graphics.FromImage(src))
            {
                g.Clear(Color.Gray);
                g.FillRectangle(Brushes.Red, 70, 45, 10, 10);
            }
            var pt = new MRCPanoramaTransform();
            var mp = new MRCPanoramaTransform.MakeParams();
            // With hfov 90 over 100 columns the focal length is 50 / tan 45 = 50 px, and the
            // caller's yaw and pitch point the view.
            var ii = new MRCPanoramaTransform.ImageInfo { hfov = 90, width = 100, height = 100, yaw = yaw, pitch = pitch, format = MRCPanoramaTransform.Type._rectilinear };
            var pano = new MRCPanoramaTransform.ImageInfo { hfov = 360, width = 360, height = 180, format = MRCPanoramaTransform.Type._equirectangular };
            pt.SetMakeParams(mp, ii, pano, 0);
            // The target canvas starts all zero, so any pixel still 0 afterwards was never drawn;
            // the linear argument is the only flag the tests vary.
            return pt.GetTransform(src, new Bitmap(360, 180), true, linear, true);
        }

        /// <summary>
        /// Canvas column is 180 plus longitude and row is 90 minus latitude, one pixel per degree.
        /// Yaw 0 gives 180 + 26.6 = 206.6, read at 206; yaw 30 gives 236 and yaw -40 gives 166.
        /// Pitch 20 gives row 90 - 17.8 = 72.
        /// </summary>
        [Theory]
        // atan(25/50) = 26.6 deg right of the view direction.
        [InlineData(0, 0, 206, 90)]
        [InlineData(30, 0, 236, 90)]
        [InlineData(-40, 0, 166, 90)]
        // Pitch 20 up: longitude atan2(25, 50 cos 20) = 28.0, latitude 17.8.
        [InlineData(0, 20, 208, 72)]
        public void TransformPutsSourcePixelAtExpectedCanvasPosition(double yaw, double pitch, int x, int y)
        {
            foreach (bool linear in new[] { false, true })
            {
                Bitmap canvas = Project(yaw, pitch, linear);
                Assert.Equal(Color.Red.ToArgb(), canvas.GetPixel(x, y).ToArgb());
                // Twelve columns left is about 14.6 degrees from the view direction. That is
                // inside the field but short of the square's left edge near 21.8 degrees, so only
                // gray should show.
                Assert.Equal(Color.Gray.ToArgb(), canvas.GetPixel(x - 12, y).ToArgb());
                // Outside the 90 degree field the empty canvas stays as it was.
                Assert.Equal(0, canvas.GetPixel((x + 180) % 360, y).ToArgb());
            }
        }
    
        [Fact]
        public void PolarTransformTurnsColumnsIntoRaysAndRowsIntoRings()
        {
            // 8 vertical stripes of 45 degrees each over 360 columns, 100 rows; the bottom 50 rows darker.
            Color[] colors = { Color.Red, Color.Lime, Color.Blue, Color.Yellow, Color.Cyan, Color.Magenta, Color.White, Color.Orange };
            // Column x falls in stripe x / 45, from 0 to 7, and rows 50 to 99 halve each channel,
            // so White's red of 255 becomes 127.
            var src = new Bitmap(360, 100);
            for (int x = 0; x < 360; ++x)
                for (int y = 0; y < 100; ++y)
                    src.SetPixel(x, y, y < 50 ? colors[x / 45] : Color.FromArgb(colors[x / 45].R / 2, colors[x / 45].G / 2, colors[x / 45].B / 2));
            Bitmap polar = FormMRCPolarTransformation.PolarTransform(src);
            Assert.Equal(new Size(200, 200), polar.Size);
            for (int k = 0; k < 8; ++k)
            {
                // Middle of stripe k at angle 22.5 + 45k counter-clockwise from the right.
                double a = (22.5 + 45 * k) * Math.PI / 180;
                // Radius 30 is expected to show a full-strength top row and radius 80 a halved
                // bottom row. y is subtracted so that angles grow counter-clockwise; for k = 0 the
                // probe is (127, 88).
                Assert.Equal(colors[k].ToArgb(), polar.GetPixel((int)(100 + 30 * Math.Cos(a)), (int)(100 - 30 * Math.Sin(a))).ToArgb());
                Assert.Equal(colors[k].R / 2, polar.GetPixel((int)(100 + 80 * Math.Cos(a)), (int)(100 - 80 * Math.Sin(a))).R);
            }
            // Pixel (1, 1) is about 140 px from the centre (100, 100), outside the 100 px disc.
            Assert.Equal(0, polar.GetPixel(1, 1).ToArgb());
        }

        [Fact]
        public void PanoramaTestButtonDrawsSelectedFileIntoCanvas()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "2N197029786EFFAQEMP1910R0M1.JPG");
            using (var bmp = new Bitmap(64, 48))
            {
                using (var g = Graphics.FromImage(bmp)) g.Clear(Color.Red);
                bmp.Save(file, ImageFormat.Jpeg);
            }
            using (var form = new FormMRCPanorama())
            {
                form.CreateControl();
                var list = (ListBox)typeof(FormMRCPanorama).GetField("listBoxImage1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                var box = (PictureBox)typeof(FormMRCPanorama).GetField("pictureBox_panorama", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                ((MarsRoverCenterLibrary.CustomUserControl.ListBoxImage)list).AddImage(file);
                list.SelectedIndex = 0;
                // The private handler gets a null sender; called through MethodInfo.Invoke,
                // anything it throws arrives wrapped in TargetInvocationException.
                typeof(FormMRCPanorama).GetMethod("button2_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                var canvas = (Bitmap)box.Image;
                Assert.Equal(new Size(1024, 512), canvas.Size);
                // Yaw -20 / pitch -20 lands left of and below the centre (512, 256): about (455, 313).
                Color c = canvas.GetPixel(455, 313);
                // JPEG decoding can shift the red, so the channels are thresholded. 455 ≈ 512 - 20
                // × 1024 / 360 and 313 ≈ 256 + 20 × 512 / 180.
                Assert.True(c.R > 200 && c.G < 60, c.ToString());
                Assert.Equal(0, canvas.GetPixel(512, 256).ToArgb());
            }
            Directory.Delete(dir, true);
        }
    }
}

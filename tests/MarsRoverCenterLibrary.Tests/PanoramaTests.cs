using System.Drawing;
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
            var src = new Bitmap(100, 100);
            using (var g = Graphics.FromImage(src))
            {
                g.Clear(Color.Gray);
                g.FillRectangle(Brushes.Red, 70, 45, 10, 10);
            }
            var pt = new MRCPanoramaTransform();
            var mp = new MRCPanoramaTransform.MakeParams();
            var ii = new MRCPanoramaTransform.ImageInfo { hfov = 90, width = 100, height = 100, yaw = yaw, pitch = pitch, format = MRCPanoramaTransform.Type._rectilinear };
            var pano = new MRCPanoramaTransform.ImageInfo { hfov = 360, width = 360, height = 180, format = MRCPanoramaTransform.Type._equirectangular };
            pt.SetMakeParams(mp, ii, pano, 0);
            return pt.GetTransform(src, new Bitmap(360, 180), true, linear, true);
        }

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
                Assert.Equal(Color.Gray.ToArgb(), canvas.GetPixel(x - 12, y).ToArgb());
                // Outside the 90 degree field the empty canvas stays as it was.
                Assert.Equal(0, canvas.GetPixel((x + 180) % 360, y).ToArgb());
            }
        }
    }
}

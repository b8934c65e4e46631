/*
 * Tests the anti-vignetting form end to end, plus two numeric routines. The form tests write a
 * synthetic vignetted PNG to the temp folder. They set the form's private controls and call its
 * click handlers by name through the Reflect helpers, then pump messages until the Start button is
 * enabled again. After that they read the status label, progress bar, buttons and picture boxes.
 * CornerToCentre reduces the brightness falloff to one ratio for before and after checks. The
 * other tests compare Fourier.FFT with a direct DFT and check POLY_FIT against an exact quadratic.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using MarsRoverCenterLibrary.Forms;
using MarsRoverCenterLibrary.Tools;
using Xunit;
using static MarsRoverCenterLibrary.Tests.Reflect;

namespace MarsRoverCenterLibrary.Tests
{
    public class AntiVignettingTests
    {
        // Grey checkerboard (64 px squares) darkened toward the corners by 1 - 0.65 r^2.
        static string VignettedImage(int size)
        {
            var bmp = new Bitmap(size, size);
            for (int y = 0; y < size; y++)
                for (int x = 0; x < size; x++)
                {
                    double dx = x - size / 2.0, dy = y - size / 2.0;
                    // The falloff is 1 at the centre and 0.35 at a corner, where dx² + dy² equals
                    // size² / 2, so before the checker factor the centre is 200 and the corners
                    // are 70.
                    double v = 200 * (1 - 0.65 * (dx * dx + dy * dy) / (size * size / 2.0));
                    if ((x / 64 + y / 64) % 2 == 0) v *= 0.85;
                    bmp.SetPixel(x, y, Color.FromArgb((int)v, (int)v, (int)v));
                }
            // A new GUID on each call keeps the images of separate runs and tests apart.
            string path = Path.Combine(Path.GetTempPath(), "av_" + Guid.NewGuid().ToString("N") + ".png");
            bmp.Save(path, ImageFormat.Png);
            return path;
        }

        // Mean of the outer ring (r from 0.8 to 0.95 of the half diagonal) over the central disc (r < 0.2).
        static double CornerToCentre(Bitmap b)
        {
            double ring = 0, centre = 0; int nr = 0, nc = 0;
            for (int y = 0; y < b.Height; y += 2)
                for (int x = 0; x < b.Width; x += 2)
                {
                    // The centre 512 and the radius 512√2 are fixed, so the ratio only means
                    // something for 1024 x 1024 images. Every second pixel is sampled in each
                    // direction, and only blue is read, which equals the other channels in a grey
                    // image.
                    double r = Math.Sqrt((x - 512.0) * (x - 512.0) + (y - 512.0) * (y - 512.0)) / (512 * Math.Sqrt(2));
                    if (r < 0.2) { centre += b.GetPixel(x, y).B; nc++; }
                    else if (r > 0.8 && r < 0.95) { ring += b.GetPixel(x, y).B; nr++; }
                }
            return (ring / nr) / (centre / nc);
        }

        // Starts the form's run on p_file, optionally cancels it at once, and pumps messages until it ends.
        static void RunForm(FormMRCAntiVignetting form, string p_file, bool p_cancel)
        {
            Field<TextBox>(form, "textBox_file").Text = p_file;
            Call(form, "button_start_Click", null, EventArgs.Empty);
            if (p_cancel) Call(form, "button_cancel_Click", null, EventArgs.Empty);
            var sw = Stopwatch.StartNew();
            // A run counts as finished once button_start is enabled again. After 120 s the loop
            // gives up, and the assertions that follow report the failure.
            while (!Field<Button>(form, "button_start").Enabled && sw.Elapsed.TotalSeconds < 120)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        [Fact]
        public void FormFiltersVignettedImageAndShowsResult()
        {
            string file = VignettedImage(1024);
            using (var form = new FormMRCAntiVignetting())
            {
                form.Show();
                RunForm(form, file, false);
                Assert.Equal("Done.", Field<Label>(form, "label_status").Text);
                Assert.Equal(100, Field<ProgressBar>(form, "progressBar1").Value);
                Assert.True(Field<Button>(form, "button_save").Enabled);
                Assert.NotNull(Field<PictureBox>(form, "pictureBox_original").Image);
                var result = (Bitmap)Field<PictureBox>(form, "pictureBox_result").Image;
                double before = CornerToCentre(new Bitmap(file)), after = CornerToCentre(result);
                // In the generated image the ring's middle has a falloff of 1 - 0.65 * 0.875² ≈
                // 0.50, so the ratio starts near one half. A ratio above 0.8 after filtering shows
                // the corners were lifted.
                Assert.True(before < 0.6 && after > 0.8, "corner/centre before " + before + ", after " + after);
            }
        }

        [Fact]
        public void FormReportsCancelAndWrongSizeWithoutResult()
        {
            using (var form = new FormMRCAntiVignetting())
            {
                form.Show();
                RunForm(form, VignettedImage(1024), true);
                Assert.Equal("Cancelled: no result.", Field<Label>(form, "label_status").Text);
                Assert.Null(Field<PictureBox>(form, "pictureBox_result").Image);
                Assert.False(Field<Button>(form, "button_save").Enabled);

                // The filter assumes 1024 x 1024; a smaller image ends the run with its exception.
                RunForm(form, VignettedImage(512), false);
                // Reusing the same form shows that a run after a cancel still starts, and that an
                // error leaves no result image.
                Assert.StartsWith("Error: ", Field<Label>(form, "label_status").Text);
                Assert.Null(Field<PictureBox>(form, "pictureBox_result").Image);
            }
        }

        [Fact]
        public void FftMatchesDirectDftAndInverseRoundTrips()
        {
            const int N = 16;
            var data = new ComplexF[N];
            for (int n = 0; n < N; n++) { data[n].Re = (float)Math.Sin(n * 1.3) + n % 3; data[n].Im = (float)Math.Cos(n * 0.7); }

            foreach (FourierDirection dir in new[] { FourierDirection.Forward, FourierDirection.Backward })
            {
                var X = (ComplexF[])data.Clone();
                Fourier.FFT(X, N, dir);
                for (int k = 0; k < N; k++)
                {
                    double re = 0, im = 0;
                    for (int n = 0; n < N; n++)
                    {
                        // (int)dir is the sign of the exponent, so each direction is compared with
                        // the sum of x[n]·e^(i·a). The two lines below expand that complex
                        // product.
                        double a = (int)dir * 2 * Math.PI * k * n / N;
                        re += data[n].Re * Math.Cos(a) - data[n].Im * Math.Sin(a);
                        im += data[n].Re * Math.Sin(a) + data[n].Im * Math.Cos(a);
                    }
                    Assert.Equal(re, X[k].Re, 3);
                    Assert.Equal(im, X[k].Im, 3);
                }
            }

            // Backward then Forward returns the input scaled by N, because neither pass
            // normalises; dividing by N gets the input back to four decimals.
            var Y = (ComplexF[])data.Clone();
            Fourier.FFT(Y, N, FourierDirection.Backward);
            Fourier.FFT(Y, N, FourierDirection.Forward);
            for (int n = 0; n < N; n++)
            {
                Assert.Equal(data[n].Re, Y[n].Re / N, 4);
                Assert.Equal(data[n].Im, Y[n].Im / N, 4);
            }
        }

        [Fact]
        public void PolyFitRecoversExactQuadratic()
        {
            var X = new double[11];
            var Y = new double[11];
            // X runs from -5.5 to 4.5 in steps of 1 and every point lies on 3 - 2x + 0.5x², so a
            // degree-2 fit must return those coefficients, constant first, to eight decimals.
            for (int i = 0; i < 11; i++) { X[i] = i - 5.5; Y[i] = 3 - 2 * X[i] + 0.5 * X[i] * X[i]; }
            double[] c = new MRCAntiVignetting("unused").POLY_FIT(X, Y, 2);
            Assert.Equal(3, c[0], 8);
            Assert.Equal(-2, c[1], 8);
            Assert.Equal(0.5, c[2], 8);
        }
    }
}

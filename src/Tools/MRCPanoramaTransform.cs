using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace MarsRoverCenterLibrary.Tools
{
    /// <summary>
    /// Projects a rectilinear camera image into an equirectangular panorama (360 x 180 degrees over
    /// the output's width x height), drawn over the canvas so far.
    /// Angles in degrees. Longitude runs from -180 at the canvas's left edge to +180 at its right
    /// edge, latitude from +90 at the top to -90 at the bottom; yaw 0 / pitch 0 looks at the canvas
    /// centre. Yaw positive turns the camera to the right, pitch positive up, roll positive turns
    /// the camera clockwise about its view axis (the image then lies turned clockwise on the canvas).
    /// </summary>
    internal class MRCPanoramaTransform
    {
        public enum Type { _rectilinear, _equirectangular }

        public class ImageInfo
        {
            public double hfov;
            public int width;
            public int height;
            public double yaw;
            public double pitch;
            public double roll;
            public Type format;
        }

        /// <summary>
        /// What GetTransform needs, worked out by SetMakeParams: angles in radians, the source's
        /// focal length in pixels, the sizes, and the colour of uncovered pixels.
        /// </summary>
        public class MakeParams
        {
            public double yaw, pitch, roll, focal;
            public int src_width, src_height, pano_width, pano_height;
            public int color;
        }

        private MakeParams _mp;

        public void SetMakeParams(MakeParams p_mp, ImageInfo p_source, ImageInfo p_panorama, int p_color)
        {
            p_mp.yaw = p_source.yaw * Math.PI / 180;
            p_mp.pitch = p_source.pitch * Math.PI / 180;
            p_mp.roll = p_source.roll * Math.PI / 180;
            p_mp.focal = p_source.width / 2.0 / Math.Tan(p_source.hfov * Math.PI / 360);
            p_mp.src_width = p_source.width;
            p_mp.src_height = p_source.height;
            p_mp.pano_width = p_panorama.width;
            p_mp.pano_height = p_panorama.height;
            p_mp.color = p_color;
            _mp = p_mp;
        }

        /// <summary>
        /// Inverse mapping: each canvas pixel's direction is turned into the camera frame and
        /// projected onto the image plane; where it falls inside the source, the source is sampled
        /// (bilinear when linear, else nearest) and, with blend, averaged with a non-black canvas
        /// pixel. Uncovered pixels keep old's value with blackMasks, else take the given colour.
        /// </summary>
        public Bitmap GetTransform(Bitmap p_source, Bitmap p_old, bool p_blend, bool p_linear, bool p_blackMasks)
        {
            int _sw = _mp.src_width, _sh = _mp.src_height, _pw = _mp.pano_width, _ph = _mp.pano_height;
            int[] _src = GetPixels(new Bitmap(p_source, _sw, _sh));
            int[] _out = GetPixels(new Bitmap(p_old, _pw, _ph));
            int _mask = Color.FromArgb(255, Color.FromArgb(_mp.color)).ToArgb();
            double _cp = Math.Cos(_mp.pitch), _sp = Math.Sin(_mp.pitch);
            double _cr = Math.Cos(_mp.roll), _sr = Math.Sin(_mp.roll);

            for (int y = 0; y < _ph; ++y)
            {
                double _lat = Math.PI / 2 - (y + 0.5) * Math.PI / _ph;
                for (int x = 0; x < _pw; ++x)
                {
                    // Longitude relative to the camera's yaw, then pitch and roll undone.
                    double _lon = (x + 0.5) * 2 * Math.PI / _pw - Math.PI - _mp.yaw;
                    double _dx = Math.Cos(_lat) * Math.Sin(_lon), _dy = Math.Sin(_lat), _dz = Math.Cos(_lat) * Math.Cos(_lon);
                    double _y1 = _dy * _cp - _dz * _sp, _z = _dy * _sp + _dz * _cp;
                    double _x = _dx * _cr - _y1 * _sr, _y = _dx * _sr + _y1 * _cr;
                    int _i = y * _pw + x;
                    double _u = _sw / 2.0 + _mp.focal * _x / _z, _v = _sh / 2.0 - _mp.focal * _y / _z;
                    if (_z <= 0 || _u < 0 || _v < 0 || _u >= _sw || _v >= _sh)
                    {
                        if (!p_blackMasks) _out[_i] = _mask;
                        continue;
                    }
                    int _c = p_linear ? Bilinear(_src, _sw, _sh, _u - 0.5, _v - 0.5) : _src[(int)_v * _sw + (int)_u];
                    _c |= unchecked((int)0xFF000000);
                    if (p_blend && (_out[_i] & 0xFFFFFF) != 0)
                        _c = Mix(_c, _out[_i], 0.5);
                    _out[_i] = _c;
                }
            }

            Bitmap _result = new Bitmap(_pw, _ph, PixelFormat.Format32bppArgb);
            BitmapData _bd = _result.LockBits(new Rectangle(0, 0, _pw, _ph), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            Marshal.Copy(_out, 0, _bd.Scan0, _out.Length);
            _result.UnlockBits(_bd);
            return _result;
        }

        private static int[] GetPixels(Bitmap p_bmp)
        {
            BitmapData _bd = p_bmp.LockBits(new Rectangle(0, 0, p_bmp.Width, p_bmp.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            int[] _px = new int[p_bmp.Width * p_bmp.Height];
            Marshal.Copy(_bd.Scan0, _px, 0, _px.Length);
            p_bmp.UnlockBits(_bd);
            p_bmp.Dispose();
            return _px;
        }

        private static int Bilinear(int[] p_px, int p_w, int p_h, double p_u, double p_v)
        {
            int _x0 = Math.Max(0, Math.Min(p_w - 1, (int)Math.Floor(p_u))), _x1 = Math.Min(p_w - 1, _x0 + 1);
            int _y0 = Math.Max(0, Math.Min(p_h - 1, (int)Math.Floor(p_v))), _y1 = Math.Min(p_h - 1, _y0 + 1);
            double _fx = Math.Max(0, Math.Min(1, p_u - _x0)), _fy = Math.Max(0, Math.Min(1, p_v - _y0));
            int _top = Mix(p_px[_y0 * p_w + _x1], p_px[_y0 * p_w + _x0], _fx);
            int _bottom = Mix(p_px[_y1 * p_w + _x1], p_px[_y1 * p_w + _x0], _fx);
            return Mix(_bottom, _top, _fy);
        }

        /// <summary>Per channel p_a * p_f + p_b * (1 - p_f).</summary>
        private static int Mix(int p_a, int p_b, double p_f)
        {
            int _r = 0;
            for (int s = 0; s < 32; s += 8)
                _r |= (int)Math.Round(((p_a >> s) & 0xFF) * p_f + ((p_b >> s) & 0xFF) * (1 - p_f)) << s;
            return _r;
        }
    }
}

using System;
using System.IO;
using System.Drawing;
using System.Collections.Generic;

using MarsRoverCenterLibrary.Effect;
using MarsRoverCenterLibrary.Tools.Delaunay;

namespace MarsRoverCenterLibrary.Tools
{
    /// <summary>
    /// XYZ terrain product: an attached-label image of three bands X, Y, Z (4-byte reals, most
    /// significant byte first, band after band). Pixel (line, sample) is a point with texture
    /// coordinates tu = sample / width, tv = line / height in the companion RSL image. The
    /// filters narrow the kept points, GetVertices returns them and CreateMesh triangulates them.
    /// </summary>
    internal class XYL
    {
        private int _width = 0;
        private int _height = 0;
        private float[][] _bands = null;
        private bool[] _kept = null;
        private MRCPDSLabel _label = null;

        public string Site
        {
            get { return _label.Site; }
        }
        public string SpaceCraftID
        {
            get { return _label.SpaceCraftID; }
        }

        /// <summary>
        /// Reads the label and the three bands; points whose X, Y and Z are all 0 hold no data and
        /// are not kept.
        /// </summary>
        public void LoadXYL(string p_filename)
        {
            _label = new MRCPDSLabel();
            _label.Read(p_filename);
            _width = _label.t_LINE_SAMPLES;
            _height = _label.t_LINES;
            int _n = _width * _height;

            byte[] _data = new byte[_n * 4];
            _bands = new float[3][];
            using (FileStream _fs = File.OpenRead(p_filename))
            {
                // ^IMAGE is the 1-based record where the image starts.
                _fs.Seek((long)(_label.t_IMAGE - 1) * _label.t_RECORD_BYTES, SeekOrigin.Begin);
                for (int b = 0; b < 3; b++)
                {
                    int _read = 0;
                    while (_read < _data.Length)
                    {
                        int _r = _fs.Read(_data, _read, _data.Length - _read);
                        if (_r <= 0) throw new EndOfStreamException("XYL band " + b + " truncated");
                        _read += _r;
                    }
                    if (BitConverter.IsLittleEndian)
                        for (int i = 0; i < _data.Length; i += 4)
                        {
                            byte t = _data[i]; _data[i] = _data[i + 3]; _data[i + 3] = t;
                            t = _data[i + 1]; _data[i + 1] = _data[i + 2]; _data[i + 2] = t;
                        }
                    _bands[b] = new float[_n];
                    Buffer.BlockCopy(_data, 0, _bands[b], 0, _data.Length);
                }
            }
            _kept = new bool[_n];
            for (int i = 0; i < _n; i++)
                _kept[i] = _bands[0][i] != 0 || _bands[1][i] != 0 || _bands[2][i] != 0;
        }

        /// <summary>
        /// Keeps every p_modulo-th line and sample.
        /// </summary>
        public void Filter(int p_modulo)
        {
            for (int i = 0; i < _kept.Length; i++)
                if ((i / _width) % p_modulo != 0 || (i % _width) % p_modulo != 0) _kept[i] = false;
        }

        /// <summary>
        /// Drops the points whose image pixel is black.
        /// </summary>
        public void Filter(Bitmap p_rsl)
        {
            for (int i = 0; i < _kept.Length; i++)
                if (_kept[i])
                {
                    Color c = Pixel(p_rsl, i);
                    if (c.R == 0 && c.G == 0 && c.B == 0) _kept[i] = false;
                }
        }

        /// <summary>
        /// Keeps the points whose edge strength, horizontal plus vertical edge filter clamped to
        /// 255, lies within [p_low, p_high].
        /// </summary>
        public void Filter(Bitmap p_rsl, byte p_low, byte p_high)
        {
            Bitmap _h = new EffectEdgeH().GetBitmap(p_rsl);
            Bitmap _v = new EffectEdgeV().GetBitmap(p_rsl);
            for (int i = 0; i < _kept.Length; i++)
                if (_kept[i])
                {
                    int _edge = Math.Min(255, Pixel(_h, i).B + Pixel(_v, i).B);
                    if (_edge < p_low || _edge > p_high) _kept[i] = false;
                }
        }

        /// <summary>
        /// Drops the points farther than p_radius from the origin.
        /// </summary>
        public void FilterByRange(double p_radius)
        {
            for (int i = 0; i < _kept.Length; i++)
            {
                double x = _bands[0][i], y = _bands[1][i], z = _bands[2][i];
                if (x * x + y * y + z * z > p_radius * p_radius) _kept[i] = false;
            }
        }

        /// <summary>
        /// The kept points, each with its position in the set as _index.
        /// </summary>
        public VertexSet GetVertices()
        {
            VertexSet _set = new VertexSet();
            for (int i = 0; i < _kept.Length; i++)
                if (_kept[i])
                    _set.Add(new Vertex(_bands[0][i], _bands[1][i], _bands[2][i], _set.Count,
                        (float)(i % _width) / _width, (float)(i / _width) / _height));
            return _set;
        }

        /// <summary>
        /// Delaunay triangulation of the vertices in the (tu, tv) plane (Bowyer-Watson). Points
        /// are inserted by increasing tu, so a triangle whose circumcircle lies wholly left of the
        /// current point is final. The triangles hold the set's own Vertex objects.
        /// </summary>
        public TriangleSet CreateMesh(VertexSet p_vertices)
        {
            TriangleSet _result = new TriangleSet();
            int n = p_vertices.Count;
            if (n < 3) return _result;
            double[] u = new double[n + 3], v = new double[n + 3];
            List<int> _order = new List<int>();
            double _min_u = double.MaxValue, _min_v = double.MaxValue, _max_u = double.MinValue, _max_v = double.MinValue;
            for (int i = 0; i < n; i++)
            {
                Vertex _p = (Vertex)p_vertices[i];
                u[i] = _p._tu; v[i] = _p._tv;
                _min_u = Math.Min(_min_u, u[i]); _max_u = Math.Max(_max_u, u[i]);
                _min_v = Math.Min(_min_v, v[i]); _max_v = Math.Max(_max_v, v[i]);
                _order.Add(i);
            }
            _order.Sort((a, b) => u[a] != u[b] ? u[a].CompareTo(u[b]) : v[a].CompareTo(v[b]));

            // super triangle, far enough to hold every circumcircle that matters
            double _d = Math.Max(Math.Max(_max_u - _min_u, _max_v - _min_v), 1e-6) * 100;
            double _cu = (_min_u + _max_u) / 2, _cv = (_min_v + _max_v) / 2;
            u[n] = _cu - 2 * _d; v[n] = _cv - _d;
            u[n + 1] = _cu + 2 * _d; v[n + 1] = _cv - _d;
            u[n + 2] = _cu; v[n + 2] = _cv + 2 * _d;

            List<double[]> _open = new List<double[]>();   // a, b, c, centre u, centre v, r²
            List<double[]> _done = new List<double[]>();
            _open.Add(Circle(n, n + 1, n + 2, u, v));
            Dictionary<long, int> _edges = new Dictionary<long, int>();
            foreach (int p in _order)
            {
                _edges.Clear();
                for (int t = _open.Count - 1; t >= 0; t--)
                {
                    double[] c = _open[t];
                    double du = u[p] - c[3], dv = v[p] - c[4];
                    if (du > 0 && du * du > c[5]) { _done.Add(c); _open.RemoveAt(t); continue; }
                    if (!(du * du + dv * dv < c[5] * (1 - 1e-12))) continue;
                    // inside: the triangle goes, its edges seen once bound the cavity
                    for (int k = 0; k < 3; k++)
                    {
                        int a = (int)c[k], b = (int)c[(k + 1) % 3];
                        long key = Math.Min(a, b) * 1000000007L + Math.Max(a, b);
                        int cnt; _edges.TryGetValue(key, out cnt); _edges[key] = cnt + 1;
                    }
                    _open.RemoveAt(t);
                }
                foreach (KeyValuePair<long, int> e in _edges)
                    if (e.Value == 1)
                        _open.Add(Circle((int)(e.Key / 1000000007L), (int)(e.Key % 1000000007L), p, u, v));
            }
            _done.AddRange(_open);
            foreach (double[] c in _done)
                if (c[0] < n && c[1] < n && c[2] < n)
                    _result.Add(new Triangle((Vertex)p_vertices[(int)c[0]], (Vertex)p_vertices[(int)c[1]], (Vertex)p_vertices[(int)c[2]]));
            return _result;
        }

        private static double[] Circle(int a, int b, int c, double[] u, double[] v)
        {
            double bu = u[b] - u[a], bv = v[b] - v[a], cu = u[c] - u[a], cv = v[c] - v[a];
            double d = 2 * (bu * cv - bv * cu);
            double b2 = bu * bu + bv * bv, c2 = cu * cu + cv * cv;
            double ou = (cv * b2 - bv * c2) / d, ov = (bu * c2 - cu * b2) / d;
            return new double[] { a, b, c, u[a] + ou, v[a] + ov, ou * ou + ov * ov };
        }

        private Color Pixel(Bitmap p_bitmap, int i)
        {
            return p_bitmap.GetPixel((i % _width) * p_bitmap.Width / _width, (i / _width) * p_bitmap.Height / _height);
        }
    }
}

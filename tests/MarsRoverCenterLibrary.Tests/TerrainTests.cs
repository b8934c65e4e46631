using System;
using System.Drawing;
using System.IO;
using System.Text;
using MarsRoverCenterLibrary.Tools;
using MarsRoverCenterLibrary.Tools.Delaunay;
using Xunit;

namespace MarsRoverCenterLibrary.Tests
{
    public class TerrainTests
    {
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
        internal static void WriteXyl(string path, int w, int h)
        {
            int rec = w * 4;
            string label = "PDS_VERSION_ID = PDS3\r\nRECORD_BYTES = " + rec + "\r\n^IMAGE = 5\r\n" +
                "INSTRUMENT_HOST_ID = \"MER2\"\r\nROVER_MOTION_COUNTER = (7,3,0)\r\nBANDS = 3\r\n" +
                "LINES = " + h + "\r\nLINE_SAMPLES = " + w + "\r\nEND\r\n";
            byte[] data = new byte[rec * 4 + w * h * 12];
            Encoding.ASCII.GetBytes(label).CopyTo(data, 0);
            for (int b = 0; b < 3; b++)
                for (int l = 0; l < h; l++)
                    for (int s = 0; s < w; s++)
                    {
                        float f = b == 0 ? 1 + 0.05f * l : b == 1 ? 0.05f * s - 1.6f : 0.01f * l;
                        if (l == 0 && s == 0) f = 0;
                        byte[] x = BitConverter.GetBytes(f);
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
                double bu = b._tu - a._tu, bv = b._tv - a._tv, cu = c._tu - a._tu, cv = c._tv - a._tv;
                double d = 2 * (bu * cv - bv * cu);
                Assert.True(Math.Abs(d) > 1e-12);
                area += Math.Abs(d) / 4;
                double ou = (cv * (bu * bu + bv * bv) - bv * (cu * cu + cv * cv)) / d;
                double ov = (bu * (cu * cu + cv * cv) - cu * (bu * bu + bv * bv)) / d;
                double r2 = ou * ou + ov * ov;
                foreach (Vertex p in set)
                {
                    double du = p._tu - a._tu - ou, dv = p._tv - a._tv - ov;
                    Assert.True(du * du + dv * dv >= r2 * (1 - 1e-6), "point inside a circumcircle");
                }
                foreach (Vertex v in t.m_Vertices) Assert.Same(set[v._index], v);
            }
            Assert.Equal(hullArea, area, 5);
        }

        [Fact]
        public void DelaunaySplitsSquareAlongOneDiagonal()
        {
            VertexSet set = Points(new double[,] { { 0, 0 }, { 1, 0 }, { 1, 1 }, { 0, 1 } });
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
            for (int i = 0; i < 64; i++) { grid[i, 0] = (i % 8) / 7.0; grid[i, 1] = (i / 8) / 7.0; }
            VertexSet set = Points(grid);
            TriangleSet tris = new XYL().CreateMesh(set);
            Assert.Equal(98, tris.Count);
            AssertDelaunay(set, tris, 1);

            // scattered points inside the unit square plus its corners
            Random rnd = new Random(5);
            double[,] pts = new double[200, 2];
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
            Assert.Equal("7", xyl.Site);
            Assert.Equal("2", xyl.SpaceCraftID);
            VertexSet set = xyl.GetVertices();
            Assert.Equal(16 * 8 - 1, set.Count);
            // last point: line 7, sample 15
            Vertex v = (Vertex)set[set.Count - 1];
            Assert.Equal(set.Count - 1, v._index);
            Assert.Equal(1.35f, v.X, 4);
            Assert.Equal(-0.85f, v.Y, 4);
            Assert.Equal(0.07f, v.Z, 4);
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
            Assert.Equal(8, xyl.GetVertices().Count);
            // |(1 + 0.05 l, 0.05 s - 1.6, 0.01 l)| <= 1.6 keeps (0, 8), (0, 12) and (4, 12)
            xyl.FilterByRange(1.6);
            Assert.Equal(3, xyl.GetVertices().Count);

            // edge strength: only the two columns beside the black/white step (7 and 8) reach
            // 255, border lines 0 and 15 are never written (0)
            xyl = new XYL();
            xyl.LoadXYL(path);
            xyl.Filter(HalfBlack(16, 16), 25, 255);
            VertexSet set = xyl.GetVertices();
            Assert.Equal(2 * 14, set.Count);
            foreach (Vertex v in set) Assert.Contains(v._tu * 16, new float[] { 7, 8 });
            xyl = new XYL();
            xyl.LoadXYL(path);
            xyl.Filter(HalfBlack(16, 16), 0, 10);
            Assert.Equal(16 * 16 - 1 - 28, xyl.GetVertices().Count);
        }

        [Fact]
        public void SavedMeshLoadsBackToTheSameTriangles()
        {
            string dir = TempDir();
            string path = Path.Combine(dir, "2N_XYL_T.IMG");
            WriteXyl(path, 12, 10);
            XYL xyl = new XYL();
            xyl.LoadXYL(path);
            VertexSet vertices = xyl.GetVertices();
            TriangleSet triangles = xyl.CreateMesh(vertices);
            // 119 points, 39 of them on the hull (the border less the empty (0, 0)): 2n - 2 - h
            Assert.Equal(2 * 119 - 2 - 39, triangles.Count);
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
                    Assert.Same(v2[b._index], b);
                }
        }
    }
}

using System.Collections;

namespace MarsRoverCenterLibrary.Tools.Delaunay
{
    /// <summary>
    /// A terrain point: position X, Y, Z, its position _index in its VertexSet, and texture
    /// coordinates _tu, _tv in the companion image.
    /// </summary>
    public class Vertex
    {
        public float X, Y, Z;
        public int _index;
        public float _tu, _tv;

        public Vertex(float x, float y, float z, int index, float tu, float tv)
        {
            X = x; Y = y; Z = z; _index = index; _tu = tu; _tv = tv;
        }
    }

    /// <summary>
    /// A triangle holding the very Vertex objects of its set.
    /// </summary>
    public class Triangle
    {
        public Vertex[] m_Vertices = new Vertex[3];

        public Triangle(Vertex p_v1, Vertex p_v2, Vertex p_v3)
        {
            m_Vertices[0] = p_v1; m_Vertices[1] = p_v2; m_Vertices[2] = p_v3;
        }
    }

    /// <summary>
    /// List of Vertex; items come back as object and are cast by the callers.
    /// </summary>
    public class VertexSet : ArrayList
    {
    }

    /// <summary>
    /// List of Triangle; items come back as object and are cast by the callers.
    /// </summary>
    public class TriangleSet : ArrayList
    {
    }
}

/*
 * Reads and writes a triangle mesh as text. The file holds a VERTICES line, a count, and one line
 * of five semicolon-separated fields per vertex matching X, Y, Z, _tu and _tv. Then come a
 * TRIANGLES line, a count, and one i;j;k line of vertex indexes per triangle. LoadMesh appends to
 * the sets it is given and numbers vertices by file order. SaveMesh writes each vertex's _index,
 * so a round trip keeps triangles pointing at the same vertices.
 */
using System;
using System.IO;

using MarsRoverCenterLibrary.Tools.Delaunay;

namespace MarsRoverCenterLibrary.Tools
{
	/// <summary>
	/// Summary description for MeshManager.
	/// </summary>
	internal class MeshManager
	{
        private static string VerticesTag = "VERTICES";
        private static string TrianglesTag = "TRIANGLES";

		public static void LoadMesh( string p_filename , VertexSet p_vertices , TriangleSet p_triangles )
		{
            using (Stream _stream = File.OpenRead( p_filename ))
            {
                StreamReader _sr = new StreamReader( _stream );
            
                // vertices
                string _s1 = _sr.ReadLine();
                if( _s1 != VerticesTag ) throw new Exception( "VERTEX TAG_ERROR" );

                string _nb_vertices_in_string = _sr.ReadLine();
                // A missing or non-numeric count line makes int.Parse throw.
                int _nb_vertices = int.Parse( _nb_vertices_in_string );
                for( int i = 0 ; i < _nb_vertices ; i++ )
                {
                    string _s = _sr.ReadLine();
                    string[] _champ  = _s.Split( ';' );
                    if( _champ.Length != 5 ) throw new Exception( "Vertex Read Error : not good size" );

                    p_vertices.Add( 
                        new Vertex( float.Parse( _champ[0] ) ,
                                    float.Parse( _champ[1] ) ,
                                    float.Parse( _champ[2] ) ,
                                    i ,
                                    float.Parse( _champ[3] ) ,
                                    float.Parse( _champ[4] ) ) );
                }

                // triangles
                string _s2 = _sr.ReadLine();
                if( _s2 != TrianglesTag ) throw new Exception( "TRIANGLES TAG_ERROR" );

                int nb_triangle = int.Parse(  _sr.ReadLine() );
                for( int i = 0 ; i < nb_triangle ; i++ )
                {
                    string _s = _sr.ReadLine();
                    string[] _champ  = _s.Split( ';' );
                    if( _champ.Length != 3 ) throw new Exception( "Vertex Read Error : not good size" );
                    // Indexes are looked up by position in p_vertices, so they match file order
                    // only when the set was empty before loading.
                    p_triangles.Add( new Triangle( (Vertex) p_vertices[int.Parse(_champ[0])] ,
                                                   (Vertex) p_vertices[int.Parse(_champ[1])] ,
                                                   (Vertex) p_vertices[int.Parse(_champ[2])] ) );
                }
                _sr.Close();		
            }
		}

		public static void SaveMesh( string p_filename , VertexSet p_vertices , TriangleSet p_triangles )
		{
			// FileMode.Create overwrites any existing file.
			Stream _stream = File.Open( p_filename , FileMode.Create );
			StreamWriter _sw = new StreamWriter( _stream );

			_sw.WriteLine(VerticesTag);
			_sw.WriteLine( p_vertices.Count );
			for( int i = 0 ; i < p_vertices.Count ; i++ )
			{
				Vertex _v = (Vertex) p_vertices[i];
				_sw.WriteLine( string.Format( "{0};{1};{2};{3};{4}" ,  _v.X , _v.Y , _v.Z , _v._tu , _v._tv ) );
			}

            _sw.WriteLine(TrianglesTag);
            _sw.WriteLine(p_triangles.Count);
            for (int i = 0; i < p_triangles.Count; i++)
            {
                Triangle tri = (Triangle)p_triangles[i];
                // Writes _index rather than the loop position, so each vertex's _index must equal
                // its place in the vertex list for the file to load back correctly.
                _sw.WriteLine(string.Format("{0};{1};{2}", tri.m_Vertices[0]._index, tri.m_Vertices[1]._index, tri.m_Vertices[2]._index));
            }

			_sw.Flush();
			_sw.Close();
		}

	}
}

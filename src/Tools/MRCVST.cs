/*
 * Parses a binary VST mesh file, optionally gzip-compressed, into a VSTMesh whose levels of detail
 * each hold an array of triangles. LoadVst reads in file order: the header, a bounding box,
 * fixed-size texture and normal blocks that it skips, and the shared vertex table. Then, for each
 * level, it reads a level header, per-texture boxes and patches whose index arrays are expanded as
 * triangle strips. The nested header classes keep what they read in static fields, which LoadVst
 * reads straight after each call, so each read replaces the previous values.
 */
namespace MarsRoverCenterLibrary.Tools {
    using System;
    using System.Collections.Generic;
    using System.IO;

    using Microsoft.DirectX;
    using Microsoft.DirectX.Direct3D;
    using ICSharpCode.SharpZipLib.GZip;


    public class MRCVST {

        /// <summary>
        /// Ten little-endian 32-bit integers (40 bytes); only the texture, vertex and level counts
        /// steer the parsing.
        /// </summary>
        private class VSTHeader {
            public static int t_magic = 0;
            public static int t_byte_order = 0;
            public static int t_version_major = 0;
            public static int t_version_minor = 0;
            public static int t_implementation = 0;
            public static int t_res1 = 0;
            public static int t_res2 = 0;
            public static int t_texture_num = 0;
            public static int t_vertex_num = 0;
            public static int t_lod_num = 0;

            public static void ReadHeader(BinaryReader t_reader) {
                t_magic = t_reader.ReadInt32();
                t_byte_order = t_reader.ReadInt32();
                t_version_major = t_reader.ReadInt32();
                t_version_minor = t_reader.ReadInt32();
                t_implementation = t_reader.ReadInt32();
                t_res1 = t_reader.ReadInt32();
                t_res2 = t_reader.ReadInt32();
                t_texture_num = t_reader.ReadInt32();
                t_vertex_num = t_reader.ReadInt32();
                t_lod_num = t_reader.ReadInt32();
            }
        }

        /// <summary>
        /// Seven 4-byte values; LoadVst uses only _PatchNum.
        /// </summary>
        private class VSTLodHeader {
            public static int _Size;
            public static int _Res1;
            public static int _Res2;
            public static int _VertexNum;
            public static float _DistThreshold;
            public static int _PatchNum;
            public static int _VertMax;

            public static void ReadLodHeader(BinaryReader t_reader) {
                _Size = t_reader.ReadInt32();
                _Res1 = t_reader.ReadInt32();
                _Res2 = t_reader.ReadInt32();
                _VertexNum = t_reader.ReadInt32();
                _DistThreshold = t_reader.ReadSingle();
                _PatchNum = t_reader.ReadInt32();
                _VertMax = t_reader.ReadInt32();
            }
        }

        /// <summary>
        /// Texture coordinates and a position; in the file each vertex is 20 bytes, stored as tu,
        /// tv, x, y, z.
        /// </summary>
        public class VSTVertex {
            public float _x;
            public float _y;
            public float _z;

            public float _tu;
            public float _tv;

            public VSTVertex() {
            }

            public VSTVertex(float p_x, float p_y, float p_z, float p_tu, float p_tv) {
                _x = p_x;
                _y = p_y;
                _z = p_z;
                _tu = p_tu;
                _tv = p_tv;
            }
        }

        /// <summary>
        /// Triangles hold references into the shared vertex array, so triangles that use the same
        /// index share one VSTVertex object.
        /// </summary>
        public class VSTTriangle {
            public VSTVertex _vertex_0 = null;
            public VSTVertex _vertex_1 = null;
            public VSTVertex _vertex_2 = null;

            public VSTTriangle() {
            }
        }

        private class VSTPatchHeader {
            public static int _Res1;
            public static int _Res2;
            public static int _PointCloud;
            public static int _Texture;
            public static int _ArrayNum;
            public static int _TotalVertexNum;

            public static void LoadPatchHeader(BinaryReader p_reader) {
                _Res1 = p_reader.ReadInt32();
                _Res2 = p_reader.ReadInt32();
                _PointCloud = p_reader.ReadInt32();
                _Texture = p_reader.ReadInt32();
                _ArrayNum = p_reader.ReadInt32();
                _TotalVertexNum = p_reader.ReadInt32();
            }
        }

        private class VSTBoundingBox {
            public class BoundingBox3D {
                public float _min_x = 0.0f;
                public float _min_y = 0.0f;
                public float _min_z = 0.0f;
                public float _max_x = 0.0f;
                public float _max_y = 0.0f;
                public float _max_z = 0.0f;
            }
            public static BoundingBox3D ReadBox(BinaryReader t_reader) {
                BoundingBox3D t_bounding_box3D = new BoundingBox3D();
                t_bounding_box3D._min_x = t_reader.ReadSingle();
                t_bounding_box3D._min_y = t_reader.ReadSingle();
                t_bounding_box3D._min_z = t_reader.ReadSingle();
                t_bounding_box3D._max_x = t_reader.ReadSingle();
                t_bounding_box3D._max_y = t_reader.ReadSingle();
                t_bounding_box3D._max_z = t_reader.ReadSingle();

                return t_bounding_box3D;
            }
        }

        /// <summary>
        /// One slot per level of detail; a slot stays null when its level produced no triangles.
        /// </summary>
        public class VSTMesh {
            public VSTLod[] _vst_lod;

            public VSTMesh(int p_num_lod) {
                _vst_lod = new VSTLod[p_num_lod];
            }

            /// <summary>
            /// p_index_lod must be less than the count given to the constructor.
            /// </summary>
            public void AddLod(int p_index_lod, VSTTriangle[] p_triangles) {
                _vst_lod[p_index_lod] = new VSTLod(p_triangles);
            }

            public class VSTLod {
                public VSTTriangle[] _triangles;

                public VSTLod(VSTTriangle[] p_triangles) {
                    _triangles = p_triangles;
                }
            }
        }

        /// <summary>
        /// Returns null when the file does not exist, and throws on malformed counts or indices.
        /// The reader is closed inside the using block that owns the file stream.
        /// </summary>
        public static VSTMesh LoadVst(string p_filename) {
            VSTMesh t_return_mesh = null;
            if (File.Exists(p_filename)) {
                using (FileStream t_filestream = File.OpenRead(p_filename)) {
                    Stream t_stream;
                    // The extension test ignores case, so both .gz and .GZ are decompressed.
                    if (Path.GetExtension(p_filename).ToUpper() == ".GZ")
                        t_stream = new GZipInputStream(t_filestream);
                    else
                        t_stream = t_filestream;
                    BinaryReader t_reader = new BinaryReader(t_stream);
                    VSTHeader.ReadHeader(t_reader);
                    VSTBoundingBox.BoundingBox3D t_box = VSTBoundingBox.ReadBox(t_reader);
                    // Each texture occupies a 2048-byte block, which is read and discarded to
                    // reach the data after it.
                    for (int i = 0; i < VSTHeader.t_texture_num; i++) {
                        Byte[] t_texts = t_reader.ReadBytes(2 * 1024);
                    }

                    // A 4096-byte normals block is skipped the same way.
                    Byte[] t_normals = t_reader.ReadBytes(1 * 4096);
                    // Negative counts are rejected only here, after the texture blocks; a negative
                    // texture count would simply have skipped that loop.
                    if (VSTHeader.t_vertex_num < 0 || VSTHeader.t_lod_num < 0 || VSTHeader.t_texture_num < 0)
                        throw new Exception("Invalid VST header counts");
                    List<VSTVertex> t_vertex_list = new List<VSTVertex>();
                    for (int i = 0; i < VSTHeader.t_vertex_num; i++) {
                        VSTVertex t_vertex = new VSTVertex();

                        // Texture coordinates come before the position in each record.
                        t_vertex._tu  = t_reader.ReadSingle();
                        t_vertex._tv = t_reader.ReadSingle();
                        t_vertex._x = t_reader.ReadSingle();
                        t_vertex._y = t_reader.ReadSingle();
                        t_vertex._z = t_reader.ReadSingle();
                        t_vertex_list.Add(t_vertex);
                    }
                    VSTVertex[] t_array_vertex = t_vertex_list.ToArray();


                    List<VSTTriangle[]> t_lods = new List<VSTTriangle[]>();
                    for (int lod_indx = 0; lod_indx < VSTHeader.t_lod_num; lod_indx++) {
                        VSTTriangle[] t_lod_triangles = null;
                        VSTLodHeader.ReadLodHeader(t_reader);
                        // One bounding box of six floats (24 bytes) per texture, read only to
                        // advance the stream.
                        for (int t_indx_box = 0; t_indx_box < VSTHeader.t_texture_num; t_indx_box++) {
                            VSTBoundingBox.BoundingBox3D t_box_lod = VSTBoundingBox.ReadBox(t_reader);
                        }
                        // Only zero or one patch per level is supported.
                        if (VSTLodHeader._PatchNum > 1)
                            throw new Exception("PathNum > 1 not yet implemented");

                        for (int t_patch = 0; t_patch < VSTLodHeader._PatchNum; t_patch++) {
                            VSTPatchHeader.LoadPatchHeader(t_reader);

                            // A point-cloud patch reads nothing further, leaving the level without
                            // triangles.
                            if (VSTPatchHeader._PointCloud == 1) {
                            } else {
                                // All _ArrayNum lengths come first, followed by the indices of
                                // each array in turn.
                                List<int> t_array_lengths = new List<int>();
                                for (int t_indx_arr = 0; t_indx_arr < VSTPatchHeader._ArrayNum; t_indx_arr++) {
                                    t_array_lengths.Add(t_reader.ReadInt32());
                                }

                                List<VSTTriangle> t_array_triangles = new List<VSTTriangle>();
                                for (int t_indx_arr = 0; t_indx_arr < t_array_lengths.Count; t_indx_arr++) {
                                    int t_pindx_0 = 0, t_pindx_1 = 0, t_pindx_2;
                                    // Each array is a triangle strip: after the first two indices,
                                    // each further index closes a triangle with the two before it.
                                    // Indices 4, 7, 9, 2 give (4,7,9) and (7,9,2), so an array of
                                    // n indices yields n-2 triangles, and arrays shorter than 3
                                    // yield none.
                                    for (int t_indx = 0; t_indx < t_array_lengths[t_indx_arr]; t_indx++) {
                                        if (t_indx == 0)
                                            t_pindx_0 = t_reader.ReadInt32();
                                        else if (t_indx == 1)
                                            t_pindx_1 = t_reader.ReadInt32();
                                        else {
                                            t_pindx_2 = t_reader.ReadInt32();

                                            // Indices must point into the vertex table read
                                            // earlier.
                                            if (t_pindx_0 < 0 || t_pindx_0 >= t_array_vertex.Length
                                                || t_pindx_1 < 0 || t_pindx_1 >= t_array_vertex.Length
                                                || t_pindx_2 < 0 || t_pindx_2 >= t_array_vertex.Length)
                                                throw new Exception("Vertex index out of range");

                                            VSTTriangle t_triangle = new VSTTriangle();
                                            t_triangle._vertex_0 = t_array_vertex[t_pindx_0];
                                            t_triangle._vertex_1 = t_array_vertex[t_pindx_1];
                                            t_triangle._vertex_2 = t_array_vertex[t_pindx_2];
                                            t_array_triangles.Add(t_triangle);

                                            // Slide the window one index along the strip.
                                            t_pindx_0 = t_pindx_1;
                                            t_pindx_1 = t_pindx_2;
                                        }
                                    }
                                }
                                t_lod_triangles = t_array_triangles.ToArray();
                            }
                        }
                        // A level with no patches or a point-cloud patch adds null, keeping list
                        // positions aligned with level indices.
                        t_lods.Add(t_lod_triangles);
                    }
                    // The mesh is sized from the header count, and null levels are skipped, so
                    // their slots stay null.
                    t_return_mesh = new VSTMesh(VSTHeader.t_lod_num);
                    for (int lod_indx = 0; lod_indx < t_lods.Count; lod_indx++) {
                        if (t_lods[lod_indx] != null)
                            t_return_mesh.AddLod(lod_indx, t_lods[lod_indx]);
                    }
                    t_reader.Close();
                }
            }
            return t_return_mesh;
        }
    }
}

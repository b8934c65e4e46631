/*
 * Renders rover terrain meshes, a trail of rover poses with axis crosses, and a ground grid
 * through a Direct3D swap chain drawn into this window, with a checklist to hide meshes and
 * keyboard, mouse and menu controls for the view. InitializeDevice must run first: it creates the
 * swap chain, font and axis buffer that the builders and OnPaint use. Poses added through
 * AddReference or AddReferences become path buffers only when CreatePath runs, while CreateGrid
 * and CreateMesh build the grid and meshes. Input handlers just change shared view fields and
 * invalidate; OnPaint rebuilds the camera and world matrices from them each frame.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;

using System.Drawing;

using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;

using MarsRoverCenterLibrary.Tools;
using MarsRoverCenterLibrary.Tools.Delaunay;

namespace MarsRoverCenterLibrary.Forms
{
    /// <summary>
    /// Forms : Directx Visualization Interface
    /// </summary>
    /// 
    public class FormMRCDirectXViewXYL : Form
    {
        // swap chain
        SwapChain FSwapChain;
        // rendering device
        Device device = null ;
        // vertex buffer for the triangle
        VertexBuffer _vertex_buffer = null;
        /// <summary>
        /// Reset to zero at the end of each CreateMesh call; OnPaint counts vertices with its own
        /// local counter instead.
        /// </summary>
        int _num_vertex = 0;
        // mouse position when a button was pressed
        System.Drawing.Point _point_ref;

        /// <summary>
        /// Tiny text box placed by the designer at a negative x, outside the visible client area;
        /// it is the focus target whose KeyDown handler drives the keyboard controls, which is why
        /// other handlers hand focus back to it.
        /// </summary>
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem viewPathToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewReferenceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewGridToolStripMenuItem;

        /// <summary>
        /// Elements of the list
        /// </summary>
        private class Element
        {
            /// <summary>
            /// Texture bound while this element is drawn; null leaves the mesh untextured.
            /// </summary>
            public Texture _texture = null;
            /// <summary>
            /// Unindexed triangle list with three consecutive vertices per triangle, so its length
            /// is three times _num_triangle.
            /// </summary>
            public CustomVertex.PositionColoredTextured[] Positions = null;
            /// <summary>
            /// Holds the source vertex count from before the triangles were expanded, and is only
            /// summed into the statistics text.
            /// </summary>
            public int _num_vertex = 0;
            public int _num_triangle = 0;
            /// <summary>
            /// Visibility flag mirrored from the item's check box in the list view; OnPaint skips
            /// elements where it is false.
            /// </summary>
            public bool _affiche = true;
            public Element(CustomVertex.PositionColoredTextured[] p_position, Texture p_texture, int p_num_vertex, int p_num_triangle)
            {
                _texture = p_texture;
                _num_vertex = p_num_vertex;
                _num_triangle = p_num_triangle;
                Positions = p_position;
            }
        }

        /// <summary>
        /// One rover pose, kept both as raw offsets (used for the path line) and as matrices (used
        /// to place the axis cross).
        /// </summary>
        private class Reference
        {
            public float _dep_x = 0.0f;
            public float _dep_y = 0.0f;
            public float _dep_z = 0.0f;

            public Matrix _quaternion = Matrix.Identity;
            public Matrix _translation = Matrix.Identity;
            /// <summary>
            /// The full pose matrix; with Direct3D's row-vector convention it applies the rotation
            /// first and then the translation.
            /// </summary>
            public Matrix _transform = Matrix.Identity;

            public Reference(float p_dep_x, float p_dep_y, float p_dep_z)
            {
                _dep_x = p_dep_x;
                _dep_y = p_dep_y;
                _dep_z = p_dep_z;
                // Without an orientation the pose is a pure translation, so the rotation matrix
                // stays identity.
                _translation = _transform = Matrix.Translation(p_dep_x, p_dep_y, p_dep_z);
            }
            public Reference(float p_dep_x, float p_dep_y, float p_dep_z, float p_q_s, float p_q_v1, float p_q_v2, float p_q_v3)
            {
                _dep_x = p_dep_x;
                _dep_y = p_dep_y;
                _dep_z = p_dep_z;
                // The Quaternion constructor takes x, y, z, w, so the scalar part p_q_s is passed
                // last as w.
                _quaternion = Matrix.RotationQuaternion(new Quaternion( p_q_v1 , p_q_v2 , p_q_v3, p_q_s));
                _translation = Matrix.Translation(p_dep_x, p_dep_y, p_dep_z);
                // Example: an identity rotation with offsets (2, 0, 1) gives a matrix that moves
                // the unit X tip (1, 0, 0) to (3, 0, 1).
                _transform = _quaternion * _translation;
            }
        }
        /// <summary>
        /// List of the meshes in the terrains
        /// </summary>
        public System.Collections.ArrayList _elem_list_navcam = new ArrayList();
        /// <summary>
        /// List of the meshes in the terrains
        /// </summary>
        public System.Collections.ArrayList _elem_list_pancam = new ArrayList();
        /// <summary>
        /// List of the meshes
        /// </summary>
        public System.Collections.ArrayList _elem_list_mesh = new ArrayList();
        /// <summary>
        /// List of references
        /// </summary>
        public System.Collections.ArrayList _ref_list = new System.Collections.ArrayList();
        /// <summary>
        /// Fill mode selector read by OnPaint: 0 solid, 1 wireframe, 2 points; F4 cycles it.
        /// </summary>
        int _view_mode=0;
        /// <summary>
        /// Six-vertex axis cross built by CreateCrossRef, drawn once per pose when no
        /// pre-transformed path data exists.
        /// </summary>
        VertexBuffer _vertex_buffer_ref = null;
        /// <summary>
        /// One vertex per pose origin, drawn as a line strip; built by CreatePath.
        /// </summary>
        VertexBuffer _vertex_buffer_path = null;
        VertexBuffer _vertex_buffer_grid = null;
        /// <summary>
        /// Six vertices per pose, forming three coloured axis segments already transformed into
        /// world space, so all crosses draw in a single call; when non-null OnPaint uses it instead
        /// of per-pose drawing.
        /// </summary>
        CustomVertex.PositionColored[] t_positions_path = null;
        /// <summary>
        /// Font used for the statistics
        /// </summary>
        Microsoft.DirectX.Direct3D.Font statFont = null;

        /// <summary>
        /// Running totals over every CreateMesh call, visible or not; the statistics text shows
        /// per-frame counts of visible elements instead.
        /// </summary>
        int _total_vertex = 0;
        int _total_triangles = 0;
        /// <summary>
        /// Number of grid line segments; the grid buffer holds twice as many vertices.
        /// </summary>
        int _line_grid_lenght = 0;
        /// <summary>
        /// The camera sits on the negative Z axis looking at the origin, and values closer to zero
        /// bring it nearer. Its magnitude also scales the keyboard pan step.
        /// </summary>
        float _cam_z = -5.0f;
        float _cam_y = 0.0f;
        /// <summary>
        /// Last sine and cosine of _angle_rot computed by the input handlers, used to turn pan
        /// steps into scene axes and echoed in the statistics text.
        /// </summary>
        float _cos = 0.0f;
        float _sin = 0.0f;
        /// <summary>
        /// Use it to visualize another texture if needed
        /// </summary>
        public Texture _texture = null;
        /// <summary>
        /// F12 toggles it; when false, meshes draw with no texture and show their white vertex
        /// colour.
        /// </summary>
        bool _textured = true;
        /// <summary>
        /// View angles in degrees: _angle_x feeds yaw, _angle_y pitch and _angle_rot a rotation
        /// about Z; OnPaint converts them to radians.
        /// </summary>
        float _angle_x = 0.0f;
        float _angle_y = 0.0f;
        float _angle_rot = 0.0f;

        /// <summary>
        /// Scene offset applied before the rotations in the world matrix, so panning moves the
        /// scene under the rotated view.
        /// </summary>
        float _dep_x = 0.0f;
        float _dep_y = 0.0f;
        float _dep_z = 0.0f;

        /// <summary>
        /// Degrees-to-radians factor, about π / 180.
        /// </summary>
        protected float _const_deg_to_rad = (float)0.0174532924444230;

        /// <summary>
        /// Toggled from the context menu; each one hides one overlay in OnPaint.
        /// </summary>
        bool _view_path = true;
        bool _view_reference = true;
        bool _view_grid = true;

        /// <summary>
        /// Snapshot of offsets and angles taken on mouse down; drags are applied relative to it, so
        /// a drag does not accumulate across mouse-move events.
        /// </summary>
        float _dep_x_ref = 0;
        float _dep_y_ref = 0;
        float _dep_z_ref = 0;
        float _rotation_y_ref = 0.0f;
        float _rotation_z_ref = 0.0f;

        private System.ComponentModel.IContainer components = null;
        #region Graphic/Memory
        /// <summary>
        /// Create the form
        /// </summary>
        public FormMRCDirectXViewXYL()
        {
            InitializeComponent();
            // are set the style, so that the form will always redraw all of its pixels, and thus it won't need to let Windows clear it first.
            SetStyle(ControlStyles.Opaque |
                     ControlStyles.AllPaintingInWmPaint, true);
        }
        /// <summary>
        /// initialize the device
        /// </summary>
        /// <param name="p_device">the rendering device</param>
        public void InitializeDevice( Device p_device)
        {
            // This form renders into its own additional swap chain on the device it is given,
            // rather than into the device's default one.
            device = p_device;
          
            PresentParameters pres_param = new PresentParameters();

            pres_param.Windowed = true;
            //select the swap effect
            pres_param.SwapEffect = SwapEffect.Discard;
                //setup the flags
            pres_param.PresentFlag = PresentFlag.None;
            //set desired depth stencil format
            pres_param.AutoDepthStencilFormat = DepthFormat.D16;
            pres_param.EnableAutoDepthStencil = true;
            // The back buffer takes the client size, the area it is presented into.
            pres_param.BackBufferHeight = this.ClientSize.Height;
            pres_param.BackBufferWidth = this.ClientSize.Width;

            // Must exist before CreateCrossRef, CreateGrid and CreatePath, which create their
            // buffers on FSwapChain.Device.
            FSwapChain = new SwapChain(device, pres_param);
            //create the font
            statFont = new Microsoft.DirectX.Direct3D.Font( device , this.Font );

            // cull mode
            device.RenderState.CullMode = Cull.None;
            // fill mode
            device.RenderState.FillMode = Microsoft.DirectX.Direct3D.FillMode.Solid;
            // reference 
            CreateCrossRef();
        }
        /// <summary>
        /// Put the camera in position
        /// </summary>
        internal void CameraPositioning()
        {
            // Example: the designer's 632 × 446 client area gives an aspect ratio of about 1.417.
            // A client height of zero gives an infinite ratio.
            float aspect_ratio = (float)this.ClientSize.Width / (float)this.ClientSize.Height;


            // A 45-degree right-handed perspective with near plane 1 and far plane 1000, so
            // geometry nearer than one unit to the camera is clipped.
            device.Transform.Projection = Matrix.PerspectiveFovRH((float)(Math.PI / 4.0),
                aspect_ratio, 1.0f, 1000.0f);
            // The camera stays in the Y-Z plane looking at the origin with Y up; only _cam_y and
            // _cam_z move it, while scene motion comes from the world matrix.
            device.Transform.View = Matrix.LookAtRH(new Vector3(0.0f, _cam_y, _cam_z),
                new Vector3(0.0f, 0.0f, 0.0f),
                new Vector3(0.0f, 1.0f, 0.0f));
        }
        /// <summary>
        /// Form the referene
        /// </summary>
        public void CreateCrossRef()
        {
            // Three line segments of unit length from the origin, each starting white and ending
            // red, green or blue along X, Y and Z; Direct3D blends the colour along each line.
            CustomVertex.PositionColored[] verts = new CustomVertex.PositionColored[6];

            verts[0].Position = new Vector3(0.0f, 0.0f, 0.0f);
            verts[0].Color = System.Drawing.Color.FromArgb(255, 255, 255, 255).ToArgb();

            verts[1].Position = new Vector3(1, 0.0f, 0.0f);
            verts[1].Color = System.Drawing.Color.FromArgb(255, 255, 00, 00).ToArgb();

            verts[2].Position = new Vector3(0.0f, 0.0f, 0.0f);
            verts[2].Color = System.Drawing.Color.FromArgb(255, 255, 255, 255).ToArgb();

            verts[3].Position = new Vector3(0.0f, 1, 0.0f);
            verts[3].Color = System.Drawing.Color.FromArgb(255, 00, 255, 00).ToArgb();

            verts[4].Position = new Vector3(0.0f, 0.0f, 0.0f);
            verts[4].Color = System.Drawing.Color.FromArgb(255, 255, 255, 255).ToArgb();

            verts[5].Position = new Vector3(0.0f, 0.0f, 1);
            verts[5].Color = System.Drawing.Color.FromArgb(255, 00, 00, 255).ToArgb();


            // Drawn as a LineList, the six vertices give three segments.
            _vertex_buffer_ref = new VertexBuffer(typeof(CustomVertex.PositionColored),
                6, FSwapChain.Device, Usage.None, CustomVertex.PositionColored.Format, Pool.Default);
            _vertex_buffer_ref.SetData(verts, 0, LockFlags.None);
        }
        /// <summary>
        /// Create a grid
        /// </summary>
        /// <param name="p_size"></param>
        public void CreateGrid(int p_size)
        {
            // Example: p_size 2 gives 10 segments and 20 vertices. The two axis lines use indices
            // 0–3, then each step i fills 8i−4 up to 8i+3, so i = 2 ends at index 19, the last
            // slot.
            _line_grid_lenght = 2 + (p_size) * 4;
            float size_float = p_size;
            CustomVertex.PositionColored[] verts = new CustomVertex.PositionColored[_line_grid_lenght *2];
            // Opaque blue axes through the origin, spanning −p_size to +p_size in the Z = 0 plane.
            verts[0].Position = new Vector3(0.0f, -size_float, 0.0f);
            verts[0].Color = System.Drawing.Color.FromArgb(255, 0, 0, 255).ToArgb();

            verts[1].Position = new Vector3(0.0f,  size_float, 0.0f);
            verts[1].Color = System.Drawing.Color.FromArgb(255, 0, 0, 255).ToArgb();

            verts[2].Position = new Vector3( - size_float, 0.0f, 0.0f);
            verts[2].Color = System.Drawing.Color.FromArgb(255, 0, 0, 255).ToArgb();

            verts[3].Position = new Vector3( + size_float, 0.0f, 0.0f);
            verts[3].Color = System.Drawing.Color.FromArgb(255, 0, 0, 255).ToArgb();

            for (int i = 1; i <= p_size; i++)
            {
                // Each step adds four lines at distance i on both sides of the axes: verticals at
                // x = ±i and horizontals at y = ±i, all at alpha 150.
                float t_size = i ;
                verts[i * 8 - 4].Position = new Vector3(t_size , size_float , 0.0f );
                verts[i * 8 - 4].Color = System.Drawing.Color.FromArgb(150, 0, 0, 255).ToArgb();

                verts[i * 8 - 3].Position = new Vector3(t_size , - size_float , 0.0f );
                verts[i * 8 - 3].Color = System.Drawing.Color.FromArgb(150, 0, 0, 255).ToArgb();

                verts[i * 8 - 2].Position = new Vector3( size_float, t_size, 0.0f);
                verts[i * 8 - 2].Color = System.Drawing.Color.FromArgb(150, 0, 0, 255).ToArgb();

                verts[i * 8 - 1].Position = new Vector3( -size_float, t_size, 0.0f);
                verts[i * 8 - 1].Color = System.Drawing.Color.FromArgb(150, 0, 0, 255).ToArgb();


                verts[i * 8].Position = new Vector3( -t_size, size_float, 0.0f);
                verts[i * 8].Color = System.Drawing.Color.FromArgb(150, 0, 0, 255).ToArgb();

                verts[i * 8 + 1].Position = new Vector3(- t_size, -size_float, 0.0f);
                verts[i * 8 + 1].Color = System.Drawing.Color.FromArgb(150, 0, 0, 255).ToArgb();

                verts[i * 8 + 2].Position = new Vector3(size_float, - t_size , 0.0f);
                verts[i * 8 + 2].Color = System.Drawing.Color.FromArgb(150, 0, 0, 255).ToArgb();

                verts[i * 8 + 3].Position = new Vector3( -size_float, - t_size, 0.0f);
                verts[i * 8 + 3].Color = System.Drawing.Color.FromArgb(150, 0, 0, 255).ToArgb();
            }
            // The grid is built on the swap chain's device, so InitializeDevice must run first.
            _vertex_buffer_grid = new VertexBuffer(typeof(CustomVertex.PositionColored),
                _line_grid_lenght*2, FSwapChain.Device, Usage.None, CustomVertex.PositionColored.Format, Pool.Default);
            _vertex_buffer_grid.SetData(verts, 0, LockFlags.None);
        }
        /// <summary>
        /// Create the entire path
        /// </summary>
        public void CreatePath()
        {
            // Builds two views of the pose list. Call it after every reference has been added,
            // because later additions are not reflected until it runs again.
            Reference t_ref = null;
            // With no poses it returns at once and leaves any previously built path buffers in
            // place.
            if (_ref_list.Count == 0) return;
            CustomVertex.PositionColored[] verts = new CustomVertex.PositionColored[_ref_list.Count];
            // fill the vertex, index, and attribute buffer data

            int up_to = 0;
            foreach (object o in _ref_list)
            {
                t_ref = (Reference)o;
                // The raw offsets give the pose origin, the same point the pose matrix maps (0, 0,
                // 0) to.
                verts[up_to].X = t_ref._dep_x;
                verts[up_to].Y = t_ref._dep_y;
                verts[up_to].Z = t_ref._dep_z;
                verts[up_to].Color = System.Drawing.Color.White.ToArgb();
                up_to++;
            }

            _vertex_buffer_path = new VertexBuffer(typeof(CustomVertex.PositionColored),
                _ref_list.Count, FSwapChain.Device, Usage.None, CustomVertex.PositionColored.Format, Pool.Default);
            _vertex_buffer_path.SetData(verts, 0, LockFlags.None);


            // Axis crosses are pre-transformed on the CPU, six vertices per pose.
            // TransformCoordinate updates the vector in place, so a fresh vector is made for every
            // point.
            t_positions_path = new CustomVertex.PositionColored[_ref_list.Count * 6];

            for (int i = 0; i < _ref_list.Count; i++)
            {
                t_ref = (Reference)_ref_list[i];
                Vector3 t_vector = new Vector3(0, 0, 0);
                t_vector.TransformCoordinate(t_ref._transform);
                t_positions_path[i * 6].Position = t_vector;
                // Alpha 150 makes the crosses translucent once OnPaint turns alpha blending on.
                t_positions_path[i * 6].Color = System.Drawing.Color.FromArgb(150, 255, 255, 255).ToArgb();

                t_vector = new Vector3(1, 0, 0);
                t_vector.TransformCoordinate(t_ref._transform);
                t_positions_path[i * 6 + 1].Position = t_vector;
                t_positions_path[i * 6 + 1].Color = System.Drawing.Color.FromArgb(150, 255, 000, 000).ToArgb();

                t_vector = new Vector3(0, 0, 0);
                t_vector.TransformCoordinate(t_ref._transform);
                t_positions_path[i * 6 + 2].Position = t_vector;
                t_positions_path[i * 6 + 2].Color = System.Drawing.Color.FromArgb(150, 255, 255, 255).ToArgb();

                t_vector = new Vector3(0, 1, 0);
                t_vector.TransformCoordinate(t_ref._transform);
                t_positions_path[i * 6 + 3].Position = t_vector;
                t_positions_path[i * 6 + 3].Color = System.Drawing.Color.FromArgb(150, 000, 255, 000).ToArgb();

                t_vector = new Vector3(0, 0, 0);
                t_vector.TransformCoordinate(t_ref._transform);
                t_positions_path[i * 6 + 4].Position = t_vector;
                t_positions_path[i * 6 + 4].Color = System.Drawing.Color.FromArgb(150, 255, 255, 255).ToArgb();

                t_vector = new Vector3(0, 0, 1);
                t_vector.TransformCoordinate(t_ref._transform);
                t_positions_path[i * 6 + 5].Position = t_vector;
                t_positions_path[i * 6 + 5].Color = System.Drawing.Color.FromArgb(150, 000, 000, 255).ToArgb();
            }
        }

        /// <summary>
        /// Fill the vertex Format
        /// </summary>
        /// <param name="p_vertices"></param>
        /// <param name="p_triangles"></param>
        public unsafe void CreateMesh(string p_texture_filename, VertexSet p_vertices, TriangleSet p_triangles, string p_cam)
        {
            // Totals accumulate across calls and are not reset here.
            _total_vertex += p_vertices.Count;
            _total_triangles += p_triangles.Count;
            // fill the vertex, index, and attribute buffer data
            CustomVertex.PositionColoredTextured[] verts = new CustomVertex.PositionColoredTextured[p_triangles.Count * 3];
            Vertex v = null;
            for (int i = 0; i < p_triangles.Count; i++)
            {
                // Get the triangles
                Triangle t = (Triangle)p_triangles[i];
                // Get the first vertex
                v = t.m_Vertices[0];
                verts[i * 3].Position = new Vector3(v.X, v.Y, v.Z);
                // White vertex colour, so an untextured mesh draws white and a textured one keeps
                // the texture's colours.
                verts[i * 3].Color = System.Drawing.Color.FromArgb(255, 255, 255, 255).ToArgb();
                // Texture coordinates come from the vertex itself, so a vertex has one UV pair for
                // every triangle it belongs to.
                verts[i * 3].Tu = v._tu;
                verts[i * 3].Tv = v._tv;

                // Get the secend vertex
                v = t.m_Vertices[1];
                verts[i * 3 + 1].Position = new Vector3(v.X, v.Y, v.Z);
                verts[i * 3 + 1].Color = System.Drawing.Color.FromArgb(255, 255, 255, 255).ToArgb();
                verts[i * 3 + 1].Tu = v._tu;
                verts[i * 3 + 1].Tv = v._tv;

                // Get the third vertex
                v = t.m_Vertices[2];
                verts[i * 3 + 2].Position = new Vector3(v.X, v.Y, v.Z);
                verts[i * 3 + 2].Color = System.Drawing.Color.FromArgb(255, 255, 255, 255).ToArgb();
                verts[i * 3 + 2].Tu = v._tu;
                verts[i * 3 + 2].Tv = v._tv;
            }
            // An empty file name yields an untextured element.
            if (p_texture_filename.Length != 0)
            {
                Bitmap t_bitmap = MRCImageLoader.LoadImage(p_texture_filename);

                    // One level with mip maps generated automatically, 32-bit ARGB, in the managed
                    // pool.
                    _texture = new Texture(device, t_bitmap.Width, t_bitmap.Height, 1, Usage.AutoGenerateMipMap, Format.A8R8G8B8, Pool.Managed);

                    // Locked as 32bpp ARGB so every pixel is one int whose byte layout matches
                    // A8R8G8B8, which lets rows be copied as whole ints.
                    System.Drawing.Imaging.BitmapData data = t_bitmap.LockBits(
                        new Rectangle(0, 0, t_bitmap.Width, t_bitmap.Height),
                        System.Drawing.Imaging.ImageLockMode.ReadOnly,
                        System.Drawing.Imaging.PixelFormat.Format32bppArgb);

                    int pitch;
                    // pitch is the texture row length in bytes, which can exceed width × 4.
                    GraphicsStream gStream = _texture.LockRectangle(0, LockFlags.None, out pitch);
                
                    int* texPtr = (int*)gStream.InternalDataPointer;
                    int* inPtr;
                    int* outPtr;

                    // Copies row by row: outPtr walks the bitmap row and inPtr the texture row.
                    // Stride and pitch are in bytes, so both are divided by 4 to step int
                    // pointers; for example, stride 400 and pitch 512 put row 3 at bitmap int 1200
                    // and texture int 384.
                    for (int r = 0; r < t_bitmap.Height; r++)
                    {
                        // the rows arent necessarily the same size in memory
                        outPtr = (int*)data.Scan0.ToPointer() + r * (data.Stride / 4);

                        // move the pointer to the current row on the texture surface
                        inPtr = texPtr + r * (pitch / 4);

                        // loop through the columns to copy the texture row
                        int k = t_bitmap.Width;
                        // The pre-decrement runs the body exactly Width times, with k going from
                        // Width − 1 down to 0.
                        while (--k >= 0)
                            *inPtr++ = *outPtr++;
                    }
                    // Both locks are released before the bitmap is disposed, and the texture must
                    // be unlocked before it is drawn.
                    t_bitmap.UnlockBits(data);
                    _texture.UnlockRectangle(0);
                    t_bitmap.Dispose();

            }
            else _texture = null;
            // The element keeps its own reference to the texture, so the shared _texture field can
            // be cleared below.
            Element el = new Element(verts, _texture, p_vertices.Count ,p_triangles.Count);
            // "P" sends the element to the pancam list, which is drawn on top; any other value,
            // null included, goes to the navcam list.
            if (p_cam == "P")  _elem_list_pancam.Add(el);
            else _elem_list_navcam.Add(el);
            // The list item shows the texture file name and carries the element in Tag, which
            // listView1_ItemChecked uses to toggle visibility.
            ListViewItem li = new ListViewItem(System.IO.Path.GetFileName(p_texture_filename));
            li.Checked = true;
            li.Tag = el;
            listView1.Items.Add(li);
            // The shared scratch fields are cleared so the next call starts fresh.
            _vertex_buffer = null;
            _texture = null;
            _num_vertex = 0;
        }
        /// <summary>
        /// Don't use it if you don't have to
        /// </summary>
        /// <param name="_filename"></param>
        public void LoadTexture(string _filename)
        {
            // A named mutex is shared by name, so this load waits while any other thread or
            // process holds a mutex with the same name.
            System.Threading.Mutex t_mutex = new System.Threading.Mutex( false, "DIRECTX");
            t_mutex.WaitOne();
            // The result goes into the shared _texture field, which CreateMesh overwrites and then
            // clears.
            _texture = TextureLoader.FromFile(device, _filename);
            t_mutex.ReleaseMutex();
            t_mutex.Close();
        }
        /// <summary>
        /// Paint  de form
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // pos the camera
            CameraPositioning();
            // Per-frame counts of visible elements only, shown in the statistics text.
            int num_vertex = 0;
            int num_triangle = 0;
            // Any value outside 0–2 falls back to solid.
            switch (_view_mode)
            {
                case 0:
                    device.RenderState.FillMode = Microsoft.DirectX.Direct3D.FillMode.Solid;
                    break;
                case 1:
                    device.RenderState.FillMode = Microsoft.DirectX.Direct3D.FillMode.WireFrame;
                    break;
                case 2:
                    device.RenderState.FillMode = Microsoft.DirectX.Direct3D.FillMode.Point;
                    break;
                default:
                    device.RenderState.FillMode = Microsoft.DirectX.Direct3D.FillMode.Solid;
                    break;
            }

            //get the swapchain backbuffer/rendertarget
            //this is needed to get the size of the device
            Surface pBackBuffer = FSwapChain.GetBackBuffer(0, BackBufferType.Mono);
            //get description of the backbuffer/rendertarget
            SurfaceDescription sd = pBackBuffer.Description;
            // Only the description is needed, so the surface is released at once.
            pBackBuffer.Dispose();
            //get drawing recatngle of device i.e. the size stored in the SC (not the window, thats whats in this.ClientRectangle)
            Rectangle clientDim = new Rectangle(0, 0, sd.Width, sd.Height);
            //get dawing rectangle of hte window
            Rectangle outputRectangle = ClientRectangle;
            //clea rthe screen
            device.Clear(ClearFlags.ZBuffer | ClearFlags.Target,
                System.Drawing.Color.Black, 1.0f, 0);
            //begin scene

            device.BeginScene();
            {


                // set clipping
                device.RenderState.Clipping = true;
                // Depth testing and writes stay on for meshes, so nearer triangles hide farther
                // ones within each camera group.
                device.RenderState.ZBufferEnable = true;
                device.RenderState.ZBufferWriteEnable = true;

                device.RenderState.Lighting = false;
                // Blending is off for the meshes; the reference and grid blocks switch it on
                // later, and it is reset here on each frame.
                device.RenderState.AlphaBlendEnable = false;

                // In row-vector order the scene is translated by the pan offset first, then
                // rotated about Z, then by yaw and pitch, so rotation pivots around the origin
                // rather than the panned point. Example: _angle_x of 90 becomes a yaw of π/2.
                device.Transform.World = Matrix.Translation(_dep_x, _dep_y, _dep_z) *
                        Matrix.RotationZ(_angle_rot / 180 * (float)Math.PI) *
                        Matrix.RotationYawPitchRoll((_angle_x / 180) * (float)Math.PI, (_angle_y / 180) * (float)Math.PI, 0.0f);


                device.RenderState.AntiAliasedLineEnable = true;

                // These factors apply only while AlphaBlendEnable is true, that is, to the
                // translucent axis crosses and grid.
                device.RenderState.SourceBlend = Blend.SourceAlpha;
                device.RenderState.DestinationBlend = Blend.DestinationAlpha;
                device.RenderState.Lighting = false;

                    foreach (Element el in _elem_list_navcam)
                    {
                        if (!el._affiche) continue;

                        device.VertexFormat = CustomVertex.PositionColoredTextured.Format;
                        if (_textured) device.SetTexture(0, el._texture);
                        else device.SetTexture(0, null);

                        device.DrawUserPrimitives(PrimitiveType.TriangleList, el._num_triangle, el.Positions);
                        num_vertex += el._num_vertex;
                        num_triangle += el._num_triangle;
                    }

                          // Clearing only depth between the two lists makes every pancam mesh draw
                          // over the navcam meshes, whatever their depth.
                          device.Clear(ClearFlags.ZBuffer,
                            System.Drawing.Color.Black, 1.0f, 0);

                    foreach (Element el in _elem_list_pancam)
                    {
                        if (!el._affiche) continue;

                        device.VertexFormat = CustomVertex.PositionColoredTextured.Format;
                        if (_textured) device.SetTexture(0, el._texture);
                        else device.SetTexture(0, null);

                        device.DrawUserPrimitives(PrimitiveType.TriangleList, el._num_triangle, el.Positions);
                        num_vertex += el._num_vertex;
                        num_triangle += el._num_triangle;
                    }

                // reference
                if (_view_reference && _vertex_buffer_ref != null)
                {
                    // Same world matrix as the meshes, so the overlays follow the view.
                    Matrix t_worldmatrix = Matrix.Translation(_dep_x, _dep_y, _dep_z) *
                            Matrix.RotationZ(_angle_rot / 180 * (float)Math.PI) *
                            Matrix.RotationYawPitchRoll((_angle_x / 180) * (float)Math.PI, (_angle_y / 180) * (float)Math.PI, 0.0f);
                    // Use the vertex buffer for the triangle
                    // Typically used in most other drawing methods
                    device.VertexFormat = CustomVertex.PositionColored.Format;
                    // The stream source is used only by the per-pose branch below; the
                    // pre-transformed path crosses come from user memory.
                    device.SetStreamSource(0, _vertex_buffer_ref, 0);
                    device.SetTexture(0, null);
                    if (t_positions_path != null)
                    {
                        device.RenderState.AlphaBlendEnable = true;
                       device.Transform.World = t_worldmatrix;
                        // Two vertices per line gives Length / 2 lines, three per pose.
                        device.DrawUserPrimitives(PrimitiveType.LineList, t_positions_path.Length / 2, t_positions_path);
                    }
                    else
                    {
                        foreach (Reference r in _ref_list)
                        {
                            // Each pose's matrix applies before the view matrix, placing the unit
                            // cross at the pose.
                            device.Transform.World = r._transform * t_worldmatrix;
                            // Three lines from the six-vertex cross buffer.
                            device.DrawPrimitives(PrimitiveType.LineList, 0, 3);
                        }
                    }
                }

                // path
                if (_view_path && _vertex_buffer_path != null)
                {
                        // Use the vertex buffer for the triangle
                        // Typically used in most other drawing methods
                        device.Transform.World = Matrix.Translation(_dep_x, _dep_y, _dep_z) *
                                Matrix.RotationZ(_angle_rot / 180 * (float)Math.PI) *
                                Matrix.RotationYawPitchRoll((_angle_x / 180) * (float)Math.PI, (_angle_y / 180) * (float)Math.PI, 0.0f);
                        device.VertexFormat = CustomVertex.PositionColored.Format;
                        device.SetStreamSource(0, _vertex_buffer_path, 0);
                        device.SetTexture(0, null);
                        // A LineStrip through the N points CreatePath put in the buffer (six axis
                        // vertices each in t_positions_path) has N - 1 segments. With a single
                        // reference this draws nothing.
                        device.DrawPrimitives(PrimitiveType.LineStrip, 0, t_positions_path.Length / 6 - 1);
                }
                // grid
                if (_view_grid && _vertex_buffer_grid != null)
                {
                    // Use the vertex buffer for the triangle
                    // Typically used in most other drawing methods
                    device.RenderState.AlphaBlendEnable = true;
                    device.Transform.World = Matrix.Translation(_dep_x, _dep_y, _dep_z) *
                            Matrix.RotationZ(_angle_rot / 180 * (float)Math.PI) *
                            Matrix.RotationYawPitchRoll((_angle_x / 180) * (float)Math.PI, (_angle_y / 180) * (float)Math.PI, 0.0f);
                    device.VertexFormat = CustomVertex.PositionColored.Format;
                    device.SetStreamSource(0, _vertex_buffer_grid, 0);
                    device.SetTexture(0, null);
                    // _line_grid_lenght segments from twice as many vertices.
                    device.DrawPrimitives(PrimitiveType.LineList, 0, _line_grid_lenght);
                }

                // Statistics box in the top-left corner; NoClip lets longer text run past it.
                Rectangle rect = new Rectangle(0, 0, 200, 200);
                statFont.DrawText(null,
                    "Angle X : " + _angle_x +
                    "\nAngle Y : " + _angle_y +
                    "\nAngle rot : " + _angle_rot +
                    "\ndep_x : " + _dep_x +
                    "\ndep_y : " + _dep_y +
                    "\nCos : " + _cos +
                    "\nSin : " + _sin +
                    "\nCam Z : " + _cam_z +
                    "\nTotal Vertex : " + num_vertex +
                    "\nTotal Triangles : " + num_triangle ,
                    rect, DrawTextFormat.NoClip, Color.Cyan);
                // The swap chain's device is the same device passed to InitializeDevice, so this
                // ends the scene begun above.
                FSwapChain.Device.EndScene();
                // Copies the swap chain's full back buffer (clientDim) into the window's current
                // client area; when the two sizes differ, the image is stretched to fit.
                FSwapChain.Device.Present(clientDim, outputRectangle, this.Handle);
            }
            // Forces a full garbage collection after every frame.
            System.GC.Collect();
                
        }

        private void FormMRCDirectXViewXYL_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Releases the swap chain when the form closes; nulling the field also makes OnResize
            // skip its rebuild from then on.
            if (_vertex_buffer != null) _vertex_buffer.Dispose();
            if (FSwapChain != null) FSwapChain.Dispose();
            _vertex_buffer = null;
            FSwapChain = null;
        }
        private void FormMRCDirectXViewXYL_KeyDown(object sender, KeyEventArgs e)
        {
        }
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Sine and cosine are computed before the key is applied, so a rotation made by this
            // keystroke affects pan direction only from the next key.
            _sin = (float)Math.Sin((_angle_rot / 180) * (float)Math.PI);
            _cos = (float)Math.Cos((_angle_rot / 180) * (float)Math.PI);

            // Up: Ctrl rotates about Z by 0.1 degree, Shift pans along the rotated Y direction,
            // and plain Up raises the pitch by one degree.
            if (e.KeyCode == Keys.Up)
                if (e.Control) _angle_rot += 0.1f;
                else
                    if (e.Shift)
                    {
                        // The pan step is 0.2 scaled by camera distance: at the default _cam_z of
                        // −5 it is 0.2, at −10 it is 0.4.
                        _dep_x -= (float)(_sin * 0.2 * Math.Abs(_cam_z / 5.0f));
                        _dep_y -= (float)(_cos * 0.2 * Math.Abs(_cam_z / 5.0f));
                    }
                    else _angle_y++;
            if (e.KeyCode == Keys.Down)
                if (e.Control) _angle_rot -= 0.1f;
                else
                    if (e.Shift)
                    {
                        _dep_x += (float)(_sin * 0.2 * Math.Abs(_cam_z / 5.0f));
                        _dep_y += (float)(_cos * 0.2 * Math.Abs(_cam_z / 5.0f));
                    }
                    else _angle_y--;

            // Left and Right: Shift pans perpendicular to the Up/Down pan, otherwise they rotate
            // about Z by one degree. The factor -_cam_z / 5 equals the absolute value used above
            // while the camera stays on the negative side.
            if (e.KeyCode == Keys.Left)
                if (e.Shift)
                {
                    _dep_x -= (float)(_cos * 0.2 * (-_cam_z / 5.0f));
                    _dep_y += (float)(_sin * 0.2 * (-_cam_z / 5.0f));
                }
                else _angle_rot++;
            if (e.KeyCode == Keys.Right)
                if (e.Shift)
                {
                    _dep_x += (float)(_cos * 0.2 * (-_cam_z / 5.0f));
                    _dep_y -= (float)(_sin * 0.2 * (-_cam_z / 5.0f));
                }
                else _angle_rot--;
            // Insert and Delete shift the scene's Y offset; F7/F8 move the camera up or down, and
            // F5/F6 move it along Z.
            if (e.KeyCode == Keys.Insert) _dep_y += 0.1f;
            if (e.KeyCode == Keys.Delete) _dep_y -= 0.1f;
            if (e.KeyCode == Keys.F12) _textured = !_textured;
            if (e.KeyCode == Keys.F7) _cam_y += 0.1f;
            if (e.KeyCode == Keys.F8) _cam_y -= 0.1f;
            if (e.KeyCode == Keys.F5) _cam_z += 0.1f;
            if (e.KeyCode == Keys.F6) _cam_z -= 0.1f;
            // F4 cycles 0, 1, 2, 0.
            if (e.KeyCode == Keys.F4) { _view_mode++;  _view_mode %= 3; }

            // Every key, handled or not, requests a repaint.
            this.Invalidate();
        }
        #endregion

        #region Callbacks to Handle Display changes
        
        // Here are called various callback functions that allow us to recreate

        // the objects needed to render the terrain

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Skipped until InitializeDevice has created the swap chain.
            if (FSwapChain != null)
            {
                // The viewport follows the new client size while keeping the device's current
                // depth range.
                Viewport AviewPort = new Viewport();
                AviewPort.Width = this.ClientSize.Width;
                AviewPort.Height = this.ClientSize.Height;
                AviewPort.MaxZ = device.Viewport.MaxZ;
                AviewPort.MinZ = device.Viewport.MinZ;
                device.Viewport = AviewPort;

                //dispose the current swapchain, and reset it, first

                FSwapChain.Dispose();

                //get all the present parameters from my app
                PresentParameters pres_param = new PresentParameters();

                pres_param.Windowed = true;
                //select the swap effect
                pres_param.SwapEffect = SwapEffect.Discard;
                //setup the flags
                pres_param.PresentFlag = PresentFlag.None;
                //set desired depth stencil format
                pres_param.AutoDepthStencilFormat = DepthFormat.D16;
                pres_param.EnableAutoDepthStencil = true;
                pres_param.BackBufferHeight = this.ClientSize.Height;
                pres_param.BackBufferWidth = this.ClientSize.Width;

                // The chain is rebuilt at the new client size, so Present no longer stretches an
                // old back buffer.
                FSwapChain = new SwapChain(device, pres_param);
                // cull mode
                device.RenderState.CullMode = Cull.None;
                // fill mode
                device.RenderState.FillMode = Microsoft.DirectX.Direct3D.FillMode.Solid;
            }
            this.Invalidate();
        }
        #endregion
        /// <summary>
        /// Adds each stored rover pose as a reference (FormMRCXYL, FormMRCViewRawPath, FormMRC3DSite).
        /// </summary>
        public void AddReferences(MarsRoverCenterLibrary.Data.MarsRoverDatabaseDataSet.RAW_LOCATIONDataTable locations)
        {
            // Each row supplies position and orientation as text, and all seven values become one
            // pose. CreatePath must run afterwards for them to appear as a path.
            foreach (MarsRoverCenterLibrary.Data.MarsRoverDatabaseDataSet.RAW_LOCATIONRow location in locations.Rows)
            {
                // The stored values use a dot as decimal mark; swapping it for the current
                // culture's separator lets float.Parse, which reads with the current culture,
                // accept them. Example: under a comma culture "1.25" becomes "1,25" and parses as
                // 1.25. The quaternion is passed on in the order s, v1, v2, v3.
                AddReference(float.Parse(location.offset_x.Replace(".", System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator)), float.Parse(location.offset_y.Replace(".", System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator)), float.Parse(location.offset_z.Replace(".", System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator)), float.Parse(location.orientation_s.Replace(".", System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator)), float.Parse(location.orientation_v1.Replace(".", System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator)), float.Parse(location.orientation_v2.Replace(".", System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator)), float.Parse(location.orientation_v3.Replace(".", System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator)));
            }
        }
        /// <summary>
        /// Add a reference
        /// </summary>
        /// <param name="p_dep_x"></param>
        /// <param name="p_dep_y"></param>
        /// <param name="p_dep_z"></param>
        public void AddReference(float p_dep_x, float p_dep_y, float p_dep_z)
        {
            // A translation-only pose, drawn with axes parallel to the world axes.
            _ref_list.Add(new Reference(p_dep_x, p_dep_y, p_dep_z));
        }
        /// <summary>
        /// Add a reference
        /// </summary>
        /// <param name="p_dep_x"></param>
        /// <param name="p_dep_y"></param>
        /// <param name="p_dep_z"></param>
        /// <param name="p_q_s"></param>
        /// <param name="p_q_v1"></param>
        /// <param name="p_q_v2"></param>
        /// <param name="p_q_v3"></param>
        public void AddReference(float p_dep_x, float p_dep_y, float p_dep_z, float p_q_s, float p_q_v1, float p_q_v2, float p_q_v3)
        {
            _ref_list.Add(new Reference(p_dep_x, p_dep_y, p_dep_z, p_q_s, p_q_v1, p_q_v2, p_q_v3));
        }

        private void listView1_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // Tag holds the Element attached in CreateMesh.
            Element t_e = (Element)e.Item.Tag;
            t_e._affiche = e.Item.Checked;
            this.Invalidate();
            // Focus returns to the hidden text box so the arrow keys keep working after clicking
            // the list.
            textBox1.Focus();
        }

        private void FormMRCDirectXViewXYL_MouseDown(object sender, MouseEventArgs e)
        {
            // Raised through base.OnMouseDown, so it runs after the drag snapshot is taken.
            textBox1.Focus();
        }

        private void FormMRCDirectXViewXYL_Load(object sender, EventArgs e)
        {

        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Stores the press point and current view so OnMouseMove can apply each drag relative
            // to where it began.
            _point_ref = e.Location;
            _dep_x_ref = _dep_x; _dep_y_ref = _dep_y; _dep_z_ref = _dep_z;
            _rotation_y_ref = _angle_y; _rotation_z_ref = _angle_rot;
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
        }
        protected override void OnMouseMove(MouseEventArgs e)
        {
            // Left alone (exact match) pans, while a drag with the middle button, alone or with
            // others, rotates.
            if (e.Button == MouseButtons.Left)
            {
                _sin = (float)Math.Sin(_angle_rot * _const_deg_to_rad);
                _cos = (float)Math.Cos(_angle_rot * _const_deg_to_rad);

                // The pan is 0.03 units per pixel, turned by _angle_rot so screen directions
                // follow the rotated scene. Example: with _angle_rot 0, a drag 100 pixels up adds
                // 3 to _dep_y.
                _dep_x = _dep_x_ref + (float)(_sin * (0.03 * (_point_ref.Y - e.Location.Y)));
                _dep_y = _dep_y_ref + (float)(_cos * (0.03 * (_point_ref.Y - e.Location.Y)));

                _dep_x += (float)(_cos * (0.03 * (_point_ref.X - e.Location.X)));
                _dep_y -= (float)(_sin * (0.03 * (_point_ref.X - e.Location.X)));

                this.Invalidate();
            }
            else if ((e.Button & MouseButtons.Middle) != 0)
            {
                // Rotation is 0.25 degree per pixel: dragging 40 pixels left adds 10 degrees to
                // _angle_rot, and dragging up raises _angle_y.
                _angle_y = _rotation_y_ref + (float)((0.25) * (_point_ref.Y - e.Location.Y));
                _angle_rot = _rotation_z_ref + (float)((0.25) * (_point_ref.X - e.Location.X));

                this.Invalidate();
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            // Delta / 20 is integer division done first, so one standard 120 notch gives 6 × 0.1 =
            // 0.6. Wheel forward raises _cam_z toward zero, moving the camera closer; deltas
            // smaller than 20 in size change nothing.
            _cam_z += (e.Delta / 20) * 0.1f;
            this.Invalidate();
        }

        private void viewPathToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Hides or shows the pose line strip.
            _view_path = !_view_path;
            this.Invalidate();
        }

        private void viewReferenceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Hides or shows the axis crosses.
            _view_reference = !_view_reference;
            this.Invalidate();
        }

        private void viewGridToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Hides or shows the grid.
            _view_grid = !_view_grid;
            this.Invalidate();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes only the designer container; the swap chain is released in the FormClosed
            // handler.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout: the list view is anchored to the right edge so it stays beside the 3D
        /// area on resize, KeyPreview lets the form see keys before child controls, and the context
        /// menu holds the three overlay toggles.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.listView1 = new System.Windows.Forms.ListView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.viewPathToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewReferenceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewGridToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(-16, 12);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(11, 20);
            this.textBox1.TabIndex = 0;
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            // 
            // listView1
            // 
            this.listView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.listView1.CheckBoxes = true;
            this.listView1.Location = new System.Drawing.Point(457, 0);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(175, 446);
            this.listView1.TabIndex = 1;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.List;
            this.listView1.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listView1_ItemChecked);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewPathToolStripMenuItem,
            this.viewReferenceToolStripMenuItem,
            this.viewGridToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(161, 92);
            // 
            // viewPathToolStripMenuItem
            // 
            this.viewPathToolStripMenuItem.Name = "viewPathToolStripMenuItem";
            this.viewPathToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.viewPathToolStripMenuItem.Text = "View Path";
            this.viewPathToolStripMenuItem.Click += new System.EventHandler(this.viewPathToolStripMenuItem_Click);
            // 
            // viewReferenceToolStripMenuItem
            // 
            this.viewReferenceToolStripMenuItem.Name = "viewReferenceToolStripMenuItem";
            this.viewReferenceToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.viewReferenceToolStripMenuItem.Text = "View Reference";
            this.viewReferenceToolStripMenuItem.Click += new System.EventHandler(this.viewReferenceToolStripMenuItem_Click);
            // 
            // viewGridToolStripMenuItem
            // 
            this.viewGridToolStripMenuItem.Name = "viewGridToolStripMenuItem";
            this.viewGridToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.viewGridToolStripMenuItem.Text = "View Grid";
            this.viewGridToolStripMenuItem.Click += new System.EventHandler(this.viewGridToolStripMenuItem_Click);
            // 
            // FormMRCDirectXViewXYL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(632, 446);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.textBox1);
            this.KeyPreview = true;
            this.Name = "FormMRCDirectXViewXYL";
            this.Text = "FormMRCDirectXViewXYL";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMRCDirectXViewXYL_FormClosed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormMRCDirectXViewXYL_KeyDown);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FormMRCDirectXViewXYL_MouseDown);
            this.Load += new System.EventHandler(this.FormMRCDirectXViewXYL_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}

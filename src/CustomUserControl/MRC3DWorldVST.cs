/*
 * Turns a mesh with several levels of detail into a flat triangle list and draws it with Direct3D,
 * optionally textured. AddVST must run before the first Render, because it builds the vertex array
 * that Render draws. Render orients the mesh by the inverse of the stored quaternion, then applies
 * the user's pan and rotation. The mouse handlers snapshot state on button down and drive it
 * during drags. The wheel moves the camera, F9 cycles the detail level and F4 cycles the fill
 * mode.
 */
using System;
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;
using System.Drawing;
using MarsRoverCenterLibrary.Tools;
using static MarsRoverCenterLibrary.Tools.MRCVST;

namespace MarsRoverCenterLibrary.CustomUserControl
{
    class MRC3DWorldVST : MRC3DWorld
    {
        /// <summary>
        /// Mesh whose _vst_lod array holds the detail levels that ActiveVertex and F9 index into.
        /// </summary>
        private VSTMesh _vst = null;
        /// <summary>
        /// Fill mode: 0 solid, 1 wireframe, 2 points; F4 cycles through these three.
        /// </summary>
        private int _render_mode = 0;
        private int _selected_lod = 0;
        /// <summary>
        /// Three entries per triangle of the active detail level, rebuilt by ActiveVertex and drawn
        /// by Render.
        /// </summary>
        private CustomVertex.PositionColoredTextured[] _vertex = null;
        private Texture _texture = null;

        /// <summary>
        /// Rotation angles in degrees, converted to radians in Render; the _dep fields are the pan
        /// applied after the mesh orientation.
        /// </summary>
        private float _rotation_x = 0;
        private float _rotation_y = 0;
        private float _rotation_z = 0;
        private float _dep_x = 0;
        private float _dep_y = 0;
        private float _dep_z = 0;
        /// <summary>
        /// Camera z position; the camera looks at the origin from here, starting 30 units down the
        /// negative z axis.
        /// </summary>
        private float _cam_z = -30;

        /// <summary>
        /// Orientation quaternion, as scalar plus vector parts, and offsets, all set by AddVST.
        /// </summary>
        private float _orientation_s = 0;
        private float _orientation_v1 = 0;
        private float _orientation_v2 = 0;
        private float _orientation_v3 = 0;
        private float _offset_x = 0;
        private float _offset_y = 0;
        private float _offset_z = 0;

        /// <summary>
        /// Sine and cosine of _rotation_z, used to turn a left-drag into a pan along the rotated
        /// axes.
        /// </summary>
        private float _cos = 0;
        private float _sin = 0;

        /// <summary>
        /// Pan and rotation captured at mouse down, so that each drag move is measured from the
        /// drag start rather than added up across move events.
        /// </summary>
        private float _dep_x_ref = 0;
        private float _dep_y_ref = 0;
        private float _dep_z_ref = 0;
        private float _rotation_x_ref = 0;
        private float _rotation_y_ref = 0;
        private float _rotation_z_ref = 0;

        private Point _point_ref = new Point();

        public void AddVST(VSTMesh p_vst, string p_filename_texture, float p_orientation_s, float p_orientation_v1, float p_orientation_v2, float p_orientation_v3, float p_offset_x, float p_offset_y, float p_offset_z)
        {
            _vst = p_vst;

            _orientation_s = p_orientation_s;
            _orientation_v1 = p_orientation_v1;
            _orientation_v2 = p_orientation_v2;
            _orientation_v3 = p_orientation_v3;

            _offset_x = p_offset_x;
            _offset_y = p_offset_y;
            _offset_z = p_offset_z;

            // An empty texture name draws the mesh untextured; the previous texture is released
            // once the new one is in place.
            Texture t_previous = _texture;
            if (p_filename_texture.Length > 0)
            {
                _texture = LoadTexture(MRCImageLoader.LoadImage(p_filename_texture));
            }
            else
            {
                _texture = null;
            }
            if (t_previous != null) t_previous.Dispose();
            // Rebuilds vertices at the current detail level, so the new mesh appears at the same
            // level; this throws if the mesh has fewer levels.
            ActiveVertex(_selected_lod);
        }

        public void ActiveVertex(int t_num)
        {
            if (t_num >= _vst._vst_lod.Length)
            {
                throw (new Exception(""));
            }

            VSTTriangle[] t_triangles = _vst._vst_lod[t_num]._triangles;

            // Triangle i occupies entries 3i, 3i+1 and 3i+2 of the list.
            _vertex = new CustomVertex.PositionColoredTextured[t_triangles.Length * 3];

            for (int t_i = 0; t_i < t_triangles.Length; t_i++)
            {
                // Y and z are negated to flip mesh coordinates into this scene's axes, e.g. (1, 2,
                // 3) becomes (1, -2, -3); colour is opaque white.
                _vertex[t_i * 3 + 0].Position = new Vector3(t_triangles[t_i]._vertex_0._x, -t_triangles[t_i]._vertex_0._y, -t_triangles[t_i]._vertex_0._z);
                _vertex[t_i * 3 + 0].Color = Color.FromArgb(255, 255, 255, 255).ToArgb();
                _vertex[t_i * 3 + 0].Tu = t_triangles[t_i]._vertex_0._tu;
                _vertex[t_i * 3 + 0].Tv = t_triangles[t_i]._vertex_0._tv;

                _vertex[t_i * 3 + 1].Position = new Vector3(t_triangles[t_i]._vertex_1._x, -t_triangles[t_i]._vertex_1._y, -t_triangles[t_i]._vertex_1._z);
                _vertex[t_i * 3 + 1].Color = Color.FromArgb(255, 255, 255, 255).ToArgb();
                _vertex[t_i * 3 + 1].Tu = t_triangles[t_i]._vertex_1._tu;
                _vertex[t_i * 3 + 1].Tv = t_triangles[t_i]._vertex_1._tv;

                _vertex[t_i * 3 + 2].Position = new Vector3(t_triangles[t_i]._vertex_2._x, -t_triangles[t_i]._vertex_2._y, -t_triangles[t_i]._vertex_2._z);
                _vertex[t_i * 3 + 2].Color = Color.FromArgb(255, 255, 255, 255).ToArgb();
                _vertex[t_i * 3 + 2].Tu = t_triangles[t_i]._vertex_2._tu;
                _vertex[t_i * 3 + 2].Tv = t_triangles[t_i]._vertex_2._tv;
            }
        }

        protected override void Render()
        {
            base.Render();

            // Projection and view are reset every frame, so the aspect ratio follows the control
            // size and the wheel zoom takes effect.
            CameraPositioning();

            switch (_render_mode)
            {
                case 0:
                    _device3d.RenderState.FillMode = FillMode.Solid;
                    break;

                case 1:
                    _device3d.RenderState.FillMode = FillMode.WireFrame;
                    break;

                case 2:
                    _device3d.RenderState.FillMode = FillMode.Point;
                    break;

                default:
                    _device3d.RenderState.FillMode = FillMode.Solid;
                    break;
            }


            // The Quaternion constructor takes (x, y, z, w), so the scalar part goes last; the
            // inverse is used to orient the mesh.
            Matrix t_matrix_rotation = Matrix.RotationQuaternion(new Quaternion(_orientation_v1, _orientation_v2, _orientation_v3, _orientation_s));

            t_matrix_rotation.Invert();

            // With Direct3D's row vectors the factors apply left to right: undo the orientation,
            // pan, rotate about Z, then yaw by _rotation_x and pitch by _rotation_y; 90 degrees
            // becomes PI/2.
            _device3d.Transform.World = t_matrix_rotation * Matrix.Translation(_dep_x, _dep_y, _dep_z) *
                Matrix.RotationZ((float)(_rotation_z / 180f * Math.PI)) * Matrix.RotationYawPitchRoll(
                (float)(_rotation_x / 180f * Math.PI),
                (float)(_rotation_y / 180f * Math.PI), 0.0f);

            _device3d.SetTexture(0, null);
            _device3d.Clear(ClearFlags.Target | ClearFlags.ZBuffer, backgroundColor, 1.0f, 0);
            _device3d.BeginScene();

            _device3d.SetTexture(0, _texture);
            _device3d.VertexFormat = CustomVertex.PositionColoredTextured.Format;
            // Primitive count is vertices divided by three, since the list holds whole triangles.
            _device3d.DrawUserPrimitives(PrimitiveType.TriangleList, _vertex.Length / 3, _vertex);

            DrawCrossHairs();

            _device3d.EndScene();
        }

        internal void CameraPositioning()
        {
            float t_aspectratio = (float)Width / (float)Height;

            // 45 degree field of view with near plane 1 and far plane 1000; the view looks from
            // (0, 0, _cam_z) at the origin with y up.
            _device3d.Transform.Projection = Matrix.PerspectiveFovRH((float)(Math.PI / 4.0), t_aspectratio, 1.0f, 1000.0f);

            _device3d.Transform.View = Matrix.LookAtRH(new Vector3(0.0f, 0.0f, _cam_z), new Vector3(0.0f, 0.0f, 0.0f), new Vector3(0.0f, 1.0f, 0.0f));
        }

        protected override bool HandleKeyDown(System.Windows.Forms.KeyEventArgs e)
        {
            // A key already handled elsewhere is reported as handled without acting on it.
            if(e.Handled)
            {
                return true;
            }

            switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.F9:
                    // Wraps around; with three levels, level 2 goes back to 0.
                    _selected_lod = ((_selected_lod + 1) % (_vst._vst_lod.Length));
                    ActiveVertex(_selected_lod);
                    return true;
                case System.Windows.Forms.Keys.F4:
                    _render_mode = ((_render_mode + 1) % 3);
                    return true;
            }

            // Other keys are left for the caller.
            return false;
        }

        protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
        {
            _point_ref = e.Location;
            _dep_x_ref = _dep_x;
            _dep_y_ref = _dep_y;
            _dep_z_ref = _dep_z;
            _rotation_x_ref = _rotation_x;
            _rotation_y_ref = _rotation_y;
            _rotation_z_ref = _rotation_z;
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(System.Windows.Forms.MouseEventArgs e)
        {
            base.OnMouseUp(e);
        }

        protected override void OnMouseMove(System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                _sin = (float)Math.Sin(_rotation_z * _const_deg_to_rad);
                _cos = (float)Math.Cos(_rotation_z * _const_deg_to_rad);


                // Pan is 0.03 units per pixel, rotated by _rotation_z; at zero rotation, dragging
                // up 10 pixels adds 0.3 to _dep_y and dragging left 10 pixels adds 0.3 to _dep_x.
                _dep_x = _dep_x_ref + _sin * (0.03f * (_point_ref.Y - e.Location.Y));
                _dep_y = _dep_y_ref + _cos * (0.03f * (_point_ref.Y - e.Location.Y));
                _dep_x = _dep_x + _cos * (0.03f * (_point_ref.X - e.Location.X));
                _dep_y = _dep_y - _sin * (0.03f * (_point_ref.X - e.Location.X));

                this.Invalidate();
            }
            else if ((e.Button & System.Windows.Forms.MouseButtons.Right) != 0)
            {
                _rotation_y = _rotation_y_ref + 0.25f * (_point_ref.Y - e.Location.Y);
                _rotation_z = _rotation_z_ref + 0.25f * (_point_ref.X - e.Location.X);
                this.Invalidate();
            }

            base.OnMouseMove(e);
        }

        protected override void OnMouseWheel(System.Windows.Forms.MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            // Integer division first: a Delta of 120 gives 6 and moves the camera by 0.6, and
            // magnitudes under 20 give zero.
            _cam_z += ((e.Delta / 20) * 0.1f);
            this.Invalidate();
        }
    }
}

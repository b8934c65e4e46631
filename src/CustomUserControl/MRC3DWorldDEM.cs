/*
 * Renders a terrain grid built from an elevation map and textured with a loaded bitmap, plus a
 * rover path drawn from a list of poses, inside a Direct3D view control derived from MRC3DWorld.
 * CreateGrid fills the terrain vertex array. AddReference calls collect poses, which CreatePath
 * then turns into a line strip and one axis triad per pose, so CreatePath must follow the
 * AddReference calls it should include. Render draws whichever arrays exist, so it can run before
 * either is built. The keyboard and mouse handlers only change shared pan, rotation, zoom,
 * path-offset and display fields, which Render and CameraPositioning read on the next draw.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;

namespace MarsRoverCenterLibrary.CustomUserControl
{
    class MRC3DWorldDEM : MRC3DWorld
    {
        /// <summary>
        /// One rover pose: its position, which feeds the path line, and a world matrix that places
        /// a unit axis triad at that pose.
        /// </summary>
        private class Reference
        {
            public float _dep_x = 0.0f;
            public float _dep_y = 0.0f;
            public float _dep_z = 0.0f;

            public Matrix _quaternion = Matrix.Identity;
            public Matrix _translation = Matrix.Identity;
            public Matrix _transform = Matrix.Identity;

            /// <summary>
            /// Position-only pose: with no rotation, the transform is just the translation.
            /// </summary>
            public Reference(float p_dep_x, float p_dep_y, float p_dep_z) {
                _dep_x = p_dep_x;
                _dep_y = p_dep_y;
                _dep_z = p_dep_z;
                _translation = _transform = Matrix.Translation(p_dep_x, p_dep_y, p_dep_z);
            }

            /// <summary>
            /// The scalar part p_q_s goes in the Quaternion's W slot and the three vector parts go
            /// in X, Y and Z; the quaternion is then turned into a rotation matrix.
            /// </summary>
            public Reference(float p_dep_x, float p_dep_y, float p_dep_z, float p_q_s, float p_q_v1, float p_q_v2, float p_q_v3)
            {
                _dep_x = p_dep_x;
                _dep_y = p_dep_y;
                _dep_z = p_dep_z;
                _quaternion = Matrix.RotationQuaternion(new Quaternion(p_q_v1, p_q_v2, p_q_v3, p_q_s));
                _translation = Matrix.Translation(p_dep_x, p_dep_y, p_dep_z);
                // With Direct3D's row-vector convention, points are rotated by the quaternion
                // first and then moved to the position, so the axes turn about the pose's own
                // origin.
                _transform = _quaternion * _translation;
            }
        }


        /// <summary>
        /// The terrain as a flat triangle list with three vertices per triangle; it is null until
        /// CreateGrid runs, and Render skips the terrain while it is null.
        /// </summary>
        private CustomVertex.PositionNormalTextured[] _position;
        private Texture _texture;

        /// <summary>
        /// Six vertices per pose (three line pairs) for the axis triads, built by CreatePath
        /// together with the line strip below.
        /// </summary>
        private CustomVertex.PositionColored[] t_positions_path;
        private CustomVertex.PositionColored[] t_positions_path_line;

        /// <summary>
        /// Poses in the order they were added; CreatePath keeps that order for the path line.
        /// </summary>
        private List<Reference> _ref_list = new List<Reference>();


        /// <summary>
        /// Angles in degrees, converted to radians in Render: _rotation_x feeds the yaw,
        /// _rotation_y the pitch and _rotation_z the turn about Z.
        /// </summary>
        private float _rotation_x = 0;
        private float _rotation_y = 0;
        private float _rotation_z = 0;

        /// <summary>
        /// Pan offsets, applied to the terrain and the path before any rotation.
        /// </summary>
        private float _dep_x = 0;
        private float _dep_y = 0;
        private float _dep_z = 0;

        /// <summary>
        /// Camera position on Z; the camera sits at (0, 0, _cam_z) looking at the origin, and the
        /// mouse wheel moves it.
        /// </summary>
        private float _cam_z = -30.0f;

        private float _cos = 0;
        private float _sin = 0;

        /// <summary>
        /// The path is drawn at 1 / _scale_path of its stored size, so 110 gives a factor of about
        /// 0.0091; the value must stay nonzero.
        /// </summary>
        private float _scale_path = 110;
        private float _dep_x_path = 15.0f;
        private float _dep_y_path = 23.0f;
        private float _dep_z_path = -1.2f;

        /// <summary>
        /// 0 is solid, 1 wireframe, 2 points, and anything else solid.
        /// </summary>
        private int _render_mode = 0;
        private bool _show_crosshair = true;

        /// <summary>
        /// Builds the terrain vertices from a heightmap indexed [x, y], subsampling it so the mesh
        /// stays at or under 30000 triangles. Each kept cell becomes two triangles with the map
        /// value as Z and a grid spacing of 0.5 units, and the texture is stretched across the
        /// whole grid.
        /// </summary>
        public void CreateGrid(double[,] p_elevation_map)
        {
            const int mult_size = 3;
            int t_width = p_elevation_map.GetLength(0);
            int t_height = p_elevation_map.GetLength(1);
            int t_count = 0;
            int t_factor = 0;
            // t_count is the triangle count, two per cell of the subsampled grid, and the factor
            // grows by one until it fits. For a 256x256 map, factor 1 gives 255*2*255 = 130050,
            // factor 2 gives 127*2*127 = 32258 and factor 3 gives 84*2*84 = 14112, so every third
            // sample is used.
            do
            {
                t_factor++;
                t_width = p_elevation_map.GetLength(0) / t_factor;
                t_height = p_elevation_map.GetLength(1) / t_factor;
                t_count = (t_width - 1) * 2 * (t_height - 1);
            } while (t_count > 30000);
            // Three vertices per triangle, so 14112 triangles need 42336 vertices; the loops below
            // write exactly that many.
            _position = new CustomVertex.PositionNormalTextured[t_count * mult_size];
            float t_incr_x = 0.5f;
            float t_incr_y = 0.5f;
            float t_pos_x = 0;
            float t_pos_y = 0;
            int index_position = 0;
            float t_tex_x = 0;
            float t_tex_y = 0;
            // Texture coordinates advance by 1/t_width and 1/t_height per cell, matching the
            // subsampled size.
            float t_decr_x = 1.0f / t_width;
            float t_decr_y = 1.0f / t_height;
            float t_tu = 0;
            float t_tv = 0;
            // Sample indices (x+1)*t_factor stay below the map size because x stops at t_width-2
            // and t_width is the map size divided by the factor.
            for (int x = 0; x < t_width - 1; x++)
            {
                t_pos_y = 0;
                t_tv = 0;
                // Each cell emits six vertices: first the triangle (x,y), (x+1,y), (x,y+1), then
                // (x+1,y), (x+1,y+1), (x,y+1), with the two sharing the diagonal.
                for (int y = 0; y < t_height - 1; y++)
                {
                    //   _ _
                    //  |_|_|
                    //  |_|_| 

                    _position[index_position].Position = new Vector3(t_pos_x, t_pos_y, (float)p_elevation_map[x * t_factor, y * t_factor]);
                    //   _
                    //  |_|_|
                    //  |_|_| 
                    _position[index_position].Tu = t_tex_x;
                    _position[index_position].Tv = t_tv;
                    // Every normal points straight up along +Z regardless of slope.
                    _position[index_position].Normal = new Vector3(0, 0, 1);
                    index_position++;
                    //  | _|
                    //  | _| 
                    _position[index_position].Position = new Vector3(t_pos_x + t_incr_x, t_pos_y, (float)p_elevation_map[(x + 1) * t_factor, y * t_factor]);



                    _position[index_position].Tu = t_tex_x + t_decr_x;
                    _position[index_position].Tv = t_tv;
                    _position[index_position].Normal = new Vector3(0, 0, 1);
                    index_position++;
                    //   _
                    //  |_|_|
                    //    _| 
                    _position[index_position].Position = new Vector3(t_pos_x, t_pos_y + t_incr_y, (float)p_elevation_map[x * t_factor, (y + 1) * t_factor]);

                    _position[index_position].Tu = t_tex_x;
                    _position[index_position].Tv = t_tv + t_decr_y;
                    _position[index_position].Normal = new Vector3(0, 0, 1);
                    index_position++;
                    //  | _|
                    //  | _|

                    _position[index_position].Position = new Vector3(t_pos_x + t_incr_x, t_pos_y, (float)p_elevation_map[(x + 1) * t_factor, y * t_factor]);


                    _position[index_position].Tu = t_tex_x + t_decr_x;
                    _position[index_position].Tv = t_tv;
                    _position[index_position].Normal = new Vector3(0, 0, 1);
                    index_position++;
                    //    _ _ 
                    //   |_|_|
                    //   |_|_| 

                    _position[index_position].Position = new Vector3(t_pos_x + t_incr_x, t_pos_y + t_incr_y, (float)p_elevation_map[(x + 1) * t_factor, (y + 1) * t_factor]);


                    _position[index_position].Tu = t_tex_x + t_decr_x;
                    _position[index_position].Tv = t_tv + t_decr_y;
                    _position[index_position].Normal = new Vector3(0, 0, 1);
                    index_position++;
                    //    _ _ 
                    //   |_|_|
                    //   |_|_| 
                    _position[index_position].Position = new Vector3(t_pos_x, t_pos_y + t_incr_y, (float)p_elevation_map[x * t_factor, (y + 1) * t_factor]);


                    _position[index_position].Tu = t_tex_x;
                    _position[index_position].Tv = t_tv + t_decr_y;
                    _position[index_position].Normal = new Vector3(0, 0, 1);
                    index_position++;

                    // Position and texture coordinate advance together, one cell per step.
                    t_pos_y += t_incr_y;
                    t_tv += t_decr_y;
                }
                t_pos_x += t_incr_x;
                t_tex_x += t_decr_x;
            }
        }

        /// <summary>
        /// Adds a pose with a position only; call this before CreatePath, which reads the whole
        /// list.
        /// </summary>
        public void AddReference(float p_dep_x, float p_dep_y, float p_dep_z)
        {
            _ref_list.Add(new Reference(p_dep_x, p_dep_y, p_dep_z));
        }

        /// <summary>
        /// Adds a pose with a position and a rotation given as the scalar part followed by the
        /// vector parts.
        /// </summary>
        public void AddReference(float p_dep_x, float p_dep_y, float p_dep_z, float p_q_s, float p_q_v1, float p_q_v2, float p_q_v3)
        {
            _ref_list.Add(new Reference(p_dep_x, p_dep_y, p_dep_z, p_q_s, p_q_v1, p_q_v2, p_q_v3));
        }

        /// <summary>
        /// Builds a white line strip through the pose positions. For each pose it also builds three
        /// lines from the pose origin to the transformed unit X, Y and Z points, coloured red,
        /// green and blue with alpha 150.
        /// </summary>
        public void CreatePath()
        {
            // With no poses, both arrays keep what they held before: null on a first call, so
            // Render skips the path.
            if (_ref_list.Count == 0) return;
            t_positions_path_line = new CustomVertex.PositionColored[_ref_list.Count];
            int t_index = 0;
            foreach (Reference t_ref in _ref_list)
            {
                t_positions_path_line[t_index].X = t_ref._dep_x;
                t_positions_path_line[t_index].Y = t_ref._dep_y;
                t_positions_path_line[t_index].Z = t_ref._dep_z;
                t_positions_path_line[t_index].Color = Color.White.ToArgb();
                t_index++;
            }
            // Vertices 6k, 6k+2 and 6k+4 are the pose origin and 6k+1, 6k+3 and 6k+5 are the axis
            // tips, so the LineList pairs them into three segments per pose.
            t_positions_path = new CustomVertex.PositionColored[_ref_list.Count * 6];
            for (int t_counter = 0; t_counter < _ref_list.Count; t_counter++)
            {
                Reference t_ref = _ref_list[t_counter];
                Vector3 t_pos;

                t_pos = new Vector3(0, 0, 0);
                t_pos.TransformCoordinate(t_ref._transform);
                t_positions_path[t_counter * 6 + 0].Position = t_pos;
                t_positions_path[t_counter * 6 + 0].Color = Color.FromArgb(150, 255, 255, 255).ToArgb();

                t_pos = new Vector3(1, 0, 0);
                t_pos.TransformCoordinate(t_ref._transform);
                t_positions_path[t_counter * 6 + 1].Position = t_pos;
                t_positions_path[t_counter * 6 + 1].Color = Color.FromArgb(150, 255, 0, 0).ToArgb();

                t_pos = new Vector3(0, 0, 0);
                t_pos.TransformCoordinate(t_ref._transform);
                t_positions_path[t_counter * 6 + 2].Position = t_pos;
                t_positions_path[t_counter * 6 + 2].Color = Color.FromArgb(150, 255, 255, 255).ToArgb();


                t_pos = new Vector3(0, 1, 0);
                t_pos.TransformCoordinate(t_ref._transform);
                t_positions_path[t_counter * 6 + 3].Position = t_pos;
                t_positions_path[t_counter * 6 + 3].Color = Color.FromArgb(150, 0, 255, 0).ToArgb();

                t_pos = new Vector3(0, 0, 0);
                t_pos.TransformCoordinate(t_ref._transform);
                t_positions_path[t_counter * 6 + 4].Position = t_pos;
                t_positions_path[t_counter * 6 + 4].Color = Color.FromArgb(150, 255, 255, 255).ToArgb();

                t_pos = new Vector3(0, 0, 1);
                t_pos.TransformCoordinate(t_ref._transform);
                t_positions_path[t_counter * 6 + 5].Position = t_pos;
                t_positions_path[t_counter * 6 + 5].Color = Color.FromArgb(150, 0, 0, 255).ToArgb();
            }
        }



        /// <summary>
        /// Keeps the texture from the base loader so Render can bind it to the terrain.
        /// </summary>
        public override Texture LoadTexture(Bitmap p_bitmap)
        {
            _texture = base.LoadTexture(p_bitmap);
            return _texture;
        }

        /// <summary>
        /// Sets the camera, then in one scene draws the terrain, then the path, then the status
        /// text and the crosshair.
        /// </summary>
        protected override void Render()
        {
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
            // Unbinds any texture before clearing; a texture is bound again only for the terrain
            // and is unbound before the coloured lines.
            _device3d.SetTexture(0, null);
            // Clears colour and depth (to the far value 1.0) on every frame.
            _device3d.Clear(ClearFlags.Target | ClearFlags.ZBuffer, backgroundColor, 1.0f, 0);
            _device3d.BeginScene();
            if (_position != null)
            {
                // In row-vector order, vertices are panned first, then turned about Z, then yawed
                // and pitched, with all angles converted from degrees (90 becomes π/2).
                _device3d.Transform.World = Matrix.Translation(_dep_x, _dep_y, _dep_z) * Matrix.RotationZ((float)((_rotation_z / 180.0f) * Math.PI)) * Matrix.RotationYawPitchRoll((float)((_rotation_x / 180.0f) * Math.PI), (float)((_rotation_y / 180.0f) * Math.PI), 0);

                _device3d.SetTexture(0, _texture);
                _device3d.VertexFormat = VertexFormats.PositionNormal | VertexFormats.Texture1;                
                // A triangle list uses three vertices per primitive.
                int t_triangles_number = _position.Length / 3;
                _device3d.DrawUserPrimitives(PrimitiveType.TriangleList, t_triangles_number, _position);
            }
            if (t_positions_path_line != null)
            {
                // The path is scaled down by _scale_path and moved by the _dep_*_path offsets
                // (F7/F8, Alt+arrows, Alt+F11/F12) onto the grid, then follows the terrain's pan
                // and turn; pose axes as a LineList, the path as a LineStrip of N - 1 segments.
                Matrix t_scale = Matrix.Identity;
                t_scale.M11 = t_scale.M22 = t_scale.M33 = 1.0f / _scale_path;
                _device3d.Transform.World = t_scale * Matrix.Translation(_dep_x_path, _dep_y_path, _dep_z_path) * Matrix.Translation(_dep_x, _dep_y, _dep_z) * Matrix.RotationZ((float)((_rotation_z / 180.0f) * Math.PI)) * Matrix.RotationYawPitchRoll((float)((_rotation_x / 180.0f) * Math.PI), (float)((_rotation_y / 180.0f) * Math.PI), 0);
                _device3d.SetTexture(0, null);
                _device3d.VertexFormat = CustomVertex.PositionColored.Format;
                _device3d.DrawUserPrimitives(PrimitiveType.LineList, t_positions_path.Length / 2, t_positions_path);
                _device3d.DrawUserPrimitives(PrimitiveType.LineStrip, t_positions_path_line.Length - 1, t_positions_path_line);
            }
            // The Z rotation readout is drawn unclipped from the top-left corner.
            Rectangle t_rect = new Rectangle(0, 0, 200, 200);
            statFont.DrawText(null, "Rotation Z : " + _rotation_z.ToString(), t_rect, DrawTextFormat.NoClip, Color.Aqua.ToArgb());

            if (_show_crosshair) DrawCrossHairs();

            _device3d.EndScene();
        }

        /// <summary>
        /// Right-handed projection with a 45-degree field of view, an aspect ratio from the
        /// control's current width and height, a near plane at 1 and a far plane at 1000. The view
        /// looks from (0, 0, _cam_z) toward the origin with +Y up.
        /// </summary>
        internal void CameraPositioning()
        {
            float t_ratio = ((float)this.Width / (float)this.Height);
            _device3d.Transform.Projection = Matrix.PerspectiveFovRH((float)(Math.PI / 4.0), t_ratio, 1f, 1000f);
            _device3d.Transform.View = Matrix.LookAtRH(new Vector3(0, 0, _cam_z), new Vector3(0, 0, 0), new Vector3(0, 1, 0));
        }

        /// <summary>
        /// The wheel delta is integer-divided by 20 before scaling, so one standard 120 notch moves
        /// the camera 6 * 0.1 = 0.6 units and a delta under 20 in size moves it not at all. Turning
        /// the wheel forward raises _cam_z from its start at -30 toward the origin.
        /// </summary>
        protected override void  OnMouseWheel(System.Windows.Forms.MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            _cam_z += (e.Delta / 20) * 0.1f;
            Invalidate();
        }

        /// <summary>
        /// Alt+arrows shift the path by 0.1 units in X or Y, and Alt+F11/F12 shift it by 0.2 in Z.
        /// Left increases X and Right decreases it. Returns true for the keys it handles and false
        /// otherwise.
        /// </summary>
        protected override bool HandleKeyDownAlt(System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Handled) return true;
            switch (e.KeyCode)
            {
                case Keys.Up:
                    _dep_y_path += 0.1f;
                    return true;
                case Keys.Down:
                    _dep_y_path -= 0.1f;
                    return true;
                case Keys.Left:
                    _dep_x_path += 0.1f;
                    return true;
                case Keys.Right:
                    _dep_x_path -= 0.1f;
                    return true;
                case Keys.F12:
                    _dep_z_path += 0.2f;
                    return true;
                case Keys.F11:
                    _dep_z_path -= 0.2f;
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Up/Down change the pitch and Left/Right the Z turn, each by one degree; F7/F8 resize the
        /// path and H toggles the crosshair. An event already marked handled counts as handled.
        /// </summary>
        protected override bool HandleKeyDown(System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Handled) return true;
            switch (e.KeyCode)
            {
                case Keys.Up:
                    _rotation_y += 1;
                    return true;
                case Keys.Down:
                    _rotation_y -= 1;
                    return true;
                case Keys.Left:
                    _rotation_z += 1;
                    return true;
                case Keys.Right:
                    _rotation_z -= 1;
                    return true;
                case Keys.F4:
                    // Modulo 2 makes F4 alternate between solid and wireframe only.
                    _render_mode = (_render_mode + 1) % 2;
                    return true;
                case Keys.F8:
                    // A larger _scale_path draws the path smaller, since the path's scale is 1 /
                    // _scale_path.
                    _scale_path++;
                    return true;
                case Keys.F7:
                    _scale_path--;
                    return true;
                case Keys.H:
                    _show_crosshair = !_show_crosshair;
                    return true;
                // F5 and F6 leave the switch and report the key as unhandled.
                case Keys.F5:
                    break;
                case Keys.F6:
                    break;
            }
            return false;
        }

        /// <summary>
        /// Shift+arrows pan by 0.2 units along directions turned by the current Z rotation, so
        /// movement follows the view heading: at 0 degrees Up lowers _dep_y by 0.2, and at 90
        /// degrees it lowers _dep_x by 0.2.
        /// </summary>
        protected override bool HandleKeyDownShift(System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Handled) return true;
            _sin = (float)Math.Sin(_rotation_z * _const_deg_to_rad);
            _cos = (float)Math.Cos(_rotation_z * _const_deg_to_rad);
            switch (e.KeyCode)
            {
                case Keys.Up:
                    _dep_x -= _sin * 0.2f;
                    _dep_y -= _cos * 0.2f;
                    return true;
                case Keys.Down:
                    _dep_x += _sin * 0.2f;
                    _dep_y += _cos * 0.2f;
                    return true;
                case Keys.Left:
                    _dep_x -= _cos * 0.2f;
	                _dep_y += _sin * 0.2f;
                    return true;
                case Keys.Right:
                    _dep_x += _cos * 0.2f;
	                _dep_y -= _sin * 0.2f;
                    return true;
            }
            return false;
        }

        /// <summary>
        /// State captured at mouse press; drags are computed from these values, so movement is
        /// measured from the press point instead of adding up event by event.
        /// </summary>
        private float _dep_x_ref = 0;
        private float _dep_y_ref = 0;
        private float _dep_z_ref = 0;

        private float _rotation_x_ref = 0;
        private float _rotation_y_ref = 0;
        private float _rotation_z_ref = 0;
        private Point _point_ref;
        protected override void OnMouseDown(MouseEventArgs e)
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

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
        }

        /// <summary>
        /// A left drag pans by 0.03 units per pixel of travel, turned by the Z rotation. A right
        /// drag changes the pitch and Z turn by 0.25 degrees per pixel. The pan branch compares for
        /// equality, so it needs the left button alone; left and right held together take the
        /// rotation branch.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _sin = (float)Math.Sin(_rotation_z * _const_deg_to_rad);
                _cos = (float)Math.Cos(_rotation_z * _const_deg_to_rad);

                // At Z rotation 0, dragging 100 pixels up gives _dep_y = _dep_y_ref + 3 and leaves
                // _dep_x at its reference value.
                _dep_x = _dep_x_ref + _sin * (0.03f * (_point_ref.Y - e.Location.Y));
                _dep_y = _dep_y_ref + _cos * (0.03f * (_point_ref.Y - e.Location.Y));

                _dep_x += _cos * (0.03f * (_point_ref.X - e.Location.X));
                _dep_y -= _sin * (0.03f * (_point_ref.X - e.Location.X));

                Invalidate();
            }
            else if ((MouseButtons.Right & e.Button) != 0)
            {
                _rotation_y = _rotation_y_ref + (0.25f * (_point_ref.Y - e.Location.Y));
                _rotation_z = _rotation_z_ref + (0.25f * (_point_ref.X - e.Location.X));

                Invalidate();
            }
            base.OnMouseMove(e);
        }

    }
}

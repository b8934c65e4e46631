/*
 * Direct3D view that, as shown, renders a cleared scene with optional crosshairs, toggled by Alt+H
 * or Shift+H. Render clears colour and depth, then draws between BeginScene and EndScene. Each H
 * handler flips the shared _show_cross_hairs flag and calls Invalidate so that the next paint
 * reflects the change. The nested Element and Reference types hold a textured vertex batch and a
 * placement transform built from a translation and an optional rotation.
 */
using System.Windows.Forms;
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;

using MarsRoverCenterLibrary.Tools;

namespace MarsRoverCenterLibrary.CustomUserControl
{
	/// <summary>
	/// Summary description for MRC3DWorldXYL.
	/// </summary>
	
	// XYL Means X , Y and Luminance
	internal class MRC3DWorldXYL : MRC3DWorld
	{
        private class Element
        {
            public Texture _texture;
            public CustomVertex.PositionColoredTextured[] Positions;
            public int _num_vertex = 0;
            public int _num_triangle = 0;
            public bool _affiche = true;

            public Element(CustomVertex.PositionColoredTextured[] p_position,Texture p_texture , int p_num_vertex , int p_num_triangle)
            {
                _texture = p_texture;
                _num_vertex = p_num_vertex;
                _num_triangle = p_num_triangle;
                Positions = p_position;
            }
        }

        private class Elements : System.Collections.Generic.List<Element>
        {
        }

        private class Reference
        {
            public float _dep_x = 0;
            public float _dep_y = 0;
            public float _dep_z = 0;
            public Matrix _quaternion = Matrix.Identity;
            public Matrix _translation = Matrix.Identity;
            public Matrix _transform = Matrix.Identity;

            public MRCRoverLocation _rover_location;

            public Reference(float p_dep_x , float p_dep_y , float p_dep_z , MRCRoverLocation p_rover_location)
            {
                _dep_x = p_dep_x;
                _dep_y = p_dep_y;
                _dep_z = p_dep_z;
                // Without a rotation the quaternion matrix stays identity, so the full transform
                // equals the translation.
                _translation = _transform = Matrix.Translation(p_dep_x, p_dep_y, p_dep_z);
                _rover_location = p_rover_location;
            }

            public Reference(float p_dep_x, float p_dep_y, float p_dep_z, float p_q_s, float p_q_v1, float p_q_v2, float p_q_v3, MRCRoverLocation p_rover_location)
            {
                _dep_x = p_dep_x;
                _dep_y = p_dep_y;
                _dep_z = p_dep_z;
                // The DirectX Quaternion constructor takes x, y, z, w, so the scalar part p_q_s
                // goes last as w.
                _quaternion = Matrix.RotationQuaternion(new Quaternion(p_q_v1 , p_q_v2 , p_q_v3 , p_q_s) );
                _translation = Matrix.Translation(p_dep_x, p_dep_y, p_dep_z);
                // With DirectX row vectors, rotation times translation rotates a point first and
                // then moves it by the offset.
                _transform = _quaternion * _translation;
            }
        }

        private class References : System.Collections.Generic.List<Reference>
        {
            public CustomVertex.PositionColoredTextured[] GetPath()
            {
                return null;
            }

            public CustomVertex.PositionColoredTextured[] GetReferencesMesh()
            {
                return null;
            }
        }

        private References _reference = new References();
        private bool _show_cross_hairs = true;

		public MRC3DWorldXYL (): base()
		{
		}

		protected override void Render()
		{
			// Clearing depth to 1.0, the far value, lets any drawn geometry pass the depth test.
			_device3d.Clear(ClearFlags.Target | ClearFlags.ZBuffer, backgroundColor, 1.0f, 0);
			_device3d.BeginScene();

            if( _show_cross_hairs ) DrawCrossHairs();

			_device3d.EndScene();
		}

		protected override bool HandleKeyDownAlt(KeyEventArgs e)
		{
			// An event already marked handled is reported as handled without acting on it.
			if (e.Handled) return true;
			else
			{
				switch (e.KeyCode)
				{
					case Keys.H :
						// Same toggle as Shift+H; Invalidate requests a repaint so the change
						// shows.
						_show_cross_hairs = ! _show_cross_hairs;
						Invalidate();
						return true;
				}
				return false;
			}
		}

		protected override bool HandleKeyDownControl(KeyEventArgs e)
		{
			if (e.Handled) return true;
			else
			{
				switch (e.KeyCode)
				{
				}
				// No Control shortcuts are handled, so every key not already handled returns
				// false.
				return false;
			}
		}

		protected override bool HandleKeyDownShift(KeyEventArgs e)
		{
			if (e.Handled) return true;
			else
			{
				switch (e.KeyCode)
				{
					case Keys.H :
						_show_cross_hairs = ! _show_cross_hairs;
						Invalidate();
						return true;
				}
				return false;
			}
		}

		protected override bool HandleKeyDown(KeyEventArgs e)
		{
			if (e.Handled) return true;
			else
			{
				switch (e.KeyCode)
				{
				}
				// Unmodified keys likewise fall through and return false.
				return false;
			}
		}

		/// <summary>
		/// Setting this does not call Invalidate, unlike the H shortcuts, so the change appears
		/// only on the next repaint.
		/// </summary>
		public bool ShowCrossHairs 
		{
			get
			{
				return _show_cross_hairs;
			}

			set
			{
				_show_cross_hairs = value;
			}
		}
	}
}

/*
 * Hosts one MRC3DWorldDEM control docked to fill the form and forwards each public call unchanged
 * to that control: the elevation grid, the texture bitmap, reference points and the path request.
 * The form itself holds no state beyond that control.
 */
using System.Drawing;
using System.Windows.Forms;

using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;


namespace MarsRoverCenterLibrary.Forms
{
    public partial class FormMRCDirectXViewDEM : Form
    {
        public FormMRCDirectXViewDEM()
        {
            InitializeComponent();
        }

        public void CreateGrid(double[,] p_elevation_map)
        {
            this.mrC3DWorldQube1.CreateGrid(p_elevation_map);
        }

        public void SetTexture(Bitmap p_texture)
        {
            this.mrC3DWorldQube1.LoadTexture(p_texture);
        }

        public void AddReference(float p_dep_x, float p_dep_y, float p_dep_z)
        {
            this.mrC3DWorldQube1.AddReference(p_dep_x,  p_dep_y, p_dep_z);
        }

        /// <summary>
        /// This overload adds the four p_q_ values to the position and passes all seven on in the
        /// same order.
        /// </summary>
        public void AddReference(
            float p_dep_x, float p_dep_y, float p_dep_z,
            float p_q_s, float p_q_v1, float p_q_v2, float p_q_v3 )
        {
            this.mrC3DWorldQube1.AddReference( p_dep_x, p_dep_y, p_dep_z, p_q_s, p_q_v1, p_q_v2, p_q_v3 );
        }

        public void CreatePath()
        {
            this.mrC3DWorldQube1.CreatePath();
        }
    }
}

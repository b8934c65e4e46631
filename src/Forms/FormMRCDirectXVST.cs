/*
 * Hosts a single 3D view control that fills the whole window and passes mesh requests straight
 * through to it, so callers add geometry through the form without touching the control.
 */
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;
using MarsRoverCenterLibrary.CustomUserControl ;
using MarsRoverCenterLibrary.Tools;
using static MarsRoverCenterLibrary.Tools.MRCVST;
namespace MarsRoverCenterLibrary.Forms
{
    public partial class FormMRCDirectXVST : Form
    {


        public FormMRCDirectXVST()
        {
            InitializeComponent();
        }

        /// <summary>
        /// All nine arguments go to the docked control unchanged, in the same order; the form keeps
        /// no copy of the mesh or texture.
        /// </summary>
        public void AddVST(VSTMesh p_vst,string p_filename_texture,float p_orientation_s, float p_orientation_v1, float p_orientation_v2, float p_orientation_v3, float p_offset_x, float p_offset_y, float p_offset_z)
        {
            mrC3DWorldVST1.AddVST(p_vst, p_filename_texture, p_orientation_s, p_orientation_v1, p_orientation_v2, p_orientation_v3, p_offset_x, p_offset_y, p_offset_z);
        }
        
    }
}

/*
 * A two-tab tool for building a panorama: image files picked in a dialog are added to a sorted
 * thumbnail list, and the test tab projects the selected image onto a blank equirectangular
 * canvas. The canvas bitmap is created in the constructor and then replaced by each transform
 * result.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;
using MarsRoverCenterLibrary.CustomUserControl;
using MarsRoverCenterLibrary.Tools;
using static MarsRoverCenterLibrary.Tools.MRCVST;

namespace MarsRoverCenterLibrary.Forms
{
    public partial class FormMRCPanorama : Form
    {
        public FormMRCPanorama()
        {
            InitializeComponent();
            // A 1024×512 canvas gives the 2:1 shape that a 360° by 180° equirectangular image
            // needs, and its size later sets the output dimensions of the transform.
            pictureBox_panorama.Image = new Bitmap(1024, 512);            
        }

        private void FormMRCPanorama_Load(object sender, EventArgs e)
        {
        }

        private void toolStripButton_add_file_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The dialog allows multiple selection, so every chosen file becomes its own list
                // entry.
                foreach (string filename in openFileDialog1.FileNames)
                {
                    listBoxImage1.AddImage(filename);
                    
                }
            }
        }


        private void button2_Click(object sender, EventArgs e)
        {
            
            // An item must be selected, because the selected element is cast and its _filename
            // read directly.
            string filename = ((ListBoxImage.ImageElement)listBoxImage1.SelectedItem)._filename;

            MRCPanoramaTransform pt = new MRCPanoramaTransform();
            MRCPanoramaTransform.ImageInfo ii1 = new MRCPanoramaTransform.ImageInfo();
            MRCPanoramaTransform.MakeParams mp1 = new MRCPanoramaTransform.MakeParams();
            MRCPanoramaTransform.ImageInfo ii_out = new MRCPanoramaTransform.ImageInfo();    
            // The output covers the full 360° horizontally at the current canvas size.
            ii_out.hfov = 360;
            ii_out.height = pictureBox_panorama.Image.Height ;
            ii_out.width = pictureBox_panorama.Image.Width ;
            ii_out.format = MRCPanoramaTransform.Type._equirectangular;
            Bitmap bmp1_in = new Bitmap(filename);
            // The input is treated as a flat 16° field of view, turned 20° negative in yaw and in
            // pitch, with no roll.
            ii1.hfov = 16;
            ii1.width = bmp1_in.Width;
            ii1.height = bmp1_in.Height;
            ii1.yaw = -20;
            ii1.pitch = -20;
            ii1.roll = 0;
            ii1.format = MRCPanoramaTransform.Type._rectilinear;
            bool blend = true;
            bool linear = true;
            bool BlackMasks = true;
            pt.SetMakeParams(mp1, ii1, ii_out, 0);
            // The current canvas image goes in as the existing target, and the returned bitmap
            // replaces it on the picture box.
            Bitmap old = pictureBox_panorama.Image as Bitmap;
            pictureBox_panorama.Image = pt.GetTransform(bmp1_in, old, blend, linear, BlackMasks);
            // The source bitmap is released once the transform has produced its output.
            bmp1_in.Dispose();
            
            // Handles pending window messages so the new canvas is drawn right away.
            Application.DoEvents();            
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            listBoxImage1.ClearImage();
        }



        
    }
}

/*
 * Wraps one UserControlImagesViewer docked to fill the form. The ImageList property passes the
 * image table straight to and from that viewer, so setting it on the form reaches the viewer
 * directly.
 */
using System.Windows.Forms;

using MarsRoverCenterLibrary.CustomUserControl;
using System.Data.SqlClient;
using ICSharpCode.SharpZipLib.GZip;

using MarsRoverCenterLibrary.Data;
using MarsRoverCenterLibrary.Data.MarsRoverDatabaseDataSetTableAdapters;

namespace MarsRoverCenterLibrary.Forms
{
    public partial class FormMRCViewImagesList : Form
    {
        public FormMRCViewImagesList()
        {
            InitializeComponent();
        }

        public MarsRoverDatabaseDataSet.RoverImageFilesDataTable ImageList
        {
            set
            {
                this.userControlImagesViewer1.ImageList = value;
            }
            get
            {
                return this.userControlImagesViewer1.ImageList;
            }
        }
    }
}

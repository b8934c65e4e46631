/*
 * Lists the site/drive numbers for the chosen rover, either for all cameras or for one camera, and
 * opens an image list for the entry the user double-clicks. RefreshData runs on load and on every
 * radio button change. It reads the selected spacecraft and camera and rebinds the list box to the
 * matching table adapter query. The double-click handler builds the same filter from the current
 * selection, queries the image files for the selected site/drive and shows them in a new child of
 * the same MDI parent.
 */
using System;
using System.Windows.Forms;
using MarsRoverCenterLibrary.Data.MarsRoverDatabaseDataSetTableAdapters;

namespace MarsRoverCenterLibrary.Forms
{
    public partial class FormMRCBrowseBySiteDrive : Form
    {
        public FormMRCBrowseBySiteDrive()
        {
            InitializeComponent();

  
        }

        private void FormBrowseBySiteDrive_Load(object sender, EventArgs e)
        {
            RefreshData();
       
        }


        private void RefreshData()
        {
            string spacecraft = "";
            // Every selection other than Opportunity maps to "2", so the Spirit button needs no
            // test of its own.
            if (radioButton_opportunity.Checked)
                spacecraft = "1";
            else
                spacecraft = "2";

            if (radioButton_all.Checked)
            {
                FileBySiteDriveNumberTableAdapter sitedrive = new FileBySiteDriveNumberTableAdapter();
                // Each query gets a new connection built from the stored connection string.
                sitedrive.Connection = new System.Data.SqlClient.SqlConnection(global::MarsRoverCenterLibrary.Properties.Settings.Default.MarsRoverDatabaseConnectionString);

                listBox1.ValueMember = "SITE_DRIVE";
                listBox1.DisplayMember = "DESCRIPTION";
                // The database value is reused in the double-click handler, which splits it into
                // its site and drive parts.
                listBox1.DataSource = sitedrive.GetDataBySpaceCraftID(spacecraft);
            }
            else
            {
                string camName = GetCamSelected();

                FileByCamSiteDriveNumberTableAdapter camsitedrive = new FileByCamSiteDriveNumberTableAdapter();
                camsitedrive.Connection = new System.Data.SqlClient.SqlConnection(global::MarsRoverCenterLibrary.Properties.Settings.Default.MarsRoverDatabaseConnectionString);

                listBox1.DisplayMember = "DESCRIPTION";

                listBox1.ValueMember = "SITE_DRIVE";
                listBox1.DataSource = camsitedrive.GetDataBySpaceCraftandCamera(spacecraft, camName);
            }

        }

        /// <summary>
        /// Shared by every radio button. It also fires for the button being cleared, so one switch
        /// can run RefreshData twice.
        /// </summary>
        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void listBox1_DoubleClick(object sender, EventArgs e)
        {
            string spacecraft = "";

            if (listBox1.SelectedIndex < 0)
                return;

            // SelectedValue is the SITE_DRIVE column bound in RefreshData.
            string siteDrive = listBox1.SelectedValue.ToString();
            if (radioButton_opportunity.Checked)
                spacecraft = "1";
            else
                spacecraft = "2";

            RoverImageFilesTableAdapter imageinfo = new RoverImageFilesTableAdapter();
            imageinfo.Connection = new System.Data.SqlClient.SqlConnection(global::MarsRoverCenterLibrary.Properties.Settings.Default.MarsRoverDatabaseConnectionString);


            FormMRCViewImagesList frm = new FormMRCViewImagesList();
            if (radioButton_all.Checked)
                frm.ImageList = imageinfo.GetDataBySiteDrive(spacecraft, siteDrive.Substring(0, 2), siteDrive.Substring(2, 2));
            else
                frm.ImageList = imageinfo.GetDataBySiteDriveCam(spacecraft, siteDrive.Substring(0, 2), siteDrive.Substring(2, 2), GetCamSelected());

            // The window title holds the rover name and the unsplit site/drive value.
            frm.Text = Tools.MRCConstManager.GetRoverNameByNumberID(spacecraft) + "  Site :" + siteDrive;
            frm.MdiParent = this.MdiParent;
            frm.Show();

        }

        private string GetCamSelected()
        {
            string camName = "";

            // Returns the single-letter camera code of the checked button, or an empty string when
            // only All is checked. RefreshData and the double-click handler call it only when All
            // is not checked.
            if (radioButton_descend.Checked)
                camName = "E";
            else if (radioButton_front.Checked)
                camName = "F";
            else if (radioButton_micro.Checked)
                camName = "M";
            else if (radioButton_nav.Checked)
                camName = "N";
            else if (radioButton_pan.Checked)
                camName = "P";
            else if (radioButton_rear.Checked)
                camName = "R";

            return camName;
        }

    }
}

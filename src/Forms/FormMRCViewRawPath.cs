using System;
using System.Windows.Forms;
using MarsRoverCenterLibrary.Data;
using MarsRoverCenterLibrary.Data.MarsRoverDatabaseDataSetTableAdapters;

namespace MarsRoverCenterLibrary.Forms
{
    /// <summary>
    /// Shows the stored rover poses of sites site..site+offset as references and path in the XYL
    /// viewer, without any terrain.
    /// </summary>
    public partial class FormMRCViewRawPath : Form
    {
        public FormMRCViewRawPath()
        {
            InitializeComponent();
        }

        private void button_view_Click(object sender, EventArgs e)
        {
            FormMRCDirectXViewXYL child = new FormMRCDirectXViewXYL();
            child.InitializeDevice(FormMRCMain.device);

            RAW_LOCATIONTableAdapter adapter = new RAW_LOCATIONTableAdapter();
            adapter.Connection = new System.Data.SqlClient.SqlConnection(Properties.Settings.Default.MarsRoverDatabaseConnectionString);
            // "1" means Opportunity, "2" Spirit.
            string SCID = radioButton_opportunity.Checked ? "1" : "2";
            MarsRoverDatabaseDataSet.RAW_LOCATIONDataTable locations = adapter.GetDataByRefSite(SCID, Convert.ToInt32(numericUpDown_site.Value), Convert.ToInt32(numericUpDown_offset.Value));
            child.AddReferences(locations);
            child.CreatePath();

            child.MdiParent = this.MdiParent;
            child.Show();
        }
    }
}

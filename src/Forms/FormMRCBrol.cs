/*
 * Shows the RoverImageFiles table in a grid with three buttons: Refresh queries on a worker
 * thread, while button1 and Delete All query on the UI thread. RefreshData fetches rows off the UI
 * thread and hands them back through SetData and SetButtonState. Both of those call themselves
 * again through Invoke when reached from the worker, so controls change only on the thread that
 * created them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MarsRoverCenterLibrary.Data;
using MarsRoverCenterLibrary.Data.MarsRoverDatabaseDataSetTableAdapters;

namespace MarsRoverCenterLibrary.Forms
{
    public partial class FormMRCBrol : Form
    {

        private delegate void SetDataCallBack(MarsRoverCenterLibrary.Data.MarsRoverDatabaseDataSet.RoverImageFilesDataTable p_dataset);
        private delegate void SetButtonStateCallBack(bool p_state);

        public FormMRCBrol()
        {
            InitializeComponent();
        }

        private void FormMRCBrol_Load(object sender, EventArgs e)
        {
            // The first load runs on a worker thread so the form can appear and paint before the
            // query returns.
            System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(RefreshData));
            thread.Start();
        }

        private void button1_Click(object sender, EventArgs e)
        {

            RoverImageFilesTableAdapter TA = new RoverImageFilesTableAdapter();
            // Assigning the returned table directly replaces the designer's binding source as the
            // grid's data source; the designer's columns are kept because AutoGenerateColumns is
            // false.
            dataGridView1.DataSource = TA.GetData();
        }


        private void button_delete_all_Click(object sender, EventArgs e)
        {
            RoverImageFilesTableAdapter TA = new RoverImageFilesTableAdapter();
            // The delete and the reload that follows both run on the UI thread, so the form does
            // not respond until they finish.
            TA.DeleteAllImages();
            dataGridView1.DataSource = TA.GetData();
        }

        private void button_refresh_Click(object sender, EventArgs e)
        {
            System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(RefreshData));
            thread.Start();

        }




        /// <summary>
        /// Runs on a worker thread. The buttons are disabled for the length of the query so that a
        /// delete or a second load cannot overlap it. If GetData throws, or the form is closed before
        /// the rows come back, the buttons stay disabled and the worker ends.
        /// </summary>
        private void RefreshData()
        {
            try
            {
                SetButtonState(false);
                RoverImageFilesTableAdapter TA = new RoverImageFilesTableAdapter();
                TA.ClearBeforeFill = true;
                SetData(TA.GetData());
                SetButtonState(true);
            }
            catch (Exception)
            {
            }
        }



        private void SetData(MarsRoverCenterLibrary.Data.MarsRoverDatabaseDataSet.RoverImageFilesDataTable p_dataset)
        {
            if (this.dataGridView1.InvokeRequired)
            {
                SetDataCallBack d = new SetDataCallBack(SetData);
                // Invoke blocks the worker until the UI thread has run SetData again, where
                // InvokeRequired is false and the else branch binds the table.
                this.dataGridView1.Invoke(d, new object[] { p_dataset });
            }
            else
            { 
                dataGridView1.DataSource = p_dataset;
            }
        }



        private void SetButtonState(bool p_state)
        {
            // Checking only this button is enough because all three buttons are created on the
            // same thread in InitializeComponent.
            if (this.button_delete_all.InvokeRequired)
            {
                SetButtonStateCallBack d = new SetButtonStateCallBack(SetButtonState);
                this.button_delete_all.Invoke(d, new object[] { p_state});
            }
            else
            {
                this.button_delete_all.Enabled = p_state;
                this.button_refresh.Enabled = p_state;
                this.button1.Enabled = p_state;
            }
        }
    }

    
}

using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using MarsRoverCenterLibrary.Tools;

namespace MarsRoverCenterLibrary.Forms
{
    public partial class FormMRCAntiVignetting : Form
    {
        private MRCAntiVignetting _filter = null;

        public FormMRCAntiVignetting()
        {
            InitializeComponent();
        }

        private void button_open_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                textBox_file.Text = openFileDialog1.FileName;
            }
        }

        private void button_start_Click(object sender, EventArgs e)
        {
            pictureBox_original.Image = null;
            pictureBox_result.Image = null;
            button_save.Enabled = false;
            button_start.Enabled = false;
            button_cancel.Enabled = true;
            progressBar1.Value = 0;
            label_status.Text = "Filtering...";

            _filter = new MRCAntiVignetting(textBox_file.Text);
            // OnProgress is raised on the worker thread; ReportProgress hands it to this one.
            _filter.OnProgress += delegate(float p_pourcent) { backgroundWorker1.ReportProgress((int)(p_pourcent * 100)); };
            backgroundWorker1.RunWorkerAsync();
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
            backgroundWorker1.CancelAsync();
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            _filter.Filter(backgroundWorker1);
            e.Cancel = backgroundWorker1.CancellationPending;
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            button_start.Enabled = true;
            button_cancel.Enabled = false;

            // An image that is not 1024x1024 ends the filter with an exception, shown here.
            if (e.Error != null) label_status.Text = "Error: " + e.Error.Message;
            else if (_filter._result == null) label_status.Text = e.Cancelled ? "Cancelled: no result." : "No result.";
            else
            {
                pictureBox_original.Image = new Bitmap(textBox_file.Text);
                pictureBox_result.Image = _filter._result;
                button_save.Enabled = true;
                label_status.Text = "Done.";
            }
        }

        private void button_save_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                ImageFormat[] formats = { ImageFormat.Png, ImageFormat.Jpeg, ImageFormat.Bmp };
                _filter._result.Save(saveFileDialog1.FileName, formats[saveFileDialog1.FilterIndex - 1]);
            }
        }
    }
}

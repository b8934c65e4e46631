/*
 * Settings dialog whose controls write straight into the application settings through data
 * bindings; the two buttons decide whether those changes are kept and close the dialog with OK or
 * Cancel.
 */
using System;
using System.Windows.Forms;

namespace MarsRoverCenterLibrary.Forms
{
    public partial class FormMRCAppSettings : Form
    {
        public FormMRCAppSettings()
        {
            InitializeComponent();
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
            textBox1.Undo();
            // The bindings already wrote every edit into the settings; reloading drops them all.
            Properties.Settings.Default.Reload();
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            // Persists the values that the bindings have already placed in the settings object.
            Properties.Settings.Default.Save();
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
    }
}

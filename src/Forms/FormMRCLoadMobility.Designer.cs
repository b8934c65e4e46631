namespace MarsRoverCenterLibrary.Forms
{
    partial class FormMRCLoadMobility
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.button_day_rvf = new System.Windows.Forms.Button();
            this.openFileDialog_rvf = new System.Windows.Forms.OpenFileDialog();
            this.openFileDialog_file_svf = new System.Windows.Forms.OpenFileDialog();
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // button_day_rvf
            // 
            this.button_day_rvf.Location = new System.Drawing.Point(428, 575);
            this.button_day_rvf.Name = "button_day_rvf";
            this.button_day_rvf.Size = new System.Drawing.Size(135, 23);
            this.button_day_rvf.TabIndex = 0;
            this.button_day_rvf.Text = "Load Day RVF";
            this.button_day_rvf.UseVisualStyleBackColor = true;
            this.button_day_rvf.Click += new System.EventHandler(this.button1_Click);
            // 
            // openFileDialog_rvf
            // 
            this.openFileDialog_rvf.Filter = "*.rvf|*.rvf";
            this.openFileDialog_rvf.Multiselect = true;
            this.openFileDialog_rvf.RestoreDirectory = true;
            // 
            // openFileDialog_file_svf
            // 
            this.openFileDialog_file_svf.Filter = "*.svf|*.svf";
            this.openFileDialog_file_svf.Multiselect = true;
            this.openFileDialog_file_svf.RestoreDirectory = true;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(287, 575);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(135, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "Load Master SVF";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // FormMRCLoadMobility
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(575, 610);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button_day_rvf);
            this.Name = "FormMRCLoadMobility";
            this.Text = "FormMRCLoadMobility";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button button_day_rvf;
        private System.Windows.Forms.OpenFileDialog openFileDialog_rvf;
        private System.Windows.Forms.OpenFileDialog openFileDialog_file_svf;
        private System.Windows.Forms.Button button1;
    }
}

namespace MarsRoverCenterLibrary.Forms
{
    partial class FormMRCBinDem
    {
        private System.Windows.Forms.Button button_open_elevation_map;
        private System.Windows.Forms.TextBox textBox_file_elevation_map;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
        this.button_open_elevation_map = new System.Windows.Forms.Button();
        this.textBox_file_elevation_map = new System.Windows.Forms.TextBox();
        this.button1 = new System.Windows.Forms.Button();
        this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
        this.SuspendLayout();
        // 
        // button_open_elevation_map
        // 
        this.button_open_elevation_map.Location = new System.Drawing.Point( 551, 10 );
        this.button_open_elevation_map.Name = "button_open_elevation_map";
        this.button_open_elevation_map.Size = new System.Drawing.Size( 136, 23 );
        this.button_open_elevation_map.TabIndex = 6;
        this.button_open_elevation_map.Text = "Open Elevation Map";
        this.button_open_elevation_map.UseVisualStyleBackColor = true;
        this.button_open_elevation_map.Click += new System.EventHandler( this.button_open_elevation_map_Click );
        // 
        // textBox_file_elevation_map
        // 
        this.textBox_file_elevation_map.Location = new System.Drawing.Point( 12, 12 );
        this.textBox_file_elevation_map.Name = "textBox_file_elevation_map";
        this.textBox_file_elevation_map.Size = new System.Drawing.Size( 533, 20 );
        this.textBox_file_elevation_map.TabIndex = 5;
        this.textBox_file_elevation_map.Text = "G:\\bin_data\\endurance_dtm_binary.bin";
        // 
        // button1
        // 
        this.button1.Location = new System.Drawing.Point( 13, 551 );
        this.button1.Name = "button1";
        this.button1.Size = new System.Drawing.Size( 75, 23 );
        this.button1.TabIndex = 7;
        this.button1.Text = "View";
        this.button1.UseVisualStyleBackColor = true;
        this.button1.Click += new System.EventHandler( this.button1_Click );
        // 
        // openFileDialog1
        // 
        this.openFileDialog1.FileName = "openFileDialog1";
    // 
    // FormMRCBinDem
    // 
    this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.ClientSize = new System.Drawing.Size( 727, 586 );
    this.Controls.Add( this.button1 );
    this.Controls.Add( this.button_open_elevation_map );
    this.Controls.Add( this.textBox_file_elevation_map );
    this.Name = "FormMRCBinDem";
    this.Text = "FormMRCBinDem";
    this.ResumeLayout( false );
    this.PerformLayout();

        }

        #endregion
    }
}

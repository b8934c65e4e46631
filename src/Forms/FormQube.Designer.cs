namespace MarsRoverCenterLibrary.Forms
{
    partial class FormQube
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.button2 = new System.Windows.Forms.Button();
            this.textBox_file_elevation_map = new System.Windows.Forms.TextBox();
            this.button_open_elevation_map = new System.Windows.Forms.Button();
            this.button_open_texture = new System.Windows.Forms.Button();
            this.textBox_file_texture = new System.Windows.Forms.TextBox();
            this.openFileDialog_elevation_map = new System.Windows.Forms.OpenFileDialog();
            this.openFileDialog_texture_map = new System.Windows.Forms.OpenFileDialog();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown4 = new System.Windows.Forms.NumericUpDown();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label_height = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label_x = new System.Windows.Forms.Label();
            this.checkBox_subset = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDown_vertical_exaggeration = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_vertical_exaggeration)).BeginInit();
            this.SuspendLayout();
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(694, 525);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 2;
            this.button2.Text = "View";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // textBox_file_elevation_map
            // 
            this.textBox_file_elevation_map.Location = new System.Drawing.Point(12, 14);
            this.textBox_file_elevation_map.Name = "textBox_file_elevation_map";
            this.textBox_file_elevation_map.Size = new System.Drawing.Size(594, 20);
            this.textBox_file_elevation_map.TabIndex = 3;
            this.textBox_file_elevation_map.Text = "G:\\gusev_hills_dem\\ISIS_files\\GusevHills_2_e0300012_r0200357_10m.cub";
            // 
            // button_open_elevation_map
            // 
            this.button_open_elevation_map.Location = new System.Drawing.Point(613, 12);
            this.button_open_elevation_map.Name = "button_open_elevation_map";
            this.button_open_elevation_map.Size = new System.Drawing.Size(155, 23);
            this.button_open_elevation_map.TabIndex = 4;
            this.button_open_elevation_map.Text = "Open Elevation Map";
            this.button_open_elevation_map.UseVisualStyleBackColor = true;
            this.button_open_elevation_map.Click += new System.EventHandler(this.button_open_elevation_map_Click);
            // 
            // button_open_texture
            // 
            this.button_open_texture.Location = new System.Drawing.Point(613, 39);
            this.button_open_texture.Name = "button_open_texture";
            this.button_open_texture.Size = new System.Drawing.Size(155, 23);
            this.button_open_texture.TabIndex = 6;
            this.button_open_texture.Text = "Open Texture";
            this.button_open_texture.UseVisualStyleBackColor = true;
            this.button_open_texture.Click += new System.EventHandler(this.button_open_texture_Click);
            // 
            // textBox_file_texture
            // 
            this.textBox_file_texture.Location = new System.Drawing.Point(12, 41);
            this.textBox_file_texture.Name = "textBox_file_texture";
            this.textBox_file_texture.Size = new System.Drawing.Size(595, 20);
            this.textBox_file_texture.TabIndex = 5;
            this.textBox_file_texture.Text = "G:\\gusev_hills_dem\\topography\\gusevhill_demcolor_image.tif";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Enabled = false;
            this.numericUpDown1.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDown1.Location = new System.Drawing.Point(33, 23);
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(120, 20);
            this.numericUpDown1.Value = new decimal(new int[] { 83, 0, 0, 0 });
            this.numericUpDown1.TabIndex = 7;
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.Enabled = false;
            this.numericUpDown2.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDown2.Location = new System.Drawing.Point(33, 45);
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new System.Drawing.Size(120, 20);
            this.numericUpDown2.Value = new decimal(new int[] { 177, 0, 0, 0 });
            this.numericUpDown2.TabIndex = 8;
            // 
            // numericUpDown3
            // 
            this.numericUpDown3.Enabled = false;
            this.numericUpDown3.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDown3.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown3.Location = new System.Drawing.Point(219, 23);
            this.numericUpDown3.Name = "numericUpDown3";
            this.numericUpDown3.Size = new System.Drawing.Size(120, 20);
            this.numericUpDown3.Value = new decimal(new int[] { 112, 0, 0, 0 });
            this.numericUpDown3.TabIndex = 9;
            this.numericUpDown3.ValueChanged += new System.EventHandler(this.numericUpDown3_ValueChanged);
            // 
            // numericUpDown4
            // 
            this.numericUpDown4.Enabled = false;
            this.numericUpDown4.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDown4.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown4.Location = new System.Drawing.Point(219, 45);
            this.numericUpDown4.Name = "numericUpDown4";
            this.numericUpDown4.Size = new System.Drawing.Size(120, 20);
            this.numericUpDown4.Value = new decimal(new int[] { 104, 0, 0, 0 });
            this.numericUpDown4.TabIndex = 10;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label_height);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label_x);
            this.groupBox1.Controls.Add(this.checkBox_subset);
            this.groupBox1.Controls.Add(this.numericUpDown1);
            this.groupBox1.Controls.Add(this.numericUpDown4);
            this.groupBox1.Controls.Add(this.numericUpDown2);
            this.groupBox1.Controls.Add(this.numericUpDown3);
            this.groupBox1.Location = new System.Drawing.Point(12, 67);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(449, 75);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Subset";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(159, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 15;
            this.label2.Text = "Width :";
            // 
            // label_height
            // 
            this.label_height.AutoSize = true;
            this.label_height.Location = new System.Drawing.Point(159, 25);
            this.label_height.Name = "label_height";
            this.label_height.Size = new System.Drawing.Size(44, 13);
            this.label_height.TabIndex = 14;
            this.label_height.Text = "Height :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(20, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "Y :";
            // 
            // label_x
            // 
            this.label_x.AutoSize = true;
            this.label_x.Location = new System.Drawing.Point(7, 25);
            this.label_x.Name = "label_x";
            this.label_x.Size = new System.Drawing.Size(23, 13);
            this.label_x.TabIndex = 12;
            this.label_x.Text = "X : ";
            // 
            // checkBox_subset
            // 
            this.checkBox_subset.AutoSize = true;
            this.checkBox_subset.Location = new System.Drawing.Point(55, 0);
            this.checkBox_subset.Name = "checkBox_subset";
            this.checkBox_subset.Size = new System.Drawing.Size(15, 14);
            this.checkBox_subset.TabIndex = 11;
            this.checkBox_subset.UseVisualStyleBackColor = true;
            this.checkBox_subset.CheckedChanged += new System.EventHandler(this.checkBox_subset_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(19, 159);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(113, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "Vertical Exaggeration :";
            // 
            // numericUpDown_vertical_exaggeration
            // 
            this.numericUpDown_vertical_exaggeration.Location = new System.Drawing.Point(138, 157);
            this.numericUpDown_vertical_exaggeration.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDown_vertical_exaggeration.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_vertical_exaggeration.Name = "numericUpDown_vertical_exaggeration";
            this.numericUpDown_vertical_exaggeration.Size = new System.Drawing.Size(74, 20);
            this.numericUpDown_vertical_exaggeration.TabIndex = 13;
            this.numericUpDown_vertical_exaggeration.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // FormQube
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(781, 560);
            this.Controls.Add(this.numericUpDown_vertical_exaggeration);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.button_open_texture);
            this.Controls.Add(this.textBox_file_texture);
            this.Controls.Add(this.button_open_elevation_map);
            this.Controls.Add(this.textBox_file_elevation_map);
            this.Controls.Add(this.button2);
            this.Name = "FormQube";
            this.Text = "FormQube";
            this.Load += new System.EventHandler(this.FormQube_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_vertical_exaggeration)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TextBox textBox_file_elevation_map;
        private System.Windows.Forms.Button button_open_elevation_map;
        private System.Windows.Forms.Button button_open_texture;
        private System.Windows.Forms.TextBox textBox_file_texture;
        private System.Windows.Forms.OpenFileDialog openFileDialog_elevation_map;
        private System.Windows.Forms.OpenFileDialog openFileDialog_texture_map;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.NumericUpDown numericUpDown2;
        private System.Windows.Forms.NumericUpDown numericUpDown3;
        private System.Windows.Forms.NumericUpDown numericUpDown4;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkBox_subset;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label_height;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label_x;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numericUpDown_vertical_exaggeration;
    }
}

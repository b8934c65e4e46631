namespace MarsRoverCenterLibrary.Forms
{
    partial class FormMRC3DSite
    {
        private void InitializeComponent()
        {
            this.button_open_mesh = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // button_open_mesh
            // 
            this.button_open_mesh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_open_mesh.Location = new System.Drawing.Point(12, 411);
            this.button_open_mesh.Name = "button_open_mesh";
            this.button_open_mesh.Size = new System.Drawing.Size(100, 23);
            this.button_open_mesh.TabIndex = 2;
            this.button_open_mesh.Text = "Open Mesh";
            this.button_open_mesh.UseVisualStyleBackColor = true;
            this.button_open_mesh.Click += new System.EventHandler(this.button_open_mesh_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "*.MESH|*.MESH";
            this.openFileDialog1.Multiselect = true;
            this.openFileDialog1.RestoreDirectory = true;
            // 
            // FormMRC3DSite
            // 
            this.Controls.Add(this.button_open_mesh);
            this.Name = "FormMRC3DSite";
            this.Text = "3D Site";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button button_open_mesh;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}

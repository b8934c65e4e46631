namespace MarsRoverCenterLibrary.Forms
{
    partial class FormTestdworld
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
            this.mrC3DWorldXYL1 = new MarsRoverCenterLibrary.CustomUserControl.MRC3DWorldXYL();
            this.SuspendLayout();
            // 
            // mrC3DWorldXYL1
            // 
            this.mrC3DWorldXYL1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mrC3DWorldXYL1.Location = new System.Drawing.Point(0, 0);
            this.mrC3DWorldXYL1.Name = "mrC3DWorldXYL1";
            this.mrC3DWorldXYL1.Size = new System.Drawing.Size(552, 512);
            this.mrC3DWorldXYL1.TabIndex = 0;
            this.mrC3DWorldXYL1.Text = "mrC3DWorldXYL1";
            // 
            // FormTestdworld
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(552, 512);
            this.Controls.Add(this.mrC3DWorldXYL1);
            this.Name = "FormTestdworld";
            this.Text = "FormTestdworld";
            this.ResumeLayout(false);
        }

        private MarsRoverCenterLibrary.CustomUserControl.MRC3DWorldXYL mrC3DWorldXYL1;
    }
}

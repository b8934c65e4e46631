namespace MarsRoverCenterLibrary.Forms
{
    partial class FormMRCDirectXViewDEM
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
            this.mrC3DWorldQube1 = new MarsRoverCenterLibrary.CustomUserControl.MRC3DWorldDEM();
            this.SuspendLayout();
            // 
            // mrC3DWorldQube1
            // 
            this.mrC3DWorldQube1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mrC3DWorldQube1.Location = new System.Drawing.Point(0, 0);
            this.mrC3DWorldQube1.Name = "mrC3DWorldQube1";
            this.mrC3DWorldQube1.Size = new System.Drawing.Size(552, 512);
            this.mrC3DWorldQube1.TabIndex = 0;
            this.mrC3DWorldQube1.Text = "mrC3DWorldQube1";
            // 
            // FormMRCDirectXViewDEM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(552, 512);
            this.Controls.Add(this.mrC3DWorldQube1);
            this.Name = "FormDirectXViewQube";
            this.Text = "FormDirectXViewQube";
            this.ResumeLayout(false);
        }

        private MarsRoverCenterLibrary.CustomUserControl.MRC3DWorldDEM mrC3DWorldQube1;
    }
}

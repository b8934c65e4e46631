namespace MarsRoverCenterLibrary.Forms
{
    partial class FormMRCViewImagesList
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
            this.userControlImagesViewer1 = new MarsRoverCenterLibrary.CustomUserControl.UserControlImagesViewer();
            this.SuspendLayout();
            // 
            // userControlImagesViewer1
            // 
            this.userControlImagesViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControlImagesViewer1.Location = new System.Drawing.Point(0, 0);
            this.userControlImagesViewer1.Name = "userControlImagesViewer1";
            this.userControlImagesViewer1.Size = new System.Drawing.Size(602, 531);
            this.userControlImagesViewer1.TabIndex = 0;
            // 
            // FormMRCViewImagesList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(602, 531);
            this.Controls.Add(this.userControlImagesViewer1);
            this.Name = "FormMRCViewImagesList";
            this.Text = "FormMRCViewImagesList";
            this.ResumeLayout(false);
        }

        private MarsRoverCenterLibrary.CustomUserControl.UserControlImagesViewer userControlImagesViewer1;
    }
}

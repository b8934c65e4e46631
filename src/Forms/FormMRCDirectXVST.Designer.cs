namespace MarsRoverCenterLibrary.Forms
{
    partial class FormMRCDirectXVST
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

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.mrC3DWorldVST1 = new MarsRoverCenterLibrary.CustomUserControl.MRC3DWorldVST();
            this.SuspendLayout();
            // 
            // mrC3DWorldVST1
            // 
            this.mrC3DWorldVST1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mrC3DWorldVST1.Location = new System.Drawing.Point(0, 0);
            this.mrC3DWorldVST1.Name = "mrC3DWorldVST1";
            this.mrC3DWorldVST1.Size = new System.Drawing.Size(408, 371);
            this.mrC3DWorldVST1.TabIndex = 0;
            this.mrC3DWorldVST1.Text = "mrC3DWorldVST1";
            // 
            // FormMRCDirectXVST
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(408, 371);
            this.Controls.Add(this.mrC3DWorldVST1);
            this.Name = "FormMRCDirectXVST";
            this.Text = "FormMRCDirectXVST";
            this.ResumeLayout(false);

        }

        #endregion

        private CustomUserControl.MRC3DWorldVST mrC3DWorldVST1;
    }
}

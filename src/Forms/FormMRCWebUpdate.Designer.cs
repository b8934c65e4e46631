namespace MarsRoverCenterLibrary.Forms
{
    partial class FormMRCWebUpdate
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.userControlWebUpdateCamera_e = new MarsRoverCenterLibrary.CustomUserControl.UserControlWebUpdateCamera();
            this.userControlWebUpdateCamera_m = new MarsRoverCenterLibrary.CustomUserControl.UserControlWebUpdateCamera();
            this.userControlWebUpdateCamera_p = new MarsRoverCenterLibrary.CustomUserControl.UserControlWebUpdateCamera();
            this.userControlWebUpdateCamera_n = new MarsRoverCenterLibrary.CustomUserControl.UserControlWebUpdateCamera();
            this.userControlWebUpdateCamera_r = new MarsRoverCenterLibrary.CustomUserControl.UserControlWebUpdateCamera();
            this.userControlWebUpdateCamera_f = new MarsRoverCenterLibrary.CustomUserControl.UserControlWebUpdateCamera();
            this.SuspendLayout();
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // userControlWebUpdateCamera_e
            // 
            this.userControlWebUpdateCamera_e.DirBase = null;
            this.userControlWebUpdateCamera_e.FileCam = null;
            this.userControlWebUpdateCamera_e.FileFound = 0;
            this.userControlWebUpdateCamera_e.FileFoundTotal = 0;
            this.userControlWebUpdateCamera_e.Location = new System.Drawing.Point(1, 526);
            this.userControlWebUpdateCamera_e.MaxGlobal = 0;
            this.userControlWebUpdateCamera_e.MaxSol = 0;
            this.userControlWebUpdateCamera_e.MyProperty = null;
            this.userControlWebUpdateCamera_e.Name = "userControlWebUpdateCamera_e";
            this.userControlWebUpdateCamera_e.RoverName = null;
            this.userControlWebUpdateCamera_e.RoverNumber = 0;
            this.userControlWebUpdateCamera_e.Size = new System.Drawing.Size(602, 100);
            this.userControlWebUpdateCamera_e.SolLimite = 0;
            this.userControlWebUpdateCamera_e.TabIndex = 5;
            this.userControlWebUpdateCamera_e.UrlCam = null;
            this.userControlWebUpdateCamera_e.Load += new System.EventHandler(this.userControlWebUpdateCamera_e_Load);
            // 
            // userControlWebUpdateCamera_m
            // 
            this.userControlWebUpdateCamera_m.DirBase = null;
            this.userControlWebUpdateCamera_m.FileCam = null;
            this.userControlWebUpdateCamera_m.FileFound = 0;
            this.userControlWebUpdateCamera_m.FileFoundTotal = 0;
            this.userControlWebUpdateCamera_m.Location = new System.Drawing.Point(1, 420);
            this.userControlWebUpdateCamera_m.MaxGlobal = 0;
            this.userControlWebUpdateCamera_m.MaxSol = 0;
            this.userControlWebUpdateCamera_m.MyProperty = null;
            this.userControlWebUpdateCamera_m.Name = "userControlWebUpdateCamera_m";
            this.userControlWebUpdateCamera_m.RoverName = null;
            this.userControlWebUpdateCamera_m.RoverNumber = 0;
            this.userControlWebUpdateCamera_m.Size = new System.Drawing.Size(602, 100);
            this.userControlWebUpdateCamera_m.SolLimite = 0;
            this.userControlWebUpdateCamera_m.TabIndex = 4;
            this.userControlWebUpdateCamera_m.UrlCam = null;
            // 
            // userControlWebUpdateCamera_p
            // 
            this.userControlWebUpdateCamera_p.DirBase = null;
            this.userControlWebUpdateCamera_p.FileCam = null;
            this.userControlWebUpdateCamera_p.FileFound = 0;
            this.userControlWebUpdateCamera_p.FileFoundTotal = 0;
            this.userControlWebUpdateCamera_p.Location = new System.Drawing.Point(1, 314);
            this.userControlWebUpdateCamera_p.MaxGlobal = 0;
            this.userControlWebUpdateCamera_p.MaxSol = 0;
            this.userControlWebUpdateCamera_p.MyProperty = null;
            this.userControlWebUpdateCamera_p.Name = "userControlWebUpdateCamera_p";
            this.userControlWebUpdateCamera_p.RoverName = null;
            this.userControlWebUpdateCamera_p.RoverNumber = 0;
            this.userControlWebUpdateCamera_p.Size = new System.Drawing.Size(602, 100);
            this.userControlWebUpdateCamera_p.SolLimite = 0;
            this.userControlWebUpdateCamera_p.TabIndex = 3;
            this.userControlWebUpdateCamera_p.UrlCam = null;
            // 
            // userControlWebUpdateCamera_n
            // 
            this.userControlWebUpdateCamera_n.DirBase = null;
            this.userControlWebUpdateCamera_n.FileCam = null;
            this.userControlWebUpdateCamera_n.FileFound = 0;
            this.userControlWebUpdateCamera_n.FileFoundTotal = 0;
            this.userControlWebUpdateCamera_n.Location = new System.Drawing.Point(1, 208);
            this.userControlWebUpdateCamera_n.MaxGlobal = 0;
            this.userControlWebUpdateCamera_n.MaxSol = 0;
            this.userControlWebUpdateCamera_n.MyProperty = null;
            this.userControlWebUpdateCamera_n.Name = "userControlWebUpdateCamera_n";
            this.userControlWebUpdateCamera_n.RoverName = null;
            this.userControlWebUpdateCamera_n.RoverNumber = 0;
            this.userControlWebUpdateCamera_n.Size = new System.Drawing.Size(602, 100);
            this.userControlWebUpdateCamera_n.SolLimite = 0;
            this.userControlWebUpdateCamera_n.TabIndex = 2;
            this.userControlWebUpdateCamera_n.UrlCam = null;
            this.userControlWebUpdateCamera_n.Load += new System.EventHandler(this.userControlWebUpdateCamera_n_Load);
            // 
            // userControlWebUpdateCamera_r
            // 
            this.userControlWebUpdateCamera_r.DirBase = null;
            this.userControlWebUpdateCamera_r.FileCam = null;
            this.userControlWebUpdateCamera_r.FileFound = 0;
            this.userControlWebUpdateCamera_r.FileFoundTotal = 0;
            this.userControlWebUpdateCamera_r.Location = new System.Drawing.Point(1, 102);
            this.userControlWebUpdateCamera_r.MaxGlobal = 0;
            this.userControlWebUpdateCamera_r.MaxSol = 0;
            this.userControlWebUpdateCamera_r.MyProperty = null;
            this.userControlWebUpdateCamera_r.Name = "userControlWebUpdateCamera_r";
            this.userControlWebUpdateCamera_r.RoverName = null;
            this.userControlWebUpdateCamera_r.RoverNumber = 0;
            this.userControlWebUpdateCamera_r.Size = new System.Drawing.Size(602, 100);
            this.userControlWebUpdateCamera_r.SolLimite = 0;
            this.userControlWebUpdateCamera_r.TabIndex = 1;
            this.userControlWebUpdateCamera_r.UrlCam = null;
            this.userControlWebUpdateCamera_r.Load += new System.EventHandler(this.userControlWebUpdateCamera_r_Load);
            // 
            // userControlWebUpdateCamera_f
            // 
            this.userControlWebUpdateCamera_f.DirBase = null;
            this.userControlWebUpdateCamera_f.FileCam = null;
            this.userControlWebUpdateCamera_f.FileFound = 0;
            this.userControlWebUpdateCamera_f.FileFoundTotal = 0;
            this.userControlWebUpdateCamera_f.Location = new System.Drawing.Point(1, 1);
            this.userControlWebUpdateCamera_f.MaxGlobal = 0;
            this.userControlWebUpdateCamera_f.MaxSol = 0;
            this.userControlWebUpdateCamera_f.MyProperty = null;
            this.userControlWebUpdateCamera_f.Name = "userControlWebUpdateCamera_f";
            this.userControlWebUpdateCamera_f.RoverName = null;
            this.userControlWebUpdateCamera_f.RoverNumber = 0;
            this.userControlWebUpdateCamera_f.Size = new System.Drawing.Size(602, 100);
            this.userControlWebUpdateCamera_f.SolLimite = 0;
            this.userControlWebUpdateCamera_f.TabIndex = 0;
            this.userControlWebUpdateCamera_f.UrlCam = null;
            // 
            // FormMRCWebUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(603, 628);
            this.Controls.Add(this.userControlWebUpdateCamera_e);
            this.Controls.Add(this.userControlWebUpdateCamera_m);
            this.Controls.Add(this.userControlWebUpdateCamera_p);
            this.Controls.Add(this.userControlWebUpdateCamera_n);
            this.Controls.Add(this.userControlWebUpdateCamera_r);
            this.Controls.Add(this.userControlWebUpdateCamera_f);
            this.Name = "FormMRCWebUpdate";
            this.Text = "WebUpdate";
            this.Load += new System.EventHandler(this.FormMRCWebUpdate_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private MarsRoverCenterLibrary.CustomUserControl.UserControlWebUpdateCamera userControlWebUpdateCamera_f;
        private MarsRoverCenterLibrary.CustomUserControl.UserControlWebUpdateCamera userControlWebUpdateCamera_r;
        private MarsRoverCenterLibrary.CustomUserControl.UserControlWebUpdateCamera userControlWebUpdateCamera_n;
        private MarsRoverCenterLibrary.CustomUserControl.UserControlWebUpdateCamera userControlWebUpdateCamera_p;
        private MarsRoverCenterLibrary.CustomUserControl.UserControlWebUpdateCamera userControlWebUpdateCamera_m;
        private MarsRoverCenterLibrary.CustomUserControl.UserControlWebUpdateCamera userControlWebUpdateCamera_e;
    }
}

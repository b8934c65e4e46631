namespace MarsRoverCenterLibrary.Forms
{
    partial class FormMRCRefreshImagesDatabase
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
            this.button_start_refresh = new System.Windows.Forms.Button();
            this.userControlMRCRefreshImageDatabaseOpportunity = new MarsRoverCenterLibrary.CustomUserControl.UserControlMRCRefreshImageDatabase();
            this.userControlMRCRefreshImageDatabaseSpirit = new MarsRoverCenterLibrary.CustomUserControl.UserControlMRCRefreshImageDatabase();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // button_start_refresh
            // 
            this.button_start_refresh.Location = new System.Drawing.Point(420, 160);
            this.button_start_refresh.Name = "button_start_refresh";
            this.button_start_refresh.Size = new System.Drawing.Size(124, 23);
            this.button_start_refresh.TabIndex = 0;
            this.button_start_refresh.Text = "Start Refresh";
            this.button_start_refresh.UseVisualStyleBackColor = true;
            this.button_start_refresh.Click += new System.EventHandler(this.button_start_refresh_Click);
            // 
            // userControlMRCRefreshImageDatabaseOpportunity
            // 
            this.userControlMRCRefreshImageDatabaseOpportunity.Location = new System.Drawing.Point(281, 12);
            this.userControlMRCRefreshImageDatabaseOpportunity.Name = "userControlMRCRefreshImageDatabaseOpportunity";
            this.userControlMRCRefreshImageDatabaseOpportunity.RoverName = " Opportunity ";
            this.userControlMRCRefreshImageDatabaseOpportunity.Size = new System.Drawing.Size(263, 142);
            this.userControlMRCRefreshImageDatabaseOpportunity.TabIndex = 2;
            this.userControlMRCRefreshImageDatabaseOpportunity.UpdateEnable = true;
            // 
            // userControlMRCRefreshImageDatabaseSpirit
            // 
            this.userControlMRCRefreshImageDatabaseSpirit.Location = new System.Drawing.Point(12, 12);
            this.userControlMRCRefreshImageDatabaseSpirit.Name = "userControlMRCRefreshImageDatabaseSpirit";
            this.userControlMRCRefreshImageDatabaseSpirit.RoverName = " Spirit ";
            this.userControlMRCRefreshImageDatabaseSpirit.Size = new System.Drawing.Size(263, 142);
            this.userControlMRCRefreshImageDatabaseSpirit.TabIndex = 1;
            this.userControlMRCRefreshImageDatabaseSpirit.UpdateEnable = true;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(13, 159);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(401, 23);
            this.progressBar1.TabIndex = 3;
            // 
            // FormMRCRefreshImagesDatabase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(556, 190);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.userControlMRCRefreshImageDatabaseOpportunity);
            this.Controls.Add(this.userControlMRCRefreshImageDatabaseSpirit);
            this.Controls.Add(this.button_start_refresh);
            this.Name = "FormMRCRefreshImagesDatabase";
            this.Text = "Refresh Images Database";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button button_start_refresh;
        private MarsRoverCenterLibrary.CustomUserControl.UserControlMRCRefreshImageDatabase userControlMRCRefreshImageDatabaseSpirit;
        private MarsRoverCenterLibrary.CustomUserControl.UserControlMRCRefreshImageDatabase userControlMRCRefreshImageDatabaseOpportunity;
        private System.Windows.Forms.ProgressBar progressBar1;
    }
}

namespace MarsRoverCenterLibrary.Forms
{
    partial class FormMRCBrowseBySiteDrive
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.groupBox_SpaceCraft = new System.Windows.Forms.GroupBox();
            this.radioButton_opportunity = new System.Windows.Forms.RadioButton();
            this.radioButton_spirit = new System.Windows.Forms.RadioButton();
            this.groupBox_cam = new System.Windows.Forms.GroupBox();
            this.radioButton_descend = new System.Windows.Forms.RadioButton();
            this.radioButton_micro = new System.Windows.Forms.RadioButton();
            this.radioButton_rear = new System.Windows.Forms.RadioButton();
            this.radioButton_front = new System.Windows.Forms.RadioButton();
            this.radioButton_pan = new System.Windows.Forms.RadioButton();
            this.radioButton_nav = new System.Windows.Forms.RadioButton();
            this.radioButton_all = new System.Windows.Forms.RadioButton();
            this.groupBox_SpaceCraft.SuspendLayout();
            this.groupBox_cam.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBox1
            // 
            this.listBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.listBox1.ColumnWidth = 180;
            this.listBox1.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 14;
            this.listBox1.Location = new System.Drawing.Point(12, 68);
            this.listBox1.MultiColumn = true;
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(682, 452);
            this.listBox1.TabIndex = 0;
            this.listBox1.DoubleClick += new System.EventHandler(this.listBox1_DoubleClick);
            // 
            // groupBox_SpaceCraft
            // 
            this.groupBox_SpaceCraft.Controls.Add(this.radioButton_opportunity);
            this.groupBox_SpaceCraft.Controls.Add(this.radioButton_spirit);
            this.groupBox_SpaceCraft.Location = new System.Drawing.Point(12, 12);
            this.groupBox_SpaceCraft.Name = "groupBox_SpaceCraft";
            this.groupBox_SpaceCraft.Size = new System.Drawing.Size(146, 49);
            this.groupBox_SpaceCraft.TabIndex = 1;
            this.groupBox_SpaceCraft.TabStop = false;
            this.groupBox_SpaceCraft.Text = "SpaceCraft";
            // 
            // radioButton_opportunity
            // 
            this.radioButton_opportunity.AutoSize = true;
            this.radioButton_opportunity.Location = new System.Drawing.Point(62, 20);
            this.radioButton_opportunity.Name = "radioButton_opportunity";
            this.radioButton_opportunity.Size = new System.Drawing.Size(79, 17);
            this.radioButton_opportunity.TabIndex = 1;
            this.radioButton_opportunity.Text = "Opportunity";
            this.radioButton_opportunity.UseVisualStyleBackColor = true;
            this.radioButton_opportunity.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButton_spirit
            // 
            this.radioButton_spirit.AutoSize = true;
            this.radioButton_spirit.Checked = true;
            this.radioButton_spirit.Location = new System.Drawing.Point(7, 20);
            this.radioButton_spirit.Name = "radioButton_spirit";
            this.radioButton_spirit.Size = new System.Drawing.Size(48, 17);
            this.radioButton_spirit.TabIndex = 0;
            this.radioButton_spirit.TabStop = true;
            this.radioButton_spirit.Text = "Spirit";
            this.radioButton_spirit.UseVisualStyleBackColor = true;
            this.radioButton_spirit.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // groupBox_cam
            // 
            this.groupBox_cam.Controls.Add(this.radioButton_descend);
            this.groupBox_cam.Controls.Add(this.radioButton_micro);
            this.groupBox_cam.Controls.Add(this.radioButton_rear);
            this.groupBox_cam.Controls.Add(this.radioButton_front);
            this.groupBox_cam.Controls.Add(this.radioButton_pan);
            this.groupBox_cam.Controls.Add(this.radioButton_nav);
            this.groupBox_cam.Controls.Add(this.radioButton_all);
            this.groupBox_cam.Location = new System.Drawing.Point(165, 13);
            this.groupBox_cam.Name = "groupBox_cam";
            this.groupBox_cam.Size = new System.Drawing.Size(529, 48);
            this.groupBox_cam.TabIndex = 2;
            this.groupBox_cam.TabStop = false;
            this.groupBox_cam.Text = "Camera";
            // 
            // radioButton_descend
            // 
            this.radioButton_descend.AutoSize = true;
            this.radioButton_descend.Location = new System.Drawing.Point(322, 19);
            this.radioButton_descend.Name = "radioButton_descend";
            this.radioButton_descend.Size = new System.Drawing.Size(68, 17);
            this.radioButton_descend.TabIndex = 6;
            this.radioButton_descend.TabStop = true;
            this.radioButton_descend.Text = "Descend";
            this.radioButton_descend.UseVisualStyleBackColor = true;
            this.radioButton_descend.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButton_micro
            // 
            this.radioButton_micro.AutoSize = true;
            this.radioButton_micro.Location = new System.Drawing.Point(264, 19);
            this.radioButton_micro.Name = "radioButton_micro";
            this.radioButton_micro.Size = new System.Drawing.Size(51, 17);
            this.radioButton_micro.TabIndex = 5;
            this.radioButton_micro.TabStop = true;
            this.radioButton_micro.Text = "Micro";
            this.radioButton_micro.UseVisualStyleBackColor = true;
            this.radioButton_micro.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButton_rear
            // 
            this.radioButton_rear.AutoSize = true;
            this.radioButton_rear.Location = new System.Drawing.Point(209, 19);
            this.radioButton_rear.Name = "radioButton_rear";
            this.radioButton_rear.Size = new System.Drawing.Size(48, 17);
            this.radioButton_rear.TabIndex = 4;
            this.radioButton_rear.Text = "Rear";
            this.radioButton_rear.UseVisualStyleBackColor = true;
            this.radioButton_rear.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButton_front
            // 
            this.radioButton_front.AutoSize = true;
            this.radioButton_front.Location = new System.Drawing.Point(153, 19);
            this.radioButton_front.Name = "radioButton_front";
            this.radioButton_front.Size = new System.Drawing.Size(49, 17);
            this.radioButton_front.TabIndex = 3;
            this.radioButton_front.Text = "Front";
            this.radioButton_front.UseVisualStyleBackColor = true;
            this.radioButton_front.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButton_pan
            // 
            this.radioButton_pan.AutoSize = true;
            this.radioButton_pan.Location = new System.Drawing.Point(102, 19);
            this.radioButton_pan.Name = "radioButton_pan";
            this.radioButton_pan.Size = new System.Drawing.Size(44, 17);
            this.radioButton_pan.TabIndex = 2;
            this.radioButton_pan.Text = "Pan";
            this.radioButton_pan.UseVisualStyleBackColor = true;
            this.radioButton_pan.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButton_nav
            // 
            this.radioButton_nav.AutoSize = true;
            this.radioButton_nav.Location = new System.Drawing.Point(50, 19);
            this.radioButton_nav.Name = "radioButton_nav";
            this.radioButton_nav.Size = new System.Drawing.Size(45, 17);
            this.radioButton_nav.TabIndex = 1;
            this.radioButton_nav.Text = "Nav";
            this.radioButton_nav.UseVisualStyleBackColor = true;
            this.radioButton_nav.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButton_all
            // 
            this.radioButton_all.AutoSize = true;
            this.radioButton_all.Checked = true;
            this.radioButton_all.Location = new System.Drawing.Point(7, 19);
            this.radioButton_all.Name = "radioButton_all";
            this.radioButton_all.Size = new System.Drawing.Size(36, 17);
            this.radioButton_all.TabIndex = 0;
            this.radioButton_all.TabStop = true;
            this.radioButton_all.Text = "All";
            this.radioButton_all.UseVisualStyleBackColor = true;
            this.radioButton_all.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // FormMRCBrowseBySiteDrive
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(706, 537);
            this.Controls.Add(this.groupBox_cam);
            this.Controls.Add(this.groupBox_SpaceCraft);
            this.Controls.Add(this.listBox1);
            this.Name = "FormMRCBrowseBySiteDrive";
            this.Text = "FormBrowseBySiteDrive";
            this.Load += new System.EventHandler(this.FormBrowseBySiteDrive_Load);
            this.groupBox_SpaceCraft.ResumeLayout(false);
            this.groupBox_SpaceCraft.PerformLayout();
            this.groupBox_cam.ResumeLayout(false);
            this.groupBox_cam.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.GroupBox groupBox_SpaceCraft;
        private System.Windows.Forms.RadioButton radioButton_opportunity;
        private System.Windows.Forms.RadioButton radioButton_spirit;
        private System.Windows.Forms.GroupBox groupBox_cam;
        private System.Windows.Forms.RadioButton radioButton_rear;
        private System.Windows.Forms.RadioButton radioButton_front;
        private System.Windows.Forms.RadioButton radioButton_pan;
        private System.Windows.Forms.RadioButton radioButton_nav;
        private System.Windows.Forms.RadioButton radioButton_all;
        private System.Windows.Forms.RadioButton radioButton_micro;
        private System.Windows.Forms.RadioButton radioButton_descend;
    }
}

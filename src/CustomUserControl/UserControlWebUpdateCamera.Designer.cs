namespace MarsRoverCenterLibrary.CustomUserControl
{
    partial class UserControlWebUpdateCamera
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
            this.label_file_found = new System.Windows.Forms.Label();
            this.label_file_downloaded = new System.Windows.Forms.Label();
            this.label_file_error = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.xpProgressBar2 = new XpProgressBar();
            this.xpProgressBar1 = new XpProgressBar();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_file_found
            // 
            this.label_file_found.AutoSize = true;
            this.label_file_found.Location = new System.Drawing.Point(3, 20);
            this.label_file_found.Name = "label_file_found";
            this.label_file_found.Size = new System.Drawing.Size(62, 13);
            this.label_file_found.TabIndex = 3;
            this.label_file_found.Text = "File Found :";
            // 
            // label_file_downloaded
            // 
            this.label_file_downloaded.AutoSize = true;
            this.label_file_downloaded.Location = new System.Drawing.Point(547, 20);
            this.label_file_downloaded.Name = "label_file_downloaded";
            this.label_file_downloaded.Size = new System.Drawing.Size(92, 13);
            this.label_file_downloaded.TabIndex = 4;
            this.label_file_downloaded.Text = "File Downloaded :";
            // 
            // label_file_error
            // 
            this.label_file_error.AutoSize = true;
            this.label_file_error.Location = new System.Drawing.Point(547, 0);
            this.label_file_error.Name = "label_file_error";
            this.label_file_error.Size = new System.Drawing.Size(57, 13);
            this.label_file_error.TabIndex = 5;
            this.label_file_error.Text = "File Error : ";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.xpProgressBar2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label_file_error, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.xpProgressBar1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label_file_found, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label_file_downloaded, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1088, 79);
            this.tableLayoutPanel1.TabIndex = 9;
            this.tableLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel1_Paint);
            // 
            // xpProgressBar2
            // 
            this.xpProgressBar2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.xpProgressBar2.ColorBackGround = System.Drawing.Color.White;
            this.xpProgressBar2.ColorBarBorder = System.Drawing.Color.FromArgb(170, 240, 170);
            this.xpProgressBar2.ColorBarCenter = System.Drawing.Color.FromArgb(10, 150, 10);
            this.xpProgressBar2.ColorText = System.Drawing.Color.Black;
            this.xpProgressBar2.Location = new System.Drawing.Point(547, 43);
            this.xpProgressBar2.Name = "xpProgressBar2";
            this.xpProgressBar2.Position = 50;
            this.xpProgressBar2.PositionMax = 100;
            this.xpProgressBar2.PositionMin = 0;
            this.xpProgressBar2.Size = new System.Drawing.Size(538, 29);
            this.xpProgressBar2.TabIndex = 2;
            this.xpProgressBar2.Text = "xpProgressBar2";
            this.xpProgressBar2.Click += new System.EventHandler(this.xpProgressBar2_Click);
            // 
            // xpProgressBar1
            // 
            this.xpProgressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.xpProgressBar1.ColorBackGround = System.Drawing.Color.White;
            this.xpProgressBar1.ColorBarBorder = System.Drawing.Color.FromArgb(170, 240, 170);
            this.xpProgressBar1.ColorBarCenter = System.Drawing.Color.FromArgb(10, 150, 10);
            this.xpProgressBar1.ColorText = System.Drawing.Color.Black;
            this.xpProgressBar1.Location = new System.Drawing.Point(3, 43);
            this.xpProgressBar1.Name = "xpProgressBar1";
            this.xpProgressBar1.Position = 50;
            this.xpProgressBar1.PositionMax = 100;
            this.xpProgressBar1.PositionMin = 0;
            this.xpProgressBar1.Size = new System.Drawing.Size(538, 29);
            this.xpProgressBar1.TabIndex = 1;
            this.xpProgressBar1.Text = "xpProgressBar1";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1094, 98);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "CameraName";
            // 
            // UserControlWebUpdateCamera
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "UserControlWebUpdateCamera";
            this.Size = new System.Drawing.Size(1094, 98);
            this.Load += new System.EventHandler(this.UserControlWebUpdateCamera_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private XpProgressBar xpProgressBar1;
        private XpProgressBar xpProgressBar2;
        private System.Windows.Forms.Label label_file_found;
        private System.Windows.Forms.Label label_file_downloaded;
        private System.Windows.Forms.Label label_file_error;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}

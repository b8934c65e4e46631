namespace MarsRoverCenterLibrary.CustomUserControl
{
    partial class UserControlMRCRefreshImageDatabase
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBox_spirit_end_sol = new System.Windows.Forms.CheckBox();
            this.numericUpDown_end_sol = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_start_sol = new System.Windows.Forms.NumericUpDown();
            this.radioButton_spirit_start_sol = new System.Windows.Forms.RadioButton();
            this.radioButton_spirit_all_sol = new System.Windows.Forms.RadioButton();
            this.checkBox_spirit_enable_update = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_end_sol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_start_sol)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBox_spirit_end_sol);
            this.groupBox1.Controls.Add(this.numericUpDown_end_sol);
            this.groupBox1.Controls.Add(this.numericUpDown_start_sol);
            this.groupBox1.Controls.Add(this.radioButton_spirit_start_sol);
            this.groupBox1.Controls.Add(this.radioButton_spirit_all_sol);
            this.groupBox1.Controls.Add(this.checkBox_spirit_enable_update);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(263, 142);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " Spirit ";
            // 
            // checkBox_spirit_end_sol
            // 
            this.checkBox_spirit_end_sol.AutoSize = true;
            this.checkBox_spirit_end_sol.Location = new System.Drawing.Point(36, 95);
            this.checkBox_spirit_end_sol.Name = "checkBox_spirit_end_sol";
            this.checkBox_spirit_end_sol.Size = new System.Drawing.Size(63, 17);
            this.checkBox_spirit_end_sol.TabIndex = 6;
            this.checkBox_spirit_end_sol.Text = "End Sol";
            this.checkBox_spirit_end_sol.UseVisualStyleBackColor = true;
            // 
            // numericUpDown_end_sol
            // 
            this.numericUpDown_end_sol.Location = new System.Drawing.Point(122, 94);
            this.numericUpDown_end_sol.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDown_end_sol.Name = "numericUpDown_end_sol";
            this.numericUpDown_end_sol.Size = new System.Drawing.Size(120, 20);
            this.numericUpDown_end_sol.TabIndex = 4;
            this.numericUpDown_end_sol.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // 
            // numericUpDown_start_sol
            // 
            this.numericUpDown_start_sol.Location = new System.Drawing.Point(122, 66);
            this.numericUpDown_start_sol.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDown_start_sol.Name = "numericUpDown_start_sol";
            this.numericUpDown_start_sol.Size = new System.Drawing.Size(120, 20);
            this.numericUpDown_start_sol.TabIndex = 3;
            this.numericUpDown_start_sol.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // radioButton_spirit_start_sol
            // 
            this.radioButton_spirit_start_sol.AutoSize = true;
            this.radioButton_spirit_start_sol.Location = new System.Drawing.Point(7, 66);
            this.radioButton_spirit_start_sol.Name = "radioButton_spirit_start_sol";
            this.radioButton_spirit_start_sol.Size = new System.Drawing.Size(65, 17);
            this.radioButton_spirit_start_sol.TabIndex = 2;
            this.radioButton_spirit_start_sol.TabStop = true;
            this.radioButton_spirit_start_sol.Text = "Start Sol";
            this.radioButton_spirit_start_sol.UseVisualStyleBackColor = true;
            // 
            // radioButton_spirit_all_sol
            // 
            this.radioButton_spirit_all_sol.AutoSize = true;
            this.radioButton_spirit_all_sol.Checked = true;
            this.radioButton_spirit_all_sol.Location = new System.Drawing.Point(6, 42);
            this.radioButton_spirit_all_sol.Name = "radioButton_spirit_all_sol";
            this.radioButton_spirit_all_sol.Size = new System.Drawing.Size(54, 17);
            this.radioButton_spirit_all_sol.TabIndex = 1;
            this.radioButton_spirit_all_sol.TabStop = true;
            this.radioButton_spirit_all_sol.Text = "All Sol";
            this.radioButton_spirit_all_sol.UseVisualStyleBackColor = true;
            // 
            // checkBox_spirit_enable_update
            // 
            this.checkBox_spirit_enable_update.AutoSize = true;
            this.checkBox_spirit_enable_update.Checked = true;
            this.checkBox_spirit_enable_update.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_spirit_enable_update.Location = new System.Drawing.Point(6, 19);
            this.checkBox_spirit_enable_update.Name = "checkBox_spirit_enable_update";
            this.checkBox_spirit_enable_update.Size = new System.Drawing.Size(123, 17);
            this.checkBox_spirit_enable_update.TabIndex = 0;
            this.checkBox_spirit_enable_update.Text = "Enable Spirit Update";
            this.checkBox_spirit_enable_update.UseVisualStyleBackColor = true;
            // 
            // UserControlMRCRefreshImageDatabase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "UserControlMRCRefreshImageDatabase";
            this.Size = new System.Drawing.Size(263, 142);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_end_sol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_start_sol)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkBox_spirit_end_sol;
        private System.Windows.Forms.NumericUpDown numericUpDown_end_sol;
        private System.Windows.Forms.NumericUpDown numericUpDown_start_sol;
        private System.Windows.Forms.RadioButton radioButton_spirit_start_sol;
        private System.Windows.Forms.RadioButton radioButton_spirit_all_sol;
        private System.Windows.Forms.CheckBox checkBox_spirit_enable_update;
    }
}

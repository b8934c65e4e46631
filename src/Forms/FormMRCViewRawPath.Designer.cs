namespace MarsRoverCenterLibrary.Forms
{
    partial class FormMRCViewRawPath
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
            this.groupBox_SpaceCraft = new System.Windows.Forms.GroupBox();
            this.radioButton_opportunity = new System.Windows.Forms.RadioButton();
            this.radioButton_spirit = new System.Windows.Forms.RadioButton();
            this.label_site = new System.Windows.Forms.Label();
            this.numericUpDown_site = new System.Windows.Forms.NumericUpDown();
            this.label_offset = new System.Windows.Forms.Label();
            this.numericUpDown_offset = new System.Windows.Forms.NumericUpDown();
            this.button_view = new System.Windows.Forms.Button();
            this.groupBox_SpaceCraft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_site)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_offset)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox_SpaceCraft
            // 
            this.groupBox_SpaceCraft.Controls.Add(this.radioButton_opportunity);
            this.groupBox_SpaceCraft.Controls.Add(this.radioButton_spirit);
            this.groupBox_SpaceCraft.Location = new System.Drawing.Point(12, 12);
            this.groupBox_SpaceCraft.Name = "groupBox_SpaceCraft";
            this.groupBox_SpaceCraft.Size = new System.Drawing.Size(146, 49);
            this.groupBox_SpaceCraft.TabIndex = 0;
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
            // 
            // radioButton_spirit
            // 
            this.radioButton_spirit.AutoSize = true;
            this.radioButton_spirit.Checked = true;
            this.radioButton_spirit.Location = new System.Drawing.Point(6, 20);
            this.radioButton_spirit.Name = "radioButton_spirit";
            this.radioButton_spirit.Size = new System.Drawing.Size(50, 17);
            this.radioButton_spirit.TabIndex = 0;
            this.radioButton_spirit.TabStop = true;
            this.radioButton_spirit.Text = "Spirit";
            this.radioButton_spirit.UseVisualStyleBackColor = true;
            // 
            // label_site
            // 
            this.label_site.AutoSize = true;
            this.label_site.Location = new System.Drawing.Point(173, 22);
            this.label_site.Name = "label_site";
            this.label_site.Size = new System.Drawing.Size(25, 13);
            this.label_site.TabIndex = 1;
            this.label_site.Text = "Site";
            // 
            // numericUpDown_site
            // 
            this.numericUpDown_site.Location = new System.Drawing.Point(240, 20);
            this.numericUpDown_site.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numericUpDown_site.Name = "numericUpDown_site";
            this.numericUpDown_site.Size = new System.Drawing.Size(56, 20);
            this.numericUpDown_site.TabIndex = 2;
            // 
            // label_offset
            // 
            this.label_offset.AutoSize = true;
            this.label_offset.Location = new System.Drawing.Point(173, 46);
            this.label_offset.Name = "label_offset";
            this.label_offset.Size = new System.Drawing.Size(58, 13);
            this.label_offset.TabIndex = 3;
            this.label_offset.Text = "Path offset";
            // 
            // numericUpDown_offset
            // 
            this.numericUpDown_offset.Location = new System.Drawing.Point(240, 44);
            this.numericUpDown_offset.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numericUpDown_offset.Name = "numericUpDown_offset";
            this.numericUpDown_offset.Size = new System.Drawing.Size(56, 20);
            this.numericUpDown_offset.TabIndex = 4;
            this.numericUpDown_offset.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // button_view
            // 
            this.button_view.Location = new System.Drawing.Point(221, 76);
            this.button_view.Name = "button_view";
            this.button_view.Size = new System.Drawing.Size(75, 23);
            this.button_view.TabIndex = 5;
            this.button_view.Text = "View";
            this.button_view.UseVisualStyleBackColor = true;
            this.button_view.Click += new System.EventHandler(this.button_view_Click);
            // 
            // FormMRCViewRawPath
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(310, 111);
            this.Controls.Add(this.button_view);
            this.Controls.Add(this.numericUpDown_offset);
            this.Controls.Add(this.label_offset);
            this.Controls.Add(this.numericUpDown_site);
            this.Controls.Add(this.label_site);
            this.Controls.Add(this.groupBox_SpaceCraft);
            this.Name = "FormMRCViewRawPath";
            this.Text = "View Raw Path";
            this.groupBox_SpaceCraft.ResumeLayout(false);
            this.groupBox_SpaceCraft.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_site)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_offset)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBox_SpaceCraft;
        private System.Windows.Forms.RadioButton radioButton_opportunity;
        private System.Windows.Forms.RadioButton radioButton_spirit;
        private System.Windows.Forms.Label label_site;
        private System.Windows.Forms.NumericUpDown numericUpDown_site;
        private System.Windows.Forms.Label label_offset;
        private System.Windows.Forms.NumericUpDown numericUpDown_offset;
        private System.Windows.Forms.Button button_view;
    }
}

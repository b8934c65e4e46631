/*
 * Gathers which rover or rovers to update and how many recent sols to cover, then opens one web
 * update window per chosen rover. Clicking Start turns the sol radio buttons into a single limit.
 * StartWebUpdate then builds each FormMRCWebUpdate, sets its rover and pushes that limit into its
 * camera controls before showing it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MarsRoverCenterLibrary.CustomUserControl;
using MarsRoverCenterLibrary.Tools;

namespace MarsRoverCenterLibrary.Forms
{
	/// <summary>
	/// Web updater options.
	/// </summary>
	public class FormMRCWebUpdateOptions : Form
	{
		/// <summary>
		/// Main constructor for the Web updater options.
		/// </summary>
		public FormMRCWebUpdateOptions()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Opens one FormMRCWebUpdate per chosen rover (All = both). SolLimite counts the sols back
		/// from the last one, so "Last N sols" is N - 1 and Full takes every sol.
		/// </summary>
		private void button_start_Click(object sender, EventArgs e)
		{
			// Stays int.MaxValue when Full is chosen or no sol option is checked.
			int l_sol_limite = int.MaxValue;
			// Radio buttons inside groupBox1 exclude each other, so at most one of these ifs takes
			// effect.
			if (radioButton_sols_last_100.Checked) l_sol_limite = 99;
			if (radioButton_sols_last_50.Checked) l_sol_limite = 49;
			if (radioButton_sols_last_25.Checked) l_sol_limite = 24;
			if (radioButton_sols_last_10.Checked) l_sol_limite = 9;
			// The spin box runs from 1 to 10000, so this gives 0 to 9999; for example, 5 gives 4.
			if (radioButton_sols_last.Checked) l_sol_limite = (int)numericUpDown1.Value - 1;
			// The rover tests are separate ifs so that All opens both windows; with no rover
			// checked, nothing opens.
			if (radioButton_all.Checked || radioButton_spirit.Checked)
				StartWebUpdate("Spirit", MRCConstManager.SpiritNumberID, l_sol_limite);
			if (radioButton_all.Checked || radioButton_opportunity.Checked)
				StartWebUpdate("Opportunity", MRCConstManager.OpportunityNumberID, l_sol_limite);
		}

		private void StartWebUpdate(string p_rover_name, int p_rover_number, int p_sol_limite)
		{
			FormMRCWebUpdate l_form = new FormMRCWebUpdate();
			l_form.RoverName = p_rover_name;
			l_form.RoverNumber = p_rover_number;
			// Each top-level control of the new form is cast to UserControlWebUpdateCamera and
			// given the same limit before the form is shown.
			foreach (UserControlWebUpdateCamera l_cam in l_form.Controls)
				l_cam.SolLimite = p_sol_limite;
			// The window joins this form's MDI parent, and Show is modeless, so with All both
			// updates run side by side.
			l_form.MdiParent = MdiParent;
			l_form.Show();
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			// InitializeComponent never assigns components, so it stays null here.
			if ( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.checkBox_use_proxy = new System.Windows.Forms.CheckBox();
			this.radioButton_all = new System.Windows.Forms.RadioButton();
			this.radioButton_spirit = new System.Windows.Forms.RadioButton();
			this.radioButton_opportunity = new System.Windows.Forms.RadioButton();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.radioButton_sols_full = new System.Windows.Forms.RadioButton();
			this.radioButton_sols_last_100 = new System.Windows.Forms.RadioButton();
			this.radioButton_sols_last_50 = new System.Windows.Forms.RadioButton();
			this.radioButton_sols_last_25 = new System.Windows.Forms.RadioButton();
			this.radioButton_sols_last_10 = new System.Windows.Forms.RadioButton();
			this.radioButton_sols_last = new System.Windows.Forms.RadioButton();
			this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
			this.label1 = new System.Windows.Forms.Label();
			this.button_start = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
			this.SuspendLayout();
			// 
			// checkBox_use_proxy
			// 
			this.checkBox_use_proxy.AutoSize = true;
			this.checkBox_use_proxy.Checked = global::MarsRoverCenterLibrary.Properties.Settings.Default.UseProxy;
			this.checkBox_use_proxy.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::MarsRoverCenterLibrary.Properties.Settings.Default, "UseProxy", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.checkBox_use_proxy.Location = new System.Drawing.Point(12, 12);
			this.checkBox_use_proxy.Name = "checkBox_use_proxy";
			this.checkBox_use_proxy.Size = new System.Drawing.Size(74, 17);
			this.checkBox_use_proxy.TabIndex = 5;
			this.checkBox_use_proxy.Text = "Use Proxy";
			this.checkBox_use_proxy.UseVisualStyleBackColor = true;
			// 
			// radioButton_all
			// 
			this.radioButton_all.AutoSize = true;
			this.radioButton_all.Location = new System.Drawing.Point(12, 49);
			this.radioButton_all.Name = "radioButton_all";
			this.radioButton_all.Size = new System.Drawing.Size(36, 17);
			this.radioButton_all.TabIndex = 6;
			this.radioButton_all.TabStop = true;
			this.radioButton_all.Text = "All";
			this.radioButton_all.UseVisualStyleBackColor = true;
			// 
			// radioButton_spirit
			// 
			this.radioButton_spirit.AutoSize = true;
			this.radioButton_spirit.Location = new System.Drawing.Point(103, 49);
			this.radioButton_spirit.Name = "radioButton_spirit";
			this.radioButton_spirit.Size = new System.Drawing.Size(48, 17);
			this.radioButton_spirit.TabIndex = 7;
			this.radioButton_spirit.TabStop = true;
			this.radioButton_spirit.Text = "Spirit";
			this.radioButton_spirit.UseVisualStyleBackColor = true;
			// 
			// radioButton_opportunity
			// 
			this.radioButton_opportunity.AutoSize = true;
			this.radioButton_opportunity.Location = new System.Drawing.Point(194, 49);
			this.radioButton_opportunity.Name = "radioButton_opportunity";
			this.radioButton_opportunity.Size = new System.Drawing.Size(79, 17);
			this.radioButton_opportunity.TabIndex = 8;
			this.radioButton_opportunity.TabStop = true;
			this.radioButton_opportunity.Text = "Opportunity";
			this.radioButton_opportunity.UseVisualStyleBackColor = true;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.numericUpDown1);
			this.groupBox1.Controls.Add(this.radioButton_sols_last);
			this.groupBox1.Controls.Add(this.radioButton_sols_last_10);
			this.groupBox1.Controls.Add(this.radioButton_sols_last_25);
			this.groupBox1.Controls.Add(this.radioButton_sols_last_50);
			this.groupBox1.Controls.Add(this.radioButton_sols_last_100);
			this.groupBox1.Controls.Add(this.radioButton_sols_full);
			this.groupBox1.Location = new System.Drawing.Point(12, 72);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(176, 181);
			this.groupBox1.TabIndex = 9;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Sols options";
			// 
			// radioButton_sols_full
			// 
			this.radioButton_sols_full.AutoSize = true;
			this.radioButton_sols_full.Location = new System.Drawing.Point(7, 20);
			this.radioButton_sols_full.Name = "radioButton_sols_full";
			this.radioButton_sols_full.Size = new System.Drawing.Size(41, 17);
			this.radioButton_sols_full.TabIndex = 0;
			this.radioButton_sols_full.TabStop = true;
			this.radioButton_sols_full.Text = "Full";
			this.radioButton_sols_full.UseVisualStyleBackColor = true;
			// 
			// radioButton_sols_last_100
			// 
			this.radioButton_sols_last_100.AutoSize = true;
			this.radioButton_sols_last_100.Location = new System.Drawing.Point(7, 43);
			this.radioButton_sols_last_100.Name = "radioButton_sols_last_100";
			this.radioButton_sols_last_100.Size = new System.Drawing.Size(87, 17);
			this.radioButton_sols_last_100.TabIndex = 1;
			this.radioButton_sols_last_100.TabStop = true;
			this.radioButton_sols_last_100.Text = "Last 100 sols";
			this.radioButton_sols_last_100.UseVisualStyleBackColor = true;
			// 
			// radioButton_sols_last_50
			// 
			this.radioButton_sols_last_50.AutoSize = true;
			this.radioButton_sols_last_50.Location = new System.Drawing.Point(6, 66);
			this.radioButton_sols_last_50.Name = "radioButton_sols_last_50";
			this.radioButton_sols_last_50.Size = new System.Drawing.Size(81, 17);
			this.radioButton_sols_last_50.TabIndex = 2;
			this.radioButton_sols_last_50.TabStop = true;
			this.radioButton_sols_last_50.Text = "Last 50 sols";
			this.radioButton_sols_last_50.UseVisualStyleBackColor = true;
			// 
			// radioButton_sols_last_25
			// 
			this.radioButton_sols_last_25.AutoSize = true;
			this.radioButton_sols_last_25.Location = new System.Drawing.Point(7, 89);
			this.radioButton_sols_last_25.Name = "radioButton_sols_last_25";
			this.radioButton_sols_last_25.Size = new System.Drawing.Size(81, 17);
			this.radioButton_sols_last_25.TabIndex = 3;
			this.radioButton_sols_last_25.TabStop = true;
			this.radioButton_sols_last_25.Text = "Last 25 sols";
			this.radioButton_sols_last_25.UseVisualStyleBackColor = true;
			// 
			// radioButton_sols_last_10
			// 
			this.radioButton_sols_last_10.AutoSize = true;
			this.radioButton_sols_last_10.Location = new System.Drawing.Point(7, 112);
			this.radioButton_sols_last_10.Name = "radioButton_sols_last_10";
			this.radioButton_sols_last_10.Size = new System.Drawing.Size(81, 17);
			this.radioButton_sols_last_10.TabIndex = 4;
			this.radioButton_sols_last_10.TabStop = true;
			this.radioButton_sols_last_10.Text = "Last 10 sols";
			this.radioButton_sols_last_10.UseVisualStyleBackColor = true;
			// 
			// radioButton_sols_last
			// 
			this.radioButton_sols_last.AutoSize = true;
			this.radioButton_sols_last.Location = new System.Drawing.Point(7, 135);
			this.radioButton_sols_last.Name = "radioButton_sols_last";
			this.radioButton_sols_last.Size = new System.Drawing.Size(45, 17);
			this.radioButton_sols_last.TabIndex = 5;
			this.radioButton_sols_last.TabStop = true;
			this.radioButton_sols_last.Text = "Last";
			this.radioButton_sols_last.UseVisualStyleBackColor = true;
			// 
			// numericUpDown1
			// 
			this.numericUpDown1.Location = new System.Drawing.Point(56, 135);
			this.numericUpDown1.Maximum = new decimal(new int[] {
															10000,
															0,
															0,
															0});
			this.numericUpDown1.Minimum = new decimal(new int[] {
															1,
															0,
															0,
															0});
			this.numericUpDown1.Name = "numericUpDown1";
			this.numericUpDown1.Size = new System.Drawing.Size(55, 20);
			this.numericUpDown1.TabIndex = 6;
			this.numericUpDown1.Value = new decimal(new int[] {
															1,
															0,
															0,
															0});
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(117, 137);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(25, 13);
			this.label1.TabIndex = 7;
			this.label1.Text = "sols";
			// 
			// button_start
			// 
			this.button_start.Location = new System.Drawing.Point(203, 229);
			this.button_start.Name = "button_start";
			this.button_start.Size = new System.Drawing.Size(75, 23);
			this.button_start.TabIndex = 10;
			this.button_start.Text = "Start";
			this.button_start.UseVisualStyleBackColor = true;
			this.button_start.Click += new System.EventHandler(this.button_start_Click);
			// 
			// FormWebUpdateOptions
			// 
			this.ClientSize = new System.Drawing.Size(297, 266);
			this.Controls.Add(this.button_start);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.radioButton_opportunity);
			this.Controls.Add(this.radioButton_spirit);
			this.Controls.Add(this.radioButton_all);
			this.Controls.Add(this.checkBox_use_proxy);
			this.Name = "FormWebUpdateOptions";
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.RadioButton radioButton_sols_last;
		private System.Windows.Forms.RadioButton radioButton_sols_last_10;
		private System.Windows.Forms.RadioButton radioButton_sols_last_25;
		private System.Windows.Forms.RadioButton radioButton_sols_last_50;
		private System.Windows.Forms.RadioButton radioButton_sols_last_100;
		private System.Windows.Forms.RadioButton radioButton_sols_full;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.NumericUpDown numericUpDown1;
		private System.Windows.Forms.Button button_start;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton radioButton_opportunity;
		private System.Windows.Forms.RadioButton radioButton_spirit;
		private System.Windows.Forms.RadioButton radioButton_all;
		/// <summary>
		/// This is two-way bound to Settings.Default.UseProxy with OnPropertyChanged, so toggling
		/// it updates the setting at once.
		/// </summary>
		private System.Windows.Forms.CheckBox checkBox_use_proxy;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
	}
}

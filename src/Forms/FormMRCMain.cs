/*
 * The main MDI window. Its constructor builds the menus and toolbar, then creates one Direct3D
 * device that is kept in a static field. Menu items and toolbar buttons each open a new tool
 * window as an MDI child, usually through AddNewForm. The two 3D site handlers also give the child
 * the shared device before showing it. When the window closes, it closes every child first and
 * then disposes the device; the settings window is the only modal dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MarsRoverCenterLibrary.Forms
{
	using Microsoft.DirectX;
	using Microsoft.DirectX.Direct3D;

	public class FormMRCMain : Form
	{
		#region Static Members

		/// <summary>
		/// Shared through the class rather than an instance, so child windows can reach it. It is
		/// null until a FormMRCMain has been constructed, and each new FormMRCMain replaces it.
		/// </summary>
		public static Device device;

		#endregion

		#region Controls

		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem quitterToolStripMenuItem;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripButton toolStripButton_panorama;
		private System.Windows.Forms.ToolStripMenuItem dataToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem webUpdateToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem refreshDBImageToolStripMenuItem;
		private System.Windows.Forms.ToolStripButton toolStripButton_browse_by_site;
		private System.Windows.Forms.ToolStripButton toolStripButton_webupdate;
		private System.Windows.Forms.ToolStripMenuItem debugToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem updateDatabaseToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem loadXYLToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem loadRoverParameterToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem loadIMGToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem panoramaToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem loadMobilityToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem meshCreatorToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem dSiteToolStripMenuItem;
		private System.Windows.Forms.ToolStripButton toolStripButton_3D_Site;
		private System.Windows.Forms.ToolStripMenuItem dWorldTextToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem testLoadQubeToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem testLoadBinDEMToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem viewRawPathToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem loadVSTToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem antiVignettingToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem polarTransformationToolStripMenuItem;
		private System.ComponentModel.IContainer components = null;

		#endregion

		#region Constructor

		public FormMRCMain()
		{
			InitializeComponent();
			// Runs after InitializeComponent, so the form passed to the device as its window
			// already has its designer settings.
			InitDevice();
		}

		#endregion
		private void InitDevice()
		{
			// The capabilities of the default adapter's hardware device decide which vertex
			// processing flags are used below.
			Caps caps = Manager.GetDeviceCaps(Manager.Adapters.Default.Adapter, DeviceType.Hardware);

			PresentParameters presentParams = new PresentParameters();
			presentParams.Windowed = true;
			// With Discard, the runtime may drop the back buffer's contents after each present, so
			// every frame must be drawn in full.
			presentParams.SwapEffect = SwapEffect.Discard;
			// Asks Direct3D to create and manage a 16-bit depth buffer together with the back
			// buffer.
			presentParams.AutoDepthStencilFormat = DepthFormat.D16;
			presentParams.EnableAutoDepthStencil = true;

			// Worked cases: with no hardware transform and lighting, software processing stays.
			// With it, hardware processing is chosen, and PureDevice is added only when the card
			// also reports pure device support.
			CreateFlags flags = CreateFlags.SoftwareVertexProcessing;
			if (caps.DeviceCaps.SupportsHardwareTransformAndLight)
			{
				if (caps.DeviceCaps.SupportsPureDevice)
					flags = CreateFlags.PureDevice | CreateFlags.HardwareVertexProcessing;
				else
					flags = CreateFlags.HardwareVertexProcessing;
			}

			// The device is bound to this form as its window, in windowed mode with the settings
			// above.
			device = new Device(
				Manager.Adapters.Default.Adapter
				, DeviceType.Hardware
				, this
				, flags
				, presentParams);

		}
		#region Event HANDLING
		private void quitterToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Application.Exit();
		}

		private void updateDatabaseToolStripMenuItem_Click(object sender, EventArgs e)
		{
			AddNewForm(new FormMRCBrol());
		}

		private void refreshDBImageToolStripMenuItem_Click(object sender, EventArgs e)
		{
			AddNewForm(new FormMRCRefreshImagesDatabase());
		
		}
		private void FormMRCMain_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Children are closed before the device is disposed, so no child is still holding the
			// shared device when it is released.
			foreach (Form child in MdiChildren)
			{
				child.Close();
			}
			Console.WriteLine("Dispose : Device");
			device.Dispose();
			Console.WriteLine("Sleep");
			// Pauses for 50 ms, then pumps pending window messages, so any queued work can finish
			// before the form goes away.
			System.Threading.Thread.Sleep(50);
			Application.DoEvents();
		}

		private void loadXYLToolStripMenuItem_Click(object sender, EventArgs e)
		{
			AddNewForm(new FormMRCXYL());
		}

		private void FormMRCMain_Load(object sender, EventArgs e)
		{

		}

		private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			using FormMRCAppSettings appSettingForm = new FormMRCAppSettings();
			appSettingForm.ShowDialog();
		}

		private void toolStripButton_browse_by_site_Click(object sender, EventArgs e)
		{
			AddNewForm(new FormMRCBrowseBySiteDrive());
		}

		private void loadRoverParameterToolStripMenuItem_Click(object sender, EventArgs e)
		{
			AddNewForm(new FormMRCLoadRoverParameter());
		}

		private void loadIMGToolStripMenuItem_Click(object sender, EventArgs e)
		{
			FormMRCLoadIMG form = new FormMRCLoadIMG();
			AddNewForm(form);
		}

		private void panoramaToolStripMenuItem_Click(object sender, EventArgs e)
		{
			AddNewForm(new FormMRCPanorama());
		}

		private void loadMobilityToolStripMenuItem_Click(object sender, EventArgs e)
		{
			AddNewForm(new FormMRCLoadMobility());
		}

		private void meshCreatorToolStripMenuItem_Click(object sender, EventArgs e)
		{
			FormMRCXYLMeshCreator dlg = new FormMRCXYLMeshCreator();
			AddNewForm(dlg);
		}

		private void dSiteToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Does not use AddNewForm, because the shared device must be assigned before Show.
			FormMRC3DSite form = new FormMRC3DSite();
			form.MdiParent = this;
			form.Device = device;
			form.Show();
		}

		private void toolStripButton1_Click(object sender, EventArgs e)
		{
			// Same steps as the 3D Site menu handler; this one is wired to the toolbar button.
			FormMRC3DSite form = new FormMRC3DSite();
			form.MdiParent = this;
			form.Device = device;
			form.Show();
		}

		private void dWorldTextToolStripMenuItem_Click(object sender, EventArgs e)
		{
			AddNewForm(new FormTestdworld());
		}

		private void testLoadQubeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			AddNewForm(new FormQube());
		}
		private void testLoadBinDEMToolStripMenuItem_Click(object sender, EventArgs e)
		{
			AddNewForm(new FormMRCBinDem());
		}

		private void viewRawPathToolStripMenuItem_Click(object sender, EventArgs e)
		{
			AddNewForm(new FormMRCViewRawPath());
		}

		private void loadVSTToolStripMenuItem_Click(object sender, EventArgs e)
		{
			FormMRCVSTInfo form = new FormMRCVSTInfo();
			AddNewForm(form);
		}

		private void toolStripButton_panorama_Click(object sender, EventArgs e)
		{
			AddNewForm(new FormMRCPanorama());
		}
		#endregion
		#region Utils functions
		/// <summary>
		/// Every call shows a newly created form, so clicking the same item again opens another
		/// independent copy.
		/// </summary>
		private void AddNewForm(Form p_form)
		{
			p_form.MdiParent = this;
			p_form.Show();
		}
		#endregion

		private void antiVignettingToolStripMenuItem_Click(object sender, EventArgs e)
		{
			AddNewForm(new FormMRCAntiVignetting());

		}

		/// <summary>
		/// Also wired to the Web Update toolbar button, so the menu item and the button open the
		/// same window.
		/// </summary>
		private void webUpdateToolStripMenuItem_Click(object sender, EventArgs e)
		{
			AddNewForm(new FormMRCWebUpdateOptions());
		}

		private void polarTransformationToolStripMenuItem_Click(object sender, EventArgs e)
		{
			AddNewForm(new FormMRCPolarTransformation());
		}

		#region Designer

		/// <summary>
		/// Releases only the designer component container; the static device is disposed in
		/// FormMClosing's handler, not here.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the four top menus and the four-button toolbar, and hooks up every click handler.
		/// IsMdiContainer is set to true here, and AddNewForm needs it before it can parent child
		/// windows to this form.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMRCMain));
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.quitterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.dataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.dSiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.webUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.refreshDBImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.antiVignettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.debugToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.updateDatabaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.loadXYLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.loadRoverParameterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.loadIMGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.panoramaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.loadMobilityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.meshCreatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.dWorldTextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.testLoadQubeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.testLoadBinDEMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.viewRawPathToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.loadVSTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton_panorama = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton_browse_by_site = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton_webupdate = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton_3D_Site = new System.Windows.Forms.ToolStripButton();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.polarTransformationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuStrip1.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.fileToolStripMenuItem,
				this.dataToolStripMenuItem,
				this.toolsToolStripMenuItem,
				this.debugToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(950, 24);
			this.menuStrip1.TabIndex = 1;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.quitterToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
			this.fileToolStripMenuItem.Text = "File";
			// 
			// quitterToolStripMenuItem
			// 
			this.quitterToolStripMenuItem.Name = "quitterToolStripMenuItem";
			this.quitterToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
			this.quitterToolStripMenuItem.Text = "Quitter";
			this.quitterToolStripMenuItem.Click += new System.EventHandler(this.quitterToolStripMenuItem_Click);
			// 
			// dataToolStripMenuItem
			// 
			this.dataToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.dSiteToolStripMenuItem,
				this.webUpdateToolStripMenuItem,
				this.refreshDBImageToolStripMenuItem});
			this.dataToolStripMenuItem.Name = "dataToolStripMenuItem";
			this.dataToolStripMenuItem.Size = new System.Drawing.Size(42, 20);
			this.dataToolStripMenuItem.Text = "Data";
			// 
			// dSiteToolStripMenuItem
			// 
			this.dSiteToolStripMenuItem.Name = "dSiteToolStripMenuItem";
			this.dSiteToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.dSiteToolStripMenuItem.Text = "3D Site";
			this.dSiteToolStripMenuItem.Click += new System.EventHandler(this.dSiteToolStripMenuItem_Click);
			// 
			// webUpdateToolStripMenuItem
			// 
			this.webUpdateToolStripMenuItem.Name = "webUpdateToolStripMenuItem";
			this.webUpdateToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.webUpdateToolStripMenuItem.Text = "Web Update";
			this.webUpdateToolStripMenuItem.Click += new System.EventHandler(this.webUpdateToolStripMenuItem_Click);
			// 
			// refreshDBImageToolStripMenuItem
			// 
			this.refreshDBImageToolStripMenuItem.Name = "refreshDBImageToolStripMenuItem";
			this.refreshDBImageToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.refreshDBImageToolStripMenuItem.Text = "Refresh DB Image";
			this.refreshDBImageToolStripMenuItem.Click += new System.EventHandler(this.refreshDBImageToolStripMenuItem_Click);
			// 
			// toolsToolStripMenuItem
			// 
			this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.antiVignettingToolStripMenuItem});
			this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
			this.toolsToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
			this.toolsToolStripMenuItem.Text = "Tools";
			// 
			// antiVignettingToolStripMenuItem
			// 
			this.antiVignettingToolStripMenuItem.Name = "antiVignettingToolStripMenuItem";
			this.antiVignettingToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
			this.antiVignettingToolStripMenuItem.Text = "Anti-Vignetting";
			this.antiVignettingToolStripMenuItem.Click += new System.EventHandler(this.antiVignettingToolStripMenuItem_Click);
			// 
			// debugToolStripMenuItem
			// 
			this.debugToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.updateDatabaseToolStripMenuItem,
				this.loadXYLToolStripMenuItem,
				this.settingsToolStripMenuItem,
				this.loadRoverParameterToolStripMenuItem,
				this.loadIMGToolStripMenuItem,
				this.panoramaToolStripMenuItem,
				this.loadMobilityToolStripMenuItem,
				this.meshCreatorToolStripMenuItem,
				this.dWorldTextToolStripMenuItem,
				this.testLoadQubeToolStripMenuItem,
				this.testLoadBinDEMToolStripMenuItem,
				this.viewRawPathToolStripMenuItem,
				this.loadVSTToolStripMenuItem,
				this.polarTransformationToolStripMenuItem});
			this.debugToolStripMenuItem.Name = "debugToolStripMenuItem";
			this.debugToolStripMenuItem.Size = new System.Drawing.Size(50, 20);
			this.debugToolStripMenuItem.Text = "Debug";
			// 
			// updateDatabaseToolStripMenuItem
			// 
			this.updateDatabaseToolStripMenuItem.Name = "updateDatabaseToolStripMenuItem";
			this.updateDatabaseToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
			this.updateDatabaseToolStripMenuItem.Text = "UpdateDatabase";
			this.updateDatabaseToolStripMenuItem.Click += new System.EventHandler(this.updateDatabaseToolStripMenuItem_Click);
			// 
			// loadXYLToolStripMenuItem
			// 
			this.loadXYLToolStripMenuItem.Name = "loadXYLToolStripMenuItem";
			this.loadXYLToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
			this.loadXYLToolStripMenuItem.Text = "Load XYL";
			this.loadXYLToolStripMenuItem.Click += new System.EventHandler(this.loadXYLToolStripMenuItem_Click);
			// 
			// settingsToolStripMenuItem
			// 
			this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
			this.settingsToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
			this.settingsToolStripMenuItem.Text = "Settings";
			this.settingsToolStripMenuItem.Click += new System.EventHandler(this.settingsToolStripMenuItem_Click);
			// 
			// loadRoverParameterToolStripMenuItem
			// 
			this.loadRoverParameterToolStripMenuItem.Name = "loadRoverParameterToolStripMenuItem";
			this.loadRoverParameterToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
			this.loadRoverParameterToolStripMenuItem.Text = "Load Rover Parameter";
			this.loadRoverParameterToolStripMenuItem.Click += new System.EventHandler(this.loadRoverParameterToolStripMenuItem_Click);
			// 
			// loadIMGToolStripMenuItem
			// 
			this.loadIMGToolStripMenuItem.Name = "loadIMGToolStripMenuItem";
			this.loadIMGToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
			this.loadIMGToolStripMenuItem.Text = "Load IMG";
			this.loadIMGToolStripMenuItem.Click += new System.EventHandler(this.loadIMGToolStripMenuItem_Click);
			// 
			// panoramaToolStripMenuItem
			// 
			this.panoramaToolStripMenuItem.Name = "panoramaToolStripMenuItem";
			this.panoramaToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
			this.panoramaToolStripMenuItem.Text = "Panorama";
			this.panoramaToolStripMenuItem.Click += new System.EventHandler(this.panoramaToolStripMenuItem_Click);
			// 
			// loadMobilityToolStripMenuItem
			// 
			this.loadMobilityToolStripMenuItem.Name = "loadMobilityToolStripMenuItem";
			this.loadMobilityToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
			this.loadMobilityToolStripMenuItem.Text = "Load Mobility";
			this.loadMobilityToolStripMenuItem.Click += new System.EventHandler(this.loadMobilityToolStripMenuItem_Click);
			// 
			// meshCreatorToolStripMenuItem
			// 
			this.meshCreatorToolStripMenuItem.Name = "meshCreatorToolStripMenuItem";
			this.meshCreatorToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
			this.meshCreatorToolStripMenuItem.Text = "Mesh Creator";
			this.meshCreatorToolStripMenuItem.Click += new System.EventHandler(this.meshCreatorToolStripMenuItem_Click);
			// 
			// dWorldTextToolStripMenuItem
			// 
			this.dWorldTextToolStripMenuItem.Name = "dWorldTextToolStripMenuItem";
			this.dWorldTextToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
			this.dWorldTextToolStripMenuItem.Text = "3D World Test";
			this.dWorldTextToolStripMenuItem.Click += new System.EventHandler(this.dWorldTextToolStripMenuItem_Click);
			// 
			// testLoadQubeToolStripMenuItem
			// 
			this.testLoadQubeToolStripMenuItem.Name = "testLoadQubeToolStripMenuItem";
			this.testLoadQubeToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
			this.testLoadQubeToolStripMenuItem.Text = "Test Load Qube";
			this.testLoadQubeToolStripMenuItem.Click += new System.EventHandler(this.testLoadQubeToolStripMenuItem_Click);
			// 
			// testLoadBinDEMToolStripMenuItem
			// 
			this.testLoadBinDEMToolStripMenuItem.Name = "testLoadBinDEMToolStripMenuItem";
			this.testLoadBinDEMToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
			this.testLoadBinDEMToolStripMenuItem.Text = "Test Load Bin DEM";
			this.testLoadBinDEMToolStripMenuItem.Click += new System.EventHandler(this.testLoadBinDEMToolStripMenuItem_Click);
			// 
			// viewRawPathToolStripMenuItem
			// 
			this.viewRawPathToolStripMenuItem.Name = "viewRawPathToolStripMenuItem";
			this.viewRawPathToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
			this.viewRawPathToolStripMenuItem.Text = "View Raw Path";
			this.viewRawPathToolStripMenuItem.Click += new System.EventHandler(this.viewRawPathToolStripMenuItem_Click);
			// 
			// loadVSTToolStripMenuItem
			// 
			this.loadVSTToolStripMenuItem.Name = "loadVSTToolStripMenuItem";
			this.loadVSTToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
			this.loadVSTToolStripMenuItem.Text = "Load VST";
			this.loadVSTToolStripMenuItem.Click += new System.EventHandler(this.loadVSTToolStripMenuItem_Click);
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.toolStripButton_panorama,
				this.toolStripButton_browse_by_site,
				this.toolStripButton_webupdate,
				this.toolStripButton_3D_Site});
			this.toolStrip1.Location = new System.Drawing.Point(0, 24);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(950, 25);
			this.toolStrip1.TabIndex = 2;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// toolStripButton_panorama
			// 
			this.toolStripButton_panorama.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButton_panorama.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_panorama.Image")));
			this.toolStripButton_panorama.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_panorama.Name = "toolStripButton_panorama";
			this.toolStripButton_panorama.Size = new System.Drawing.Size(65, 22);
			this.toolStripButton_panorama.Text = " Panorama ";
			this.toolStripButton_panorama.Click += new System.EventHandler(this.toolStripButton_panorama_Click);
			// 
			// toolStripButton_browse_by_site
			// 
			this.toolStripButton_browse_by_site.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButton_browse_by_site.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_browse_by_site.Image")));
			this.toolStripButton_browse_by_site.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_browse_by_site.Name = "toolStripButton_browse_by_site";
			this.toolStripButton_browse_by_site.Size = new System.Drawing.Size(81, 22);
			this.toolStripButton_browse_by_site.Text = "Browse by site";
			this.toolStripButton_browse_by_site.Click += new System.EventHandler(this.toolStripButton_browse_by_site_Click);
			// 
			// toolStripButton_webupdate
			// 
			this.toolStripButton_webupdate.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripButton_webupdate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButton_webupdate.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_webupdate.Image")));
			this.toolStripButton_webupdate.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_webupdate.Name = "toolStripButton_webupdate";
			this.toolStripButton_webupdate.Size = new System.Drawing.Size(71, 22);
			this.toolStripButton_webupdate.Text = "Web Update";
			this.toolStripButton_webupdate.Click += new System.EventHandler(this.webUpdateToolStripMenuItem_Click);
			// 
			// toolStripButton_3D_Site
			// 
			this.toolStripButton_3D_Site.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButton_3D_Site.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_3D_Site.Image")));
			this.toolStripButton_3D_Site.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_3D_Site.Name = "toolStripButton_3D_Site";
			this.toolStripButton_3D_Site.Size = new System.Drawing.Size(45, 22);
			this.toolStripButton_3D_Site.Text = "3D Site";
			this.toolStripButton_3D_Site.Click += new System.EventHandler(this.toolStripButton1_Click);
			// 
			// statusStrip1
			// 
			this.statusStrip1.Location = new System.Drawing.Point(0, 584);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(950, 22);
			this.statusStrip1.TabIndex = 3;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// polarTransformationToolStripMenuItem
			// 
			this.polarTransformationToolStripMenuItem.Name = "polarTransformationToolStripMenuItem";
			this.polarTransformationToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
			this.polarTransformationToolStripMenuItem.Text = "Polar Transformation";
			this.polarTransformationToolStripMenuItem.Click += new System.EventHandler(this.polarTransformationToolStripMenuItem_Click);
			// 
			// FormMRCMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(950, 606);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.menuStrip1);
			this.IsMdiContainer = true;
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "FormMRCMain";
			this.Text = "Mars Rover Center ( SPIRIT & OPPORTUNITY )";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMRCMain_FormClosing);
			this.Load += new System.EventHandler(this.FormMRCMain_Load);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}

/*
 * Drives FormMRCMain the way a user would. Each listed menu item and toolbar button must open
 * exactly one MDI child of the expected type, the modal settings dialog is closed from a timer,
 * and the window is closed rather than quit. The other tests check that FormMRCAppSettings saves
 * bound values, that cancel restores them, and that the program's config holds no user-scoped
 * settings.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MarsRoverCenterLibrary.Forms;
using Xunit;
using static MarsRoverCenterLibrary.Tests.Reflect;

namespace MarsRoverCenterLibrary.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void MainWindowOpensEveryToolThroughItsMenuAndCloses()
        {
            var main = new FormMRCMain();
            main.Show();
            Application.DoEvents();
            // The static device field is expected to be set once the window is shown and pending
            // messages are handled.
            Assert.NotNull(FormMRCMain.device);
            var items = new (string item, string form)[] {
                ("dSiteToolStripMenuItem", "FormMRC3DSite"), ("webUpdateToolStripMenuItem", "FormMRCWebUpdateOptions"),
                ("refreshDBImageToolStripMenuItem", "FormMRCRefreshImagesDatabase"),
                ("antiVignettingToolStripMenuItem", "FormMRCAntiVignetting"), ("updateDatabaseToolStripMenuItem", "FormMRCBrol"),
                ("loadXYLToolStripMenuItem", "FormMRCXYL"), ("loadRoverParameterToolStripMenuItem", "FormMRCLoadRoverParameter"),
                ("loadIMGToolStripMenuItem", "FormMRCLoadIMG"), ("panoramaToolStripMenuItem", "FormMRCPanorama"),
                ("loadMobilityToolStripMenuItem", "FormMRCLoadMobility"), ("meshCreatorToolStripMenuItem", "FormMRCXYLMeshCreator"),
                ("dWorldTextToolStripMenuItem", "FormTestdworld"), ("testLoadQubeToolStripMenuItem", "FormQube"),
                ("testLoadBinDEMToolStripMenuItem", "FormMRCBinDem"), ("viewRawPathToolStripMenuItem", "FormMRCViewRawPath"),
                ("loadVSTToolStripMenuItem", "FormMRCVSTInfo"), ("polarTransformationToolStripMenuItem", "FormMRCPolarTransformation"),
                ("toolStripButton_panorama", "FormMRCPanorama"), ("toolStripButton_browse_by_site", "FormMRCBrowseBySiteDrive"),
                ("toolStripButton_webupdate", "FormMRCWebUpdateOptions"), ("toolStripButton_3D_Site", "FormMRC3DSite") };
            // Each child is closed before the next click, so Assert.Single proves one click opens
            // one window. Some form types appear twice, once from a menu item and once from a
            // toolbar button.
            foreach (var (item, form) in items)
            {
                Field<ToolStripItem>(main, item).PerformClick();
                Application.DoEvents();
                Assert.Equal(form, Assert.Single(main.MdiChildren).GetType().Name);
                main.MdiChildren[0].Close();
            }

            // Settings is modal: close it from a timer once it shows.
            bool settingsShown = false;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var settings = Application.OpenForms.OfType<FormMRCAppSettings>().FirstOrDefault();
                if (settings != null) { settingsShown = true; settings.Close(); timer.Stop(); }
            };
            timer.Start();
            // PerformClick blocks inside the modal dialog's loop, where the timer ticks. It
            // returns only after the tick has closed the dialog, so settingsShown is already set
            // when it is checked.
            Field<ToolStripItem>(main, "settingsToolStripMenuItem").PerformClick();
            Assert.True(settingsShown);

            // File > Quitter calls Application.Exit, which would end every later test's forms too.
            main.Close();
            Assert.True(main.IsDisposed);
        }

        [Fact]
        public void SettingsSaveKeepsTheBoundValues()
        {
            var settings = Properties.Settings.Default;
            settings.Reload(); // drops what earlier tests set in memory only
            // The originals are kept because Save writes to the user file, and they are put back
            // at the end.
            string old = settings.ProxyAdress, oldPassword = settings.ProxyPassword, root = settings.RawImageRoot;
            bool useProxy = settings.UseProxy;
            var form = new FormMRCAppSettings();
            form.Show();
            Field<TextBox>(form, "textBox_proxy_adresse").Text = "proxy.example";
            Field<TextBox>(form, "textBox_proxy_password").Text = "secret";
            Field<Button>(form, "button_Save").PerformClick();
            // Reload reads the saved file back, so these checks prove that Save wrote the values
            // and not only the in-memory object.
            settings.Reload();
            Assert.Equal("proxy.example", settings.ProxyAdress);
            Assert.Equal("secret", settings.ProxyPassword);

            // Cancel drops every edit, the ones the bindings already wrote as well.
            form = new FormMRCAppSettings();
            form.Show();
            Field<TextBox>(form, "textBox_proxy_adresse").Text = "cancelled.example";
            Field<CheckBox>(form, "checkBox1").Checked = !useProxy;
            Field<Button>(form, "button_cancel").PerformClick();
            Assert.Equal("proxy.example", settings.ProxyAdress);
            Assert.Equal(useProxy, settings.UseProxy);
            Assert.Equal(root, settings.RawImageRoot);
            // Restoring and saving the originals keeps the test's values out of the user file for
            // later runs.
            settings.ProxyAdress = old;
            settings.ProxyPassword = oldPassword;
            settings.Save();
        }

        [Fact]
        public void ProgramConfigLeavesTheUserSettingsToTheUserFile()
        {
            // Mono's provider saves no user setting while the program's .exe.config holds values
            // for them (the defaults are in Settings.Designer.cs).
            var config = System.Configuration.ConfigurationManager.OpenExeConfiguration(typeof(FormMRCMain).Assembly.Location);
            var section = config.GetSection("userSettings/MarsRoverCenterLibrary.Properties.Settings") as System.Configuration.ClientSettingsSection;
            // A missing section counts as zero settings through the null-conditional.
            Assert.Equal(0, section?.Settings.Count ?? 0);
        }
    }
}

using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MarsRoverCenterLibrary.CustomUserControl;
using MarsRoverCenterLibrary.Forms;
using MarsRoverCenterLibrary.Properties;
using Xunit;
using static MarsRoverCenterLibrary.Tests.Reflect;

namespace MarsRoverCenterLibrary.Tests
{
    // The download tests need the gallery stand-in served at 127.0.0.1:18080 (as .ci/run starts it).
    public class WebUpdateTests
    {
        static UserControlWebUpdateCamera Panel(FormMRCWebUpdate p_form, string p_cam)
        {
            // Panels are named userControlWebUpdateCamera_ followed by the camera letter, for
            // example "f".
            return (UserControlWebUpdateCamera)Field(p_form, "userControlWebUpdateCamera_" + p_cam);
        }

        static MemoryStream GalleryPage(string p_name)
        {
            string l_dir = AppContext.BaseDirectory;
            // Walks up from the output folder until one holding stubs/gallery is found.
            while (!Directory.Exists(Path.Combine(l_dir, "stubs", "gallery")))
                l_dir = Path.GetDirectoryName(l_dir.TrimEnd(Path.DirectorySeparatorChar));
            return new MemoryStream(File.ReadAllBytes(Path.Combine(l_dir, "stubs", "gallery", p_name)));
        }

        static string[] Images(string p_root)
        {
            // Relative paths with forward slashes, sorted, so the assertions hold regardless of OS
            // and enumeration order.
            return Directory.GetFiles(p_root, "*.JPG", SearchOption.AllDirectories)
                .Select(f => f.Substring(p_root.Length + 1).Replace('\\', '/')).OrderBy(f => f).ToArray();
        }

        // Pumps messages until every camera panel of every open web update window shows as done.
        static void WaitPanelsDone()
        {
            // Gives up after 30 s without failing, leaving the assertions to report what was
            // fetched.
            DateTime l_start = DateTime.Now;
            while (DateTime.Now - l_start < TimeSpan.FromSeconds(30))
            {
                // DoEvents lets updates marshalled from worker threads run on this thread.
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
                // Every child control of each window is treated as a camera panel.
                var l_panels = Application.OpenForms.OfType<FormMRCWebUpdate>().SelectMany(f => f.Controls.Cast<Control>()).ToList();
                // Count > 0 keeps the loop from stopping before any window has opened.
                if (l_panels.Count > 0 && l_panels.All(c => c.BackColor == SystemColors.ControlDark))
                    break;
            }
            // The list is copied first because closing a form changes OpenForms.
            foreach (Form l_form in Application.OpenForms.OfType<FormMRCWebUpdate>().ToList())
                l_form.Close();
        }

        static void StartFromOptions(string p_sol_radio, int p_last)
        {
            // Selects Spirit, the sol mode and p_last in numericUpDown1, then starts. The start
            // opens the update windows that WaitPanelsDone waits for.
            FormMRCWebUpdateOptions l_options = new FormMRCWebUpdateOptions();
            l_options.Show();
            ((RadioButton)Field(l_options, "radioButton_spirit")).Checked = true;
            ((RadioButton)Field(l_options, p_sol_radio)).Checked = true;
            ((NumericUpDown)Field(l_options, "numericUpDown1")).Value = p_last;
            ((Button)Field(l_options, "button_start")).PerformClick();
            WaitPanelsDone();
            l_options.Dispose();
        }

        [Fact]
        public void WebUpdateFetchesLastSolThenFullSkippingFilesAlreadyThere()
        {
            string l_root = Path.Combine(Path.GetTempPath(), "mrc_webupdate_" + Guid.NewGuid().ToString("N"));
            string l_old_root = Settings.Default.RawImageRoot;
            Settings.Default.RawImageRoot = l_root;
            // the workers change no control off its own thread
            Control.CheckForIllegalCrossThreadCalls = true;
            try
            {
                // The last single sol yields only the sol 002 front and rear images.
                StartFromOptions("radioButton_sols_last", 1);
                Assert.Equal(new[] { "Spirit/002/fcam/2F126538400EFF0000P1102L0M1.JPG",
                                     "Spirit/002/rcam/2R126538500EFF0000P1202L0M1.JPG" }, Images(l_root));
                // JPEG data starts with 0xFF, so this checks the image body was saved.
                Assert.Equal(0xFF, File.ReadAllBytes(Path.Combine(l_root, "Spirit", "002", "fcam", "2F126538400EFF0000P1102L0M1.JPG"))[0]);

                string l_kept = Path.Combine(l_root, "Spirit", "002", "rcam", "2R126538500EFF0000P1202L0M1.JPG");
                // Overwrites one image with text so that the full run's skipping of existing files
                // is visible.
                File.WriteAllText(l_kept, "kept");
                // The full run adds the sol 001 images (5 files in all) and leaves the overwritten
                // file alone.
                StartFromOptions("radioButton_sols_full", 1);
                Assert.Equal(5, Images(l_root).Length);
                Assert.Equal(2, Directory.GetFiles(Path.Combine(l_root, "Spirit", "001", "fcam")).Length);
                Assert.Equal("kept", File.ReadAllText(l_kept));
            }
            finally
            {
                Control.CheckForIllegalCrossThreadCalls = false;
                Settings.Default.RawImageRoot = l_old_root;
                if (Directory.Exists(l_root)) Directory.Delete(l_root, true);
            }
        }

        [Fact]
        public void UnreachableGalleryEndsWithPanelsDoneAndNoFiles()
        {
            string l_root = Path.Combine(Path.GetTempPath(), "mrc_webupdate_" + Guid.NewGuid().ToString("N"));
            string l_old_root = Settings.Default.RawImageRoot;
            string l_old_url = Settings.Default.WebGalleryUrl;
            Settings.Default.RawImageRoot = l_root;
            // Port 1 on the loopback address, where the test expects nothing to answer.
            Settings.Default.WebGalleryUrl = "http://127.0.0.1:1/";
            try
            {
                FormMRCWebUpdate l_form = new FormMRCWebUpdate();
                l_form.RoverName = "Spirit";
                l_form.RoverNumber = 2;
                l_form.Show();
                UserControlWebUpdateCamera[] l_panels = l_form.Controls.Cast<UserControlWebUpdateCamera>().ToArray();
                WaitPanelsDone();
                Assert.All(l_panels, p => Assert.Equal(SystemColors.ControlDark, p.BackColor));
                // Nothing downloaded means the root folder is never created.
                Assert.False(Directory.Exists(l_root));
            }
            finally
            {
                Settings.Default.RawImageRoot = l_old_root;
                Settings.Default.WebGalleryUrl = l_old_url;
            }
        }

        [Fact]
        public void CameraPanelWorkerChangesItsControlsOnTheirThread()
        {
            string l_root = Path.Combine(Path.GetTempPath(), "mrc_webupdate_" + Guid.NewGuid().ToString("N"));
            Form l_form = new Form();
            // DirBase ends with a separator so that relative image paths can be appended to it.
            UserControlWebUpdateCamera l_panel = new UserControlWebUpdateCamera { Name = "userControlWebUpdateCamera_f", RoverName = "Spirit",
                RoverNumber = 2, DirBase = l_root + Path.DirectorySeparatorChar, MaxGlobal = 2 };
            // A single sol page: spirit_f002.html for sol 2.
            l_panel.UrlCam = new ArrayList { new UserControlWebUpdateCamera.URL_SOL("spirit_f002.html", 2) };
            l_form.Controls.Add(l_panel);
            l_form.Show();
            // With the check on, any control touched from the worker thread throws.
            Control.CheckForIllegalCrossThreadCalls = true;
            try
            {
                l_panel.StartDownload();
                // Polls until the panel shows as done or 30 s pass.
                for (DateTime l_end = DateTime.Now.AddSeconds(30); l_panel.BackColor != SystemColors.ControlDark && DateTime.Now < l_end; System.Threading.Thread.Sleep(50))
                    Application.DoEvents();
                Assert.Equal(new[] { "Spirit/002/fcam/2F126538400EFF0000P1102L0M1.JPG" }, Images(l_root));
            }
            finally
            {
                Control.CheckForIllegalCrossThreadCalls = false;
                l_form.Close();
                if (Directory.Exists(l_root)) Directory.Delete(l_root, true);
            }
        }

        [Fact]
        public void AnalyseFileHandsEachCameraItsSolLinks()
        {
            // AnalyseFile is private, so it is invoked by reflection on the gallery index page.
            MethodInfo l_analyse = typeof(FormMRCWebUpdate).GetMethod("AnalyseFile", BindingFlags.NonPublic | BindingFlags.Instance);
            FormMRCWebUpdate l_spirit = new FormMRCWebUpdate();
            l_analyse.Invoke(l_spirit, new object[] { GalleryPage("spirit.html") });
            ArrayList l_front = Panel(l_spirit, "f").UrlCam;
            // Links keep page order, and MaxSol is the highest sol, 2.
            Assert.Equal(new[] { "spirit_f002.html", "spirit_f001.html" }, l_front.Cast<UserControlWebUpdateCamera.URL_SOL>().Select(u => u._url));
            Assert.Equal(new[] { 2, 1 }, l_front.Cast<UserControlWebUpdateCamera.URL_SOL>().Select(u => u._sol));
            Assert.Equal(2, Panel(l_spirit, "f").MaxSol);
            Assert.Equal(2, Panel(l_spirit, "r").UrlCam.Count);
            // A camera heading with an empty select still gets its (empty) list.
            Assert.Empty(Panel(l_spirit, "n").UrlCam);
            // An empty list leaves MaxSol at -1.
            Assert.Equal(-1, Panel(l_spirit, "n").MaxSol);

            // The other page layout: plain <b>Camera:</b> headings.
            FormMRCWebUpdate l_opportunity = new FormMRCWebUpdate();
            l_analyse.Invoke(l_opportunity, new object[] { GalleryPage("opportunity.html") });
            Assert.Equal("opportunity_n001.html", ((UserControlWebUpdateCamera.URL_SOL)Panel(l_opportunity, "n").UrlCam[0])._url);
            // A page without that camera's heading leaves UrlCam null rather than empty.
            Assert.Null(Panel(l_opportunity, "f").UrlCam);

            // An option whose text ends with the sol number.
            FormMRCWebUpdate l_short = new FormMRCWebUpdate();
            // The sol comes from the number that ends the option text, "Sol 57".
            l_analyse.Invoke(l_short, new object[] { new MemoryStream(System.Text.Encoding.ASCII.GetBytes("<b>Front Hazcam:</b>\n" +
                "<select name=\"solFile\" size=\"8\" style=\"width: 168px\">\n<option value=\"spirit_f057.html\">Sol 57</option>\n</select>\n")) });
            Assert.Equal(57, Panel(l_short, "f").MaxSol);
        }

        [Fact]
        public void AnalyseCamSolHtmlQueuesOnlyImagesNotOnDisk()
        {
            string l_root = Path.Combine(Path.GetTempPath(), "mrc_webupdate_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(l_root, "Spirit", "001", "fcam"));
            // One of the page's two images already exists, so only the other is queued; FileFound
            // still counts both.
            File.WriteAllText(Path.Combine(l_root, "Spirit", "001", "fcam", "2F126449640EFF0000P1101L0M1.JPG"), "");
            try
            {
                UserControlWebUpdateCamera l_panel = new UserControlWebUpdateCamera();
                l_panel.RoverName = "Spirit";
                l_panel.RoverNumber = 2;
                l_panel.DirBase = l_root + Path.DirectorySeparatorChar;
                ArrayList l_images = new ArrayList();
                MethodInfo l_analyse = typeof(UserControlWebUpdateCamera).GetMethod("AnalyseCamSolHtml", BindingFlags.NonPublic | BindingFlags.Instance);
                l_analyse.Invoke(l_panel, new object[] { GalleryPage("spirit_f001.html"), l_images, "f" });
                // Queued entries are relative paths of rover number, camera letter, sol and file
                // name.
                Assert.Equal(new[] { "2/f/001/2F126449700EFF0000P1101R0M1.JPG" }, l_images.Cast<string>());
                Assert.Equal(2, l_panel.FileFound);

                // Links of another camera or rover are not taken.
                l_analyse.Invoke(l_panel, new object[] { GalleryPage("spirit_f001.html"), l_images, "r" });
                Assert.Single(l_images);
            }
            finally
            {
                Directory.Delete(l_root, true);
            }
        }
    }
}

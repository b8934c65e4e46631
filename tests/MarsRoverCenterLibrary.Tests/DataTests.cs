/*
 * Runs the program's database jobs end to end against the SQL Server database named by the
 * settings' connection string. Each test seeds temp files or table rows, drives a form through its
 * controls or handlers, and then checks what the RoverImageFiles, ROVER_PARAMETERS, RAW_LOCATION
 * and RAW_LOCATION_MASTER tables hold. The helpers make unique temp folders and files, insert
 * image rows whose columns come from parsing the file name with MRCFileInformation, close message
 * boxes from a timer, and pump the message loop until a condition holds. The tests share both the
 * database and the static settings object, so a setting one test changes stays in effect for later
 * tests unless that test restores it.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using MarsRoverCenterLibrary.Data;
using MarsRoverCenterLibrary.Data.MarsRoverDatabaseDataSetTableAdapters;
using MarsRoverCenterLibrary.Forms;
using Xunit;
using static MarsRoverCenterLibrary.Tests.Reflect;

namespace MarsRoverCenterLibrary.Tests
{
    // The database jobs on the SQL Server stand-in at 127.0.0.1:14330 (started by .ci/run with
    // src/Data/MarsRoverDatabase.sql). RoverImageFiles is emptied by these tests, so they run
    // on their own, after the tests that run in parallel.
    [CollectionDefinition("DataTests", DisableParallelization = true)]
    public class DataTestsCollection { }

    /// <summary>
    /// Joining this collection, whose definition disables parallelization, keeps these tests from
    /// running alongside others while they clear and refill RoverImageFiles.
    /// </summary>
    [Collection("DataTests")]
    public class DataTests
    {
        static string TempDir()
        {
            // The GUID in N format makes the folder name unique, so tests and repeated runs never
            // see each other's files.
            string dir = Path.Combine(Path.GetTempPath(), "mrcdata" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// Creates the whole folder chain if needed and writes a one-character file, overwriting
        /// any existing one; tests that need real content write it afterwards.
        /// </summary>
        static string Touch(string dir, string name)
        {
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, name);
            File.WriteAllText(path, "x");
            return path;
        }

        // Runs the action while a timer closes every message box it shows (the jobs end with one).
        static void DismissingMessageBoxes(Action action)
        {
            // Every 200 ms the tick closes the first open form whose type name contains
            // MessageBox. A Windows Forms timer ticks only while messages are pumped, which a
            // modal message box's own loop does, so the box closes and the blocked call returns.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f.GetType().Name.Contains("MessageBox")) { f.Close(); break; }
            };
            timer.Start();
            // Stopping and disposing in finally, even when the action throws, keeps a stray tick
            // from closing a form in a later test.
            try { action(); } finally { timer.Stop(); timer.Dispose(); }
        }

        static object Scalar(string sql)
        {
            // A fresh connection is opened from the current setting on every call, so it follows
            // any change a test makes to the connection string; ExecuteScalar gives the first
            // column of the first row, or null when no row matches.
            using (var c = new SqlConnection(Properties.Settings.Default.MarsRoverDatabaseConnectionString))
            {
                c.Open();
                return new SqlCommand(sql, c).ExecuteScalar();
            }
        }

        static void InsertImage(RoverImageFilesTableAdapter ta, string name)
        {
            // MRCFileInformation parses the name into the column values, so the row carries the
            // same fields the refresh job would store for that file; the full path points under a
            // fixed folder that need not exist.
            var info = new Tools.MRCFileInformation(name);
            ta.Insert(@"C:\img\" + name, info.Filename, info.SpacecraftID, info.Camera, info.SpacecraftClock.ToString(), info.ProductType,
                info.CommandSequenceNumber, info.CameraEye, info.CameraFilter, info.SiteNumber, info.DriveNumber, info.ProductProducer,
                info.ProductVersionNumber, info.Sol);
        }

        [Fact]
        public void RefreshImagesDatabaseIndexesUpperCaseJpgOfTheSolRange()
        {
            string root = TempDir();
            string inRange = Touch(Path.Combine(root, "Spirit", "0003", "ncam"), "2N126675678EFF0506P1505R0M1.JPG");
            Touch(Path.Combine(root, "Spirit", "0003", "pcam"), "2P126675700EFF0506P2111L2M1.jpg");
            Touch(Path.Combine(root, "Spirit", "0009", "ncam"), "2N127208000EFF0700P1505R0M1.JPG");
            // no Opportunity folder, although both rovers are ticked: it has nothing to index
            Properties.Settings.Default.RawImageRoot = root;
            using (var form = new FormMRCRefreshImagesDatabase())
            {
                form.CreateControl();
                var spirit = Field<CustomUserControl.UserControlMRCRefreshImageDatabase>(form, "userControlMRCRefreshImageDatabaseSpirit");
                // Unticking all sols turns on the range: start 2 and, with the end-sol box ticked,
                // end 5. Folder 0003 lies inside that range and 0009 lies outside it.
                Field<RadioButton>(spirit, "radioButton_spirit_all_sol").Checked = false;
                Field<NumericUpDown>(spirit, "numericUpDown_start_sol").Value = 2;
                Field<CheckBox>(spirit, "checkBox_spirit_end_sol").Checked = true;
                Field<NumericUpDown>(spirit, "numericUpDown_end_sol").Value = 5;
                // start_refresh ends with a message box, which the timer closes so the call can
                // return.
                DismissingMessageBoxes(() => Call(form, "start_refresh"));
            }
            var rows = new RoverImageFilesTableAdapter().GetData();
            // Two rows are left: both files under sol 0003, one ending .JPG and one .jpg, so the
            // extension check ignores case. The assertions expect the ncam row first and its site
            // and sol to be parsed from the name and folder.
            Assert.Equal(2, rows.Count);
            Assert.Equal(inRange, rows[0].FullPath);
            Assert.Equal(Path.GetFileName(inRange), rows[0].Filename);
            Assert.Equal("05", rows[0].SiteNumber);
            Assert.Equal(3, rows[0].Sol);
            Assert.Equal("P", rows[1].Camera);

            // a start sol above 100 can be chosen, as the end sol can
            string late = Touch(Path.Combine(root, "Spirit", "0150", "ncam"), "2N140000000EFF0506P1505R0M1.JPG");
            using (var form = new FormMRCRefreshImagesDatabase())
            {
                form.CreateControl();
                var spirit = Field<CustomUserControl.UserControlMRCRefreshImageDatabase>(form, "userControlMRCRefreshImageDatabaseSpirit");
                Field<RadioButton>(spirit, "radioButton_spirit_all_sol").Checked = false;
                // With the end-sol box left unticked, only the start bound of 150 applies, so only
                // the 0150 file qualifies. A count of 1 shows that this refresh replaced the
                // earlier rows instead of adding to them.
                Field<NumericUpDown>(spirit, "numericUpDown_start_sol").Value = 150;
                DismissingMessageBoxes(() => Call(form, "start_refresh"));
            }
            rows = new RoverImageFilesTableAdapter().GetData();
            Assert.Equal(1, rows.Count);
            Assert.Equal(late, rows[0].FullPath);
        }

        [Fact]
        public void UpdateDatabaseFromTheMenuShowsRefreshesAndDeletesTheImages()
        {
            var ta = new RoverImageFilesTableAdapter();
            // Starts from an empty table so the row counts below are exact.
            ta.DeleteAllImages();
            InsertImage(ta, "2N126675678EFF0506P1505R0M1.JPG");
            var main = new FormMRCMain();
            // The main window is shown so that the child opened from its menu appears in
            // MdiChildren.
            main.Show();
            try
            {
                // opened twice: under Mono the window opened again answered InvokeRequired false
                // to its loading worker while its grid and buttons answered true
                for (int opened = 1; opened <= 2; opened++)
                {
                    Field<ToolStripItem>(main, "updateDatabaseToolStripMenuItem").PerformClick();
                    var form = Assert.IsType<FormMRCBrol>(Assert.Single(main.MdiChildren));
                    var grid = Field<DataGridView>(form, "dataGridView1");
                    var refresh = Field<Button>(form, "button_refresh");
                    // the rows come from a worker, which enables the buttons again once they are shown
                    Func<int, bool> shown = n => refresh.Enabled && grid.DataSource is System.Data.DataTable t && t.Rows.Count == n;
                    // The first pass waits for 1 row. The second waits for 2, because the row
                    // inserted near the end of the first pass is already in the table when the
                    // window opens again.
                    PumpUntil(() => shown(opened));
                    Assert.Equal("2N126675678EFF0506P1505R0M1.JPG", grid.Rows[0].Cells["filenameDataGridViewTextBoxColumn"].Value);
                    // Inserted after the grid has loaded, so the grid does not show it until a
                    // refresh. Trace: 1 row, then 2 after the first pass, then 3 before the second
                    // pass's refresh, then 0 after delete all.
                    InsertImage(ta, "1P128229700EFF0000P2111L2M1.JPG");
                    // Closing the window on the first pass makes the second pass exercise a window
                    // opened again.
                    if (opened == 1) { form.Close(); continue; }
                    refresh.PerformClick();
                    PumpUntil(() => shown(3));
                    // Delete all must empty both the grid's table and the database; the database
                    // count is checked after the loop.
                    Field<Button>(form, "button_delete_all").PerformClick();
                    Assert.Empty(((System.Data.DataTable)grid.DataSource).Rows);
                }
            }
            finally
            {
                // Closing in finally keeps a failed assertion from leaving the MDI window open for
                // later tests.
                main.Close();
            }
            Assert.Equal(0, ta.GetData().Count);
        }

        [Fact]
        public void UpdateDatabaseOutlivesAFailedQueryAndAWindowClosedBeforeTheRows()
        {
            // The loading worker's RefreshData, run here on a thread of the test's own: the test
            // host outlives what a worker throws, the program does not.
            Func<FormMRCBrol, Exception> refreshOnAWorker = form =>
            {
                Exception thrown = null;
                // The exception is caught on the thread and handed back, so the assertion sees it
                // instead of the test host getting an unhandled thread exception.
                var worker = new System.Threading.Thread(() => { try { Call(form, "RefreshData"); } catch (Exception e) { thrown = e; } });
                worker.Start();
                // Messages are pumped while the worker lives, so any call the worker makes back
                // onto the forms' thread can run instead of waiting on a blocked thread.
                while (worker.IsAlive) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                return thrown;
            };
            var settings = Properties.Settings.Default;
            // The real connection string is kept so the finally block can put it back even when an
            // assertion fails.
            string connection = settings.MarsRoverDatabaseConnectionString;
            var main = new FormMRCMain();
            main.Show();
            try
            {
                // no database there: the rows never come and the buttons stay disabled
                settings["MarsRoverDatabaseConnectionString"] = "Data Source=127.0.0.1,1;User ID=sa;Password=sa;Connect Timeout=2";
                Field<ToolStripItem>(main, "updateDatabaseToolStripMenuItem").PerformClick();
                var form = Assert.IsType<FormMRCBrol>(Assert.Single(main.MdiChildren));
                // Null means RefreshData handled the failed query itself instead of throwing out
                // of the worker.
                Assert.Null(refreshOnAWorker(form));
                Assert.False(Field<Button>(form, "button_refresh").Enabled);
                form.Close();

                // the window is closed before the rows come back
                settings["MarsRoverDatabaseConnectionString"] = connection;
                Field<ToolStripItem>(main, "updateDatabaseToolStripMenuItem").PerformClick();
                form = Assert.IsType<FormMRCBrol>(Assert.Single(main.MdiChildren));
                // The window is closed before RefreshData runs, so the load completes against a
                // closed form and must still not throw.
                form.Close();
                Assert.Null(refreshOnAWorker(form));
            }
            finally
            {
                settings["MarsRoverDatabaseConnectionString"] = connection;
                main.Close();
            }
        }

        /// <summary>
        /// Pumps messages every 20 ms until the condition holds or 10 seconds pass. It then asserts
        /// the condition once more, so a timeout fails the test instead of passing silently.
        /// </summary>
        static void PumpUntil(Func<bool> done)
        {
            for (DateTime end = DateTime.Now.AddSeconds(10); !done() && DateTime.Now < end; System.Threading.Thread.Sleep(20))
                Application.DoEvents();
            Assert.True(done());
        }

        [Fact]
        public void BrowseBySiteDriveListsCountsAndOpensTheSiteImages()
        {
            var ta = new RoverImageFilesTableAdapter();
            // The table is cleared first so that only these four rows feed the site and drive
            // listing.
            ta.DeleteAllImages();
            InsertImage(ta, "2N126675678EFF0506P1505R0M1.JPG");
            InsertImage(ta, "2P126675700EFF0506P2111L2M1.JPG");
            InsertImage(ta, "2N127208000EFF0700P1505R0M1.JPG");
            InsertImage(ta, "1N128229700EFF0506P1505R0M1.JPG");
            using (var form = new FormMRCBrowseBySiteDrive())
            {
                form.Show();
                var list = Field<ListBox>(form, "listBox1");
                // The listing shows two entries, with 0506 first and selected and counted with two
                // images. Of the four rows, the listing counts two under 0506.
                Assert.Equal(2, list.Items.Count);
                Assert.Equal("0506", list.SelectedValue);
                Assert.Equal("Site 05 Drive 06 (2)", list.GetItemText(list.Items[0]));
                Field<RadioButton>(form, "radioButton_pan").Checked = true;
                // The pan option leaves one entry with one image, matching the single row whose
                // camera parses as P.
                Assert.Single(list.Items);
                Assert.Equal("Site 05 Drive 06 (1)", list.GetItemText(list.Items[0]));

                Field<RadioButton>(form, "radioButton_all").Checked = true;
                list.SelectedIndex = 0;
                // The double-click handler is called directly with a null sender. The
                // FormMRCViewImagesList it opens is not returned, so it is found through
                // Application.OpenForms.
                Call(form, "listBox1_DoubleClick", null, EventArgs.Empty);
                FormMRCViewImagesList view = null;
                foreach (Form f in Application.OpenForms)
                    if (f is FormMRCViewImagesList) view = (FormMRCViewImagesList)f;
                Assert.NotNull(view);
                Assert.Equal(2, view.ImageList.Count);
                Assert.Equal("2N126675678EFF0506P1505R0M1.JPG", view.ImageList[0].Filename);
                // The view is a separate open form, not the one disposed by the using block, so it
                // is closed here.
                view.Close();
            }
        }

        [Fact]
        public void LoadRoverParameterStoresOneRowPerProduct()
        {
            string root = TempDir();
            string edr = Path.Combine(root, "0003", "EDR");
            Directory.CreateDirectory(edr);
            // The articulation angles span two lines. The assertions expect the first angle in
            // AZIMUTH_MEASURED and the sixth in ELEVATION_INITIAL, with the <rad> unit kept as
            // part of the text.
            string label = "PDS_VERSION_ID = PDS3\r\nGROUP = ROVER_DERIVED_GEOMETRY_PARMS\r\nINSTRUMENT_AZIMUTH = 12.5\r\n" +
                "INSTRUMENT_ELEVATION = -3.25\r\nEND_GROUP = ROVER_DERIVED_GEOMETRY_PARMS\r\nGROUP = PMA_ARTICULATION_STATE\r\n" +
                "ARTICULATION_DEVICE_ANGLE = ( 1.1 <rad>, 2.2 <rad>,\r\n 3.3 <rad>, 4.4 <rad>, 5.5 <rad>, 6.6 <rad>)\r\n" +
                "END_GROUP = PMA_ARTICULATION_STATE\r\nEXPOSURE_DURATION = 120.0\r\nMODEL_COMPONENT_1 = (0.1,0.2,1.3)\r\nEND\r\nLINES = 9\r\n";
            // The label file name is lower case, and the query below looks it up by the upper-case
            // product name.
            File.WriteAllText(Path.Combine(edr, "2n126675678eff0506p1505l0m1.img"), label);
            // Folder 0004 matches the 000* pattern but has no EDR folder, so the job has to get
            // past a sol without labels.
            Directory.CreateDirectory(Path.Combine(root, "0004"));
            using (var form = new FormMRCLoadRoverParameter())
            {
                Field<TextBox>(form, "textBox1").Text = root;
                Field<TextBox>(form, "textBox2").Text = "000*";
                // Running the job twice checks that reloading a label replaces its row; the count
                // below stays 1.
                Call(form, "button1_Click", null, EventArgs.Empty);
                Call(form, "button1_Click", null, EventArgs.Empty);
            }
            var stored = new MarsRoverDatabaseDataSet().ROVER_PARAMETERS;
            // Only this product's row is read, so rows left by other tests or earlier runs do not
            // affect the count.
            new SqlDataAdapter("SELECT * FROM ROVER_PARAMETERS WHERE PRODUCT_NAME = '2N126675678L'",
                Properties.Settings.Default.MarsRoverDatabaseConnectionString).Fill(stored);
            Assert.Equal(1, stored.Count);
            Assert.Equal("12.5", stored[0].INSTRUMENT_AZIMUTH_ROVER);
            Assert.Equal("-3.25", stored[0].INSTRUMENT_ELEVATION_ROVER);
            Assert.Equal("1.1 <rad>", stored[0].AZIMUTH_MEASURED);
            Assert.Equal("6.6 <rad>", stored[0].ELEVATION_INITIAL);
            Assert.Equal("120.0", stored[0].EXPOSURE_DURATION);
            Assert.Equal("(0.1,0.2,1.3)", stored[0].MODEL_COMPONENT_1);
        }

        [Fact]
        public void LoadRoverParameterReadsEachLabelOnItsOwn()
        {
            string root = TempDir();
            foreach (string sol in new[] { "0001", "0002", "0003" })
                Directory.CreateDirectory(Path.Combine(root, sol));
            // the directory listed first has no EDR folder; the labels are in the next one
            string[] sols = Directory.GetDirectories(root, "000*");
            string edr = Path.Combine(sols[1], "EDR");
            Touch(edr, "2n130000001eff0506p1505l0m1.img");
            Touch(edr, "2n130000002eff0506p1505l0m1.img");
            string[] labels = Directory.GetFiles(edr);
            // the first label read has a rover frame offset and an exposure, the second neither
            File.WriteAllText(labels[0], "GROUP = ROVER_COORDINATE_SYSTEM\r\nORIGIN_OFFSET_VECTOR = (1.0,2.0,3.0)\r\n" +
                "END_GROUP = ROVER_COORDINATE_SYSTEM\r\nEXPOSURE_DURATION = 120.0\r\nEND\r\n");
            File.WriteAllText(labels[1], "GROUP = ROVER_DERIVED_GEOMETRY_PARMS\r\nINSTRUMENT_AZIMUTH = 40.0\r\nEND_GROUP = ROVER_DERIVED_GEOMETRY_PARMS\r\nEND\r\n");
            // Character 21 from the end of each listed path is the one digit that differs between
            // the two file names. For example, a path ending 2n130000001eff0506p1505l0m1.img gives
            // 2N130000001L, whichever order the listing returns.
            string first = "2N13000000" + labels[0][labels[0].Length - 21] + "L", second = "2N13000000" + labels[1][labels[1].Length - 21] + "L";
            // Earlier runs' rows for both products are deleted, so the empty-string checks see
            // only this run's values.
            new ROVER_PARAMETERSTableAdapter().DeleteProductEntry(first);
            new ROVER_PARAMETERSTableAdapter().DeleteProductEntry(second);
            // another reader holds the first label open for reading
            using (var reader = new FileStream(labels[0], FileMode.Open, FileAccess.Read, FileShare.Read))
            using (var form = new FormMRCLoadRoverParameter())
            {
                Field<TextBox>(form, "textBox1").Text = root;
                Field<TextBox>(form, "textBox2").Text = "000*";
                // The job ends with a message box, closed by the timer. The first label's values
                // are asserted below, so the job reads that file despite the other open handle.
                DismissingMessageBoxes(() => Call(form, "button1_Click", null, EventArgs.Empty));
            }
            Func<string, string, object> stored = (name, column) => Scalar("SELECT " + column + " FROM ROVER_PARAMETERS WHERE PRODUCT_NAME = '" + name + "'");
            Assert.Equal("(1.0,2.0,3.0)", stored(first, "ORIGIN_OFFSET_VECTOR_ROVER"));
            // A column missing from a label is stored as an empty string and not carried over from
            // the label read before. The second label has no exposure or rover offset, although
            // the first label had both.
            Assert.Equal("", stored(first, "ORIGIN_OFFSET_VECTOR_IDD"));
            Assert.Equal("", stored(first, "ORIGIN_OFFSET_VECTOR_PMA"));
            Assert.Equal("40.0", stored(second, "INSTRUMENT_AZIMUTH_ROVER"));
            Assert.Equal("", stored(second, "EXPOSURE_DURATION"));
            Assert.Equal("", stored(second, "ORIGIN_OFFSET_VECTOR_ROVER"));
        }

        [Fact]
        public void LoadMobilityStoresPosesThatTheIndexAndSiteQueriesRead()
        {
            string dir = TempDir();
            string rvf = Path.Combine(dir, "day.rvf");
            // Four poses: two under index1 114, listed index2 10 before 9, one under 115 and one
            // under 9. The queries below find them under spacecraft id 7.
            File.WriteAllText(rvf, "<?xml version=\"1.0\"?>\n<rmc_file mission=\"MER7\">\n" +
                "<solution index1=\"115\" index2=\"2\" index3=\"0\" index4=\"0\" index5=\"0\"><offset x=\"3.5\" y=\"4\" z=\"0\"/><orientation s=\"1\" v1=\"0\" v2=\"0\" v3=\"0\"/></solution>\n" +
                "<solution index1=\"9\" index2=\"0\" index3=\"0\" index4=\"0\" index5=\"0\"><offset x=\"9\" y=\"9\" z=\"9\"/><orientation s=\"1\" v1=\"0\" v2=\"0\" v3=\"0\"/></solution>\n" +
                "<solution index1=\"114\" index2=\"10\" index3=\"0\" index4=\"0\" index5=\"0\"><offset x=\"1.5\" y=\"2\" z=\"0\"/><orientation s=\"0.5\" v1=\"0.5\" v2=\"0.5\" v3=\"0.5\"/></solution>\n" +
                "<solution index1=\"114\" index2=\"9\" index3=\"0\" index4=\"0\" index5=\"0\"><offset x=\"1\" y=\"1\" z=\"0\"/><orientation s=\"1\" v1=\"0\" v2=\"0\" v3=\"0\"/></solution>\n" +
                "</rmc_file>\n");
            string svf = Path.Combine(dir, "master.svf");
            File.WriteAllText(svf, "<?xml version=\"1.0\"?>\n<rmc_file mission=\"MER7\">\n" +
                "<solution index1=\"114\"><offset x=\"10.5\" y=\"-2\" z=\"0.25\"/><orientation s=\"1\" v1=\"0\" v2=\"0\" v3=\"0\"/></solution>\n</rmc_file>\n");
            using (var form = new FormMRCLoadMobility())
            {
                // Each file is loaded twice; the single pose and master row below show that a
                // reload replaces rather than duplicates.
                Call(form, "LoadMobilityFileRVF", rvf);
                Call(form, "LoadMobilityFileRVF", rvf);
                Call(form, "LoadMobilityFileSVF", svf);
                Call(form, "LoadMobilityFileSVF", svf);
            }
            var ta = new RAW_LOCATIONTableAdapter();
            var path = ta.GetDataByRefSite("7", 114, 1);
            Assert.Equal(3, path.Rows.Count);
            // The order is 9, 10, 2: the two 114 poses in numeric index2 order, then the 115 pose.
            // The index1 9 pose is not returned, and a text sort would have given 10, 2, 9.
            Assert.Equal(new[] { "9", "10", "2" }, new[] { path.Rows[0]["index2"], path.Rows[1]["index2"], path.Rows[2]["index2"] });
            var pose = ta.GetDataByINDEX("7", 114, 10, 0, 0, 0);
            Assert.Single(pose.Rows);
            var row = (MarsRoverDatabaseDataSet.RAW_LOCATIONRow)pose.Rows[0];
            // Values come back as the text written in the file, such as 1.5 and 0.5.
            Assert.Equal("1.5", row.offset_x);
            Assert.Equal("0.5", row.orientation_v3);
            Assert.Equal("10.5", Scalar("SELECT OFFSET_X FROM RAW_LOCATION_MASTER WHERE SPACECRAFT_ID = '7' AND INDEX1 = 114"));
            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM RAW_LOCATION_MASTER WHERE SPACECRAFT_ID = '7'")));
        }
    }
}

/*
 * Reads the text labels of rover image files and stores selected geometry, pointing, solar,
 * exposure and camera-model values as one database row per file. Clicking Load calls TryWith for
 * six directory layouts under every directory that matches the second text box's pattern in the
 * root folder named by the first. Each TryWith call opens one connection and reads each file's
 * key=value lines up to END. While reading, it tracks which GROUP blocks are open so that shared
 * keywords go to the right variables. It builds a key from the file name, then calls delete and
 * insert for that key. A failure on one file shows a message and the loop moves on; a failure of a
 * whole layout is swallowed.
 */
using System;
using System.Windows.Forms;

using MarsRoverCenterLibrary.CustomUserControl;
using System.Data.SqlClient;
using System.IO;
using ICSharpCode.SharpZipLib.GZip;
using MarsRoverCenterLibrary.Data.MarsRoverDatabaseDataSetTableAdapters;

namespace MarsRoverCenterLibrary.Forms
{
    public partial class FormMRCLoadRoverParameter : Form
    {
        public FormMRCLoadRoverParameter()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each layout runs in its own try, so an error in one is dropped silently and the next is
        /// still tried. Such an error could be a missing root folder or a failed connection. The
        /// first layout reads plain .img files under \EDR\. The other five read gzip-compressed
        /// .IMG.gz files; the second reads them straight from each matched directory, because its
        /// subdirectory is empty.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                this.TryWith("\\EDR\\", "???????????????????????????.img", false);
            }
            catch (Exception)
            {
            }

            try
            {
                this.TryWith("", "???????????????????????????.IMG.gz", true);
            }
            catch (Exception)
            {
            }

            try
            {
                this.TryWith("\\edr\\ncam", "???????????????????????????.IMG.gz", true);
            }
            catch (Exception)
            {
            }

            try
            {
                this.TryWith("\\edr\\pcam", "???????????????????????????.IMG.gz", true);
            }
            catch (Exception)
            {
            }

            try
            {
                this.TryWith("\\opgs\\edr\\ncam", "???????????????????????????.IMG.gz", true);
            }
            catch (Exception)
            {
            }

            try
            {
                this.TryWith("\\opgs\\edr\\pcam", "???????????????????????????.IMG.gz", true);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// p_sub_dir is appended as is to each matched directory's path, so it must begin with a
        /// backslash unless it is empty. p_filter is the file pattern for that folder, and
        /// p_compressed decides whether each file is read through a gzip decompressor. Exceptions
        /// before the file loop, such as opening the connection or listing directories, go to the
        /// caller; those inside the loop are caught per file.
        /// </summary>
        void TryWith(string p_sub_dir, string p_filter, bool p_compressed)
        {
            // Each flag is set by a GROUP line and cleared by the END_GROUP line naming the same
            // group. The instrument-angle and articulation-angle cases below store a value only
            // while its group is open.
            bool roverValid = false;
            bool siteValid = false;
            bool pmaValid = false;

            // Like the group flags above, an ORIGIN_OFFSET_VECTOR counts only inside its own
            // coordinate-system group.
            bool rcsValid = false;
            bool icsValid = false;
            bool pcsValid = false;

            // These values are declared once per call and emptied again for each file, so a
            // keyword absent from one label is stored empty.
            string INSTRUMENT_AZIMUTH_ROVER = "";
            string INSTRUMENT_AZIMUTH_SITE = "";
            string INSTRUMENT_ELEVATION_ROVER = "";
            string INSTRUMENT_ELEVATION_SITE = "";
            string AZIMUTH_MEASURED = "";
            string ELEVATION_MEASURED = "";
            string AZIMUTH_REQUESTED = "";
            string ELEVATION_REQUESTED = "";
            string AZIMUTH_INITIAL = "";
            string ELEVATION_INITIAL = "";

            string SOLAR_ELEVATION = "";
            string SOLAR_AZIMUTH = "";

            string ExposureDuration = "";

            string MC1 = "";
            string MC2 = "";
            string MC3 = "";
            string MC4 = "";
            string MC5 = "";
            string MC6 = "";

            string ROVER_ORIGIN_OFFSET = "";
            string IDD_ORIGIN_OFFSET = "";
            string PMA_ORIGIN_OFFSET = "";

            string AZIMUTH_FOV = "";
            string ELEVATION_FOV = "";            

            // Counts the files in the current directory that were parsed and stored without an
            // exception; it is set back to zero for each directory.
            int o = 0;

            ROVER_PARAMETERSTableAdapter adapter =
                new ROVER_PARAMETERSTableAdapter();

            // The connection is opened here for the whole call and closed when it returns or throws.
            adapter.Connection = new SqlConnection(MarsRoverCenterLibrary.Properties.Settings.Default.MarsRoverDatabaseConnectionString);
            using SqlConnection connection = adapter.Connection;
            // Opening the connection once lets every delete and insert in this call use the same
            // connection.
            adapter.Connection.Open();

            // Only the root's immediate subdirectories whose names match the second text box's
            // pattern are scanned; for example, 7* matches each directory whose name starts with
            // 7.
            string[] roverdirs = Directory.GetDirectories(this.textBox1.Text, this.textBox2.Text);

            foreach (string dir in roverdirs)
            {
                // A directory without this layout's subdirectory has nothing for it.
                if (!Directory.Exists(dir + p_sub_dir)) continue;

                // GetFiles searches only this folder, not below it, and the whole list is taken
                // before any file is read.
                string[] files = Directory.GetFiles((dir + p_sub_dir), p_filter);

                o = 0;

                foreach (string file in files)
                {
                    try
                    {
                        INSTRUMENT_AZIMUTH_ROVER = INSTRUMENT_AZIMUTH_SITE = INSTRUMENT_ELEVATION_ROVER = INSTRUMENT_ELEVATION_SITE = "";
                        AZIMUTH_MEASURED = ELEVATION_MEASURED = AZIMUTH_REQUESTED = ELEVATION_REQUESTED = AZIMUTH_INITIAL = ELEVATION_INITIAL = SOLAR_ELEVATION = SOLAR_AZIMUTH = ExposureDuration = "";
                        MC1 = MC2 = MC3 = MC4 = MC5 = MC6 = "";
                        ROVER_ORIGIN_OFFSET = IDD_ORIGIN_OFFSET = PMA_ORIGIN_OFFSET = AZIMUTH_FOV = ELEVATION_FOV = "";

                        // The label is only read, and the stream is closed when this file is done,
                        // whether it was stored or threw.
                        using FileStream fs = File.Open(file, FileMode.Open, FileAccess.Read, FileShare.Read);

                        TextReader tr;

                        // With p_compressed, the gzip stream decompresses as the reader pulls
                        // lines, so the label is read without unpacking the file to disk.
                        if (p_compressed)
                        {
                            tr = new StreamReader(new GZipInputStream(fs));
                        }
                        else
                        {
                            tr = new StreamReader(fs);
                        }

                        string line;

                        while ((line = tr.ReadLine()) != null)
                        {
                            if (line.Length > 0)
                            {
                                // A line that trims to exactly END stops the parse, so nothing
                                // after it is examined.
                                if (line.Trim() == "END")
                                {
                                    break;
                                }
                                // Only lines containing '=' carry a keyword. Other lines are
                                // skipped here, including continuation lines of a multi-line
                                // value, unless a case below reads them itself.
                                if (line.IndexOf("=") > -1)
                                {
                                    // Splitting on every '=' puts the keyword in words[0] and the
                                    // text up to any second '=' in words[1]. For "SOLAR_AZIMUTH =
                                    // 123.4" the stored value is "123.4".
                                    string[] words = line.Split('=');
                                    switch (words[0].Trim())
                                    {
                                        // Group names not listed here leave all six flags
                                        // unchanged; the same holds for END_GROUP below.
                                        case "GROUP":
                                            switch (words[1].Trim())
                                            {
                                                case "ROVER_DERIVED_GEOMETRY_PARMS":
                                                    roverValid = true;
                                                    break;
                                                case "SITE_DERIVED_GEOMETRY_PARMS":
                                                    siteValid = true;
                                                    break;
                                                case "PMA_ARTICULATION_STATE":
                                                    pmaValid = true;
                                                    break;
                                                case "ROVER_COORDINATE_SYSTEM":
                                                    rcsValid = true;
                                                    break;
                                                case "IDD_COORDINATE_SYSTEM":
                                                    icsValid = true;
                                                    break;
                                                case "PMA_COORDINATE_SYSTEM":
                                                    pcsValid = true;
                                                    break;
                                                default:
                                                    break;
                                            }

                                            break;

                                        case "END_GROUP":
                                            switch (words[1].Trim())
                                            {
                                                case "ROVER_DERIVED_GEOMETRY_PARMS":
                                                    roverValid = false;
                                                    break;
                                                case "SITE_DERIVED_GEOMETRY_PARMS":
                                                    siteValid = false;
                                                    break;
                                                case "PMA_ARTICULATION_STATE":
                                                    pmaValid = false;
                                                    break;
                                                case "ROVER_COORDINATE_SYSTEM":
                                                    rcsValid = false;
                                                    break;
                                                case "IDD_COORDINATE_SYSTEM":
                                                    icsValid = false;
                                                    break;
                                                case "PMA_COORDINATE_SYSTEM":
                                                    pcsValid = false;
                                                    break;
                                                default:
                                                    break;
                                            }

                                            break;
                                        case "INSTRUMENT_AZIMUTH":
                                            // The value goes to whichever of the two variables has
                                            // its group open, to both if both flags are set, and
                                            // to neither if no flag is set.
                                            if (roverValid) INSTRUMENT_AZIMUTH_ROVER = words[1].Trim();
                                            if (siteValid) INSTRUMENT_AZIMUTH_SITE = words[1].Trim();
                                            break;
                                        case "INSTRUMENT_ELEVATION":
                                            if (roverValid) INSTRUMENT_ELEVATION_ROVER = words[1].Trim();
                                            if (siteValid) INSTRUMENT_ELEVATION_SITE = words[1].Trim();
                                            break;
                                        // The FOV, exposure, solar and model-component keywords
                                        // are stored whatever group is open. If such a keyword
                                        // appears more than once in a label, the last one wins.
                                        case "AZIMUTH_FOV":
                                            AZIMUTH_FOV = words[1].Trim();
                                            break;
                                        case "ELEVATION_FOV":
                                            ELEVATION_FOV = words[1].Trim();
                                            break;
                                            
                                        case "EXPOSURE_DURATION":
                                            ExposureDuration = words[1].Trim();
                                            break;

                                        case "ARTICULATION_DEVICE_ANGLE":
                                            if (pmaValid)
                                            {
                                                string VECTOR = words[1].Trim();

                                                // The angle vector may span several lines, so
                                                // trimmed lines are appended with no separator until
                                                // the text contains ')'. If the file ends first,
                                                // ReadLine returns null and the Trim call throws;
                                                // the per-file catch then reports the error and
                                                // moves on.
                                                while (VECTOR.IndexOf(")") < 0)
                                                {
                                                    VECTOR += tr.ReadLine().Trim();
                                                }

                                                // The six comma-separated entries give the measured,
                                                // requested and initial azimuth/elevation pairs in
                                                // that order. The '(' is stripped from the first
                                                // entry and ')' from the last. For "(1.5, -2.0, 1.4,
                                                // -2.1, 0.0, 0.0)" the stored values are 1.5, -2.0,
                                                // 1.4, -2.1, 0.0 and 0.0. Fewer than six entries
                                                // makes an index throw, and the file is skipped.
                                                string[] anglewords = VECTOR.Split(',');

                                                AZIMUTH_MEASURED = anglewords[0].Replace("(", "").Replace(",", "").Trim();
                                                ELEVATION_MEASURED = anglewords[1].Replace(",", "").Trim();
                                                AZIMUTH_REQUESTED = anglewords[2].Replace(",", "").Trim();
                                                ELEVATION_REQUESTED = anglewords[3].Replace(",", "").Trim();
                                                AZIMUTH_INITIAL = anglewords[4].Replace(",", "").Trim();
                                                ELEVATION_INITIAL = anglewords[5].Replace(")", "").Replace(",", "").Trim();
                                            }
                                            break;
                                        case "SOLAR_AZIMUTH":
                                            SOLAR_AZIMUTH = words[1].Trim();
                                            break;
                                        case "SOLAR_ELEVATION":
                                            SOLAR_ELEVATION = words[1].Trim();
                                            break;
                                        // Only the text on the keyword's own line is kept; unlike
                                        // the articulation angles, no continuation lines are read.
                                        case "ORIGIN_OFFSET_VECTOR":
                                            if (rcsValid) ROVER_ORIGIN_OFFSET = words[1].Trim();
                                            if (icsValid) IDD_ORIGIN_OFFSET = words[1].Trim();
                                            if (pcsValid) PMA_ORIGIN_OFFSET = words[1].Trim();
                                            break;
                                        case "MODEL_COMPONENT_1":
                                            MC1 = words[1].Trim();
                                            break;
                                        case "MODEL_COMPONENT_2":
                                            MC2 = words[1].Trim();
                                            break;
                                        case "MODEL_COMPONENT_3":
                                            MC3 = words[1].Trim();
                                            break;
                                        case "MODEL_COMPONENT_4":
                                            MC4 = words[1].Trim();
                                            break;
                                        case "MODEL_COMPONENT_5":
                                            MC5 = words[1].Trim();
                                            break;
                                        case "MODEL_COMPONENT_6":
                                            MC6 = words[1].Trim();
                                            break;


                                        default:
                                            break;
                                    }
                                }
                            }
                        }

                        // The key is the first 11 characters of the file name plus its 24th
                        // character, upper-cased. For ABCDEFGHIJKLMNOPQRSTUVWXYZ0.img the key is
                        // ABCDEFGHIJKX. A name shorter than 24 characters throws here, and the
                        // file is reported and skipped before any database call.
                        string key = Path.GetFileName(file).Substring(0, 11) + Path.GetFileName(file).Substring(23, 1);
                        key = key.ToUpper();

                        // DeleteProductEntry is called with the key before Insert, so whatever it
                        // removes is gone before the new row is written. If Insert then throws, no
                        // new row is stored for this file.
                        adapter.DeleteProductEntry(key);

                        // For compressed files whose name contains ETH, the sign of both elevation
                        // strings is flipped by text: "-12.5" becomes "12.5" and "12.5" becomes
                        // "-12.5", each by its own sign.
                        if (p_compressed)
                            if (Path.GetFileName(file).ToUpper().IndexOf("ETH") > -1)
                                if (INSTRUMENT_ELEVATION_ROVER.IndexOf("-") > -1)
                                {
                                    INSTRUMENT_ELEVATION_ROVER = INSTRUMENT_ELEVATION_ROVER.Replace("-", "");
                                    INSTRUMENT_ELEVATION_SITE = INSTRUMENT_ELEVATION_SITE.IndexOf("-") > -1 ? INSTRUMENT_ELEVATION_SITE.Replace("-", "") : "-" + INSTRUMENT_ELEVATION_SITE;
                                }
                                else
                                {
                                    // An empty rover elevation contains no '-', so it takes this
                                    // branch and becomes "-". An empty site elevation becomes "-"
                                    // in either branch.
                                    INSTRUMENT_ELEVATION_ROVER = "-" + INSTRUMENT_ELEVATION_ROVER;
                                    INSTRUMENT_ELEVATION_SITE = INSTRUMENT_ELEVATION_SITE.IndexOf("-") > -1 ? INSTRUMENT_ELEVATION_SITE.Replace("-", "") : "-" + INSTRUMENT_ELEVATION_SITE;
                                }


                        // All 25 arguments are the strings as read from the label, with empty
                        // strings for keywords the label lacked; no numeric parsing happens here.
                        adapter.Insert(
                            key,
                            INSTRUMENT_AZIMUTH_ROVER,
                            INSTRUMENT_ELEVATION_ROVER,
                            INSTRUMENT_AZIMUTH_SITE,
                            INSTRUMENT_ELEVATION_SITE,
                            AZIMUTH_MEASURED,
                            ELEVATION_MEASURED,
                            AZIMUTH_REQUESTED,
                            ELEVATION_REQUESTED,
                            AZIMUTH_INITIAL,
                            ELEVATION_INITIAL,
                            SOLAR_AZIMUTH,
                            SOLAR_ELEVATION,
                            AZIMUTH_FOV,
                            ELEVATION_FOV,
                            ExposureDuration,
                            MC1,
                            MC2,
                            MC3,
                            MC4,
                            MC5,
                            MC6,
                            ROVER_ORIGIN_OFFSET,
                            IDD_ORIGIN_OFFSET,
                            PMA_ORIGIN_OFFSET
                            );

                                


                        // The stream is closed here only when parsing and both database calls
                        // succeeded; after an exception, the using declaration closes it instead.
                        fs.Close();


                        // Reached only after a successful insert.
                        o++;
                    }
                    catch (Exception e)
                    {
                        // Each failing file shows a modal message with the exception text, and the
                        // loop waits until it is dismissed before going on to the next file.
                        MessageBox.Show(e.Message);
                    }
                }


            }

        }

    }

}

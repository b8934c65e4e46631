/*
 * Imports rover location solutions from XML files into the database: the Load Day RVF button reads
 * .rvf files into RAW_LOCATION and the Load Master SVF button reads .svf files into
 * RAW_LOCATION_MASTER. Both loaders parse a whole file into an XmlDocument and take the spacecraft
 * key from the root's MISSION attribute. Each solution element under the root becomes one row,
 * built from its index attributes and its orientation and offset children. For every solution,
 * DeleteRef is called with the same key values just before Insert. Files are read one after
 * another on the UI thread, each with its own table adapter and connection.
 */
using System;
using System.Windows.Forms;
using MarsRoverCenterLibrary.Data.MarsRoverDatabaseDataSetTableAdapters;
using System.Xml;

namespace MarsRoverCenterLibrary.Forms
{
    public partial class FormMRCLoadMobility : Form
    {
        public FormMRCLoadMobility()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handler of the Load Day RVF button; files are loaded in the order the dialog returns
        /// them, and an exception from one file stops the rest.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (openFileDialog_rvf.ShowDialog() == DialogResult.OK)
            {
                foreach (string filename in openFileDialog_rvf.FileNames)
                {
                    LoadMobilityFileRVF(filename);
                }
            }
        }

        /// <summary>
        /// Writes one RAW_LOCATION row per solution element, keyed by spacecraft plus five index
        /// strings; every value is passed on as the text read from the file.
        /// </summary>
        private void LoadMobilityFileRVF(string p_filename)
        {
            string spacecraft = "";

            RAW_LOCATIONTableAdapter TA = new RAW_LOCATIONTableAdapter();
            // The adapter is given a fresh connection built from the
            // MarsRoverDatabaseConnectionString setting.
            TA.Connection = new System.Data.SqlClient.SqlConnection(MarsRoverCenterLibrary.Properties.Settings.Default.MarsRoverDatabaseConnectionString);

            using XmlTextReader textReader = new XmlTextReader(p_filename);
            // With no resolver, neither this reader nor the document below fetches external DTDs
            // or entities the file refers to.
            textReader.XmlResolver = null;
            // Read moves the reader onto the file's first node; XmlDocument.Load then reads the
            // document from that position.
            textReader.Read();

            // Create an XML document object
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;

            // Load the XML document in the object
            xmlDoc.Load(textReader);

            XmlElement root = xmlDoc.DocumentElement;


            XmlNodeList nodeList;

            nodeList = root.SelectNodes("rmc_file");

            foreach (XmlAttribute a in root.Attributes)
            {
                if (a.Name.ToUpper() == "MISSION")
                {
                    // The mission attribute is upper-cased and every "MER" is removed, so "mer2"
                    // becomes "2". Without a MISSION attribute, spacecraft stays "" and every row is
                    // stored under the empty mission.
                    spacecraft = a.Value.ToUpper().Replace("MER", "");
                    break;
                }
                
            }

            // This XPath is case-sensitive and looks only at direct children of the root, so only
            // elements named exactly solution are read, while the names checked inside each
            // solution are compared case-insensitively through ToUpper.
            nodeList = root.SelectNodes("solution");
            string index1 = "";
            string index2 = "";
            string index3 = "";
            string index4 = "";
            string index5 = "";
            string s = "";
            string v1 = "";
            string v2 = "";
            string v3 = "";
            string x = "";
            string y = "";
            string z = "";

            foreach (XmlNode node in nodeList)
            {
                // Resetting per solution means an attribute missing from this solution becomes an
                // empty string instead of the previous solution's value.
                index1 = "";
                index2 = "";
                index3 = "";
                index4 = "";
                index5 = "";
                s = "";
                v1 = "";
                v2 = "";
                v3 = "";
                x = "";
                y = "";
                z = "";

                // If a solution has more than one orientation or offset child, attributes of the
                // later one overwrite those of the earlier; other child nodes are ignored.
                foreach (XmlNode n in node.ChildNodes)
                {
                    if (n.Name.ToUpper() == "ORIENTATION")
                    {
                        foreach (XmlAttribute a in n.Attributes)
                        {
                            switch (a.Name.ToUpper())
                            {
                                case "S":
                                    {
                                        s = a.Value;
                                        break;
                                    }
                                case "V1":
                                    {
                                        v1 = a.Value;
                                        break;
                                    }
                                case "V2": { v2 = a.Value; break; }
                                case "V3": { v3 = a.Value; break; }
                                default: break;
                            }
                        }
                    }
                    else if (n.Name.ToUpper() == "OFFSET")
                    {
                        foreach (XmlAttribute a in n.Attributes)
                        {
                            switch (a.Name.ToUpper())
                            {
                                case "X": { x = a.Value; break; }
                                case "Y": { y = a.Value; break; }
                                case "Z": { z = a.Value; break; }
                                default: break;
                            }
                        }
                    }
                }

                // Only INDEX1 to INDEX5 on the solution element itself are read; for example
                // index1="3" index2="0" gives the key parts "3" and "0", and any index that is
                // absent stays empty.
                foreach (XmlAttribute a in node.Attributes)
                {
                    switch (a.Name.ToUpper())
                    {
                        case "INDEX1":
                            {
                                index1 = a.Value;
                                break;
                            }
                        case "INDEX2":
                            {
                                index2 = a.Value;
                                break;
                            }
                        case "INDEX3": { index3 = a.Value; break; }
                        case "INDEX4": { index4 = a.Value; break; }
                        case "INDEX5": { index5 = a.Value; break; }
                        default: break;
                    }
                }

                
                

                // DeleteRef gets exactly the key the next Insert uses, so both act on the same
                // spacecraft and index values. In the Insert argument list the offset x, y, z come
                // before the orientation s, v1, v2, v3.
                TA.DeleteRef(spacecraft, index1, index2, index3, index4, index5);
                TA.Insert(spacecraft, index1, index2, index3, index4, index5, x, y, z, s, v1, v2, v3);
            }




        }

        /// <summary>
        /// Parses the file the same way as the RVF loader, but writes to RAW_LOCATION_MASTER and
        /// keys each row on spacecraft plus INDEX1 alone; any other index attributes are ignored.
        /// </summary>
        private void LoadMobilityFileSVF(string p_filename)
        {
            string spacecraft = "";

            RAW_LOCATION_MASTERTableAdapter TA = new RAW_LOCATION_MASTERTableAdapter();
            TA.Connection = new System.Data.SqlClient.SqlConnection(MarsRoverCenterLibrary.Properties.Settings.Default.MarsRoverDatabaseConnectionString);

            using XmlTextReader textReader = new XmlTextReader(p_filename);
            textReader.XmlResolver = null;
            textReader.Read();

            // Create an XML document object
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;

            // Load the XML document in the object
            xmlDoc.Load(textReader);

            XmlElement root = xmlDoc.DocumentElement;


            XmlNodeList nodeList;

            nodeList = root.SelectNodes("rmc_file");

            foreach (XmlAttribute a in root.Attributes)
            {
                if (a.Name.ToUpper() == "MISSION")
                {
                    spacecraft = a.Value.ToUpper().Replace("MER", "");
                    break;
                }

            }

            nodeList = root.SelectNodes("solution");
            string index1 = "";
            string s = "";
            string v1 = "";
            string v2 = "";
            string v3 = "";
            string x = "";
            string y = "";
            string z = "";

            foreach (XmlNode node in nodeList)
            {
                index1 = "";
                s = "";
                v1 = "";
                v2 = "";
                v3 = "";
                x = "";
                y = "";
                z = "";

                foreach (XmlNode n in node.ChildNodes)
                {
                    if (n.Name.ToUpper() == "ORIENTATION")
                    {
                        foreach (XmlAttribute a in n.Attributes)
                        {
                            switch (a.Name.ToUpper())
                            {
                                case "S":
                                    {
                                        s = a.Value;
                                        break;
                                    }
                                case "V1":
                                    {
                                        v1 = a.Value;
                                        break;
                                    }
                                case "V2": { v2 = a.Value; break; }
                                case "V3": { v3 = a.Value; break; }
                                default: break;
                            }
                        }
                    }
                    else if (n.Name.ToUpper() == "OFFSET")
                    {
                        foreach (XmlAttribute a in n.Attributes)
                        {
                            switch (a.Name.ToUpper())
                            {
                                case "X": { x = a.Value; break; }
                                case "Y": { y = a.Value; break; }
                                case "Z": { z = a.Value; break; }
                                default: break;
                            }
                        }
                    }
                }

                foreach (XmlAttribute a in node.Attributes)
                {
                    switch (a.Name.ToUpper())
                    {
                        case "INDEX1":
                            {
                                index1 = a.Value;
                                break;
                            }
                        default: break;
                    }
                }


                // INDEX1 must parse as an Int32: "12" gives 12, while a missing INDEX1 leaves ""
                // and Convert.ToInt32 throws FormatException. The exception is not caught here, so
                // rows already written for earlier solutions of the file stay and the remaining
                // solutions are not loaded.
                TA.DeleteRef(spacecraft, Convert.ToInt32(index1));
                TA.Insert(spacecraft, Convert.ToInt32( index1), x, y, z, s, v1, v2, v3);
            }
        }

        /// <summary>
        /// Handler of the Load Master SVF button; as with the RVF button, files load one at a time
        /// in dialog order.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            if (openFileDialog_file_svf.ShowDialog() == DialogResult.OK)
            {
                foreach (string filename in openFileDialog_file_svf.FileNames)
                {
                    LoadMobilityFileSVF(filename);
                }
            }
        }
    }
}

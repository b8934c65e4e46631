/*
 * Fills six camera panels from the rover's web gallery page and sets their downloads going. On
 * load, a background worker downloads the page at _url. AnalyseFile turns each camera's sol list
 * into URL/sol entries and a highest sol, and stores both on the matching panel. The worker then
 * gives every panel the rover name and number, the local image root and the highest sol over all
 * cameras, and calls StartDownload on each. RoverName and RoverNumber must be set before the form
 * loads, because the worker reads them, and _url is built in the RoverName setter.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using MarsRoverCenterLibrary.CustomUserControl;
using System.Collections;

namespace MarsRoverCenterLibrary.Forms
{
    public partial class FormMRCWebUpdate : Form
    {
        /// <summary>
        /// Stays empty until RoverName is set; the worker downloads whatever it holds when the form
        /// loads.
        /// </summary>
        private string _url = "";

        private int _rover_number;
        private string _rover_name;

        public FormMRCWebUpdate()
        {
            InitializeComponent();
        }
        private void FormMRCWebUpdate_Load(object sender, EventArgs e)
        {
            // Starting from Load means the rover properties have to be assigned between
            // construction and Show.
            backgroundWorker1.RunWorkerAsync();
        }
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {

            MemoryStream msData = Tools.WebInterface.DownloadFile(_url);
            // An unreachable gallery leaves the panels without links, so they still run and end as done.
            if (msData != null)
                AnalyseFile(msData);
            // "Last N sols" counts back from the rover's last sol over all cameras.
            int l_max_global = -1;
            // Every control in Controls is cast to a camera panel; the six designer controls are
            // all panels, but adding any other kind of control makes this cast throw. For example,
            // MaxSol values of 120, 118 and -1 give 120. If nothing was parsed, the panels keep
            // the designer's 0 and the result is 0.
            foreach (UserControlWebUpdateCamera l_cam in Controls)
                l_max_global = Math.Max(l_max_global, l_cam.MaxSol);
            foreach (UserControlWebUpdateCamera l_cam in Controls)
            {
                l_cam.RoverName = _rover_name;
                l_cam.RoverNumber = _rover_number;
                // A full path, as the panels' backslash paths only resolve under Mono when rooted.
                l_cam.DirBase = Path.GetFullPath(Properties.Settings.Default.RawImageRoot) + Path.DirectorySeparatorChar;
                l_cam.MaxGlobal = l_max_global;
                // Each panel receives the same rover values, root and MaxGlobal; only UrlCam and
                // MaxSol differ between panels, as set by AnalyseFile.
                l_cam.StartDownload();
            }
        }

        /// <summary>
        /// Reads the page line by line as a small state machine. A camera heading picks a camera
        /// letter and a fresh list. The sol select line turns on URL reading. Option lines inside
        /// it add entries. The closing tag hands the list and its highest sol to that camera's
        /// panel and resets the state. Lines are trimmed, so indentation does not matter, but
        /// headings and prefixes must match exactly.
        /// </summary>
        private void AnalyseFile(MemoryStream p_memory_stream)
        {
            string line="";
            // Only a prefix is compared, and the line must be longer than it, so the attributes
            // after the width must be present.
            string start_line_SolSelect = "<select name=\"solFile\" size=\"8\" style=\"width: 168px\"";
            string start_line_SolUrl = "<option value=\"";
            string camera_type = "";
            bool readURL = false;
            ArrayList cameraURLList = null;
            int maxSol = -1;

            // On the worker, DoEvents would handle the window's events off its thread.
            if (!InvokeRequired) Application.DoEvents();
            StreamReader objReader = new StreamReader(p_memory_stream);
            while (objReader.Peek() >= 0)
            {
                line = objReader.ReadLine().Trim();
                if (line != "")
                {
                    switch (line)
                    {
                        // Each camera accepts two heading forms, one plain and one wrapped in a
                        // label element; either one selects the same panel.
                        case "<b>Front Hazcam:</b>":
                        case "<b><label for=\"Engineering_Cameras_Front_Hazcam\">Front Hazcam:</label></b>":
                            camera_type = "f";
                            cameraURLList = new ArrayList();
                            break;
                        case "<b>Rear Hazcam:</b>":
                        case "<b><label for=\"Engineering_Cameras_Rear_Hazcam\">Rear Hazcam:</label></b>":
                            camera_type = "r";
                            cameraURLList = new ArrayList();
                            break;
                        case "<b>Navigation Camera:</b>":
                       case "<b><label for=\"Engineering_Cameras_Navigation_Camera\">Navigation Camera:</label></b>":
                            camera_type = "n";
                            cameraURLList = new ArrayList();
                            break;
                        case "<b>Panoramic Camera:</b>":
                       case "<b><label for=\"Engineering_Cameras_Panoramic_Camera\">Panoramic Camera:</label></b>":
                            camera_type = "p";
                            cameraURLList = new ArrayList();
                            break;
                        case "<b>Microscopic Imager:</b>":
                       case "<b><label for=\"Engineering_Cameras_Microscopic_Imager\">Microscopic Imager:</label></b>":
                            camera_type = "m";
                            cameraURLList = new ArrayList();
                            break;
                        case "<b>Entry, Descent, and Landing:</b>":
                       case "<b><label for=\"Engineering_Cameras_Entry,_Descent,_and_Landing\">Entry, Descent, and Landing:</label></b>":
                            camera_type = "e";
                            cameraURLList = new ArrayList();
                            break;
                        // Any closing select tag ends the state; a list opened without the sol
                        // select line leaves readURL false, so no panel is changed.
                        case "</select>":
                            if (readURL == true)
                            {
                                switch (camera_type)
                                {
                                    case "f":
                                        userControlWebUpdateCamera_f.UrlCam = cameraURLList;
                                        userControlWebUpdateCamera_f.MaxSol = maxSol;
                                        break;
                                    case "r":
                                        userControlWebUpdateCamera_r.UrlCam = cameraURLList;
                                        userControlWebUpdateCamera_r.MaxSol = maxSol;
                                        break;
                                    case "n":
                                        userControlWebUpdateCamera_n.UrlCam = cameraURLList;
                                        userControlWebUpdateCamera_n.MaxSol = maxSol;
                                        break;
                                    case "p":
                                        userControlWebUpdateCamera_p.UrlCam = cameraURLList;
                                        userControlWebUpdateCamera_p.MaxSol = maxSol;
                                        break;
                                    case "m":
                                        userControlWebUpdateCamera_m.UrlCam = cameraURLList;
                                        userControlWebUpdateCamera_m.MaxSol = maxSol;
                                        break;
                                    case "e":
                                        userControlWebUpdateCamera_e.UrlCam = cameraURLList;
                                        userControlWebUpdateCamera_e.MaxSol = maxSol;
                                        break;
                                }
                            }
                            // Clearing the letter means a later select with no heading before it
                            // matches no panel in the inner switch.
                            camera_type = "";
                            readURL = false;
                            break;
                        default:
                            if (line.Length > start_line_SolSelect.Length)
                            {
                                if (line.Substring(0, start_line_SolSelect.Length) == start_line_SolSelect)
                                {
                                    readURL = true;
                                    // The maximum restarts per list, so each panel gets the
                                    // highest sol of its own camera, not of the page.
                                    maxSol = -1;
                                }
                            }
                            if (readURL == true)
                            {
                                if (line.Length > start_line_SolUrl.Length)
                                {
                                    if (line.Substring(0, start_line_SolUrl.Length) == start_line_SolUrl)
                                    {
                                        // For <option value="x.html">Sol 57</option>, links[1] is
                                        // "x.html", links[2] is ">Sol 57</option>", and splitting
                                        // at spaces and at '<' makes the second word "57", with or
                                        // without more text after the number.
                                        string[] links = line.Split('"');
                                        string sol_string = links[2].Split(' ', '<')[1];
                                        // A second word that is not a number throws here. The
                                        // exception leaves DoWork before the loops above, so no
                                        // panel download starts.
                                        int sol = Convert.ToInt32(sol_string);
                                        if (sol > maxSol) maxSol = sol;
                                        // Entries keep page order; the highest sol is tracked
                                        // separately, so the code does not depend on the list
                                        // being sorted.
                                        cameraURLList.Add(new UserControlWebUpdateCamera.URL_SOL(links[1], sol));
                                    }
                                }
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// A plain store; the value reaches the panels only when the worker copies it.
        /// </summary>
        public int RoverNumber
        {
            get { return _rover_number; }
            set { _rover_number = value;
            }
        }
        public string RoverName
        {
            get { return _rover_name; }
            set
            {
                _rover_name = value;
                // Setting the rover name also builds the gallery page URL, e.g. "Spirit" gives
                // WebGalleryUrl + "spirit.html", and a null name is treated as empty.
                _url = Properties.Settings.Default.WebGalleryUrl + (value ?? "").ToLower() + ".html";
            }
        }

        private void userControlWebUpdateCamera_r_Load(object sender, EventArgs e)
        {

        }

        private void userControlWebUpdateCamera_n_Load(object sender, EventArgs e)
        {

        }

        private void userControlWebUpdateCamera_e_Load(object sender, EventArgs e)
        {

        }


    }
}

/*
 * Downloads one camera's missing images from a web gallery on a background worker, in two steps
 * run one after the other. StartDownload starts the worker. The worker first fetches each sol page
 * in UrlCam whose sol is recent enough, scans it for image links, and queues in FileCam the images
 * not yet on disk. It then fetches each queued image and writes it under DirBase. Progress bars
 * and colours change through Invoke, since both steps run off the UI thread. The public properties
 * must be set before StartDownload, because the worker reads them while it runs.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Net;

namespace MarsRoverCenterLibrary.CustomUserControl
{
    public partial class UserControlWebUpdateCamera : UserControl
    {
        /// <summary>
        /// How many sols back from _max_global a page may be and still be scanned. With MaxGlobal
        /// 100 and SolLimite 10, the lowest sol is 90.
        /// </summary>
        private int _sol_limite;
        private int _max_global;
        /// <summary>
        /// Counts every matching image link seen in this run, including images already on disk. It
        /// restarts at zero only when there are sol pages to scan.
        /// </summary>
        private int _file_found;
        private int _rover_number;
        private string _rover_name;
        private int _max_sol;
        public int _max_sol_cam = -1;
        /// <summary>
        /// Never reset here, so it keeps adding across runs of the same panel.
        /// </summary>
        private int _file_found_total = 0;
        private string _dir_base;
        private string myVar;
        /// <summary>
        /// Holds URL_SOL items, because the loops in DownloadCamUrlFile cast each element to that
        /// type.
        /// </summary>
        private ArrayList _url_cam = null;
        /// <summary>
        /// Relative image links collected by the page scan. StartDownload replaces this list, so
        /// anything assigned through FileCam beforehand is dropped.
        /// </summary>
        private ArrayList _file_cam = null;


 
        /// <summary>
        /// A single gallery link paired with the sol number it was parsed from; FormMRCWebUpdate
        /// fills UrlCam with these.
        /// </summary>
        internal class URL_SOL
        {
            public URL_SOL(string p_url, int p_sol)
            {
                _url = p_url;
                _sol = p_sol;
            }
            public string _url = "";
            public int _sol = 0;
        }


        
        public UserControlWebUpdateCamera()
        {
            InitializeComponent();
        }
        private void UserControlWebUpdateCamera_Load(object sender, EventArgs e)
        {

        }

        public void StartDownload()
        {
            // A camera the gallery page did not list has no links and simply ends as done.
            if (_url_cam == null) _url_cam = new ArrayList();
            // A fresh list each run keeps images queued in an earlier run from being fetched
            // again.
            _file_cam = new ArrayList();
            // RunWorkerAsync throws if the worker is still busy, so a new call must wait until the
            // previous run has ended.
            backgroundWorker1.RunWorkerAsync();
        }
        private void DownloadCamUrlFile(ArrayList p_list, ArrayList p_image, string p_current_cam, XpProgressBar p_progress)
        {
            // The bound is inclusive (see the >= test). With MaxGlobal 100 and SolLimite 10, sols
            // 90 through 100 and above are scanned.
            int l_min_sol = _max_global - _sol_limite;
            // Page links are relative, so each one is appended to this base URL.
            string l_dir_html = Properties.Settings.Default.WebGalleryUrl;
            int l_file_to_download_cam = 0;
            // This runs on the panel's worker, so the controls are changed on their own thread, and
            // Application.DoEvents, which would handle their events here, runs only on that thread.
            Invoke((MethodInvoker)delegate
            {
                //Mettre la couleur du tableau en normal
                BackColor = Color.LightSkyBlue;
                // Mettre le chariot en visible
                p_progress.Visible = true;
            });
          // Compter le nombre de url a telecharger
            foreach (URL_SOL l_sol in p_list)
            {
                // This first pass only counts the pages, so that the bar's maximum is known before
                // any download starts.
                if (l_sol._sol >= l_min_sol)
                    l_file_to_download_cam += 1;
            }
            // Aucun fichier a telecharger ...
            if (l_file_to_download_cam == 0)
            {
                // Mettre le graphique de progress a 100%
                Invoke((MethodInvoker)delegate
                {
                    // Setting the maximum and the position to 1 shows a full bar when nothing
                    // qualifies. The colours then match the finished state of the other branch.
                    p_progress.PositionMax = 1;
                    p_progress.Position = 1;
                    p_progress.ColorBarBorder = Color.FromArgb(255, 128, 0);
                    p_progress.ColorBarCenter = Color.FromArgb(255, 64, 0);
                });
            }
            else
            {
                // Mettre le chariot a zero
                Invoke((MethodInvoker)delegate
                {
                    p_progress.Position = 0;
                    p_progress.PositionMax = l_file_to_download_cam;
                });
                // Remettre les stat de fichier a 0
                _file_found = 0;
                // Lire la liste 
                foreach (URL_SOL l_sol in p_list)
                {
                    // Liste : Sol to large ou pas
                    if (l_sol._sol >= l_min_sol)
                    {
                        // The bar moves before each fetch, and a page that fails still counts. The
                        // bar therefore ends exactly at the count from the first pass.
                        Invoke((MethodInvoker)delegate { p_progress.Position += 1; });
                        if (!InvokeRequired) Application.DoEvents();

                        // A failed fetch returns null and the page is skipped silently, so it adds
                        // nothing to FileFound.
                        MemoryStream l_memory_stream = DownloadFile(l_dir_html + l_sol._url);
                        if( l_memory_stream != null)
                            AnalyseCamSolHtml(l_memory_stream, p_image, p_current_cam);
                    }
                }
                // Mettre le graphique de progress a 100%
                Invoke((MethodInvoker)delegate
                {
                    p_progress.ColorBarBorder = Color.FromArgb(255, 128, 0);
                    p_progress.ColorBarCenter = Color.FromArgb(255, 64, 0);
                });
            }
        }
        private void AnalyseCamSolHtml( MemoryStream p_memory_stream ,ArrayList p_image_list, string p_current_cam)
        {
            // A link must start the trimmed line. For rover 1 and camera "f", the prefix is <a
            // href="1/f/.
            string l_analyse_blok = "<a href=\"" + _rover_number + "/" + p_current_cam + "/";
            string l_image = "";
            string l_line = "";
            string[] l_item;
            string l_filename;
            int l_img_added = 0;

            StreamReader sr = new StreamReader(p_memory_stream);
            while (sr.Peek() >= 0)
            {
                // Trimming removes indentation that would otherwise defeat the prefix match below.
                l_line = sr.ReadLine().Trim();
                if (l_line != "")
                {
                    // The line must be strictly longer than the prefix, so the Substring call
                    // cannot run past its end and some path follows the prefix.
                    if (l_line.Length > l_analyse_blok.Length)
                    {
                        if (l_line.Substring(0, l_analyse_blok.Length) == l_analyse_blok)
                        {
                            // Splitting on the double quote puts the href value at index 1.
                            l_item = l_line.Split('\"');
                            l_image = l_item[1];
                            // The page link becomes the image link by swapping the extension. The
                            // swap is case-sensitive, so ".html" stays as it is.
                            l_image = l_image.Replace(".HTML", ".JPG");

                            // For "1/f/A/B.JPG", index 2 is "A", which becomes a folder, and index
                            // 3 is "B.JPG", which becomes the file name.
                            l_item = l_image.Split('/');
                            if (IsPlainPathSegment(l_item[2]) && IsPlainPathSegment(l_item[3]))
                            {
                                // The parts are joined by plain concatenation, so DirBase must end
                                // with a backslash. With camera "f", the result is DirBase +
                                // RoverName\A\fcam\B.JPG.
                                l_filename = _dir_base + _rover_name + "\\" + l_item[2] + "\\" + p_current_cam + "cam\\" + l_item[3];
                                _file_found += 1;
                                _file_found_total += 1;
                                // Only images missing locally are queued, so a rerun fetches just
                                // what is still absent.
                                if (!File.Exists(l_filename))
                                {
                                    // File not exist and added to the file to download list ...
                                    l_img_added += 1;
                                    // The relative link is stored rather than the local path, and
                                    // DownloadCamFile rebuilds the same local path from it.
                                    p_image_list.Add(l_image);
                                }
                            }
                        }
                    }
                }
            }
         }
        /// <summary>
        /// Rejects empty names, "." and "..", and any invalid file name character (which includes
        /// both slashes). Each segment therefore names exactly one folder or file directly below
        /// its parent.
        /// </summary>
        private static bool IsPlainPathSegment(string p_segment)
        {
            return !string.IsNullOrEmpty(p_segment)
                && p_segment != "."
                && p_segment != ".."
                && p_segment.IndexOfAny(Path.GetInvalidFileNameChars()) < 0;
        }
        private MemoryStream  DownloadFile(string p_filename)
         {
             if (!InvokeRequired) Application.DoEvents();
             // A new client is created for each call, and its proxy is set up from settings each
             // time.
             WebClient myWebClient = new WebClient();

             if (MarsRoverCenterLibrary.Properties.Settings.Default.UseProxy)
             {
                 WebProxy MyProxy = new WebProxy(Properties.Settings.Default.ProxyAdress, Properties.Settings.Default.ProxyPort);
                 MyProxy.Credentials = new NetworkCredential(Properties.Settings.Default.ProxyUser, Properties.Settings.Default.ProxyPassword);
                 myWebClient.Proxy = MyProxy;
             }

             try
              {
                 // An unescaped '#' would begin a URL fragment and cut the path short, so it is
                 // sent as %23.
                 string urlString = p_filename.Replace("#","%23");
                 // The whole response is read into memory before it is handed back as a stream.
                 byte[] myDataBuffer = myWebClient.DownloadData(urlString);
                 System.IO.MemoryStream m_memoryStream = new System.IO.MemoryStream(myDataBuffer);
                 return m_memoryStream;
              }
             catch (Exception )
              {
                 // Any failure, including network errors and HTTP error statuses, becomes null.
                 // The callers treat null as a skipped page or a failed file.
                 return null;
              }
 
         }

        public int SolLimite
        {
            get { return _sol_limite; }
            set { _sol_limite = value; }
        }

        public int MaxGlobal
        {
            get { return _max_global; }
            set { _max_global = value; }
        }

        /// <summary>
        /// Reflects only the last scan that had pages to read.
        /// </summary>
        public int FileFound
        {
            get { return _file_found; }
            set { _file_found = value; }
        }

        public int RoverNumber
        {
            get { return _rover_number; }
            set { _rover_number = value; }
        }

        public int FileFoundTotal
        {
            get { return _file_found_total; }
            set { _file_found_total = value; }
        }

        public string RoverName
        {
            get { return _rover_name; }
            set { _rover_name = value; }
        }

        public string DirBase
        {
            get { return _dir_base; }
            set { _dir_base = value; }
        }

        public string MyProperty
        {
            get { return myVar; }
            set { myVar = value; }
        }

        /// <summary>
        /// The page scan must finish before the image download, since it fills the list the second
        /// step reads. Both steps use this panel's camera, the letter its name ends with
        /// (userControlWebUpdateCamera_f is "f").
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            string l_cam = Name.Substring(Name.Length - 1);
            // Download url file and search image 
            DownloadCamUrlFile(_url_cam, _file_cam, l_cam, xpProgressBar1);
            // Download Image files ...
            DownloadCamFile(_file_cam, l_cam, xpProgressBar2);
        }
        /// <summary>
        /// Every queued link is tried once, and each result adds one to either the saved count or
        /// the failed count.
        /// </summary>
        private void DownloadCamFile(ArrayList p_file_list, string p_current_cam, XpProgressBar p_progress)
        {
            string l_dir_all = Properties.Settings.Default.WebGalleryUrl;
            int l_file_error = 0;
            int l_file_ok = 0;
            Invoke((MethodInvoker)delegate
            {
                //Mettre la couleur du tableau en normal
                BackColor = Color.LightSkyBlue;

                // Mettre le chariot en visible
                p_progress.Visible = true;
            });


            // An empty queue ends in the same state as a finished download: a full bar, the
            // finished colours and a dark panel.
            if (p_file_list.Count == 0)
            {
                // Mettre le graphique de progress a 100%
                Invoke((MethodInvoker)delegate
                {
                    p_progress.PositionMax = 1;
                    p_progress.Position = 1;
                    p_progress.ColorBarBorder = Color.FromArgb(255, 128, 0);
                    p_progress.ColorBarCenter = Color.FromArgb(255, 64, 0);
                    BackColor = SystemColors.ControlDark;
                });
            }
            else
            {
                // Mettre le chariot a zero
                Invoke((MethodInvoker)delegate
                {
                    p_progress.Position = 0;
                    // There is one bar step per queued file, whether that file is saved or fails.
                    p_progress.PositionMax = p_file_list.Count;
                });

                foreach (String l_file in p_file_list)
                {
                    // Download Image
                    MemoryStream m_memoryStream = DownloadFile(l_dir_all + l_file); 
                    if (m_memoryStream != null)
                    {
                        // Image Downloaded ... save it  ...
                        string[] l_fields;
                        l_fields = l_file.Split('/');

                        // Links whose folder or file segment fails the check are counted as errors
                        // and are not written.
                        if (IsPlainPathSegment(l_fields[2]) && IsPlainPathSegment(l_fields[3]))
                        {
                            string l_local_filename = _dir_base + _rover_name + "\\" + l_fields[2] + "\\" + p_current_cam + "cam\\" + l_fields[3];
                            // Test if directory exist...
                            if (!Directory.Exists(Path.GetDirectoryName(l_local_filename)))
                            {
                                // CreateDirectory builds every missing folder level in the path,
                                // including the rover and camera folders.
                                Directory.CreateDirectory(Path.GetDirectoryName(l_local_filename));
                            }
                            // FileMode.Create overwrites any file that already exists at this
                            // path.
                            FileStream fileStream = new FileStream(l_local_filename, FileMode.Create);
                            m_memoryStream.WriteTo(fileStream);
                            fileStream.Close();
                            l_file_ok += 1;
                        }
                        else
                        {
                            l_file_error += 1;
                        }
                    }
                    else
                    {
                        l_file_error += 1;
                    }
                    // The bar advances after each file, whatever the outcome, so it ends at
                    // PositionMax.
                    Invoke((MethodInvoker)delegate { p_progress.Position += 1; });
                }
                   // Mettre le graphique de progress a 100%
                Invoke((MethodInvoker)delegate
                {
                    p_progress.ColorBarBorder = Color.FromArgb(255, 128, 0);
                    p_progress.ColorBarCenter = Color.FromArgb(255, 64, 0);
                    p_progress.Invalidate();
                    // The dark back colour marks the panel as finished in both branches.
                    BackColor = SystemColors.ControlDark;
                });
                if (!InvokeRequired) Application.DoEvents();
            }
        }
        public ArrayList UrlCam
        {
            get { return _url_cam; }
            set { _url_cam = value; }
        }
        /// <summary>
        /// After a run, this holds the relative links that the scan queued for download.
        /// </summary>
        public ArrayList FileCam
        {
            get { return _file_cam; }
            set { _file_cam = value; }
        }
        public int MaxSol
        {
            get { return _max_sol; }
            set { _max_sol = value; }
        }
        private void xpProgressBar2_Click(object sender, EventArgs e)
        {

        }

        private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}

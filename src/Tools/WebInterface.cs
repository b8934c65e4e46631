/*
 * Downloads a URL fully into a MemoryStream with WebClient. It goes through a proxy with
 * credentials when the settings enable one, and returns null when the download throws.
 */
using System;
using System.Windows.Forms;
using System.Net;
using System.IO;
using MarsRoverCenterLibrary.CustomUserControl;

namespace MarsRoverCenterLibrary.Tools
{
    class WebInterface
    {
        public static MemoryStream DownloadFile(string p_filename)
        {
            // Lets pending UI messages run before the blocking download, on a thread that has them.
            if (Application.MessageLoop) Application.DoEvents();
            WebClient t_webclient = new WebClient();
            // Address, port, user and password all come from application settings.
            if (MarsRoverCenterLibrary.Properties.Settings.Default.UseProxy == true)
            {
                WebProxy t_webproxy = new WebProxy(MarsRoverCenterLibrary.Properties.Settings.Default.ProxyAdress, MarsRoverCenterLibrary.Properties.Settings.Default.ProxyPort);
                t_webproxy.Credentials = new NetworkCredential(MarsRoverCenterLibrary.Properties.Settings.Default.ProxyUser, MarsRoverCenterLibrary.Properties.Settings.Default.ProxyPassword);
                t_webclient.Proxy = t_webproxy;
            }

            try
            {
                //URLencode # (In Name)
                string t_url = p_filename.Replace("#", "%23");

                // The whole response is held in memory before the stream is returned.
                return new MemoryStream(t_webclient.DownloadData(t_url));
            }
            catch (Exception)
            {
                // Any failure becomes null, so callers must check for it.
                return null;
            }
            finally
            {
                // The client is disposed whether the download succeeds or fails.
                t_webclient.Dispose();
            }


        }
    }
}

using System;
using System.Windows.Forms;

namespace MarsRoverCenterLibrary.Tools
{
    class MRCPDSLabel
    {
        /// <summary>
        /// Each of these integers stays 0 when its key is absent from the label.
        /// </summary>
        public int t_RECORD_BYTES = 0;
        public int t_IMAGE = 0;
        public int t_LINES =0;
        public int t_LINE_SAMPLES=0;

        /// <summary>
        /// Holds the counter without parentheses; until a label sets it, Site returns an empty
        /// string.
        /// </summary>
        private string _ROVER_MOTION_COUNTER = "";
        private string _SPACECRAFT_ID = "";
        public string SpaceCraftID
        {
            get { return _SPACECRAFT_ID; }
            set { _SPACECRAFT_ID = value; }
        }
        public string Site
        {
            get 
            {
                // For example, a stored "12,34,5" gives Site "12".
                return _ROVER_MOTION_COUNTER.Split(',')[0]; 
            }
        }
        public string RoverMotionCounter
        {
            get { return _ROVER_MOTION_COUNTER; }
        }

        /// <summary>
        /// The file is opened read-only and closed in the finally block, even when parsing throws.
        /// </summary>
        public void Read(string p_filename)
        {
            System.IO.FileStream file_object;
            file_object = System.IO.File.Open(p_filename, System.IO.FileMode.Open, System.IO.FileAccess.Read);
            try
            {
                Read(file_object);
            }
            finally
            {
                file_object.Close();
            }
        }

        /// <summary>
        /// The same from a stream positioned at the label, e.g. a decompressed .IMG.GZ.
        /// </summary>
        public void Read(System.IO.Stream p_stream)
        {
            bool eof = false;
            System.IO.StreamReader stream_objet = new System.IO.StreamReader(p_stream);
            // The loop stops at the END line or at the end of the stream, whichever comes first.
            while (!stream_objet.EndOfStream & eof == false)
            {
                string line = stream_objet.ReadLine();

                // Only the part after the first '=' is used, so a value containing '=' is cut at
                // its next '='.
                string[] keyvalue = line.Split('=');
                // Keys are trimmed but compared case-sensitively, so "  LINES = 1024" matches
                // while "lines" does not.
                switch (keyvalue[0].Trim())
                {
                    case "RECORD_BYTES":
                        // int.Parse throws a FormatException when the value is not a plain
                        // integer, and Read ends there.
                        t_RECORD_BYTES = int.Parse(keyvalue[1].Trim());
                        break;
                    case "^IMAGE":
                        t_IMAGE = int.Parse(keyvalue[1].Trim());
                        break;
                    case "LINES":
                        t_LINES = int.Parse(keyvalue[1].Trim());
                        break;
                    case "LINE_SAMPLES":
                        t_LINE_SAMPLES = int.Parse(keyvalue[1].Trim());
                        break;
                    case "ROVER_MOTION_COUNTER":
                        // For example, "(12,34,5)" is stored as "12,34,5".
                        _ROVER_MOTION_COUNTER = keyvalue[1].Trim().Replace("(", "").Replace(")", "");
                        break;
                    case "INSTRUMENT_HOST_ID":
                        // For example, "\"mer2\"" becomes "2" once it is upper-cased, its quotes
                        // and "MER" are removed, and it is trimmed.
                        _SPACECRAFT_ID = keyvalue[1].ToUpper().Replace("\"", "").Replace("MER", "").Trim();
                        break;
                    case "END":
                        // Stopping here keeps any lines after the label from being parsed as keys.
                        eof = true;
                        break;
                }
            }
        }
    }
}

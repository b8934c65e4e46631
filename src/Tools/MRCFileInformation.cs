/*
 * Splits a PDS-style image filename into fixed-width fields and turns each code into readable
 * text. It then derives an Earth time, a local solar time and a sol number from the spacecraft
 * clock. All the work happens once in the constructor, in order: slice the name, look up names for
 * each field, then do the clock arithmetic, which needs the reference value picked while matching
 * the spacecraft ID. Results are kept in private fields and exposed through read-only properties.
 * A name shorter than 27 characters leaves every field at its default.
 */
using System;

namespace MarsRoverCenterLibrary.Tools
{
  /// <summary>
  /// Class that parses the file name to retrieve physical information.
  /// </summary>
  class MRCFileInformation
  {
    /// <summary>
    /// Reference clock counts that the sol computation subtracts; the constructor picks one of them
    /// according to the spacecraft ID.
    /// </summary>
    const int _sol_1_spirit = 126409640;
    const int _sol_1_opportunity = 128229692;
    /// <summary>
    /// Raw codes sliced straight from the name; the matching *_name fields below hold the looked-up
    /// text and stay empty when a code is not in a table.
    /// </summary>
    string _spacecraft_id = "";
    int _spacecraft_clock = 0;
    string _camera = "";
    string _product_type = "";
    string _filename = "";
    string _site_number = "";
    string _drive_number = "";
    string _command_sequence_number = "";
    string _camera_eye = "";
    string _camera_filter = "";
    string _product_producer = "";
    string _product_version_number = "";
    string _spacecraft_name = "";
    string _camera_name = "";
    string _product_type_name = "";
    string _command_sequence_number_name = "";
    string _camera_eye_name = "";
    string _camera_filter_name = "";
    string _product_producer_name = "";
    /// <summary>
    /// Both dates stay at default(DateTime) when the constructor returns early on a short name.
    /// </summary>
    DateTime _earth_time;
    DateTime _local_solar_time;
    /// <summary>
    /// One-based day count computed from the clock; stays 0 on early return.
    /// </summary>
    int _sol = 0;

    /// <summary>
    /// Constructor
    /// </summary>
    public MRCFileInformation(string p_filename)
    {

      // Get information from PDS filename...

      _filename = System.IO.Path.GetFileName(p_filename);
      // The last field read is at index 26, so 27 characters is the minimum, and longer names are
      // accepted with the extra characters ignored. Layout: 0 spacecraft, 1 camera, 2-10 clock,
      // 11-13 product type, 14-15 site, 16-17 drive, 18-22 sequence, 23 eye, 24 filter, 25
      // producer, 26 version. The clock slice goes through Convert.ToInt32, which throws
      // FormatException if those nine characters are not an integer.
      if (_filename.Length < 27)
        return;

      // Spacecraft ID
      _spacecraft_id = _filename[0].ToString();

      // Camera
      _camera = _filename[1].ToString();

      // Spacecraft Clock
      _spacecraft_clock=System.Convert.ToInt32(_filename.Substring(2, 9));

      // Product Type
      _product_type = _filename.Substring(11, 3);

      // Site Number
      _site_number = _filename.Substring(14, 2);

      // Drive Number
      _drive_number = _filename.Substring(16, 2);

      // Command Sequence Number
      _command_sequence_number = _filename.Substring(18, 5);

      // Camera Eye
      _camera_eye = _filename.Substring(23, 1);

      // Camera Filter
      _camera_filter = _filename.Substring(24, 1);

      // Product Producer
      _product_producer = _filename.Substring(25, 1);

      // Product Version Number
      _product_version_number = _filename.Substring(26, 1);

      // **************************************
      // Interpret decoded filename information...

      double sol_1 = 0.0;

      // Spacecraft ID
      switch (_spacecraft_id)
      {
        // Only "1" and "2" set a reference clock value. Any other ID leaves sol_1 at 0 and the
        // spacecraft name empty, so the later sol math counts from clock zero.
        case "1": // Opportunity
          sol_1 = _sol_1_opportunity;
          _spacecraft_name = "Opportunity";
          break;
        case "2": // Spirit
          sol_1 = _sol_1_spirit;
          _spacecraft_name = "Spirit";
          break;
      }

      // Camera
      switch (_camera)
      {
        // Matching is exact and case-sensitive; an unlisted code leaves the camera name empty,
        // while the raw code in _camera still steers the filter lookup further down.
        case "F": // Forward HAZCAM
          _camera_name = "Forward HAZCAM";
          break;
        case "R": // Rear HAZCAM
          _camera_name = "Rear HAZCAM";
          break;
        case "N": // NAVCAM
          _camera_name = "NAVCAM";
          break;
        case "P": // PANCAM
          _camera_name = "PANCAM";
          break;
        case "M": // Microscopic Imager
          _camera_name = "Microscopic Imager";
          break;
        case "E": // EDLcam (Descent Imager)
          _camera_name = "EDLcam (Descent Imager)";
          break;
      }

      // Product Type
      switch (_product_type)
      {
        // The whole three-character slice must match one of these codes; otherwise the product
        // type name stays empty.
        case "EFF": // full frame EDR
          _product_type_name = "full frame EDR";
          break;
        case "ESF": // Sub-frame EDR
          _product_type_name = "Sub-frame EDR";
          break;
        case "EDN": // Downsampled EDR
          _product_type_name = "Downsampled EDR";
          break;
        case "ETH": // Thumbnail EDR
          _product_type_name = "Thumbnail EDR";
          break;
        case "ERS": // Row Summed EDR
          _product_type_name = "Row Summed EDR";
          break;
        case "ECS": // Column Summed EDR
          _product_type_name = "Column Summed EDR";
          break;
        case "ERP": // Reference Pixels EDR
          _product_type_name = "Reference Pixels EDR";
          break;
        case "EHG": // Histogram EDR
          _product_type_name = "Histogram EDR";
          break;
      }

      // Command Sequence Number
      switch (_command_sequence_number[0].ToString())
      {
        // Only the first character of the five-character sequence field is matched here; G, K and
        // Y all map to the same spare label.
        case "C": // Cruise
          _command_sequence_number_name = "Cruise";
          break;
        case "D": // IDD & RAT
          _command_sequence_number_name = "IDD & RAT";
          break;
        case "E": // Engineering
          _command_sequence_number_name = "Engineering";
          break;
        case "F": // Flight Software (Seq rejected)
          _command_sequence_number_name = "Flight Software (Seq rejected)";
          break;
        case "G": // (spare)
          _command_sequence_number_name = "(spare)";
          break;
        case "K": // (spare)
          _command_sequence_number_name = "(spare)";
          break;
        case "M": // Master (Surface only)
          _command_sequence_number_name = "Master (Surface only)";
          break;
        case "N": // In-Situ instr. (APXS, MB, MI)
          _command_sequence_number_name = "In-Situ instr. (APXS, MB, MI)";
          break;
        case "P": // PMA & Remote Sensing instr. (Pancam, Navcam, Hazcam, MI, Mini-TES)
          _command_sequence_number_name = "PMA & Remote Sensing instr. (Pancam, Navcam, Hazcam, MI, Mini-TES)";
          break;
        case "R": // Rover Driving
          _command_sequence_number_name = "Rover Driving";
          break;
        case "S": // Submaster
          _command_sequence_number_name = "Submaster";
          break;
        case "T": // Test
          _command_sequence_number_name = "Test";
          break;
        case "W": // Seq triggered by a Communications Window
          _command_sequence_number_name = "Seq triggered by a Communications Window";
          break;
        case "X": // Contingency
          _command_sequence_number_name = "Contingency";
          break;
        case "Y": // (spare)
          _command_sequence_number_name = "(spare)";
          break;
        case "Z": // SCM Seqs
          _command_sequence_number_name = "SCM Seqs";
          break;
      }

      // For P sequences the other four characters pick a sub-range label that is appended to the
      // base name. For example, "P2105" gives seq 2105, which falls in 2000-2899 and adds " -
      // Pancam sequences".
      if (_command_sequence_number[0] == 'P')
      {
        // The length check guarantees these four characters exist; a non-digit among them makes
        // Convert.ToInt32 throw.
        int seq = System.Convert.ToInt32(_command_sequence_number.Substring(1, 4));
        // Four digits can reach 9999, but only 0-4095 is covered, so 4096 and above append
        // nothing.
        if ((seq >= 0) && (seq <= 499))
          _command_sequence_number_name += " - Misc. imaging setup/parm sequences";
        else if ((seq >= 500) && (seq <= 999))
          _command_sequence_number_name += " - Unallocated, for possible future use";
        else if ((seq >= 1000) && (seq <= 1499))
          _command_sequence_number_name += " - Hazcam sequences";
        else if ((seq >= 1500) && (seq <= 1999))
          _command_sequence_number_name += " - Navcam sequences";
        else if ((seq >= 2000) && (seq <= 2899))
          _command_sequence_number_name += " - Pancam sequences";
        else if ((seq >= 2900) && (seq <= 2999))
          _command_sequence_number_name += " - MI sequences";
        else if ((seq >= 3000) && (seq <= 3999))
          _command_sequence_number_name += " - Mini-TES sequences";
        else if ((seq >= 4000) && (seq <= 4095))
          _command_sequence_number_name += " - Misc. PMA actuation sequences (deploy, etc.)";
      }

      // Camera Eye
      switch (_camera_eye)
      {
        // An unlisted eye code leaves the eye name empty but still affects the PANCAM filter
        // choice below.
        case "R":
          _camera_eye_name = "Right";
          break;
        case "L":
          _camera_eye_name = "Left";
          break;
        case "M":
          _camera_eye_name = "Monoscopic (non-stereo camera)";
          break;
        case "N":
          _camera_eye_name = "Not Applicable";
          break;
      }

      // The meaning of the filter digit depends on the camera and, for PANCAM, on the eye. Cameras
      // other than P and M get no filter name at all.
      if (_camera == "P") // PANCAM
      {
        // Only an "L" eye uses the left table. Every other eye code, including "R", "M" or an
        // unlisted one, falls through to the right-filter table.
        if (_camera_eye == "L")
        {
          switch (_camera_filter)
          {
            case "1": // L1
              _camera_filter_name = "739nm (338nm bandpass)";
              break;
            case "2": // L2
              _camera_filter_name = "753nm (20nm bandpass)";
              break;
            case "3": // L3
              _camera_filter_name = "673nm (16nm bandpass)";
              break;
            case "4": // L4
              _camera_filter_name = "601nm (17nm bandpass)";
              break;
            case "5": // L5
              _camera_filter_name = "535nm (20nm bandpass)";
              break;
            case "6": // L6
              _camera_filter_name = "482nm (30nm bandpass)";
              break;
            case "7": // L7
              _camera_filter_name = "432nm (32nm Short-pass)";
              break;
            case "8": // L8
              _camera_filter_name = "440nm (20) Solar ND 5.0";
              break;
          }
        }
        else
        {
          switch (_camera_filter)
          {
            case "1": // R1
              _camera_filter_name = "436nm (37nm Short-pass)";
              break;
            case "2": // R2
              _camera_filter_name = "754nm (20nm bandpass)";
              break;
            case "3": // R3
              _camera_filter_name = "803nm (20nm bandpass)";
              break;
            case "4": // R4
              _camera_filter_name = "864nm (17nm bandpass)";
              break;
            case "5": // R5
              _camera_filter_name = "904nm (26nm bandpass)";
              break;
            case "6": // R6
              _camera_filter_name = "934nm (25nm bandpass)";
              break;
            case "7": // R7
              _camera_filter_name = "1009nm (38nm Long-pass)";
              break;
            case "8": // R8
              _camera_filter_name = "880nm (20) Solar ND 5.0";
              break;
          }
        }
      }
      else if (_camera == "M") // Microscopic Imager
      {
        // The microscopic imager has only two filter codes; any other digit leaves the filter name
        // empty.
        switch (_camera_filter)
        {
          case "1":
            _camera_filter_name = "MI window/cover closed (500-700 nm response)";
            break;
          case "2":
            _camera_filter_name = "MI window/cover open (400-700 nm response)";
            break;
        }
      }

      // Product Producer
      switch (_product_producer)
      {
        // Single-letter producer codes; an unlisted letter leaves the producer name empty.
        case "A":
          _product_producer_name = "Arizona State University";
          break;
        case "C":
          _product_producer_name = "Cornell University";
          break;
        case "F":
          _product_producer_name = "USGS at Flagstaff";
          break;
        case "J":
          _product_producer_name = "Johannes Gutenberg Univ. (Germany)";
          break;
        case "M":
          _product_producer_name = "MIPL (OPGS) at JPL";
          break;
        case "N":
          _product_producer_name = "NASA Ames Research (J. Doe)";
          break;
        case "P":
          _product_producer_name = "Max Plank Institute (Germany)";
          break;
        case "S":
          _product_producer_name = "SOAS at JPL";
          break;
        case "U":
          _product_producer_name = "University of Arizona";
          break;
        case "V":
          _product_producer_name = "SSV Team (R. Roe) at JPL";
          break;
        case "X":
          _product_producer_name = "Other";
          break;
      }

      // **************************************

      // Convert SCLK to Earth time and LST...

      double sclk = System.Convert.ToDouble(_spacecraft_clock);
      
      // utc_time = utc_epoch + spacecraft_clock_count

      DateTime utc_epoch = new DateTime(2000, 1, 1, 11, 58, 55, 816);
      // Earth time is the fixed epoch plus the clock count taken as seconds. AddSeconds rounds to
      // the nearest millisecond, and the epoch already carries 816 ms.
      _earth_time = utc_epoch.AddSeconds(sclk);

      // msd is the clock count elapsed since the spacecraft's reference value; it is negative when
      // the reading is earlier than that reference.
      double msd = (sclk - sol_1);
      // Dividing by the constant gives a fractional sol count, and the sol number is then
      // floor(sols + 1). So msd equal to 0 gives 0.0 and sol 1, and msd of 2.5 times the constant
      // gives 2.5 and sol 3.
      double sols = msd / 88775.24409;

      // The same elapsed count is divided by this factor before being used as seconds, so the
      // resulting clock advances a little slower than the raw count.
      double mars_clock_seconds = msd / 1.027491252;

      // The base is midnight, so the time of day read from the result starts at 00:00 for msd
      // equal to 0. The date part also moves forward one day for every 86400 scaled seconds.
      _local_solar_time = new DateTime(2000, 1, 1, 0, 0, 0, 0);
      _local_solar_time = _local_solar_time.AddSeconds(mars_clock_seconds);

      // mission_days = sol + 1
      _sol = Convert.ToInt32(Math.Floor(sols+1.0));

      return;
    }

    #region Properties
    /// <summary>
    /// Name part only; the constructor strips any directory with Path.GetFileName before slicing.
    /// </summary>
    public string Filename
    {
      get { return _filename; }
    }

    public string SpacecraftID
    {
      get { return _spacecraft_id; }
    }

    public string Camera
    {
      get { return _camera; }
    }

    /// <summary>
    /// Integer parsed from characters 2-10; 0 when the name was too short.
    /// </summary>
    public int SpacecraftClock
    {
      get { return _spacecraft_clock; }
    }

    public string ProductType
    {
      get { return _product_type; }
    }

    public string CommandSequenceNumber
    {
      get { return _command_sequence_number; }
    }

    public string CameraEye
    {
      get { return _camera_eye; }
    }

    public string CameraFilter
    {
      get { return _camera_filter; }
    }

    public string SiteNumber
    {
      get { return _site_number; }
    }

    public string DriveNumber
    {
      get { return _drive_number; }
    }

    public string ProductProducer
    {
      get { return _product_producer; }
    }

    public string ProductVersionNumber
    {
      get { return _product_version_number; }
    }

    public string SpacecraftName
    {
      get { return _spacecraft_name; }
    }

    public string CameraName
    {
      get { return _camera_name; }
    }

    public string ProductTypeName
    {
      get { return _product_type_name; }
    }

    /// <summary>
    /// May end with a P-sequence range suffix appended after the base label.
    /// </summary>
    public string CommandSequenceNumberName
    {
      get { return _command_sequence_number_name; }
    }

    public string CameraEyeName
    {
      get { return _camera_eye_name; }
    }

    public string CameraFilterName
    {
      get { return _camera_filter_name; }
    }

    public string ProductProducerName
    {
      get { return _product_producer_name; }
    }

    /// <summary>
    /// Fixed epoch plus the clock count in seconds; default(DateTime) if the name was too short.
    /// </summary>
    public DateTime EarthTime
    {
      get { return _earth_time; }
    }

    /// <summary>
    /// Midnight base plus the scaled elapsed seconds. Both the date and the time of day change as
    /// the count grows.
    /// </summary>
    public DateTime LocalSolarTime
    {
      get { return _local_solar_time; }
    }

    /// <summary>
    /// One-based: a clock reading equal to the spacecraft's reference value gives 1.
    /// </summary>
    public Int32 Sol
    {
      get { return _sol; }
    }
    #endregion Properties
  }
}

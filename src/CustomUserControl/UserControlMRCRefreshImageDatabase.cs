/*
 * Lets a user set a rover's update options and reads them back as plain values. The group box
 * caption doubles as the rover name, the first checkbox as the update flag, and the radio buttons
 * and End Sol box as a sol range. MRCRoverLocation holds three string fields.
 */
using System;
using System.Windows.Forms;

namespace MarsRoverCenterLibrary.CustomUserControl
{
    public partial class UserControlMRCRefreshImageDatabase : UserControl
    {
        public UserControlMRCRefreshImageDatabase()
        {
            InitializeComponent();
        }

        public string RoverName { get { return groupBox1.Text; } set { groupBox1.Text = value; } }
        public bool UpdateEnable { get { return checkBox_spirit_enable_update.Checked; } set { checkBox_spirit_enable_update.Checked = value; } }
        
        /// <summary>
        /// With All Sol selected, as it is by default, the start is 1. Otherwise it is the start
        /// box's value, which cannot exceed 100000.
        /// </summary>
        public int StartSol
        {
            get
            {
                if (radioButton_spirit_all_sol.Checked)
                    return 1;
                else
                    return Convert.ToInt32(numericUpDown_start_sol.Value);
            }
        }

        /// <summary>
        /// Without End Sol checked, as by default, the range is open-ended at int.MaxValue; with it
        /// checked and the default 1000, the end is 1000.
        /// </summary>
        public int EndSol
        {
            get
            {
                if (checkBox_spirit_end_sol.Checked)
                    return Convert.ToInt32(numericUpDown_end_sol.Value);
                else
                    return int.MaxValue;
            }
        }

    }

    class MRCRoverLocation
    {

        public MRCRoverLocation(string p_site, string p_drive)
        {
            _site = p_site;
            _drive = p_drive;
        }

        string _site;
        public string Site
        {
            get
            {
                return _site;
            }
            set
            {
                _site = value;
            }
        }

        string _drive;
        public string Drive
        {
            get
            {
                return _drive;
            }
            set
            {
                _drive = value;
            }
        }

        /// <summary>
        /// The constructor does not set Index3, so it stays null until assigned.
        /// </summary>
        string _index_3;
        public string Index3
        {
            get
            {
                return _index_3;
            }
            set
            {
                _index_3 = value;
            }
        }
    }

}

using System.Windows.Forms;

namespace MarsRoverCenterLibrary.Forms
{
    public partial class FormTestdworld : Form
    {
        public FormTestdworld()
        {
            InitializeComponent();
        }
    }
}

using System;
using System.Windows.Forms;

namespace MarsRoverCenterLibrary
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Forms.FormMRCMain());
        }
    }
}

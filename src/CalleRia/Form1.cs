using System.Windows.Forms;

namespace CalleRia
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Settings window for the request queue, played list, idle playlist and overlay options.
        /// </summary>
        public Form1()
        {
            // Must run first, since every designer-created control field stays null until it does.
            InitializeComponent();
        }
    }
}

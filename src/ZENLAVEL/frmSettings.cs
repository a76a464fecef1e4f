/*
 * Settings window whose tab pages and controls are all created by InitializeComponent.
 */
using System.Windows.Forms;

namespace ZENLAVEL
{
    public partial class frmSettings : Form
    {
        public frmSettings()
        {
            // Every control field stays null until this call assigns it.
            InitializeComponent();
        }
    }
}

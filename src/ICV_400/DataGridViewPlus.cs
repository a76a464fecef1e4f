using System.Windows.Forms;

namespace DataGridViewPlus
{
    /// <summary>
    /// The camera settings grid.
    /// </summary>
    public class DataGridViewPlus : DataGridView
    {
    }
}

using System;
using System.Linq;
using System.Windows.Forms;

namespace DataGridViewPlus
{
    /// <summary>
    /// The camera settings grid.
    /// </summary>
    public class DataGridViewPlus : DataGridView
    {
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Mono makes a clicked grid only the active control of its SplitContainer; the keys
            // reach it only with the focus.
            if (!Focused) Focus();
            base.OnMouseDown(e);
        }

        /// <summary>
        /// Ctrl+C copies the selection as text (Mono's grid does not copy, and Mono cannot read
        /// another program's text once the grid's data object was on the clipboard); Ctrl+V pastes
        /// tab-separated lines into the rows from the selected row on, from its first cell, before
        /// the KeyDown handlers run.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.C))
            {
                DataObject data = GetClipboardContent();
                if (data != null) Clipboard.SetDataObject(data.GetText());
            }
            else if (e.KeyData == (Keys.Control | Keys.V))
            {
                int top = SelectedRows.Count > 0 ? SelectedRows.Cast<DataGridViewRow>().Min(r => r.Index) : CurrentCellAddress.Y;
                string[] lines = Clipboard.GetText().Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; top >= 0 && i < lines.Length && top + i < Rows.Count; i++)
                {
                    string[] cells = lines[i].Split('\t');
                    for (int j = 0; j < cells.Length && j < Columns.Count; j++)
                        this[j, top + i].Value = cells[j];
                }
            }
            base.OnKeyDown(e);
        }
    }
}

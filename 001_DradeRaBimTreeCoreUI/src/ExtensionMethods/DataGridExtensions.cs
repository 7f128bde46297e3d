/*
 * Gives a WPF DataGrid type-ahead row selection. A key becomes a one-character string. The rows
 * are then searched for one whose text in the leftmost visible column starts with that character.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace DradeRa.Common.ExtensionMethods
{
    public static class DataGridExtensions
    {
        /// <summary>
        /// A letter or digit key selects the next row whose first shown text starts with it,
        /// wrapping round, and brings it into view; other keys do nothing.
        /// </summary>
        public static void SelectRowByKeyPress(this DataGrid grid, Key key)
        {
            string letter;
            // Letters become uppercase characters, but the match below ignores case, so Key.B
            // finds "bolt".
            if (key >= Key.A && key <= Key.Z)
                letter = ((char)('A' + (key - Key.A))).ToString();
            else if (key >= Key.D0 && key <= Key.D9)
                letter = ((char)('0' + (key - Key.D0))).ToString();
            else if (key >= Key.NumPad0 && key <= Key.NumPad9)
                letter = ((char)('0' + (key - Key.NumPad0))).ToString();
            else
                return;

            var column = grid.Columns.Where(c => c.Visibility == Visibility.Visible).OrderBy(c => c.DisplayIndex).FirstOrDefault();
            var count = grid.Items.Count;
            if (column == null || count == 0)
                return;

            for (var step = 1; step <= count; step++)
            {
                // The search starts just after the selection and wraps with modulo, so the current
                // row is tried last. With count 5 and selected 3, rows 4, 0, 1, 2 and 3 are tried.
                // With no selection (-1), the search starts at row 0.
                var item = grid.Items[(grid.SelectedIndex + step) % count];
                // The new-row placeholder of an editable grid is not a data item.
                if (item == CollectionView.NewItemPlaceholder)
                    continue;
                // This reads the cell as it would be copied to the clipboard; a null value never
                // matches.
                var text = column.OnCopyingCellClipboardContent(item)?.ToString();
                if (text != null && text.StartsWith(letter, StringComparison.OrdinalIgnoreCase))
                {
                    grid.SelectedItem = item;
                    grid.ScrollIntoView(item);
                    return;
                }
            }
        }
    }
}

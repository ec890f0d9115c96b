/*
 * Compares two ListView rows by the text in the chosen column. Cells that both parse as integers
 * compare as numbers, so 9 sorts before 10. Any other pair compares as case-insensitive ordinal
 * text, and the sign flips for descending order.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace Livetube_Notifier_for_Windows
{
    // リストビューの行をクリックされた列の値で並び替えるクラス
    public class ListViewColumnSorter : IComparer
    {
        // 並び替えに使う列番号
        public int SortColumn { get; set; }
        // 昇順/降順 (Noneはヘッダーがクリックされるまで並び替えない)
        public SortOrder Order { get; set; }

        public int Compare(object x, object y)
        {
            // Returning 0 makes every pair equal, so rows are left unordered.
            if (Order == SortOrder.None) return 0;
            var textx = ColumnText((ListViewItem)x);
            var texty = ColumnText((ListViewItem)y);
            int numx, numy;
            int result;
            //ビジター数などの数値列は数値として比べる
            if (Int32.TryParse(textx, out numx) && Int32.TryParse(texty, out numy))
                result = numx.CompareTo(numy);
            else
                result = String.Compare(textx, texty, StringComparison.OrdinalIgnoreCase);
            return Order == SortOrder.Descending ? -result : result;
        }

        /// <summary>
        /// A row with no cell at SortColumn gives an empty string, which sorts before any non-empty
        /// text.
        /// </summary>
        private string ColumnText(ListViewItem item)
        {
            //LivetubeRSSの行はタイトルと配信者名しか持たない
            return SortColumn < item.SubItems.Count ? item.SubItems[SortColumn].Text : "";
        }
    }
}

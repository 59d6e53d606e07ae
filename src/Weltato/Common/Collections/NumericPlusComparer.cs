using System;
using System.Windows.Forms;

namespace Weltato.Common.Collections
{
    public class NumericPlusComparer : SortComparerBase
    {
        /// <summary>
        /// Compares two ListViewItems' tags, evaluated as a long, based on the specified sortorder.
        /// </summary>
        /// <param name="x">First subitem.</param>
        /// <param name="y">Second subitem.</param>
        /// <returns>-1, 0 or 1.</returns>
        public override int Compare(object x, object y)
        {
            if (this.sortorder == SortOrder.None)
                return 0;

            if (HasEmptyValue(x, y))
                return CompareEmpty(x, y);

            // Tag must hold a boxed long once neither subitem is empty. Any other type, or null,
            // throws here.
            long cx = (long)((ListViewItem.ListViewSubItem)x).Tag;
            long cy = (long)((ListViewItem.ListViewSubItem)y).Tag;

            // Compares the tag value, not the visible text, so a formatted display string still
            // sorts by its number.
            if (this.sortorder == SortOrder.Ascending)
                return cx.CompareTo(cy);

            return cy.CompareTo(cx);
        }
    }
}

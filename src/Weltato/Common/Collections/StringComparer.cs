using System;
using System.Windows.Forms;

namespace Weltato.Common.Collections
{
    public class StringComparer : SortComparerBase
    {
        /// <summary>
        /// Compares two ListViewItems' text based on the specified sortorder.
        /// </summary>
        /// <param name="x">First subitem.</param>
        /// <param name="y">Second subitem.</param>
        /// <returns>-1, 0 or 1.</returns>
        public override int Compare(object x, object y)
        {
            string cx = ((ListViewItem.ListViewSubItem)x).Text;
            string cy = ((ListViewItem.ListViewSubItem)y).Text;

            // Both subitems are cast before this check, so they must be ListViewSubItems even when
            // sorting is off.
            if (this.sortorder == SortOrder.None)
                return 0;

            if (HasEmptyValue(x, y))
                return CompareEmpty(x, y);

            // CompareTo uses the current culture's string rules, not ordinal order.
            if (this.sortorder == SortOrder.Ascending)
                return cx.CompareTo(cy);

            return cy.CompareTo(cx);
        }
    }
}

using System;
using System.Windows.Forms;

namespace Weltato.Common.Collections
{
    public class DateComparer : SortComparerBase
    {
        /// <summary>
        /// Compares two ListViewItems' text, evaluated as a DateTime, based on the specified sortorder.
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

            DateTime cx = DateTime.MinValue;
            DateTime cy = DateTime.MinValue;

            // Text that fails to parse is left as DateTime.MinValue, so unparseable dates sort
            // together with the earliest dates.
            DateTime.TryParse(((ListViewItem.ListViewSubItem)x).Text, out cx);
            DateTime.TryParse(((ListViewItem.ListViewSubItem)y).Text, out cy);

            // Empty values have already been handled by the base class, so only the direction is
            // applied here.
            if (this.sortorder == SortOrder.Ascending)
                return cx.CompareTo(cy);

            return cy.CompareTo(cx);
        }
    }
}

using System;
using System.Collections;
using System.Windows.Forms;

namespace Weltato.Common.Collections
{
    /// <summary>
    /// Base of the comparers that ListViewSorter hands two ListViewItem.ListViewSubItems.
    /// </summary>
    public abstract class SortComparerBase : IComparer
    {
        /// <summary>
        /// Set by ListViewSorter before each sort.
        /// </summary>
        public SortOrder sortorder = SortOrder.Ascending;

        /// <summary>
        /// Compares two subitems based on the specified sortorder.
        /// </summary>
        public abstract int Compare(object x, object y);

        /// <summary>
        /// True when either subitem's text is empty.
        /// </summary>
        protected bool HasEmptyValue(object x, object y)
        {
            return IsEmpty(x) || IsEmpty(y);
        }

        /// <summary>
        /// Empty values come before the others in ascending order and after them in descending order.
        /// </summary>
        protected int CompareEmpty(object x, object y)
        {
            int result = IsEmpty(y).CompareTo(IsEmpty(x));
            if (this.sortorder == SortOrder.Descending)
                return -result;

            return result;
        }

        private static bool IsEmpty(object subitem)
        {
            return string.IsNullOrEmpty(((ListViewItem.ListViewSubItem)subitem).Text);
        }
    }
}

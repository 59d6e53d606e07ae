using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Weltato.Common.Collections;

namespace Weltato.Common.Windows.Controls
{
    /// <summary>
    /// Sorts a ListView by the column whose header is clicked; a second click on the same column
    /// reverses the order.
    /// </summary>
    public class ListViewSorter : IComparer
    {
        private ListView listView;
        private Dictionary<string, SortComparerBase> columnComparerCollection = new Dictionary<string, SortComparerBase>();
        private SortComparerBase comparer;
        private int column = -1;

        /// <summary>
        /// The list whose header clicks are sorted.
        /// </summary>
        public ListView ListView
        {
            get { return this.listView; }
            set
            {
                if (this.listView != null)
                    this.listView.ColumnClick -= new ColumnClickEventHandler(this.listView_ColumnClick);

                this.listView = value;
                if (this.listView != null)
                    this.listView.ColumnClick += new ColumnClickEventHandler(this.listView_ColumnClick);
            }
        }

        /// <summary>
        /// Comparers by header text. Other columns are sorted with StringComparer.
        /// </summary>
        public Dictionary<string, SortComparerBase> ColumnComparerCollection
        {
            get { return this.columnComparerCollection; }
        }

        private void listView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            SortOrder order = SortOrder.Ascending;
            if (e.Column == this.column && this.comparer.sortorder == SortOrder.Ascending)
                order = SortOrder.Descending;

            this.column = e.Column;
            if (!this.columnComparerCollection.TryGetValue(this.listView.Columns[e.Column].Text, out this.comparer))
                this.comparer = new Weltato.Common.Collections.StringComparer();

            this.comparer.sortorder = order;
            this.listView.ListViewItemSorter = this;
            this.listView.Sort();
        }

        /// <summary>
        /// Compares two ListViewItems by the clicked column's subitems.
        /// </summary>
        public int Compare(object x, object y)
        {
            return this.comparer.Compare(((ListViewItem)x).SubItems[this.column], ((ListViewItem)y).SubItems[this.column]);
        }
    }
}

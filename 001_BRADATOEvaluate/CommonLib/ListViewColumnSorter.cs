/*
 * Column sorting for ListViews. The comparer orders items by one column's text, and the click
 * handler picks that column and flips the direction. The handler expects ListViewItemSorter to
 * already hold a ListViewColumnSorter, and it calls Sort after updating it.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace BRADATO.CommonLib
{
    /// <summary>
    /// ListView 按列排序的比较器：两边都是数字时按数值比较，否则按文字比较
    /// </summary>
    public class ListViewColumnSorter : IComparer
    {
        private int _sortcolumn = 0;
        private SortOrder _order = SortOrder.None;

        public int SortColumn
        {
            set { _sortcolumn = value; }
            get { return _sortcolumn; }
        }

        public SortOrder Order
        {
            set { _order = value; }
            get { return _order; }
        }

        public int Compare(object x, object y)
        {
            // With no order set, every pair compares equal.
            if (_order == SortOrder.None)
            {
                return 0;
            }
            string strX = ((ListViewItem)x).SubItems[_sortcolumn].Text;
            string strY = ((ListViewItem)y).SubItems[_sortcolumn].Text;
            decimal decX, decY;
            int result;
            // Both texts must parse for a numeric comparison, so "10" sorts after "9". If either
            // fails to parse, both are compared as current-culture strings.
            if (decimal.TryParse(strX, out decX) && decimal.TryParse(strY, out decY))
            {
                result = decX.CompareTo(decY);
            }
            else
            {
                result = string.Compare(strX, strY, StringComparison.CurrentCulture);
            }
            return _order == SortOrder.Ascending ? result : -result;
        }
    }

    /// <summary>
    /// ListView 辅助方法
    /// </summary>
    public static class ListViewHelper
    {
        /// <summary>
        /// 单击列头按该列升序排序，再次单击同一列则反序
        /// </summary>
        public static void ListView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            ListView lv = (ListView)sender;
            ListViewColumnSorter sorter = (ListViewColumnSorter)lv.ListViewItemSorter;
            // Clicking the sorted column while it is ascending switches to descending. Any other
            // click, including the same column while descending, restarts ascending on the clicked
            // column.
            if (e.Column == sorter.SortColumn && sorter.Order == SortOrder.Ascending)
            {
                sorter.Order = SortOrder.Descending;
            }
            else
            {
                sorter.SortColumn = e.Column;
                sorter.Order = SortOrder.Ascending;
            }
            lv.Sort();
        }
    }
}

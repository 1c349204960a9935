using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace rw5
{
    /// <summary>
    /// Mono's DataGridView leaves SortedColumn unset when it is bound to a DataView that is
    /// already sorted (.NET takes the column from the view). The list forms read SortedColumn to
    /// search, to find a record again and to fill a new record from the search text, so after
    /// binding the grid is sorted by the view's first key and the view gets its full sort back.
    /// </summary>
    internal static class cGridSort
    {
        public static void SetSortedColumn(DataGridView dgv, DataView dv)
        {
            if (dv == null || string.IsNullOrEmpty(dv.Sort) || dgv.SortedColumn != null)
            {
                return;
            }
            string sort = dv.Sort;
            string first = sort.Split(',')[0].Trim();
            ListSortDirection dir = ListSortDirection.Ascending;
            if (first.ToUpper().EndsWith(" DESC"))
            {
                dir = ListSortDirection.Descending;
                first = first.Substring(0, first.Length - 5).Trim();
            }
            else if (first.ToUpper().EndsWith(" ASC"))
            {
                first = first.Substring(0, first.Length - 4).Trim();
            }
            first = first.Trim('[', ']');
            if (dgv.Columns.Contains(first))
            {
                dgv.Sort(dgv.Columns[first], dir);
                dv.Sort = sort;
            }
        }
    }
}

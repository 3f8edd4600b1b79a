/*
 * Orders ListView items by the text of one subitem column using string.Compare, and negates the
 * result when Order is Descending, so both Ascending and None sort ascending.
 */
using System.Collections;
using System.Windows.Forms;

namespace ObreZa
{
    public class sirala : IComparer
    {

        public int Column { set; get; }
        public SortOrder Order { set; get; }

        public sirala(int colIndex)
        {
            Column = colIndex;
            Order = SortOrder.None;
        }

        public int Compare(object a, object b)
        {
            ListViewItem x = a as ListViewItem;
            var result = string.Compare(x.SubItems[Column].Text, (b as ListViewItem).SubItems[Column].Text);

            if (Order == SortOrder.Descending) result *= -1;
            return result;

        }
    }
}

/*
 * Orders list rows by one column's text with string.Compare, times mult: 1 keeps ascending order,
 * -1 reverses it.
 */
using System.Collections;
using System.Windows.Forms;
namespace TagMagic
{
	public class ListViewItemComparer : IComparer
	{
		private int column;
		private int mult;
		public ListViewItemComparer(int column, int mult)
		{
			this.column = column;
			this.mult = mult;
		}
		public int Compare(object x, object y)
		{
			return mult * string.Compare(((ListViewItem)x).SubItems[column].Text, ((ListViewItem)y).SubItems[column].Text);
		}
	}
}

/*
 * Orders rows ascending by their defaultIndex field, so a list of rows can be sorted back to its
 * default order.
 */
using MeldeNor.Revit.Extentions.Common.Controls;
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;

namespace MeldeNor.Revit.Extentions.Common.Controls
{
	public class ListViewItemSorterForDefaultIndexes : IComparer<ListViewFieldsOrderListClass>
		{
			public int Compare(ListViewFieldsOrderListClass row1, ListViewFieldsOrderListClass row2)
			{
				// Both rows must be non-null; equal indexes compare as 0.
				return row1.defaultIndex.CompareTo(row2.defaultIndex);
			}
		}
}

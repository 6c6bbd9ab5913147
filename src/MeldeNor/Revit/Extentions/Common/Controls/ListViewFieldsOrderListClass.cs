/*
 * Pairs a ListViewItem with its current and default positions and a checked flag, all kept as
 * public fields.
 */
using System.Windows.Forms;

namespace MeldeNor.Revit.Extentions.Common.Controls
{
	public class ListViewFieldsOrderListClass
		{ 
		public ListViewItem clone;
		public int currentIndex;
		public int defaultIndex;
		public bool check;
		/// <summary>
		/// Stores the arguments as given, with no checks.
		/// </summary>
		public ListViewFieldsOrderListClass(ListViewItem clone,int currentIndex,int defaultIndex,bool check)
			{
				this.clone = clone;
				this.currentIndex = currentIndex;
				this.defaultIndex = defaultIndex;
				this.check = check;
			}
		}

	}

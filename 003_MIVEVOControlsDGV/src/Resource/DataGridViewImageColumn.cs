// The image column's built-in image: a blank placeholder shown for a cell value that has no image of its own.
using System.Drawing;

namespace MIVEVO.Controls.DGV.Resource
{
	public static class DataGridViewImageColumn
	{
		private static Image myUnknown;

		/// <summary>A transparent 16 x 16 image (the row height of an image column follows it).</summary>
		public static Image unknown
		{
			get { return myUnknown ?? (myUnknown = new Bitmap(16, 16)); }
		}
	}
}

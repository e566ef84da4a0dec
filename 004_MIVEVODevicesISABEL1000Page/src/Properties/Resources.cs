// The project resources of the 004 pages (as the resource designer writes them): the open-file button image.
namespace MIVEVO.Devices.ISABEL1000I1G.Page.Properties
{
	internal class Resources
	{
		private static global::System.Resources.ResourceManager resourceMan;

		internal static global::System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
				{
					resourceMan = new global::System.Resources.ResourceManager(typeof(Resources).FullName, typeof(Resources).Assembly);
				}
				return resourceMan;
			}
		}

		internal static global::System.Drawing.Bitmap openHS
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("openHS"); }
		}
	}
}

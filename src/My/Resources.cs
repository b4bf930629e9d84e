/*
 * Exposes the embedded "roller" bitmap, which is looked up by name in the MyTV.My.Resources
 * resource set on each access.
 */
using System.Drawing;
using System.Resources;

namespace MyTV.My.Resources
{
	internal static class Resources
	{
		private static ResourceManager resourceMan = new ResourceManager("MyTV.My.Resources", typeof(Resources).Assembly);

		internal static Bitmap roller {
			get { return (Bitmap)resourceMan.GetObject("roller"); }
		}
	}
}

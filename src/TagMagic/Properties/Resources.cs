/*
 * Wraps a ResourceManager, made on first use, over the program's localized strings; GetString uses
 * Culture, or the current UI culture while Culture is null.
 */
using System.Globalization;
using System.Resources;
namespace TagMagic.Properties
{
	internal class Resources
	{
		private static ResourceManager resourceMan;
		internal static ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
				{
					resourceMan = new ResourceManager("TagMagic.Properties.Resources", typeof(Resources).Assembly);
				}
				return resourceMan;
			}
		}
		internal static CultureInfo Culture { get; set; }
		internal static string GetString(string name)
		{
			return ResourceManager.GetString(name, Culture);
		}
	}
}

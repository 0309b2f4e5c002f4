using System.Resources;

namespace Infragistics.Controls.Menus.XamRadialMenuDesign
{
	/// <summary>
	/// Reads the design assembly's strings from its SR resources.
	/// </summary>
	static class SR
	{
		static readonly ResourceManager resources = new ResourceManager(typeof(SR).FullName, typeof(SR).Assembly);

		internal static string GetString(string name)
		{
			return resources.GetString(name);
		}
	}
}

using System.ComponentModel;
using System.Reflection;

namespace Infragistics.Controls.Menus.XamRadialMenuDesign
{
	/// <summary>
	/// A property category that reports, the first time the designer reads it, that the properties
	/// of its type are shown.
	/// </summary>
	class CategoryAttributeAnalytics : CategoryAttribute
	{
		readonly Assembly assembly;
		readonly string typeName;

		public CategoryAttributeAnalytics(string category, Assembly assembly, string typeName)
			: base(category)
		{
			this.assembly = assembly;
			this.typeName = typeName;
		}

		protected override string GetLocalizedString(string value)
		{
			Utility.SendWebRequest(new RequestData(assembly, "Show properties of " + typeName));
			return base.GetLocalizedString(value);
		}
	}
}

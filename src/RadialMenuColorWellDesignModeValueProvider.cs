using System.Drawing;
using Microsoft.Windows.Design.Model;

namespace Infragistics.Controls.Menus.XamRadialMenuDesign
{
	/// <summary>
	/// Shows a colour token of the model (a name or #RRGGBB, as the OneNote categories set them) as
	/// that colour on the design surface.
	/// </summary>
	class RadialMenuColorWellDesignModeValueProvider : DesignModeValueProvider
	{
		public RadialMenuColorWellDesignModeValueProvider()
		{
			Properties.Add(new PropertyIdentifier(typeof(RadialMenuColorItemBase), "Color"));
		}

		public override object TranslatePropertyValue(ModelItem item, PropertyIdentifier identifier, object value)
		{
			return value is string token ? ColorTranslator.FromHtml(token) : value;
		}
	}
}

using System;
using Microsoft.Windows.Design.Model;

namespace Infragistics.Controls.Menus.XamRadialMenuDesign
{
	/// <summary>
	/// Shows the menu's animations as taking no time on the design surface, so opening and closing
	/// show at once.
	/// </summary>
	class XamRadialMenuDesignModeValueProvider : DesignModeValueProvider
	{
		public XamRadialMenuDesignModeValueProvider()
		{
			Properties.Add(new PropertyIdentifier(typeof(XamRadialMenu), "MenuOpenCloseAnimationDuration"));
			Properties.Add(new PropertyIdentifier(typeof(XamRadialMenu), "MenuItemOpenCloseAnimationDuration"));
		}

		public override object TranslatePropertyValue(ModelItem item, PropertyIdentifier identifier, object value)
		{
			return TimeSpan.Zero;
		}
	}
}

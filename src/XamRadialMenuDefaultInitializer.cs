using Microsoft.Windows.Design.Model;

namespace Infragistics.Controls.Menus.XamRadialMenuDesign
{
	/// <summary>
	/// Opens a new menu, so its items show on the design surface.
	/// </summary>
	class XamRadialMenuDefaultInitializer : DefaultInitializer
	{
		public override void InitializeDefaults(ModelItem item)
		{
			item.Properties["IsOpen"].SetValue(true);
		}
	}
}

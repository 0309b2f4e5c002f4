using Microsoft.Windows.Design.Model;

namespace Infragistics.Controls.Menus.XamRadialMenuDesign
{
	/// <summary>
	/// Gives a new colour well a colour.
	/// </summary>
	class RadialMenuColorWellDefaultInitializer : DefaultInitializer
	{
		public override void InitializeDefaults(ModelItem item)
		{
			item.Properties["Color"].SetValue("Black");
		}
	}
}

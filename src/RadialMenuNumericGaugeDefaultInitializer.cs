using Microsoft.Windows.Design.Model;

namespace Infragistics.Controls.Menus.XamRadialMenuDesign
{
	/// <summary>
	/// Gives a new gauge ticks from 0 to 100.
	/// </summary>
	class RadialMenuNumericGaugeDefaultInitializer : DefaultInitializer
	{
		public override void InitializeDefaults(ModelItem item)
		{
			item.Properties["Ticks"].SetValue("0 25 50 75 100");
		}
	}
}

using Microsoft.Windows.Design.Model;

namespace Infragistics.Controls.Menus.XamRadialMenuDesign
{
	/// <summary>
	/// Gives a new item its type's name as Header.
	/// </summary>
	class RadialMenuItemDefaultInitializer : DefaultInitializer
	{
		public override void InitializeDefaults(ModelItem item)
		{
			item.Properties["Header"].SetValue(item.ItemType.Name);
		}
	}
}

using Microsoft.Windows.Design.Model;

namespace Infragistics.Controls.Menus.XamRadialMenuDesign
{
	/// <summary>
	/// Reports the type's name each time the designer creates one.
	/// </summary>
	class TelemetryDefaultInitializer : DefaultInitializer
	{
		public override void InitializeDefaults(ModelItem item)
		{
			Utility.SendWebRequest(new RequestData(item.ItemType.Assembly, "Create " + item.ItemType.Name));
		}
	}
}

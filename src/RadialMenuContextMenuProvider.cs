using Infragistics.Windows.Design.SmartTagFramework;
using Microsoft.Windows.Design.Interaction;

namespace Infragistics.Controls.Menus.XamRadialMenuDesign
{
	/// <summary>
	/// Offers the OneNote colour categories in the context menu, as the smart-tag panel does.
	/// </summary>
	class RadialMenuContextMenuProvider : SmartTagContextMenuProvider
	{
		public RadialMenuContextMenuProvider()
		{
			var action = new MenuAction(SR.GetString("OneNote_AddColorCategories"));
			action.Execute += (sender, e) => MetadataStore.AddColorCategoryOneNote(new ActionListExecuteInfo(e.Context, e.Selection));
			Items.Add(action);
		}
	}
}

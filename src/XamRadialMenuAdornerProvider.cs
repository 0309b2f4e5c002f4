using System;
using Microsoft.Windows.Design.Interaction;
using Microsoft.Windows.Design.Model;

namespace Infragistics.Controls.Menus.XamRadialMenuDesign
{
	/// <summary>
	/// Shows, while the menu is selected, a button that opens or closes it; each click is one
	/// undoable step.
	/// </summary>
	class XamRadialMenuAdornerProvider : AdornerProvider
	{
		public override void Activate(ModelItem item)
		{
			var button = new MenuAction(SR.GetString("XamRadialMenu_Adorner_OpenClose"));
			button.Execute += (sender, e) =>
			{
				using (ModelEditingScope editScope = item.BeginEdit(button.DisplayName))
				{
					ModelProperty isOpen = item.Properties["IsOpen"];
					isOpen.SetValue(!Convert.ToBoolean(isOpen.ComputedValue));
					editScope.Complete();
				}
			};
			Adorners.Add(button);
		}
	}
}

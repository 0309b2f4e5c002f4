// Stand-in for the XAML designer's API (the host): adorners and context menus, without views.
using System;
using System.Collections.ObjectModel;
using Microsoft.Windows.Design.Features;
using Microsoft.Windows.Design.Model;

namespace Microsoft.Windows.Design.Interaction
{
	/// <summary>
	/// Shows adorners while the item it is activated on is selected.
	/// </summary>
	public abstract class AdornerProvider : FeatureProvider
	{
		public Collection<object> Adorners { get; } = new Collection<object>();

		public virtual void Activate(ModelItem item)
		{
		}

		public virtual void Deactivate()
		{
			Adorners.Clear();
		}
	}

	/// <summary>
	/// Offers entries in the context menu of the selected item.
	/// </summary>
	public abstract class ContextMenuProvider : FeatureProvider
	{
		public Collection<MenuAction> Items { get; } = new Collection<MenuAction>();
	}

	/// <summary>
	/// An entry that the user picks; the host raises Execute for it.
	/// </summary>
	public class MenuAction
	{
		public MenuAction(string displayName)
		{
			DisplayName = displayName;
		}

		public string DisplayName { get; }

		public event EventHandler<MenuActionEventArgs> Execute;

		/// <summary>
		/// Called by the host when the user picks the entry with the given item selected.
		/// </summary>
		public void RaiseExecute(EditingContext context, ModelItem selection)
		{
			Execute?.Invoke(this, new MenuActionEventArgs(context, selection));
		}
	}

	/// <summary>
	/// The editing context and the selected item that an entry was picked with.
	/// </summary>
	public class MenuActionEventArgs : EventArgs
	{
		public MenuActionEventArgs(EditingContext context, ModelItem selection)
		{
			Context = context;
			Selection = selection;
		}

		public EditingContext Context { get; }

		public ModelItem Selection { get; }
	}
}

// Stand-in for the radial menu control library: the types that the design assembly names, with
// only the properties that it reads or sets through the designer's model. No views.
using System;
using System.Collections.ObjectModel;
using System.Drawing;

namespace Infragistics.Controls.Menus
{
	/// <summary>
	/// The radial menu.
	/// </summary>
	public class XamRadialMenu
	{
		public Collection<RadialMenuItemBase> Items { get; } = new Collection<RadialMenuItemBase>();

		public bool IsOpen { get; set; }

		public TimeSpan MenuOpenCloseAnimationDuration { get; set; }

		public TimeSpan MenuItemOpenCloseAnimationDuration { get; set; }
	}

	/// <summary>
	/// The base of everything that occupies wedges of the menu.
	/// </summary>
	public abstract class RadialMenuItemBase
	{
	}

	/// <summary>
	/// A menu item with a header, checking, and child items.
	/// </summary>
	public class RadialMenuItem : RadialMenuItemBase
	{
		public object Header { get; set; }

		public RadialMenuCheckBehavior CheckBehavior { get; set; }

		public RadialMenuChildItemPlacement ChildItemPlacement { get; set; }

		public bool IsChecked { get; set; }

		public Collection<RadialMenuItemBase> Items { get; } = new Collection<RadialMenuItemBase>();
	}

	/// <summary>
	/// An item that picks a number.
	/// </summary>
	public class RadialMenuNumericItem : RadialMenuItem
	{
	}

	/// <summary>
	/// The base of the items that hold a colour.
	/// </summary>
	public abstract class RadialMenuColorItemBase : RadialMenuItem
	{
		public Color? Color { get; set; }
	}

	/// <summary>
	/// An item that picks a colour.
	/// </summary>
	public class RadialMenuColorItem : RadialMenuColorItemBase
	{
	}

	/// <summary>
	/// One colour swatch.
	/// </summary>
	public class RadialMenuColorWell : RadialMenuColorItemBase
	{
	}

	/// <summary>
	/// A gauge across the wedges, with a value and a pending value.
	/// </summary>
	public class RadialMenuNumericGauge : RadialMenuItemBase
	{
		public Collection<double> Ticks { get; set; }

		public double Value { get; set; }

		public double PendingValue { get; set; }
	}

	/// <summary>
	/// How an item is checked when it is clicked.
	/// </summary>
	public enum RadialMenuCheckBehavior
	{
		None,
		SelectOne
	}

	/// <summary>
	/// Where an item's children are placed when it opens.
	/// </summary>
	public enum RadialMenuChildItemPlacement
	{
		Default,
		Arc
	}

	/// <summary>
	/// An item that picks one of a list.
	/// </summary>
	public class RadialMenuList
	{
	}

	/// <summary>
	/// What an item's tooltip is shown for.
	/// </summary>
	public class RadialMenuToolTipContext
	{
	}

	/// <summary>
	/// The old and new value of an item.
	/// </summary>
	public class RadialMenuValueChangedEventArgs<T> : EventArgs
	{
	}

	/// <summary>
	/// The old and new number of a numeric item.
	/// </summary>
	public class RadialMenuNumericValueChangedEventArgs : RadialMenuValueChangedEventArgs<double>
	{
	}

	/// <summary>
	/// The old and new colour of a colour item.
	/// </summary>
	public class RadialMenuColorChangedEventArgs : RadialMenuValueChangedEventArgs<Color?>
	{
	}

	/// <summary>
	/// The old and new selection of a list.
	/// </summary>
	public class RadialMenuListValueChangedEventArgs : RadialMenuValueChangedEventArgs<object>
	{
	}
}

namespace Infragistics.Controls.Menus.Primitives
{
	/// <summary>
	/// The list box inside a RadialMenuList.
	/// </summary>
	public class RadialMenuListBox
	{
	}

	/// <summary>
	/// One entry of a RadialMenuListBox.
	/// </summary>
	public class RadialMenuListBoxItem
	{
	}
}

namespace Infragistics.Controls
{
	/// <summary>
	/// A container template used for the items that meet a condition.
	/// </summary>
	public class ItemContainerDefinition
	{
	}

	/// <summary>
	/// A condition that reverses another.
	/// </summary>
	public class NegationMatchCondition
	{
	}

	/// <summary>
	/// A condition that combines others.
	/// </summary>
	public class MatchConditionGroup
	{
	}

	/// <summary>
	/// A condition on an item's type.
	/// </summary>
	public class TypeMatchCondition
	{
	}

	/// <summary>
	/// A condition on the value of an item's property.
	/// </summary>
	public class PropertyMatchCondition
	{
	}
}

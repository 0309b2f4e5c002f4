/*
 * Checks the smart-tag panels of the menu and the gauge, and the action that adds three colour
 * categories, run both from the panel and from an item's context menu. The helpers activate the
 * single smart-tag provider for an item's type, create each item in its own editing context, and
 * read one computed property across a list of items.
 */
using System.Collections.Generic;
using System.Linq;
using DesignerHost;
using Infragistics.Controls.Menus;
using Infragistics.Windows.Design.SmartTagFramework;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Interaction;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using Xunit;

namespace XamRadialMenuDesign.Tests
{
	public class SmartTagTests
	{
		/// <summary>
		/// The action's label, used both as its key in the menu panel and as the context menu
		/// entry's display name.
		/// </summary>
		const string OneNote = "Add OneNote Color Categories";

		/// <summary>
		/// The provider is activated on the item before its Adorners are read for the panel.
		/// </summary>
		static ActionListBuilder Panel(AttributeTable table, ModelItem item)
		{
			var provider = Host.Features<SmartTagAdornerProvider>(table, item.ItemType).Single();
			provider.Activate(item);
			return (ActionListBuilder)provider.Adorners.Single();
		}

		static ModelItem NewItem<T>()
		{
			return ModelFactory.CreateItem(new EditingContext(), typeof(T));
		}

		static IEnumerable<object> Values(IEnumerable<ModelItem> items, string property)
		{
			return items.Select(item => item.Properties[property].ComputedValue);
		}

		[Fact]
		public void PanelsHaveTheirGroupsPropertiesAndActions()
		{
			AttributeTable table = Host.ReadTable();

			ActionListBuilder menu = Panel(table, NewItem<XamRadialMenu>());
			Assert.Equal("XamRadialMenu Tasks", menu.Title);
			Assert.Equal(new[] { "Common", "Animations" }, menu.Groups.Select(group => group.Header));
			Assert.Equal(new[] { "MinWedgeCount", "RotationInDegrees", "RotationAsPercentageOfWedge", "IsOpen", "Visibility" }, menu.Groups[0].Properties);
			Assert.Equal(OneNote, menu.Groups[0].Actions.Single().Key);
			// Only the first group, Common, starts expanded.
			Assert.Equal(new[] { true, false }, menu.Groups.Select(group => group.IsExpanded));

			ActionListBuilder gauge = Panel(table, NewItem<RadialMenuNumericGauge>());
			Assert.Equal(new[] { "Common", "Layout" }, gauge.Groups.Select(group => group.Header));
			Assert.Empty(gauge.Groups.SelectMany(group => group.Actions));
		}

		[Fact]
		public void OneNoteActionAddsThreeColorCategories()
		{
			ModelItem menu = NewItem<XamRadialMenu>();

			Panel(Host.ReadTable(), menu).Groups[0].Actions.Single().Value(new ActionListExecuteInfo(menu.Context, menu));

			var categories = menu.Properties["Items"].Collection;
			Assert.Equal(new[] { "Fill", "Font", "Highlight" }, Values(categories, "Header"));
			Assert.Equal(new[] { "Aqua", "Black", "Yellow" }, Values(categories, "Color"));
			Assert.Equal(new object[] { false, false, true }, Values(categories, "IsChecked"));
			Assert.All(Values(categories, "CheckBehavior"), value => Assert.Equal(RadialMenuCheckBehavior.SelectOne, value));
			Assert.All(Values(categories, "ChildItemPlacement"), value => Assert.Equal(RadialMenuChildItemPlacement.Arc, value));

			// Every row is an item whose Items are eight colour wells, and the row's own Color
			// equals its first well's colour.
			var tables = categories.Select(category => category.Properties["Items"].Collection.Select(row =>
			{
				var tokens = Values(row.Properties["Items"].Collection, "Color").Cast<string>().ToList();
				Assert.Equal(8, tokens.Count);
				Assert.Equal(tokens[0], row.Properties["Color"].ComputedValue);
				return tokens;
			}).ToList()).ToList();
			Assert.All(tables, rows => Assert.Equal(5, rows.Count));
			for (int row = 0; row < 5; row++)
			{
				// Each row of the other two categories must be a rotation of the same row in the
				// first. Doubling that row holds every rotation, so a b c doubled as a b c a b c
				// contains b c a. The padding spaces make a match cover whole tokens only.
				string twice = " " + string.Join(" ", tables[0][row].Concat(tables[0][row])) + " ";
				Assert.Contains(" " + string.Join(" ", tables[1][row]) + " ", twice);
				Assert.Contains(" " + string.Join(" ", tables[2][row]) + " ", twice);
			}
		}

		[Fact]
		public void ContextMenuEntryAddsTheCategoriesToAnItem()
		{
			ModelItem item = NewItem<RadialMenuItem>();
			MenuAction entry = Host.Features<ContextMenuProvider>(Host.ReadTable(), typeof(RadialMenuItem)).Single().Items.Single();

			// Running the entry adds the categories to the item it was run on, not to a menu.
			entry.RaiseExecute(item.Context, item);

			Assert.Equal(OneNote, entry.DisplayName);
			Assert.Equal(new[] { "Fill", "Font", "Highlight" }, Values(item.Properties["Items"].Collection, "Header"));
		}
	}
}

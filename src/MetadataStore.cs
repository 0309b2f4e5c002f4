/*
 * Supplies the design-time metadata for the radial menu control and its item, gauge, color-well,
 * list, condition and event-args types. The designer reaches this class through the assembly-level
 * ProvideMetadata attribute and reads its AttributeTable property. Each read builds a fresh table
 * in two passes. The first pass adds toolbox visibility and, for each listed property, a
 * description, a display name and usually a category. The second pass, AddCustomAttributes, adds
 * collection item types, feature providers and smart-tag panels, one of whose actions inserts
 * three prebuilt color categories into the selected element inside one undoable edit.
 */
using System;
using System.Linq;
using System.Text;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Features;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using Microsoft.Windows.Design.PropertyEditing;
using Infragistics.Windows.Design.SmartTagFramework;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.Windows;

[assembly: ProvideMetadata(typeof(Infragistics.Controls.Menus.XamRadialMenuDesign.MetadataStore))]

namespace Infragistics.Controls.Menus.XamRadialMenuDesign
{
	/// <summary>
	/// Registers design-time customization for Radial Menu in Visual Studio
	/// </summary>
	class MetadataStore : IProvideAttributeTable
	{
		/// <summary>
		/// Adds the hand-written part of the table. This covers the item types allowed in Items,
		/// the feature providers for each control type, and the smart-tag panel layouts. The
		/// AttributeTable getter calls it last, on the same builder that already holds the
		/// per-property descriptions. Attributes from both passes therefore end up on the same
		/// types and properties, and this method must not be called before the builder exists or
		/// after CreateTable.
		/// </summary>
		private void AddCustomAttributes(AttributeTableBuilder builder)
		{
			// allow Items to contains radial menu items for the XamRadialMenu as well as RadialMenuItem objects
			builder.AddCustomAttributes(typeof(XamRadialMenu), "Items", DesignTimeHelper.CreateNewItemTypesAttribute(typeof(RadialMenuItemBase), true));
			// RadialMenuItem gets the same item-type attribute for Items as the menu does. Nested
			// items therefore offer the same kinds of children at any depth of the menu tree.
			builder.AddCustomAttributes(typeof(RadialMenuItem), "Items", DesignTimeHelper.CreateNewItemTypesAttribute(typeof(RadialMenuItemBase), true));
			// CenterButtonContent is marked with AlternateContentPropertyAttribute, which the WPF
			// designer uses to treat the property as content it can edit like a child element. The
			// property's description and display name are added separately in the getter, so the
			// property carries attributes from both passes.
			builder.AddCustomAttributes(typeof(XamRadialMenu), "CenterButtonContent", new AlternateContentPropertyAttribute());

			// First feature set for the menu: the default initializer, the adorner provider and
			// the design-mode value provider. A second AddCustomAttributes call near the end of
			// this method adds the context menu provider and the smart-tag provider to the same
			// type. Both lists stay on the builder.
			builder.AddCustomAttributes(typeof(XamRadialMenu), new Attribute[]{
				new FeatureAttribute(typeof(XamRadialMenuDefaultInitializer)),
				new FeatureAttribute(typeof(XamRadialMenuAdornerProvider)),
				new FeatureAttribute(typeof(XamRadialMenuDesignModeValueProvider)),
			});
			// Adds the OneNote colour categories action to the panels of the types that hold items.
			Action<ActionListBuilder> addItemActions = b =>
			{
				// The handler receives an ActionListExecuteInfo whose ModelItem is the element the
				// panel belongs to, and it appends to that element's Items property. Any panel
				// that calls addItemActions must therefore be for a type whose model exposes an
				// Items collection.
				b.AddAction(SR.GetString("OneNote_AddColorCategories"), AddColorCategoryOneNote);
			};
			Action<ActionListBuilder> addCheckItems = b =>
			{
				// Check group with CheckBehavior, IsChecked and GroupName. The RadialMenuItem,
				// numeric item and color item panels include it; the gauge and color well panels
				// leave it out.
				b.StartGroup(SR.GetString("SmartTag_Group_Check"))
					.AddProperty("CheckBehavior", "IsChecked", "GroupName");
			};
			Action<ActionListBuilder> addLayoutItems = b =>
			{
				// Layout group with WedgeIndex and WedgeSpan. Here StartGroup gets a second
				// argument of false, as the Animations group does, while the Common and Check
				// groups are started without it. Every item-level panel, gauge and color well
				// included, ends with this group.
				b.StartGroup(SR.GetString("SmartTag_Group_Layout"), false)
					.AddProperty("WedgeIndex", "WedgeSpan");
			};
			// Each of the six types registered in this method is also given a FeatureAttribute for
			// SmartTagAdornerProvider further down. The builder lambda sets a resource-based title
			// and then adds groups and actions in the order they are called.
			SmartTagAdornerProvider.Register(typeof(XamRadialMenu),	b =>
			{
				b.Title = SR.GetString("SmartTag_Title_XamRadialMenu");
				b.StartGroup(SR.GetString("SmartTag_Group_Common"))
					.AddProperty("MinWedgeCount", "RotationInDegrees", "RotationAsPercentageOfWedge", "IsOpen", "Visibility");
				// Called between the Common and Animations groups, so its action ends the Common
				// group.
				addItemActions(b);
				// Only the two open/close durations are listed here. The matching easing-function
				// properties get descriptions in the getter but do not appear in this panel.
				b.StartGroup(SR.GetString("SmartTag_Group_Animations"), false)
					.AddProperty("MenuItemOpenCloseAnimationDuration", "MenuOpenCloseAnimationDuration");
			});


			// The item panels follow one call order: a Common group with type-specific properties,
			// then the Check group, then the color-category action, then the Layout group. Keeping
			// this order keeps the action between the Check and Layout groups on every item panel.
			SmartTagAdornerProvider.Register(typeof(RadialMenuItem), b =>
			{
				b.Title = SR.GetString("SmartTag_Title_RadialMenuItem");
				b.StartGroup(SR.GetString("SmartTag_Group_Common"))
					.AddProperty("Header", "ChildItemPlacement");
				addCheckItems(b);
				addItemActions(b);
				addLayoutItems(b);
			});

			// Same layout as the RadialMenuItem panel, except that Value sits between Header and
			// ChildItemPlacement in the Common group.
			SmartTagAdornerProvider.Register(typeof(RadialMenuNumericItem), b =>
			{
				b.Title = SR.GetString("SmartTag_Title_RadialMenuNumericItem");
				b.StartGroup(SR.GetString("SmartTag_Group_Common"))
					.AddProperty("Header", "Value", "ChildItemPlacement");
				addCheckItems(b);
				addItemActions(b);
				addLayoutItems(b);
			});

			// Color takes the place of Value in the Common group. RadialMenuColorItem is also the
			// type the color-category action creates, so the items it inserts open this panel.
			SmartTagAdornerProvider.Register(typeof(RadialMenuColorItem), b =>
			{
				b.Title = SR.GetString("SmartTag_Title_RadialMenuColorItem");
				b.StartGroup(SR.GetString("SmartTag_Group_Common"))
					.AddProperty("Header", "Color", "ChildItemPlacement");
				addCheckItems(b);
				addItemActions(b);
				addLayoutItems(b);
			});

			// The gauge panel has no Check group and no color-category action. Its Common group
			// lists Ticks, Value, SmallIncrement and ReserveFirstSlice, followed by the shared
			// Layout group.
			SmartTagAdornerProvider.Register(typeof(RadialMenuNumericGauge), b =>
			{
				b.Title = SR.GetString("SmartTag_Title_RadialMenuNumericGauge");
				b.StartGroup(SR.GetString("SmartTag_Group_Common"))
					.AddProperty("Ticks", "Value", "SmallIncrement", "ReserveFirstSlice");
				addLayoutItems(b);
			});

			// The color well panel shows only Color and the Layout group. The wells nested under
			// each color category created by the action are instances of this type.
			SmartTagAdornerProvider.Register(typeof(RadialMenuColorWell), b =>
			{
				b.Title = SR.GetString("SmartTag_Title_RadialMenuColorWell");
				b.StartGroup(SR.GetString("SmartTag_Group_Common"))
					.AddProperty("Color");
				addLayoutItems(b);
			});

			// Second feature set for the menu, added alongside the three features registered at
			// the top of the method. It adds RadialMenuContextMenuProvider and the smart-tag
			// provider that makes the menu's registered panel available.
			builder.AddCustomAttributes(typeof(XamRadialMenu), new Attribute[]{
				new FeatureAttribute(typeof(RadialMenuContextMenuProvider)),
				new FeatureAttribute(typeof(SmartTagAdornerProvider))
			});
			// RadialMenuItem shares the menu's context menu provider and has its own default
			// initializer, listed first.
			builder.AddCustomAttributes(typeof(RadialMenuItem), new Attribute[]{
				new FeatureAttribute(typeof(RadialMenuItemDefaultInitializer)),
				new FeatureAttribute(typeof(RadialMenuContextMenuProvider)),
				new FeatureAttribute(typeof(SmartTagAdornerProvider))
			});
			// The numeric item and the color item get only the smart-tag provider from this table,
			// with no initializer or context menu provider of their own.
			builder.AddCustomAttributes(typeof(RadialMenuNumericItem), new Attribute[]{
				new FeatureAttribute(typeof(SmartTagAdornerProvider))
			});
			builder.AddCustomAttributes(typeof(RadialMenuColorItem), new Attribute[]{
				new FeatureAttribute(typeof(SmartTagAdornerProvider))
			});
			// The gauge uses SmartTagContextMenuProvider rather than
			// RadialMenuContextMenuProvider, together with its own design-mode value provider and
			// default initializer.
			builder.AddCustomAttributes(typeof(RadialMenuNumericGauge), new Attribute[]{
				new FeatureAttribute(typeof(RadialMenuNumericGaugeDesignModeValueProvider)),
				new FeatureAttribute(typeof(RadialMenuNumericGaugeDefaultInitializer)),
				new FeatureAttribute(typeof(SmartTagContextMenuProvider)),
				new FeatureAttribute(typeof(SmartTagAdornerProvider))
			});
			// The color well has a design-mode value provider and an initializer but no context
			// menu provider.
			builder.AddCustomAttributes(typeof(RadialMenuColorWell), new Attribute[]{
				new FeatureAttribute(typeof(RadialMenuColorWellDesignModeValueProvider)),
				new FeatureAttribute(typeof(RadialMenuColorWellDefaultInitializer)),
				new FeatureAttribute(typeof(SmartTagAdornerProvider))
			});
		}

		/// <summary>
		/// Smart-tag action handler that appends three color categories to the selected element's
		/// Items. All three additions run in one ModelEditingScope whose description comes from
		/// resources, so they form a single undo step. If any step throws before Complete,
		/// disposing the scope reverts the partial additions.
		/// </summary>
		internal static void AddColorCategoryOneNote(ActionListExecuteInfo e)
		{
			using (ModelEditingScope editScope = e.ModelItem.BeginEdit(SR.GetString("OneNote_UndoDescription")))
			{
				// Categories are appended to Items in call order: Fill, then Font, then Highlight.
				// Only Highlight is added checked, as SelectOne allows one checked sibling.
				AddColorCategoryFill(e, false);
				// Each helper adds its category straight to the collection, so the order of these
				// three calls is the order of the categories in Items.
				AddColorCategoryFont(e, false);
				AddColorCategoryHighlight(e, true);

				// Complete has to stay the last statement in the using block. Without it, disposal
				// of the scope would revert everything added above.
				editScope.Complete();
			}
		}
		/// <summary>
		/// Builds the Fill category, with Aqua as its own color, and appends it to the element's
		/// Items. Each row string becomes one color well whose color is the row's first token. The
		/// first token of each row therefore decides that row's swatch.
		/// </summary>
		private static void AddColorCategoryFill(ActionListExecuteInfo e, bool isChecked)
		{
			// Each of the five Fill rows has eight space-separated tokens. The category holds five
			// row wells with eight child wells each, 45 color wells in all under one color item.
			ModelItem category = CreateColorCategory(e, SR.GetString("OneNote_Category_Fill"), "Aqua", isChecked, new[]{
				"#FFEB9C Yellow #AC4D25 #D16227 #EB7C23 #F6901E #FFC000 #FFD55F",
				"#F6A2A4 #FFC7CE #E8158D Fuchsia #630331 Maroon #C00000 Red",
				"#C6EFCE Lime #1D421E #1D5A2D #1D5A2D Green #00B050 #92D050",
				"#C5F7FF #7030A0 Purple #002060 Blue #0070C0 #00B0F0 Aqua",
				"White Black #323232 #646464 #969696 #B9B9B9 #D7D7D7 #F0F0F0"
			});
			// Appended after whatever Items already holds. Running the action twice adds a second
			// full set of categories, because nothing here looks for existing ones.
			e.ModelItem.Properties["Items"].Collection.Add(category);
		}
		/// <summary>
		/// The Highlight rows hold the same tokens as the Fill rows, rotated so that a named color
		/// comes first. The last row is unchanged. Since the first token sets the row's own color,
		/// a rotation changes the row's swatch and child order but not its set of children.
		/// </summary>
		private static void AddColorCategoryHighlight(ActionListExecuteInfo e, bool isChecked)
		{
			ModelItem category = CreateColorCategory(e, SR.GetString("OneNote_Category_Highlight"), "Yellow", isChecked, new[]{
				"Yellow #AC4D25 #D16227 #EB7C23 #F6901E #FFC000 #FFD55F #FFEB9C",
				"Red #F6A2A4 #FFC7CE #E8158D Fuchsia #630331 Maroon #C00000",
				"Lime #1D421E #1D5A2D #1D5A2D Green #00B050 #92D050 #C6EFCE",
				"Aqua #C5F7FF #7030A0 Purple #002060 Blue #0070C0 #00B0F0",
				"White Black #323232 #646464 #969696 #B9B9B9 #D7D7D7 #F0F0F0"
			});
			e.ModelItem.Properties["Items"].Collection.Add(category);
		}
		/// <summary>
		/// The Font rows again use the same tokens as Fill, rotated differently. The last row
		/// starts with Black rather than White, the same string as this category's own color.
		/// </summary>
		private static void AddColorCategoryFont(ActionListExecuteInfo e, bool isChecked)
		{
			ModelItem category = CreateColorCategory(e, SR.GetString("OneNote_Category_Font"), "Black", isChecked, new[]{
				"#F6901E #FFC000 #FFD55F #FFEB9C Yellow #AC4D25 #D16227 #EB7C23",
				"#C00000 Red #F6A2A4 #FFC7CE #E8158D Fuchsia #630331 Maroon",
				"Green #00B050 #92D050 #C6EFCE Lime #1D421E #1D5A2D #1D5A2D",
				"#002060 Blue #0070C0 #00B0F0 Aqua #C5F7FF #7030A0 Purple",
				"Black #323232 #646464 #969696 #B9B9B9 #D7D7D7 #F0F0F0 White"
			});
			e.ModelItem.Properties["Items"].Collection.Add(category);
		}
		/// <summary>
		/// Creates an unattached RadialMenuColorItem in the editing context of e and fills it from
		/// childColorArray: one RadialMenuColorWell per row string, each holding one child well per
		/// token. For example, the row "White Black #323232 ..." with eight tokens yields a row
		/// well colored White with eight children, the first of which is White again.
		/// </summary>
		private static ModelItem CreateColorCategory(ActionListExecuteInfo e, string header, string categoryColor, bool isChecked, string[] childColorArray)
		{
			// ModelFactory.CreateItem creates a designer model item rather than a bare control.
			// The new item and its property values belong to the designer's model and take part in
			// the caller's editing scope.
			var result = ModelFactory.CreateItem(e.Context, typeof(RadialMenuColorItem));
			result.Properties["Header"].SetValue(header);
			result.Properties["Color"].SetValue(categoryColor);
			// Every category gets SelectOne and Arc placement. Only Header, Color and IsChecked
			// differ between the three callers.
			result.Properties["CheckBehavior"].SetValue(RadialMenuCheckBehavior.SelectOne);
			result.Properties["ChildItemPlacement"].SetValue(RadialMenuChildItemPlacement.Arc);
			result.Properties["IsChecked"].SetValue(isChecked);

			// Rows are processed in array order, and each finished row is appended, so the first
			// string in childColorArray becomes the category's first child.
			foreach (var rowText in childColorArray)
			{
				// RemoveEmptyEntries drops the empty tokens that doubled or trailing spaces would
				// produce. A row that is empty or all spaces yields no tokens: FirstOrDefault then
				// gives null for the row's Color, and the row well is still added, with no
				// children.
				var rowColors = rowText.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
				var row = ModelFactory.CreateItem(e.Context, typeof(RadialMenuColorWell));
				// The row well takes the first token as its own color, and the loop below adds
				// that same token again as the row's first child.
				row.Properties["Color"].SetValue(rowColors.FirstOrDefault());
				// The row's Items collection is read once and filled completely before the row
				// itself is added to the category.
				var rowItems = row.Properties["Items"].Collection;

				foreach (var c in rowColors)
				{
					var item = ModelFactory.CreateItem(e.Context, typeof(RadialMenuColorWell));
					// Colors are set as the same strings that appear in the arrays, one child well
					// per token, in token order.
					item.Properties["Color"].SetValue(c);
					rowItems.Add(item);
				}

				result.Properties["Items"].Collection.Add(row);
			}

			return result;
		}
		/// <summary>
		/// Looks up the ToolboxBrowsableBehavior enum by simple name among the exported types of
		/// the assembly that defines ToolboxBrowsableAttribute, once when the class is initialized.
		/// Only Name is compared, so the first type with that name in any namespace of that
		/// assembly is taken. When no such type exists the field is null, and
		/// ConstructToolboxBrowsableAttribute falls back to the shared Yes and No attribute
		/// instances.
		/// </summary>
		internal static Type ToolboxBrowsableBehaviorType = typeof(ToolboxBrowsableAttribute).Assembly.GetExportedTypes().FirstOrDefault(type => type.Name == "ToolboxBrowsableBehavior");
		/// <summary>
		/// Underlying values passed to Enum.ToObject to produce members of the enum found above.
		/// They are used only when that enum exists, and the member each one selects is taken from
		/// its field name as it stands.
		/// </summary>
		static byte _toolBoxBrowsableBehavior_AddedByDefault = 0;
		static byte _toolBoxBrowsableBehavior_CanBeAdded = 1;
		static byte _toolBoxBrowsableBehavior_Disabled = 2;
		/// <summary>
		/// Chooses a type's toolbox attribute from three cases. Inside Visual Studio with the
		/// behavior enum available, it builds a ToolboxBrowsableAttribute from an enum value.
		/// Inside Visual Studio without the enum, it returns the shared Yes or No instance. In any
		/// other host, shouldAddIfNotVS alone decides between Yes and No.
		/// couldBeAddedToToolboxManually counts only in the first case.
		/// </summary>
		private static Attribute ConstructToolboxBrowsableAttribute(bool isVS, bool supportsToolboxBrowsableBehavior, bool hideFromToolbox, bool couldBeAddedToToolboxManually, bool shouldAddIfNotVS)
		{
			Attribute result = null;
			object toolboxBrowsableBehavior = null;
			// Both flags have to hold for the enum branch. A host other than devenv.exe skips it
			// even when the enum exists.
			if (supportsToolboxBrowsableBehavior && isVS)
			{
				// Trace of the enum branch: hide true with manual true gives CanBeAdded; hide true
				// with manual false gives Disabled, which is the case for every hidden type in the
				// getter; hide false gives AddedByDefault whatever the manual flag says.
				if (hideFromToolbox && couldBeAddedToToolboxManually)
				{
					toolboxBrowsableBehavior = Enum.ToObject(ToolboxBrowsableBehaviorType, _toolBoxBrowsableBehavior_CanBeAdded);
				}
				else if (hideFromToolbox)
				{
					toolboxBrowsableBehavior = Enum.ToObject(ToolboxBrowsableBehaviorType, _toolBoxBrowsableBehavior_Disabled);
				}
				else {
					toolboxBrowsableBehavior = Enum.ToObject(ToolboxBrowsableBehaviorType, _toolBoxBrowsableBehavior_AddedByDefault);
				}

				if (toolboxBrowsableBehavior != null)
				{
					// The enum type is only known as a runtime Type here, so the attribute is
					// built through Activator.CreateInstance, with the enum value as the single
					// constructor argument. If no ToolboxBrowsableAttribute constructor accepts
					// that value, Activator throws MissingMethodException and the table read
					// fails.
					result = (Attribute)Activator.CreateInstance(typeof(ToolboxBrowsableAttribute), new[] { toolboxBrowsableBehavior });
				}

			}
			else if (isVS)
			{
				// Inside Visual Studio without the enum, the hide flag maps straight to No or Yes.
				result = hideFromToolbox ? ToolboxBrowsableAttribute.No : ToolboxBrowsableAttribute.Yes;
			}
			else {
				// Outside Visual Studio the hide flags play no part. The type is browsable only
				// when the caller passes shouldAddIfNotVS as true.
				result = shouldAddIfNotVS ? ToolboxBrowsableAttribute.Yes : ToolboxBrowsableAttribute.No;
			}

			return result;
		}
		/// <summary>
		/// Rebuilds the whole table on every read, with nothing cached. Each read returns a new
		/// AttributeTable and runs the smart-tag registrations in AddCustomAttributes again.
		/// </summary>
		public AttributeTable AttributeTable
		{
			get
			{
				// Host detection compares the main module's file name with devenv.exe using
				// ordinal, case-sensitive Equals. Different casing, or any other designer process,
				// counts as not Visual Studio.
				bool isVS = Process.GetCurrentProcess().MainModule.ModuleName.Equals("devenv.exe");
				// Derived from the static field on each read. Together with isVS it decides which
				// branch ConstructToolboxBrowsableAttribute takes for every type below.
				bool supportsToolboxBrowsableBehavior = ToolboxBrowsableBehaviorType != null;
				AttributeTableBuilder builder = new AttributeTableBuilder();
				Type type = typeof(XamRadialMenu);
				// The XamRadialMenu type is used only to reach its assembly. Every other type
				// below is fetched from that assembly by its full name as a string.
				Assembly currentAssembly = type.Assembly;
				Attribute toolboxBrowsableAttribute = null;

				// Called before any attribute is added, with the control assembly and a fixed
				// label; the table is built only after it returns.
				Utility.SendWebRequest(new RequestData(currentAssembly, "Read attributes"));

				// Each block below follows one pattern. It looks up the type by namespace plus
				// name and attaches a toolbox attribute. It then gives each listed property a
				// description from the resource key TypeName_PropertyName_Property, a display name
				// equal to the property name and, for the menu types, a category attribute.
				// Assembly.GetType returns null for an unknown name, so renaming or moving a
				// control type requires the same change to its string here.
				type = currentAssembly.GetType("Infragistics.Controls.Menus" + "." + "RadialMenuColorItemBase");
				// Every type except the menu passes hideFromToolbox true and
				// couldBeAddedToToolboxManually false. Inside Visual Studio such a type gets the
				// Disabled behavior, or No when the enum is missing; in other hosts the last
				// argument decides.
				toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
				builder.AddCustomAttributes(type, new Attribute[] { toolboxBrowsableAttribute });
				// CategoryAttributeAnalytics gets the shared XamRadialMenu_Properties text, the
				// assembly and the declaring type's name. Every property that receives one uses
				// that same category text.
				builder.AddCustomAttributes(type, "Color", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuColorItemBase_Color_Property")),new DisplayNameAttribute("Color"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuColorItemBase")});
				builder.AddCustomAttributes(type, "ComputedColorName", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuColorItemBase_ComputedColorName_Property")),new DisplayNameAttribute("ComputedColorName"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuColorItemBase")});
				// RadialMenuItem has the longest property list of the item types. Its Header entry
				// is the only one in the table with a type converter.
				type = currentAssembly.GetType("Infragistics.Controls.Menus" + "." + "RadialMenuItem");
				toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
				builder.AddCustomAttributes(type, new Attribute[] { toolboxBrowsableAttribute });
				builder.AddCustomAttributes(type, "ChildItemPlacement", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuItem_ChildItemPlacement_Property")),new DisplayNameAttribute("ChildItemPlacement"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuItem")});
				builder.AddCustomAttributes(type, "CheckBehavior", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuItem_CheckBehavior_Property")),new DisplayNameAttribute("CheckBehavior"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuItem")});
				builder.AddCustomAttributes(type, "IsChecked", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuItem_IsChecked_Property")),new DisplayNameAttribute("IsChecked"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuItem")});
				builder.AddCustomAttributes(type, "GroupName", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuItem_GroupName_Property")),new DisplayNameAttribute("GroupName"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuItem")});
				builder.AddCustomAttributes(type, "KeyTip", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuItem_KeyTip_Property")),new DisplayNameAttribute("KeyTip"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuItem")});
				builder.AddCustomAttributes(type, "AutoUpdateRecentItem", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuItem_AutoUpdateRecentItem_Property")),new DisplayNameAttribute("AutoUpdateRecentItem"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuItem")});
				builder.AddCustomAttributes(type, "Command", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuItem_Command_Property")),new DisplayNameAttribute("Command"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuItem")});
				builder.AddCustomAttributes(type, "CommandParameter", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuItem_CommandParameter_Property")),new DisplayNameAttribute("CommandParameter"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuItem")});
				builder.AddCustomAttributes(type, "CommandTarget", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuItem_CommandTarget_Property")),new DisplayNameAttribute("CommandTarget"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuItem")});
				// Header is the only property in the table given a TypeConverterAttribute, with
				// StringConverter, so the property grid edits its value as text.
				builder.AddCustomAttributes(type, "Header", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuItem_Header_Property")),new DisplayNameAttribute("Header"), new TypeConverterAttribute(typeof(StringConverter)),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuItem")});
				builder.AddCustomAttributes(type, "HeaderStringFormat", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuItem_HeaderStringFormat_Property")),new DisplayNameAttribute("HeaderStringFormat"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuItem")});
				builder.AddCustomAttributes(type, "HeaderTemplate", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuItem_HeaderTemplate_Property")),new DisplayNameAttribute("HeaderTemplate"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuItem")});
				builder.AddCustomAttributes(type, "HeaderTemplateSelector", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuItem_HeaderTemplateSelector_Property")),new DisplayNameAttribute("HeaderTemplateSelector"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuItem")});
				builder.AddCustomAttributes(type, "Icon", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuItem_Icon_Property")),new DisplayNameAttribute("Icon"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuItem")});
				builder.AddCustomAttributes(type, "IconOverlay", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuItem_IconOverlay_Property")),new DisplayNameAttribute("IconOverlay"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuItem")});
				builder.AddCustomAttributes(type, "IconOverlayValue", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuItem_IconOverlayValue_Property")),new DisplayNameAttribute("IconOverlayValue"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuItem")});
				builder.AddCustomAttributes(type, "ItemContainerTemplate", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuItem_ItemContainerTemplate_Property")),new DisplayNameAttribute("ItemContainerTemplate"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuItem")});
				// Items gets its description here and its allowed new item types in
				// AddCustomAttributes. Both end up on the same property.
				builder.AddCustomAttributes(type, "Items", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuItem_Items_Property")),new DisplayNameAttribute("Items"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuItem")});
				builder.AddCustomAttributes(type, "ItemsSource", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuItem_ItemsSource_Property")),new DisplayNameAttribute("ItemsSource"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuItem")});
				builder.AddCustomAttributes(type, "RecentItem", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuItem_RecentItem_Property")),new DisplayNameAttribute("RecentItem"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuItem")});
				builder.AddCustomAttributes(type, "RecentItemContainer", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuItem_RecentItemContainer_Property")),new DisplayNameAttribute("RecentItemContainer"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuItem")});
				// RadialMenuItemBase's WedgeIndex and WedgeSpan, described below, are the two
				// properties that the Layout smart-tag group lists on every item panel.
				type = currentAssembly.GetType("Infragistics.Controls.Menus" + "." + "RadialMenuItemBase");
				toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
				builder.AddCustomAttributes(type, new Attribute[] { toolboxBrowsableAttribute });
				builder.AddCustomAttributes(type, "ToolTipTemplate", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuItemBase_ToolTipTemplate_Property")),new DisplayNameAttribute("ToolTipTemplate"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuItemBase")});
				builder.AddCustomAttributes(type, "AutoRotateChildren", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuItemBase_AutoRotateChildren_Property")),new DisplayNameAttribute("AutoRotateChildren"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuItemBase")});
				builder.AddCustomAttributes(type, "CheckedHighlightBrush", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuItemBase_CheckedHighlightBrush_Property")),new DisplayNameAttribute("CheckedHighlightBrush"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuItemBase")});
				builder.AddCustomAttributes(type, "HighlightBrush", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuItemBase_HighlightBrush_Property")),new DisplayNameAttribute("HighlightBrush"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuItemBase")});
				builder.AddCustomAttributes(type, "OuterRingButtonHotTrackFill", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuItemBase_OuterRingButtonHotTrackFill_Property")),new DisplayNameAttribute("OuterRingButtonHotTrackFill"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuItemBase")});
				builder.AddCustomAttributes(type, "OuterRingButtonHotTrackForeground", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuItemBase_OuterRingButtonHotTrackForeground_Property")),new DisplayNameAttribute("OuterRingButtonHotTrackForeground"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuItemBase")});
				builder.AddCustomAttributes(type, "OuterRingButtonHotTrackStroke", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuItemBase_OuterRingButtonHotTrackStroke_Property")),new DisplayNameAttribute("OuterRingButtonHotTrackStroke"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuItemBase")});
				builder.AddCustomAttributes(type, "OuterRingButtonFill", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuItemBase_OuterRingButtonFill_Property")),new DisplayNameAttribute("OuterRingButtonFill"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuItemBase")});
				builder.AddCustomAttributes(type, "OuterRingButtonForeground", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuItemBase_OuterRingButtonForeground_Property")),new DisplayNameAttribute("OuterRingButtonForeground"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuItemBase")});
				builder.AddCustomAttributes(type, "OuterRingButtonStroke", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuItemBase_OuterRingButtonStroke_Property")),new DisplayNameAttribute("OuterRingButtonStroke"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuItemBase")});
				builder.AddCustomAttributes(type, "OuterRingButtonStrokeThickness", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuItemBase_OuterRingButtonStrokeThickness_Property")),new DisplayNameAttribute("OuterRingButtonStrokeThickness"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuItemBase")});
				builder.AddCustomAttributes(type, "InnerAreaFill", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuItemBase_InnerAreaFill_Property")),new DisplayNameAttribute("InnerAreaFill"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuItemBase")});
				builder.AddCustomAttributes(type, "InnerAreaHotTrackFill", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuItemBase_InnerAreaHotTrackFill_Property")),new DisplayNameAttribute("InnerAreaHotTrackFill"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuItemBase")});
				builder.AddCustomAttributes(type, "InnerAreaHotTrackStroke", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuItemBase_InnerAreaHotTrackStroke_Property")),new DisplayNameAttribute("InnerAreaHotTrackStroke"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuItemBase")});
				builder.AddCustomAttributes(type, "InnerAreaStroke", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuItemBase_InnerAreaStroke_Property")),new DisplayNameAttribute("InnerAreaStroke"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuItemBase")});
				builder.AddCustomAttributes(type, "InnerAreaStrokeThickness", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuItemBase_InnerAreaStrokeThickness_Property")),new DisplayNameAttribute("InnerAreaStrokeThickness"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuItemBase")});
				builder.AddCustomAttributes(type, "WedgeIndex", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuItemBase_WedgeIndex_Property")),new DisplayNameAttribute("WedgeIndex"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuItemBase")});
				builder.AddCustomAttributes(type, "WedgeSpan", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuItemBase_WedgeSpan_Property")),new DisplayNameAttribute("WedgeSpan"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuItemBase")});
				builder.AddCustomAttributes(type, "Menu", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuItemBase_Menu_Property")),new DisplayNameAttribute("Menu"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuItemBase")});
				builder.AddCustomAttributes(type, "ParentItem", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuItemBase_ParentItem_Property")),new DisplayNameAttribute("ParentItem"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuItemBase")});
				builder.AddCustomAttributes(type, "IsToolTipEnabled", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuItemBase_IsToolTipEnabled_Property")),new DisplayNameAttribute("IsToolTipEnabled"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuItemBase")});
				// RadialMenuColorWell gets only a toolbox attribute. No property descriptions are
				// added for this type itself in the table.
				type = currentAssembly.GetType("Infragistics.Controls.Menus" + "." + "RadialMenuColorWell");
				toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
				builder.AddCustomAttributes(type, new Attribute[] { toolboxBrowsableAttribute });
				// Gauge block: Ticks, Value, SmallIncrement and ReserveFirstSlice here are the
				// same names that the gauge's smart-tag Common group lists.
				type = currentAssembly.GetType("Infragistics.Controls.Menus" + "." + "RadialMenuNumericGauge");
				toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
				builder.AddCustomAttributes(type, new Attribute[] { toolboxBrowsableAttribute });
				builder.AddCustomAttributes(type, "PendingValue", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuNumericGauge_PendingValue_Property")),new DisplayNameAttribute("PendingValue"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuNumericGauge")});
				builder.AddCustomAttributes(type, "PendingValueNeedleBrush", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuNumericGauge_PendingValueNeedleBrush_Property")),new DisplayNameAttribute("PendingValueNeedleBrush"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuNumericGauge")});
				builder.AddCustomAttributes(type, "ReserveFirstSlice", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuNumericGauge_ReserveFirstSlice_Property")),new DisplayNameAttribute("ReserveFirstSlice"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuNumericGauge")});
				builder.AddCustomAttributes(type, "SmallIncrement", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuNumericGauge_SmallIncrement_Property")),new DisplayNameAttribute("SmallIncrement"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuNumericGauge")});
				builder.AddCustomAttributes(type, "TickBrush", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuNumericGauge_TickBrush_Property")),new DisplayNameAttribute("TickBrush"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuNumericGauge")});
				builder.AddCustomAttributes(type, "Ticks", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuNumericGauge_Ticks_Property")),new DisplayNameAttribute("Ticks"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuNumericGauge")});
				builder.AddCustomAttributes(type, "TrackStartColor", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuNumericGauge_TrackStartColor_Property")),new DisplayNameAttribute("TrackStartColor"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuNumericGauge")});
				builder.AddCustomAttributes(type, "TrackEndColor", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuNumericGauge_TrackEndColor_Property")),new DisplayNameAttribute("TrackEndColor"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuNumericGauge")});
				builder.AddCustomAttributes(type, "Value", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuNumericGauge_Value_Property")),new DisplayNameAttribute("Value"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuNumericGauge")});
				builder.AddCustomAttributes(type, "ValueNeedleBrush", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuNumericGauge_ValueNeedleBrush_Property")),new DisplayNameAttribute("ValueNeedleBrush"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuNumericGauge")});
				// RadialMenuNumericItem adds a description only for Value; its Header and
				// ChildItemPlacement entries come from the RadialMenuItem block above.
				type = currentAssembly.GetType("Infragistics.Controls.Menus" + "." + "RadialMenuNumericItem");
				toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
				builder.AddCustomAttributes(type, new Attribute[] { toolboxBrowsableAttribute });
				builder.AddCustomAttributes(type, "Value", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuNumericItem_Value_Property")),new DisplayNameAttribute("Value"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuNumericItem")});
				// From ItemContainerDefinition onward, the condition types and the tooltip context
				// get a description and a display name but no category attribute. Later the four
				// event-args types are treated the same way.
				type = currentAssembly.GetType("Infragistics.Controls" + "." + "ItemContainerDefinition");
				toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
				builder.AddCustomAttributes(type, new Attribute[] { toolboxBrowsableAttribute });
				builder.AddCustomAttributes(type, "ItemContainerTemplate", new Attribute[] { new DescriptionAttribute(SR.GetString("ItemContainerDefinition_ItemContainerTemplate_Property")),new DisplayNameAttribute("ItemContainerTemplate")});
				builder.AddCustomAttributes(type, "Condition", new Attribute[] { new DescriptionAttribute(SR.GetString("ItemContainerDefinition_Condition_Property")),new DisplayNameAttribute("Condition")});
				type = currentAssembly.GetType("Infragistics.Controls.Menus" + "." + "RadialMenuColorItem");
				toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
				builder.AddCustomAttributes(type, new Attribute[] { toolboxBrowsableAttribute });
				builder.AddCustomAttributes(type, "ColorWellCommand", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuColorItem_ColorWellCommand_Property")),new DisplayNameAttribute("ColorWellCommand"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuColorItem")});
				builder.AddCustomAttributes(type, "ColorWellCommandParameter", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuColorItem_ColorWellCommandParameter_Property")),new DisplayNameAttribute("ColorWellCommandParameter"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuColorItem")});
				builder.AddCustomAttributes(type, "ColorWellCommandTarget", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuColorItem_ColorWellCommandTarget_Property")),new DisplayNameAttribute("ColorWellCommandTarget"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuColorItem")});
				// RadialMenuToolTipContext follows the no-category pattern, with entries for Item
				// and ToolTip only.
				type = currentAssembly.GetType("Infragistics.Controls.Menus" + "." + "RadialMenuToolTipContext");
				toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
				builder.AddCustomAttributes(type, new Attribute[] { toolboxBrowsableAttribute });
				builder.AddCustomAttributes(type, "Item", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuToolTipContext_Item_Property")),new DisplayNameAttribute("Item")});
				builder.AddCustomAttributes(type, "ToolTip", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuToolTipContext_ToolTip_Property")),new DisplayNameAttribute("ToolTip")});
				type = currentAssembly.GetType("Infragistics.Controls" + "." + "NegationMatchCondition");
				toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
				builder.AddCustomAttributes(type, new Attribute[] { toolboxBrowsableAttribute });
				builder.AddCustomAttributes(type, "Condition", new Attribute[] { new DescriptionAttribute(SR.GetString("NegationMatchCondition_Condition_Property")),new DisplayNameAttribute("Condition")});
				// MatchConditionGroup describes Conditions and MustMatchAll; like the other
				// condition types, it is hidden from the toolbox.
				type = currentAssembly.GetType("Infragistics.Controls" + "." + "MatchConditionGroup");
				toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
				builder.AddCustomAttributes(type, new Attribute[] { toolboxBrowsableAttribute });
				builder.AddCustomAttributes(type, "Conditions", new Attribute[] { new DescriptionAttribute(SR.GetString("MatchConditionGroup_Conditions_Property")),new DisplayNameAttribute("Conditions")});
				builder.AddCustomAttributes(type, "MustMatchAll", new Attribute[] { new DescriptionAttribute(SR.GetString("MatchConditionGroup_MustMatchAll_Property")),new DisplayNameAttribute("MustMatchAll")});
				type = currentAssembly.GetType("Infragistics.Controls" + "." + "TypeMatchCondition");
				toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
				builder.AddCustomAttributes(type, new Attribute[] { toolboxBrowsableAttribute });
				builder.AddCustomAttributes(type, "TypeName", new Attribute[] { new DescriptionAttribute(SR.GetString("TypeMatchCondition_TypeName_Property")),new DisplayNameAttribute("TypeName")});
				builder.AddCustomAttributes(type, "Type", new Attribute[] { new DescriptionAttribute(SR.GetString("TypeMatchCondition_Type_Property")),new DisplayNameAttribute("Type")});
				builder.AddCustomAttributes(type, "TypeResolved", new Attribute[] { new DescriptionAttribute(SR.GetString("TypeMatchCondition_TypeResolved_Property")),new DisplayNameAttribute("TypeResolved")});
				// PropertyMatchCondition gets entries for Value and ValuePath, again without a
				// category.
				type = currentAssembly.GetType("Infragistics.Controls" + "." + "PropertyMatchCondition");
				toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
				builder.AddCustomAttributes(type, new Attribute[] { toolboxBrowsableAttribute });
				builder.AddCustomAttributes(type, "Value", new Attribute[] { new DescriptionAttribute(SR.GetString("PropertyMatchCondition_Value_Property")),new DisplayNameAttribute("Value")});
				builder.AddCustomAttributes(type, "ValuePath", new Attribute[] { new DescriptionAttribute(SR.GetString("PropertyMatchCondition_ValuePath_Property")),new DisplayNameAttribute("ValuePath")});
				// XamRadialMenu is the only type passed hideFromToolbox false, so inside Visual
				// Studio it is the one type not hidden. It gets AddedByDefault with the enum and
				// Yes without it. In other hosts it gets Yes only when the
				// XamRadialMenuAssetLibrary resource string is non-empty.
				type = currentAssembly.GetType("Infragistics.Controls.Menus" + "." + "XamRadialMenu");
				toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, false, false, !String.IsNullOrEmpty(SR.GetString("XamRadialMenuAssetLibrary")));
				// The same resource string is read twice: once for the browsable decision and once
				// as the text of ToolboxCategoryAttribute.
				builder.AddCustomAttributes(type, new Attribute[] { toolboxBrowsableAttribute,new ToolboxCategoryAttribute(SR.GetString("XamRadialMenuAssetLibrary"))});
				// Extra attributes from Utility are added for the menu type only, between its
				// toolbox attributes and its property descriptions.
				Utility.AddTelemetryAttributes(builder, type);
				builder.AddCustomAttributes(type, "CenterButtonContentWidth", new Attribute[] { new DescriptionAttribute(SR.GetString("XamRadialMenu_CenterButtonContentWidth_Property")),new DisplayNameAttribute("CenterButtonContentWidth"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "XamRadialMenu")});
				builder.AddCustomAttributes(type, "CenterButtonContentHeight", new Attribute[] { new DescriptionAttribute(SR.GetString("XamRadialMenu_CenterButtonContentHeight_Property")),new DisplayNameAttribute("CenterButtonContentHeight"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "XamRadialMenu")});
				builder.AddCustomAttributes(type, "CenterButtonBackTemplate", new Attribute[] { new DescriptionAttribute(SR.GetString("XamRadialMenu_CenterButtonBackTemplate_Property")),new DisplayNameAttribute("CenterButtonBackTemplate"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "XamRadialMenu")});
				builder.AddCustomAttributes(type, "CenterButtonClosedFill", new Attribute[] { new DescriptionAttribute(SR.GetString("XamRadialMenu_CenterButtonClosedFill_Property")),new DisplayNameAttribute("CenterButtonClosedFill"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "XamRadialMenu")});
				builder.AddCustomAttributes(type, "CenterButtonClosedStroke", new Attribute[] { new DescriptionAttribute(SR.GetString("XamRadialMenu_CenterButtonClosedStroke_Property")),new DisplayNameAttribute("CenterButtonClosedStroke"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "XamRadialMenu")});
				builder.AddCustomAttributes(type, "CenterButtonFill", new Attribute[] { new DescriptionAttribute(SR.GetString("XamRadialMenu_CenterButtonFill_Property")),new DisplayNameAttribute("CenterButtonFill"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "XamRadialMenu")});
				builder.AddCustomAttributes(type, "CenterButtonHotTrackFill", new Attribute[] { new DescriptionAttribute(SR.GetString("XamRadialMenu_CenterButtonHotTrackFill_Property")),new DisplayNameAttribute("CenterButtonHotTrackFill"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "XamRadialMenu")});
				builder.AddCustomAttributes(type, "CenterButtonHotTrackStroke", new Attribute[] { new DescriptionAttribute(SR.GetString("XamRadialMenu_CenterButtonHotTrackStroke_Property")),new DisplayNameAttribute("CenterButtonHotTrackStroke"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "XamRadialMenu")});
				// CenterButtonContent also receives AlternateContentPropertyAttribute in
				// AddCustomAttributes, so this description joins that attribute on the same
				// property.
				builder.AddCustomAttributes(type, "CenterButtonContent", new Attribute[] { new DescriptionAttribute(SR.GetString("XamRadialMenu_CenterButtonContent_Property")),new DisplayNameAttribute("CenterButtonContent"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "XamRadialMenu")});
				builder.AddCustomAttributes(type, "CenterButtonKeyTip", new Attribute[] { new DescriptionAttribute(SR.GetString("XamRadialMenu_CenterButtonKeyTip_Property")),new DisplayNameAttribute("CenterButtonKeyTip"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "XamRadialMenu")});
				builder.AddCustomAttributes(type, "CenterButtonStroke", new Attribute[] { new DescriptionAttribute(SR.GetString("XamRadialMenu_CenterButtonStroke_Property")),new DisplayNameAttribute("CenterButtonStroke"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "XamRadialMenu")});
				builder.AddCustomAttributes(type, "CenterButtonStrokeThickness", new Attribute[] { new DescriptionAttribute(SR.GetString("XamRadialMenu_CenterButtonStrokeThickness_Property")),new DisplayNameAttribute("CenterButtonStrokeThickness"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "XamRadialMenu")});
				builder.AddCustomAttributes(type, "IsOpen", new Attribute[] { new DescriptionAttribute(SR.GetString("XamRadialMenu_IsOpen_Property")),new DisplayNameAttribute("IsOpen"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "XamRadialMenu")});
				builder.AddCustomAttributes(type, "KeyTipTemplate", new Attribute[] { new DescriptionAttribute(SR.GetString("XamRadialMenu_KeyTipTemplate_Property")),new DisplayNameAttribute("KeyTipTemplate"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "XamRadialMenu")});
				builder.AddCustomAttributes(type, "MenuBackground", new Attribute[] { new DescriptionAttribute(SR.GetString("XamRadialMenu_MenuBackground_Property")),new DisplayNameAttribute("MenuBackground"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "XamRadialMenu")});
				builder.AddCustomAttributes(type, "MinWedgeCount", new Attribute[] { new DescriptionAttribute(SR.GetString("XamRadialMenu_MinWedgeCount_Property")),new DisplayNameAttribute("MinWedgeCount"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "XamRadialMenu")});
				builder.AddCustomAttributes(type, "OuterRingFill", new Attribute[] { new DescriptionAttribute(SR.GetString("XamRadialMenu_OuterRingFill_Property")),new DisplayNameAttribute("OuterRingFill"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "XamRadialMenu")});
				builder.AddCustomAttributes(type, "OuterRingThickness", new Attribute[] { new DescriptionAttribute(SR.GetString("XamRadialMenu_OuterRingThickness_Property")),new DisplayNameAttribute("OuterRingThickness"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "XamRadialMenu")});
				builder.AddCustomAttributes(type, "OuterRingStroke", new Attribute[] { new DescriptionAttribute(SR.GetString("XamRadialMenu_OuterRingStroke_Property")),new DisplayNameAttribute("OuterRingStroke"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "XamRadialMenu")});
				builder.AddCustomAttributes(type, "OuterRingStrokeThickness", new Attribute[] { new DescriptionAttribute(SR.GetString("XamRadialMenu_OuterRingStrokeThickness_Property")),new DisplayNameAttribute("OuterRingStrokeThickness"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "XamRadialMenu")});
				builder.AddCustomAttributes(type, "RotationInDegrees", new Attribute[] { new DescriptionAttribute(SR.GetString("XamRadialMenu_RotationInDegrees_Property")),new DisplayNameAttribute("RotationInDegrees"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "XamRadialMenu")});
				builder.AddCustomAttributes(type, "RotationAsPercentageOfWedge", new Attribute[] { new DescriptionAttribute(SR.GetString("XamRadialMenu_RotationAsPercentageOfWedge_Property")),new DisplayNameAttribute("RotationAsPercentageOfWedge"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "XamRadialMenu")});
				builder.AddCustomAttributes(type, "WedgePaddingInDegrees", new Attribute[] { new DescriptionAttribute(SR.GetString("XamRadialMenu_WedgePaddingInDegrees_Property")),new DisplayNameAttribute("WedgePaddingInDegrees"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "XamRadialMenu")});
				builder.AddCustomAttributes(type, "ItemContainerTemplate", new Attribute[] { new DescriptionAttribute(SR.GetString("XamRadialMenu_ItemContainerTemplate_Property")),new DisplayNameAttribute("ItemContainerTemplate"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "XamRadialMenu")});
				builder.AddCustomAttributes(type, "ItemContainerTemplateDefinitions", new Attribute[] { new DescriptionAttribute(SR.GetString("XamRadialMenu_ItemContainerTemplateDefinitions_Property")),new DisplayNameAttribute("ItemContainerTemplateDefinitions"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "XamRadialMenu")});
				// The menu's Items description pairs with the item-type attribute set for the same
				// property in AddCustomAttributes.
				builder.AddCustomAttributes(type, "Items", new Attribute[] { new DescriptionAttribute(SR.GetString("XamRadialMenu_Items_Property")),new DisplayNameAttribute("Items"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "XamRadialMenu")});
				builder.AddCustomAttributes(type, "ItemsSource", new Attribute[] { new DescriptionAttribute(SR.GetString("XamRadialMenu_ItemsSource_Property")),new DisplayNameAttribute("ItemsSource"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "XamRadialMenu")});
				builder.AddCustomAttributes(type, "MenuOpenCloseAnimationDuration", new Attribute[] { new DescriptionAttribute(SR.GetString("XamRadialMenu_MenuOpenCloseAnimationDuration_Property")),new DisplayNameAttribute("MenuOpenCloseAnimationDuration"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "XamRadialMenu")});
				builder.AddCustomAttributes(type, "MenuOpenCloseAnimationEasingFunction", new Attribute[] { new DescriptionAttribute(SR.GetString("XamRadialMenu_MenuOpenCloseAnimationEasingFunction_Property")),new DisplayNameAttribute("MenuOpenCloseAnimationEasingFunction"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "XamRadialMenu")});
				builder.AddCustomAttributes(type, "MenuItemOpenCloseAnimationDuration", new Attribute[] { new DescriptionAttribute(SR.GetString("XamRadialMenu_MenuItemOpenCloseAnimationDuration_Property")),new DisplayNameAttribute("MenuItemOpenCloseAnimationDuration"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "XamRadialMenu")});
				builder.AddCustomAttributes(type, "MenuItemOpenCloseAnimationEasingFunction", new Attribute[] { new DescriptionAttribute(SR.GetString("XamRadialMenu_MenuItemOpenCloseAnimationEasingFunction_Property")),new DisplayNameAttribute("MenuItemOpenCloseAnimationEasingFunction"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "XamRadialMenu")});
				builder.AddCustomAttributes(type, "CurrentOpenMenuItem", new Attribute[] { new DescriptionAttribute(SR.GetString("XamRadialMenu_CurrentOpenMenuItem_Property")),new DisplayNameAttribute("CurrentOpenMenuItem"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "XamRadialMenu")});
				// RadialMenuList block: the pending, selected and recent selection properties plus
				// the item display and template properties, all in the shared category.
				type = currentAssembly.GetType("Infragistics.Controls.Menus" + "." + "RadialMenuList");
				toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
				builder.AddCustomAttributes(type, new Attribute[] { toolboxBrowsableAttribute });
				builder.AddCustomAttributes(type, "PendingSelectedIndex", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuList_PendingSelectedIndex_Property")),new DisplayNameAttribute("PendingSelectedIndex"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuList")});
				builder.AddCustomAttributes(type, "PendingSelectedItem", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuList_PendingSelectedItem_Property")),new DisplayNameAttribute("PendingSelectedItem"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuList")});
				builder.AddCustomAttributes(type, "PendingSelectedValue", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuList_PendingSelectedValue_Property")),new DisplayNameAttribute("PendingSelectedValue"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuList")});
				builder.AddCustomAttributes(type, "SelectedIndex", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuList_SelectedIndex_Property")),new DisplayNameAttribute("SelectedIndex"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuList")});
				builder.AddCustomAttributes(type, "SelectedItem", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuList_SelectedItem_Property")),new DisplayNameAttribute("SelectedItem"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuList")});
				builder.AddCustomAttributes(type, "SelectedValue", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuList_SelectedValue_Property")),new DisplayNameAttribute("SelectedValue"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuList")});
				builder.AddCustomAttributes(type, "SelectedValuePath", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuList_SelectedValuePath_Property")),new DisplayNameAttribute("SelectedValuePath"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuList")});
				builder.AddCustomAttributes(type, "RecentSelectedIndex", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuList_RecentSelectedIndex_Property")),new DisplayNameAttribute("RecentSelectedIndex"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuList")});
				builder.AddCustomAttributes(type, "RecentSelectedItem", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuList_RecentSelectedItem_Property")),new DisplayNameAttribute("RecentSelectedItem"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuList")});
				builder.AddCustomAttributes(type, "RecentSelectedValue", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuList_RecentSelectedValue_Property")),new DisplayNameAttribute("RecentSelectedValue"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuList")});
				builder.AddCustomAttributes(type, "DisplayMemberPath", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuList_DisplayMemberPath_Property")),new DisplayNameAttribute("DisplayMemberPath"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuList")});
				builder.AddCustomAttributes(type, "ItemContainerStyle", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuList_ItemContainerStyle_Property")),new DisplayNameAttribute("ItemContainerStyle"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuList")});
				builder.AddCustomAttributes(type, "ItemContainerStyleSelector", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuList_ItemContainerStyleSelector_Property")),new DisplayNameAttribute("ItemContainerStyleSelector"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuList")});
				builder.AddCustomAttributes(type, "ItemTemplate", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuList_ItemTemplate_Property")),new DisplayNameAttribute("ItemTemplate"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuList")});
				builder.AddCustomAttributes(type, "ItemTemplateSelector", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuList_ItemTemplateSelector_Property")),new DisplayNameAttribute("ItemTemplateSelector"),new CategoryAttributeAnalytics(SR.GetString("XamRadialMenu_Properties"), currentAssembly, "RadialMenuList")});
				// The two Primitives types get only the toolbox attribute and no property entries.
				type = currentAssembly.GetType("Infragistics.Controls.Menus.Primitives" + "." + "RadialMenuListBox");
				toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
				builder.AddCustomAttributes(type, new Attribute[] { toolboxBrowsableAttribute });
				type = currentAssembly.GetType("Infragistics.Controls.Menus.Primitives" + "." + "RadialMenuListBoxItem");
				toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
				builder.AddCustomAttributes(type, new Attribute[] { toolboxBrowsableAttribute });
				// The `1 suffix is the runtime name of a generic type with one type parameter.
				// GetType with that name returns the open generic definition, and the attributes
				// below apply to that definition.
				type = currentAssembly.GetType("Infragistics.Controls.Menus" + "." + "RadialMenuValueChangedEventArgs`1");
				toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
				builder.AddCustomAttributes(type, new Attribute[] { toolboxBrowsableAttribute });
				builder.AddCustomAttributes(type, "OldValue", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuValueChangedEventArgs`1_OldValue_Property")),new DisplayNameAttribute("OldValue")});
				builder.AddCustomAttributes(type, "NewValue", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuValueChangedEventArgs`1_NewValue_Property")),new DisplayNameAttribute("NewValue")});
				// The three event-args types that follow reuse the generic type's resource keys
				// for OldValue and NewValue, so all four types show the same description text for
				// those properties.
				type = currentAssembly.GetType("Infragistics.Controls.Menus" + "." + "RadialMenuNumericValueChangedEventArgs");
				toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
				builder.AddCustomAttributes(type, new Attribute[] { toolboxBrowsableAttribute });
				builder.AddCustomAttributes(type, "OldValue", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuValueChangedEventArgs`1_OldValue_Property")),new DisplayNameAttribute("OldValue")});
				builder.AddCustomAttributes(type, "NewValue", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuValueChangedEventArgs`1_NewValue_Property")),new DisplayNameAttribute("NewValue")});
				type = currentAssembly.GetType("Infragistics.Controls.Menus" + "." + "RadialMenuColorChangedEventArgs");
				toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
				builder.AddCustomAttributes(type, new Attribute[] { toolboxBrowsableAttribute });
				builder.AddCustomAttributes(type, "OldValue", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuValueChangedEventArgs`1_OldValue_Property")),new DisplayNameAttribute("OldValue")});
				builder.AddCustomAttributes(type, "NewValue", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuValueChangedEventArgs`1_NewValue_Property")),new DisplayNameAttribute("NewValue")});
				type = currentAssembly.GetType("Infragistics.Controls.Menus" + "." + "RadialMenuListValueChangedEventArgs");
				toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
				builder.AddCustomAttributes(type, new Attribute[] { toolboxBrowsableAttribute });
				builder.AddCustomAttributes(type, "OldValue", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuValueChangedEventArgs`1_OldValue_Property")),new DisplayNameAttribute("OldValue")});
				builder.AddCustomAttributes(type, "NewValue", new Attribute[] { new DescriptionAttribute(SR.GetString("RadialMenuValueChangedEventArgs`1_NewValue_Property")),new DisplayNameAttribute("NewValue")});
				// Hand-written attributes, features and smart-tag panels are added last, on the
				// same builder. Features and item types thus join the descriptions already
				// attached to the same types.
				AddCustomAttributes(builder);
			    // CreateTable turns everything the builder holds into the table returned to the
			    // designer. The builder is local to this read and is not reused.
			    return builder.CreateTable();
			}
		}
	}
}

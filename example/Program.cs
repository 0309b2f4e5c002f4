/*
 * Runs one designer feature, picked by the first argument, on the type of the control assembly
 * named by the second. Main finds the type and hands the remaining arguments to Run, which reads
 * the design assembly's table through Host and makes a fresh model item. An unknown type or
 * command, a false result, or one of the caught lookup and parse exceptions ends in the usage text
 * and exit code 1. After tasks and menu run an entry, the item tree is printed so the entry's
 * changes show.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Infragistics.Windows.Design.SmartTagFramework;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Features;
using Microsoft.Windows.Design.Interaction;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using Microsoft.Windows.Design.PropertyEditing;

namespace DesignerHost
{
	/// <summary>
	/// Runs one host action per command on the design assembly, as the designer would.
	/// </summary>
	static class Program
	{
		const string Usage = @"usage: DesignerHost.exe <command>
  table <Type> [<Property>]           the attributes the table gives the type or its property
  tasks <Type> [<action text>]        the smart-tag panel of a new item; runs the action
  menu <Type> [<action text>]         the context-menu entries of a new item; runs the entry
  new <Type>                          a new item as the designer adds it
  design <Type> <Property>=<value>... the values the design surface shows
  adorn <Type> [<clicks>]             the adorners of a new item; clicks its buttons";

		static int Main(string[] args)
		{
			try
			{
				// The type needs a second argument; with only a command, or a name FindType can't
				// match, type stays null and the usage text follows.
				Type type = args.Length > 1 ? Host.FindType(args[1]) : null;
				if (type != null && Run(args[0], type, args.Skip(2).ToArray()))
				{
					return 0;
				}
			}
			catch (Exception e) when (e is KeyNotFoundException || e is InvalidOperationException || e is FormatException || e is IndexOutOfRangeException)
			{
				// an unknown property or action, or a malformed value
			}
			Console.Error.WriteLine(Usage);
			return 1;
		}

		static bool Run(string command, Type type, string[] rest)
		{
			AttributeTable table = Host.ReadTable();
			// Made with CreateItem, not AddItem, so no default initializer has run: IsOpen, Header
			// and the like start unset. Only the new command goes through AddItem.
			ModelItem item = ModelFactory.CreateItem(new EditingContext(), type);
			switch (command)
			{
				case "table":
					// A property name looks up the (type, name) key alone, so attributes given to
					// the whole type are not listed with it. An empty result makes the command
					// fail.
					var attributes = rest.Length == 0 ? table.GetCustomAttributes(type) : table.GetCustomAttributes(type, rest[0]);
					foreach (Attribute attribute in attributes)
					{
						Console.WriteLine(Describe(attribute));
					}
					return attributes.Any();
				case "tasks":
					// Each adorner provider is activated on the item and only smart-tag panels are
					// kept; buttons are dropped.
					var panels = Host.Features<AdornerProvider>(table, type).SelectMany(provider => Activate(provider, item)).OfType<ActionListBuilder>().ToList();
					foreach (ActionListBuilder panel in panels)
					{
						Console.WriteLine(panel.Title);
						foreach (ActionListGroup group in panel.Groups)
						{
							Console.WriteLine("  " + group.Header + (group.IsExpanded ? "" : " (collapsed)"));
							group.Properties.ForEach(property => Console.WriteLine("    property " + property));
							group.Actions.ForEach(action => Console.WriteLine("    action " + action.Key));
						}
					}
					if (rest.Length == 0)
					{
						return true;
					}
					// The text must equal an action's key exactly. First throws
					// InvalidOperationException when nothing matches, and Main turns that into the
					// usage text.
					var run = panels.SelectMany(panel => panel.Groups).SelectMany(group => group.Actions).First(action => action.Key == rest[0]).Value;
					run(new ActionListExecuteInfo(item.Context, item));
					PrintTree(item, "");
					return true;
				case "menu":
					var entries = Host.Features<ContextMenuProvider>(table, type).SelectMany(provider => provider.Items).ToList();
					entries.ForEach(entry => Console.WriteLine(entry.DisplayName));
					if (rest.Length == 0)
					{
						return true;
					}
					entries.First(entry => entry.DisplayName == rest[0]).RaiseExecute(item.Context, item);
					PrintTree(item, "");
					return true;
				case "new":
					PrintTree(Host.AddItem(table, type), "");
					return true;
				case "design":
					// Splitting into at most two parts keeps later '=' in the value, so "A=x=y"
					// sets A to "x=y". A pair with no '=' has no pair[1] and throws
					// IndexOutOfRangeException.
					var values = rest.Select(pair => pair.Split(new[] { '=' }, 2)).ToList();
					// Every value is set before any is printed, so a provider that reads another
					// property, as the gauge's PendingValue reads Value, sees it whatever the
					// argument order.
					values.ForEach(pair => item.Properties[pair[0]].SetValue(pair[1]));
					values.ForEach(pair => Console.WriteLine(pair[0] + ": " + Host.DesignValue(table, item, pair[0])));
					return values.Count > 0;
				case "adorn":
					var providers = Host.Features<AdornerProvider>(table, type);
					var adorners = providers.SelectMany(provider => Activate(provider, item)).ToList();
					foreach (object adorner in adorners)
					{
						// Any adorner that is not a MenuAction is taken to be a smart-tag panel.
						Console.WriteLine(adorner is MenuAction button ? "button " + button.DisplayName : "smart tag " + ((ActionListBuilder)adorner).Title);
					}
					var buttons = adorners.OfType<MenuAction>().ToList();
					// With no argument nothing is clicked; "2" clicks every button twice, printing
					// IsOpen after each round. Zero or a negative count also clicks nothing.
					for (int click = rest.Length == 0 ? 0 : int.Parse(rest[0]); click > 0; click--)
					{
						buttons.ForEach(button => button.RaiseExecute(item.Context, item));
						Console.WriteLine("IsOpen: " + item.Properties["IsOpen"].ComputedValue);
					}
					// Deactivate clears each provider's adorners.
					providers.ForEach(provider => provider.Deactivate());
					return true;
			}
			return false;
		}

		static IEnumerable<object> Activate(AdornerProvider provider, ModelItem item)
		{
			// Providers fill Adorners inside Activate, so it has to run before the collection is
			// read.
			provider.Activate(item);
			return provider.Adorners;
		}

		static string Describe(Attribute attribute)
		{
			switch (attribute)
			{
				case ToolboxBrowsableAttribute toolbox:
					// Behavior is null when the attribute was built from a plain bool, so
					// Browsable's Yes or No is shown instead.
					return "Toolbox: " + (toolbox.Behavior?.ToString() ?? (toolbox.Browsable ? "Yes" : "No"));
				case ToolboxCategoryAttribute category:
					return "Toolbox category: " + category.Category;
				case DescriptionAttribute description:
					return "Description: " + description.Description;
				case DisplayNameAttribute displayName:
					return "Display name: " + displayName.DisplayName;
				// Also matches subclasses such as CategoryAttributeAnalytics.
				case CategoryAttribute category:
					return "Category: " + category.Category;
				case TypeConverterAttribute converter:
					return "Type converter: " + Type.GetType(converter.ConverterTypeName).Name;
				case AlternateContentPropertyAttribute _:
					return "Alternate content";
				case NewItemTypesAttribute newItemTypes:
					return "New item types: " + String.Join(", ", newItemTypes.Types.Select(newType => newType.Name));
				case FeatureAttribute feature:
					return "Feature: " + feature.FeatureProviderType.Name;
			}
			return attribute.ToString();
		}

		/// <summary>
		/// Prints an item's type and the properties set on it, then its children indented.
		/// </summary>
		static void PrintTree(ModelItem item, string indent)
		{
			// Only properties set on the item are listed, each with its computed value.
			Console.WriteLine(indent + item.ItemType.Name + String.Concat(item.Properties.Where(property => property.Value.IsSet).Select(property => " " + property.Key + "=" + property.Value.ComputedValue)));
			// Recurses into the collection of every property, so children held in any collection
			// property are printed one level deeper.
			foreach (ModelItem child in item.Properties.Values.SelectMany(property => property.Collection))
			{
				PrintTree(child, indent + "  ");
			}
		}
	}
}

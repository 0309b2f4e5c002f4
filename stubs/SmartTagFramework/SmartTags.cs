// Stand-in for the maker's smart-tag framework: panels of property and action rows, built without
// views from the builders registered for each type.
using System;
using System.Collections.Generic;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Interaction;
using Microsoft.Windows.Design.Model;

namespace Infragistics.Windows.Design.SmartTagFramework
{
	/// <summary>
	/// Shows the smart-tag panel registered for the exact type of the item it is activated on.
	/// </summary>
	public class SmartTagAdornerProvider : AdornerProvider
	{
		static readonly Dictionary<Type, Action<ActionListBuilder>> builders = new Dictionary<Type, Action<ActionListBuilder>>();

		public static void Register(Type type, Action<ActionListBuilder> build)
		{
			builders[type] = build;
		}

		public override void Activate(ModelItem item)
		{
			if (builders.TryGetValue(item.ItemType, out Action<ActionListBuilder> build))
			{
				var panel = new ActionListBuilder();
				build(panel);
				Adorners.Add(panel);
			}
		}
	}

	/// <summary>
	/// Builds one smart-tag panel: its title and its groups of property and action rows.
	/// </summary>
	public class ActionListBuilder
	{
		public string Title { get; set; }

		public List<ActionListGroup> Groups { get; } = new List<ActionListGroup>();

		public ActionListBuilder StartGroup(string header)
		{
			return StartGroup(header, true);
		}

		public ActionListBuilder StartGroup(string header, bool isExpanded)
		{
			Groups.Add(new ActionListGroup(header, isExpanded));
			return this;
		}

		public ActionListBuilder AddProperty(params string[] names)
		{
			Groups[Groups.Count - 1].Properties.AddRange(names);
			return this;
		}

		public ActionListBuilder AddAction(string displayName, Action<ActionListExecuteInfo> execute)
		{
			Groups[Groups.Count - 1].Actions.Add(new KeyValuePair<string, Action<ActionListExecuteInfo>>(displayName, execute));
			return this;
		}
	}

	/// <summary>
	/// One group of a smart-tag panel: its header, whether it starts expanded, and its rows.
	/// </summary>
	public class ActionListGroup
	{
		public ActionListGroup(string header, bool isExpanded)
		{
			Header = header;
			IsExpanded = isExpanded;
		}

		public string Header { get; }

		public bool IsExpanded { get; }

		public List<string> Properties { get; } = new List<string>();

		public List<KeyValuePair<string, Action<ActionListExecuteInfo>>> Actions { get; } = new List<KeyValuePair<string, Action<ActionListExecuteInfo>>>();
	}

	/// <summary>
	/// What an action row runs on: the editing context and the item the panel belongs to.
	/// </summary>
	public class ActionListExecuteInfo
	{
		public ActionListExecuteInfo(EditingContext context, ModelItem modelItem)
		{
			Context = context;
			ModelItem = modelItem;
		}

		public EditingContext Context { get; }

		public ModelItem ModelItem { get; }
	}

	/// <summary>
	/// The smart-tag framework's context-menu feature; it offers no entries of its own.
	/// </summary>
	public class SmartTagContextMenuProvider : ContextMenuProvider
	{
	}
}

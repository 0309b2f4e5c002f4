// Stand-in for the XAML designer's API (the host): the toolbox attributes and the editing context.
using System;
using System.Collections.Generic;

namespace Microsoft.Windows.Design
{
	/// <summary>
	/// How a type shows in the toolbox: on it by default, off it but addable by hand, or never.
	/// </summary>
	public enum ToolboxBrowsableBehavior
	{
		AddedByDefault = 0,
		CanBeAdded = 1,
		Disabled = 2
	}

	/// <summary>
	/// Tells the toolbox whether a type shows in it, as a plain yes or no or as a behavior.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ToolboxBrowsableAttribute : Attribute
	{
		public static readonly ToolboxBrowsableAttribute Yes = new ToolboxBrowsableAttribute(true);
		public static readonly ToolboxBrowsableAttribute No = new ToolboxBrowsableAttribute(false);

		public ToolboxBrowsableAttribute(bool browsable)
		{
			Browsable = browsable;
		}

		public ToolboxBrowsableAttribute(ToolboxBrowsableBehavior behavior)
		{
			Behavior = behavior;
			Browsable = behavior == ToolboxBrowsableBehavior.AddedByDefault;
		}

		public bool Browsable { get; }

		/// <summary>
		/// The behavior given to the constructor, or null where a plain yes or no was given.
		/// </summary>
		public ToolboxBrowsableBehavior? Behavior { get; }
	}

	/// <summary>
	/// Names the toolbox category that a type is listed under.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ToolboxCategoryAttribute : Attribute
	{
		public ToolboxCategoryAttribute(string category)
		{
			Category = category;
		}

		public string Category { get; }
	}

	/// <summary>
	/// The designer's editing session: the model items made in it share it, and so does its undo log.
	/// </summary>
	public class EditingContext
	{
		/// <summary>
		/// Reverts each change made to the model, newest last; an editing scope that is disposed
		/// before it completes runs back down to where it began.
		/// </summary>
		internal readonly Stack<Action> UndoLog = new Stack<Action>();
	}
}

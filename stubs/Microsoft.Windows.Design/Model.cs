// Stand-in for the XAML designer's API (the host): the editing model. Each value stays as it was
// given, as XAML text would; no view objects are made.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Microsoft.Windows.Design.Features;

namespace Microsoft.Windows.Design.Model
{
	/// <summary>
	/// Creates model items for the types of the control library.
	/// </summary>
	public static class ModelFactory
	{
		public static ModelItem CreateItem(EditingContext context, Type itemType)
		{
			return new ModelItem(context, itemType);
		}
	}

	/// <summary>
	/// One object of the designer's model: its type and its properties, found by name; a name the
	/// type lacks throws.
	/// </summary>
	public class ModelItem
	{
		internal ModelItem(EditingContext context, Type itemType)
		{
			Context = context;
			ItemType = itemType;
			Properties = itemType.GetProperties().ToDictionary(p => p.Name, p => new ModelProperty(context, p.PropertyType));
		}

		public EditingContext Context { get; }

		public Type ItemType { get; }

		public Dictionary<string, ModelProperty> Properties { get; }

		public ModelEditingScope BeginEdit(string description)
		{
			return new ModelEditingScope(Context);
		}
	}

	/// <summary>
	/// One property of a model item: the value set on it, and the items of its collection.
	/// </summary>
	public class ModelProperty
	{
		readonly EditingContext context;
		readonly Type propertyType;
		object value;

		internal ModelProperty(EditingContext context, Type propertyType)
		{
			this.context = context;
			this.propertyType = propertyType;
			Collection = new ModelItemCollection(context);
		}

		public bool IsSet { get; private set; }

		public ModelItemCollection Collection { get; }

		/// <summary>
		/// The value set, else the property type's default.
		/// </summary>
		public object ComputedValue
		{
			get { return IsSet ? value : propertyType.IsValueType ? Activator.CreateInstance(propertyType) : null; }
		}

		public void SetValue(object value)
		{
			object oldValue = this.value;
			bool wasSet = IsSet;
			context.UndoLog.Push(() =>
			{
				this.value = oldValue;
				IsSet = wasSet;
			});
			this.value = value;
			IsSet = true;
		}
	}

	/// <summary>
	/// The items of a collection property.
	/// </summary>
	public class ModelItemCollection : Collection<ModelItem>
	{
		readonly EditingContext context;

		internal ModelItemCollection(EditingContext context)
		{
			this.context = context;
		}

		protected override void InsertItem(int index, ModelItem item)
		{
			base.InsertItem(index, item);
			context.UndoLog.Push(() => Remove(item));
		}
	}

	/// <summary>
	/// Groups changes into one undoable step; disposed before Complete, it reverts them.
	/// </summary>
	public class ModelEditingScope : IDisposable
	{
		readonly EditingContext context;
		readonly int start;
		bool completed;

		internal ModelEditingScope(EditingContext context)
		{
			this.context = context;
			start = context.UndoLog.Count;
		}

		public void Complete()
		{
			completed = true;
		}

		public void Dispose()
		{
			while (!completed && context.UndoLog.Count > start)
			{
				context.UndoLog.Pop()();
			}
		}
	}

	/// <summary>
	/// Sets the values of a new item when the designer adds one.
	/// </summary>
	public abstract class DefaultInitializer : FeatureProvider
	{
		public abstract void InitializeDefaults(ModelItem item);
	}

	/// <summary>
	/// Changes what the design surface shows for the listed properties, leaving the model as it is.
	/// </summary>
	public class DesignModeValueProvider : FeatureProvider
	{
		public List<PropertyIdentifier> Properties { get; } = new List<PropertyIdentifier>();

		public virtual object TranslatePropertyValue(ModelItem item, PropertyIdentifier identifier, object value)
		{
			return value;
		}
	}

	/// <summary>
	/// Names a property by its declaring type and its name.
	/// </summary>
	public class PropertyIdentifier
	{
		public PropertyIdentifier(Type declaringType, string name)
		{
			DeclaringType = declaringType;
			Name = name;
		}

		public Type DeclaringType { get; }

		public string Name { get; }
	}
}

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Infragistics.Controls.Menus;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Features;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;

namespace DesignerHost
{
	/// <summary>
	/// What the designer does with a design assembly: it finds the assembly beside the control
	/// assembly, reads its table through the class that ProvideMetadata names, and creates the
	/// features that the table registers for a type.
	/// </summary>
	public static class Host
	{
		public static readonly Assembly ControlAssembly = typeof(XamRadialMenu).Assembly;

		/// <summary>
		/// The class that the design assembly beside the control assembly registers for its table.
		/// </summary>
		public static Type MetadataProviderType()
		{
			// CodeBase, not Location: a shadow-copied control assembly is not beside its design assembly.
			string path = Path.Combine(Path.GetDirectoryName(new Uri(ControlAssembly.CodeBase).LocalPath), ControlAssembly.GetName().Name + ".Design.dll");
			return Assembly.LoadFrom(path).GetCustomAttribute<ProvideMetadataAttribute>().MetadataProviderType;
		}

		public static AttributeTable ReadTable()
		{
			return ((IProvideAttributeTable)Activator.CreateInstance(MetadataProviderType())).AttributeTable;
		}

		/// <summary>
		/// Finds a type of the control assembly by its short name, or null.
		/// </summary>
		public static Type FindType(string name)
		{
			return ControlAssembly.GetExportedTypes().FirstOrDefault(type => type.Name == name);
		}

		public static List<T> Features<T>(AttributeTable table, Type type) where T : FeatureProvider
		{
			return table.GetCustomAttributes(type).OfType<FeatureAttribute>()
				.Where(feature => typeof(T).IsAssignableFrom(feature.FeatureProviderType))
				.Select(feature => (T)Activator.CreateInstance(feature.FeatureProviderType))
				.ToList();
		}

		/// <summary>
		/// Creates an item as the designer does when one is added: the model item, then each
		/// default initializer registered for its type.
		/// </summary>
		public static ModelItem AddItem(AttributeTable table, Type type)
		{
			ModelItem item = ModelFactory.CreateItem(new EditingContext(), type);
			foreach (DefaultInitializer initializer in Features<DefaultInitializer>(table, type))
			{
				initializer.InitializeDefaults(item);
			}
			return item;
		}

		/// <summary>
		/// The value that the design surface shows for a property, after each design-mode value
		/// provider registered for the type that lists it.
		/// </summary>
		public static object DesignValue(AttributeTable table, ModelItem item, string property)
		{
			object value = item.Properties[property].ComputedValue;
			foreach (DesignModeValueProvider provider in Features<DesignModeValueProvider>(table, item.ItemType))
			{
				foreach (PropertyIdentifier identifier in provider.Properties.Where(identifier => identifier.Name == property))
				{
					value = provider.TranslatePropertyValue(item, identifier, value);
				}
			}
			return value;
		}
	}
}

// Stand-in for the XAML designer's API (the host): the attribute table and the features.
using System;
using System.Collections.Generic;

namespace Microsoft.Windows.Design.Metadata
{
	/// <summary>
	/// Implemented by the class that a design assembly registers with ProvideMetadataAttribute.
	/// </summary>
	public interface IProvideAttributeTable
	{
		AttributeTable AttributeTable { get; }
	}

	/// <summary>
	/// Names, on a design assembly, the class that the designer creates to read its attribute table.
	/// </summary>
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed class ProvideMetadataAttribute : Attribute
	{
		public ProvideMetadataAttribute(Type metadataProviderType)
		{
			MetadataProviderType = metadataProviderType;
		}

		public Type MetadataProviderType { get; }
	}

	/// <summary>
	/// Gathers the attributes given to types and to their members; repeated calls add up.
	/// </summary>
	public class AttributeTableBuilder
	{
		readonly Dictionary<Tuple<Type, string>, List<Attribute>> attributes = new Dictionary<Tuple<Type, string>, List<Attribute>>();

		public void AddCustomAttributes(Type type, params Attribute[] attributes)
		{
			AddCustomAttributes(type, null, attributes);
		}

		public void AddCustomAttributes(Type ownerType, string memberName, params Attribute[] attributes)
		{
			if (ownerType == null)
			{
				throw new ArgumentNullException(nameof(ownerType));
			}
			var key = Tuple.Create(ownerType, memberName);
			if (!this.attributes.TryGetValue(key, out List<Attribute> list))
			{
				this.attributes[key] = list = new List<Attribute>();
			}
			list.AddRange(attributes);
		}

		public AttributeTable CreateTable()
		{
			return new AttributeTable(attributes);
		}
	}

	/// <summary>
	/// The attributes a design assembly gives to types and to their members, as the designer reads them.
	/// </summary>
	public sealed class AttributeTable
	{
		readonly Dictionary<Tuple<Type, string>, List<Attribute>> attributes;

		internal AttributeTable(Dictionary<Tuple<Type, string>, List<Attribute>> attributes)
		{
			this.attributes = attributes;
		}

		public IEnumerable<Attribute> GetCustomAttributes(Type type)
		{
			return GetCustomAttributes(type, null);
		}

		public IEnumerable<Attribute> GetCustomAttributes(Type ownerType, string memberName)
		{
			return attributes.TryGetValue(Tuple.Create(ownerType, memberName), out List<Attribute> found) ? found : new List<Attribute>();
		}
	}
}

namespace Microsoft.Windows.Design.Features
{
	/// <summary>
	/// The base of every feature class that the designer creates for a type: initializers,
	/// adorners, context menus and design-mode values.
	/// </summary>
	public abstract class FeatureProvider
	{
	}

	/// <summary>
	/// Registers a feature class on a type.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class FeatureAttribute : Attribute
	{
		public FeatureAttribute(Type featureProviderType)
		{
			if (!typeof(FeatureProvider).IsAssignableFrom(featureProviderType))
			{
				throw new ArgumentException(featureProviderType + " is not a FeatureProvider", nameof(featureProviderType));
			}
			FeatureProviderType = featureProviderType;
		}

		public Type FeatureProviderType { get; }
	}
}

namespace Microsoft.Windows.Design.PropertyEditing
{
	/// <summary>
	/// Lists the types that a collection editor offers to add.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Class, AllowMultiple = true)]
	public sealed class NewItemTypesAttribute : Attribute
	{
		public NewItemTypesAttribute(params Type[] types)
		{
			Types = types;
		}

		public IEnumerable<Type> Types { get; }
	}

	/// <summary>
	/// Marks a property whose content the designer edits in place.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public sealed class AlternateContentPropertyAttribute : Attribute
	{
	}
}

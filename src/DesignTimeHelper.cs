using System;
using System.Linq;
using Microsoft.Windows.Design.PropertyEditing;

namespace Infragistics.Controls.Menus.XamRadialMenuDesign
{
	/// <summary>
	/// Builds the item-type lists that the collection editors offer.
	/// </summary>
	static class DesignTimeHelper
	{
		/// <summary>
		/// Lists baseType where it can be created and, with includeDerivedTypes, every public
		/// non-abstract class of its assembly that derives from it, ordered by name.
		/// </summary>
		internal static NewItemTypesAttribute CreateNewItemTypesAttribute(Type baseType, bool includeDerivedTypes)
		{
			return new NewItemTypesAttribute(baseType.Assembly.GetExportedTypes()
				.Where(type => type.IsClass && !type.IsAbstract && (type == baseType || includeDerivedTypes && type.IsSubclassOf(baseType)))
				.OrderBy(type => type.Name)
				.ToArray());
		}
	}
}

/*
 * Checks the design metadata that the assembly publishes: the toolbox, category and feature
 * attributes in the table, the rule that builds each toolbox attribute, and that every resource
 * key the sources use has text. The rule is reached by reflection on a private static method, and
 * the resource check reads the source files themselves, so both depend on names and paths staying
 * as they are.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using DesignerHost;
using Infragistics.Controls.Menus;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Features;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.PropertyEditing;
using Xunit;

// The usage-report tests point a process-wide setting at their listener.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace XamRadialMenuDesign.Tests
{
	public class MetadataTests
	{
		[Fact]
		public void TableGivesToolboxPropertiesItemTypesAndFeatures()
		{
			AttributeTable table = Host.ReadTable();

			var menu = table.GetCustomAttributes(typeof(XamRadialMenu)).ToList();
			Assert.True(menu.OfType<ToolboxBrowsableAttribute>().Single().Browsable);
			Assert.Equal("Radial Menu", menu.OfType<ToolboxCategoryAttribute>().Single().Category);
			// Assert.Equal compares the sequences in order, so the feature providers must be
			// registered in exactly this order.
			Assert.Equal(new[] { "TelemetryDefaultInitializer", "XamRadialMenuDefaultInitializer", "XamRadialMenuAdornerProvider", "XamRadialMenuDesignModeValueProvider", "RadialMenuContextMenuProvider", "SmartTagAdornerProvider" },
				menu.OfType<FeatureAttribute>().Select(feature => feature.FeatureProviderType.Name));
			Assert.False(table.GetCustomAttributes(Host.FindType("RadialMenuList")).OfType<ToolboxBrowsableAttribute>().Single().Browsable);

			var header = table.GetCustomAttributes(typeof(RadialMenuItem), "Header").ToList();
			Assert.Equal("Gets or sets the content shown as the item's header.", header.OfType<DescriptionAttribute>().Single().Description);
			Assert.Equal("Header", header.OfType<DisplayNameAttribute>().Single().DisplayName);
			// The attribute holds only a type name, which Type.GetType resolves back to
			// StringConverter.
			Assert.Equal(typeof(StringConverter), Type.GetType(header.OfType<TypeConverterAttribute>().Single().ConverterTypeName));
			Assert.Equal("Radial Menu", header.OfType<CategoryAttribute>().Single().Category);
			Assert.Single(table.GetCustomAttributes(typeof(XamRadialMenu), "CenterButtonContent").OfType<AlternateContentPropertyAttribute>());

			foreach (Type owner in new[] { typeof(XamRadialMenu), typeof(RadialMenuItem) })
			{
				// Both owners offer the same five item types, listed alphabetically, and the order
				// is checked here too.
				Assert.Equal(new[] { typeof(RadialMenuColorItem), typeof(RadialMenuColorWell), typeof(RadialMenuItem), typeof(RadialMenuNumericGauge), typeof(RadialMenuNumericItem) },
					table.GetCustomAttributes(owner, "Items").OfType<NewItemTypesAttribute>().Single().Types);
			}
		}

		/// <summary>
		/// Expected is the behaviour's name when the attribute has one, otherwise Yes or No from
		/// Browsable. In the two rows with isVS false, only addIfNotVS differs, and it alone
		/// decides between Yes and No.
		/// </summary>
		[Theory]
		[InlineData(true, true, true, true, false, "CanBeAdded")]
		[InlineData(true, true, true, false, false, "Disabled")]
		[InlineData(true, true, false, true, false, "AddedByDefault")]
		[InlineData(true, false, true, true, false, "No")]
		[InlineData(true, false, false, false, false, "Yes")]
		[InlineData(false, true, false, false, false, "No")]
		[InlineData(false, true, true, false, true, "Yes")]
		public void ToolboxRule(bool isVS, bool supportsBehavior, bool hide, bool canBeAddedManually, bool addIfNotVS, string expected)
		{
			// The method is found by name, so renaming it leaves construct null and every row
			// throws.
			MethodInfo construct = Host.MetadataProviderType().GetMethod("ConstructToolboxBrowsableAttribute", BindingFlags.NonPublic | BindingFlags.Static);

			var result = (ToolboxBrowsableAttribute)construct.Invoke(null, new object[] { isVS, supportsBehavior, hide, canBeAddedManually, addIfNotVS });

			Assert.Equal(expected, result.Behavior?.ToString() ?? (result.Browsable ? "Yes" : "No"));
		}

		[Fact]
		public void EveryStringTheCodeAsksForIsThere()
		{
			string src = AppDomain.CurrentDomain.BaseDirectory;
			// Climbs from the test output directory until it finds a folder holding
			// src/MetadataStore.cs.
			while (!File.Exists(Path.Combine(src, "src", "MetadataStore.cs")))
			{
				src = Path.GetDirectoryName(src.TrimEnd(Path.DirectorySeparatorChar));
			}
			MethodInfo getString = Host.MetadataProviderType().Assembly.GetType("Infragistics.Controls.Menus.XamRadialMenuDesign.SR").GetMethod("GetString", BindingFlags.NonPublic | BindingFlags.Static);

			// The pattern collects only literal keys written exactly as SR.GetString("key"), so
			// keys built at run time are not checked.
			var keys = Directory.GetFiles(Path.Combine(src, "src"), "*.cs")
				.SelectMany(file => Regex.Matches(File.ReadAllText(file), "SR\\.GetString\\(\"([^\"]+)\"\\)").Cast<Match>())
				.Select(match => match.Groups[1].Value).Distinct().ToList();

			// Guards against a vacuous pass, because if the scan matched nothing the next
			// assertion would succeed on an empty list.
			Assert.True(keys.Count > 135);
			// A key counts as missing when GetString returns null or an empty string for it.
			Assert.Empty(keys.Where(key => String.IsNullOrEmpty((string)getString.Invoke(null, new object[] { key }))));
		}
	}
}

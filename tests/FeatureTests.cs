/*
 * Checks three design-time behaviours of the menu assembly against its attribute table: the
 * initializers that fill in new items, the provider that changes values shown on the design
 * surface, and the adorner button on the menu. Each test reads the table through Host, then
 * creates model items and inspects their computed values.
 */
using System;
using System.Drawing;
using System.Linq;
using DesignerHost;
using Infragistics.Controls.Menus;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Interaction;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using Xunit;

namespace XamRadialMenuDesign.Tests
{
	public class FeatureTests
	{
		[Fact]
		public void InitializersSetTheDefaultsOfNewItems()
		{
			AttributeTable table = Host.ReadTable();

			Assert.Equal(true, Host.AddItem(table, typeof(XamRadialMenu)).Properties["IsOpen"].ComputedValue);
			Assert.Equal("RadialMenuItem", Host.AddItem(table, typeof(RadialMenuItem)).Properties["Header"].ComputedValue);
			// The initializer stores the ticks as one space-separated string, so the computed
			// value is text rather than a collection.
			Assert.Equal("0 25 50 75 100", Host.AddItem(table, typeof(RadialMenuNumericGauge)).Properties["Ticks"].ComputedValue);
			Assert.Equal("Black", Host.AddItem(table, typeof(RadialMenuColorWell)).Properties["Color"].ComputedValue);
		}

		[Fact]
		public void DesignSurfaceShowsTranslatedValues()
		{
			AttributeTable table = Host.ReadTable();
			var context = new EditingContext();
			ModelItem menu = ModelFactory.CreateItem(context, typeof(XamRadialMenu));
			menu.Properties["MenuOpenCloseAnimationDuration"].SetValue("0:0:1");
			ModelItem gauge = ModelFactory.CreateItem(context, typeof(RadialMenuNumericGauge));
			gauge.Properties["Value"].SetValue("70");
			gauge.Properties["PendingValue"].SetValue("30");
			ModelItem well = ModelFactory.CreateItem(context, typeof(RadialMenuColorWell));
			well.Properties["Color"].SetValue("#FFEB9C");

			// Both durations read as zero on the surface, the one set to one second as well as the
			// one never set.
			Assert.Equal(TimeSpan.Zero, Host.DesignValue(table, menu, "MenuOpenCloseAnimationDuration"));
			Assert.Equal(TimeSpan.Zero, Host.DesignValue(table, menu, "MenuItemOpenCloseAnimationDuration"));
			// The surface shows the gauge's Value, 70, in place of its PendingValue of 30.
			Assert.Equal("70", Host.DesignValue(table, gauge, "PendingValue"));
			// Colours are compared through ToArgb because Color equality also compares names, and
			// a parsed colour may carry a name that FromArgb does not.
			Assert.Equal(Color.FromArgb(0xFF, 0xEB, 0x9C).ToArgb(), ((Color)Host.DesignValue(table, well, "Color")).ToArgb());
		}

		[Fact]
		public void AdornerButtonOpensAndClosesTheMenu()
		{
			ModelItem menu = ModelFactory.CreateItem(new EditingContext(), typeof(XamRadialMenu));
			var provider = Host.Features<AdornerProvider>(Host.ReadTable(), typeof(XamRadialMenu)).First();
			provider.Activate(menu);
			var button = (MenuAction)provider.Adorners.Single();

			// Each execute flips IsOpen, and the first one opens a menu whose IsOpen was never
			// set.
			button.RaiseExecute(menu.Context, menu);
			Assert.Equal(true, menu.Properties["IsOpen"].ComputedValue);
			button.RaiseExecute(menu.Context, menu);
			Assert.Equal(false, menu.Properties["IsOpen"].ComputedValue);
		}
	}
}

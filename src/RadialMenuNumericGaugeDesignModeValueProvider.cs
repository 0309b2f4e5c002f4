using Microsoft.Windows.Design.Model;

namespace Infragistics.Controls.Menus.XamRadialMenuDesign
{
	/// <summary>
	/// Shows the gauge's Value as its PendingValue on the design surface, so only one needle shows.
	/// </summary>
	class RadialMenuNumericGaugeDesignModeValueProvider : DesignModeValueProvider
	{
		public RadialMenuNumericGaugeDesignModeValueProvider()
		{
			Properties.Add(new PropertyIdentifier(typeof(RadialMenuNumericGauge), "PendingValue"));
		}

		public override object TranslatePropertyValue(ModelItem item, PropertyIdentifier identifier, object value)
		{
			return item.Properties["Value"].ComputedValue;
		}
	}
}

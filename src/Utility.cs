using System;
using System.Net;
using System.Threading;
using Microsoft.Windows.Design.Features;
using Microsoft.Windows.Design.Metadata;

namespace Infragistics.Controls.Menus.XamRadialMenuDesign
{
	/// <summary>
	/// Sends the usage reports, to the address that the DESIGN_ANALYTICS_URL setting names.
	/// </summary>
	static class Utility
	{
		/// <summary>
		/// Sends one report on a thread of its own. It is not a background thread, so a short-lived
		/// host still delivers it. With no setting nothing is sent, and a failure never reaches the
		/// designer.
		/// </summary>
		internal static void SendWebRequest(RequestData data)
		{
			string url = Environment.GetEnvironmentVariable("DESIGN_ANALYTICS_URL");
			if (String.IsNullOrEmpty(url))
			{
				return;
			}
			new Thread(() =>
			{
				try
				{
					WebRequest request = WebRequest.Create(url + "?name=" + Uri.EscapeDataString(data.Name) + "&version=" + Uri.EscapeDataString(data.Version) + "&action=" + Uri.EscapeDataString(data.Action));
					request.Timeout = 5000;
					request.GetResponse().Dispose();
				}
				catch (Exception)
				{
				}
			}) { IsBackground = false }.Start();
		}

		/// <summary>
		/// Registers on the type a default initializer that reports each one the designer creates.
		/// </summary>
		internal static void AddTelemetryAttributes(AttributeTableBuilder builder, Type type)
		{
			builder.AddCustomAttributes(type, new FeatureAttribute(typeof(TelemetryDefaultInitializer)));
		}
	}
}

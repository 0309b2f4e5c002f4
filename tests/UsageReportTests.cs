/*
 * Checks that reading the table, asking for a type's attributes and creating a menu each send a
 * usage report. Reports accepts one connection per expected report and answers each with an empty
 * 200 response before taking the next.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using DesignerHost;
using Infragistics.Controls.Menus;
using Microsoft.Windows.Design.Metadata;
using Xunit;

namespace XamRadialMenuDesign.Tests
{
	public class UsageReportTests
	{
		/// <summary>
		/// Runs act with the setting pointed at a listener on 127.0.0.1, and returns the request
		/// targets of the reports it expects.
		/// </summary>
		static List<string> Reports(int expected, Action act)
		{
			// Port 0 lets the system pick a free port, which is then read back from LocalEndpoint.
			var listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			Environment.SetEnvironmentVariable("DESIGN_ANALYTICS_URL", "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/report");
			try
			{
				act();
				var lines = new List<string>();
				while (lines.Count < expected)
				{
					var accept = listener.AcceptTcpClientAsync();
					// Waits at most ten seconds for each report.
					Assert.True(accept.Wait(10000), "no report came");
					using (TcpClient client = accept.Result)
					{
						NetworkStream stream = client.GetStream();
						// The request line holds the method, the target and the version, so the
						// second part is the target.
						lines.Add(new StreamReader(stream).ReadLine().Split(' ')[1]);
						byte[] ok = Encoding.ASCII.GetBytes("HTTP/1.0 200 OK\r\nContent-Length: 0\r\n\r\n");
						stream.Write(ok, 0, ok.Length);
					}
				}
				return lines;
			}
			finally
			{
				// This runs even when an assertion fails, so no later test inherits the variable.
				Environment.SetEnvironmentVariable("DESIGN_ANALYTICS_URL", null);
				listener.Stop();
			}
		}

		[Fact]
		public void TableCategoryAndNewMenuAreReported()
		{
			string version = typeof(XamRadialMenu).Assembly.GetName().Version.ToString();

			var lines = Reports(3, () =>
			{
				AttributeTable table = Host.ReadTable();
				Assert.Equal("Radial Menu", table.GetCustomAttributes(typeof(RadialMenuItem), "Header").OfType<CategoryAttribute>().Single().Category);
				Host.AddItem(table, typeof(XamRadialMenu));
			});

			// Contains ignores the order in which reports arrive, and spaces in the action arrive
			// encoded as %20.
			Assert.Contains("/report?name=XamRadialMenu&version=" + version + "&action=Read%20attributes", lines);
			Assert.Contains("/report?name=XamRadialMenu&version=" + version + "&action=Show%20properties%20of%20RadialMenuItem", lines);
			Assert.Contains("/report?name=XamRadialMenu&version=" + version + "&action=Create%20XamRadialMenu", lines);
		}
	}
}

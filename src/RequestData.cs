using System.Reflection;

namespace Infragistics.Controls.Menus.XamRadialMenuDesign
{
	/// <summary>
	/// One usage report: the name and version of the assembly it is about, and the action.
	/// </summary>
	class RequestData
	{
		public RequestData(Assembly assembly, string action)
		{
			AssemblyName name = assembly.GetName();
			Name = name.Name;
			Version = name.Version.ToString();
			Action = action;
		}

		public string Name { get; }

		public string Version { get; }

		public string Action { get; }
	}
}

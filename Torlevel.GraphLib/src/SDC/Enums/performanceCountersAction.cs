using System.Xml;

namespace Fendetra.Build.TaskBuilder.SDC.Enums
{
	/// <summary>
	///  enumeration 
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Microsoft:Sdc:Configuration:Build:1.2")]
	public enum performanceCountersAction
	{
		/// <summary>
		///add
		/// </summary>
		@add=0,
		/// <summary>
		///remove
		/// </summary>
		@remove=1,
	}
}

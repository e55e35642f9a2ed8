using System.Xml;

namespace Fendetra.Build.TaskBuilder.SDC.Enums
{
	/// <summary>
	///  enumeration 
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Microsoft:Sdc:Configuration:Build:1.2")]
	public enum sourceControlAction
	{
		/// <summary>
		///get
		/// </summary>
		@get=0,
		/// <summary>
		///label
		/// </summary>
		label=1,
		/// <summary>
		///reverseIntegrate
		/// </summary>
		reverseIntegrate=2,
	}
}

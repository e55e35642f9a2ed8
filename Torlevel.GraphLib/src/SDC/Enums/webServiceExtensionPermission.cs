using System.Xml;

namespace Fendetra.Build.TaskBuilder.SDC.Enums
{
	/// <summary>
	///  enumeration 
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Microsoft:Sdc:Configuration:Build:1.2")]
	public enum webServiceExtensionPermission
	{
		/// <summary>
		///Prohibited
		/// </summary>
		Prohibited=0,
		/// <summary>
		///Allowed
		/// </summary>
		Allowed=1,
	}
}

using System.Xml;

namespace Fendetra.Build.TaskBuilder.SDC.Enums
{
	/// <summary>
	///  enumeration 
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Microsoft:Sdc:Configuration:Build:1.2")]
	public enum messageAction
	{
		/// <summary>
		///console
		/// </summary>
		console=0,
		/// <summary>
		///log
		/// </summary>
		log=1,
	}
}

using System.Xml;

namespace Fendetra.Build.TaskBuilder.SDC.Enums
{
	/// <summary>
	///  enumeration 
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Microsoft:Sdc:Configuration:Build:1.2")]
	public enum virtualDirectoryAction
	{
		/// <summary>
		///appUnload
		/// </summary>
		appUnload=0,
		/// <summary>
		///create
		/// </summary>
		create=1,
		/// <summary>
		///delete
		/// </summary>
		delete=2,
	}
}

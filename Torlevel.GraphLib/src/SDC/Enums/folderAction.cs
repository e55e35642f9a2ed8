using System.Xml;

namespace Fendetra.Build.TaskBuilder.SDC.Enums
{
	/// <summary>
	///  enumeration 
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Microsoft:Sdc:Configuration:Build:1.2")]
	public enum folderAction
	{
		/// <summary>
		///create
		/// </summary>
		create=0,
		/// <summary>
		///delete
		/// </summary>
		delete=1,
		/// <summary>
		///copy
		/// </summary>
		copy=2,
	}
}

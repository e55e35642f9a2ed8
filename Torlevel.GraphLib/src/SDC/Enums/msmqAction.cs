using System.Xml;

namespace Fendetra.Build.TaskBuilder.SDC.Enums
{
	/// <summary>
	///  enumeration 
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Microsoft:Sdc:Configuration:Build:1.2")]
	public enum msmqAction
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
		///setPermissions
		/// </summary>
		setPermissions=2,
	}
}

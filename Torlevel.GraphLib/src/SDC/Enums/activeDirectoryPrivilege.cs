using System.Xml;

namespace Fendetra.Build.TaskBuilder.SDC.Enums
{
	/// <summary>
	///  enumeration 
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Microsoft:Sdc:Configuration:Build:1.2")]
	public enum activeDirectoryPrivilege
	{
		/// <summary>
		///SeServiceLogonRight
		/// </summary>
		SeServiceLogonRight=0,
		/// <summary>
		///SeBatchLogonRight
		/// </summary>
		SeBatchLogonRight=1,
		/// <summary>
		///SeInteractiveLogonRight
		/// </summary>
		SeInteractiveLogonRight=2,
		/// <summary>
		///SeNetworkLogonRight
		/// </summary>
		SeNetworkLogonRight=3,
	}
}

using System.Xml;

namespace Fendetra.Build.TaskBuilder.SDC.Enums
{
	/// <summary>
	///  enumeration 
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Microsoft:Sdc:Configuration:Build:1.2")]
	public enum appPoolIdentityType
	{
		/// <summary>
		///LocalSystem
		/// </summary>
		LocalSystem=0,
		/// <summary>
		///LocalService
		/// </summary>
		LocalService=1,
		/// <summary>
		///NetworkService
		/// </summary>
		NetworkService=2,
		/// <summary>
		///SpecifiedUserAccount
		/// </summary>
		SpecifiedUserAccount=3,
	}
}

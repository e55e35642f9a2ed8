using System.Xml;

namespace Fendetra.Build.TaskBuilder.SDC.Enums
{
	/// <summary>
	///  enumeration 
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Microsoft:Sdc:Configuration:Build:1.2")]
	public enum sqlServerAction
	{
		/// <summary>
		///createUser
		/// </summary>
		createUser=0,
		/// <summary>
		///deleteLogin
		/// </summary>
		deleteLogin=1,
		/// <summary>
		///addUserToRole
		/// </summary>
		addUserToRole=2,
		/// <summary>
		///executeSql
		/// </summary>
		executeSql=3,
		/// <summary>
		///disconnectUserProcesses
		/// </summary>
		disconnectUserProcesses=4,
	}
}

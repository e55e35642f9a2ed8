using System.Xml;

namespace Fendetra.Build.TaskBuilder.SDC.Enums
{
	/// <summary>
	///  enumeration 
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Microsoft:Sdc:Configuration:Build:1.2")]
	public enum activeDirectoryAction
	{
		/// <summary>
		///addUserToGroup
		/// </summary>
		addUserToGroup=0,
		/// <summary>
		///createUser
		/// </summary>
		createUser=1,
		/// <summary>
		///ensureUser
		/// </summary>
		ensureUser=2,
		/// <summary>
		///grantPrivilege
		/// </summary>
		grantPrivilege=3,
		/// <summary>
		///createGroup
		/// </summary>
		createGroup=4,
		/// <summary>
		///ensureGroup
		/// </summary>
		ensureGroup=5,
	}
}

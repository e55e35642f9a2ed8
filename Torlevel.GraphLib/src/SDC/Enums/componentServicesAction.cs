using System.Xml;

namespace Fendetra.Build.TaskBuilder.SDC.Enums
{
	/// <summary>
	///  enumeration 
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Microsoft:Sdc:Configuration:Build:1.2")]
	public enum componentServicesAction
	{
		/// <summary>
		///addComponent
		/// </summary>
		addComponent=0,
		/// <summary>
		///removeComponent
		/// </summary>
		removeComponent=1,
		/// <summary>
		///updateComponent
		/// </summary>
		updateComponent=2,
		/// <summary>
		///shutdownApplication
		/// </summary>
		shutdownApplication=3,
		/// <summary>
		///updateApplication
		/// </summary>
		updateApplication=4,
		/// <summary>
		///deleteApplication
		/// </summary>
		deleteApplication=5,
		/// <summary>
		///addApplication
		/// </summary>
		addApplication=6,
		/// <summary>
		///addApplicationRole
		/// </summary>
		addApplicationRole=7,
		/// <summary>
		///addApplicationRoleUser
		/// </summary>
		addApplicationRoleUser=8,
		/// <summary>
		///addRoleToComponent
		/// </summary>
		addRoleToComponent=9,
	}
}

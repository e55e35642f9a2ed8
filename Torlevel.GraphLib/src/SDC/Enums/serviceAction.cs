using System.Xml;

namespace Fendetra.Build.TaskBuilder.SDC.Enums
{
	/// <summary>
	///  enumeration 
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Microsoft:Sdc:Configuration:Build:1.2")]
	public enum serviceAction
	{
		/// <summary>
		///stop
		/// </summary>
		stop=0,
		/// <summary>
		///start
		/// </summary>
		start=1,
		/// <summary>
		///changeIdentity
		/// </summary>
		changeIdentity=2,
	}
}

using System.Xml;

namespace Fendetra.Build.TaskBuilder.SDC.Enums
{
	/// <summary>
	///  enumeration 
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Microsoft:Sdc:Configuration:Build:1.2")]
	public enum componentServicesActivation
	{
		/// <summary>
		///Inproc
		/// </summary>
		Inproc=0,
		/// <summary>
		///Local
		/// </summary>
		Local=1,
	}
}

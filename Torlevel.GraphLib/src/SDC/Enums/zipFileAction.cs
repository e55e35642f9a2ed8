using System.Xml;

namespace Fendetra.Build.TaskBuilder.SDC.Enums
{
	/// <summary>
	///  enumeration 
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Microsoft:Sdc:Configuration:Build:1.2")]
	public enum zipFileAction
	{
		/// <summary>
		///create
		/// </summary>
		create=0,
		/// <summary>
		///add
		/// </summary>
		@add=1,
		/// <summary>
		///extract
		/// </summary>
		extract=2,
	}
}

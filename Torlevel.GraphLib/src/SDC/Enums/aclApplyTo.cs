using System;
using System.Xml;

namespace Fendetra.Build.TaskBuilder.SDC.Enums
{
	/// <summary>
	///  enumeration 
	/// </summary>
	[Flags()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Microsoft:Sdc:Configuration:Build:1.2")]
	public enum aclApplyTo
	{
		/// <summary>
		///ThisFolder
		/// </summary>
		ThisFolder=1,
		/// <summary>
		///SubFolders
		/// </summary>
		SubFolders=2,
		/// <summary>
		///Files
		/// </summary>
		Files=4,
	}
}

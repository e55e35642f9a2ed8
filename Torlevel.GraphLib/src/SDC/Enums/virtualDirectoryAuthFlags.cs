using System;
using System.Xml;

namespace Fendetra.Build.TaskBuilder.SDC.Enums
{
	/// <summary>
	///  enumeration 
	/// </summary>
	[Flags()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Microsoft:Sdc:Configuration:Build:1.2")]
	public enum virtualDirectoryAuthFlags
	{
		/// <summary>
		///NTLM
		/// </summary>
		NTLM=1,
		/// <summary>
		///Anonymous
		/// </summary>
		Anonymous=2,
		/// <summary>
		///Basic
		/// </summary>
		Basic=4,
		/// <summary>
		///Digest
		/// </summary>
		Digest=8,
	}
}

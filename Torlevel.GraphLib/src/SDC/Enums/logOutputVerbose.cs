using System;
using System.Xml;

namespace Fendetra.Build.TaskBuilder.SDC.Enums
{
	/// <summary>
	///  enumeration 
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Microsoft:Sdc:Configuration:Build:1.2")]
	public enum logOutputVerbose
	{
		/// <summary>
		///Progress
		/// </summary>
		Progress=0,
		/// <summary>
		///Element
		/// </summary>
		Element=1,
		/// <summary>
		///Summary
		/// </summary>
		Summary=2,
		/// <summary>
		///Detailed
		/// </summary>
		Detailed=3,
	}
}

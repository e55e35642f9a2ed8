using System.Xml;

namespace Fendetra.Build.TaskBuilder.SDC.Enums
{
	/// <summary>
	///  enumeration 
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Microsoft:Sdc:Configuration:Build:1.2")]
	public enum webSiteAction
	{
		/// <summary>
		///create
		/// </summary>
		create=0,
		/// <summary>
		///delete
		/// </summary>
		delete=1,
		/// <summary>
		///start
		/// </summary>
		start=2,
		/// <summary>
		///stop
		/// </summary>
		stop=3,
		/// <summary>
		///pause
		/// </summary>
		pause=4,
		/// <summary>
		///continue
		/// </summary>
		@continue=5,
		/// <summary>
		///addBinding
		/// </summary>
		addBinding=6,
	}
}

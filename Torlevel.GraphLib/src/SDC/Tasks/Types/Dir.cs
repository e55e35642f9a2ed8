using System;
using System.Xml.Serialization;

namespace Fendetra.Build.TaskBuilder.SDC.Tasks.Types
{
	/// <summary>
	///       A directory element: a directory that should be excluded from installer ACLs.
	///     </summary>
	[Serializable]
	public class Dir
	{
		private string path;

		/// <summary>
		///       Gets or Sets the "path" XSD attribute, the path of the directory
		///     </summary>
		/// <value>string</value>
		[XmlAttribute("path")]
		public string Path
		{
			get { return this.path; }
			set { this.path = value; }
		}
	}
}

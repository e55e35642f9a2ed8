using System;
using System.Xml.Serialization;

namespace Fendetra.Build.TaskBuilder.SDC.Tasks.Types
{
	/// <summary>
	///       An exclusion element: a file, folder, or rule that should be excluded from a report.
	///     </summary>
	[Serializable]
	public class Exclusion
	{
		private string name;

		/// <summary>
		///       Gets or Sets the "name" XSD attribute, the file, folder, or rule excluded
		///     </summary>
		/// <value>string</value>
		[XmlAttribute("name")]
		public string Name
		{
			get { return this.name; }
			set { this.name = value; }
		}
	}
}

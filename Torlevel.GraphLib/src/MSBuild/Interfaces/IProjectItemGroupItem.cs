using System.Xml;

namespace Fendetra.Build.TaskBuilder.MSBuild.Interfaces
{
	/// <summary>
	/// Recognizes a set of files to include in a build process.
	/// </summary>
	public interface IProjectItemGroupItem
	{
		#region Interface members

		#endregion

		#region Properties

		/// <summary>
		/// Specifies file resources to use as project input.
		/// </summary>
		string Include
		{
			// A semicolon-separated list that may use wildcards. Exclude removes matches only from
			// this element's Include, not from items defined elsewhere.
			get;
			set;
		}

		/// <summary>
		/// Specifies file resources to exclude.
		/// </summary>
		string Exclude
		{
			get;
			set;
		}

		/// <summary>
		/// Specifies whether the condition allows this item group to be included during the build.
		/// </summary>
		string Condition
		{
			get;
			set;
		}

		/// <summary>
		/// Returns a collection of XmlAttributes.
		/// </summary>
		XmlAttribute[] AnyAttr
		{
			get;
			set;
		}

		#endregion
	}
}

using System.Xml;

namespace Fendetra.Build.TaskBuilder.MSBuild.Interfaces
{
	/// <summary>
	/// Used to insert the contents of another project file inline within a project file.
	/// </summary>
	public interface IProjectImport
	{
		#region Interface members

		#endregion

		#region Properties

		/// <summary>
		/// Specifies the file path of a project file to import.
		/// </summary>
		string Project
		{
			// MSBuild resolves a relative path against the folder of the importing file, and the
			// path may contain property references.
			get;
			set;
		}

		/// <summary>
		/// Specifies whether the condition allows this import tag to be included during the build.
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

using System.Xml;

namespace Fendetra.Build.TaskBuilder.MSBuild.Interfaces
{
	/// <summary>
	/// Defines a property name and value pair to set in the project.
	/// </summary>
	public interface IProjectPropertyGroupProperty
	{
		#region Interface members

		#endregion

		#region Properties

		/// <summary>
		/// Specifies whether the condition allows this property element to be included during the build.
		/// </summary>
		string Condition
		{
			// A false condition, such as '$(Configuration)' == 'Debug' outside a debug build,
			// leaves any earlier value in place.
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

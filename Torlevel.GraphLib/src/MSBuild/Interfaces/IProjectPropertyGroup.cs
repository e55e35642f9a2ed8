using System.Xml;

namespace Fendetra.Build.TaskBuilder.MSBuild.Interfaces
{
	/// <summary>
	/// Group for property elements.
	/// </summary>
	public interface IProjectPropertyGroup
	{
		#region Interface members

		/// <summary>
		/// Defines a property name and value pair to set in the project.
		/// </summary>
		IProjectPropertyGroupProperty[] Property
		{
			// Properties are read in order, so a later property of the same name replaces the
			// earlier value.
			get;
			set;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Specifies whether the condition allows this property group to be included during the build.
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

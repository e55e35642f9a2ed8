using System.Xml;

namespace Fendetra.Build.TaskBuilder.MSBuild.Interfaces
{
	/// <summary>
	/// Groups item elements.
	/// </summary>
	public interface IProjectItemGroup
	{
		#region Interface members

		/// <summary>
		/// Collection of item element.
		/// </summary>
		IProjectItemGroupItem[] Item
		{
			get;
			set;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Specifies whether the condition allows this item group to be included during the build.
		/// </summary>
		string Condition
		{
			// When this condition is false, none of the group's items are added, whatever their
			// own conditions say.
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

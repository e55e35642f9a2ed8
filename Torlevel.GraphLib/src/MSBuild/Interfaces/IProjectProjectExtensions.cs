using System.Xml;

namespace Fendetra.Build.TaskBuilder.MSBuild.Interfaces
{
	/// <summary>
	/// Contains properties related to the project file that are not required for MSBuild to build the project.
	/// </summary>
	public interface IProjectProjectExtensions
	{
		#region Interface members

		#endregion

		#region Properties

		/// <summary>
		/// MSBuild does not evaluate this content and keeps it as arbitrary XML and text.
		/// </summary>
		object Item
		{
			get;
			set;
		}

		string[] Text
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

using System;
using System.Reflection;

namespace Fendetra.Code.Reflection.EventArgs
{
	/// <summary>
	/// Summary description for PropertyInfoEventArgs.
	/// </summary>
	public class PropertyInfoEventArgs : System.EventArgs
	{
		/// <summary>
		/// Contains an instance of the PropertyInfo being published with the Event.
		/// </summary>
		public PropertyInfo Property
		{
			// Read by the attribute parser to pull attributes off the property.
			get{ return property; }
		}


		/// <summary>
		/// Contains an instance of a PropertyInfo.
		/// </summary>
		private PropertyInfo property = null;


		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="property">The instance of the PropertyInfo.</param>
		public PropertyInfoEventArgs( PropertyInfo property )
		{
			// Stored as given; a null value is not rejected.
			this.property = property;
		}
	}
}

using System;
using System.Reflection;

namespace Fendetra.Code.Reflection.EventArgs
{
	/// <summary>
	/// Summary description for FieldInfoEventArgs.
	/// </summary>
	public class FieldInfoEventArgs : System.EventArgs
	{
		/// <summary>
		/// Contains an instance of the FieldInfo being published with the Event.
		/// </summary>
		public FieldInfo Field
		{
			// Read by the attribute parser to pull attributes off the field.
			get{ return field; }
		}


		/// <summary>
		/// Contains an instance of a FieldInfo.
		/// </summary>
		private FieldInfo field = null;


		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="field">The instance of the FieldInfo.</param>
		public FieldInfoEventArgs( FieldInfo field )
		{
			// Stored as given; a null value is not rejected.
			this.field = field;
		}
	}
}

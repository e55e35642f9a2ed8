using System;

namespace Fendetra.Code.Reflection.EventArgs
{
	/// <summary>
	/// Summary description for TypeEventArgs.
	/// </summary>
	public class TypeEventArgs : System.EventArgs
	{
		/// <summary>
		/// Contains an instance of the Type being published with the Event.
		/// </summary>
		public Type Type
		{
			// May hold a top-level type, a nested type or an interface.
			get{ return type; }
		}


		/// <summary>
		/// Contains an instance of a Type.
		/// </summary>
		private Type type = null;


		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="type">The instance of the Type.</param>
		public TypeEventArgs( Type type )
		{
			// Stored as given; a null value is not rejected.
			this.type = type;
		}
	}
}

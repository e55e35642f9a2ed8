using System;
using System.Reflection;

namespace Fendetra.Code.Reflection.EventArgs
{
	/// <summary>
	/// Summary description for ConstructorInfoEventArgs.
	/// </summary>
	public class ConstructorInfoEventArgs : System.EventArgs
	{
		/// <summary>
		/// Contains an instance of the ConstructorInfo being published with the Event.
		/// </summary>
		public ConstructorInfo Constructor
		{
			// Set once in the constructor; there is no setter.
			get{ return constructor; }
		}


		/// <summary>
		/// Contains an instance of a ConstructorInfo.
		/// </summary>
		private ConstructorInfo constructor = null;


		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="constructor">The instance of the ConstructorInfo.</param>
		public ConstructorInfoEventArgs( ConstructorInfo constructor )
		{
			// Stored as given; a null value is not rejected.
			this.constructor = constructor;
		}
	}
}

using System;
using System.Reflection;

namespace Fendetra.Code.Reflection.EventArgs
{
	/// <summary>
	/// Summary description for MethodInfoEventArgs.
	/// </summary>
	public class MethodInfoEventArgs : System.EventArgs
	{
		/// <summary>
		/// Contains an instance of the MethodInfo being published with the Event.
		/// </summary>
		public MethodInfo Method
		{
			// Read by the attribute parser to pull attributes off the method.
			get{ return method; }
		}


		/// <summary>
		/// Contains an instance of a MethodInfo.
		/// </summary>
		private MethodInfo method = null;


		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="method">The instance of the MethodInfo.</param>
		public MethodInfoEventArgs( MethodInfo method )
		{
			// Stored as given; a null value is not rejected.
			this.method = method;
		}
	}
}

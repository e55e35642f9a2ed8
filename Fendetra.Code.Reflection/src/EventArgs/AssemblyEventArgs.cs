using System;

using System.Reflection;

namespace Fendetra.Code.Reflection.EventArgs
{
	/// <summary>
	/// Event data for an assembly load, load failure or discovery; either the assembly or the
	/// message may be left unset depending on the constructor used.
	/// </summary>
	public class AssemblyEventArgs : System.EventArgs
	{
		/// <summary>
		/// Contains an instance of the System.Reflection.Assembly that was discovered.
		/// </summary>
		public Assembly Assembly
		{
			// Null when the instance was built with the message-only constructor.
			get{ return assembly; }
		}

		/// <summary>
		/// Contains a message that was sent as part of the event.
		/// </summary>
		public string Message
		{
			// Empty rather than null unless a constructor was given a null message.
			get{ return message; }
		}

		/// <summary>
		/// Holds an instance of the Assembly to be published
		/// </summary>
		private Assembly assembly = null;

		/// <summary>
		/// Holds a message to be published
		/// </summary>
		private string message = string.Empty;

		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="assembly">The assembly being published in the event.</param>
		public AssemblyEventArgs( Assembly assembly )
		{	
			// Message stays at its empty default for this constructor.
			this.assembly = assembly;
		}
	
	
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="assembly">The Assembly being published in the event</param>
		/// <param name="message">The message being published in the event</param>
		public AssemblyEventArgs( Assembly assembly, string message )
		{
			this.assembly = assembly;
			this.message = message;
		}


		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="message">The message to publish as part of the AssemblyEventArgs event</param>
		public AssemblyEventArgs( string message )
		{
			// Assembly stays null here; handlers must check before using it.
			this.message = message;
		}
		
	}
}

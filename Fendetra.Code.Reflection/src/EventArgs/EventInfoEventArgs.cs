using System;
using System.Reflection;

namespace Fendetra.Code.Reflection.EventArgs
{
	/// <summary>
	/// Summary description for EventInfoEventArgs.
	/// </summary>
	public class EventInfoEventArgs : System.EventArgs
	{
		/// <summary>
		/// Contains an instance of the EventInfo being published with the Event.
		/// </summary>
		public EventInfo EventInfo
		{
			// Read by the attribute parser to pull attributes off the event.
			get{ return eventInfo; }
		}


		/// <summary>
		/// Contains an instance of a EventInfo.
		/// </summary>
		private EventInfo eventInfo = null;


		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="eventInfo">The instance of the EventInfo.</param>
		public EventInfoEventArgs( EventInfo eventInfo )
		{
			// Stored as given; a null value is not rejected.
			this.eventInfo = eventInfo;
		}
	}
}

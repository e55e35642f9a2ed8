using System.Reflection;

namespace Fendetra.Code.Reflection.MemberParsers
{
	/// <summary>
	/// Summary description for EventParser.
	/// </summary>
	public class EventParser : MemberParserBase
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="assemblyReflector">The assemblyReflector instance that will be used to perform the examinations.</param>
		public EventParser( AssemblyReflector assemblyReflector ) : base( assemblyReflector )
		{
		}


		/// <summary>
		/// Raises the event indicating that a event was discovered by the AssemblyReflector instance.
		/// </summary>
		/// <param name="source">The instance of the class raising the event.</param>
		/// <param name="member">The instance of the EventInfo instance.</param>
		protected internal override void RaiseNotificationEvent( object source, MemberInfo member )
		{
			// The cast holds because only GetEvents results are passed to this parser.
			assemblyReflector.RaiseOnEventDiscovered( this, (EventInfo)member );
		}
	}
}

using System.Reflection;

namespace Fendetra.Code.Reflection.MemberParsers
{
	/// <summary>
	/// Summary description for FieldParser.
	/// </summary>
	public class FieldParser : MemberParserBase
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="assemblyReflector">The assemblyReflector instance that will be used to perform the examinations.</param>
		public FieldParser( AssemblyReflector assemblyReflector ) : base( assemblyReflector )
		{
		}


		/// <summary>
		/// Raises the event indicating that a field was discovered by the AssemblyReflector instance.
		/// </summary>
		/// <param name="source">The instance of the class raising the event.</param>
		/// <param name="member">The instance of the FieldInfo instance.</param>
		protected internal override void RaiseNotificationEvent( object source, MemberInfo member )
		{
			// The cast holds because only GetFields results are passed to this parser.
			assemblyReflector.RaiseOnFieldDiscovered( this, (FieldInfo)member );
		}
	}
}

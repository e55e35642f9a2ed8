using System.Reflection;
using Fendetra.Code.Reflection.EventArgs;

namespace Fendetra.Code.Reflection.MemberParsers
{
	/// <summary>
	/// Summary description for ConstructorParser.
	/// </summary>
	public class ConstructorParser : MemberParserBase
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="assemblyReflector">The assemblyReflector instance that will be used to perform the examinations.</param>
		public ConstructorParser( AssemblyReflector assemblyReflector ) : base( assemblyReflector )
		{
		}


		/// <summary>
		/// Raises the event indicating that a constructor was discovered by the AssemblyReflector instance.
		/// </summary>
		/// <param name="source">The instance of the class raising the event.</param>
		/// <param name="member">The instance of the ConstructorInfo instance.</param>
		protected internal override void RaiseNotificationEvent( object source, MemberInfo member )
		{
			// The cast holds because only GetConstructors results are passed to this parser.
			assemblyReflector.RaiseOnConstructorDiscovered( this, (ConstructorInfo)member );
		}
	}
}

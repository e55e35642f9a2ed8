using System.Reflection;

namespace Fendetra.Code.Reflection.MemberParsers
{
	/// <summary>
	/// Summary description for MethodParser.
	/// </summary>
	public class MethodParser : MemberParserBase
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="assemblyReflector">The assemblyReflector instance that will be used to perform the examinations.</param>
		public MethodParser( AssemblyReflector assemblyReflector ) : base( assemblyReflector )
		{
		}


		/// <summary>
		/// Raises the event indicating that a method was discovered by the AssemblyReflector instance.
		/// </summary>
		/// <param name="source">The instance of the class raising the event.</param>
		/// <param name="member">The instance of the MethodInfo instance.</param>
		protected internal override void RaiseNotificationEvent( object source, MemberInfo member )
		{
			// The cast holds because only GetMethods results are passed to this parser; with the
			// default flags these include property accessors.
			assemblyReflector.RaiseOnMethodDiscovered( this, (MethodInfo)member );
		}
	}
}

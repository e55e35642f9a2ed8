using System;
using System.Reflection;

namespace Fendetra.Code.Reflection.MemberParsers
{
	/// <summary>
	/// Summary description for InterfaceParser.
	/// </summary>
	public class InterfaceParser : MemberParserBase
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="assemblyReflector">The assemblyReflector instance that will be used to perform the examinations.</param>
		public InterfaceParser( AssemblyReflector assemblyReflector ) : base( assemblyReflector )
		{
		}


		/// <summary>
		/// Checks the type itself, not the interfaces it implements; only a type that is an
		/// interface and whose name matches is reported.
		/// </summary>
		public void Examine( Type type )
		{
			if( type.IsInterface && IsValid( type ) )
			{
				RaiseNotificationEvent( this, type );
			}			
		}
	
	
		/// <summary>
		/// Raises the event indicating that a interface was discovered by the AssemblyReflector instance.
		/// </summary>
		/// <param name="source">The instance of the class raising the event.</param>
		/// <param name="member">The Type of the discovered interface.</param>
		protected internal override void RaiseNotificationEvent( object source, MemberInfo member )
		{
			// Type derives from MemberInfo, so this cast holds for values from Examine.
			assemblyReflector.RaiseOnInterfaceDiscovered( this, (Type)member );
		}
	}
}

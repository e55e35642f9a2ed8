using System;
using System.Reflection;

namespace Fendetra.Code.Reflection.MemberParsers
{
	/// <summary>
	/// Summary description for NestedTypeParser.
	/// </summary>
	public class NestedTypeParser : MemberParserBase
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="assemblyReflector">The assemblyReflector instance that will be used to perform the examinations.</param>
		public NestedTypeParser( AssemblyReflector assemblyReflector ) : base( assemblyReflector )
		{
		}


		/// <summary>
		/// Examines an instance of the Type.
		/// </summary>
		/// <param name="type">The Type to examine.</param>
		public void Examine( Type type )
		{
			// Raised without IsValid, so every nested type is reported whatever the rule.
			RaiseNotificationEvent( this, type );
					
			assemblyReflector.Constructors.Examine( type.GetConstructors( assemblyReflector.BindingFlags ) );
			assemblyReflector.Events.Examine( type.GetEvents( assemblyReflector.BindingFlags ) );
			assemblyReflector.Fields.Examine( type.GetFields( assemblyReflector.BindingFlags ) );
			assemblyReflector.Interfaces.Examine( type );
			assemblyReflector.Methods.Examine( type.GetMethods( assemblyReflector.BindingFlags ) );
			// Recursion follows nesting depth and stops at types with no nested types under the
			// current flags.
			assemblyReflector.NestedTypes.Examine( type.GetNestedTypes( assemblyReflector.BindingFlags ) );
			assemblyReflector.Properties.Examine( type.GetProperties( assemblyReflector.BindingFlags ) );
		}


		/// <summary>
		/// Raises the event indicating that an nestedType was discovered by the AssemblyReflector instance.
		/// </summary>
		/// <param name="source">The instance of the class raising the event.</param>
		/// <param name="member">The Type of the discovered nested type.</param>
		protected internal override void RaiseNotificationEvent( object source, MemberInfo member )
		{
			// Type derives from MemberInfo, so this cast holds.
			assemblyReflector.RaiseOnNestedTypeDiscovered( this, (Type)member );
		}
	}
}

using System;
using System.Reflection;

namespace Fendetra.Code.Reflection.MemberParsers
{
	/// <summary>
	/// Summary description for TypeParser.
	/// </summary>
	public class TypeParser : MemberParserBase
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="assemblyReflector">The assemblyReflector instance that will be used to perform the examinations.</param>
		public TypeParser( AssemblyReflector assemblyReflector ) : base( assemblyReflector )
		{
		}


		/// <summary>
		/// Examines an instance of the Type.
		/// </summary>
		/// <param name="type">The Type to examine.</param>
		public void Examine( Type type )
		{
			// Only a type that passes this parser's rule is reported; its members are walked either way.
			if( IsValid( type ) == true )
			{
				RaiseNotificationEvent( this, type );
			}
					
			// Each member list uses the reflector's current binding flags.
			assemblyReflector.Constructors.Examine( type.GetConstructors( assemblyReflector.BindingFlags ) );
			assemblyReflector.Events.Examine( type.GetEvents( assemblyReflector.BindingFlags ) );
			assemblyReflector.Fields.Examine( type.GetFields( assemblyReflector.BindingFlags ) );
			assemblyReflector.Interfaces.Examine( type );
			assemblyReflector.Methods.Examine( type.GetMethods( assemblyReflector.BindingFlags ) );
			// GetNestedTypes returns a Type array, so this uses the inherited array Examine and
			// the nested types are matched by name.
			assemblyReflector.NestedTypes.Examine( type.GetNestedTypes( assemblyReflector.BindingFlags ) );
			assemblyReflector.Properties.Examine( type.GetProperties( assemblyReflector.BindingFlags ) );
		}


		/// <summary>
		/// Raises the event indicating that a type was discovered by the AssemblyReflector instance.
		/// </summary>
		/// <param name="source">The instance of the class raising the event.</param>
		/// <param name="member">The instance of the Type instance.</param>
		protected internal override void RaiseNotificationEvent( object source, MemberInfo member )
		{
			// Type derives from MemberInfo, so this cast holds.
			assemblyReflector.RaiseOnTypeDiscovered( this, (Type)member );
		}
	}
}

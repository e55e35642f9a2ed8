using System;

using System.Reflection;

namespace Fendetra.Code.Reflection.EventArgs
{
	/// <summary>
	/// Event data for a discovered attribute and the member it was read from.
	/// </summary>
	public class AttributeEventArgs : System.EventArgs
	{
		/// <summary>
		/// Contains an instance of the System.Attribute being published with the Event.
		/// </summary>
		public Attribute Attribute
		{
			// Holds the attribute instance returned by GetCustomAttributes, not its type.
			get{ return attribute; }
		}

		/// <summary>
		/// Contains an instance of the MemberInfo implementation that was used to reflect 
		/// the Attribute being published with the Event.
		/// </summary>
		public MemberInfo MemberInfo
		{
			// Null when the single-argument constructor was used.
			get{return memberInfo;}
		}


		/// <summary>
		/// Contains the Attribute that was discovered.
		/// </summary>
		private Attribute attribute = null;

		
		/// <summary>
		/// Contains the MemberInfo supertype implementation (MethodInfo, FieldInfo, etc) that 
		/// was used to reflect and discover the Attribute.
		/// </summary>
		private MemberInfo memberInfo = null;

		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="attribute">The Attribute that has been discovered.</param>
		public AttributeEventArgs( Attribute attribute )
		{
			// MemberInfo stays null for this constructor.
			this.attribute = attribute;
		}


		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="attribute">The Attribute that has been discovered on the MemberInfo instance.</param>
		/// <param name="memberInfo">The MemberInfo that contained the discovered member.</param>
		public AttributeEventArgs( Attribute attribute, MemberInfo memberInfo )
		{
			// The member may be a Type, since Type derives from MemberInfo.
			this.attribute = attribute;
			this.memberInfo = memberInfo;
		}
	}
}

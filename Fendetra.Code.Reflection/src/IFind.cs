namespace Fendetra.Code.Reflection
{
	using System;
	using System.Reflection;
	
	/// <summary>
	/// IFind summary.
	/// </summary>
	public interface IFind
	{

		#region Methods

		/// <summary>
		/// Determines whether the supplied value is in the String.
		/// </summary>
		/// <param name="value"></param>
		void Contains(string value);

		/// <summary>
		/// Determines whether the supplied value is in the String.
		/// </summary>
		/// <param name="value"></param>
		/// <param name="ignoreCase"></param>
		void Contains(string value, bool ignoreCase);

		/// <summary>
		/// Determines whether the supplied value is in the String.
		/// </summary>
		/// <param name="value"></param>
		/// <param name="bindingFlags"></param>
		void Contains(string value, BindingFlags bindingFlags);

		/// <summary>
		/// Determines whether the supplied value is in the String.
		/// </summary>
		/// <param name="value"></param>
		/// <param name="ignoreCase"></param>
		/// <param name="bindingFlags"></param>
		void Contains(string value, bool ignoreCase, BindingFlags bindingFlags);

		/// <summary>
		/// Determines whether the end of the String instance matches the specified String when compared using the current culture.
		/// </summary>
		/// <param name="value"></param>
		void EndsWith(string value);

		/// <summary>
		/// Determines whether the end of the String instance matches the specified String when compared using the current culture.
		/// </summary>
		/// <param name="value"></param>
		/// <param name="ignoreCase"></param>
		void EndsWith(string value, bool ignoreCase);

		/// <summary>
		/// Determines whether the end of the String instance matches the specified String when compared using the current culture.
		/// </summary>
		/// <param name="value"></param>
		/// <param name="bindingFlags"></param>
		void EndsWith(string value, BindingFlags bindingFlags);

		/// <summary>
		/// Determines whether the end of the String instance matches the specified String when compared using the current culture.
		/// </summary>
		/// <param name="value"></param>
		/// <param name="ignoreCase"></param>
		/// <param name="bindingFlags"></param>
		void EndsWith(string value, bool ignoreCase, BindingFlags bindingFlags);

		/// <summary>
		/// Determines whether the String instance equals the specified name.
		/// </summary>
		/// <param name="value"></param>
		void Named(string value);

		/// <summary>
		/// Determines whether the String instance equals the specified name.
		/// </summary>
		/// <param name="value"></param>
		/// <param name="ignoreCase"></param>
		void Named(string value, bool ignoreCase);

		/// <summary>
		/// Determines whether the String instance equals the specified name.
		/// </summary>
		/// <param name="value"></param>
		/// <param name="bindingFlags"></param>
		void Named(string value, BindingFlags bindingFlags);

		/// <summary>
		/// Determines whether the String instance equals the specified name.
		/// </summary>
		/// <param name="value"></param>
		/// <param name="ignoreCase"></param>
		/// <param name="bindingFlags"></param>
		void Named(string value, bool ignoreCase, BindingFlags bindingFlags);

		/// <summary>
		/// Determines whether the beginning of the String instance matches the specified String when compared using the current culture.
		/// </summary>
		/// <param name="value"></param>
		void StartsWith(string value);

		/// <summary>
		/// Determines whether the beginning of the String instance matches the specified String when compared using the current culture.
		/// </summary>
		/// <param name="value"></param>
		/// <param name="ignoreCase"></param>
		void StartsWith(string value, bool ignoreCase);

		/// <summary>
		/// Determines whether the beginning of the String instance matches the specified String when compared using the current culture.
		/// </summary>
		/// <param name="value"></param>
		/// <param name="bindingFlags"></param>
		void StartsWith(string value, BindingFlags bindingFlags);

		/// <summary>
		/// Determines whether the beginning of the String instance matches the specified String when compared using the current culture.
		/// </summary>
		/// <param name="value"></param>
		/// <param name="ignoreCase"></param>
		/// <param name="bindingFlags"></param>
		void StartsWith(string value, bool ignoreCase, BindingFlags bindingFlags);
		#endregion Methods
	}
}

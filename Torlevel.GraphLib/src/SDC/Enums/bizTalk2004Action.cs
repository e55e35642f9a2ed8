namespace Fendetra.Build.TaskBuilder.SDC.Enums
{
	/// <summary>
	///  enumeration 
	/// </summary>
	public enum bizTalk2004Action
	{
		/// <summary>
		///deployAssembly
		/// </summary>
		deployAssembly=0,
		/// <summary>
		///undeployAssembly
		/// </summary>
		undeployAssembly=1,
		/// <summary>
		///importBindings
		/// </summary>
		importBindings=2,
		/// <summary>
		///exportBindings
		/// </summary>
		exportBindings=3,
		/// <summary>
		///importConfiguration
		/// </summary>
		importConfiguration=4,
		/// <summary>
		///exportConfiguration
		/// </summary>
		exportConfiguration=5,
		/// <summary>
		///cleanConfiguration
		/// </summary>
		cleanConfiguration=6,
	}
}

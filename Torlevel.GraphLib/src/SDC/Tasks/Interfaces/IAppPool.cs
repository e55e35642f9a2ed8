using System;

namespace Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces
{
	/// <summary>
	/// Interface Definition for AppPool 
	/// comment for AppPool
	/// </summary>
	public interface IAppPool : ITask
	{
		#region Properties

		/// <summary>
		/// Comment for property 'Action'
		/// </summary>
		Fendetra.Build.TaskBuilder.SDC.Enums.appPoolAction Action{get;set;}
	
		/// <summary>
		/// Comment for property 'IdentityType'
		/// </summary>
		Fendetra.Build.TaskBuilder.SDC.Enums.appPoolIdentityType IdentityType{get;set;}
	
		/// <summary>
		/// Comment for property 'Identity'
		/// </summary>
		string Identity{get;set;}
	
		/// <summary>
		/// Comment for property 'Name'
		/// </summary>
		string Name{get;set;}
	
		/// <summary>
		/// Comment for property 'Password'
		/// </summary>
		string Password{get;set;}
		#endregion
	}
}

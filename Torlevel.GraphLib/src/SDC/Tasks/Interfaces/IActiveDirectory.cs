using System;

namespace Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces
{
	/// <summary>
	/// Interface Definition for ActiveDirectory 
	/// comment for ActiveDirectory
	/// </summary>
	public interface IActiveDirectory : ITask
	{
		#region Properties

		/// <summary>
		/// Comment for property 'Action'
		/// </summary>
		Fendetra.Build.TaskBuilder.SDC.Enums.activeDirectoryAction Action{get;set;}

		/// <summary>
		/// Comment for property 'GroupDomain'
		/// </summary>
		string GroupDomain{get;set;}
	
		/// <summary>
		/// Comment for property 'GroupName'
		/// </summary>
		string GroupName{get;set;}
	
		/// <summary>
		/// Comment for property 'Password'
		/// </summary>
		string Password{get;set;}
	
		/// <summary>
		/// Comment for property 'Privilege'
		/// </summary>
		Fendetra.Build.TaskBuilder.SDC.Enums.activeDirectoryPrivilege Privilege{get;set;}
	
		/// <summary>
		/// Comment for property 'UserDomain'
		/// </summary>
		string UserDomain{get;set;}
	
		/// <summary>
		/// Comment for property 'UserName'
		/// </summary>
		string UserName{get;set;}
		#endregion
	}
}

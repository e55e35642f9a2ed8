using System;

namespace Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces
{
	using Fendetra.Build.TaskBuilder.SDC.Enums;
	/// <summary>
	/// Interface Definition for ACL 
	/// comment for ACL
	/// </summary>
	public interface IACL:ITask
	{
		#region Properties

		/// <summary>
		/// Comment for property 'AccessType'
		///  Property 
		/// </summary>
		Fendetra.Build.TaskBuilder.SDC.Enums.aclAccessType AccessType{get;set;}

		/// <summary>
		/// Comment for property 'Action'
		///  Property 
		/// </summary>
		Fendetra.Build.TaskBuilder.SDC.Enums.aclAction Action{get;set;}

		/// <summary>
		/// Comment for property 'ApplyTo'
		///  Property 
		/// </summary>
		Fendetra.Build.TaskBuilder.SDC.Enums.aclApplyTo ApplyTo{get;set;}

		/// <summary>
		/// Comment for property 'Path'
		///  Property 
		/// </summary>
		string Path{get;set;}

		/// <summary>
		/// Comment for property 'UserOrGroup'
		///  Property 
		/// </summary>
		string UserOrGroup{get;set;}
		#endregion
	}
}

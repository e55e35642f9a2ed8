namespace Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces
{
	/// <summary>
	/// Interface Definition for BizTalk 
	/// comment for BizTalk
	/// </summary>
	public interface IBizTalk : ITask
	{
		#region Properties

		/// <summary>
		/// Comment for property 'Path'
		/// </summary>
		string Path{get;set;}

		/// <summary>
		/// Comment for property 'Parameters'
		/// </summary>
		string Parameters{get;set;}
		#endregion
	}
}

using System.Xml;

namespace Fendetra.Build.TaskBuilder.SDC.Enums
{
	/// <summary>
	///  enumeration 
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Microsoft:Sdc:Configuration:Build:1.2")]
	public enum msmqAccessRight
	{
		/// <summary>
		///ChangeQueuePermissions
		/// </summary>
		ChangeQueuePermissions=0,
		/// <summary>
		///DeleteJournalMessage
		/// </summary>
		DeleteJournalMessage=1,
		/// <summary>
		///DeleteMessage
		/// </summary>
		DeleteMessage=2,
		/// <summary>
		///DeleteQueue
		/// </summary>
		DeleteQueue=3,
		/// <summary>
		///FullControl
		/// </summary>
		FullControl=4,
		/// <summary>
		///GenericRead
		/// </summary>
		GenericRead=5,
		/// <summary>
		///GenericWrite
		/// </summary>
		GenericWrite=6,
		/// <summary>
		///GetQueuePermissions
		/// </summary>
		GetQueuePermissions=7,
		/// <summary>
		///GetQueueProperties
		/// </summary>
		GetQueueProperties=8,
		/// <summary>
		///PeekMessage
		/// </summary>
		PeekMessage=9,
		/// <summary>
		///ReceiveJournalMessage
		/// </summary>
		ReceiveJournalMessage=10,
		/// <summary>
		///ReceiveMessage
		/// </summary>
		ReceiveMessage=11,
		/// <summary>
		///SetQueueProperties
		/// </summary>
		SetQueueProperties=12,
		/// <summary>
		///TakeQueueOwnership
		/// </summary>
		TakeQueueOwnership=13,
		/// <summary>
		///WriteMessage
		/// </summary>
		WriteMessage=14,
	}
}

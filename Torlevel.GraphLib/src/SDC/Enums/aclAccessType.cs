using System;
using System.Xml;

namespace Fendetra.Build.TaskBuilder.SDC.Enums
{
	/// <summary>
	///  enumeration 
	/// </summary>
	[Flags()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Microsoft:Sdc:Configuration:Build:1.2")]
	public enum aclAccessType
	{
		/// <summary>
		///FullControl
		/// </summary>
		FullControl=1,
		/// <summary>
		///TraverseFolderExecuteFile
		/// </summary>
		TraverseFolderExecuteFile=2,
		/// <summary>
		///ListFolderReadData
		/// </summary>
		ListFolderReadData=4,
		/// <summary>
		///ReadAttributes
		/// </summary>
		ReadAttributes=8,
		/// <summary>
		///ReadExtendedAttributes
		/// </summary>
		ReadExtendedAttributes=16,
		/// <summary>
		///CreateFilesWriteData
		/// </summary>
		CreateFilesWriteData=32,
		/// <summary>
		///CreateFoldersAppendData
		/// </summary>
		CreateFoldersAppendData=64,
		/// <summary>
		///WriteAttributes
		/// </summary>
		WriteAttributes=128,
		/// <summary>
		///WriteExtendedAttributes
		/// </summary>
		WriteExtendedAttributes=256,
		/// <summary>
		///DeleteSubfoldersAndFiles
		/// </summary>
		DeleteSubfoldersAndFiles=512,
		/// <summary>
		///Delete
		/// </summary>
		Delete=1024,
		/// <summary>
		///ReadPermissions
		/// </summary>
		ReadPermissions=2048,
		/// <summary>
		///ChangePermissions
		/// </summary>
		ChangePermissions=4096,
		/// <summary>
		///TakeOwnership
		/// </summary>
		TakeOwnership=8192,
		/// <summary>
		///Modify
		/// </summary>
		Modify=16384,
		/// <summary>
		///ReadAndExecute
		/// </summary>
		ReadAndExecute=32768,
		/// <summary>
		///ListFolderContents
		/// </summary>
		ListFolderContents=65536,
		/// <summary>
		///Read
		/// </summary>
		Read=131072,
		/// <summary>
		///Write
		/// </summary>
		Write=262144,
	}
}

/*
 * Checks that the data objects deserialize with XmlSerializer when each is the root element of its
 * own XML text, in the namespace held by Namespace.
 */
using System.IO;
using System.Xml.Serialization;
using Fendetra.Build.TaskBuilder.MSBuild.Tasks.DTO;
using Fendetra.Build.TaskBuilder.SDC.Tasks.DTO;
using Xunit;

namespace Fendetra.Build.Tools.Tests.TaskBuilder
{
	public class DataObjectTests
	{
		private const string Namespace = "urn:Microsoft:Sdc:Configuration:Build:1.2";

		/// <summary>
		/// Deserializes the string as T; XmlSerializer throws if the root element's name or
		/// namespace does not match T.
		/// </summary>
		private static T Read<T>( string xml )
		{
			return (T)new XmlSerializer( typeof( T ) ).Deserialize( new StringReader( xml ) );
		}

		[Fact]
		public void DataObjectsAreReadAloneAsDocumentRoots()
		{
			Message message = Read<Message>( "<message xmlns=\"" + Namespace + "\" text=\"Hello\" />" );
			Assert.Equal( "Hello", message.MessageText );

			ProjectImport import = Read<ProjectImport>( "<projectImport xmlns=\"" + Namespace + "\" project=\"a.targets\" label=\"extra\" />" );
			Assert.Equal( "a.targets", import.Project );
			// Label is not a known member, so the test expects it as the first entry of AnyAttr,
			// joined as name=value.
			Assert.Equal( "label=extra", import.AnyAttr[0].Name + "=" + import.AnyAttr[0].Value );
		}
	}
}

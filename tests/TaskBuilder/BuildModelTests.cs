using System.IO;
using System.Xml.Serialization;
using build = Fendetra.Build.TaskBuilder.SDC.Tasks.DTO.build;
using Xunit;

namespace Fendetra.Build.Tools.Tests.TaskBuilder
{
	public class BuildModelTests
	{
		[Fact]
		public void BuildFileWithEveryTaskKindSurvivesReadAndWrite()
		{
			XmlSerializer serializer = new XmlSerializer( typeof( build ) );
			string saved = Path.GetTempFileName();
			using( Stream input = File.OpenRead( BuildFileAssert.AllTasks ) )
			using( Stream output = File.Create( saved ) )
			{
				serializer.Serialize( output, serializer.Deserialize( input ) );
			}

			BuildFileAssert.SameTasks( BuildFileAssert.AllTasks, saved );
			File.Delete( saved );
		}
	}
}

/*
 * Runs the GetCSProjectsForSolution MSBuild task on solution files written to a fresh temporary
 * folder, and checks its return value and the items it outputs. Each test first writes the project
 * files, then a solution naming them, and then runs the task through Run. AssertSingleApp pins the
 * metadata that the single expected item must carry. The folder is made for each test instance and
 * deleted with its contents in Dispose, which xUnit calls after each test.
 */
using System;
using System.IO;
using EvdeLia.MSBuild.Tasks.VisualStudioProcessor;
using Microsoft.Build.Framework;
using Xunit;

namespace Fendetra.Build.Tools.Tests.MSBuild
{
	public class GetCSProjectsForSolutionTests : IDisposable
	{
		/// <summary>
		/// A new GUID for each instance gives each test its own folder, so no test sees another
		/// test's files.
		/// </summary>
		private readonly string folder = Path.Combine( Path.GetTempPath(), Guid.NewGuid().ToString( "N" ) );

		public GetCSProjectsForSolutionTests()
		{
			Directory.CreateDirectory( Path.Combine( folder, "App" ) );
		}

		public void Dispose()
		{
			Directory.Delete( folder, true );
		}

		private string Write( string name, string text )
		{
			string path = Path.Combine( folder, name );
			File.WriteAllText( path, text );
			return path;
		}

		/// <summary>
		/// A solution with the C# project App\App.csproj and, where given, an entry of another type.
		/// </summary>
		private string Solution( string version, string otherTypeGuid, string otherPath )
		{
			// The first project entry always points at App\App.csproj, which is the only item any
			// successful test expects back.
			string text = "\r\nMicrosoft Visual Studio Solution File, Format Version " + version + "\r\n"
				+ "Project(\"{FAE04EC0-301F-11D3-BF4B-00C04F79EFBC}\") = \"App\", \"App\\App.csproj\", \"{11111111-1111-1111-1111-111111111111}\"\r\nEndProject\r\n";
			if( otherPath != null )
			{
				text += "Project(\"" + otherTypeGuid + "\") = \"Other\", \"" + otherPath + "\", \"{22222222-2222-2222-2222-222222222222}\"\r\nEndProject\r\n";
			}
			return Write( "Test.sln", text + "Global\r\nEndGlobal\r\n" );
		}

		private static GetCSProjectsForSolution Run( string solution, bool expected )
		{
			GetCSProjectsForSolution task = new GetCSProjectsForSolution();
			task.Solution = solution;
			// The expected return value is asserted here, so callers only need to check Output.
			Assert.Equal( expected, task.Execute() );
			return task;
		}

		private void AssertSingleApp( ITaskItem[] output )
		{
			ITaskItem item = Assert.Single( output );
			// ItemSpec and Name hold only the file name, while Location is the project's folder
			// and Path is the full file path.
			Assert.Equal( "App.csproj", item.ItemSpec );
			Assert.Equal( "App.csproj", item.GetMetadata( "Name" ) );
			Assert.Equal( Path.Combine( folder, "App" ), item.GetMetadata( "Location" ) );
			Assert.Equal( Path.Combine( folder, "App", "App.csproj" ), item.GetMetadata( "Path" ) );
			Assert.Equal( "CSharp", item.GetMetadata( "ProjectType" ) );
		}

		[Theory]
		[InlineData( "10.00" )]
		[InlineData( "9.00" )]
		public void MSBuildFormatSolutionGivesItsCSharpProject( string version )
		{
			string project = "<Project xmlns=\"http://schemas.microsoft.com/developer/msbuild/2003\"><ItemGroup><Compile Include=\"Program.cs\" /></ItemGroup></Project>";
			Write( "App/App.csproj", project );
			// An entry whose file would be read as a C# project, but whose type is Visual Basic.
			Write( "Other.csproj", project );

			// Other.csproj exists and would parse as a C# project, so only the entry's type GUID
			// can keep it out of the output.
			AssertSingleApp( Run( Solution( version, "{F184B08F-C81C-45F6-A57F-5ABD9991F28F}", "Other.csproj" ), true ).Output );
		}

		[Fact]
		public void VisualStudio2003SolutionGivesItsProject()
		{
			Write( "App/App.csproj", "<VisualStudioProject><CSHARP><Files><Include><File RelPath=\"Class1.cs\" BuildAction=\"Compile\" /></Include></Files></CSHARP></VisualStudioProject>" );

			// The second entry, at path Folder, names no file at all; the task must pass over it
			// and still return true.
			AssertSingleApp( Run( Solution( "8.00", "{2150E333-8FDC-42A3-9474-1A3956D46DE8}", "Folder" ), true ).Output );
		}

		[Fact]
		public void FileThatIsNotASolutionGivesFalseAndEmptyOutput()
		{
			// Assert.Empty throws on null, so even on failure Output must be an empty collection
			// rather than null.
			Assert.Empty( Run( Write( "Test.txt", "Microsoft Visual Studio Solution File, Format Version 10.00" ), false ).Output );
		}
	}
}

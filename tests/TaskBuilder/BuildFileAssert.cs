using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace Fendetra.Build.Tools.Tests.TaskBuilder
{
	/// <summary>
	/// The build file with one task of each of the 30 kinds, every attribute set to a value other
	/// than its default, and the comparison of a saved file with it.
	/// </summary>
	public static class BuildFileAssert
	{
		public static readonly string AllTasks = Path.Combine( AppDomain.CurrentDomain.BaseDirectory, "TestData", "AllTasks.build.xml" );

		/// <summary>
		/// Every element in the same order, with the same attribute values, namespace declarations
		/// aside.
		/// </summary>
		public static void SameTasks( string expectedFile, string actualFile )
		{
			XElement[] expected = XDocument.Load( expectedFile ).Root.Descendants().ToArray();
			XElement[] actual = XDocument.Load( actualFile ).Root.Descendants().ToArray();

			Assert.Equal( expected.Select( e => e.Name ), actual.Select( e => e.Name ) );
			for( int i = 0; i < expected.Length; i++ )
			{
				Assert.Equal( Attributes( expected[i] ), Attributes( actual[i] ) );
			}
		}

		private static string[] Attributes( XElement element )
		{
			return element.Attributes().Where( a => !a.IsNamespaceDeclaration )
				.Select( a => element.Name.LocalName + "/" + a.Name + "=" + a.Value ).OrderBy( s => s ).ToArray();
		}
	}
}

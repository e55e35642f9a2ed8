/*
 * Checks AssemblyReflector against a prebuilt test assembly in the test run's folder. Each test
 * loads that assembly, runs searches through the Methods, Types or Attributes finders, and
 * compares what the discovery events reported. The constructor wires the three events to three
 * lists. xUnit makes a new instance for each test, so every test starts with empty lists and a
 * fresh reflector. A search needs a loaded assembly first, as SearchBeforeLoadFails shows.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Fendetra.Code.Reflection;
using Xunit;

namespace Fendetra.Build.Tools.Tests.CodeReflection
{
	public class AssemblyReflectorTests
	{
		/// <summary>
		/// The path is resolved against the base directory of the test run, so the DLL must sit
		/// beside the test binaries for any test that loads it.
		/// </summary>
		private static readonly string TestAssembly = Path.Combine( AppDomain.CurrentDomain.BaseDirectory, "Fendetra.Code.Reflection.TestAssembly.dll" );

		private readonly AssemblyReflector reflector = new AssemblyReflector();
		private readonly List<string> methods = new List<string>();
		private readonly List<string> attributes = new List<string>();
		private readonly List<string> types = new List<string>();

		public AssemblyReflectorTests()
		{
			reflector.OnMethodDiscovered += delegate( object sender, Fendetra.Code.Reflection.EventArgs.MethodInfoEventArgs e ) { methods.Add( e.Method.Name ); };
			// Each hit is recorded as the attribute's type name, then " on ", then the member it
			// sits on, for example "TestFixtureAttribute on TestTheOneRing".
			reflector.OnAttributeDiscovered += delegate( object sender, Fendetra.Code.Reflection.EventArgs.AttributeEventArgs e ) { attributes.Add( e.Attribute.GetType().Name + " on " + e.MemberInfo.Name ); };
			reflector.OnTypeDiscovered += delegate( object sender, Fendetra.Code.Reflection.EventArgs.TypeEventArgs e ) { types.Add( e.Type.Name ); };
		}

		[Fact]
		public void StartsWithRaisesMethodDiscoveredForTheFiveIsAlsoMethods()
		{
			reflector.Assemblies.Load( TestAssembly );
			reflector.Methods.StartsWith( "IsAlso" );

			// The list is sorted so that the assertion does not depend on the order in which the
			// reflector reports methods.
			methods.Sort();
			Assert.Equal( new[] { "IsAlsoKnowAsIsildursBane", "IsAlsoKnowAsPrecious", "IsAlsoKnowAsTheGreatRing", "IsAlsoKnowAsTheRing", "IsAlsoKnowAsTheRulingRing" }, methods );
		}

		[Fact]
		public void IgnoreCaseAndBindingFlagsWidenTheSearch()
		{
			reflector.Assemblies.Load( TestAssembly );

			// EndsWith is case-sensitive by default, so the lower-case "precious" misses
			// IsAlsoKnowAsPrecious until the true argument turns on ignore-case.
			reflector.Methods.EndsWith( "precious" );
			Assert.Empty( methods );
			reflector.Methods.EndsWith( "precious", true );
			Assert.Equal( new[] { "IsAlsoKnowAsPrecious" }, methods );

			methods.Clear();
			// With no binding flags given, Named finds nothing called DisposeOfRing. With Instance
			// and NonPublic it finds one method, so the default flags leave out that non-public
			// instance method.
			reflector.Methods.Named( "DisposeOfRing" );
			Assert.Empty( methods );
			reflector.Methods.Named( "DisposeOfRing", BindingFlags.Instance | BindingFlags.NonPublic );
			Assert.Equal( new[] { "DisposeOfRing" }, methods );
		}

		[Fact]
		public void TypesSearchReportsOnlyTheMatchingTypes()
		{
			reflector.Assemblies.Load( TestAssembly );
			// A method search raises no type events, so the types list stays empty until a Types
			// search runs.
			reflector.Methods.StartsWith( "IsAlso" );
			Assert.Empty( types );

			reflector.Types.StartsWith( "TestThe" );
			Assert.Equal( new[] { "TestTheOneRing" }, types );
		}

		[Fact]
		public void AttributeSearchFindsTheObsoleteEventAndTheFixtureType()
		{
			reflector.Assemblies.Load( TestAssembly );
			// The type filter of OfType does not outlast its own search.
			reflector.Attributes.OfType( typeof( ObsoleteAttribute ) );
			reflector.Attributes.Contains( "obsolete", true );
			reflector.Attributes.Contains( "TestFixture" );

			// The Obsolete hit appears twice because OfType and the case-insensitive Contains each
			// report it; hits are not merged across searches. The case-sensitive "TestFixture"
			// matches only TestFixtureAttribute.
			Assert.Equal( new[] { "ObsoleteAttribute on OnTestEventHandler", "ObsoleteAttribute on OnTestEventHandler", "TestFixtureAttribute on TestTheOneRing" }, attributes );
		}

		[Fact]
		public void SearchBeforeLoadFails()
		{
			Assert.Throws<InvalidOperationException>( delegate { reflector.Methods.Contains( "Ring" ); } );
		}

		[Fact]
		public void LoadOfAMissingFileRaisesFailureThenThrows()
		{
			string message = null;
			// The failure event is raised before the exception is thrown, so message is already
			// set when Assert.Throws returns.
			reflector.OnAssemblyLoadFailure += delegate( object sender, Fendetra.Code.Reflection.EventArgs.AssemblyEventArgs e ) { message = e.Message; };

			Assert.Throws<FileNotFoundException>( delegate { reflector.Assemblies.Load( "Missing.dll" ); } );
			Assert.Equal( "Failed to load assembly: Missing.dll", message );
		}

		[Fact]
		public void EmptySearchTermFails()
		{
			reflector.Assemblies.Load( TestAssembly );
			Assert.Throws<InvalidOperationException>( delegate { reflector.Methods.StartsWith( string.Empty ); } );
		}
	}
}

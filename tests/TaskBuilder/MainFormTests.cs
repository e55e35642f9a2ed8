/*
 * Drives TaskBuilder's MainForm through its own methods and simulated mouse clicks. xUnit builds a
 * fresh instance per test, so each test gets its own form, opened on BuildFileAssert.AllTasks in
 * the constructor and disposed afterwards. The tests check that a save keeps the tasks and that
 * opening lays out 30 shapes in a column joined head to tail. They also check that a section
 * picked in a drop-down reaches the saved file, and what a palette addition and the thumbnails
 * look like. SectionList reads each shape's drop-down by reflection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Fendetra.Build.TaskBuilder;
using Fendetra.Build.TaskBuilder.SDC.Shapes;
using Torlevel.GraphLib;
using Xunit;

namespace Fendetra.Build.Tools.Tests.TaskBuilder
{
	/// <summary>
	/// TaskBuilder's window, opened on the build file with one task of each of the 30 kinds.
	/// </summary>
	public class MainFormTests : IDisposable
	{
		/// <summary>
		/// Sections expected in every drop-down after the leading placeholder, in the order they
		/// are offered.
		/// </summary>
		private static readonly string[] Sections = { "Deploy", "Test", "Build" };

		private readonly MainForm form = new MainForm();

		public MainFormTests()
		{
			form.OpenFile( BuildFileAssert.AllTasks );
		}

		public void Dispose()
		{
			form.Dispose();
		}

		/// <summary>
		/// Node order follows task order in the saved file, as the section test relies on.
		/// </summary>
		private TaskShapeBase Node( int index )
		{
			return (TaskShapeBase)form.graphControl1.Nodes[index];
		}

		[Fact]
		public void OpenThenSaveKeepsEveryTaskAndValue()
		{
			string saved = Path.GetTempFileName();
			form.SaveFile( saved );

			BuildFileAssert.SameTasks( BuildFileAssert.AllTasks, saved );
			File.Delete( saved );
		}

		[Fact]
		public void OpenStacksAndLinksOneShapePerTask()
		{
			// A second open empties the graph first, and no shape gets the sections twice.
			form.OpenFile( BuildFileAssert.AllTasks );
			List<Shape> nodes = form.graphControl1.Nodes;

			Assert.Equal( 30, nodes.Count );
			// Shapes are stacked 50 apart from 25: shape 0 at Y 25, shape 29 at 25 + 50 * 29 =
			// 1475.
			Assert.Equal( Enumerable.Range( 0, 30 ).Select( i => 25f + 50 * i ), nodes.Select( n => n.Y ) );
			Assert.Equal( 29, form.graphControl1.Connections.Count );
			for( int i = 0; i < 29; i++ )
			{
				Connector[] link = form.graphControl1.Connections[i];
				// Link i runs from the south connector of shape i to the north connector of shape
				// i + 1, so 30 shapes give 29 links.
				Assert.Equal( new object[] { nodes[i], ConnectorLocations.South, nodes[i + 1], ConnectorLocations.North },
					new object[] { link[0].Owner, link[0].ConnectorLocation, link[1].Owner, link[1].ConnectorLocation } );
			}
			Assert.Equal( "Fendetra Build Tools: TaskBuilder - " + BuildFileAssert.AllTasks, form.Text );
			// After opening, the first shape's property bag is the one shown in the property grid.
			Assert.Same( nodes[0].Properties, form.propertyGrid1.SelectedObject );
			Assert.Equal( "Deploy", Node( 0 ).Section );
			for( int i = 0; i < nodes.Count; i++ )
			{
				// Every shape offers all three sections, not only its own, after the placeholder.
				Assert.Equal( new[] { "No Section Specified" }.Concat( Sections ), SectionList.Offered( Node( i ) ) );
				Assert.Equal( Node( i ).Section, SectionList.Shown( Node( i ) ) );
				Assert.NotEmpty( Node( i ).Text );
				Assert.NotNull( Node( i ).GetThumbnail() );
				Assert.True( Node( i ).GetType().IsSerializable, Node( i ).Text );
			}
		}

		[Fact]
		public void SectionPickedInTheDropDownIsSaved()
		{
			Control graph = form.graphControl1;
			// Painting once first sizes each shape, as the paint test in TaskShapeBaseTests shows,
			// which the clicks below depend on.
			graph.DrawToBitmap( new Bitmap( graph.Width, graph.Height ), graph.ClientRectangle );

			// The open list of the first shape lies over the second shape from its third item down.
			PickSection( Node( 0 ), 2 );
			PickSection( Node( 1 ), 0 );

			string saved = Path.GetTempFileName();
			form.SaveFile( saved );
			XElement[] tasks = XDocument.Load( saved ).Root.Elements().ToArray();
			File.Delete( saved );
			// Offered items run placeholder, Deploy, Test, so item 2 saves as Test and item 0, the
			// placeholder, as an empty section attribute.
			Assert.Equal( new[] { "Test", "" }, new[] { (string)tasks[0].Attribute( "section" ), (string)tasks[1].Attribute( "section" ) } );
		}

		/// <summary>
		/// Clicks the shape's drop-down box, 19 below its top, then the item, each 15 below the one before.
		/// </summary>
		private void PickSection( TaskShapeBase shape, int item )
		{
			Click( shape.X + 10, shape.Y + 21 );
			// For item 2 the second click lands at shape.Y + 36 + 30, that is shape.Y + 66.
			Click( shape.X + 10, shape.Y + 36 + 15 * item );
		}

		private void Click( float x, float y )
		{
			MouseEventArgs e = new MouseEventArgs( MouseButtons.Left, 1, (int)x, (int)y, 0 );
			foreach( string handler in new[] { "OnMouseDown", "OnMouseUp" } )
			{
				// OnMouseDown and OnMouseUp are protected on Control, so they are invoked by
				// reflection on the graph with the same left-button single-click arguments;
				// coordinates are truncated to int.
				typeof( Control ).GetMethod( handler, BindingFlags.Instance | BindingFlags.NonPublic ).Invoke( form.graphControl1, new object[] { e } );
			}
		}

		[Fact]
		public void ShapeAddedFromThePaletteGetsEveryKnownSection()
		{
			// The first palette item appends a 31st node at index 30, placed under the opened ones
			// at 25 + 50 * 30 = 1525.
			form.AddTask( form.shapePalette.Items[0] );

			TaskShapeBase added = Node( 30 );
			Assert.Equal( "ACL Task", added.Text );
			Assert.Equal( 25f + 50 * 30, added.Y );
			Assert.Equal( new[] { "No Section Specified" }.Concat( Sections ), SectionList.Offered( added ) );
		}

		[Fact]
		public void TaskThumbnailIs48By48()
		{
			Bitmap thumbnail = Node( 0 ).GetThumbnail();

			Assert.Equal( new Size( 48, 48 ), thumbnail.Size );
			Assert.Equal( new Size( 48, 48 ), form.shapePalette.LargeImageList.Images[29].Size );
		}
	}
}

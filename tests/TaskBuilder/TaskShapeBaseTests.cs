/*
 * Tests TaskShapeBase on its own, without the form: its property bag, how setting Section through
 * the bag updates the drop-down, and the layout done by the first paint. The assembly attribute
 * turns off parallel running of test collections for the whole test assembly, so these and the
 * form tests run one at a time.
 */
using System.ComponentModel;
using System.Drawing;
using Fendetra.Build.TaskBuilder.SDC.Shapes;
using Torlevel.GraphLib;
using Torlevel.GraphLib.UI;
using Xunit;

[assembly: CollectionBehavior( DisableTestParallelization = true )]

namespace Fendetra.Build.Tools.Tests.TaskBuilder
{
	public class TaskShapeBaseTests
	{
		[Fact]
		public void BagOffersTheCommonTaskAttributes()
		{
			PropertyDescriptorCollection properties = TypeDescriptor.GetProperties( new TaskShapeBase().Properties );

			// The bag exposes exactly two properties, Section then StopOnError, both under the
			// common task attributes category.
			Assert.Equal( new[] { "Section", "StopOnError" }, new[] { properties[0].Name, properties[1].Name } );
			Assert.Equal( 2, properties.Count );
			Assert.Equal( "Common Task Attributes", properties["Section"].Category );
			Assert.Equal( typeof( bool ), properties["StopOnError"].PropertyType );
			// Values are read and set with null as the component, so the bag's descriptors reach
			// the shape themselves; StopOnError starts as true.
			Assert.Equal( true, properties["StopOnError"].GetValue( null ) );
		}

		[Fact]
		public void SectionSetThroughTheBagIsSelectedInTheDropDownOnce()
		{
			TaskShapeBase shape = new TaskShapeBase();
			PropertyDescriptor section = TypeDescriptor.GetProperties( shape.Properties )["Section"];

			section.SetValue( null, "Deploy" );
			section.SetValue( null, "Test" );
			// Deploy is set twice but listed once, so the offered items are the placeholder
			// followed by sections in order of first use.
			section.SetValue( null, "Deploy" );

			Assert.Equal( "Deploy", shape.Section );
			Assert.Equal( "Deploy", section.GetValue( null ) );
			Assert.Equal( "Deploy", SectionList.Shown( shape ) );
			Assert.Equal( new[] { "No Section Specified", "Deploy", "Test" }, SectionList.Offered( shape ) );
		}

		[Fact]
		public void FirstPaintSizesTheShapeAndPlacesItsConnectors()
		{
			GraphControl graph = new GraphControl();
			graph.Size = new Size( 400, 300 );
			TaskShapeBase shape = new TaskShapeBase();
			graph.AddShape( shape, new PointF( 10, 40 ) );

			graph.DrawToBitmap( new Bitmap( 400, 300 ), new Rectangle( 0, 0, 400, 300 ) );

			// The first paint sized the shape to 130 by 33 at its drop point (10, 40).
			Assert.Equal( new RectangleF( 10, 40, 130, 33 ), shape.Rectangle );
			// Connector 0 sits at the top centre, x = 10 + 130 / 2 = 75, and connector 1 at the
			// bottom centre, y = 40 + 33 = 73.
			Assert.Equal( new PointF( 75, 40 ), shape.ConnectionPoint( shape.Connectors[0] ) );
			Assert.Equal( new PointF( 75, 73 ), shape.ConnectionPoint( shape.Connectors[1] ) );
		}
	}
}

/*
 * Reads a shape's private combo field by reflection and returns either the texts its NComboBox
 * offers or the text at its selected index. Tests can therefore check the drop-down without
 * clicking it.
 */
using System.Collections.Generic;
using System.Reflection;
using Fendetra.Build.TaskBuilder.SDC.Shapes;
using Torlevel.GraphLib;

namespace Fendetra.Build.Tools.Tests.TaskBuilder
{
	/// <summary>
	/// The sections that a shape's drop-down offers, and the one it shows.
	/// </summary>
	public static class SectionList
	{
		private static NComboBox Combo( TaskShapeBase shape )
		{
			return (NComboBox)typeof( TaskShapeBase ).GetField( "combo", BindingFlags.Instance | BindingFlags.NonPublic ).GetValue( shape );
		}

		public static List<string> Offered( TaskShapeBase shape )
		{
			return Combo( shape ).ListItems.ConvertAll( item => item.Text );
		}

		public static string Shown( TaskShapeBase shape )
		{
			NComboBox combo = Combo( shape );
			// Throws if SelectedIndex is outside ListItems, for example -1 when nothing is
			// selected.
			return combo.ListItems[combo.SelectedIndex].Text;
		}
	}
}

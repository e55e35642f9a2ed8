// Stand-in for the graph library (Torlevel.GraphLib), which is outside code: what a shape needs
// of the control that holds it.
using Torlevel.GraphLib;

namespace Torlevel.GraphLib.Interfaces
{
	public interface IGraphSite
	{
		/// <summary>
		/// Repaints the control.
		/// </summary>
		void Invalidate();

		/// <summary>
		/// Makes the shape the only selected one.
		/// </summary>
		void Select(Shape shape);
	}
}

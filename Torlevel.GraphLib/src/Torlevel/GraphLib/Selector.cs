using System.Drawing;
using System.Windows.Forms;

using Torlevel.GraphLib.UI;

namespace Torlevel.GraphLib
{
	/// <summary>
	/// Shows a temporary selector when selecting items by a rectangle
	/// </summary>
	public class Selector
	{
		PointF Start, Current;
		GraphControl site;
		public Selector(PointF p, GraphControl site)
		{
			Start = p;
			Current = p;
			this.site = site;
		}

		/// <summary>
		/// Updates the selector
		/// </summary>
		/// <param name="p">Current mouse location</param>
		public void Update(PointF p)
		{
			Current = p;
		}
		/// <summary>
		/// Paints the reversible frame
		/// </summary>
		/// <param name="c">control this is being painted on</param>
		public void Paint(Control c)
		{
		   // DrawReversibleFrame works in screen coordinates, so the client-space rectangle is
		   // rounded to whole pixels and converted first.
		   Rectangle rect = c.RectangleToScreen(System.Drawing.Rectangle.Round( Rectangle ));
			// Drawing the same frame a second time erases it, so the old frame must be repainted
			// before Current changes.
			ControlPaint.DrawReversibleFrame(rect, Color.SteelBlue, FrameStyle.Dashed);
		}
		/// <summary>
		/// Gets the intersection rectangle
		/// </summary>
		public RectangleF Rectangle
		{
			get
			{
				// we need to create a valid rectangle
				// the locations can be inversed
				RectangleF rect = new RectangleF();

				// Start (10,40) and Current (4,20) give X 4, Y 20, Width 6, Height 20, whatever
				// the drag direction.
				rect.X = (Start.X <= Current.X) ? Start.X : Current.X;
			    rect.Y = (Start.Y <= Current.Y) ? Start.Y : Current.Y;

				rect.Width = Current.X - Start.X;
				if(rect.Width < 0)
					rect.Width *= -1;
			    
				rect.Height = Current.Y - Start.Y;
				if(rect.Height < 0)
					rect.Height *= -1;

				// A drag that lies wholly outside the client area yields an empty rectangle.
				rect = RectangleF.Intersect(rect, site.ClientRectangle);
				return rect;
			}
		}

	}
}

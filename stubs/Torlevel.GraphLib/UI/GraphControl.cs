// Stand-in for the graph library (Torlevel.GraphLib), which is outside code: the control that
// holds, paints and links the shapes, and lets the mouse select, move and use them.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Torlevel.GraphLib.Interfaces;

namespace Torlevel.GraphLib.UI
{
	public delegate void ShapeEventHandler(object sender, Shape shape);

	public delegate void ShowPropertiesEventHandler(object sender, PropertyBag properties);

	public class GraphControl : Control, IGraphSite
	{
		private List<Shape> nodes = new List<Shape>();
		private List<Connector[]> connections = new List<Connector[]>();
		private List<Shape> selection = new List<Shape>();
		private Shape dragged;
		private PointF dragFrom;
		private Selector selector;

		/// <summary>
		/// Raised when a shape has been added.
		/// </summary>
		public event ShapeEventHandler OnShapeAdded;

		/// <summary>
		/// Raised when a click selects a shape, with that shape's properties, after the shape has had the click.
		/// </summary>
		public event ShowPropertiesEventHandler OnShowNodeProperties;

		public GraphControl()
		{
			this.DoubleBuffered = true;
			this.BackColor = Color.WhiteSmoke;
		}

		public List<Shape> Nodes
		{
			get { return nodes; }
		}

		/// <summary>
		/// The links, each from one connector to another.
		/// </summary>
		public List<Connector[]> Connections
		{
			get { return connections; }
		}

		/// <summary>
		/// Places the shape at the point and adds it.
		/// </summary>
		public void AddShape(Shape shape, PointF location)
		{
			shape.Rectangle = new RectangleF(location, shape.Rectangle.Size);
			shape.Site = this;
			nodes.Add(shape);
			if (OnShapeAdded != null)
			{
				OnShapeAdded(this, shape);
			}
			Invalidate();
		}

		/// <summary>
		/// Links one connector to another.
		/// </summary>
		public void AddConnection(Connector from, Connector to)
		{
			connections.Add(new Connector[] { from, to });
			Invalidate();
		}

		/// <summary>
		/// Removes every shape and link.
		/// </summary>
		public void Clear()
		{
			nodes.Clear();
			connections.Clear();
			selection.Clear();
			Invalidate();
		}

		public void Select(Shape shape)
		{
			selection.Clear();
			selection.Add(shape);
			Invalidate();
		}

		/// <summary>
		/// The selected shapes are painted over the others, so they take a point first.
		/// </summary>
		private Shape ShapeAt(PointF p)
		{
			RectangleF r = new RectangleF(p, new SizeF(1, 1));
			foreach (Shape shape in selection)
			{
				if (shape.Hit(r))
				{
					return shape;
				}
			}
			for (int i = nodes.Count - 1; i >= 0; i--)
			{
				if (nodes[i].Hit(r))
				{
					return nodes[i];
				}
			}
			return null;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;
			// Shapes first, since a shape takes its size on its first paint; then the links
			// between them; then the selected shapes again, so that an open drop-down lies over
			// the links and shapes below it.
			foreach (Shape shape in nodes)
			{
				shape.Paint(g);
			}
			foreach (Connector[] link in connections)
			{
				g.DrawLine(Pens.Black, link[0].Point, link[1].Point);
			}
			foreach (Shape shape in selection)
			{
				shape.Paint(g);
				RectangleF r = shape.Rectangle;
				g.DrawRectangle(Pens.SteelBlue, r.X - 2, r.Y - 2, r.Width + 5, r.Height + 5);
			}
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			Shape shape = ShapeAt(e.Location);
			if (shape == null)
			{
				selection.Clear();
				selector = new Selector(e.Location, this);
				Invalidate();
				return;
			}
			Select(shape);
			shape.RaiseMouseDown(e);
			if (OnShowNodeProperties != null)
			{
				OnShowNodeProperties(this, shape.Properties);
			}
			dragged = shape;
			dragFrom = e.Location;
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			if (selector != null)
			{
				selector.Paint(this);
				selector.Update(e.Location);
				selector.Paint(this);
				return;
			}
			if (dragged != null && e.Button == MouseButtons.Left)
			{
				RectangleF r = dragged.Rectangle;
				r.Offset(e.X - dragFrom.X, e.Y - dragFrom.Y);
				dragged.Rectangle = r;
				dragFrom = e.Location;
				Invalidate();
				return;
			}
			Shape shape = ShapeAt(e.Location);
			foreach (Shape node in nodes)
			{
				node.Hover = node == shape;
			}
			Cursor = shape == null ? Cursors.Default : shape.GetCursor(e.Location);
			if (shape != null)
			{
				shape.RaiseMouseMove(e);
			}
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			dragged = null;
			if (selector != null)
			{
				selector.Paint(this);
				RectangleF area = selector.Rectangle;
				selector = null;
				selection.Clear();
				foreach (Shape shape in nodes)
				{
					if (area.Width > 0 && area.Height > 0 && shape.Hit(area))
					{
						selection.Add(shape);
					}
				}
				Invalidate();
			}
		}
	}
}

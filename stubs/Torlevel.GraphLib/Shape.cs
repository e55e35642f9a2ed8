// Stand-in for the graph library (Torlevel.GraphLib), which is outside code: the shape base
// class with only the members that TaskBuilder's files call.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Torlevel.GraphLib.Interfaces;

namespace Torlevel.GraphLib
{
	/// <summary>
	/// A node on the graph: a rectangle with connectors, a label and a property bag.
	/// </summary>
	[Serializable]
	public class Shape
	{
		protected string mText = string.Empty;
		protected Font mFont = new Font("Arial", 8F);
		protected Brush TextBrush = Brushes.Black;
		protected Brush BackgroundBrush = Brushes.White;
		protected Pen pen = Pens.Black;
		protected PropertyBag bag;
		protected internal bool recalculateSize;

		private RectangleF rectangle = new RectangleF(0, 0, 70, 20);
		private List<Connector> connectors = new List<Connector>();
		private IGraphSite site;
		private bool showLabel = true;
		private bool hover;
		private bool resizable = true;

		/// <summary>
		/// Raised by the graph control when the mouse goes down on this shape.
		/// </summary>
		public event MouseEventHandler OnMouseDown;

		/// <summary>
		/// Raised by the graph control when the mouse moves over this shape.
		/// </summary>
		public event MouseEventHandler OnMouseMove;

		public Shape()
		{
		}

		public Shape(IGraphSite site)
		{
			this.site = site;
		}

		public string Text
		{
			get { return mText; }
			set { mText = value; Invalidate(); }
		}

		public bool ShowLabel
		{
			get { return showLabel; }
			set { showLabel = value; }
		}

		public bool Hover
		{
			get { return hover; }
			set { hover = value; }
		}

		public bool Resizable
		{
			get { return resizable; }
			set { resizable = value; }
		}

		public RectangleF Rectangle
		{
			get { return rectangle; }
			set { rectangle = value; }
		}

		public float X
		{
			get { return rectangle.X; }
		}

		public float Y
		{
			get { return rectangle.Y; }
		}

		public float Width
		{
			get { return rectangle.Width; }
		}

		public List<Connector> Connectors
		{
			get { return connectors; }
		}

		/// <summary>
		/// The control that holds the shape, set when it is added to one.
		/// </summary>
		public IGraphSite Site
		{
			get { return site; }
			set { site = value; }
		}

		/// <summary>
		/// The bag the property grid shows; filled once by AddProperties, its values read and
		/// written through GetPropertyBagValue and SetPropertyBagValue.
		/// </summary>
		public PropertyBag Properties
		{
			get
			{
				if (bag == null)
				{
					bag = new PropertyBag();
					bag.GetValue += new PropertySpecEventHandler(GetPropertyBagValue);
					bag.SetValue += new PropertySpecEventHandler(SetPropertyBagValue);
					AddProperties();
				}
				return bag;
			}
		}

		public virtual void AddProperties()
		{
		}

		protected virtual void GetPropertyBagValue(object sender, PropertySpecEventArgs e)
		{
		}

		protected virtual void SetPropertyBagValue(object sender, PropertySpecEventArgs e)
		{
		}

		public virtual Bitmap GetThumbnail()
		{
			return null;
		}

		public virtual PointF ConnectionPoint(Connector c)
		{
			return new PointF(rectangle.Left + rectangle.Width / 2, rectangle.Top + rectangle.Height / 2);
		}

		public virtual Cursor GetCursor(PointF p)
		{
			return Cursors.SizeAll;
		}

		/// <summary>
		/// Whether the shape lies in the given rectangle, a point being a rectangle of size 1.
		/// </summary>
		public virtual bool Hit(RectangleF r)
		{
			return rectangle.IntersectsWith(r);
		}

		protected internal virtual void Paint(Graphics g)
		{
		}

		/// <summary>
		/// Repaints the control that holds the shape.
		/// </summary>
		public void Invalidate()
		{
			if (site != null)
			{
				site.Invalidate();
			}
		}

		/// <summary>
		/// Makes this the selected shape of the control that holds it.
		/// </summary>
		public void Select()
		{
			if (site != null)
			{
				site.Select(this);
			}
		}

		internal void RaiseMouseDown(MouseEventArgs e)
		{
			if (OnMouseDown != null)
			{
				OnMouseDown(this, e);
			}
		}

		internal void RaiseMouseMove(MouseEventArgs e)
		{
			if (OnMouseMove != null)
			{
				OnMouseMove(this, e);
			}
		}
	}

	/// <summary>
	/// Where on its shape a connector sits.
	/// </summary>
	public enum ConnectorLocations
	{
		North,
		East,
		South,
		West
	}

	/// <summary>
	/// A point of a shape that a link starts or ends at.
	/// </summary>
	[Serializable]
	public class Connector
	{
		private Shape owner;
		private string name;
		private bool allowMultipleConnections;
		private ConnectorLocations connectorLocation;

		public Connector(Shape owner, string name, bool allowMultipleConnections)
		{
			this.owner = owner;
			this.name = name;
			this.allowMultipleConnections = allowMultipleConnections;
		}

		public Shape Owner
		{
			get { return owner; }
		}

		public string Name
		{
			get { return name; }
		}

		public ConnectorLocations ConnectorLocation
		{
			get { return connectorLocation; }
			set { connectorLocation = value; }
		}

		public PointF Point
		{
			get { return owner.ConnectionPoint(this); }
		}
	}
}

// Stand-in for the graph library (Torlevel.GraphLib), which is outside code: a drop-down list
// drawn inside a shape, in the coordinates of the graph control.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Torlevel.GraphLib
{
	/// <summary>
	/// An item of an NComboBox; two items of the same text are equal.
	/// </summary>
	[Serializable]
	public class NListItem
	{
		private string text;

		public NListItem(string text)
		{
			this.text = text;
		}

		public string Text
		{
			get { return text; }
		}

		public override bool Equals(object obj)
		{
			NListItem other = obj as NListItem;
			return other != null && other.text == text;
		}

		public override int GetHashCode()
		{
			return text == null ? 0 : text.GetHashCode();
		}

		public override string ToString()
		{
			return text;
		}
	}

	[Serializable]
	public class NComboBox
	{
		private Shape owner;
		private int width;
		private int height;
		private Point location;
		private bool expanded;
		private int selectedIndex = -1;
		private int hoverIndex = -1;
		private List<NListItem> listItems = new List<NListItem>();
		private Font font = new Font("Arial", 8F);

		public NComboBox(Shape owner, int width, int height)
		{
			this.owner = owner;
			this.width = width;
			this.height = height;
		}

		public List<NListItem> ListItems
		{
			get { return listItems; }
		}

		public int SelectedIndex
		{
			get { return selectedIndex; }
			set { selectedIndex = value; }
		}

		public int Width
		{
			get { return width; }
			set { width = value; }
		}

		public Point Location
		{
			get { return location; }
			set { location = value; }
		}

		/// <summary>
		/// Whether the list is open below the box.
		/// </summary>
		public bool Expanded
		{
			get { return expanded; }
			set { expanded = value; }
		}

		private Rectangle Box
		{
			get { return new Rectangle(location.X, location.Y, width - 2, height); }
		}

		private Rectangle ItemBounds(int index)
		{
			return new Rectangle(location.X, location.Y + height * (index + 1), width - 2, height);
		}

		public void Paint(Graphics g)
		{
			Rectangle box = Box;
			g.FillRectangle(Brushes.White, box);
			g.DrawRectangle(Pens.Gray, box);
			if (selectedIndex >= 0 && selectedIndex < listItems.Count)
			{
				g.DrawString(listItems[selectedIndex].Text, font, Brushes.Black, box.X + 2, box.Y + 1);
			}
			Point[] arrow = { new Point(box.Right - 10, box.Y + 5), new Point(box.Right - 4, box.Y + 5), new Point(box.Right - 7, box.Y + 9) };
			g.FillPolygon(Brushes.Black, arrow);

			if (expanded)
			{
				for (int i = 0; i < listItems.Count; i++)
				{
					Rectangle item = ItemBounds(i);
					g.FillRectangle(i == hoverIndex ? SystemBrushes.Highlight : Brushes.White, item);
					g.DrawRectangle(Pens.Gray, item);
					g.DrawString(listItems[i].Text, font, i == hoverIndex ? SystemBrushes.HighlightText : Brushes.Black, item.X + 2, item.Y + 1);
				}
			}
		}

		/// <summary>
		/// Whether the point is on the box, or on the list while it is open.
		/// </summary>
		public bool Hit(Point p)
		{
			return Box.Contains(p) || (expanded && ItemAt(p) >= 0);
		}

		private int ItemAt(Point p)
		{
			for (int i = 0; i < listItems.Count; i++)
			{
				if (ItemBounds(i).Contains(p))
				{
					return i;
				}
			}
			return -1;
		}

		/// <summary>
		/// A click on the box opens or closes the list; a click on an item selects it.
		/// </summary>
		public void OnMouseDown(MouseEventArgs e)
		{
			if (Box.Contains(e.Location))
			{
				expanded = !expanded;
			}
			else if (expanded && ItemAt(e.Location) >= 0)
			{
				selectedIndex = ItemAt(e.Location);
				expanded = false;
			}
			else
			{
				return;
			}
			hoverIndex = -1;
			owner.Invalidate();
		}

		public void OnMouseMove(MouseEventArgs e)
		{
			int index = expanded ? ItemAt(e.Location) : -1;
			if (index != hoverIndex)
			{
				hoverIndex = index;
				owner.Invalidate();
			}
		}
	}
}

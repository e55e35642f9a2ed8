/*
 * Draws a build task as a graph shape: a box with a label, connectors at the middle of its top and
 * bottom edges, and a drop-down combo that lists sections. The task's section and stop-on-error
 * flag are kept in fields that the property grid reads and writes through the property bag
 * handlers, and a click in the combo can also change the section. The constructors build the
 * connectors and the combo, and the first Paint sets the box to 130 by 33. Subclasses set the
 * thumbnail resource name and override GenerateDTO to supply their saved data.
 */
namespace Fendetra.Build.TaskBuilder.SDC.Shapes
{
    using System;
    using System.Drawing;
    using System.Drawing.Design;
    using System.IO;
    using System.Reflection;
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System.Windows.Forms;
    using Torlevel.GraphLib;
    using Torlevel.GraphLib.Attributes;
    using Torlevel.GraphLib.Interfaces;
    using Torlevel.GraphLib.Serialization;
    using Torlevel.GraphLib.Utils;

    [Serializable]
    public class TaskShapeBase : Shape
    {
        /// <summary>
        /// ConnectionPoint tells these two connectors apart by reference, so they must be the same
        /// objects that were added to Connectors.
        /// </summary>
        private Connector topNode;       
        private Connector bottomNode;   
        private NComboBox combo;
        /// <summary>
        /// Name of a manifest resource in the executing assembly that GetThumbnail loads as an
        /// icon; while it is empty, GetThumbnail returns null.
        /// </summary>
        protected internal string thumbnailName = string.Empty;
        /// <summary>
        /// Placeholder entry kept at index 0 of the combo; when it is selected in
        /// ComboControl_OnMouseDown, the section is set to an empty string.
        /// </summary>
        private NListItem NoSectionSpecified = new NListItem("No Section Specified");

        private string section = string.Empty;
        private bool stopOnError = true;

        /// <summary>
        /// The plain setter only stores the value and does not move the combo selection, unlike the
        /// property grid path in SetPropertyBagValue.
        /// </summary>
        public string Section
        {
            get { return section; }
            set { section = value; }
        }

        public bool StopOnError
        {
            get { return stopOnError; }
            set { stopOnError = value; }
        }


        public TaskShapeBase()
        {
            this.CreateDefaultShape();
            // Makes the first Paint replace the 70 by 20 default from CreateDefaultShape with a
            // 130 by 33 box.
            this.recalculateSize = true;
        }

        public TaskShapeBase(IGraphSite site) : base(site)
        {
            this.CreateDefaultShape();
            this.recalculateSize = true;
        }
       
        /// <summary>
        /// Return the connection point coordinattes for the given connector.
        /// All connection points are points contained in the shape so that this method 
        /// should never return points on another container.
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        public override PointF ConnectionPoint(Connector c)
        {
            if (c == topNode)
            {
                // Example: a box at X 10 that is 130 wide gives the point (75, Top).
                return new PointF(this.Rectangle.Left + (this.Rectangle.Width*(1f/2)),this.Rectangle.Top);
            }

            if (c == bottomNode)
            {
                return new PointF(this.Rectangle.Left + (this.Rectangle.Width*(1f/2)),this.Rectangle.Bottom);	
            }
            
            // Any connector other than the two built here gets the origin.
            return new PointF(0, 0);
        }

        /// <summary>
        /// Create property bag and adds the shape specific properties only.
        /// </summary>
        public override void AddProperties()
        {
            base.AddProperties ();

            // These generic properties are removed, so the grid shows the task's common attributes
            // and whatever else the base bag keeps.
            bag.Properties.Remove("Text");
            bag.Properties.Remove("NodeColor");
            bag.Properties.Remove("Location");
            bag.Properties.Remove("Size");

            bag.Properties.Add(new PropertySpec("Section", typeof(string), "Common Task Attributes", "The Section the Task belongs to.", string.Empty));
            bag.Properties.Add(new PropertySpec("StopOnError", typeof(bool), "Common Task Attributes", "Gets or sets", true));
        }

        public override Bitmap GetThumbnail()
        {
            Bitmap bmp = null;

            // A missing resource makes the stream null and the Icon constructor throw; this
            // failure and any other is written to the trace, and null is returned, so callers must
            // handle a null bitmap.
            try
            {
                using (Stream s = Assembly.GetExecutingAssembly().GetManifestResourceStream(this.thumbnailName))
                using (Icon ic = new Icon(s, 48, 48))
                {
                    bmp = ic.ToBitmap();
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message);
            }

            return bmp;
        }

        public override System.Windows.Forms.Cursor GetCursor(PointF p)
        {
            // The point is rounded to whole pixels because the combo's hit test takes an integer
            // Point.
            if (this.combo.Hit(System.Drawing.Point.Round(p)))
            {
                return Cursors.Hand;
            }

            return base.GetCursor(p);
        }

        public override bool Hit(System.Drawing.RectangleF r)
        {
            // While the list is open, hover is cleared and only the combo is tested, using the
            // rectangle's rounded top-left corner.
            if (this.combo.Expanded)
            {
                Hover = false;
                return this.combo.Hit(System.Drawing.Point.Round(r.Location));
            }
            
            return base.Hit(r);
        }

        /// <summary>
        /// Override this method to create a DTO (Data Transfer Object) to pass attribute data about your shape.
        /// </summary>
        public virtual object GenerateDTO()
        {
            // Throws so a shape that does not override this fails when saved instead of being
            // dropped.
            throw new System.NotImplementedException("Inherit and override this method");
        }

        /// <summary>
        /// This does not check for duplicates, unlike the Section setter in the property grid.
        /// The shape's own section is selected when it is added, so a loaded task shows it.
        /// </summary>
        public void AddSection(string section)
        {
            this.combo.ListItems.Add(new NListItem(section));

            // The stored section is trimmed before comparing, so a value saved with surrounding
            // spaces still matches; the new item is last in the list, so its index is Count - 1.
            if (section != string.Empty && section == this.section.Trim())
            {
                this.combo.SelectedIndex = this.combo.ListItems.Count - 1;
            }
        }

        /// <summary>
        /// Paints the rectangle on the surface.
        /// </summary>
        /// <param name="g"></param>
        protected internal override void Paint(Graphics g)
        {
            base.Paint (g);
            // The combo sits 1 pixel in from the left and 19 pixels below the top, under the
            // label, and is placed again on every paint so it follows the shape when it is moved.
            this.combo.Location = new Point( (int)this.Rectangle.X + 1, (int)this.Rectangle.Y + 19 );
            
            this.combo.Paint(g);

            // This runs only on the first paint after construction; afterwards the size stays
            // fixed because Resizable is false.
            if (recalculateSize) 
            {
                this.Rectangle = new RectangleF
                    (new PointF(this.Rectangle.X, this.Rectangle.Y), new SizeF(130, 33));
                
                recalculateSize = false;                
            }
            
            g.FillRectangle(BackgroundBrush,this.Rectangle.X,this.Rectangle.Y, this.Rectangle.Width + 1,this.Rectangle.Height+1);
            g.DrawRectangle(pen,this.Rectangle.X,this.Rectangle.Y, this.Rectangle.Width + 1,this.Rectangle.Height+1);
            
            if (ShowLabel)
            {
                using (StringFormat format=new StringFormat())
                {
                    format.Alignment=StringAlignment.Center;

                    // The label is centred horizontally on the box, 3 pixels below its top edge.
                    g.DrawString(this.mText,mFont,TextBrush,this.Rectangle.X+this.Rectangle.Width/2,this.Rectangle.Y+3,format);
                }
            }

            // The combo is painted a second time because the background fill above covers the
            // first painting.
            this.combo.Paint(g);
        }

        protected override void GetPropertyBagValue(object sender, PropertySpecEventArgs e)
        {
            base.GetPropertyBagValue (sender, e);

            // The base handler runs first; only the two task properties are filled in here.
            switch (e.Property.Name)
            {
                case "Section": e.Value = this.section;
                    break;

                case "StopOnError": e.Value = this.stopOnError;
                    break;
            }
        
        }

        protected override void SetPropertyBagValue(object sender, PropertySpecEventArgs e)
        {
            base.SetPropertyBagValue (sender, e);

            switch (e.Property.Name)
            {
                case "Section":
                    // The combo is moved to the typed section, and the section is appended to the
                    // list first if Contains does not find it.
                    this.section = (string)e.Value;
                    NListItem newItem = new NListItem(this.section);

                    if (!this.combo.ListItems.Contains(newItem))
                    {
                        this.combo.ListItems.Add(newItem);
                    }

                    this.combo.SelectedIndex = this.combo.ListItems.IndexOf(newItem);
                    // Requests a repaint so the combo shows the new selection.
                    this.Invalidate();
                    break;

                case "StopOnError": this.stopOnError = (bool)e.Value;                    
                    this.Invalidate();
                    break;
            }
        }

        private void CreateDefaultShape()
        {
            Rectangle = new RectangleF(0, 0, 70, 20);

            topNode = new Connector(this,"Top",true);
            topNode.ConnectorLocation=ConnectorLocations.North;

            bottomNode=new Connector(this,"Bottom",true);
            bottomNode.ConnectorLocation=ConnectorLocations.South;

            this.Connectors.Add(this.topNode);
            this.Connectors.Add(this.bottomNode);
           
            // Mouse events are passed to the combo so it can expand and take a selection, which
            // becomes the task's section.
            this.OnMouseDown += new MouseEventHandler(this.ComboControl_OnMouseDown);
            this.OnMouseMove += new MouseEventHandler(this.ComboControl_OnMouseMove);

            // The combo is 130 wide, the same width the box gets on its first paint.
            this.combo = new NComboBox(this, 130, 15);
            this.combo.ListItems.Add(this.NoSectionSpecified);
            this.combo.Width = 130;
            // Starts on the placeholder, which stands for no section.
            this.combo.SelectedIndex = 0;
            this.Resizable = false;
        }

        private void ComboControl_OnMouseDown(object sender, MouseEventArgs e)
        {
            // The index is saved before the combo handles the click, so a change made by the click
            // can be detected afterwards.
            int selectedIndex = this.combo.SelectedIndex;
            this.combo.OnMouseDown(e);

            // The placeholder item stands for no section.
            if (this.combo.SelectedIndex != selectedIndex)
            {
                NListItem item = this.combo.ListItems[this.combo.SelectedIndex];
                this.section = item.Equals(this.NoSectionSpecified) ? string.Empty : item.Text;
                this.Invalidate();
            }
        }

        private void ComboControl_OnMouseMove(object sender, MouseEventArgs e)
        {
            // Every mouse move over the shape is passed on to the combo unchanged.
            this.combo.OnMouseMove(e);
        }
    }
}

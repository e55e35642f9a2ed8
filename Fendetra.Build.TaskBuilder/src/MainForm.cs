using System;
using System.Drawing;
using System.Windows.Forms;

using Torlevel.GraphLib;
using Torlevel.GraphLib.Configuration;
using Torlevel.GraphLib.UI;

using Fendetra.Build.TaskBuilder.SDC.Shapes;
using Fendetra.Build.TaskBuilder.SDC.Tasks.Shapes;

namespace Fendetra.Build.TaskBuilder
{
	/// <summary>
	/// TaskBuilder's window: the graph of task shapes, a palette of the SDC task shapes and a
	/// property grid for the selected shape.
	/// </summary>
	public class MainForm : Form
	{
		public GraphControl graphControl1;
		public PropertyGrid propertyGrid1;
		public ListView shapePalette;

		/// <summary>
		/// Set while a file loads, so shapes added then do not get the sections one by one.
		/// </summary>
		public bool ignoreOnShapeAddEvents = false;

		private TaskBuilder taskBuilder;

		[STAThread]
		public static void Main()
		{
			Application.Run(new MainForm());
		}

		public MainForm()
		{
			InitializeComponent();
			taskBuilder = new TaskBuilder(this);
		}

		private void InitializeComponent()
		{
			this.graphControl1 = new GraphControl();
			this.propertyGrid1 = new PropertyGrid();
			this.shapePalette = new ListView();
			ImageList thumbnails = new ImageList();
			MenuStrip menu = new MenuStrip();
			ToolStripMenuItem file = new ToolStripMenuItem("&File");

			file.DropDownItems.Add("&Open...", null, new EventHandler(this.Open_Click));
			file.DropDownItems.Add("&Save...", null, new EventHandler(this.Save_Click));
			file.DropDownItems.Add("E&xit", null, new EventHandler(this.Exit_Click));
			menu.Items.Add(file);

			// The palette lists the task shapes of the shapes assembly, each with its thumbnail.
			thumbnails.ImageSize = new Size(48, 48);
			this.shapePalette.Dock = DockStyle.Left;
			this.shapePalette.Width = 160;
			this.shapePalette.LargeImageList = thumbnails;
			this.shapePalette.ShowItemToolTips = true;
			this.shapePalette.ItemActivate += new EventHandler(this.ShapePalette_ItemActivate);
			foreach (ShapeSummary summary in ShapeLibrary.Read(typeof(ACLShape).Assembly))
			{
				thumbnails.Images.Add(summary.CreateInstance().GetThumbnail());
				ListViewItem item = new ListViewItem(summary.Name, thumbnails.Images.Count - 1);
				item.ToolTipText = summary.Description;
				item.Tag = summary;
				this.shapePalette.Items.Add(item);
			}

			this.propertyGrid1.Dock = DockStyle.Right;
			this.propertyGrid1.Width = 280;

			this.graphControl1.Dock = DockStyle.Fill;
			this.graphControl1.OnShapeAdded += new ShapeEventHandler(this.GraphControl_OnShapeAdded);
			this.graphControl1.OnShowNodeProperties += new ShowPropertiesEventHandler(this.OnShowProperties);

			this.Controls.Add(this.graphControl1);
			this.Controls.Add(this.propertyGrid1);
			this.Controls.Add(this.shapePalette);
			this.Controls.Add(menu);
			this.MainMenuStrip = menu;
			this.ClientSize = new Size(960, 640);
			this.Text = "Fendetra Build Tools: TaskBuilder";
		}

		/// <summary>
		/// Links the bottom connector of the first shape to the top connector of the second.
		/// </summary>
		public void Connect(Shape from, Shape to)
		{
			graphControl1.AddConnection(
				from.Connectors.Find(delegate(Connector c) { return c.ConnectorLocation == ConnectorLocations.South; }),
				to.Connectors.Find(delegate(Connector c) { return c.ConnectorLocation == ConnectorLocations.North; }));
		}

		public void OnShowProperties(object sender, PropertyBag properties)
		{
			propertyGrid1.SelectedObject = properties;
			// The same bag given again is not read again, so a value the click changed is shown.
			propertyGrid1.Refresh();
		}

		/// <summary>
		/// Empties the graph and loads the build file into it.
		/// </summary>
		public void OpenFile(string fileName)
		{
			graphControl1.Clear();
			propertyGrid1.SelectedObject = null;
			taskBuilder.OpenConfigFile(fileName);
		}

		public void SaveFile(string fileName)
		{
			taskBuilder.SaveConfigFile(fileName);
		}

		/// <summary>
		/// Adds a new shape of the palette item's kind below the last shape, linked to it.
		/// </summary>
		public void AddTask(ListViewItem item)
		{
			Shape last = graphControl1.Nodes.Count > 0 ? graphControl1.Nodes[graphControl1.Nodes.Count - 1] : null;
			Shape shape = ((ShapeSummary)item.Tag).CreateInstance();
			graphControl1.AddShape(shape, new PointF((graphControl1.Width / 2) - shape.Width / 2, last == null ? 25 : last.Y + 50));
			if (last != null)
			{
				Connect(last, shape);
			}
		}

		private void GraphControl_OnShapeAdded(object sender, Shape shape)
		{
			if (!ignoreOnShapeAddEvents)
			{
				taskBuilder.AssignSectionsToShape((TaskShapeBase)shape);
			}
		}

		private void ShapePalette_ItemActivate(object sender, EventArgs e)
		{
			foreach (ListViewItem item in shapePalette.SelectedItems)
			{
				AddTask(item);
			}
		}

		private void Open_Click(object sender, EventArgs e)
		{
			OpenFileDialog dialog = new OpenFileDialog();
			dialog.Filter = "Build files (*.xml)|*.xml|All files (*.*)|*.*";
			if (dialog.ShowDialog(this) == DialogResult.OK)
			{
				OpenFile(dialog.FileName);
			}
		}

		private void Save_Click(object sender, EventArgs e)
		{
			SaveFileDialog dialog = new SaveFileDialog();
			dialog.Filter = "Build files (*.xml)|*.xml|All files (*.*)|*.*";
			if (dialog.ShowDialog(this) == DialogResult.OK)
			{
				SaveFile(dialog.FileName);
			}
		}

		private void Exit_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}

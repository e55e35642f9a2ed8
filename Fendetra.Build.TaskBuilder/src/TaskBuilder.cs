/*
 * Loads an XML build-task file into a chain of shapes on the main form's graph control, and writes
 * the graph back out as XML. DeserializeFromFile reads the file into a build object.
 * OpenConfigFile then turns each item into a shape through CreateTaskShapeInstance, stacks the
 * shapes down the centre of the graph and links each one to the shape before it. SaveConfigFile
 * goes the other way: it asks every graph node for its DTO and hands the result to
 * SerializeToFile. The sections list must first be filled by GetExistingSections before
 * AssignSectionsToShapes or AssignSectionsToShape can push it to the shapes.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Specialized;
using System.Windows.Forms;

using Torlevel.GraphLib;

using Fendetra.Build.TaskBuilder.SDC.Tasks;
using Fendetra.Build.TaskBuilder.SDC.Tasks.Shapes;
using Fendetra.Build.TaskBuilder.SDC.Tasks.DTO;
using Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces;
using Fendetra.Build.TaskBuilder.SDC.Shapes;
using System.Drawing;

namespace Fendetra.Build.TaskBuilder
{
	public class TaskBuilder
	{
		private MainForm form = null;

		/// <summary>
		/// Distinct trimmed section names gathered from the graph; replaced on each open that
		/// yields at least one node.
		/// </summary>
		private StringCollection sections = new StringCollection();
		public StringCollection Sections
		{
			get{ return sections; }
		}

		public TaskBuilder(MainForm form)
		{
			this.form = form;
		}


		/// <summary>
		/// Picks the shape by the task's runtime class name, ignoring its namespace, and casts the
		/// task to the matching interface. A name with no case leaves newShape null and ends in
		/// NotImplementedException, while a matching name whose object lacks that interface fails
		/// at the cast.
		/// </summary>
		public TaskShapeBase CreateTaskShapeInstance(ITask task)
		{
			TaskShapeBase newShape = null;

			switch(task.GetType().Name)
			{
				case "ACL":
					newShape = new ACLShape((IACL)task);
					break;
				case "ActiveDirectory":
					newShape = new ActiveDirectoryShape((IActiveDirectory)task);
					break;
				case "AppPool":
					newShape = new AppPoolShape((IAppPool)task);
					break;
				case "BizTalk":
					newShape = new BizTalkShape((IBizTalk)task);
					break;
				case "BizTalk2004":
					newShape = new BizTalk2004Shape((IBizTalk2004)task);
					break;
				case "CabFile":
					newShape = new CabFileShape((ICabFile)task);
					break;
				case "ComponentServices":
					newShape = new ComponentServicesShape((IComponentServices)task);
					break;
				case "EmailStatus":
					newShape = new EmailStatusShape((IEmailStatus)task);
					break;
				case "EventSource":
					newShape = new EventSourceShape((IEventSource)task);
					break;
				case "File":
					newShape = new FileShape((IFile)task);
					break;
				case "Folder":
					newShape = new FolderShape((IFolder)task);
					break;
				case "FxCop":
					newShape = new FxCopShape((IFxCop)task);
					break;
				case "InstallShield":
					newShape = new InstallShieldShape((IInstallShield)task);
					break;
				case "Message":
					newShape = new MessageShape((IMessage)task);
					break;
				case "LogOutput":
					newShape = new LogOutputShape((ILogOutput)task);
					break;
				case "Msmq":
					newShape = new MsmqShape((IMsmq)task);
					break;
				case "NDoc":
					newShape = new NDocShape((INDoc)task);
					break;
				case "PerformanceCounters":
					newShape = new PerformanceCountersShape((IPerformanceCounters)task);
					break;
				case "Run":
					newShape = new RunShape((IRun)task);
					break;
				case "Service":
					newShape = new ServiceShape((IService)task);
					break;
				case "Solution":
					newShape = new SolutionShape((ISolution)task);
					break;
				case "SourceControl":
					newShape = new SourceControlShape((ISourceControl)task);
					break;
				case "SqlServer":
					newShape = new SqlServerShape((ISqlServer)task);
					break;
				case "StrongName":
					newShape = new StrongNameShape((IStrongName)task);
					break;
				case "Touch":
					newShape = new TouchShape((ITouch)task);
					break;
				case "VersionNumber":
					newShape = new VersionNumberShape((IVersionNumber)task);
					break;
				case "VirtualDirectory":
					newShape = new VirtualDirectoryShape((IVirtualDirectory)task);
					break;
				case "WebServiceExtension":
					newShape = new WebServiceExtensionShape((IWebServiceExtension)task);
					break;
				case "WebSite":
					newShape = new WebSiteShape((IWebSite)task);
					break;
				case "ZipFile":
					newShape = new ZipFileShape((IZipFile)task);
					break;
			}

			if(newShape == null)
			{
				throw new System.NotImplementedException("You need to implement a task for " + task.GetType().Name);
			}

			return newShape;
		}


		/// <summary>
		/// Read an XML file that contains build tasks and turn it into task objects
		/// </summary>
		public build DeserializeFromFile(string fileName)
		{
			build project = new build();
		
			try
			{
				XmlSerializer serialiser = new XmlSerializer(typeof(build));

				using (FileStream readFileStream = new FileStream(fileName, FileMode.Open))
				{
					XmlTextReader reader = new XmlTextReader(readFileStream);
					// Clearing the resolver stops the reader from fetching external DTDs or
					// entities named in the file.
					reader.XmlResolver = null;

					project = (build)serialiser.Deserialize(reader);
					reader.Close(); 
				}
			}
			catch(UnauthorizedAccessException)
			{
				System.Windows.Forms.MessageBox.Show("Failed to deserialize file:\n\n" + fileName + "\n\nEnsure that it is not marked as Read-only.", "File Access Error");
				return null;
			}
			catch(InvalidOperationException e)
			{
				System.Windows.Forms.MessageBox.Show("Failed to deserialize file:\n\n" + fileName + "\n\n" + e.InnerException.Message, "File Deserialization Error");
				return null;
			}

			return project;
		}


		public void OpenConfigFile(string fileName)
		{
			// Shape-add events are ignored while the file is loaded; if deserialising fails the
			// flag is reset before the method returns.
			form.ignoreOnShapeAddEvents = true;

			build project = DeserializeFromFile(fileName);

			if(project == null)
			{
				form.ignoreOnShapeAddEvents = false;
				return;
			}

			TaskShapeBase previousShape = null;
			// The first shape lands at -25 + 50 = 25. Each later shape is placed 50 below the Y
			// the previous shape actually ended up at, for example 75 and then 125.
			float posY = -25;

			foreach(ITask task in project.Items)
			{
				if(previousShape != null)
				{
					posY = previousShape.Y;
				}
				posY += 50;
				TaskShapeBase newShape = CreateTaskShapeInstance(task);

				// Centres the shape horizontally: a 400-wide control and a 100-wide shape give x =
				// 200 - 50 = 150.
				form.graphControl1.AddShape(newShape, new PointF((form.graphControl1.Width / 2) - newShape.Width/2, posY));

				if(previousShape != null)
				{
					// Linking consecutive shapes turns the file's item order into a visible chain.
					form.Connect(previousShape, newShape);
				}

				previousShape = newShape;
			}

			form.Text = "Fendetra Build Tools: TaskBuilder - " + fileName;

			form.ignoreOnShapeAddEvents = false;

			// Sections are only recomputed when something was loaded, so an empty file keeps the
			// previous list.
			if(form.graphControl1.Nodes.Count > 0)
			{
				form.graphControl1.Nodes[0].Select();
				form.OnShowProperties(this, form.graphControl1.Nodes[0].Properties);

				// Get the High Level sections that exist
				sections = GetExistingSections();
				// Ensure that all Tasks have all Sections
				AssignSectionsToShapes();
			}
		}

		public void SaveConfigFile(string fileName)
		{
			build project = new build();
			// Items are written in node enumeration order, which becomes the order of tasks in the
			// saved file.
			project.Items = new object[form.graphControl1.Nodes.Count];

			int counter = 0;

			foreach (Shape n in form.graphControl1.Nodes)
			{
				project.Items[counter] = ((TaskShapeBase)n).GenerateDTO();
				counter++;
			}

			SerializeToFile(project, fileName);
		}

		public void SerializeToFile(build task, string fileName)
		{
			XmlSerializer serialiser = new XmlSerializer(typeof(build));

			TextWriter writer = new StreamWriter(fileName);
			serialiser.Serialize(writer, task);
			writer.Close();
		}

		public StringCollection GetExistingSections()
		{
			StringCollection strCol = new StringCollection();

			foreach (TaskShapeBase taskShape in form.graphControl1.Nodes)
			{
				// Names are trimmed before comparison, so " Build" and "Build" count once.
				// Contains is case-sensitive, so "build" is kept as a separate section.
				if (! strCol.Contains(taskShape.Section.Trim()))
				{
					strCol.Add(taskShape.Section.Trim());
				}
			}

			return strCol;
		}

		public void AssignSectionsToShapes()
		{
			foreach (TaskShapeBase taskShape in form.graphControl1.Nodes)
			{
				foreach (string s in Sections)
				{
					// Gives every shape every known section, not only the sections it came with.
					taskShape.AddSection(s);
				}
			}
		}

		/// <summary>
		/// The single-shape form of AssignSectionsToShapes, using the same current Sections list.
		/// </summary>
		public void AssignSectionsToShape(TaskShapeBase taskShape)
		{
			foreach (string s in Sections)
			{
				taskShape.AddSection(s);
			}
		}
	}
}

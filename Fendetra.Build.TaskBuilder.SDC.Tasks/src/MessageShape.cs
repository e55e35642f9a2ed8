/*
 * Puts a message task on the graph: a messageAction, the text to log and a NewLine flag. Values
 * come in from any IMessage through the second constructor and are shown and edited through the
 * property bag under "Task Attributes". They leave through GenerateDTO as a Message object. Every
 * set redraws the shape, whichever property changed.
 */
using System;

using Torlevel.GraphLib;
using Torlevel.GraphLib.Attributes;

using Fendetra.Build.TaskBuilder.SDC.Enums;
using Fendetra.Build.TaskBuilder.SDC.Tasks.DTO;
using Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces;

namespace Fendetra.Build.TaskBuilder.SDC.Tasks.Shapes
{
	/// <summary>
	/// Shape for a console message block.
	/// </summary>
	[Serializable]
	[TorlevelGraphShape("Message Task", "{116AC2FF-F2F6-4cb8-BD9D-0E880B648AD9}", "SDC Tasks", "Fendetra.Build.TaskBuilder.SDC.Tasks.Shapes.MessageShape", "Logs a message to the output stream.")]
	[System.ComponentModel.Description("Message Task")]
	public class MessageShape : SDC.Shapes.TaskShapeBase, IMessage
	{
		/// <summary>
		/// In the parameterless constructor, action starts as default(messageAction), messageText
		/// as null and newLine as false.
		/// </summary>
		private messageAction action;
		public messageAction Action
		{ get { return action; } set { action = value; } }

		private string messageText;
		public string MessageText
		{ get { return messageText; } set { messageText = value; } }

		private bool newLine;
		public bool NewLine
		{ get { return newLine; } set { newLine = value; } }

		public MessageShape()
			: base()
		{
			thumbnailName = "Torlevel.GraphLib.SDC.Thumbnails.MessageTask.ico";
			Text = "Message Task";
		}
		public MessageShape(IMessage message)
			: base()
		{
			thumbnailName = "Torlevel.GraphLib.SDC.Thumbnails.MessageTask.ico";
			// The icon and caption repeat those of the parameterless constructor.
			Text = "Message Task";
			Action = message.Action;
			MessageText = message.MessageText;
			NewLine = message.NewLine;
			Section = message.Section;
			StopOnError = message.StopOnError;
		}

		public override object GenerateDTO()
		{
			// Passes this shape to the Message constructor, the reverse of the IMessage
			// constructor above.
			return (new Message(this));
		}

		#region bag handling
		public override void AddProperties()
		{
			// general task attributes
			base.AddProperties();

			// message task attributes
			bag.Properties.Add(new PropertySpec("Action", typeof(messageAction), "Task Attributes", "", default(messageAction)));
			// These specs take a fifth argument. For MessageText it is an empty string, while the
			// field itself starts as null.
			bag.Properties.Add(new PropertySpec("MessageText", typeof(string), "Task Attributes", "", ""));
			bag.Properties.Add(new PropertySpec("NewLine", typeof(bool), "Task Attributes", "", false));
		}

		protected override void GetPropertyBagValue(object sender, PropertySpecEventArgs e)
		{
			// general task attributes
			base.GetPropertyBagValue(sender, e);

			// message task attributes
			switch (e.Property.Name)
			{
				// Names not listed here leave e.Value as the base call set it.
				case "Action": e.Value = action; break;
				case "MessageText": e.Value = messageText; break;
				case "NewLine": e.Value = newLine; break;
			}
		}

		protected override void SetPropertyBagValue(object sender, PropertySpecEventArgs e)
		{
			// general task attributes
			base.SetPropertyBagValue(sender, e);

			// message task attributes
			switch (e.Property.Name)
			{
				// Action and NewLine are value types, so e.Value must be a boxed messageAction or
				// bool for these casts.
				case "Action": action = (messageAction)e.Value; break;
				case "MessageText": messageText = (string)e.Value; break;
				case "NewLine": newLine = (bool)e.Value; break;
			}
			// Redraws after every set, shared attributes included.
			Invalidate();
		}
		#endregion

		/// <summary>
		/// The ITask members read and write the inherited Section and StopOnError, so the shape and
		/// its interface view share one value.
		/// </summary>
		string ITask.Section
		{
			get { return Section; }
			set { Section = value; }
		}
		bool ITask.StopOnError
		{
			get { return StopOnError; }
			set { StopOnError = value; }
		}
	}
}

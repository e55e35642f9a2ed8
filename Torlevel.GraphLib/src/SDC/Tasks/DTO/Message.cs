using System;
using System.Xml.Serialization;
using Fendetra.Build.TaskBuilder.SDC.Enums;
using Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces;

namespace Fendetra.Build.TaskBuilder.SDC.Tasks.DTO
{
	/// <summary>
	/// Message implementation of ITask
	/// </summary>
	[Serializable]
	[XmlRootAttribute("message", Namespace="urn:Microsoft:Sdc:Configuration:Build:1.2")]
	public class Message : IMessage
	{
		/// <summary>
		/// Action has no initializer, so it is the zero member of messageAction until set.
		/// </summary>
		private messageAction action;
		private string messageText;
		private bool newLine;
		/// <summary>
		/// Section starts empty rather than null.
		/// </summary>
		private string section = String.Empty;
		/// <summary>
		/// StopOnError defaults to true, so a failing message task halts the task set unless
		/// cleared.
		/// </summary>
		private bool stopOnError = true;

		/// <summary>
		/// Initializes a new instance of the <see cref="Message"/> class.
		/// </summary>
		public Message()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Message"/> class with an <see cref="IMessage"/>/>
		/// </summary>
		public Message(IMessage message)
		{
			// Every field is copied through its setter. A null source throws here before anything
			// is assigned.
			this.Action = message.Action;
			this.MessageText = message.MessageText;
			this.NewLine = message.NewLine;
			this.Section = message.Section;
			this.StopOnError = message.StopOnError;
		}

		/// <summary>
		///       Gets or Sets the "text" XSD attribute
		///     </summary>
		/// <value>string</value>
		[XmlAttribute("text")]
		public string MessageText
		{
			// The property is named MessageText, but it serializes under the attribute name
			// "text".
			get { return this.messageText; }
			set { this.messageText = value; }
		}

		/// <summary>
		///       Gets or Sets the "action" XSD attribute
		///     </summary>
		/// <value>messageAction</value>
		[XmlAttribute("action")]
		public messageAction Action
		{
			get { return this.action; }
			set { this.action = value; }
		}

		/// <summary>
		///       Gets or Sets the "newLine" XSD attribute
		///     </summary>
		/// <value>bool</value>
		[XmlAttribute("newLine")]
		public bool NewLine
		{
			get { return this.newLine; }
			set { this.newLine = value; }
		}

		/// <summary>
		///       Gets or Sets the "section" XSD attribute
		///     </summary>
		/// <value>string</value>
		[XmlAttribute("section")]
		public string Section
		{
			get { return this.section; }
			set { this.section = value; }
		}

		/// <summary>
		///       Gets or Sets the "stopOnError" XSD attribute
		///     </summary>
		/// <value>bool</value>
		[XmlAttribute("stopOnError")]
		public bool StopOnError
		{
			get { return this.stopOnError; }
			set { this.stopOnError = value; }
		}
	}
}

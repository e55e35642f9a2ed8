/*
 * Holds the settings of one email-status task as a graph shape: six fields filled either from an
 * IEmailStatus or from the property grid, then turned back into an EmailStatus DTO by GenerateDTO.
 * AddProperties registers the grid names, and the get and set handlers map those names onto the
 * fields after running their base versions.
 */
namespace Fendetra.Build.TaskBuilder.SDC.Tasks.Shapes
{
	using System;
	using Torlevel.GraphLib;
	using Torlevel.GraphLib.Attributes;
	using System.ComponentModel;
	using Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces;
	using Fendetra.Build.TaskBuilder.SDC.Tasks.DTO;
	using Fendetra.Build.TaskBuilder.SDC.Shapes;

	[Serializable()]
	[Description("Email Status Task")]
	[TorlevelGraphShapeAttribute("Email Status Task", "{2B719FCE-B061-4ECB-8093-CBBFF2F33D50}", "SDC Tasks","Fendetra.Build.TaskBuilder.SDC.Tasks.Shapes.EmailStatusShape", "Sends out email with status of the build")]
	public class EmailStatusShape : TaskShapeBase , IEmailStatus
	{

		#region Class Members

		private string subject;
		private string smtpServer;
		private string mailFrom;
		private string mailTo;
		/// <summary>
		/// complete is the only setting that is not a string, so its cast in SetPropertyBagValue is
		/// the only one that throws on a null value; the string fields start as null.
		/// </summary>
		private bool complete;
		private string prefix;
		#endregion

		#region Constructors
		public EmailStatusShape()
		{
			thumbnailName="Torlevel.GraphLib.SDC.Thumbnails.EmailStatusTask.ico";
			this.Text = "EmailStatus Task";
		}

		/// <summary>
		/// Copies the six settings plus the inherited Section and StopOnError; a null argument
		/// throws NullReferenceException on the first read.
		/// </summary>
		public EmailStatusShape(IEmailStatus emailStatus)
		{
			thumbnailName="Torlevel.GraphLib.SDC.Thumbnails.EmailStatusTask.ico";
			this.Text = "EmailStatus Task";
			this.Subject = emailStatus.Subject;
			this.SmtpServer = emailStatus.SmtpServer;
			this.MailFrom = emailStatus.MailFrom;
			this.MailTo = emailStatus.MailTo;
			this.Complete = emailStatus.Complete;
			this.Prefix = emailStatus.Prefix;
			this.Section = emailStatus.Section;
			this.StopOnError = emailStatus.StopOnError;
		}
		#endregion

		#region Properties
		public string Subject
		{		
			get {return subject;}
			set {subject = value;}
		}

		public string SmtpServer
		{		
			get {return smtpServer;}
			set {smtpServer = value;}
		}

		public string MailFrom
		{		
			get {return mailFrom;}
			set {mailFrom = value;}
		}

		public string MailTo
		{		
			get {return mailTo;}
			set {mailTo = value;}
		}

		public bool Complete
		{		
			get {return complete;}
			set {complete = value;}
		}

		public string Prefix
		{		
			get {return prefix;}
			set {prefix = value;}
		}
		
		
		#endregion

		#region Methods

		/// <summary>
		/// Builds the DTO from this shape, so the DTO reflects the field values at call time.
		/// </summary>
		public override object GenerateDTO()
		{
			return new EmailStatus(this);
		}
		
		/// <summary>
		/// These grid names are the switch keys below; renaming one without changing the matching
		/// case labels leaves that property unread and unsaved by this class.
		/// </summary>
		public override void AddProperties()
		{
			base.AddProperties();
			bag.Properties.Add(new PropertySpec("Subject", typeof(string), "Task Attributes", ""));
			bag.Properties.Add(new PropertySpec("SmtpServer", typeof(string), "Task Attributes", ""));
			bag.Properties.Add(new PropertySpec("MailFrom", typeof(string), "Task Attributes", ""));
			bag.Properties.Add(new PropertySpec("MailTo", typeof(string), "Task Attributes", ""));
			bag.Properties.Add(new PropertySpec("Complete", typeof(bool), "Task Attributes", ""));
			bag.Properties.Add(new PropertySpec("Prefix", typeof(string), "Task Attributes", ""));
		}

		protected override void GetPropertyBagValue(object sender, PropertySpecEventArgs e)
		{
			base.GetPropertyBagValue(sender, e);
			// An unmatched name leaves e.Value as the base handler left it.
			switch (e.Property.Name)
			{
				case "Subject":
					e.Value = subject;
					break;
				case "SmtpServer":
					e.Value = smtpServer;
					break;
				case "MailFrom":
					e.Value = mailFrom;
					break;
				case "MailTo":
					e.Value = mailTo;
					break;
				case "Complete":
					e.Value = complete;
					break;
				case "Prefix":
					e.Value = prefix;
					break;
			}
		}

		protected override void SetPropertyBagValue(object sender, PropertySpecEventArgs e)
		{
			base.SetPropertyBagValue(sender, e);
			// Each branch stores the cast value and then calls Invalidate; a failed cast for
			// Complete throws before either step runs.
			switch (e.Property.Name)
			{
				case "Subject":
					subject = (string)e.Value;
					this.Invalidate();
					break;
				case "SmtpServer":
					smtpServer = (string)e.Value;
					this.Invalidate();
					break;
				case "MailFrom":
					mailFrom = (string)e.Value;
					this.Invalidate();
					break;
				case "MailTo":
					mailTo = (string)e.Value;
					this.Invalidate();
					break;
				case "Complete":
					complete = (bool)e.Value;
					this.Invalidate();
					break;
				case "Prefix":
					prefix = (string)e.Value;
					this.Invalidate();
					break;
			}
		}
		#endregion
    }
}

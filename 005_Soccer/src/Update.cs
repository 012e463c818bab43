using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Soccer
{
	/// <summary>
	/// Summary description for Update.
	/// </summary>
	public class Update : System.Windows.Forms.Form
	{
		public System.Windows.Forms.Label MessageLabel;
		/// <summary>
		/// Default range is 0 to 100; setting Value outside it throws.
		/// </summary>
		public System.Windows.Forms.ProgressBar progressUpdate;
	
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Update()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
	

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// InitializeComponent never assigns components, so it stays null; this check keeps
				// Dispose from throwing.
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Called whether or not disposing is true, so the form's own resources are always
			// released.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.MessageLabel = new System.Windows.Forms.Label();
			this.progressUpdate = new System.Windows.Forms.ProgressBar();
			this.SuspendLayout();
			// 
			// MessageLabel
			// 
			this.MessageLabel.Location = new System.Drawing.Point(16, 24);
			this.MessageLabel.Name = "MessageLabel";
			this.MessageLabel.Size = new System.Drawing.Size(296, 64);
			this.MessageLabel.TabIndex = 0;
			this.MessageLabel.Text = "label1";
			// 
			// progressUpdate
			// 
			this.progressUpdate.Location = new System.Drawing.Point(8, 104);
			this.progressUpdate.Name = "progressUpdate";
			this.progressUpdate.Size = new System.Drawing.Size(304, 24);
			this.progressUpdate.TabIndex = 1;
			// 
			// Update
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(328, 142);
			this.Controls.Add(this.progressUpdate);
			this.Controls.Add(this.MessageLabel);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Update";
			this.Text = "Update";
			this.ResumeLayout(false);

		}
		#endregion
	}
}

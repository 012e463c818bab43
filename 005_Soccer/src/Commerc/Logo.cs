using System;
using System.Drawing;
using System.Windows.Forms;

namespace Commerc
{
	/// <summary>
	/// The splash window shown while the program starts.
	/// </summary>
	public class Logo : Form
	{
		public Label MessageLabel;

		public Logo()
		{
			this.MessageLabel = new Label();
			this.MessageLabel.Dock = DockStyle.Fill;
			this.MessageLabel.Font = new Font(FontFamily.GenericSansSerif, 14f, FontStyle.Bold);
			this.MessageLabel.TextAlign = ContentAlignment.MiddleCenter;
			this.MessageLabel.Text = "Soccer odds";
			this.MessageLabel.TextChanged += new EventHandler(this.MessageLabel_TextChanged);
			this.BackColor = Color.Navy;
			this.ForeColor = Color.White;
			this.ClientSize = new Size(420, 160);
			this.Controls.Add(this.MessageLabel);
			this.FormBorderStyle = FormBorderStyle.None;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Soccer odds";
		}

		// the splash is shown and its message changed while its caller is busy: let them appear at once
		protected override void SetVisibleCore(bool value)
		{
			base.SetVisibleCore(value);
			if (value)
				Application.DoEvents();
		}

		private void MessageLabel_TextChanged(object sender, EventArgs e)
		{
			Application.DoEvents();
		}
	}
}

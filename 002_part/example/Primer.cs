using System;
using System.Windows.Forms;

namespace ImageCombo
{
	/// <summary>
	/// A short example of the ImageCombo control: three items with icons; the label shows the value of the pick.
	/// </summary>
	public class Primer : Form
	{
		private ImageCombo liga = new ImageCombo();
		private Label izbor = new Label();

		public Primer()
		{
			liga.SetBounds(8, 8, 160, 21);
			liga.BeginUpdate();
			liga.AddItem("Super liga", "serbia.ico", "SRB");
			liga.AddItem("Premier league", "england.ico", "ENG");
			liga.AddItem("Serie A", "italy.ico", "ITA");
			liga.EndUpdate();
			liga.SelectedIndexChanged += new EventHandler(liga_SelectedIndexChanged);
			izbor.SetBounds(8, 40, 200, 20);
			izbor.Text = "Picked: " + liga.SelectedValue();
			Controls.Add(liga);
			Controls.Add(izbor);
			ClientSize = new System.Drawing.Size(220, 70);
			Text = "ImageCombo";
		}

		private void liga_SelectedIndexChanged(object sender, EventArgs e)
		{
			izbor.Text = "Picked: " + liga.SelectedValue();
		}

		[STAThread]
		static void Main()
		{
			Application.Run(new Primer());
		}
	}
}

using System;
using System.Collections;
using System.Windows.Forms;
using Xunit;

// The ImageCombo control (002_part) on a form, as its example uses it.
public class ImageComboTests : IDisposable
{
	readonly Form forma = new Form();
	readonly ImageCombo.ImageCombo liga = new ImageCombo.ImageCombo();

	public ImageComboTests()
	{
		forma.Controls.Add(liga);
		forma.Show();
	}

	public void Dispose() { forma.Dispose(); }

	/// <summary>
	/// A null DataSource, as after Clear, counts as no items.
	/// </summary>
	int Stavki() { return liga.DataSource == null ? 0 : ((IList)liga.DataSource).Count; }

	[Fact]
	public void ItemsAreBoundAtOnceOrAfterAnUpdate()
	{
		liga.AddItem("Super liga", "serbia.ico", "SRB");
		// Outside an update the item is bound at once and becomes the selection.
		Assert.Equal(1, Stavki());
		Assert.Equal("SRB", liga.SelectedValue());
		liga.BeginUpdate();
		liga.AddItem("Premier league", "england.ico", "ENG");
		liga.AddItem("Serie A", "italy.ico", "ITA");
		ComboBox unutrasnji = ProgramFolder.Polje<ComboBox>(liga, "comboBox");
		// During an update new items are only collected, and the inner combo keeps its old list.
		Assert.Equal(1, unutrasnji.Items.Count);
		liga.EndUpdate();
		Assert.Equal(3, unutrasnji.Items.Count);
		// Rebinding at EndUpdate keeps the first item selected.
		Assert.Equal("SRB", liga.SelectedValue());
		liga.Clear();
		Assert.Equal(0, Stavki());
		Assert.Null(liga.SelectedValue());
	}

	[Fact]
	public void APickRaisesSelectedIndexChanged()
	{
		liga.AddItem("Super liga", "serbia.ico", "SRB");
		liga.AddItem("Premier league", "england.ico", "ENG");
		object posiljalac = null;
		liga.SelectedIndexChanged += delegate(object sender, EventArgs e) { posiljalac = sender; };
		// Setting the inner combo stands in for a user's pick. The event is raised with the outer
		// control as sender.
		ProgramFolder.Polje<ComboBox>(liga, "comboBox").SelectedIndex = 1;
		Assert.Same(liga, posiljalac);
		Assert.Equal("ENG", liga.SelectedValue());
	}
}

extern alias SoccerExe;
using System.Windows.Forms;
using ListAndBoxImageControl;
using SoccerExe::Soccer;
using Xunit;

[Collection("Program")]
public class ProgramStartTests
{
	readonly ProgramFolder folder;

	public ProgramStartTests(ProgramFolder folder) { this.folder = folder; }

	[Fact]
	public void StartFillsTheWindowAndTheLicenceGreysOutTheGatedButtons()
	{
		// Two seasons, one league and one team: enough for the start to fill its lists.
		folder.Baza("INSERT INTO Zemlje VALUES ('1', 'Serbia', '')", "INSERT INTO Lige VALUES ('1', '1', 'Super liga', '')",
			"INSERT INTO Sezone VALUES ('2005'), ('2006')", "INSERT INTO TimoviLige VALUES ('P', '1', 'Partizan', '2006')",
			Baza.Rezultat("Rezultati", "1", "P", "Z", "2006-03-01", 1, "2006", "1:0", "2:1"));
		using (SoccerSkin2 prozor = new SoccerSkin2())
		{
			prozor.Show();
			ComboBoxImage igra = ProgramFolder.Polje<ComboBoxImage>(prozor, "ComboGame");
			Assert.Equal(11, igra.Items.Count);
			Assert.Equal("FT goals", igra.Text);
			Assert.Equal(7, ProgramFolder.Polje<ComboBoxImage>(prozor, "ComboTipGame").Items.Count);
			// Seasons are listed newest first.
			Assert.Equal(new object[] { "2006", "2005" }, new object[] { ProgramFolder.Polje<ComboBoxImage>(prozor, "ComboSezone").Items[0], ProgramFolder.Polje<ComboBoxImage>(prozor, "ComboSezone").Items[1] });
			Assert.Equal("Top 10", ProgramFolder.Polje<ComboBoxImage>(prozor, "ComboTopN").Text);
			Assert.Equal("0 %", ProgramFolder.Polje<ComboBoxImage>(prozor, "ComboOccurency").Text);
			Assert.Equal(4, ProgramFolder.Polje<ComboBoxImage>(prozor, "ComboUtakmice").Items.Count);
			ListBoxImage lige = ProgramFolder.Polje<ListBoxImage>(prozor, "ListLige");
			Assert.Equal("Super liga", ((SlikaDisplayValue)lige.DataSourceList[1]).Display);
			// The leagues sit in DataSourceList; the visible list stays empty until they are
			// added.
			Assert.Empty(lige.Items);
			TreeView stablo = ProgramFolder.Polje<TreeView>(prozor, "treeView1");
			Assert.Equal("Serbia", stablo.Nodes[0].Text);
			Assert.Equal("1;2006", ((myTreeNode)stablo.Nodes[0].Nodes[0]).sifraNode);
			// With no licence, these buttons stay grey.
			foreach (string dugme in new[] { "FillLeague", "button3", "button4", "button6" })
				Assert.False(ProgramFolder.Polje<Button>(prozor, dugme).Enabled, dugme);
		}
	}
}

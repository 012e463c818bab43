/*
 * Shows the name/value rows of the AppSettings table from the Soccer.mdb Jet database in the
 * program's startup folder, and writes back one edited value at a time. On load, an
 * OleDbDataAdapter fills a DataTable, and each row becomes an Item stored in its list row's Tag.
 * Selecting a row copies that Item's value into the text box. Save pushes the text box contents
 * into the Item, the visible cell and the database through AppSettings.SetValue. The Item objects
 * are the state shared by the list, the text box and the save handler.
 */
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using DataAccess2;

namespace Soccer
{
    /// <summary>
    /// Holds one setting; the form keeps one instance in each list row's Tag, so the handlers read
    /// and change it without parsing cell text.
    /// </summary>
    public class Item
    {
        public string Name;
        public string Value;
        public Item(string Name, string Value)
        {
            this.Name = Name;
            this.Value = Value;
        }
    }

    /// <summary>
    /// Program > Settings: lists the AppSettings rows, edits the chosen one's value and saves it.
    /// </summary>
    public class Settings : Form
    {
        private ListView listaPodesavanja;
        private TextBox vrednost;
        private Button sacuvaj;
        /// <summary>
        /// Fill opens and closes this connection itself when it is closed; Save hands the same
        /// connection to AppSettings.
        /// </summary>
        private OleDbConnection konekcija = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Application.StartupPath + "\\Soccer.mdb;Persist Security Info=False");

        public Settings()
        {
            this.listaPodesavanja = new ListView();
            this.listaPodesavanja.View = View.Details;
            this.listaPodesavanja.FullRowSelect = true;
            // Keeps the chosen row highlighted while focus is in the text box or on Save.
            this.listaPodesavanja.HideSelection = false;
            // Both handlers use only SelectedItems[0].
            this.listaPodesavanja.MultiSelect = false;
            this.listaPodesavanja.Columns.Add("Name", 120, HorizontalAlignment.Left);
            this.listaPodesavanja.Columns.Add("Value", 270, HorizontalAlignment.Left);
            this.listaPodesavanja.SetBounds(8, 8, 400, 150);
            this.listaPodesavanja.SelectedIndexChanged += new System.EventHandler(this.listaPodesavanja_SelectedIndexChanged);
            this.vrednost = new TextBox();
            this.vrednost.SetBounds(8, 166, 310, 20);
            this.sacuvaj = new Button();
            this.sacuvaj.SetBounds(326, 165, 82, 23);
            this.sacuvaj.Text = "Save";
            this.sacuvaj.Click += new System.EventHandler(this.sacuvaj_Click);
            this.ClientSize = new System.Drawing.Size(416, 196);
            this.Controls.AddRange(new Control[] { this.listaPodesavanja, this.vrednost, this.sacuvaj });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Settings";
            this.Load += new System.EventHandler(this.Settings_Load);
        }

        private void Settings_Load(object sender, System.EventArgs e)
        {
            DataTable podesavanja = new DataTable();
            new OleDbDataAdapter("Select Name, Value from AppSettings order by Name", konekcija).Fill(podesavanja);
            foreach (DataRow red in podesavanja.Rows)
            {
                Item item = new Item(red["Name"].ToString(), red["Value"].ToString());
                ListViewItem stavka = new ListViewItem(new string[] { item.Name, item.Value });
                stavka.Tag = item;
                this.listaPodesavanja.Items.Add(stavka);
            }
            // Selecting the first row raises SelectedIndexChanged, which fills the text box; an
            // empty table leaves the box blank.
            if (this.listaPodesavanja.Items.Count > 0)
                this.listaPodesavanja.Items[0].Selected = true;
        }

        private void listaPodesavanja_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // When the selection moves, the event also fires once with nothing selected; skipping
            // that case keeps the previous text.
            if (this.listaPodesavanja.SelectedItems.Count > 0)
                this.vrednost.Text = ((Item)this.listaPodesavanja.SelectedItems[0].Tag).Value;
        }

        private void sacuvaj_Click(object sender, System.EventArgs e)
        {
            if (this.listaPodesavanja.SelectedItems.Count == 0)
                return;
            ListViewItem stavka = this.listaPodesavanja.SelectedItems[0];
            Item item = (Item)stavka.Tag;
            // Updating the Item as well as the cell makes a later reselection of this row show the
            // saved text; SubItems[1] is the Value column.
            item.Value = this.vrednost.Text;
            stavka.SubItems[1].Text = item.Value;
            new AppSettings(konekcija).SetValue(item.Name, item.Value);
        }
    }
}

/*
 * Shows match results from an Access database, reached through OLE DB, as formatted text in a rich
 * text box, and can also save or load that text as RTF or export query results to an Excel sheet.
 * Results_Load builds the connection from the owning form's BazaPath and fills the season list.
 * Choosing a season fills the league list, and that league and season drive both the "From Query"
 * listing and the Excel export. The fields konekcija, komanda and dataAdapter's SelectCommand are
 * shared by every handler, and each handler rewrites command text and parameters before using
 * them. The checked state of menuItem6 and menuItem20 records which listing was last shown, and
 * the export runs only when menuItem20 is checked.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Resources;
using Excel=Microsoft.Office.Interop.Excel;
using System.Text;
using System.Data;
namespace Soccer
{
	/// <summary>
	/// Summary description for Results.
	/// </summary>
	public class Results : System.Windows.Forms.Form
	{
		private System.Windows.Forms.StatusBar statusBar1;
		private System.Windows.Forms.RichTextBox richTextBox1;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.ToolBar toolBar1;
		private System.Windows.Forms.ToolBarButton toolBarBold;
		private System.Windows.Forms.ToolBarButton toolBarItalic;
		private System.Windows.Forms.ToolBarButton toolBarUnderline;
		private System.Windows.Forms.ToolBarButton toolBarSep1;
		private System.Windows.Forms.ToolBarButton toolBarSelectionForeColor;
		private System.Windows.Forms.ToolBarButton toolBarSelectionFont;
		private System.Windows.Forms.ToolBarButton toolBarButtonSep2;
		private System.Windows.Forms.ToolBarButton toolBarButtonPrint;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem menuItem5;
        private System.Windows.Forms.MenuItem menuItem6;
		private System.Windows.Forms.MenuItem menuItem7;
		private System.Windows.Forms.MenuItem menuItem8;
		private System.Windows.Forms.ImageList imageListResults;
		private System.Windows.Forms.ToolBarButton toolBarButton1;
		private System.Windows.Forms.ColorDialog colorDialogResults;
		private System.Windows.Forms.FontDialog fontDialogResults;
		/// <summary>
		/// Every handler reuses this one command for its lookups and resets CommandText and
		/// Parameters before each use. IspisiRed and IspisiRedExcel need it bound to an open
		/// konekcija.
		/// </summary>
		private System.Data.OleDb.OleDbCommand komanda;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.ComboBox comboBoxLige;
		private System.Windows.Forms.ComboBox comboBoxSezone;
		private System.Windows.Forms.ContextMenu ContexMenu;
		private System.Windows.Forms.MenuItem menuItem10;
		private System.Windows.Forms.MenuItem menuItem12;
		private System.Windows.Forms.MenuItem menuItem13;
		private System.Windows.Forms.MenuItem menuItem14;
		private System.Windows.Forms.MenuItem menuItem15;
		private System.Windows.Forms.MenuItem menuItem16;
		private System.Windows.Forms.MenuItem menuItem17;
		private System.Windows.Forms.MenuItem menuItem18;
        private System.Windows.Forms.MenuItem menuItem19;
        private System.Windows.Forms.MenuItem menuItem20;
		private System.Windows.Forms.MenuItem menuItem9;
        /// <summary>
        /// Replaced in Results_Load by a connection built from the owner's path. The handlers open
        /// it and close it around each operation rather than keeping it open.
        /// </summary>
        private OleDbConnection konekcija;
        private OleDbCommand oleDbSelectCommand1;
        private OleDbCommand oleDbInsertCommand1;
        private OleDbCommand oleDbUpdateCommand1;
        private OleDbCommand oleDbDeleteCommand1;
        /// <summary>
        /// This file only runs the adapter's SelectCommand, rewriting its text and parameters for
        /// each query.
        /// </summary>
        private OleDbDataAdapter dataAdapter;
		/// <summary>
		/// Holds the "last N turns" choice. Its values are the strings "0", "12", "6" and "3" added
		/// in Results_Load, and "0" means no turn limit.
		/// </summary>
		private ListAndBoxImageControl.ComboBoxImage comboBoxLastN;
		private System.ComponentModel.IContainer components;

        public Results()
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
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Results));
			this.statusBar1 = new System.Windows.Forms.StatusBar();
			this.richTextBox1 = new System.Windows.Forms.RichTextBox();
			this.ContexMenu = new System.Windows.Forms.ContextMenu();
			this.menuItem9 = new System.Windows.Forms.MenuItem();
			this.menuItem10 = new System.Windows.Forms.MenuItem();
			this.menuItem12 = new System.Windows.Forms.MenuItem();
			this.menuItem13 = new System.Windows.Forms.MenuItem();
			this.menuItem14 = new System.Windows.Forms.MenuItem();
			this.menuItem15 = new System.Windows.Forms.MenuItem();
			this.menuItem16 = new System.Windows.Forms.MenuItem();
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.menuItem5 = new System.Windows.Forms.MenuItem();
			this.menuItem6 = new System.Windows.Forms.MenuItem();
			this.menuItem20 = new System.Windows.Forms.MenuItem();
			this.menuItem17 = new System.Windows.Forms.MenuItem();
			this.menuItem18 = new System.Windows.Forms.MenuItem();
			this.menuItem19 = new System.Windows.Forms.MenuItem();
			this.menuItem7 = new System.Windows.Forms.MenuItem();
			this.menuItem8 = new System.Windows.Forms.MenuItem();
			this.toolBar1 = new System.Windows.Forms.ToolBar();
			this.toolBarButton1 = new System.Windows.Forms.ToolBarButton();
			this.toolBarBold = new System.Windows.Forms.ToolBarButton();
			this.toolBarItalic = new System.Windows.Forms.ToolBarButton();
			this.toolBarUnderline = new System.Windows.Forms.ToolBarButton();
			this.toolBarSep1 = new System.Windows.Forms.ToolBarButton();
			this.toolBarSelectionForeColor = new System.Windows.Forms.ToolBarButton();
			this.toolBarSelectionFont = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonSep2 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonPrint = new System.Windows.Forms.ToolBarButton();
			this.imageListResults = new System.Windows.Forms.ImageList(this.components);
			this.colorDialogResults = new System.Windows.Forms.ColorDialog();
			this.fontDialogResults = new System.Windows.Forms.FontDialog();
			this.komanda = new System.Data.OleDb.OleDbCommand();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.comboBoxLastN = new ListAndBoxImageControl.ComboBoxImage();
			this.comboBoxSezone = new System.Windows.Forms.ComboBox();
			this.comboBoxLige = new System.Windows.Forms.ComboBox();
			this.konekcija = new System.Data.OleDb.OleDbConnection();
			this.oleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
			this.oleDbInsertCommand1 = new System.Data.OleDb.OleDbCommand();
			this.oleDbUpdateCommand1 = new System.Data.OleDb.OleDbCommand();
			this.oleDbDeleteCommand1 = new System.Data.OleDb.OleDbCommand();
			this.dataAdapter = new System.Data.OleDb.OleDbDataAdapter();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// statusBar1
			// 
			this.statusBar1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.statusBar1.Location = new System.Drawing.Point(0, 315);
			this.statusBar1.Name = "statusBar1";
			this.statusBar1.Size = new System.Drawing.Size(448, 22);
			this.statusBar1.TabIndex = 0;
			this.statusBar1.Text = "Results";
			// 
			// richTextBox1
			// 
			this.richTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.richTextBox1.ContextMenu = this.ContexMenu;
			this.richTextBox1.Location = new System.Drawing.Point(8, 80);
			this.richTextBox1.Name = "richTextBox1";
			this.richTextBox1.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedBoth;
			this.richTextBox1.Size = new System.Drawing.Size(432, 224);
			this.richTextBox1.TabIndex = 1;
			this.richTextBox1.Text = "";
			this.richTextBox1.SelectionChanged += new System.EventHandler(this.richTextBox1_SelectionChanged);
			// 
			// ContexMenu
			// 
			this.ContexMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						this.menuItem9,
																						this.menuItem10,
																						this.menuItem12,
																						this.menuItem13,
																						this.menuItem14});
			// 
			// menuItem9
			// 
			this.menuItem9.Index = 0;
			this.menuItem9.Text = "Bold";
			this.menuItem9.Click += new System.EventHandler(this.menuItem9_Click);
			// 
			// menuItem10
			// 
			this.menuItem10.Index = 1;
			this.menuItem10.Text = "Italic";
			this.menuItem10.Click += new System.EventHandler(this.menuItem10_Click);
			// 
			// menuItem12
			// 
			this.menuItem12.Index = 2;
			this.menuItem12.Text = "Underline";
			this.menuItem12.Click += new System.EventHandler(this.menuItem12_Click);
			// 
			// menuItem13
			// 
			this.menuItem13.Index = 3;
			this.menuItem13.Text = "-";
			// 
			// menuItem14
			// 
			this.menuItem14.Index = 4;
			this.menuItem14.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						this.menuItem15,
																						this.menuItem16});
			this.menuItem14.Text = "Export";
			// 
			// menuItem15
			// 
			this.menuItem15.Index = 0;
			this.menuItem15.Text = "To Excell";
			this.menuItem15.Click += new System.EventHandler(this.menuItem18_Click);
			// 
			// menuItem16
			// 
			this.menuItem16.Index = 1;
			this.menuItem16.Text = "To Word";
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuItem1});
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 0;
            this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuItem2,
																					  this.menuItem3,
																					  this.menuItem4,
																					  this.menuItem5,
																					  this.menuItem6,
                                                                                      this.menuItem20,
																					  this.menuItem17,
																					  this.menuItem7,
																					  this.menuItem8});
			this.menuItem1.Text = "&File";
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 0;
			this.menuItem2.Text = "&Open";
			this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Index = 1;
			this.menuItem3.Text = "&Save";
			// 
			// menuItem4
			// 
			this.menuItem4.Index = 2;
			this.menuItem4.Text = "Save &As";
			this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
			// 
			// menuItem5
			// 
			this.menuItem5.Index = 3;
			this.menuItem5.Text = "-";
			// 
			// menuItem6
			// 
			this.menuItem6.Index = 4;
			this.menuItem6.Text = "Current turn";
			this.menuItem6.Click += new System.EventHandler(this.menuItem6_Click);
            // 
            // menuItem20
            // 
            this.menuItem20.Index = 5;
            this.menuItem20.Text = "From Query";
            this.menuItem20.Click += new System.EventHandler(this.menuItem20_Click);
			// 
			// menuItem17
			// 
			this.menuItem17.Index = 6;
			this.menuItem17.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					   this.menuItem18,
																					   this.menuItem19});
			this.menuItem17.Text = "Export";
			// 
			// menuItem18
			// 
			this.menuItem18.Index = 0;
			this.menuItem18.Text = "To Excel";
			this.menuItem18.Click += new System.EventHandler(this.menuItem18_Click);
			// 
			// menuItem19
			// 
			this.menuItem19.Index = 1;
			this.menuItem19.Text = "To Word";
			// 
			// menuItem7
			// 
			this.menuItem7.Index = 7;
			this.menuItem7.Text = "-";
			// 
			// menuItem8
			// 
			this.menuItem8.Index = 8;
			this.menuItem8.Text = "E&xit";
			this.menuItem8.Click += new System.EventHandler(this.menuItem8_Click);
			// 
			// toolBar1
			// 
			this.toolBar1.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																						this.toolBarButton1,
																						this.toolBarBold,
																						this.toolBarItalic,
																						this.toolBarUnderline,
																						this.toolBarSep1,
																						this.toolBarSelectionForeColor,
																						this.toolBarSelectionFont,
																						this.toolBarButtonSep2,
																						this.toolBarButtonPrint});
			this.toolBar1.DropDownArrows = true;
			this.toolBar1.ImageList = this.imageListResults;
			this.toolBar1.Location = new System.Drawing.Point(0, 0);
			this.toolBar1.Name = "toolBar1";
			this.toolBar1.ShowToolTips = true;
			this.toolBar1.Size = new System.Drawing.Size(448, 28);
			this.toolBar1.TabIndex = 2;
			this.toolBar1.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBar1_ButtonClick);
			// 
			// toolBarButton1
			// 
			this.toolBarButton1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// toolBarBold
			// 
			this.toolBarBold.ImageIndex = 0;
			this.toolBarBold.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			// 
			// toolBarItalic
			// 
			this.toolBarItalic.ImageIndex = 1;
			this.toolBarItalic.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			// 
			// toolBarUnderline
			// 
			this.toolBarUnderline.ImageIndex = 2;
			this.toolBarUnderline.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			// 
			// toolBarSep1
			// 
			this.toolBarSep1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// toolBarSelectionForeColor
			// 
			this.toolBarSelectionForeColor.ImageIndex = 6;
			// 
			// toolBarSelectionFont
			// 
			this.toolBarSelectionFont.ImageIndex = 5;
			// 
			// toolBarButtonSep2
			// 
			this.toolBarButtonSep2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// toolBarButtonPrint
			// 
			this.toolBarButtonPrint.ImageIndex = 3;
			// 
			// imageListResults
			// 
			this.imageListResults.ImageSize = new System.Drawing.Size(16, 16);
			this.imageListResults.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListResults.ImageStream")));
			this.imageListResults.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.comboBoxLastN,
																					this.comboBoxSezone,
																					this.comboBoxLige});
			this.groupBox1.Location = new System.Drawing.Point(8, 32);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(432, 48);
			this.groupBox1.TabIndex = 3;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Query to select the results";
			// 
			// comboBoxLastN
			// 
			this.comboBoxLastN.AlternateBackColor = false;
			this.comboBoxLastN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxLastN.EndColor = System.Drawing.Color.Empty;
			this.comboBoxLastN.EndColorAlternate = System.Drawing.Color.Empty;
			this.comboBoxLastN.EndColorOver = System.Drawing.Color.Empty;
			this.comboBoxLastN.Location = new System.Drawing.Point(184, 24);
			this.comboBoxLastN.Name = "comboBoxLastN";
			this.comboBoxLastN.Size = new System.Drawing.Size(112, 21);
			this.comboBoxLastN.StartColor = System.Drawing.Color.Empty;
			this.comboBoxLastN.StartColorAlternate = System.Drawing.Color.Empty;
			this.comboBoxLastN.StartColorOver = System.Drawing.Color.Empty;
			this.comboBoxLastN.TabIndex = 2;
			// 
			// comboBoxSezone
			// 
			this.comboBoxSezone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxSezone.Location = new System.Drawing.Point(320, 24);
			this.comboBoxSezone.Name = "comboBoxSezone";
			this.comboBoxSezone.Size = new System.Drawing.Size(96, 21);
			this.comboBoxSezone.TabIndex = 1;
			this.comboBoxSezone.SelectedIndexChanged += new System.EventHandler(this.comboBoxSezone_SelectedIndexChanged);
			// 
			// comboBoxLige
			// 
			this.comboBoxLige.Location = new System.Drawing.Point(8, 24);
			this.comboBoxLige.Name = "comboBoxLige";
			this.comboBoxLige.Size = new System.Drawing.Size(152, 21);
			this.comboBoxLige.TabIndex = 0;
			// 
			// dataAdapter
			// 
			this.dataAdapter.DeleteCommand = this.oleDbDeleteCommand1;
			this.dataAdapter.InsertCommand = this.oleDbInsertCommand1;
			this.dataAdapter.SelectCommand = this.oleDbSelectCommand1;
			this.dataAdapter.UpdateCommand = this.oleDbUpdateCommand1;
			// 
			// Results
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(448, 337);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.groupBox1,
																		  this.toolBar1,
																		  this.richTextBox1,
																		  this.statusBar1});
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Menu = this.mainMenu1;
			this.Name = "Results";
			this.Text = "Results";
			this.Load += new System.EventHandler(this.Results_Load);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Chooses the action by the clicked button's position in toolBar1.Buttons, so the cases
		/// follow the AddRange order: 1 bold, 2 italic, 3 underline, 5 color, 6 font. The
		/// separators and the print button at index 8 match no case.
		/// </summary>
		private void toolBar1_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			switch (toolBar1.Buttons.IndexOf(e.Button))
			{
				case 1: //Bold
					// RichTextBox returns a null SelectionFont when the selection mixes fonts, so
					// in that case the style change is skipped.
					if (richTextBox1.SelectionFont != null)
					{
						Font fnt = null;
						// A pushed toggle ORs the style bit in and a released one masks it out,
						// keeping the other bits. For example, Italic pushed to bold becomes
						// Bold|Italic.
						if (e.Button.Pushed)
							fnt = new Font(richTextBox1.SelectionFont, richTextBox1.SelectionFont.Style | FontStyle.Bold);
						else
							fnt = new Font(richTextBox1.SelectionFont, richTextBox1.SelectionFont.Style & ~FontStyle.Bold);
						richTextBox1.SelectionFont = fnt;
					}
					break;
				case 2: // Italic
					if (richTextBox1.SelectionFont != null)
					{
						Font fnt = null;
						if (e.Button.Pushed)
							fnt = new Font(richTextBox1.SelectionFont, richTextBox1.SelectionFont.Style | FontStyle.Italic);
						else
							fnt = new Font(richTextBox1.SelectionFont, richTextBox1.SelectionFont.Style & ~FontStyle.Italic);
						richTextBox1.SelectionFont = fnt;
					}
					break;
				case 3: // Underline
					if (richTextBox1.SelectionFont != null)
					{
						Font fnt = null;
						if (e.Button.Pushed)
							fnt = new Font(richTextBox1.SelectionFont, richTextBox1.SelectionFont.Style | FontStyle.Underline);
						else
							fnt = new Font(richTextBox1.SelectionFont, richTextBox1.SelectionFont.Style & ~FontStyle.Underline);
						richTextBox1.SelectionFont = fnt;
					}
					break;
				// The color is applied even when the selection mixes fonts, because SelectionColor
				// does not depend on SelectionFont.
				case 5: //Foreground color
					DialogResult colorResult = this.colorDialogResults.ShowDialog();
					if (colorResult == DialogResult.OK)
						richTextBox1.SelectionColor = colorDialogResults.Color;
					break;
				case 6: //Font
					if (richTextBox1.SelectionFont != null)
					{
						DialogResult fontResult = fontDialogResults.ShowDialog();
						if (fontResult == DialogResult.OK)
							richTextBox1.SelectionFont = fontDialogResults.Font;
					}
					break;
			}
		}

		/// <summary>
		/// Lists the TekuceKolo rows grouped under league headings. It sets the menu check marks
		/// that menuItem18_Click reads.
		/// </summary>
		private void menuItem6_Click(object sender, System.EventArgs e)
		{
			menuItem20.Checked=false;
			menuItem6.Checked=true;

			richTextBox1.Clear();
		
			konekcija.Open();
			try
			{
				// Replaces the shared command with a fresh one bound to konekcija, which IspisiRed
				// then uses for its team-name lookups.
				komanda=konekcija.CreateCommand();

				DataSet ds = new DataSet();
				// Sorting by sifraZemlje then sifraLige keeps the rows of each league adjacent.
				// The heading test below depends on that, because it compares each row only with
				// the one before it.
				OleDbDataAdapter da = new OleDbDataAdapter("Select * from TekuceKolo order by sifraZemlje,sifraLige",konekcija);
				da.Fill(ds,"TekuceKolo");

				string sifraLigePrethodna="";
				string sifraLige="";

				foreach(DataRow red in ds.Tables["TekuceKolo"].Rows)
				{
					sifraLige=red["sifraLige"].ToString();
					// A heading is written only when the league changes from the previous row.
					// With rows for leagues A, A, B this gives two headings.
					if(sifraLige!=sifraLigePrethodna)
					{
						komanda.CommandText="Select (imeLige) from Lige where sifraLige = ?";
						komanda.Parameters.Clear();
						komanda.Parameters.AddWithValue("@sifraLige", sifraLige);
						// The font and color are set before SelectedText is assigned, so the
						// inserted text takes them. Each insert moves the caret to the end of the
						// text, so output accumulates in order.
						richTextBox1.SelectionFont=new Font(richTextBox1.SelectionFont.Name,12,FontStyle.Underline|FontStyle.Bold);
						richTextBox1.SelectionColor = System.Drawing.Color.Blue;
						// If no Lige row matches, ExecuteScalar returns null and ToString throws.
						// The finally block still closes the connection.
						richTextBox1.SelectedText=komanda.ExecuteScalar().ToString();
						richTextBox1.SelectedText=System.Environment.NewLine;
					}
					IspisiRed(red);
				
					sifraLigePrethodna=sifraLige;
				}
				ds.Clear();
			}
			finally
			{
				// Closes the connection even when a lookup or fill throws, so the next handler's
				// Open does not fail on an already open connection.
				konekcija.Close();
			}
			
		}
		/// <summary>
		/// Appends one match line: home name, away name, half-time score, full-time score, then a
		/// newline. A missing score prints "?". The caller must have konekcija open, because both
		/// team names come from komanda lookups.
		/// </summary>
		private void IspisiRed(DataRow utakmica)
		{
			richTextBox1.SelectionFont=new Font(richTextBox1.SelectionFont.Name,10,FontStyle.Bold);
			komanda.CommandText="Select (imeTima) from Timovi where sifraTima = ?";
			komanda.Parameters.Clear();
			komanda.Parameters.AddWithValue("@sifraTima", utakmica["sifraDomacina"].ToString());
			// Both DBNull checks come first, so the && short-circuit stops Convert from ever
			// seeing DBNull. With 2 against 1 the home name turns red, and a draw colors neither
			// name red.
			if(utakmica["krajDomacin"]!=System.DBNull.Value && utakmica["krajGost"]!=System.DBNull.Value && System.Convert.ToInt16(utakmica["krajDomacin"])>System.Convert.ToInt16(utakmica["krajGost"])) 
			{
				richTextBox1.SelectionColor = System.Drawing.Color.Red;
			}
			richTextBox1.SelectedText=komanda.ExecuteScalar().ToString()+" : ";
			richTextBox1.SelectionColor = System.Drawing.Color.Black;
			komanda.CommandText="Select (imeTima) from Timovi where sifraTima = ?";
			komanda.Parameters.Clear();
			komanda.Parameters.AddWithValue("@sifraTima", utakmica["sifraGosta"].ToString());
			if(utakmica["krajDomacin"]!=System.DBNull.Value && utakmica["krajGost"]!=System.DBNull.Value && System.Convert.ToInt16(utakmica["krajDomacin"])<System.Convert.ToInt16(utakmica["krajGost"])) 
			{
				richTextBox1.SelectionColor = System.Drawing.Color.Red;
			}
			richTextBox1.SelectedText=komanda.ExecuteScalar().ToString()+"   ";
            // This color stays in force for both score pairs. The half-time pair is plain 10pt and
            // the full-time pair bold 10pt.
            richTextBox1.SelectionColor = System.Drawing.Color.Chocolate;
			if(utakmica["poluvremeDomacin"]!=System.DBNull.Value)
			{
				richTextBox1.SelectionFont=new Font(richTextBox1.SelectionFont.Name,10);
				richTextBox1.SelectedText=utakmica["poluvremeDomacin"].ToString()+" : ";
			}
			else
			{
				richTextBox1.SelectionFont=new Font(richTextBox1.SelectionFont.Name,10);
				richTextBox1.SelectedText="? : ";
			}

			if(utakmica["poluvremeGost"]!=System.DBNull.Value)
			{
				richTextBox1.SelectionFont=new Font(richTextBox1.SelectionFont.Name,10);
				richTextBox1.SelectedText=utakmica["poluvremeGost"].ToString()+"    ";
			}
			else
			{
				richTextBox1.SelectionFont=new Font(richTextBox1.SelectionFont.Name,10);
				richTextBox1.SelectedText="?    ";
			}

			if(utakmica["krajDomacin"]!=System.DBNull.Value)
			{
				richTextBox1.SelectionFont=new Font(richTextBox1.SelectionFont.Name,10,FontStyle.Bold);
				richTextBox1.SelectedText=utakmica["krajDomacin"].ToString()+" : ";
			}
			else
			{
				richTextBox1.SelectionFont=new Font(richTextBox1.SelectionFont.Name,10,FontStyle.Bold);
				richTextBox1.SelectedText="? : ";
			}

			if(utakmica["krajGost"]!=System.DBNull.Value)
			{
				richTextBox1.SelectionFont=new Font(richTextBox1.SelectionFont.Name,10,FontStyle.Bold);
				richTextBox1.SelectedText=utakmica["krajGost"].ToString()+"   ";
			}
			else
			{
				richTextBox1.SelectionFont=new Font(richTextBox1.SelectionFont.Name,10,FontStyle.Bold);
				richTextBox1.SelectedText="?  ";
			}
			richTextBox1.SelectedText = System.Environment.NewLine;
		}
		
		/// <summary>
		/// Writes one match into the worksheet row given by kolona. Columns 2 to 8 hold turn, date,
		/// home, away, half-time, full-time and PrviDaoGol, and the whole row is bold.
		/// </summary>
		private void IspisiRedExcel(DataRow utakmica, Excel.Worksheet sveska, int kolona)
		{
			((Excel.Range) sveska.Cells[kolona, 2]).EntireRow.Font.Bold=true;
			((Excel.Range) sveska.Cells[kolona, 2]).Value2=utakmica["kolo"].ToString();
			((Excel.Range) sveska.Cells[kolona, 2]).Interior.Color=0xC8C8C8;

			((Excel.Range) sveska.Cells[kolona, 3]).Interior.Color=0xC8C8C8;
			((Excel.Range) sveska.Cells[kolona, 3]).Value2=utakmica["Datum"].ToString().Substring(0,10);

			// Team names are looked up through komanda on the connection opened by
			// menuItem18_Click.
			komanda.CommandText="Select (imeTima) from Timovi where sifraTima = ?";
			komanda.Parameters.Clear();
			komanda.Parameters.AddWithValue("@sifraTima", utakmica["sifraDomacina"].ToString());
			sveska.Cells[kolona, 4]=komanda.ExecuteScalar().ToString();

			komanda.CommandText="Select (imeTima) from Timovi where sifraTima = ?";
			komanda.Parameters.Clear();
			komanda.Parameters.AddWithValue("@sifraTima", utakmica["sifraGosta"].ToString());
			sveska.Cells[kolona, 5]=komanda.ExecuteScalar().ToString();

			((Excel.Range) sveska.Cells[kolona, 6]).Value2=utakmica["poluvremeDomacin"].ToString()+": "+utakmica["poluvremeGost"].ToString();
			
			((Excel.Range) sveska.Cells[kolona, 7]).Value2=utakmica["krajDomacin"].ToString()+":"+utakmica["krajGost"].ToString();

			sveska.Cells[kolona, 8]=utakmica["PrviDaoGol"].ToString();
		}

		
		/// <summary>
		/// Returns valueString cut or padded with spaces to exactly 14 characters. "Arsenal" (7
		/// characters) gains 7 spaces, and a 20-character name keeps its first 14. A null argument
		/// throws.
		/// </summary>
		private string poravnatiStringDuzine14(string valueString)
		{
			string str = "              ";

			// The length test keeps the Substring length 14 - Length from going negative.
			if (valueString.Length > 14)
				return valueString.Substring(0, 14);
			else
				return valueString + str.Substring(0, 14 - valueString.Length);
		}

		/// <summary>
		/// Syncs the toggle buttons with the font at the caret, so the next toolbar click adds or
		/// removes the style correctly. When the selection has mixed fonts the buttons keep their
		/// previous state.
		/// </summary>
		private void richTextBox1_SelectionChanged(object sender, System.EventArgs e)
		{
			if (richTextBox1.SelectionFont != null)
			{
				toolBarBold.Pushed = richTextBox1.SelectionFont.Bold;
				toolBarItalic.Pushed = richTextBox1.SelectionFont.Italic;
				toolBarUnderline.Pushed = richTextBox1.SelectionFont.Underline;
			}
		}

		/// <summary>
		/// The context-menu toggles decide from the current font, not from toolbar state.
		/// Bold|Italic becomes Italic, and Italic becomes Bold|Italic.
		/// </summary>
		private void menuItem9_Click(object sender, System.EventArgs e)
		{
			if (richTextBox1.SelectionFont != null)
			{
				Font fnt = new Font(richTextBox1.SelectionFont, richTextBox1.SelectionFont.Bold ? (richTextBox1.SelectionFont.Style & ~FontStyle.Bold) : (richTextBox1.SelectionFont.Style | FontStyle.Bold));
				richTextBox1.SelectionFont = fnt;
			}
		}

		private void menuItem10_Click(object sender, System.EventArgs e)
		{
			if (richTextBox1.SelectionFont != null)
			{
				Font fnt = new Font(richTextBox1.SelectionFont, richTextBox1.SelectionFont.Italic ? (richTextBox1.SelectionFont.Style & ~FontStyle.Italic) : (richTextBox1.SelectionFont.Style | FontStyle.Italic));
				richTextBox1.SelectionFont = fnt;
			}
		}

		private void menuItem12_Click(object sender, System.EventArgs e)
		{
			if (richTextBox1.SelectionFont != null)
			{
				Font fnt = new Font(richTextBox1.SelectionFont, richTextBox1.SelectionFont.Underline ? (richTextBox1.SelectionFont.Style & ~FontStyle.Underline) : (richTextBox1.SelectionFont.Style | FontStyle.Underline));
				richTextBox1.SelectionFont = fnt;
			}
		}

		private void menuItem8_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Owner must be a SoccerSkin2. Another owner type throws InvalidCastException, and a null
		/// owner throws when BazaPath is read.
		/// </summary>
		private void Results_Load(object sender, System.EventArgs e)
		{
			// Opens Soccer.mdb from the owner's BazaPath folder through the Jet 4.0 OLE DB
			// provider.
			konekcija = new System.Data.OleDb.OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source="+((SoccerSkin2)this.Owner).BazaPath+"\\Soccer.mdb;Persist Security Info=False;Jet OLEDB:Database Password=DATABASE_PASSWORD_PLACEHOLDER");
			konekcija.Open();

			komanda = konekcija.CreateCommand();
			komanda.CommandText = "Select * from Sezone order by sezona desc";

			OleDbDataReader rdr = komanda.ExecuteReader(); 
			while (rdr.Read()) 
			{ 
				// GetString reads column 0 and throws if that column is not text.
				comboBoxSezone.Items.Add(rdr.GetString(0)); 
			} 
			rdr.Close();

			// Selects the second season when there are at least two, otherwise the first. With 5
			// seasons the index is 1, with 1 it is 0, and with none it is -1. Setting the index
			// raises comboBoxSezone_SelectedIndexChanged while the connection is still open.
			comboBoxSezone.SelectedIndex=Math.Min(1,comboBoxSezone.Items.Count-1);
			konekcija.Close();

			// Each item pairs display text with a value string, and menuItem20_Click and
			// menuItem18_Click convert that value to a number of turns.
			comboBoxLastN.AddItem("All turns","0");
			comboBoxLastN.AddItem("Last 12 ","12"); 
			comboBoxLastN.AddItem("Last 6 ","6"); 
			comboBoxLastN.AddItem("Last 3","3");
			comboBoxLastN.SetDataSource();		
		}

		/// <summary>
		/// Rebinds the league list to the distinct leagues that have teams in the selected season.
		/// Display is imeLige and the value is sifraLige.
		/// </summary>
		private void comboBoxSezone_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The flag makes this handler close only a connection it opened itself. When
			// Results_Load triggers it, the connection is already open and stays open for Load to
			// close.
			bool flag=false;
			if(konekcija.State==System.Data.ConnectionState.Closed)
			{
				konekcija.Open();
				flag=true;
			}
			dataAdapter.SelectCommand.Connection = konekcija;
			dataAdapter.SelectCommand.CommandText = @"SELECT distinct TimoviLige.sifraLige, Lige.imeLige FROM TimoviLige INNER JOIN Lige ON TimoviLige.sifraLige = Lige.sifraLige WHERE (((TimoviLige.sezona)=?))";
			dataAdapter.SelectCommand.Parameters.Clear();
			dataAdapter.SelectCommand.Parameters.AddWithValue("@sezona", comboBoxSezone.Text);

			DataSet ds = new DataSet();
			
			dataAdapter.Fill(ds, "LigeSezone");
			comboBoxLige.DataSource = ds.Tables["LigeSezone"];
			comboBoxLige.DisplayMember = "imeLige";
			comboBoxLige.ValueMember = "sifraLige";

			if(flag)
				konekcija.Close();
		}

		/// <summary>
		/// Lists Rezultati for the selected league and season, grouped under "TURN" headings and
		/// ordered by turn and date. It can be limited to the last N turns.
		/// </summary>
		private void menuItem20_Click(object sender, System.EventArgs e)
		{
			menuItem20.Checked=true;
			menuItem6.Checked=false;

			richTextBox1.Clear();

			konekcija.Open();
			try
			{
				komanda.Connection=konekcija;

				komanda.CommandText="Select max(kolo) from Rezultati where sifraLige = ? and sezona = ?";
				komanda.Parameters.Clear();
				// SelectedValue is null when no league is selected, and ToString then throws
				// before any query runs.
				komanda.Parameters.AddWithValue("@sifraLige", comboBoxLige.SelectedValue.ToString());
				komanda.Parameters.AddWithValue("@sezona", comboBoxSezone.Text);
				// With no matching rows, max returns DBNull and ToString gives an empty string.
				// The krajKola test below then skips the turn filter.
				string  krajKola=komanda.ExecuteScalar().ToString();
			
				dataAdapter.SelectCommand.Connection = konekcija;
				dataAdapter.SelectCommand.CommandText = "Select * from Rezultati where sifraLige = ? and sezona = ?";
				dataAdapter.SelectCommand.Parameters.Clear();
				dataAdapter.SelectCommand.Parameters.AddWithValue("@sifraLige", comboBoxLige.SelectedValue.ToString());
				dataAdapter.SelectCommand.Parameters.AddWithValue("@sezona", comboBoxSezone.Text);
				if(System.Convert.ToInt16(comboBoxLastN.SelectedValue)>0&&krajKola!="")
				{
					// Keeps only the last N turns. With a maximum of 30 and N = 6 the filter is "
					// and kolo >24", which gives turns 25 to 30.
					dataAdapter.SelectCommand.CommandText+=" and kolo >"+(System.Convert.ToInt32(System.Convert.ToInt32(krajKola)-System.Convert.ToInt32(comboBoxLastN.SelectedValue))).ToString();
				}

				dataAdapter.SelectCommand.CommandText+=" order by kolo,Datum";

				DataSet ds = new DataSet();

				dataAdapter.Fill(ds, "Rezultati");

				// Starting at 0 gives the first row's turn a heading whenever that turn is
				// non-zero.
				int sifraKolaPrethodna=0;
				int sifraKola=0;

				foreach(DataRow utakmica in ds.Tables["Rezultati"].Rows)
				{
	                // If kolo is not numeric, the conversion throws and is caught. The heading is
	                // skipped but the match is still printed below.
	                try
	                {
	                    sifraKola = System.Convert.ToInt32(utakmica["kolo"].ToString());
	                    if (sifraKola != sifraKolaPrethodna)
	                    {

	                        richTextBox1.SelectionFont = new Font(richTextBox1.SelectionFont.Name, 12, FontStyle.Underline | FontStyle.Bold);
	                        richTextBox1.SelectionColor = System.Drawing.Color.Blue;
	                        richTextBox1.SelectedText = " TURN - " + sifraKola.ToString();
	                        richTextBox1.SelectedText = System.Environment.NewLine;
	                        sifraKolaPrethodna = sifraKola;
	                    }
	                }
	                catch (Exception ex)
	                {
	                };
			   			
					IspisiRed(utakmica);
				}
			}
			finally
			{
				konekcija.Close();
			}
		}

		/// <summary>
		/// Saves the whole box as RTF, so the formatting is kept.
		/// </summary>
		private void menuItem4_Click(object sender, System.EventArgs e)
		{
			SaveFileDialog SfD=new SaveFileDialog();
			SfD.DefaultExt = "*.rtf";

			SfD.Filter = "RTF Files|*.rtf";
			if(SfD.ShowDialog()==DialogResult.OK)
				if(SfD.FileName.Length>0)
					richTextBox1.SaveFile(SfD.FileName,RichTextBoxStreamType.RichText);
			
		}

		/// <summary>
		/// Loading replaces the box contents. It does not change which listing mode is checked.
		/// </summary>
		private void menuItem2_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog OfD=new OpenFileDialog();
			OfD.Filter = "RTF Files|*.rtf";
			OfD.DefaultExt = "*.rtf";
			if(OfD.ShowDialog()==DialogResult.OK)
				if(OfD.FileName.Length>0)
					richTextBox1.LoadFile(OfD.FileName,RichTextBoxStreamType.RichText);
			
		}

		/// <summary>
		/// Exports the same query as menuItem20_Click, so the two must be changed together. Both
		/// the File and context-menu "To Excel" items route here, and the export does nothing
		/// unless "From Query" is checked.
		/// </summary>
		private void menuItem18_Click(object sender, System.EventArgs e)
		{
			if(menuItem20.Checked)
			{	
				try
				{
					// Starts a visible Excel instance with a new one-sheet workbook, and the
					// export writes to its active sheet.
					Excel.Application app = new Excel.ApplicationClass();
				
					app.Visible=true;
					app.Workbooks.Add(Microsoft.Office.Interop.Excel.XlWBATemplate.xlWBATWorksheet);

					Microsoft.Office.Interop.Excel.Worksheet sveska = (Microsoft.Office.Interop.Excel.Worksheet)app.Workbooks[1].ActiveSheet;

				
					konekcija.Open();
					komanda.Connection=konekcija;

					komanda.CommandText="Select max(kolo) from Rezultati where sifraLige = ? and sezona = ?";
					komanda.Parameters.Clear();
					komanda.Parameters.AddWithValue("@sifraLige", comboBoxLige.SelectedValue.ToString());
					komanda.Parameters.AddWithValue("@sezona", comboBoxSezone.Text);
					string  krajKola=komanda.ExecuteScalar().ToString();
			
					dataAdapter.SelectCommand.Connection = konekcija;
					dataAdapter.SelectCommand.CommandText = "Select * from Rezultati where sifraLige = ? and sezona = ?";
					dataAdapter.SelectCommand.Parameters.Clear();
					dataAdapter.SelectCommand.Parameters.AddWithValue("@sifraLige", comboBoxLige.SelectedValue.ToString());
					dataAdapter.SelectCommand.Parameters.AddWithValue("@sezona", comboBoxSezone.Text);
					if(System.Convert.ToInt16(comboBoxLastN.SelectedValue)>0&&krajKola!="")
					{
						dataAdapter.SelectCommand.CommandText+=" and kolo >"+(System.Convert.ToInt32(System.Convert.ToInt32(krajKola)-System.Convert.ToInt32(comboBoxLastN.SelectedValue))).ToString();
					}

					dataAdapter.SelectCommand.CommandText+=" order by kolo,Datum";

					DataSet ds = new DataSet();

					dataAdapter.Fill(ds, "Rezultati");

					int sifraKolaPrethodna=0;
					int sifraKola=0;
					// brojac is the next worksheet row. Each new turn skips one row and then
					// writes a league row and a label row before its matches. The first turn
					// therefore uses row 2 for the league, row 3 for labels and row 4 onward for
					// matches, and the next turn starts after one blank row.
					int brojac=1;

					// Centers columns B to H, which hold every exported value.
					sveska.get_Range(sveska.Cells[2,2],sveska.Cells[2,8]).EntireColumn.HorizontalAlignment=Excel.XlHAlign.xlHAlignCenter;
				
					foreach(DataRow utakmica in ds.Tables["Rezultati"].Rows)
					{
                        try
                        {
                            sifraKola = System.Convert.ToInt32(utakmica["kolo"].ToString());
                            if (sifraKola != sifraKolaPrethodna)
                            {
                                // Moves to the league row of the new block. The borders below
                                // frame that row and the label row under it.
                                brojac++;
                                //postavljanje borders
                                sveska.get_Range(sveska.Cells[brojac, 2], sveska.Cells[brojac + 1, 8]).Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
                                sveska.get_Range(sveska.Cells[brojac, 2], sveska.Cells[brojac + 1, 8]).Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
                                sveska.get_Range(sveska.Cells[brojac, 2], sveska.Cells[brojac + 1, 8]).Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
                                sveska.get_Range(sveska.Cells[brojac, 2], sveska.Cells[brojac + 1, 8]).Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
                                sveska.get_Range(sveska.Cells[brojac, 2], sveska.Cells[brojac + 1, 8]).Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlDouble;
                                sveska.get_Range(sveska.Cells[brojac, 2], sveska.Cells[brojac + 1, 8]).Borders.Weight = Excel.XlBorderWeight.xlThin;

                                //ispisivanje imena lige
                                ((Excel.Range)sveska.Cells[brojac, 4]).Font.Bold = true;
                                ((Excel.Range)sveska.Cells[brojac, 4]).Font.Color = 200;
                                komanda.CommandText = "Select (imeLige) from Lige where sifraLige = ?";
                                komanda.Parameters.Clear();
                                komanda.Parameters.AddWithValue("@sifraLige", utakmica["sifraLige"].ToString());
                                // The league name goes in column 4 of the block's first row, and
                                // brojac then advances to the label row.
                                sveska.Cells[brojac, 4] = komanda.ExecuteScalar().ToString();
                                brojac++;

                                //ispisivanje podataka o kolu
                                sveska.get_Range(sveska.Cells[brojac, 2], sveska.Cells[brojac, 8]).Font.ColorIndex = 1;
                                sveska.get_Range(sveska.Cells[brojac, 2], sveska.Cells[brojac, 8]).Interior.ColorIndex = 40;

                                ((Excel.Range)sveska.Cells[brojac, 2]).Value2 = "Turn";
                                ((Excel.Range)sveska.Cells[brojac, 3]).Value2 = "Date";
                                ((Excel.Range)sveska.Cells[brojac, 4]).Value2 = "Home";
                                ((Excel.Range)sveska.Cells[brojac, 5]).Value2 = "Away";
                                ((Excel.Range)sveska.Cells[brojac, 6]).Value2 = "HT";
                                ((Excel.Range)sveska.Cells[brojac, 7]).Value2 = "FT";
                                ((Excel.Range)sveska.Cells[brojac, 8]).Value2 = "First goal";

                                sveska.get_Range(sveska.Cells[brojac, 2], sveska.Cells[brojac + 1, 8]).EntireColumn.AutoFit();
                                brojac++;

                                sifraKolaPrethodna = sifraKola;
                            }
                        }
                        catch (Exception ex)
                        {
                        };
					  
						// The match is written even when the heading step threw, and brojac then
						// advances to the next row.
						IspisiRedExcel(utakmica,sveska,brojac);
						brojac++;
						
					}
					sveska.get_Range(sveska.Cells[1,2],sveska.Cells[1,8]).EntireColumn.AutoFit();
				}
				catch(Exception ex)
				{
					// Any failure, including Excel automation errors, is shown in a message box
					// instead of propagating. The finally block still closes the connection.
					MessageBox.Show(ex.Message.ToString());
				}
				finally
				{
					konekcija.Close();			
				}
			}
		}
	}
}

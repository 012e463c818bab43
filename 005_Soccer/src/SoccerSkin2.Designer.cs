using System;
using System.Drawing;
using System.Windows.Forms;
using ListAndBoxImageControl;

namespace Soccer
{
	public partial class SoccerSkin2 : System.Windows.Forms.Form
	{
		public string BazaPath = Application.StartupPath;
		public string _SifraLige;

		private MainMenu SoccerMeni;
		private TabControl tabControl1;
		private TabPage tabSearch, tabExactOdds, tabOddRecord;

		// Search
		private ComboBoxImage ComboGame, ComboTipGame, ComboSezone, ComboPlace, ComboUtakmice, ComboOccurency, ComboTopN;
		private ListBoxImage ListLige;
		private Button button3, button1, button2;
		private ProgressBar progressBarSearch;
		private DataGrid dataGrid1, QueryGridPastGames, QueryGridLeagueTable;

		// Exact odds
		private ComboBox ExModeComboSezone;
		private Button button6, button4, button5;
		private TreeView treeView1;
		private ImageList imageListTree;
		private ListBoxImage listImageDomacin, listImageGost;
		private ComboBoxImage ExModeLastN;
		private RadioButton ExModeRadioButtonHA, ExModeRadioButtonH, ExModeRadioButtonA;
		private Label ExModeFSWin, ExModeFSDrawn, ExModeFSLose, ExMode1X, ExModeX2, ExMode12, ExModeP1, ExModePX, ExModeP2;
		private Label ExModePrelazi1, ExModePrelaziX, ExModePrelaz2, ExModeFirstMore, ExModeFirstEven, ExModeSecondMore;
		private Label ExModeGoals1, ExModeGoals2, ExModeGoalsP;
		private TextBox ExModeTxtFMin, ExModeTxtFMax, ExModeTxtSMin, ExModeTxtSMax, ExModeTxtMin, ExModeTxtMax;
		private Label label51, label50, label49, label48, label47, label46;
		private GroupBox groupBoxHome, groupBoxAway;
		private ListBox NextHomeHome, NextAwayHome, NextHomeAway, NextAwayAway;
		private Panel panelExModeGrids;
		private DataGrid ExModeLeagueTableGrid, ExModePastGamesGrid;
		private Splitter splitter2;

		// Odd record
		private ComboBoxImage OddComboLige, OddTabComboLastN;
		private ComboBox OddModeSezone;
		private RadioButton OddTabRdnBtnHomeAway, OddTabRadBtnHome, OddTabRadBtnAway;
		private Button FillLeague, EvaluateOddGoals, BorderTabBtn;
		private DataGrid KvoteGrid;
		private Label lblLeagueAverage, label15, label16, label17, label18, label19, label20;
		private TextBox goalsMinFirst, goalsMaxFirst, goalsMinSeccond, goalsMaxSeccond, goalsMinAll, goalsMaxAll;
		private Label HomeLabel, DrawLabel, AwayLabel, HTFTLabel1, HTFTLabelX, HTFTLabel2, PrvoViseLabel, JednakoLabel, DrugoViseLabel;
		private TextBox GoalsBorder;
		private Label borderOdds, borderPrecent;

		public SoccerSkin2()
		{
			InitializeComponent();
		}

		private static T Postavi<T>(T kontrola, Control roditelj, int x, int y, int sirina, int visina, string tekst) where T : Control
		{
			kontrola.SetBounds(x, y, sirina, visina);
			kontrola.Text = tekst;
			roditelj.Controls.Add(kontrola);
			return kontrola;
		}

		private static T PostaviCombo<T>(T combo, Control roditelj, int x, int y, int sirina) where T : ComboBox
		{
			combo.DropDownStyle = ComboBoxStyle.DropDownList;
			if (combo is ComboBoxImage)
				combo.DrawMode = DrawMode.OwnerDrawFixed;
			return Postavi(combo, roditelj, x, y, sirina, 21, "");
		}

		private static TextBox PostaviBroj(Control roditelj, int x, int y, KeyPressEventHandler filter)
		{
			TextBox polje = Postavi(new TextBox(), roditelj, x, y, 30, 20, "");
			polje.KeyPress += filter;
			return polje;
		}

		private void InitializeComponent()
		{
			this.SoccerMeni = new MainMenu();
			this.tabControl1 = new TabControl();
			this.tabSearch = new TabPage("Search");
			this.tabExactOdds = new TabPage("Exact odds");
			this.tabOddRecord = new TabPage("Odd record");
			this.tabControl1.Dock = DockStyle.Fill;
			this.tabControl1.TabPages.AddRange(new TabPage[] { this.tabSearch, this.tabExactOdds, this.tabOddRecord });

			// 
			// Search
			// 
			Postavi(new Label(), tabSearch, 8, 12, 80, 16, "Game :");
			this.ComboGame = PostaviCombo(new ComboBoxImage(), tabSearch, 90, 10, 170);
			this.ComboGame.SelectedIndexChanged += new EventHandler(this.ComboGame_SelectedIndexChanged);
			Postavi(new Label(), tabSearch, 8, 38, 80, 16, "Tip :");
			this.ComboTipGame = PostaviCombo(new ComboBoxImage(), tabSearch, 90, 36, 170);
			Postavi(new Label(), tabSearch, 8, 64, 80, 16, "Leagues :");
			this.ListLige = Postavi(new ListBoxImage(), tabSearch, 90, 62, 170, 160, "");
			this.ListLige.SelectionMode = SelectionMode.MultiExtended;
			this.ListLige.DrawMode = DrawMode.OwnerDrawFixed;
			this.ListLige.SelectedIndexChanged += new EventHandler(this.ListLige_SelectedIndexChanged);
			Postavi(new Label(), tabSearch, 8, 232, 80, 16, "Season :");
			this.ComboSezone = Postavi(new ComboBoxImage(), tabSearch, 90, 230, 170, 21, "");
			this.ComboSezone.DropDownStyle = ComboBoxStyle.DropDownList;
			Postavi(new Label(), tabSearch, 8, 258, 80, 16, "Place :");
			this.ComboPlace = PostaviCombo(new ComboBoxImage(), tabSearch, 90, 256, 170);
			Postavi(new Label(), tabSearch, 8, 284, 80, 16, "Games :");
			this.ComboUtakmice = PostaviCombo(new ComboBoxImage(), tabSearch, 90, 282, 170);
			Postavi(new Label(), tabSearch, 8, 310, 80, 16, "Occurrence :");
			this.ComboOccurency = PostaviCombo(new ComboBoxImage(), tabSearch, 90, 308, 170);
			Postavi(new Label(), tabSearch, 8, 336, 80, 16, "Find :");
			this.ComboTopN = PostaviCombo(new ComboBoxImage(), tabSearch, 90, 334, 170);
			this.button3 = Postavi(new Button(), tabSearch, 90, 366, 170, 30, "Search");
			this.button3.Click += new EventHandler(this.button3_Click);
			this.progressBarSearch = Postavi(new ProgressBar(), tabSearch, 8, 404, 252, 16, "");
			this.progressBarSearch.Visible = false;
			this.dataGrid1 = Postavi(new SoccerDataGrid(), tabSearch, 270, 10, 560, 200, "");
			this.dataGrid1.MouseDown += new MouseEventHandler(this.dataGrid1_MouseDown);
			this.dataGrid1.CurrentCellChanged += new EventHandler(this.dataGrid1_CurrentCellChanged);
			this.dataGrid1.Navigate += new NavigateEventHandler(this.dataGrid1_Navigate);
			this.button2 = Postavi(new Button(), tabSearch, 840, 10, 60, 24, "<<");
			this.button2.Click += new EventHandler(this.button2_Click);
			this.button1 = Postavi(new Button(), tabSearch, 840, 40, 60, 24, ">>");
			this.button1.Click += new EventHandler(this.button1_Click);
			Postavi(new Label(), tabSearch, 270, 216, 200, 16, "Past games");
			this.QueryGridPastGames = Postavi(new SoccerDataGrid(), tabSearch, 270, 234, 710, 190, "");
			Postavi(new Label(), tabSearch, 270, 430, 200, 16, "League table");
			this.QueryGridLeagueTable = Postavi(new SoccerDataGrid(), tabSearch, 270, 448, 710, 190, "");

			// 
			// Exact odds
			// 
			Postavi(new Label(), tabExactOdds, 8, 10, 60, 16, "Season :");
			this.ExModeComboSezone = PostaviCombo(new ComboBox(), tabExactOdds, 70, 8, 110);
			this.button6 = Postavi(new Button(), tabExactOdds, 185, 7, 75, 23, "Leagues");
			this.button6.Click += new EventHandler(this.button6_Click);
			this.imageListTree = new ImageList();
			this.imageListTree.ImageSize = new Size(16, 16);
			this.imageListTree.Images.Add(new Bitmap(16, 16));
			this.imageListTree.Images.Add(new Bitmap(16, 16));
			this.treeView1 = Postavi(new TreeView(), tabExactOdds, 8, 36, 252, 350, "");
			this.treeView1.ImageList = this.imageListTree;
			this.treeView1.AfterSelect += new TreeViewEventHandler(this.treeView1_AfterSelect);
			Postavi(new Label(), tabExactOdds, 270, 10, 170, 16, "Home :");
			this.listImageDomacin = Postavi(new ListBoxImage(), tabExactOdds, 270, 28, 170, 150, "");
			this.listImageDomacin.DrawMode = DrawMode.OwnerDrawFixed;
			Postavi(new Label(), tabExactOdds, 450, 10, 170, 16, "Away :");
			this.listImageGost = Postavi(new ListBoxImage(), tabExactOdds, 450, 28, 170, 150, "");
			this.listImageGost.DrawMode = DrawMode.OwnerDrawFixed;
			Postavi(new Label(), tabExactOdds, 630, 10, 120, 16, "Games :");
			this.ExModeLastN = PostaviCombo(new ComboBoxImage(), tabExactOdds, 630, 28, 120);
			this.ExModeRadioButtonHA = Postavi(new RadioButton(), tabExactOdds, 630, 54, 120, 20, "Home + Away");
			this.ExModeRadioButtonH = Postavi(new RadioButton(), tabExactOdds, 630, 76, 120, 20, "Home");
			this.ExModeRadioButtonA = Postavi(new RadioButton(), tabExactOdds, 630, 98, 120, 20, "Away");
			this.button4 = Postavi(new Button(), tabExactOdds, 630, 126, 120, 30, "Odds");
			this.button4.Click += new EventHandler(this.button4_Click);
			string[] naslovi = { "1  X  2 :", "1X  X2  12 :", "HT 1  X  2 :", "1-1  1-X  1-2 :", "X-1  X-X  X-2 :", "2-1  2-X  2-2 :",
				"I>  I=II  II> :", "0-1  0-2  2-3 :", "3+  4+  4-6  5+ :", "IP1+  IP2+  IIP2+ :" };
			for (int i = 0; i < naslovi.Length; i++)
				Postavi(new Label(), tabExactOdds, 760, 10 + i * 20, 120, 16, naslovi[i]);
			this.ExModeFSWin = Postavi(new Label(), tabExactOdds, 880, 10, 40, 16, "");
			this.ExModeFSDrawn = Postavi(new Label(), tabExactOdds, 920, 10, 40, 16, "");
			this.ExModeFSLose = Postavi(new Label(), tabExactOdds, 960, 10, 40, 16, "");
			this.ExMode1X = Postavi(new Label(), tabExactOdds, 880, 30, 40, 16, "");
			this.ExModeX2 = Postavi(new Label(), tabExactOdds, 920, 30, 40, 16, "");
			this.ExMode12 = Postavi(new Label(), tabExactOdds, 960, 30, 40, 16, "");
			this.ExModeP1 = Postavi(new Label(), tabExactOdds, 880, 50, 40, 16, "");
			this.ExModePX = Postavi(new Label(), tabExactOdds, 920, 50, 40, 16, "");
			this.ExModeP2 = Postavi(new Label(), tabExactOdds, 960, 50, 40, 16, "");
			this.ExModePrelazi1 = Postavi(new Label(), tabExactOdds, 880, 70, 200, 16, "");
			this.ExModePrelaziX = Postavi(new Label(), tabExactOdds, 880, 90, 200, 16, "");
			this.ExModePrelaz2 = Postavi(new Label(), tabExactOdds, 880, 110, 200, 16, "");
			this.ExModeFirstMore = Postavi(new Label(), tabExactOdds, 880, 130, 40, 16, "");
			this.ExModeFirstEven = Postavi(new Label(), tabExactOdds, 920, 130, 40, 16, "");
			this.ExModeSecondMore = Postavi(new Label(), tabExactOdds, 960, 130, 40, 16, "");
			this.ExModeGoals1 = Postavi(new Label(), tabExactOdds, 880, 150, 200, 16, "");
			this.ExModeGoals2 = Postavi(new Label(), tabExactOdds, 880, 170, 200, 16, "");
			this.ExModeGoalsP = Postavi(new Label(), tabExactOdds, 880, 190, 200, 16, "");
			Postavi(new Label(), tabExactOdds, 270, 192, 110, 16, "Goals min - max");
			Postavi(new Label(), tabExactOdds, 450, 192, 60, 16, "Odd");
			Postavi(new Label(), tabExactOdds, 515, 192, 60, 16, "%");
			Postavi(new Label(), tabExactOdds, 270, 214, 110, 16, "1st half :");
			this.ExModeTxtFMin = PostaviBroj(tabExactOdds, 380, 212, new KeyPressEventHandler(this.ExModeTxtFMin_KeyPress));
			this.ExModeTxtFMax = PostaviBroj(tabExactOdds, 415, 212, new KeyPressEventHandler(this.ExModeTxtFMax_KeyPress));
			this.label51 = Postavi(new Label(), tabExactOdds, 450, 214, 60, 16, "");
			this.label50 = Postavi(new Label(), tabExactOdds, 515, 214, 60, 16, "");
			Postavi(new Label(), tabExactOdds, 270, 238, 110, 16, "2nd half :");
			this.ExModeTxtSMin = PostaviBroj(tabExactOdds, 380, 236, new KeyPressEventHandler(this.ExModeTxtSMin_KeyPress));
			this.ExModeTxtSMax = PostaviBroj(tabExactOdds, 415, 236, new KeyPressEventHandler(this.ExModeTxtSMax_KeyPress));
			this.label49 = Postavi(new Label(), tabExactOdds, 450, 238, 60, 16, "");
			this.label48 = Postavi(new Label(), tabExactOdds, 515, 238, 60, 16, "");
			Postavi(new Label(), tabExactOdds, 270, 262, 110, 16, "Match :");
			this.ExModeTxtMin = PostaviBroj(tabExactOdds, 380, 260, new KeyPressEventHandler(this.ExModeTxtMin_KeyPress));
			this.ExModeTxtMax = PostaviBroj(tabExactOdds, 415, 260, new KeyPressEventHandler(this.ExModeTxtMax_KeyPress));
			this.label47 = Postavi(new Label(), tabExactOdds, 450, 262, 60, 16, "");
			this.label46 = Postavi(new Label(), tabExactOdds, 515, 262, 60, 16, "");
			this.button5 = Postavi(new Button(), tabExactOdds, 630, 258, 120, 24, "Calculate");
			this.button5.Click += new EventHandler(this.button5_Click);
			this.groupBoxHome = Postavi(new GroupBox(), tabExactOdds, 270, 290, 350, 100, "Next games for");
			this.NextHomeHome = Postavi(new ListBox(), groupBoxHome, 8, 18, 160, 74, "");
			this.NextAwayHome = Postavi(new ListBox(), groupBoxHome, 180, 18, 160, 74, "");
			this.groupBoxAway = Postavi(new GroupBox(), tabExactOdds, 630, 290, 350, 100, "Next games for");
			this.NextHomeAway = Postavi(new ListBox(), groupBoxAway, 8, 18, 160, 74, "");
			this.NextAwayAway = Postavi(new ListBox(), groupBoxAway, 180, 18, 160, 74, "");
			this.panelExModeGrids = Postavi(new Panel(), tabExactOdds, 0, 0, 0, 240, "");
			this.panelExModeGrids.Dock = DockStyle.Bottom;
			this.ExModePastGamesGrid = Postavi(new SoccerDataGrid(), panelExModeGrids, 0, 0, 0, 0, "");
			this.ExModePastGamesGrid.Dock = DockStyle.Fill;
			this.splitter2 = Postavi(new Splitter(), panelExModeGrids, 0, 0, 4, 0, "");
			this.splitter2.Dock = DockStyle.Left;
			this.splitter2.SplitterMoved += new SplitterEventHandler(this.splitter2_SplitterMoved);
			this.ExModeLeagueTableGrid = Postavi(new SoccerDataGrid(), panelExModeGrids, 0, 0, 480, 0, "");
			this.ExModeLeagueTableGrid.Dock = DockStyle.Left;

			// 
			// Odd record
			// 
			Postavi(new Label(), tabOddRecord, 8, 10, 60, 16, "League :");
			this.OddComboLige = PostaviCombo(new ComboBoxImage(), tabOddRecord, 70, 8, 180);
			this.OddComboLige.SelectedIndexChanged += new EventHandler(this.OddComboLige_SelectedIndexChanged);
			Postavi(new Label(), tabOddRecord, 260, 10, 55, 16, "Season :");
			this.OddModeSezone = PostaviCombo(new ComboBox(), tabOddRecord, 315, 8, 100);
			Postavi(new Label(), tabOddRecord, 425, 10, 50, 16, "Games :");
			this.OddTabComboLastN = PostaviCombo(new ComboBoxImage(), tabOddRecord, 475, 8, 100);
			this.OddTabRdnBtnHomeAway = Postavi(new RadioButton(), tabOddRecord, 585, 8, 110, 20, "Home + Away");
			this.OddTabRadBtnHome = Postavi(new RadioButton(), tabOddRecord, 700, 8, 60, 20, "Home");
			this.OddTabRadBtnAway = Postavi(new RadioButton(), tabOddRecord, 765, 8, 60, 20, "Away");
			this.FillLeague = Postavi(new Button(), tabOddRecord, 830, 6, 150, 26, "Fill");
			this.FillLeague.Click += new EventHandler(this.FillLeague_Click);
			this.KvoteGrid = Postavi(new SoccerDataGrid(), tabOddRecord, 8, 40, 972, 330, "");
			Postavi(new Label(), tabOddRecord, 8, 382, 140, 16, "League average goals :");
			this.lblLeagueAverage = Postavi(new Label(), tabOddRecord, 150, 382, 80, 16, "");
			Postavi(new Label(), tabOddRecord, 205, 405, 60, 16, "Odd");
			Postavi(new Label(), tabOddRecord, 270, 405, 60, 16, "%");
			Postavi(new Label(), tabOddRecord, 8, 427, 120, 16, "1st half min - max :");
			this.goalsMinFirst = PostaviBroj(tabOddRecord, 130, 425, new KeyPressEventHandler(this.goalsMinFirst_KeyPress));
			this.goalsMaxFirst = PostaviBroj(tabOddRecord, 165, 425, new KeyPressEventHandler(this.goalsMaxFirst_KeyPress));
			this.label15 = Postavi(new Label(), tabOddRecord, 205, 427, 60, 16, "");
			this.label16 = Postavi(new Label(), tabOddRecord, 270, 427, 60, 16, "");
			Postavi(new Label(), tabOddRecord, 8, 451, 120, 16, "2nd half min - max :");
			this.goalsMinSeccond = PostaviBroj(tabOddRecord, 130, 449, new KeyPressEventHandler(this.goalsMinSeccond_KeyPress));
			this.goalsMaxSeccond = PostaviBroj(tabOddRecord, 165, 449, new KeyPressEventHandler(this.goalsMaxSeccond_KeyPress));
			this.label17 = Postavi(new Label(), tabOddRecord, 205, 451, 60, 16, "");
			this.label18 = Postavi(new Label(), tabOddRecord, 270, 451, 60, 16, "");
			Postavi(new Label(), tabOddRecord, 8, 475, 120, 16, "Match min - max :");
			this.goalsMinAll = PostaviBroj(tabOddRecord, 130, 473, new KeyPressEventHandler(this.goalsMinAll_KeyPress));
			this.goalsMaxAll = PostaviBroj(tabOddRecord, 165, 473, new KeyPressEventHandler(this.goalsMaxAll_KeyPress));
			this.label19 = Postavi(new Label(), tabOddRecord, 205, 475, 60, 16, "");
			this.label20 = Postavi(new Label(), tabOddRecord, 270, 475, 60, 16, "");
			this.EvaluateOddGoals = Postavi(new Button(), tabOddRecord, 130, 500, 130, 26, "Evaluate");
			this.EvaluateOddGoals.Enabled = false;
			this.EvaluateOddGoals.Click += new EventHandler(this.EvaluateOddGoals_Click);
			Postavi(new Label(), tabOddRecord, 350, 382, 200, 16, "The whole league :");
			naslovi = new string[] { "1  X  2 :", "1-1  1-X  1-2 :", "X-1  X-X  X-2 :", "2-1  2-X  2-2 :", "I>  I=II  II> :" };
			for (int i = 0; i < naslovi.Length; i++)
				Postavi(new Label(), tabOddRecord, 350, 405 + i * 24, 100, 16, naslovi[i]);
			this.HomeLabel = Postavi(new Label(), tabOddRecord, 450, 405, 55, 16, "");
			this.DrawLabel = Postavi(new Label(), tabOddRecord, 505, 405, 55, 16, "");
			this.AwayLabel = Postavi(new Label(), tabOddRecord, 560, 405, 55, 16, "");
			this.HTFTLabel1 = Postavi(new Label(), tabOddRecord, 450, 429, 200, 16, "");
			this.HTFTLabelX = Postavi(new Label(), tabOddRecord, 450, 453, 200, 16, "");
			this.HTFTLabel2 = Postavi(new Label(), tabOddRecord, 450, 477, 200, 16, "");
			this.PrvoViseLabel = Postavi(new Label(), tabOddRecord, 450, 501, 55, 16, "");
			this.JednakoLabel = Postavi(new Label(), tabOddRecord, 505, 501, 55, 16, "");
			this.DrugoViseLabel = Postavi(new Label(), tabOddRecord, 560, 501, 55, 16, "");
			Postavi(new Label(), tabOddRecord, 700, 405, 95, 16, "Goals border :");
			this.GoalsBorder = PostaviBroj(tabOddRecord, 800, 403, new KeyPressEventHandler(this.GoalsBorder_KeyPress));
			this.BorderTabBtn = Postavi(new Button(), tabOddRecord, 840, 401, 100, 24, "Border");
			this.BorderTabBtn.Enabled = false;
			this.BorderTabBtn.Click += new EventHandler(this.BorderTabBtn_Click);
			this.borderOdds = Postavi(new Label(), tabOddRecord, 700, 435, 280, 16, "");
			this.borderPrecent = Postavi(new Label(), tabOddRecord, 700, 459, 280, 16, "");

			// 
			// SoccerSkin2
			// 
			this.ClientSize = new Size(1090, 680);
			this.Controls.Add(this.tabControl1);
			this.Menu = this.SoccerMeni;
			this.Name = "SoccerSkin2";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Soccer odds";
			this.Load += new EventHandler(this.SoccerSkin2_Load);
		}
	}
}

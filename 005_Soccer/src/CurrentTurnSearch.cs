/*
 * Builds a search form where the user picks leagues from the current round, a bet game and tip, a
 * date range, a home/away side, a recent-games count and success-rate and top-N filters. These are
 * handed to Zendalix.SearchTekuceKolo, and its result is shown in the grid. On load the form fills
 * two in-memory tables of games and tips, sets the Access connection string from the parent form's
 * BazaPath, reads the leagues from the database and fills each drop-down. Choosing a game
 * refilters the tip list to that game's tips. The Analyze click turns the selections into numbers
 * and dates, then opens the shared connection only for the search and closes it afterward.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.OleDb;
using Leadit.ExtendedDataGrid;
using ListAndBoxImageControl;

namespace Soccer
{
	/// <summary>
	/// Summary description for CurrentTurnSearch.
	/// </summary>
	public class CurrentTurnSearch : System.Windows.Forms.Form
	{
		/// <summary>
		/// Must be set by the creating code before the form loads, because the Load handler reads
		/// its BazaPath to find Soccer.mdb.
		/// </summary>
		public SoccerSkin2	roditelj;
		private ListAndBoxImageControl.ListBoxImage LigeListBox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox betGameDropDown;
		private System.Windows.Forms.ComboBox tipIsDropDown;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.ComboBox startMonth;
		private System.Windows.Forms.ComboBox startDay;
		private System.Windows.Forms.ComboBox startYear;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.ComboBox endYear;
		private System.Windows.Forms.ComboBox endDay;
		private System.Windows.Forms.ComboBox endMonth;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		/// <summary>
		/// Game list (ID, Name) used as the data source of betGameDropDown; filled once in
		/// InicijalizujGamesAndTips.
		/// </summary>
		private System.Data.DataTable games = new DataTable();
		/// <summary>
		/// Tip list whose Type matches a game ID; tip IDs restart at 1 within each Type, so a tip
		/// is only identified together with its game.
		/// </summary>
		private System.Data.DataTable gameTips = new DataTable();
		private ListAndBoxImageControl.ComboBoxImage topNDropDown;
		private ListAndBoxImageControl.ComboBoxImage successRateDropDown;
		private ListAndBoxImageControl.ComboBoxImage placeDropDown;
		private ListAndBoxImageControl.ComboBoxImage lastNDropDown;
		private System.Windows.Forms.DataGrid SearchCurrentTurnGrid;
		private System.Windows.Forms.Button btnAnalyze;
		private System.Windows.Forms.ProgressBar searchProgress;
		/// <summary>
		/// Shared by InicijalizujLige and btnAnalyze_Click; it stays closed between those uses.
		/// </summary>
		private System.Data.OleDb.OleDbConnection OleDbKonekcija = new System.Data.OleDb.OleDbConnection();
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Only builds the controls; data loading waits for the Load event, by which time roditelj
		/// must be set.
		/// </summary>
		public CurrentTurnSearch()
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
				if(components != null)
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(CurrentTurnSearch));
			this.LigeListBox = new ListAndBoxImageControl.ListBoxImage();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.betGameDropDown = new System.Windows.Forms.ComboBox();
			this.tipIsDropDown = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.endYear = new System.Windows.Forms.ComboBox();
			this.startMonth = new System.Windows.Forms.ComboBox();
			this.startDay = new System.Windows.Forms.ComboBox();
			this.startYear = new System.Windows.Forms.ComboBox();
			this.endDay = new System.Windows.Forms.ComboBox();
			this.endMonth = new System.Windows.Forms.ComboBox();
			this.placeDropDown = new ListAndBoxImageControl.ComboBoxImage();
			this.lastNDropDown = new ListAndBoxImageControl.ComboBoxImage();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.successRateDropDown = new ListAndBoxImageControl.ComboBoxImage();
			this.topNDropDown = new ListAndBoxImageControl.ComboBoxImage();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.SearchCurrentTurnGrid = new SoccerDataGrid();
			this.btnAnalyze = new System.Windows.Forms.Button();
			this.searchProgress = new System.Windows.Forms.ProgressBar();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.SearchCurrentTurnGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// LigeListBox
			// 
			this.LigeListBox.AlternateBackColor = true;
			this.LigeListBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.LigeListBox.EndColor = System.Drawing.Color.Empty;
			this.LigeListBox.EndColorAlternate = System.Drawing.Color.LightBlue;
			this.LigeListBox.EndColorOver = System.Drawing.Color.SteelBlue;
			this.LigeListBox.Location = new System.Drawing.Point(216, 32);
			this.LigeListBox.Name = "LigeListBox";
			this.LigeListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.LigeListBox.Size = new System.Drawing.Size(184, 186);
			this.LigeListBox.StartColor = System.Drawing.Color.Empty;
			this.LigeListBox.StartColorAlternate = System.Drawing.Color.Empty;
			this.LigeListBox.StartColorOver = System.Drawing.Color.Empty;
			this.LigeListBox.TabIndex = 2;
			this.LigeListBox.SelectedIndexChanged += new System.EventHandler(this.LigeListBox_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 36);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(96, 16);
			this.label1.TabIndex = 3;
			this.label1.Text = "Choose Game :";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 56);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(88, 12);
			this.label2.TabIndex = 4;
			this.label2.Text = "Choose Tip :";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(220, 16);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(160, 16);
			this.label3.TabIndex = 5;
			this.label3.Text = "Select Leagues (one or more)";
			// 
			// betGameDropDown
			// 
			this.betGameDropDown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.betGameDropDown.Location = new System.Drawing.Point(96, 32);
			this.betGameDropDown.Name = "betGameDropDown";
			this.betGameDropDown.Size = new System.Drawing.Size(112, 21);
			this.betGameDropDown.TabIndex = 6;
			this.betGameDropDown.SelectedIndexChanged += new System.EventHandler(this.betGameDropDown_SelectedIndexChanged);
			// 
			// tipIsDropDown
			// 
			this.tipIsDropDown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tipIsDropDown.Location = new System.Drawing.Point(96, 52);
			this.tipIsDropDown.Name = "tipIsDropDown";
			this.tipIsDropDown.Size = new System.Drawing.Size(112, 21);
			this.tipIsDropDown.TabIndex = 7;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(8, 96);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(72, 12);
			this.label4.TabIndex = 8;
			this.label4.Text = "Games :";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(8, 76);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(80, 16);
			this.label5.TabIndex = 9;
			this.label5.Text = "Place :";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.groupBox2);
			this.groupBox1.Controls.Add(this.betGameDropDown);
			this.groupBox1.Controls.Add(this.tipIsDropDown);
			this.groupBox1.Controls.Add(this.LigeListBox);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.placeDropDown);
			this.groupBox1.Controls.Add(this.lastNDropDown);
			this.groupBox1.Location = new System.Drawing.Point(8, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(408, 236);
			this.groupBox1.TabIndex = 10;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Options :";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.endYear);
			this.groupBox2.Controls.Add(this.startMonth);
			this.groupBox2.Controls.Add(this.startDay);
			this.groupBox2.Controls.Add(this.startYear);
			this.groupBox2.Controls.Add(this.endDay);
			this.groupBox2.Controls.Add(this.endMonth);
			this.groupBox2.Location = new System.Drawing.Point(4, 120);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(204, 104);
			this.groupBox2.TabIndex = 16;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Time  Betweeen :";
			// 
			// endYear
			// 
			this.endYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.endYear.Location = new System.Drawing.Point(112, 64);
			this.endYear.Name = "endYear";
			this.endYear.Size = new System.Drawing.Size(72, 21);
			this.endYear.TabIndex = 16;
			// 
			// startMonth
			// 
			this.startMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.startMonth.Location = new System.Drawing.Point(4, 24);
			this.startMonth.Name = "startMonth";
			this.startMonth.Size = new System.Drawing.Size(48, 21);
			this.startMonth.TabIndex = 13;
			// 
			// startDay
			// 
			this.startDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.startDay.Location = new System.Drawing.Point(56, 24);
			this.startDay.Name = "startDay";
			this.startDay.Size = new System.Drawing.Size(48, 21);
			this.startDay.TabIndex = 14;
			// 
			// startYear
			// 
			this.startYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.startYear.Location = new System.Drawing.Point(112, 24);
			this.startYear.Name = "startYear";
			this.startYear.Size = new System.Drawing.Size(72, 21);
			this.startYear.TabIndex = 15;
			// 
			// endDay
			// 
			this.endDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.endDay.Location = new System.Drawing.Point(56, 64);
			this.endDay.Name = "endDay";
			this.endDay.Size = new System.Drawing.Size(48, 21);
			this.endDay.TabIndex = 17;
			// 
			// endMonth
			// 
			this.endMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.endMonth.Location = new System.Drawing.Point(4, 64);
			this.endMonth.Name = "endMonth";
			this.endMonth.Size = new System.Drawing.Size(48, 21);
			this.endMonth.TabIndex = 18;
			// 
			// placeDropDown
			// 
			this.placeDropDown.AlternateBackColor = false;
			this.placeDropDown.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.placeDropDown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.placeDropDown.EndColor = System.Drawing.Color.Empty;
			this.placeDropDown.EndColorAlternate = System.Drawing.Color.Empty;
			this.placeDropDown.EndColorOver = System.Drawing.Color.Empty;
			this.placeDropDown.Location = new System.Drawing.Point(96, 72);
			this.placeDropDown.Name = "placeDropDown";
			this.placeDropDown.Size = new System.Drawing.Size(112, 21);
			this.placeDropDown.StartColor = System.Drawing.Color.Empty;
			this.placeDropDown.StartColorAlternate = System.Drawing.Color.Empty;
			this.placeDropDown.StartColorOver = System.Drawing.Color.Empty;
			this.placeDropDown.TabIndex = 12;
			// 
			// lastNDropDown
			// 
			this.lastNDropDown.AlternateBackColor = false;
			this.lastNDropDown.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.lastNDropDown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lastNDropDown.EndColor = System.Drawing.Color.Empty;
			this.lastNDropDown.EndColorAlternate = System.Drawing.Color.Empty;
			this.lastNDropDown.EndColorOver = System.Drawing.Color.Empty;
			this.lastNDropDown.Location = new System.Drawing.Point(96, 92);
			this.lastNDropDown.Name = "lastNDropDown";
			this.lastNDropDown.Size = new System.Drawing.Size(112, 21);
			this.lastNDropDown.StartColor = System.Drawing.Color.Empty;
			this.lastNDropDown.StartColorAlternate = System.Drawing.Color.Empty;
			this.lastNDropDown.StartColorOver = System.Drawing.Color.Empty;
			this.lastNDropDown.TabIndex = 13;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.successRateDropDown);
			this.groupBox3.Controls.Add(this.topNDropDown);
			this.groupBox3.Controls.Add(this.label7);
			this.groupBox3.Controls.Add(this.label6);
			this.groupBox3.Location = new System.Drawing.Point(4, 256);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(220, 100);
			this.groupBox3.TabIndex = 11;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Filter :";
			// 
			// successRateDropDown
			// 
			this.successRateDropDown.AlternateBackColor = false;
			this.successRateDropDown.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.successRateDropDown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.successRateDropDown.EndColor = System.Drawing.Color.Empty;
			this.successRateDropDown.EndColorAlternate = System.Drawing.Color.Empty;
			this.successRateDropDown.EndColorOver = System.Drawing.Color.Empty;
			this.successRateDropDown.Location = new System.Drawing.Point(104, 52);
			this.successRateDropDown.Name = "successRateDropDown";
			this.successRateDropDown.Size = new System.Drawing.Size(100, 21);
			this.successRateDropDown.StartColor = System.Drawing.Color.Empty;
			this.successRateDropDown.StartColorAlternate = System.Drawing.Color.Empty;
			this.successRateDropDown.StartColorOver = System.Drawing.Color.Empty;
			this.successRateDropDown.TabIndex = 3;
			// 
			// topNDropDown
			// 
			this.topNDropDown.AlternateBackColor = false;
			this.topNDropDown.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.topNDropDown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.topNDropDown.EndColor = System.Drawing.Color.Empty;
			this.topNDropDown.EndColorAlternate = System.Drawing.Color.Empty;
			this.topNDropDown.EndColorOver = System.Drawing.Color.Empty;
			this.topNDropDown.Location = new System.Drawing.Point(104, 20);
			this.topNDropDown.Name = "topNDropDown";
			this.topNDropDown.Size = new System.Drawing.Size(100, 21);
			this.topNDropDown.StartColor = System.Drawing.Color.Empty;
			this.topNDropDown.StartColorAlternate = System.Drawing.Color.Empty;
			this.topNDropDown.StartColorOver = System.Drawing.Color.Empty;
			this.topNDropDown.TabIndex = 2;
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(8, 52);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(76, 20);
			this.label7.TabIndex = 1;
			this.label7.Text = "Success rate :";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(8, 20);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(76, 20);
			this.label6.TabIndex = 0;
			this.label6.Text = "Find me : ";
			// 
			// SearchCurrentTurnGrid
			// 
			this.SearchCurrentTurnGrid.DataMember = "";
			this.SearchCurrentTurnGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.SearchCurrentTurnGrid.Location = new System.Drawing.Point(432, 16);
			this.SearchCurrentTurnGrid.Name = "SearchCurrentTurnGrid";
			this.SearchCurrentTurnGrid.Size = new System.Drawing.Size(412, 336);
			this.SearchCurrentTurnGrid.TabIndex = 13;
			// 
			// btnAnalyze
			// 
			this.btnAnalyze.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnAnalyze.Location = new System.Drawing.Point(248, 264);
			this.btnAnalyze.Name = "btnAnalyze";
			this.btnAnalyze.Size = new System.Drawing.Size(156, 40);
			this.btnAnalyze.TabIndex = 14;
			this.btnAnalyze.Text = "Analyze";
			this.btnAnalyze.Click += new System.EventHandler(this.btnAnalyze_Click);
			// 
			// searchProgress
			// 
			this.searchProgress.Location = new System.Drawing.Point(228, 332);
			this.searchProgress.Name = "searchProgress";
			this.searchProgress.Size = new System.Drawing.Size(200, 20);
			this.searchProgress.TabIndex = 15;
			this.searchProgress.Visible = false;
			// 
			// CurrentTurnSearch
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(840, 366);
			this.Controls.Add(this.searchProgress);
			this.Controls.Add(this.btnAnalyze);
			this.Controls.Add(this.SearchCurrentTurnGrid);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "CurrentTurnSearch";
			this.Text = "Search current turn";
			this.Load += new System.EventHandler(this.CurrentTurnSearch_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.SearchCurrentTurnGrid)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Order matters here: the tables must exist before the drop-downs bind to them, and the
		/// connection string must be set before InicijalizujLige queries the database.
		/// </summary>
		private void CurrentTurnSearch_Load(object sender, System.EventArgs e)
		{
			//nalazi se na formi
			InicijalizujGamesAndTips();
			// Points Jet at Soccer.mdb in the parent's database folder; a null roditelj would
			// throw here before any list is filled.
			OleDbKonekcija.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" + "Data Source=" + roditelj.BazaPath  +@"\Soccer.mdb"+ ";" + "Persist Security Info=False;Jet OLEDB:Database Password=DATABASE_PASSWORD_PLACEHOLDER"; 

			InicijalizujLige();
			InicijalizujGamesAndTipDropDown();
			InicijalizujTimeSekciju();
			InicijalizujFilterSekciju();
			InicijalizujLastN();
			InicijalizujPlace();
			FormatirajDataGrid();
		}
		private void InicijalizujGamesAndTips()
		{	
			//games 
			games.Columns.Add("ID",typeof(Int16));
			games.Columns.Add("Name",typeof(string));
			// IDs 1 to 8 are the values betGameDropDown returns and the Type values that gameTips
			// is filtered by.
			games.Rows.Add(new object[] { 1,"Full time"});
			games.Rows.Add(new object[] { 2,"Double chance"});
			games.Rows.Add(new object[] { 3,"45/90(HT/FT)"});
			games.Rows.Add(new object[] { 4,"Half Time"});
			games.Rows.Add(new object[] { 5,"Under Over"});
			games.Rows.Add(new object[] { 6,"Total goals"});
			games.Rows.Add(new object[] { 7,"HT goals"});
			games.Rows.Add(new object[] { 8,"More goals"});

			//tips
			
			gameTips.Columns.Add("Type",typeof(Int16));
			gameTips.Columns.Add("Name",typeof(string));
			gameTips.Columns.Add("ID",typeof(Int16));

			gameTips.Rows.Add(new object[]{1,"Home(1)",1});
			gameTips.Rows.Add(new object[]{1,"Draw(X)",2});
			gameTips.Rows.Add(new object[]{1,"Away(2)",3});

			gameTips.Rows.Add(new object[]{2,"1X",1});
			gameTips.Rows.Add(new object[]{2,"X2",2});
			gameTips.Rows.Add(new object[]{2,"12",3});

			// Game 3 has nine tips, one per half-time/full-time pair; for example ID 4 is Draw at
			// half time, then Home at full time.
			gameTips.Rows.Add(new object[]{3,"Home-Home(1-1)",1});
			gameTips.Rows.Add(new object[]{3,"Home-Draw(1-X)",2});
			gameTips.Rows.Add(new object[]{3,"Home-Away(1-2)",3});
			gameTips.Rows.Add(new object[]{3,"Draw-Home(X-1)",4});
			gameTips.Rows.Add(new object[]{3,"Draw-Draw(X-X)",5});
			gameTips.Rows.Add(new object[]{3,"Draw-Away(X-2)",6});
			gameTips.Rows.Add(new object[]{3,"Away-Home(2-1)",7});
			gameTips.Rows.Add(new object[]{3,"Away-Draw(2-X)",8});
			gameTips.Rows.Add(new object[]{3,"Away-Away(2-2)",9});

			gameTips.Rows.Add(new object[]{4,"Home(1)",1});
			gameTips.Rows.Add(new object[]{4,"Draw(X)",2});
			gameTips.Rows.Add(new object[]{4,"Away(2)",3});

			gameTips.Rows.Add(new object[]{5,"Under",1});
			gameTips.Rows.Add(new object[]{5,"Over",2});

			gameTips.Rows.Add(new object[]{6," 0-1 ",1});
			gameTips.Rows.Add(new object[]{6," 0-2 ",2});
			gameTips.Rows.Add(new object[]{6," 3+ ",3});
			gameTips.Rows.Add(new object[]{6," 0-3",4});
			gameTips.Rows.Add(new object[]{6," 4+ ",5});
			gameTips.Rows.Add(new object[]{6," 4-6",6});
			gameTips.Rows.Add(new object[]{6," 5+",7});

			gameTips.Rows.Add(new object[]{7,"1+",1});
			gameTips.Rows.Add(new object[]{7,"2+",2});
			gameTips.Rows.Add(new object[]{7,"0-1",3});
			gameTips.Rows.Add(new object[]{7,"II2+",4});

			gameTips.Rows.Add(new object[]{8," 1 st ",1});
			gameTips.Rows.Add(new object[]{8," 1=2 ",2});
			gameTips.Rows.Add(new object[]{8," 2 nd ",3});
	
	}		
		private void InicijalizujLige()
		{
			DataTable dt = new DataTable();
			OleDbDataAdapter Adapter = new System.Data.OleDb.OleDbDataAdapter();
			Adapter.SelectCommand = new System.Data.OleDb.OleDbCommand();
			Adapter.SelectCommand.Connection=OleDbKonekcija;
			Adapter.SelectCommand.CommandText ="SELECT distinct Lige.SifraLige, Lige.ImeLige FROM TekuceKolo INNER JOIN Lige ON TekuceKolo.SifraLige = Lige.SifraLige";
			// Fill opens and closes the closed connection by itself, so no explicit Open is
			// needed; DISTINCT leaves one row per league even when it has several matches in
			// TekuceKolo.
			Adapter.Fill(dt);
			dt.DefaultView.Sort="SifraLige";
			// The first entry, with value 0, stands for every league in the current round;
			// LigeListBox_SelectedIndexChanged drops it when other leagues are picked as well.
			LigeListBox.AddItem("All leagues in current turn","0");
			foreach(DataRowView row in dt.DefaultView )
			{
				LigeListBox.AddItem(row["ImeLige"].ToString(),row["SifraLige"].ToString());
			}
			LigeListBox.SetDataSource();
		}
		private void InicijalizujGamesAndTipDropDown()
		{
			betGameDropDown.DisplayMember="Name";
			betGameDropDown.ValueMember="ID";
			betGameDropDown.DataSource=games;
			// Setting the index can raise betGameDropDown_SelectedIndexChanged, which filters
			// gameTips and binds tipIsDropDown by itself; the lines below then bind it again and
			// fix the filter to game 1.
			betGameDropDown.SelectedIndex=0;

			tipIsDropDown.DataSource=gameTips;
			tipIsDropDown.DisplayMember="Name";
			tipIsDropDown.ValueMember="ID";
			// Shows only the tips of game 1, matching the game selected just above.
			gameTips.DefaultView.RowFilter="type = 1";
			tipIsDropDown.SelectedIndex=0; // Mono leaves no tip chosen when the filter changes

		}
		private void InicijalizujTimeSekciju()
		{
			int dan = DateTime.Now.Day;
			int mesec = DateTime.Now.Month;
			int godina = DateTime.Now.Year;
		
			//dodaj za dane opcije
			for(int i=1; i<32; i++)
			{
				startDay.Items.Add(i.ToString());
				endDay.Items.Add(i.ToString());
			}
			// The lists hold 1 to 31, so index dan-1 selects today's day; the list stays at 31
			// days for every month, and btnAnalyze_Click reports a date that does not exist.
			startDay.SelectedIndex=dan-1;
			endDay.SelectedIndex=dan-1;
			
			//dodaj za mesece opcije
			for(int i=1; i<13; i++)
			{
				startMonth.Items.Add(i.ToString());
				endMonth.Items.Add(i.ToString());
			}
			startMonth.SelectedIndex=mesec-1;
			endMonth.SelectedIndex=mesec-1;

			//dodaj za godine opcije
			for(int i=godina-1; i<godina+2; i++)
			{
				startYear.Items.Add(i.ToString());
				endYear.Items.Add(i.ToString());
			}
			startYear.SelectedIndex=1;
			endYear.SelectedIndex=1;
		}
		private void InicijalizujPlace()
		{
			placeDropDown.AddItem("Home + Away","0");
			placeDropDown.AddItem("Home","1");
			placeDropDown.AddItem("Away","2");
			placeDropDown.SetDataSource();
		}
		private void InicijalizujLastN()
		{
			lastNDropDown.AddItem("All games","0");
			lastNDropDown.AddItem("Last 12","12");
			lastNDropDown.AddItem("Last 8 ","8");
			lastNDropDown.AddItem("Last 6","6");
			lastNDropDown.AddItem("last 3","3");
			lastNDropDown.SetDataSource();
		}
		private void InicijalizujFilterSekciju()
		{
			// Adds 0% to 95% in steps of 5, twenty entries in all, each with the bare number as
			// its value.
			for(int i=0; i<100; i+=5)
			{
				successRateDropDown.AddItem(i.ToString()+"%",i.ToString());
			}
			successRateDropDown.SetDataSource();

			// Adds Top 10 to Top 100 in steps of 10; the value is the number alone, for example
			// "30" for Top 30.
			for(int i=10; i<101; i+=10)
			{
				topNDropDown.AddItem("Top "+i.ToString(),i.ToString());
			}
			topNDropDown.SetDataSource();
		}
		
		private void betGameDropDown_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// SelectedValue is the game ID, so choosing Under Over (5) leaves only Under and Over
			// in the view that tipIsDropDown shows.
			gameTips.DefaultView.RowFilter ="type='"+betGameDropDown.SelectedValue+"'";
			tipIsDropDown.DataSource=gameTips;
			tipIsDropDown.DisplayMember="Name";
			tipIsDropDown.ValueMember="ID";
			// Selects the first tip so that a value is chosen whenever the game has tips.
			if(tipIsDropDown.Items.Count>0)
				tipIsDropDown.SelectedIndex=0;
		}
	
		private void btnAnalyze_Click(object sender, System.EventArgs e)
		{
			searchProgress.Value=0;
			// Collects the value of each selected league, for example "0" for all leagues; with
			// nothing selected, an empty array is passed to the search.
			string []ligeString = new string[LigeListBox.SelectedItems.Count];

			for(int i=0; i<LigeListBox.SelectedItems.Count;i++)
			{
				SlikaDisplayValue sdv = (SlikaDisplayValue)LigeListBox.SelectedItems[i];
				ligeString[i]=sdv.Selected;
			}
			
			Zendalix v = new Zendalix();
			DateTime dt1;
			DateTime dt2;
			try
			{
				// Convert.ToInt16 parses the chosen item text; a day that does not exist in the
				// chosen month, like 31 in April, makes the DateTime constructor throw, which ends
				// the click with a message before the database is touched.
				dt1 = new DateTime(Convert.ToInt16(startYear.SelectedItem),Convert.ToInt16(startMonth.SelectedItem),Convert.ToInt16(startDay.SelectedItem));
			}
			catch(Exception)
			{
				MessageBox.Show("Start Date you select in between section not exists , try another date ! ", "Date Error");
				return;
			}
			try
			{
				dt2 = new DateTime(Convert.ToInt16(endYear.SelectedItem),Convert.ToInt16(endMonth.SelectedItem),Convert.ToInt16(endDay.SelectedItem));
			}
			catch(Exception)
			{
				MessageBox.Show("End Date  you select in between section not exists , try another date ! ", "Date Error");
				return;
			}
			int gameID = Convert.ToInt16(betGameDropDown.SelectedValue);
			int tipID = Convert.ToInt16(tipIsDropDown.SelectedValue);
			// Place values 0, 1 and 2 map to homeAway, home and away; any other value keeps the
			// homeAway default set below.
			System.Int16 mesto = Convert.ToInt16(placeDropDown.SelectedValue);
			Zendalix.HOMEAWAY domGost=Zendalix.HOMEAWAY.homeAway;
			switch(mesto)
			{
				case 0:domGost=Zendalix.HOMEAWAY.homeAway;break;
				case 1:domGost=Zendalix.HOMEAWAY.home;break;
				case 2:domGost=Zendalix.HOMEAWAY.away;break;
			}
			// Success rate in percent (0 to 95), top count (10 to 100) and recent game count,
			// where 0 means all games.
			int top = Convert.ToInt16(successRateDropDown.SelectedValue);
			int topn = Convert.ToInt16(topNDropDown.SelectedValue);
			int lastn = Convert.ToInt16(lastNDropDown.SelectedValue);

			// The connection is open only for the search and is closed in finally even if
			// SearchTekuceKolo throws; the progress bar reset above is passed in for the search to
			// update.
			OleDbKonekcija.Open();
			try
			{
				SearchCurrentTurnGrid.DataSource =v.SearchTekuceKolo(ligeString,dt1,dt2,domGost,lastn,topn,top,OleDbKonekcija,gameID,tipID,searchProgress);
			}
			finally
			{
				OleDbKonekcija.Close();
			}
		}
		/// <summary>
		/// Defines the six grid columns; each MappingName must equal a column name in the table
		/// SearchTekuceKolo returns for that column to fill, for example Kvota for the Odds column.
		/// </summary>
		private void FormatirajDataGrid()
		{
			DataGridTableStyle myGridTable = new DataGridTableStyle();
			DataGridTextBoxColumn DatumColumn = new DataGridTextBoxColumn();
			DataGridTextBoxColumn ImeLigeColumn = new DataGridTextBoxColumn();
			DataGridTextBoxColumn DomacinColumn = new DataGridTextBoxColumn();
			DataGridTextBoxColumn GostColumn = new DataGridTextBoxColumn();
			DataGridTextBoxColumn UkupnoColumn = new DataGridTextBoxColumn();
			DataGridTextBoxColumn KvotaColumn = new DataGridTextBoxColumn();

			// The style is added before its columns are configured; the column objects are the
			// same references, so the settings made afterwards still take effect.
			SearchCurrentTurnGrid.TableStyles.AddRange(new DataGridTableStyle[]{myGridTable});
			myGridTable.AlternatingBackColor = System.Drawing.SystemColors.InactiveCaptionText;
			myGridTable.DataGrid = SearchCurrentTurnGrid;
			myGridTable.GridColumnStyles.AddRange(new DataGridColumnStyle[]{DatumColumn,ImeLigeColumn,DomacinColumn,GostColumn,UkupnoColumn,KvotaColumn});
			myGridTable.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			myGridTable.MappingName = "";

			DatumColumn.Format = "";
			DatumColumn.FormatInfo = null;
			DatumColumn.HeaderText = "Day";
			DatumColumn.MappingName = "Day";
			DatumColumn.Width = 30;
			
			ImeLigeColumn.Format = "";
			ImeLigeColumn.FormatInfo = null;
			ImeLigeColumn.HeaderText = "League";
			ImeLigeColumn.MappingName = "ImeLige";
			ImeLigeColumn.Width = 100;

			DomacinColumn.Format = "";
			DomacinColumn.FormatInfo = null;
			DomacinColumn.HeaderText = "Home";
			DomacinColumn.MappingName = "ImeDomacina";
			DomacinColumn.Width = 75;

			GostColumn.Format = "";
			GostColumn.FormatInfo = null;
			GostColumn.HeaderText = "Away";
			GostColumn.MappingName = "ImeGosta";
			GostColumn.Width = 75;

			UkupnoColumn.Format = "";
			UkupnoColumn.FormatInfo = null;
			UkupnoColumn.HeaderText = "Games";
			UkupnoColumn .MappingName = "Ukupno";
			UkupnoColumn .Width = 35;

			KvotaColumn.Format = "";
			KvotaColumn.FormatInfo = null;
			KvotaColumn.HeaderText = "Odds";
			KvotaColumn.MappingName = "Kvota";
			KvotaColumn.Width = 40;

		}

		/// <summary>
		/// In multi-select mode SelectedIndex is the lowest selected index, so it is 0 whenever the
		/// all-leagues entry is among the selections.
		/// </summary>
		private void LigeListBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			System.Windows.Forms.ListBox ligeLista = (System.Windows.Forms.ListBox)sender;
			if(ligeLista.SelectedIndex == 0 && ligeLista.SelectedIndices.Count >1)//prvi item je all games, pa ako je uz to selektiran jos neki u listi onda unselektiraj all games
			ligeLista.SetSelected(0,false);
		}
	}
}

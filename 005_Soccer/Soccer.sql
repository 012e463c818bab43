-- Soccer's database (Soccer.mdb, an SQLite file read through the OleDb stand-in in stubs/OleDb).
-- The keys are the ones Download.cs relies on: an insert that hits one falls back to an update.
CREATE TABLE Zemlje (sifraZemlje TEXT PRIMARY KEY, imeZemlje TEXT, zastava TEXT);
CREATE TABLE Lige (sifraZemlje TEXT, sifraLige TEXT PRIMARY KEY, imeLige TEXT, zastava TEXT);
CREATE TABLE Timovi (sifraTima TEXT PRIMARY KEY, imeTima TEXT, sifraZemlje TEXT);
CREATE TABLE TimoviLige (sifraTima TEXT, sifraLige TEXT, imeTima TEXT, sezona TEXT, PRIMARY KEY (sifraTima, sezona));
CREATE TABLE Sezone (sezona TEXT PRIMARY KEY);
CREATE TABLE Rezultati (sifraZemlje TEXT, sifraLige TEXT, sifraDomacina TEXT, sifraGosta TEXT, Datum DATETIME, kolo INTEGER, sezona TEXT,
	poluvremeDomacin INTEGER, poluvremeGost INTEGER, krajDomacin INTEGER, krajGost INTEGER, prviDaoGol TEXT,
	PRIMARY KEY (sifraZemlje, sifraLige, sifraGosta, sifraDomacina, Datum));
CREATE TABLE TekuceKolo (sifraZemlje TEXT, sifraLige TEXT, sifraDomacina TEXT, sifraGosta TEXT, Datum DATETIME, kolo INTEGER, sezona TEXT,
	poluvremeDomacin INTEGER, poluvremeGost INTEGER, krajDomacin INTEGER, krajGost INTEGER, prviDaoGol TEXT,
	PRIMARY KEY (sifraZemlje, sifraLige, sifraGosta, sifraDomacina, Datum));
CREATE TABLE Kola (kolo INTEGER);
CREATE TABLE IgreTip (OznakaIgre TEXT, Tip TEXT, sifra INTEGER, PRIMARY KEY (OznakaIgre, Tip));
CREATE TABLE Download (ID INTEGER PRIMARY KEY AUTOINCREMENT, download DATETIME);
CREATE TABLE AppSettings (Name TEXT PRIMARY KEY, Value TEXT);

-- the games and tips of Zendalix.ZadovoljavaKriterijum (sifra = its case)
INSERT INTO IgreTip VALUES ('1X2', '1', 1), ('1X2', 'X', 2), ('1X2', '2', 3);
INSERT INTO IgreTip VALUES ('HT', '1', 4), ('HT', 'X', 5), ('HT', '2', 6);
INSERT INTO IgreTip VALUES ('Double chance', '1X', 60), ('Double chance', 'X2', 61), ('Double chance', '12', 62);
INSERT INTO IgreTip VALUES ('HT/FT', '1-1', 10), ('HT/FT', '1-X', 11), ('HT/FT', '1-2', 12), ('HT/FT', 'X-1', 13), ('HT/FT', 'X-X', 14),
	('HT/FT', 'X-2', 15), ('HT/FT', '2-1', 16), ('HT/FT', '2-X', 17), ('HT/FT', '2-2', 18);
INSERT INTO IgreTip VALUES ('Under/Over', 'U2.5', 19), ('Under/Over', 'O2.5', 20), ('Under/Over', 'U1.5', 21);
INSERT INTO IgreTip VALUES ('Total goals', '2-3', 22), ('Total goals', '4-6', 23), ('Total goals', '0.5+', 34), ('Total goals', '0', 35);
INSERT INTO IgreTip VALUES ('FT goals', '0.5+', 24), ('FT goals', '1.5+', 25), ('FT goals', '2.5+', 26), ('FT goals', '3.5+', 27),
	('FT goals', '4.5+', 28), ('FT goals', '5.5+', 29), ('FT goals', '6.5+', 30);
INSERT INTO IgreTip VALUES ('More goals', '1st', 31), ('More goals', '1=2', 32), ('More goals', '2nd', 33);
INSERT INTO IgreTip VALUES ('Even/Odd', 'Even', 36), ('Even/Odd', 'Odd', 37);
INSERT INTO IgreTip VALUES ('Handicap', '1 (-1)', 40), ('Handicap', 'X (-1)', 41), ('Handicap', '2 (-1)', 42),
	('Handicap', '1 (+1)', 43), ('Handicap', 'X (+1)', 44), ('Handicap', '2 (+1)', 45);
INSERT INTO IgreTip VALUES ('HT goals', '0.5+', 70), ('HT goals', '1.5+', 71), ('HT goals', 'U1.5', 72);

-- DownloadData starts from the last download; the current turn number; the vendor's service address (Program > Settings)
INSERT INTO Download (download) VALUES ('2005-05-02 00:00:00');
INSERT INTO Kola VALUES (0);
INSERT INTO AppSettings VALUES ('ServiceUrl', '');

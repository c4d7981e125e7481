-- The album's schema (a .mdb file here is an SQLite database, see stubs/OleDb). Text compares without
-- regard to case, as in Jet. bkmtype is added by the program when it opens the album.
CREATE TABLE albumtable (
	numpic int,
	numpage int,
	picfile text(255) COLLATE NOCASE PRIMARY KEY,
	movfile text(255) COLLATE NOCASE,
	dbpic blob,
	inoutpic int,
	notes17 text COLLATE NOCASE,
	addnote text COLLATE NOCASE,
	refer17 text(255) COLLATE NOCASE,
	operdata datetime,
	opermodif datetime,
	opermilsec text(255) COLLATE NOCASE
);
CREATE TABLE serialtable (serialize text(255) COLLATE NOCASE, numser int);
INSERT INTO serialtable VALUES ('serialize', NULL);
CREATE TABLE sha512bit (idsha text(255));

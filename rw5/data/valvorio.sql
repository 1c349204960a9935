-- valvorio.dat: region content (countries, states, cities, zip codes, area codes), a small sample.
-- SQLite schema built into the blank databases by data.targets. Text is COLLATE NOCASE, Yes/No columns are BIT
-- (0/1, a NULL becomes 0 as in Jet), money and rates DECIMAL, dates DATETIME stored as ISO text.

CREATE TABLE tblAreaCode (AreaCodeID INT, AreaCode TEXT COLLATE NOCASE, StateID INT DEFAULT 0,
  CountryID INT DEFAULT 0, Description TEXT COLLATE NOCASE, Status INT DEFAULT 0, PRIMARY KEY (AreaCodeID));
CREATE TABLE tblCity (CityID INT, City TEXT COLLATE NOCASE, StateID INT DEFAULT 0, CountryID INT DEFAULT 0,
  Imported BIT NOT NULL ON CONFLICT REPLACE DEFAULT 0, PRIMARY KEY (CityID));
CREATE TABLE tblCountry (CountryID INT, Country TEXT COLLATE NOCASE, CountryInit TEXT COLLATE NOCASE,
  CountryInit3 TEXT COLLATE NOCASE, Code TEXT COLLATE NOCASE, PRIMARY KEY (CountryID));
CREATE TABLE tblState (StateID INT, State TEXT COLLATE NOCASE, StateInit TEXT COLLATE NOCASE, CountryID INT DEFAULT 0,
  PRIMARY KEY (StateID));
CREATE TABLE tblVer (Ver TEXT COLLATE NOCASE, PRIMARY KEY (Ver));
CREATE TABLE tblZip (ZipID INT, Zip TEXT COLLATE NOCASE, CityID INT DEFAULT 0, StateID INT DEFAULT 0,
  CountryID INT DEFAULT 0, Imported BIT NOT NULL ON CONFLICT REPLACE DEFAULT 0, PRIMARY KEY (ZipID));

INSERT INTO tblVer (Ver) VALUES ('1.0.0.0');
INSERT INTO tblCountry (CountryID, Country, CountryInit, CountryInit3, Code) VALUES (1, 'United States', 'US', 'USA', '840'),
  (2, 'Canada', 'CA', 'CAN', '124'), (3, 'Mexico', 'MX', 'MEX', '484');
INSERT INTO tblState (StateID, State, StateInit, CountryID) VALUES (1, 'California', 'CA', 1), (2, 'New York', 'NY', 1),
  (3, 'Texas', 'TX', 1), (4, 'Ontario', 'ON', 2);
INSERT INTO tblCity (CityID, City, StateID, CountryID) VALUES (1, 'Sacramento', 1, 1), (2, 'Los Angeles', 1, 1),
  (3, 'New York', 2, 1), (4, 'Austin', 3, 1), (5, 'Toronto', 4, 2);
INSERT INTO tblZip (ZipID, Zip, CityID, StateID, CountryID) VALUES (1, '95814', 1, 1, 1), (2, '95816', 1, 1, 1),
  (3, '90012', 2, 1, 1), (4, '10001', 3, 2, 1), (5, '78701', 4, 3, 1), (6, 'M5H 2N2', 5, 4, 2);
INSERT INTO tblAreaCode (AreaCodeID, AreaCode, StateID, CountryID, Description, Status) VALUES
  (916, '916', 1, 1, 'Sacramento', 1), (213, '213', 1, 1, 'Los Angeles', 1), (212, '212', 2, 1, 'New York', 1),
  (512, '512', 3, 1, 'Austin', 1), (416, '416', 4, 2, 'Toronto', 1);

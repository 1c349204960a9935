-- fenrozo: the labor guide's SQL Server catalog (groups, subgroups, labor items, labor times by vehicle), a small
-- sample; its vehicles are the talvitiaicle catalog's. The tables and columns are those fenrozo's classes send:
-- cGroup, cSubgroup, cItem and cVehLabor, and cFenroZo's own item list (tblItems by GroupID and SubgroupID).
-- SQLite schema as in the other files: text COLLATE NOCASE, hours DECIMAL.

CREATE TABLE tblGroup (GroupID INT, Title TEXT COLLATE NOCASE, RW TEXT COLLATE NOCASE, AllData TEXT COLLATE NOCASE,
  CarQuest TEXT COLLATE NOCASE, DST TEXT COLLATE NOCASE, EPart TEXT COLLATE NOCASE, Epicor TEXT COLLATE NOCASE,
  IAP TEXT COLLATE NOCASE, NexPart TEXT COLLATE NOCASE, PRIMARY KEY (GroupID));
CREATE TABLE tblSubgroup (SubgroupID INT, GroupID INT DEFAULT 0, Title TEXT COLLATE NOCASE, RW TEXT COLLATE NOCASE,
  AllData TEXT COLLATE NOCASE, CarQuest TEXT COLLATE NOCASE, DST TEXT COLLATE NOCASE, EPart TEXT COLLATE NOCASE,
  Epicor TEXT COLLATE NOCASE, IAP TEXT COLLATE NOCASE, NexPart TEXT COLLATE NOCASE, PRIMARY KEY (SubgroupID));
CREATE TABLE tblItem (ItemID INT, Group1ID INT DEFAULT 0, Group2ID INT DEFAULT 0,
  Group3ID INT DEFAULT 0, SubgroupID INT DEFAULT 0, Title TEXT COLLATE NOCASE, Description TEXT COLLATE NOCASE,
  RW TEXT COLLATE NOCASE, RWDesc TEXT COLLATE NOCASE, AllData TEXT COLLATE NOCASE, AllDataDesc TEXT COLLATE NOCASE,
  CarQuest TEXT COLLATE NOCASE, CarQuestDesc TEXT COLLATE NOCASE, DST TEXT COLLATE NOCASE, DSTDesc TEXT COLLATE NOCASE,
  EPart TEXT COLLATE NOCASE, EPartDesc TEXT COLLATE NOCASE, Epicor TEXT COLLATE NOCASE,
  EpicorDesc TEXT COLLATE NOCASE, IAP TEXT COLLATE NOCASE, IAPDesc TEXT COLLATE NOCASE, NexPart TEXT COLLATE NOCASE,
  NexPartDesc TEXT COLLATE NOCASE, PRIMARY KEY (ItemID));
-- fLabor adds items with no ItemID: the key is numbered by the database
CREATE TABLE tblItems (ItemID INTEGER PRIMARY KEY AUTOINCREMENT, GroupID INT DEFAULT 0, SubgroupID INT DEFAULT 0,
  Title TEXT COLLATE NOCASE, Description TEXT COLLATE NOCASE);
CREATE TABLE tblVehLabor (VehLaborID INT, YearID INT DEFAULT 0, MakeID INT DEFAULT 0, ModelID INT DEFAULT 0,
  SubmodelID INT DEFAULT 0, BodyID INT DEFAULT 0, EngineID INT DEFAULT 0, ROLineID INT DEFAULT 0,
  GroupID INT DEFAULT 0, LaborID INT DEFAULT 0, Labor TEXT COLLATE NOCASE, Description TEXT COLLATE NOCASE,
  HrsBilled DECIMAL DEFAULT 0, HrsWorked DECIMAL DEFAULT 0, PRIMARY KEY (VehLaborID));

INSERT INTO tblGroup (GroupID, Title, RW) VALUES (1, 'Brakes', 'BRK'), (2, 'Engine', 'ENG');
INSERT INTO tblSubgroup (SubgroupID, GroupID, Title) VALUES (1, 1, 'Front Brakes'), (2, 1, 'Rear Brakes'),
  (3, 2, 'Cooling System');
INSERT INTO tblItem (ItemID, Group1ID, SubgroupID, Title, Description, RW) VALUES
  (1, 1, 1, 'Brake Pads', 'Replace front brake pads', 'BRK-PAD'),
  (2, 1, 1, 'Rotors', 'Replace front rotors', NULL),
  (3, 1, 2, 'Brake Shoes', 'Replace rear brake shoes', NULL),
  (4, 2, 3, 'Thermostat', 'Replace thermostat', 'ENG-THM'),
  (5, 2, 3, 'Water Pump', 'Replace water pump', NULL);
INSERT INTO tblItems (ItemID, GroupID, SubgroupID, Title, Description) SELECT ItemID, Group1ID, SubgroupID, Title,
  Description FROM tblItem;
-- 2003 Honda Accord (talvitiaicle: YearID 2003, MakeID 2, ModelID 3) and 2012 Toyota Camry (2012, 3, 5)
INSERT INTO tblVehLabor (VehLaborID, YearID, MakeID, ModelID, SubmodelID, BodyID, EngineID, GroupID, LaborID, Labor,
  Description, HrsBilled, HrsWorked) VALUES
  (1, 2003, 2, 3, 3, 1, 3, 1, 1, 'Brake Pads', 'Front', 1.5, 1.2),
  (2, 2003, 2, 3, 3, 1, 3, 2, 4, 'Thermostat', NULL, 1.1, 1.0),
  (3, 2012, 3, 5, 5, 1, 6, 1, 1, 'Brake Pads', 'Front', 1.4, 1.4);

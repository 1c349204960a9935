-- rw5_msg.mdb: messages between employees.
-- SQLite schema built into the blank databases by data.targets. Text is COLLATE NOCASE, Yes/No columns are BIT
-- (0/1, a NULL becomes 0 as in Jet), money and rates DECIMAL, dates DATETIME stored as ISO text.

CREATE TABLE tblMsg (CID INT, MsgID INT, Automated BIT NOT NULL ON CONFLICT REPLACE DEFAULT 0,
  CompanyID INT DEFAULT 0, EmpIDFrom INT DEFAULT 0, EmpIDTo INT DEFAULT 0, Msg TEXT COLLATE NOCASE, MsgDate DATETIME,
  MsgRead BIT NOT NULL ON CONFLICT REPLACE DEFAULT 0, PRIMARY KEY (CID, MsgID));

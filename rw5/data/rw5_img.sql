-- rw5_img.mdb: signatures, imaging, PDFs and vehicle photos.
-- SQLite schema built into the blank databases by data.targets. Text is COLLATE NOCASE, Yes/No columns are BIT
-- (0/1, a NULL becomes 0 as in Jet), money and rates DECIMAL, dates DATETIME stored as ISO text.

CREATE TABLE tblImaging (CID INT, CompanyID INT, ImagingID INT, CreditMemoID INT DEFAULT 0,
  ImgFile TEXT COLLATE NOCASE, InvoiceID INT DEFAULT 0, ROListID INT DEFAULT 0, Title TEXT COLLATE NOCASE,
  Updated DATETIME, PRIMARY KEY (CID, CompanyID, ImagingID));
CREATE TABLE tblPDF (CID INT, CompanyID INT, ROListID INT, PaymentID INT, PdfFileEst TEXT COLLATE NOCASE,
  PdfFilePay TEXT COLLATE NOCASE, PdfFileRO TEXT COLLATE NOCASE, Updated DATETIME,
  PRIMARY KEY (CID, CompanyID, ROListID, PaymentID));
CREATE TABLE tblSig (CID INT, CompanyID INT, SigID INT, Est BIT NOT NULL ON CONFLICT REPLACE DEFAULT 0,
  PaymentID INT DEFAULT 0, ROListID INT DEFAULT 0, ROReviseID INT DEFAULT 0, Sig BLOB, Updated DATETIME,
  VehicleID INT DEFAULT 0, PRIMARY KEY (CID, CompanyID, SigID));
CREATE TABLE tblVehPhotoPic (CID INT, CompanyID INT, VehPhotoID INT, ImgFile TEXT COLLATE NOCASE, Updated DATETIME,
  VehicleID INT DEFAULT 0, PRIMARY KEY (CID, CompanyID, VehPhotoID));

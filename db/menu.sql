CREATE DATABASE IF NOT EXISTS menu;
USE menu;
DROP TABLE IF EXISTS MenuMaster;
CREATE TABLE MenuMaster (PageID INT PRIMARY KEY, ParentId INT, MenuName VARCHAR(50), PageName VARCHAR(100), displayOrder INT);
INSERT INTO MenuMaster VALUES (1,0,'Home','Default.aspx',1), (2,0,'Reports','#',3), (3,0,'Help','Help.aspx',2), (4,2,'Sales','Sales.aspx',2), (5,2,'Stock','Stock.aspx',1);
CREATE USER IF NOT EXISTS menuweb@'127.0.0.1' IDENTIFIED BY 'menuweb';
GRANT SELECT ON menu.* TO menuweb@'127.0.0.1';

-- SystemConfig.mdb: the tables and columns the program reads and writes, with its seed rows.
-- The build makes it into SystemConfig.mdb (an SQLite file, read through stubs/OleDb.cs).
CREATE TABLE SYS_CopyRight_B (CopyRight TEXT, CopyRightYear TEXT, GuangGao TEXT);
CREATE TABLE SYS_SoftPre_B (SoftItem TEXT, SoftUrl TEXT);
CREATE TABLE SYS_SDBPre_B (SDBType TEXT, SDBServer TEXT, SDBName TEXT, SDBUser TEXT, SDBUserPsw TEXT);
CREATE TABLE CP_ThreeD_B (TermID TEXT PRIMARY KEY, OpenDate DATETIME, NO1 TEXT, NO2 TEXT, NO3 TEXT, NO4 TEXT, NO5 TEXT, AllNO TEXT, 和值 TEXT, 跨度 TEXT, 大小 TEXT, 奇偶 TEXT, 质合 TEXT);

INSERT INTO SYS_CopyRight_B VALUES ('lornetra', '2008-2009', '重庆时时彩计划软件：后一、后二、后三、后三合值计划与号码直选。');
INSERT INTO SYS_SoftPre_B VALUES ('重庆时时彩计划软件', 'MainForm');
INSERT INTO SYS_SDBPre_B VALUES ('Access', '', '', '', '');

-- 数据库结构：SQLDBTools 在数据库文件不存在时执行本文件
CREATE TABLE Tree (
    TreeID INTEGER PRIMARY KEY,
    ParentTreeID INTEGER NOT NULL,
    TreeName TEXT,
    TreeMemo TEXT,
    TreeXH INTEGER
);
CREATE TABLE WebAddress (
    ID_WebID INTEGER PRIMARY KEY AUTOINCREMENT,
    TreeID INTEGER,
    TX_WebName TEXT,
    TX_WebAddress TEXT,
    MN_BrowseNum INTEGER DEFAULT 0,
    TX_UserName TEXT,
    TX_PassWord TEXT,
    ME_WebMemo TEXT,
    TX_UserNameID TEXT,
    TX_PassWordID TEXT
);
CREATE TABLE WebAddressAccessHistory (
    WebAddressAccessID INTEGER,
    WebAddressAccessUrl TEXT
);
CREATE TABLE Noice (
    ID_Noice INTEGER PRIMARY KEY AUTOINCREMENT,
    TX_NoiceTitle TEXT,
    TX_NoiceMemo TEXT,
    DT_NoiceStartDate TEXT,
    DT_NoiceEndDate TEXT,
    DT_OpDate TEXT
);
CREATE TABLE WebManager (
    ID_WebID INTEGER PRIMARY KEY AUTOINCREMENT,
    TX_WebName TEXT,
    TX_WebAddress TEXT,
    ME_WebMemo TEXT,
    DT_LastBrowse TEXT,
    ID_XH INTEGER,
    TX_UserName TEXT,
    TX_PassWord TEXT
);
INSERT INTO Tree (TreeID, ParentTreeID, TreeName, TreeMemo, TreeXH) VALUES (1, 0, '网址导航', '', 1);

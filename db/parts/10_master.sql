-- 系统管理（DsMaster）、行政事务（DsOffice）、往来单位（DsContact）、新闻通知（DsNewes）的表、视图和初始数据
SET NAMES utf8mb4;

-- ---------------------------------------------------------------- DsMaster
CREATE TABLE EmpDepartment (
  Department VARCHAR(50) NOT NULL PRIMARY KEY
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- 职员：EmpID 由程序取最大值加一（从10000起）
CREATE TABLE Employee (
  EmpID INT NOT NULL PRIMARY KEY,
  SurName VARCHAR(50), Sex VARCHAR(10), Department VARCHAR(50), Title VARCHAR(50),
  Phone VARCHAR(50), Tel VARCHAR(50), QQcode VARCHAR(50), Email VARCHAR(100),
  Picture VARCHAR(255), Address VARCHAR(255), Remarks VARCHAR(255)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE UserRole (
  UserRole INT NOT NULL PRIMARY KEY,
  RoleName VARCHAR(50) NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE UserType (
  UserType INT NOT NULL PRIMARY KEY,
  TypeName VARCHAR(50)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE UserStatus (
  UserStatus INT NOT NULL PRIMARY KEY,
  Status VARCHAR(50)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- 系统用户：Pwd 为 FunMD5.GetMD5 的结果，Approve 为默认登录的小区，EmpowerCode 为授权码
CREATE TABLE Users (
  ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  UserName VARCHAR(50) NOT NULL,
  EmpID INT, Pwd VARCHAR(100), UserType INT, UserRole INT NOT NULL, Status INT,
  Approve VARCHAR(50), EmpowerCode VARCHAR(50),
  UNIQUE KEY IX_Users_UserName (UserName),
  KEY IX_Users_EmpowerCode (EmpowerCode),
  CONSTRAINT FK_Users_UserRole FOREIGN KEY (UserRole) REFERENCES UserRole (UserRole)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- 用户信息设置（公司名称、地址、电话……、事务有效天数、网站标题）
CREATE TABLE UserSoft (
  keyID INT NOT NULL PRIMARY KEY,
  KeyName VARCHAR(50), keyValue VARCHAR(255)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- 系统键值：1010 为首次使用日期
CREATE TABLE syskey (
  keyID INT NOT NULL PRIMARY KEY,
  KeyName VARCHAR(50), keyValue VARCHAR(255)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE sysRegister (
  RegID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  UseName VARCHAR(100), OrderID VARCHAR(100), Register VARCHAR(255)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- 授权码：EpcID 按角色编号 role*100+n
CREATE TABLE UserEmpower (
  EmpowerID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  UserRole INT, EpcID INT, EmpowerCode VARCHAR(50),
  Usered TINYINT(1) NOT NULL DEFAULT 0,
  KEY IX_UserEmpower_EmpowerCode (EmpowerCode),
  CONSTRAINT FK_UserEmpower_UserRole FOREIGN KEY (UserRole) REFERENCES UserRole (UserRole)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE sysExportFile (
  ExportID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ExPortDate DATETIME, FileName VARCHAR(255), ExportFile VARCHAR(255),
  EmpName VARCHAR(50), Department VARCHAR(50)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE sysLogbook (
  sysID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  sysDate DATETIME, UserName VARCHAR(50), `Describe` VARCHAR(255), UserIP VARCHAR(50)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE sysBackup (
  bakID INT NOT NULL PRIMARY KEY,
  UserName VARCHAR(50), BackupTime VARCHAR(50), Type VARCHAR(50), BackupPath VARCHAR(255)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- 内部文件收发：Examine 为 未接收 / 已接收
CREATE TABLE Oafile (
  FileID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  FileSender VARCHAR(50), FileAccepter VARCHAR(50), FileTitle VARCHAR(255), FileTime DATETIME,
  FileContent TEXT, Path VARCHAR(255), Examine VARCHAR(20), FileName VARCHAR(255), Department VARCHAR(50)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE VIEW vEmployee_List AS
  SELECT EmpID, SurName, Department FROM Employee;

CREATE VIEW vUser_All AS
  SELECT u.ID, u.UserName AS `用户名`, e.SurName AS `姓名`, u.Pwd AS `密码`, t.TypeName AS `类型`,
         r.RoleName AS `角色`, s.Status AS `状态`, u.Approve AS `默认登录`
  FROM Users u INNER JOIN UserRole r ON r.UserRole = u.UserRole
       LEFT JOIN Employee e ON e.EmpID = u.EmpID
       LEFT JOIN UserType t ON t.UserType = u.UserType
       LEFT JOIN UserStatus s ON s.UserStatus = u.Status;

CREATE VIEW UserEmpowerList AS
  SELECT m.EmpowerID AS `编号`, r.RoleName AS `角色`, m.EpcID AS `授权序号`, m.EmpowerCode AS `授权码`, m.Usered AS `在用`
  FROM UserEmpower m INNER JOIN UserRole r ON r.UserRole = m.UserRole;

INSERT INTO UserRole (UserRole, RoleName) VALUES
  (1, '管理员'), (2, '费用管理'), (3, '副管理员'), (4, '查询总帐员'), (5, '系统审计员'),
  (6, '系统测试员'), (7, '二审员'), (8, '终审员'), (9, '客户服务'), (10, '财务会计');
-- 类型1的用户可以选择任一小区（各页面 strUserType=="1" 时小区列表可改），类型0的用户限于本人的小区
INSERT INTO UserType (UserType, TypeName) VALUES (0, '小区级用户'), (1, '系统级用户');
INSERT INTO UserStatus (UserStatus, Status) VALUES (1, '禁用'), (2, '启用');
INSERT INTO syskey (keyID, KeyName, keyValue) VALUES (1010, '首次使用日期', '');
INSERT INTO UserSoft (keyID, KeyName, keyValue) VALUES
  (1000, '公司名称', ''), (1001, '公司地址', ''), (1002, '移动电话', ''), (1003, '固定电话', ''),
  (1004, '传真', ''), (1005, '电子邮件', ''), (1006, '联系人', ''), (1007, '网址', ''),
  (1008, '法人代表', ''), (1105, '客户单位', ''), (1108, '缴费起始编号', ''),
  (1200, '事务有效天数', '30'), (1201, '网站标题A', ''), (1202, '网站标题B', '');

-- ---------------------------------------------------------------- DsOffice（行政事务）
CREATE TABLE Affstatus (
  StatusID INT NOT NULL PRIMARY KEY,
  Status VARCHAR(50)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE Affprove (
  ProveID INT NOT NULL PRIMARY KEY,
  ProveName VARCHAR(50)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE AffDirect (
  DirectID INT NOT NULL PRIMARY KEY,
  DirectName VARCHAR(50)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- 审批流程：Enableday 为有效天数，Action 为需领导签批（工作主线、办理人）
CREATE TABLE Affpath (
  PathID INT NOT NULL PRIMARY KEY,
  ItemName VARCHAR(50) NOT NULL, `Describe` VARCHAR(255), Enableday INT,
  Action TINYINT(1) NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- 流程的批复步骤（按 PvOrder 先后，PvName 为批复人姓名）
CREATE TABLE AffpathSub (
  PathSubID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PathID INT NOT NULL, PvOrder INT NOT NULL, PvName VARCHAR(50), PvAction VARCHAR(50),
  CONSTRAINT FK_AffpathSub_Affpath FOREIGN KEY (PathID) REFERENCES Affpath (PathID) ON DELETE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- 申请单：AffID 由程序取最大值加一，SubmitMen 为提交人姓名
CREATE TABLE Affairs (
  AffID INT NOT NULL PRIMARY KEY,
  SubmitDate DATETIME, PathID INT, Affairs VARCHAR(1000), MainKey VARCHAR(255),
  DirectID INT, SubmitMen VARCHAR(50), StatusID INT,
  CONSTRAINT FK_Affairs_Affpath FOREIGN KEY (PathID) REFERENCES Affpath (PathID),
  CONSTRAINT FK_Affairs_AffDirect FOREIGN KEY (DirectID) REFERENCES AffDirect (DirectID),
  CONSTRAINT FK_Affairs_Affstatus FOREIGN KEY (StatusID) REFERENCES Affstatus (StatusID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- 申请单的批复：Prove 为空表示尚未批复
CREATE TABLE AffairsSub (
  AffsubID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  AffID INT NOT NULL, PvOrder INT, PvName VARCHAR(50), PvTime DATETIME, Nots VARCHAR(1000), Prove INT,
  CONSTRAINT FK_AffairsSub_Affairs FOREIGN KEY (AffID) REFERENCES Affairs (AffID) ON DELETE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE VIEW vAffSubmit AS
  SELECT a.AffID, a.SubmitDate AS AffDate, p.ItemName AS SubmitItem, p.`Describe` AS AffDesCribe,
         a.Affairs AS Affcontent, s.Status, a.SubmitMen AS EmpName
  FROM Affairs a INNER JOIN Affpath p ON p.PathID = a.PathID
       LEFT JOIN Affstatus s ON s.StatusID = a.StatusID;

-- 待执行与已办结的申请单，EmpName 为流程最后一步的批复人
CREATE VIEW vAffAction AS
  SELECT a.AffID, a.SubmitDate AS AffDate, p.ItemName AS SubmitItem, p.`Describe` AS AffDesCribe,
         a.Affairs AS Affcontent, s.Status, b.PvName AS EmpName
  FROM Affairs a INNER JOIN Affpath p ON p.PathID = a.PathID
       LEFT JOIN Affstatus s ON s.StatusID = a.StatusID
       INNER JOIN AffairsSub b ON b.AffID = a.AffID
  WHERE a.StatusID IN (2, 3)
    AND b.PvOrder = (SELECT MAX(c.PvOrder) FROM AffairsSub c WHERE c.AffID = a.AffID);

-- 本人的批复步骤，EmpName 为批复人
CREATE VIEW vAffProve AS
  SELECT b.AffsubID, b.AffID, a.SubmitDate AS AffDate, p.ItemName AS SubmitItem, p.`Describe` AS AffDesCribe,
         a.Affairs AS Affcontent, s.Status, b.PvName AS EmpName
  FROM AffairsSub b INNER JOIN Affairs a ON a.AffID = b.AffID
       INNER JOIN Affpath p ON p.PathID = a.PathID
       LEFT JOIN Affstatus s ON s.StatusID = a.StatusID;

CREATE VIEW vAffairsDetails AS
  SELECT a.AffID, a.SubmitDate, p.ItemName, a.Affairs, a.MainKey, d.DirectName, s.Status, a.SubmitMen
  FROM Affairs a INNER JOIN Affpath p ON p.PathID = a.PathID
       LEFT JOIN AffDirect d ON d.DirectID = a.DirectID
       LEFT JOIN Affstatus s ON s.StatusID = a.StatusID;

CREATE VIEW vAffairsSub AS
  SELECT b.AffsubID, b.AffID, b.PvOrder, b.PvName, b.PvTime, b.Nots, v.ProveName
  FROM AffairsSub b LEFT JOIN Affprove v ON v.ProveID = b.Prove;

CREATE VIEW vAffSubmitDate AS
  SELECT a.AffID, a.SubmitDate, a.StatusID, p.Enableday
  FROM Affairs a INNER JOIN Affpath p ON p.PathID = a.PathID;

INSERT INTO Affstatus (StatusID, Status) VALUES
  (0, '新申请'), (1, '准备中'), (2, '进行中'), (3, '办结'), (4, '未核准'), (5, '核准中'), (6, '失效');
INSERT INTO Affprove (ProveID, ProveName) VALUES (1, '核准'), (2, '不核准');

-- ---------------------------------------------------------------- DsContact（往来单位与联系人）
CREATE TABLE Company (
  Company VARCHAR(50) NOT NULL PRIMARY KEY,
  Pinyin VARCHAR(50), Address VARCHAR(100), City VARCHAR(50), Fax VARCHAR(50), PostCode VARCHAR(10),
  WebSite VARCHAR(100), BankName VARCHAR(50), AccountID VARCHAR(50), TaxID VARCHAR(50), Remarks VARCHAR(255)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE ContactType (
  ConType INT NOT NULL PRIMARY KEY,
  TypeName VARCHAR(50)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE ConAddProvince (
  ConAddProvice VARCHAR(50) NOT NULL PRIMARY KEY
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE ConAddRange (
  AddRange VARCHAR(50) NOT NULL PRIMARY KEY
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE ConAddress (
  AddID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  City VARCHAR(50), Province VARCHAR(50), AddRange VARCHAR(50),
  CONSTRAINT FK_ConAddress_ConAddProvince FOREIGN KEY (Province) REFERENCES ConAddProvince (ConAddProvice),
  CONSTRAINT FK_ConAddress_ConAddRange FOREIGN KEY (AddRange) REFERENCES ConAddRange (AddRange)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- 联系人：ContactID 由程序取最大值加一（从100000起），Native 为籍贯（ConAddress）
CREATE TABLE Contact (
  ContactID INT NOT NULL PRIMARY KEY,
  SurName VARCHAR(50), Sex VARCHAR(10), ConType INT, Company VARCHAR(50), ConDepartment VARCHAR(50),
  Title VARCHAR(50), Phone VARCHAR(50), Tel VARCHAR(50), HomeTel VARCHAR(50), QQCode VARCHAR(50),
  Email VARCHAR(50), Address VARCHAR(100), Remarks VARCHAR(255), EmpName VARCHAR(50), Department VARCHAR(50),
  ProveID VARCHAR(50), Native INT,
  CONSTRAINT FK_Contact_Company FOREIGN KEY (Company) REFERENCES Company (Company),
  CONSTRAINT FK_Contact_ConAddress FOREIGN KEY (Native) REFERENCES ConAddress (AddID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE VIEW vContactInfo AS
  SELECT ContactID AS `编号`, SurName AS `姓名`, Sex AS `性别`, Company AS `公司名称`, ConDepartment AS `部门`,
         Title AS `职务`, Phone AS `移动电话`, Tel AS `固定电话`, HomeTel AS `家庭电话`, QQCode AS `QQ号码`,
         Email AS `电子信箱`, Address AS `地址`
  FROM Contact;

-- ---------------------------------------------------------------- DsNewes（新闻与通知）
CREATE TABLE sysNewType (
  NewType VARCHAR(50) NOT NULL PRIMARY KEY
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE sysNewes (
  NewID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  NewTitle VARCHAR(255), NewType VARCHAR(50), NewContent TEXT, NewAuthor VARCHAR(50), NewDate DATETIME,
  CONSTRAINT FK_sysNewes_sysNewType FOREIGN KEY (NewType) REFERENCES sysNewType (NewType) ON UPDATE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE sysNotice (
  NoticeID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  NotsTitle VARCHAR(255), Notice TEXT, NotsAuthor VARCHAR(50), NotsDate DATETIME
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

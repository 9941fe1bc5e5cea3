-- Schema and seed rows of the estate database (MariaDB), loaded by scripts/db.sh into a new database.
SET NAMES utf8mb4;

-- 系统管理（DsMaster）、行政事务（DsOffice）、往来单位（DsContact）、新闻通知（DsNewes）的表、视图和初始数据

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

-- 物业收费的基础表（DsEstate）：小区、楼盘、房屋、客户、收费科目、固定资费、应交、收款单、充值、催款通知、收款流水

CREATE TABLE EstArea (
  Area VARCHAR(50) NOT NULL PRIMARY KEY,
  AreaName VARCHAR(100), Company VARCHAR(100), ContactName VARCHAR(50), Phone VARCHAR(50),
  Tel VARCHAR(50), Fax VARCHAR(50), Remarks VARCHAR(255)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- 楼盘（幢）：Housing = Area-N号楼
CREATE TABLE EstHousing (
  Housing VARCHAR(50) NOT NULL PRIMARY KEY,
  Area VARCHAR(50),
  HomeNum INT, TierNum INT, DoorNum INT,
  CONSTRAINT EstHousing_FK00 FOREIGN KEY (Area) REFERENCES EstArea (Area)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE EstCustomer (
  CusID INT NOT NULL PRIMARY KEY,
  SurName VARCHAR(50), Sex VARCHAR(10), Company VARCHAR(100), Phone VARCHAR(50), Tel VARCHAR(50),
  HomeTel VARCHAR(50), QQCode VARCHAR(50), Email VARCHAR(100), Address VARCHAR(255), Remarks VARCHAR(255),
  EmpName VARCHAR(50), Department VARCHAR(50)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- 房屋（楼号）
CREATE TABLE EstHouse (
  House VARCHAR(50) NOT NULL PRIMARY KEY,
  Housing VARCHAR(50),
  CusID INT,
  UnitNo VARCHAR(50), TierNo VARCHAR(50), DoorNo VARCHAR(50),
  HomeNo INT,
  EnterDate DATETIME,
  BasicType VARCHAR(50), HouseType VARCHAR(50), Remarks VARCHAR(255),
  Sqace FLOAT,
  CONSTRAINT EstHouse_FK00 FOREIGN KEY (Housing) REFERENCES EstHousing (Housing),
  KEY IX_EstHouse_CusID (CusID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- 总账科目
CREATE TABLE CostType (
  CostTypeID INT NOT NULL PRIMARY KEY,
  CostTypeName VARCHAR(50)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- 明细科目、月报科目、季报科目
CREATE TABLE CostDetailsItem (
  DetailsID INT NOT NULL PRIMARY KEY,
  DetailsName VARCHAR(50)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE CostMonthItem (
  MonthID INT NOT NULL PRIMARY KEY,
  MonthName VARCHAR(50)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE CostQuarterItem (
  QuarterID INT NOT NULL PRIMARY KEY,
  QuarterName VARCHAR(50)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- 收费科目：StartValue 默认单价，ComputSpace 单价乘面积，EnterValue 需充值，SingeItem 单项收费
CREATE TABLE CostItem (
  CostItemID INT NOT NULL PRIMARY KEY,
  CostName VARCHAR(50),
  CostTypeID INT,
  StartValue FLOAT,
  Units VARCHAR(50),
  DatailesID INT, MonthID INT, QuarterID INT,
  SingeItem TINYINT(1) NOT NULL DEFAULT 0,
  EnterValue TINYINT(1) NOT NULL DEFAULT 0,
  ComputSpace TINYINT(1) NOT NULL DEFAULT 0,
  CONSTRAINT CostItem_FK00 FOREIGN KEY (CostTypeID) REFERENCES CostType (CostTypeID),
  KEY IX_CostItem_DatailesID (DatailesID), KEY IX_CostItem_MonthID (MonthID), KEY IX_CostItem_QuarterID (QuarterID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE CostPayway (
  Payway VARCHAR(50) NOT NULL PRIMARY KEY
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- 固定资费（每户每月）
CREATE TABLE EstHouseCost (
  CostID INT NOT NULL PRIMARY KEY,
  House VARCHAR(50),
  CostItemID INT,
  Sqace FLOAT, Price DECIMAL(18,2), Amount FLOAT, Units VARCHAR(50), AbleMoney DECIMAL(18,2),
  CONSTRAINT FK_EstHousePayable_EstHouse FOREIGN KEY (House) REFERENCES EstHouse (House),
  KEY IX_EstHouseCost_CostItemID (CostItemID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- 应交：DateStart/DateEnd 为 yyyy-MM-dd 文本；MakeDate 编制日期
CREATE TABLE EstPayable (
  PsubID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  House VARCHAR(50),
  DateStart VARCHAR(10), DateEnd VARCHAR(10),
  CostItemID INT,
  Sqace FLOAT, Price DECIMAL(18,2), Amount FLOAT, Units VARCHAR(50),
  AbleMoney DECIMAL(18,2), PayMoney DECIMAL(18,2) NOT NULL DEFAULT 0, LeaveMoney DECIMAL(18,2),
  MakeDate DATETIME DEFAULT CURRENT_TIMESTAMP,
  KEY IX_EstPayable_House (House, DateStart), KEY IX_EstPayable_CostItemID (CostItemID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- 收款单：UpLeave 上次结余，SumMoney 本次应交，PayMoney 本次交款，UseLeave 冲减结余，LeaveMoney 本次余额，Finish 登帐
CREATE TABLE EstCostPay (
  PayID INT NOT NULL PRIMARY KEY,
  PayDate DATETIME,
  House VARCHAR(50), CusName VARCHAR(50),
  Sqace FLOAT,
  Payway VARCHAR(50),
  UpLeave DECIMAL(18,2), SumMoney DECIMAL(18,2), PayMoney DECIMAL(18,2), UseLeave DECIMAL(18,2), LeaveMoney DECIMAL(18,2),
  Finish TINYINT(1) NOT NULL DEFAULT 0,
  EmpName VARCHAR(50), Department VARCHAR(50),
  KEY IX_EstCostPay_House (House)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- 收款明细：PayableID 为所收的应交单（EstPayable.PsubID），手工增加的明细为空；PayMoney 为登帐时冲销此应交的金额
CREATE TABLE EstCostPaySub (
  PsubID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PayID INT,
  CostItemID INT,
  DateStart VARCHAR(10), DateEnd VARCHAR(10),
  Price DECIMAL(18,2), Amount FLOAT, Units VARCHAR(50), CostMoney DECIMAL(18,2),
  PayableID INT,
  PayMoney DECIMAL(18,2) NOT NULL DEFAULT 0,
  CONSTRAINT FK_EstCostPaySub_EstCostPay FOREIGN KEY (PayID) REFERENCES EstCostPay (PayID) ON DELETE CASCADE,
  KEY IX_EstCostPaySub_PayableID (PayableID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- 充值：登帐时由需充值的收费科目的明细生成，PsubID = EstCostPaySub.PsubID
CREATE TABLE EstCostInput (
  PsubID INT NOT NULL PRIMARY KEY,
  House VARCHAR(50), CusName VARCHAR(50),
  PayDate DATETIME,
  CostItemID INT,
  Price DECIMAL(18,2), Amount FLOAT, Units VARCHAR(50), CostMoney DECIMAL(18,2),
  InputDate DATETIME,
  FineEnter TINYINT(1) NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- 催款通知
CREATE TABLE EstYawn (
  YawID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  YawDate DATETIME,
  House VARCHAR(50), CusName VARCHAR(50),
  UpLeave DECIMAL(18,2), SumMoney DECIMAL(18,2), PayMoney DECIMAL(18,2), YawMoney DECIMAL(18,2)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE EstYawnSub (
  PsubID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  YawID INT,
  CostItemID INT,
  DateStart VARCHAR(10), DateEnd VARCHAR(10),
  Sqace FLOAT, Price DECIMAL(18,2), Amount FLOAT, Units VARCHAR(50),
  AbleMoney DECIMAL(18,2), PayMoney DECIMAL(18,2), LeaveMoney DECIMAL(18,2),
  PayableID INT,
  CONSTRAINT FK_EstYawnSub_EstYawn FOREIGN KEY (YawID) REFERENCES EstYawn (YawID) ON DELETE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- 收款流水（每户账户）：登帐时写入，借方=本次交款，贷方=本次应交，余额=本次余额
CREATE TABLE EstBookAcc (
  AccID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  AccNo INT,
  PayID INT,
  AccDate DATETIME,
  House VARCHAR(50),
  Remarks VARCHAR(255),
  Debit DECIMAL(18,2), Credit DECIMAL(18,2), Balance DECIMAL(18,2),
  KEY IX_EstBookAcc_House (House), KEY IX_EstBookAcc_PayID (PayID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- 外部楼盘销售系统、楼盘自动编号系统的小区（未接入时为空）
CREATE TABLE Calnoren_Area (
  Area VARCHAR(50) NOT NULL PRIMARY KEY,
  AreaName VARCHAR(100), Company VARCHAR(100), ServiceTel VARCHAR(50), SaleTel VARCHAR(50), Address VARCHAR(255)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE Edit_Area (
  Area VARCHAR(50) NOT NULL PRIMARY KEY,
  AreaName VARCHAR(100)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DELIMITER //

-- 为此户建收款单：单号 = 最大单号+1，但不小于 UserSoft 1108 的起始编号（同 EstCostPayInfo.GetAutoID）；
-- 上次结余 = 此户最后一张已登帐收款单的本次余额；明细为此户所有欠费的应交。没有欠费返回0
CREATE PROCEDURE sp_EstCostPay_Creat(IN pHouse VARCHAR(50), IN pEmpName VARCHAR(50), IN pDepartment VARCHAR(50))
main: BEGIN
  DECLARE vID INT;
  DECLARE vSet VARCHAR(255);
  DECLARE vStart INT;
  DECLARE vUp DECIMAL(18,2);
  DECLARE vSum DECIMAL(18,2);
  DECLARE vLines INT;
  IF NOT EXISTS (SELECT 1 FROM EstPayable WHERE House = pHouse AND LeaveMoney > 0) THEN
    SELECT 0;
    LEAVE main;
  END IF;
  START TRANSACTION;
  SET vSet = (SELECT keyValue FROM UserSoft WHERE keyID = 1108);
  SELECT COALESCE(MAX(PayID), 0) INTO vID FROM EstCostPay FOR UPDATE;
  SET vStart = IF(vSet IS NULL OR vSet = '', 1, CAST(vSet AS SIGNED));
  SET vID = IF(vID >= vStart, vID + 1, vStart);
  SET vUp = COALESCE((SELECT LeaveMoney FROM EstCostPay WHERE House = pHouse AND Finish = 1 ORDER BY PayID DESC LIMIT 1), 0);
  SELECT COALESCE(SUM(LeaveMoney), 0) INTO vSum FROM EstPayable WHERE House = pHouse AND LeaveMoney > 0;
  INSERT INTO EstCostPay (PayID, PayDate, House, CusName, Sqace, Payway, UpLeave, SumMoney, PayMoney, UseLeave, LeaveMoney, Finish, EmpName, Department)
  SELECT vID, NOW(), h.House, c.SurName, h.Sqace, NULL, vUp, vSum, 0, 0, GREATEST(vUp - vSum, 0), 0, pEmpName, pDepartment
  FROM EstHouse h LEFT JOIN EstCustomer c ON c.CusID = h.CusID WHERE h.House = pHouse;
  INSERT INTO EstCostPaySub (PayID, CostItemID, DateStart, DateEnd, Price, Amount, Units, CostMoney, PayableID)
  SELECT vID, CostItemID, DateStart, DateEnd, Price, Amount, Units, LeaveMoney, PsubID
  FROM EstPayable WHERE House = pHouse AND LeaveMoney > 0 ORDER BY DateStart, PsubID;
  SET vLines = ROW_COUNT();
  COMMIT;
  SELECT 1 + vLines;
END //

-- 登帐：本次交款+冲减结余按明细顺序冲销各应交（实交增加、欠费减少），需充值的科目转入充值，记收款流水
CREATE PROCEDURE sp_EstCostPay_Finish(IN pPayID INT)
main: BEGIN
  DECLARE vAvail DECIMAL(18,2);
  DECLARE vHouse VARCHAR(50);
  SELECT COALESCE(PayMoney, 0) + COALESCE(UseLeave, 0), House INTO vAvail, vHouse FROM EstCostPay WHERE PayID = pPayID AND Finish = 0;
  IF vHouse IS NULL OR vAvail <= 0 THEN
    SELECT 0;
    LEAVE main;
  END IF;
  START TRANSACTION;
  UPDATE EstCostPaySub s JOIN (
      SELECT PsubID, LEAST(COALESCE(CostMoney, 0), GREATEST(vAvail - (SUM(COALESCE(CostMoney, 0)) OVER (ORDER BY DateStart, PsubID) - COALESCE(CostMoney, 0)), 0)) AS Amt
      FROM EstCostPaySub WHERE PayID = pPayID) a ON a.PsubID = s.PsubID
  SET s.PayMoney = a.Amt;
  UPDATE EstPayable e JOIN EstCostPaySub s ON s.PayableID = e.PsubID
  SET e.PayMoney = e.PayMoney + s.PayMoney, e.LeaveMoney = e.LeaveMoney - s.PayMoney
  WHERE s.PayID = pPayID;
  INSERT INTO EstCostInput (PsubID, House, CusName, PayDate, CostItemID, Price, Amount, Units, CostMoney, InputDate, FineEnter)
  SELECT s.PsubID, p.House, p.CusName, p.PayDate, s.CostItemID, s.Price, s.Amount, s.Units, s.CostMoney, NULL, 0
  FROM EstCostPaySub s JOIN EstCostPay p ON p.PayID = s.PayID JOIN CostItem ci ON ci.CostItemID = s.CostItemID
  WHERE s.PayID = pPayID AND ci.EnterValue = 1 AND s.PayMoney > 0;
  INSERT INTO EstBookAcc (AccNo, PayID, AccDate, House, Remarks, Debit, Credit, Balance)
  SELECT (SELECT COALESCE(MAX(AccNo), 0) + 1 FROM EstBookAcc WHERE House = vHouse), p.PayID, p.PayDate, p.House, CONCAT('收款单', p.PayID, '登帐'),
         COALESCE(p.PayMoney, 0), (SELECT COALESCE(SUM(PayMoney), 0) FROM EstCostPaySub WHERE PayID = pPayID), COALESCE(p.LeaveMoney, 0)
  FROM EstCostPay p WHERE p.PayID = pPayID;
  UPDATE EstCostPay SET Finish = 1 WHERE PayID = pPayID;
  COMMIT;
  SELECT 1;
END //

-- 反登帐：只许此户最后一张收款单；退回冲销的应交，删去其充值和收款流水
CREATE PROCEDURE sp_EstCostPay_Return(IN pPayID INT)
main: BEGIN
  DECLARE vHouse VARCHAR(50);
  SELECT House INTO vHouse FROM EstCostPay WHERE PayID = pPayID AND Finish = 1;
  IF vHouse IS NULL OR pPayID <> (SELECT MAX(PayID) FROM EstCostPay WHERE House = vHouse) THEN
    SELECT 0;
    LEAVE main;
  END IF;
  START TRANSACTION;
  UPDATE EstPayable e JOIN EstCostPaySub s ON s.PayableID = e.PsubID
  SET e.PayMoney = e.PayMoney - s.PayMoney, e.LeaveMoney = e.LeaveMoney + s.PayMoney
  WHERE s.PayID = pPayID;
  DELETE i FROM EstCostInput i JOIN EstCostPaySub s ON s.PsubID = i.PsubID WHERE s.PayID = pPayID;
  UPDATE EstCostPaySub SET PayMoney = 0 WHERE PayID = pPayID;
  DELETE FROM EstBookAcc WHERE PayID = pPayID;
  UPDATE EstCostPay SET Finish = 0 WHERE PayID = pPayID;
  COMMIT;
  SELECT 1;
END //

-- 为此户的欠费建一张催款通知（上次结余取最后一张已登帐收款单的本次余额）
CREATE PROCEDURE sp_EstYawn_Insert(IN pHouse VARCHAR(50))
main: BEGIN
  DECLARE vID INT;
  DECLARE vLines INT;
  IF NOT EXISTS (SELECT 1 FROM EstPayable WHERE House = pHouse AND LeaveMoney > 0) THEN
    SELECT 0;
    LEAVE main;
  END IF;
  START TRANSACTION;
  INSERT INTO EstYawn (YawDate, House, CusName, UpLeave, SumMoney, PayMoney, YawMoney)
  SELECT NOW(), h.House, c.SurName,
         COALESCE((SELECT LeaveMoney FROM EstCostPay WHERE House = pHouse AND Finish = 1 ORDER BY PayID DESC LIMIT 1), 0),
         (SELECT SUM(AbleMoney) FROM EstPayable WHERE House = pHouse AND LeaveMoney > 0),
         (SELECT SUM(PayMoney) FROM EstPayable WHERE House = pHouse AND LeaveMoney > 0),
         (SELECT SUM(LeaveMoney) FROM EstPayable WHERE House = pHouse AND LeaveMoney > 0)
  FROM EstHouse h LEFT JOIN EstCustomer c ON c.CusID = h.CusID WHERE h.House = pHouse;
  SET vID = LAST_INSERT_ID();
  INSERT INTO EstYawnSub (YawID, CostItemID, DateStart, DateEnd, Sqace, Price, Amount, Units, AbleMoney, PayMoney, LeaveMoney, PayableID)
  SELECT vID, CostItemID, DateStart, DateEnd, Sqace, Price, Amount, Units, AbleMoney, PayMoney, LeaveMoney, PsubID
  FROM EstPayable WHERE House = pHouse AND LeaveMoney > 0 ORDER BY DateStart, PsubID;
  SET vLines = ROW_COUNT();
  COMMIT;
  SELECT 1 + vLines;
END //

-- 按所列应交的现状刷新各催款通知的实交、欠费和合计
CREATE PROCEDURE sp_EstYawn_Refresh()
BEGIN
  DECLARE vRows INT;
  UPDATE EstYawnSub s JOIN EstPayable e ON e.PsubID = s.PayableID SET s.PayMoney = e.PayMoney, s.LeaveMoney = e.LeaveMoney;
  UPDATE EstYawn y SET y.PayMoney = (SELECT COALESCE(SUM(PayMoney), 0) FROM EstYawnSub WHERE YawID = y.YawID),
                       y.YawMoney = (SELECT COALESCE(SUM(LeaveMoney), 0) FROM EstYawnSub WHERE YawID = y.YawID);
  SET vRows = ROW_COUNT();
  SELECT vRows;
END //

-- 从楼盘销售系统（Calnoren_Area）、楼盘自动编号系统（Edit_Area）取所选小区：本系统还没有此小区时转入 EstArea，
-- 返回转入的行数；外部系统的楼盘、房屋等资料在本系统没有表，不转入
CREATE PROCEDURE sp_GetSeltaDexInfo(IN pArea VARCHAR(50), IN pEmpName VARCHAR(50), IN pDepartment VARCHAR(50))
BEGIN
  INSERT INTO EstArea (Area, AreaName, Company, Tel)
  SELECT c.Area, c.AreaName, c.Company, c.ServiceTel FROM Calnoren_Area c
  WHERE c.Area = pArea AND NOT EXISTS (SELECT 1 FROM EstArea a WHERE a.Area = c.Area);
  SELECT ROW_COUNT();
END //

CREATE PROCEDURE sp_GetHouseEditInfo(IN pArea VARCHAR(50), IN pEmpName VARCHAR(50), IN pDepartment VARCHAR(50))
BEGIN
  INSERT INTO EstArea (Area, AreaName)
  SELECT e.Area, e.AreaName FROM Edit_Area e
  WHERE e.Area = pArea AND NOT EXISTS (SELECT 1 FROM EstArea a WHERE a.Area = e.Area);
  SELECT ROW_COUNT();
END //

DELIMITER ;

-- 收费账簿与汇总（DsCost）：已登帐收款明细与应交的视图、各楼号汇总及科目统计的工作表和生成过程

-- 已登帐的收款明细，带各种科目名称（收款账簿、快速账簿、汇总都由此取数）；PaidMoney 为登帐时此明细实收（冲销应交）的金额
CREATE VIEW vCostPaid AS
SELECT s.PsubID, s.PayID, p.PayDate, p.House, p.CusName, p.Sqace, p.Payway,
       s.CostItemID, s.DateStart, s.DateEnd, CAST(s.DateStart AS DATE) AS dStart, CAST(s.DateEnd AS DATE) AS dEnd,
       s.Price, s.Amount, s.Units, s.CostMoney, s.PayMoney AS PaidMoney, s.PayableID,
       c.CostName, c.CostTypeID, t.CostTypeName, d.DetailsName, m.MonthName, q.QuarterName
FROM EstCostPaySub s
JOIN EstCostPay p ON p.PayID = s.PayID
LEFT JOIN CostItem c ON c.CostItemID = s.CostItemID
LEFT JOIN CostType t ON t.CostTypeID = c.CostTypeID
LEFT JOIN CostDetailsItem d ON d.DetailsID = c.DatailesID
LEFT JOIN CostMonthItem m ON m.MonthID = c.MonthID
LEFT JOIN CostQuarterItem q ON q.QuarterID = c.QuarterID
WHERE p.Finish = 1;

-- 应交费用明细账
CREATE VIEW QurPayablebook AS
SELECT e.PsubID AS 明细ID, DATE_FORMAT(e.MakeDate, '%Y-%m-%d') AS 编制日期, e.House AS 楼号, u.SurName AS 客户姓名,
       CAST(CAST(e.Sqace AS DECIMAL(18,4)) AS DOUBLE) AS 面积, c.CostName AS 科目名称,
       e.DateStart AS 开始时间, e.DateEnd AS 结束时间, e.Price AS 单价,
       CAST(CAST(e.Amount AS DECIMAL(18,4)) AS DOUBLE) AS 数量, e.Units AS 单位,
       e.AbleMoney AS 应交, e.PayMoney AS 实交, COALESCE(e.LeaveMoney, e.AbleMoney - e.PayMoney) AS 欠费,
       e.MakeDate, CAST(e.DateStart AS DATE) AS dStart, CAST(e.DateEnd AS DATE) AS dEnd
FROM EstPayable e
LEFT JOIN CostItem c ON c.CostItemID = e.CostItemID
LEFT JOIN EstHouse h ON h.House = e.House
LEFT JOIN EstCustomer u ON u.CusID = h.CusID;

-- 收款流水
CREATE VIEW EstBookAccList AS
SELECT AccID AS 流水ID, AccNo AS 序号, PayID AS 单据号, DATE_FORMAT(AccDate, '%Y-%m-%d') AS 日期, House AS 楼号,
       Remarks AS 摘要, Debit AS 借方, Credit AS 贷方, Balance AS 余额, AccDate
FROM EstBookAcc;

-- 各楼号汇总的工作表（汇总列为各科目名称）
CREATE TABLE EstSumDetails (
  楼号 VARCHAR(50) NOT NULL PRIMARY KEY, 客户姓名 VARCHAR(50),
  账户结余 DECIMAL(18,2), 本期应交 DECIMAL(18,2), 期初欠费 DECIMAL(18,2), 本期欠费 DECIMAL(18,2), 累计欠费 DECIMAL(18,2),
  物业管理费 DECIMAL(18,2), 天然气初装 DECIMAL(18,2), 数字电视初装 DECIMAL(18,2), 可视门铃初装 DECIMAL(18,2),
  天然气复压 DECIMAL(18,2), 天然气预充 DECIMAL(18,2), 水费 DECIMAL(18,2), 电费 DECIMAL(18,2), 亮化费 DECIMAL(18,2),
  装修保证金 DECIMAL(18,2), 采暖费 DECIMAL(18,2), 实交合计 DECIMAL(18,2)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE EstSumMonth (
  楼号 VARCHAR(50) NOT NULL PRIMARY KEY, 客户姓名 VARCHAR(50),
  账户结余 DECIMAL(18,2), 本期应交 DECIMAL(18,2), 期初欠费 DECIMAL(18,2), 本期欠费 DECIMAL(18,2), 累计欠费 DECIMAL(18,2),
  物业管理费 DECIMAL(18,2), 亮化费 DECIMAL(18,2), 采暖费 DECIMAL(18,2), 实交合计 DECIMAL(18,2)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE EstSumQuarter (
  楼号 VARCHAR(50) NOT NULL PRIMARY KEY, 客户姓名 VARCHAR(50),
  账户结余 DECIMAL(18,2), 本期应交 DECIMAL(18,2), 期初欠费 DECIMAL(18,2), 本期欠费 DECIMAL(18,2), 累计欠费 DECIMAL(18,2),
  物业管理费 DECIMAL(18,2), 亮化费 DECIMAL(18,2), 实交合计 DECIMAL(18,2)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE EstSumType (
  楼号 VARCHAR(50) NOT NULL PRIMARY KEY, 客户姓名 VARCHAR(50),
  账户结余 DECIMAL(18,2), 本期应交 DECIMAL(18,2), 期初欠费 DECIMAL(18,2), 本期欠费 DECIMAL(18,2), 累计欠费 DECIMAL(18,2),
  物业费 DECIMAL(18,2), 采暖费 DECIMAL(18,2), 基本费用 DECIMAL(18,2), 一次性费用 DECIMAL(18,2), 实交合计 DECIMAL(18,2)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- 收款按总账科目、按收费科目统计的工作表
CREATE TABLE CostTypeSumList (
  科目编号 INT NOT NULL PRIMARY KEY, 总账科目 VARCHAR(50), 开始时间 VARCHAR(10), 结束时间 VARCHAR(10), 实收金额 DECIMAL(18,2)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE CostItemSumList (
  科目编号 INT NOT NULL PRIMARY KEY, 明细科目 VARCHAR(50), 开始时间 VARCHAR(10), 结束时间 VARCHAR(10), 实收金额 DECIMAL(18,2)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DELIMITER //

-- 会计期各楼号的基本数字，放入临时表tmpSumBase（期间 pStart 0时 至 pEnd 24时）：
-- 账户结余 = 期末前最后一张已登帐收款单的本次余额；本期应交 = 开始时间在本期的应交；
-- 某应交在某时的欠费 = 现欠费 + 此时以后登帐冲销的金额；期初欠费 = 本期以前各应交在期初的欠费；
-- 本期欠费 = 本期各应交在期末的欠费；累计欠费 = 期末以前各应交在期末的欠费；实交合计 = 本期登帐收款明细的金额
CREATE PROCEDURE sp_Sum_Base(IN pStart VARCHAR(10), IN pEnd VARCHAR(10))
BEGIN
  DECLARE dS DATETIME DEFAULT CAST(pStart AS DATE);
  DECLARE dE DATETIME DEFAULT CAST(pEnd AS DATE) + INTERVAL 1 DAY;
  DROP TEMPORARY TABLE IF EXISTS tmpSumBase;
  CREATE TEMPORARY TABLE tmpSumBase AS
  SELECT h.House, u.SurName,
    COALESCE((SELECT p.LeaveMoney FROM EstCostPay p WHERE p.House = h.House AND p.Finish = 1 AND p.PayDate < dE
              ORDER BY p.PayDate DESC, p.PayID DESC LIMIT 1), 0) AS Balance,
    COALESCE((SELECT SUM(e.AbleMoney) FROM EstPayable e WHERE e.House = h.House
              AND CAST(e.DateStart AS DATE) >= dS AND CAST(e.DateStart AS DATE) < dE), 0) AS CurAble,
    COALESCE((SELECT SUM(COALESCE(e.LeaveMoney, e.AbleMoney - e.PayMoney)
                 + COALESCE((SELECT SUM(v.PaidMoney) FROM vCostPaid v WHERE v.PayableID = e.PsubID AND v.PayDate >= dS), 0))
              FROM EstPayable e WHERE e.House = h.House AND CAST(e.DateStart AS DATE) < dS), 0) AS UpLeave,
    COALESCE((SELECT SUM(COALESCE(e.LeaveMoney, e.AbleMoney - e.PayMoney)
                 + COALESCE((SELECT SUM(v.PaidMoney) FROM vCostPaid v WHERE v.PayableID = e.PsubID AND v.PayDate >= dE), 0))
              FROM EstPayable e WHERE e.House = h.House
              AND CAST(e.DateStart AS DATE) >= dS AND CAST(e.DateStart AS DATE) < dE), 0) AS CurLeave,
    COALESCE((SELECT SUM(COALESCE(e.LeaveMoney, e.AbleMoney - e.PayMoney)
                 + COALESCE((SELECT SUM(v.PaidMoney) FROM vCostPaid v WHERE v.PayableID = e.PsubID AND v.PayDate >= dE), 0))
              FROM EstPayable e WHERE e.House = h.House AND CAST(e.DateStart AS DATE) < dE), 0) AS SumLeave,
    COALESCE((SELECT SUM(v.PaidMoney) FROM vCostPaid v WHERE v.House = h.House AND v.PayDate >= dS AND v.PayDate < dE), 0) AS SumPay
  FROM EstHouse h
  LEFT JOIN EstCustomer u ON u.CusID = h.CusID;
END //

-- 会计期内各楼号按科目名称实交的金额，放入临时表tmpSumPaid（Name为所按的科目名称）
CREATE PROCEDURE sp_Sum_Paid(IN pStart VARCHAR(10), IN pEnd VARCHAR(10), IN pKind VARCHAR(10))
BEGIN
  DECLARE dS DATETIME DEFAULT CAST(pStart AS DATE);
  DECLARE dE DATETIME DEFAULT CAST(pEnd AS DATE) + INTERVAL 1 DAY;
  DROP TEMPORARY TABLE IF EXISTS tmpSumPaid;
  CREATE TEMPORARY TABLE tmpSumPaid AS
  SELECT v.House,
    CASE pKind WHEN 'Details' THEN v.DetailsName WHEN 'Month' THEN v.MonthName
               WHEN 'Quarter' THEN v.QuarterName ELSE v.CostTypeName END AS Name,
    SUM(v.PaidMoney) AS Money
  FROM vCostPaid v WHERE v.PayDate >= dS AND v.PayDate < dE
  GROUP BY 1, 2;
END //

CREATE PROCEDURE sp_SumDetails_Creat(IN pStart VARCHAR(10), IN pEnd VARCHAR(10))
proc: BEGIN
  -- 会计期从一个月的第一天到一个月的最后一天
  IF DAYOFMONTH(pStart) <> 1 OR CAST(pEnd AS DATE) <> LAST_DAY(pEnd) THEN SELECT 0 AS intRows; LEAVE proc; END IF;
  CALL sp_Sum_Base(pStart, pEnd);
  CALL sp_Sum_Paid(pStart, pEnd, 'Details');
  DELETE FROM EstSumDetails;
  INSERT INTO EstSumDetails
  SELECT b.House, b.SurName, b.Balance, b.CurAble, b.UpLeave, b.CurLeave, b.SumLeave,
    COALESCE(SUM(CASE WHEN s.Name = '物业管理费' THEN s.Money END), 0),
    COALESCE(SUM(CASE WHEN s.Name = '天然气初装' THEN s.Money END), 0),
    COALESCE(SUM(CASE WHEN s.Name = '数字电视初装' THEN s.Money END), 0),
    COALESCE(SUM(CASE WHEN s.Name = '可视门铃初装' THEN s.Money END), 0),
    COALESCE(SUM(CASE WHEN s.Name = '天然气复压' THEN s.Money END), 0),
    COALESCE(SUM(CASE WHEN s.Name = '天然气预充' THEN s.Money END), 0),
    COALESCE(SUM(CASE WHEN s.Name = '水费' THEN s.Money END), 0),
    COALESCE(SUM(CASE WHEN s.Name = '电费' THEN s.Money END), 0),
    COALESCE(SUM(CASE WHEN s.Name = '亮化费' THEN s.Money END), 0),
    COALESCE(SUM(CASE WHEN s.Name = '装修保证金' THEN s.Money END), 0),
    COALESCE(SUM(CASE WHEN s.Name = '采暖费' THEN s.Money END), 0),
    b.SumPay
  FROM tmpSumBase b LEFT JOIN tmpSumPaid s ON s.House = b.House
  GROUP BY b.House;
  SELECT ROW_COUNT() AS intRows;
END //

CREATE PROCEDURE sp_SumMonth_Creat(IN pStart VARCHAR(10), IN pEnd VARCHAR(10))
proc: BEGIN
  -- 会计期从一个月的第一天到一个月的最后一天
  IF DAYOFMONTH(pStart) <> 1 OR CAST(pEnd AS DATE) <> LAST_DAY(pEnd) THEN SELECT 0 AS intRows; LEAVE proc; END IF;
  CALL sp_Sum_Base(pStart, pEnd);
  CALL sp_Sum_Paid(pStart, pEnd, 'Month');
  DELETE FROM EstSumMonth;
  INSERT INTO EstSumMonth
  SELECT b.House, b.SurName, b.Balance, b.CurAble, b.UpLeave, b.CurLeave, b.SumLeave,
    COALESCE(SUM(CASE WHEN s.Name = '物业管理费' THEN s.Money END), 0),
    COALESCE(SUM(CASE WHEN s.Name = '亮化费' THEN s.Money END), 0),
    COALESCE(SUM(CASE WHEN s.Name = '采暖费' THEN s.Money END), 0),
    b.SumPay
  FROM tmpSumBase b LEFT JOIN tmpSumPaid s ON s.House = b.House
  GROUP BY b.House;
  SELECT ROW_COUNT() AS intRows;
END //

CREATE PROCEDURE sp_SumQuarter_Creat(IN pStart VARCHAR(10), IN pEnd VARCHAR(10))
proc: BEGIN
  -- 会计期从一个月的第一天到一个月的最后一天
  IF DAYOFMONTH(pStart) <> 1 OR CAST(pEnd AS DATE) <> LAST_DAY(pEnd) THEN SELECT 0 AS intRows; LEAVE proc; END IF;
  CALL sp_Sum_Base(pStart, pEnd);
  CALL sp_Sum_Paid(pStart, pEnd, 'Quarter');
  DELETE FROM EstSumQuarter;
  INSERT INTO EstSumQuarter
  SELECT b.House, b.SurName, b.Balance, b.CurAble, b.UpLeave, b.CurLeave, b.SumLeave,
    COALESCE(SUM(CASE WHEN s.Name = '物业管理费' THEN s.Money END), 0),
    COALESCE(SUM(CASE WHEN s.Name = '亮化费' THEN s.Money END), 0),
    b.SumPay
  FROM tmpSumBase b LEFT JOIN tmpSumPaid s ON s.House = b.House
  GROUP BY b.House;
  SELECT ROW_COUNT() AS intRows;
END //

CREATE PROCEDURE sp_SumType_Creat(IN pStart VARCHAR(10), IN pEnd VARCHAR(10))
proc: BEGIN
  -- 会计期从一个月的第一天到一个月的最后一天
  IF DAYOFMONTH(pStart) <> 1 OR CAST(pEnd AS DATE) <> LAST_DAY(pEnd) THEN SELECT 0 AS intRows; LEAVE proc; END IF;
  CALL sp_Sum_Base(pStart, pEnd);
  CALL sp_Sum_Paid(pStart, pEnd, 'Type');
  DELETE FROM EstSumType;
  INSERT INTO EstSumType
  SELECT b.House, b.SurName, b.Balance, b.CurAble, b.UpLeave, b.CurLeave, b.SumLeave,
    COALESCE(SUM(CASE WHEN s.Name = '物业费' THEN s.Money END), 0),
    COALESCE(SUM(CASE WHEN s.Name = '采暖费' THEN s.Money END), 0),
    COALESCE(SUM(CASE WHEN s.Name = '基本费用' THEN s.Money END), 0),
    COALESCE(SUM(CASE WHEN s.Name = '一次性费用' THEN s.Money END), 0),
    b.SumPay
  FROM tmpSumBase b LEFT JOIN tmpSumPaid s ON s.House = b.House
  GROUP BY b.House;
  SELECT ROW_COUNT() AS intRows;
END //

-- 收款时段内（pStart 0时 至 pEnd 24时）所选小区已登帐收款按总账科目统计，返回科目条数
CREATE PROCEDURE sp_CostType_CreatSum(IN pArea VARCHAR(50), IN pStart VARCHAR(10), IN pEnd VARCHAR(10))
BEGIN
  DECLARE dS DATETIME DEFAULT CAST(pStart AS DATE);
  DECLARE dE DATETIME DEFAULT CAST(pEnd AS DATE) + INTERVAL 1 DAY;
  DELETE FROM CostTypeSumList;
  INSERT INTO CostTypeSumList
  SELECT t.CostTypeID, t.CostTypeName, pStart, pEnd,
    COALESCE((SELECT SUM(v.PaidMoney) FROM vCostPaid v
              LEFT JOIN EstHouse h ON h.House = v.House LEFT JOIN EstHousing g ON g.Housing = h.Housing
              WHERE v.CostTypeID = t.CostTypeID AND v.PayDate >= dS AND v.PayDate < dE
              AND COALESCE(g.Area, '') LIKE pArea), 0)
  FROM CostType t;
  SELECT ROW_COUNT() AS intRows;
END //

-- 同上，按收费科目统计
CREATE PROCEDURE sp_CostItem_CreatSum(IN pArea VARCHAR(50), IN pStart VARCHAR(10), IN pEnd VARCHAR(10))
BEGIN
  DECLARE dS DATETIME DEFAULT CAST(pStart AS DATE);
  DECLARE dE DATETIME DEFAULT CAST(pEnd AS DATE) + INTERVAL 1 DAY;
  DELETE FROM CostItemSumList;
  INSERT INTO CostItemSumList
  SELECT c.CostItemID, c.CostName, pStart, pEnd,
    COALESCE((SELECT SUM(v.PaidMoney) FROM vCostPaid v
              LEFT JOIN EstHouse h ON h.House = v.House LEFT JOIN EstHousing g ON g.Housing = h.Housing
              WHERE v.CostItemID = c.CostItemID AND v.PayDate >= dS AND v.PayDate < dE
              AND COALESCE(g.Area, '') LIKE pArea), 0)
  FROM CostItem c;
  SELECT ROW_COUNT() AS intRows;
END //

DELIMITER ;

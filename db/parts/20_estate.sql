-- 物业收费的基础表（DsEstate）：小区、楼盘、房屋、客户、收费科目、固定资费、应交、收款单、充值、催款通知、收款流水
SET NAMES utf8mb4;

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

-- 从楼盘销售系统、楼盘自动编号系统导入小区资料：这两个外部系统没有接入（Calnoren_Area、Edit_Area 为空），不导入任何数据
CREATE PROCEDURE sp_GetSeltaDexInfo(IN pArea VARCHAR(50), IN pEmpName VARCHAR(50), IN pDepartment VARCHAR(50))
BEGIN
  SELECT 0;
END //

CREATE PROCEDURE sp_GetHouseEditInfo(IN pArea VARCHAR(50), IN pEmpName VARCHAR(50), IN pDepartment VARCHAR(50))
BEGIN
  SELECT 0;
END //

DELIMITER ;

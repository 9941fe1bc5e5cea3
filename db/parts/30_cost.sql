-- 收费账簿与汇总（DsCost）：已登帐收款明细与应交的视图、各楼号汇总及科目统计的工作表和生成过程
SET NAMES utf8mb4;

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

-- NorvaVel database, MariaDB form: staff timesheet (day-off marks per employee and day).
-- Read by FormTimeSheet through DmDayOffDataAccess. Loaded by stubs/SqlServer/start.sh after 01-03.
-- Every statement can run again on a loaded database.

-- One mark a day an employee is off (Selrabex_DayOff_Load_Data spreads them over Day01..Day31).
CREATE TABLE IF NOT EXISTS DmDayOff (
    Id                   BIGINT         NOT NULL AUTO_INCREMENT PRIMARY KEY,
    SubsidiaryCode       VARCHAR(32)    NOT NULL,                      -- branch
    SubsidiaryReference  VARCHAR(32)    NOT NULL,                      -- employee code
    EmployeeName         VARCHAR(254)   NOT NULL DEFAULT '',
    Ngay                 DATE           NOT NULL,                      -- the day
    Mark                 VARCHAR(8)     NOT NULL DEFAULT '',           -- what the day's cell shows
    UNIQUE KEY UK_DmDayOff (SubsidiaryCode, SubsidiaryReference, Ngay)
);

DELIMITER $$

-- DmDayOffDataAccess.GetDataTable(Subsidiary, Ngay_Ct1, Ngay_Ct2, UserName, Inserted): one row an
-- employee of the branch with a mark in the month, the marks under Day01..Day31 (FormTimeSheet's
-- columns). UserName and Inserted do not narrow.
DROP PROCEDURE IF EXISTS Selrabex_DayOff_Load_Data $$
CREATE PROCEDURE Selrabex_DayOff_Load_Data(
    IN Subsidiary  VARCHAR(32),
    IN Ngay_Ct1    DATETIME,
    IN Ngay_Ct2    DATETIME,
    IN UserName    VARCHAR(64),
    IN Inserted    BIT
)
BEGIN
    SELECT d.SubsidiaryCode, d.EmployeeName, d.SubsidiaryReference,
           MAX(IF(DAY(d.Ngay) = 1,  d.Mark, '')) AS Day01, MAX(IF(DAY(d.Ngay) = 2,  d.Mark, '')) AS Day02,
           MAX(IF(DAY(d.Ngay) = 3,  d.Mark, '')) AS Day03, MAX(IF(DAY(d.Ngay) = 4,  d.Mark, '')) AS Day04,
           MAX(IF(DAY(d.Ngay) = 5,  d.Mark, '')) AS Day05, MAX(IF(DAY(d.Ngay) = 6,  d.Mark, '')) AS Day06,
           MAX(IF(DAY(d.Ngay) = 7,  d.Mark, '')) AS Day07, MAX(IF(DAY(d.Ngay) = 8,  d.Mark, '')) AS Day08,
           MAX(IF(DAY(d.Ngay) = 9,  d.Mark, '')) AS Day09, MAX(IF(DAY(d.Ngay) = 10, d.Mark, '')) AS Day10,
           MAX(IF(DAY(d.Ngay) = 11, d.Mark, '')) AS Day11, MAX(IF(DAY(d.Ngay) = 12, d.Mark, '')) AS Day12,
           MAX(IF(DAY(d.Ngay) = 13, d.Mark, '')) AS Day13, MAX(IF(DAY(d.Ngay) = 14, d.Mark, '')) AS Day14,
           MAX(IF(DAY(d.Ngay) = 15, d.Mark, '')) AS Day15, MAX(IF(DAY(d.Ngay) = 16, d.Mark, '')) AS Day16,
           MAX(IF(DAY(d.Ngay) = 17, d.Mark, '')) AS Day17, MAX(IF(DAY(d.Ngay) = 18, d.Mark, '')) AS Day18,
           MAX(IF(DAY(d.Ngay) = 19, d.Mark, '')) AS Day19, MAX(IF(DAY(d.Ngay) = 20, d.Mark, '')) AS Day20,
           MAX(IF(DAY(d.Ngay) = 21, d.Mark, '')) AS Day21, MAX(IF(DAY(d.Ngay) = 22, d.Mark, '')) AS Day22,
           MAX(IF(DAY(d.Ngay) = 23, d.Mark, '')) AS Day23, MAX(IF(DAY(d.Ngay) = 24, d.Mark, '')) AS Day24,
           MAX(IF(DAY(d.Ngay) = 25, d.Mark, '')) AS Day25, MAX(IF(DAY(d.Ngay) = 26, d.Mark, '')) AS Day26,
           MAX(IF(DAY(d.Ngay) = 27, d.Mark, '')) AS Day27, MAX(IF(DAY(d.Ngay) = 28, d.Mark, '')) AS Day28,
           MAX(IF(DAY(d.Ngay) = 29, d.Mark, '')) AS Day29, MAX(IF(DAY(d.Ngay) = 30, d.Mark, '')) AS Day30,
           MAX(IF(DAY(d.Ngay) = 31, d.Mark, '')) AS Day31
    FROM DmDayOff d
    WHERE d.SubsidiaryCode = Subsidiary
      AND d.Ngay BETWEEN DATE(Ngay_Ct1) AND DATE(Ngay_Ct2)
    GROUP BY d.SubsidiaryCode, d.SubsidiaryReference, d.EmployeeName
    ORDER BY d.SubsidiaryReference;
END $$

-- DmDayOffDataAccess.Save (FormTimeSheet's save): first Selrabex_DayOff_Save_Delete clears the marks of the
-- branch in the month of @Ng_Gio_Ng (the month's first day), then Selrabex_DayOff_Save_Update stores one
-- employee's row of the sheet: a mark for each day whose cell is not empty.
DROP PROCEDURE IF EXISTS Selrabex_DayOff_Save_Delete $$
CREATE PROCEDURE Selrabex_DayOff_Save_Delete(
    IN Subsidiary  VARCHAR(32),
    IN Ng_Gio_Ng   DATETIME)
BEGIN
    DELETE FROM DmDayOff
    WHERE SubsidiaryCode = Subsidiary
      AND Ngay BETWEEN DATE(Ng_Gio_Ng) AND LAST_DAY(Ng_Gio_Ng);
END $$

DROP PROCEDURE IF EXISTS Selrabex_DayOff_Save_Update $$
CREATE PROCEDURE Selrabex_DayOff_Save_Update(
    IN Subsidiary           VARCHAR(32),
    IN Ng_Gio_Ng            DATETIME,
    IN SubsidiaryReference  VARCHAR(32),
    IN EmployeeName         VARCHAR(254),
    IN Day01  VARCHAR(8),
    IN Day02  VARCHAR(8),
    IN Day03  VARCHAR(8),
    IN Day04  VARCHAR(8),
    IN Day05  VARCHAR(8),
    IN Day06  VARCHAR(8),
    IN Day07  VARCHAR(8),
    IN Day08  VARCHAR(8),
    IN Day09  VARCHAR(8),
    IN Day10  VARCHAR(8),
    IN Day11  VARCHAR(8),
    IN Day12  VARCHAR(8),
    IN Day13  VARCHAR(8),
    IN Day14  VARCHAR(8),
    IN Day15  VARCHAR(8),
    IN Day16  VARCHAR(8),
    IN Day17  VARCHAR(8),
    IN Day18  VARCHAR(8),
    IN Day19  VARCHAR(8),
    IN Day20  VARCHAR(8),
    IN Day21  VARCHAR(8),
    IN Day22  VARCHAR(8),
    IN Day23  VARCHAR(8),
    IN Day24  VARCHAR(8),
    IN Day25  VARCHAR(8),
    IN Day26  VARCHAR(8),
    IN Day27  VARCHAR(8),
    IN Day28  VARCHAR(8),
    IN Day29  VARCHAR(8),
    IN Day30  VARCHAR(8),
    IN Day31  VARCHAR(8))
BEGIN
    INSERT INTO DmDayOff (SubsidiaryCode, SubsidiaryReference, EmployeeName, Ngay, Mark)
    SELECT Subsidiary, SubsidiaryReference, COALESCE(EmployeeName, ''),
           DATE(Ng_Gio_Ng) + INTERVAL (m.d - 1) DAY, m.mark
    FROM (SELECT 0 AS d, '' AS mark UNION ALL VALUES
        (1, Day01),
        (2, Day02),
        (3, Day03),
        (4, Day04),
        (5, Day05),
        (6, Day06),
        (7, Day07),
        (8, Day08),
        (9, Day09),
        (10, Day10),
        (11, Day11),
        (12, Day12),
        (13, Day13),
        (14, Day14),
        (15, Day15),
        (16, Day16),
        (17, Day17),
        (18, Day18),
        (19, Day19),
        (20, Day20),
        (21, Day21),
        (22, Day22),
        (23, Day23),
        (24, Day24),
        (25, Day25),
        (26, Day26),
        (27, Day27),
        (28, Day28),
        (29, Day29),
        (30, Day30),
        (31, Day31)) m
    WHERE m.mark IS NOT NULL AND m.mark <> '' AND m.d <= DAY(LAST_DAY(Ng_Gio_Ng));
END $$

DELIMITER ;

INSERT IGNORE INTO DmDayOff (SubsidiaryCode, SubsidiaryReference, EmployeeName, Ngay, Mark) VALUES
    ('C001', 'NV001', 'Nguyễn Văn An', '2026-12-07', 'P'),
    ('C001', 'NV001', 'Nguyễn Văn An', '2026-12-08', 'P'),
    ('C001', 'NV002', 'Trần Thị Bình', '2026-12-14', 'O');

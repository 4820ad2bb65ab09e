-- NorvaVel database, MariaDB form: the stock statistics (KNS viewers) over the stock rows view v_stock_rows
-- (76: the opening stock and every receipt and issue), the items (dmql, DmNhVt, 13) and the partners (dm_dt,
-- 11). Filters left empty are not applied; @ps_Subsidiaries empty means every company. Amounts are local
-- currency. Every statement can run again.
SET NAMES utf8mb4;

DELIMITER $$

-- Fills the session table tmp_KNS, one row an item (and warehouse when @pb_ByWh) with stock rows by
-- @pd_Ngay_Ct2: Sl_Dk/Tien_Dk the stock before @pd_Ngay_Ct1, Sl_Nhap/Tien_Nhap and Sl_Xuat/Tien_Xuat the
-- receipts and issues of the period, Sl_Ck/Tien_Ck the stock at its end; the item's name, unit and group.
-- @ps_Ma_Vt narrows to an item, @ps_Ma_Kho to a warehouse.
DROP PROCEDURE IF EXISTS p_KNS_Fill $$
CREATE PROCEDURE p_KNS_Fill(
    IN ps_Subsidiaries VARCHAR(254),
    IN pd_Ngay_Ct1     DATETIME,
    IN pd_Ngay_Ct2     DATETIME,
    IN ps_Ma_Vt        VARCHAR(32),
    IN ps_Ma_Kho       VARCHAR(32),
    IN pb_ByWh         BOOLEAN)
BEGIN
    DROP TEMPORARY TABLE IF EXISTS tmp_KNS;
    CREATE TEMPORARY TABLE tmp_KNS
    SELECT t.*, t.Sl_Dk + t.Sl_Nhap - t.Sl_Xuat AS Sl_Ck, t.Tien_Dk + t.Tien_Nhap - t.Tien_Xuat AS Tien_Ck,
           i.vietnamese AS Ten_Vt, i.english AS Ten_Vt2, i.dg AS Dvt, i.Ma_nh, IFNULL(g.Ten_nh, '') AS Ten_Nh
    FROM (SELECT r.Ma_Vt, IF(pb_ByWh, r.Ma_Kho, '') AS Ma_Kho,
                 SUM(IF(r.Is_Opening = 1 OR r.Ngay_Ct < pd_Ngay_Ct1, r.Sl_Nhap - r.Sl_Xuat, 0)) AS Sl_Dk,
                 SUM(IF(r.Is_Opening = 1 OR r.Ngay_Ct < pd_Ngay_Ct1, r.Tien_Nhap - r.Tien_Xuat, 0)) AS Tien_Dk,
                 SUM(IF(r.Is_Opening = 0 AND r.Ngay_Ct >= pd_Ngay_Ct1, r.Sl_Nhap, 0)) AS Sl_Nhap,
                 SUM(IF(r.Is_Opening = 0 AND r.Ngay_Ct >= pd_Ngay_Ct1, r.Tien_Nhap, 0)) AS Tien_Nhap,
                 SUM(IF(r.Is_Opening = 0 AND r.Ngay_Ct >= pd_Ngay_Ct1, r.Sl_Xuat, 0)) AS Sl_Xuat,
                 SUM(IF(r.Is_Opening = 0 AND r.Ngay_Ct >= pd_Ngay_Ct1, r.Tien_Xuat, 0)) AS Tien_Xuat
          FROM v_stock_rows r
          WHERE (COALESCE(ps_Subsidiaries, '') = '' OR INSTR(ps_Subsidiaries, r.Ma_Dvcs) > 0)
            AND (r.Is_Opening = 1 OR pd_Ngay_Ct2 IS NULL OR r.Ngay_Ct < pd_Ngay_Ct2 + INTERVAL 1 DAY)
            AND (COALESCE(ps_Ma_Vt, '') = '' OR r.Ma_Vt = ps_Ma_Vt)
            AND (COALESCE(ps_Ma_Kho, '') = '' OR r.Ma_Kho = ps_Ma_Kho)
          GROUP BY 1, 2) t
    JOIN dmql i ON i.maql = t.Ma_Vt
    LEFT JOIN DmNhVt g ON g.Ma_nh = i.Ma_nh;
END $$

-- ReportDataAccess.KNS03_Get (FormKNS03Viewer, the age of the receipts): one row a receipt line dated by
-- @pd_Ngay_Ct whose age in days at that date lies in @pi_FR_Age..@pi_TO_Age (a bound that is not a number is
-- not applied), oldest first: CodeMID/MasterName the item, CustomerName the partner, TransactionType the
-- voucher code, VoucherNoS its number, Age, FCurAmount the amount. @ps_Ma_Bp narrows to a partner, @ps_Ma_Nv
-- to an item.
DROP PROCEDURE IF EXISTS KNS03 $$
CREATE PROCEDURE KNS03(
    IN ps_Subsidiaries VARCHAR(254),
    IN pd_Ngay_Ct      DATETIME,
    IN pi_FR_Age       VARCHAR(32),
    IN pi_TO_Age       VARCHAR(32),
    IN ps_Ma_Bp        VARCHAR(32),
    IN ps_Ma_Nv        VARCHAR(32),
    IN pi_VND_NT       INT,
    IN pi_English      INT,
    IN ps_UserName     VARCHAR(32))
BEGIN
    SELECT r.Ma_Vt AS CodeMID, IF(pi_English = 1, i.english, i.vietnamese) AS MasterName,
           IFNULL(p.ten_dt, r.Ma_Dt) AS CustomerName, r.Ma_Ct AS TransactionType, r.So_Ct AS VoucherNoS,
           r.Ngay_Ct, DATEDIFF(pd_Ngay_Ct, r.Ngay_Ct) AS Age, r.Sl_Nhap AS Quantity, r.Tien_Nhap AS FCurAmount
    FROM v_stock_rows r
    JOIN dmql i ON i.maql = r.Ma_Vt
    LEFT JOIN dm_dt p ON p.ma_dt = r.Ma_Dt
    WHERE (COALESCE(ps_Subsidiaries, '') = '' OR INSTR(ps_Subsidiaries, r.Ma_Dvcs) > 0)
      AND r.Is_Opening = 0 AND r.Sl_Nhap <> 0
      AND r.Ngay_Ct < pd_Ngay_Ct + INTERVAL 1 DAY
      AND (IFNULL(pi_FR_Age, '') NOT REGEXP '^[0-9]+$' OR DATEDIFF(pd_Ngay_Ct, r.Ngay_Ct) >= CAST(pi_FR_Age AS INT))
      AND (IFNULL(pi_TO_Age, '') NOT REGEXP '^[0-9]+$' OR DATEDIFF(pd_Ngay_Ct, r.Ngay_Ct) <= CAST(pi_TO_Age AS INT))
      AND (COALESCE(ps_Ma_Bp, '') = '' OR r.Ma_Dt = ps_Ma_Bp)
      AND (COALESCE(ps_Ma_Nv, '') = '' OR r.Ma_Vt = ps_Ma_Nv)
    ORDER BY r.Ngay_Ct, r.So_Ct, r.Line;
END $$

-- ReportDataAccess.KNS04_Get (FormKNS04Viewer, the stock lines of a partner): one row a receipt or issue line
-- of @pd_Ngay_Ct1..@pd_Ngay_Ct2 in date order: CodeMID/MasterName the item, CustomerName the partner,
-- TransactionType the voucher code, CashTransactionType its number, the quantities and amounts in and out.
-- @ps_Ma_Bp narrows to a partner.
DROP PROCEDURE IF EXISTS KNS04 $$
CREATE PROCEDURE KNS04(
    IN ps_Subsidiaries VARCHAR(254),
    IN pd_Ngay_Ct1     DATETIME,
    IN pd_Ngay_Ct2     DATETIME,
    IN ps_Ma_Bp        VARCHAR(32),
    IN pi_VND_NT       INT,
    IN pi_English      INT,
    IN ps_UserName     VARCHAR(32))
BEGIN
    SELECT r.Ma_Vt AS CodeMID, IF(pi_English = 1, i.english, i.vietnamese) AS MasterName,
           IFNULL(p.ten_dt, r.Ma_Dt) AS CustomerName, r.Ma_Ct AS TransactionType, r.So_Ct AS CashTransactionType,
           r.Ngay_Ct, r.Sl_Nhap, r.Tien_Nhap, r.Sl_Xuat, r.Tien_Xuat
    FROM v_stock_rows r
    JOIN dmql i ON i.maql = r.Ma_Vt
    LEFT JOIN dm_dt p ON p.ma_dt = r.Ma_Dt
    WHERE (COALESCE(ps_Subsidiaries, '') = '' OR INSTR(ps_Subsidiaries, r.Ma_Dvcs) > 0)
      AND r.Is_Opening = 0 AND r.Sl_Nhap + r.Sl_Xuat <> 0
      AND r.Ngay_Ct >= pd_Ngay_Ct1 AND r.Ngay_Ct < pd_Ngay_Ct2 + INTERVAL 1 DAY
      AND (COALESCE(ps_Ma_Bp, '') = '' OR r.Ma_Dt = ps_Ma_Bp)
    ORDER BY r.Ngay_Ct, r.So_Ct, r.Line;
END $$

-- ReportDataAccess.KNS05_Get (FormKNS05Viewer, the stock of each item at @pd_Ngay_Ct): KNS05 the item code,
-- CustomerName its name, PLUSKUTypeDescr its unit, Sl_Ton/Tien_Ton the quantity and amount in stock,
-- Column0 1 when the quantity is below zero (the viewer shows those rows in colour). @ps_Ma_Bp narrows to an
-- item.
DROP PROCEDURE IF EXISTS KNS05 $$
CREATE PROCEDURE KNS05(
    IN ps_Subsidiaries VARCHAR(254),
    IN pd_Ngay_Ct      DATETIME,
    IN ps_Ma_Bp        VARCHAR(32),
    IN pi_VND_NT       INT,
    IN pi_English      INT,
    IN ps_UserName     VARCHAR(32))
BEGIN
    CALL p_KNS_Fill(ps_Subsidiaries, pd_Ngay_Ct, pd_Ngay_Ct, ps_Ma_Bp, NULL, FALSE);
    SELECT t.Ma_Vt AS KNS05, IF(pi_English = 1, t.Ten_Vt2, t.Ten_Vt) AS CustomerName, t.Dvt AS PLUSKUTypeDescr,
           t.Sl_Ck AS Sl_Ton, t.Tien_Ck AS Tien_Ton, IF(t.Sl_Ck < 0, 1, 0) AS Column0
    FROM tmp_KNS t ORDER BY t.Ma_Vt;
    DROP TEMPORARY TABLE IF EXISTS tmp_KNS;
END $$

-- ReportDataAccess.KNS06_Get (FormKNS06Viewer, FormKNS13Viewer: stock in and out of each item in
-- @pd_Ngay_Ct1..@pd_Ngay_Ct2): the item (KNS06, SubsidiaryCode), its name (CustomerName, SYM), group
-- (КОДЛИЦ) and unit (PLUSKUTypeDescr, MainCurrCode); the amount in stock at the start (FinalPrevAmount), received
-- (FinalDbtAmount), issued (FinalCrdAmount) and at the end (FinalCurrAmount), the quantities alike (Sl_*);
-- Status 0 when nothing moved, Column16 1 when the end quantity is below zero. @ps_Ma_Bp narrows to an item,
-- @ps_Ma_Nv to a warehouse.
DROP PROCEDURE IF EXISTS KNS06 $$
CREATE PROCEDURE KNS06(
    IN ps_Subsidiaries VARCHAR(254),
    IN pd_Ngay_Ct1     DATETIME,
    IN pd_Ngay_Ct2     DATETIME,
    IN ps_Ma_Bp        VARCHAR(32),
    IN ps_Ma_Nv        VARCHAR(32),
    IN pi_VND_NT       INT,
    IN pi_English      INT,
    IN ps_UserName     VARCHAR(32))
BEGIN
    CALL p_KNS_Fill(ps_Subsidiaries, pd_Ngay_Ct1, pd_Ngay_Ct2, ps_Ma_Bp, ps_Ma_Nv, FALSE);
    SELECT t.Ma_Vt AS KNS06, t.Ma_Vt AS SubsidiaryCode, IF(pi_English = 1, t.Ten_Vt2, t.Ten_Vt) AS CustomerName,
           IF(pi_English = 1, t.Ten_Vt2, t.Ten_Vt) AS SYM, t.Ma_nh AS `КОДЛИЦ`, t.Dvt AS PLUSKUTypeDescr, t.Dvt AS MainCurrCode,
           t.Tien_Dk AS FinalPrevAmount, t.Tien_Nhap AS FinalDbtAmount, t.Tien_Xuat AS FinalCrdAmount, t.Tien_Ck AS FinalCurrAmount,
           t.Sl_Dk, t.Sl_Nhap, t.Sl_Xuat, t.Sl_Ck,
           IF(t.Sl_Nhap = 0 AND t.Sl_Xuat = 0, 0, 1) AS Status, IF(t.Sl_Ck < 0, 1, 0) AS Column16
    FROM tmp_KNS t ORDER BY t.Ma_Vt;
    DROP TEMPORARY TABLE IF EXISTS tmp_KNS;
END $$

-- ReportDataAccess.KNS07_Get (FormKNS07Viewer, the stock of each item over @pd_Ngay_Ct1..@pd_Ngay_Ct2):
-- StartQty/STARTAMOUNT1 the stock at the start, ENDQTY/STARTAMOUNT2 at the end, KINDNAME the group, ITEMCODE,
-- ITEMNAME, PNCODE/ITEMUNIT the unit, IMPORTYN 'Y' when the item was received in the period (shown in
-- colour), STATUS/COST_CODE/REMARK2 the group name. @ps_Ma_Bp narrows to an item.
DROP PROCEDURE IF EXISTS KNS07 $$
CREATE PROCEDURE KNS07(
    IN ps_Subsidiaries VARCHAR(254),
    IN pd_Ngay_Ct1     DATETIME,
    IN pd_Ngay_Ct2     DATETIME,
    IN ps_Ma_Bp        VARCHAR(32),
    IN pi_VND_NT       INT,
    IN pi_English      INT,
    IN ps_UserName     VARCHAR(32))
BEGIN
    CALL p_KNS_Fill(ps_Subsidiaries, pd_Ngay_Ct1, pd_Ngay_Ct2, ps_Ma_Bp, NULL, FALSE);
    SELECT t.Sl_Dk AS StartQty, t.Ma_nh AS KINDNAME, t.Ma_Vt AS ITEMCODE, IF(pi_English = 1, t.Ten_Vt2, t.Ten_Vt) AS ITEMNAME,
           t.Dvt AS PNCODE, t.Ten_Nh AS STATUS, t.Dvt AS ITEMUNIT, t.Tien_Dk AS STARTAMOUNT1, t.Tien_Ck AS STARTAMOUNT2,
           t.Sl_Ck AS ENDQTY, t.Ma_nh AS COST_CODE, IF(t.Sl_Nhap <> 0, 'Y', 'N') AS IMPORTYN, t.Ten_Nh AS REMARK2
    FROM tmp_KNS t ORDER BY t.Ma_Vt;
    DROP TEMPORARY TABLE IF EXISTS tmp_KNS;
END $$

-- ReportDataAccess.KNS09_Get (FormKNS09Viewer, receipts and issues of each warehouse and item in
-- @pd_Ngay_Ct1..@pd_Ngay_Ct2): SubsDefSyncName the warehouse, CostDefSyncName the group, CustItemCode/
-- FxhItemName the item, StpLocalPrice the average receipt price; RcpSumAmount/RcpSumMount the amount and
-- quantity received, of which RcpHfsAmount by warehouse receipts (PNK), RcpChfAmount by goods returned
-- (THBAN), RcpWfsAmount by the other stock vouchers; DlvSumAmount/DlvSumMount issued, of which DlvHfsAmount
-- by warehouse issues (NXK), DlvWfsAmount by the other vouchers (DlvChfAmount none); SpbLabel the quantity
-- at the end. @ps_Ma_Bp narrows to an item, @ps_Ma_Nv to a warehouse.
DROP PROCEDURE IF EXISTS KNS09 $$
CREATE PROCEDURE KNS09(
    IN ps_Subsidiaries VARCHAR(254),
    IN pd_Ngay_Ct1     DATETIME,
    IN pd_Ngay_Ct2     DATETIME,
    IN ps_Ma_Bp        VARCHAR(32),
    IN ps_Ma_Nv        VARCHAR(32),
    IN pi_VND_NT       INT,
    IN pi_English      INT,
    IN ps_UserName     VARCHAR(32))
BEGIN
    CALL p_KNS_Fill(ps_Subsidiaries, pd_Ngay_Ct1, pd_Ngay_Ct2, ps_Ma_Bp, ps_Ma_Nv, TRUE);
    SELECT t.Ma_Kho AS SubsDefSyncName, t.Ma_nh AS CostDefSyncName, t.Ma_Vt AS CustItemCode,
           IF(pi_English = 1, t.Ten_Vt2, t.Ten_Vt) AS FxhItemName,
           IF(t.Sl_Nhap <> 0, t.Tien_Nhap / t.Sl_Nhap, 0) AS StpLocalPrice,
           t.Tien_Nhap AS RcpSumAmount, t.Tien_Nhap - IFNULL(s.RcpHfs, 0) - IFNULL(s.RcpChf, 0) AS RcpWfsAmount,
           IFNULL(s.RcpHfs, 0) AS RcpHfsAmount, IFNULL(s.RcpChf, 0) AS RcpChfAmount, t.Sl_Nhap AS RcpSumMount,
           t.Tien_Xuat AS DlvSumAmount, t.Tien_Xuat - IFNULL(s.DlvHfs, 0) AS DlvWfsAmount, IFNULL(s.DlvHfs, 0) AS DlvHfsAmount,
           0 AS DlvChfAmount, t.Sl_Xuat AS DlvSumMount, t.Sl_Ck AS SpbLabel
    FROM tmp_KNS t
    LEFT JOIN (SELECT r.Ma_Vt, r.Ma_Kho, SUM(IF(r.Ma_Ct = 'PNK', r.Tien_Nhap, 0)) AS RcpHfs,
                      SUM(IF(r.Ma_Ct = 'THBAN', r.Tien_Nhap, 0)) AS RcpChf, SUM(IF(r.Ma_Ct = 'NXK', r.Tien_Xuat, 0)) AS DlvHfs
               FROM v_stock_rows r
               WHERE (COALESCE(ps_Subsidiaries, '') = '' OR INSTR(ps_Subsidiaries, r.Ma_Dvcs) > 0)
                 AND r.Is_Opening = 0 AND r.Ngay_Ct >= pd_Ngay_Ct1 AND r.Ngay_Ct < pd_Ngay_Ct2 + INTERVAL 1 DAY
               GROUP BY r.Ma_Vt, r.Ma_Kho) s ON s.Ma_Vt = t.Ma_Vt AND s.Ma_Kho = t.Ma_Kho
    WHERE t.Sl_Nhap <> 0 OR t.Sl_Xuat <> 0 OR t.Sl_Ck <> 0
    ORDER BY t.Ma_Kho, t.Ma_Vt;
    DROP TEMPORARY TABLE IF EXISTS tmp_KNS;
END $$

-- ReportDataAccess.KNS11_Get (FormKNS11Viewer, the stock of each warehouse and item at @pd_Ngay_Ct):
-- SubsDefSyncName the warehouse, CostDefSyncName the group, CustItemCode/FxhItemName the item, PrdIsPriType its
-- unit, PrdPriPrice the average price of the stock, SpbLabel the quantity, Tien_Ck the amount. @ps_Ma_Bp
-- narrows to an item, @ps_Ma_Nv to a warehouse.
DROP PROCEDURE IF EXISTS KNS11 $$
CREATE PROCEDURE KNS11(
    IN ps_Subsidiaries VARCHAR(254),
    IN pd_Ngay_Ct      DATETIME,
    IN ps_Ma_Bp        VARCHAR(32),
    IN ps_Ma_Nv        VARCHAR(32),
    IN pi_VND_NT       INT,
    IN pi_English      INT,
    IN ps_UserName     VARCHAR(32))
BEGIN
    CALL p_KNS_Fill(ps_Subsidiaries, pd_Ngay_Ct, pd_Ngay_Ct, ps_Ma_Bp, ps_Ma_Nv, TRUE);
    SELECT t.Ma_Kho AS SubsDefSyncName, t.Ma_nh AS CostDefSyncName, t.Ma_Vt AS CustItemCode,
           IF(pi_English = 1, t.Ten_Vt2, t.Ten_Vt) AS FxhItemName, t.Dvt AS PrdIsPriType,
           IF(t.Sl_Ck <> 0, t.Tien_Ck / t.Sl_Ck, 0) AS PrdPriPrice, t.Sl_Ck AS SpbLabel, t.Tien_Ck
    FROM tmp_KNS t WHERE t.Sl_Ck <> 0 ORDER BY t.Ma_Kho, t.Ma_Vt;
    DROP TEMPORARY TABLE IF EXISTS tmp_KNS;
END $$

-- ReportDataAccess.KNS12_Get (FormKNS12Viewer, the stock amounts of each item in @pd_Ngay_Ct1..@pd_Ngay_Ct2):
-- SubsidiaryCode/SYM the item, КОДЛИЦ its group, MainCurrCode/Symbol its unit, MainPrevAmount the amount at
-- the start, MainDbtAmount received, MainCrdAmount issued, MainCurrAmount at the end. @ps_Ma_Bp narrows to an
-- item, @ps_Ma_Nv to a warehouse.
DROP PROCEDURE IF EXISTS KNS12 $$
CREATE PROCEDURE KNS12(
    IN ps_Subsidiaries VARCHAR(254),
    IN pd_Ngay_Ct1     DATETIME,
    IN pd_Ngay_Ct2     DATETIME,
    IN ps_Ma_Bp        VARCHAR(32),
    IN ps_Ma_Nv        VARCHAR(32),
    IN pi_VND_NT       INT,
    IN pi_English      INT,
    IN ps_UserName     VARCHAR(32))
BEGIN
    CALL p_KNS_Fill(ps_Subsidiaries, pd_Ngay_Ct1, pd_Ngay_Ct2, ps_Ma_Bp, ps_Ma_Nv, FALSE);
    SELECT t.Ma_Vt AS SubsidiaryCode, IF(pi_English = 1, t.Ten_Vt2, t.Ten_Vt) AS SYM, t.Ma_nh AS `КОДЛИЦ`,
           t.Dvt AS MainCurrCode, t.Tien_Dk AS MainPrevAmount, t.Tien_Nhap AS MainDbtAmount, t.Tien_Xuat AS MainCrdAmount,
           t.Tien_Ck AS MainCurrAmount, t.Dvt AS Symbol
    FROM tmp_KNS t ORDER BY t.Ma_Vt;
    DROP TEMPORARY TABLE IF EXISTS tmp_KNS;
END $$

-- ReportDataAccess.KNS15_Get (FormKNS15Viewer, each item's quantity month by month): SGND_Code/SGND_Display
-- the group, SCD_Code/SCD_Display the item, PreviousQuantity/PreviousValue the stock before @pd_Ngay_Ct1,
-- Month_01Quantity..Month_12Quantity the net quantity received less issued in each month of the period,
-- BalanceQuantity/BalanceValue the stock at @pd_Ngay_Ct2, Updated 'Y' when anything moved. @ps_Ma_Bp narrows to
-- an item, @ps_Ma_Nv to a warehouse.
DROP PROCEDURE IF EXISTS KNS15 $$
CREATE PROCEDURE KNS15(
    IN ps_Subsidiaries VARCHAR(254),
    IN pd_Ngay_Ct1     DATETIME,
    IN pd_Ngay_Ct2     DATETIME,
    IN ps_Ma_Bp        VARCHAR(32),
    IN ps_Ma_Nv        VARCHAR(32),
    IN pi_VND_NT       INT,
    IN pi_English      INT,
    IN ps_UserName     VARCHAR(32))
BEGIN
    CALL p_KNS_Fill(ps_Subsidiaries, pd_Ngay_Ct1, pd_Ngay_Ct2, ps_Ma_Bp, ps_Ma_Nv, FALSE);
    SELECT t.Ma_nh AS SGND_Code, t.Ten_Nh AS SGND_Display, t.Ma_Vt AS SCD_Code,
           IF(pi_English = 1, t.Ten_Vt2, t.Ten_Vt) AS SCD_Display, t.Sl_Dk AS PreviousQuantity, t.Tien_Dk AS PreviousValue,
           IFNULL(m.M01, 0) AS Month_01Quantity, IFNULL(m.M02, 0) AS Month_02Quantity, IFNULL(m.M03, 0) AS Month_03Quantity,
           IFNULL(m.M04, 0) AS Month_04Quantity, IFNULL(m.M05, 0) AS Month_05Quantity, IFNULL(m.M06, 0) AS Month_06Quantity,
           IFNULL(m.M07, 0) AS Month_07Quantity, IFNULL(m.M08, 0) AS Month_08Quantity, IFNULL(m.M09, 0) AS Month_09Quantity,
           IFNULL(m.M10, 0) AS Month_10Quantity, IFNULL(m.M11, 0) AS Month_11Quantity, IFNULL(m.M12, 0) AS Month_12Quantity,
           t.Sl_Ck AS BalanceQuantity, t.Tien_Ck AS BalanceValue, IF(t.Sl_Nhap <> 0 OR t.Sl_Xuat <> 0, 'Y', 'N') AS Updated
    FROM tmp_KNS t
    LEFT JOIN (SELECT r.Ma_Vt,
                      SUM(IF(MONTH(r.Ngay_Ct) = 1, r.Sl_Nhap - r.Sl_Xuat, 0)) AS M01, SUM(IF(MONTH(r.Ngay_Ct) = 2, r.Sl_Nhap - r.Sl_Xuat, 0)) AS M02,
                      SUM(IF(MONTH(r.Ngay_Ct) = 3, r.Sl_Nhap - r.Sl_Xuat, 0)) AS M03, SUM(IF(MONTH(r.Ngay_Ct) = 4, r.Sl_Nhap - r.Sl_Xuat, 0)) AS M04,
                      SUM(IF(MONTH(r.Ngay_Ct) = 5, r.Sl_Nhap - r.Sl_Xuat, 0)) AS M05, SUM(IF(MONTH(r.Ngay_Ct) = 6, r.Sl_Nhap - r.Sl_Xuat, 0)) AS M06,
                      SUM(IF(MONTH(r.Ngay_Ct) = 7, r.Sl_Nhap - r.Sl_Xuat, 0)) AS M07, SUM(IF(MONTH(r.Ngay_Ct) = 8, r.Sl_Nhap - r.Sl_Xuat, 0)) AS M08,
                      SUM(IF(MONTH(r.Ngay_Ct) = 9, r.Sl_Nhap - r.Sl_Xuat, 0)) AS M09, SUM(IF(MONTH(r.Ngay_Ct) = 10, r.Sl_Nhap - r.Sl_Xuat, 0)) AS M10,
                      SUM(IF(MONTH(r.Ngay_Ct) = 11, r.Sl_Nhap - r.Sl_Xuat, 0)) AS M11, SUM(IF(MONTH(r.Ngay_Ct) = 12, r.Sl_Nhap - r.Sl_Xuat, 0)) AS M12
               FROM v_stock_rows r
               WHERE (COALESCE(ps_Subsidiaries, '') = '' OR INSTR(ps_Subsidiaries, r.Ma_Dvcs) > 0)
                 AND r.Is_Opening = 0 AND r.Ngay_Ct >= pd_Ngay_Ct1 AND r.Ngay_Ct < pd_Ngay_Ct2 + INTERVAL 1 DAY
                 AND (COALESCE(ps_Ma_Nv, '') = '' OR r.Ma_Kho = ps_Ma_Nv)
               GROUP BY r.Ma_Vt) m ON m.Ma_Vt = t.Ma_Vt
    ORDER BY t.Ma_nh, t.Ma_Vt;
    DROP TEMPORARY TABLE IF EXISTS tmp_KNS;
END $$

-- ReportDataAccess.KNS16_Get (FormKNS16Viewer, whose grid names no fields): each item's stock at the start,
-- receipts, issues and stock at the end of @pd_Ngay_ct1..@pd_Ngay_ct2, quantities and amounts. @ps_Ma_Bp
-- narrows to an item, @ps_Ma_Nv to a warehouse.
DROP PROCEDURE IF EXISTS KNS16 $$
CREATE PROCEDURE KNS16(
    IN ps_Subsidiaries VARCHAR(254),
    IN pd_Ngay_ct1     DATETIME,
    IN pd_Ngay_ct2     DATETIME,
    IN ps_Ma_Bp        VARCHAR(32),
    IN ps_Ma_Nv        VARCHAR(32),
    IN pi_VND_NT       INT,
    IN pi_English      INT,
    IN ps_UserName     VARCHAR(32))
BEGIN
    CALL p_KNS_Fill(ps_Subsidiaries, pd_Ngay_ct1, pd_Ngay_ct2, ps_Ma_Bp, ps_Ma_Nv, FALSE);
    SELECT t.Ma_Vt, IF(pi_English = 1, t.Ten_Vt2, t.Ten_Vt) AS Ten_Vt, t.Dvt, t.Sl_Dk, t.Tien_Dk, t.Sl_Nhap, t.Tien_Nhap,
           t.Sl_Xuat, t.Tien_Xuat, t.Sl_Ck, t.Tien_Ck
    FROM tmp_KNS t ORDER BY t.Ma_Vt;
    DROP TEMPORARY TABLE IF EXISTS tmp_KNS;
END $$

-- ReportDataAccess.KNS18_Get (FormKNS18Viewer, each item's issues day by day): IMCD/IMNM the item, IMCD2 its
-- group, IMNM3 its unit, col_01_D..col_31_D the quantity issued on each day of the month in the period,
-- colSC08 the quantity received and colSC07 issued in the whole period. @ps_Ma_Bp narrows to an item,
-- @ps_Ma_Nv to a warehouse.
DROP PROCEDURE IF EXISTS KNS18 $$
CREATE PROCEDURE KNS18(
    IN ps_Subsidiaries VARCHAR(254),
    IN pd_Ngay_ct1     DATETIME,
    IN pd_Ngay_ct2     DATETIME,
    IN ps_Ma_Bp        VARCHAR(32),
    IN ps_Ma_Nv        VARCHAR(32),
    IN pi_VND_NT       INT,
    IN pi_English      INT,
    IN ps_UserName     VARCHAR(32))
BEGIN
    SELECT r.Ma_Vt AS IMCD, IF(pi_English = 1, i.english, i.vietnamese) AS IMNM, i.Ma_nh AS IMCD2, i.dg AS IMNM3,
           SUM(IF(DAY(r.Ngay_Ct) = 1, r.Sl_Xuat, 0)) AS col_01_D, SUM(IF(DAY(r.Ngay_Ct) = 2, r.Sl_Xuat, 0)) AS col_02_D,
           SUM(IF(DAY(r.Ngay_Ct) = 3, r.Sl_Xuat, 0)) AS col_03_D, SUM(IF(DAY(r.Ngay_Ct) = 4, r.Sl_Xuat, 0)) AS col_04_D,
           SUM(IF(DAY(r.Ngay_Ct) = 5, r.Sl_Xuat, 0)) AS col_05_D, SUM(IF(DAY(r.Ngay_Ct) = 6, r.Sl_Xuat, 0)) AS col_06_D,
           SUM(IF(DAY(r.Ngay_Ct) = 7, r.Sl_Xuat, 0)) AS col_07_D, SUM(IF(DAY(r.Ngay_Ct) = 8, r.Sl_Xuat, 0)) AS col_08_D,
           SUM(IF(DAY(r.Ngay_Ct) = 9, r.Sl_Xuat, 0)) AS col_09_D, SUM(IF(DAY(r.Ngay_Ct) = 10, r.Sl_Xuat, 0)) AS col_10_D,
           SUM(IF(DAY(r.Ngay_Ct) = 11, r.Sl_Xuat, 0)) AS col_11_D, SUM(IF(DAY(r.Ngay_Ct) = 12, r.Sl_Xuat, 0)) AS col_12_D,
           SUM(IF(DAY(r.Ngay_Ct) = 13, r.Sl_Xuat, 0)) AS col_13_D, SUM(IF(DAY(r.Ngay_Ct) = 14, r.Sl_Xuat, 0)) AS col_14_D,
           SUM(IF(DAY(r.Ngay_Ct) = 15, r.Sl_Xuat, 0)) AS col_15_D, SUM(IF(DAY(r.Ngay_Ct) = 16, r.Sl_Xuat, 0)) AS col_16_D,
           SUM(IF(DAY(r.Ngay_Ct) = 17, r.Sl_Xuat, 0)) AS col_17_D, SUM(IF(DAY(r.Ngay_Ct) = 18, r.Sl_Xuat, 0)) AS col_18_D,
           SUM(IF(DAY(r.Ngay_Ct) = 19, r.Sl_Xuat, 0)) AS col_19_D, SUM(IF(DAY(r.Ngay_Ct) = 20, r.Sl_Xuat, 0)) AS col_20_D,
           SUM(IF(DAY(r.Ngay_Ct) = 21, r.Sl_Xuat, 0)) AS col_21_D, SUM(IF(DAY(r.Ngay_Ct) = 22, r.Sl_Xuat, 0)) AS col_22_D,
           SUM(IF(DAY(r.Ngay_Ct) = 23, r.Sl_Xuat, 0)) AS col_23_D, SUM(IF(DAY(r.Ngay_Ct) = 24, r.Sl_Xuat, 0)) AS col_24_D,
           SUM(IF(DAY(r.Ngay_Ct) = 25, r.Sl_Xuat, 0)) AS col_25_D, SUM(IF(DAY(r.Ngay_Ct) = 26, r.Sl_Xuat, 0)) AS col_26_D,
           SUM(IF(DAY(r.Ngay_Ct) = 27, r.Sl_Xuat, 0)) AS col_27_D, SUM(IF(DAY(r.Ngay_Ct) = 28, r.Sl_Xuat, 0)) AS col_28_D,
           SUM(IF(DAY(r.Ngay_Ct) = 29, r.Sl_Xuat, 0)) AS col_29_D, SUM(IF(DAY(r.Ngay_Ct) = 30, r.Sl_Xuat, 0)) AS col_30_D,
           SUM(IF(DAY(r.Ngay_Ct) = 31, r.Sl_Xuat, 0)) AS col_31_D,
           SUM(r.Sl_Nhap) AS colSC08, SUM(r.Sl_Xuat) AS colSC07
    FROM v_stock_rows r
    JOIN dmql i ON i.maql = r.Ma_Vt
    WHERE (COALESCE(ps_Subsidiaries, '') = '' OR INSTR(ps_Subsidiaries, r.Ma_Dvcs) > 0)
      AND r.Is_Opening = 0 AND r.Ngay_Ct >= pd_Ngay_ct1 AND r.Ngay_Ct < pd_Ngay_ct2 + INTERVAL 1 DAY
      AND (COALESCE(ps_Ma_Bp, '') = '' OR r.Ma_Vt = ps_Ma_Bp)
      AND (COALESCE(ps_Ma_Nv, '') = '' OR r.Ma_Kho = ps_Ma_Nv)
    GROUP BY r.Ma_Vt, i.english, i.vietnamese, i.Ma_nh, i.dg
    ORDER BY r.Ma_Vt;
END $$

DELIMITER ;

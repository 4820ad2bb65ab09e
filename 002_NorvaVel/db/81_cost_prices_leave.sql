-- NorvaVel database, MariaDB form: the period's inventory cost prices (FormPriceCalculate through
-- PriceCalculateDataAccess) and the yearly leave entitlement (FormDayOffCalculate through
-- CDNPDataAccess). Loaded by stubs/SqlServer/start.sh after 50, 51, 66, 67 and 76 (the stock
-- tables, v_stock_rows and the leave balances CDK_TNB_NP). Every statement can run again on a loaded database.
SET NAMES utf8mb4;

-- The value of an opening stock row (CDKHO, 66 holds its quantity only), which the cost price
-- starts from.
ALTER TABLE CDKHO ADD COLUMN IF NOT EXISTS Tien DECIMAL(19,4) NULL;

DELIMITER $$

-- PriceCalculateDataAccess.Calculate0 (costing method 0, weighted average): for each item of unit
-- @as_Ma_Dvcs (narrowed to warehouse @as_Ma_Kho and item @as_Ma_Vt when given), the average price of
-- the period @ad_Ngay_Ct1..@ad_Ngay_Ct2 is (value of the stock before the period + value received in
-- it) / (quantity before + quantity received). The stock before is the opening stock (CDKHO) and the
-- receipts less the issues dated before the period; receipts and issues are those v_stock_rows (76)
-- counts. The period's issue lines (ct_nx_ps of PXKX, NXKX, CTNX_316, CTNX_350; ct_kho_ps of NXK)
-- are priced at that average: price to 4 places, amount = quantity x price to 2 places.
DROP PROCEDURE IF EXISTS CIN_Tinh_Gia_Thuong $$
CREATE PROCEDURE CIN_Tinh_Gia_Thuong(
    IN as_Ma_Dvcs   VARCHAR(8),
    IN ad_Ngay_Ct1  DATETIME,
    IN ad_Ngay_Ct2  DATETIME,
    IN as_Ma_Kho    VARCHAR(32),
    IN as_Ma_Vt     VARCHAR(32))
BEGIN
    CALL cin_price_issues(as_Ma_Dvcs, ad_Ngay_Ct1, ad_Ngay_Ct2, as_Ma_Kho, as_Ma_Vt, FALSE);
END $$

-- The weighted average of CIN_Tinh_Gia_Thuong, of each item (p_By_Kho FALSE) or of each item in
-- each warehouse (p_By_Kho TRUE), put on the period's issue lines.
DROP PROCEDURE IF EXISTS cin_price_issues $$
CREATE PROCEDURE cin_price_issues(
    IN as_Ma_Dvcs   VARCHAR(8),
    IN ad_Ngay_Ct1  DATETIME,
    IN ad_Ngay_Ct2  DATETIME,
    IN as_Ma_Kho    VARCHAR(32),
    IN as_Ma_Vt     VARCHAR(32),
    IN p_By_Kho     BOOLEAN)
BEGIN
    DECLARE v_End DATETIME DEFAULT DATE(ad_Ngay_Ct2) + INTERVAL 1 DAY;

    DROP TEMPORARY TABLE IF EXISTS tmp_gia_tb;
    CREATE TEMPORARY TABLE tmp_gia_tb AS
    SELECT IF(p_By_Kho, s.Ma_Kho, '') AS Ma_Kho, s.Ma_Vt, SUM(s.Sl) AS Sl, SUM(s.Tien) AS Tien
    FROM (SELECT c.nvc_Note1 AS Ma_Kho, c.nvc_Note2 AS Ma_Vt, COALESCE(c.nvc_Note3, 0) AS Sl, COALESCE(c.Tien, 0) AS Tien
          FROM CDKHO c
          WHERE c.Subsidiary = as_Ma_Dvcs
            AND (NULLIF(as_Ma_Kho, '') IS NULL OR c.nvc_Note1 = as_Ma_Kho)
          UNION ALL
          SELECT r.Ma_Kho, r.Ma_Vt,
                 CASE WHEN r.Ngay_Ct < ad_Ngay_Ct1 THEN r.Sl_Nhap - r.Sl_Xuat ELSE r.Sl_Nhap END,
                 CASE WHEN r.Ngay_Ct < ad_Ngay_Ct1 THEN r.Tien_Nhap - r.Tien_Xuat ELSE r.Tien_Nhap END
          FROM v_stock_rows r
          WHERE r.Is_Opening = 0 AND r.Ma_Dvcs = as_Ma_Dvcs AND r.Ngay_Ct < v_End
            AND (NULLIF(as_Ma_Kho, '') IS NULL OR r.Ma_Kho = as_Ma_Kho)) s
    WHERE (NULLIF(as_Ma_Vt, '') IS NULL OR s.Ma_Vt = as_Ma_Vt)
    GROUP BY IF(p_By_Kho, s.Ma_Kho, ''), s.Ma_Vt
    HAVING SUM(s.Sl) > 0;

    UPDATE ct_nx_ps d
    JOIN ct_nx m ON m.Stt_Rec = d.Stt_Rec
    JOIN tmp_gia_tb t ON t.Ma_Vt = d.Ma_Vt AND t.Ma_Kho = IF(p_By_Kho, d.Ma_Kho, '')
    SET d.Gia = ROUND(t.Tien / t.Sl, 4), d.Gia_Nt = ROUND(t.Tien / t.Sl, 4),
        d.Tien = ROUND(d.So_Luong * ROUND(t.Tien / t.Sl, 4), 2), d.Tien_Nt = ROUND(d.So_Luong * ROUND(t.Tien / t.Sl, 4), 2)
    WHERE m.Ma_Dvcs = as_Ma_Dvcs AND m.Ma_Ct IN ('PXKX', 'NXKX', 'CTNX_316', 'CTNX_350')
      AND m.Ngay_Ct >= ad_Ngay_Ct1 AND m.Ngay_Ct < v_End
      AND (NULLIF(as_Ma_Kho, '') IS NULL OR d.Ma_Kho = as_Ma_Kho);

    UPDATE ct_kho_ps d
    JOIN ct_kho m ON m.InvoiceOrder = d.InvoiceOrder
    JOIN tmp_gia_tb t ON t.Ma_Vt = d.InventoryId AND t.Ma_Kho = IF(p_By_Kho, d.StoreId, '')
    SET d.CuryOriginalUnitCost = ROUND(t.Tien / t.Sl, 4), d.Curyamount = ROUND(d.Quantity * ROUND(t.Tien / t.Sl, 4), 2)
    WHERE m.Subsidiary = as_Ma_Dvcs AND m.InvoiceCode = 'NXK'
      AND m.InvoiceDate >= ad_Ngay_Ct1 AND m.InvoiceDate < v_End
      AND (NULLIF(as_Ma_Kho, '') IS NULL OR d.StoreId = as_Ma_Kho);

    DROP TEMPORARY TABLE tmp_gia_tb;
END $$

-- CDNPDataAccess.GetDataTable(..., from, to, ...) (FormDayOffCalculate's create): each employee's paid
-- leave for the year @FromDate..@ToDate: 12 days for a whole year, in proportion to the months from the
-- month of hiring (DM_NV.Ngay_Nv) when hired in the year, plus one day for every full five years of
-- service at @ToDate; employees hired after @ToDate are left out. Columns: the grid's (Ngay employee,
-- NgayHT name, DienGiai, CheckOK, NgayCong the days, GhiChu) and SaveTable's (Selected, Description the
-- employee, ContractDate the year's end, VoucherNo the days). @Ma_Nv narrows to one employee.
DROP PROCEDURE IF EXISTS spd_Armaster_CDK_TNB_NP $$
CREATE PROCEDURE spd_Armaster_CDK_TNB_NP(
    IN Subsidiaries  VARCHAR(1000),
    IN FromDate      DATETIME,
    IN ToDate        DATETIME,
    IN Ma_Bp         VARCHAR(32),
    IN Ma_Nv         VARCHAR(32),
    IN English       INT,
    IN Vnd_Nt        INT,
    IN UserName      VARCHAR(32))
BEGIN
    DROP TEMPORARY TABLE IF EXISTS tmp_phep_nam;
    CREATE TEMPORARY TABLE tmp_phep_nam (
        Ngay VARCHAR(32), NgayHT VARCHAR(254), DienGiai VARCHAR(254), CheckOK BOOLEAN, Selected BOOLEAN,
        NgayCong DECIMAL(19,4), GhiChu VARCHAR(254), Description VARCHAR(32), ContractDate DATETIME, VoucherNo DECIMAL(19,4));
    INSERT INTO tmp_phep_nam
    SELECT n.Ma_Nv, n.Ho_Ten, n.Chuc_Vu, TRUE, TRUE, e.Days, '', n.Ma_Nv, DATE(ToDate), e.Days
    FROM DM_NV n
    JOIN (SELECT x.Ma_Nv,
                 ROUND(12 * LEAST(12, TIMESTAMPDIFF(MONTH, GREATEST(DATE_FORMAT(x.Ngay_Nv, '%Y-%m-01'), DATE(FromDate)), DATE(ToDate)) + 1) / 12, 0)
                 + FLOOR(TIMESTAMPDIFF(YEAR, x.Ngay_Nv, DATE(ToDate)) / 5) AS Days
          FROM DM_NV x WHERE x.Ngay_Nv IS NOT NULL AND x.Ngay_Nv <= ToDate) e ON e.Ma_Nv = n.Ma_Nv
    WHERE (NULLIF(Ma_Nv, '') IS NULL OR n.Ma_Nv = Ma_Nv)
    ORDER BY n.Ma_Nv;
    SELECT * FROM tmp_phep_nam;
    DROP TEMPORARY TABLE tmp_phep_nam;
END $$

-- CDNPDataAccess.Delete(connection, transaction, subsidiary, year) (SaveTable, before the rows are
-- written): removes the leave rows of company @Subsidiary dated @ContractDate (the year's end).
DROP PROCEDURE IF EXISTS spd_Delete_Kthamso_CDK_TNB $$
CREATE PROCEDURE spd_Delete_Kthamso_CDK_TNB(
    IN  Subsidiary    VARCHAR(8),
    IN  ContractDate  DATETIME,
    OUT return_value  INT)
BEGIN
    DELETE FROM CDK_TNB_NP WHERE CDK_TNB_NP.Subsidiary = Subsidiary AND CDK_TNB_NP.ContractDate = DATE(ContractDate);
    SET return_value = 1;
END $$

DELIMITER ;

-- The seeded opening stock's values (66 seeds rows 1-3: VT001 at 1.10, VT003 at 2.80 a unit).
UPDATE CDKHO SET Tien = nvc_Note3 * 1.10 WHERE nvc_Code IN (1, 2) AND nvc_Note2 = 'VT001' AND Tien IS NULL;
UPDATE CDKHO SET Tien = nvc_Note3 * 2.80 WHERE nvc_Code = 3 AND nvc_Note2 = 'VT003' AND Tien IS NULL;

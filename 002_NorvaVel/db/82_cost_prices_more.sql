-- NorvaVel database, MariaDB form: the other cost-price methods of FormPriceCalculate (through
-- PriceCalculateDataAccess): costing method 1 (CIN_Tinh_Gia_Binh_Quan, the average of each month),
-- costing method 2 (CIN_Tinh_Gia_Dap_Dam, the average of each item in each warehouse) and the
-- make-up option "Nhập bù" (CIN_Tinh_Gia_NB). Each prices the period's issue lines with
-- cin_price_issues (81). Loaded after 81. Every statement can run again on a loaded database.
SET NAMES utf8mb4;

DELIMITER $$

-- PriceCalculateDataAccess.Calculate1: each calendar month of @ad_Ngay_Ct1..@ad_Ngay_Ct2 in turn has
-- its issues priced at the month's own weighted average (stock before the month, at the prices just
-- put on the earlier months' issues, plus the month's receipts).
DROP PROCEDURE IF EXISTS CIN_Tinh_Gia_Binh_Quan $$
CREATE PROCEDURE CIN_Tinh_Gia_Binh_Quan(
    IN as_Ma_Dvcs   VARCHAR(8),
    IN ad_Ngay_Ct1  DATETIME,
    IN ad_Ngay_Ct2  DATETIME,
    IN as_Ma_Kho    VARCHAR(32),
    IN as_Ma_Vt     VARCHAR(32))
BEGIN
    DECLARE v_From DATE DEFAULT DATE(ad_Ngay_Ct1);
    DECLARE v_To DATE;
    WHILE v_From <= DATE(ad_Ngay_Ct2) DO
        SET v_To = LEAST(LAST_DAY(v_From), DATE(ad_Ngay_Ct2));
        CALL cin_price_issues(as_Ma_Dvcs, v_From, v_To, as_Ma_Kho, as_Ma_Vt, FALSE);
        SET v_From = v_To + INTERVAL 1 DAY;
    END WHILE;
END $$

-- PriceCalculateDataAccess.Calculate2: the weighted average of the period taken for each item in
-- each warehouse, so an issue is priced from the stock of its own warehouse.
DROP PROCEDURE IF EXISTS CIN_Tinh_Gia_Dap_Dam $$
CREATE PROCEDURE CIN_Tinh_Gia_Dap_Dam(
    IN as_Ma_Dvcs   VARCHAR(8),
    IN ad_Ngay_Ct1  DATETIME,
    IN ad_Ngay_Ct2  DATETIME,
    IN as_Ma_Kho    VARCHAR(32),
    IN as_Ma_Vt     VARCHAR(32))
BEGIN
    CALL cin_price_issues(as_Ma_Dvcs, ad_Ngay_Ct1, ad_Ngay_Ct2, as_Ma_Kho, as_Ma_Vt, TRUE);
END $$

-- PriceCalculateDataAccess.CalculateNB ("Nhập bù"): the issues are priced at the period's weighted
-- average, then the value left on an item whose stock is all issued by the period's end (the
-- rounding of the price) is made up on the item's last issue line of the period, so that no stock
-- keeps a value without a quantity.
DROP PROCEDURE IF EXISTS CIN_Tinh_Gia_NB $$
CREATE PROCEDURE CIN_Tinh_Gia_NB(
    IN as_Ma_Dvcs   VARCHAR(8),
    IN ad_Ngay_Ct1  DATETIME,
    IN ad_Ngay_Ct2  DATETIME,
    IN as_Ma_Kho    VARCHAR(32),
    IN as_Ma_Vt     VARCHAR(32))
BEGIN
    DECLARE v_End DATETIME DEFAULT DATE(ad_Ngay_Ct2) + INTERVAL 1 DAY;
    CALL cin_price_issues(as_Ma_Dvcs, ad_Ngay_Ct1, ad_Ngay_Ct2, as_Ma_Kho, as_Ma_Vt, FALSE);

    DROP TEMPORARY TABLE IF EXISTS tmp_nhap_bu;
    CREATE TEMPORARY TABLE tmp_nhap_bu AS
    SELECT s.Ma_Vt, SUM(s.Tien) AS Du,
           (SELECT CONCAT(r.Ma_Ct, ':', r.Line) FROM v_stock_rows r
            WHERE r.Is_Opening = 0 AND r.Ma_Dvcs = as_Ma_Dvcs AND r.Ma_Vt = s.Ma_Vt AND r.Sl_Xuat <> 0
              AND r.Ngay_Ct >= ad_Ngay_Ct1 AND r.Ngay_Ct < v_End
              AND (NULLIF(as_Ma_Kho, '') IS NULL OR r.Ma_Kho = as_Ma_Kho)
            ORDER BY r.Ngay_Ct DESC, r.Line DESC LIMIT 1) AS Last_Line
    FROM (SELECT c.nvc_Note2 AS Ma_Vt, COALESCE(c.nvc_Note3, 0) AS Sl, COALESCE(c.Tien, 0) AS Tien
          FROM CDKHO c
          WHERE c.Subsidiary = as_Ma_Dvcs AND (NULLIF(as_Ma_Kho, '') IS NULL OR c.nvc_Note1 = as_Ma_Kho)
          UNION ALL
          SELECT r.Ma_Vt, r.Sl_Nhap - r.Sl_Xuat, r.Tien_Nhap - r.Tien_Xuat
          FROM v_stock_rows r
          WHERE r.Is_Opening = 0 AND r.Ma_Dvcs = as_Ma_Dvcs AND r.Ngay_Ct < v_End
            AND (NULLIF(as_Ma_Kho, '') IS NULL OR r.Ma_Kho = as_Ma_Kho)) s
    WHERE (NULLIF(as_Ma_Vt, '') IS NULL OR s.Ma_Vt = as_Ma_Vt)
    GROUP BY s.Ma_Vt
    HAVING SUM(s.Sl) = 0 AND SUM(s.Tien) <> 0;

    UPDATE ct_nx_ps d
    JOIN tmp_nhap_bu t ON t.Last_Line = CONCAT((SELECT m.Ma_Ct FROM ct_nx m WHERE m.Stt_Rec = d.Stt_Rec), ':', d.Stt_Rec_PS)
    SET d.Tien = d.Tien + t.Du, d.Tien_Nt = d.Tien_Nt + t.Du;

    UPDATE ct_kho_ps d
    JOIN tmp_nhap_bu t ON t.Last_Line = CONCAT('NXK:', d.InventoryOrder2)
    SET d.Curyamount = d.Curyamount + t.Du;

    DROP TEMPORARY TABLE tmp_nhap_bu;
END $$

DELIMITER ;

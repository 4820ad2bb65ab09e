-- NorvaVel database, MariaDB form: the item reports (DMVT) that the items table (dmql, 13_items.sql) answers.
-- Every statement can run again on a loaded database.

DELIMITER $$

-- ReportDataAccess.DMVT01_Get (FormDMVT01Viewer, item price list): the items of group @Ma_Nh_Vt (all when it
-- is NULL or empty), in code order, under the viewer's column names. The list prices come from the items table
-- (purchase, sale, and the second sale price for the two-price layout). The average purchase and sale prices of
-- @Ngay_Ct1..@Ngay_Ct2 need the stock voucher lines, which this database does not hold yet: they stay NULL.
-- @UserName gets the viewer's barcode box; there is no barcode table, so it does not narrow.
DROP PROCEDURE IF EXISTS V_DMVT01_Select $$
CREATE PROCEDURE V_DMVT01_Select(
    IN Ngay_Ct1  DATETIME,
    IN Ngay_Ct2  DATETIME,
    IN Ma_Nh_Vt  VARCHAR(32),
    IN UserName  VARCHAR(32))
BEGIN
    SELECT ROW_NUMBER() OVER (ORDER BY q.maql) AS F_STT,
           q.maql AS ItemCode, q.vietnamese AS ItemName, q.english AS ItemName2, q.dg AS Unit,
           q.tgnt_nk AS ImportReal, CAST(NULL AS DECIMAL(18,4)) AS ImportAverage,
           q.tgnt_nk2 AS ExportRealVAT,
           q.tgnt_xk AS ExportReal, CAST(NULL AS DECIMAL(18,4)) AS ExportAverage,
           CAST(NULL AS DECIMAL(18,4)) AS ExportAverageVAT
    FROM dmql q
    WHERE (IFNULL(Ma_Nh_Vt, '') = '' OR q.Ma_nh = Ma_Nh_Vt)
    ORDER BY q.maql;
END $$

-- ReportDataAccess.DMVT02_Get (FormDMVT02Viewer, item labels: "load the item list"): the items of group
-- @Ma_Nh_Vt (all when NULL or empty) with what a label prints: code, name, unit and the purchase and two sale
-- prices. The items table keeps no size or extra label text, so S_SIZE and S_INFO1 are empty.
DROP PROCEDURE IF EXISTS SPDMNHVT $$
CREATE PROCEDURE SPDMNHVT(
    IN Ma_Nh_Vt  VARCHAR(32))
BEGIN
    SELECT q.maql AS S_CODE, q.vietnamese AS S_NAME, '' AS S_SIZE, q.dg AS S_UNIT, '' AS S_INFO1,
           q.tgnt_xk AS N_PRICE1, q.tgnt_nk2 AS N_PRICE2, q.tgnt_nk AS N_IN_PRICE
    FROM dmql q
    WHERE (IFNULL(Ma_Nh_Vt, '') = '' OR q.Ma_nh = Ma_Nh_Vt)
    ORDER BY q.maql;
END $$

DELIMITER ;

-- NorvaVel database, MariaDB form: renumbering the vouchers of a code (Ctrl+F9 in a lister,
-- FormLister.ResetInvoiceOrder -> EZInvoiceLibDataAccess.ResetInvoiceNumber, which calls the
-- lister's own procedure name). Loaded after 40-56. Every statement can run again on a loaded
-- database.
SET NAMES utf8mb4;

DELIMITER $$

-- The number @p_N of a voucher dated @p_Date in FormResetInvoiceOrder's format: {0} the year, {1}
-- the running number, {1:000} the running number with as many digits as zeros
-- ('SO-FY{0}-{1:000}' -> 'SO-FY2026-007').
DROP FUNCTION IF EXISTS voucher_number_format $$
CREATE FUNCTION voucher_number_format(p_Format VARCHAR(64), p_Date DATETIME, p_N INT) RETURNS VARCHAR(64) DETERMINISTIC
BEGIN
    DECLARE v_Result VARCHAR(64) DEFAULT REPLACE(p_Format, '{0}', YEAR(p_Date));
    DECLARE v_Pad VARCHAR(32) DEFAULT REGEXP_SUBSTR(v_Result, '\\{1:0+\\}');
    IF v_Pad <> '' THEN
        SET v_Result = REPLACE(v_Result, v_Pad, LPAD(p_N, CHAR_LENGTH(v_Pad) - 4, '0'));
    END IF;
    RETURN REPLACE(v_Result, '{1}', p_N);
END $$

-- FormCTKTLister: the company's vouchers of code @ps_InvoiceCode dated in the range, numbered again in
-- date and number order from @pi_So_Ct1 in the format @ps_So_Ct0. Locked vouchers keep theirs.
DROP PROCEDURE IF EXISTS FE_CTKT_BROWSER $$
CREATE PROCEDURE FE_CTKT_BROWSER(
    IN ps_Subsidiary VARCHAR(8), IN ps_InvoiceCode VARCHAR(32), IN pd_Ngay_Ct1 DATETIME,
    IN pd_Ngay_Ct2 DATETIME, IN ps_So_Ct0 VARCHAR(64), IN pi_So_Ct1 INT)
BEGIN
    UPDATE ETransaction m JOIN (
        SELECT x.InvoiceOrder AS K, ROW_NUMBER() OVER (ORDER BY x.Ngay_Ct, x.So_Ct, x.InvoiceOrder) AS N FROM ETransaction x
         WHERE x.InvoiceCode = ps_InvoiceCode AND NOT x.Locked
           AND (NULLIF(ps_Subsidiary, '') IS NULL OR COALESCE(x.Subsidiary, ps_Subsidiary) = ps_Subsidiary)
           AND x.Ngay_Ct >= DATE(pd_Ngay_Ct1) AND x.Ngay_Ct < DATE_ADD(DATE(pd_Ngay_Ct2), INTERVAL 1 DAY)) r ON r.K = m.InvoiceOrder
       SET m.So_Ct = voucher_number_format(ps_So_Ct0, m.Ngay_Ct, COALESCE(pi_So_Ct1, 1) + r.N - 1);
END $$

-- FormCTBHLister: the company's vouchers of code @ps_InvoiceCode dated in the range, numbered again in
-- date and number order from @pi_So_Ct1 in the format @ps_So_Ct0. Locked vouchers keep theirs.
DROP PROCEDURE IF EXISTS pdaCTBH_Lister $$
CREATE PROCEDURE pdaCTBH_Lister(
    IN ps_Subsidiary VARCHAR(8), IN ps_InvoiceCode VARCHAR(32), IN pd_Ngay_Ct1 DATETIME,
    IN pd_Ngay_Ct2 DATETIME, IN ps_So_Ct0 VARCHAR(64), IN pi_So_Ct1 INT)
BEGIN
    UPDATE CTBH m JOIN (
        SELECT x.InvoiceOrder AS K, ROW_NUMBER() OVER (ORDER BY x.Ngay_Ct, x.So_Ct, x.InvoiceOrder) AS N FROM CTBH x
         WHERE x.InvoiceCode = ps_InvoiceCode AND NOT x.Locked
           AND (NULLIF(ps_Subsidiary, '') IS NULL OR COALESCE(x.Subsidiary, ps_Subsidiary) = ps_Subsidiary)
           AND x.Ngay_Ct >= DATE(pd_Ngay_Ct1) AND x.Ngay_Ct < DATE_ADD(DATE(pd_Ngay_Ct2), INTERVAL 1 DAY)) r ON r.K = m.InvoiceOrder
       SET m.So_Ct = voucher_number_format(ps_So_Ct0, m.Ngay_Ct, COALESCE(pi_So_Ct1, 1) + r.N - 1);
END $$

-- FormCTKHOLister: the company's vouchers of code @ps_InvoiceCode dated in the range, numbered again in
-- date and number order from @pi_So_Ct1 in the format @ps_So_Ct0. Locked vouchers keep theirs.
DROP PROCEDURE IF EXISTS spCTKHO $$
CREATE PROCEDURE spCTKHO(
    IN ps_Subsidiary VARCHAR(8), IN ps_InvoiceCode VARCHAR(32), IN pd_Ngay_Ct1 DATETIME,
    IN pd_Ngay_Ct2 DATETIME, IN ps_So_Ct0 VARCHAR(64), IN pi_So_Ct1 INT)
BEGIN
    UPDATE ct_kho m JOIN (
        SELECT x.InvoiceOrder AS K, ROW_NUMBER() OVER (ORDER BY x.InvoiceDate, x.InvoiceNumber, x.InvoiceOrder) AS N FROM ct_kho x
         WHERE x.InvoiceCode = ps_InvoiceCode AND NOT x.Locked
           AND (NULLIF(ps_Subsidiary, '') IS NULL OR COALESCE(x.Subsidiary, ps_Subsidiary) = ps_Subsidiary)
           AND x.InvoiceDate >= DATE(pd_Ngay_Ct1) AND x.InvoiceDate < DATE_ADD(DATE(pd_Ngay_Ct2), INTERVAL 1 DAY)) r ON r.K = m.InvoiceOrder
       SET m.InvoiceNumber = voucher_number_format(ps_So_Ct0, m.InvoiceDate, COALESCE(pi_So_Ct1, 1) + r.N - 1);
END $$

-- FormCTNXLister: the company's vouchers of code @ps_InvoiceCode dated in the range, numbered again in
-- date and number order from @pi_So_Ct1 in the format @ps_So_Ct0. Locked vouchers keep theirs.
DROP PROCEDURE IF EXISTS CTNX_Lister $$
CREATE PROCEDURE CTNX_Lister(
    IN ps_Subsidiary VARCHAR(8), IN ps_InvoiceCode VARCHAR(32), IN pd_Ngay_Ct1 DATETIME,
    IN pd_Ngay_Ct2 DATETIME, IN ps_So_Ct0 VARCHAR(64), IN pi_So_Ct1 INT)
BEGIN
    UPDATE ct_nx m JOIN (
        SELECT x.Stt_Rec AS K, ROW_NUMBER() OVER (ORDER BY x.Ngay_Ct, x.So_Ct, x.Stt_Rec) AS N FROM ct_nx x
         WHERE x.Ma_Ct = ps_InvoiceCode AND NOT x.`Lock`
           AND (NULLIF(ps_Subsidiary, '') IS NULL OR COALESCE(x.Ma_Dvcs, ps_Subsidiary) = ps_Subsidiary)
           AND x.Ngay_Ct >= DATE(pd_Ngay_Ct1) AND x.Ngay_Ct < DATE_ADD(DATE(pd_Ngay_Ct2), INTERVAL 1 DAY)) r ON r.K = m.Stt_Rec
       SET m.So_Ct = voucher_number_format(ps_So_Ct0, m.Ngay_Ct, COALESCE(pi_So_Ct1, 1) + r.N - 1);
END $$

-- FormCTSXLister: the company's vouchers of code @ps_InvoiceCode dated in the range, numbered again in
-- date and number order from @pi_So_Ct1 in the format @ps_So_Ct0. Locked vouchers keep theirs.
DROP PROCEDURE IF EXISTS spAPP_CTSX_I $$
CREATE PROCEDURE spAPP_CTSX_I(
    IN ps_Subsidiary VARCHAR(8), IN ps_InvoiceCode VARCHAR(32), IN pd_Ngay_Ct1 DATETIME,
    IN pd_Ngay_Ct2 DATETIME, IN ps_So_Ct0 VARCHAR(64), IN pi_So_Ct1 INT)
BEGIN
    UPDATE ct_sx m JOIN (
        SELECT x.RowKey AS K, ROW_NUMBER() OVER (ORDER BY x.InvoiceDate, x.InvoiceOrder, x.RowKey) AS N FROM ct_sx x
         WHERE x.InvoiceCode = ps_InvoiceCode AND NOT x.Locked
           AND (NULLIF(ps_Subsidiary, '') IS NULL OR COALESCE(x.Subsidiary, ps_Subsidiary) = ps_Subsidiary)
           AND x.InvoiceDate >= DATE(pd_Ngay_Ct1) AND x.InvoiceDate < DATE_ADD(DATE(pd_Ngay_Ct2), INTERVAL 1 DAY)) r ON r.K = m.RowKey
       SET m.InvoiceOrder = voucher_number_format(ps_So_Ct0, m.InvoiceDate, COALESCE(pi_So_Ct1, 1) + r.N - 1);
END $$

-- FormCTNBLister: the company's vouchers of code @ps_InvoiceCode dated in the range, numbered again in
-- date and number order from @pi_So_Ct1 in the format @ps_So_Ct0. Locked vouchers keep theirs.
DROP PROCEDURE IF EXISTS spb_make_BMNK_list $$
CREATE PROCEDURE spb_make_BMNK_list(
    IN ps_Subsidiary VARCHAR(8), IN ps_InvoiceCode VARCHAR(32), IN pd_Ngay_Ct1 DATETIME,
    IN pd_Ngay_Ct2 DATETIME, IN ps_So_Ct0 VARCHAR(64), IN pi_So_Ct1 INT)
BEGIN
    UPDATE ct_nb m JOIN (
        SELECT x.InvoiceOrder AS K, ROW_NUMBER() OVER (ORDER BY x.Ngay_Ct, x.So_Ct, x.InvoiceOrder) AS N FROM ct_nb x
         WHERE x.InvoiceCode = ps_InvoiceCode AND NOT x.Locked
           AND (NULLIF(ps_Subsidiary, '') IS NULL OR COALESCE(x.Subsidiary, ps_Subsidiary) = ps_Subsidiary)
           AND x.Ngay_Ct >= DATE(pd_Ngay_Ct1) AND x.Ngay_Ct < DATE_ADD(DATE(pd_Ngay_Ct2), INTERVAL 1 DAY)) r ON r.K = m.InvoiceOrder
       SET m.So_Ct = voucher_number_format(ps_So_Ct0, m.Ngay_Ct, COALESCE(pi_So_Ct1, 1) + r.N - 1);
END $$

-- FormCTYCMLister: the company's vouchers of code @ps_InvoiceCode dated in the range, numbered again in
-- date and number order from @pi_So_Ct1 in the format @ps_So_Ct0. Locked vouchers keep theirs.
DROP PROCEDURE IF EXISTS sp_lCTDCM $$
CREATE PROCEDURE sp_lCTDCM(
    IN ps_Subsidiary VARCHAR(8), IN ps_InvoiceCode VARCHAR(32), IN pd_Ngay_Ct1 DATETIME,
    IN pd_Ngay_Ct2 DATETIME, IN ps_So_Ct0 VARCHAR(64), IN pi_So_Ct1 INT)
BEGIN
    UPDATE ct_ycm m JOIN (
        SELECT x.Ma_Ct_Pt AS K, ROW_NUMBER() OVER (ORDER BY x.Ngay_Ct, x.So_Ct, x.Ma_Ct_Pt) AS N FROM ct_ycm x
         WHERE x.Ma_Ct = ps_InvoiceCode AND NOT x.Locked
           AND (NULLIF(ps_Subsidiary, '') IS NULL OR COALESCE(x.DvCs, ps_Subsidiary) = ps_Subsidiary)
           AND x.Ngay_Ct >= DATE(pd_Ngay_Ct1) AND x.Ngay_Ct < DATE_ADD(DATE(pd_Ngay_Ct2), INTERVAL 1 DAY)) r ON r.K = m.Ma_Ct_Pt
       SET m.So_Ct = voucher_number_format(ps_So_Ct0, m.Ngay_Ct, COALESCE(pi_So_Ct1, 1) + r.N - 1);
END $$

DELIMITER ;

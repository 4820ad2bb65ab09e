-- NorvaVel database, MariaDB form: the tables that the imports from Excel write with their own T-SQL text
-- (FormImportBKCT: BKPROD, BKCDT, BKPRDPURCHPRICE; FormUpdateTaxCode: SolutionTaxCode, SlsTaxInvoiceDetail,
-- SlsInvoiceNumber, SlsTaxInvoice), the function of database EZAPPLIC that the invoice numbering calls,
-- and the voucher-list export (FormExportBKCT, sp_Export_Excel01). Every statement can run again.
SET NAMES utf8mb4;

-- FormImportBKCT: the item price work rows (BKP_SP the item), the item price lines the import adds and
-- the purchase prices.
CREATE TABLE IF NOT EXISTS BKPROD (
    BKP_SP  VARCHAR(32)   NOT NULL PRIMARY KEY,
    BKP_PR  VARCHAR(254)  NULL,
    BKP_CN1 DECIMAL(19,4) NOT NULL DEFAULT 0, BKP_CN2 DECIMAL(19,4) NOT NULL DEFAULT 0,
    BKP_CN3 DECIMAL(19,4) NOT NULL DEFAULT 0, BKP_CN4 DECIMAL(19,4) NOT NULL DEFAULT 0,
    BKP_CN5 DECIMAL(19,4) NOT NULL DEFAULT 0, BKP_DN  DECIMAL(19,4) NOT NULL DEFAULT 0,
    BKP_PR1 DECIMAL(19,4) NOT NULL DEFAULT 0, BKP_PR2 DECIMAL(19,4) NOT NULL DEFAULT 0,
    BKP_PR3 DECIMAL(19,4) NOT NULL DEFAULT 0, BKP_PR4 DECIMAL(19,4) NOT NULL DEFAULT 0,
    BKP_PR5 DECIMAL(19,4) NOT NULL DEFAULT 0, BKP_PUR DECIMAL(19,4) NOT NULL DEFAULT 0,
    BKP_DSC DECIMAL(19,4) NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS BKCDT (
    ID         INT           NOT NULL AUTO_INCREMENT PRIMARY KEY,
    BKP_SP     VARCHAR(32)   NULL,
    BKP_CN1    DECIMAL(19,4) NOT NULL DEFAULT 0,
    BKP_CN1VAT INT           NOT NULL DEFAULT 0,
    BKP_CN1MEA INT           NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS BKPRDPURCHPRICE (
    BKP_SP     VARCHAR(32)   NOT NULL PRIMARY KEY,
    BKP_CN1    DECIMAL(19,4) NOT NULL DEFAULT 0,
    BKP_CN1MEA DECIMAL(19,4) NOT NULL DEFAULT 0,
    BKP_DN     DECIMAL(19,4) NOT NULL DEFAULT 0,
    BKP_PR1    DECIMAL(19,4) NOT NULL DEFAULT 0,
    BKP_PR2    DECIMAL(19,4) NOT NULL DEFAULT 0
);

-- FormUpdateTaxCode: the tax codes of a sheet, staged, and the tax invoice lines they update; the invoice
-- number series of a sheet, staged, and the tax invoices they number (ReservedField1 the series code).
CREATE TABLE IF NOT EXISTS SolutionTaxCode (
    INVOICE_EXP_VCHR_NUM VARCHAR(64)   NULL,
    ITEM_CD              VARCHAR(32)   NULL,
    ITEM_NM              VARCHAR(254)  NULL,
    DUE_DT               DATETIME      NULL,
    DOC_EXPLN            VARCHAR(254)  NULL,
    TAXRATE              DECIMAL(9,4)  NULL,
    INV_DT               DATETIME      NULL,
    ACC_DT               DATETIME      NULL
);

CREATE TABLE IF NOT EXISTS SlsTaxInvoiceDetail (
    ID              INT           NOT NULL AUTO_INCREMENT PRIMARY KEY,
    ProductCode     VARCHAR(32)   NULL,
    Description     VARCHAR(254)  NULL,
    TaxRate         DECIMAL(9,4)  NOT NULL DEFAULT 0,
    InvoiceDueDate  DATETIME      NULL,
    TranStateFlag   INT           NOT NULL DEFAULT 0,
    MasterStateFlag INT           NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS SlsInvoiceNumber (
    InvoiceSeries     VARCHAR(20)  NULL,
    InvoiceFromNumber INT          NULL,
    InvoiceToNumber   INT          NULL,
    InvoiceDate       DATETIME     NULL,
    SeriesCode        VARCHAR(32)  NULL
);

CREATE TABLE IF NOT EXISTS SlsTaxInvoice (
    ID             INT          NOT NULL AUTO_INCREMENT PRIMARY KEY,
    InvoiceNumber  VARCHAR(40)  NULL,
    InvoiceDate    DATETIME     NULL,
    ReservedField1 VARCHAR(32)  NULL,
    StateFlag      INT          NOT NULL DEFAULT 0
);

CREATE DATABASE IF NOT EXISTS EZAPPLIC CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;

DELIMITER $$

-- EZAPPLIC.dbo.CONVERTINTTOVARCHAR(n, width): n as text of width digits, zeros in front (7 -> 0000007).
DROP FUNCTION IF EXISTS EZAPPLIC.CONVERTINTTOVARCHAR $$
CREATE FUNCTION EZAPPLIC.CONVERTINTTOVARCHAR(pi_Number BIGINT, pi_Width INT) RETURNS VARCHAR(40) DETERMINISTIC
BEGIN
    RETURN LPAD(CAST(pi_Number AS CHAR), GREATEST(pi_Width, CHAR_LENGTH(CAST(pi_Number AS CHAR))), '0');
END $$

-- ReportDataAccess.Export_Excel01_Get (FormExportBKCT): the VAT invoices of company @Subsidiaries dated
-- @Ngay_Ct1..@Ngay_Ct2, one row an invoice and rate: first the sales invoices (GTKH, 43), then the purchase
-- invoices (CTVAT, 44). IsAdjustmentTax is false (a flag, as the export reads it): the register holds no
-- adjustment notes. The sales rows have no method code.
DROP PROCEDURE IF EXISTS sp_Export_Excel01 $$
CREATE PROCEDURE sp_Export_Excel01(
    IN Subsidiaries VARCHAR(8), IN Ngay_Ct1 DATETIME, IN Ngay_Ct2 DATETIME, IN Ma_Ct VARCHAR(32),
    IN So_Ct1 VARCHAR(20), IN So_Ct2 VARCHAR(20), IN Tk VARCHAR(32), IN English INT)
BEGIN
    DROP TEMPORARY TABLE IF EXISTS tmp_export_sales, tmp_export_purchases;
    CREATE TEMPORARY TABLE tmp_export_sales (IsAdjustmentTax BOOLEAN)
    SELECT FALSE AS IsAdjustmentTax, CONCAT(g.InvoiceSeri, ' ', g.So_Ct) AS InvoiceDescription,
           g.InvoiceSeri AS SerialNo, g.Ngay_Ct AS InvoiceDate2, g.Ngay_Ct AS VoucherDate2, g.So_Ct AS VoucherNo2,
           g.Object_Name AS `LongText`, g.Ma_So_Thue_DN AS TaxCode, c.VAT_Rate AS TaxRate1, c.VAT_Rate AS TaxRate2,
           '' AS MethodCode, SUM(c.Tien_Nt) AS Amount, SUM(c.Tien_Vat) AS Tax
    FROM GTKH g JOIN GTKH_Ct c ON c.InvoiceOrder = g.InvoiceOrder
    WHERE (IFNULL(Subsidiaries, '') = '' OR g.Subsidiary = Subsidiaries) AND g.Ngay_Ct BETWEEN Ngay_Ct1 AND Ngay_Ct2
    GROUP BY g.InvoiceOrder, c.VAT_Rate
    ORDER BY g.Ngay_Ct, g.So_Ct;
    CREATE TEMPORARY TABLE tmp_export_purchases (IsAdjustmentTax BOOLEAN)
    SELECT FALSE AS IsAdjustmentTax, CONCAT(v.Serial, ' ', v.Number) AS InvoiceDescription,
           v.InvoiceDate AS InvoiceDate2, v.InvoiceDate AS VoucherDate2, v.Number AS VoucherNo2,
           v.FullName1 AS `LongText`, v.ObjectID1 AS TaxCode, v.InvoiceType AS MethodCode,
           v.TaxDebitLedger AS Amount, v.TaxParidLedger AS Tax
    FROM CTVAT v
    WHERE (IFNULL(Subsidiaries, '') = '' OR v.Subsidiary = Subsidiaries) AND v.InvoiceDate BETWEEN Ngay_Ct1 AND Ngay_Ct2
    ORDER BY v.InvoiceDate, v.Number;
    SELECT * FROM tmp_export_sales;
    SELECT * FROM tmp_export_purchases;
END $$

DELIMITER ;

-- NorvaVel database, MariaDB form: the VAT invoice register (code TGV; FormCTGTGTLister through
-- CTGTGTDataAccess, procedures spGTKH_*). Menu 605. Loaded after 40_voucher_types. Every statement
-- can run again on a loaded database.
SET NAMES utf8mb4;

-- One row a VAT invoice, keyed by InvoiceOrder. Posted: 0 not posted, 1 posted, 2 cancelled.
CREATE TABLE IF NOT EXISTS GTKH (
    InvoiceOrder    VARCHAR(40)   NOT NULL PRIMARY KEY,
    Subsidiary      VARCHAR(8)    NULL,
    InvoiceCode     VARCHAR(32)   NOT NULL,
    Ngay_Ct         DATETIME      NULL,
    So_Ct           VARCHAR(20)   NULL,
    Ma_Tb           VARCHAR(32)   NULL,   -- invoice template
    InvoiceSeri     VARCHAR(20)   NULL,   -- serial
    Ma_Dt           VARCHAR(32)   NULL,   -- customer (dm_dt.Ma_Dt)
    Object_Name     VARCHAR(254)  NULL,
    Object_Address  VARCHAR(254)  NULL,
    Ma_So_Thue_DN   VARCHAR(32)   NULL,   -- customer's tax number
    Email           VARCHAR(128)  NULL,
    Dien_Giai       VARCHAR(254)  NULL,
    Ma_Tte          VARCHAR(8)    NULL,
    Ty_Gia          DECIMAL(19,4) NULL,
    Notes           VARCHAR(254)  NULL,
    UserName        VARCHAR(32)   NULL,
    InvoicePosted   INT           NOT NULL DEFAULT 0,   -- e-invoice state
    Posted          INT           NOT NULL DEFAULT 0,
    Locked          BOOLEAN       NOT NULL DEFAULT FALSE,
    InvoiceSigns    VARCHAR(32)   NULL,
    Sercurity       VARCHAR(64)   NULL,
    Ma_Bp           VARCHAR(32)   NULL,
    Ma_NVBH         VARCHAR(32)   NULL,
    Ma_NVGH         VARCHAR(32)   NULL,
    Ma_Km           VARCHAR(32)   NULL,
    Ma_Thue         VARCHAR(32)   NULL,
    Disc_Designator VARCHAR(32)   NULL,
    VAT_Rate        VARCHAR(32)   NULL,
    FilterMask      INT           NULL,
    Pay_Method      VARCHAR(64)   NULL,
    Ma_Nx           VARCHAR(32)   NULL,
    Stt_Rec_Nx      VARCHAR(40)   NULL,
    Payer           VARCHAR(254)  NULL,
    Ma_Hd           VARCHAR(32)   NULL,
    Stt_Rec_Hd      VARCHAR(40)   NULL,
    Product_Name    VARCHAR(254)  NULL,
    Stt_Rec_Pn      VARCHAR(40)   NULL,
    Vat_Code        VARCHAR(32)   NULL,
    Line_Nbr        VARCHAR(32)   NULL,
    File_Type       INT           NULL,
    Address         VARCHAR(254)  NULL,
    Print_User      VARCHAR(32)   NULL,
    DisplayType     INT           NULL,
    Printed         INT           NULL,
    Ma_Vv           VARCHAR(32)   NULL,
    Stock_Group     VARCHAR(32)   NULL,
    PaperVer        INT           NULL,
    Cuoi            VARCHAR(254)  NULL,
    Template        VARCHAR(64)   NULL,
    ThongDiep       VARCHAR(254)  NULL,
    Fax             VARCHAR(32)   NULL,
    Tel             VARCHAR(32)   NULL,
    InfoSupply0     VARCHAR(254)  NULL,
    InfoSupply      VARCHAR(254)  NULL,
    InvoiceHistory  VARCHAR(254)  NULL,
    InvoiceLocked   INT           NULL,
    Ma_Lo           VARCHAR(32)   NULL,
    InvoicePartSeri BOOLEAN       NULL,
    InvoiceStatus   BOOLEAN       NOT NULL DEFAULT FALSE,
    KEY IX_GTKH_Code (InvoiceCode, Ngay_Ct)
);

-- One row a VAT invoice line, keyed by Stt_Rec: goods amount Tien_Nt, VAT rate and amount,
-- Thanh_Toan the line's total.
CREATE TABLE IF NOT EXISTS GTKH_Ct (
    Stt_Rec       VARCHAR(40)   NOT NULL PRIMARY KEY,
    InvoiceOrder  VARCHAR(40)   NOT NULL,
    Line_Nbr      INT           NOT NULL DEFAULT 0,
    Ma_Vt         VARCHAR(32)   NULL,
    Ten_Vt        VARCHAR(254)  NULL,
    DVT           VARCHAR(32)   NULL,
    So_Luong      DECIMAL(19,4) NOT NULL DEFAULT 0,
    Gia_Nt        DECIMAL(19,4) NOT NULL DEFAULT 0,
    Tien_Nt       DECIMAL(19,4) NOT NULL DEFAULT 0,
    VAT_Rate      DECIMAL(9,4)  NOT NULL DEFAULT 0,
    Tien_Vat      DECIMAL(19,4) NOT NULL DEFAULT 0,
    Thanh_Toan    DECIMAL(19,4) NOT NULL DEFAULT 0,
    Ma_Kho           VARCHAR(32)   NULL,
    Ma_Bp            VARCHAR(32)   NULL,
    Ma_Dvtt          VARCHAR(32)   NULL,
    Tk               VARCHAR(32)   NULL,
    BatchNumber      VARCHAR(32)   NULL,
    Ma_Nx            VARCHAR(32)   NULL,
    Print_User       VARCHAR(32)   NULL,
    DRC_Vt           VARCHAR(254)  NULL,
    ContractItemCode VARCHAR(32)   NULL,
    FilterMask       INT           NULL,
    Ma_Thue_A        VARCHAR(32)   NULL,
    Ten_Vt_A         VARCHAR(254)  NULL,
    DVT_A            VARCHAR(32)   NULL,
    So_Luong_A       DECIMAL(19,4) NOT NULL DEFAULT 0,
    Gia_Nt_A         DECIMAL(19,4) NOT NULL DEFAULT 0,
    Tien_Nt_A        DECIMAL(19,4) NOT NULL DEFAULT 0,
    VAT_Rate_A       DECIMAL(9,4)  NOT NULL DEFAULT 0,
    Tien_Vat_A       DECIMAL(19,4) NOT NULL DEFAULT 0,
    Ma_Thue_B        VARCHAR(32)   NULL,
    Ten_Vt_B         VARCHAR(254)  NULL,
    DVT_B            VARCHAR(32)   NULL,
    So_Luong_B       DECIMAL(19,4) NOT NULL DEFAULT 0,
    Gia_Nt_B         DECIMAL(19,4) NOT NULL DEFAULT 0,
    Tien_Nt_B        DECIMAL(19,4) NOT NULL DEFAULT 0,
    Tien_Nt_B05      DECIMAL(19,4) NOT NULL DEFAULT 0,
    VAT_Rate_B       DECIMAL(9,4)  NOT NULL DEFAULT 0,
    Tien_Vat_B       DECIMAL(19,4) NOT NULL DEFAULT 0,
    NetWeight        DECIMAL(19,4) NOT NULL DEFAULT 0,
    LiquidWeight     DECIMAL(19,4) NOT NULL DEFAULT 0,
    GrossWeight      DECIMAL(19,4) NOT NULL DEFAULT 0,
    Tien_Nt05        DECIMAL(19,4) NOT NULL DEFAULT 0,
    Thu_NgoaiTe      DECIMAL(19,4) NOT NULL DEFAULT 0,
    Ma_Khoan_Muc     VARCHAR(32)   NULL,
    Action           VARCHAR(32)   NULL,
    Thanh_Tien       DECIMAL(19,4) NOT NULL DEFAULT 0,
    Ma_Dv            VARCHAR(32)   NULL,
    SoTTThanhTien    INT           NULL,
    SoTTThanhToan    INT           NULL,
    TyLeCK           DECIMAL(9,4)  NOT NULL DEFAULT 0,
    TienKhauTru      DECIMAL(19,4) NOT NULL DEFAULT 0,
    PhiVanChuyen     DECIMAL(19,4) NOT NULL DEFAULT 0,
    TienBaoHiem      DECIMAL(19,4) NOT NULL DEFAULT 0,
    TienKhac         DECIMAL(19,4) NOT NULL DEFAULT 0,
    Notes0           VARCHAR(254)  NULL,
    Notes1           VARCHAR(254)  NULL,
    Notes2           VARCHAR(254)  NULL,
    Notes3           VARCHAR(254)  NULL,
    MainUnitPrice    DECIMAL(19,4) NOT NULL DEFAULT 0,
    MainUnitCost     DECIMAL(19,4) NOT NULL DEFAULT 0,
    Transport        DECIMAL(19,4) NOT NULL DEFAULT 0,
    Ma_Lo_Vt         VARCHAR(32)   NULL,
    Ma_Dvt_Lo        VARCHAR(32)   NULL,
    Han_Dung         DATETIME      NULL,
    Product_Name     VARCHAR(254)  NULL,
    KEY IX_GTKH_Ct_Invoice (InvoiceOrder)
);

DELIMITER $$

-- The master rows as FormCTGTGTLister reads them: Stt (key), Locked, Posted, Ma_Ct (code), So_Ctu
-- (number), Ma_Kh / Ten_Kh / Dia_Chi (customer), T_Tt_Nt (total of the lines), Ngay_Ct, Email,
-- Dien_Giai, Ma_Tte, Ty_Gia, Tien_Hang / Tien_Hang_Nt (goods), Chiet_Khau / Chiet_Khau_Nt
-- (discount, none kept), Tt_Ck_Nt / Tt_Ck_Nt_Goc (total after discount); Loai_Ct (the posted
-- state) and Ma_Ctu (the date), as the lister's warning checks and refusal list take them.
CREATE OR REPLACE VIEW GTKH_View AS
    SELECT g.*, g.InvoiceOrder AS Stt, g.InvoiceCode AS Ma_Ct, g.So_Ct AS So_Ctu, g.Ngay_Ct AS Ma_Ctu,
           COALESCE(g.Ma_Dt, '') AS Ma_Kh, COALESCE(g.Object_Name, p.Ten_Dt, '') AS Ten_Kh,
           COALESCE(g.Object_Address, '') AS Dia_Chi, g.Posted AS Loai_Ct,
           COALESCE(t.Goods, 0) AS Tien_Hang, COALESCE(t.Goods, 0) AS Tien_Hang_Nt,
           CAST(0 AS DECIMAL(19,4)) AS Chiet_Khau, CAST(0 AS DECIMAL(19,4)) AS Chiet_Khau_Nt,
           COALESCE(t.Total, 0) AS T_Tt_Nt, COALESCE(t.Total, 0) AS Tt_Ck_Nt, COALESCE(t.Total, 0) AS Tt_Ck_Nt_Goc
    FROM GTKH g
    LEFT JOIN dm_dt p ON p.Ma_Dt = g.Ma_Dt
    LEFT JOIN (SELECT d.InvoiceOrder, SUM(d.Tien_Nt) AS Goods, SUM(d.Thanh_Toan) AS Total
                 FROM GTKH_Ct d GROUP BY d.InvoiceOrder) t ON t.InvoiceOrder = g.InvoiceOrder $$

-- CTGTGTDataAccess.GetMasterTable (FormCTGTGTLister.OnFillData): the VAT invoices of code
-- @ps_Ma_Ct, by the filter dialog's values (a NULL or empty value filters nothing): dates,
-- numbers, customer, totals, item (a line's), description, notes, the user's own invoices, the
-- company, posted (@pi_Posted 0/1/2, 3 all), locked (@pi_Locked 0/1, 2 all). The other values
-- select nothing (the register keeps no accounts, staff, warehouses or analysis codes).
DROP PROCEDURE IF EXISTS spGTKH_DanhSach_GTKH $$
CREATE PROCEDURE spGTKH_DanhSach_GTKH(
    IN ps_Subsidiary VARCHAR(8), IN pi_DaysFilter INT, IN pd_Ngay_Ct1 DATETIME, IN pd_Ngay_Ct2 DATETIME,
    IN ps_So_Ct1 VARCHAR(20), IN ps_So_Ct2 VARCHAR(20), IN ps_Ma_Ct VARCHAR(32), IN ps_Ma_Tte VARCHAR(8),
    IN ps_Tk VARCHAR(32), IN ps_Tk_Du VARCHAR(32), IN ps_Ma_Dt VARCHAR(32), IN pi_Tien1 DECIMAL(19,4),
    IN pi_Tien2 DECIMAL(19,4), IN ps_Ma_Km VARCHAR(32), IN ps_Ma_Bp VARCHAR(32), IN ps_Ma_NVBH VARCHAR(32),
    IN ps_Ma_NVGH VARCHAR(32), IN ps_Ma_Hd VARCHAR(32), IN ps_Ma_Nx VARCHAR(32), IN ps_Ma_Kho VARCHAR(32),
    IN ps_Ma_Vt VARCHAR(32), IN ps_Dien_Giai VARCHAR(254), IN ps_Ma_Loai1 VARCHAR(32), IN ps_Ma_Loai2 VARCHAR(32),
    IN ps_Ma_Loai3 VARCHAR(32), IN ii_FilterByUser INT, IN ps_UserName VARCHAR(32), IN ps_Notes VARCHAR(254),
    IN pi_InvoicePosted INT, IN pi_Posted INT, IN pi_Locked INT)
BEGIN
    SELECT v.*
    FROM GTKH_View v
    WHERE v.InvoiceCode = ps_Ma_Ct
      AND (v.Subsidiary IS NULL OR v.Subsidiary = ps_Subsidiary
           OR NOT EXISTS (SELECT 1 FROM company c WHERE c.subsidiary = ps_Subsidiary))
      AND (pd_Ngay_Ct1 IS NULL OR v.Ngay_Ct >= pd_Ngay_Ct1)
      AND (pd_Ngay_Ct2 IS NULL OR v.Ngay_Ct <= pd_Ngay_Ct2)
      AND (ps_So_Ct1 IS NULL OR ps_So_Ct1 = '' OR v.So_Ct >= ps_So_Ct1)
      AND (ps_So_Ct2 IS NULL OR ps_So_Ct2 = '' OR v.So_Ct <= ps_So_Ct2)
      AND (ps_Ma_Dt IS NULL OR ps_Ma_Dt = '' OR v.Ma_Dt = ps_Ma_Dt)
      AND (pi_Tien1 IS NULL OR v.T_Tt_Nt >= pi_Tien1)
      AND (pi_Tien2 IS NULL OR v.T_Tt_Nt <= pi_Tien2)
      AND (ps_Ma_Vt IS NULL OR ps_Ma_Vt = '' OR EXISTS (SELECT 1 FROM GTKH_Ct d
             WHERE d.InvoiceOrder = v.InvoiceOrder AND d.Ma_Vt = ps_Ma_Vt))
      AND (ps_Dien_Giai IS NULL OR ps_Dien_Giai = '' OR v.Dien_Giai LIKE CONCAT('%', ps_Dien_Giai, '%'))
      AND (ps_Notes IS NULL OR ps_Notes = '' OR v.Notes LIKE CONCAT('%', ps_Notes, '%'))
      AND (COALESCE(ii_FilterByUser, 0) = 0 OR v.UserName = ps_UserName)
      AND (pi_Posted IS NULL OR pi_Posted NOT IN (0, 1, 2) OR v.Posted = pi_Posted)
      AND (pi_Locked IS NULL OR pi_Locked NOT IN (0, 1) OR v.Locked = pi_Locked)
    ORDER BY v.Ngay_Ct, v.So_Ct;
END $$

-- CTGTGTDataAccess.GetMasterDataRow: one VAT invoice, by its key, with the names its print reads
-- (EZPrintInvoiceLib.OnCTBHPrint): date, key, currency, rate, class code (the register keeps none).
DROP PROCEDURE IF EXISTS spGTKH_DanhSach_GTKH_MyKey $$
CREATE PROCEDURE spGTKH_DanhSach_GTKH_MyKey(
    IN ps_InvoiceOrder VARCHAR(40))
BEGIN
    SELECT v.*, v.Ngay_Ct AS TransactionDate, v.InvoiceOrder AS TransactionID, v.Ma_Tte AS CurrencyID,
           COALESCE(v.Ty_Gia, 1) AS ExchangeRate, '' AS ClassCode
    FROM GTKH_View v WHERE v.InvoiceOrder = ps_InvoiceOrder;
END $$

-- CTGTGTDataAccess.GetDetailDataSet: the lines of one VAT invoice, in their order, with the names
-- the lister's detail grid reads: Stt0 (line key), Stt_Nv (line order), Muc_Thue / Thue_Suat (VAT rate), Thue_Gtgt2
-- (VAT amount), Tt_Nt (line total); So_Ctu_Tham_Chieu2 / Ma_Ctu_Tham_Chieu2, the contract and
-- warehouse the lister's quantity check takes (the register keeps none).
DROP PROCEDURE IF EXISTS spGTKH_GTKH_ListDE $$
CREATE PROCEDURE spGTKH_GTKH_ListDE(
    IN ps_InvoiceOrder VARCHAR(40))
BEGIN
    SELECT d.*, d.Stt_Rec AS Stt0, d.InvoiceOrder AS Stt, d.Line_Nbr AS Stt_Nv, d.VAT_Rate AS Muc_Thue, d.VAT_Rate AS Thue_Suat,
           d.Tien_Vat AS Thue_Gtgt2, d.Thanh_Toan AS Tt_Nt,
           CAST(NULL AS CHAR(32)) AS So_Ctu_Tham_Chieu2, CAST(NULL AS CHAR(32)) AS Ma_Ctu_Tham_Chieu2
    FROM GTKH_Ct d
    WHERE d.InvoiceOrder = ps_InvoiceOrder
    ORDER BY d.Line_Nbr, d.Stt_Rec;
END $$

-- CTGTGTDataAccess.ReferenceTableGet (the lister's reference menu): the sales invoices
-- (42_sales_invoices, CTBH) printed on this VAT invoice, i.e. whose printed serial and number are
-- its own: Ngay_Lk / So_Lk (date, number), Ten_Kh (customer), Ma_Ctu (code), Ma_Ct (key).
DROP PROCEDURE IF EXISTS API_spGTKH_Load_Reference $$
CREATE PROCEDURE API_spGTKH_Load_Reference(
    IN ps_Stt VARCHAR(40))
BEGIN
    SELECT b.Ngay_Ct AS Ngay_Lk, b.So_Ct AS So_Lk, COALESCE(p.Ten_Dt, b.Ten_Dvcs, '') AS Ten_Kh,
           b.InvoiceCode AS Ma_Ctu, b.InvoiceOrder AS Ma_Ct
    FROM GTKH g
    JOIN CTBH b ON b.So_HD = g.So_Ct AND b.So_Seri <=> g.InvoiceSeri
    LEFT JOIN dm_dt p ON p.Ma_Dt = b.Ma_Dt
    WHERE g.InvoiceOrder = ps_Stt
    ORDER BY b.Ngay_Ct, b.So_Ct;
END $$

-- CTGTGTDataAccess.Delete: the VAT invoice and its lines.
DROP PROCEDURE IF EXISTS spGTKH_Del_GTKH $$
CREATE PROCEDURE spGTKH_Del_GTKH(
    IN ps_InvoiceOrder VARCHAR(40),
    IN ps_UserName     VARCHAR(32))
BEGIN
    DELETE FROM GTKH_Ct WHERE InvoiceOrder = ps_InvoiceOrder;
    DELETE FROM GTKH WHERE InvoiceOrder = ps_InvoiceOrder;
    SET @return_value = 1;   -- RETURN 1: done
END $$

-- CTGTGTDataAccess.DeleteDetailDataRow: one line.
DROP PROCEDURE IF EXISTS spGTKH_Del_GTKH_Ct $$
CREATE PROCEDURE spGTKH_Del_GTKH_Ct(
    IN ps_Stt_Rec VARCHAR(40))
BEGIN
    DELETE FROM GTKH_Ct WHERE Stt_Rec = ps_Stt_Rec;
    SET @return_value = 1;   -- RETURN 1: done
END $$

-- CTGTGTDataAccess.CheckInvoiceStatus (before a delete or a change): 9 no such invoice, 5 locked,
-- 6 posted, 0 free.
DROP PROCEDURE IF EXISTS spGTKH_CheckInvoiceStatus $$
CREATE PROCEDURE spGTKH_CheckInvoiceStatus(
    IN  ps_Subsidiary   VARCHAR(8),
    IN  ps_UserName     VARCHAR(32),
    IN  ps_InvoiceOrder VARCHAR(40),
    OUT ret_Code        INT)
BEGIN
    SET ret_Code = 9;
    SELECT CASE WHEN g.Locked THEN 5 WHEN g.Posted = 1 THEN 6 ELSE 0 END INTO ret_Code
      FROM GTKH g WHERE g.InvoiceOrder = ps_InvoiceOrder;
END $$

-- CTGTGTDataAccess.CheckInvoiceLock (before lock / unlock): 7 no such invoice, 5 already locked,
-- 2 not locked.
DROP PROCEDURE IF EXISTS spGTKH_CheckInvoiceLock $$
CREATE PROCEDURE spGTKH_CheckInvoiceLock(
    IN  ps_Subsidiary   VARCHAR(8),
    IN  ps_UserName     VARCHAR(32),
    IN  ps_InvoiceOrder VARCHAR(40),
    OUT ret_Code        INT)
BEGIN
    SET ret_Code = 7;
    SELECT CASE WHEN g.Locked THEN 5 ELSE 2 END INTO ret_Code
      FROM GTKH g WHERE g.InvoiceOrder = ps_InvoiceOrder;
END $$

-- CTGTGTDataAccess.Lock: locks or unlocks a VAT invoice.
DROP PROCEDURE IF EXISTS spGTKH_Lock $$
CREATE PROCEDURE spGTKH_Lock(
    IN ps_UserName     VARCHAR(32),
    IN ps_InvoiceOrder VARCHAR(40),
    IN pb_Locked       BOOLEAN)
BEGIN
    UPDATE GTKH SET Locked = pb_Locked WHERE InvoiceOrder = ps_InvoiceOrder;
END $$

-- CTGTGTDataAccess.CheckInvoicePost (before post @pi_Posted = 1, unpost 0, cancel 2): 9 no such
-- invoice, 7 locked, 6 already posted, 3 already cancelled, -1 not posted.
DROP PROCEDURE IF EXISTS spGTKH_CheckInvoicePost $$
CREATE PROCEDURE spGTKH_CheckInvoicePost(
    IN  ps_Subsidiary   VARCHAR(8),
    IN  ps_UserName     VARCHAR(32),
    IN  ps_InvoiceOrder VARCHAR(40),
    IN  pi_Posted       INT,
    OUT ret_Code        INT)
BEGIN
    SET ret_Code = 9;
    SELECT CASE WHEN g.Locked THEN 7 WHEN g.Posted = 1 THEN 6 WHEN g.Posted = 2 THEN 3 ELSE -1 END INTO ret_Code
      FROM GTKH g WHERE g.InvoiceOrder = ps_InvoiceOrder;
END $$

-- CTGTGTDataAccess.Post (inside its transaction): sets the posted state.
DROP PROCEDURE IF EXISTS spGTKH_Post $$
CREATE PROCEDURE spGTKH_Post(
    IN ps_UserName     VARCHAR(32),
    IN ps_InvoiceOrder VARCHAR(40),
    IN pi_Posted       INT)
BEGIN
    UPDATE GTKH SET Posted = pi_Posted WHERE InvoiceOrder = ps_InvoiceOrder;
END $$

-- CTGTGTDataAccess.Post and Save (a posted invoice): whether the invoice may stand posted: its
-- number is not held by another VAT invoice of the code and serial. @isOverFlow 1 yes (the name
-- is the caller's; it rolls back on 0).
DROP PROCEDURE IF EXISTS spGTKH_CheckOverFlow $$
CREATE PROCEDURE spGTKH_CheckOverFlow(
    IN  pb_CheckNewRow  BOOLEAN,
    IN  ps_InvoiceOrder VARCHAR(40),
    IN  pi_Posted       INT,
    OUT isOverFlow      BOOLEAN)
BEGIN
    SET isOverFlow = NOT EXISTS (SELECT 1 FROM GTKH g JOIN GTKH o
            ON o.InvoiceCode = g.InvoiceCode AND o.InvoiceSeri <=> g.InvoiceSeri AND o.So_Ct = g.So_Ct
           AND o.InvoiceOrder <> g.InvoiceOrder
         WHERE g.InvoiceOrder = ps_InvoiceOrder);
END $$

DELIMITER ;

-- Two VAT invoices (TGV) of company C001, the first posted, each with its line; VAT 10 %.
INSERT IGNORE INTO GTKH (InvoiceOrder, Subsidiary, InvoiceCode, Ngay_Ct, So_Ct, InvoiceSeri, Ma_Dt, Object_Address, Dien_Giai, Ma_Tte, Ty_Gia, UserName, Posted) VALUES
    ('GT-TGV-0001', 'C001', 'TGV', '2026-01-07', '0000001', 'C26TAA', 'KH001', 'Hà Nội',    'Hóa đơn bán đèn LED', 'VND', 1, 'ADMIN', 1),
    ('GT-TGV-0002', 'C001', 'TGV', '2026-01-16', '0000002', 'C26TAA', 'KH002', 'Hải Phòng', 'Hóa đơn bán ổ cắm',   'VND', 1, 'ADMIN', 0);
INSERT IGNORE INTO GTKH_Ct (Stt_Rec, InvoiceOrder, Line_Nbr, Ma_Vt, Ten_Vt, DVT, So_Luong, Gia_Nt, Tien_Nt, VAT_Rate, Tien_Vat, Thanh_Toan) VALUES
    ('GT-TGV-0001-1', 'GT-TGV-0001', 1, 'VT001', 'Bóng đèn LED 9W', 'Cái', 20, 50000, 1000000, 10, 100000, 1100000),
    ('GT-TGV-0002-1', 'GT-TGV-0002', 1, 'VT002', 'Ổ cắm điện',      'Cái', 10, 30000,  300000, 10,  30000,  330000);

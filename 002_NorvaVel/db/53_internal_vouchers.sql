-- NorvaVel database, MariaDB form: internal vouchers (CTNB: import voucher NK_VK, menu 401;
-- internal voucher CTNB_403, menu 403). Read by FormCTNBLister(code), FormCTNBEditor and
-- FormCTNBXKDMFilter through CTNBDataAccess. Its list, number and number-check procedures
-- (GetMasterTable, Cong_So_Ct, NumberExisted) are shared with CTYCMDataAccess and are in 54.
-- The voucher codes are rows of the voucher-type list (40); ct_next_number is in 50.
-- Loaded by stubs/SqlServer/start.sh after 01-52. Every statement can run again on a loaded
-- database.
SET NAMES utf8mb4;

-- Voucher headers, under CTNBDataAccess's names (the lister's names are given by v_ct_nb).
-- Posted: 0 not posted, 1 posted, 2 posted and closed.
CREATE TABLE IF NOT EXISTS ct_nb (
    InvoiceOrder         VARCHAR(32)    NOT NULL PRIMARY KEY,   -- voucher key
    InvoiceCode          VARCHAR(32)    NOT NULL,               -- voucher code (NK_VK, CTNB_403)
    Subsidiary           VARCHAR(8)     NOT NULL DEFAULT '',    -- company.subsidiary
    DispatchOrder        VARCHAR(32)    NOT NULL DEFAULT '',
    Exchange_Rate        DECIMAL(19,4)  NOT NULL DEFAULT 1,
    Ngay_Ct              DATETIME       NOT NULL,               -- voucher date
    So_Ct                VARCHAR(20)    NOT NULL DEFAULT '',    -- voucher number
    Ma_Bp                VARCHAR(32)    NOT NULL DEFAULT '',
    Ma_Hd                VARCHAR(32)    NOT NULL DEFAULT '',
    Ma_Dt                VARCHAR(32)    NOT NULL DEFAULT '',    -- partner (dm_dt.ma_dt)
    InvoiceDiscountRate  DECIMAL(19,4)  NOT NULL DEFAULT 0,
    Payment_Days         INT            NOT NULL DEFAULT 0,
    Dien_Giai            VARCHAR(254)   NOT NULL DEFAULT '',    -- description
    Ma_Tte               VARCHAR(8)     NOT NULL DEFAULT 'VND', -- currency
    Ma_Gd                VARCHAR(32)    NOT NULL DEFAULT '',
    Ma_Nt                VARCHAR(8)     NOT NULL DEFAULT '',
    KindofVoucher        VARCHAR(32)    NOT NULL DEFAULT '',
    T_PPPTS              DECIMAL(19,4)  NOT NULL DEFAULT 0,
    T_TPPTS              DECIMAL(19,4)  NOT NULL DEFAULT 0,
    Ma_Loai1             VARCHAR(32)    NOT NULL DEFAULT '',    -- free codes 1-3
    Ma_Loai2             VARCHAR(32)    NOT NULL DEFAULT '',
    Ma_Loai3             VARCHAR(32)    NOT NULL DEFAULT '',
    UserNameModified     VARCHAR(32)    NOT NULL DEFAULT '',    -- last changed by
    Posted               INT            NOT NULL DEFAULT 0,
    Locked               BOOLEAN        NOT NULL DEFAULT FALSE,
    KEY IX_ct_nb_code (InvoiceCode, Ngay_Ct)
);

-- Voucher lines: item, warehouse, quantity, price and value (Tri_Gia in the currency, Tri_Gia0
-- in the local one).
CREATE TABLE IF NOT EXISTS ct_nb_ps (
    RowId                BIGINT         NOT NULL AUTO_INCREMENT PRIMARY KEY,   -- line key
    InvoiceOrder         VARCHAR(32)    NOT NULL,                              -- voucher key (ct_nb)
    InvoiceOrderPrimary  VARCHAR(32)    NOT NULL DEFAULT '',
    Tk                   VARCHAR(32)    NOT NULL DEFAULT '',
    Tk_Cn                VARCHAR(32)    NOT NULL DEFAULT '',
    Tk_Vt                VARCHAR(32)    NOT NULL DEFAULT '',
    Ngay_Ct              DATETIME       NULL,
    Ma_Bp                VARCHAR(32)    NOT NULL DEFAULT '',
    Ma_Hd                VARCHAR(32)    NOT NULL DEFAULT '',
    Dien_Giai            VARCHAR(254)   NOT NULL DEFAULT '',
    Ma_Kho               VARCHAR(32)    NOT NULL DEFAULT '',                   -- warehouse (DmKho.category_code)
    Ma_Vt                VARCHAR(32)    NOT NULL DEFAULT '',                   -- item (dmql.maql)
    Ma_Vv                VARCHAR(32)    NOT NULL DEFAULT '',
    InvoiceCode          VARCHAR(32)    NOT NULL DEFAULT '',
    InvoiceName          VARCHAR(128)   NOT NULL DEFAULT '',
    MABT                 VARCHAR(32)    NOT NULL DEFAULT '',
    So_Luong             DECIMAL(19,4)  NOT NULL DEFAULT 0,
    Ma_Tte               VARCHAR(8)     NOT NULL DEFAULT 'VND',
    Ma_Ngv               VARCHAR(32)    NOT NULL DEFAULT '',
    Ma_Qd                VARCHAR(32)    NOT NULL DEFAULT '',
    Don_Gia              DECIMAL(19,4)  NOT NULL DEFAULT 0,
    So_Luong_Qd          DECIMAL(19,4)  NOT NULL DEFAULT 0,
    Exchange_Rate        DECIMAL(19,4)  NOT NULL DEFAULT 1,
    Tri_Gia              DECIMAL(19,4)  NOT NULL DEFAULT 0,
    Tri_Gia0             DECIMAL(19,4)  NOT NULL DEFAULT 0,
    Ck04                 DECIMAL(19,4)  NOT NULL DEFAULT 0,
    Ck04_Qd              DECIMAL(19,4)  NOT NULL DEFAULT 0,
    Outward_Price        DECIMAL(19,4)  NOT NULL DEFAULT 0,
    Outward_Price0       DECIMAL(19,4)  NOT NULL DEFAULT 0,
    Thue_Nk              DECIMAL(19,4)  NOT NULL DEFAULT 0,
    KEY IX_ct_nb_ps_voucher (InvoiceOrder)
);

-- Who changed which voucher and when (InvoiceHistory / RemoveInvoiceHistory).
CREATE TABLE IF NOT EXISTS ct_nb_history (
    Id            BIGINT       NOT NULL AUTO_INCREMENT PRIMARY KEY,
    InvoiceOrder  VARCHAR(32)  NOT NULL,
    InvoiceType   INT          NOT NULL DEFAULT 0,   -- 1 changed, 3 deleted
    UserName      VARCHAR(32)  NOT NULL DEFAULT '',
    Stamp         DATETIME     NOT NULL
);

DELIMITER $$

-- The header columns under CTNBDataAccess's names and FormCTNBLister's: Stt (the key FormLister
-- uses), SCTU (the key the lister deletes, locks and posts by), invoice_date, sct, remarks,
-- detail_remarks (the partner's name), create_user and amount#1 (the voucher's value); Posted and
-- Locked are also read as POSTED and LOCKED.
DROP VIEW IF EXISTS v_ct_nb $$
CREATE VIEW v_ct_nb AS
    SELECT m.Locked, m.Posted, m.InvoiceOrder AS Stt, m.InvoiceOrder AS SCTU, m.InvoiceOrder, m.InvoiceCode,
           m.Subsidiary, m.DispatchOrder, m.Exchange_Rate, m.Ngay_Ct, m.So_Ct, m.Ma_Bp, m.Ma_Hd, m.Ma_Dt,
           m.InvoiceDiscountRate, m.Payment_Days, m.Dien_Giai, m.Ma_Tte, m.Ma_Gd, m.Ma_Nt, m.KindofVoucher,
           m.T_PPPTS, m.T_TPPTS, m.Ma_Loai1, m.Ma_Loai2, m.Ma_Loai3, m.UserNameModified,
           COALESCE(d.ten_dt, '') AS Ten_Dt,
           m.Ngay_Ct AS invoice_date, m.So_Ct AS sct, m.Dien_Giai AS remarks, COALESCE(d.ten_dt, '') AS detail_remarks,
           m.UserNameModified AS create_user,
           COALESCE((SELECT SUM(p.Tri_Gia) FROM ct_nb_ps p WHERE p.InvoiceOrder = m.InvoiceOrder), 0) AS `amount#1`
    FROM ct_nb m
    LEFT JOIN dm_dt d ON d.ma_dt = m.Ma_Dt $$

-- CTNBDataAccess.GetMasterDataRow runs GetMasterTable (in 54) with @ps_InvoiceOrder alone; this
-- is its one voucher header.
DROP PROCEDURE IF EXISTS ct_nb_master_row $$
CREATE PROCEDURE ct_nb_master_row(IN p_InvoiceOrder VARCHAR(32))
BEGIN
    SELECT v.* FROM v_ct_nb v WHERE v.InvoiceOrder = p_InvoiceOrder;
END $$

-- CTNBDataAccess.GetDetailDataSet: the voucher's lines under CTNBDataAccess's names and the
-- lister's (Stt0 line key; invoice_dateD/sctD the voucher's date and number, object_code and
-- object_name the item, poly_name department, poly_code contract, tax_code warehouse, unit,
-- quantityD / quantity#1 quantity, tax_rate#1 price, total value ...).
DROP PROCEDURE IF EXISTS GetDetailDataSet $$
CREATE PROCEDURE GetDetailDataSet(IN ps_InvoiceOrder VARCHAR(32))
BEGIN
    SELECT d.RowId AS Stt0, d.RowId AS Stt_Nv, d.InvoiceOrder AS Stt, d.*,
           CAST(0 AS DECIMAL(19,4)) AS T_PPPTS, CAST(0 AS DECIMAL(19,4)) AS T_TPPTS,
           m.Ngay_Ct AS invoice_dateD, m.So_Ct AS sctD, COALESCE(q.vietnamese, '') AS object_name, d.Ma_Vt AS object_code,
           d.Ma_Bp AS poly_name, d.Ma_Hd AS poly_code, d.Ma_Kho AS tax_code, d.So_Luong AS quantityD,
           d.So_Luong_Qd AS `quantity#1`, COALESCE(q.dg, '') AS unit, COALESCE(k.category_name, '') AS object_name2,
           d.Ngay_Ct AS second_date, d.Ck04 AS `Fix_time#1`, d.Ck04_Qd AS `Fix_time#2`, d.Don_Gia AS `tax_rate#1`,
           d.Thue_Nk AS tax_rate, d.Dien_Giai AS remarks, d.InvoiceName AS detail_remarks, d.Tri_Gia AS total
    FROM ct_nb_ps d
    JOIN ct_nb m ON m.InvoiceOrder = d.InvoiceOrder
    LEFT JOIN dmql q ON q.maql = d.Ma_Vt
    LEFT JOIN DmKho k ON k.category_code = d.Ma_Kho
    WHERE d.InvoiceOrder = ps_InvoiceOrder
    ORDER BY d.RowId;
END $$

-- CTNBDataAccess.SaveMasterDataRow (in Save's transaction, after the lines): adds or changes the
-- header; a new voucher gets its key here and the lines saved before it under this connection's
-- mark take it. @pi_Posted/@pi_Locked come back as saved, @pi_RetVal is 1 when saved.
DROP PROCEDURE IF EXISTS SaveMasterDataRow $$
CREATE PROCEDURE SaveMasterDataRow(
    IN    pb_NewChecked          BOOLEAN,
    IN    ps_InvoiceOrder        VARCHAR(32),
    IN    ps_Subsidiary          VARCHAR(8),
    IN    ps_DispatchOrder       VARCHAR(32),
    IN    ps_InvoiceCode         VARCHAR(32),
    IN    pi_Exchange_Rate       DECIMAL(19,4),
    IN    pd_Ngay_Ct             DATETIME,
    IN    ps_So_Ct               VARCHAR(20),
    IN    ps_Ma_Bp               VARCHAR(32),
    IN    ps_Ma_Hd               VARCHAR(32),
    IN    ps_Ma_Dt               VARCHAR(32),
    IN    pi_InvoiceDiscountRate DECIMAL(19,4),
    IN    pi_Payment_Days        INT,
    IN    ps_Dien_Giai           VARCHAR(254),
    IN    ps_Ma_Tte              VARCHAR(8),
    IN    ps_Ma_Gd               VARCHAR(32),
    IN    ps_Ma_Nt               VARCHAR(8),
    IN    ps_KindofVoucher       VARCHAR(32),
    IN    pi_T_PPPTS             DECIMAL(19,4),
    IN    pi_T_TPPTS             DECIMAL(19,4),
    IN    ps_Ma_Loai1            VARCHAR(32),
    IN    ps_Ma_Loai2            VARCHAR(32),
    IN    ps_Ma_Loai3            VARCHAR(32),
    IN    ps_UserNameModified    VARCHAR(32),
    INOUT pi_Posted              INT,
    INOUT pi_Locked              BOOLEAN,
    OUT   pi_RetVal              INT)
BEGIN
    DECLARE v_Key VARCHAR(32) DEFAULT ps_InvoiceOrder;
    IF pb_NewChecked OR NULLIF(ps_InvoiceOrder, '') IS NULL THEN
        SET v_Key = COALESCE(NULLIF(ps_InvoiceOrder, ''), CONCAT('NB', UUID_SHORT()));
        INSERT INTO ct_nb (InvoiceOrder, InvoiceCode, Ngay_Ct) VALUES (v_Key, ps_InvoiceCode, COALESCE(pd_Ngay_Ct, CURDATE()));
        UPDATE ct_nb_ps d SET d.InvoiceOrder = v_Key WHERE d.InvoiceOrder = CONCAT('new:', CONNECTION_ID());
    END IF;
    UPDATE ct_nb m SET
        m.InvoiceCode = ps_InvoiceCode, m.Subsidiary = COALESCE(ps_Subsidiary, ''), m.DispatchOrder = COALESCE(ps_DispatchOrder, ''),
        m.Exchange_Rate = COALESCE(pi_Exchange_Rate, 1), m.Ngay_Ct = COALESCE(pd_Ngay_Ct, m.Ngay_Ct), m.So_Ct = COALESCE(ps_So_Ct, ''),
        m.Ma_Bp = COALESCE(ps_Ma_Bp, ''), m.Ma_Hd = COALESCE(ps_Ma_Hd, ''), m.Ma_Dt = COALESCE(ps_Ma_Dt, ''),
        m.InvoiceDiscountRate = COALESCE(pi_InvoiceDiscountRate, 0), m.Payment_Days = COALESCE(pi_Payment_Days, 0),
        m.Dien_Giai = COALESCE(ps_Dien_Giai, ''), m.Ma_Tte = COALESCE(NULLIF(ps_Ma_Tte, ''), 'VND'), m.Ma_Gd = COALESCE(ps_Ma_Gd, ''),
        m.Ma_Nt = COALESCE(ps_Ma_Nt, ''), m.KindofVoucher = COALESCE(ps_KindofVoucher, ''),
        m.T_PPPTS = COALESCE(pi_T_PPPTS, 0), m.T_TPPTS = COALESCE(pi_T_TPPTS, 0),
        m.Ma_Loai1 = COALESCE(ps_Ma_Loai1, ''), m.Ma_Loai2 = COALESCE(ps_Ma_Loai2, ''), m.Ma_Loai3 = COALESCE(ps_Ma_Loai3, ''),
        m.UserNameModified = COALESCE(ps_UserNameModified, ''),
        m.Posted = COALESCE(pi_Posted, m.Posted), m.Locked = COALESCE(pi_Locked, m.Locked)
    WHERE m.InvoiceOrder = v_Key;
    SET pi_RetVal = EXISTS (SELECT 1 FROM ct_nb m WHERE m.InvoiceOrder = v_Key);
    SELECT m.Posted, m.Locked INTO pi_Posted, pi_Locked FROM ct_nb m WHERE m.InvoiceOrder = v_Key;
END $$

-- CTNBDataAccess.SaveDetailDataRow (in Save's transaction): adds or changes one line; the lines
-- of a voucher not saved yet wait under this connection's mark. @pi_RetVal is 1 when saved.
DROP PROCEDURE IF EXISTS SaveDetailDataRow $$
CREATE PROCEDURE SaveDetailDataRow(
    IN  pb_NewChecked           BOOLEAN,
    IN  pl_RowId                BIGINT,
    IN  ps_InvoiceOrder         VARCHAR(32),
    IN  ps_InvoiceOrderPrimary  VARCHAR(32),
    IN  ps_Tk                   VARCHAR(32),
    IN  ps_Tk_Cn                VARCHAR(32),
    IN  ps_Tk_Vt                VARCHAR(32),
    IN  ps_Ngay_Ct              DATETIME,
    IN  ps_Ma_Bp                VARCHAR(32),
    IN  ps_Ma_Hd                VARCHAR(32),
    IN  ps_Dien_Giai            VARCHAR(254),
    IN  ps_Ma_Kho               VARCHAR(32),
    IN  ps_Ma_Vt                VARCHAR(32),
    IN  ps_Ma_Vv                VARCHAR(32),
    IN  ps_InvoiceCode          VARCHAR(32),
    IN  ps_InvoiceName          VARCHAR(128),
    IN  ps_MABT                 VARCHAR(32),
    IN  pi_So_Luong             DECIMAL(19,4),
    IN  ps_Ma_Tte               VARCHAR(8),
    IN  ps_Ma_Ngv               VARCHAR(32),
    IN  ps_Ma_Qd                VARCHAR(32),
    IN  pi_Don_Gia              DECIMAL(19,4),
    IN  pi_So_Luong_Qd          DECIMAL(19,4),
    IN  pi_Exchange_Rate        DECIMAL(19,4),
    IN  pi_Tri_Gia              DECIMAL(19,4),
    IN  pi_Tri_Gia0             DECIMAL(19,4),
    IN  pi_Ck04                 DECIMAL(19,4),
    IN  pi_Ck04_Qd              DECIMAL(19,4),
    IN  pi_Outward_Price        DECIMAL(19,4),
    IN  pi_Outward_Price0       DECIMAL(19,4),
    IN  pi_Thue_Nk              DECIMAL(19,4),
    IN  ps_UserName             VARCHAR(32),
    OUT pi_RetVal               INT)
BEGIN
    DECLARE v_Id BIGINT DEFAULT pl_RowId;
    IF pb_NewChecked OR v_Id IS NULL THEN
        INSERT INTO ct_nb_ps (InvoiceOrder) VALUES (COALESCE(NULLIF(ps_InvoiceOrder, ''), CONCAT('new:', CONNECTION_ID())));
        SET v_Id = LAST_INSERT_ID();
    END IF;
    UPDATE ct_nb_ps d SET
        d.InvoiceOrderPrimary = COALESCE(ps_InvoiceOrderPrimary, ''), d.Tk = COALESCE(ps_Tk, ''), d.Tk_Cn = COALESCE(ps_Tk_Cn, ''),
        d.Tk_Vt = COALESCE(ps_Tk_Vt, ''), d.Ngay_Ct = ps_Ngay_Ct, d.Ma_Bp = COALESCE(ps_Ma_Bp, ''), d.Ma_Hd = COALESCE(ps_Ma_Hd, ''),
        d.Dien_Giai = COALESCE(ps_Dien_Giai, ''), d.Ma_Kho = COALESCE(ps_Ma_Kho, ''), d.Ma_Vt = COALESCE(ps_Ma_Vt, ''),
        d.Ma_Vv = COALESCE(ps_Ma_Vv, ''), d.InvoiceCode = COALESCE(ps_InvoiceCode, ''), d.InvoiceName = COALESCE(ps_InvoiceName, ''),
        d.MABT = COALESCE(ps_MABT, ''), d.So_Luong = COALESCE(pi_So_Luong, 0), d.Ma_Tte = COALESCE(NULLIF(ps_Ma_Tte, ''), 'VND'),
        d.Ma_Ngv = COALESCE(ps_Ma_Ngv, ''), d.Ma_Qd = COALESCE(ps_Ma_Qd, ''), d.Don_Gia = COALESCE(pi_Don_Gia, 0),
        d.So_Luong_Qd = COALESCE(pi_So_Luong_Qd, 0), d.Exchange_Rate = COALESCE(pi_Exchange_Rate, 1),
        d.Tri_Gia = COALESCE(pi_Tri_Gia, 0), d.Tri_Gia0 = COALESCE(pi_Tri_Gia0, 0), d.Ck04 = COALESCE(pi_Ck04, 0),
        d.Ck04_Qd = COALESCE(pi_Ck04_Qd, 0), d.Outward_Price = COALESCE(pi_Outward_Price, 0),
        d.Outward_Price0 = COALESCE(pi_Outward_Price0, 0), d.Thue_Nk = COALESCE(pi_Thue_Nk, 0)
    WHERE d.RowId = v_Id;
    SET pi_RetVal = EXISTS (SELECT 1 FROM ct_nb_ps d WHERE d.RowId = v_Id);
END $$

-- CTNBDataAccess.DeleteDetailDataRow: removes one line.
DROP PROCEDURE IF EXISTS DeleteDetailDataRow $$
CREATE PROCEDURE DeleteDetailDataRow(IN pl_RowId BIGINT)
BEGIN
    DELETE FROM ct_nb_ps WHERE ct_nb_ps.RowId = pl_RowId;
    SET @return_value = 1;   -- RETURN 1: done
END $$

-- CTNBDataAccess.Delete: removes the voucher and its lines.
DROP PROCEDURE IF EXISTS `Delete` $$
CREATE PROCEDURE `Delete`(IN ps_InvoiceOrder VARCHAR(32), IN ps_UserName VARCHAR(32))
BEGIN
    DELETE FROM ct_nb_ps WHERE ct_nb_ps.InvoiceOrder = ps_InvoiceOrder;
    DELETE FROM ct_nb WHERE ct_nb.InvoiceOrder = ps_InvoiceOrder;
    INSERT INTO ct_nb_history (InvoiceOrder, InvoiceType, UserName, Stamp) VALUES (ps_InvoiceOrder, 3, COALESCE(ps_UserName, ''), NOW());
    SET @return_value = 1;   -- RETURN 1: done
END $$

-- CTNBDataAccess.InvoiceHistory (Save of a changed voucher with history on) notes the change;
-- RemoveInvoiceHistory (the save's last step) drops the notes of a voucher saved not posted
-- that had no change noted before this save's own.
DROP PROCEDURE IF EXISTS InvoiceHistory $$
CREATE PROCEDURE InvoiceHistory(IN pi_InvoiceType INT, IN ps_UserName VARCHAR(32), IN ps_InvoiceOrder VARCHAR(32))
BEGIN
    INSERT INTO ct_nb_history (InvoiceOrder, InvoiceType, UserName, Stamp)
    VALUES (ps_InvoiceOrder, COALESCE(pi_InvoiceType, 1), COALESCE(ps_UserName, ''), NOW());
END $$

DROP PROCEDURE IF EXISTS RemoveInvoiceHistory $$
CREATE PROCEDURE RemoveInvoiceHistory(IN ps_InvoiceOrder VARCHAR(32))
BEGIN
    DELETE FROM ct_nb_history
    WHERE ct_nb_history.InvoiceOrder = ps_InvoiceOrder AND ct_nb_history.InvoiceType = 1
      AND EXISTS (SELECT 1 FROM ct_nb m WHERE m.InvoiceOrder = ps_InvoiceOrder AND m.Posted = 0)
      AND (SELECT COUNT(*) FROM ct_nb_history h WHERE h.InvoiceOrder = ps_InvoiceOrder) = 1;
END $$

-- CTNBDataAccess.CheckInvoiceStatus (before a change or delete): 5 locked, 6 posted, 0 free.
DROP PROCEDURE IF EXISTS CheckInvoiceStatus $$
CREATE PROCEDURE CheckInvoiceStatus(IN ps_Subsidiary VARCHAR(8), IN ps_UserName VARCHAR(32), IN ps_InvoiceOrder VARCHAR(32), OUT pi_RetVal INT)
BEGIN
    SELECT CASE WHEN m.Locked THEN 5 WHEN m.Posted <> 0 THEN 6 ELSE 0 END INTO pi_RetVal
    FROM ct_nb m WHERE m.InvoiceOrder = ps_InvoiceOrder;
    SET pi_RetVal = COALESCE(pi_RetVal, 0);
END $$

-- CTNBDataAccess.CheckInvoiceLock (before lock/unlock): 5 locked, 2 not locked, 7 no such voucher.
DROP PROCEDURE IF EXISTS CheckInvoiceLock $$
CREATE PROCEDURE CheckInvoiceLock(IN ps_Subsidiary VARCHAR(8), IN ps_UserName VARCHAR(32), IN ps_InvoiceOrder VARCHAR(32), OUT pi_RetVal INT)
BEGIN
    SELECT CASE WHEN m.Locked THEN 5 ELSE 2 END INTO pi_RetVal FROM ct_nb m WHERE m.InvoiceOrder = ps_InvoiceOrder;
    SET pi_RetVal = COALESCE(pi_RetVal, 7);
END $$

-- CTNBDataAccess.Lock: locks or unlocks the voucher.
DROP PROCEDURE IF EXISTS `Lock` $$
CREATE PROCEDURE `Lock`(IN ps_UserName VARCHAR(32), IN ps_InvoiceOrder VARCHAR(32), IN pb_Locked BOOLEAN)
BEGIN
    UPDATE ct_nb m SET m.Locked = COALESCE(pb_Locked, FALSE) WHERE m.InvoiceOrder = ps_InvoiceOrder;
END $$

-- CTNBDataAccess.CheckInvoicePost (before post/unpost to @pi_Posted): 7 locked, -1 not posted,
-- 6 posted, 3 posted and closed, 9 no such voucher.
DROP PROCEDURE IF EXISTS CheckInvoicePost $$
CREATE PROCEDURE CheckInvoicePost(IN ps_Subsidiary VARCHAR(8), IN ps_UserName VARCHAR(32), IN ps_InvoiceOrder VARCHAR(32),
                                  IN pi_Posted INT, OUT pi_RetVal INT)
BEGIN
    SELECT CASE WHEN m.Locked THEN 7 WHEN m.Posted = 0 THEN -1 WHEN m.Posted = 1 THEN 6 ELSE 3 END INTO pi_RetVal
    FROM ct_nb m WHERE m.InvoiceOrder = ps_InvoiceOrder;
    SET pi_RetVal = COALESCE(pi_RetVal, 9);
END $$

-- CTNBDataAccess.Post: sets the posted state (0, 1 or 2).
DROP PROCEDURE IF EXISTS Post $$
CREATE PROCEDURE Post(IN ps_UserName VARCHAR(32), IN ps_InvoiceOrder VARCHAR(32), IN pi_Posted INT)
BEGIN
    UPDATE ct_nb m SET m.Posted = COALESCE(pi_Posted, 0) WHERE m.InvoiceOrder = ps_InvoiceOrder;
END $$

-- CTNBDataAccess.CTNXXKDMTable_Get (FormCTNBXKDMFilter): what is in stock of @ps_Ma_Vt in
-- @ps_Ma_Kho up to @pd_Ngay_Ct, from the stock vouchers (50: receipts add, issues take away) and
-- the internal vouchers' lines (they receive), with the quantity asked for beside it.
DROP PROCEDURE IF EXISTS CTNXXKDMTable_Get $$
CREATE PROCEDURE CTNXXKDMTable_Get(IN ps_Subsidiary VARCHAR(8), IN ps_UserName VARCHAR(32), IN pd_Ngay_Ct DATETIME,
                                   IN ps_Ma_Kho VARCHAR(32), IN ps_Ma_Vt VARCHAR(32), IN pi_So_Luong DECIMAL(19,4))
BEGIN
    SELECT s.Ma_Kho, COALESCE(k.category_name, '') AS Ten_Kho, s.Ma_Vt, COALESCE(q.vietnamese, '') AS Ten_Vt,
           COALESCE(q.dg, '') AS Dvt, SUM(s.So_Luong) AS Ton, COALESCE(pi_So_Luong, 0) AS So_Luong
    FROM (
        SELECT d.Ma_Kho, d.Ma_Vt,
               CASE WHEN m.Ma_Ct IN ('PXKX', 'NXKX', 'THBAN', 'PDC') THEN -d.So_Luong ELSE d.So_Luong END AS So_Luong
        FROM ct_nx_ps d JOIN ct_nx m ON m.Stt_Rec = d.Stt_Rec
        WHERE (pd_Ngay_Ct IS NULL OR m.Ngay_Ct <= pd_Ngay_Ct)
          AND (ps_Subsidiary IS NULL OR m.Ma_Dvcs = '' OR m.Ma_Dvcs = ps_Subsidiary)
        UNION ALL
        SELECT d.Ma_Kho, d.Ma_Vt, d.So_Luong
        FROM ct_nb_ps d JOIN ct_nb m ON m.InvoiceOrder = d.InvoiceOrder
        WHERE (pd_Ngay_Ct IS NULL OR m.Ngay_Ct <= pd_Ngay_Ct)
          AND (ps_Subsidiary IS NULL OR m.Subsidiary = '' OR m.Subsidiary = ps_Subsidiary)
    ) s
    LEFT JOIN DmKho k ON k.category_code = s.Ma_Kho
    LEFT JOIN dmql q ON q.maql = s.Ma_Vt
    WHERE (ps_Ma_Kho IS NULL OR s.Ma_Kho = ps_Ma_Kho) AND (ps_Ma_Vt IS NULL OR s.Ma_Vt = ps_Ma_Vt)
    GROUP BY s.Ma_Kho, s.Ma_Vt, k.category_name, q.vietnamese, q.dg
    ORDER BY s.Ma_Kho, s.Ma_Vt;
END $$

DELIMITER ;

-- One voucher for each code FormMain opens, dated in the last days before the load.
INSERT IGNORE INTO ct_nb (InvoiceOrder, InvoiceCode, Subsidiary, Ngay_Ct, So_Ct, Ma_Dt, Dien_Giai, UserNameModified, Posted, Locked) VALUES
    ('NB0000000001', 'NK_VK',    'C001', CURDATE() - INTERVAL 7 DAY, 'NKVK0001', 'NCC001', 'Imported bulbs', 'ADMIN', 0, FALSE),
    ('NB0000000002', 'CTNB_403', 'C001', CURDATE() - INTERVAL 5 DAY, 'NB0001',   '',       'Paper moved to the branch', 'ADMIN', 0, FALSE);

INSERT IGNORE INTO ct_nb_ps (RowId, InvoiceOrder, Ma_Kho, Ma_Vt, So_Luong, Don_Gia, Tri_Gia, Tri_Gia0) VALUES
    (1, 'NB0000000001', 'K01', 'VT001', 50, 1.10, 55.00, 55.00),
    (2, 'NB0000000002', 'K02', 'VT003', 10, 3.00, 30.00, 30.00);

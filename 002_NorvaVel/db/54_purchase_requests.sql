-- NorvaVel database, MariaDB form: purchase requests (CTYCM), made from FormCTDHF0Editor and
-- FormCTSXF0Editor into FormCTYCMEditor (and listed by FormCTYCMLister) through
-- CTYCMDataAccess. Also the three procedures CTYCMDataAccess shares by name with
-- CTNBDataAccess (53): GetMasterTable, Cong_So_Ct and NumberExisted, each serving both callers
-- by the parameters they pass. ct_next_number is in 50. Loaded by stubs/SqlServer/start.sh
-- after 01-53. Every statement can run again on a loaded database.
SET NAMES utf8mb4;

-- Request headers, under CTYCMDataAccess's names. Posted: 0 not posted, 1 posted, 2 posted and
-- closed; Ngay_Huy: the request is paused from that date (FormCTYCMPause).
CREATE TABLE IF NOT EXISTS ct_ycm (
    Ma_Ct_Pt   VARCHAR(32)    NOT NULL PRIMARY KEY,   -- request key
    Ma_Ct      VARCHAR(32)    NOT NULL,               -- voucher code (CTYCM)
    DvCs       VARCHAR(8)     NOT NULL DEFAULT '',    -- company.subsidiary
    Ma_Dt      VARCHAR(32)    NOT NULL DEFAULT '',    -- supplier (dm_dt.ma_dt)
    Ngay_Ct    DATETIME       NOT NULL,               -- request date
    So_Ct      VARCHAR(20)    NOT NULL DEFAULT '',    -- request number
    Ty_Gia     DECIMAL(19,4)  NOT NULL DEFAULT 1,
    Ma_YC      VARCHAR(32)    NOT NULL DEFAULT '',    -- requested by
    Ma_NN      VARCHAR(32)    NOT NULL DEFAULT '',
    Ma_Bp      VARCHAR(32)    NOT NULL DEFAULT '',    -- department
    Ma_Tte     VARCHAR(8)     NOT NULL DEFAULT 'VND',
    Dien_Giai  VARCHAR(254)   NOT NULL DEFAULT '',
    Ten_Gd     VARCHAR(128)   NOT NULL DEFAULT '',
    Ma_Hd      VARCHAR(32)    NOT NULL DEFAULT '',
    Ma_Loai1   VARCHAR(32)    NOT NULL DEFAULT '',
    Ma_Loai2   VARCHAR(32)    NOT NULL DEFAULT '',
    Ma_Loai3   VARCHAR(32)    NOT NULL DEFAULT '',
    Notes      VARCHAR(254)   NOT NULL DEFAULT '',
    UserName   VARCHAR(32)    NOT NULL DEFAULT '',    -- last changed by
    Posted     INT            NOT NULL DEFAULT 0,
    Locked     BOOLEAN        NOT NULL DEFAULT FALSE,
    Ngay_Huy   DATETIME       NULL,
    KEY IX_ct_ycm_code (Ma_Ct, Ngay_Ct)
);

-- Request lines: item, quantity, price and amount in the currency.
CREATE TABLE IF NOT EXISTS ct_ycm_ps (
    Id        BIGINT         NOT NULL AUTO_INCREMENT PRIMARY KEY,   -- line key
    Ma_Ct_Pt  VARCHAR(32)    NOT NULL,                              -- request key (ct_ycm)
    Ngay_Nx   DATETIME       NULL,                                  -- wanted by
    Ma_Vt     VARCHAR(32)    NOT NULL DEFAULT '',                   -- item (dmql.maql)
    Ma_Bp     VARCHAR(32)    NOT NULL DEFAULT '',
    Ma_Tte    VARCHAR(8)     NOT NULL DEFAULT 'VND',
    Ma_Hd     VARCHAR(32)    NOT NULL DEFAULT '',
    Ma_Thue   VARCHAR(16)    NOT NULL DEFAULT '',
    Ty_Gia    DECIMAL(19,4)  NOT NULL DEFAULT 1,
    So_Luong  DECIMAL(19,4)  NOT NULL DEFAULT 0,
    Gia_Nt    DECIMAL(19,4)  NOT NULL DEFAULT 0,
    Tien_Nt   DECIMAL(19,4)  NOT NULL DEFAULT 0,
    KEY IX_ct_ycm_ps_voucher (Ma_Ct_Pt)
);

-- Who changed or deleted which request and when.
CREATE TABLE IF NOT EXISTS ct_ycm_history (
    Id        BIGINT       NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Ma_Ct_Pt  VARCHAR(32)  NOT NULL,
    Lan_Sua   INT          NOT NULL DEFAULT 1,   -- 1 changed, 3 deleted
    Username  VARCHAR(32)  NOT NULL DEFAULT '',
    Stamp     DATETIME     NOT NULL
);

DELIMITER $$

-- The header columns, with Stt (the key FormLister uses), the supplier's name and the request's
-- amount (Tong_Tien).
DROP VIEW IF EXISTS v_ct_ycm $$
CREATE VIEW v_ct_ycm AS
    SELECT m.Locked, m.Posted, m.Ma_Ct_Pt AS Stt, m.Ma_Ct_Pt, m.Ma_Ct, m.DvCs, m.Ma_Dt, m.Ngay_Ct, m.So_Ct, m.Ty_Gia,
           m.Ma_YC, m.Ma_NN, m.Ma_Bp, m.Ma_Tte, m.Dien_Giai, m.Ten_Gd, m.Ma_Hd, m.Ma_Loai1, m.Ma_Loai2, m.Ma_Loai3,
           m.Notes, m.UserName, m.Ngay_Huy, COALESCE(d.ten_dt, '') AS Ten_Dt,
           COALESCE((SELECT SUM(p.Tien_Nt) FROM ct_ycm_ps p WHERE p.Ma_Ct_Pt = m.Ma_Ct_Pt), 0) AS Tong_Tien
    FROM ct_ycm m
    LEFT JOIN dm_dt d ON d.ma_dt = m.Ma_Dt $$

-- The internal vouchers of code p_Ma_Ct that pass FormCTNBLister's filter (GetMasterTable from
-- CTNBDataAccess): a NULL filter is not applied, the currency and the credit account are LIKE
-- patterns (the lister starts them at '%'), Posted 3 / Locked 2 either state, DaysFilter the
-- last that many days when no dates are given.
DROP PROCEDURE IF EXISTS ct_nb_list $$
CREATE PROCEDURE ct_nb_list(
    IN p_Subsidiary VARCHAR(8), IN p_DaysFilter INT, IN p_Ngay_Ct1 DATETIME, IN p_Ngay_Ct2 DATETIME,
    IN p_So_Ct1 VARCHAR(20), IN p_So_Ct2 VARCHAR(20), IN p_Ma_Ct VARCHAR(32), IN p_Ma_Tte VARCHAR(8),
    IN p_Tk VARCHAR(32), IN p_No_Co VARCHAR(32), IN p_Ma_Dt VARCHAR(32), IN p_Tien1 DECIMAL(19,4),
    IN p_Tien2 DECIMAL(19,4), IN p_Ma_Kho VARCHAR(32), IN p_Ma_Bp VARCHAR(32), IN p_Ma_Hd VARCHAR(32),
    IN p_Ma_Vt VARCHAR(32), IN p_Dien_Giai VARCHAR(254), IN p_Ma_Loai1 VARCHAR(32), IN p_Ma_Loai2 VARCHAR(32),
    IN p_Ma_Loai3 VARCHAR(32), IN p_FilterByUser INT, IN p_UserName VARCHAR(32), IN p_Notes VARCHAR(254),
    IN p_Posted INT, IN p_Locked INT)
BEGIN
    SELECT v.*
    FROM v_ct_nb v
    WHERE v.InvoiceCode = p_Ma_Ct
      AND (p_Subsidiary IS NULL OR p_Subsidiary = '' OR v.Subsidiary = '' OR v.Subsidiary = p_Subsidiary)
      AND (p_Ngay_Ct1 IS NULL OR v.Ngay_Ct >= p_Ngay_Ct1)
      AND (p_Ngay_Ct2 IS NULL OR v.Ngay_Ct <= p_Ngay_Ct2)
      AND (COALESCE(p_DaysFilter, 0) <= 0 OR p_Ngay_Ct1 IS NOT NULL OR p_Ngay_Ct2 IS NOT NULL
           OR v.Ngay_Ct >= CURDATE() - INTERVAL p_DaysFilter DAY)
      AND (p_So_Ct1 IS NULL OR v.So_Ct >= p_So_Ct1)
      AND (p_So_Ct2 IS NULL OR v.So_Ct <= p_So_Ct2)
      AND (p_Ma_Tte IS NULL OR p_Ma_Tte = '' OR v.Ma_Tte LIKE p_Ma_Tte)
      AND (p_Ma_Dt IS NULL OR v.Ma_Dt = p_Ma_Dt)
      AND (p_Tien1 IS NULL OR v.`amount#1` >= p_Tien1)
      AND (p_Tien2 IS NULL OR v.`amount#1` <= p_Tien2)
      AND (p_Dien_Giai IS NULL OR v.Dien_Giai LIKE CONCAT('%', p_Dien_Giai, '%'))
      AND (p_Notes IS NULL OR v.DispatchOrder LIKE CONCAT('%', p_Notes, '%'))
      AND (p_Ma_Loai1 IS NULL OR v.Ma_Loai1 = p_Ma_Loai1)
      AND (p_Ma_Loai2 IS NULL OR v.Ma_Loai2 = p_Ma_Loai2)
      AND (p_Ma_Loai3 IS NULL OR v.Ma_Loai3 = p_Ma_Loai3)
      AND (COALESCE(p_FilterByUser, 0) = 0 OR v.UserNameModified = p_UserName)
      AND (p_Posted IS NULL OR p_Posted = 3 OR v.Posted = p_Posted)
      AND (p_Locked IS NULL OR p_Locked = 2 OR v.Locked = p_Locked)
      AND (p_Tk IS NULL AND COALESCE(p_No_Co, '%') = '%' AND p_Ma_Kho IS NULL AND p_Ma_Bp IS NULL AND p_Ma_Hd IS NULL AND p_Ma_Vt IS NULL
           OR EXISTS (SELECT 1 FROM ct_nb_ps d WHERE d.InvoiceOrder = v.InvoiceOrder
                        AND (p_Tk IS NULL OR d.Tk = p_Tk) AND (p_No_Co IS NULL OR d.Tk_Cn LIKE p_No_Co)
                        AND (p_Ma_Kho IS NULL OR d.Ma_Kho = p_Ma_Kho) AND (p_Ma_Bp IS NULL OR d.Ma_Bp = p_Ma_Bp)
                        AND (p_Ma_Hd IS NULL OR d.Ma_Hd = p_Ma_Hd) AND (p_Ma_Vt IS NULL OR d.Ma_Vt = p_Ma_Vt)))
    ORDER BY v.Ngay_Ct, v.So_Ct;
END $$

-- The purchase requests of code p_Ma_Ct that pass FormCTYCMLister's filter (GetMasterTable from
-- CTYCMDataAccess), with the same rules.
DROP PROCEDURE IF EXISTS ct_ycm_list $$
CREATE PROCEDURE ct_ycm_list(
    IN p_DvCs VARCHAR(8), IN p_DayFilter INT, IN p_Ngay_Ct1 DATETIME, IN p_Ngay_Ct2 DATETIME,
    IN p_So_Ct1 VARCHAR(20), IN p_So_Ct2 VARCHAR(20), IN p_Ma_Ct VARCHAR(32), IN p_Ma_YC VARCHAR(32),
    IN p_Ma_NN VARCHAR(32), IN p_Ma_Bp VARCHAR(32), IN p_Ma_Hd VARCHAR(32), IN p_Ma_Vt VARCHAR(32),
    IN p_Dien_Giai VARCHAR(254), IN p_Ma_Loai1 VARCHAR(32), IN p_Ma_Loai2 VARCHAR(32), IN p_Ma_Loai3 VARCHAR(32),
    IN p_FilterByUser INT, IN p_UserName VARCHAR(32), IN p_Notes VARCHAR(254), IN p_Posted INT, IN p_Locked INT)
BEGIN
    SELECT v.*
    FROM v_ct_ycm v
    WHERE v.Ma_Ct = p_Ma_Ct
      AND (p_DvCs IS NULL OR p_DvCs = '' OR v.DvCs = '' OR v.DvCs = p_DvCs)
      AND (p_Ngay_Ct1 IS NULL OR v.Ngay_Ct >= p_Ngay_Ct1)
      AND (p_Ngay_Ct2 IS NULL OR v.Ngay_Ct <= p_Ngay_Ct2)
      AND (COALESCE(p_DayFilter, 0) <= 0 OR p_Ngay_Ct1 IS NOT NULL OR p_Ngay_Ct2 IS NOT NULL
           OR v.Ngay_Ct >= CURDATE() - INTERVAL p_DayFilter DAY)
      AND (p_So_Ct1 IS NULL OR v.So_Ct >= p_So_Ct1)
      AND (p_So_Ct2 IS NULL OR v.So_Ct <= p_So_Ct2)
      AND (p_Ma_YC IS NULL OR v.Ma_YC = p_Ma_YC)
      AND (p_Ma_NN IS NULL OR v.Ma_NN = p_Ma_NN)
      AND (p_Dien_Giai IS NULL OR v.Dien_Giai LIKE CONCAT('%', p_Dien_Giai, '%'))
      AND (p_Notes IS NULL OR v.Notes LIKE CONCAT('%', p_Notes, '%'))
      AND (p_Ma_Loai1 IS NULL OR v.Ma_Loai1 = p_Ma_Loai1)
      AND (p_Ma_Loai2 IS NULL OR v.Ma_Loai2 = p_Ma_Loai2)
      AND (p_Ma_Loai3 IS NULL OR v.Ma_Loai3 = p_Ma_Loai3)
      AND (COALESCE(p_FilterByUser, 0) = 0 OR v.UserName = p_UserName)
      AND (p_Posted IS NULL OR p_Posted = 3 OR v.Posted = p_Posted)
      AND (p_Locked IS NULL OR p_Locked = 2 OR v.Locked = p_Locked)
      AND (p_Ma_Bp IS NULL AND p_Ma_Hd IS NULL AND p_Ma_Vt IS NULL
           OR EXISTS (SELECT 1 FROM ct_ycm_ps d WHERE d.Ma_Ct_Pt = v.Ma_Ct_Pt
                        AND (p_Ma_Bp IS NULL OR d.Ma_Bp = p_Ma_Bp) AND (p_Ma_Hd IS NULL OR d.Ma_Hd = p_Ma_Hd)
                        AND (p_Ma_Vt IS NULL OR d.Ma_Vt = p_Ma_Vt)))
    ORDER BY v.Ngay_Ct, v.So_Ct;
END $$

-- GetMasterTable, called by two data accesses under one name: CTNBDataAccess.GetMasterTable
-- (@ps_* filter: the internal vouchers), CTNBDataAccess.GetMasterDataRow (@ps_InvoiceOrder
-- alone: one internal voucher) and CTYCMDataAccess.GetMasterTable (@DvCs ... filter: the
-- purchase requests). The parameters a caller does not pass come as NULL; @DayFilter is only
-- the purchase requests' and @pi_DaysFilter only the internal vouchers'.
DROP PROCEDURE IF EXISTS GetMasterTable $$
CREATE PROCEDURE GetMasterTable(
    IN ps_InvoiceOrder  VARCHAR(32),
    IN ps_Subsidiary    VARCHAR(8),
    IN pi_DaysFilter    INT,
    IN pd_Ngay_Ct1      DATETIME,
    IN pd_Ngay_Ct2      DATETIME,
    IN ps_So_Ct1        VARCHAR(20),
    IN ps_So_Ct2        VARCHAR(20),
    IN ps_Ma_Ct         VARCHAR(32),
    IN ps_Ma_Tte        VARCHAR(8),
    IN ps_Tk            VARCHAR(32),
    IN ps_No_Co         VARCHAR(32),
    IN ps_Ma_Dt         VARCHAR(32),
    IN pi_Tien1         DECIMAL(19,4),
    IN pi_Tien2         DECIMAL(19,4),
    IN ps_Ma_Kho        VARCHAR(32),
    IN ps_Ma_Bp         VARCHAR(32),
    IN ps_Ma_Hd         VARCHAR(32),
    IN ps_Ma_Vt         VARCHAR(32),
    IN ps_Dien_Giai     VARCHAR(254),
    IN ps_Ma_Loai1      VARCHAR(32),
    IN ps_Ma_Loai2      VARCHAR(32),
    IN ps_Ma_Loai3      VARCHAR(32),
    IN ii_FilterByUser  INT,
    IN ps_UserName      VARCHAR(32),
    IN ps_Notes         VARCHAR(254),
    IN pi_Posted        INT,
    IN pi_Locked        INT,
    IN DvCs             VARCHAR(8),
    IN DayFilter        INT,
    IN Ngay_Ct1         DATETIME,
    IN Ngay_Ct2         DATETIME,
    IN So_Ct1           VARCHAR(20),
    IN So_Ct2           VARCHAR(20),
    IN Ma_Ct            VARCHAR(32),
    IN Ma_YC            VARCHAR(32),
    IN Ma_NN            VARCHAR(32),
    IN Ma_Bp            VARCHAR(32),
    IN Ma_Hd            VARCHAR(32),
    IN Ma_Vt            VARCHAR(32),
    IN Dien_Giai        VARCHAR(254),
    IN Ma_Loai1         VARCHAR(32),
    IN Ma_Loai2         VARCHAR(32),
    IN Ma_Loai3         VARCHAR(32),
    IN FilterByUser     INT,
    IN UserName         VARCHAR(32),
    IN Notes            VARCHAR(254),
    IN Posted           INT,
    IN Locked           INT)
BEGIN
    IF ps_InvoiceOrder IS NOT NULL THEN
        CALL ct_nb_master_row(ps_InvoiceOrder);
    ELSEIF DayFilter IS NOT NULL OR Ma_Ct IS NOT NULL THEN
        CALL ct_ycm_list(DvCs, DayFilter, Ngay_Ct1, Ngay_Ct2, So_Ct1, So_Ct2, Ma_Ct, Ma_YC, Ma_NN, Ma_Bp, Ma_Hd, Ma_Vt,
                         Dien_Giai, Ma_Loai1, Ma_Loai2, Ma_Loai3, FilterByUser, UserName, Notes, Posted, Locked);
    ELSE
        CALL ct_nb_list(ps_Subsidiary, pi_DaysFilter, pd_Ngay_Ct1, pd_Ngay_Ct2, ps_So_Ct1, ps_So_Ct2, ps_Ma_Ct, ps_Ma_Tte,
                        ps_Tk, ps_No_Co, ps_Ma_Dt, pi_Tien1, pi_Tien2, ps_Ma_Kho, ps_Ma_Bp, ps_Ma_Hd, ps_Ma_Vt, ps_Dien_Giai,
                        ps_Ma_Loai1, ps_Ma_Loai2, ps_Ma_Loai3, ii_FilterByUser, ps_UserName, ps_Notes, pi_Posted, pi_Locked);
    END IF;
END $$

-- Cong_So_Ct, called by CTNBDataAccess (@ps_InvoiceCode, @ps_So_Ct) and CTYCMDataAccess
-- (@Ma_Ct, @So_Ct): the next number of the code after the greatest one used, or after the
-- number passed in when none is used yet; it comes back in the number passed.
DROP PROCEDURE IF EXISTS Cong_So_Ct $$
CREATE PROCEDURE Cong_So_Ct(
    IN    ps_Subsidiary   VARCHAR(8),
    IN    ps_InvoiceCode  VARCHAR(32),
    IN    pd_Ngay_Ct      DATETIME,
    INOUT ps_So_Ct        VARCHAR(20),
    IN    DvCs            VARCHAR(8),
    IN    Ma_Ct           VARCHAR(32),
    IN    Ngay_Ct         DATETIME,
    INOUT So_Ct           VARCHAR(20))
BEGIN
    DECLARE v_Last VARCHAR(20);
    IF ps_InvoiceCode IS NOT NULL THEN
        SELECT m.So_Ct INTO v_Last FROM ct_nb m WHERE m.InvoiceCode = ps_InvoiceCode
            ORDER BY CHAR_LENGTH(m.So_Ct) DESC, m.So_Ct DESC LIMIT 1;
        SET ps_So_Ct = ct_next_number(COALESCE(v_Last, ps_So_Ct));
    ELSE
        SELECT m.So_Ct INTO v_Last FROM ct_ycm m WHERE m.Ma_Ct = Ma_Ct
            ORDER BY CHAR_LENGTH(m.So_Ct) DESC, m.So_Ct DESC LIMIT 1;
        SET So_Ct = ct_next_number(COALESCE(v_Last, So_Ct));
    END IF;
END $$

-- NumberExisted, called by CTNBDataAccess (@ps_*, answer in @pb_Exists) and CTYCMDataAccess
-- (@DvCs ..., answer in @Ma_Res): 1 when another voucher of the code has that number.
DROP PROCEDURE IF EXISTS NumberExisted $$
CREATE PROCEDURE NumberExisted(
    IN  ps_Subsidiary    VARCHAR(8),
    IN  pb_CheckNewRow   BOOLEAN,
    IN  ps_InvoiceOrder  VARCHAR(32),
    IN  ps_InvoiceCode   VARCHAR(32),
    IN  pd_Ngay_Ct       DATETIME,
    IN  ps_So_Ct         VARCHAR(20),
    OUT pb_Exists        BOOLEAN,
    IN  DvCs             VARCHAR(8),
    IN  NewRow           BOOLEAN,
    IN  Ma_Ct_Pt         VARCHAR(32),
    IN  Ma_Ct            VARCHAR(32),
    IN  Ngay_Ct          DATETIME,
    IN  So_Ct            VARCHAR(20),
    OUT Ma_Res           BOOLEAN)
BEGIN
    SET pb_Exists = EXISTS (SELECT 1 FROM ct_nb m WHERE m.InvoiceCode = ps_InvoiceCode AND m.So_Ct = ps_So_Ct
                              AND (pb_CheckNewRow OR ps_InvoiceOrder IS NULL OR m.InvoiceOrder <> ps_InvoiceOrder));
    SET Ma_Res = EXISTS (SELECT 1 FROM ct_ycm m WHERE m.Ma_Ct = Ma_Ct AND m.So_Ct = So_Ct
                           AND (NewRow OR Ma_Ct_Pt IS NULL OR m.Ma_Ct_Pt <> Ma_Ct_Pt));
END $$

-- CTYCMDataAccess.GetMasterDataRow: one request header ("zero_row" gives none, so the caller
-- makes a blank row of the same columns).
DROP PROCEDURE IF EXISTS GetMasterDataRow $$
CREATE PROCEDURE GetMasterDataRow(IN Ma_Ct_Pt VARCHAR(32))
BEGIN
    SELECT v.* FROM v_ct_ycm v WHERE v.Ma_Ct_Pt = Ma_Ct_Pt;
END $$

-- CTYCMDataAccess.GetDetailDataSet: the request's lines, with Stt0 (line key) and the item's
-- name and unit.
DROP PROCEDURE IF EXISTS GetDetailDataSetCTYCM $$
CREATE PROCEDURE GetDetailDataSetCTYCM(IN Ma_Ct_Pt VARCHAR(32))
BEGIN
    SELECT d.Id AS Stt0, d.Id AS Stt_Nv, d.Ma_Ct_Pt AS Stt, d.*, COALESCE(q.vietnamese, '') AS Ten_Vt, COALESCE(q.dg, '') AS Dvt
    FROM ct_ycm_ps d
    LEFT JOIN dmql q ON q.maql = d.Ma_Vt
    WHERE d.Ma_Ct_Pt = Ma_Ct_Pt
    ORDER BY d.Id;
END $$

-- CTYCMDataAccess.SaveMasterDataRow (in Save's transaction, after the lines): adds or changes
-- the header; a new request gets its key here and the lines saved before it under this
-- connection's mark take it. @Posted/@Locked come back as saved, @Result is 1 when saved.
DROP PROCEDURE IF EXISTS SaveMasterDataRowCTYCM $$
CREATE PROCEDURE SaveMasterDataRowCTYCM(
    IN    NewRow     BOOLEAN,
    IN    Ma_Ct_Pt   VARCHAR(32),
    IN    DvCs       VARCHAR(8),
    IN    Ma_Ct      VARCHAR(32),
    IN    Ma_Dt      VARCHAR(32),
    IN    Ngay_Ct    DATETIME,
    IN    So_Ct      VARCHAR(20),
    IN    Ty_Gia     DECIMAL(19,4),
    IN    Ma_YC      VARCHAR(32),
    IN    Ma_NN      VARCHAR(32),
    IN    Ma_Bp      VARCHAR(32),
    IN    Ma_Tte     VARCHAR(8),
    IN    Dien_Giai  VARCHAR(254),
    IN    Ten_Gd     VARCHAR(128),
    IN    Ma_Hd      VARCHAR(32),
    IN    Ma_Loai1   VARCHAR(32),
    IN    Ma_Loai2   VARCHAR(32),
    IN    Ma_Loai3   VARCHAR(32),
    IN    Notes      VARCHAR(254),
    IN    Username   VARCHAR(32),
    INOUT Posted     INT,
    INOUT Locked     BOOLEAN,
    OUT   Result     INT)
BEGIN
    DECLARE v_Key VARCHAR(32) DEFAULT Ma_Ct_Pt;
    IF NewRow OR NULLIF(Ma_Ct_Pt, '') IS NULL THEN
        SET v_Key = COALESCE(NULLIF(Ma_Ct_Pt, ''), CONCAT('YC', UUID_SHORT()));
        INSERT INTO ct_ycm (Ma_Ct_Pt, Ma_Ct, Ngay_Ct) VALUES (v_Key, Ma_Ct, COALESCE(Ngay_Ct, CURDATE()));
        UPDATE ct_ycm_ps d SET d.Ma_Ct_Pt = v_Key WHERE d.Ma_Ct_Pt = CONCAT('new:', CONNECTION_ID());
    END IF;
    UPDATE ct_ycm m SET
        m.Ma_Ct = Ma_Ct, m.DvCs = COALESCE(DvCs, ''), m.Ma_Dt = COALESCE(Ma_Dt, ''), m.Ngay_Ct = COALESCE(Ngay_Ct, m.Ngay_Ct),
        m.So_Ct = COALESCE(So_Ct, ''), m.Ty_Gia = COALESCE(Ty_Gia, 1), m.Ma_YC = COALESCE(Ma_YC, ''), m.Ma_NN = COALESCE(Ma_NN, ''),
        m.Ma_Bp = COALESCE(Ma_Bp, ''), m.Ma_Tte = COALESCE(NULLIF(Ma_Tte, ''), 'VND'), m.Dien_Giai = COALESCE(Dien_Giai, ''),
        m.Ten_Gd = COALESCE(Ten_Gd, ''), m.Ma_Hd = COALESCE(Ma_Hd, ''), m.Ma_Loai1 = COALESCE(Ma_Loai1, ''),
        m.Ma_Loai2 = COALESCE(Ma_Loai2, ''), m.Ma_Loai3 = COALESCE(Ma_Loai3, ''), m.Notes = COALESCE(Notes, ''),
        m.UserName = COALESCE(Username, ''), m.Posted = COALESCE(Posted, m.Posted), m.Locked = COALESCE(Locked, m.Locked)
    WHERE m.Ma_Ct_Pt = v_Key;
    SET Result = EXISTS (SELECT 1 FROM ct_ycm m WHERE m.Ma_Ct_Pt = v_Key);
    SELECT m.Posted, m.Locked INTO Posted, Locked FROM ct_ycm m WHERE m.Ma_Ct_Pt = v_Key;
END $$

-- CTYCMDataAccess.SaveDetailDataRow (in Save's transaction): adds or changes one line; the lines
-- of a request not saved yet wait under this connection's mark. @Result is 1 when saved.
DROP PROCEDURE IF EXISTS SaveDetailDataRowCTYCM $$
CREATE PROCEDURE SaveDetailDataRowCTYCM(
    IN  NewRow    BOOLEAN,
    IN  Id        BIGINT,
    IN  Ma_Ct_Pt  VARCHAR(32),
    IN  Ngay_Nx   DATETIME,
    IN  Ma_Vt     VARCHAR(32),
    IN  Ma_Bp     VARCHAR(32),
    IN  Ma_Tte    VARCHAR(8),
    IN  Ma_Hd     VARCHAR(32),
    IN  Ma_Thue   VARCHAR(16),
    IN  Ty_Gia    DECIMAL(19,4),
    IN  So_Luong  DECIMAL(19,4),
    IN  Gia_Nt    DECIMAL(19,4),
    IN  Tien_Nt   DECIMAL(19,4),
    IN  UserName  VARCHAR(32),
    OUT Result    INT)
BEGIN
    DECLARE v_Id BIGINT DEFAULT Id;
    IF NewRow OR v_Id IS NULL THEN
        INSERT INTO ct_ycm_ps (Ma_Ct_Pt) VALUES (COALESCE(NULLIF(Ma_Ct_Pt, ''), CONCAT('new:', CONNECTION_ID())));
        SET v_Id = LAST_INSERT_ID();
    END IF;
    UPDATE ct_ycm_ps d SET
        d.Ngay_Nx = Ngay_Nx, d.Ma_Vt = COALESCE(Ma_Vt, ''), d.Ma_Bp = COALESCE(Ma_Bp, ''),
        d.Ma_Tte = COALESCE(NULLIF(Ma_Tte, ''), 'VND'), d.Ma_Hd = COALESCE(Ma_Hd, ''), d.Ma_Thue = COALESCE(Ma_Thue, ''),
        d.Ty_Gia = COALESCE(Ty_Gia, 1), d.So_Luong = COALESCE(So_Luong, 0), d.Gia_Nt = COALESCE(Gia_Nt, 0),
        d.Tien_Nt = COALESCE(Tien_Nt, 0)
    WHERE d.Id = v_Id;
    SET Result = EXISTS (SELECT 1 FROM ct_ycm_ps d WHERE d.Id = v_Id);
END $$

-- CTYCMDataAccess.DeleteDetailDataRow: removes one line.
DROP PROCEDURE IF EXISTS DeleteDetailCTYCM $$
CREATE PROCEDURE DeleteDetailCTYCM(IN Id BIGINT)
BEGIN
    DELETE FROM ct_ycm_ps WHERE ct_ycm_ps.Id = Id;
    SET @return_value = 1;   -- RETURN 1: done
END $$

-- CTYCMDataAccess.Delete: removes the request and its lines.
DROP PROCEDURE IF EXISTS DeleteCTYCM $$
CREATE PROCEDURE DeleteCTYCM(IN Ma_Ct_Pt VARCHAR(32), IN UserName VARCHAR(32))
BEGIN
    DELETE FROM ct_ycm_ps WHERE ct_ycm_ps.Ma_Ct_Pt = Ma_Ct_Pt;
    DELETE FROM ct_ycm WHERE ct_ycm.Ma_Ct_Pt = Ma_Ct_Pt;
    INSERT INTO ct_ycm_history (Ma_Ct_Pt, Lan_Sua, Username, Stamp) VALUES (Ma_Ct_Pt, 3, COALESCE(UserName, ''), NOW());
    SET @return_value = 1;   -- RETURN 1: done
END $$

-- CTYCMDataAccess.Invoice_History (Save of a changed request with history on): notes the change.
DROP PROCEDURE IF EXISTS Invoice_History_Ct $$
CREATE PROCEDURE Invoice_History_Ct(IN Lan_Sua INT, IN Username VARCHAR(32), IN Ma_Ct_Pt VARCHAR(32))
BEGIN
    INSERT INTO ct_ycm_history (Ma_Ct_Pt, Lan_Sua, Username, Stamp) VALUES (Ma_Ct_Pt, COALESCE(Lan_Sua, 1), COALESCE(Username, ''), NOW());
END $$

-- CTYCMDataAccess.CtYCM_Pause_Get / _Save / _Delete (FormCTYCMPause): the date the request is
-- paused from; @Result is 1 when saved.
DROP PROCEDURE IF EXISTS CtYCM_Pause_GetCTYCM $$
CREATE PROCEDURE CtYCM_Pause_GetCTYCM(IN Ma_Ct_Pt VARCHAR(32), OUT Ngay_Huy DATETIME)
BEGIN
    SELECT m.Ngay_Huy INTO Ngay_Huy FROM ct_ycm m WHERE m.Ma_Ct_Pt = Ma_Ct_Pt;
END $$

DROP PROCEDURE IF EXISTS CtYCM_Pause_SaveCTYCM $$
CREATE PROCEDURE CtYCM_Pause_SaveCTYCM(IN Ma_Ct_Pt VARCHAR(32), IN Ngay_Huy DATETIME, OUT Result INT)
BEGIN
    UPDATE ct_ycm m SET m.Ngay_Huy = Ngay_Huy WHERE m.Ma_Ct_Pt = Ma_Ct_Pt;
    SET Result = EXISTS (SELECT 1 FROM ct_ycm m WHERE m.Ma_Ct_Pt = Ma_Ct_Pt);
END $$

DROP PROCEDURE IF EXISTS CtYCM_Pause_DeleteCTYCM $$
CREATE PROCEDURE CtYCM_Pause_DeleteCTYCM(IN Ma_Ct_Pt VARCHAR(32))
BEGIN
    UPDATE ct_ycm m SET m.Ngay_Huy = NULL WHERE m.Ma_Ct_Pt = Ma_Ct_Pt;
    SET @return_value = 1;   -- RETURN 1: done
END $$

-- CTYCMDataAccess.CheckInvoiceStatus (before a change or delete): 5 locked, 6 posted, 0 free.
DROP PROCEDURE IF EXISTS CheckInvoiceStatusCTYCM $$
CREATE PROCEDURE CheckInvoiceStatusCTYCM(IN DvCs VARCHAR(8), IN Username VARCHAR(32), IN Ma_Ct_Pt VARCHAR(32), OUT Ma_Res INT)
BEGIN
    SELECT CASE WHEN m.Locked THEN 5 WHEN m.Posted <> 0 THEN 6 ELSE 0 END INTO Ma_Res FROM ct_ycm m WHERE m.Ma_Ct_Pt = Ma_Ct_Pt;
    SET Ma_Res = COALESCE(Ma_Res, 0);
END $$

-- CTYCMDataAccess.CheckInvoiceLock (before lock/unlock): 5 locked, 2 not locked, 7 no such request.
DROP PROCEDURE IF EXISTS CheckInvoiceLockCTYCM $$
CREATE PROCEDURE CheckInvoiceLockCTYCM(IN DvCs VARCHAR(8), IN Username VARCHAR(32), IN Ma_Ct_Pt VARCHAR(32), OUT Ma_Res INT)
BEGIN
    SELECT CASE WHEN m.Locked THEN 5 ELSE 2 END INTO Ma_Res FROM ct_ycm m WHERE m.Ma_Ct_Pt = Ma_Ct_Pt;
    SET Ma_Res = COALESCE(Ma_Res, 7);
END $$

-- CTYCMDataAccess.Lock: locks or unlocks the request.
DROP PROCEDURE IF EXISTS LockCTYCM $$
CREATE PROCEDURE LockCTYCM(IN Username VARCHAR(32), IN Ma_Ct_Pt VARCHAR(32), IN Locked BOOLEAN)
BEGIN
    UPDATE ct_ycm m SET m.Locked = COALESCE(Locked, FALSE) WHERE m.Ma_Ct_Pt = Ma_Ct_Pt;
END $$

-- CTYCMDataAccess.CheckInvoicePost (before post/unpost): 7 locked, -1 not posted, 6 posted,
-- 3 posted and closed, 9 no such request.
DROP PROCEDURE IF EXISTS CheckInvoicePostCTYCM $$
CREATE PROCEDURE CheckInvoicePostCTYCM(IN DvCs VARCHAR(8), IN Username VARCHAR(32), IN Ma_Ct_Pt VARCHAR(32), OUT Ma_Res INT)
BEGIN
    SELECT CASE WHEN m.Locked THEN 7 WHEN m.Posted = 0 THEN -1 WHEN m.Posted = 1 THEN 6 ELSE 3 END INTO Ma_Res
    FROM ct_ycm m WHERE m.Ma_Ct_Pt = Ma_Ct_Pt;
    SET Ma_Res = COALESCE(Ma_Res, 9);
END $$

-- CTYCMDataAccess.Post: sets the posted state (0, 1 or 2).
DROP PROCEDURE IF EXISTS PostCTYCM $$
CREATE PROCEDURE PostCTYCM(IN Username VARCHAR(32), IN Ma_Ct_Pt VARCHAR(32), IN Posted INT)
BEGIN
    UPDATE ct_ycm m SET m.Posted = COALESCE(Posted, 0) WHERE m.Ma_Ct_Pt = Ma_Ct_Pt;
END $$

DELIMITER ;

-- One purchase request, dated in the last days before the load.
INSERT IGNORE INTO ct_ycm (Ma_Ct_Pt, Ma_Ct, DvCs, Ma_Dt, Ngay_Ct, So_Ct, Ma_Bp, Dien_Giai, UserName) VALUES
    ('YC0000000001', 'CTYCM', 'C001', 'NCC001', CURDATE() - INTERVAL 4 DAY, 'YCM0001', '', 'Bulbs for the workshop', 'ADMIN');

INSERT IGNORE INTO ct_ycm_ps (Id, Ma_Ct_Pt, Ma_Vt, So_Luong, Gia_Nt, Tien_Nt) VALUES
    (1, 'YC0000000001', 'VT001', 40, 1.20, 48.00);

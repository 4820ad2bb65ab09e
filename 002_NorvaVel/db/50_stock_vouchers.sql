-- NorvaVel database, MariaDB form: stock receipts, issues and transfers (CTNX vouchers).
-- Read by FormCTNXLister(code) and FormCTNXEditor through CTNXDataAccess (menu 291, 296, 301,
-- 311, 316, 331, 336, 341, 348, 350). The voucher codes themselves (DONDH, PXKX, PDC ...) are
-- rows of the voucher-type list (ubsp_Inv_Invoice_Get), which this file does not hold.
-- Also ct_next_number, the next voucher number after a given one, used by files 50-59.
-- Loaded by stubs/SqlServer/start.sh after 01-16. Every statement can run again on a loaded
-- database.

-- Voucher headers. Status: 0 not posted, 1 posted, 2 posted and closed; Lock: locked or not.
CREATE TABLE IF NOT EXISTS ct_nx (
    Stt_Rec                VARCHAR(32)    NOT NULL PRIMARY KEY,   -- voucher key
    Ma_Ct                  VARCHAR(32)    NOT NULL,               -- voucher code (DONDH, PXKX ...)
    Ma_Dvcs                VARCHAR(8)     NOT NULL DEFAULT '',    -- subsidiary (company.subsidiary)
    Ngay_Ct                DATETIME       NOT NULL,               -- voucher date
    So_Ct                  VARCHAR(20)    NOT NULL DEFAULT '',    -- voucher number
    Ma_Bp                  VARCHAR(32)    NOT NULL DEFAULT '',
    Ma_Hd                  VARCHAR(32)    NOT NULL DEFAULT '',
    Ma_Dt                  VARCHAR(32)    NOT NULL DEFAULT '',    -- partner (dm_dt.ma_dt)
    Ton_Cuoi               DECIMAL(19,4)  NOT NULL DEFAULT 0,
    Ty_Gia                 DECIMAL(19,4)  NOT NULL DEFAULT 1,     -- exchange rate
    Dien_Giai              VARCHAR(254)   NOT NULL DEFAULT '',    -- description
    Ten_Ong_Ba             VARCHAR(128)   NOT NULL DEFAULT '',    -- person delivering / receiving
    Ma_Tte                 VARCHAR(8)     NOT NULL DEFAULT 'VND', -- currency
    Ten_Dt                 VARCHAR(254)   NOT NULL DEFAULT '',
    Dia_Chi                VARCHAR(254)   NOT NULL DEFAULT '',
    Ma_Km                  VARCHAR(32)    NOT NULL DEFAULT '',
    Ma_Nx                  VARCHAR(32)    NOT NULL DEFAULT '',    -- receipt/issue reason
    A_Stt_Rec              VARCHAR(32)    NOT NULL DEFAULT '',
    Status                 INT            NOT NULL DEFAULT 0,
    `Lock`                   BOOLEAN        NOT NULL DEFAULT FALSE,
    Status_Date            DATETIME       NULL,
    Status_Id              VARCHAR(32)    NOT NULL DEFAULT '',
    Ngay_Ct0               DATETIME       NULL,
    So_Ct0                 VARCHAR(20)    NOT NULL DEFAULT '',
    Seri0                  VARCHAR(20)    NOT NULL DEFAULT '',
    Status_Pay_Date        DATETIME       NULL,
    Status_Pay_A_Stt_Rec   VARCHAR(32)    NOT NULL DEFAULT '',
    Status_Pay_Date8       DATETIME       NULL,
    Status_Pay_A_Stt_Rec8  VARCHAR(32)    NOT NULL DEFAULT '',
    Ma_Nvbh                VARCHAR(32)    NOT NULL DEFAULT '',
    Ma_Pt                  VARCHAR(32)    NOT NULL DEFAULT '',
    Ma_Loai_NX1            VARCHAR(32)    NOT NULL DEFAULT '',
    Ma_Loai_NX2            VARCHAR(32)    NOT NULL DEFAULT '',
    Ma_Loai_NX3            VARCHAR(32)    NOT NULL DEFAULT '',
    User_Id                VARCHAR(32)    NOT NULL DEFAULT '',    -- last changed by
    KEY IX_ct_nx_Ma_Ct (Ma_Ct, Ngay_Ct)
);

-- Voucher lines.
CREATE TABLE IF NOT EXISTS ct_nx_ps (
    Stt_Rec_PS        BIGINT         NOT NULL AUTO_INCREMENT PRIMARY KEY,   -- line key
    Stt_Rec           VARCHAR(32)    NOT NULL,                              -- voucher key (ct_nx)
    Stt_Rec_PX        VARCHAR(32)    NOT NULL DEFAULT '',                   -- line it was issued from
    Ma_Vt             VARCHAR(32)    NOT NULL DEFAULT '',                   -- item (dmql.maql)
    Ma_Ntn            VARCHAR(32)    NOT NULL DEFAULT '',
    Ma_Bp             VARCHAR(32)    NOT NULL DEFAULT '',
    Ma_Hd             VARCHAR(32)    NOT NULL DEFAULT '',
    Ma_Km             VARCHAR(32)    NOT NULL DEFAULT '',
    Ma_Sp             VARCHAR(32)    NOT NULL DEFAULT '',
    Ma_Lsx            VARCHAR(32)    NOT NULL DEFAULT '',
    Ma_Kho            VARCHAR(32)    NOT NULL DEFAULT '',                   -- warehouse (DmKho.category_code)
    Ma_Kh             VARCHAR(32)    NOT NULL DEFAULT '',
    Dvt               VARCHAR(16)    NOT NULL DEFAULT '',                   -- unit
    So_Luong          DECIMAL(19,4)  NOT NULL DEFAULT 0,
    Gia_Nt            DECIMAL(19,4)  NOT NULL DEFAULT 0,
    Ty_Gia            DECIMAL(19,4)  NOT NULL DEFAULT 1,
    Tien_Nt           DECIMAL(19,4)  NOT NULL DEFAULT 0,
    Tien              DECIMAL(19,4)  NOT NULL DEFAULT 0,
    Gia               DECIMAL(19,4)  NOT NULL DEFAULT 0,
    Tk                VARCHAR(32)    NOT NULL DEFAULT '',                   -- stock account
    Ghi_Chu           VARCHAR(254)   NOT NULL DEFAULT '',
    Ma_Thue           VARCHAR(16)    NOT NULL DEFAULT '',
    Thue_Suat         DECIMAL(19,4)  NOT NULL DEFAULT 0,
    Tien_Hang         DECIMAL(19,4)  NOT NULL DEFAULT 0,
    Tien_Nt3          DECIMAL(19,4)  NOT NULL DEFAULT 0,
    Tien3             DECIMAL(19,4)  NOT NULL DEFAULT 0,
    Tien_Thue         DECIMAL(19,4)  NOT NULL DEFAULT 0,
    TP_Khong_Thue     DECIMAL(19,4)  NOT NULL DEFAULT 0,
    TP_Khong_Thue_Nt  DECIMAL(19,4)  NOT NULL DEFAULT 0,
    Tien3_Chiet_Khau  DECIMAL(19,4)  NOT NULL DEFAULT 0,
    Thanh_Tien3       DECIMAL(19,4)  NOT NULL DEFAULT 0,
    KEY IX_ct_nx_ps_Stt_Rec (Stt_Rec)
);

-- Who changed which voucher and when (ERPCtNXHistory).
CREATE TABLE IF NOT EXISTS ct_nx_history (
    Id        BIGINT       NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Stt_Rec   VARCHAR(32)  NOT NULL,
    Action    INT          NOT NULL DEFAULT 1,
    New_Row   BOOLEAN      NOT NULL DEFAULT FALSE,
    UserName  VARCHAR(32)  NOT NULL DEFAULT '',
    Stamp     DATETIME     NOT NULL
);

DELIMITER $$

-- The voucher number after p_Last: its last run of digits plus one, as wide as before
-- ('PX0009' -> 'PX0010'); a number without digits gets '1' added, none at all gives '0001'.
DROP FUNCTION IF EXISTS ct_next_number $$
CREATE FUNCTION ct_next_number(p_Last VARCHAR(32)) RETURNS VARCHAR(32) DETERMINISTIC
BEGIN
    DECLARE i INT;
    DECLARE j INT;
    IF p_Last IS NULL OR p_Last = '' THEN
        RETURN '0001';
    END IF;
    SET j = CHAR_LENGTH(p_Last);
    WHILE j > 0 AND SUBSTRING(p_Last, j, 1) NOT BETWEEN '0' AND '9' DO
        SET j = j - 1;
    END WHILE;
    IF j = 0 THEN
        RETURN CONCAT(p_Last, '1');
    END IF;
    SET i = j;
    WHILE i > 1 AND SUBSTRING(p_Last, i - 1, 1) BETWEEN '0' AND '9' DO
        SET i = i - 1;
    END WHILE;
    RETURN CONCAT(LEFT(p_Last, i - 1),
                  LPAD(CAST(SUBSTRING(p_Last, i, j - i + 1) AS UNSIGNED) + 1, j - i + 1, '0'),
                  SUBSTRING(p_Last, j + 1));
END $$

-- The header columns the lister, the editor and the save read, in one list for
-- ERPCtNXGetDs and ERPCtNXGet. Stt is the key under the name FormLister and FormEditor use
-- (EZInvoiceLib.MasterKeyField); Ong_Ba, Tong_Tien and Dien_Giai2 are the lister's names;
-- Status_Pay_Id and Status_Pay carry the posted and locked state into ERPCtNXSave.
DROP VIEW IF EXISTS v_ct_nx $$
CREATE VIEW v_ct_nx AS
    SELECT m.`Lock`, m.Status, m.Stt_Rec AS Stt, m.Stt_Rec, m.Ma_Ct, m.Ma_Dvcs, m.Ngay_Ct, m.So_Ct, m.Ma_Bp, m.Ma_Hd,
           m.Ma_Dt, m.Ton_Cuoi, m.Ty_Gia, m.Dien_Giai, m.Ten_Ong_Ba, m.Ma_Tte, m.Ten_Dt, m.Dia_Chi,
           m.Ma_Km, m.Ma_Nx, m.A_Stt_Rec, m.Status_Date, m.Status_Id, m.Ngay_Ct0, m.So_Ct0, m.Seri0,
           m.Status_Pay_Date, m.Status_Pay_A_Stt_Rec, m.Status_Pay_Date8, m.Status_Pay_A_Stt_Rec8,
           m.Ma_Nvbh, m.Ma_Pt, m.Ma_Loai_NX1, m.Ma_Loai_NX2, m.Ma_Loai_NX3, m.User_Id,
           m.Status AS Status_Pay_Id, m.`Lock` AS Status_Pay,
           m.Ten_Ong_Ba AS Ong_Ba, m.Ten_Dt AS Dien_Giai2,
           COALESCE((SELECT SUM(d.Tien_Nt) FROM ct_nx_ps d WHERE d.Stt_Rec = m.Stt_Rec), 0) AS Tong_Tien
    FROM ct_nx m $$

-- CTNXDataAccess.GetMasterTable: the vouchers of code @Ma_Ct that pass the lister's filter.
-- A NULL filter is not applied; @Posted 3 and @Locked 2 mean either state; @DaysFilter > 0
-- without dates keeps the last that many days; @FilterByUser 1 keeps the user's own vouchers.
DROP PROCEDURE IF EXISTS ERPCtNXGetDs $$
CREATE PROCEDURE ERPCtNXGetDs(
    IN Subsidiary    VARCHAR(8),
    IN DaysFilter    INT,
    IN Ngay_Ct1      DATETIME,
    IN Ngay_Ct2      DATETIME,
    IN So_Ct1        VARCHAR(20),
    IN So_Ct2        VARCHAR(20),
    IN Ma_Ct         VARCHAR(32),
    IN Ma_Tte        VARCHAR(8),
    IN Tk            VARCHAR(32),
    IN Tk_Du         VARCHAR(32),
    IN Ma_Dt         VARCHAR(32),
    IN Tien1         DECIMAL(19,4),
    IN Tien2         DECIMAL(19,4),
    IN Ma_Km         VARCHAR(32),
    IN Ma_Bp         VARCHAR(32),
    IN Ma_Hd         VARCHAR(32),
    IN Ma_Sp         VARCHAR(32),
    IN Ma_Nx         VARCHAR(32),
    IN Ma_Kho        VARCHAR(32),
    IN Ma_Vt         VARCHAR(32),
    IN Dien_Giai     VARCHAR(254),
    IN Ma_Loai1      VARCHAR(32),
    IN Ma_Loai2      VARCHAR(32),
    IN Ma_Loai3      VARCHAR(32),
    IN FilterByUser  INT,
    IN UserName      VARCHAR(32),
    IN Notes         VARCHAR(254),
    IN Posted        INT,
    IN Locked        INT)
BEGIN
    SELECT v.*
    FROM v_ct_nx v
    WHERE v.Ma_Ct = Ma_Ct
      AND (Subsidiary IS NULL OR Subsidiary = '' OR v.Ma_Dvcs = '' OR v.Ma_Dvcs = Subsidiary)
      AND (Ngay_Ct1 IS NULL OR v.Ngay_Ct >= Ngay_Ct1)
      AND (Ngay_Ct2 IS NULL OR v.Ngay_Ct <= Ngay_Ct2)
      AND (COALESCE(DaysFilter, 0) <= 0 OR Ngay_Ct1 IS NOT NULL OR Ngay_Ct2 IS NOT NULL
           OR v.Ngay_Ct >= CURDATE() - INTERVAL DaysFilter DAY)
      AND (So_Ct1 IS NULL OR v.So_Ct >= So_Ct1)
      AND (So_Ct2 IS NULL OR v.So_Ct <= So_Ct2)
      AND (Ma_Tte IS NULL OR Ma_Tte = '' OR v.Ma_Tte = Ma_Tte)
      AND (Ma_Dt IS NULL OR v.Ma_Dt = Ma_Dt)
      AND (Tien1 IS NULL OR v.Tong_Tien >= Tien1)
      AND (Tien2 IS NULL OR v.Tong_Tien <= Tien2)
      AND (Ma_Nx IS NULL OR v.Ma_Nx = Ma_Nx)
      AND (Dien_Giai IS NULL OR v.Dien_Giai LIKE CONCAT('%', Dien_Giai, '%'))
      AND (Ma_Loai1 IS NULL OR v.Ma_Loai_NX1 = Ma_Loai1)
      AND (Ma_Loai2 IS NULL OR v.Ma_Loai_NX2 = Ma_Loai2)
      AND (Ma_Loai3 IS NULL OR v.Ma_Loai_NX3 = Ma_Loai3)
      AND (COALESCE(FilterByUser, 0) = 0 OR v.User_Id = UserName)
      AND (Posted IS NULL OR Posted = 3 OR v.Status = Posted)
      AND (Locked IS NULL OR Locked = 2 OR v.`Lock` = Locked)
      AND (Tk IS NULL AND Tk_Du IS NULL AND Ma_Km IS NULL AND Ma_Bp IS NULL AND Ma_Hd IS NULL
           AND Ma_Sp IS NULL AND Ma_Kho IS NULL AND Ma_Vt IS NULL
           OR EXISTS (SELECT 1 FROM ct_nx_ps d WHERE d.Stt_Rec = v.Stt_Rec
                        AND (Tk IS NULL OR d.Tk = Tk) AND (Tk_Du IS NULL OR d.Tk = Tk_Du)
                        AND (Ma_Km IS NULL OR d.Ma_Km = Ma_Km) AND (Ma_Bp IS NULL OR d.Ma_Bp = Ma_Bp)
                        AND (Ma_Hd IS NULL OR d.Ma_Hd = Ma_Hd) AND (Ma_Sp IS NULL OR d.Ma_Sp = Ma_Sp)
                        AND (Ma_Kho IS NULL OR d.Ma_Kho = Ma_Kho) AND (Ma_Vt IS NULL OR d.Ma_Vt = Ma_Vt)))
    ORDER BY v.Ngay_Ct, v.So_Ct;
END $$

-- CTNXDataAccess.GetMasterDataRow: one voucher header.
DROP PROCEDURE IF EXISTS ERPCtNXGet $$
CREATE PROCEDURE ERPCtNXGet(IN Stt_Rec VARCHAR(32))
BEGIN
    SELECT v.* FROM v_ct_nx v WHERE v.Stt_Rec = Stt_Rec;
END $$

-- CTNXDataAccess.GetDetailDataSet: the voucher's lines, with the item's name and unit. Stt0
-- (line key) and Stt_Nv (line order) are the names FormLister and FormEditor key and sort the
-- lines by (EZInvoiceLib.DetailKeyField, DetailOrderString); TkVt, He_So and the lot/quality
-- columns are the lister's names; Stt_Rec0 is the line key the stock warning reads.
DROP PROCEDURE IF EXISTS ERPCtNXGetPs $$
CREATE PROCEDURE ERPCtNXGetPs(IN Stt_Rec VARCHAR(32))
BEGIN
    SELECT d.Stt_Rec_PS AS Stt0, d.Stt_Rec_PS AS Stt_Nv, d.Stt_Rec_PS AS Stt_Rec0, d.Stt_Rec_PS, d.Stt_Rec, d.Stt_Rec_PX, d.Ma_Vt, COALESCE(q.vietnamese, '') AS Ten_Vt,
           d.Ma_Ntn, d.Ma_Bp, d.Ma_Hd, d.Ma_Km, d.Ma_Sp, d.Ma_Lsx, d.Ma_Kho, d.Ma_Kh, d.Dvt,
           d.So_Luong, d.Gia_Nt, d.Ty_Gia, d.Tien_Nt, d.Tien, d.Gia, d.Tk, d.Ghi_Chu, d.Ma_Thue,
           d.Thue_Suat, d.Tien_Hang, d.Tien_Nt3, d.Tien3, d.Tien_Thue, d.TP_Khong_Thue,
           d.TP_Khong_Thue_Nt, d.Tien3_Chiet_Khau, d.Thanh_Tien3,
           d.Tk AS TkVt, d.So_Luong AS He_So, CAST(0 AS DECIMAL(19,4)) AS Bao_Hiem,
           '' AS Ma_Tl, '' AS Ma_Lo, CAST(NULL AS DATETIME) AS Ngay_Hh,
           CAST(0 AS DECIMAL(19,4)) AS Chat_Luong, CAST(0 AS DECIMAL(19,4)) AS Do_Am,
           CAST(0 AS DECIMAL(19,4)) AS Do_Con
    FROM ct_nx_ps d
    LEFT JOIN dmql q ON q.maql = d.Ma_Vt
    WHERE d.Stt_Rec = Stt_Rec
    ORDER BY d.Stt_Rec_PS;
END $$

-- CTNXDataAccess.Cong_So_Ct: the next number of code @Ma_Ct after the greatest one used, or
-- after @So_Ct when none is used yet.
DROP PROCEDURE IF EXISTS ERPCongSoCt $$
CREATE PROCEDURE ERPCongSoCt(
    IN    Subsidiary  VARCHAR(8),
    IN    Ma_Ct       VARCHAR(32),
    IN    Ngay_Ct     DATETIME,
    INOUT So_Ct       VARCHAR(20))
BEGIN
    DECLARE v_Last VARCHAR(20);
    SELECT m.So_Ct INTO v_Last FROM ct_nx m WHERE m.Ma_Ct = Ma_Ct
        ORDER BY CHAR_LENGTH(m.So_Ct) DESC, m.So_Ct DESC LIMIT 1;
    SET So_Ct = ct_next_number(COALESCE(v_Last, So_Ct));
END $$

-- CTNXDataAccess.NumberExisted: 1 when another voucher of the code has that number.
DROP PROCEDURE IF EXISTS ERPExistedNgayChungtu $$
CREATE PROCEDURE ERPExistedNgayChungtu(
    IN  Subsidiary   VARCHAR(8),
    IN  NEW_CHECKED  BOOLEAN,
    IN  Stt_Rec      VARCHAR(32),
    IN  Ma_Ct        VARCHAR(32),
    IN  Ngay_Ct      DATETIME,
    IN  So_Ct        VARCHAR(20),
    OUT Result       BOOLEAN)
BEGIN
    SET Result = EXISTS (SELECT 1 FROM ct_nx m WHERE m.Ma_Ct = Ma_Ct AND m.So_Ct = So_Ct
                           AND (NEW_CHECKED OR Stt_Rec IS NULL OR m.Stt_Rec <> Stt_Rec));
END $$

-- CTNXDataAccess.SaveMasterDataRow (inside Save's transaction, after the lines): adds
-- (@NEW_CHECKED 1) or changes the header. A new voucher gets its key here, and the lines saved
-- before it under this connection's mark (see ERPCtNXSavePs) take it. @Posted and @Locked come back as saved;
-- @Status_Pay_Id is 1 when saved.
DROP PROCEDURE IF EXISTS ERPCtNXSave $$
CREATE PROCEDURE ERPCtNXSave(
    IN    NEW_CHECKED            BOOLEAN,
    IN    Stt_Rec                VARCHAR(32),
    IN    Subsidiary             VARCHAR(8),
    IN    Ma_Ct                  VARCHAR(32),
    IN    Ma_Dvcs                VARCHAR(8),
    IN    Ngay_Ct                DATETIME,
    IN    So_Ct                  VARCHAR(20),
    IN    Ma_Bp                  VARCHAR(32),
    IN    Ma_Hd                  VARCHAR(32),
    IN    Ma_Dt                  VARCHAR(32),
    IN    Ton_Cuoi               DECIMAL(19,4),
    IN    Ty_Gia                 DECIMAL(19,4),
    IN    Dien_Giai              VARCHAR(254),
    IN    Ten_Ong_Ba             VARCHAR(128),
    IN    Ma_Tte                 VARCHAR(8),
    IN    Ten_Dt                 VARCHAR(254),
    IN    Dia_Chi                VARCHAR(254),
    IN    Ma_Km                  VARCHAR(32),
    IN    Ma_Nx                  VARCHAR(32),
    IN    A_Stt_Rec              VARCHAR(32),
    IN    Status                 INT,
    IN    Status_Date            DATETIME,
    IN    Status_Id              VARCHAR(32),
    IN    Ngay_Ct0               DATETIME,
    IN    So_Ct0                 VARCHAR(20),
    IN    Seri0                  VARCHAR(20),
    IN    Status_Pay_Date        DATETIME,
    IN    Status_Pay_A_Stt_Rec   VARCHAR(32),
    IN    Status_Pay             BOOLEAN,
    IN    Status_Pay_Date8       DATETIME,
    IN    Status_Pay_A_Stt_Rec8  VARCHAR(32),
    IN    Ma_Nvbh                VARCHAR(32),
    IN    Ma_Pt                  VARCHAR(32),
    IN    Ma_Loai1               VARCHAR(32),
    IN    Ma_Loai2               VARCHAR(32),
    IN    Ma_Loai3               VARCHAR(32),
    IN    UserName               VARCHAR(32),
    INOUT Posted                 INT,
    INOUT Locked                 BOOLEAN,
    OUT   Status_Pay_Id          INT)
BEGIN
    DECLARE v_Key VARCHAR(32) DEFAULT Stt_Rec;
    IF NEW_CHECKED THEN
        SET v_Key = COALESCE(NULLIF(Stt_Rec, ''), CONCAT('NX', UUID_SHORT()));
        INSERT INTO ct_nx (Stt_Rec, Ma_Ct, Ngay_Ct) VALUES (v_Key, Ma_Ct, COALESCE(Ngay_Ct, CURDATE()));
        UPDATE ct_nx_ps d SET d.Stt_Rec = v_Key WHERE d.Stt_Rec = CONCAT('new:', CONNECTION_ID());
    END IF;
    UPDATE ct_nx m SET
        m.Ma_Ct = Ma_Ct, m.Ma_Dvcs = COALESCE(NULLIF(Ma_Dvcs, ''), Subsidiary, ''),
        m.Ngay_Ct = COALESCE(Ngay_Ct, m.Ngay_Ct), m.So_Ct = COALESCE(So_Ct, ''),
        m.Ma_Bp = COALESCE(Ma_Bp, ''), m.Ma_Hd = COALESCE(Ma_Hd, ''), m.Ma_Dt = COALESCE(Ma_Dt, ''),
        m.Ton_Cuoi = COALESCE(Ton_Cuoi, 0), m.Ty_Gia = COALESCE(Ty_Gia, 1),
        m.Dien_Giai = COALESCE(Dien_Giai, ''), m.Ten_Ong_Ba = COALESCE(Ten_Ong_Ba, ''),
        m.Ma_Tte = COALESCE(Ma_Tte, 'VND'), m.Ten_Dt = COALESCE(Ten_Dt, ''), m.Dia_Chi = COALESCE(Dia_Chi, ''),
        m.Ma_Km = COALESCE(Ma_Km, ''), m.Ma_Nx = COALESCE(Ma_Nx, ''), m.A_Stt_Rec = COALESCE(A_Stt_Rec, ''),
        m.Status = COALESCE(Posted, Status, m.Status), m.`Lock` = COALESCE(Locked, m.`Lock`),
        m.Status_Date = Status_Date, m.Status_Id = COALESCE(Status_Id, ''),
        m.Ngay_Ct0 = Ngay_Ct0, m.So_Ct0 = COALESCE(So_Ct0, ''), m.Seri0 = COALESCE(Seri0, ''),
        m.Status_Pay_Date = Status_Pay_Date, m.Status_Pay_A_Stt_Rec = COALESCE(Status_Pay_A_Stt_Rec, ''),
        m.Status_Pay_Date8 = Status_Pay_Date8, m.Status_Pay_A_Stt_Rec8 = COALESCE(Status_Pay_A_Stt_Rec8, ''),
        m.Ma_Nvbh = COALESCE(Ma_Nvbh, ''), m.Ma_Pt = COALESCE(Ma_Pt, ''),
        m.Ma_Loai_NX1 = COALESCE(Ma_Loai1, ''), m.Ma_Loai_NX2 = COALESCE(Ma_Loai2, ''),
        m.Ma_Loai_NX3 = COALESCE(Ma_Loai3, ''), m.User_Id = COALESCE(UserName, '')
    WHERE m.Stt_Rec = v_Key;
    SET Status_Pay_Id = EXISTS (SELECT 1 FROM ct_nx m WHERE m.Stt_Rec = v_Key);
    SELECT m.Status, m.`Lock` INTO Posted, Locked FROM ct_nx m WHERE m.Stt_Rec = v_Key;
END $$

-- CTNXDataAccess.SaveDetailDataRow (inside Save's transaction): adds (@NEW_CHECKED 1) or
-- changes one line. The lines of a voucher not saved yet (no @Stt_Rec) are held under this
-- connection's mark until ERPCtNXSave gives them the new voucher's key. @Status_Pay_Id is 1
-- when saved.
DROP PROCEDURE IF EXISTS ERPCtNXSavePs $$
CREATE PROCEDURE ERPCtNXSavePs(
    IN  NEW_CHECKED       BOOLEAN,
    IN  Stt_Rec_PS        BIGINT,
    IN  Stt_Rec           VARCHAR(32),
    IN  Stt_Rec_PX        VARCHAR(32),
    IN  Ma_Vt             VARCHAR(32),
    IN  Ma_Ntn            VARCHAR(32),
    IN  Ma_Bp             VARCHAR(32),
    IN  Ma_Hd             VARCHAR(32),
    IN  Ma_Km             VARCHAR(32),
    IN  Ma_Sp             VARCHAR(32),
    IN  Ma_Lsx            VARCHAR(32),
    IN  Ma_Kho            VARCHAR(32),
    IN  Ma_Kh             VARCHAR(32),
    IN  DVT               VARCHAR(16),
    IN  So_luong          DECIMAL(19,4),
    IN  Gia_nt            DECIMAL(19,4),
    IN  Ty_gia            DECIMAL(19,4),
    IN  Tien_nt           DECIMAL(19,4),
    IN  Tien              DECIMAL(19,4),
    IN  Gia               DECIMAL(19,4),
    IN  Tk                VARCHAR(32),
    IN  Ghi_chu           VARCHAR(254),
    IN  Ma_Thue           VARCHAR(16),
    IN  Thue_suat         DECIMAL(19,4),
    IN  Tien_hang         DECIMAL(19,4),
    IN  Tien_nt3          DECIMAL(19,4),
    IN  Tien3             DECIMAL(19,4),
    IN  Tien_thue         DECIMAL(19,4),
    IN  TP_Khong_Thue     DECIMAL(19,4),
    IN  TP_Khong_Thue_Nt  DECIMAL(19,4),
    IN  Tien3_Chiet_Khau  DECIMAL(19,4),
    IN  THanh_Tien3       DECIMAL(19,4),
    IN  UserName          VARCHAR(32),
    OUT Status_Pay_Id     INT)
BEGIN
    DECLARE v_Id BIGINT DEFAULT Stt_Rec_PS;
    IF NEW_CHECKED OR v_Id IS NULL THEN
        INSERT INTO ct_nx_ps (Stt_Rec) VALUES (COALESCE(NULLIF(Stt_Rec, ''), CONCAT('new:', CONNECTION_ID())));
        SET v_Id = LAST_INSERT_ID();
    END IF;
    UPDATE ct_nx_ps d SET
        d.Stt_Rec_PX = COALESCE(Stt_Rec_PX, ''), d.Ma_Vt = COALESCE(Ma_Vt, ''), d.Ma_Ntn = COALESCE(Ma_Ntn, ''),
        d.Ma_Bp = COALESCE(Ma_Bp, ''), d.Ma_Hd = COALESCE(Ma_Hd, ''), d.Ma_Km = COALESCE(Ma_Km, ''),
        d.Ma_Sp = COALESCE(Ma_Sp, ''), d.Ma_Lsx = COALESCE(Ma_Lsx, ''), d.Ma_Kho = COALESCE(Ma_Kho, ''),
        d.Ma_Kh = COALESCE(Ma_Kh, ''),
        d.Dvt = COALESCE(NULLIF(DVT, ''), (SELECT q.dg FROM dmql q WHERE q.maql = Ma_Vt), ''),
        d.So_Luong = COALESCE(So_luong, 0), d.Gia_Nt = COALESCE(Gia_nt, 0), d.Ty_Gia = COALESCE(Ty_gia, 1),
        d.Tien_Nt = COALESCE(Tien_nt, 0), d.Tien = COALESCE(Tien, 0), d.Gia = COALESCE(Gia, 0),
        d.Tk = COALESCE(Tk, ''), d.Ghi_Chu = COALESCE(Ghi_chu, ''), d.Ma_Thue = COALESCE(Ma_Thue, ''),
        d.Thue_Suat = COALESCE(Thue_suat, 0), d.Tien_Hang = COALESCE(Tien_hang, 0),
        d.Tien_Nt3 = COALESCE(Tien_nt3, 0), d.Tien3 = COALESCE(Tien3, 0), d.Tien_Thue = COALESCE(Tien_thue, 0),
        d.TP_Khong_Thue = COALESCE(TP_Khong_Thue, 0), d.TP_Khong_Thue_Nt = COALESCE(TP_Khong_Thue_Nt, 0),
        d.Tien3_Chiet_Khau = COALESCE(Tien3_Chiet_Khau, 0), d.Thanh_Tien3 = COALESCE(THanh_Tien3, 0)
    WHERE d.Stt_Rec_PS = v_Id;
    SET Status_Pay_Id = EXISTS (SELECT 1 FROM ct_nx_ps d WHERE d.Stt_Rec_PS = v_Id);
END $$

-- CTNXDataAccess.DeleteDetailDataRow: removes one line.
DROP PROCEDURE IF EXISTS ERPCtNXDelPs $$
CREATE PROCEDURE ERPCtNXDelPs(IN Stt_Rec_PS BIGINT)
BEGIN
    DELETE FROM ct_nx_ps WHERE ct_nx_ps.Stt_Rec_PS = Stt_Rec_PS;
    SET @return_value = 1;   -- RETURN 1: done
END $$

-- CTNXDataAccess.Delete: removes the voucher and its lines.
DROP PROCEDURE IF EXISTS ERPCtNXDel $$
CREATE PROCEDURE ERPCtNXDel(IN Stt_Rec VARCHAR(32), IN UserName VARCHAR(32))
BEGIN
    DELETE FROM ct_nx_ps WHERE ct_nx_ps.Stt_Rec = Stt_Rec;
    DELETE FROM ct_nx WHERE ct_nx.Stt_Rec = Stt_Rec;
    INSERT INTO ct_nx_history (Stt_Rec, Action, UserName, Stamp) VALUES (Stt_Rec, 3, COALESCE(UserName, ''), NOW());
    SET @return_value = 1;   -- RETURN 1: done
END $$

-- CTNXDataAccess.InvoiceHistory (both forms): notes who changed the voucher and when.
DROP PROCEDURE IF EXISTS ERPCtNXHistory $$
CREATE PROCEDURE ERPCtNXHistory(IN Action INT, IN UserName VARCHAR(32), IN Stt_Rec VARCHAR(32), IN NEW_CHECKED BOOLEAN)
BEGIN
    INSERT INTO ct_nx_history (Stt_Rec, Action, New_Row, UserName, Stamp)
    SELECT m.Stt_Rec, COALESCE(Action, 1), COALESCE(NEW_CHECKED, FALSE), COALESCE(UserName, m.User_Id), NOW()
    FROM ct_nx m WHERE m.Stt_Rec = Stt_Rec;
END $$

-- CTNXDataAccess.CheckInvoiceStatus (before a change or delete): 5 locked, 6 posted, 0 free.
DROP PROCEDURE IF EXISTS ERPCtNXCheckingLock $$
CREATE PROCEDURE ERPCtNXCheckingLock(IN Subsidiary VARCHAR(8), IN UserName VARCHAR(32), IN Stt_Rec VARCHAR(32), OUT Result INT)
BEGIN
    SELECT CASE WHEN m.`Lock` THEN 5 WHEN m.Status <> 0 THEN 6 ELSE 0 END INTO Result
    FROM ct_nx m WHERE m.Stt_Rec = Stt_Rec;
    SET Result = COALESCE(Result, 0);
END $$

-- CTNXDataAccess.CheckInvoiceLock (before lock/unlock): 5 locked, 2 not locked.
DROP PROCEDURE IF EXISTS ERPCtNXCheckingLocked $$
CREATE PROCEDURE ERPCtNXCheckingLocked(IN Subsidiary VARCHAR(8), IN UserName VARCHAR(32), IN Stt_Rec VARCHAR(32), OUT Result INT)
BEGIN
    SELECT CASE WHEN m.`Lock` THEN 5 ELSE 2 END INTO Result FROM ct_nx m WHERE m.Stt_Rec = Stt_Rec;
    SET Result = COALESCE(Result, 7);
END $$

-- CTNXDataAccess.Lock: locks or unlocks the voucher.
DROP PROCEDURE IF EXISTS ERPCtNXLock $$
CREATE PROCEDURE ERPCtNXLock(IN UserName VARCHAR(32), IN Stt_Rec VARCHAR(32), IN Locked BOOLEAN)
BEGIN
    UPDATE ct_nx m SET m.`Lock` = COALESCE(Locked, FALSE) WHERE m.Stt_Rec = Stt_Rec;
END $$

-- CTNXDataAccess.CheckInvoicePost (before post/unpost): 7 locked, else the posted state as
-- the lister reads it: -1 not posted, 6 posted, 3 posted and closed.
DROP PROCEDURE IF EXISTS ERPCtNXCheckingPost $$
CREATE PROCEDURE ERPCtNXCheckingPost(IN Subsidiary VARCHAR(8), IN UserName VARCHAR(32), IN Stt_Rec VARCHAR(32), IN Posted INT, OUT Result INT)
BEGIN
    SELECT CASE WHEN m.`Lock` THEN 7 WHEN m.Status = 0 THEN -1 WHEN m.Status = 1 THEN 6 ELSE 3 END INTO Result
    FROM ct_nx m WHERE m.Stt_Rec = Stt_Rec;
    SET Result = COALESCE(Result, 9);
END $$

-- CTNXDataAccess.Post: sets the posted state (0, 1 or 2).
DROP PROCEDURE IF EXISTS ERPCtNXPosted $$
CREATE PROCEDURE ERPCtNXPosted(IN UserName VARCHAR(32), IN Stt_Rec VARCHAR(32), IN Posted INT)
BEGIN
    UPDATE ct_nx m SET m.Status = COALESCE(Posted, 0), m.User_Id = COALESCE(UserName, m.User_Id)
    WHERE m.Stt_Rec = Stt_Rec;
END $$

-- CTNXDataAccess.OverPay (after a save or post): 0 when an issue (Ma_Ct PXKX/NXKX) of a posted
-- voucher takes more of an item from a warehouse than the posted receipts brought in.
DROP PROCEDURE IF EXISTS ERPCtNXOverPay $$
CREATE PROCEDURE ERPCtNXOverPay(IN CheckRowStatus BOOLEAN, IN Stt_Rec VARCHAR(32), IN Posted INT, OUT Result BOOLEAN)
BEGIN
    SET Result = NOT EXISTS (
        SELECT 1 FROM ct_nx_ps d JOIN ct_nx m ON m.Stt_Rec = d.Stt_Rec
        WHERE d.Stt_Rec = Stt_Rec AND m.Ma_Ct IN ('PXKX', 'NXKX') AND COALESCE(Posted, 0) <> 0
          AND (SELECT COALESCE(SUM(CASE WHEN m2.Ma_Ct IN ('PXKX', 'NXKX') THEN -d2.So_Luong ELSE d2.So_Luong END), 0)
               FROM ct_nx_ps d2 JOIN ct_nx m2 ON m2.Stt_Rec = d2.Stt_Rec
               WHERE d2.Ma_Vt = d.Ma_Vt AND d2.Ma_Kho = d.Ma_Kho AND m2.Status <> 0
                 AND m2.Ma_Ct IN ('DONDH', 'DONDH1', 'PXKX', 'NXKX')) < 0);
END $$

DELIMITER ;

-- One voucher for each code FormMain opens, with its lines, dated in the last days before the
-- load (the lister shows the last EZInstance.DaysFilter days).
INSERT IGNORE INTO ct_nx (Stt_Rec, Ma_Ct, Ma_Dvcs, Ngay_Ct, So_Ct, Ma_Dt, Ten_Dt, Dia_Chi, Ten_Ong_Ba, Dien_Giai, Ma_Nx, Status, `Lock`, User_Id) VALUES
    ('NX0000000001', 'DONDH',    'C001', CURDATE() - INTERVAL 20 DAY, 'NK0001', 'NCC001', 'Công ty Cát Tường', '8 Trần Phú, Đà Nẵng', 'Lê Văn Cát', 'Receipt of bulbs and sockets', '331', 1, FALSE, 'ADMIN'),
    ('NX0000000002', 'DONDH1',   'C001', CURDATE() - INTERVAL 19 DAY, 'NK1001', 'NCC001', 'Công ty Cát Tường', '8 Trần Phú, Đà Nẵng', 'Lê Văn Cát', 'Receipt of paper', '331', 0, FALSE, 'ADMIN'),
    ('NX0000000003', 'PXKX',     'C001', CURDATE() - INTERVAL 15 DAY, 'XK0001', 'KH001', 'Công ty An Phú', '12 Lê Lợi, Hà Nội', 'Nguyễn Văn An', 'Issue of bulbs', '632', 0, FALSE, 'ADMIN'),
    ('NX0000000004', 'NXKX',     'C001', CURDATE() - INTERVAL 14 DAY, 'XK1001', 'KH002', 'Công ty Bình Minh', '45 Hai Bà Trưng, TP HCM', 'Trần Thị Bình', 'Issue of paper', '632', 0, FALSE, 'ADMIN'),
    ('NX0000000005', 'CTNX_316', 'C001', CURDATE() - INTERVAL 13 DAY, 'NX0001', '', '', '', '', 'Issue for production', '621', 0, FALSE, 'ADMIN'),
    ('NX0000000006', 'PDC',      'C001', CURDATE() - INTERVAL 10 DAY, 'DC0001', '', '', '', '', 'Transfer to raw materials', '1561', 0, FALSE, 'ADMIN'),
    ('NX0000000007', 'THBAN',    'C001', CURDATE() - INTERVAL 9 DAY, 'TH0001', 'KH001', 'Công ty An Phú', '12 Lê Lợi, Hà Nội', 'Nguyễn Văn An', 'Goods returned', '632', 0, FALSE, 'ADMIN'),
    ('NX0000000008', 'CTNX_348', 'C001', CURDATE() - INTERVAL 7 DAY, 'NX3481', '', '', '', '', 'Receipt of finished goods', '154', 0, FALSE, 'ADMIN'),
    ('NX0000000009', 'CTNX_350', 'C001', CURDATE() - INTERVAL 6 DAY, 'NX3501', '', '', '', '', 'Stock count difference', '1381', 0, TRUE, 'ADMIN');

INSERT IGNORE INTO ct_nx_ps (Stt_Rec_PS, Stt_Rec, Ma_Vt, Ma_Kho, Dvt, So_Luong, Gia_Nt, Tien_Nt, Gia, Tien, Tk) VALUES
    (1,  'NX0000000001', 'VT001', 'K01', 'Cái',  100, 1.20, 120.00, 1.20, 120.00, '1561'),
    (2,  'NX0000000001', 'VT002', 'K01', 'Cái',   50, 2.50, 125.00, 2.50, 125.00, '1561'),
    (3,  'NX0000000002', 'VT003', 'K02', 'Ream',  40, 3.00, 120.00, 3.00, 120.00, '1521'),
    (4,  'NX0000000003', 'VT001', 'K01', 'Cái',   20, 1.20,  24.00, 1.20,  24.00, '1561'),
    (5,  'NX0000000004', 'VT003', 'K02', 'Ream',  10, 3.00,  30.00, 3.00,  30.00, '1521'),
    (6,  'NX0000000005', 'VT003', 'K02', 'Ream',   5, 3.00,  15.00, 3.00,  15.00, '1521'),
    (7,  'NX0000000006', 'VT002', 'K02', 'Cái',   10, 2.50,  25.00, 2.50,  25.00, '1561'),
    (8,  'NX0000000007', 'VT001', 'K01', 'Cái',    2, 1.20,   2.40, 1.20,   2.40, '1561'),
    (9,  'NX0000000008', 'VT002', 'K03', 'Cái',   30, 2.50,  75.00, 2.50,  75.00, '155'),
    (10, 'NX0000000009', 'VT001', 'K01', 'Cái',    1, 1.20,   1.20, 1.20,   1.20, '1561');

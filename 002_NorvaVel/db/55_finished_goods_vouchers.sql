-- NorvaVel database, MariaDB form: finished-goods vouchers (CTTP, menu 346). Read by
-- FormCTTPLister(code) and FormCTTPEditor through CTTPDataAccess (spd_FAInvoice_*). The voucher
-- code CTTP_346 is a row of the voucher-type list (40); ct_next_number is in 50.
-- Loaded by stubs/SqlServer/start.sh after 01-54. Every statement can run again on a loaded
-- database.
SET NAMES utf8mb4;

-- Voucher headers, under CTTPDataAccess's names. Posted: 0 not posted, 1 posted, 2 posted and
-- closed.
CREATE TABLE IF NOT EXISTS ct_tp (
    Order_Id         VARCHAR(32)    NOT NULL PRIMARY KEY,   -- voucher key
    Invoice_Code     VARCHAR(32)    NOT NULL,               -- voucher code (CTTP_346)
    Subsidiary       VARCHAR(8)     NOT NULL DEFAULT '',    -- company.subsidiary
    Invoice_Type     VARCHAR(32)    NOT NULL DEFAULT '',
    Ngay_Ct          DATETIME       NOT NULL,               -- voucher date
    So_Ct            VARCHAR(20)    NOT NULL DEFAULT '',    -- voucher number
    Ma_Yc            VARCHAR(32)    NOT NULL DEFAULT '',
    Ma_Nx            VARCHAR(32)    NOT NULL DEFAULT '',    -- receipt reason
    Ma_Bp            VARCHAR(32)    NOT NULL DEFAULT '',    -- department
    Ma_Hd            VARCHAR(32)    NOT NULL DEFAULT '',    -- contract
    Dien_Giai        VARCHAR(254)   NOT NULL DEFAULT '',    -- description
    Ma_Ct            VARCHAR(32)    NOT NULL DEFAULT '',
    Ma_Yt            VARCHAR(32)    NOT NULL DEFAULT '',
    Ma_Fil1          VARCHAR(32)    NOT NULL DEFAULT '',    -- free codes 1-3
    Ma_Fil2          VARCHAR(32)    NOT NULL DEFAULT '',
    Ma_Fil3          VARCHAR(32)    NOT NULL DEFAULT '',
    Modified_UserId  VARCHAR(32)    NOT NULL DEFAULT '',    -- last changed by
    Posted           INT            NOT NULL DEFAULT 0,
    Locked           BOOLEAN        NOT NULL DEFAULT FALSE,
    KEY IX_ct_tp_code (Invoice_Code, Ngay_Ct)
);

-- Voucher lines: the finished product received, its warehouse, quantity, unit price and cost.
CREATE TABLE IF NOT EXISTS ct_tp_ps (
    Detail_Key      BIGINT         NOT NULL AUTO_INCREMENT PRIMARY KEY,   -- line key
    Order_Id        VARCHAR(32)    NOT NULL,                              -- voucher key (ct_tp)
    Warehouse_Id    VARCHAR(32)    NOT NULL DEFAULT '',                   -- warehouse (DmKho.category_code)
    Inventory_Id    VARCHAR(32)    NOT NULL DEFAULT '',                   -- item (dmql.maql)
    Ma_Bp           VARCHAR(32)    NOT NULL DEFAULT '',
    Ma_Hd           VARCHAR(32)    NOT NULL DEFAULT '',
    Ma_Sp           VARCHAR(32)    NOT NULL DEFAULT '',
    Ma_Yt           VARCHAR(32)    NOT NULL DEFAULT '',
    Serial_number   VARCHAR(64)    NOT NULL DEFAULT '',
    Duedate         DATETIME       NULL,
    Quantity        DECIMAL(19,4)  NOT NULL DEFAULT 0,
    Unit_Price      DECIMAL(19,4)  NOT NULL DEFAULT 0,
    Cost            DECIMAL(19,4)  NOT NULL DEFAULT 0,
    Debit_Account   VARCHAR(32)    NOT NULL DEFAULT '',
    Credit_Account  VARCHAR(32)    NOT NULL DEFAULT '',
    Projectid       VARCHAR(32)    NOT NULL DEFAULT '',
    Projectid_Sp    VARCHAR(32)    NOT NULL DEFAULT '',
    Transactionid   VARCHAR(32)    NOT NULL DEFAULT '',
    KEY IX_ct_tp_ps_voucher (Order_Id)
);

-- Who changed or deleted which voucher and when (spd_FAInvoice_Copy_History / _Delete).
CREATE TABLE IF NOT EXISTS ct_tp_history (
    Id               BIGINT       NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Order_Id         VARCHAR(32)  NOT NULL,
    PrePost          INT          NOT NULL DEFAULT 1,   -- 1 changed, 3 deleted
    Modified_UserId  VARCHAR(32)  NOT NULL DEFAULT '',
    Stamp            DATETIME     NOT NULL
);

-- The fields FormCTTPEditor fills beyond those above: on the header the debit and credit
-- accounts (Ten_Nk, O_cp4), supplier (Ten_Bk), its other codes (O_Cp2, L_tho), the description
-- in the second language and the total; on a line its order, rate, second quantity and price,
-- tax rate, discount and cost rates.
ALTER TABLE ct_tp
    ADD COLUMN IF NOT EXISTS Ten_Nk        VARCHAR(32)   NOT NULL DEFAULT '',
    ADD COLUMN IF NOT EXISTS O_cp4         VARCHAR(32)   NOT NULL DEFAULT '',
    ADD COLUMN IF NOT EXISTS Ten_Bk        VARCHAR(32)   NOT NULL DEFAULT '',
    ADD COLUMN IF NOT EXISTS O_Cp2         VARCHAR(32)   NOT NULL DEFAULT '',
    ADD COLUMN IF NOT EXISTS L_tho         VARCHAR(32)   NOT NULL DEFAULT '',
    ADD COLUMN IF NOT EXISTS Lhd_Mua_Ban1  VARCHAR(254)  NOT NULL DEFAULT '',
    ADD COLUMN IF NOT EXISTS Tien_Ck       DECIMAL(19,4) NOT NULL DEFAULT 0;
ALTER TABLE ct_tp_ps
    ADD COLUMN IF NOT EXISTS Ma_Dong    INT           NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Tg_Nx      DECIMAL(19,6) NOT NULL DEFAULT 1,
    ADD COLUMN IF NOT EXISTS So_Luong1  DECIMAL(19,4) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Gia_Nt     DECIMAL(19,4) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Thue_Suat  DECIMAL(19,4) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Ts_Ck      DECIMAL(19,4) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS TS_Cp      DECIMAL(19,4) NOT NULL DEFAULT 0;

DELIMITER $$

-- The header columns, with Stt (the key FormLister uses).
DROP VIEW IF EXISTS v_ct_tp $$
CREATE VIEW v_ct_tp AS
    SELECT m.Locked, m.Posted, m.Order_Id AS Stt, m.Order_Id, m.Invoice_Code, m.Subsidiary, m.Invoice_Type,
           m.Ngay_Ct, m.So_Ct, m.Ma_Yc, m.Ma_Nx, m.Ma_Bp, m.Ma_Hd, m.Dien_Giai, m.Ma_Ct, m.Ma_Yt,
           m.Ma_Fil1, m.Ma_Fil2, m.Ma_Fil3, m.Modified_UserId,
           m.Ngay_Ct AS Ngay_Ps, m.Ngay_Ct AS Ngay_Vao_Sua_Cuoi, m.Ma_Bp AS Ma_Cp1, COALESCE(b.Ten_Bp, '') AS Ma_Kho_X,
           m.Ma_Hd AS Ma_Cp2, COALESCE(h.DmHdBrDok, '') AS Ma_SP, m.Dien_Giai AS LHD_Mua_Ban, m.Lhd_Mua_Ban1,
           m.Ma_Fil1 AS U_M_I_1, m.Ma_Fil2 AS U_M_I_2, m.Ma_Fil3 AS U_M_I_3, m.Modified_UserId AS MaKH,
           m.Ten_Nk, m.O_cp4, m.Ten_Bk, m.O_Cp2, m.L_tho, m.Tien_Ck
    FROM ct_tp m
    LEFT JOIN DmBp b ON b.Ma_Bp = m.Ma_Bp
    LEFT JOIN DmHd h ON h.DmHdBrKom = m.Ma_Hd $$

-- CTTPDataAccess.GetMasterTable: the vouchers of code @Invoice_Code that pass the lister's
-- filter. A NULL filter is not applied; @Posted 3 and @Locked 2 mean either state;
-- @DaysFilter > 0 without dates keeps the last that many days; @FilterByUser 1 keeps the user's
-- own vouchers.
DROP PROCEDURE IF EXISTS spd_FAInvoice_SelectHeader $$
CREATE PROCEDURE spd_FAInvoice_SelectHeader(
    IN Subsidiary       VARCHAR(8),
    IN DaysFilter       INT,
    IN Ngay_Ct1         DATETIME,
    IN Ngay_Ct2         DATETIME,
    IN So_Ct1           VARCHAR(20),
    IN So_Ct2           VARCHAR(20),
    IN Invoice_Code     VARCHAR(32),
    IN Ma_Yc            VARCHAR(32),
    IN Ma_Nx            VARCHAR(32),
    IN Ma_Bp            VARCHAR(32),
    IN Ma_Hd            VARCHAR(32),
    IN Ma_Sp            VARCHAR(32),
    IN Ma_Yt            VARCHAR(32),
    IN Ma_Vt            VARCHAR(32),
    IN Dien_Giai        VARCHAR(254),
    IN Ma_Fil1          VARCHAR(32),
    IN Ma_Fil2          VARCHAR(32),
    IN Ma_Fil3          VARCHAR(32),
    IN FilterByUser     INT,
    IN Modified_UserId  VARCHAR(32),
    IN Notes            VARCHAR(254),
    IN Posted           INT,
    IN Locked           INT)
BEGIN
    SELECT v.*
    FROM v_ct_tp v
    WHERE v.Invoice_Code = Invoice_Code
      AND (Subsidiary IS NULL OR Subsidiary = '' OR v.Subsidiary = '' OR v.Subsidiary = Subsidiary)
      AND (Ngay_Ct1 IS NULL OR v.Ngay_Ct >= Ngay_Ct1)
      AND (Ngay_Ct2 IS NULL OR v.Ngay_Ct <= Ngay_Ct2)
      AND (COALESCE(DaysFilter, 0) <= 0 OR Ngay_Ct1 IS NOT NULL OR Ngay_Ct2 IS NOT NULL
           OR v.Ngay_Ct >= CURDATE() - INTERVAL DaysFilter DAY)
      AND (So_Ct1 IS NULL OR v.So_Ct >= So_Ct1)
      AND (So_Ct2 IS NULL OR v.So_Ct <= So_Ct2)
      AND (Ma_Yc IS NULL OR v.Ma_Yc = Ma_Yc)
      AND (Ma_Nx IS NULL OR v.Ma_Nx = Ma_Nx)
      AND (Ma_Bp IS NULL OR v.Ma_Bp = Ma_Bp)
      AND (Ma_Hd IS NULL OR v.Ma_Hd = Ma_Hd)
      AND (Ma_Yt IS NULL OR v.Ma_Yt = Ma_Yt)
      AND (Dien_Giai IS NULL OR v.Dien_Giai LIKE CONCAT('%', Dien_Giai, '%'))
      AND (Ma_Fil1 IS NULL OR v.Ma_Fil1 = Ma_Fil1)
      AND (Ma_Fil2 IS NULL OR v.Ma_Fil2 = Ma_Fil2)
      AND (Ma_Fil3 IS NULL OR v.Ma_Fil3 = Ma_Fil3)
      AND (COALESCE(FilterByUser, 0) = 0 OR v.Modified_UserId = Modified_UserId)
      AND (Posted IS NULL OR Posted = 3 OR v.Posted = Posted)
      AND (Locked IS NULL OR Locked = 2 OR v.Locked = Locked)
      AND (Ma_Sp IS NULL AND Ma_Vt IS NULL
           OR EXISTS (SELECT 1 FROM ct_tp_ps d WHERE d.Order_Id = v.Order_Id
                        AND (Ma_Sp IS NULL OR d.Ma_Sp = Ma_Sp) AND (Ma_Vt IS NULL OR d.Inventory_Id = Ma_Vt)))
    ORDER BY v.Ngay_Ct, v.So_Ct;
END $$

-- CTTPDataAccess.GetMasterDataRow: one voucher header; LCAmount, its lines' cost, is what its print spells.
DROP PROCEDURE IF EXISTS spd_FAInvoice_GetMasterDataRow $$
CREATE PROCEDURE spd_FAInvoice_GetMasterDataRow(IN Order_Id VARCHAR(32))
BEGIN
    SELECT v.*, (SELECT COALESCE(SUM(d.Cost), 0) FROM ct_tp_ps d WHERE d.Order_Id = v.Order_Id) AS LCAmount
    FROM v_ct_tp v WHERE v.Order_Id = Order_Id;
END $$

-- CTTPDataAccess.GetDetailDataSet: the voucher's lines under CTTPDataAccess's names and the
-- lister's (Stt0 line key, Ma_Hang, Ten_Hang, Ma_Dvt, So_Luong, Gia_Nt2, Tien_Hang2).
DROP PROCEDURE IF EXISTS spd_FAInvoice_SelectDetail $$
CREATE PROCEDURE spd_FAInvoice_SelectDetail(IN Order_Id VARCHAR(32))
BEGIN
    SELECT d.Detail_Key AS Stt0, d.Detail_Key AS Stt_Nv, d.Order_Id AS Stt, d.Detail_Key, d.Order_Id,
           d.Ma_Yt, d.Debit_Account, d.Credit_Account, d.Projectid, d.Projectid_Sp, d.Transactionid,
           d.Inventory_Id AS Ma_Hang, COALESCE(q.vietnamese, '') AS Ten_Hang, COALESCE(q.dg, '') AS Ma_Dvt,
           d.Quantity AS So_Luong, d.Unit_Price AS Gia_Nt2, d.Cost AS Tien_Hang2, d.Warehouse_Id AS Ma_Kho_I,
           d.Serial_number AS Ma_Lo, d.Duedate AS Ngay_Het_Hsd, d.Ma_Bp AS Ma_Cp1, COALESCE(b.Ten_Bp, '') AS Ma_Kho_X,
           d.Ma_Hd AS Ma_Cp2, d.Ma_Sp AS Ma_SP, d.Ma_Dong, d.Tg_Nx, d.So_Luong1, d.Gia_Nt, d.Thue_Suat, d.Ts_Ck, d.TS_Cp
    FROM ct_tp_ps d
    LEFT JOIN dmql q ON q.maql = d.Inventory_Id
    LEFT JOIN DmBp b ON b.Ma_Bp = d.Ma_Bp
    WHERE d.Order_Id = Order_Id
    ORDER BY d.Ma_Dong, d.Detail_Key;
END $$

-- CTTPDataAccess.Cong_So_Ct: the next number of the code after the greatest one used, or after
-- @So_Ct when none is used yet.
DROP PROCEDURE IF EXISTS spd_FAInvoice_Cong_So_Ct $$
CREATE PROCEDURE spd_FAInvoice_Cong_So_Ct(IN Subsidiary VARCHAR(8), IN Invoice_Code VARCHAR(32), IN Ngay_Ct DATETIME,
                                          INOUT So_Ct VARCHAR(20))
BEGIN
    DECLARE v_Last VARCHAR(20);
    SELECT m.So_Ct INTO v_Last FROM ct_tp m WHERE m.Invoice_Code = Invoice_Code
        ORDER BY CHAR_LENGTH(m.So_Ct) DESC, m.So_Ct DESC LIMIT 1;
    SET So_Ct = ct_next_number(COALESCE(v_Last, So_Ct));
END $$

-- CTTPDataAccess.NumberExisted: 1 when another voucher of the code has that number.
DROP PROCEDURE IF EXISTS spd_FAInvoice_NumberExisted $$
CREATE PROCEDURE spd_FAInvoice_NumberExisted(
    IN Subsidiary VARCHAR(8), IN New_Checked BOOLEAN, IN Order_Id VARCHAR(32), IN Invoice_Code VARCHAR(32),
    IN Ngay_Ct DATETIME, IN So_Ct VARCHAR(20), OUT ReturnValue BOOLEAN)
BEGIN
    SET ReturnValue = EXISTS (SELECT 1 FROM ct_tp m WHERE m.Invoice_Code = Invoice_Code AND m.So_Ct = So_Ct
                                AND (New_Checked OR Order_Id IS NULL OR m.Order_Id <> Order_Id));
END $$

-- CTTPDataAccess.SaveMasterDataRow (in Save's transaction, after the lines): adds or changes the
-- header; a new voucher gets its key here and the lines saved before it under this
-- connection's mark take it. @Posted/@Locked come back as saved, @ReturnValue is 1 when saved.
DROP PROCEDURE IF EXISTS spd_FAInvoice_SaveMasterDataRow $$
CREATE PROCEDURE spd_FAInvoice_SaveMasterDataRow(
    IN    New_Checked      BOOLEAN,
    IN    Order_Id         VARCHAR(32),
    IN    Subsidiary       VARCHAR(8),
    IN    Invoice_Code     VARCHAR(32),
    IN    Invoice_Type     VARCHAR(32),
    IN    Ngay_Ct          DATETIME,
    IN    So_Ct            VARCHAR(20),
    IN    Ma_Yc            VARCHAR(32),
    IN    Ma_Nx            VARCHAR(32),
    IN    Ma_Bp            VARCHAR(32),
    IN    Ma_Hd            VARCHAR(32),
    IN    Dien_Giai        VARCHAR(254),
    IN    Ma_Ct            VARCHAR(32),
    IN    Ma_Yt            VARCHAR(32),
    IN    Ma_Fil1          VARCHAR(32),
    IN    Ma_Fil2          VARCHAR(32),
    IN    Ma_Fil3          VARCHAR(32),
    IN    Modified_UserId  VARCHAR(32),
    INOUT Posted           INT,
    INOUT Locked           BOOLEAN,
    OUT   ReturnValue      INT,
    IN    Lhd_Mua_Ban1     VARCHAR(254),
    IN    Ten_Nk           VARCHAR(32),
    IN    O_cp4            VARCHAR(32),
    IN    Ten_Bk           VARCHAR(32),
    IN    O_Cp2            VARCHAR(32),
    IN    L_tho            VARCHAR(32),
    IN    Tien_Ck          DECIMAL(19,4))
BEGIN
    DECLARE v_Key VARCHAR(32) DEFAULT Order_Id;
    IF New_Checked OR NULLIF(Order_Id, '') IS NULL THEN
        SET v_Key = COALESCE(NULLIF(Order_Id, ''), CONCAT('TP', UUID_SHORT()));
        INSERT INTO ct_tp (Order_Id, Invoice_Code, Ngay_Ct) VALUES (v_Key, Invoice_Code, COALESCE(Ngay_Ct, CURDATE()));
        UPDATE ct_tp_ps d SET d.Order_Id = v_Key WHERE d.Order_Id = CONCAT('new:', CONNECTION_ID());
    END IF;
    UPDATE ct_tp m SET
        m.Invoice_Code = Invoice_Code, m.Subsidiary = COALESCE(Subsidiary, ''), m.Invoice_Type = COALESCE(Invoice_Type, ''),
        m.Ngay_Ct = COALESCE(Ngay_Ct, m.Ngay_Ct), m.So_Ct = COALESCE(So_Ct, ''), m.Ma_Yc = COALESCE(Ma_Yc, ''),
        m.Ma_Nx = COALESCE(Ma_Nx, ''), m.Ma_Bp = COALESCE(Ma_Bp, ''), m.Ma_Hd = COALESCE(Ma_Hd, ''),
        m.Dien_Giai = COALESCE(Dien_Giai, ''), m.Ma_Ct = COALESCE(Ma_Ct, ''), m.Ma_Yt = COALESCE(Ma_Yt, ''),
        m.Ma_Fil1 = COALESCE(Ma_Fil1, ''), m.Ma_Fil2 = COALESCE(Ma_Fil2, ''), m.Ma_Fil3 = COALESCE(Ma_Fil3, ''),
        m.Modified_UserId = COALESCE(Modified_UserId, ''),
        m.Posted = COALESCE(Posted, m.Posted), m.Locked = COALESCE(Locked, m.Locked),
        m.Lhd_Mua_Ban1 = COALESCE(Lhd_Mua_Ban1, ''), m.Ten_Nk = COALESCE(Ten_Nk, ''), m.O_cp4 = COALESCE(O_cp4, ''),
        m.Ten_Bk = COALESCE(Ten_Bk, ''), m.O_Cp2 = COALESCE(O_Cp2, ''), m.L_tho = COALESCE(L_tho, ''),
        m.Tien_Ck = COALESCE(Tien_Ck, 0)
    WHERE m.Order_Id = v_Key;
    SET ReturnValue = EXISTS (SELECT 1 FROM ct_tp m WHERE m.Order_Id = v_Key);
    SELECT m.Posted, m.Locked INTO Posted, Locked FROM ct_tp m WHERE m.Order_Id = v_Key;
END $$

-- CTTPDataAccess.SaveDetailDataRow (in Save's transaction): adds or changes one line; the lines
-- of a voucher not saved yet wait under this connection's mark. @ReturnValue 1 when saved.
DROP PROCEDURE IF EXISTS spd_FAInvoice_SaveDetailDataRow $$
CREATE PROCEDURE spd_FAInvoice_SaveDetailDataRow(
    IN  New_Checked      BOOLEAN,
    IN  Detail_Key       BIGINT,
    IN  Order_Id         VARCHAR(32),
    IN  Warehouse_Id     VARCHAR(32),
    IN  Ma_Vt            VARCHAR(32),
    IN  Ma_Bp            VARCHAR(32),
    IN  Ma_Hd            VARCHAR(32),
    IN  Ma_Sp            VARCHAR(32),
    IN  Ma_Yt            VARCHAR(32),
    IN  Serial_number    VARCHAR(64),
    IN  Duedate          DATETIME,
    IN  Quantity         DECIMAL(19,4),
    IN  Unit_Price       DECIMAL(19,4),
    IN  Cost             DECIMAL(19,4),
    IN  Debit_Account    VARCHAR(32),
    IN  Credit_Account   VARCHAR(32),
    IN  Projectid        VARCHAR(32),
    IN  Projectid_Sp     VARCHAR(32),
    IN  Transactionid    VARCHAR(32),
    IN  Modified_UserId  VARCHAR(32),
    OUT ReturnValue      INT,
    IN  Ma_Dong          INT,
    IN  Tg_Nx            DECIMAL(19,6),
    IN  So_Luong1        DECIMAL(19,4),
    IN  Gia_Nt           DECIMAL(19,4),
    IN  Thue_Suat        DECIMAL(19,4),
    IN  Ts_Ck            DECIMAL(19,4),
    IN  TS_Cp            DECIMAL(19,4))
BEGIN
    DECLARE v_Id BIGINT DEFAULT Detail_Key;
    IF New_Checked OR v_Id IS NULL THEN
        INSERT INTO ct_tp_ps (Order_Id) VALUES (COALESCE(NULLIF(Order_Id, ''), CONCAT('new:', CONNECTION_ID())));
        SET v_Id = LAST_INSERT_ID();
    END IF;
    UPDATE ct_tp_ps d SET
        d.Warehouse_Id = COALESCE(Warehouse_Id, ''), d.Inventory_Id = COALESCE(Ma_Vt, ''), d.Ma_Bp = COALESCE(Ma_Bp, ''),
        d.Ma_Hd = COALESCE(Ma_Hd, ''), d.Ma_Sp = COALESCE(Ma_Sp, ''), d.Ma_Yt = COALESCE(Ma_Yt, ''),
        d.Serial_number = COALESCE(Serial_number, ''), d.Duedate = Duedate, d.Quantity = COALESCE(Quantity, 0),
        d.Unit_Price = COALESCE(Unit_Price, 0), d.Cost = COALESCE(Cost, 0), d.Debit_Account = COALESCE(Debit_Account, ''),
        d.Credit_Account = COALESCE(Credit_Account, ''), d.Projectid = COALESCE(Projectid, ''),
        d.Projectid_Sp = COALESCE(Projectid_Sp, ''), d.Transactionid = COALESCE(Transactionid, ''),
        d.Ma_Dong = COALESCE(Ma_Dong, 0), d.Tg_Nx = COALESCE(Tg_Nx, 1), d.So_Luong1 = COALESCE(So_Luong1, 0),
        d.Gia_Nt = COALESCE(Gia_Nt, 0), d.Thue_Suat = COALESCE(Thue_Suat, 0), d.Ts_Ck = COALESCE(Ts_Ck, 0),
        d.TS_Cp = COALESCE(TS_Cp, 0)
    WHERE d.Detail_Key = v_Id;
    SET ReturnValue = EXISTS (SELECT 1 FROM ct_tp_ps d WHERE d.Detail_Key = v_Id);
END $$

-- CTTPDataAccess.UpdateRetailInvoice (Save of a posted voucher): the voucher is there with
-- that posted state.
DROP PROCEDURE IF EXISTS spd_FAInvoice_Update_RetailInvoice $$
CREATE PROCEDURE spd_FAInvoice_Update_RetailInvoice(IN New_Checked BOOLEAN, IN Order_Id VARCHAR(32), IN Posted INT,
                                                    OUT ReturnValue BOOLEAN)
BEGIN
    SET ReturnValue = EXISTS (SELECT 1 FROM ct_tp m WHERE m.Order_Id = COALESCE(NULLIF(Order_Id, ''), m.Order_Id)
                                AND m.Posted = Posted);
END $$

-- CTTPDataAccess.DeleteDetailDataRow: removes one line.
DROP PROCEDURE IF EXISTS spd_FAInvoice_DeleteDetailDataRow $$
CREATE PROCEDURE spd_FAInvoice_DeleteDetailDataRow(IN Detail_Key BIGINT)
BEGIN
    DELETE FROM ct_tp_ps WHERE ct_tp_ps.Detail_Key = Detail_Key;
END $$

-- CTTPDataAccess.Delete: removes the voucher and its lines (RETURN 1: done).
DROP PROCEDURE IF EXISTS spd_FAInvoice_Delete $$
CREATE PROCEDURE spd_FAInvoice_Delete(IN Order_Id VARCHAR(32), IN Modified_UserId VARCHAR(32))
BEGIN
    DELETE FROM ct_tp_ps WHERE ct_tp_ps.Order_Id = Order_Id;
    DELETE FROM ct_tp WHERE ct_tp.Order_Id = Order_Id;
    INSERT INTO ct_tp_history (Order_Id, PrePost, Modified_UserId, Stamp) VALUES (Order_Id, 3, COALESCE(Modified_UserId, ''), NOW());
    SET @return_value = 1;
END $$

-- CTTPDataAccess.CopyHistory (Save of a changed voucher with history on): notes the change.
DROP PROCEDURE IF EXISTS spd_FAInvoice_Copy_History $$
CREATE PROCEDURE spd_FAInvoice_Copy_History(IN PrePost INT, IN Modified_UserId VARCHAR(32), IN Order_Id VARCHAR(32))
BEGIN
    INSERT INTO ct_tp_history (Order_Id, PrePost, Modified_UserId, Stamp) VALUES (Order_Id, COALESCE(PrePost, 1), COALESCE(Modified_UserId, ''), NOW());
END $$

-- CTTPDataAccess.CheckInvoiceStatus (before a change or delete): 5 locked, 6 posted, 0 free.
DROP PROCEDURE IF EXISTS spd_FAInvoice_CheckStatus $$
CREATE PROCEDURE spd_FAInvoice_CheckStatus(IN Subsidiary VARCHAR(8), IN Modified_UserId VARCHAR(32), IN Order_Id VARCHAR(32), OUT ReturnValue INT)
BEGIN
    SELECT CASE WHEN m.Locked THEN 5 WHEN m.Posted <> 0 THEN 6 ELSE 0 END INTO ReturnValue FROM ct_tp m WHERE m.Order_Id = Order_Id;
    SET ReturnValue = COALESCE(ReturnValue, 0);
END $$

-- CTTPDataAccess.CheckInvoiceLock (before lock/unlock): 5 locked, 2 not locked, 7 no such voucher.
DROP PROCEDURE IF EXISTS spd_FAInvoice_CheckLock $$
CREATE PROCEDURE spd_FAInvoice_CheckLock(IN Subsidiary VARCHAR(8), IN Modified_UserId VARCHAR(32), IN Order_Id VARCHAR(32), OUT ReturnValue INT)
BEGIN
    SELECT CASE WHEN m.Locked THEN 5 ELSE 2 END INTO ReturnValue FROM ct_tp m WHERE m.Order_Id = Order_Id;
    SET ReturnValue = COALESCE(ReturnValue, 7);
END $$

-- CTTPDataAccess.Lock: locks or unlocks the voucher.
DROP PROCEDURE IF EXISTS spd_FAInvoice_Lock $$
CREATE PROCEDURE spd_FAInvoice_Lock(IN Modified_UserId VARCHAR(32), IN Order_Id VARCHAR(32), IN Locked BOOLEAN)
BEGIN
    UPDATE ct_tp m SET m.Locked = COALESCE(Locked, FALSE) WHERE m.Order_Id = Order_Id;
END $$

-- CTTPDataAccess.CheckInvoicePost (before post/unpost): 7 locked, -1 not posted, 6 posted,
-- 3 posted and closed, 9 no such voucher.
DROP PROCEDURE IF EXISTS spd_FAInvoice_CheckPost $$
CREATE PROCEDURE spd_FAInvoice_CheckPost(IN Subsidiary VARCHAR(8), IN Modified_UserId VARCHAR(32), IN Order_Id VARCHAR(32), OUT ReturnValue INT)
BEGIN
    SELECT CASE WHEN m.Locked THEN 7 WHEN m.Posted = 0 THEN -1 WHEN m.Posted = 1 THEN 6 ELSE 3 END INTO ReturnValue
    FROM ct_tp m WHERE m.Order_Id = Order_Id;
    SET ReturnValue = COALESCE(ReturnValue, 9);
END $$

-- CTTPDataAccess.Post: sets the posted state (0, 1 or 2).
DROP PROCEDURE IF EXISTS spd_FAInvoice_Post $$
CREATE PROCEDURE spd_FAInvoice_Post(IN Modified_UserId VARCHAR(32), IN Order_Id VARCHAR(32), IN Posted INT)
BEGIN
    UPDATE ct_tp m SET m.Posted = COALESCE(Posted, 0) WHERE m.Order_Id = Order_Id;
END $$

DELIMITER ;

-- One voucher of the menu's code, dated in the last days before the load.
INSERT IGNORE INTO ct_tp (Order_Id, Invoice_Code, Subsidiary, Ngay_Ct, So_Ct, Ma_Nx, Dien_Giai, Modified_UserId) VALUES
    ('TP0000000001', 'CTTP_346', 'C001', CURDATE() - INTERVAL 3 DAY, 'TP0001', '154', 'Shirts received from the workshop', 'ADMIN');

INSERT IGNORE INTO ct_tp_ps (Detail_Key, Order_Id, Warehouse_Id, Inventory_Id, Quantity, Unit_Price, Cost) VALUES
    (1, 'TP0000000001', 'K01', 'VT002', 12, 2.50, 30.00);

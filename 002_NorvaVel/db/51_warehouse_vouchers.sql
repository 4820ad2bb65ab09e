-- NorvaVel database, MariaDB form: warehouse vouchers (CTKHO: NXK, goods receipt PNK, NXTH).
-- Read by FormCTKHOLister(code), FormCTKHOEditor and FormCTKHOBarcodeEditor through
-- CTKHODataAccess (menu 406, 411, 416). The voucher codes are rows of the voucher-type list
-- (ubsp_Inv_Invoice_Get), which this file does not hold; ct_next_number is in 50.
-- Loaded by stubs/SqlServer/start.sh after 01-50. Every statement can run again on a loaded
-- database.

-- Voucher headers, under the editor's names (the lister's names are given by v_ct_kho).
-- Posted: 0 not posted, 1 posted, 2 posted and closed.
CREATE TABLE IF NOT EXISTS ct_kho (
    InvoiceOrder     VARCHAR(32)    NOT NULL PRIMARY KEY,   -- voucher key
    InvoiceCode      VARCHAR(32)    NOT NULL,               -- voucher code (NXK, PNK, NXTH)
    Subsidiary       VARCHAR(8)     NOT NULL DEFAULT '',    -- company.subsidiary
    VATInvoiceOrder  VARCHAR(32)    NOT NULL DEFAULT '',
    InvoiceStatus    INT            NOT NULL DEFAULT 0,
    InvoiceDate      DATETIME       NOT NULL,               -- voucher date
    InvoiceNumber    VARCHAR(20)    NOT NULL DEFAULT '',    -- voucher number
    CuryrateType     VARCHAR(32)    NOT NULL DEFAULT '',    -- partner (dm_dt.ma_dt)
    VATNumber        VARCHAR(32)    NOT NULL DEFAULT '',
    VATExchangeRate  DECIMAL(19,4)  NOT NULL DEFAULT 1,
    Notes            VARCHAR(254)   NOT NULL DEFAULT '',    -- description
    URLLink          VARCHAR(254)   NOT NULL DEFAULT '',
    CuryrateTypeId   VARCHAR(32)    NOT NULL DEFAULT '',
    CuryProgram      VARCHAR(32)    NOT NULL DEFAULT '',
    Extra01          VARCHAR(32)    NOT NULL DEFAULT '',    -- free codes 1-3
    Extra02          VARCHAR(32)    NOT NULL DEFAULT '',
    Extra03          VARCHAR(32)    NOT NULL DEFAULT '',
    Extra04          VARCHAR(32)    NOT NULL DEFAULT '',    -- last changed by
    Posted           INT            NOT NULL DEFAULT 0,
    Locked           BOOLEAN        NOT NULL DEFAULT FALSE,
    KEY IX_ct_kho_code (InvoiceCode, InvoiceDate)
);

-- Voucher lines.
CREATE TABLE IF NOT EXISTS ct_kho_ps (
    InventoryOrder2       BIGINT         NOT NULL AUTO_INCREMENT PRIMARY KEY,   -- line key
    InvoiceOrder          VARCHAR(32)    NOT NULL,                              -- voucher key (ct_kho)
    VATInvoiceOrder       VARCHAR(32)    NOT NULL DEFAULT '',
    StoreId               VARCHAR(32)    NOT NULL DEFAULT '',                   -- warehouse (DmKho.category_code)
    VATRate               DECIMAL(19,4)  NOT NULL DEFAULT 0,
    InventoryId           VARCHAR(32)    NOT NULL DEFAULT '',                   -- item (dmql.maql)
    CuryProgram           VARCHAR(32)    NOT NULL DEFAULT '',
    Unit                  VARCHAR(16)    NOT NULL DEFAULT '',
    CuryOriginalUnitCost  DECIMAL(19,4)  NOT NULL DEFAULT 0,
    QuantityPurchase      DECIMAL(19,4)  NOT NULL DEFAULT 0,
    Curyamount            DECIMAL(19,4)  NOT NULL DEFAULT 0,
    Quantity              DECIMAL(19,4)  NOT NULL DEFAULT 0,
    Relativequantity      DECIMAL(19,4)  NOT NULL DEFAULT 0,
    ConversionFactor      DECIMAL(19,4)  NOT NULL DEFAULT 1,
    Notes                 VARCHAR(254)   NOT NULL DEFAULT '',
    Batch                 VARCHAR(32)    NOT NULL DEFAULT '',                   -- lot
    ExpiredDate           DATETIME       NULL,
    SerialNumber          VARCHAR(64)    NOT NULL DEFAULT '',
    ExpectedQty           DECIMAL(19,4)  NOT NULL DEFAULT 0,
    KEY IX_ct_kho_ps_InvoiceOrder (InvoiceOrder)
);

-- Who changed which voucher and when (spAXCT00900_SaveHistory).
CREATE TABLE IF NOT EXISTS ct_kho_history (
    Id            BIGINT       NOT NULL AUTO_INCREMENT PRIMARY KEY,
    InvoiceOrder  VARCHAR(32)  NOT NULL,
    ModifyMode    INT          NOT NULL DEFAULT 0,
    UserName      VARCHAR(32)  NOT NULL DEFAULT '',
    Stamp         DATETIME     NOT NULL
);

DELIMITER $$

-- The header columns under the editor's names and, for FormCTKHOLister, under the lister's:
-- Stt (the key FormLister uses), Ngay_Ct, So_Ct, Ma_Dt, Ten_Dt, Dien_Giai, Ghi_Chu.
DROP VIEW IF EXISTS v_ct_kho $$
CREATE VIEW v_ct_kho AS
    SELECT m.Locked, m.Posted, m.InvoiceOrder AS Stt, m.InvoiceOrder, m.InvoiceCode, m.Subsidiary,
           m.VATInvoiceOrder, m.InvoiceStatus, m.InvoiceDate, m.InvoiceNumber, m.CuryrateType, m.VATNumber,
           m.VATExchangeRate, m.Notes, m.URLLink, m.CuryrateTypeId, m.CuryProgram,
           m.Extra01, m.Extra02, m.Extra03, m.Extra04,
           m.InvoiceDate AS Ngay_Ct, m.InvoiceNumber AS So_Ct, m.CuryrateType AS Ma_Dt,
           COALESCE(d.ten_dt, '') AS Ten_Dt, m.Notes AS Dien_Giai, m.URLLink AS Ghi_Chu
    FROM ct_kho m
    LEFT JOIN dm_dt d ON d.ma_dt = m.CuryrateType $$

-- CTKHODataAccess.GetMasterTable: the vouchers of code @InvoiceCode that pass the lister's
-- filter (as ERPCtNXGetDs in 50: NULL not applied, @Posted 3 / @Locked 2 either state, @Days
-- the last that many days when no dates are given).
DROP PROCEDURE IF EXISTS spAXCT00900_GetMasterTable $$
CREATE PROCEDURE spAXCT00900_GetMasterTable(
    IN Subsidiary    VARCHAR(8),
    IN Days          INT,
    IN Ngay_Ct1      DATETIME,
    IN Ngay_Ct2      DATETIME,
    IN So_Ct1        VARCHAR(20),
    IN So_Ct2        VARCHAR(20),
    IN InvoiceCode   VARCHAR(32),
    IN Ma_Dt         VARCHAR(32),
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
    FROM v_ct_kho v
    WHERE v.InvoiceCode = InvoiceCode
      AND (Subsidiary IS NULL OR Subsidiary = '' OR v.Subsidiary = '' OR v.Subsidiary = Subsidiary)
      AND (Ngay_Ct1 IS NULL OR v.InvoiceDate >= Ngay_Ct1)
      AND (Ngay_Ct2 IS NULL OR v.InvoiceDate <= Ngay_Ct2)
      AND (COALESCE(Days, 0) <= 0 OR Ngay_Ct1 IS NOT NULL OR Ngay_Ct2 IS NOT NULL
           OR v.InvoiceDate >= CURDATE() - INTERVAL Days DAY)
      AND (So_Ct1 IS NULL OR v.InvoiceNumber >= So_Ct1)
      AND (So_Ct2 IS NULL OR v.InvoiceNumber <= So_Ct2)
      AND (Ma_Dt IS NULL OR v.CuryrateType = Ma_Dt)
      AND (Dien_Giai IS NULL OR v.Notes LIKE CONCAT('%', Dien_Giai, '%'))
      AND (Notes IS NULL OR v.URLLink LIKE CONCAT('%', Notes, '%'))
      AND (Ma_Loai1 IS NULL OR v.Extra01 = Ma_Loai1)
      AND (Ma_Loai2 IS NULL OR v.Extra02 = Ma_Loai2)
      AND (Ma_Loai3 IS NULL OR v.Extra03 = Ma_Loai3)
      AND (COALESCE(FilterByUser, 0) = 0 OR v.Extra04 = UserName)
      AND (Posted IS NULL OR Posted = 3 OR v.Posted = Posted)
      AND (Locked IS NULL OR Locked = 2 OR v.Locked = Locked)
      AND (Ma_Kho IS NULL AND Ma_Vt IS NULL
           OR EXISTS (SELECT 1 FROM ct_kho_ps d WHERE d.InvoiceOrder = v.InvoiceOrder
                        AND (Ma_Kho IS NULL OR d.StoreId = Ma_Kho) AND (Ma_Vt IS NULL OR d.InventoryId = Ma_Vt)))
    ORDER BY v.InvoiceDate, v.InvoiceNumber;
END $$

-- CTKHODataAccess.GetMasterDataRow: one voucher header.
DROP PROCEDURE IF EXISTS spAXCT00900_GetMasterDataRow $$
CREATE PROCEDURE spAXCT00900_GetMasterDataRow(IN InvoiceOrder VARCHAR(32))
BEGIN
    SELECT v.* FROM v_ct_kho v WHERE v.InvoiceOrder = InvoiceOrder;
END $$

-- CTKHODataAccess.GetDetailDataSet: the voucher's lines under the editor's names and the
-- lister's (Stt0 line key, Stt_Nv line order, Ma_Kho, Ten_Kho, Ma_Vt, Ten_Vt, So_Luong ...).
DROP PROCEDURE IF EXISTS spAXCT00900_GetDetailDataSet $$
CREATE PROCEDURE spAXCT00900_GetDetailDataSet(IN InvoiceOrder VARCHAR(32))
BEGIN
    SELECT d.InventoryOrder2 AS Stt0, d.InventoryOrder2 AS Stt_Nv, d.InvoiceOrder AS Stt,
           d.InventoryOrder2, d.InvoiceOrder, d.VATInvoiceOrder, d.StoreId, d.VATRate, d.InventoryId,
           d.CuryProgram, d.Unit, d.CuryOriginalUnitCost, d.QuantityPurchase, d.Curyamount, d.Quantity,
           d.Relativequantity, d.ConversionFactor, d.Notes, d.Batch, d.ExpiredDate, d.SerialNumber, d.ExpectedQty,
           d.StoreId AS Ma_Kho, COALESCE(k.category_name, '') AS Ten_Kho, COALESCE(k.category_ename, '') AS Ten_Kho0,
           d.InventoryId AS Ma_Vt, COALESCE(q.vietnamese, '') AS Ten_Vt, d.Quantity AS So_Luong,
           d.QuantityPurchase AS So_Luong1, d.Batch AS Ma_Lo, d.SerialNumber AS Ma_Vi_Tri, d.Notes AS Dien_Giai,
           d.VATRate AS Ti_Le_Ck, CAST(0 AS DECIMAL(19,4)) AS Tl_Ck_M, CAST(0 AS DECIMAL(19,4)) AS Tl_Ck_Dd
    FROM ct_kho_ps d
    LEFT JOIN DmKho k ON k.category_code = d.StoreId
    LEFT JOIN dmql q ON q.maql = d.InventoryId
    WHERE d.InvoiceOrder = InvoiceOrder
    ORDER BY d.InventoryOrder2;
END $$

-- CTKHODataAccess.Cong_So_Ct: the next number of the code after the greatest one used, or
-- after @So_Ct when none is used yet.
DROP PROCEDURE IF EXISTS spSoCtToSki $$
CREATE PROCEDURE spSoCtToSki(IN Subsidiary VARCHAR(8), IN InvoiceCode VARCHAR(32), IN Ngay_Ct DATETIME, INOUT So_Ct VARCHAR(20))
BEGIN
    DECLARE v_Last VARCHAR(20);
    SELECT m.InvoiceNumber INTO v_Last FROM ct_kho m WHERE m.InvoiceCode = InvoiceCode
        ORDER BY CHAR_LENGTH(m.InvoiceNumber) DESC, m.InvoiceNumber DESC LIMIT 1;
    SET So_Ct = ct_next_number(COALESCE(v_Last, So_Ct));
END $$

-- CTKHODataAccess.NumberExisted: 1 when another voucher of the code has that number.
DROP PROCEDURE IF EXISTS spAXCT00900_CheckNumberExisted $$
CREATE PROCEDURE spAXCT00900_CheckNumberExisted(
    IN Subsidiary VARCHAR(8), IN NewChecked BOOLEAN, IN InvoiceOrder VARCHAR(32), IN InvoiceCode VARCHAR(32),
    IN Ngay_Ct DATETIME, IN So_Ct VARCHAR(20), OUT Existed BOOLEAN)
BEGIN
    SET Existed = EXISTS (SELECT 1 FROM ct_kho m WHERE m.InvoiceCode = InvoiceCode AND m.InvoiceNumber = So_Ct
                            AND (NewChecked OR InvoiceOrder IS NULL OR m.InvoiceOrder <> InvoiceOrder));
END $$

-- CTKHODataAccess.SaveMasterDataRow (in Save's transaction, after the lines): adds or changes
-- the header; a new voucher gets its key here and the lines saved before it under this
-- connection's mark take it. @Posted/@Locked come back as saved, @NextFocus is 1 when saved.
DROP PROCEDURE IF EXISTS spAXCT00900_SaveMasterDataRow $$
CREATE PROCEDURE spAXCT00900_SaveMasterDataRow(
    IN    NewChecked       BOOLEAN,
    IN    InvoiceOrder     VARCHAR(32),
    IN    Subsidiary       VARCHAR(8),
    IN    VATInvoiceOrder  VARCHAR(32),
    IN    InvoiceCode      VARCHAR(32),
    IN    InvoiceStatus    INT,
    IN    Ngay_Ct          DATETIME,
    IN    So_Ct            VARCHAR(20),
    IN    Ma_Dt            VARCHAR(32),
    IN    VATNumber        VARCHAR(32),
    IN    VATExchangeRate  DECIMAL(19,4),
    IN    Dien_Giai        VARCHAR(254),
    IN    URLLink          VARCHAR(254),
    IN    CuryrateTypeId   VARCHAR(32),
    IN    CuryProgram      VARCHAR(32),
    IN    Ma_Loai1         VARCHAR(32),
    IN    Ma_Loai2         VARCHAR(32),
    IN    Ma_Loai3         VARCHAR(32),
    IN    UserName         VARCHAR(32),
    INOUT Posted           INT,
    INOUT Locked           BOOLEAN,
    OUT   NextFocus        INT)
BEGIN
    DECLARE v_Key VARCHAR(32) DEFAULT InvoiceOrder;
    IF NewChecked THEN
        SET v_Key = COALESCE(NULLIF(InvoiceOrder, ''), CONCAT('KH', UUID_SHORT()));
        INSERT INTO ct_kho (InvoiceOrder, InvoiceCode, InvoiceDate) VALUES (v_Key, InvoiceCode, COALESCE(Ngay_Ct, CURDATE()));
        UPDATE ct_kho_ps d SET d.InvoiceOrder = v_Key WHERE d.InvoiceOrder = CONCAT('new:', CONNECTION_ID());
    END IF;
    UPDATE ct_kho m SET
        m.InvoiceCode = InvoiceCode, m.Subsidiary = COALESCE(Subsidiary, ''),
        m.VATInvoiceOrder = COALESCE(VATInvoiceOrder, ''), m.InvoiceStatus = COALESCE(InvoiceStatus, 0),
        m.InvoiceDate = COALESCE(Ngay_Ct, m.InvoiceDate), m.InvoiceNumber = COALESCE(So_Ct, ''),
        m.CuryrateType = COALESCE(Ma_Dt, ''), m.VATNumber = COALESCE(VATNumber, ''),
        m.VATExchangeRate = COALESCE(VATExchangeRate, 1), m.Notes = COALESCE(Dien_Giai, ''),
        m.URLLink = COALESCE(URLLink, ''), m.CuryrateTypeId = COALESCE(CuryrateTypeId, ''),
        m.CuryProgram = COALESCE(CuryProgram, ''), m.Extra01 = COALESCE(Ma_Loai1, ''),
        m.Extra02 = COALESCE(Ma_Loai2, ''), m.Extra03 = COALESCE(Ma_Loai3, ''), m.Extra04 = COALESCE(UserName, ''),
        m.Posted = COALESCE(Posted, m.Posted), m.Locked = COALESCE(Locked, m.Locked)
    WHERE m.InvoiceOrder = v_Key;
    SET NextFocus = EXISTS (SELECT 1 FROM ct_kho m WHERE m.InvoiceOrder = v_Key);
    SELECT m.Posted, m.Locked INTO Posted, Locked FROM ct_kho m WHERE m.InvoiceOrder = v_Key;
END $$

-- CTKHODataAccess.SaveDetailDataRow (in Save's transaction): adds or changes one line; the
-- lines of a voucher not saved yet wait under this connection's mark. @NextFocus 1 when saved.
DROP PROCEDURE IF EXISTS spAXCT00900_SaveDetailDataRow $$
CREATE PROCEDURE spAXCT00900_SaveDetailDataRow(
    IN  NewChecked            BOOLEAN,
    IN  InventoryOrder2       BIGINT,
    IN  InvoiceOrder          VARCHAR(32),
    IN  VATInvoiceOrder       VARCHAR(32),
    IN  Ma_Kho                VARCHAR(32),
    IN  VATRate               DECIMAL(19,4),
    IN  Ma_Vt                 VARCHAR(32),
    IN  CuryProgram           VARCHAR(32),
    IN  Unit                  VARCHAR(16),
    IN  CuryOriginalUnitCost  DECIMAL(19,4),
    IN  QuantityPurchase      DECIMAL(19,4),
    IN  Curyamount            DECIMAL(19,4),
    IN  ExchangeRate          DECIMAL(19,4),
    IN  Relativequantity      DECIMAL(19,4),
    IN  ConversionFactor      DECIMAL(19,4),
    IN  Notes                 VARCHAR(254),
    IN  Batch                 VARCHAR(32),
    IN  ExpiredDate           DATETIME,
    IN  SerialNumber          VARCHAR(64),
    IN  ExpectedQty           DECIMAL(19,4),
    IN  UserName              VARCHAR(32),
    OUT NextFocus             INT)
BEGIN
    DECLARE v_Id BIGINT DEFAULT InventoryOrder2;
    IF NewChecked OR v_Id IS NULL THEN
        INSERT INTO ct_kho_ps (InvoiceOrder) VALUES (COALESCE(NULLIF(InvoiceOrder, ''), CONCAT('new:', CONNECTION_ID())));
        SET v_Id = LAST_INSERT_ID();
    END IF;
    -- @ExchangeRate carries the line's Quantity (CTKHODataAccess passes row["Quantity"] under it).
    UPDATE ct_kho_ps d SET
        d.VATInvoiceOrder = COALESCE(VATInvoiceOrder, ''), d.StoreId = COALESCE(Ma_Kho, ''),
        d.VATRate = COALESCE(VATRate, 0), d.InventoryId = COALESCE(Ma_Vt, ''), d.CuryProgram = COALESCE(CuryProgram, ''),
        d.Unit = COALESCE(NULLIF(Unit, ''), (SELECT q.dg FROM dmql q WHERE q.maql = Ma_Vt), ''),
        d.CuryOriginalUnitCost = COALESCE(CuryOriginalUnitCost, 0), d.QuantityPurchase = COALESCE(QuantityPurchase, 0),
        d.Curyamount = COALESCE(Curyamount, 0), d.Quantity = COALESCE(ExchangeRate, 0),
        d.Relativequantity = COALESCE(Relativequantity, 0), d.ConversionFactor = COALESCE(ConversionFactor, 1),
        d.Notes = COALESCE(Notes, ''), d.Batch = COALESCE(Batch, ''), d.ExpiredDate = ExpiredDate,
        d.SerialNumber = COALESCE(SerialNumber, ''), d.ExpectedQty = COALESCE(ExpectedQty, 0)
    WHERE d.InventoryOrder2 = v_Id;
    SET NextFocus = EXISTS (SELECT 1 FROM ct_kho_ps d WHERE d.InventoryOrder2 = v_Id);
END $$

-- CTKHODataAccess.DeleteDetailDataRow: removes one line.
DROP PROCEDURE IF EXISTS spAXCT00900_DeleteDetailDataRow $$
CREATE PROCEDURE spAXCT00900_DeleteDetailDataRow(IN InventoryOrder2 BIGINT)
BEGIN
    DELETE FROM ct_kho_ps WHERE ct_kho_ps.InventoryOrder2 = InventoryOrder2;
    SET @return_value = 1;   -- RETURN 1: done
END $$

-- CTKHODataAccess.Delete: removes the voucher and its lines.
DROP PROCEDURE IF EXISTS spAXCT00900_DeleteMasterDataRow $$
CREATE PROCEDURE spAXCT00900_DeleteMasterDataRow(IN InvoiceOrder VARCHAR(32), IN UserName VARCHAR(32))
BEGIN
    DELETE FROM ct_kho_ps WHERE ct_kho_ps.InvoiceOrder = InvoiceOrder;
    DELETE FROM ct_kho WHERE ct_kho.InvoiceOrder = InvoiceOrder;
    INSERT INTO ct_kho_history (InvoiceOrder, ModifyMode, UserName, Stamp) VALUES (InvoiceOrder, 3, COALESCE(UserName, ''), NOW());
    SET @return_value = 1;   -- RETURN 1: done
END $$

-- CTKHODataAccess.SaveHistory / SaveHistoryDataRow: notes who changed the voucher and when.
DROP PROCEDURE IF EXISTS spAXCT00900_SaveHistory $$
CREATE PROCEDURE spAXCT00900_SaveHistory(IN ModifyMode INT, IN UserName VARCHAR(32), IN InvoiceOrder VARCHAR(32))
BEGIN
    INSERT INTO ct_kho_history (InvoiceOrder, ModifyMode, UserName, Stamp)
    VALUES (InvoiceOrder, COALESCE(ModifyMode, 0), COALESCE(UserName, ''), NOW());
END $$

DROP PROCEDURE IF EXISTS spAXCT00900_SaveHistoryDataRow $$
CREATE PROCEDURE spAXCT00900_SaveHistoryDataRow(IN InvoiceOrder VARCHAR(32))
BEGIN
    INSERT INTO ct_kho_history (InvoiceOrder, ModifyMode, UserName, Stamp)
    SELECT m.InvoiceOrder, 1, m.Extra04, NOW() FROM ct_kho m WHERE m.InvoiceOrder = InvoiceOrder;
END $$

-- CTKHODataAccess.CheckInvoiceStatus (before a change or delete): 5 locked, 6 posted, 0 free.
DROP PROCEDURE IF EXISTS spAXCT00900_CheckInvoiceStatus $$
CREATE PROCEDURE spAXCT00900_CheckInvoiceStatus(IN Subsidiary VARCHAR(8), IN UserName VARCHAR(32), IN InvoiceOrder VARCHAR(32), OUT Existed INT)
BEGIN
    SELECT CASE WHEN m.Locked THEN 5 WHEN m.Posted <> 0 THEN 6 ELSE 0 END INTO Existed
    FROM ct_kho m WHERE m.InvoiceOrder = InvoiceOrder;
    SET Existed = COALESCE(Existed, 0);
END $$

-- CTKHODataAccess.CheckInvoiceLock (before lock/unlock): 5 locked, 2 not locked.
DROP PROCEDURE IF EXISTS spAXCT00900_CheckInvoiceLock $$
CREATE PROCEDURE spAXCT00900_CheckInvoiceLock(IN Subsidiary VARCHAR(8), IN UserName VARCHAR(32), IN InvoiceOrder VARCHAR(32), OUT Existed INT)
BEGIN
    SELECT CASE WHEN m.Locked THEN 5 ELSE 2 END INTO Existed FROM ct_kho m WHERE m.InvoiceOrder = InvoiceOrder;
    SET Existed = COALESCE(Existed, 7);
END $$

-- CTKHODataAccess.Lock: locks or unlocks the voucher.
DROP PROCEDURE IF EXISTS spAXCT00900_Lock $$
CREATE PROCEDURE spAXCT00900_Lock(IN UserName VARCHAR(32), IN InvoiceOrder VARCHAR(32), IN Locked BOOLEAN)
BEGIN
    UPDATE ct_kho m SET m.Locked = COALESCE(Locked, FALSE) WHERE m.InvoiceOrder = InvoiceOrder;
END $$

-- CTKHODataAccess.CheckInvoicePost (before post/unpost): 7 locked, -1 not posted, 6 posted,
-- 3 posted and closed.
DROP PROCEDURE IF EXISTS spAXCT00900_CheckInvoicePost $$
CREATE PROCEDURE spAXCT00900_CheckInvoicePost(IN Subsidiary VARCHAR(8), IN UserName VARCHAR(32), IN InvoiceOrder VARCHAR(32), OUT Existed INT)
BEGIN
    SELECT CASE WHEN m.Locked THEN 7 WHEN m.Posted = 0 THEN -1 WHEN m.Posted = 1 THEN 6 ELSE 3 END INTO Existed
    FROM ct_kho m WHERE m.InvoiceOrder = InvoiceOrder;
    SET Existed = COALESCE(Existed, 9);
END $$

-- CTKHODataAccess.Post: sets the posted state (0, 1 or 2).
DROP PROCEDURE IF EXISTS spAXCT00900_Post $$
CREATE PROCEDURE spAXCT00900_Post(IN UserName VARCHAR(32), IN InvoiceOrder VARCHAR(32), IN Posted INT)
BEGIN
    UPDATE ct_kho m SET m.Posted = COALESCE(Posted, 0) WHERE m.InvoiceOrder = InvoiceOrder;
END $$

DELIMITER ;

-- One voucher for each code FormMain opens, dated in the last days before the load.
INSERT IGNORE INTO ct_kho (InvoiceOrder, InvoiceCode, Subsidiary, InvoiceDate, InvoiceNumber, CuryrateType, Notes, Extra04, Posted, Locked) VALUES
    ('KH0000000001', 'NXK',  'C001', CURDATE() - INTERVAL 12 DAY, 'NXK0001', 'NCC001', 'Goods in and out, bulbs', 'ADMIN', 0, FALSE),
    ('KH0000000002', 'PNK',  'C001', CURDATE() - INTERVAL 11 DAY, 'PNK0001', 'NCC001', 'Goods receipt, paper', 'ADMIN', 1, FALSE),
    ('KH0000000003', 'NXTH', 'C001', CURDATE() - INTERVAL 10 DAY, 'NXT0001', 'KH001',  'Goods returned, sockets', 'ADMIN', 0, FALSE);

INSERT IGNORE INTO ct_kho_ps (InventoryOrder2, InvoiceOrder, StoreId, InventoryId, Unit, CuryOriginalUnitCost, Quantity, QuantityPurchase, Curyamount) VALUES
    (1, 'KH0000000001', 'K01', 'VT001', 'Cái',  1.20, 15, 15, 18.00),
    (2, 'KH0000000002', 'K02', 'VT003', 'Ream', 3.00, 25, 25, 75.00),
    (3, 'KH0000000003', 'K01', 'VT002', 'Cái',  2.50,  4,  4, 10.00);

-- NorvaVel database, MariaDB form: production orders (CTSX vouchers, menu 326).
-- Read by FormCTSXLister(code), FormCTSXEditor and FormCTSXPause through CTSXDataAccess
-- (spCTSX_*). The voucher code CTSX_326 is a row of the voucher-type list (40);
-- ct_next_number is in 50. Loaded by stubs/SqlServer/start.sh after 01-51. Every statement
-- can run again on a loaded database.
SET NAMES utf8mb4;

-- Order headers, under CTSXDataAccess's names (the lister's names are given by v_ct_sx).
-- Posted: 0 not posted, 1 posted, 2 posted and closed. Completed: the order is paused
-- (FormCTSXPause) from the date Ngay_Huy.
CREATE TABLE IF NOT EXISTS ct_sx (
    RowKey                VARCHAR(32)    NOT NULL PRIMARY KEY,   -- order key
    InvoiceCode           VARCHAR(32)    NOT NULL,               -- voucher code (CTSX_326)
    Subsidiary            VARCHAR(8)     NOT NULL DEFAULT '',    -- company.subsidiary
    InvoiceType           VARCHAR(32)    NOT NULL DEFAULT '',
    InvoiceDate           DATETIME       NOT NULL,               -- order date
    InvoiceOrder          VARCHAR(20)    NOT NULL DEFAULT '',    -- order number
    RefNo                 VARCHAR(32)    NOT NULL DEFAULT '',
    Ma_YCSX               VARCHAR(32)    NOT NULL DEFAULT '',    -- production request
    Ma_NN                 VARCHAR(32)    NOT NULL DEFAULT '',
    Ma_Bp                 VARCHAR(32)    NOT NULL DEFAULT '',    -- department
    Ma_Hd                 VARCHAR(32)    NOT NULL DEFAULT '',    -- contract
    ExplainDetail         VARCHAR(254)   NOT NULL DEFAULT '',    -- description
    ItemId                VARCHAR(32)    NOT NULL DEFAULT '',
    Ma_Loai               VARCHAR(32)    NOT NULL DEFAULT '',
    Ma_Loai1              VARCHAR(32)    NOT NULL DEFAULT '',    -- free codes 1-3
    Ma_Loai2              VARCHAR(32)    NOT NULL DEFAULT '',
    Ma_Loai3              VARCHAR(32)    NOT NULL DEFAULT '',
    Notes                 VARCHAR(254)   NOT NULL DEFAULT '',
    LastModifiedByUserId  VARCHAR(32)    NOT NULL DEFAULT '',    -- last changed by
    Posted                INT            NOT NULL DEFAULT 0,
    Locked                BOOLEAN        NOT NULL DEFAULT FALSE,
    Completed             BOOLEAN        NOT NULL DEFAULT FALSE,
    Ngay_Huy              DATETIME       NULL,                   -- paused from
    KEY IX_ct_sx_code (InvoiceCode, InvoiceDate)
);

-- Order lines: a product (ItemCode), its workshop, quantity and dates.
CREATE TABLE IF NOT EXISTS ct_sx_ps (
    LineKey       BIGINT         NOT NULL AUTO_INCREMENT PRIMARY KEY,   -- line key
    ParentRowKey  VARCHAR(32)    NOT NULL,                              -- order key (ct_sx)
    ItemCode      VARCHAR(32)    NOT NULL DEFAULT '',                   -- product (DmSp.Code / dmql.maql)
    Ma_Xuong      VARCHAR(32)    NOT NULL DEFAULT '',                   -- workshop
    Ma_Bp         VARCHAR(32)    NOT NULL DEFAULT '',
    Ma_Hd         VARCHAR(32)    NOT NULL DEFAULT '',
    So_luong      DECIMAL(19,4)  NOT NULL DEFAULT 0,
    Ngay_bd       DATETIME       NULL,                                  -- start
    Ngay_kt       DATETIME       NULL,                                  -- end
    Ton_can_xuat  DECIMAL(19,4)  NOT NULL DEFAULT 0,
    ItemIdDetail  VARCHAR(32)    NOT NULL DEFAULT '',
    KEY IX_ct_sx_ps_parent (ParentRowKey)
);

-- The fields FormCTSXEditor fills: on the header the transaction type, entry and transfer dates,
-- debit and credit accounts; on a line its order, customer (dm_dt) and currency, rate (below 0:
-- divide by it), amount and cost code.
ALTER TABLE ct_sx
    ADD COLUMN IF NOT EXISTS Tran_Type INT         NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Ngay_Ps   DATETIME    NULL,
    ADD COLUMN IF NOT EXISTS Ngay_KC   DATETIME    NULL,
    ADD COLUMN IF NOT EXISTS Tk_No     VARCHAR(32) NOT NULL DEFAULT '',
    ADD COLUMN IF NOT EXISTS Tk_Co     VARCHAR(32) NOT NULL DEFAULT '';
ALTER TABLE ct_sx_ps
    ADD COLUMN IF NOT EXISTS Ma_Ngv INT           NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Ma_Kh  VARCHAR(32)   NOT NULL DEFAULT '',
    ADD COLUMN IF NOT EXISTS Ma_Nt  VARCHAR(8)    NOT NULL DEFAULT '',
    ADD COLUMN IF NOT EXISTS Tk_Ps  DECIMAL(19,6) NOT NULL DEFAULT 1,
    ADD COLUMN IF NOT EXISTS Sotien DECIMAL(19,4) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS MaCP   VARCHAR(32)   NOT NULL DEFAULT '';

-- The materials an order needs: its products' norms (DmDmSp of the order's year) times the
-- quantities ordered, written by spCTSX_SaveDetailMaterial.
CREATE TABLE IF NOT EXISTS ct_sx_vt (
    Id            BIGINT         NOT NULL AUTO_INCREMENT PRIMARY KEY,
    ParentRowKey  VARCHAR(32)    NOT NULL,
    Ma_Vt         VARCHAR(32)    NOT NULL,                              -- material (DmDmSp.CODE)
    So_Luong      DECIMAL(19,4)  NOT NULL DEFAULT 0,
    KEY IX_ct_sx_vt_parent (ParentRowKey)
);

-- Who changed or deleted which order and when.
CREATE TABLE IF NOT EXISTS ct_sx_history (
    Id       BIGINT       NOT NULL AUTO_INCREMENT PRIMARY KEY,
    RowKey   VARCHAR(32)  NOT NULL,
    Action   INT          NOT NULL DEFAULT 0,   -- 1 changed, 3 deleted
    Users    VARCHAR(32)  NOT NULL DEFAULT '',
    Stamp    DATETIME     NOT NULL
);

DELIMITER $$

-- The header columns under CTSXDataAccess's names and FormCTSXLister's: Stt (the key
-- FormLister uses), OrderInvoice (the key the lister deletes, locks and posts by), OrderDate,
-- OrderNumber, CurrencyId, OrderExplanation, OrderInCharge, ObjectName, Completed,
-- OrderReviewDate (the pause) and ToAddress (the balance button's order).
DROP VIEW IF EXISTS v_ct_sx $$
CREATE VIEW v_ct_sx AS
    SELECT m.Locked, m.Posted, m.RowKey AS Stt, m.RowKey, m.InvoiceCode, m.Subsidiary, m.InvoiceType,
           m.InvoiceDate, m.InvoiceOrder, m.RefNo, m.Ma_YCSX, m.Ma_NN, m.Ma_Bp, m.Ma_Hd, m.ExplainDetail,
           m.ItemId, m.Ma_Loai, m.Ma_Loai1, m.Ma_Loai2, m.Ma_Loai3, m.Notes, m.LastModifiedByUserId,
           m.RowKey AS OrderInvoice, m.InvoiceDate AS OrderDate, m.InvoiceOrder AS OrderNumber,
           'VND' AS CurrencyId, m.ExplainDetail AS OrderExplanation, m.Notes AS OrderInCharge,
           m.Ma_NN AS ObjectName, m.Completed, m.Ngay_Huy AS OrderReviewDate,
           m.Ma_YCSX AS ToAddress, m.InvoiceDate AS Ngay_Ct, m.InvoiceOrder AS So_Ct, m.ExplainDetail AS Dien_Giai,
           m.Tran_Type, m.Ngay_Ps, m.Ngay_KC, m.Tk_No, COALESCE(t1.Ten_Tk, '') AS Ten_Tk_No, m.Tk_Co,
           COALESCE(t2.Ten_Tk, '') AS Ten_Tk_Co, COALESCE(b.Ten_Bp, '') AS Ten_PB, COALESCE(h.DmHdBrDok, '') AS Ten_HD,
           COALESCE(c.ten_dvcs, '') AS Ten_Dvcs, '' AS Ten_DVCS2
    FROM ct_sx m
    LEFT JOIN DM_TK t1 ON t1.COD_TK = m.Tk_No
    LEFT JOIN DM_TK t2 ON t2.COD_TK = m.Tk_Co
    LEFT JOIN DmBp b ON b.Ma_Bp = m.Ma_Bp
    LEFT JOIN DmHd h ON h.DmHdBrKom = m.Ma_Hd
    LEFT JOIN company c ON c.subsidiary = m.Subsidiary $$

-- CTSXDataAccess.GetMasterTable: the orders of code @ps_ID that pass the lister's filter. A NULL
-- filter is not applied; @pi_Posted 3 and @pi_Locked 2 mean either state; @pi_DaysFilter > 0
-- without dates keeps the last that many days; @ii_FilterByUser 1 keeps the user's own orders.
DROP PROCEDURE IF EXISTS spCTSX_GetMasterDataSet $$
CREATE PROCEDURE spCTSX_GetMasterDataSet(
    IN ps_Subsidiary     VARCHAR(8),
    IN pi_DaysFilter     INT,
    IN pd_Chung_tu_date1 DATETIME,
    IN pd_Chung_tu_date2 DATETIME,
    IN ps_Chung_tu_no1   VARCHAR(20),
    IN ps_Chung_tu_no2   VARCHAR(20),
    IN ps_ID             VARCHAR(32),
    IN ps_Yeu_cau_sx     VARCHAR(32),
    IN ps_Nhan_ngu       VARCHAR(32),
    IN ps_Bophan         VARCHAR(32),
    IN ps_Hop_dong       VARCHAR(32),
    IN ps_Mat_hang       VARCHAR(32),
    IN ps_Dien_giai      VARCHAR(254),
    IN ps_Classify1      VARCHAR(32),
    IN ps_Classify2      VARCHAR(32),
    IN ps_Factory        VARCHAR(32),
    IN ii_FilterByUser   INT,
    IN ps_UserName       VARCHAR(32),
    IN ps_Notes          VARCHAR(254),
    IN pi_Posted         INT,
    IN pi_Locked         INT)
BEGIN
    SELECT v.*
    FROM v_ct_sx v
    WHERE v.InvoiceCode = ps_ID
      AND (ps_Subsidiary IS NULL OR ps_Subsidiary = '' OR v.Subsidiary = '' OR v.Subsidiary = ps_Subsidiary)
      AND (pd_Chung_tu_date1 IS NULL OR v.InvoiceDate >= pd_Chung_tu_date1)
      AND (pd_Chung_tu_date2 IS NULL OR v.InvoiceDate <= pd_Chung_tu_date2)
      AND (COALESCE(pi_DaysFilter, 0) <= 0 OR pd_Chung_tu_date1 IS NOT NULL OR pd_Chung_tu_date2 IS NOT NULL
           OR v.InvoiceDate >= CURDATE() - INTERVAL pi_DaysFilter DAY)
      AND (ps_Chung_tu_no1 IS NULL OR v.InvoiceOrder >= ps_Chung_tu_no1)
      AND (ps_Chung_tu_no2 IS NULL OR v.InvoiceOrder <= ps_Chung_tu_no2)
      AND (ps_Yeu_cau_sx IS NULL OR v.Ma_YCSX = ps_Yeu_cau_sx)
      AND (ps_Nhan_ngu IS NULL OR v.Ma_NN = ps_Nhan_ngu)
      AND (ps_Dien_giai IS NULL OR v.ExplainDetail LIKE CONCAT('%', ps_Dien_giai, '%'))
      AND (ps_Notes IS NULL OR v.Notes LIKE CONCAT('%', ps_Notes, '%'))
      AND (ps_Classify1 IS NULL OR v.Ma_Loai1 = ps_Classify1)
      AND (ps_Classify2 IS NULL OR v.Ma_Loai2 = ps_Classify2)
      AND (ps_Factory IS NULL OR v.Ma_Loai3 = ps_Factory)
      AND (COALESCE(ii_FilterByUser, 0) = 0 OR v.LastModifiedByUserId = ps_UserName)
      AND (pi_Posted IS NULL OR pi_Posted = 3 OR v.Posted = pi_Posted)
      AND (pi_Locked IS NULL OR pi_Locked = 2 OR v.Locked = pi_Locked)
      AND (ps_Bophan IS NULL AND ps_Hop_dong IS NULL AND ps_Mat_hang IS NULL
           OR v.Ma_Bp = ps_Bophan OR v.Ma_Hd = ps_Hop_dong
           OR EXISTS (SELECT 1 FROM ct_sx_ps d WHERE d.ParentRowKey = v.RowKey
                        AND (ps_Bophan IS NULL OR d.Ma_Bp = ps_Bophan) AND (ps_Hop_dong IS NULL OR d.Ma_Hd = ps_Hop_dong)
                        AND (ps_Mat_hang IS NULL OR d.ItemCode = ps_Mat_hang)))
    ORDER BY v.InvoiceDate, v.InvoiceOrder;
END $$

-- CTSXDataAccess.GetMasterDataRow: one order header.
DROP PROCEDURE IF EXISTS spCTSX_GetMasterDataRow $$
CREATE PROCEDURE spCTSX_GetMasterDataRow(IN ps_RowKey VARCHAR(32))
BEGIN
    SELECT v.* FROM v_ct_sx v WHERE v.RowKey = ps_RowKey;
END $$

-- CTSXDataAccess.GetDetailDataSet: the order's lines (table 0) under CTSXDataAccess's names and
-- the lister's (Stt0 line key; ObjectId department, TaxId contract, PersonalId product,
-- PersonalIdDate its name, PersonalIdPlace workshop, Amount0 quantity), then the materials it
-- needs (table 1).
DROP PROCEDURE IF EXISTS spCTSX_GetDetailDataSet $$
CREATE PROCEDURE spCTSX_GetDetailDataSet(IN ps_ParentRowKey VARCHAR(32))
BEGIN
    SELECT d.LineKey AS Stt0, d.LineKey AS Stt_Nv, d.ParentRowKey AS Stt, d.LineKey AS RowKey, d.ParentRowKey,
           d.ItemCode, d.Ma_Xuong, d.Ma_Bp, d.Ma_Hd, d.So_luong, d.Ngay_bd, d.Ngay_kt, d.Ton_can_xuat, d.ItemIdDetail,
           d.Ma_Bp AS ObjectId, d.Ma_Hd AS TaxId, d.ItemCode AS PersonalId,
           COALESCE(s.NameFieldL, q.vietnamese, '') AS PersonalIdDate, d.Ma_Xuong AS PersonalIdPlace,
           d.So_luong AS Amount0, d.Ma_Ngv, d.Ma_Kh, COALESCE(k.ten_dt, '') AS Ten_Kh, d.Ma_Nt, d.Tk_Ps, d.Sotien,
           d.MaCP, COALESCE(b.Ten_Bp, '') AS Ten_PB, COALESCE(h.DmHdBrDok, '') AS Ten_HD
    FROM ct_sx_ps d
    LEFT JOIN DmSp s ON s.Code = d.ItemCode
    LEFT JOIN dmql q ON q.maql = d.ItemCode
    LEFT JOIN dm_dt k ON k.ma_dt = d.Ma_Kh
    LEFT JOIN DmBp b ON b.Ma_Bp = d.Ma_Bp
    LEFT JOIN DmHd h ON h.DmHdBrKom = d.Ma_Hd
    WHERE d.ParentRowKey = ps_ParentRowKey
    ORDER BY d.Ma_Ngv, d.LineKey;
    SELECT m.Id, m.ParentRowKey, m.Ma_Vt, COALESCE(q.vietnamese, '') AS Ten_Vt, m.So_Luong
    FROM ct_sx_vt m
    LEFT JOIN dmql q ON q.maql = m.Ma_Vt
    WHERE m.ParentRowKey = ps_ParentRowKey
    ORDER BY m.Id;
END $$

-- CTSXDataAccess.Cong_So_Ct: the next number of the code after the greatest one used, or after
-- @ps_Chung_tu_no when none is used yet.
DROP PROCEDURE IF EXISTS spCTSX_CongCTNo $$
CREATE PROCEDURE spCTSX_CongCTNo(IN ps_Subsidiary VARCHAR(8), IN ps_ID VARCHAR(32), IN pd_Chung_tu_date DATETIME,
                                 INOUT ps_Chung_tu_no VARCHAR(20))
BEGIN
    DECLARE v_Last VARCHAR(20);
    SELECT m.InvoiceOrder INTO v_Last FROM ct_sx m WHERE m.InvoiceCode = ps_ID
        ORDER BY CHAR_LENGTH(m.InvoiceOrder) DESC, m.InvoiceOrder DESC LIMIT 1;
    SET ps_Chung_tu_no = ct_next_number(COALESCE(v_Last, ps_Chung_tu_no));
END $$

-- CTSXDataAccess.NumberExisted: 1 when another order of the code has that number.
DROP PROCEDURE IF EXISTS spCTSX_CheckNumberExisted $$
CREATE PROCEDURE spCTSX_CheckNumberExisted(
    IN ps_Subsidiary VARCHAR(8), IN pb_CheckNewRow BOOLEAN, IN ps_RowKey VARCHAR(32), IN ps_ID VARCHAR(32),
    IN pd_Chung_tu_date DATETIME, IN ps_Chung_tu_no VARCHAR(20), OUT pb_Result BOOLEAN)
BEGIN
    SET pb_Result = EXISTS (SELECT 1 FROM ct_sx m WHERE m.InvoiceCode = ps_ID AND m.InvoiceOrder = ps_Chung_tu_no
                              AND (pb_CheckNewRow OR ps_RowKey IS NULL OR m.RowKey <> ps_RowKey));
END $$

-- CTSXDataAccess.SaveMasterDataRow (in Save's transaction, after the lines): adds or changes the
-- header. A new order gets its key here; the lines saved before it under this connection's mark
-- take it, and @ctsx_saved_key keeps it for spCTSX_SaveDetailMaterial. @pi_Posted/@pi_Locked
-- come back as saved, @pi_RowID is 1 when saved.
DROP PROCEDURE IF EXISTS spCTSX_Save $$
CREATE PROCEDURE spCTSX_Save(
    IN    pb_NewChecked     BOOLEAN,
    IN    ps_RowKey         VARCHAR(32),
    IN    ps_Subsidiary     VARCHAR(8),
    IN    ps_ID             VARCHAR(32),
    IN    ps_LoaiCT         VARCHAR(32),
    IN    pd_Chung_tu_date  DATETIME,
    IN    ps_Chung_tu_no    VARCHAR(20),
    IN    ps_Ref_No         VARCHAR(32),
    IN    ps_Yeu_cau_sx     VARCHAR(32),
    IN    ps_Nhan_ngu       VARCHAR(32),
    IN    ps_Bophan         VARCHAR(32),
    IN    ps_Hop_dong       VARCHAR(32),
    IN    ps_Dien_giai      VARCHAR(254),
    IN    ps_ItemId         VARCHAR(32),
    IN    ps_Ma_Loai        VARCHAR(32),
    IN    ps_Classify1      VARCHAR(32),
    IN    ps_Factory        VARCHAR(32),
    IN    ps_Classify2      VARCHAR(32),
    IN    ps_Notes          VARCHAR(254),
    IN    ps_Users          VARCHAR(32),
    INOUT pi_Posted         INT,
    INOUT pi_Locked         BOOLEAN,
    OUT   pi_RowID          INT,
    IN    pi_Tran_Type      INT,
    IN    pd_Ngay_Ps        DATETIME,
    IN    pd_Ngay_KC        DATETIME,
    IN    ps_Tk_No          VARCHAR(32),
    IN    ps_Tk_Co          VARCHAR(32))
BEGIN
    DECLARE v_Key VARCHAR(32) DEFAULT ps_RowKey;
    IF pb_NewChecked OR NULLIF(ps_RowKey, '') IS NULL THEN
        SET v_Key = COALESCE(NULLIF(ps_RowKey, ''), CONCAT('SX', UUID_SHORT()));
        INSERT INTO ct_sx (RowKey, InvoiceCode, InvoiceDate) VALUES (v_Key, ps_ID, COALESCE(pd_Chung_tu_date, CURDATE()));
        UPDATE ct_sx_ps d SET d.ParentRowKey = v_Key WHERE d.ParentRowKey = CONCAT('new:', CONNECTION_ID());
    ELSE
        INSERT INTO ct_sx_history (RowKey, Action, Users, Stamp) VALUES (v_Key, 1, COALESCE(ps_Users, ''), NOW());
    END IF;
    UPDATE ct_sx m SET
        m.InvoiceCode = ps_ID, m.Subsidiary = COALESCE(ps_Subsidiary, ''), m.InvoiceType = COALESCE(ps_LoaiCT, ''),
        m.InvoiceDate = COALESCE(pd_Chung_tu_date, m.InvoiceDate), m.InvoiceOrder = COALESCE(ps_Chung_tu_no, ''),
        m.RefNo = COALESCE(ps_Ref_No, ''), m.Ma_YCSX = COALESCE(ps_Yeu_cau_sx, ''), m.Ma_NN = COALESCE(ps_Nhan_ngu, ''),
        m.Ma_Bp = COALESCE(ps_Bophan, ''), m.Ma_Hd = COALESCE(ps_Hop_dong, ''), m.ExplainDetail = COALESCE(ps_Dien_giai, ''),
        m.ItemId = COALESCE(ps_ItemId, ''), m.Ma_Loai = COALESCE(ps_Ma_Loai, ''), m.Ma_Loai1 = COALESCE(ps_Classify1, ''),
        m.Ma_Loai2 = COALESCE(ps_Classify2, ''), m.Ma_Loai3 = COALESCE(ps_Factory, ''), m.Notes = COALESCE(ps_Notes, ''),
        m.LastModifiedByUserId = COALESCE(ps_Users, ''),
        m.Posted = COALESCE(pi_Posted, m.Posted), m.Locked = COALESCE(pi_Locked, m.Locked),
        m.Tran_Type = COALESCE(pi_Tran_Type, 0), m.Ngay_Ps = pd_Ngay_Ps, m.Ngay_KC = pd_Ngay_KC,
        m.Tk_No = COALESCE(ps_Tk_No, ''), m.Tk_Co = COALESCE(ps_Tk_Co, '')
    WHERE m.RowKey = v_Key;
    SET @ctsx_saved_key = v_Key;
    SET pi_RowID = EXISTS (SELECT 1 FROM ct_sx m WHERE m.RowKey = v_Key);
    SELECT m.Posted, m.Locked INTO pi_Posted, pi_Locked FROM ct_sx m WHERE m.RowKey = v_Key;
END $$

-- CTSXDataAccess.SaveDetailMaterial (in Save's transaction, after the header): writes the
-- materials the order needs again, from its products' norms of the order's year times the
-- quantities ordered. A new order (no key in the row yet) is the one this connection just saved.
-- @pi_RowID is 1 when the order is there.
DROP PROCEDURE IF EXISTS spCTSX_SaveDetailMaterial $$
CREATE PROCEDURE spCTSX_SaveDetailMaterial(IN ps_RowKey VARCHAR(32), IN ps_Users VARCHAR(32), OUT pi_RowID INT)
BEGIN
    DECLARE v_Key VARCHAR(32) DEFAULT COALESCE(NULLIF(ps_RowKey, ''), @ctsx_saved_key);
    DELETE FROM ct_sx_vt WHERE ct_sx_vt.ParentRowKey = v_Key;
    INSERT INTO ct_sx_vt (ParentRowKey, Ma_Vt, So_Luong)
    SELECT v_Key, n.CODE, SUM(n.MINLAYOUT * d.So_luong)
    FROM ct_sx m
    JOIN ct_sx_ps d ON d.ParentRowKey = m.RowKey
    JOIN DmDmSp n ON n.CS_Code = d.ItemCode AND n.CS_WorkingYear = YEAR(m.InvoiceDate)
    WHERE m.RowKey = v_Key
    GROUP BY n.CODE;
    SET pi_RowID = EXISTS (SELECT 1 FROM ct_sx m WHERE m.RowKey = v_Key);
END $$

-- CTSXDataAccess.SaveDetailDataRow (in Save's transaction): adds or changes one line; the lines
-- of an order not saved yet wait under this connection's mark. @pi_RowID is 1 when saved.
DROP PROCEDURE IF EXISTS spCTSX_SaveDetail $$
CREATE PROCEDURE spCTSX_SaveDetail(
    IN  pb_NewChecked    BOOLEAN,
    IN  ps_RowKey        BIGINT,
    IN  ps_ParentRowKey  VARCHAR(32),
    IN  ps_Mat_hang      VARCHAR(32),
    IN  ps_Xuong         VARCHAR(32),
    IN  ps_Bophan        VARCHAR(32),
    IN  ps_Hop_dong      VARCHAR(32),
    IN  ps_So_luong      DECIMAL(19,4),
    IN  ps_Ngay_bd       DATETIME,
    IN  ps_Ngay_kt       DATETIME,
    IN  ps_Ton_can_xuat  DECIMAL(19,4),
    IN  ps_Users         VARCHAR(32),
    IN  ps_ItemIdDetail  VARCHAR(32),
    OUT pi_RowID         INT,
    IN  pi_Ma_Ngv        INT,
    IN  ps_Ma_Kh         VARCHAR(32),
    IN  ps_Ma_Nt         VARCHAR(8),
    IN  pn_Tk_Ps         DECIMAL(19,6),
    IN  pn_Sotien        DECIMAL(19,4),
    IN  ps_MaCP          VARCHAR(32))
BEGIN
    DECLARE v_Id BIGINT DEFAULT ps_RowKey;
    IF pb_NewChecked OR v_Id IS NULL THEN
        INSERT INTO ct_sx_ps (ParentRowKey) VALUES (COALESCE(NULLIF(ps_ParentRowKey, ''), CONCAT('new:', CONNECTION_ID())));
        SET v_Id = LAST_INSERT_ID();
    END IF;
    UPDATE ct_sx_ps d SET
        d.ItemCode = COALESCE(ps_Mat_hang, ''), d.Ma_Xuong = COALESCE(ps_Xuong, ''), d.Ma_Bp = COALESCE(ps_Bophan, ''),
        d.Ma_Hd = COALESCE(ps_Hop_dong, ''), d.So_luong = COALESCE(ps_So_luong, 0), d.Ngay_bd = ps_Ngay_bd,
        d.Ngay_kt = ps_Ngay_kt, d.Ton_can_xuat = COALESCE(ps_Ton_can_xuat, 0), d.ItemIdDetail = COALESCE(ps_ItemIdDetail, ''),
        d.Ma_Ngv = COALESCE(pi_Ma_Ngv, 0), d.Ma_Kh = COALESCE(ps_Ma_Kh, ''), d.Ma_Nt = COALESCE(ps_Ma_Nt, ''),
        d.Tk_Ps = COALESCE(pn_Tk_Ps, 1), d.Sotien = COALESCE(pn_Sotien, 0), d.MaCP = COALESCE(ps_MaCP, '')
    WHERE d.LineKey = v_Id;
    SET pi_RowID = EXISTS (SELECT 1 FROM ct_sx_ps d WHERE d.LineKey = v_Id);
END $$

-- CTSXDataAccess.DeleteDetailDataRow: removes one line.
DROP PROCEDURE IF EXISTS spCTSX_DeleteDetail $$
CREATE PROCEDURE spCTSX_DeleteDetail(IN ps_RowKey BIGINT)
BEGIN
    DELETE FROM ct_sx_ps WHERE ct_sx_ps.LineKey = ps_RowKey;
    SET @return_value = 1;   -- RETURN 1: done
END $$

-- CTSXDataAccess.Delete: removes the order, its lines and its materials.
DROP PROCEDURE IF EXISTS spCTSX_Delete $$
CREATE PROCEDURE spCTSX_Delete(IN ps_RowKey VARCHAR(32), IN ps_Users VARCHAR(32))
BEGIN
    DELETE FROM ct_sx_vt WHERE ct_sx_vt.ParentRowKey = ps_RowKey;
    DELETE FROM ct_sx_ps WHERE ct_sx_ps.ParentRowKey = ps_RowKey;
    DELETE FROM ct_sx WHERE ct_sx.RowKey = ps_RowKey;
    INSERT INTO ct_sx_history (RowKey, Action, Users, Stamp) VALUES (ps_RowKey, 3, COALESCE(ps_Users, ''), NOW());
    SET @return_value = 1;   -- RETURN 1: done
END $$

-- CTSXDataAccess.UnMarkInvoice (Save of a changed order with history on): notes the change.
DROP PROCEDURE IF EXISTS spCTSX_UnMarkProductionDetail $$
CREATE PROCEDURE spCTSX_UnMarkProductionDetail(IN pi_LocalId INT, IN ps_Users VARCHAR(32), IN ps_RowKey VARCHAR(32))
BEGIN
    INSERT INTO ct_sx_history (RowKey, Action, Users, Stamp) VALUES (ps_RowKey, COALESCE(pi_LocalId, 1), COALESCE(ps_Users, ''), NOW());
END $$

-- CTSXDataAccess.CheckInvoiceStatus (before a change or delete): 5 locked, 6 posted, 0 free.
DROP PROCEDURE IF EXISTS spCTSX_GetData4Options $$
CREATE PROCEDURE spCTSX_GetData4Options(IN ps_Subsidiary VARCHAR(8), IN ps_Users VARCHAR(32), IN ps_RowKey VARCHAR(32), OUT pi_TinhTrang INT)
BEGIN
    SELECT CASE WHEN m.Locked THEN 5 WHEN m.Posted <> 0 THEN 6 ELSE 0 END INTO pi_TinhTrang
    FROM ct_sx m WHERE m.RowKey = ps_RowKey;
    SET pi_TinhTrang = COALESCE(pi_TinhTrang, 0);
END $$

-- CTSXDataAccess.CheckInvoiceLock (before lock/unlock): 5 locked, 2 not locked, 7 no such order.
DROP PROCEDURE IF EXISTS spCTSX_CheckLock $$
CREATE PROCEDURE spCTSX_CheckLock(IN ps_Subsidiary VARCHAR(8), IN ps_Users VARCHAR(32), IN ps_RowKey VARCHAR(32), OUT pi_TinhTrang INT)
BEGIN
    SELECT CASE WHEN m.Locked THEN 5 ELSE 2 END INTO pi_TinhTrang FROM ct_sx m WHERE m.RowKey = ps_RowKey;
    SET pi_TinhTrang = COALESCE(pi_TinhTrang, 7);
END $$

-- CTSXDataAccess.Lock: locks or unlocks the order.
DROP PROCEDURE IF EXISTS spCTSX_SetLocked $$
CREATE PROCEDURE spCTSX_SetLocked(IN ps_Users VARCHAR(32), IN ps_RowKey VARCHAR(32), IN pi_Locked BOOLEAN)
BEGIN
    UPDATE ct_sx m SET m.Locked = COALESCE(pi_Locked, FALSE) WHERE m.RowKey = ps_RowKey;
END $$

-- CTSXDataAccess.CheckInvoicePost (before post/unpost): 7 locked, -1 not posted, 6 posted,
-- 3 posted and closed, 9 no such order.
DROP PROCEDURE IF EXISTS spCTSX_CheckPost $$
CREATE PROCEDURE spCTSX_CheckPost(IN ps_Subsidiary VARCHAR(8), IN ps_Users VARCHAR(32), IN ps_RowKey VARCHAR(32), OUT pi_TinhTrang INT)
BEGIN
    SELECT CASE WHEN m.Locked THEN 7 WHEN m.Posted = 0 THEN -1 WHEN m.Posted = 1 THEN 6 ELSE 3 END INTO pi_TinhTrang
    FROM ct_sx m WHERE m.RowKey = ps_RowKey;
    SET pi_TinhTrang = COALESCE(pi_TinhTrang, 9);
END $$

-- CTSXDataAccess.Post: sets the posted (approved) state, 0, 1 or 2.
DROP PROCEDURE IF EXISTS spCTSX_Approved $$
CREATE PROCEDURE spCTSX_Approved(IN ps_Users VARCHAR(32), IN ps_RowKey VARCHAR(32), IN pi_Posted INT)
BEGIN
    UPDATE ct_sx m SET m.Posted = COALESCE(pi_Posted, 0) WHERE m.RowKey = ps_RowKey;
END $$

-- CTSXDataAccess.CtSX_Pause_Get / _Save / _Delete (FormCTSXPause): the date the order is
-- paused from; @pi_RowID is 1 when saved.
DROP PROCEDURE IF EXISTS spCTSX_CT_Pause_Get $$
CREATE PROCEDURE spCTSX_CT_Pause_Get(IN ps_CtKey VARCHAR(32), OUT pd_Ngay_Huy DATETIME)
BEGIN
    SELECT m.Ngay_Huy INTO pd_Ngay_Huy FROM ct_sx m WHERE m.RowKey = ps_CtKey;
END $$

DROP PROCEDURE IF EXISTS spCTSX_CT_Pause_Save $$
CREATE PROCEDURE spCTSX_CT_Pause_Save(IN ps_CtKey VARCHAR(32), IN pd_Ngay_Huy DATETIME, OUT pi_RowID INT)
BEGIN
    UPDATE ct_sx m SET m.Ngay_Huy = pd_Ngay_Huy, m.Completed = pd_Ngay_Huy IS NOT NULL WHERE m.RowKey = ps_CtKey;
    SET pi_RowID = EXISTS (SELECT 1 FROM ct_sx m WHERE m.RowKey = ps_CtKey);
END $$

DROP PROCEDURE IF EXISTS spCTSX_CT_Pause_Delete $$
CREATE PROCEDURE spCTSX_CT_Pause_Delete(IN ps_CtKey VARCHAR(32))
BEGIN
    UPDATE ct_sx m SET m.Ngay_Huy = NULL, m.Completed = FALSE WHERE m.RowKey = ps_CtKey;
    SET @return_value = 1;   -- RETURN 1: done
END $$

-- CTSXDataAccess.GetMasterCommand / GetDetailCommand (the order's header and lines as the
-- voucher makers take them).
DROP PROCEDURE IF EXISTS spCTSX_GetMasterCommand $$
CREATE PROCEDURE spCTSX_GetMasterCommand(IN ps_RowKey VARCHAR(32))
BEGIN
    SELECT v.* FROM v_ct_sx v WHERE v.RowKey = ps_RowKey;
END $$

DROP PROCEDURE IF EXISTS spCTSX_GetDetailCommand $$
CREATE PROCEDURE spCTSX_GetDetailCommand(IN ps_ParentRowKey VARCHAR(32))
BEGIN
    SELECT d.LineKey AS RowKey, d.ParentRowKey, d.ItemCode, d.Ma_Xuong, d.Ma_Bp, d.Ma_Hd, d.So_luong,
           d.Ngay_bd, d.Ngay_kt, d.Ton_can_xuat, d.ItemIdDetail
    FROM ct_sx_ps d WHERE d.ParentRowKey = ps_ParentRowKey ORDER BY d.LineKey;
END $$

DELIMITER ;

-- Two orders of the menu's code, dated in the last days before the load; the second is posted.
INSERT IGNORE INTO ct_sx (RowKey, InvoiceCode, Subsidiary, InvoiceDate, InvoiceOrder, Ma_Bp, ExplainDetail, Notes, LastModifiedByUserId, Posted, Locked) VALUES
    ('SX0000000001', 'CTSX_326', 'C001', CURDATE() - INTERVAL 8 DAY, 'LSX0001', '', 'Shirts for the spring order', 'Workshop 1', 'ADMIN', 0, FALSE),
    ('SX0000000002', 'CTSX_326', 'C001', CURDATE() - INTERVAL 6 DAY, 'LSX0002', '', 'Trousers, sample run', 'Workshop 2', 'ADMIN', 1, FALSE);

INSERT IGNORE INTO ct_sx_ps (LineKey, ParentRowKey, ItemCode, Ma_Xuong, So_luong, Ngay_bd, Ngay_kt) VALUES
    (1, 'SX0000000001', 'SP001', 'X1', 100, CURDATE() - INTERVAL 8 DAY, CURDATE() + INTERVAL 10 DAY),
    (2, 'SX0000000002', 'SP002', 'X2', 20,  CURDATE() - INTERVAL 6 DAY, CURDATE() + INTERVAL 5 DAY);

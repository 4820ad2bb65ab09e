-- NorvaVel database, MariaDB form: fixed assets and asset groups.
-- Read by FormDmTsLister through DmTsDataAccess (FAF10440), and by FormDmNhTsLister through
-- DmNhTsDataAccess (SP_GETDMNHTS). Loaded by stubs/SqlServer/start.sh after 01-03.
-- Every statement can run again on a loaded database.

-- Asset groups (SP_GETDMNHTS; columns as FormDmNhTsLister and DmNhTsDefinition name them).
-- A group of type LOAI_NH = 'N' opens the assets whose ParentCode is its MA_NH.
CREATE TABLE IF NOT EXISTS DM_NHTS (
    DM_KEY          BIGINT        NOT NULL AUTO_INCREMENT PRIMARY KEY,
    MA_NH           VARCHAR(32)   NOT NULL,                              -- group code
    TEN_NH          VARCHAR(254)  NOT NULL DEFAULT '',                   -- name
    TEN_NH2         VARCHAR(254)  NULL,                                  -- second name (set: drawn in bold)
    TEN_NH_LIENTAC  VARCHAR(254)  NOT NULL DEFAULT '',
    TK_NH           VARCHAR(32)   NOT NULL DEFAULT '',                   -- account
    LOAI_NH         VARCHAR(8)    NOT NULL DEFAULT '',                   -- type ('N' has assets)
    MA_LOAI1        VARCHAR(32)   NOT NULL DEFAULT '',
    MA_LOAI2        VARCHAR(32)   NOT NULL DEFAULT '',
    UNIQUE KEY UK_DM_NHTS_MA_NH (MA_NH)
);

-- Fixed assets (FAF10440; DmTsID, the lister's LocalFieldName, as text: a group's child list positions on its empty code). Columns under DmTsDataAccess's (TSVT) names; the procedure hands them
-- back under the names FormDmTsLister's grid shows (Ma_Tai_San: the code FormDmTsEditor opens the asset by).
CREATE TABLE IF NOT EXISTS DmTs (
    DmTsID         BIGINT         NOT NULL AUTO_INCREMENT PRIMARY KEY,   -- the lister's key
    Ma_Ts          VARCHAR(32)    NOT NULL,                              -- asset code
    Ma_Dvcs        VARCHAR(32)    NOT NULL DEFAULT '',                   -- unit ('' = every unit)
    Ten_Ts         VARCHAR(254)   NOT NULL DEFAULT '',                   -- name
    Ten_Nv         VARCHAR(254)   NOT NULL DEFAULT '',                   -- person in charge
    Loai_Ts        VARCHAR(8)     NOT NULL DEFAULT '',                   -- asset type
    Ma_Bp          VARCHAR(32)    NOT NULL DEFAULT '',                   -- department using it
    Dien_Giai      VARCHAR(254)   NOT NULL DEFAULT '',                   -- description
    ParentCode     VARCHAR(32)    NOT NULL DEFAULT '',                   -- group (DM_NHTS.MA_NH)
    Nguyen_Gia     DECIMAL(19,4)  NOT NULL DEFAULT 0,                    -- original price
    Gia_Tri_Kh     DECIMAL(19,4)  NOT NULL DEFAULT 0,                    -- depreciated so far
    Tk_Tscd        VARCHAR(32)    NOT NULL DEFAULT '',                   -- asset account
    Ngay_Ct_Tg     DATE           NULL,                                  -- purchased
    Ngay_Su_Dung   DATE           NULL,                                  -- started in use
    Ngay_Kh_Tt     DATE           NULL,                                  -- entered in the books
    Sl_Kh          DECIMAL(19,4)  NOT NULL DEFAULT 0,                    -- depreciation months
    Status         VARCHAR(64)    NOT NULL DEFAULT '',                   -- increase / decrease state
    UNIQUE KEY UK_DmTs_Ma_Ts (Ma_Ts, Ma_Dvcs)
);

-- The other columns DmNhTsDataAccess.SaveRow sends to SP_UPDTDMNHTS (the editor leaves them as they are);
-- the type as long as the editor's option box (its InputMask) can give it.
ALTER TABLE DM_NHTS
    MODIFY COLUMN LOAI_NH        VARCHAR(32)  NOT NULL DEFAULT '',
    ADD COLUMN IF NOT EXISTS NH_FORM_ID  BIGINT    NULL,
    ADD COLUMN IF NOT EXISTS NH_DMTYPE   BIGINT    NULL,
    ADD COLUMN IF NOT EXISTS NH_DM       BIGINT    NULL,
    ADD COLUMN IF NOT EXISTS NH_VT_KEY   BIGINT    NULL,
    ADD COLUMN IF NOT EXISTS SEQ         BIGINT    NULL,
    ADD COLUMN IF NOT EXISTS ENTUSERID   BIGINT    NULL,   -- entered by
    ADD COLUMN IF NOT EXISTS ENTDATE     DATETIME  NULL,   -- entered on
    ADD COLUMN IF NOT EXISTS MODUSERID   BIGINT    NULL;   -- last changed by

-- An asset's department lines (FormDmTsBpEditor's grid names, and the fields DmTsDataAccess.SaveDetailRow2
-- passes).
CREATE TABLE IF NOT EXISTS DmTsBp (
    KeyCode     VARCHAR(32)    NOT NULL PRIMARY KEY,
    Ma_Ts       VARCHAR(32)    NOT NULL,
    Ngay_Ps     DATETIME       NULL,
    diengt      VARCHAR(254)   NULL,
    ma_nv       VARCHAR(32)    NULL,
    ma_phi      VARCHAR(32)    NULL,
    TT_PB       VARCHAR(32)    NULL,
    so_tien     DECIMAL(19,4)  NULL,
    Ma_Dvcs     VARCHAR(32)    NULL,
    Ten_Dvcs    VARCHAR(254)   NULL,
    Ma_Loai_Bc  VARCHAR(32)    NULL,
    Ma_Bc_45    VARCHAR(32)    NULL
);

DELIMITER $$

-- DmNhTsDataAccess.GetDataSet / GetDataSet(code): all asset groups, or the one with code @ps_Code.
DROP PROCEDURE IF EXISTS SP_GETDMNHTS $$
CREATE PROCEDURE SP_GETDMNHTS(
    IN ps_Code  VARCHAR(32))
BEGIN
    SELECT g.DM_KEY, g.DM_KEY AS ItemID, g.MA_NH, g.TEN_NH, g.TEN_NH2, g.TEN_NH_LIENTAC, g.TK_NH, g.LOAI_NH, g.MA_LOAI1, g.MA_LOAI2,
           g.NH_FORM_ID, g.NH_DMTYPE, g.NH_DM, g.NH_VT_KEY, g.SEQ, g.ENTUSERID, g.ENTDATE, g.MODUSERID
    FROM DM_NHTS g
    WHERE (ps_Code IS NULL OR g.MA_NH = ps_Code)
    ORDER BY g.TEN_NH, g.TEN_NH2;
END $$

-- DmTsDataAccess.GetDataSet(unit) / GetDataSetByParent(unit, type, group): the assets of unit
-- @Ma_Dvcs (and those kept for every unit), narrowed to type @Loai_Ts and group @ParentCode when
-- given. PriceRemaining is the original price less what is depreciated; Ma_Ct (column 7, FormDmTs0Editor's
-- key), Ten_Ct and DOCUMENT_ID are what FormDmTs5Editor shows and reads (19c_asset_tabs.sql).
-- The same name serves two more callers, told apart by what they send: GetDetailTable2 (@Ma_Ts alone:
-- the department lines of asset @Ma_Ts, FormDmTsBpEditor) and SaveRowDetail5 (@KeyCode: document line
-- @KeyCode named @File_Name of asset @Ma_Ts, FormDmTs5Editor; @KeyCodeOut 1: saved).
DROP PROCEDURE IF EXISTS FAF10440 $$
CREATE PROCEDURE FAF10440(
    IN  Ma_Dvcs            VARCHAR(32),
    IN  Loai_Ts            VARCHAR(8),
    IN  ParentCode         VARCHAR(32),
    IN  Ma_Ts              VARCHAR(32),
    IN  KeyCode            VARCHAR(32),
    IN  File_Name          VARCHAR(254),
    OUT KeyCodeOut         INT)
BEGIN
    IF KeyCode IS NOT NULL THEN
        INSERT INTO Document (STT_Rec0, Ma_Ct, File_Name) VALUES (KeyCode, Ma_Ts, File_Name)
        ON DUPLICATE KEY UPDATE File_Name = VALUES(File_Name);
        SET KeyCodeOut = 1;
    ELSEIF Ma_Ts IS NOT NULL THEN
        SELECT b.KeyCode, b.Ma_Ts, b.Ngay_Ps, b.diengt, b.ma_nv, b.ma_phi, b.TT_PB, b.so_tien,
               b.Ma_Dvcs, b.Ten_Dvcs, b.Ma_Loai_Bc, b.Ma_Bc_45
        FROM DmTsBp b WHERE b.Ma_Ts = Ma_Ts ORDER BY b.KeyCode;
    ELSE
        SELECT CAST(t.DmTsID AS CHAR(20)) AS DmTsID, t.DmTsID AS ItemID, t.Ma_Ts AS DmTs, t.Ma_Ts AS Ma_Tai_San, t.Ten_Ts AS MCT_TK, t.Ten_Nv AS TenDmTs,
               t.Sl_Kh AS SoLuongQD, t.Ma_Ts AS Ma_Ct, t.Ten_Ts AS Ten_Ct, t.DmTsID AS DOCUMENT_ID, t.Sl_Kh AS SoLuongDG, t.Nguyen_Gia AS NGTien,
               t.Ngay_Ct_Tg AS DatePurchased, t.Ngay_Su_Dung AS DateStartUsed, t.Ngay_Kh_Tt AS DateAccountingEntries,
               t.Sl_Kh AS GM_DD, t.Status AS StatusIncrement_ReducedName,
               t.Nguyen_Gia AS OriginalPrice, t.Nguyen_Gia - t.Gia_Tri_Kh AS PriceRemaining,
               t.Ma_Bp AS QLSD, t.Loai_Ts AS QLoai, t.Dien_Giai AS DienGiai,
               t.Ma_Dvcs, t.ParentCode
        FROM DmTs t
        WHERE (Ma_Dvcs IS NULL OR t.Ma_Dvcs = '' OR t.Ma_Dvcs = Ma_Dvcs)
          AND (Loai_Ts IS NULL OR Loai_Ts = '' OR t.Loai_Ts = Loai_Ts)
          AND (ParentCode IS NULL OR t.ParentCode = ParentCode)
        ORDER BY t.DmTsID;
    END IF;
END $$

-- DmTsDataAccess.SaveDetailRow2 (FAF10442) and DeleteDetailRow2 (FAF10441): a department line of asset
-- @Ma_Ts is added (@KeyCode NULL) or changed, its key given back in @KeyCodeOut; or removed.
DROP PROCEDURE IF EXISTS FAF10442 $$
CREATE PROCEDURE FAF10442(
    IN  KeyCode     VARCHAR(32),
    IN  Ma_Ts       VARCHAR(32),
    IN  Ma_Dvcs     VARCHAR(32),
    IN  Ten_Dvcs    VARCHAR(254),
    IN  Ma_Loai_Bc  VARCHAR(32),
    IN  Ma_Bc_45    VARCHAR(32),
    OUT KeyCodeOut  VARCHAR(32))
BEGIN
    SET KeyCodeOut = COALESCE(KeyCode, UUID_SHORT());
    INSERT INTO DmTsBp (KeyCode, Ma_Ts, Ma_Dvcs, Ten_Dvcs, Ma_Loai_Bc, Ma_Bc_45)
    VALUES (KeyCodeOut, Ma_Ts, Ma_Dvcs, Ten_Dvcs, Ma_Loai_Bc, Ma_Bc_45)
    ON DUPLICATE KEY UPDATE Ma_Dvcs = VALUES(Ma_Dvcs), Ten_Dvcs = VALUES(Ten_Dvcs),
                            Ma_Loai_Bc = VALUES(Ma_Loai_Bc), Ma_Bc_45 = VALUES(Ma_Bc_45);
    SET @return_value = 1;
END $$

DROP PROCEDURE IF EXISTS FAF10441 $$
CREATE PROCEDURE FAF10441(IN KeyCode VARCHAR(32))
BEGIN
    DELETE FROM DmTsBp WHERE DmTsBp.KeyCode = KeyCode;
    SET @return_value = 1;   -- RETURN 1: done
END $$

-- NorvaVel.Delete("DmTs", key) from FormDmTsLister.OnDelete: removes the asset whose key (ItemID)
-- is @po_KeyCode.
DROP PROCEDURE IF EXISTS DmTs_Delete $$
CREATE PROCEDURE DmTs_Delete(
    IN po_KeyCode  BIGINT)
BEGIN
    DELETE FROM DmTs WHERE DmTsID = po_KeyCode;
    SET @return_value = 1;   -- RETURN 1: done
END $$

-- DmNhTsDataAccess.SaveRow (FormDmNhTsEditor.OnSave): adds (@pb_NewChecked = 1) or changes the asset
-- group whose key is @pl_KeyValue (DM_KEY), and hands the key back in it. @pl_RetVal: 0 saved, -2 the
-- code is already there, -3 the group to change is not there (FormListEditor.ShowMessage).
DROP PROCEDURE IF EXISTS SP_UPDTDMNHTS $$
CREATE PROCEDURE SP_UPDTDMNHTS(
    IN    pb_NewChecked      BOOLEAN,
    INOUT pl_KeyValue        BIGINT,
    IN    pl_FormID          BIGINT,
    IN    pl_DMType          BIGINT,
    IN    pl_DMRef           BIGINT,
    IN    pl_VTMasterID      BIGINT,
    IN    pl_DataSequence    BIGINT,
    IN    pl_EntUserID       BIGINT,
    IN    pl_EntDate         DATETIME,
    IN    pl_ModUserID       BIGINT,
    OUT   pl_RetVal          INT,
    IN    ps_MA_NH           VARCHAR(32),
    IN    ps_TEN_NH          VARCHAR(254),
    IN    ps_TEN_NH2         VARCHAR(254),
    IN    ps_LOAI_NH         VARCHAR(32),
    IN    ps_TK_NH           VARCHAR(32),
    IN    ps_TEN_NH_LIENTAC  VARCHAR(254),
    IN    ps_MA_LOAI1        VARCHAR(32),
    IN    ps_MA_LOAI2        VARCHAR(32))
BEGIN
    IF pb_NewChecked THEN
        IF EXISTS (SELECT 1 FROM DM_NHTS g WHERE g.MA_NH = ps_MA_NH) THEN
            SET pl_RetVal = -2;
        ELSE
            INSERT INTO DM_NHTS (MA_NH, TEN_NH, TEN_NH2, LOAI_NH, TK_NH, TEN_NH_LIENTAC, MA_LOAI1, MA_LOAI2,
                                 NH_FORM_ID, NH_DMTYPE, NH_DM, NH_VT_KEY, SEQ, ENTUSERID, ENTDATE, MODUSERID)
            VALUES (ps_MA_NH, COALESCE(ps_TEN_NH, ''), NULLIF(ps_TEN_NH2, ''), COALESCE(ps_LOAI_NH, ''),
                    COALESCE(ps_TK_NH, ''), COALESCE(ps_TEN_NH_LIENTAC, ''), COALESCE(ps_MA_LOAI1, ''),
                    COALESCE(ps_MA_LOAI2, ''), pl_FormID, pl_DMType, pl_DMRef, pl_VTMasterID, pl_DataSequence,
                    pl_EntUserID, COALESCE(pl_EntDate, NOW()), pl_ModUserID);
            SET pl_KeyValue = LAST_INSERT_ID();
            SET pl_RetVal = 0;
        END IF;
    ELSEIF NOT EXISTS (SELECT 1 FROM DM_NHTS g WHERE g.DM_KEY = pl_KeyValue) THEN
        SET pl_RetVal = -3;
    ELSEIF EXISTS (SELECT 1 FROM DM_NHTS g WHERE g.MA_NH = ps_MA_NH AND g.DM_KEY <> pl_KeyValue) THEN
        SET pl_RetVal = -2;
    ELSE
        UPDATE DM_NHTS
        SET MA_NH = ps_MA_NH, TEN_NH = COALESCE(ps_TEN_NH, ''), TEN_NH2 = NULLIF(ps_TEN_NH2, ''),
            LOAI_NH = COALESCE(ps_LOAI_NH, ''), TK_NH = COALESCE(ps_TK_NH, ''),
            TEN_NH_LIENTAC = COALESCE(ps_TEN_NH_LIENTAC, ''), MA_LOAI1 = COALESCE(ps_MA_LOAI1, ''),
            MA_LOAI2 = COALESCE(ps_MA_LOAI2, ''), NH_FORM_ID = pl_FormID, NH_DMTYPE = pl_DMType, NH_DM = pl_DMRef,
            NH_VT_KEY = pl_VTMasterID, SEQ = pl_DataSequence, ENTUSERID = pl_EntUserID, ENTDATE = pl_EntDate,
            MODUSERID = pl_ModUserID
        WHERE DM_KEY = pl_KeyValue;
        SET pl_RetVal = 0;
    END IF;
END $$

-- NorvaVel.Delete("DM_NHTS", key) from FormDmNhTsLister.OnDelete: removes the asset group whose key
-- (ItemID) is @po_KeyCode.
DROP PROCEDURE IF EXISTS DM_NHTS_Delete $$
CREATE PROCEDURE DM_NHTS_Delete(
    IN po_KeyCode  BIGINT)
BEGIN
    DELETE FROM DM_NHTS WHERE DM_KEY = po_KeyCode;
    SET @return_value = 1;   -- RETURN 1: done
END $$

DELIMITER ;

-- A few groups and assets.
INSERT IGNORE INTO DM_NHTS (MA_NH, TEN_NH, TEN_NH2, TK_NH, LOAI_NH) VALUES
    ('NHA', 'Nhà cửa, vật kiến trúc', NULL, '2111', 'N'),
    ('MMTB', 'Máy móc, thiết bị', 'Machinery', '2112', 'N');

INSERT IGNORE INTO DmTs (Ma_Ts, Ten_Ts, Ten_Nv, Loai_Ts, Ma_Bp, Dien_Giai, ParentCode, Nguyen_Gia, Gia_Tri_Kh,
                         Tk_Tscd, Ngay_Ct_Tg, Ngay_Su_Dung, Ngay_Kh_Tt, Sl_Kh, Status) VALUES
    ('TS001', 'Nhà văn phòng', 'Nguyễn Văn An', 'A', 'BP01', 'Trụ sở chính', 'NHA', 1200000000, 240000000, '2111', '2024-01-05', '2024-01-15', '2024-01-31', 240, 'Tăng'),
    ('TS002', 'Máy phát điện', 'Trần Thị Bình', 'A', 'BP02', 'Máy dự phòng', 'MMTB', 150000000, 50000000, '2112', '2024-03-10', '2024-03-20', '2024-03-31', 60, 'Tăng'),
    ('TS003', 'Máy tiện CNC', 'Lê Văn Cát', 'A', 'BP02', 'Phân xưởng 1', 'MMTB', 320000000, 80000000, '2112', '2024-06-01', '2024-06-10', '2024-06-30', 96, 'Tăng');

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

-- Fixed assets (FAF10440). Columns under DmTsDataAccess's (TSVT) names; the procedure hands them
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

DELIMITER $$

-- DmNhTsDataAccess.GetDataSet / GetDataSet(code): all asset groups, or the one with code @ps_Code.
DROP PROCEDURE IF EXISTS SP_GETDMNHTS $$
CREATE PROCEDURE SP_GETDMNHTS(
    IN ps_Code  VARCHAR(32))
BEGIN
    SELECT g.DM_KEY, g.DM_KEY AS ItemID, g.MA_NH, g.TEN_NH, g.TEN_NH2, g.TEN_NH_LIENTAC, g.TK_NH, g.LOAI_NH, g.MA_LOAI1, g.MA_LOAI2
    FROM DM_NHTS g
    WHERE (ps_Code IS NULL OR g.MA_NH = ps_Code)
    ORDER BY g.TEN_NH, g.TEN_NH2;
END $$

-- DmTsDataAccess.GetDataSet(unit) / GetDataSetByParent(unit, type, group): the assets of unit
-- @Ma_Dvcs (and those kept for every unit), narrowed to type @Loai_Ts and group @ParentCode when
-- given. PriceRemaining is the original price less what is depreciated.
DROP PROCEDURE IF EXISTS FAF10440 $$
CREATE PROCEDURE FAF10440(
    IN Ma_Dvcs     VARCHAR(32),
    IN Loai_Ts     VARCHAR(8),
    IN ParentCode  VARCHAR(32))
BEGIN
    SELECT t.DmTsID, t.DmTsID AS ItemID, t.Ma_Ts AS DmTs, t.Ma_Ts AS Ma_Tai_San, t.Ten_Ts AS MCT_TK, t.Ten_Nv AS TenDmTs,
           t.Sl_Kh AS SoLuongQD, t.Sl_Kh AS SoLuongDG, t.Nguyen_Gia AS NGTien,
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
    ('TS001', 'Nhà văn phòng', 'Nguyễn Văn An', 'N', 'BP01', 'Trụ sở chính', 'NHA', 1200000000, 240000000, '2111', '2024-01-05', '2024-01-15', '2024-01-31', 240, 'Tăng'),
    ('TS002', 'Máy phát điện', 'Trần Thị Bình', 'N', 'BP02', 'Máy dự phòng', 'MMTB', 150000000, 50000000, '2112', '2024-03-10', '2024-03-20', '2024-03-31', 60, 'Tăng'),
    ('TS003', 'Máy tiện CNC', 'Lê Văn Cát', 'N', 'BP02', 'Phân xưởng 1', 'MMTB', 320000000, 80000000, '2112', '2024-06-01', '2024-06-10', '2024-06-30', 96, 'Tăng');

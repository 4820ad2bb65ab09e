-- NorvaVel database, MariaDB form: items and item groups.
-- Read by FormDmVtLister (formdmvtlister.2.cs) through DmVtDataAccess, and by FormDmNhVtLister
-- through DmNhVtDataAccess. Loaded by stubs/SqlServer/start.sh after 01-03.
-- Every statement can run again on a loaded database.

-- Item conversion list (spd_GetList). Columns under FormDmVtLister's names (table "dmql");
-- Ma_nh is the item group (DmNhVt.Ma_nh) a child list of FormDmNhVtLister narrows by.
CREATE TABLE IF NOT EXISTS dmql (
    Id          BIGINT         NOT NULL AUTO_INCREMENT PRIMARY KEY,
    maql        VARCHAR(32)    NOT NULL,                              -- item code
    vietnamese  VARCHAR(254)   NOT NULL DEFAULT '',                   -- name, local language
    english     VARCHAR(254)   NOT NULL DEFAULT '',                   -- name, foreign language
    dg          VARCHAR(16)    NOT NULL DEFAULT '',                   -- unit
    sl1         DECIMAL(18,4)  NOT NULL DEFAULT 0,                    -- quantity per conversion
    dg1         VARCHAR(16)    NOT NULL DEFAULT '',
    dg2         VARCHAR(16)    NOT NULL DEFAULT '',
    dg3         VARCHAR(16)    NOT NULL DEFAULT '',
    dg4         VARCHAR(16)    NOT NULL DEFAULT '',
    dg_xk1      VARCHAR(16)    NOT NULL DEFAULT '',
    lopass      VARCHAR(32)    NOT NULL DEFAULT '',
    tvat        DECIMAL(18,4)  NOT NULL DEFAULT 0,                    -- VAT rate
    tgnt_nk     DECIMAL(18,4)  NOT NULL DEFAULT 0,                    -- foreign purchase price
    tgnt_xk     DECIMAL(18,4)  NOT NULL DEFAULT 0,                    -- foreign sale price
    tgnt_nk2    DECIMAL(18,4)  NOT NULL DEFAULT 0,                    -- second price (UsedTwoSalePrice)
    tgxk_ck     DECIMAL(18,4)  NOT NULL DEFAULT 0,                    -- discount %, sale
    tgnk_ck     DECIMAL(18,4)  NOT NULL DEFAULT 0,                    -- discount %, purchase
    Ma_nh       VARCHAR(32)    NOT NULL DEFAULT '',                   -- item group
    UNIQUE KEY UK_dmql_maql (maql)
);

-- Item groups (SP_GETDMNHVT). Columns under FormDmNhVtLister's and FormDmNhVtEditor's names;
-- Loai1 <> 0 draws the row in bold; Nh_ngan_dung = 'N' opens the group's items.
CREATE TABLE IF NOT EXISTS DmNhVt (
    DM_KEY        BIGINT        NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Ma_nh         VARCHAR(32)   NOT NULL,                              -- group code
    Ten_nh        VARCHAR(254)  NOT NULL DEFAULT '',                   -- name
    Ten_nh_dtl    VARCHAR(254)  NOT NULL DEFAULT '',                   -- detailed name
    Ma_nh_me      VARCHAR(32)   NOT NULL DEFAULT '',                   -- parent group
    Nh_co_ton     VARCHAR(1)    NOT NULL DEFAULT 'Y',                  -- kept in stock
    Nh_ngan_dung  VARCHAR(1)    NOT NULL DEFAULT 'N',                  -- 'N': lowest level, holds items
    Loai1         INT           NOT NULL DEFAULT 0,
    Ma_loai1      VARCHAR(32)   NOT NULL DEFAULT '',
    Ma_loai2      VARCHAR(32)   NOT NULL DEFAULT '',
    Ma_loai3      VARCHAR(32)   NOT NULL DEFAULT '',
    UNIQUE KEY UK_DmNhVt_Ma_nh (Ma_nh)
);

-- The other columns DmNhVtDataAccess.SaveRow sends to SP_UPDTDMNHVT (the editor leaves them as they are).
ALTER TABLE DmNhVt
    ADD COLUMN IF NOT EXISTS NH_FORM_ID  BIGINT    NULL,
    ADD COLUMN IF NOT EXISTS NH_DMTYPE   BIGINT    NULL,
    ADD COLUMN IF NOT EXISTS NH_DM       BIGINT    NULL,
    ADD COLUMN IF NOT EXISTS NH_VT_KEY   BIGINT    NULL,
    ADD COLUMN IF NOT EXISTS SEQ         BIGINT    NULL,
    ADD COLUMN IF NOT EXISTS ENTUSERID   BIGINT    NULL,   -- entered by
    ADD COLUMN IF NOT EXISTS ENTDATE     DATETIME  NULL,   -- entered on
    ADD COLUMN IF NOT EXISTS MODUSERID   BIGINT    NULL;   -- last changed by

DELIMITER $$

-- DmVtDataAccess.GetDataSet(), GetDataSet(@p_Code) and GetDataSetByParent(@p_ParentCode): the
-- items by code; a code left out (NULL) does not narrow.
DROP PROCEDURE IF EXISTS spd_GetList $$
CREATE PROCEDURE spd_GetList(
    IN p_Code        VARCHAR(32),
    IN p_ParentCode  VARCHAR(32)
)
BEGIN
    SELECT q.Id, q.Id AS ItemID, q.maql, q.vietnamese, q.english, q.dg, q.sl1, q.dg1, q.dg2, q.dg3, q.dg4, q.dg_xk1,
           q.lopass, q.tvat, q.tgnt_nk, q.tgnt_xk, q.tgnt_nk2, q.tgxk_ck, q.tgnk_ck, q.Ma_nh
    FROM dmql q
    WHERE (p_Code IS NULL OR q.maql = p_Code)
      AND (p_ParentCode IS NULL OR q.Ma_nh = p_ParentCode)
    ORDER BY q.maql;
END $$

-- DmNhVtDataAccess.GetDataSet() and GetDataSet(@ps_Code): the item groups by code, with the
-- parent group's name (Ten_nh_me, FormDmNhVtEditor).
DROP PROCEDURE IF EXISTS SP_GETDMNHVT $$
CREATE PROCEDURE SP_GETDMNHVT(
    IN ps_Code  VARCHAR(32)
)
BEGIN
    SELECT n.DM_KEY, n.DM_KEY AS ItemID, n.Ma_nh, n.Ten_nh, n.Ten_nh_dtl, n.Ma_nh_me, COALESCE(m.Ten_nh, '') AS Ten_nh_me,
           n.Nh_co_ton, n.Nh_ngan_dung, n.Loai1, n.Ma_loai1, n.Ma_loai2, n.Ma_loai3,
           n.NH_FORM_ID, n.NH_DMTYPE, n.NH_DM, n.NH_VT_KEY, n.SEQ, n.ENTUSERID, n.ENTDATE, n.MODUSERID
    FROM DmNhVt n
    LEFT JOIN DmNhVt m ON m.Ma_nh = n.Ma_nh_me
    WHERE ps_Code IS NULL OR n.Ma_nh = ps_Code
    ORDER BY n.Ma_nh;
END $$

-- DmNhVtDataAccess.SaveRow: adds (@pb_NewChecked = 1) or changes the item group whose key is
-- @pl_KeyValue (DM_KEY), and hands the key back in it. @pl_RetVal: 0 saved, -2 the code is already
-- there, -3 the group to change is not there (FormListEditor.ShowMessage).
DROP PROCEDURE IF EXISTS SP_UPDTDMNHVT $$
CREATE PROCEDURE SP_UPDTDMNHVT(
    IN    pb_NewChecked     BOOLEAN,
    INOUT pl_KeyValue       BIGINT,
    IN    pl_FormID         BIGINT,
    IN    pl_DMType         BIGINT,
    IN    pl_DMRef          BIGINT,
    IN    pl_VTMasterID     BIGINT,
    IN    pl_DataSequence   BIGINT,
    IN    pl_EntUserID      BIGINT,
    IN    pl_EntDate        DATETIME,
    IN    pl_ModUserID      BIGINT,
    OUT   pl_RetVal         INT,
    IN    ps_Ma_nh          VARCHAR(32),
    IN    ps_Ten_nh         VARCHAR(254),
    IN    ps_Ten_nh_dtl     VARCHAR(254),
    IN    ps_Nh_co_ton      VARCHAR(1),
    IN    ps_Ma_nh_me       VARCHAR(32),
    IN    ps_Ma_loai1       VARCHAR(32),
    IN    ps_Ma_loai2       VARCHAR(32),
    IN    ps_Ma_loai3       VARCHAR(32))
BEGIN
    IF pb_NewChecked THEN
        IF EXISTS (SELECT 1 FROM DmNhVt n WHERE n.Ma_nh = ps_Ma_nh) THEN
            SET pl_RetVal = -2;
        ELSE
            INSERT INTO DmNhVt (Ma_nh, Ten_nh, Ten_nh_dtl, Nh_co_ton, Ma_nh_me, Ma_loai1, Ma_loai2, Ma_loai3,
                                NH_FORM_ID, NH_DMTYPE, NH_DM, NH_VT_KEY, SEQ, ENTUSERID, ENTDATE, MODUSERID)
            VALUES (ps_Ma_nh, COALESCE(ps_Ten_nh, ''), COALESCE(ps_Ten_nh_dtl, ''), COALESCE(ps_Nh_co_ton, 'Y'),
                    COALESCE(ps_Ma_nh_me, ''), COALESCE(ps_Ma_loai1, ''), COALESCE(ps_Ma_loai2, ''),
                    COALESCE(ps_Ma_loai3, ''), pl_FormID, pl_DMType, pl_DMRef, pl_VTMasterID, pl_DataSequence,
                    pl_EntUserID, COALESCE(pl_EntDate, NOW()), pl_ModUserID);
            SET pl_KeyValue = LAST_INSERT_ID();
            SET pl_RetVal = 0;
        END IF;
    ELSEIF NOT EXISTS (SELECT 1 FROM DmNhVt n WHERE n.DM_KEY = pl_KeyValue) THEN
        SET pl_RetVal = -3;
    ELSEIF EXISTS (SELECT 1 FROM DmNhVt n WHERE n.Ma_nh = ps_Ma_nh AND n.DM_KEY <> pl_KeyValue) THEN
        SET pl_RetVal = -2;
    ELSE
        UPDATE DmNhVt
        SET Ma_nh = ps_Ma_nh, Ten_nh = COALESCE(ps_Ten_nh, ''), Ten_nh_dtl = COALESCE(ps_Ten_nh_dtl, ''),
            Nh_co_ton = COALESCE(ps_Nh_co_ton, 'Y'), Ma_nh_me = COALESCE(ps_Ma_nh_me, ''),
            Ma_loai1 = COALESCE(ps_Ma_loai1, ''), Ma_loai2 = COALESCE(ps_Ma_loai2, ''), Ma_loai3 = COALESCE(ps_Ma_loai3, ''),
            NH_FORM_ID = pl_FormID, NH_DMTYPE = pl_DMType, NH_DM = pl_DMRef, NH_VT_KEY = pl_VTMasterID,
            SEQ = pl_DataSequence, ENTUSERID = pl_EntUserID, ENTDATE = pl_EntDate, MODUSERID = pl_ModUserID
        WHERE DM_KEY = pl_KeyValue;
        SET pl_RetVal = 0;
    END IF;
END $$

-- NorvaVel.Delete("DmNhVt", key) from FormDmNhVtLister.OnDelete: removes the item group whose key
-- (ItemID) is @po_KeyCode.
DROP PROCEDURE IF EXISTS DmNhVt_Delete $$
CREATE PROCEDURE DmNhVt_Delete(
    IN po_KeyCode  BIGINT)
BEGIN
    DELETE FROM DmNhVt WHERE DM_KEY = po_KeyCode;
    SET @return_value = 1;   -- RETURN 1: done
END $$

-- NorvaVel.Delete("dmql", key) from FormDmVtLister.OnDelete: removes the item whose key (ItemID)
-- is @po_KeyCode.
DROP PROCEDURE IF EXISTS dmql_Delete $$
CREATE PROCEDURE dmql_Delete(
    IN po_KeyCode  BIGINT)
BEGIN
    DELETE FROM dmql WHERE Id = po_KeyCode;
    SET @return_value = 1;   -- RETURN 1: done
END $$

DELIMITER ;

-- A few rows to start with.
INSERT IGNORE INTO DmNhVt (Ma_nh, Ten_nh, Ten_nh_dtl, Ma_nh_me, Nh_co_ton, Nh_ngan_dung, Loai1) VALUES
    ('NH01', 'Hàng hóa',       'Hàng hóa',                 '',     'Y', 'C', 1),
    ('NH0101', 'Thiết bị điện', 'Thiết bị điện dân dụng',  'NH01', 'Y', 'N', 0),
    ('NH0102', 'Văn phòng phẩm', 'Văn phòng phẩm các loại', 'NH01', 'Y', 'N', 0);

INSERT IGNORE INTO dmql (maql, vietnamese, english, dg, sl1, tvat, tgnt_nk, tgnt_xk, tgnt_nk2, Ma_nh) VALUES
    ('VT001', 'Bóng đèn LED 9W', 'LED bulb 9W',   'Cái',  1, 10, 1.20, 1.80, 1.70, 'NH0101'),
    ('VT002', 'Ổ cắm điện',      'Power socket',  'Cái',  1, 10, 2.50, 3.40, 3.20, 'NH0101'),
    ('VT003', 'Giấy A4',         'A4 paper',      'Ream', 1, 10, 3.00, 4.10, 3.90, 'NH0102');

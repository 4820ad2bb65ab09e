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

-- What FormDmVtEditor (FormDmVtEditor.2.cs) fills besides the lister's columns (its code, names, unit, VAT rate and
-- group are maql, vietnamese, english, dg, tvat and Ma_nh), what DmVtDataAccess.SaveRow sends for every kind,
-- and the picture the editor shows.
ALTER TABLE dmql
    ADD COLUMN IF NOT EXISTS DVT2                 VARCHAR(254) NULL,
    ADD COLUMN IF NOT EXISTS SO_LUONG_MET_VUONG2  DECIMAL(19,4) NULL,
    ADD COLUMN IF NOT EXISTS SO_LUONG_MET_VUONG3  DECIMAL(19,4) NULL,
    ADD COLUMN IF NOT EXISTS DVT_LON              VARCHAR(254) NULL,
    ADD COLUMN IF NOT EXISTS SO_LUONG_DVT_LON     DECIMAL(19,4) NULL,
    ADD COLUMN IF NOT EXISTS SO_LUONG_DVT_LON2    DECIMAL(19,4) NULL,
    ADD COLUMN IF NOT EXISTS SO_LUONG_DVT_LON3    DECIMAL(19,4) NULL,
    ADD COLUMN IF NOT EXISTS DVT_LON2             VARCHAR(254) NULL,
    ADD COLUMN IF NOT EXISTS HE_SO_DVT_LON2       DECIMAL(19,4) NULL,
    ADD COLUMN IF NOT EXISTS GIA_DVT_LON2         DECIMAL(19,4) NULL,
    ADD COLUMN IF NOT EXISTS GIA_NT_DVT_LON2      DECIMAL(19,4) NULL,
    ADD COLUMN IF NOT EXISTS DVT_LON3             VARCHAR(254) NULL,
    ADD COLUMN IF NOT EXISTS GIA_NT3              DECIMAL(19,4) NULL,
    ADD COLUMN IF NOT EXISTS GIA_NT2              DECIMAL(19,4) NULL,
    ADD COLUMN IF NOT EXISTS GIA                  DECIMAL(19,4) NULL,
    ADD COLUMN IF NOT EXISTS PHU_KIEN             VARCHAR(254) NULL,
    ADD COLUMN IF NOT EXISTS HE_SO_PHU_KIEN       DECIMAL(19,4) NULL,
    ADD COLUMN IF NOT EXISTS GIA_PHU_KIEN         DECIMAL(19,4) NULL,
    ADD COLUMN IF NOT EXISTS GIA_NT_PHU_KIEN      DECIMAL(19,4) NULL,
    ADD COLUMN IF NOT EXISTS TY_LE_TH_TP_TH       DECIMAL(19,4) NULL,
    ADD COLUMN IF NOT EXISTS GIA_NT1              DECIMAL(19,4) NULL,
    ADD COLUMN IF NOT EXISTS KIEU_CK              VARCHAR(254) NULL,
    ADD COLUMN IF NOT EXISTS TY_LE_CK             DECIMAL(19,4) NULL,
    ADD COLUMN IF NOT EXISTS DPM_TU_DONG          VARCHAR(254) NULL,
    ADD COLUMN IF NOT EXISTS SO_NGAY              DECIMAL(19,4) NULL,
    ADD COLUMN IF NOT EXISTS E_GREEN_PACK         VARCHAR(254) NULL,
    ADD COLUMN IF NOT EXISTS MA_CP_HH             VARCHAR(254) NULL,
    ADD COLUMN IF NOT EXISTS TEN_CP_HH            VARCHAR(254) NULL,
    ADD COLUMN IF NOT EXISTS MA_CP_HH_XK          VARCHAR(254) NULL,
    ADD COLUMN IF NOT EXISTS TEN_CP_HH_XK         VARCHAR(254) NULL,
    ADD COLUMN IF NOT EXISTS MA_CP_HH_NPL         VARCHAR(254) NULL,
    ADD COLUMN IF NOT EXISTS TEN_CP_HH_NPL        VARCHAR(254) NULL,
    ADD COLUMN IF NOT EXISTS MA_CP_HH_4           VARCHAR(254) NULL,
    ADD COLUMN IF NOT EXISTS TEN_CP_HH_4          VARCHAR(254) NULL,
    ADD COLUMN IF NOT EXISTS MA_CP_HH_3           VARCHAR(254) NULL,
    ADD COLUMN IF NOT EXISTS TEN_CP_HH_3          VARCHAR(254) NULL,
    ADD COLUMN IF NOT EXISTS Name_vn              VARCHAR(254) NULL,
    ADD COLUMN IF NOT EXISTS VI_TRI               VARCHAR(254) NULL,
    ADD COLUMN IF NOT EXISTS MA_VI_TRI            VARCHAR(254) NULL,
    ADD COLUMN IF NOT EXISTS MA_PHAN_LOAI         VARCHAR(254) NULL,
    ADD COLUMN IF NOT EXISTS TEN_PHAN_LOAI        VARCHAR(254) NULL,
    ADD COLUMN IF NOT EXISTS MA_LOAI1             VARCHAR(254) NULL,
    ADD COLUMN IF NOT EXISTS MA_LOAI2             VARCHAR(254) NULL,
    ADD COLUMN IF NOT EXISTS MA_LOAI3             VARCHAR(254) NULL,
    ADD COLUMN IF NOT EXISTS UpdateUserName       VARCHAR(254) NULL,
    ADD COLUMN IF NOT EXISTS Attach               VARCHAR(254) NULL,
    ADD COLUMN IF NOT EXISTS Facts                VARCHAR(254) NULL,
    ADD COLUMN IF NOT EXISTS HINH_ANH             VARCHAR(254) NULL,    -- picture: file name (NorvaVel.SetPicture/GetPicture)
    ADD COLUMN IF NOT EXISTS FILE_HINH_ANH        LONGBLOB     NULL,    -- picture: its bytes
    ADD COLUMN IF NOT EXISTS ItemID               BIGINT AS (Id) VIRTUAL;   -- the lister's key, as the picture is read by it
-- The table FormDmVtEditor's new code (NorvaVel.NewDictionaryCode) is counted in.
CREATE OR REPLACE VIEW DMVT AS SELECT q.maql AS Ma_Vt FROM dmql q;

DELIMITER $$

-- DmVtDataAccess.GetDataSet(), GetDataSet(@p_Code) and GetDataSetByParent(@p_ParentCode): the
-- items by code; a code left out (NULL) does not narrow. The same call without parameters is
-- DmUtDataAccess.GetDataSet (FormDmUtLister) and DmTteDataAccess.GetDataSet: each row carries too the
-- item's unit conversion under the units lister's names (DM_UT_ID the unit, DM_UT_ID_PEQ the unit it
-- converts to, PERC_ESFOR_DIStLO how many), and the item under FormDmVtEditor's names.
DROP PROCEDURE IF EXISTS spd_GetList $$
CREATE PROCEDURE spd_GetList(
    IN p_Code        VARCHAR(32),
    IN p_ParentCode  VARCHAR(32)
)
BEGIN
    SELECT q.Id, q.ItemID, q.maql, q.vietnamese, q.english, q.dg, q.sl1, q.dg1, q.dg2, q.dg3, q.dg4, q.dg_xk1,
           q.lopass, q.tvat, q.tgnt_nk, q.tgnt_xk, q.tgnt_nk2, q.tgxk_ck, q.tgnk_ck, q.Ma_nh,
           q.dg AS DM_UT_ID, q.dg1 AS DM_UT_ID_PEQ, q.sl1 AS PERC_ESFOR_DIStLO,
           q.maql AS MA_VT, q.vietnamese AS TEN_VT, q.english AS TEN_VT2, q.dg AS DVT, q.tvat AS THUE_SUAT,
           q.Ma_nh AS MA_CP_HH_2,
           q.DVT2, q.SO_LUONG_MET_VUONG2, q.SO_LUONG_MET_VUONG3, q.DVT_LON, q.SO_LUONG_DVT_LON,
           q.SO_LUONG_DVT_LON2, q.SO_LUONG_DVT_LON3, q.DVT_LON2, q.HE_SO_DVT_LON2, q.GIA_DVT_LON2,
           q.GIA_NT_DVT_LON2, q.DVT_LON3, q.GIA_NT3, q.GIA_NT2, q.GIA, q.PHU_KIEN, q.HE_SO_PHU_KIEN,
           q.GIA_PHU_KIEN, q.GIA_NT_PHU_KIEN, q.TY_LE_TH_TP_TH, q.GIA_NT1, q.KIEU_CK, q.TY_LE_CK,
           q.DPM_TU_DONG, q.SO_NGAY, q.E_GREEN_PACK, q.MA_CP_HH, q.TEN_CP_HH, q.MA_CP_HH_XK,
           q.TEN_CP_HH_XK, q.MA_CP_HH_NPL, q.TEN_CP_HH_NPL, q.MA_CP_HH_4, q.TEN_CP_HH_4,
           q.MA_CP_HH_3, q.TEN_CP_HH_3, q.Name_vn, q.VI_TRI, q.MA_VI_TRI, q.MA_PHAN_LOAI,
           q.TEN_PHAN_LOAI, q.MA_LOAI1, q.MA_LOAI2, q.MA_LOAI3, q.UpdateUserName, q.Attach, q.Facts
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

-- DmVtDataAccess.SaveRow (FormDmVtEditor.OnSave): adds (p_NewChecked = 1) or changes the item whose key is
-- p_Id, and hands the key back in it. p_ReturnValue: 0 saved, -2 the code is already there, -3 the item to
-- change is not there (FormListEditor.ShowMessage). DmUtDataAccess.SaveRow (p_UtKDBCC…) and
-- DmTteDataAccess.SaveRow (p_Tte…) call it too, with no parameter of an item: their editors stop on hidden
-- strings as they are built, so what they would keep is not known, and they get -1 (not saved).
DROP PROCEDURE IF EXISTS spd_Save $$
CREATE PROCEDURE spd_Save(
    IN    p_NewChecked          BOOLEAN,
    INOUT p_Id                  BIGINT,
    IN    p_MA_VT                VARCHAR(254),
    IN    p_TEN_VT               VARCHAR(254),
    IN    p_TEN_VT2              VARCHAR(254),
    IN    p_DVT                  VARCHAR(254),
    IN    p_DVT2                 VARCHAR(254),
    IN    p_SO_LUONG_MET_VUONG2  DECIMAL(19,4),
    IN    p_SO_LUONG_MET_VUONG3  DECIMAL(19,4),
    IN    p_DVT_LON              VARCHAR(254),
    IN    p_SO_LUONG_DVT_LON     DECIMAL(19,4),
    IN    p_SO_LUONG_DVT_LON2    DECIMAL(19,4),
    IN    p_SO_LUONG_DVT_LON3    DECIMAL(19,4),
    IN    p_DVT_LON2             VARCHAR(254),
    IN    p_HE_SO_DVT_LON2       DECIMAL(19,4),
    IN    p_GIA_DVT_LON2         DECIMAL(19,4),
    IN    p_GIA_NT_DVT_LON2      DECIMAL(19,4),
    IN    p_DVT_LON3             VARCHAR(254),
    IN    p_GIA_NT3              DECIMAL(19,4),
    IN    p_GIA_NT2              DECIMAL(19,4),
    IN    p_GIA                  DECIMAL(19,4),
    IN    p_PHU_KIEN             VARCHAR(254),
    IN    p_HE_SO_PHU_KIEN       DECIMAL(19,4),
    IN    p_GIA_PHU_KIEN         DECIMAL(19,4),
    IN    p_GIA_NT_PHU_KIEN      DECIMAL(19,4),
    IN    p_TY_LE_TH_TP_TH       DECIMAL(19,4),
    IN    p_GIA_NT1              DECIMAL(19,4),
    IN    p_KIEU_CK              VARCHAR(254),
    IN    p_TY_LE_CK             DECIMAL(19,4),
    IN    p_DPM_TU_DONG          VARCHAR(254),
    IN    p_SO_NGAY              DECIMAL(19,4),
    IN    p_THUE_SUAT            DECIMAL(19,4),
    IN    p_E_GREEN_PACK         VARCHAR(254),
    IN    p_MA_CP_HH             VARCHAR(254),
    IN    p_TEN_CP_HH            VARCHAR(254),
    IN    p_MA_CP_HH_XK          VARCHAR(254),
    IN    p_TEN_CP_HH_XK         VARCHAR(254),
    IN    p_MA_CP_HH_NPL         VARCHAR(254),
    IN    p_TEN_CP_HH_NPL        VARCHAR(254),
    IN    p_MA_CP_HH_4           VARCHAR(254),
    IN    p_TEN_CP_HH_4          VARCHAR(254),
    IN    p_MA_CP_HH_3           VARCHAR(254),
    IN    p_TEN_CP_HH_3          VARCHAR(254),
    IN    p_MA_CP_HH_2           VARCHAR(254),
    IN    p_Name_vn              VARCHAR(254),
    IN    p_VI_TRI               VARCHAR(254),
    IN    p_MA_VI_TRI            VARCHAR(254),
    IN    p_UpdateUserName      VARCHAR(64),
    IN    p_Attach              VARCHAR(254),
    IN    p_Facts               VARCHAR(254),
    OUT   p_ReturnValue         INT,
    IN    p_MA_PHAN_LOAI         VARCHAR(254),
    IN    p_TEN_PHAN_LOAI        VARCHAR(254),
    IN    p_MA_LOAI1             VARCHAR(254),
    IN    p_MA_LOAI2             VARCHAR(254),
    IN    p_MA_LOAI3             VARCHAR(254),
    IN    p_UtKDBCC             VARCHAR(254),
    IN    p_UtKDBCD             VARCHAR(254),
    IN    p_UtKQBCD             VARCHAR(254),
    IN    p_UtKQBCC             VARCHAR(254),
    IN    p_Tte                 VARCHAR(254),
    IN    p_TteDescription      VARCHAR(254))
BEGIN
    IF p_MA_VT IS NULL THEN
        SET p_ReturnValue = -1;
    ELSEIF p_NewChecked THEN
        IF EXISTS (SELECT 1 FROM dmql q WHERE q.maql = p_MA_VT) THEN
            SET p_ReturnValue = -2;
        ELSE
            INSERT INTO dmql (maql, vietnamese, english, dg, DVT2, SO_LUONG_MET_VUONG2, SO_LUONG_MET_VUONG3, DVT_LON,
                    SO_LUONG_DVT_LON, SO_LUONG_DVT_LON2, SO_LUONG_DVT_LON3, DVT_LON2, HE_SO_DVT_LON2,
                    GIA_DVT_LON2, GIA_NT_DVT_LON2, DVT_LON3, GIA_NT3, GIA_NT2, GIA, PHU_KIEN, HE_SO_PHU_KIEN,
                    GIA_PHU_KIEN, GIA_NT_PHU_KIEN, TY_LE_TH_TP_TH, GIA_NT1, KIEU_CK, TY_LE_CK, DPM_TU_DONG,
                    SO_NGAY, tvat, E_GREEN_PACK, MA_CP_HH, TEN_CP_HH, MA_CP_HH_XK, TEN_CP_HH_XK, MA_CP_HH_NPL,
                    TEN_CP_HH_NPL, MA_CP_HH_4, TEN_CP_HH_4, MA_CP_HH_3, TEN_CP_HH_3, Ma_nh, Name_vn, VI_TRI,
                    MA_VI_TRI, MA_PHAN_LOAI, TEN_PHAN_LOAI, MA_LOAI1, MA_LOAI2, MA_LOAI3, UpdateUserName,
                    Attach, Facts)             VALUES (p_MA_VT, COALESCE(p_TEN_VT, ''), COALESCE(p_TEN_VT2,
                    ''), COALESCE(p_DVT, ''), p_DVT2, p_SO_LUONG_MET_VUONG2, p_SO_LUONG_MET_VUONG3, p_DVT_LON,
                    p_SO_LUONG_DVT_LON, p_SO_LUONG_DVT_LON2, p_SO_LUONG_DVT_LON3, p_DVT_LON2,
                    p_HE_SO_DVT_LON2, p_GIA_DVT_LON2, p_GIA_NT_DVT_LON2, p_DVT_LON3, p_GIA_NT3, p_GIA_NT2,
                    p_GIA, p_PHU_KIEN, p_HE_SO_PHU_KIEN, p_GIA_PHU_KIEN, p_GIA_NT_PHU_KIEN, p_TY_LE_TH_TP_TH,
                    p_GIA_NT1, p_KIEU_CK, p_TY_LE_CK, p_DPM_TU_DONG, p_SO_NGAY, COALESCE(p_THUE_SUAT, 0),
                    p_E_GREEN_PACK, p_MA_CP_HH, p_TEN_CP_HH, p_MA_CP_HH_XK, p_TEN_CP_HH_XK, p_MA_CP_HH_NPL,
                    p_TEN_CP_HH_NPL, p_MA_CP_HH_4, p_TEN_CP_HH_4, p_MA_CP_HH_3, p_TEN_CP_HH_3,
                    COALESCE(p_MA_CP_HH_2, ''), p_Name_vn, p_VI_TRI, p_MA_VI_TRI, p_MA_PHAN_LOAI,
                    p_TEN_PHAN_LOAI, p_MA_LOAI1, p_MA_LOAI2, p_MA_LOAI3, p_UpdateUserName, p_Attach, p_Facts);
            SET p_Id = LAST_INSERT_ID();
            SET p_ReturnValue = 0;
        END IF;
    ELSEIF NOT EXISTS (SELECT 1 FROM dmql q WHERE q.Id = p_Id) THEN
        SET p_ReturnValue = -3;
    ELSEIF EXISTS (SELECT 1 FROM dmql q WHERE q.maql = p_MA_VT AND q.Id <> p_Id) THEN
        SET p_ReturnValue = -2;
    ELSE
        UPDATE dmql q         SET q.maql = p_MA_VT, q.vietnamese = COALESCE(p_TEN_VT, ''), q.english =
            COALESCE(p_TEN_VT2, ''), q.dg = COALESCE(p_DVT, ''), q.DVT2 = p_DVT2, q.SO_LUONG_MET_VUONG2 =
            p_SO_LUONG_MET_VUONG2, q.SO_LUONG_MET_VUONG3 = p_SO_LUONG_MET_VUONG3, q.DVT_LON = p_DVT_LON,
            q.SO_LUONG_DVT_LON = p_SO_LUONG_DVT_LON, q.SO_LUONG_DVT_LON2 = p_SO_LUONG_DVT_LON2,
            q.SO_LUONG_DVT_LON3 = p_SO_LUONG_DVT_LON3, q.DVT_LON2 = p_DVT_LON2, q.HE_SO_DVT_LON2 =
            p_HE_SO_DVT_LON2, q.GIA_DVT_LON2 = p_GIA_DVT_LON2, q.GIA_NT_DVT_LON2 = p_GIA_NT_DVT_LON2,
            q.DVT_LON3 = p_DVT_LON3, q.GIA_NT3 = p_GIA_NT3, q.GIA_NT2 = p_GIA_NT2, q.GIA = p_GIA, q.PHU_KIEN =
            p_PHU_KIEN, q.HE_SO_PHU_KIEN = p_HE_SO_PHU_KIEN, q.GIA_PHU_KIEN = p_GIA_PHU_KIEN,
            q.GIA_NT_PHU_KIEN = p_GIA_NT_PHU_KIEN, q.TY_LE_TH_TP_TH = p_TY_LE_TH_TP_TH, q.GIA_NT1 = p_GIA_NT1,
            q.KIEU_CK = p_KIEU_CK, q.TY_LE_CK = p_TY_LE_CK, q.DPM_TU_DONG = p_DPM_TU_DONG, q.SO_NGAY =
            p_SO_NGAY, q.tvat = COALESCE(p_THUE_SUAT, 0), q.E_GREEN_PACK = p_E_GREEN_PACK, q.MA_CP_HH =
            p_MA_CP_HH, q.TEN_CP_HH = p_TEN_CP_HH, q.MA_CP_HH_XK = p_MA_CP_HH_XK, q.TEN_CP_HH_XK =
            p_TEN_CP_HH_XK, q.MA_CP_HH_NPL = p_MA_CP_HH_NPL, q.TEN_CP_HH_NPL = p_TEN_CP_HH_NPL, q.MA_CP_HH_4 =
            p_MA_CP_HH_4, q.TEN_CP_HH_4 = p_TEN_CP_HH_4, q.MA_CP_HH_3 = p_MA_CP_HH_3, q.TEN_CP_HH_3 =
            p_TEN_CP_HH_3, q.Ma_nh = COALESCE(p_MA_CP_HH_2, ''), q.Name_vn = p_Name_vn, q.VI_TRI = p_VI_TRI,
            q.MA_VI_TRI = p_MA_VI_TRI, q.MA_PHAN_LOAI = p_MA_PHAN_LOAI, q.TEN_PHAN_LOAI = p_TEN_PHAN_LOAI,
            q.MA_LOAI1 = p_MA_LOAI1, q.MA_LOAI2 = p_MA_LOAI2, q.MA_LOAI3 = p_MA_LOAI3, q.UpdateUserName =
            p_UpdateUserName, q.Attach = p_Attach, q.Facts = p_Facts         WHERE q.Id = p_Id;
        SET p_ReturnValue = 0;
    END IF;
END $$

-- NorvaVel.Delete("DM_UT", key) from FormDmUtLister.OnDelete: the units list shows each item's unit
-- conversion (spd_GetList); deleting one clears the conversion of the item whose key (ItemID) is @po_KeyCode.
DROP PROCEDURE IF EXISTS DM_UT_Delete $$
CREATE PROCEDURE DM_UT_Delete(
    IN po_KeyCode  BIGINT)
BEGIN
    UPDATE dmql SET dg1 = '', sl1 = 0 WHERE Id = po_KeyCode;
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

-- The price changes FormPricesViewer logs (spdln_Log_Gia_Van_Tai): the item's key, each price tier before
-- (_0) and after (_1), who changed it and when.
CREATE TABLE IF NOT EXISTS Log_Gia_Van_Tai (
    Stt            BIGINT         NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Id             BIGINT         NULL,
    Gia_Mua_0      DECIMAL(19,4)  NULL,
    Gia_Mua0_0     DECIMAL(19,4)  NULL,
    Gia_Mua1_0     DECIMAL(19,4)  NULL,
    Gia_Mua2_0     DECIMAL(19,4)  NULL,
    Gia_Mua3_0     DECIMAL(19,4)  NULL,
    Gia_Mua_1      DECIMAL(19,4)  NULL,
    Gia_Mua0_1     DECIMAL(19,4)  NULL,
    Gia_Mua1_1     DECIMAL(19,4)  NULL,
    Gia_Mua2_1     DECIMAL(19,4)  NULL,
    Gia_Mua3_1     DECIMAL(19,4)  NULL,
    Gia_Ban_0      DECIMAL(19,4)  NULL,
    Gia_Ban0_0     DECIMAL(19,4)  NULL,
    Gia_Ban1_0     DECIMAL(19,4)  NULL,
    Gia_Ban2_0     DECIMAL(19,4)  NULL,
    Gia_Ban3_0     DECIMAL(19,4)  NULL,
    Gia_Ban_1      DECIMAL(19,4)  NULL,
    Gia_Ban0_1     DECIMAL(19,4)  NULL,
    Gia_Ban1_1     DECIMAL(19,4)  NULL,
    Gia_Ban2_1     DECIMAL(19,4)  NULL,
    Gia_Ban3_1     DECIMAL(19,4)  NULL,
    Gia_BanL_0     DECIMAL(19,4)  NULL,
    Gia_BanL0_0    DECIMAL(19,4)  NULL,
    Gia_BanL1_0    DECIMAL(19,4)  NULL,
    Gia_BanL2_0    DECIMAL(19,4)  NULL,
    Gia_BanL3_0    DECIMAL(19,4)  NULL,
    Gia_BanL_1     DECIMAL(19,4)  NULL,
    Gia_BanL0_1    DECIMAL(19,4)  NULL,
    Gia_BanL1_1    DECIMAL(19,4)  NULL,
    Gia_BanL2_1    DECIMAL(19,4)  NULL,
    Gia_BanL3_1    DECIMAL(19,4)  NULL,
    UserName       VARCHAR(64)    NULL,
    Ngay           DATETIME       NOT NULL
);

DELIMITER $$

-- DmVtDataAccess.Save_Log: one line of the price log; p_ReturnValue 1: kept.
DROP PROCEDURE IF EXISTS spdln_Log_Gia_Van_Tai $$
CREATE PROCEDURE spdln_Log_Gia_Van_Tai(
    IN  p_Id           BIGINT,
    IN  pi_Gia_Mua_0   DECIMAL(19,4),
    IN  pi_Gia_Mua0_0  DECIMAL(19,4),
    IN  pi_Gia_Mua1_0  DECIMAL(19,4),
    IN  pi_Gia_Mua2_0  DECIMAL(19,4),
    IN  pi_Gia_Mua3_0  DECIMAL(19,4),
    IN  pi_Gia_Mua_1   DECIMAL(19,4),
    IN  pi_Gia_Mua0_1  DECIMAL(19,4),
    IN  pi_Gia_Mua1_1  DECIMAL(19,4),
    IN  pi_Gia_Mua2_1  DECIMAL(19,4),
    IN  pi_Gia_Mua3_1  DECIMAL(19,4),
    IN  pi_Gia_Ban_0   DECIMAL(19,4),
    IN  pi_Gia_Ban0_0  DECIMAL(19,4),
    IN  pi_Gia_Ban1_0  DECIMAL(19,4),
    IN  pi_Gia_Ban2_0  DECIMAL(19,4),
    IN  pi_Gia_Ban3_0  DECIMAL(19,4),
    IN  pi_Gia_Ban_1   DECIMAL(19,4),
    IN  pi_Gia_Ban0_1  DECIMAL(19,4),
    IN  pi_Gia_Ban1_1  DECIMAL(19,4),
    IN  pi_Gia_Ban2_1  DECIMAL(19,4),
    IN  pi_Gia_Ban3_1  DECIMAL(19,4),
    IN  pi_Gia_BanL_0  DECIMAL(19,4),
    IN  pi_Gia_BanL0_0 DECIMAL(19,4),
    IN  pi_Gia_BanL1_0 DECIMAL(19,4),
    IN  pi_Gia_BanL2_0 DECIMAL(19,4),
    IN  pi_Gia_BanL3_0 DECIMAL(19,4),
    IN  pi_Gia_BanL_1  DECIMAL(19,4),
    IN  pi_Gia_BanL0_1 DECIMAL(19,4),
    IN  pi_Gia_BanL1_1 DECIMAL(19,4),
    IN  pi_Gia_BanL2_1 DECIMAL(19,4),
    IN  pi_Gia_BanL3_1 DECIMAL(19,4),
    IN  ps_UserName    VARCHAR(64),
    OUT p_ReturnValue  INT)
BEGIN
    INSERT INTO Log_Gia_Van_Tai (Id, Gia_Mua_0, Gia_Mua0_0, Gia_Mua1_0, Gia_Mua2_0, Gia_Mua3_0, Gia_Mua_1, Gia_Mua0_1, Gia_Mua1_1, Gia_Mua2_1, Gia_Mua3_1, Gia_Ban_0, Gia_Ban0_0, Gia_Ban1_0, Gia_Ban2_0, Gia_Ban3_0, Gia_Ban_1, Gia_Ban0_1, Gia_Ban1_1, Gia_Ban2_1, Gia_Ban3_1, Gia_BanL_0, Gia_BanL0_0, Gia_BanL1_0, Gia_BanL2_0, Gia_BanL3_0, Gia_BanL_1, Gia_BanL0_1, Gia_BanL1_1, Gia_BanL2_1, Gia_BanL3_1, UserName, Ngay)
    VALUES (p_Id, pi_Gia_Mua_0, pi_Gia_Mua0_0, pi_Gia_Mua1_0, pi_Gia_Mua2_0, pi_Gia_Mua3_0, pi_Gia_Mua_1, pi_Gia_Mua0_1, pi_Gia_Mua1_1, pi_Gia_Mua2_1, pi_Gia_Mua3_1, pi_Gia_Ban_0, pi_Gia_Ban0_0, pi_Gia_Ban1_0, pi_Gia_Ban2_0, pi_Gia_Ban3_0, pi_Gia_Ban_1, pi_Gia_Ban0_1, pi_Gia_Ban1_1, pi_Gia_Ban2_1, pi_Gia_Ban3_1, pi_Gia_BanL_0, pi_Gia_BanL0_0, pi_Gia_BanL1_0, pi_Gia_BanL2_0, pi_Gia_BanL3_0, pi_Gia_BanL_1, pi_Gia_BanL0_1, pi_Gia_BanL1_1, pi_Gia_BanL2_1, pi_Gia_BanL3_1, ps_UserName, NOW());
    SET p_ReturnValue = 1;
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

-- Currencies: the list the currency boxes look up (TableName DmNt, e.g. FormDmHdLdEditor's; code Ma_Nt, name
-- Ten_Nt), with its lookup settings.
CREATE TABLE IF NOT EXISTS DmNt (
    Ma_Nt        VARCHAR(16)   NOT NULL PRIMARY KEY,
    Ten_Nt       VARCHAR(254)  NOT NULL DEFAULT '',
    CREATE_DATE  DATETIME      NULL
);
INSERT IGNORE INTO DmNt (Ma_Nt, Ten_Nt) VALUES ('VND', 'Đồng Việt Nam'), ('USD', 'Đô la Mỹ'), ('EUR', 'Euro');
INSERT IGNORE INTO Parameter_Search (File_Code, FieldList, FieldName, FieldOrder, FilterFieldList, FilterType, MatchCase, StartPos, MaxRows, EachWord)
VALUES ('DmNt', 'Ma_Nt, Ten_Nt', 'Ma_Nt', 'Ma_Nt', '', 0, 0, 1, 10, 0);

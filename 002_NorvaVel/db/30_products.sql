-- NorvaVel database, MariaDB form: products and their per-product norms.
-- Read by FormDmSpLister through DmSpDataAccess, and by its child list FormDmDmSpLister (formdmdmsplister.2.cs)
-- through DmDmSpDataAccess. Loaded by stubs/SqlServer/start.sh after 01-03.
-- Every statement can run again on a loaded database.

-- Products (DmSp_GetDataSet; columns as FormDmSpLister's grid reads them). Id is a GUID, as
-- FormDmSpLister.CopyChildItem compares it with Guid.Empty; Childs = '' opens the product's norms.
CREATE TABLE IF NOT EXISTS DmSp (
    Id              CHAR(36)       NOT NULL PRIMARY KEY,
    Code            VARCHAR(32)    NOT NULL,                              -- product code
    NameFieldL      VARCHAR(254)   NOT NULL DEFAULT '',                   -- name, local language
    NameFieldF      VARCHAR(254)   NOT NULL DEFAULT '',                   -- name, foreign language
    AddedValue      VARCHAR(64)    NOT NULL DEFAULT '',
    `Rank`          VARCHAR(32)    NOT NULL DEFAULT '',
    Childs          VARCHAR(32)    NOT NULL DEFAULT '',                   -- '' : the product has norms
    UNIQUE KEY UK_DmSp_Code (Code)
);
-- The number DmSpDataAccess.SaveRow keys a product by (pk_STT, in and out), beside the GUID Id.
ALTER TABLE DmSp ADD COLUMN IF NOT EXISTS pk_STT BIGINT NOT NULL AUTO_INCREMENT UNIQUE;
-- The type and detail DmSpDataAccess.SaveRow sends (pc_Type, pc_Detail) and GetDataSetByType narrows by.
ALTER TABLE DmSp ADD COLUMN IF NOT EXISTS pc_Type VARCHAR(32) NULL, ADD COLUMN IF NOT EXISTS pc_Detail VARCHAR(32) NULL;

-- Attached documents of a product (counted in the list's DocumentsCount).
CREATE TABLE IF NOT EXISTS DmSpFile (
    pdk_STT         BIGINT         NOT NULL AUTO_INCREMENT PRIMARY KEY,
    pk_STT          CHAR(36)       NOT NULL,                              -- DmSp.Id
    pdc_FileCode    VARCHAR(254)   NOT NULL DEFAULT ''
);
-- The name and the file FormDmSp2Editor keeps (19d_product_docs.sql; the file put by NorvaVel.SetFileToDB).
ALTER TABLE DmSpFile ADD COLUMN IF NOT EXISTS Ten_TaiLieu VARCHAR(254) NOT NULL DEFAULT '',
    ADD COLUMN IF NOT EXISTS pdc_FileData LONGBLOB NULL;

-- Norms of a product for a working year (up_DmDmSp_Q01G; columns as FormDmDmSpLister's grid reads them).
CREATE TABLE IF NOT EXISTS DmDmSp (
    IN_ID           BIGINT         NOT NULL AUTO_INCREMENT PRIMARY KEY,
    CS_WorkingYear  INT            NOT NULL,
    CS_Code         VARCHAR(32)    NOT NULL,                              -- DmSp.Code of the product
    CODE            VARCHAR(32)    NOT NULL,                              -- material code
    NAME            VARCHAR(254)   NOT NULL DEFAULT '',
    DM              VARCHAR(32)    NOT NULL DEFAULT '',
    SP              VARCHAR(254)   NOT NULL DEFAULT '',
    COST            VARCHAR(64)    NOT NULL DEFAULT '',
    MINLAYOUT       DECIMAL(19,4)  NOT NULL DEFAULT 0,
    STAT_jan DECIMAL(19,4) NOT NULL DEFAULT 0, STAT_feb DECIMAL(19,4) NOT NULL DEFAULT 0,
    STAT_mar DECIMAL(19,4) NOT NULL DEFAULT 0, STAT_apr DECIMAL(19,4) NOT NULL DEFAULT 0,
    STAT_may DECIMAL(19,4) NOT NULL DEFAULT 0, STAT_jun DECIMAL(19,4) NOT NULL DEFAULT 0,
    STAT_jul DECIMAL(19,4) NOT NULL DEFAULT 0, STAT_aug DECIMAL(19,4) NOT NULL DEFAULT 0,
    STAT_sep DECIMAL(19,4) NOT NULL DEFAULT 0, STAT_oct DECIMAL(19,4) NOT NULL DEFAULT 0,
    STAT_nov DECIMAL(19,4) NOT NULL DEFAULT 0, STAT_dec DECIMAL(19,4) NOT NULL DEFAULT 0,
    UNIQUE KEY UK_DmDmSp (CS_WorkingYear, CS_Code, CODE)
);

-- What FormDmDmSpEditor fills besides the lister's columns (its year, product, code and name are
-- CS_WorkingYear, CS_Code, CODE and NAME).
ALTER TABLE DmDmSp
    ADD COLUMN IF NOT EXISTS SL_CO              VARCHAR(254) NULL,
    ADD COLUMN IF NOT EXISTS SL_KHAC            VARCHAR(254) NULL,
    ADD COLUMN IF NOT EXISTS DV_DO              VARCHAR(254) NULL,
    ADD COLUMN IF NOT EXISTS DO_DV_MAU          DECIMAL(19,4) NULL,
    ADD COLUMN IF NOT EXISTS SO_LAN_RUA         DECIMAL(19,4) NULL,
    ADD COLUMN IF NOT EXISTS SPOT_RUA           DECIMAL(19,4) NULL,
    ADD COLUMN IF NOT EXISTS NHIET_DO_RUA       DECIMAL(19,4) NULL,
    ADD COLUMN IF NOT EXISTS DO_PH              DECIMAL(19,4) NULL,
    ADD COLUMN IF NOT EXISTS RE_WETTING         DECIMAL(19,4) NULL,
    ADD COLUMN IF NOT EXISTS CDPHANG            DECIMAL(19,4) NULL,
    ADD COLUMN IF NOT EXISTS DD_BAM_KIM         DECIMAL(19,4) NULL,
    ADD COLUMN IF NOT EXISTS RE_WETTING1        DECIMAL(19,4) NULL,
    ADD COLUMN IF NOT EXISTS DD_WICK            DECIMAL(19,4) NULL,
    ADD COLUMN IF NOT EXISTS DAM_NUOC           DECIMAL(19,4) NULL,
    ADD COLUMN IF NOT EXISTS DD_SPOT_NUOC       DECIMAL(19,4) NULL,
    ADD COLUMN IF NOT EXISTS TG_DI_SPOT_NUOC    DECIMAL(19,4) NULL,
    ADD COLUMN IF NOT EXISTS DD_KHOI_LUONG_DOC  DECIMAL(19,4) NULL,
    ADD COLUMN IF NOT EXISTS DD_CDF_DAJ         DECIMAL(19,4) NULL,
    ADD COLUMN IF NOT EXISTS DO_CHUAN           DECIMAL(19,4) NULL,
    ADD COLUMN IF NOT EXISTS DD_CDF             DECIMAL(19,4) NULL,
    ADD COLUMN IF NOT EXISTS KL_NGANG           DECIMAL(19,4) NULL,
    ADD COLUMN IF NOT EXISTS MA_LOAI1           VARCHAR(254) NULL,
    ADD COLUMN IF NOT EXISTS MA_LOAI2           VARCHAR(254) NULL,
    ADD COLUMN IF NOT EXISTS MA_LOAI3           VARCHAR(254) NULL;

DELIMITER $$

-- DmSpDataAccess.GetDataSet(), GetDataSet(pc_Code) and GetDataSetByType(pc_Type, pc_Detail): all
-- products, or the one coded pc_Code, or those of that type and detail, with the number of attached documents. Besides the lister's columns, the row carries what the
-- product editor (FormDmSp.ListEditor.cs) shows and fills: MA_SP, TEN_SP and TEN_SP_E are the code
-- and the two names; its other boxes have no column here and come empty. SaveRow reads pk_STT, the
-- code and name as loaded (pc_CodeOld, pc_CaptionOld), and the pc_ fields no editor box fills (NULL).
-- FormDmSp2Editor (documents) reads its title from Ma_VV, Ten_VV and the product's key from DOCUMENT_ID.
DROP PROCEDURE IF EXISTS DmSp_GetDataSet $$
CREATE PROCEDURE DmSp_GetDataSet(IN pc_Code VARCHAR(32), IN pc_Type VARCHAR(32), IN pc_Detail VARCHAR(32))
BEGIN
    SELECT s.Id, s.Id AS ItemID, s.Id AS DOCUMENT_ID, s.Code AS Ma_VV, s.NameFieldL AS Ten_VV, s.Code, s.NameFieldL, s.NameFieldF, s.AddedValue, s.`Rank`, s.Childs,
           (SELECT COUNT(*) FROM DmSpFile f WHERE f.pk_STT = s.Id) AS DocumentsCount,
           s.pk_STT, s.Code AS MA_SP, s.NameFieldL AS TEN_SP, s.NameFieldF AS TEN_SP_E,
           CAST(NULL AS CHAR(32)) AS MA_SP_P, CAST(NULL AS CHAR(8)) AS LOAI_NH_SP, CAST(NULL AS CHAR(8)) AS LOAI_HANG,
           CAST(NULL AS CHAR(254)) AS TEN_HANG, CAST(NULL AS CHAR(254)) AS LY_DO_DDHD, CAST(NULL AS CHAR(8)) AS LOAI_TN,
           CAST(NULL AS CHAR(32)) AS MA_VACH, CAST(NULL AS CHAR(32)) AS DVT, CAST(NULL AS DECIMAL(19,4)) AS SO_LUU,
           CAST(NULL AS CHAR(32)) AS MA_LOAI1, CAST(NULL AS CHAR(32)) AS MA_LOAI2, CAST(NULL AS CHAR(32)) AS MA_LOAI3,
           CAST(NULL AS CHAR(254)) AS SP_INDEX,
           s.Code AS pc_CodeOld, s.NameFieldL AS pc_CaptionOld, s.NameFieldL AS TEN_MAU_HANG, CAST(NULL AS CHAR(32)) AS DV_DO,
           CAST(NULL AS CHAR(254)) AS pc_Description, CAST(NULL AS CHAR(32)) AS pc_DataType, CAST(NULL AS CHAR(32)) AS pc_Share,
           s.pc_Type, s.pc_Detail, CAST(NULL AS CHAR(254)) AS pc_DescriptionOld,
           CAST(NULL AS CHAR(32)) AS pc_DataTypeOld, CAST(NULL AS CHAR(32)) AS pc_ShareOld, CAST(NULL AS CHAR(64)) AS pc_UserName
    FROM DmSp s
    WHERE (pc_Code IS NULL OR s.Code = pc_Code)
      AND (pc_Type IS NULL OR s.pc_Type = pc_Type) AND (pc_Detail IS NULL OR s.pc_Detail = pc_Detail)
    ORDER BY s.Code;
END $$

-- DmSpDataAccess.SaveRow (FormDmSpEditor.OnSave): adds (pb_NewChecked = 1) or changes the product
-- keyed pk_STT, code pc_Code, name pc_Caption (the editor's MA_SP and TEN_SP); hands the key back in
-- pk_STT. OutPut: 1 saved, -2 the code is already there, -3 the product to change is not there
-- (FormListEditor.ShowMessage). The type and detail are kept; the other parameters have no editor box
-- behind them and are not kept.
DROP PROCEDURE IF EXISTS DmSp_SaveTable $$
CREATE PROCEDURE DmSp_SaveTable(
    IN    pb_NewChecked      BIT,
    INOUT pk_STT             BIGINT,
    IN    pc_Code            VARCHAR(32),
    IN    pc_Caption         VARCHAR(254),
    IN    pc_Description     VARCHAR(254),
    IN    pc_DataType        VARCHAR(32),
    IN    pc_Share           VARCHAR(32),
    IN    pc_Type            VARCHAR(32),
    IN    pc_Detail          VARCHAR(32),
    IN    pc_CodeOld         VARCHAR(32),
    IN    pc_CaptionOld      VARCHAR(254),
    IN    pc_DescriptionOld  VARCHAR(254),
    IN    pc_DataTypeOld     VARCHAR(32),
    IN    pc_ShareOld        VARCHAR(32),
    IN    pc_UserID          VARCHAR(64),
    INOUT OutPut             INT)
BEGIN
    IF pb_NewChecked THEN
        IF EXISTS (SELECT 1 FROM DmSp s WHERE s.Code = pc_Code) THEN
            SET OutPut = -2;
        ELSE
            INSERT INTO DmSp (Id, Code, NameFieldL, pc_Type, pc_Detail) VALUES (UUID(), pc_Code, COALESCE(pc_Caption, ''), pc_Type, pc_Detail);
            SET pk_STT = LAST_INSERT_ID();
            SET OutPut = 1;
        END IF;
    ELSEIF NOT EXISTS (SELECT 1 FROM DmSp s WHERE s.pk_STT = pk_STT) THEN
        SET OutPut = -3;
    ELSEIF EXISTS (SELECT 1 FROM DmSp s WHERE s.Code = pc_Code AND s.pk_STT <> pk_STT) THEN
        SET OutPut = -2;
    ELSE
        UPDATE DmSp s SET s.Code = pc_Code, s.NameFieldL = COALESCE(pc_Caption, ''), s.pc_Type = pc_Type, s.pc_Detail = pc_Detail
        WHERE s.pk_STT = pk_STT;
        SET OutPut = 1;
    END IF;
END $$

-- DmDmSpDataAccess.GetDataSet(CS_WorkingYear) and GetDataSet(CS_WorkingYear, CS_Code): the norms of
-- the working year, of every product or of the product coded CS_Code.
DROP PROCEDURE IF EXISTS up_DmDmSp_Q01G $$
CREATE PROCEDURE up_DmDmSp_Q01G(
    IN CS_WorkingYear  INT,
    IN CS_Code         VARCHAR(32)
)
BEGIN
    SELECT n.IN_ID, n.IN_ID AS ItemID, CAST(n.IN_ID AS CHAR(20)) AS PERSONID, n.CS_WorkingYear AS SSX_YEAR, n.CS_Code AS MAU_HANG,
           n.CODE AS MA_MAU, n.NAME AS TEN_MAU, n.SL_CO, n.SL_KHAC, n.DV_DO, n.DO_DV_MAU, n.SO_LAN_RUA, n.SPOT_RUA, n.NHIET_DO_RUA, n.DO_PH, n.RE_WETTING, n.CDPHANG, n.DD_BAM_KIM, n.RE_WETTING1, n.DD_WICK, n.DAM_NUOC, n.DD_SPOT_NUOC, n.TG_DI_SPOT_NUOC, n.DD_KHOI_LUONG_DOC, n.DD_CDF_DAJ, n.DO_CHUAN, n.DD_CDF, n.KL_NGANG, n.MA_LOAI1, n.MA_LOAI2, n.MA_LOAI3,
           n.CS_WorkingYear, n.CS_Code, n.CODE, n.NAME, n.DM, n.SP, n.COST, n.MINLAYOUT,
           n.STAT_jan, n.STAT_feb, n.STAT_mar, n.STAT_apr, n.STAT_may, n.STAT_jun,
           n.STAT_jul, n.STAT_aug, n.STAT_sep, n.STAT_oct, n.STAT_nov, n.STAT_dec
    FROM DmDmSp n
    WHERE n.CS_WorkingYear = CS_WorkingYear
      AND (CS_Code IS NULL OR n.CS_Code = CS_Code)
    ORDER BY n.CODE;
END $$

-- DmDmSpDataAccess.SaveRow (FormDmDmSpEditor.OnSave): adds (@CB_NewChecked = 1) or changes the norm whose key
-- is @IN_ID, and hands the key back in it. @OUT_iID: 0 saved, -2 the code is already there for the product
-- and year, -3 the norm to change is not there (FormListEditor.ShowMessage).
DROP PROCEDURE IF EXISTS up_DmDmSp_A01 $$
CREATE PROCEDURE up_DmDmSp_A01(
    IN    CB_NewChecked      BOOLEAN,
    INOUT IN_ID              BIGINT,
    IN    SSX_YEAR           INT,
    IN    SL_CO              VARCHAR(254),
    IN    SL_KHAC            VARCHAR(254),
    IN    MAU_HANG           VARCHAR(254),
    IN    MA_MAU             VARCHAR(254),
    IN    TEN_MAU            VARCHAR(254),
    IN    DV_DO              VARCHAR(254),
    IN    DO_DV_MAU          DECIMAL(19,4),
    IN    SO_LAN_RUA         DECIMAL(19,4),
    IN    SPOT_RUA           DECIMAL(19,4),
    IN    NHIET_DO_RUA       DECIMAL(19,4),
    IN    DO_PH              DECIMAL(19,4),
    IN    RE_WETTING         DECIMAL(19,4),
    IN    CDPHANG            DECIMAL(19,4),
    IN    DD_BAM_KIM         DECIMAL(19,4),
    IN    RE_WETTING1        DECIMAL(19,4),
    IN    DD_WICK            DECIMAL(19,4),
    IN    DAM_NUOC           DECIMAL(19,4),
    IN    DD_SPOT_NUOC       DECIMAL(19,4),
    IN    TG_DI_SPOT_NUOC    DECIMAL(19,4),
    IN    DD_KHOI_LUONG_DOC  DECIMAL(19,4),
    IN    DD_CDF_DAJ         DECIMAL(19,4),
    IN    DO_CHUAN           DECIMAL(19,4),
    IN    DD_CDF             DECIMAL(19,4),
    IN    KL_NGANG           DECIMAL(19,4),
    IN    MA_LOAI1           VARCHAR(254),
    IN    MA_LOAI2           VARCHAR(254),
    IN    MA_LOAI3           VARCHAR(254),
    OUT   OUT_iID            INT)
BEGIN
    IF CB_NewChecked THEN
        IF EXISTS (SELECT 1 FROM DmDmSp n WHERE n.CS_WorkingYear = SSX_YEAR AND n.CS_Code = MAU_HANG AND n.CODE = MA_MAU) THEN
            SET OUT_iID = -2;
        ELSE
            INSERT INTO DmDmSp (CS_WorkingYear, CS_Code, CODE, NAME, SL_CO, SL_KHAC, DV_DO, DO_DV_MAU, SO_LAN_RUA,
                                SPOT_RUA, NHIET_DO_RUA, DO_PH, RE_WETTING, CDPHANG, DD_BAM_KIM,
                                RE_WETTING1, DD_WICK, DAM_NUOC, DD_SPOT_NUOC, TG_DI_SPOT_NUOC,
                                DD_KHOI_LUONG_DOC, DD_CDF_DAJ, DO_CHUAN, DD_CDF, KL_NGANG, MA_LOAI1,
                                MA_LOAI2, MA_LOAI3)
            VALUES (SSX_YEAR, MAU_HANG, COALESCE(MA_MAU, ''), COALESCE(TEN_MAU, ''), SL_CO, SL_KHAC, DV_DO,
                    DO_DV_MAU, SO_LAN_RUA, SPOT_RUA, NHIET_DO_RUA, DO_PH, RE_WETTING, CDPHANG,
                    DD_BAM_KIM, RE_WETTING1, DD_WICK, DAM_NUOC, DD_SPOT_NUOC, TG_DI_SPOT_NUOC,
                    DD_KHOI_LUONG_DOC, DD_CDF_DAJ, DO_CHUAN, DD_CDF, KL_NGANG, MA_LOAI1, MA_LOAI2,
                    MA_LOAI3);
            SET IN_ID = LAST_INSERT_ID();
            SET OUT_iID = 0;
        END IF;
    ELSEIF NOT EXISTS (SELECT 1 FROM DmDmSp n WHERE n.IN_ID = IN_ID) THEN
        SET OUT_iID = -3;
    ELSEIF EXISTS (SELECT 1 FROM DmDmSp n WHERE n.CS_WorkingYear = SSX_YEAR AND n.CS_Code = MAU_HANG
                                             AND n.CODE = MA_MAU AND n.IN_ID <> IN_ID) THEN
        SET OUT_iID = -2;
    ELSE
        UPDATE DmDmSp n
        SET n.CS_WorkingYear = SSX_YEAR, n.CS_Code = MAU_HANG, n.CODE = COALESCE(MA_MAU, ''), n.NAME =
            COALESCE(TEN_MAU, ''), n.SL_CO = SL_CO, n.SL_KHAC = SL_KHAC, n.DV_DO = DV_DO,
            n.DO_DV_MAU = DO_DV_MAU, n.SO_LAN_RUA = SO_LAN_RUA, n.SPOT_RUA = SPOT_RUA,
            n.NHIET_DO_RUA = NHIET_DO_RUA, n.DO_PH = DO_PH, n.RE_WETTING = RE_WETTING, n.CDPHANG =
            CDPHANG, n.DD_BAM_KIM = DD_BAM_KIM, n.RE_WETTING1 = RE_WETTING1, n.DD_WICK = DD_WICK,
            n.DAM_NUOC = DAM_NUOC, n.DD_SPOT_NUOC = DD_SPOT_NUOC, n.TG_DI_SPOT_NUOC =
            TG_DI_SPOT_NUOC, n.DD_KHOI_LUONG_DOC = DD_KHOI_LUONG_DOC, n.DD_CDF_DAJ = DD_CDF_DAJ,
            n.DO_CHUAN = DO_CHUAN, n.DD_CDF = DD_CDF, n.KL_NGANG = KL_NGANG, n.MA_LOAI1 = MA_LOAI1,
            n.MA_LOAI2 = MA_LOAI2, n.MA_LOAI3 = MA_LOAI3
        WHERE n.IN_ID = IN_ID;
        SET OUT_iID = 0;
    END IF;
END $$

-- DmDmSpDataAccess.Copy (FormDmDmSpCopy): the norms of product @CS_Ma_Sp_Me1 in year @CI_FromYear go to
-- product @CS_Ma_Sp_Me2 in year @CI_ToYear (the products' secondary codes, @CS_Ma_Sp1/2, have no norms of their
-- own here). @CI_Method 1 replaces the target's norms; otherwise those already there are kept.
DROP PROCEDURE IF EXISTS up_DmDmSp_A02 $$
CREATE PROCEDURE up_DmDmSp_A02(
    IN CI_Method     INT,
    IN CI_FromYear   INT,
    IN CI_ToYear     INT,
    IN CS_Ma_Sp_Me1  VARCHAR(32),
    IN CS_Ma_Sp1     VARCHAR(32),
    IN CS_Ma_Sp_Me2  VARCHAR(32),
    IN CS_Ma_Sp2     VARCHAR(32))
BEGIN
    IF CI_Method = 1 THEN
        DELETE FROM DmDmSp WHERE CS_WorkingYear = CI_ToYear AND CS_Code = CS_Ma_Sp_Me2;
    END IF;
    INSERT IGNORE INTO DmDmSp (CS_WorkingYear, CS_Code, CODE, NAME, DM, SP, COST, MINLAYOUT,
                               STAT_jan, STAT_feb, STAT_mar, STAT_apr, STAT_may, STAT_jun,
                               STAT_jul, STAT_aug, STAT_sep, STAT_oct, STAT_nov, STAT_dec)
    SELECT CI_ToYear, CS_Ma_Sp_Me2, n.CODE, n.NAME, n.DM, n.SP, n.COST, n.MINLAYOUT,
           n.STAT_jan, n.STAT_feb, n.STAT_mar, n.STAT_apr, n.STAT_may, n.STAT_jun,
           n.STAT_jul, n.STAT_aug, n.STAT_sep, n.STAT_oct, n.STAT_nov, n.STAT_dec
    FROM DmDmSp n
    WHERE n.CS_WorkingYear = CI_FromYear AND n.CS_Code = CS_Ma_Sp_Me1;
END $$

-- NorvaVel.Delete("DmSp", key) from FormDmSpLister.OnDelete: removes the product whose key (ItemID,
-- its GUID) is @po_KeyCode, with its attached documents.
DROP PROCEDURE IF EXISTS DmSp_Delete $$
CREATE PROCEDURE DmSp_Delete(
    IN po_KeyCode  VARCHAR(36))
BEGIN
    DELETE FROM DmSpFile WHERE pk_STT = po_KeyCode;
    DELETE FROM DmSp WHERE Id = po_KeyCode;
    SET @return_value = 1;   -- RETURN 1: done
END $$

-- NorvaVel.Delete("P003", key) from FormDmDmSpLister.OnDelete: removes the norm whose key (ItemID,
-- IN_ID) is @po_KeyCode.
DROP PROCEDURE IF EXISTS P003_Delete $$
CREATE PROCEDURE P003_Delete(
    IN po_KeyCode  BIGINT)
BEGIN
    DELETE FROM DmDmSp WHERE IN_ID = po_KeyCode;
    SET @return_value = 1;   -- RETURN 1: done
END $$

DELIMITER ;

INSERT IGNORE INTO DmSp (Id, Code, NameFieldL, NameFieldF, AddedValue, `Rank`, Childs) VALUES
    ('6f1c2a10-0000-4000-8000-000000000001', 'SP001', 'Áo sơ mi', 'Shirt', '', '1', ''),
    ('6f1c2a10-0000-4000-8000-000000000002', 'SP002', 'Quần tây', 'Trousers', '', '2', 'N');

INSERT IGNORE INTO DmDmSp (CS_WorkingYear, CS_Code, CODE, NAME, DM, SP, COST, MINLAYOUT, STAT_jan) VALUES
    (2026, 'SP001', 'VT001', 'Vải cotton', 'M', 'Áo sơ mi', '', 1.2, 1.2),
    (2026, 'SP001', 'VT002', 'Nút áo', 'C', 'Áo sơ mi', '', 8, 8);

-- The norm editor's lookups (FormDmDmSpEditor; their search settings in 19d_product_docs.sql): the schema BANTHU
-- is a database of views over this one's products (DmSp) and items (dmql), readable by those who read this one.
CREATE DATABASE IF NOT EXISTS BANTHU CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
SET @db = DATABASE();
SET @v = CONCAT('CREATE OR REPLACE VIEW BANTHU.V_DM_MAU AS SELECT s.Code AS MA_MAU, s.NameFieldL AS TEN_MAU_HANG, ',
                'CAST(NULL AS CHAR(16)) AS DV_DO FROM `', @db, '`.DmSp s');
PREPARE st FROM @v; EXECUTE st;
SET @v = CONCAT('CREATE OR REPLACE VIEW BANTHU.V_DM_MAU_CO AS SELECT q.maql AS MA_MAU, q.vietnamese AS TEN_MAU, q.dg AS DV_DO FROM `', @db, '`.dmql q');
PREPARE st FROM @v; EXECUTE st;
SET @v = CONCAT('CREATE OR REPLACE VIEW BANTHU.V_DM_MAU_CO_YC AS SELECT q.maql AS MA_MAU, q.vietnamese AS TEN_MAU_KHAC, q.dg AS DV_DO FROM `', @db, '`.dmql q');
PREPARE st FROM @v; EXECUTE st;
SET @v = CONCAT('CREATE OR REPLACE VIEW BANTHU.V_DM_MAU_KHAC AS SELECT q.maql AS MA_MAU, q.vietnamese AS TEN_MAU_CO, q.dg AS DV_DO FROM `', @db, '`.dmql q');
PREPARE st FROM @v; EXECUTE st;
SET @v = (SELECT CONCAT('GRANT SELECT ON BANTHU.* TO ', GROUP_CONCAT(CONCAT('''', User, '''@''', Host, '''')))
          FROM mysql.db WHERE LOWER(Db) = LOWER(@db) AND Select_priv = 'Y');
PREPARE st FROM COALESCE(@v, 'DO 0'); EXECUTE st;
DEALLOCATE PREPARE st;

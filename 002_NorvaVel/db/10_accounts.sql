-- NorvaVel database, MariaDB form: the chart of accounts (table DM_TK), as DmTkDataAccess reads and
-- saves it for FormDmTkLister / FormDmTkEditor. Loaded after 01-03 by stubs/SqlServer/start.sh.
-- Every statement can run again on a loaded database.
SET NAMES utf8mb4;

-- One row an account. ASC_TK is the key DMTK_SAVE hands back; COD_TK the account code (sent as
-- Param_Code, the name the reads filter the code by). The editor's columns (FormDmTkEditor, by the
-- names in Lists/Resource.cs), the lister's own columns (FormDmTkLister.ColNames) and the save's
-- columns (DmTkDataAccess.SaveRow) that name nothing else are kept as they are.
CREATE TABLE IF NOT EXISTS DM_TK (
    ASC_TK                    BIGINT        NOT NULL AUTO_INCREMENT PRIMARY KEY,
    COD_TK                    VARCHAR(32)   NOT NULL,               -- account code
    Ten_Tk                    VARCHAR(128)  NOT NULL DEFAULT '',    -- name (local language)
    Ten_Tk_Ang                VARCHAR(128)  NOT NULL DEFAULT '',    -- name (English)
    Loai_Tk                   VARCHAR(1)    NOT NULL DEFAULT '9',   -- '9', the one value the editor's box takes
    Ten_Tk_Viet               VARCHAR(1)    NOT NULL DEFAULT '9',   -- likewise
    Cho_Phep_Trung_Tk         VARCHAR(1)    NOT NULL DEFAULT '0',
    Chi_Tiet_Thep_Doi_Tuong   VARCHAR(1)    NOT NULL DEFAULT '0',
    Chi_Tiet_Thep_Khach_Hang  VARCHAR(1)    NOT NULL DEFAULT '0',
    La_Tk_Viet                VARCHAR(1)    NOT NULL DEFAULT '0',
    La_Tk_Vat                 VARCHAR(1)    NOT NULL DEFAULT '0',
    La_Tk_Kho                 VARCHAR(1)    NOT NULL DEFAULT '0',
    La_Tk_Chiet_Khau          VARCHAR(1)    NOT NULL DEFAULT '0',
    La_Tk_No_Co               VARCHAR(1)    NOT NULL DEFAULT '0',
    La_Tk_Cap_2               VARCHAR(1)    NOT NULL DEFAULT '0',
    Tk_Cha                    VARCHAR(32)   NOT NULL DEFAULT '',    -- parent account code
    Ma_Loai_1                 VARCHAR(32)   NOT NULL DEFAULT '',
    Ma_Loai_2                 VARCHAR(32)   NOT NULL DEFAULT '',
    Ma_Loai_3                 VARCHAR(32)   NOT NULL DEFAULT '',
    MA_NGUOI_TAO              VARCHAR(32)   NOT NULL DEFAULT '',
    MA_NGUOI_CAPNHAT          VARCHAR(32)   NOT NULL DEFAULT '',
    NGAY_TBAO_KHOA_SJP        VARCHAR(32)   NOT NULL DEFAULT '',
    NV_KOA_SJP                VARCHAR(32)   NOT NULL DEFAULT '',
    NGAY_GIAO_BAN_KBANG       VARCHAR(32)   NOT NULL DEFAULT '',
    NV_TIEP_NHAN_BAN_KBANG    VARCHAR(32)   NOT NULL DEFAULT '',
    NGAY_BAO_CAO_NQUY         VARCHAR(32)   NOT NULL DEFAULT '',
    NV_TIEP_NHAN_NQUY         VARCHAR(32)   NOT NULL DEFAULT '',
    NV_GIAO_NKOA              VARCHAR(32)   NOT NULL DEFAULT '',
    NV_NHAN_NKOA              VARCHAR(32)   NOT NULL DEFAULT '',
    GHI_CHU                   VARCHAR(254)  NOT NULL DEFAULT '',
    COLLECTORS_PAID           VARCHAR(32)   NOT NULL DEFAULT '',
    DIR_TK                    VARCHAR(32)   NULL,
    STYP_TK                   VARCHAR(32)   NULL,
    ACRM_TK                   VARCHAR(32)   NULL,
    ACRR_TK                   VARCHAR(32)   NULL,
    ACRV_TK                   VARCHAR(32)   NULL,
    ACRE_TK                   VARCHAR(32)   NULL,
    ACRL_TK                   VARCHAR(32)   NULL,
    ACRA_TK                   VARCHAR(32)   NULL,
    ACRC_TK                   VARCHAR(32)   NULL,
    ACRI_TK                   VARCHAR(32)   NULL,
    ACRD_TK                   VARCHAR(32)   NULL,
    ACRS_TK                   VARCHAR(32)   NULL,
    ACRJ_TK                   VARCHAR(32)   NULL,
    ACRU_TK                   VARCHAR(32)   NULL,
    UsrRegId                  VARCHAR(32)   NULL,                   -- user who added the row
    UsrRegName                VARCHAR(128)  NULL,
    UsrModId                  VARCHAR(32)   NULL,                   -- user who changed it last
    UNIQUE KEY UK_DM_TK_COD_TK (COD_TK)
);

DELIMITER $$

-- DmTkDataAccess.GetDataSet (all three forms; FormDmTkLister.OnRefresh calls it without parameters):
-- the accounts, all of them or the one of code @Param_Code, by code. The code also comes as Ma_Tk
-- (editor) and MA_TK_HTHI (lister); the names as DM_CODE_REFER / TK_CODE_REFER (the lister's local-
-- and foreign-language columns); Ten_Tk_Cha is the parent account's name. @Param_UserName selects
-- nothing: every user sees the whole chart.
DROP PROCEDURE IF EXISTS DMTK_FILL $$
CREATE PROCEDURE DMTK_FILL(
    IN Param_UserName  VARCHAR(32),
    IN Param_Code      VARCHAR(32))
BEGIN
    SELECT t.*, t.COD_TK AS Ma_Tk, t.COD_TK AS MA_TK_HTHI,
           t.Ten_Tk AS DM_CODE_REFER, t.Ten_Tk_Ang AS TK_CODE_REFER,
           COALESCE(p.Ten_Tk, '') AS Ten_Tk_Cha
    FROM DM_TK t
    LEFT JOIN DM_TK p ON p.COD_TK = t.Tk_Cha AND t.Tk_Cha <> ''
    WHERE Param_Code IS NULL OR t.COD_TK = Param_Code
    ORDER BY t.COD_TK;
END $$

-- DmTkDataAccess.SaveRow: adds (@Param_NewChecked = 1) or changes (by ASC_TK) one account and hands
-- back its key in ASC_TK. ReturnValue as FormListEditor.ShowMessage reads it: 1 saved, -2 the code
-- is already there, -3 the row to change is not there.
DROP PROCEDURE IF EXISTS DMTK_SAVE $$
CREATE PROCEDURE DMTK_SAVE(
    IN    Param_NewChecked  BOOLEAN,
    INOUT ASC_TK            BIGINT,
    IN    Param_Code        VARCHAR(32),
    IN    DIR_TK            VARCHAR(32),
    IN    STYP_TK           VARCHAR(32),
    IN    ACRM_TK           VARCHAR(32),
    IN    ACRR_TK           VARCHAR(32),
    IN    ACRV_TK           VARCHAR(32),
    IN    ACRE_TK           VARCHAR(32),
    IN    ACRL_TK           VARCHAR(32),
    IN    ACRA_TK           VARCHAR(32),
    IN    ACRC_TK           VARCHAR(32),
    IN    ACRI_TK           VARCHAR(32),
    IN    ACRD_TK           VARCHAR(32),
    IN    ACRS_TK           VARCHAR(32),
    IN    ACRJ_TK           VARCHAR(32),
    IN    ACRU_TK           VARCHAR(32),
    IN    UsrRegId          VARCHAR(32),
    IN    UsrRegName        VARCHAR(128),
    IN    UsrModId          VARCHAR(32),
    OUT   ReturnValue       INT)
BEGIN
    IF Param_NewChecked THEN
        IF EXISTS (SELECT 1 FROM DM_TK t WHERE t.COD_TK = Param_Code) THEN
            SET ReturnValue = -2;
        ELSE
            INSERT INTO DM_TK (COD_TK, DIR_TK, STYP_TK, ACRM_TK, ACRR_TK, ACRV_TK, ACRE_TK, ACRL_TK, ACRA_TK,
                               ACRC_TK, ACRI_TK, ACRD_TK, ACRS_TK, ACRJ_TK, ACRU_TK, UsrRegId, UsrRegName, UsrModId)
            VALUES (Param_Code, DIR_TK, STYP_TK, ACRM_TK, ACRR_TK, ACRV_TK, ACRE_TK, ACRL_TK, ACRA_TK,
                    ACRC_TK, ACRI_TK, ACRD_TK, ACRS_TK, ACRJ_TK, ACRU_TK, UsrRegId, UsrRegName, UsrModId);
            SET ASC_TK = LAST_INSERT_ID();
            SET ReturnValue = 1;
        END IF;
    ELSEIF NOT EXISTS (SELECT 1 FROM DM_TK t WHERE t.ASC_TK = ASC_TK) THEN
        SET ReturnValue = -3;
    ELSEIF EXISTS (SELECT 1 FROM DM_TK t WHERE t.COD_TK = Param_Code AND t.ASC_TK <> ASC_TK) THEN
        SET ReturnValue = -2;
    ELSE
        UPDATE DM_TK t
           SET t.COD_TK = Param_Code, t.DIR_TK = DIR_TK, t.STYP_TK = STYP_TK, t.ACRM_TK = ACRM_TK,
               t.ACRR_TK = ACRR_TK, t.ACRV_TK = ACRV_TK, t.ACRE_TK = ACRE_TK, t.ACRL_TK = ACRL_TK,
               t.ACRA_TK = ACRA_TK, t.ACRC_TK = ACRC_TK, t.ACRI_TK = ACRI_TK, t.ACRD_TK = ACRD_TK,
               t.ACRS_TK = ACRS_TK, t.ACRJ_TK = ACRJ_TK, t.ACRU_TK = ACRU_TK, t.UsrModId = UsrModId
         WHERE t.ASC_TK = ASC_TK;
        SET ReturnValue = 1;
    END IF;
END $$

DELIMITER ;

-- A few accounts (INSERT IGNORE keeps rows already there).
INSERT IGNORE INTO DM_TK (COD_TK, Ten_Tk, Ten_Tk_Ang, Tk_Cha, UsrRegId) VALUES
    ('111',  'Tiền mặt',                'Cash on hand',        '',    'ADMIN'),
    ('1111', 'Tiền Việt Nam',           'Cash in VND',         '111', 'ADMIN'),
    ('112',  'Tiền gửi ngân hàng',      'Cash in bank',        '',    'ADMIN'),
    ('131',  'Phải thu của khách hàng', 'Trade receivables',   '',    'ADMIN'),
    ('331',  'Phải trả cho người bán',  'Trade payables',      '',    'ADMIN');

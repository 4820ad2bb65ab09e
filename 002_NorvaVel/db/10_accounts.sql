-- NorvaVel database, MariaDB form: the chart of accounts (table DM_TK), as DmTkDataAccess reads and
-- saves it for FormDmTkLister / FormDmTkEditor. Loaded after 01-03 by stubs/SqlServer/start.sh.
-- Every statement can run again on a loaded database.
SET NAMES utf8mb4;

-- One row an account. ASC_TK is the key DMTK_SAVE hands back (ItemID to the lister's delete);
-- COD_TK the account code (Ma_Tk to the program, sent to the save as Param_Code, the name the reads
-- filter the code by). The editor's columns (FormDmTkEditor, by the names in Lists/Resource.cs)
-- and the lister's own columns (FormDmTkLister.ColNames) are kept as they are.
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
    SELECT t.*, t.ASC_TK AS ItemID, t.COD_TK AS Ma_Tk, t.COD_TK AS MA_TK_HTHI,
           t.Ten_Tk AS DM_CODE_REFER, t.Ten_Tk_Ang AS TK_CODE_REFER,
           COALESCE(p.Ten_Tk, '') AS Ten_Tk_Cha
    FROM DM_TK t
    LEFT JOIN DM_TK p ON p.COD_TK = t.Tk_Cha AND t.Tk_Cha <> ''
    WHERE Param_Code IS NULL OR t.COD_TK = Param_Code
    ORDER BY t.COD_TK;
END $$

-- DmTkDataAccess.SaveRow: adds (@Param_NewChecked = 1) or changes (by ASC_TK) one account and hands
-- back its key in ASC_TK. ReturnValue as FormListEditor.ShowMessage reads it: 1 saved, -2 the code
-- is already there, -3 the row to change is not there. An empty box comes as NULL and is kept as ''.
DROP PROCEDURE IF EXISTS DMTK_SAVE $$
CREATE PROCEDURE DMTK_SAVE(
    IN    Param_NewChecked          BOOLEAN,
    INOUT ASC_TK                    BIGINT,
    IN    Param_Code                VARCHAR(32),
    IN    Ten_Tk                    VARCHAR(128),
    IN    Ten_Tk_Ang                VARCHAR(128),
    IN    Loai_Tk                   VARCHAR(1),
    IN    Ten_Tk_Viet               VARCHAR(1),
    IN    Cho_Phep_Trung_Tk         VARCHAR(1),
    IN    Chi_Tiet_Thep_Doi_Tuong   VARCHAR(1),
    IN    Chi_Tiet_Thep_Khach_Hang  VARCHAR(1),
    IN    La_Tk_Viet                VARCHAR(1),
    IN    La_Tk_Vat                 VARCHAR(1),
    IN    La_Tk_Kho                 VARCHAR(1),
    IN    La_Tk_Chiet_Khau          VARCHAR(1),
    IN    La_Tk_No_Co               VARCHAR(1),
    IN    La_Tk_Cap_2               VARCHAR(1),
    IN    Tk_Cha                    VARCHAR(32),
    IN    UsrRegId                  VARCHAR(32),
    IN    UsrRegName                VARCHAR(128),
    IN    UsrModId                  VARCHAR(32),
    OUT   ReturnValue               INT,
    IN    Ma_Loai_1                 VARCHAR(32),
    IN    Ma_Loai_2                 VARCHAR(32),
    IN    Ma_Loai_3                 VARCHAR(32))
BEGIN
    IF Param_NewChecked THEN
        IF EXISTS (SELECT 1 FROM DM_TK t WHERE t.COD_TK = Param_Code) THEN
            SET ReturnValue = -2;
        ELSE
            INSERT INTO DM_TK (COD_TK, Ten_Tk, Ten_Tk_Ang, Loai_Tk, Ten_Tk_Viet, Cho_Phep_Trung_Tk,
                               Chi_Tiet_Thep_Doi_Tuong, Chi_Tiet_Thep_Khach_Hang, La_Tk_Viet, La_Tk_Vat, La_Tk_Kho,
                               La_Tk_Chiet_Khau, La_Tk_No_Co, La_Tk_Cap_2, Tk_Cha, Ma_Loai_1, Ma_Loai_2, Ma_Loai_3,
                               UsrRegId, UsrRegName, UsrModId)
            VALUES (Param_Code, COALESCE(Ten_Tk, ''), COALESCE(Ten_Tk_Ang, ''), COALESCE(Loai_Tk, '9'),
                    COALESCE(Ten_Tk_Viet, '9'), COALESCE(Cho_Phep_Trung_Tk, '0'), COALESCE(Chi_Tiet_Thep_Doi_Tuong, '0'),
                    COALESCE(Chi_Tiet_Thep_Khach_Hang, '0'), COALESCE(La_Tk_Viet, '0'), COALESCE(La_Tk_Vat, '0'),
                    COALESCE(La_Tk_Kho, '0'), COALESCE(La_Tk_Chiet_Khau, '0'), COALESCE(La_Tk_No_Co, '0'),
                    COALESCE(La_Tk_Cap_2, '0'), COALESCE(Tk_Cha, ''), COALESCE(Ma_Loai_1, ''), COALESCE(Ma_Loai_2, ''),
                    COALESCE(Ma_Loai_3, ''), UsrRegId, UsrRegName, UsrModId);
            SET ASC_TK = LAST_INSERT_ID();
            SET ReturnValue = 1;
        END IF;
    ELSEIF NOT EXISTS (SELECT 1 FROM DM_TK t WHERE t.ASC_TK = ASC_TK) THEN
        SET ReturnValue = -3;
    ELSEIF EXISTS (SELECT 1 FROM DM_TK t WHERE t.COD_TK = Param_Code AND t.ASC_TK <> ASC_TK) THEN
        SET ReturnValue = -2;
    ELSE
        UPDATE DM_TK t
           SET t.COD_TK = Param_Code, t.Ten_Tk = COALESCE(Ten_Tk, ''), t.Ten_Tk_Ang = COALESCE(Ten_Tk_Ang, ''),
               t.Loai_Tk = COALESCE(Loai_Tk, '9'), t.Ten_Tk_Viet = COALESCE(Ten_Tk_Viet, '9'),
               t.Cho_Phep_Trung_Tk = COALESCE(Cho_Phep_Trung_Tk, '0'),
               t.Chi_Tiet_Thep_Doi_Tuong = COALESCE(Chi_Tiet_Thep_Doi_Tuong, '0'),
               t.Chi_Tiet_Thep_Khach_Hang = COALESCE(Chi_Tiet_Thep_Khach_Hang, '0'),
               t.La_Tk_Viet = COALESCE(La_Tk_Viet, '0'), t.La_Tk_Vat = COALESCE(La_Tk_Vat, '0'),
               t.La_Tk_Kho = COALESCE(La_Tk_Kho, '0'), t.La_Tk_Chiet_Khau = COALESCE(La_Tk_Chiet_Khau, '0'),
               t.La_Tk_No_Co = COALESCE(La_Tk_No_Co, '0'), t.La_Tk_Cap_2 = COALESCE(La_Tk_Cap_2, '0'),
               t.Tk_Cha = COALESCE(Tk_Cha, ''), t.Ma_Loai_1 = COALESCE(Ma_Loai_1, ''),
               t.Ma_Loai_2 = COALESCE(Ma_Loai_2, ''), t.Ma_Loai_3 = COALESCE(Ma_Loai_3, ''), t.UsrModId = UsrModId
         WHERE t.ASC_TK = ASC_TK;
        SET ReturnValue = 1;
    END IF;
END $$

-- NorvaVel.Delete("DM_TK", key) from FormDmTkLister.OnDelete, after the in-use check
-- (Sp_3T_Check_InUsed, 17_list_editing.sql): removes the account whose key (ItemID) is @po_KeyCode.
DROP PROCEDURE IF EXISTS DM_TK_Delete $$
CREATE PROCEDURE DM_TK_Delete(
    IN po_KeyCode  BIGINT)
BEGIN
    DELETE FROM DM_TK WHERE ASC_TK = po_KeyCode;
    SET @return_value = 1;   -- RETURN 1: done
END $$

DELIMITER ;

-- A few accounts (INSERT IGNORE keeps rows already there).
INSERT IGNORE INTO DM_TK (COD_TK, Ten_Tk, Ten_Tk_Ang, Tk_Cha, UsrRegId) VALUES
    ('111',  'Tiền mặt',                'Cash on hand',        '',    'ADMIN'),
    ('1111', 'Tiền Việt Nam',           'Cash in VND',         '111', 'ADMIN'),
    ('112',  'Tiền gửi ngân hàng',      'Cash in bank',        '',    'ADMIN'),
    ('131',  'Phải thu của khách hàng', 'Trade receivables',   '',    'ADMIN'),
    ('331',  'Phải trả cho người bán',  'Trade payables',      '',    'ADMIN');

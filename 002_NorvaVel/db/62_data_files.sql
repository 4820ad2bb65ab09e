-- NorvaVel database, MariaDB form: the data-file catalogue (FormDmFileLister with FormDmFieldLister; also the
-- catalogue lists of FormSendData and FormReceiveData). Loaded after 01-16 by stubs/SqlServer/start.sh; every
-- statement can run again.
SET NAMES utf8mb4;

-- One row a data file (a table of this database, Ma_File): its title, the report file and titles printed for
-- it, with the print/approval flags and numbers FormDmFileLister edits.
CREATE TABLE IF NOT EXISTS DmFile (
    Ma_Yeu_To                    BIGINT        NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Ma_File                      VARCHAR(64)   NOT NULL,
    Ten_File                     VARCHAR(254)  NOT NULL DEFAULT '',
    Ten_Tep_BC                   VARCHAR(254)  NOT NULL DEFAULT '',   -- report file (fields picked in FormDmFieldLister)
    Tieu_De                      VARCHAR(254)  NOT NULL DEFAULT '',   -- title
    Tieu_De_C                    VARCHAR(254)  NOT NULL DEFAULT '',   -- subtitle
    IsDanh_GD_In                 BOOLEAN       NOT NULL DEFAULT 0,
    IsIn_Tat_Ca                  BOOLEAN       NOT NULL DEFAULT 0,
    IsBao_Cao                    BOOLEAN       NOT NULL DEFAULT 0,
    IsBao_Cao_Duyet              BOOLEAN       NOT NULL DEFAULT 0,
    So_Ket_Tham                  INT           NOT NULL DEFAULT 0,
    So_Ket_Tham_Chon_So_Hoa_Don  INT           NOT NULL DEFAULT 0,
    So_Ket_Tham_EXT              INT           NOT NULL DEFAULT 0,
    UNIQUE KEY UK_DmFile_Ma_File (Ma_File)
);

DELIMITER $$

-- DmFileDataAccess.GetTable(): every data file. Columns as FormDmFileLister reads them (Ten_De_Tai, Ten_Bien in
-- its grid), as FormSendData reads them (TABLE_ID, TABLE_NAME) and as FormReceiveData reads them (STT, MA_FILE,
-- TEN_FILE).
DROP PROCEDURE IF EXISTS up_DmFile_Q01G $$
CREATE PROCEDURE up_DmFile_Q01G()
BEGIN
    SELECT f.Ma_Yeu_To, f.Ten_File AS Ten_De_Tai, f.Ma_File AS Ten_Bien, f.Ten_Tep_BC, f.Tieu_De, f.Tieu_De_C,
           f.IsDanh_GD_In, f.IsIn_Tat_Ca, f.IsBao_Cao, f.IsBao_Cao_Duyet,
           f.So_Ket_Tham, f.So_Ket_Tham_Chon_So_Hoa_Don, f.So_Ket_Tham_EXT,
           CAST(f.Ma_Yeu_To AS CHAR) AS TABLE_ID, f.Ma_File AS TABLE_NAME,
           CAST(f.Ma_Yeu_To AS CHAR) AS STT, f.Ma_File AS MA_FILE, f.Ten_File AS TEN_FILE
    FROM DmFile f
    ORDER BY f.Ma_Yeu_To;
END $$

-- DmFileDataAccess.GetTable(order, type) (FormDmFieldLister): the fields of data file @IN_ID, as the database
-- holds them; the same fields for the report file (@CI_Type 1), the title (2) and the subtitle (3).
DROP PROCEDURE IF EXISTS up_DmFile_Q02G $$
CREATE PROCEDURE up_DmFile_Q02G(
    IN IN_ID    BIGINT,
    IN CI_Type  INT)
BEGIN
    SELECT c.COLUMN_NAME AS DmFieldName
    FROM information_schema.COLUMNS c
    JOIN DmFile f ON LOWER(f.Ma_File) = LOWER(c.TABLE_NAME)
    WHERE c.TABLE_SCHEMA = DATABASE() AND f.Ma_Yeu_To = IN_ID
    ORDER BY c.ORDINAL_POSITION;
END $$

-- DmFileDataAccess.SaveRow (FormDmFileLister.OnSave, each changed row); parameters as DmFileTable names the
-- row's columns. @OUT_iID: the row's key, 0 when there is no such row.
DROP PROCEDURE IF EXISTS up_DmFile_A01 $$
CREATE PROCEDURE up_DmFile_A01(
    IN  IN_ID             BIGINT,
    IN  CS_Code           VARCHAR(254),
    IN  CS_C_File         VARCHAR(254),
    IN  CS_C_File_F       VARCHAR(254),
    IN  CI_Order          INT,
    IN  CL_C_File_Me      BOOLEAN,
    IN  CL_C_File         BOOLEAN,
    IN  CB_NhomChinh      BOOLEAN,
    IN  CI_LoaiPhuKauKem  INT,
    IN  CI_Format         INT,
    IN  CI_Font           INT,
    OUT OUT_iID           BIGINT)
BEGIN
    UPDATE DmFile
    SET Ten_Tep_BC = COALESCE(CS_Code, ''), Tieu_De = COALESCE(CS_C_File, ''), Tieu_De_C = COALESCE(CS_C_File_F, ''),
        So_Ket_Tham = COALESCE(CI_Order, 0), IsDanh_GD_In = COALESCE(CL_C_File_Me, 0), IsIn_Tat_Ca = COALESCE(CL_C_File, 0),
        IsBao_Cao = COALESCE(CB_NhomChinh, 0), IsBao_Cao_Duyet = COALESCE(CI_LoaiPhuKauKem, 0) <> 0,
        So_Ket_Tham_Chon_So_Hoa_Don = COALESCE(CI_Format, 0), So_Ket_Tham_EXT = COALESCE(CI_Font, 0)
    WHERE Ma_Yeu_To = IN_ID;
    SET OUT_iID = IF(ROW_COUNT() > 0 OR EXISTS (SELECT 1 FROM DmFile WHERE Ma_Yeu_To = IN_ID), IN_ID, 0);
END $$

DELIMITER ;

-- The catalogues of 10-16.
INSERT IGNORE INTO DmFile (Ma_File, Ten_File, Tieu_De) VALUES
    ('DM_TK', 'Chart of accounts', 'CHART OF ACCOUNTS'),
    ('dm_dt', 'Customers and suppliers', 'CUSTOMERS AND SUPPLIERS'),
    ('DmKho', 'Warehouses', 'WAREHOUSES'),
    ('DmBp', 'Departments', 'DEPARTMENTS'),
    ('DmTs', 'Fixed assets', 'FIXED ASSETS'),
    ('DM_NV', 'Employees', 'EMPLOYEES'),
    ('DmHd', 'Projects', 'PROJECTS');

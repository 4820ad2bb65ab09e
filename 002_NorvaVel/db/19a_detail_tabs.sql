-- NorvaVel database, MariaDB form: what the list editors' lookups and detail tabs left over by 13_ … 35_ need.
-- Every statement can run again on a loaded database.
SET NAMES utf8mb4;

-- Lookups of the insurance editors (see 90_lookups.sql): FormDmBHYTEditor.txtMABV picks a hospital of the
-- health-insurance list (code, name, address); FormDmBHXH2Editor/FormDmBHXH3Editor.TxtAccountCode an
-- insurance office of the social-insurance list (code, name, English name, place). The views are at the end of
-- 33_insurance.sql, after their tables.
INSERT IGNORE INTO Parameter_Search (File_Code, FieldList, FieldName, FieldOrder, FilterFieldList, FilterType, MatchCase, StartPos, MaxRows, EachWord) VALUES
    ('v_cmsde',           'MA_BV, TEN_BV',              'MA_BV',       'MA_BV',       '', 0, 0, 1, 10, 0),
    ('v_dm_sohieu_donvi', 'ma_donvi_hc, ten_donvi_hc',  'ma_donvi_hc', 'ma_donvi_hc', '', 0, 0, 1, 10, 0);

-- Employee tab 3 (FormDmNv3Editor, FormDmNvLister's children list): lines of employee Ma_Nv under the grid's
-- names (Ma_Nv, NNghi), keyed by Cong_So_Tt (Sp_3T_Cong_So_Tt), as DmNvDataAccess.SaveDetailTable3 sends them.
CREATE TABLE IF NOT EXISTS NhanVien_SYLL (
    Cong_So_Tt  VARCHAR(32)   NOT NULL PRIMARY KEY,
    Ma_Nv       VARCHAR(32)   NOT NULL,
    NNghi       DATETIME      NULL
);

DELIMITER $$

DROP PROCEDURE IF EXISTS NhanVien_SYLL_Select $$
CREATE PROCEDURE NhanVien_SYLL_Select(IN Ma_Nv VARCHAR(32))
BEGIN
    SELECT s.Cong_So_Tt, s.Ma_Nv, s.NNghi FROM NhanVien_SYLL s WHERE s.Ma_Nv = Ma_Nv ORDER BY s.NNghi, s.Cong_So_Tt;
END $$

-- @ReturnValue 1: saved (added or changed).
DROP PROCEDURE IF EXISTS NhanVien_SYLL_Save $$
CREATE PROCEDURE NhanVien_SYLL_Save(IN Cong_So_Tt VARCHAR(32), IN Ma_Nv VARCHAR(32), IN NNghi DATETIME, OUT ReturnValue INT)
BEGIN
    INSERT INTO NhanVien_SYLL (Cong_So_Tt, Ma_Nv, NNghi) VALUES (Cong_So_Tt, Ma_Nv, NNghi)
    ON DUPLICATE KEY UPDATE NNghi = VALUES(NNghi);
    SET ReturnValue = 1;
END $$

-- RETURN 1: done (a line never saved: nothing to remove).
DROP PROCEDURE IF EXISTS NhanVien_SYLL_Delete $$
CREATE PROCEDURE NhanVien_SYLL_Delete(IN Cong_So_Tt VARCHAR(32))
BEGIN
    DELETE FROM NhanVien_SYLL WHERE NhanVien_SYLL.Cong_So_Tt = Cong_So_Tt;
    SET @return_value = 1;
END $$

DELIMITER ;

-- Project rate tab (FormDmHdLsEditor, the project lister's Ctrl+F3 edit of a 'V' project):
-- DmHdDataAccess.SaveRowDetail3 keeps rate line @KeyCode (the grid's STT_REC0) of the contract keyed @Stt
-- (@KeyDetailCode 1: saved); DeleteRowDetail3 removes it (RETURN 1). Lines are read by DMListDetail3Select
-- (31_contract_lines.sql, table DmHdLs).
DELIMITER $$

DROP PROCEDURE IF EXISTS DM_Detail3INS $$
CREATE PROCEDURE DM_Detail3INS(
    IN  KeyCode        VARCHAR(32),
    IN  Stt            VARCHAR(32),
    IN  NG             DATETIME,
    IN  TL_CK          DECIMAL(19,4),
    IN  TL_CK_TK       DECIMAL(19,4),
    OUT KeyDetailCode  INT)
BEGIN
    REPLACE INTO DmHdLs (STT_REC0, MA_HD, NG, TL_CK, TL_CK_TK)
    VALUES (KeyCode, Stt, NG, COALESCE(TL_CK, 0), COALESCE(TL_CK_TK, 0));
    SET KeyDetailCode = 1;
END $$

DROP PROCEDURE IF EXISTS DM_Detail3DEL $$
CREATE PROCEDURE DM_Detail3DEL(IN KeyCode VARCHAR(32))
BEGIN
    DELETE FROM DmHdLs WHERE STT_REC0 = KeyCode;
    SET @return_value = 1;
END $$

DELIMITER ;

-- Project files tab (FormDmHd2Editor, the project lister's attached documents): DmHdDataAccess.SaveRowDetail2
-- keeps file line @KeyCode (the grid's Stt) named @filename of the contract keyed @Stt (@KeyDetailCode 1: saved;
-- the file itself is then put in DmHdFile.document_stream by NorvaVel.SetFileToDB); DeleteRowDetail2 removes it.
DELIMITER $$

DROP PROCEDURE IF EXISTS DM_Detail2INS $$
CREATE PROCEDURE DM_Detail2INS(IN KeyCode VARCHAR(32), IN Stt VARCHAR(32), IN filename VARCHAR(254), OUT KeyDetailCode INT)
BEGIN
    INSERT INTO DmHdFile (Stt, Stt_Rec, filename) VALUES (KeyCode, Stt, COALESCE(filename, ''))
    ON DUPLICATE KEY UPDATE filename = COALESCE(VALUES(filename), '');
    SET KeyDetailCode = 1;
END $$

DROP PROCEDURE IF EXISTS DM_Detail2DEL $$
CREATE PROCEDURE DM_Detail2DEL(IN KeyCode VARCHAR(32))
BEGIN
    DELETE FROM DmHdFile WHERE DmHdFile.Stt = KeyCode;
    SET @return_value = 1;
END $$

DELIMITER ;

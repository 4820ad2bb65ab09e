-- NorvaVel database, MariaDB form: what every master list (FormListLister) does besides reading and
-- saving its rows: the in-use check before a delete or a change of parent (NorvaVel.CheckInUsed,
-- shown in FormCheckDeleted), the merge of two codes (NorvaVel.MergeCode, FormMerge2Code) and the
-- number of free fields of a list (NorvaVel.GetFreeFields). Each list's own <table>_Delete is in the
-- list's file (10-16). Loaded after them by stubs/SqlServer/start.sh; every statement can run again.
SET NAMES utf8mb4;

-- The number of free fields (FreeField1..n columns, Ma_Loai boxes) a list has, by the lister's
-- LocalTableName. A list without a row here has none.
CREATE TABLE IF NOT EXISTS `3T_Free_Fields` (
    TableName  VARCHAR(64)  NOT NULL PRIMARY KEY,
    Fields     INT          NOT NULL DEFAULT 0
);

DELIMITER $$

-- NorvaVel.GetFreeFields (FormListLister.LocalFieldCount).
DROP PROCEDURE IF EXISTS Sp_3T_Free_Fields $$
CREATE PROCEDURE Sp_3T_Free_Fields(
    IN  ps_TableName  VARCHAR(64),
    OUT pi_Fields     INT)
BEGIN
    SET pi_Fields = COALESCE((SELECT f.Fields FROM `3T_Free_Fields` f WHERE f.TableName = ps_TableName), 0);
END $$

-- NorvaVel.CheckInUsed (FormListLister.OnDelete, FormDmTkEditor.OnSave, FormMerge2Code): the tables
-- whose rows use code @po_KeyCode of the list whose code field (the lister's LocalFieldName) is
-- @ps_FieldName. One row a table: TABLE_NAME (the key the callers Find and remove their own table by)
-- and StringID (the column FormCheckDeleted shows). No rows: the code is free to delete.
--   Ma_Tk (accounts)           parent account of DM_TK, account of DM_NHTS and DmTs
--   Ma_Nhom (partner groups)   group of dm_dt, parent group of DM_NHDT
--   Ma_Bp (departments)        department of DmTs
--   Ma_nh (item groups)        group of dmql, parent group of DmNhVt
DROP PROCEDURE IF EXISTS Sp_3T_Check_InUsed $$
CREATE PROCEDURE Sp_3T_Check_InUsed(
    IN ps_FieldName  VARCHAR(64),
    IN po_KeyCode    VARCHAR(64))
BEGIN
    SELECT u.TABLE_NAME, u.TABLE_NAME AS StringID
    FROM (
        SELECT 'DM_TK' AS TABLE_NAME FROM DM_TK t WHERE ps_FieldName = 'Ma_Tk' AND t.Tk_Cha = po_KeyCode
        UNION SELECT 'DM_NHTS' FROM DM_NHTS g WHERE ps_FieldName = 'Ma_Tk' AND g.TK_NH = po_KeyCode
        UNION SELECT 'DmTs' FROM DmTs a WHERE ps_FieldName = 'Ma_Tk' AND a.Tk_Tscd = po_KeyCode
        UNION SELECT 'dm_dt' FROM dm_dt d WHERE ps_FieldName = 'Ma_Nhom' AND d.khu_vuc = po_KeyCode
        UNION SELECT 'DM_NHDT' FROM DM_NHDT n WHERE ps_FieldName = 'Ma_Nhom' AND n.Group_Cha = po_KeyCode
        UNION SELECT 'DmTs' FROM DmTs a WHERE ps_FieldName = 'Ma_Bp' AND a.Ma_Bp = po_KeyCode
        UNION SELECT 'dmql' FROM dmql q WHERE ps_FieldName = 'Ma_nh' AND q.Ma_nh = po_KeyCode
        UNION SELECT 'DmNhVt' FROM DmNhVt n WHERE ps_FieldName = 'Ma_nh' AND n.Ma_nh_me = po_KeyCode
    ) u;
END $$

-- NorvaVel.MergeCode (FormMerge2Code): code @po_OldCode of the list whose code field is @ps_FieldName
-- goes into code @po_NewCode, which must be in the same list: the rows that use the old code (as in
-- Sp_3T_Check_InUsed) take the new one, and the old code leaves its list.
DROP PROCEDURE IF EXISTS Sp_3T_MergeCode $$
CREATE PROCEDURE Sp_3T_MergeCode(
    IN ps_FieldName  VARCHAR(64),
    IN po_OldCode    VARCHAR(64),
    IN po_NewCode    VARCHAR(64))
BEGIN
    IF po_OldCode <> po_NewCode THEN
        IF ps_FieldName = 'Ma_Tk' AND EXISTS (SELECT 1 FROM DM_TK t WHERE t.COD_TK = po_NewCode) THEN
            UPDATE DM_TK SET Tk_Cha = po_NewCode WHERE Tk_Cha = po_OldCode;
            UPDATE DM_NHTS SET TK_NH = po_NewCode WHERE TK_NH = po_OldCode;
            UPDATE DmTs SET Tk_Tscd = po_NewCode WHERE Tk_Tscd = po_OldCode;
            DELETE FROM DM_TK WHERE COD_TK = po_OldCode;
        ELSEIF ps_FieldName = 'ma_dt' AND EXISTS (SELECT 1 FROM dm_dt d WHERE d.ma_dt = po_NewCode) THEN
            DELETE FROM dm_dt WHERE ma_dt = po_OldCode;
        ELSEIF ps_FieldName = 'Ma_Nhom' AND EXISTS (SELECT 1 FROM DM_NHDT n WHERE n.Ma_Nhom = po_NewCode) THEN
            UPDATE dm_dt SET khu_vuc = po_NewCode WHERE khu_vuc = po_OldCode;
            UPDATE DM_NHDT SET Group_Cha = po_NewCode WHERE Group_Cha = po_OldCode;
            DELETE FROM DM_NHDT WHERE Ma_Nhom = po_OldCode;
        ELSEIF ps_FieldName = 'category_code' AND EXISTS (SELECT 1 FROM DmKho k WHERE k.category_code = po_NewCode) THEN
            DELETE FROM DmKho WHERE category_code = po_OldCode;
        ELSEIF ps_FieldName = 'Ma_Bp' AND EXISTS (SELECT 1 FROM DmBp b WHERE b.Ma_Bp = po_NewCode) THEN
            UPDATE DmTs SET Ma_Bp = po_NewCode WHERE Ma_Bp = po_OldCode;
            DELETE FROM DmBp WHERE Ma_Bp = po_OldCode;
        END IF;
    END IF;
END $$

DELIMITER ;

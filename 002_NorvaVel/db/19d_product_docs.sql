-- NorvaVel database, MariaDB form: a product's attached documents (FormDmSp2Editor, opened by FormDmSpLister's
-- attached-documents command) in DmSpFile (30_products.sql). DmSpDataAccess.SaveDetailTable2 saves each added
-- line (DmSp_SaveDetail2), then stores the file itself by NorvaVel.SetFileToDB (DmSpFile.Ten_TaiLieu, pdc_FileData);
-- a removed line goes by DmSp_DeleteDetail2. Every statement can run again on a loaded database.
SET NAMES utf8mb4;

DELIMITER $$

-- DmSpDataAccess.GetDetailTable2: the documents of product pk_STT (DmSp.Id), under the editor's names (ID, the
-- product; Ten_TaiLieu, the name; File_TaiLieu, where the editor puts the path of a file it adds).
DROP PROCEDURE IF EXISTS DmSp_GetDetail2Table $$
CREATE PROCEDURE DmSp_GetDetail2Table(IN pk_STT VARCHAR(36))
BEGIN
    SELECT f.pdk_STT, f.pk_STT AS ID, f.Ten_TaiLieu, CAST('' AS CHAR(254)) AS File_TaiLieu
    FROM DmSpFile f
    WHERE f.pk_STT = pk_STT
    ORDER BY f.pdk_STT;
END $$

-- DmSpDataAccess.SaveRowDetail2: adds (pdk_STT NULL) or renames document pdk_STT of product pk_STT and hands
-- its key back in pdk_STT. OutPut 1: saved.
DROP PROCEDURE IF EXISTS DmSp_SaveDetail2 $$
CREATE PROCEDURE DmSp_SaveDetail2(INOUT pdk_STT BIGINT, IN pk_STT VARCHAR(36), IN Ten_TaiLieu VARCHAR(254), OUT OutPut INT)
BEGIN
    IF pdk_STT IS NULL THEN
        INSERT INTO DmSpFile (pk_STT, Ten_TaiLieu) VALUES (pk_STT, COALESCE(Ten_TaiLieu, ''));
        SET pdk_STT = LAST_INSERT_ID();
    ELSE
        UPDATE DmSpFile f SET f.Ten_TaiLieu = COALESCE(Ten_TaiLieu, '') WHERE f.pdk_STT = pdk_STT;
    END IF;
    SET OutPut = 1;
END $$

-- DmSpDataAccess.DeleteRowDetail2: removes document pdk_STT. RETURN 1: done.
DROP PROCEDURE IF EXISTS DmSp_DeleteDetail2 $$
CREATE PROCEDURE DmSp_DeleteDetail2(IN pdk_STT BIGINT)
BEGIN
    DELETE FROM DmSpFile WHERE DmSpFile.pdk_STT = pdk_STT;
    SET @return_value = 1;
END $$

DELIMITER ;

-- Lookups of the norm editor (FormDmDmSpEditor, the product list's children list): txtMau_Hang picks a product of
-- BANTHU.V_DM_MAU; txtMa_Mau a material of BANTHU.V_DM_MAU_CO, V_DM_MAU_CO_YC or V_DM_MAU_KHAC (by the editor's
-- SL_CO and SL_KHAC boxes), each with the name column the editor shows and the unit (DV_DO) it reads. The
-- schema BANTHU is a database of views (at the end of 30_products.sql, after the products) over this one's
-- products and items; their search settings name each list's key column.
INSERT IGNORE INTO Parameter_Search (File_Code, FieldList, FieldName, FieldOrder, FilterFieldList, FilterType, MatchCase, StartPos, MaxRows, EachWord) VALUES
    ('BANTHU.V_DM_MAU',        'MA_MAU, TEN_MAU_HANG', 'MA_MAU', 'MA_MAU', '', 0, 0, 1, 10, 0),
    ('BANTHU.V_DM_MAU_CO',     'MA_MAU, TEN_MAU',      'MA_MAU', 'MA_MAU', '', 0, 0, 1, 10, 0),
    ('BANTHU.V_DM_MAU_CO_YC',  'MA_MAU, TEN_MAU_KHAC', 'MA_MAU', 'MA_MAU', '', 0, 0, 1, 10, 0),
    ('BANTHU.V_DM_MAU_KHAC',   'MA_MAU, TEN_MAU_CO',   'MA_MAU', 'MA_MAU', '', 0, 0, 1, 10, 0);

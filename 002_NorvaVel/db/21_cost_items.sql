-- NorvaVel database, MariaDB form: cost/income items (khoản mục).
-- Read by FormDmKmLister / FormDmKmEditor through DmKmDataAccess. Loaded by
-- stubs/SqlServer/start.sh after 01-03. Every statement can run again on a loaded database.

-- Cost items (sp_DmKm). The table is the lister's LocalTableName, its code Ma_KM (the lister's
-- LocalFieldName and NewDictionaryCode's field).
CREATE TABLE IF NOT EXISTS EZTABLE_DM_KM (
    stt        BIGINT        NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Ma_KM      VARCHAR(32)   NOT NULL,                              -- item code
    Dien_Giai  VARCHAR(254)  NOT NULL DEFAULT '',                   -- description
    Tai_Khoan  VARCHAR(32)   NOT NULL DEFAULT '',                   -- account
    Ma_Loai1   VARCHAR(32)   NOT NULL DEFAULT '',
    Ma_Loai2   VARCHAR(32)   NOT NULL DEFAULT '',
    Ma_Loai3   VARCHAR(32)   NOT NULL DEFAULT '',
    UNIQUE KEY UK_EZTABLE_DM_KM_Ma_KM (Ma_KM)
);

-- The other columns DmKmDataAccess.SaveRow sends to sp_DmKmSave (the editor leaves them as they are).
ALTER TABLE EZTABLE_DM_KM
    ADD COLUMN IF NOT EXISTS Ma_CpQL     VARCHAR(32)   NOT NULL DEFAULT '',
    ADD COLUMN IF NOT EXISTS TypeOfCode  VARCHAR(32)   NOT NULL DEFAULT '',
    ADD COLUMN IF NOT EXISTS DVCS        VARCHAR(8)    NOT NULL DEFAULT '',   -- subsidiary
    ADD COLUMN IF NOT EXISTS Username    VARCHAR(32)   NOT NULL DEFAULT '',   -- last changed by
    ADD COLUMN IF NOT EXISTS LastDate    DATETIME      NULL;                  -- last changed on

DELIMITER $$

-- DmKmDataAccess.GetDataSet: all cost items by code. FormDmKmEditor reads the code as So_CT.
DROP PROCEDURE IF EXISTS sp_DmKm $$
CREATE PROCEDURE sp_DmKm()
BEGIN
    SELECT k.stt, k.stt AS ItemID, k.Ma_KM, k.Dien_Giai, k.Tai_Khoan, k.Ma_Loai1, k.Ma_Loai2, k.Ma_Loai3,
           k.Ma_KM AS So_CT, k.Ma_CpQL, k.TypeOfCode, k.DVCS, k.Username, k.LastDate
    FROM EZTABLE_DM_KM k
    ORDER BY k.Ma_KM;
END $$

-- DmKmDataAccess.SaveRow: adds (@p_NewChecked = 1) or changes the cost item whose key (stt) is
-- @p_Ten_CpQL, and hands the key back in it. @p_StockCode is the code (Ma_KM, the editor's So_CT).
-- @RETURN_VALUE: 0 saved, -2 the code is already there, -3 the item to change is not there
-- (FormListEditor.ShowMessage).
DROP PROCEDURE IF EXISTS sp_DmKmSave $$
CREATE PROCEDURE sp_DmKmSave(
    IN    p_NewChecked  BOOLEAN,
    INOUT p_Ten_CpQL    BIGINT,
    IN    p_StockCode   VARCHAR(32),
    IN    p_Ma_CpQL     VARCHAR(32),
    IN    p_TypeOfCode  VARCHAR(32),
    IN    p_DVCS        VARCHAR(8),
    IN    p_Username    VARCHAR(32),
    IN    p_LastDate    DATETIME,
    OUT   RETURN_VALUE  INT,
    IN    p_Dien_Giai   VARCHAR(254),
    IN    p_Tai_Khoan   VARCHAR(32),
    IN    p_Ma_Loai1    VARCHAR(32),
    IN    p_Ma_Loai2    VARCHAR(32))
BEGIN
    IF p_NewChecked THEN
        IF EXISTS (SELECT 1 FROM EZTABLE_DM_KM k WHERE k.Ma_KM = p_StockCode) THEN
            SET RETURN_VALUE = -2;
        ELSE
            INSERT INTO EZTABLE_DM_KM (Ma_KM, Dien_Giai, Tai_Khoan, Ma_Loai1, Ma_Loai2,
                                       Ma_CpQL, TypeOfCode, DVCS, Username, LastDate)
            VALUES (p_StockCode, COALESCE(p_Dien_Giai, ''), COALESCE(p_Tai_Khoan, ''),
                    COALESCE(p_Ma_Loai1, ''), COALESCE(p_Ma_Loai2, ''),
                    COALESCE(p_Ma_CpQL, ''), COALESCE(p_TypeOfCode, ''), COALESCE(p_DVCS, ''),
                    COALESCE(p_Username, ''), COALESCE(p_LastDate, NOW()));
            SET p_Ten_CpQL = LAST_INSERT_ID();
            SET RETURN_VALUE = 0;
        END IF;
    ELSEIF NOT EXISTS (SELECT 1 FROM EZTABLE_DM_KM k WHERE k.stt = p_Ten_CpQL) THEN
        SET RETURN_VALUE = -3;
    ELSEIF EXISTS (SELECT 1 FROM EZTABLE_DM_KM k WHERE k.Ma_KM = p_StockCode AND k.stt <> p_Ten_CpQL) THEN
        SET RETURN_VALUE = -2;
    ELSE
        UPDATE EZTABLE_DM_KM
        SET Ma_KM = p_StockCode, Dien_Giai = COALESCE(p_Dien_Giai, ''), Tai_Khoan = COALESCE(p_Tai_Khoan, ''),
            Ma_Loai1 = COALESCE(p_Ma_Loai1, ''), Ma_Loai2 = COALESCE(p_Ma_Loai2, ''),
            Ma_CpQL = COALESCE(p_Ma_CpQL, ''), TypeOfCode = COALESCE(p_TypeOfCode, ''),
            DVCS = COALESCE(p_DVCS, ''), Username = COALESCE(p_Username, ''), LastDate = COALESCE(p_LastDate, NOW())
        WHERE stt = p_Ten_CpQL;
        SET RETURN_VALUE = 0;
    END IF;
END $$

-- NorvaVel.Delete("EZTABLE_DM_KM", key) from FormDmKmLister.OnDelete: removes the cost item whose key
-- (ItemID) is @po_KeyCode.
DROP PROCEDURE IF EXISTS EZTABLE_DM_KM_Delete $$
CREATE PROCEDURE EZTABLE_DM_KM_Delete(
    IN po_KeyCode  BIGINT)
BEGIN
    DELETE FROM EZTABLE_DM_KM WHERE stt = po_KeyCode;
    SET @return_value = 1;   -- RETURN 1: done
END $$

DELIMITER ;

INSERT IGNORE INTO EZTABLE_DM_KM (Ma_KM, Dien_Giai, Tai_Khoan) VALUES
    ('KM01', 'Chi phí nguyên vật liệu', '621'),
    ('KM02', 'Chi phí nhân công',       '622'),
    ('KM03', 'Doanh thu bán hàng',      '511');

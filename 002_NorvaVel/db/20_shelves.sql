-- NorvaVel database, MariaDB form: shelves/racks (kệ đựng hàng).
-- Read by FormDmKeLister / FormDmKeEditor through DmKeDataAccess. Loaded by
-- stubs/SqlServer/start.sh after 01-03. Every statement can run again on a loaded database.

-- Shelves (sp_DmKe). Columns under FormDmKeLister's and FormDmKeEditor's names; the table is the
-- lister's LocalTableName (its search and NewDictionaryCode read it).
CREATE TABLE IF NOT EXISTS DmKe (
    stt             BIGINT        NOT NULL AUTO_INCREMENT PRIMARY KEY,
    category_code   VARCHAR(32)   NOT NULL,                              -- shelf code
    category_name   VARCHAR(254)  NOT NULL DEFAULT '',                   -- name
    category_ename  VARCHAR(254)  NOT NULL DEFAULT '',                   -- name, foreign language
    category_type1  VARCHAR(32)   NOT NULL DEFAULT '',
    category_type2  VARCHAR(32)   NOT NULL DEFAULT '',
    UNIQUE KEY UK_DmKe_category_code (category_code)
);

-- The other columns DmKeDataAccess.SaveRow sends to sp_DmKeSave (the editor leaves them as they are).
ALTER TABLE DmKe
    ADD COLUMN IF NOT EXISTS Ma_KGD      VARCHAR(32)   NOT NULL DEFAULT '',
    ADD COLUMN IF NOT EXISTS TypeOfCode  VARCHAR(32)   NOT NULL DEFAULT '',
    ADD COLUMN IF NOT EXISTS DVCS        VARCHAR(8)    NOT NULL DEFAULT '',   -- subsidiary
    ADD COLUMN IF NOT EXISTS Username    VARCHAR(32)   NOT NULL DEFAULT '',   -- last changed by
    ADD COLUMN IF NOT EXISTS LastDate    DATETIME      NULL;                  -- last changed on

DELIMITER $$

-- DmKeDataAccess.GetDataSet: all shelves by code.
DROP PROCEDURE IF EXISTS sp_DmKe $$
CREATE PROCEDURE sp_DmKe()
BEGIN
    SELECT k.stt, k.stt AS ItemID, k.category_code, k.category_name, k.category_ename, k.category_type1, k.category_type2,
           k.Ma_KGD, k.TypeOfCode, k.DVCS, k.Username, k.LastDate
    FROM DmKe k
    ORDER BY k.category_code;
END $$

-- DmKeDataAccess.SaveRow: adds (@p_NewChecked = 1) or changes the shelf whose key (stt) is
-- @p_Ten_CT_Ben_No, and hands the key back in it. @p_StockCode is the code (category_code).
-- @RETURN_VALUE: 0 saved, -2 the code is already there, -3 the shelf to change is not there
-- (FormListEditor.ShowMessage).
DROP PROCEDURE IF EXISTS sp_DmKeSave $$
CREATE PROCEDURE sp_DmKeSave(
    IN    p_NewChecked      BOOLEAN,
    INOUT p_Ten_CT_Ben_No   BIGINT,
    IN    p_StockCode       VARCHAR(32),
    IN    p_Ma_KGD          VARCHAR(32),
    IN    p_TypeOfCode      VARCHAR(32),
    IN    p_DVCS            VARCHAR(8),
    IN    p_Username        VARCHAR(32),
    IN    p_LastDate        DATETIME,
    OUT   RETURN_VALUE      INT,
    IN    p_category_name   VARCHAR(254),
    IN    p_category_ename  VARCHAR(254),
    IN    p_category_type1  VARCHAR(32),
    IN    p_category_type2  VARCHAR(32))
BEGIN
    IF p_NewChecked THEN
        IF EXISTS (SELECT 1 FROM DmKe k WHERE k.category_code = p_StockCode) THEN
            SET RETURN_VALUE = -2;
        ELSE
            INSERT INTO DmKe (category_code, category_name, category_ename, category_type1, category_type2,
                              Ma_KGD, TypeOfCode, DVCS, Username, LastDate)
            VALUES (p_StockCode, COALESCE(p_category_name, ''), COALESCE(p_category_ename, ''),
                    COALESCE(p_category_type1, ''), COALESCE(p_category_type2, ''),
                    COALESCE(p_Ma_KGD, ''), COALESCE(p_TypeOfCode, ''), COALESCE(p_DVCS, ''),
                    COALESCE(p_Username, ''), COALESCE(p_LastDate, NOW()));
            SET p_Ten_CT_Ben_No = LAST_INSERT_ID();
            SET RETURN_VALUE = 0;
        END IF;
    ELSEIF NOT EXISTS (SELECT 1 FROM DmKe k WHERE k.stt = p_Ten_CT_Ben_No) THEN
        SET RETURN_VALUE = -3;
    ELSEIF EXISTS (SELECT 1 FROM DmKe k WHERE k.category_code = p_StockCode AND k.stt <> p_Ten_CT_Ben_No) THEN
        SET RETURN_VALUE = -2;
    ELSE
        UPDATE DmKe
        SET category_code = p_StockCode, category_name = COALESCE(p_category_name, ''),
            category_ename = COALESCE(p_category_ename, ''), category_type1 = COALESCE(p_category_type1, ''),
            category_type2 = COALESCE(p_category_type2, ''), Ma_KGD = COALESCE(p_Ma_KGD, ''),
            TypeOfCode = COALESCE(p_TypeOfCode, ''), DVCS = COALESCE(p_DVCS, ''),
            Username = COALESCE(p_Username, ''), LastDate = COALESCE(p_LastDate, NOW())
        WHERE stt = p_Ten_CT_Ben_No;
        SET RETURN_VALUE = 0;
    END IF;
END $$

-- NorvaVel.Delete("DmKe", key) from FormDmKeLister.OnDelete: removes the shelf whose key
-- (ItemID) is @po_KeyCode.
DROP PROCEDURE IF EXISTS DmKe_Delete $$
CREATE PROCEDURE DmKe_Delete(
    IN po_KeyCode  BIGINT)
BEGIN
    DELETE FROM DmKe WHERE stt = po_KeyCode;
    SET @return_value = 1;   -- RETURN 1: done
END $$

DELIMITER ;

INSERT IGNORE INTO DmKe (category_code, category_name, category_ename) VALUES
    ('KE01', 'Kệ A1', 'Rack A1'),
    ('KE02', 'Kệ A2', 'Rack A2'),
    ('KE03', 'Kệ B1', 'Rack B1');

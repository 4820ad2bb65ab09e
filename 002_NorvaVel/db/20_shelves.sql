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

DELIMITER $$

-- DmKeDataAccess.GetDataSet: all shelves by code.
DROP PROCEDURE IF EXISTS sp_DmKe $$
CREATE PROCEDURE sp_DmKe()
BEGIN
    SELECT k.stt, k.category_code, k.category_name, k.category_ename, k.category_type1, k.category_type2
    FROM DmKe k
    ORDER BY k.category_code;
END $$

DELIMITER ;

INSERT IGNORE INTO DmKe (category_code, category_name, category_ename) VALUES
    ('KE01', 'Kệ A1', 'Rack A1'),
    ('KE02', 'Kệ A2', 'Rack A2'),
    ('KE03', 'Kệ B1', 'Rack B1');

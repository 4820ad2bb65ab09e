-- NorvaVel database, MariaDB form: projects/contracts (homologation documents).
-- Read by FormDmHdLister through DmHdDataAccess. Loaded by stubs/SqlServer/start.sh after 01-03.
-- Every statement can run again on a loaded database.

-- Projects/contracts (DM_ListSELECT; columns as FormDmHdLister's grid reads them).
CREATE TABLE IF NOT EXISTS DmHd (
    DmHdKey           BIGINT         NOT NULL AUTO_INCREMENT PRIMARY KEY,
    DmHdBrKom         VARCHAR(32)    NOT NULL,                              -- document number (the list's code)
    DmHdId            VARCHAR(32)    NOT NULL DEFAULT '',                   -- partner code
    DmHdGg            VARCHAR(254)   NOT NULL DEFAULT '',                   -- partner name
    DmHdBr            VARCHAR(64)    NOT NULL DEFAULT '',                   -- contract number
    DmHdBrDok         VARCHAR(64)    NOT NULL DEFAULT '',                   -- document reference
    DmHdCalId         VARCHAR(32)    NOT NULL DEFAULT '',                   -- calendar / period
    DmHdVt            VARCHAR(8)     NOT NULL DEFAULT '',                   -- currency
    DmHdBrojDom       DECIMAL(19,4)  NOT NULL DEFAULT 0,                    -- amount, local currency
    DmHdBrojDomStrSt  DECIMAL(19,4)  NOT NULL DEFAULT 0,                    -- amount, foreign currency
    DmHdBrojDom1      DECIMAL(19,4)  NOT NULL DEFAULT 0,                    -- second amount, local currency
    DmHdBrojDom1StrSt DECIMAL(19,4)  NOT NULL DEFAULT 0,                    -- second amount, foreign currency
    DmHdDom           VARCHAR(1)     NOT NULL DEFAULT '',                   -- 'V' opens FormDmHdLsEditor
    UNIQUE KEY UK_DmHd_DmHdBrKom (DmHdBrKom)
);

-- The lister's LocalTableName (its search reads it).
CREATE OR REPLACE VIEW DmHdView AS SELECT * FROM DmHd;

DELIMITER $$

-- DmHdDataAccess.GetDataSet() and GetDataSet(ps_Code): all documents, or the one numbered Code;
-- ItemID is the key the lister deletes by.
DROP PROCEDURE IF EXISTS DM_ListSELECT $$
CREATE PROCEDURE DM_ListSELECT(IN Code VARCHAR(32))
BEGIN
    SELECT *, DmHdKey AS ItemID FROM DmHd
    WHERE Code IS NULL OR DmHdBrKom = Code
    ORDER BY DmHdBrKom;
END $$

-- NorvaVel.Delete("DmHdView", key) from FormDmHdLister.OnDelete: removes the document whose key
-- (ItemID) is @po_KeyCode.
DROP PROCEDURE IF EXISTS DmHdView_Delete $$
CREATE PROCEDURE DmHdView_Delete(
    IN po_KeyCode  BIGINT)
BEGIN
    DELETE FROM DmHd WHERE DmHdKey = po_KeyCode;
    SET @return_value = 1;   -- RETURN 1: done
END $$

DELIMITER ;

INSERT IGNORE INTO DmHd (DmHdBrKom, DmHdId, DmHdGg, DmHdBr, DmHdBrDok, DmHdCalId, DmHdVt, DmHdBrojDom, DmHdBrojDomStrSt, DmHdBrojDom1, DmHdBrojDom1StrSt, DmHdDom) VALUES
    ('HD001', 'KH001', 'Customer one', 'C-2026-01', 'DOC-01', '2026', 'USD', 250000000, 10000, 0, 0, ''),
    ('HD002', 'KH002', 'Customer two', 'C-2026-02', 'DOC-02', '2026', 'EUR', 130000000, 5000, 0, 0, 'V');


-- NorvaVel database, MariaDB form: products and their per-product norms.
-- Read by FormDmSpLister through DmSpDataAccess, and by its child list FormDmDmSpLister (formdmdmsplister.2.cs)
-- through DmDmSpDataAccess. Loaded by stubs/SqlServer/start.sh after 01-03.
-- Every statement can run again on a loaded database.

-- Products (DmSp_GetDataSet; columns as FormDmSpLister's grid reads them). Id is a GUID, as
-- FormDmSpLister.CopyChildItem compares it with Guid.Empty; Childs = '' opens the product's norms.
CREATE TABLE IF NOT EXISTS DmSp (
    Id              CHAR(36)       NOT NULL PRIMARY KEY,
    Code            VARCHAR(32)    NOT NULL,                              -- product code
    NameFieldL      VARCHAR(254)   NOT NULL DEFAULT '',                   -- name, local language
    NameFieldF      VARCHAR(254)   NOT NULL DEFAULT '',                   -- name, foreign language
    AddedValue      VARCHAR(64)    NOT NULL DEFAULT '',
    `Rank`          VARCHAR(32)    NOT NULL DEFAULT '',
    Childs          VARCHAR(32)    NOT NULL DEFAULT '',                   -- '' : the product has norms
    UNIQUE KEY UK_DmSp_Code (Code)
);

-- Attached documents of a product (counted in the list's DocumentsCount).
CREATE TABLE IF NOT EXISTS DmSpFile (
    pdk_STT         BIGINT         NOT NULL AUTO_INCREMENT PRIMARY KEY,
    pk_STT          CHAR(36)       NOT NULL,                              -- DmSp.Id
    pdc_FileCode    VARCHAR(254)   NOT NULL DEFAULT ''
);

-- Norms of a product for a working year (up_DmDmSp_Q01G; columns as FormDmDmSpLister's grid reads them).
CREATE TABLE IF NOT EXISTS DmDmSp (
    IN_ID           BIGINT         NOT NULL AUTO_INCREMENT PRIMARY KEY,
    CS_WorkingYear  INT            NOT NULL,
    CS_Code         VARCHAR(32)    NOT NULL,                              -- DmSp.Code of the product
    CODE            VARCHAR(32)    NOT NULL,                              -- material code
    NAME            VARCHAR(254)   NOT NULL DEFAULT '',
    DM              VARCHAR(32)    NOT NULL DEFAULT '',
    SP              VARCHAR(254)   NOT NULL DEFAULT '',
    COST            VARCHAR(64)    NOT NULL DEFAULT '',
    MINLAYOUT       DECIMAL(19,4)  NOT NULL DEFAULT 0,
    STAT_jan DECIMAL(19,4) NOT NULL DEFAULT 0, STAT_feb DECIMAL(19,4) NOT NULL DEFAULT 0,
    STAT_mar DECIMAL(19,4) NOT NULL DEFAULT 0, STAT_apr DECIMAL(19,4) NOT NULL DEFAULT 0,
    STAT_may DECIMAL(19,4) NOT NULL DEFAULT 0, STAT_jun DECIMAL(19,4) NOT NULL DEFAULT 0,
    STAT_jul DECIMAL(19,4) NOT NULL DEFAULT 0, STAT_aug DECIMAL(19,4) NOT NULL DEFAULT 0,
    STAT_sep DECIMAL(19,4) NOT NULL DEFAULT 0, STAT_oct DECIMAL(19,4) NOT NULL DEFAULT 0,
    STAT_nov DECIMAL(19,4) NOT NULL DEFAULT 0, STAT_dec DECIMAL(19,4) NOT NULL DEFAULT 0,
    UNIQUE KEY UK_DmDmSp (CS_WorkingYear, CS_Code, CODE)
);

DELIMITER $$

-- DmSpDataAccess.GetDataSet() and GetDataSet(pc_Code): all products, or the one coded pc_Code,
-- with the number of attached documents.
DROP PROCEDURE IF EXISTS DmSp_GetDataSet $$
CREATE PROCEDURE DmSp_GetDataSet(IN pc_Code VARCHAR(32))
BEGIN
    SELECT s.Id, s.Code, s.NameFieldL, s.NameFieldF, s.AddedValue, s.`Rank`, s.Childs,
           (SELECT COUNT(*) FROM DmSpFile f WHERE f.pk_STT = s.Id) AS DocumentsCount
    FROM DmSp s
    WHERE pc_Code IS NULL OR s.Code = pc_Code
    ORDER BY s.Code;
END $$

-- DmDmSpDataAccess.GetDataSet(CS_WorkingYear) and GetDataSet(CS_WorkingYear, CS_Code): the norms of
-- the working year, of every product or of the product coded CS_Code.
DROP PROCEDURE IF EXISTS up_DmDmSp_Q01G $$
CREATE PROCEDURE up_DmDmSp_Q01G(
    IN CS_WorkingYear  INT,
    IN CS_Code         VARCHAR(32)
)
BEGIN
    SELECT n.IN_ID, n.CS_WorkingYear, n.CS_Code, n.CODE, n.NAME, n.DM, n.SP, n.COST, n.MINLAYOUT,
           n.STAT_jan, n.STAT_feb, n.STAT_mar, n.STAT_apr, n.STAT_may, n.STAT_jun,
           n.STAT_jul, n.STAT_aug, n.STAT_sep, n.STAT_oct, n.STAT_nov, n.STAT_dec
    FROM DmDmSp n
    WHERE n.CS_WorkingYear = CS_WorkingYear
      AND (CS_Code IS NULL OR n.CS_Code = CS_Code)
    ORDER BY n.CODE;
END $$

DELIMITER ;

INSERT IGNORE INTO DmSp (Id, Code, NameFieldL, NameFieldF, AddedValue, `Rank`, Childs) VALUES
    ('6f1c2a10-0000-4000-8000-000000000001', 'SP001', 'Áo sơ mi', 'Shirt', '', '1', ''),
    ('6f1c2a10-0000-4000-8000-000000000002', 'SP002', 'Quần tây', 'Trousers', '', '2', 'N');

INSERT IGNORE INTO DmDmSp (CS_WorkingYear, CS_Code, CODE, NAME, DM, SP, COST, MINLAYOUT, STAT_jan) VALUES
    (2026, 'SP001', 'VT001', 'Vải cotton', 'M', 'Áo sơ mi', '', 1.2, 1.2),
    (2026, 'SP001', 'VT002', 'Nút áo', 'C', 'Áo sơ mi', '', 8, 8);

-- NorvaVel database, MariaDB form: a contract's goods lines, rate schedule and attached files.
-- Read by FormDmHdVtEditor, FormDmHdLsEditor and FormDmHd2Editor through DmHdDataAccess, for the row of
-- FormDmHdLister (16_projects.sql) they are opened on. MA_HD / Stt_Rec hold the contract's key, the
-- lister's LocalKeyField (ItemID, which DM_ListSELECT is to give as DmHd.DmHdKey).
-- Loaded by stubs/SqlServer/start.sh after 16_projects.sql. Every statement can run again on a loaded database.

-- Goods lines (Fes.DMListDetailSelect; columns as FormDmHdVtEditor's grid reads them).
CREATE TABLE IF NOT EXISTS DmHdVt (
    STT_REC0  VARCHAR(32)    NOT NULL PRIMARY KEY,
    MA_HD     VARCHAR(32)    NOT NULL,                              -- contract key
    MA_VT     VARCHAR(32)    NOT NULL DEFAULT '',                   -- item
    TEN_VT    VARCHAR(254)   NOT NULL DEFAULT '',
    DVT_VT    VARCHAR(16)    NOT NULL DEFAULT '',                   -- unit
    SO_LUONG  DECIMAL(19,4)  NOT NULL DEFAULT 0,
    GIA_NT2   DECIMAL(19,4)  NOT NULL DEFAULT 0,                    -- price
    TT_NT2    DECIMAL(19,4)  NOT NULL DEFAULT 0                     -- amount
);

-- Rate schedule (Fes.DMListDetail3Select; columns as FormDmHdLsEditor's grid reads them).
CREATE TABLE IF NOT EXISTS DmHdLs (
    STT_REC0  VARCHAR(32)    NOT NULL PRIMARY KEY,
    MA_HD     VARCHAR(32)    NOT NULL,                              -- contract key
    NG        DATETIME       NULL,                                  -- from date
    TL_CK     DECIMAL(19,4)  NOT NULL DEFAULT 0,                    -- rate
    TL_CK_TK  DECIMAL(19,4)  NOT NULL DEFAULT 0
);

-- Attached files (Fes.DMListDetail2Select; columns as FormDmHd2Editor reads them).
CREATE TABLE IF NOT EXISTS DmHdFile (
    Stt              VARCHAR(32)    NOT NULL PRIMARY KEY,
    Stt_Rec          VARCHAR(32)    NOT NULL,                       -- contract key
    filename         VARCHAR(254)   NOT NULL DEFAULT '',
    document_stream  LONGBLOB       NULL
);

DELIMITER $$

-- DmHdDataAccess.GetDetailTable(Stt): the goods lines of the contract keyed Stt.
DROP PROCEDURE IF EXISTS DMListDetailSelect $$
CREATE PROCEDURE DMListDetailSelect(IN Stt VARCHAR(32))
BEGIN
    SELECT v.MA_HD, v.STT_REC0, v.MA_VT, v.TEN_VT, v.DVT_VT, v.SO_LUONG, v.GIA_NT2, v.TT_NT2
    FROM DmHdVt v
    WHERE v.MA_HD = Stt
    ORDER BY v.STT_REC0;
END $$

-- DmHdDataAccess.GetDetailTable3(Stt): the rate schedule of the contract keyed Stt.
DROP PROCEDURE IF EXISTS DMListDetail3Select $$
CREATE PROCEDURE DMListDetail3Select(IN Stt VARCHAR(32))
BEGIN
    SELECT l.MA_HD, l.STT_REC0, l.NG, l.TL_CK, l.TL_CK_TK
    FROM DmHdLs l
    WHERE l.MA_HD = Stt
    ORDER BY l.NG, l.STT_REC0;
END $$

-- DmHdDataAccess.GetDetailTable2(Stt): the files attached to the contract keyed Stt.
DROP PROCEDURE IF EXISTS DMListDetail2Select $$
CREATE PROCEDURE DMListDetail2Select(IN Stt VARCHAR(32))
BEGIN
    -- document_stream: where FormDmHd2Editor puts the path of a file it adds (the file itself stays in the table)
    SELECT f.Stt_Rec, f.Stt, f.filename, CAST('' AS CHAR(254)) AS document_stream
    FROM DmHdFile f
    WHERE f.Stt_Rec = Stt
    ORDER BY f.Stt;
END $$

-- DmHdDataAccess.SaveRowDetail / DeleteRowDetail (FormDmHdVtEditor): a goods line @STT_REC0 of the contract
-- keyed @Stt is kept (@KeyDetailCode 1: saved) or removed (@KeyCode; RETURN 1).
DROP PROCEDURE IF EXISTS DM_DetailINS2017 $$
CREATE PROCEDURE DM_DetailINS2017(
    IN  STT_REC0       VARCHAR(32),
    IN  Stt            VARCHAR(32),
    IN  MA_VT          VARCHAR(32),
    IN  TEN_VT         VARCHAR(254),
    IN  DVT_VT         VARCHAR(16),
    IN  SO_LUONG       DECIMAL(19,4),
    OUT KeyDetailCode  INT,
    IN  GIA_NT2        DECIMAL(19,4),
    IN  TT_NT2         DECIMAL(19,4))
BEGIN
    REPLACE INTO DmHdVt (STT_REC0, MA_HD, MA_VT, TEN_VT, DVT_VT, SO_LUONG, GIA_NT2, TT_NT2)
    VALUES (STT_REC0, Stt, COALESCE(MA_VT, ''), COALESCE(TEN_VT, ''), COALESCE(DVT_VT, ''), COALESCE(SO_LUONG, 0),
            COALESCE(GIA_NT2, 0), COALESCE(TT_NT2, 0));
    SET KeyDetailCode = 1;
END $$

DROP PROCEDURE IF EXISTS DM_DetailDEL $$
CREATE PROCEDURE DM_DetailDEL(IN KeyCode VARCHAR(32))
BEGIN
    DELETE FROM DmHdVt WHERE STT_REC0 = KeyCode;
    SET @return_value = 1;   -- RETURN 1: done
END $$

DELIMITER ;

INSERT IGNORE INTO DmHdVt (STT_REC0, MA_HD, MA_VT, TEN_VT, DVT_VT, SO_LUONG, GIA_NT2, TT_NT2)
    SELECT 'HDVT0001', h.DmHdKey, 'VT001', 'Item one', 'PCS', 10, 1000, 10000 FROM DmHd h WHERE h.DmHdBrKom = 'HD001';
INSERT IGNORE INTO DmHdLs (STT_REC0, MA_HD, NG, TL_CK, TL_CK_TK)
    SELECT 'HDLS0001', h.DmHdKey, '2026-01-01', 5, 0 FROM DmHd h WHERE h.DmHdBrKom = 'HD002';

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

-- What FormDmHdEditor fills besides the lister's columns (its document number and name, partner code and
-- name are DmHdBrKom, DmHdBrDok, DmHdId and DmHdGg); Stt_Rec is the editor's own key of a document.
ALTER TABLE DmHd
    ADD COLUMN IF NOT EXISTS Stt_Rec              VARCHAR(32)    NULL,
    ADD COLUMN IF NOT EXISTS Ten_Hd2              VARCHAR(254)   NULL,
    ADD COLUMN IF NOT EXISTS Hinh_Thuc_Dieu_Dong  VARCHAR(32)    NULL,
    ADD COLUMN IF NOT EXISTS Ma_Nv                VARCHAR(32)    NULL,
    ADD COLUMN IF NOT EXISTS Ten_Nv               VARCHAR(254)   NULL,
    ADD COLUMN IF NOT EXISTS Ngay_Hd              DATETIME       NULL,
    ADD COLUMN IF NOT EXISTS SL_Ds_Dk             DECIMAL(19,4)  NULL,
    ADD COLUMN IF NOT EXISTS SL_Hd                DECIMAL(19,4)  NULL,
    ADD COLUMN IF NOT EXISTS SL_Ds_Tb             DECIMAL(19,4)  NULL,
    ADD COLUMN IF NOT EXISTS SL_Tb                DECIMAL(19,4)  NULL,
    ADD COLUMN IF NOT EXISTS SL_Ds                DECIMAL(19,4)  NULL,
    ADD COLUMN IF NOT EXISTS SL_Sua               DECIMAL(19,4)  NULL,
    ADD COLUMN IF NOT EXISTS Ngay_Bg_Ds           DATETIME       NULL,
    ADD COLUMN IF NOT EXISTS Ngay_Hh              DATETIME       NULL,
    ADD COLUMN IF NOT EXISTS Ma_Loai1             VARCHAR(32)    NULL,
    ADD COLUMN IF NOT EXISTS Ma_Loai2             VARCHAR(32)    NULL,
    ADD COLUMN IF NOT EXISTS Ma_Loai3             VARCHAR(32)    NULL;

-- The lister's LocalTableName (its search reads it).
CREATE OR REPLACE VIEW DmHdView AS SELECT * FROM DmHd;

DELIMITER $$

-- DmHdDataAccess.GetDataSet() and GetDataSet(ps_Code): all documents, or the one numbered Code;
-- ItemID is the key the lister deletes by; the number and partner also under FormDmHdEditor's names.
DROP PROCEDURE IF EXISTS DM_ListSELECT $$
CREATE PROCEDURE DM_ListSELECT(IN Code VARCHAR(32))
BEGIN
    SELECT *, DmHdKey AS ItemID, DmHdBrKom AS Ma_Hd_NT, DmHdBrDok AS Ten_Hd, DmHdId AS Ma_Dt,
           DmHdGg AS Ten_Dt, DmHdId AS maKH, DmHdBr AS SoHopDong,   -- FormDmHd2Editor's title and the key its
           DmHdKey AS DOCUMENT_ID,                                  -- OnShow reads before it is given LocalKeyField
           -- the latest rate line (DmHdLs, 31_), which FormDmHdLsEditor shows above its grid
           (SELECT l.NG FROM DmHdLs l WHERE l.MA_HD = DmHd.DmHdKey ORDER BY l.NG DESC LIMIT 1) AS NG,
           COALESCE((SELECT l.TL_CK FROM DmHdLs l WHERE l.MA_HD = DmHd.DmHdKey ORDER BY l.NG DESC LIMIT 1), 0) AS TL_CK,
           COALESCE((SELECT l.TL_CK_TK FROM DmHdLs l WHERE l.MA_HD = DmHd.DmHdKey ORDER BY l.NG DESC LIMIT 1), 0) AS TL_CK_TK
    FROM DmHd
    WHERE Code IS NULL OR DmHdBrKom = Code
    ORDER BY DmHdBrKom;
END $$

-- DmHdDataAccess.SaveRow (FormDmHdEditor.OnSave): adds (@pb_AddNew = 1) or changes the document whose
-- editor key is @Stt_Rec (a document seeded without one is found by its number). @KeyDetailCode: 0 saved,
-- -2 the number is already there, -3 the document to change is not there (FormListEditor.ShowMessage).
DROP PROCEDURE IF EXISTS DM_ListINS $$
CREATE PROCEDURE DM_ListINS(
    IN  pb_AddNew            BOOLEAN,
    IN  Stt_Rec              VARCHAR(32),
    IN  Ma_Hd_NT             VARCHAR(32),
    IN  Ten_Hd               VARCHAR(254),
    IN  Ten_Hd2              VARCHAR(254),
    IN  Hinh_Thuc_Dieu_Dong  VARCHAR(32),
    IN  Ma_Dt                VARCHAR(32),
    IN  Ten_Dt               VARCHAR(254),
    IN  Ma_Nv                VARCHAR(32),
    IN  Ten_Nv               VARCHAR(254),
    IN  Ngay_Hd              DATETIME,
    IN  SL_Ds_Dk             DECIMAL(19,4),
    IN  SL_Hd                DECIMAL(19,4),
    IN  SL_Ds_Tb             DECIMAL(19,4),
    IN  SL_Tb                DECIMAL(19,4),
    IN  SL_Ds                DECIMAL(19,4),
    IN  SL_Sua               DECIMAL(19,4),
    IN  Ngay_Bg_Ds           DATETIME,
    IN  Ngay_Hh              DATETIME,
    IN  Ma_Loai1             VARCHAR(32),
    OUT KeyDetailCode        INT,
    IN  Ma_Loai2             VARCHAR(32),
    IN  Ma_Loai3             VARCHAR(32))
BEGIN
    DECLARE k BIGINT DEFAULT (SELECT h.DmHdKey FROM DmHd h WHERE h.Stt_Rec = Stt_Rec
                              OR (COALESCE(h.Stt_Rec, '') = '' AND h.DmHdBrKom = Ma_Hd_NT) LIMIT 1);
    IF pb_AddNew THEN
        IF EXISTS (SELECT 1 FROM DmHd h WHERE h.DmHdBrKom = Ma_Hd_NT) THEN
            SET KeyDetailCode = -2;
        ELSE
            INSERT INTO DmHd (DmHdBrKom, DmHdId, DmHdGg, Stt_Rec, DmHdBrDok, Ten_Hd2, Hinh_Thuc_Dieu_Dong, Ma_Nv, Ten_Nv,
                              Ngay_Hd, SL_Ds_Dk, SL_Hd, SL_Ds_Tb, SL_Tb, SL_Ds, SL_Sua, Ngay_Bg_Ds, Ngay_Hh,
                              Ma_Loai1, Ma_Loai2, Ma_Loai3)
            VALUES (Ma_Hd_NT, COALESCE(Ma_Dt, ''), COALESCE(Ten_Dt, ''), Stt_Rec, COALESCE(Ten_Hd, ''), Ten_Hd2, Hinh_Thuc_Dieu_Dong,
                    Ma_Nv, Ten_Nv, Ngay_Hd, SL_Ds_Dk, SL_Hd, SL_Ds_Tb, SL_Tb, SL_Ds, SL_Sua, Ngay_Bg_Ds, Ngay_Hh,
                    Ma_Loai1, Ma_Loai2, Ma_Loai3);
            SET KeyDetailCode = 0;
        END IF;
    ELSEIF k IS NULL THEN
        SET KeyDetailCode = -3;
    ELSEIF EXISTS (SELECT 1 FROM DmHd h WHERE h.DmHdBrKom = Ma_Hd_NT AND h.DmHdKey <> k) THEN
        SET KeyDetailCode = -2;
    ELSE
        UPDATE DmHd h
        SET h.DmHdBrKom = Ma_Hd_NT, h.DmHdId = COALESCE(Ma_Dt, ''), h.DmHdGg = COALESCE(Ten_Dt, ''),
            h.Stt_Rec = COALESCE(Stt_Rec, h.Stt_Rec), h.DmHdBrDok = COALESCE(Ten_Hd, ''), h.Ten_Hd2 = Ten_Hd2,
            h.Hinh_Thuc_Dieu_Dong = Hinh_Thuc_Dieu_Dong, h.Ma_Nv = Ma_Nv, h.Ten_Nv = Ten_Nv, h.Ngay_Hd = Ngay_Hd,
            h.SL_Ds_Dk = SL_Ds_Dk, h.SL_Hd = SL_Hd, h.SL_Ds_Tb = SL_Ds_Tb, h.SL_Tb = SL_Tb, h.SL_Ds = SL_Ds,
            h.SL_Sua = SL_Sua, h.Ngay_Bg_Ds = Ngay_Bg_Ds, h.Ngay_Hh = Ngay_Hh, h.Ma_Loai1 = Ma_Loai1,
            h.Ma_Loai2 = Ma_Loai2, h.Ma_Loai3 = Ma_Loai3
        WHERE h.DmHdKey = k;
        SET KeyDetailCode = 0;
    END IF;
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


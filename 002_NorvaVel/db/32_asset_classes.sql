-- NorvaVel database, MariaDB form: asset classes.
-- Read by FormDmTGTSLister (formdmtgtslister.2.cs) through DmTGTSDataAccess. Loaded by
-- stubs/SqlServer/start.sh after 01-03. Every statement can run again on a loaded database.

-- Asset classes (StoreFindDmTGTS; columns as FormDmTGTSLister's grid reads them).
CREATE TABLE IF NOT EXISTS DmTGTS (
    ID           BIGINT         NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Ma_Loai_TS   VARCHAR(32)    NOT NULL,                              -- class code
    Ten_Loai_TS  VARCHAR(254)   NOT NULL DEFAULT '',                   -- class name
    Thu_Tu       VARCHAR(32)    NOT NULL DEFAULT '',                   -- order
    UNIQUE KEY UK_DmTGTS_Ma_Loai_TS (Ma_Loai_TS)
);
-- The English name and the free fields FormDmTGTSEditor (formdmtgtseditor.2.cs) shows and fills.
ALTER TABLE DmTGTS ADD COLUMN IF NOT EXISTS Ten_Loai_TSE VARCHAR(254) NOT NULL DEFAULT '';
ALTER TABLE DmTGTS ADD COLUMN IF NOT EXISTS Ma_Loai1 VARCHAR(32) NOT NULL DEFAULT '';
ALTER TABLE DmTGTS ADD COLUMN IF NOT EXISTS Ma_Loai2 VARCHAR(32) NOT NULL DEFAULT '';

DELIMITER $$

-- DmTGTSDataAccess.GetDataSet(): all asset classes, with what the editor shows.
DROP PROCEDURE IF EXISTS StoreFindDmTGTS $$
CREATE PROCEDURE StoreFindDmTGTS()
BEGIN
    SELECT t.ID, t.ID AS ItemID, t.Ma_Loai_TS, t.Ten_Loai_TS, t.Thu_Tu, t.Ten_Loai_TSE, t.Ma_Loai1, t.Ma_Loai2
    FROM DmTGTS t
    ORDER BY t.Ma_Loai_TS;
END $$

-- DmTGTSDataAccess.SaveRow (FormDmTGTSEditor.OnSave): adds (@NewChecked = 1) or changes the class whose key
-- is @ID, and hands the key back in it. @RET_VALUE: 0 saved, -2 the code is already there, -3 the class to
-- change is not there (FormListEditor.ShowMessage).
DROP PROCEDURE IF EXISTS StoreSaveDmTGTS $$
CREATE PROCEDURE StoreSaveDmTGTS(
    IN    NewChecked    BOOLEAN,
    INOUT ID            BIGINT,
    IN    Ma_Loai_TS    VARCHAR(32),
    IN    Ten_Loai_TS   VARCHAR(254),
    IN    Ten_Loai_TSE  VARCHAR(254),
    IN    Thu_Tu        VARCHAR(32),
    IN    Ma_Loai1      VARCHAR(32),
    IN    Ma_Loai2      VARCHAR(32),
    OUT   RET_VALUE     INT)
BEGIN
    IF NewChecked THEN
        IF EXISTS (SELECT 1 FROM DmTGTS t WHERE t.Ma_Loai_TS = Ma_Loai_TS) THEN
            SET RET_VALUE = -2;
        ELSE
            INSERT INTO DmTGTS (Ma_Loai_TS, Ten_Loai_TS, Ten_Loai_TSE, Thu_Tu, Ma_Loai1, Ma_Loai2)
            VALUES (Ma_Loai_TS, COALESCE(Ten_Loai_TS, ''), COALESCE(Ten_Loai_TSE, ''), COALESCE(Thu_Tu, ''),
                    COALESCE(Ma_Loai1, ''), COALESCE(Ma_Loai2, ''));
            SET ID = LAST_INSERT_ID();
            SET RET_VALUE = 0;
        END IF;
    ELSEIF NOT EXISTS (SELECT 1 FROM DmTGTS t WHERE t.ID = ID) THEN
        SET RET_VALUE = -3;
    ELSEIF EXISTS (SELECT 1 FROM DmTGTS t WHERE t.Ma_Loai_TS = Ma_Loai_TS AND t.ID <> ID) THEN
        SET RET_VALUE = -2;
    ELSE
        UPDATE DmTGTS t
        SET t.Ma_Loai_TS = Ma_Loai_TS, t.Ten_Loai_TS = COALESCE(Ten_Loai_TS, ''), t.Ten_Loai_TSE = COALESCE(Ten_Loai_TSE, ''),
            t.Thu_Tu = COALESCE(Thu_Tu, ''), t.Ma_Loai1 = COALESCE(Ma_Loai1, ''), t.Ma_Loai2 = COALESCE(Ma_Loai2, '')
        WHERE t.ID = ID;
        SET RET_VALUE = 0;
    END IF;
END $$

-- NorvaVel.Delete("V18", key) from FormDmTGTSLister.OnDelete: removes the asset class whose key
-- (ItemID) is @po_KeyCode.
DROP PROCEDURE IF EXISTS V18_Delete $$
CREATE PROCEDURE V18_Delete(
    IN po_KeyCode  BIGINT)
BEGIN
    DELETE FROM DmTGTS WHERE ID = po_KeyCode;
    SET @return_value = 1;   -- RETURN 1: done
END $$

DELIMITER ;

INSERT IGNORE INTO DmTGTS (Ma_Loai_TS, Ten_Loai_TS, Thu_Tu) VALUES
    ('TS01', 'Nhà cửa, vật kiến trúc', '1'),
    ('TS02', 'Máy móc, thiết bị', '2');

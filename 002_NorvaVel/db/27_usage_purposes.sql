-- NorvaVel database, MariaDB form: usage purposes (mục đích sử dụng).
-- Read by FormDmMDSDLister / FormDmMDSDEditor through DmMDSDDataAccess. Loaded by
-- stubs/SqlServer/start.sh after 01-03. Every statement can run again on a loaded database.

-- Usage purposes. Columns under FormDmMDSDLister's and FormDmMDSDEditor's names; the table is
-- the lister's LocalTableName.
CREATE TABLE IF NOT EXISTS dmMDSD (
    Stt        BIGINT        NOT NULL AUTO_INCREMENT PRIMARY KEY,
    DmMDSD     VARCHAR(32)   NOT NULL,                              -- code
    Tendmmdsd  VARCHAR(254)  NOT NULL DEFAULT '',                   -- name
    ENdmmdsd   VARCHAR(254)  NOT NULL DEFAULT '',                   -- name, foreign language
    MaLoai1    VARCHAR(32)   NOT NULL DEFAULT '',
    MaLoai2    VARCHAR(32)   NOT NULL DEFAULT '',
    MaLoai3    VARCHAR(32)   NOT NULL DEFAULT '',
    UNIQUE KEY UK_dmMDSD_DmMDSD (DmMDSD)
);

-- The other columns DmMDSDDataAccess.SaveRow sends to sp_DmMDSDSave (the editor leaves them as they
-- are).
ALTER TABLE dmMDSD
    ADD COLUMN IF NOT EXISTS Gia_San_Xuat  DECIMAL(18,4)  NULL,
    ADD COLUMN IF NOT EXISTS DVCS          VARCHAR(8)     NOT NULL DEFAULT '',   -- subsidiary
    ADD COLUMN IF NOT EXISTS Username      VARCHAR(32)    NOT NULL DEFAULT '',   -- last changed by
    ADD COLUMN IF NOT EXISTS LastDate      DATETIME       NULL;                  -- last changed on

DELIMITER $$

-- DmMDSDDataAccess.GetDataSet: all usage purposes by code.
DROP PROCEDURE IF EXISTS sp_DmMDSD $$
CREATE PROCEDURE sp_DmMDSD()
BEGIN
    SELECT m.Stt, m.Stt AS ItemID, m.DmMDSD, m.Tendmmdsd, m.ENdmmdsd, m.MaLoai1, m.MaLoai2, m.MaLoai3,
           m.Gia_San_Xuat, m.DVCS, m.Username, m.LastDate
    FROM dmMDSD m
    ORDER BY m.DmMDSD;
END $$

-- DmMDSDDataAccess.SaveRow: adds (@p_NewChecked = 1) or changes the purpose whose key is @p_Stt,
-- and hands the key back in it. @p_StockCode is the code (DmMDSD), @p_Ten_Loai the name
-- (Tendmmdsd). @RETURN_VALUE: 0 saved, -2 the code is already there, -3 the purpose to change is
-- not there (FormListEditor.ShowMessage).
DROP PROCEDURE IF EXISTS sp_DmMDSDSave $$
CREATE PROCEDURE sp_DmMDSDSave(
    IN    p_NewChecked    BOOLEAN,
    INOUT p_Stt           BIGINT,
    IN    p_Ten_Loai      VARCHAR(254),
    IN    p_StockCode     VARCHAR(32),
    IN    p_Gia_San_Xuat  DECIMAL(18,4),
    IN    p_DVCS          VARCHAR(8),
    IN    p_Username      VARCHAR(32),
    IN    p_LastDate      DATETIME,
    OUT   RETURN_VALUE    INT,
    IN    p_ENdmmdsd      VARCHAR(254),
    IN    p_MaLoai1       VARCHAR(32),
    IN    p_MaLoai2       VARCHAR(32))
BEGIN
    IF p_NewChecked THEN
        IF EXISTS (SELECT 1 FROM dmMDSD m WHERE m.DmMDSD = p_StockCode) THEN
            SET RETURN_VALUE = -2;
        ELSE
            INSERT INTO dmMDSD (DmMDSD, Tendmmdsd, ENdmmdsd, MaLoai1, MaLoai2, Gia_San_Xuat, DVCS, Username, LastDate)
            VALUES (p_StockCode, COALESCE(p_Ten_Loai, ''), COALESCE(p_ENdmmdsd, ''), COALESCE(p_MaLoai1, ''),
                    COALESCE(p_MaLoai2, ''), p_Gia_San_Xuat, COALESCE(p_DVCS, ''), COALESCE(p_Username, ''),
                    COALESCE(p_LastDate, NOW()));
            SET p_Stt = LAST_INSERT_ID();
            SET RETURN_VALUE = 0;
        END IF;
    ELSEIF NOT EXISTS (SELECT 1 FROM dmMDSD m WHERE m.Stt = p_Stt) THEN
        SET RETURN_VALUE = -3;
    ELSEIF EXISTS (SELECT 1 FROM dmMDSD m WHERE m.DmMDSD = p_StockCode AND m.Stt <> p_Stt) THEN
        SET RETURN_VALUE = -2;
    ELSE
        UPDATE dmMDSD
        SET DmMDSD = p_StockCode, Tendmmdsd = COALESCE(p_Ten_Loai, ''), ENdmmdsd = COALESCE(p_ENdmmdsd, ''),
            MaLoai1 = COALESCE(p_MaLoai1, ''), MaLoai2 = COALESCE(p_MaLoai2, ''), Gia_San_Xuat = p_Gia_San_Xuat,
            DVCS = COALESCE(p_DVCS, ''), Username = COALESCE(p_Username, ''), LastDate = COALESCE(p_LastDate, NOW())
        WHERE Stt = p_Stt;
        SET RETURN_VALUE = 0;
    END IF;
END $$

-- NorvaVel.Delete("dmMDSD", key) from FormDmMDSDLister.OnDelete: removes the usage purpose whose key
-- (ItemID) is @po_KeyCode.
DROP PROCEDURE IF EXISTS dmMDSD_Delete $$
CREATE PROCEDURE dmMDSD_Delete(
    IN po_KeyCode  BIGINT)
BEGIN
    DELETE FROM dmMDSD WHERE Stt = po_KeyCode;
    SET @return_value = 1;   -- RETURN 1: done
END $$

DELIMITER ;

INSERT IGNORE INTO dmMDSD (DmMDSD, Tendmmdsd, ENdmmdsd) VALUES
    ('MD01', 'Dùng cho sản xuất',  'Production'),
    ('MD02', 'Dùng cho quản lý',   'Administration'),
    ('MD03', 'Dùng cho bán hàng',  'Sales');

-- NorvaVel database, MariaDB form: closing (carry-forward) transfer definitions.
-- Read by FormDmKsLister (formdmkslister.2.cs) through DmKsDataAccess. Loaded by stubs/SqlServer/start.sh
-- after 01-03. Every statement can run again on a loaded database.

-- Transfer definitions (sp_DmKs; columns as FormDmKsLister's grid reads them). Ma_ks orders the
-- transfers: the lister runs the selected ones from the lowest Ma_ks on.
CREATE TABLE IF NOT EXISTS DmKs (
    Stt      BIGINT         NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Ma_ks    VARCHAR(32)    NOT NULL,                              -- transfer order code
    Ten      VARCHAR(32)    NOT NULL DEFAULT '',                   -- from account
    Ten2     VARCHAR(254)   NOT NULL DEFAULT '',                   -- from account, name
    Ten3     VARCHAR(32)    NOT NULL DEFAULT '',                   -- to account
    Ten4     VARCHAR(254)   NOT NULL DEFAULT '',                   -- to account, name
    Ngay_CT  VARCHAR(254)   NOT NULL DEFAULT '',                   -- description
    UNIQUE KEY UK_DmKs_Ma_ks (Ma_ks)
);

-- What FormDmKsEditor fills besides the lister's columns, and what DmKsDataAccess.SaveRow sends.
ALTER TABLE DmKs
    ADD COLUMN IF NOT EXISTS Tai_Khoan  VARCHAR(32)  NOT NULL DEFAULT '',
    ADD COLUMN IF NOT EXISTS DVCS       VARCHAR(8)   NOT NULL DEFAULT '',   -- subsidiary
    ADD COLUMN IF NOT EXISTS Username   VARCHAR(32)  NOT NULL DEFAULT '';  -- last changed by

DELIMITER $$

-- DmKsDataAccess.GetDataSet(): all transfer definitions; the lister's columns again under the names
-- FormDmKsEditor reads (So_CT the order code, So_CT0/Ten_VT0 from, So_CT1/Ten_VT1 to, Dien_Giai).
DROP PROCEDURE IF EXISTS sp_DmKs $$
CREATE PROCEDURE sp_DmKs()
BEGIN
    SELECT k.Stt, k.Stt AS ItemID, k.Ma_ks, k.Ten, k.Ten2, k.Ten3, k.Ten4, k.Ngay_CT,
           k.Ma_ks AS So_CT, k.Ten AS So_CT0, k.Ten2 AS Ten_VT0, k.Ten3 AS So_CT1, k.Ten4 AS Ten_VT1,
           k.Ngay_CT AS Dien_Giai, k.Tai_Khoan, k.DVCS, k.Username
    FROM DmKs k
    ORDER BY k.Ma_ks;
END $$

-- DmKsDataAccess.SaveRow (FormDmKsEditor.OnSave): adds (@p_NewChecked = 1) or changes the transfer whose
-- key is @p_Stt, and hands the key back in it. @RETURN_VALUE: 0 saved, -2 the order code is already
-- there, -3 the transfer to change is not there (FormListEditor.ShowMessage).
DROP PROCEDURE IF EXISTS sp_DmKsSave $$
CREATE PROCEDURE sp_DmKsSave(
    IN    p_NewChecked  BOOLEAN,
    INOUT p_Stt         BIGINT,
    IN    p_So_CT0      VARCHAR(32),
    IN    p_Ten_VT0     VARCHAR(254),
    IN    p_So_CT       VARCHAR(32),
    IN    p_DVCS        VARCHAR(8),
    IN    p_Username    VARCHAR(32),
    OUT   RETURN_VALUE  INT,
    IN    p_So_CT1      VARCHAR(32),
    IN    p_Ten_VT1     VARCHAR(254),
    IN    p_Dien_Giai   VARCHAR(254),
    IN    p_Tai_Khoan   VARCHAR(32))
BEGIN
    IF p_NewChecked THEN
        IF EXISTS (SELECT 1 FROM DmKs k WHERE k.Ma_ks = COALESCE(p_So_CT, '')) THEN
            SET RETURN_VALUE = -2;
        ELSE
            INSERT INTO DmKs (Ma_ks, Ten, Ten2, Ten3, Ten4, Ngay_CT, Tai_Khoan, DVCS, Username)
            VALUES (COALESCE(p_So_CT, ''), p_So_CT0, COALESCE(p_Ten_VT0, ''), p_So_CT1, COALESCE(p_Ten_VT1, ''),
                    COALESCE(p_Dien_Giai, ''), COALESCE(p_Tai_Khoan, ''), COALESCE(p_DVCS, ''), COALESCE(p_Username, ''));
            SET p_Stt = LAST_INSERT_ID();
            SET RETURN_VALUE = 0;
        END IF;
    ELSEIF NOT EXISTS (SELECT 1 FROM DmKs k WHERE k.Stt = p_Stt) THEN
        SET RETURN_VALUE = -3;
    ELSEIF EXISTS (SELECT 1 FROM DmKs k WHERE k.Ma_ks = COALESCE(p_So_CT, '') AND k.Stt <> p_Stt) THEN
        SET RETURN_VALUE = -2;
    ELSE
        UPDATE DmKs
        SET Ma_ks = COALESCE(p_So_CT, ''), Ten = p_So_CT0, Ten2 = COALESCE(p_Ten_VT0, ''), Ten3 = p_So_CT1,
            Ten4 = COALESCE(p_Ten_VT1, ''), Ngay_CT = COALESCE(p_Dien_Giai, ''), Tai_Khoan = COALESCE(p_Tai_Khoan, ''),
            DVCS = COALESCE(p_DVCS, ''), Username = COALESCE(p_Username, '')
        WHERE Stt = p_Stt;
        SET RETURN_VALUE = 0;
    END IF;
END $$

-- NorvaVel.Delete("D_VF_Ma", key) from FormDmKsLister.OnDelete: removes the closing transfer whose key
-- (ItemID) is @po_KeyCode.
DROP PROCEDURE IF EXISTS D_VF_Ma_Delete $$
CREATE PROCEDURE D_VF_Ma_Delete(
    IN po_KeyCode  BIGINT)
BEGIN
    DELETE FROM DmKs WHERE Stt = po_KeyCode;
    SET @return_value = 1;   -- RETURN 1: done
END $$

DELIMITER ;

INSERT IGNORE INTO DmKs (Ma_ks, Ten, Ten2, Ten3, Ten4, Ngay_CT) VALUES
    ('01', '511', 'Doanh thu bán hàng', '911', 'Xác định kết quả kinh doanh', 'Kết chuyển doanh thu'),
    ('02', '632', 'Giá vốn hàng bán', '911', 'Xác định kết quả kinh doanh', 'Kết chuyển giá vốn');

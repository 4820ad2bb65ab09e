-- NorvaVel database, MariaDB form: item/partner types (loại), the classification codes the
-- editors' Ma_Loai1..3 boxes look up. Read by FormDmLoaiLister / FormDmLoaiEditor through
-- DmLoaiDataAccess. Loaded by stubs/SqlServer/start.sh after 01-03.
-- Every statement can run again on a loaded database.

-- Types. Phan_loai1 is the catalogue a type belongs to: the quoted value of the lookup box's
-- FirstFilter (TextSearch, e.g. 'BP1'), which FormDmLoaiLister gets as UserDefined1.
CREATE TABLE IF NOT EXISTS DMLOAI (
    STT         BIGINT        NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Loai_ct     VARCHAR(32)   NOT NULL,                              -- type code
    TenCtu      VARCHAR(254)  NOT NULL DEFAULT '',                   -- name
    Phan_loai1  VARCHAR(32)   NOT NULL DEFAULT '',                   -- catalogue
    UNIQUE KEY UK_DMLOAI_Phan_loai1_Loai_ct (Phan_loai1, Loai_ct)
);

DELIMITER $$

-- DmLoaiDataAccess.GetDataSet(m_TypeOfCode): the types of that catalogue (all when NULL).
DROP PROCEDURE IF EXISTS sp_DmLoai $$
CREATE PROCEDURE sp_DmLoai(
    IN p_Ma_Loai_VT  VARCHAR(32)
)
BEGIN
    SELECT l.STT, l.STT AS ItemID, l.Loai_ct, l.TenCtu, l.Phan_loai1
    FROM DMLOAI l
    WHERE p_Ma_Loai_VT IS NULL OR l.Phan_loai1 = p_Ma_Loai_VT
    ORDER BY l.STT;
END $$

-- DmLoaiDataAccess.SaveRow: adds (@p_NewChecked = 1) or changes the type whose key is @p_Stt, and
-- hands the key back in it. @p_StockCode is the code (Loai_ct), @p_Ten_Loai_VT the name (TenCtu),
-- @p_Ma_Loai_VT the catalogue (Phan_loai1, as in sp_DmLoai). @RETURN_VALUE: 0 saved, -2 the code
-- is already in that catalogue, -3 the type to change is not there (FormListEditor.ShowMessage).
DROP PROCEDURE IF EXISTS sp_DmLoaiSave $$
CREATE PROCEDURE sp_DmLoaiSave(
    IN    p_NewChecked   BOOLEAN,
    INOUT p_Stt          BIGINT,
    IN    p_Ten_Loai_VT  VARCHAR(254),
    IN    p_StockCode    VARCHAR(32),
    IN    p_Ma_Loai_VT   VARCHAR(32),
    OUT   RETURN_VALUE   INT)
BEGIN
    IF p_NewChecked THEN
        IF EXISTS (SELECT 1 FROM DMLOAI l WHERE l.Phan_loai1 = COALESCE(p_Ma_Loai_VT, '') AND l.Loai_ct = p_StockCode) THEN
            SET RETURN_VALUE = -2;
        ELSE
            INSERT INTO DMLOAI (Loai_ct, TenCtu, Phan_loai1)
            VALUES (p_StockCode, COALESCE(p_Ten_Loai_VT, ''), COALESCE(p_Ma_Loai_VT, ''));
            SET p_Stt = LAST_INSERT_ID();
            SET RETURN_VALUE = 0;
        END IF;
    ELSEIF NOT EXISTS (SELECT 1 FROM DMLOAI l WHERE l.STT = p_Stt) THEN
        SET RETURN_VALUE = -3;
    ELSEIF EXISTS (SELECT 1 FROM DMLOAI l WHERE l.Phan_loai1 = COALESCE(p_Ma_Loai_VT, '') AND l.Loai_ct = p_StockCode
                                              AND l.STT <> p_Stt) THEN
        SET RETURN_VALUE = -2;
    ELSE
        UPDATE DMLOAI
        SET Loai_ct = p_StockCode, TenCtu = COALESCE(p_Ten_Loai_VT, ''), Phan_loai1 = COALESCE(p_Ma_Loai_VT, '')
        WHERE STT = p_Stt;
        SET RETURN_VALUE = 0;
    END IF;
END $$

-- NorvaVel.Delete("DMLOAI", key) from FormDmLoaiLister.OnDelete: removes the type whose key
-- (ItemID) is @po_KeyCode.
DROP PROCEDURE IF EXISTS DMLOAI_Delete $$
CREATE PROCEDURE DMLOAI_Delete(
    IN po_KeyCode  BIGINT)
BEGIN
    DELETE FROM DMLOAI WHERE STT = po_KeyCode;
    SET @return_value = 1;   -- RETURN 1: done
END $$

DELIMITER ;

INSERT IGNORE INTO DMLOAI (Loai_ct, TenCtu, Phan_loai1) VALUES
    ('HC',  'Hành chính',   'BP1'),
    ('SX',  'Sản xuất',     'BP1'),
    ('KV1', 'Khu vực 1',    'BP2'),
    ('TP',  'Thành phẩm',   'VT1');

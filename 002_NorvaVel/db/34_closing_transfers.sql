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

DELIMITER $$

-- DmKsDataAccess.GetDataSet(): all transfer definitions.
DROP PROCEDURE IF EXISTS sp_DmKs $$
CREATE PROCEDURE sp_DmKs()
BEGIN
    SELECT k.Stt, k.Stt AS ItemID, k.Ma_ks, k.Ten, k.Ten2, k.Ten3, k.Ten4, k.Ngay_CT
    FROM DmKs k
    ORDER BY k.Ma_ks;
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

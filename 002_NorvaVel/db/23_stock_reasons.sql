-- NorvaVel database, MariaDB form: stock in/out reasons (lý do nhập/xuất).
-- Read by FormDmNxLister through DmNxDataAccess (Transportation.spDMNxLkGetData; the stand-in
-- calls it by its last part). Loaded by stubs/SqlServer/start.sh after 01-03.
-- Every statement can run again on a loaded database.

-- Stock reasons. Columns under FormDmNxLister's names; the table is its LocalTableName.
-- G_GCKSSJ is the date its bold-row rule compares with today.
CREATE TABLE IF NOT EXISTS SBPDMX (
    NxLkId    BIGINT        NOT NULL AUTO_INCREMENT PRIMARY KEY,
    G_PDMXH   VARCHAR(32)   NOT NULL,                              -- reason code
    G_PDMMC   VARCHAR(254)  NOT NULL DEFAULT '',                   -- name
    G_DMSX    VARCHAR(254)  NOT NULL DEFAULT '',                   -- voucher types
    G_PDMZT   VARCHAR(32)   NOT NULL DEFAULT '',                   -- account
    G_FZR     VARCHAR(254)  NOT NULL DEFAULT '',                   -- note
    G_GCKSSJ  DATETIME      NULL,                                  -- from date
    UNIQUE KEY UK_SBPDMX_G_PDMXH (G_PDMXH)
);

DELIMITER $$

-- DmNxDataAccess.GetDataSet() and GetDataSet(@pc_Code): all reasons by code, or the one with
-- that code.
DROP PROCEDURE IF EXISTS spDMNxLkGetData $$
CREATE PROCEDURE spDMNxLkGetData(
    IN pc_Code  VARCHAR(32)
)
BEGIN
    SELECT x.NxLkId, x.NxLkId AS ItemID, x.G_PDMXH, x.G_PDMMC, x.G_DMSX, x.G_PDMZT, x.G_FZR, x.G_GCKSSJ
    FROM SBPDMX x
    WHERE pc_Code IS NULL OR x.G_PDMXH = pc_Code
    ORDER BY x.G_PDMXH;
END $$

-- NorvaVel.Delete("SBPDMX", key) from FormDmNxLister.OnDelete: removes the stock reason whose key
-- (ItemID) is @po_KeyCode.
DROP PROCEDURE IF EXISTS SBPDMX_Delete $$
CREATE PROCEDURE SBPDMX_Delete(
    IN po_KeyCode  BIGINT)
BEGIN
    DELETE FROM SBPDMX WHERE NxLkId = po_KeyCode;
    SET @return_value = 1;   -- RETURN 1: done
END $$

DELIMITER ;

INSERT IGNORE INTO SBPDMX (G_PDMXH, G_PDMMC, G_DMSX, G_PDMZT, G_FZR, G_GCKSSJ) VALUES
    ('NX01', 'Nhập mua hàng',        'C003', '331', '', '2026-01-01'),
    ('NX02', 'Xuất bán hàng',        'C004', '632', '', '2026-01-01'),
    ('NX03', 'Xuất dùng sản xuất',   'C005', '621', '', '2099-12-31');

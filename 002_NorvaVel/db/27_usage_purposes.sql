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

DELIMITER $$

-- DmMDSDDataAccess.GetDataSet: all usage purposes by code.
DROP PROCEDURE IF EXISTS sp_DmMDSD $$
CREATE PROCEDURE sp_DmMDSD()
BEGIN
    SELECT m.Stt, m.DmMDSD, m.Tendmmdsd, m.ENdmmdsd, m.MaLoai1, m.MaLoai2, m.MaLoai3
    FROM dmMDSD m
    ORDER BY m.DmMDSD;
END $$

DELIMITER ;

INSERT IGNORE INTO dmMDSD (DmMDSD, Tendmmdsd, ENdmmdsd) VALUES
    ('MD01', 'Dùng cho sản xuất',  'Production'),
    ('MD02', 'Dùng cho quản lý',   'Administration'),
    ('MD03', 'Dùng cho bán hàng',  'Sales');

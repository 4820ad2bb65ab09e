-- NorvaVel database, MariaDB form: catalogue groups/banks (DmNH).
-- Read by FormDmNhDmLister / FormDmNhDmEditor through DmNhDmDataAccess (SP_GETDMNHDM).
-- Loaded by stubs/SqlServer/start.sh after 01-03. Every statement can run again on a loaded
-- database.

-- Banks. Columns under FormDmNhDmLister's and FormDmNhDmEditor's names; the table is the
-- lister's LocalTableName.
CREATE TABLE IF NOT EXISTS DmNH (
    DM_KEY        BIGINT        NOT NULL AUTO_INCREMENT PRIMARY KEY,
    MaNH          VARCHAR(32)   NOT NULL,                              -- bank code
    TenNH         VARCHAR(254)  NOT NULL DEFAULT '',                   -- name
    ENNH          VARCHAR(254)  NOT NULL DEFAULT '',                   -- name, foreign language
    KytuPheptinh  VARCHAR(8)    NOT NULL DEFAULT '',                   -- operator sign
    SBTK          VARCHAR(64)   NOT NULL DEFAULT '',                   -- account number
    MaLoai1       VARCHAR(32)   NOT NULL DEFAULT '',
    MaLoai2       VARCHAR(32)   NOT NULL DEFAULT '',
    MaLoai3       VARCHAR(32)   NOT NULL DEFAULT '',
    UNIQUE KEY UK_DmNH_MaNH (MaNH)
);

DELIMITER $$

-- DmNhDmDataAccess.GetDataSet: all banks by code.
DROP PROCEDURE IF EXISTS SP_GETDMNHDM $$
CREATE PROCEDURE SP_GETDMNHDM()
BEGIN
    SELECT n.DM_KEY, n.MaNH, n.TenNH, n.ENNH, n.KytuPheptinh, n.SBTK, n.MaLoai1, n.MaLoai2, n.MaLoai3
    FROM DmNH n
    ORDER BY n.MaNH;
END $$

DELIMITER ;

INSERT IGNORE INTO DmNH (MaNH, TenNH, ENNH, SBTK) VALUES
    ('VCB', 'Ngân hàng TMCP Ngoại thương Việt Nam', 'Vietcombank', '0011000000001'),
    ('BIDV', 'Ngân hàng TMCP Đầu tư và Phát triển', 'BIDV',        '1200000000002'),
    ('ACB', 'Ngân hàng TMCP Á Châu',                'ACB',         '0000000000003');

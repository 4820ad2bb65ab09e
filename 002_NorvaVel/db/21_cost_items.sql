-- NorvaVel database, MariaDB form: cost/income items (khoản mục).
-- Read by FormDmKmLister / FormDmKmEditor through DmKmDataAccess. Loaded by
-- stubs/SqlServer/start.sh after 01-03. Every statement can run again on a loaded database.

-- Cost items (sp_DmKm). The table is the lister's LocalTableName, its code Ma_KM (the lister's
-- LocalFieldName and NewDictionaryCode's field).
CREATE TABLE IF NOT EXISTS EZTABLE_DM_KM (
    stt        BIGINT        NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Ma_KM      VARCHAR(32)   NOT NULL,                              -- item code
    Dien_Giai  VARCHAR(254)  NOT NULL DEFAULT '',                   -- description
    Tai_Khoan  VARCHAR(32)   NOT NULL DEFAULT '',                   -- account
    Ma_Loai1   VARCHAR(32)   NOT NULL DEFAULT '',
    Ma_Loai2   VARCHAR(32)   NOT NULL DEFAULT '',
    Ma_Loai3   VARCHAR(32)   NOT NULL DEFAULT '',
    UNIQUE KEY UK_EZTABLE_DM_KM_Ma_KM (Ma_KM)
);

DELIMITER $$

-- DmKmDataAccess.GetDataSet: all cost items by code. FormDmKmEditor reads the code as So_CT.
DROP PROCEDURE IF EXISTS sp_DmKm $$
CREATE PROCEDURE sp_DmKm()
BEGIN
    SELECT k.stt, k.Ma_KM, k.Dien_Giai, k.Tai_Khoan, k.Ma_Loai1, k.Ma_Loai2, k.Ma_Loai3,
           k.Ma_KM AS So_CT
    FROM EZTABLE_DM_KM k
    ORDER BY k.Ma_KM;
END $$

DELIMITER ;

INSERT IGNORE INTO EZTABLE_DM_KM (Ma_KM, Dien_Giai, Tai_Khoan) VALUES
    ('KM01', 'Chi phí nguyên vật liệu', '621'),
    ('KM02', 'Chi phí nhân công',       '622'),
    ('KM03', 'Doanh thu bán hàng',      '511');

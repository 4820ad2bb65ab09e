-- NorvaVel database, MariaDB form: capital sources / staff types (DmNvon).
-- Read by FormDmNvonLister / FormDmNvonEditor through DmNvonDataAccess
-- (Transportation.spDMNvonLkGetData; the stand-in calls it by its last part). Loaded by
-- stubs/SqlServer/start.sh after 01-03. Every statement can run again on a loaded database.

-- Capital sources. Columns under FormDmNvonLister's and FormDmNvonEditor's names; the table is
-- the lister's LocalTableName.
CREATE TABLE IF NOT EXISTS DM_LOAINV (
    NvonLkId         BIGINT        NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Ma_LoaiNv        VARCHAR(32)   NOT NULL,                              -- code
    TenLoaiNv        VARCHAR(254)  NOT NULL DEFAULT '',                   -- name
    TenVLoaiNv       VARCHAR(254)  NOT NULL DEFAULT '',                   -- name, foreign language
    Stt_Hien_Thi_Dm  VARCHAR(3)    NOT NULL DEFAULT '999',                -- display order
    Ma_Loai1         VARCHAR(32)   NOT NULL DEFAULT '',
    Ma_Loai2         VARCHAR(32)   NOT NULL DEFAULT '',
    Ma_Loai3         VARCHAR(32)   NOT NULL DEFAULT '',
    UNIQUE KEY UK_DM_LOAINV_Ma_LoaiNv (Ma_LoaiNv)
);

DELIMITER $$

-- DmNvonDataAccess.GetDataSet: all capital sources in display order.
DROP PROCEDURE IF EXISTS spDMNvonLkGetData $$
CREATE PROCEDURE spDMNvonLkGetData()
BEGIN
    SELECT v.NvonLkId, v.Ma_LoaiNv, v.TenLoaiNv, v.TenVLoaiNv, v.Stt_Hien_Thi_Dm, v.Ma_Loai1, v.Ma_Loai2, v.Ma_Loai3
    FROM DM_LOAINV v
    ORDER BY v.Stt_Hien_Thi_Dm, v.Ma_LoaiNv;
END $$

DELIMITER ;

INSERT IGNORE INTO DM_LOAINV (Ma_LoaiNv, TenLoaiNv, TenVLoaiNv, Stt_Hien_Thi_Dm) VALUES
    ('NV01', 'Vốn ngân sách',   'State budget',   '001'),
    ('NV02', 'Vốn tự có',       'Own capital',    '002'),
    ('NV03', 'Vốn vay',         'Borrowed',       '003');

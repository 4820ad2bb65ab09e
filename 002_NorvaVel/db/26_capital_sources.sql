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

-- The other columns DmNvonDataAccess.SaveRow sends to spDMNvonLkSaveRow (the editor leaves them as
-- they are).
ALTER TABLE DM_LOAINV
    ADD COLUMN IF NOT EXISTS PortLkId       BIGINT        NULL,
    ADD COLUMN IF NOT EXISTS TownCity       VARCHAR(64)   NOT NULL DEFAULT '',
    ADD COLUMN IF NOT EXISTS CountryCode    VARCHAR(8)    NOT NULL DEFAULT '',
    ADD COLUMN IF NOT EXISTS MilitaryZip    VARCHAR(16)   NOT NULL DEFAULT '',
    ADD COLUMN IF NOT EXISTS InitBy         VARCHAR(32)   NOT NULL DEFAULT '',   -- entered by
    ADD COLUMN IF NOT EXISTS LastUpdateBy   VARCHAR(32)   NOT NULL DEFAULT '',   -- last changed by
    ADD COLUMN IF NOT EXISTS RecordVersion  BIGINT        NOT NULL DEFAULT 0;

DELIMITER $$

-- DmNvonDataAccess.GetDataSet: all capital sources in display order.
DROP PROCEDURE IF EXISTS spDMNvonLkGetData $$
CREATE PROCEDURE spDMNvonLkGetData()
BEGIN
    SELECT v.NvonLkId, v.NvonLkId AS ItemID, v.Ma_LoaiNv, v.TenLoaiNv, v.TenVLoaiNv, v.Stt_Hien_Thi_Dm, v.Ma_Loai1, v.Ma_Loai2, v.Ma_Loai3,
           v.PortLkId, v.TownCity, v.CountryCode, v.MilitaryZip, v.InitBy, v.LastUpdateBy, v.RecordVersion
    FROM DM_LOAINV v
    ORDER BY v.Stt_Hien_Thi_Dm, v.Ma_LoaiNv;
END $$

-- DmNvonDataAccess.SaveRow (Transportation.spDMNvonLkSaveRow; the stand-in calls it by its last
-- part): adds (@pb_NewChecked = 1) or changes the source whose key is @pn_NvonLkId, and hands the key
-- back in it. @pn_ReturnCode: 0 saved, -2 the code is already there, -3 the source to change is not
-- there (FormListEditor.ShowMessage).
DROP PROCEDURE IF EXISTS spDMNvonLkSaveRow $$
CREATE PROCEDURE spDMNvonLkSaveRow(
    IN    pb_NewChecked       BOOLEAN,
    INOUT pn_NvonLkId         BIGINT,
    IN    pn_PortLkId         BIGINT,
    IN    pc_TownCity         VARCHAR(64),
    IN    pc_CountryCode      VARCHAR(8),
    IN    pc_MilitaryZip      VARCHAR(16),
    IN    pc_InitBy           VARCHAR(32),
    IN    pc_LastUpdateBy     VARCHAR(32),
    IN    pn_RecordVersion    BIGINT,
    OUT   pn_ReturnCode       INT,
    IN    pc_Ma_LoaiNv        VARCHAR(32),
    IN    pc_TenLoaiNv        VARCHAR(254),
    IN    pc_TenVLoaiNv       VARCHAR(254),
    IN    pc_Stt_Hien_Thi_Dm  VARCHAR(3),
    IN    pc_Ma_Loai1         VARCHAR(32),
    IN    pc_Ma_Loai2         VARCHAR(32),
    IN    pc_Ma_Loai3         VARCHAR(32))
BEGIN
    IF pb_NewChecked THEN
        IF EXISTS (SELECT 1 FROM DM_LOAINV v WHERE v.Ma_LoaiNv = pc_Ma_LoaiNv) THEN
            SET pn_ReturnCode = -2;
        ELSE
            INSERT INTO DM_LOAINV (Ma_LoaiNv, TenLoaiNv, TenVLoaiNv, Stt_Hien_Thi_Dm, Ma_Loai1, Ma_Loai2, Ma_Loai3,
                                   PortLkId, TownCity, CountryCode, MilitaryZip, InitBy, LastUpdateBy, RecordVersion)
            VALUES (pc_Ma_LoaiNv, COALESCE(pc_TenLoaiNv, ''), COALESCE(pc_TenVLoaiNv, ''),
                    COALESCE(pc_Stt_Hien_Thi_Dm, '999'), COALESCE(pc_Ma_Loai1, ''), COALESCE(pc_Ma_Loai2, ''),
                    COALESCE(pc_Ma_Loai3, ''), pn_PortLkId, COALESCE(pc_TownCity, ''), COALESCE(pc_CountryCode, ''),
                    COALESCE(pc_MilitaryZip, ''), COALESCE(pc_InitBy, ''), COALESCE(pc_LastUpdateBy, ''),
                    COALESCE(pn_RecordVersion, 0));
            SET pn_NvonLkId = LAST_INSERT_ID();
            SET pn_ReturnCode = 0;
        END IF;
    ELSEIF NOT EXISTS (SELECT 1 FROM DM_LOAINV v WHERE v.NvonLkId = pn_NvonLkId) THEN
        SET pn_ReturnCode = -3;
    ELSEIF EXISTS (SELECT 1 FROM DM_LOAINV v WHERE v.Ma_LoaiNv = pc_Ma_LoaiNv AND v.NvonLkId <> pn_NvonLkId) THEN
        SET pn_ReturnCode = -2;
    ELSE
        UPDATE DM_LOAINV
        SET Ma_LoaiNv = pc_Ma_LoaiNv, TenLoaiNv = COALESCE(pc_TenLoaiNv, ''), TenVLoaiNv = COALESCE(pc_TenVLoaiNv, ''),
            Stt_Hien_Thi_Dm = COALESCE(pc_Stt_Hien_Thi_Dm, '999'), Ma_Loai1 = COALESCE(pc_Ma_Loai1, ''),
            Ma_Loai2 = COALESCE(pc_Ma_Loai2, ''), Ma_Loai3 = COALESCE(pc_Ma_Loai3, ''),
            PortLkId = pn_PortLkId, TownCity = COALESCE(pc_TownCity, ''), CountryCode = COALESCE(pc_CountryCode, ''),
            MilitaryZip = COALESCE(pc_MilitaryZip, ''), InitBy = COALESCE(pc_InitBy, ''),
            LastUpdateBy = COALESCE(pc_LastUpdateBy, ''), RecordVersion = COALESCE(pn_RecordVersion, 0)
        WHERE NvonLkId = pn_NvonLkId;
        SET pn_ReturnCode = 0;
    END IF;
END $$

-- NorvaVel.Delete("DM_LOAINV", key) from FormDmNvonLister.OnDelete: removes the capital source whose key
-- (ItemID) is @po_KeyCode.
DROP PROCEDURE IF EXISTS DM_LOAINV_Delete $$
CREATE PROCEDURE DM_LOAINV_Delete(
    IN po_KeyCode  BIGINT)
BEGIN
    DELETE FROM DM_LOAINV WHERE NvonLkId = po_KeyCode;
    SET @return_value = 1;   -- RETURN 1: done
END $$

DELIMITER ;

INSERT IGNORE INTO DM_LOAINV (Ma_LoaiNv, TenLoaiNv, TenVLoaiNv, Stt_Hien_Thi_Dm) VALUES
    ('NV01', 'Vốn ngân sách',   'State budget',   '001'),
    ('NV02', 'Vốn tự có',       'Own capital',    '002'),
    ('NV03', 'Vốn vay',         'Borrowed',       '003');

-- NorvaVel database, MariaDB form: production cost elements (yếu tố).
-- Read by FormDmYtLister / FormDmYtEditor through DmYtDataAccess (the editor's account pickers,
-- FormDmYtTkLister, read the accounts through DMTK_FILL, 10_accounts.sql). Loaded by
-- stubs/SqlServer/start.sh after 01-03. Every statement can run again on a loaded database.

-- Cost elements (spd_Yt_GetList). Columns under the names of D_YT (003 Lists/D_YT.cs);
-- C_USERCOLUMN2 and 3 hold "|"-joined account names (as FormDmYtTkLister ticks them),
-- C_USERCOLUMN4 the person in charge.
CREATE TABLE IF NOT EXISTS DM_YT_SX (
    Id             BIGINT        NOT NULL AUTO_INCREMENT PRIMARY KEY,
    ID_MA_YT       VARCHAR(32)   NOT NULL,                              -- element code
    C_NAME         VARCHAR(254)  NOT NULL DEFAULT '',                   -- name
    C_USERCOLUMN1  VARCHAR(254)  NOT NULL DEFAULT '',                   -- name, foreign language
    C_USERCOLUMN2  VARCHAR(254)  NOT NULL DEFAULT '',                   -- accounts (debit side)
    C_USERCOLUMN3  VARCHAR(254)  NOT NULL DEFAULT '',                   -- accounts (credit side)
    C_USERCOLUMN4  VARCHAR(32)   NOT NULL DEFAULT 'NONE',               -- in charge
    Ma_Loai1       VARCHAR(32)   NOT NULL DEFAULT '',
    Ma_Loai2       VARCHAR(32)   NOT NULL DEFAULT '',
    Ma_Loai3       VARCHAR(32)   NOT NULL DEFAULT '',
    UNIQUE KEY UK_DM_YT_SX_ID_MA_YT (ID_MA_YT)
);

-- The other columns DmYtDataAccess.SaveRow sends to spd_Yt_Save (the editor leaves them as they are).
ALTER TABLE DM_YT_SX
    ADD COLUMN IF NOT EXISTS YtEffecfiveDate    DATETIME      NULL,
    ADD COLUMN IF NOT EXISTS YtTerminationDate  DATETIME      NULL,
    ADD COLUMN IF NOT EXISTS YtDescription      VARCHAR(254)  NOT NULL DEFAULT '',
    ADD COLUMN IF NOT EXISTS YtFlagStatus       VARCHAR(16)   NOT NULL DEFAULT '',
    ADD COLUMN IF NOT EXISTS UpdateUserName     VARCHAR(32)   NOT NULL DEFAULT '',
    ADD COLUMN IF NOT EXISTS Attach             VARCHAR(254)  NOT NULL DEFAULT '',
    ADD COLUMN IF NOT EXISTS Facts              VARCHAR(254)  NOT NULL DEFAULT '',
    ADD COLUMN IF NOT EXISTS YtLoaiCang         VARCHAR(32)   NOT NULL DEFAULT '';

DELIMITER $$

-- DmYtDataAccess.GetDataSet() and GetDataSet(ps_Code, sent as p_YtName): all elements by code,
-- or the one with that code.
DROP PROCEDURE IF EXISTS spd_Yt_GetList $$
CREATE PROCEDURE spd_Yt_GetList(
    IN p_YtName  VARCHAR(32)
)
BEGIN
    SELECT y.Id, y.Id AS ItemID, y.ID_MA_YT, y.C_NAME, y.C_USERCOLUMN1, y.C_USERCOLUMN2, y.C_USERCOLUMN3, y.C_USERCOLUMN4,
           y.Ma_Loai1, y.Ma_Loai2, y.Ma_Loai3, y.YtEffecfiveDate, y.YtTerminationDate, y.YtDescription,
           y.YtFlagStatus, y.UpdateUserName, y.Attach, y.Facts, y.YtLoaiCang
    FROM DM_YT_SX y
    WHERE p_YtName IS NULL OR y.ID_MA_YT = p_YtName
    ORDER BY y.ID_MA_YT;
END $$

-- DmYtDataAccess.SaveRow: adds (p_NewChecked = 1) or changes the element whose key is p_Id, and
-- hands the key back in p_Id. p_YtName is the code (ID_MA_YT, as in spd_Yt_GetList).
-- p_ReturnValue: 0 saved, -2 the code is already there, -3 the element to change is not there
-- (FormListEditor.ShowMessage).
DROP PROCEDURE IF EXISTS spd_Yt_Save $$
CREATE PROCEDURE spd_Yt_Save(
    IN    p_NewChecked         BOOLEAN,
    INOUT p_Id                 BIGINT,
    IN    p_YtName             VARCHAR(32),
    IN    p_YtEffecfiveDate    DATETIME,
    IN    p_YtTerminationDate  DATETIME,
    IN    p_YtDescription      VARCHAR(254),
    IN    p_YtFlagStatus       VARCHAR(16),
    IN    p_UpdateUserName     VARCHAR(32),
    IN    p_Attach             VARCHAR(254),
    IN    p_Facts              VARCHAR(254),
    IN    p_YtLoaiCang         VARCHAR(32),
    OUT   p_ReturnValue        INT,
    IN    p_C_NAME             VARCHAR(254),
    IN    p_C_USERCOLUMN1      VARCHAR(254),
    IN    p_C_USERCOLUMN2      VARCHAR(254),
    IN    p_C_USERCOLUMN3      VARCHAR(254),
    IN    p_C_USERCOLUMN4      VARCHAR(32),
    IN    p_Ma_Loai1           VARCHAR(32),
    IN    p_Ma_Loai2           VARCHAR(32),
    IN    p_Ma_Loai3           VARCHAR(32))
BEGIN
    IF p_NewChecked THEN
        IF EXISTS (SELECT 1 FROM DM_YT_SX y WHERE y.ID_MA_YT = p_YtName) THEN
            SET p_ReturnValue = -2;
        ELSE
            INSERT INTO DM_YT_SX (ID_MA_YT, C_NAME, C_USERCOLUMN1, C_USERCOLUMN2, C_USERCOLUMN3, C_USERCOLUMN4,
                                  Ma_Loai1, Ma_Loai2, Ma_Loai3, YtEffecfiveDate, YtTerminationDate, YtDescription,
                                  YtFlagStatus, UpdateUserName, Attach, Facts, YtLoaiCang)
            VALUES (p_YtName, COALESCE(p_C_NAME, ''), COALESCE(p_C_USERCOLUMN1, ''), COALESCE(p_C_USERCOLUMN2, ''),
                    COALESCE(p_C_USERCOLUMN3, ''), COALESCE(p_C_USERCOLUMN4, 'NONE'), COALESCE(p_Ma_Loai1, ''),
                    COALESCE(p_Ma_Loai2, ''), COALESCE(p_Ma_Loai3, ''), p_YtEffecfiveDate, p_YtTerminationDate,
                    COALESCE(p_YtDescription, ''), COALESCE(p_YtFlagStatus, ''), COALESCE(p_UpdateUserName, ''),
                    COALESCE(p_Attach, ''), COALESCE(p_Facts, ''), COALESCE(p_YtLoaiCang, ''));
            SET p_Id = LAST_INSERT_ID();
            SET p_ReturnValue = 0;
        END IF;
    ELSEIF NOT EXISTS (SELECT 1 FROM DM_YT_SX y WHERE y.Id = p_Id) THEN
        SET p_ReturnValue = -3;
    ELSEIF EXISTS (SELECT 1 FROM DM_YT_SX y WHERE y.ID_MA_YT = p_YtName AND y.Id <> p_Id) THEN
        SET p_ReturnValue = -2;
    ELSE
        UPDATE DM_YT_SX
        SET ID_MA_YT = p_YtName, C_NAME = COALESCE(p_C_NAME, ''), C_USERCOLUMN1 = COALESCE(p_C_USERCOLUMN1, ''),
            C_USERCOLUMN2 = COALESCE(p_C_USERCOLUMN2, ''), C_USERCOLUMN3 = COALESCE(p_C_USERCOLUMN3, ''),
            C_USERCOLUMN4 = COALESCE(p_C_USERCOLUMN4, 'NONE'), Ma_Loai1 = COALESCE(p_Ma_Loai1, ''),
            Ma_Loai2 = COALESCE(p_Ma_Loai2, ''), Ma_Loai3 = COALESCE(p_Ma_Loai3, ''),
            YtEffecfiveDate = p_YtEffecfiveDate, YtTerminationDate = p_YtTerminationDate,
            YtDescription = COALESCE(p_YtDescription, ''), YtFlagStatus = COALESCE(p_YtFlagStatus, ''),
            UpdateUserName = COALESCE(p_UpdateUserName, ''), Attach = COALESCE(p_Attach, ''),
            Facts = COALESCE(p_Facts, ''), YtLoaiCang = COALESCE(p_YtLoaiCang, '')
        WHERE Id = p_Id;
        SET p_ReturnValue = 0;
    END IF;
END $$

-- NorvaVel.Delete("DM_YT_SX", key) from FormDmYtLister.OnDelete: removes the cost element whose key
-- (ItemID) is @po_KeyCode.
DROP PROCEDURE IF EXISTS DM_YT_SX_Delete $$
CREATE PROCEDURE DM_YT_SX_Delete(
    IN po_KeyCode  BIGINT)
BEGIN
    DELETE FROM DM_YT_SX WHERE Id = po_KeyCode;
    SET @return_value = 1;   -- RETURN 1: done
END $$

DELIMITER ;

INSERT IGNORE INTO DM_YT_SX (ID_MA_YT, C_NAME, C_USERCOLUMN1, C_USERCOLUMN2, C_USERCOLUMN3, C_USERCOLUMN4) VALUES
    ('YT01', 'Nguyên vật liệu trực tiếp', 'Direct materials',    'Phải trả cho người bán', 'Tiền mặt',           'NONE'),
    ('YT02', 'Nhân công trực tiếp',       'Direct labour',       'Tiền mặt',               'Tiền gửi ngân hàng', 'NONE'),
    ('YT03', 'Chi phí sản xuất chung',    'Production overhead', 'Tiền mặt|Tiền gửi ngân hàng', 'Phải trả cho người bán', 'NONE');

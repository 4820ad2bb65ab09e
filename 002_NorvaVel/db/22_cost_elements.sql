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

DELIMITER $$

-- DmYtDataAccess.GetDataSet() and GetDataSet(ps_Code, sent as p_YtName): all elements by code,
-- or the one with that code.
DROP PROCEDURE IF EXISTS spd_Yt_GetList $$
CREATE PROCEDURE spd_Yt_GetList(
    IN p_YtName  VARCHAR(32)
)
BEGIN
    SELECT y.Id, y.ID_MA_YT, y.C_NAME, y.C_USERCOLUMN1, y.C_USERCOLUMN2, y.C_USERCOLUMN3, y.C_USERCOLUMN4,
           y.Ma_Loai1, y.Ma_Loai2, y.Ma_Loai3
    FROM DM_YT_SX y
    WHERE p_YtName IS NULL OR y.ID_MA_YT = p_YtName
    ORDER BY y.ID_MA_YT;
END $$

DELIMITER ;

INSERT IGNORE INTO DM_YT_SX (ID_MA_YT, C_NAME, C_USERCOLUMN1, C_USERCOLUMN2, C_USERCOLUMN3, C_USERCOLUMN4) VALUES
    ('YT01', 'Nguyên vật liệu trực tiếp', 'Direct materials',    'Phải trả cho người bán', 'Tiền mặt',           'NONE'),
    ('YT02', 'Nhân công trực tiếp',       'Direct labour',       'Tiền mặt',               'Tiền gửi ngân hàng', 'NONE'),
    ('YT03', 'Chi phí sản xuất chung',    'Production overhead', 'Tiền mặt|Tiền gửi ngân hàng', 'Phải trả cho người bán', 'NONE');

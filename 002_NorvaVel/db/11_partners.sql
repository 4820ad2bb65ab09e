-- NorvaVel database, MariaDB form: partners (customers and suppliers) and partner groups.
-- Read by FormDmDtLister / FormDmDtEditor through DmDtDataAccess, and by FormDmNhDtLister /
-- FormDmNhDtEditor through DmNhDtDataAccess. Loaded by stubs/SqlServer/start.sh after 01-03.
-- Every statement can run again on a loaded database.

-- Partner groups (SP_GETDMNHDT; columns as FormDmNhDtLister and FormDmNhDtEditor read them).
-- A partner list opened from a group shows the partners whose khu_vuc is the group's Ma_Nhom.
CREATE TABLE IF NOT EXISTS DM_NHDT (
    DM_KEY        BIGINT        NOT NULL AUTO_INCREMENT PRIMARY KEY,   -- DmNhDtDataAccess.SaveRow's key
    Ma_Nhom       VARCHAR(32)   NOT NULL,                              -- group code
    Dien_Giai     VARCHAR(254)  NOT NULL DEFAULT '',                   -- description
    Dien_Giai_EN  VARCHAR(254)  NOT NULL DEFAULT '',                   -- description in English
    Phan_Loai     VARCHAR(32)   NOT NULL DEFAULT '',                   -- classification
    Group_Cha     VARCHAR(32)   NOT NULL DEFAULT '',                   -- parent group ('N' opens the group's partners)
    Ma_Loai1      VARCHAR(32)   NOT NULL DEFAULT '',
    Ma_Loai2      VARCHAR(32)   NOT NULL DEFAULT '',
    MODUSERID     VARCHAR(32)   NULL,                                  -- who changed it last
    UNIQUE KEY UK_DM_NHDT_Ma_Nhom (Ma_Nhom)
);

-- Partners (up_DmDt_Q01G). Columns under FormDmDtEditor's names; the procedure also hands them
-- back under the names FormDmDtLister's grid shows.
CREATE TABLE IF NOT EXISTS dm_dt (
    IN_ID               BIGINT         NOT NULL AUTO_INCREMENT PRIMARY KEY,   -- DmDtDataAccess.SaveRow's key
    ma_dt               VARCHAR(32)    NOT NULL,                              -- partner code
    ten_dt              VARCHAR(254)   NOT NULL DEFAULT '',                   -- name
    alias               VARCHAR(254)   NOT NULL DEFAULT '',                   -- name in the foreign language
    ong_ba              VARCHAR(128)   NOT NULL DEFAULT '',                   -- contact person
    thanh_ten_dt        VARCHAR(254)   NOT NULL DEFAULT '',                   -- payer: name
    thanh_ma            VARCHAR(32)    NOT NULL DEFAULT '',                   -- payer: code
    thanh_dien_thoai    VARCHAR(64)    NOT NULL DEFAULT '',                   -- payer: phone
    thanh_dia_chi       VARCHAR(254)   NOT NULL DEFAULT '',                   -- payer: address
    giao_ma             VARCHAR(32)    NOT NULL DEFAULT '',                   -- delivery: code
    giao_nguoi          VARCHAR(128)   NOT NULL DEFAULT '',                   -- delivery: person
    giao_id             VARCHAR(32)    NOT NULL DEFAULT '',                   -- delivery: id number
    giao_dien_thoai     VARCHAR(64)    NOT NULL DEFAULT '',                   -- delivery: phone
    giao_dia_chi        VARCHAR(254)   NOT NULL DEFAULT '',                   -- delivery: address
    dia_chi             VARCHAR(254)   NOT NULL DEFAULT '',                   -- address
    dien_thoai          VARCHAR(64)    NOT NULL DEFAULT '',                   -- phone
    fax                 VARCHAR(64)    NOT NULL DEFAULT '',
    email               VARCHAR(128)   NOT NULL DEFAULT '',
    ma_so_thue          VARCHAR(32)    NOT NULL DEFAULT '',                   -- tax code
    han_muc_no          DECIMAL(19,4)  NOT NULL DEFAULT 0,                    -- debt limit
    gia_han_thanh_toan  INT            NOT NULL DEFAULT 0,                    -- payment term (days)
    chiet_khau          DECIMAL(19,4)  NOT NULL DEFAULT 0,                    -- discount
    loai                VARCHAR(32)    NOT NULL DEFAULT '',                   -- kind
    khu_vuc             VARCHAR(32)    NOT NULL DEFAULT '',                   -- group (DM_NHDT.Ma_Nhom)
    ma_loai1            VARCHAR(32)    NOT NULL DEFAULT '',
    ma_loai2            VARCHAR(32)    NOT NULL DEFAULT '',
    ma_loai3            VARCHAR(32)    NOT NULL DEFAULT '',
    en_longitude        VARCHAR(32)    NOT NULL DEFAULT '',
    en_latitude         VARCHAR(32)    NOT NULL DEFAULT '',
    ICON                VARCHAR(254)   NULL,                                  -- picture file name (NorvaVel.SetPicture)
    Picture             LONGBLOB       NULL,                                  -- picture data
    UpdateUser          VARCHAR(32)    NULL,                                  -- last changed by
    UpdateComputer      VARCHAR(64)    NULL,
    AddTime             DATETIME       NULL,                                  -- last changed on
    ItemID              BIGINT         AS (IN_ID) VIRTUAL,                    -- the key under the lister's LocalKeyField
    UNIQUE KEY UK_dm_dt_ma_dt (ma_dt)
);

DELIMITER $$

-- DmDtDataAccess.GetDataSet / GetDataSet(code) / GetDataSetByParent(group code): all partners,
-- the one with code @CS_Code, or those of group @CS_Code1. DIEN_GIAI is the group's description.
DROP PROCEDURE IF EXISTS up_DmDt_Q01G $$
CREATE PROCEDURE up_DmDt_Q01G(
    IN CS_Code   VARCHAR(32),
    IN CS_Code1  VARCHAR(32))
BEGIN
    SELECT d.IN_ID, d.ma_dt, d.ten_dt, d.alias, d.ong_ba, d.thanh_ten_dt, d.thanh_ma, d.thanh_dien_thoai,
           d.thanh_dia_chi, d.giao_ma, d.giao_nguoi, d.giao_id, d.giao_dien_thoai, d.giao_dia_chi, d.dia_chi,
           d.dien_thoai, d.fax, d.email, d.ma_so_thue, d.han_muc_no, d.gia_han_thanh_toan, d.chiet_khau,
           d.loai, d.khu_vuc, COALESCE(n.Dien_Giai, '') AS dien_giai, d.ma_loai1, d.ma_loai2, d.ma_loai3,
           d.en_longitude, d.en_latitude, d.ItemID, d.UpdateUser, d.UpdateComputer, d.AddTime,
           -- the same values under the names of FormDmDtLister's grid
           d.ma_so_thue AS ms_thue, d.dien_thoai AS dthoai, d.email AS e_mail, d.fax AS so_fax,
           d.han_muc_no AS Han_no, d.gia_han_thanh_toan AS Han_thanhtoan
    FROM dm_dt d
    LEFT JOIN DM_NHDT n ON n.Ma_Nhom = d.khu_vuc
    WHERE (CS_Code IS NULL OR d.ma_dt = CS_Code)
      AND (CS_Code1 IS NULL OR d.khu_vuc = CS_Code1)
    ORDER BY d.ma_dt;
END $$

-- DmNhDtDataAccess.GetDataSet / GetDataSet(code): all partner groups, or the one with code @ps_Code.
-- Group_Cha_Name is the parent group's description.
DROP PROCEDURE IF EXISTS SP_GETDMNHDT $$
CREATE PROCEDURE SP_GETDMNHDT(
    IN ps_Code  VARCHAR(32))
BEGIN
    SELECT g.DM_KEY, g.DM_KEY AS ItemID, g.MODUSERID, g.Ma_Nhom, g.Dien_Giai, g.Dien_Giai_EN, g.Phan_Loai, g.Group_Cha,
           COALESCE(p.Dien_Giai, '') AS Group_Cha_Name, g.Ma_Loai1, g.Ma_Loai2
    FROM DM_NHDT g
    LEFT JOIN DM_NHDT p ON p.Ma_Nhom = g.Group_Cha
    WHERE (ps_Code IS NULL OR g.Ma_Nhom = ps_Code)
    ORDER BY g.Ma_Nhom;
END $$

-- DmDtDataAccess.SaveRow (FormDmDtEditor): adds (@CB_NewChecked = 1) or changes the partner whose
-- key is @IN_ID, and hands the key back in @IN_ID. @CS_Code is the partner code, @CS_Code1 its group
-- (khu_vuc). @OUT_iID as FormListEditor.ShowMessage reads it: 1 saved, -2 the code is already there,
-- -3 the partner to change is not there. An empty box comes as NULL and is kept as '' (or 0).
DROP PROCEDURE IF EXISTS up_DmDt_A01 $$
CREATE PROCEDURE up_DmDt_A01(
    IN    CB_NewChecked       BOOLEAN,
    INOUT IN_ID               BIGINT,
    IN    CS_Code             VARCHAR(32),
    IN    ten_dt              VARCHAR(254),
    IN    thanh_ten_dt        VARCHAR(254),
    IN    giao_ma             VARCHAR(32),
    IN    thanh_ma            VARCHAR(32),
    IN    thanh_dien_thoai    VARCHAR(64),
    IN    giao_dien_thoai     VARCHAR(64),
    IN    giao_dia_chi        VARCHAR(254),
    IN    dia_chi             VARCHAR(254),
    IN    fax                 VARCHAR(64),
    IN    email               VARCHAR(128),
    IN    han_muc_no          DECIMAL(19,4),
    IN    thanh_dia_chi       VARCHAR(254),
    IN    giao_nguoi          VARCHAR(128),
    IN    giao_id             VARCHAR(32),
    IN    ma_so_thue          VARCHAR(32),
    IN    loai                VARCHAR(32),
    IN    dien_thoai          VARCHAR(64),
    IN    gia_han_thanh_toan  INT,
    IN    chiet_khau          DECIMAL(19,4),
    IN    CS_Code1            VARCHAR(32),
    IN    ma_loai1            VARCHAR(32),
    IN    ma_loai2            VARCHAR(32),
    IN    ma_loai3            VARCHAR(32),
    IN    CS_UpdateUser       VARCHAR(32),
    IN    CS_UpdateComputer   VARCHAR(64),
    IN    CDT_UpdateDate      DATETIME,
    OUT   OUT_iID             INT)
BEGIN
    IF CB_NewChecked THEN
        IF EXISTS (SELECT 1 FROM dm_dt d WHERE d.ma_dt = CS_Code) THEN
            SET OUT_iID = -2;
        ELSE
            INSERT INTO dm_dt (ma_dt, ten_dt, thanh_ten_dt, giao_ma, thanh_ma, thanh_dien_thoai, giao_dien_thoai,
                               giao_dia_chi, dia_chi, fax, email, han_muc_no, thanh_dia_chi, giao_nguoi, giao_id,
                               ma_so_thue, loai, dien_thoai, gia_han_thanh_toan, chiet_khau, khu_vuc,
                               ma_loai1, ma_loai2, ma_loai3, UpdateUser, UpdateComputer, AddTime)
            VALUES (CS_Code, COALESCE(ten_dt, ''), COALESCE(thanh_ten_dt, ''), COALESCE(giao_ma, ''), COALESCE(thanh_ma, ''),
                    COALESCE(thanh_dien_thoai, ''), COALESCE(giao_dien_thoai, ''), COALESCE(giao_dia_chi, ''),
                    COALESCE(dia_chi, ''), COALESCE(fax, ''), COALESCE(email, ''), COALESCE(han_muc_no, 0),
                    COALESCE(thanh_dia_chi, ''), COALESCE(giao_nguoi, ''), COALESCE(giao_id, ''), COALESCE(ma_so_thue, ''),
                    COALESCE(loai, ''), COALESCE(dien_thoai, ''), COALESCE(gia_han_thanh_toan, 0), COALESCE(chiet_khau, 0),
                    COALESCE(CS_Code1, ''), COALESCE(ma_loai1, ''), COALESCE(ma_loai2, ''), COALESCE(ma_loai3, ''),
                    CS_UpdateUser, CS_UpdateComputer, COALESCE(CDT_UpdateDate, NOW()));
            SET IN_ID = LAST_INSERT_ID();
            SET OUT_iID = 1;
        END IF;
    ELSEIF NOT EXISTS (SELECT 1 FROM dm_dt d WHERE d.IN_ID = IN_ID) THEN
        SET OUT_iID = -3;
    ELSEIF EXISTS (SELECT 1 FROM dm_dt d WHERE d.ma_dt = CS_Code AND d.IN_ID <> IN_ID) THEN
        SET OUT_iID = -2;
    ELSE
        UPDATE dm_dt d
           SET d.ma_dt = CS_Code, d.ten_dt = COALESCE(ten_dt, ''), d.thanh_ten_dt = COALESCE(thanh_ten_dt, ''),
               d.giao_ma = COALESCE(giao_ma, ''), d.thanh_ma = COALESCE(thanh_ma, ''),
               d.thanh_dien_thoai = COALESCE(thanh_dien_thoai, ''), d.giao_dien_thoai = COALESCE(giao_dien_thoai, ''),
               d.giao_dia_chi = COALESCE(giao_dia_chi, ''), d.dia_chi = COALESCE(dia_chi, ''), d.fax = COALESCE(fax, ''),
               d.email = COALESCE(email, ''), d.han_muc_no = COALESCE(han_muc_no, 0),
               d.thanh_dia_chi = COALESCE(thanh_dia_chi, ''), d.giao_nguoi = COALESCE(giao_nguoi, ''),
               d.giao_id = COALESCE(giao_id, ''), d.ma_so_thue = COALESCE(ma_so_thue, ''), d.loai = COALESCE(loai, ''),
               d.dien_thoai = COALESCE(dien_thoai, ''), d.gia_han_thanh_toan = COALESCE(gia_han_thanh_toan, 0),
               d.chiet_khau = COALESCE(chiet_khau, 0), d.khu_vuc = COALESCE(CS_Code1, ''),
               d.ma_loai1 = COALESCE(ma_loai1, ''), d.ma_loai2 = COALESCE(ma_loai2, ''), d.ma_loai3 = COALESCE(ma_loai3, ''),
               d.UpdateUser = CS_UpdateUser, d.UpdateComputer = CS_UpdateComputer, d.AddTime = COALESCE(CDT_UpdateDate, NOW())
         WHERE d.IN_ID = IN_ID;
        SET OUT_iID = 1;
    END IF;
END $$

-- NorvaVel.Delete("dm_dt", key) from FormDmDtLister.OnDelete: removes the partner whose key
-- (ItemID) is @po_KeyCode.
DROP PROCEDURE IF EXISTS dm_dt_Delete $$
CREATE PROCEDURE dm_dt_Delete(
    IN po_KeyCode  BIGINT)
BEGIN
    DELETE FROM dm_dt WHERE IN_ID = po_KeyCode;
    SET @return_value = 1;   -- RETURN 1: done
END $$

-- DmNhDtDataAccess.SaveRow (FormDmNhDtEditor): adds (@pb_NewChecked = 1) or changes the group whose
-- key is @pl_KeyValue, and hands the key back there. @pl_RetVal: 1 saved, -2 the code is already
-- there, -3 the group to change is not there.
DROP PROCEDURE IF EXISTS SP_UPDTDMNHDT $$
CREATE PROCEDURE SP_UPDTDMNHDT(
    IN    pb_NewChecked  BOOLEAN,
    INOUT pl_KeyValue    BIGINT,
    IN    Ma_Nhom        VARCHAR(32),
    IN    Dien_Giai      VARCHAR(254),
    IN    Dien_Giai_EN   VARCHAR(254),
    IN    Phan_Loai      VARCHAR(32),
    IN    Group_Cha      VARCHAR(32),
    IN    Ma_Loai1       VARCHAR(32),
    IN    Ma_Loai2       VARCHAR(32),
    IN    pl_ModUserID   VARCHAR(32),
    OUT   pl_RetVal      INT)
BEGIN
    IF pb_NewChecked THEN
        IF EXISTS (SELECT 1 FROM DM_NHDT g WHERE g.Ma_Nhom = Ma_Nhom) THEN
            SET pl_RetVal = -2;
        ELSE
            INSERT INTO DM_NHDT (Ma_Nhom, Dien_Giai, Dien_Giai_EN, Phan_Loai, Group_Cha, Ma_Loai1, Ma_Loai2, MODUSERID)
            VALUES (Ma_Nhom, COALESCE(Dien_Giai, ''), COALESCE(Dien_Giai_EN, ''), COALESCE(Phan_Loai, ''),
                    COALESCE(Group_Cha, ''), COALESCE(Ma_Loai1, ''), COALESCE(Ma_Loai2, ''), pl_ModUserID);
            SET pl_KeyValue = LAST_INSERT_ID();
            SET pl_RetVal = 1;
        END IF;
    ELSEIF NOT EXISTS (SELECT 1 FROM DM_NHDT g WHERE g.DM_KEY = pl_KeyValue) THEN
        SET pl_RetVal = -3;
    ELSEIF EXISTS (SELECT 1 FROM DM_NHDT g WHERE g.Ma_Nhom = Ma_Nhom AND g.DM_KEY <> pl_KeyValue) THEN
        SET pl_RetVal = -2;
    ELSE
        UPDATE DM_NHDT g
           SET g.Ma_Nhom = Ma_Nhom, g.Dien_Giai = COALESCE(Dien_Giai, ''), g.Dien_Giai_EN = COALESCE(Dien_Giai_EN, ''),
               g.Phan_Loai = COALESCE(Phan_Loai, ''), g.Group_Cha = COALESCE(Group_Cha, ''),
               g.Ma_Loai1 = COALESCE(Ma_Loai1, ''), g.Ma_Loai2 = COALESCE(Ma_Loai2, ''), g.MODUSERID = pl_ModUserID
         WHERE g.DM_KEY = pl_KeyValue;
        SET pl_RetVal = 1;
    END IF;
END $$

-- NorvaVel.Delete("DM_NHDT", key) from FormDmNhDtLister.OnDelete: removes the group whose key
-- (ItemID) is @po_KeyCode.
DROP PROCEDURE IF EXISTS DM_NHDT_Delete $$
CREATE PROCEDURE DM_NHDT_Delete(
    IN po_KeyCode  BIGINT)
BEGIN
    DELETE FROM DM_NHDT WHERE DM_KEY = po_KeyCode;
    SET @return_value = 1;   -- RETURN 1: done
END $$

DELIMITER ;

-- A few groups and partners.
INSERT IGNORE INTO DM_NHDT (Ma_Nhom, Dien_Giai, Dien_Giai_EN, Phan_Loai, Group_Cha) VALUES
    ('KH', 'Khách hàng', 'Customers', '1', 'N'),
    ('NCC', 'Nhà cung cấp', 'Suppliers', '2', 'N');

INSERT IGNORE INTO dm_dt (ma_dt, ten_dt, alias, ong_ba, dia_chi, dien_thoai, email, ma_so_thue,
                          han_muc_no, gia_han_thanh_toan, khu_vuc) VALUES
    ('KH001', 'Công ty An Phú', 'An Phu Co.', 'Nguyễn Văn An', '12 Lê Lợi, Hà Nội', '024 3825 0001', 'anphu@example.com', '0100000001', 50000000, 30, 'KH'),
    ('KH002', 'Công ty Bình Minh', 'Binh Minh Co.', 'Trần Thị Bình', '45 Hai Bà Trưng, TP HCM', '028 3822 0002', 'binhminh@example.com', '0300000002', 20000000, 15, 'KH'),
    ('NCC001', 'Công ty Cát Tường', 'Cat Tuong Co.', 'Lê Văn Cát', '8 Trần Phú, Đà Nẵng', '0236 382 0003', 'cattuong@example.com', '0400000003', 0, 45, 'NCC');

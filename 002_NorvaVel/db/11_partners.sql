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
           d.en_longitude, d.en_latitude,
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
    SELECT g.DM_KEY, g.Ma_Nhom, g.Dien_Giai, g.Dien_Giai_EN, g.Phan_Loai, g.Group_Cha,
           COALESCE(p.Dien_Giai, '') AS Group_Cha_Name, g.Ma_Loai1, g.Ma_Loai2
    FROM DM_NHDT g
    LEFT JOIN DM_NHDT p ON p.Ma_Nhom = g.Group_Cha
    WHERE (ps_Code IS NULL OR g.Ma_Nhom = ps_Code)
    ORDER BY g.Ma_Nhom;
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

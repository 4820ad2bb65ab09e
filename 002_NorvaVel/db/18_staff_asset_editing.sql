-- NorvaVel database, MariaDB form: what the employees, fixed assets, labour contracts and projects
-- editors save (FormDmNvEditor, FormDmTsEditor, FormDmHdLdEditor, FormDmHdEditor), on the tables of
-- 14_assets.sql, 15_employees.sql and 16_projects.sql. Loaded after them by stubs/SqlServer/start.sh;
-- every statement can run again on a loaded database.
SET NAMES utf8mb4;

-- Employees: the stop flag under the name FormDmNvLister orders by (OrderFieldNames KYS_NGUNG; a grid's
-- sort names its column exactly under Mono).
ALTER TABLE DM_NV CHANGE COLUMN IF EXISTS kys_Ngung KYS_NGUNG INT NOT NULL DEFAULT 0;

-- Employees: the fields DmNvDataAccess.SaveRow passes to DmNv_Save besides code, name, birth date and
-- sex (contract, representative, delegated authority, service, uniform ...), and the photo that
-- FormDmNvEditor stores with NorvaVel.SetPicture in Hinh_Nv / DataHinh.
ALTER TABLE DM_NV
    ADD COLUMN IF NOT EXISTS So_Hd                VARCHAR(64)   NULL,
    ADD COLUMN IF NOT EXISTS Dia_chi_ndd          VARCHAR(254)  NULL,
    ADD COLUMN IF NOT EXISTS Nguoi_Bc             VARCHAR(128)  NULL,
    ADD COLUMN IF NOT EXISTS Nguoi_Duoc_Bc        VARCHAR(128)  NULL,
    ADD COLUMN IF NOT EXISTS Ma_Kn                VARCHAR(32)   NULL,
    ADD COLUMN IF NOT EXISTS Chuc_Vu              VARCHAR(128)  NULL,
    ADD COLUMN IF NOT EXISTS Ma_Dt_S              VARCHAR(32)   NULL,
    ADD COLUMN IF NOT EXISTS Ten_Hd               VARCHAR(254)  NULL,
    ADD COLUMN IF NOT EXISTS Ma_Nh                VARCHAR(32)   NULL,
    ADD COLUMN IF NOT EXISTS Stk_Nh               VARCHAR(64)   NULL,
    ADD COLUMN IF NOT EXISTS Ho_Chieu             VARCHAR(32)   NULL,
    ADD COLUMN IF NOT EXISTS So_Cc                VARCHAR(20)   NULL,
    ADD COLUMN IF NOT EXISTS Ngay_Hl              DATETIME      NULL,
    ADD COLUMN IF NOT EXISTS Ky_Hieu_Ho_So        VARCHAR(32)   NULL,
    ADD COLUMN IF NOT EXISTS Kh_Tu                VARCHAR(64)   NULL,
    ADD COLUMN IF NOT EXISTS Ma_Dt                VARCHAR(32)   NULL,
    ADD COLUMN IF NOT EXISTS Ly_Ly_Lich_Tu_Phap   VARCHAR(254)  NULL,
    ADD COLUMN IF NOT EXISTS Ma_Tnc               VARCHAR(32)   NULL,
    ADD COLUMN IF NOT EXISTS Nien_Khoa_Xl         VARCHAR(64)   NULL,
    ADD COLUMN IF NOT EXISTS Ngay_Nhap_Ngu        DATETIME      NULL,
    ADD COLUMN IF NOT EXISTS Ngay_Xuat_Ngu        DATETIME      NULL,
    ADD COLUMN IF NOT EXISTS Ngay_Xuat_Ngu_U      DATETIME      NULL,
    ADD COLUMN IF NOT EXISTS Email_Nguoi_Bc       VARCHAR(128)  NULL,
    ADD COLUMN IF NOT EXISTS Email_Nguoi_Dbc      VARCHAR(128)  NULL,
    ADD COLUMN IF NOT EXISTS Noicap_Cc            VARCHAR(128)  NULL,
    ADD COLUMN IF NOT EXISTS Ngay_Bd_Uq           VARCHAR(32)   NULL,
    ADD COLUMN IF NOT EXISTS Ma_Nv_Uq             VARCHAR(128)  NULL,
    ADD COLUMN IF NOT EXISTS Ma_Nv_Qhuy           VARCHAR(128)  NULL,
    ADD COLUMN IF NOT EXISTS Nguoi_duoc_uy_quyen  VARCHAR(128)  NULL,
    ADD COLUMN IF NOT EXISTS NoiCap_HS            VARCHAR(128)  NULL,
    ADD COLUMN IF NOT EXISTS NoiCap_SS            VARCHAR(128)  NULL,
    ADD COLUMN IF NOT EXISTS Pl_Dong_Phuc         VARCHAR(64)   NULL,
    ADD COLUMN IF NOT EXISTS Pl_Do_Bao_Ho         VARCHAR(64)   NULL,
    ADD COLUMN IF NOT EXISTS Ct_Thoi_Han          VARCHAR(64)   NULL,
    ADD COLUMN IF NOT EXISTS Ct_Ngay_Bd           DATETIME      NULL,
    ADD COLUMN IF NOT EXISTS Ct_Ngay_Kt           DATETIME      NULL,
    ADD COLUMN IF NOT EXISTS Ct_Ly_Do_Kt          VARCHAR(254)  NULL,
    ADD COLUMN IF NOT EXISTS Ct_So                VARCHAR(64)   NULL,
    ADD COLUMN IF NOT EXISTS Ct_Ngay              DATETIME      NULL,
    ADD COLUMN IF NOT EXISTS Ctn_Cty_Thue_Lao_Dong VARCHAR(254) NULL,
    ADD COLUMN IF NOT EXISTS Ctn_So_Hopdong       VARCHAR(64)   NULL,
    ADD COLUMN IF NOT EXISTS Ctn_So_Thoi_han      VARCHAR(64)   NULL,
    ADD COLUMN IF NOT EXISTS Hinh_Nv              VARCHAR(254)  NULL,
    ADD COLUMN IF NOT EXISTS DataHinh             LONGBLOB      NULL;

-- The lister's LocalTableName, with its LocalKeyField (ItemID): NorvaVel.GetPicture / SetPicture read
-- and write the photo through it by that key.
CREATE OR REPLACE VIEW V_DM_NV AS SELECT *, Ma_Nv AS ItemID FROM DM_NV;

DELIMITER $$

-- DmNvDataAccess.SaveRow (FormDmNvEditor.OnSave): adds (@NewChecked = 1) or changes (by code) one
-- employee. The delegated-authority summary (Nguoi_Bc ... Ma_Nv_Qhuy) is kept by NhanVien_NdtUq_Save and
-- handed back as stored. ReturnValue as FormListEditor.ShowMessage reads it: 1 saved, -2 the code is
-- already there, -3 the employee to change is not there.
DROP PROCEDURE IF EXISTS DmNv_Save $$
CREATE PROCEDURE DmNv_Save(
    IN  NewChecked             BOOLEAN,
    IN  Ma_Nv                  VARCHAR(32),
    IN  Ten_Nv                 VARCHAR(254),
    IN  So_Hd                  VARCHAR(64),
    IN  Dia_chi_ndd            VARCHAR(254),
    OUT Nguoi_Bc               VARCHAR(128),
    OUT Nguoi_Duoc_Bc          VARCHAR(128),
    IN  Ma_Kn                  VARCHAR(32),
    IN  Chuc_Vu                VARCHAR(128),
    IN  Ma_Dt_S                VARCHAR(32),
    IN  Ten_Hd                 VARCHAR(254),
    IN  Ma_Nh                  VARCHAR(32),
    IN  Stk_Nh                 VARCHAR(64),
    IN  Ho_Chieu               VARCHAR(32),
    IN  Ngay_Sinh              DATETIME,
    IN  Gioi_Tinh              VARCHAR(16),
    OUT So_Cc                  VARCHAR(20),
    OUT Ngay_Hl                DATETIME,
    OUT Ky_Hieu_Ho_So          VARCHAR(32),
    IN  Kh_Tu                  VARCHAR(64),
    IN  Ma_Dt                  VARCHAR(32),
    IN  Ly_Ly_Lich_Tu_Phap     VARCHAR(254),
    IN  Ma_Tnc                 VARCHAR(32),
    IN  Nien_Khoa_Xl           VARCHAR(64),
    IN  Ngay_Nhap_Ngu          DATETIME,
    IN  Ngay_Xuat_Ngu          DATETIME,
    IN  Ngay_Xuat_Ngu_U        DATETIME,
    OUT Email_Nguoi_Bc         VARCHAR(128),
    OUT Email_Nguoi_Dbc        VARCHAR(128),
    OUT Noicap_Cc              VARCHAR(128),
    OUT Ngay_Bd_Uq             VARCHAR(32),
    OUT Ma_Nv_Uq               VARCHAR(128),
    OUT Ma_Nv_Qhuy             VARCHAR(128),
    IN  Nguoi_duoc_uy_quyen    VARCHAR(128),
    IN  NoiCap_HS              VARCHAR(128),
    IN  NoiCap_SS              VARCHAR(128),
    IN  Pl_Dong_Phuc           VARCHAR(64),
    IN  Pl_Do_Bao_Ho           VARCHAR(64),
    IN  Ct_Thoi_Han            VARCHAR(64),
    IN  Ct_Ngay_Bd             DATETIME,
    IN  Ct_Ngay_Kt             DATETIME,
    IN  Ct_Ly_Do_Kt            VARCHAR(254),
    IN  Ct_So                  VARCHAR(64),
    IN  Ct_Ngay                DATETIME,
    IN  Ctn_Cty_Thue_Lao_Dong  VARCHAR(254),
    IN  Ctn_So_Hopdong         VARCHAR(64),
    IN  Ctn_So_Thoi_han        VARCHAR(64),
    OUT ReturnValue            INT)
BEGIN
    IF NewChecked AND EXISTS (SELECT 1 FROM DM_NV n WHERE n.Ma_Nv = Ma_Nv) THEN
        SET ReturnValue = -2;
    ELSEIF NOT NewChecked AND NOT EXISTS (SELECT 1 FROM DM_NV n WHERE n.Ma_Nv = Ma_Nv) THEN
        SET ReturnValue = -3;
    ELSE
        IF NewChecked THEN
            INSERT INTO DM_NV (Ma_Nv) VALUES (Ma_Nv);
        END IF;
        UPDATE DM_NV n
           SET n.Ten_Nv = COALESCE(Ten_Nv, ''), n.Ngay_Sinh = Ngay_Sinh, n.Gioi_Tinh = COALESCE(Gioi_Tinh, ''),
               n.So_Hd = So_Hd, n.Dia_chi_ndd = Dia_chi_ndd, n.Ma_Kn = Ma_Kn, n.Chuc_Vu = Chuc_Vu,
               n.Ma_Dt_S = Ma_Dt_S, n.Ten_Hd = Ten_Hd, n.Ma_Nh = Ma_Nh, n.Stk_Nh = Stk_Nh, n.Ho_Chieu = Ho_Chieu,
               n.Kh_Tu = Kh_Tu, n.Ma_Dt = Ma_Dt, n.Ly_Ly_Lich_Tu_Phap = Ly_Ly_Lich_Tu_Phap, n.Ma_Tnc = Ma_Tnc,
               n.Nien_Khoa_Xl = Nien_Khoa_Xl, n.Ngay_Nhap_Ngu = Ngay_Nhap_Ngu, n.Ngay_Xuat_Ngu = Ngay_Xuat_Ngu,
               n.Ngay_Xuat_Ngu_U = Ngay_Xuat_Ngu_U, n.Nguoi_duoc_uy_quyen = Nguoi_duoc_uy_quyen,
               n.NoiCap_HS = NoiCap_HS, n.NoiCap_SS = NoiCap_SS, n.Pl_Dong_Phuc = Pl_Dong_Phuc,
               n.Pl_Do_Bao_Ho = Pl_Do_Bao_Ho, n.Ct_Thoi_Han = Ct_Thoi_Han, n.Ct_Ngay_Bd = Ct_Ngay_Bd,
               n.Ct_Ngay_Kt = Ct_Ngay_Kt, n.Ct_Ly_Do_Kt = Ct_Ly_Do_Kt, n.Ct_So = Ct_So, n.Ct_Ngay = Ct_Ngay,
               n.Ctn_Cty_Thue_Lao_Dong = Ctn_Cty_Thue_Lao_Dong, n.Ctn_So_Hopdong = Ctn_So_Hopdong,
               n.Ctn_So_Thoi_han = Ctn_So_Thoi_han
         WHERE n.Ma_Nv = Ma_Nv;
        SELECT n.Nguoi_Bc, n.Nguoi_Duoc_Bc, n.So_Cc, n.Ngay_Hl, n.Ky_Hieu_Ho_So, n.Email_Nguoi_Bc, n.Email_Nguoi_Dbc,
               n.Noicap_Cc, n.Ngay_Bd_Uq, n.Ma_Nv_Uq, n.Ma_Nv_Qhuy
          INTO Nguoi_Bc, Nguoi_Duoc_Bc, So_Cc, Ngay_Hl, Ky_Hieu_Ho_So, Email_Nguoi_Bc, Email_Nguoi_Dbc,
               Noicap_Cc, Ngay_Bd_Uq, Ma_Nv_Uq, Ma_Nv_Qhuy
          FROM DM_NV n WHERE n.Ma_Nv = Ma_Nv;
        SET ReturnValue = 1;
    END IF;
END $$

DELIMITER ;

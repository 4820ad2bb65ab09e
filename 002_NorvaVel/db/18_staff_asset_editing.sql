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

-- Fixed assets: the fields DmTsDataAccess.SaveMasterRow passes to FAF10540 that 14_assets.sql does not
-- hold yet, the picture FormDmTsEditor stores with NorvaVel.SetPicture (PictureObject_BMP: file name,
-- PicturePath_BMP: its bytes), and ItemID, the lister's LocalKeyField those reads go by.
ALTER TABLE DmTs
    ADD COLUMN IF NOT EXISTS ID_Loai_Ts        VARCHAR(32)    NULL,
    ADD COLUMN IF NOT EXISTS Ma_Vt             VARCHAR(32)    NULL,
    ADD COLUMN IF NOT EXISTS So_Ct_Tg          VARCHAR(32)    NULL,
    ADD COLUMN IF NOT EXISTS Ma_Khu_Vuc        VARCHAR(32)    NULL,
    ADD COLUMN IF NOT EXISTS Nguyen_Gia_Kt     DECIMAL(19,4)  NULL,
    ADD COLUMN IF NOT EXISTS Gia_Tri_Dc        DECIMAL(19,4)  NULL,
    ADD COLUMN IF NOT EXISTS Da_Ghi_Giam       VARCHAR(8)     NULL,
    ADD COLUMN IF NOT EXISTS Gia_Tri_Kh_Kt     DECIMAL(19,4)  NULL,
    ADD COLUMN IF NOT EXISTS UserID            VARCHAR(32)    NULL,
    ADD COLUMN IF NOT EXISTS Post_Hachtoan     VARCHAR(8)     NULL,
    ADD COLUMN IF NOT EXISTS Sl_Su_Dung        DECIMAL(19,4)  NULL,
    ADD COLUMN IF NOT EXISTS Dkh_Thang         DECIMAL(19,4)  NULL,
    ADD COLUMN IF NOT EXISTS ma_tsdv           VARCHAR(32)    NULL,
    ADD COLUMN IF NOT EXISTS Tk_Cp_Kh          VARCHAR(32)    NULL,
    ADD COLUMN IF NOT EXISTS Ma_Qtac           VARCHAR(32)    NULL,
    ADD COLUMN IF NOT EXISTS fmBasicSalary     DECIMAL(19,4)  NULL,
    ADD COLUMN IF NOT EXISTS fmAllowance       DECIMAL(19,4)  NULL,
    ADD COLUMN IF NOT EXISTS DataXml05         TEXT           NULL,
    ADD COLUMN IF NOT EXISTS DataXml45         TEXT           NULL,
    ADD COLUMN IF NOT EXISTS DataXml03         TEXT           NULL,
    ADD COLUMN IF NOT EXISTS Ma_Tsql           VARCHAR(32)    NULL,
    ADD COLUMN IF NOT EXISTS PictureObject_BMP VARCHAR(254)   NULL,
    ADD COLUMN IF NOT EXISTS PicturePath_BMP   LONGBLOB       NULL,
    ADD COLUMN IF NOT EXISTS ItemID            BIGINT AS (DmTsID) VIRTUAL,
    ADD COLUMN IF NOT EXISTS Ngay_Giam         DATETIME       NULL,     -- written down on (FormDmTsGEditor)
    ADD COLUMN IF NOT EXISTS So_Ct_G           VARCHAR(20)    NULL,
    ADD COLUMN IF NOT EXISTS Ma_Giam_Ts        VARCHAR(32)    NULL;

-- An asset's lines (FAF10240 / FAF10241 / FAF10741), with the fields DmTsDataAccess.SaveDetailRow passes.
CREATE TABLE IF NOT EXISTS DmTsLine (
    KeyCode     VARCHAR(32)   NOT NULL PRIMARY KEY,              -- the line's Ma_CT (a Cong_So_Tt number)
    Ma_Ts       VARCHAR(32)   NOT NULL,                          -- asset code (DmTs.Ma_Ts)
    Post_Gl     VARCHAR(8)    NULL,
    Tk_No       VARCHAR(32)   NOT NULL DEFAULT '',               -- debit account
    Tk_Co       VARCHAR(32)   NULL,                              -- credit account
    Ma_Dt_No    VARCHAR(32)   NULL,
    PhanBo_XML  TEXT          NULL,
    Source_Mst  VARCHAR(32)   NULL,
    KEY IX_DmTsLine_Ma_Ts (Ma_Ts)
);

DELIMITER $$

-- DmTsDataAccess.GetMasterDataRow (FormDmTsEditor.OnShow/OnReset): the asset with code @Ma_Ts, under
-- the names FormDmTsEditor reads (and, for the fields it does not show, those SaveMasterRow reads).
-- The editor's fields that FAF10540 is not given come empty.
DROP PROCEDURE IF EXISTS FAF10140 $$
CREATE PROCEDURE FAF10140(
    IN Ma_Ts  VARCHAR(32))
BEGIN
    SELECT t.*, t.Ma_Ts AS Ma_Tai_San, t.Ma_Dvcs AS Subsidiary_Id, t.Ten_Ts AS Ten_Tai_San, t.Loai_Ts AS Loai,
           t.Ngay_Ct_Tg AS Ngay_GHI_TANG, t.Dien_Giai AS Diep_Giai, t.ParentCode AS Ma_Nhom,
           t.Nguyen_Gia AS Amount_NG, t.Gia_Tri_Kh AS Khau_Hao_Luy_Ke, t.Ngay_Su_Dung AS Ngay_SD,
           t.Sl_Kh AS TS_KHCB,
           CAST(NULL AS CHAR(32)) AS Noi_Su_Dung, CAST(NULL AS CHAR(32)) AS Ky_Hieu,
           CAST(NULL AS CHAR(254)) AS Ten_Tai_Sanii, CAST(NULL AS CHAR(254)) AS Dac_Diem,
           CAST(NULL AS DECIMAL(19,4)) AS Dien_Tich_Su_Dung, CAST(NULL AS CHAR(16)) AS Don_Vi_Tinh,
           CAST(NULL AS DECIMAL(19,4)) AS Gia_Tri_Tan_Thu_Hoi, CAST(NULL AS CHAR(32)) AS Ma_Don_vi,
           CAST(NULL AS CHAR(32)) AS Ma_Nguon, CAST(NULL AS CHAR(32)) AS Ma_Khkh, CAST(NULL AS CHAR(32)) AS Ma_Loai_Ts,
           CAST(NULL AS CHAR(254)) AS Ten_Loai_Ts, CAST(NULL AS CHAR(8)) AS His_Id, CAST(NULL AS CHAR(32)) AS Ma_NS_huyen,
           CAST(NULL AS CHAR(32)) AS Ma_NS_Tinh, CAST(NULL AS CHAR(32)) AS Account_Debit,
           CAST(NULL AS CHAR(32)) AS Account_Credit, CAST(NULL AS CHAR(32)) AS Ma_Loai1, CAST(NULL AS CHAR(32)) AS Ma_Loai2,
           CAST(NULL AS CHAR(32)) AS Ma_Loai3, CAST(NULL AS DECIMAL(19,4)) AS Amount_THU_HOI,
           CAST(NULL AS DECIMAL(19,4)) AS Amount_TANG_NG, CAST(NULL AS DECIMAL(19,4)) AS Amount_TANG,
           CAST(NULL AS DECIMAL(19,4)) AS Qty_INC_SL_TANG, CAST(NULL AS CHAR(32)) AS Ma_DC
    FROM DmTs t
    WHERE t.Ma_Ts = Ma_Ts
    ORDER BY t.DmTsID;
END $$

-- DmTsDataAccess.SaveMasterRow (in Save's transaction): adds (@New = 1) or changes (by code and unit)
-- one asset. AssetID as Save reads it: 1 saved, -2 the code is already there, -3 the asset to change is
-- not there.
DROP PROCEDURE IF EXISTS FAF10540 $$
CREATE PROCEDURE FAF10540(
    IN  New            BOOLEAN,
    IN  Ma_Ts          VARCHAR(32),
    IN  Ma_Dvcs        VARCHAR(32),
    IN  Ten_Ts         VARCHAR(254),
    IN  Ten_Nv         VARCHAR(254),
    IN  ID_Loai_Ts     VARCHAR(32),
    IN  Ma_Bp          VARCHAR(32),
    IN  Loai_Ts        VARCHAR(8),
    IN  Ma_Vt          VARCHAR(32),
    IN  So_Ct_Tg       VARCHAR(32),
    IN  Ngay_Ct_Tg     DATETIME,
    IN  Dien_Giai      VARCHAR(254),
    IN  Ma_Khu_Vuc     VARCHAR(32),
    IN  ParentCode     VARCHAR(32),
    IN  Nguyen_Gia     DECIMAL(19,4),
    IN  Nguyen_Gia_Kt  DECIMAL(19,4),
    IN  Gia_Tri_Dc     DECIMAL(19,4),
    IN  Da_Ghi_Giam    VARCHAR(8),
    IN  Gia_Tri_Kh     DECIMAL(19,4),
    IN  Gia_Tri_Kh_Kt  DECIMAL(19,4),
    IN  Tk_Tscd        VARCHAR(32),
    IN  Ngay_Su_Dung   DATETIME,
    IN  Ngay_Kh_Tt     DATETIME,
    IN  Userid         VARCHAR(32),
    IN  Post_Hachtoan  VARCHAR(8),
    IN  Sl_Kh          DECIMAL(19,4),
    IN  Sl_Su_Dung     DECIMAL(19,4),
    IN  Dkh_Thang      DECIMAL(19,4),
    IN  ma_tsdv        VARCHAR(32),
    IN  Tk_Cp_Kh       VARCHAR(32),
    IN  Ma_Qtac        VARCHAR(32),
    IN  status         VARCHAR(64),
    IN  fmBasicSalary  DECIMAL(19,4),
    IN  fmAllowance    DECIMAL(19,4),
    IN  DataXml05      TEXT,
    IN  DataXml45      TEXT,
    IN  DataXml03      TEXT,
    IN  Ma_Tsql        VARCHAR(32),
    OUT AssetID        INT)
BEGIN
    DECLARE unit VARCHAR(32) DEFAULT COALESCE(Ma_Dvcs, '');
    IF New AND EXISTS (SELECT 1 FROM DmTs t WHERE t.Ma_Ts = Ma_Ts AND t.Ma_Dvcs = unit) THEN
        SET AssetID = -2;
    ELSEIF NOT New AND NOT EXISTS (SELECT 1 FROM DmTs t WHERE t.Ma_Ts = Ma_Ts AND t.Ma_Dvcs = unit) THEN
        SET AssetID = -3;
    ELSE
        IF New THEN
            INSERT INTO DmTs (Ma_Ts, Ma_Dvcs) VALUES (Ma_Ts, unit);
        END IF;
        UPDATE DmTs t
           SET t.Ten_Ts = COALESCE(Ten_Ts, ''), t.Ten_Nv = COALESCE(Ten_Nv, ''), t.ID_Loai_Ts = ID_Loai_Ts,
               t.Ma_Bp = COALESCE(Ma_Bp, ''), t.Loai_Ts = COALESCE(Loai_Ts, ''), t.Ma_Vt = Ma_Vt,
               t.So_Ct_Tg = So_Ct_Tg, t.Ngay_Ct_Tg = Ngay_Ct_Tg, t.Dien_Giai = COALESCE(Dien_Giai, ''),
               t.Ma_Khu_Vuc = Ma_Khu_Vuc, t.ParentCode = COALESCE(ParentCode, ''),
               t.Nguyen_Gia = COALESCE(Nguyen_Gia, 0), t.Nguyen_Gia_Kt = Nguyen_Gia_Kt, t.Gia_Tri_Dc = Gia_Tri_Dc,
               t.Da_Ghi_Giam = Da_Ghi_Giam, t.Gia_Tri_Kh = COALESCE(Gia_Tri_Kh, 0), t.Gia_Tri_Kh_Kt = Gia_Tri_Kh_Kt,
               t.Tk_Tscd = COALESCE(Tk_Tscd, ''), t.Ngay_Su_Dung = Ngay_Su_Dung, t.Ngay_Kh_Tt = Ngay_Kh_Tt,
               t.UserID = Userid, t.Post_Hachtoan = Post_Hachtoan, t.Sl_Kh = COALESCE(Sl_Kh, 0),
               t.Sl_Su_Dung = Sl_Su_Dung, t.Dkh_Thang = Dkh_Thang, t.ma_tsdv = ma_tsdv, t.Tk_Cp_Kh = Tk_Cp_Kh,
               t.Ma_Qtac = Ma_Qtac, t.Status = COALESCE(status, ''), t.fmBasicSalary = fmBasicSalary,
               t.fmAllowance = fmAllowance, t.DataXml05 = DataXml05, t.DataXml45 = DataXml45,
               t.DataXml03 = DataXml03, t.Ma_Tsql = Ma_Tsql
         WHERE t.Ma_Ts = Ma_Ts AND t.Ma_Dvcs = unit;
        SET AssetID = 1;
    END IF;
END $$

-- DmTsDataAccess.GetDetailTable (FormDmTsEditor's lines grid): the lines of asset @Ma_Ts. The grid's
-- item, amount and sign columns are not passed to FAF10241, so they come empty (amounts 0).
DROP PROCEDURE IF EXISTS FAF10240 $$
CREATE PROCEDURE FAF10240(
    IN Ma_Ts  VARCHAR(32))
BEGIN
    SELECT l.KeyCode AS Ma_CT, CAST(NULL AS CHAR(32)) AS Item_Code, CAST(NULL AS CHAR(254)) AS Item_Name,
           l.Tk_No AS TK_NO, CAST(0 AS DECIMAL(19,4)) AS KH_KY, CAST(0 AS DECIMAL(19,4)) AS GIA_VON,
           CAST('Cong' AS CHAR(8)) AS Sign, CAST(0 AS DECIMAL(19,4)) AS GIA_TRI, CAST(0 AS DECIMAL(19,4)) AS KHAU_HAO,
           l.Post_Gl, l.Tk_Co, l.Ma_Dt_No, l.PhanBo_XML, l.Source_Mst
    FROM DmTsLine l
    WHERE l.Ma_Ts = Ma_Ts
    ORDER BY l.KeyCode;
END $$

-- DmTsDataAccess.SaveDetailRow (in Save's transaction): adds or changes line @KeyCode of asset @Ma_Ts;
-- LineKeyCodeOut 1 when saved.
DROP PROCEDURE IF EXISTS FAF10241 $$
CREATE PROCEDURE FAF10241(
    IN  KeyCode         VARCHAR(32),
    IN  Ma_Ts           VARCHAR(32),
    IN  Post_Gl         VARCHAR(8),
    IN  Tk_No           VARCHAR(32),
    IN  Tk_Co           VARCHAR(32),
    IN  Ma_Dt_No        VARCHAR(32),
    IN  Phan_Boxml      TEXT,
    IN  source_mst      VARCHAR(32),
    OUT LineKeyCodeOut  INT)
BEGIN
    INSERT INTO DmTsLine (KeyCode, Ma_Ts, Post_Gl, Tk_No, Tk_Co, Ma_Dt_No, PhanBo_XML, Source_Mst)
    VALUES (KeyCode, Ma_Ts, Post_Gl, COALESCE(Tk_No, ''), Tk_Co, Ma_Dt_No, Phan_Boxml, source_mst)
    ON DUPLICATE KEY UPDATE Ma_Ts = VALUES(Ma_Ts), Post_Gl = VALUES(Post_Gl), Tk_No = VALUES(Tk_No),
                            Tk_Co = VALUES(Tk_Co), Ma_Dt_No = VALUES(Ma_Dt_No), PhanBo_XML = VALUES(PhanBo_XML),
                            Source_Mst = VALUES(Source_Mst);
    SET LineKeyCodeOut = 1;
END $$

-- DmTsDataAccess.DeleteDetailRow and DeleteDetailRow3 (@KeyCode: removes that line, of FormDmTsEditor or of
-- tab 3 (DmTsCt, 19c_asset_tabs.sql); RETURN 1), Save, SaveDetailRow0 and DeleteDetailRow0 after their work
-- (@Ma_Ts alone: the asset's figures are stored as FAF10540 saved them, nothing is derived from its
-- lines here) and TaiSanG_Save (FormDmTsGEditor: @Ngay_Giam given: asset @Ma_Ts, its DmTsID, is
-- written down on that day by voucher @So_Ct_G for reason @Ma_Giam_Ts; @AssetID 1: saved).
DROP PROCEDURE IF EXISTS FAF10741 $$
CREATE PROCEDURE FAF10741(
    IN  KeyCode     VARCHAR(32),
    IN  Ma_Ts       VARCHAR(32),
    IN  Ngay_Giam   DATETIME,
    IN  So_Ct_G     VARCHAR(20),
    IN  Ma_Giam_Ts  VARCHAR(32),
    OUT AssetID     INT)
BEGIN
    IF KeyCode IS NOT NULL THEN
        DELETE FROM DmTsLine WHERE DmTsLine.KeyCode = KeyCode;
        DELETE FROM DmTsCt WHERE DmTsCt.KeyCode = KeyCode;
    ELSEIF Ngay_Giam IS NOT NULL THEN
        UPDATE DmTs t SET t.Ngay_Giam = Ngay_Giam, t.So_Ct_G = So_Ct_G, t.Ma_Giam_Ts = Ma_Giam_Ts, t.Da_Ghi_Giam = '1'
        WHERE t.DmTsID = Ma_Ts;
        SET AssetID = IF(ROW_COUNT() > 0 OR EXISTS (SELECT 1 FROM DmTs t WHERE t.DmTsID = Ma_Ts), 1, 0);
    END IF;
    SET @return_value = 1;   -- RETURN 1: done
END $$

-- DmTsDataAccess.TaiSanG_Get (FormDmTsGEditor): the write-down of asset @Ma_Ts (its DmTsID), with the
-- reason's name (a stock reason, SBPDMX).
DROP PROCEDURE IF EXISTS FAF10740 $$
CREATE PROCEDURE FAF10740(
    IN  Ma_Ts        VARCHAR(32),
    OUT Ngay_Giam    DATETIME,
    OUT So_Ct_G      VARCHAR(20),
    OUT Ma_Giam_Ts   VARCHAR(32),
    OUT Ten_Giam_Ts  VARCHAR(128))
BEGIN
    SELECT t.Ngay_Giam, t.So_Ct_G, t.Ma_Giam_Ts, (SELECT x.G_PDMMC FROM SBPDMX x WHERE x.G_PDMXH = t.Ma_Giam_Ts)
    INTO Ngay_Giam, So_Ct_G, Ma_Giam_Ts, Ten_Giam_Ts
    FROM DmTs t WHERE t.DmTsID = Ma_Ts;
END $$

-- NorvaVel.Delete("FAF10444", code) from DmTsDataAccess.Save (FormDmTsEditor.OnSave) when no line of the
-- asset has a quantity: the asset with code @po_KeyCode is removed, with its lines; RETURN 1.
DROP PROCEDURE IF EXISTS FAF10444_Delete $$
CREATE PROCEDURE FAF10444_Delete(IN po_KeyCode VARCHAR(32))
BEGIN
    DELETE FROM DmTsLine WHERE Ma_Ts = po_KeyCode;
    DELETE FROM DmTs WHERE Ma_Ts = po_KeyCode;
    SET @return_value = 1;   -- RETURN 1: done
END $$

DELIMITER ;

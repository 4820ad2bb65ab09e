-- NorvaVel database, MariaDB form: an employee's tabs 1 and 2, as DmNvDataAccess sends them from
-- the built editors' fields. Every statement can run again on a loaded database.
SET NAMES utf8mb4;

-- Tab 1 (FormDmNv1Editor, FormDmNvLister's update-info button): dated lines of employee Ma_Nv under the
-- editor's names, keyed by So_Tt (Sp_3T_Cong_So_Tt).
CREATE TABLE IF NOT EXISTS NhanVien_NdtUq (
    So_Tt       VARCHAR(32)   NOT NULL PRIMARY KEY,
    Ma_Nv       VARCHAR(32)   NOT NULL,
    Ngay        DATETIME      NULL,
    Ma_nt       VARCHAR(32)   NULL,
    MaDV        VARCHAR(128)  NULL,
    Dien_Giai   VARCHAR(128)  NULL,
    SoCT        VARCHAR(32)   NULL,
    TienThue    VARCHAR(128)  NULL,
    Ma_Gd       VARCHAR(20)   NULL,
    Tkno_tt     VARCHAR(128)  NULL,
    Tkco_tt     VARCHAR(128)  NULL,
    Ltc_KHTsCd  DATETIME      NULL
);

-- One line of NV001's (under Mono a grid's first added line leaves it without a current cell; see the README).
INSERT IGNORE INTO NhanVien_NdtUq (So_Tt, Ma_Nv, Ngay, Dien_Giai, SoCT) VALUES ('NV001-1', 'NV001', '2026-01-05', 'Dòng có sẵn', 'CT0001');

-- Tab 2 (FormDmNv2Editor, the lister's attached documents): files of employee Ma_Nv keyed by Cong_So_Tt; the
-- file itself is put in File_Data by NorvaVel.SetFileToDB and read back by NorvaVel.GetFileFromDB("DmNv2", ...).
CREATE TABLE IF NOT EXISTS DmNv2 (
    Cong_So_Tt  VARCHAR(32)   NOT NULL PRIMARY KEY,
    Ma_Nv       VARCHAR(32)   NOT NULL,
    File_Name   VARCHAR(254)  NOT NULL DEFAULT '',
    File_Data   LONGBLOB      NULL
);

DELIMITER $$

DROP PROCEDURE IF EXISTS NhanVien_NdtUq_Select $$
CREATE PROCEDURE NhanVien_NdtUq_Select(IN Ma_Nv VARCHAR(32))
BEGIN
    SELECT u.So_Tt, u.Ma_Nv, u.Ngay, u.Ma_nt, u.MaDV, u.Dien_Giai, u.SoCT, u.TienThue, u.Ma_Gd, u.Tkno_tt, u.Tkco_tt, u.Ltc_KHTsCd
    FROM NhanVien_NdtUq u WHERE u.Ma_Nv = Ma_Nv ORDER BY u.Ngay, u.So_Tt;
END $$

-- Keeps line So_Tt (@ReturnValue 1) and gives back the employee's delegated-authority summary as stored in
-- DM_NV, which DmNvDataAccess.SaveRowDetail1 writes into the lister's row.
DROP PROCEDURE IF EXISTS NhanVien_NdtUq_Save $$
CREATE PROCEDURE NhanVien_NdtUq_Save(
    IN  NewChecked       BOOLEAN,
    IN  Ma_Nv            VARCHAR(32),
    IN  So_Tt            VARCHAR(32),
    IN  Ngay             DATETIME,
    IN  Ma_nt            VARCHAR(32),
    IN  MaDV             VARCHAR(128),
    IN  Dien_Giai        VARCHAR(128),
    IN  SoCT             VARCHAR(32),
    IN  TienThue         VARCHAR(128),
    IN  Ma_Gd            VARCHAR(20),
    IN  Tkno_tt          VARCHAR(128),
    IN  Tkco_tt          VARCHAR(128),
    IN  Ltc_KHTsCd       DATETIME,
    OUT Ngay_Bd_Uq       VARCHAR(32),
    OUT Ma_Nv_Uq         VARCHAR(128),
    OUT Ma_Nv_Qhuy       VARCHAR(128),
    OUT So_Cc            VARCHAR(20),
    OUT Ngay_Hl          DATETIME,
    OUT Ky_Hieu_Ho_So    VARCHAR(32),
    OUT Noicap_Cc        VARCHAR(128),
    OUT Nguoi_Bc         VARCHAR(128),
    OUT Nguoi_Duoc_Bc    VARCHAR(128),
    OUT Email_Nguoi_Bc   VARCHAR(128),
    OUT Email_Nguoi_Dbc  VARCHAR(128),
    OUT ReturnValue      INT)
BEGIN
    INSERT INTO NhanVien_NdtUq (So_Tt, Ma_Nv, Ngay, Ma_nt, MaDV, Dien_Giai, SoCT, TienThue, Ma_Gd, Tkno_tt, Tkco_tt, Ltc_KHTsCd)
    VALUES (So_Tt, Ma_Nv, Ngay, Ma_nt, MaDV, Dien_Giai, SoCT, TienThue, Ma_Gd, Tkno_tt, Tkco_tt, Ltc_KHTsCd)
    ON DUPLICATE KEY UPDATE Ngay = VALUES(Ngay), Ma_nt = VALUES(Ma_nt), MaDV = VALUES(MaDV), Dien_Giai = VALUES(Dien_Giai),
        SoCT = VALUES(SoCT), TienThue = VALUES(TienThue), Ma_Gd = VALUES(Ma_Gd), Tkno_tt = VALUES(Tkno_tt),
        Tkco_tt = VALUES(Tkco_tt), Ltc_KHTsCd = VALUES(Ltc_KHTsCd);
    SELECT n.Ngay_Bd_Uq, n.Ma_Nv_Uq, n.Ma_Nv_Qhuy, n.So_Cc, n.Ngay_Hl, n.Ky_Hieu_Ho_So, n.Noicap_Cc, n.Nguoi_Bc,
           n.Nguoi_Duoc_Bc, n.Email_Nguoi_Bc, n.Email_Nguoi_Dbc
    INTO Ngay_Bd_Uq, Ma_Nv_Uq, Ma_Nv_Qhuy, So_Cc, Ngay_Hl, Ky_Hieu_Ho_So, Noicap_Cc, Nguoi_Bc, Nguoi_Duoc_Bc,
         Email_Nguoi_Bc, Email_Nguoi_Dbc
    FROM DM_NV n WHERE n.Ma_Nv = Ma_Nv;
    SET ReturnValue = 1;
END $$

-- Removes line Stt of employee Ma_Nv (RETURN 1) and gives back the stored summary as the save does.
DROP PROCEDURE IF EXISTS NhanVien_NdtUq_Delete $$
CREATE PROCEDURE NhanVien_NdtUq_Delete(
    IN  Ma_Nv            VARCHAR(32),
    IN  Stt              VARCHAR(32),
    OUT Ngay_Bd_Uq       VARCHAR(32),
    OUT Ma_Nv_Uq         VARCHAR(128),
    OUT Ma_Nv_Qhuy       VARCHAR(128),
    OUT So_Cc            VARCHAR(20),
    OUT Ngay_Hl          DATETIME,
    OUT Ky_Hieu_Ho_So    VARCHAR(32),
    OUT Noicap_Cc        VARCHAR(128),
    OUT Nguoi_Bc         VARCHAR(128),
    OUT Nguoi_Duoc_Bc    VARCHAR(128),
    OUT Email_Nguoi_Bc   VARCHAR(128),
    OUT Email_Nguoi_Dbc  VARCHAR(128))
BEGIN
    DELETE FROM NhanVien_NdtUq WHERE NhanVien_NdtUq.So_Tt = Stt AND NhanVien_NdtUq.Ma_Nv = Ma_Nv;
    SELECT n.Ngay_Bd_Uq, n.Ma_Nv_Uq, n.Ma_Nv_Qhuy, n.So_Cc, n.Ngay_Hl, n.Ky_Hieu_Ho_So, n.Noicap_Cc, n.Nguoi_Bc,
           n.Nguoi_Duoc_Bc, n.Email_Nguoi_Bc, n.Email_Nguoi_Dbc
    INTO Ngay_Bd_Uq, Ma_Nv_Uq, Ma_Nv_Qhuy, So_Cc, Ngay_Hl, Ky_Hieu_Ho_So, Noicap_Cc, Nguoi_Bc, Nguoi_Duoc_Bc,
         Email_Nguoi_Bc, Email_Nguoi_Dbc
    FROM DM_NV n WHERE n.Ma_Nv = Ma_Nv;
    SET @return_value = 1;
END $$

-- Tab 2: the employee's files; File_Data comes empty, where FormDmNv2Editor puts the path of a file it adds.
DROP PROCEDURE IF EXISTS NhanVien_Bhxh_Select $$
CREATE PROCEDURE NhanVien_Bhxh_Select(IN Ma_Nv VARCHAR(32))
BEGIN
    SELECT f.Cong_So_Tt, f.Ma_Nv, f.File_Name, CAST('' AS CHAR(254)) AS File_Data
    FROM DmNv2 f WHERE f.Ma_Nv = Ma_Nv ORDER BY f.Cong_So_Tt;
END $$

-- @ReturnValue 1: the file line is kept (the file itself follows through NorvaVel.SetFileToDB).
DROP PROCEDURE IF EXISTS NhanVien_BHXH_Save $$
CREATE PROCEDURE NhanVien_BHXH_Save(IN Cong_So_Tt VARCHAR(32), IN Ma_Nv VARCHAR(32), IN File_Name VARCHAR(254), OUT ReturnValue INT)
BEGIN
    INSERT INTO DmNv2 (Cong_So_Tt, Ma_Nv, File_Name) VALUES (Cong_So_Tt, Ma_Nv, COALESCE(File_Name, ''))
    ON DUPLICATE KEY UPDATE File_Name = VALUES(File_Name);
    SET ReturnValue = 1;
END $$

-- RETURN 1: done (@Stt is the line's Cong_So_Tt).
DROP PROCEDURE IF EXISTS NhanVien_BHXH_Delete $$
CREATE PROCEDURE NhanVien_BHXH_Delete(IN Stt VARCHAR(32))
BEGIN
    DELETE FROM DmNv2 WHERE DmNv2.Cong_So_Tt = Stt;
    SET @return_value = 1;
END $$

DELIMITER ;

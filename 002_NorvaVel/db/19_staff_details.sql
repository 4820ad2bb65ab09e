-- NorvaVel database, MariaDB form: what FormDmNvLister opens for one employee besides its editor:
-- the history lines (FormDmNv0Editor, NhanVien_HopDong_*) and the start and stop dates
-- (FormDmNvStartWorkingDate, FormDmNvStopWorkingDate, DmNv_StartDate_* / DmNv_StopDate_*).
-- Loaded after 18_staff_asset_editing.sql. Every statement can run again on a loaded database.

-- History lines of an employee, under FormDmNv0Editor's grid names (Ma_Cn1 the line's code: a line
-- whose code is left empty is removed on save).
CREATE TABLE IF NOT EXISTS NhanVien_HopDong (
    Stt         BIGINT        NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Ma_Nv       VARCHAR(32)   NOT NULL,
    Ma_Cn1      VARCHAR(64)   NOT NULL DEFAULT '',
    Ngay_Gr     DATETIME      NULL,
    Thang_Vt    VARCHAR(64)   NOT NULL DEFAULT '',
    Tinh_Trang  VARCHAR(254)  NOT NULL DEFAULT '',
    Ghi_Chu     VARCHAR(254)  NOT NULL DEFAULT '',
    Ngay_Vt     DATETIME      NULL,
    Ngay_Cr     DATETIME      NULL
);

DELIMITER $$

-- DmNvDataAccess.GetDetailTable0: the lines of employee @Ma_Nv; User_Stt is the editor's own
-- running number for a line it adds.
DROP PROCEDURE IF EXISTS NhanVien_HopDong_Select $$
CREATE PROCEDURE NhanVien_HopDong_Select(IN Ma_Nv VARCHAR(32))
BEGIN
    SELECT h.Stt, h.Ma_Nv, h.Ma_Cn1, h.Ngay_Gr, h.Thang_Vt, h.Tinh_Trang, h.Ghi_Chu, h.Ngay_Vt, h.Ngay_Cr,
           CAST(h.Stt AS CHAR(32)) AS User_Stt
    FROM NhanVien_HopDong h
    WHERE h.Ma_Nv = Ma_Nv
    ORDER BY h.Stt;
END $$

-- DmNvDataAccess.SaveRowDetail0: adds the line (@Stt NULL) or changes line @Stt of employee @Ma_Nv.
-- @ReturnValue 1: saved.
DROP PROCEDURE IF EXISTS NhanVien_HopDong_Save $$
CREATE PROCEDURE NhanVien_HopDong_Save(
    IN  Stt          BIGINT,
    IN  Ma_Nv        VARCHAR(32),
    IN  Ma_Cn1       VARCHAR(64),
    IN  Ngay_Gr      DATETIME,
    IN  Thang_Vt     VARCHAR(64),
    IN  Tinh_Trang   VARCHAR(254),
    IN  Ghi_Chu      VARCHAR(254),
    IN  Ngay_Vt      DATETIME,
    IN  Ngay_Cr      DATETIME,
    OUT ReturnValue  INT)
BEGIN
    IF Stt IS NULL THEN
        INSERT INTO NhanVien_HopDong (Ma_Nv, Ma_Cn1, Ngay_Gr, Thang_Vt, Tinh_Trang, Ghi_Chu, Ngay_Vt, Ngay_Cr)
        VALUES (Ma_Nv, COALESCE(Ma_Cn1, ''), Ngay_Gr, COALESCE(Thang_Vt, ''), COALESCE(Tinh_Trang, ''),
                COALESCE(Ghi_Chu, ''), Ngay_Vt, Ngay_Cr);
    ELSE
        UPDATE NhanVien_HopDong h
        SET h.Ma_Cn1 = COALESCE(Ma_Cn1, ''), h.Ngay_Gr = Ngay_Gr, h.Thang_Vt = COALESCE(Thang_Vt, ''),
            h.Tinh_Trang = COALESCE(Tinh_Trang, ''), h.Ghi_Chu = COALESCE(Ghi_Chu, ''), h.Ngay_Vt = Ngay_Vt,
            h.Ngay_Cr = Ngay_Cr
        WHERE h.Stt = Stt;
    END IF;
    SET ReturnValue = 1;
END $$

-- DmNvDataAccess.DeleteRowDetail0: removes line @Stt (a line never saved has none: nothing to do).
DROP PROCEDURE IF EXISTS NhanVien_HopDong_Delete $$
CREATE PROCEDURE NhanVien_HopDong_Delete(IN Stt BIGINT)
BEGIN
    DELETE FROM NhanVien_HopDong WHERE NhanVien_HopDong.Stt = Stt;
    SET @return_value = 1;   -- RETURN 1: done
END $$

-- DmNvDataAccess.DmNv_StartDate_Get / _Save / _Delete: the start date of employee @Ma_Nv (DM_NV.Ngay_Nv).
DROP PROCEDURE IF EXISTS DmNv_StartDate_Get $$
CREATE PROCEDURE DmNv_StartDate_Get(IN Ma_Nv VARCHAR(32), OUT StartDate DATETIME)
BEGIN
    SET StartDate = (SELECT n.Ngay_Nv FROM DM_NV n WHERE n.Ma_Nv = Ma_Nv);
END $$

DROP PROCEDURE IF EXISTS DmNv_StartDate_Save $$
CREATE PROCEDURE DmNv_StartDate_Save(IN Ma_Nv VARCHAR(32), IN StartDate DATETIME)
BEGIN
    UPDATE DM_NV n SET n.Ngay_Nv = StartDate WHERE n.Ma_Nv = Ma_Nv;
END $$

DROP PROCEDURE IF EXISTS DmNv_StartDate_Delete $$
CREATE PROCEDURE DmNv_StartDate_Delete(IN Ma_Nv VARCHAR(32))
BEGIN
    UPDATE DM_NV n SET n.Ngay_Nv = NULL WHERE n.Ma_Nv = Ma_Nv;
END $$

-- DmNvDataAccess.DmNv_StopDate_Get / _Save / _Delete: the day employee @Ma_Nv stopped working and why
-- (DM_NV.Ct_Ngay_Kt, Ct_Ly_Do_Kt); a stop date marks the employee stopped (KYS_NGUNG, the lister's red rows).
DROP PROCEDURE IF EXISTS DmNv_StopDate_Get $$
CREATE PROCEDURE DmNv_StopDate_Get(IN Ma_Nv VARCHAR(32), OUT StopDate DATETIME, OUT Ly_do_Kt VARCHAR(254))
BEGIN
    SELECT n.Ct_Ngay_Kt, n.Ct_Ly_Do_Kt INTO StopDate, Ly_do_Kt FROM DM_NV n WHERE n.Ma_Nv = Ma_Nv;
END $$

DROP PROCEDURE IF EXISTS DmNv_StopDate_Save $$
CREATE PROCEDURE DmNv_StopDate_Save(IN Ma_Nv VARCHAR(32), IN StopDate DATETIME, IN Ly_do_Kt VARCHAR(254))
BEGIN
    UPDATE DM_NV n SET n.Ct_Ngay_Kt = StopDate, n.Ct_Ly_Do_Kt = Ly_do_Kt, n.KYS_NGUNG = IF(StopDate IS NULL, 0, 1)
    WHERE n.Ma_Nv = Ma_Nv;
END $$

DROP PROCEDURE IF EXISTS DmNv_StopDate_Delete $$
CREATE PROCEDURE DmNv_StopDate_Delete(IN Ma_Nv VARCHAR(32))
BEGIN
    UPDATE DM_NV n SET n.Ct_Ngay_Kt = NULL, n.Ct_Ly_Do_Kt = NULL, n.KYS_NGUNG = 0 WHERE n.Ma_Nv = Ma_Nv;
END $$

DELIMITER ;

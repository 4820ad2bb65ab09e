-- NorvaVel database, MariaDB form: the opening lists of product costing that FormProductMain opens —
-- opening work in progress (job G7: CDSLDDDataAccess for FormCDSLDDLister) and the opening/ending
-- material lists per list type (job G8: CDZDataAccess for FormCDZ1Lister and FormCDZ30Lister).
-- Loaded after 01-16 by stubs/SqlServer/start.sh. Every statement can run again.
SET NAMES utf8mb4;

-- One opening work-in-progress row. Id, Subsidiary, Ngay_Ct, MaKB, Kybaocao and NgaySaoLuu are the
-- columns CDSLDDDataAccess.Save sends; customer_note, customer_num, service_qty and vat_rate are the
-- further values FormCDSLDDLister shows.
CREATE TABLE IF NOT EXISTS NLCK_DD (
    Id             BIGINT         NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Subsidiary     VARCHAR(8)     NOT NULL DEFAULT '',
    Ngay_Ct        DATETIME       NULL,
    MaKB           VARCHAR(32)    NULL,
    Kybaocao       VARCHAR(64)    NULL,
    NgaySaoLuu     DATETIME       NULL,
    customer_note  VARCHAR(254)   NULL,
    customer_num   VARCHAR(16)    NULL,
    service_qty    DECIMAL(19,4)  NULL,
    vat_rate       DECIMAL(9,4)   NULL
);

-- One row of an opening/ending list of type Loai_DD: the columns CDZDataAccess.Save sends.
CREATE TABLE IF NOT EXISTS DZ_NLCK (
    Id          BIGINT         NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Subsidiary  VARCHAR(8)     NOT NULL DEFAULT '',
    Ngay_Ct     DATETIME       NULL,
    MaKB        VARCHAR(32)    NULL,
    MaDZ        VARCHAR(32)    NULL,
    NoiDung     VARCHAR(254)   NULL,
    TenDoiTac   VARCHAR(254)   NULL,
    SoLuong     DECIMAL(19,4)  NULL,
    GiaTri      DECIMAL(19,4)  NULL,
    Loai_DD     VARCHAR(32)    NULL
);

DELIMITER $$

-- CDSLDDDataAccess.GetDataTable (FormCDSLDDLister.OnRefresh): the rows of the subsidiary dated
-- @Ngay_Ct, under the names the lister and FormCDSLDDEditor read (service_num is the key its delete
-- sends) and the names CDSLDDDataAccess.Save reads.
DROP PROCEDURE IF EXISTS usp_Get_NLCK_DD $$
CREATE PROCEDURE usp_Get_NLCK_DD(
    IN Subsidiary  VARCHAR(8),
    IN Ngay_Ct     DATETIME)
BEGIN
    SELECT d.MaKB AS particular_num, d.customer_note, d.customer_num, d.service_qty, d.vat_rate,
           d.Id AS service_num, d.Subsidiary AS subsidiary_num, d.Ngay_Ct AS service_date, d.*
    FROM NLCK_DD d
    WHERE d.Subsidiary = Subsidiary AND DATE(d.Ngay_Ct) = DATE(Ngay_Ct)
    ORDER BY d.MaKB, d.Id;
END $$

-- CDSLDDDataAccess.Save: a new row when @NewChecked (its key handed back in @Id), else the row @Id.
-- @Status: 1 saved, -3 the row to change is gone.
DROP PROCEDURE IF EXISTS usp_Save_NLCK_DD $$
CREATE PROCEDURE usp_Save_NLCK_DD(
    IN    NewChecked  BOOLEAN,
    INOUT Id          BIGINT,
    IN    Subsidiary  VARCHAR(8),
    IN    Ngay_Ct     DATETIME,
    IN    MaKB        VARCHAR(32),
    IN    Kybaocao    VARCHAR(64),
    IN    NgaySaoLuu  DATETIME,
    OUT   Status      INT)
BEGIN
    IF NewChecked THEN
        INSERT INTO NLCK_DD (Subsidiary, Ngay_Ct, MaKB, Kybaocao, NgaySaoLuu)
        VALUES (COALESCE(Subsidiary, ''), Ngay_Ct, MaKB, Kybaocao, NgaySaoLuu);
        SET Id = LAST_INSERT_ID();
        SET Status = 1;
    ELSEIF NOT EXISTS (SELECT 1 FROM NLCK_DD d WHERE d.Id = Id) THEN
        SET Status = -3;
    ELSE
        UPDATE NLCK_DD d
           SET d.Subsidiary = COALESCE(Subsidiary, d.Subsidiary), d.Ngay_Ct = Ngay_Ct, d.MaKB = MaKB,
               d.Kybaocao = Kybaocao, d.NgaySaoLuu = NgaySaoLuu
         WHERE d.Id = Id;
        SET Status = 1;
    END IF;
END $$

-- CDSLDDDataAccess.Delete (FormCDSLDDLister.OnDelete): @Status 1 when the row @Id was removed.
DROP PROCEDURE IF EXISTS USP_DEL_DS_NLCK_DD $$
CREATE PROCEDURE USP_DEL_DS_NLCK_DD(
    IN  Id      BIGINT,
    OUT Status  INT)
BEGIN
    DELETE FROM NLCK_DD WHERE NLCK_DD.Id = Id;
    SET Status = ROW_COUNT();
END $$

-- CDZDataAccess.GetDataTable(subsidiary, date, type) (FormCDZ1Lister.OnRefresh): the rows of list type
-- @Loai_DD dated @Ngay_Ct, under the names FormCDZ1Lister shows (CDZ___NUM the key its delete sends),
-- the names FormCDZ30Lister and its editor read (ID its key) and the names CDZDataAccess.Save reads.
DROP PROCEDURE IF EXISTS usp_Get_DZ_NLCK $$
CREATE PROCEDURE usp_Get_DZ_NLCK(
    IN Subsidiary  VARCHAR(8),
    IN Ngay_Ct     DATETIME,
    IN Loai_DD     VARCHAR(32))
BEGIN
    CALL sdsl_DZ_NLCK_Sel(Subsidiary, Ngay_Ct, Loai_DD, '');
END $$

-- CDZDataAccess.GetDataTable(subsidiary, date, type, code) (FormCDZ30Lister.OnRefresh): the same rows
-- narrowed to the list code @MaKB (all of them when it is empty).
DROP PROCEDURE IF EXISTS sdsl_DZ_NLCK_Sel $$
CREATE PROCEDURE sdsl_DZ_NLCK_Sel(
    IN Subsidiary  VARCHAR(8),
    IN Ngay_Ct     DATETIME,
    IN Loai_DD     VARCHAR(32),
    IN MaKB        VARCHAR(32))
BEGIN
    SELECT z.MaDZ AS ODZ1_TITEM_CODE, COALESCE(i.vietnamese, z.NoiDung) AS TIT_CODE,
           z.MaKB AS CJO_CODE, z.NoiDung AS CDZ___CJO_LIBELLE, CAST(NULL AS CHAR(16)) AS ODZ1_TIERS_ZK_CODE,
           CAST(NULL AS CHAR(32)) AS ODZ1_TIERS_CODE, z.TenDoiTac AS TIE_CODE,
           z.SoLuong AS ODZ1_Amount2, z.GiaTri AS ODZ1_Amount1, z.Id AS CDZ___NUM,
           z.MaDZ AS CODCLIENTE, z.NoiDung AS DESCRIPCION, z.GiaTri AS MONTODOCUMENTO, z.Id AS ID,
           z.MaKB AS CODMONEDA, z.MaKB AS REFERENCIA, z.*
    FROM DZ_NLCK z
    LEFT JOIN dmql i ON i.maql = z.MaDZ
    WHERE z.Subsidiary = Subsidiary AND DATE(z.Ngay_Ct) = DATE(Ngay_Ct) AND z.Loai_DD = Loai_DD
      AND (COALESCE(MaKB, '') = '' OR z.MaKB = MaKB)
    ORDER BY z.MaKB, z.MaDZ, z.Id;
END $$

-- CDZDataAccess.Save: a new row when @NewChecked (its key handed back in @Id), else the row @Id.
-- @Status: 1 saved, -3 the row to change is gone.
DROP PROCEDURE IF EXISTS usp_Save_DZ_NLCK $$
CREATE PROCEDURE usp_Save_DZ_NLCK(
    IN    NewChecked  BOOLEAN,
    INOUT Id          BIGINT,
    IN    Subsidiary  VARCHAR(8),
    IN    Ngay_Ct     DATETIME,
    IN    MaKB        VARCHAR(32),
    IN    MaDZ        VARCHAR(32),
    IN    NoiDung     VARCHAR(254),
    IN    TenDoiTac   VARCHAR(254),
    IN    SoLuong     DECIMAL(19,4),
    IN    GiaTri      DECIMAL(19,4),
    IN    Loai_DD     VARCHAR(32),
    OUT   Status      INT)
BEGIN
    IF NewChecked THEN
        INSERT INTO DZ_NLCK (Subsidiary, Ngay_Ct, MaKB, MaDZ, NoiDung, TenDoiTac, SoLuong, GiaTri, Loai_DD)
        VALUES (COALESCE(Subsidiary, ''), Ngay_Ct, MaKB, MaDZ, NoiDung, TenDoiTac, SoLuong, GiaTri, Loai_DD);
        SET Id = LAST_INSERT_ID();
        SET Status = 1;
    ELSEIF NOT EXISTS (SELECT 1 FROM DZ_NLCK z WHERE z.Id = Id) THEN
        SET Status = -3;
    ELSE
        UPDATE DZ_NLCK z
           SET z.Subsidiary = COALESCE(Subsidiary, z.Subsidiary), z.Ngay_Ct = Ngay_Ct, z.MaKB = MaKB,
               z.MaDZ = MaDZ, z.NoiDung = NoiDung, z.TenDoiTac = TenDoiTac, z.SoLuong = SoLuong,
               z.GiaTri = GiaTri, z.Loai_DD = Loai_DD
         WHERE z.Id = Id;
        SET Status = 1;
    END IF;
END $$

-- CDZDataAccess.Delete (FormCDZ1Lister / FormCDZ30Lister OnDelete): @Status 1 when the row @Id was removed.
DROP PROCEDURE IF EXISTS USP_DEL_DZ_NLCK $$
CREATE PROCEDURE USP_DEL_DZ_NLCK(
    IN  Id      BIGINT,
    OUT Status  INT)
BEGIN
    DELETE FROM DZ_NLCK WHERE DZ_NLCK.Id = Id;
    SET Status = ROW_COUNT();
END $$

DELIMITER ;

-- Opening lists of company C001 at the day before the opening date (INSERT IGNORE keeps rows already
-- there). The list types are the ones the tests pass; FormProductMain passes hidden list-type strings.
INSERT IGNORE INTO NLCK_DD (Id, Subsidiary, Ngay_Ct, MaKB, Kybaocao, customer_note, customer_num, service_qty, vat_rate) VALUES
    (1, 'C001', '2025-12-31', 'SP001', '2025-12', 'Work in progress SP001', 'VND', 40, 10),
    (2, 'C001', '2025-12-31', 'SP002', '2025-12', 'Work in progress SP002', 'VND', 15, 10);

INSERT IGNORE INTO DZ_NLCK (Id, Subsidiary, Ngay_Ct, MaKB, MaDZ, NoiDung, TenDoiTac, SoLuong, GiaTri, Loai_DD) VALUES
    (1, 'C001', '2025-12-31', '1521', 'VT001', 'Opening material', NULL, 20, 900000, 'Z1'),
    (2, 'C001', '2025-12-31', '1521', 'VT003', 'Opening material', NULL, 10, 500000, 'Z1'),
    (3, 'C001', '2025-12-31', '154',  'VT001', 'Opening material in production', NULL, 5, 225000, 'Z3');

-- NorvaVel database, MariaDB form: an asset's detail tabs that FormDmTsLister opens besides its editor:
-- tab 0 (FormDmTs0Editor, Enter in the asset list opened with CheckEdited), tab 3 (FormDmTs3Editor, Ctrl+F3)
-- and tab 5 (FormDmTs5Editor, the attached documents). Loaded after 14_ and 18_; FAF10440 (14_) saves a
-- document line, FAF10641 (80_) removes one, FAF10741 (18_) removes a tab 3 line.
-- Every statement can run again on a loaded database.
SET NAMES utf8mb4;

-- Lines of tabs 0 and 3 under their grids' names, keyed by KeyCode (Cong_So_Tt). Ma_Ct is the asset as the
-- editor sends it: tab 0 its code (the list's column 7), tab 3 its DmTsID (the lister's ItemID).
CREATE TABLE IF NOT EXISTS DmTsCt (
    KeyCode         VARCHAR(32)    NOT NULL PRIMARY KEY,
    Ma_Ct           VARCHAR(32)    NOT NULL,
    Ngay_Ps         DATETIME       NULL,
    So_Ct0          VARCHAR(32)    NULL,
    Ma_KH           VARCHAR(32)    NULL,
    Ten_KH          VARCHAR(254)   NULL,
    Ma_Ts           VARCHAR(32)    NULL,
    Ten_Ts          VARCHAR(254)   NULL,
    Tien_PS         DECIMAL(19,4)  NULL,
    Dien_Giai0      DECIMAL(19,4)  NULL,
    Nguyen_Te       VARCHAR(32)    NULL,
    Ty_Gia          VARCHAR(32)    NULL,
    Ma_Tro          VARCHAR(32)    NULL,
    Dien_Giai       VARCHAR(254)   NULL,
    Kihieu_DViTinh  VARCHAR(32)    NULL,
    So_Luong        DECIMAL(19,4)  NULL,
    Don_Gia_NT      DECIMAL(19,4)  NULL,
    Thanh_Tien      DECIMAL(19,4)  NULL,
    KEY IX_DmTsCt_Ma_Ct (Ma_Ct)
);

-- Tab 5's documents: the table FormDmTs5Editor opens a file from (NorvaVel.GetFileFromDB: File_Path holds the
-- file's bytes, put there by NorvaVel.SetFileToDB on save).
CREATE TABLE IF NOT EXISTS Document (
    STT_Rec0   VARCHAR(32)   NOT NULL PRIMARY KEY,
    Ma_Ct      VARCHAR(32)   NOT NULL,
    File_Name  VARCHAR(254)  NULL,
    File_Path  LONGBLOB      NULL,
    KEY IX_Document_Ma_Ct (Ma_Ct)
);

DELIMITER $$

-- DmTsDataAccess.GetDetailTable0 / GetDetailTable3: the lines of asset @Ma_Ts, with both grids' columns
-- (Stt tab 0's key, STT_Rec tab 3's; tab 3's numbers 0 when not given, as its editor reads them).
DROP PROCEDURE IF EXISTS FAF10340 $$
CREATE PROCEDURE FAF10340(IN Ma_Ts VARCHAR(32))
BEGIN
    SELECT c.KeyCode AS Stt, c.KeyCode AS STT_Rec, c.Ma_Ct, c.Ngay_Ps, c.So_Ct0, c.Ma_KH, c.Ten_KH, c.Ma_Ts, c.Ten_Ts,
           c.Tien_PS, c.Dien_Giai0, c.Nguyen_Te, c.Ty_Gia, c.Ma_Tro, c.Dien_Giai, c.Kihieu_DViTinh,
           COALESCE(c.So_Luong, 0) AS So_Luong, COALESCE(c.Don_Gia_NT, 0) AS Don_Gia_NT,
           COALESCE(c.Thanh_Tien, 0) AS Thanh_Tien
    FROM DmTsCt c WHERE c.Ma_Ct = Ma_Ts ORDER BY c.KeyCode;
END $$

-- DmTsDataAccess.SaveDetailRow3 (@Ma_Ts given: tab 3's line @KeyCode of asset @Ma_Ts is added or changed;
-- @LineKeyCodeOut 1: saved) and DeleteDetailRow0 (@KeyCode alone: tab 0's line is removed; RETURN 1).
DROP PROCEDURE IF EXISTS FAF10341 $$
CREATE PROCEDURE FAF10341(
    IN  KeyCode         VARCHAR(32),
    IN  Ma_Ts           VARCHAR(32),
    IN  Ma_Tro          VARCHAR(32),
    IN  Dien_Giai       VARCHAR(254),
    IN  Kihieu_DViTinh  VARCHAR(32),
    IN  So_Luong        DECIMAL(19,4),
    IN  Don_Gia_NT      DECIMAL(19,4),
    IN  Thanh_Tien      DECIMAL(19,4),
    OUT LineKeyCodeOut  INT)
BEGIN
    IF Ma_Ts IS NULL THEN
        DELETE FROM DmTsCt WHERE DmTsCt.KeyCode = KeyCode;
    ELSE
        INSERT INTO DmTsCt (KeyCode, Ma_Ct, Ma_Tro, Dien_Giai, Kihieu_DViTinh, So_Luong, Don_Gia_NT, Thanh_Tien)
        VALUES (KeyCode, Ma_Ts, Ma_Tro, Dien_Giai, Kihieu_DViTinh, So_Luong, Don_Gia_NT, Thanh_Tien)
        ON DUPLICATE KEY UPDATE Ma_Tro = VALUES(Ma_Tro), Dien_Giai = VALUES(Dien_Giai),
            Kihieu_DViTinh = VALUES(Kihieu_DViTinh), So_Luong = VALUES(So_Luong), Don_Gia_NT = VALUES(Don_Gia_NT),
            Thanh_Tien = VALUES(Thanh_Tien);
        SET LineKeyCodeOut = 1;
    END IF;
    SET @return_value = 1;
END $$

-- DmTsDataAccess.SaveDetailRow0: tab 0's line @KeyCode of asset @Ma_Ts is added or changed (@Ma_Ts0 the
-- line's own asset box); @KeyCodeOut 1: saved.
DROP PROCEDURE IF EXISTS FAF10342 $$
CREATE PROCEDURE FAF10342(
    IN  KeyCode     VARCHAR(32),
    IN  Ma_Ts       VARCHAR(32),
    IN  Ngay_Ps     DATETIME,
    IN  So_Ct0      VARCHAR(32),
    IN  Ma_KH       VARCHAR(32),
    IN  Ten_KH      VARCHAR(254),
    IN  Ma_Ts0      VARCHAR(32),
    IN  Ten_Ts      VARCHAR(254),
    IN  Tien_PS     DECIMAL(19,4),
    IN  Dien_Giai0  DECIMAL(19,4),
    IN  Nguyen_Te   VARCHAR(32),
    IN  Ty_Gia      VARCHAR(32),
    OUT KeyCodeOut  INT)
BEGIN
    INSERT INTO DmTsCt (KeyCode, Ma_Ct, Ngay_Ps, So_Ct0, Ma_KH, Ten_KH, Ma_Ts, Ten_Ts, Tien_PS, Dien_Giai0, Nguyen_Te, Ty_Gia)
    VALUES (KeyCode, Ma_Ts, Ngay_Ps, So_Ct0, Ma_KH, Ten_KH, Ma_Ts0, Ten_Ts, Tien_PS, Dien_Giai0, Nguyen_Te, Ty_Gia)
    ON DUPLICATE KEY UPDATE Ngay_Ps = VALUES(Ngay_Ps), So_Ct0 = VALUES(So_Ct0), Ma_KH = VALUES(Ma_KH),
        Ten_KH = VALUES(Ten_KH), Ma_Ts = VALUES(Ma_Ts), Ten_Ts = VALUES(Ten_Ts), Tien_PS = VALUES(Tien_PS),
        Dien_Giai0 = VALUES(Dien_Giai0), Nguyen_Te = VALUES(Nguyen_Te), Ty_Gia = VALUES(Ty_Gia);
    SET KeyCodeOut = 1;
END $$

-- DmTsDataAccess.GetDetailTable5: the documents of asset @Ma_Ts (its DmTsID); File_Path is where
-- FormDmTs5Editor puts the path of a file it adds (the file itself stays in the table).
DROP PROCEDURE IF EXISTS FAF10640 $$
CREATE PROCEDURE FAF10640(IN Ma_Ts VARCHAR(32))
BEGIN
    SELECT d.Ma_Ct, d.STT_Rec0, d.File_Name, CAST('' AS CHAR(254)) AS File_Path
    FROM Document d WHERE d.Ma_Ct = Ma_Ts ORDER BY d.STT_Rec0;
END $$

DELIMITER ;

-- NorvaVel database, MariaDB form: warehouses and departments.
-- Read by FormDmKhoLister / FormDmKhoEditor through DmKhoDataAccess, and by FormDmBpLister /
-- FormDmBpEditor through DmBpDataAccess. Loaded by stubs/SqlServer/start.sh after 01-03.
-- Every statement can run again on a loaded database.

-- Warehouses (sp_DmKho). Columns under FormDmKhoLister's and FormDmKhoEditor's names, and the
-- ones DmKhoDataAccess.SaveRow sends to sp_DmKhoSave.
CREATE TABLE IF NOT EXISTS DmKho (
    stt             BIGINT        NOT NULL AUTO_INCREMENT PRIMARY KEY,   -- DmKhoDataAccess.SaveRow's key
    category_code   VARCHAR(32)   NOT NULL,                              -- warehouse code
    category_name   VARCHAR(254)  NOT NULL DEFAULT '',                   -- name
    category_ename  VARCHAR(254)  NOT NULL DEFAULT '',                   -- name on print
    category_type1  VARCHAR(32)   NOT NULL DEFAULT '',
    category_type2  VARCHAR(32)   NOT NULL DEFAULT '',
    Diachi          VARCHAR(254)  NOT NULL DEFAULT '',                   -- address
    TypeOfCode      VARCHAR(32)   NOT NULL DEFAULT '',
    DVCS            VARCHAR(8)    NOT NULL DEFAULT '',                   -- subsidiary (company.subsidiary)
    Username        VARCHAR(32)   NOT NULL DEFAULT '',                   -- last changed by
    LastDate        DATETIME      NULL,                                  -- last changed on
    UNIQUE KEY UK_DmKho_category_code (category_code)
);

-- Departments (spmr_DMBP). Columns under FormDmBpLister's and FormDmBpEditor's names; the
-- procedure also hands them back under the names DmBpDataAccess.SaveRow reads.
CREATE TABLE IF NOT EXISTS DmBp (
    Id            BIGINT        NOT NULL AUTO_INCREMENT PRIMARY KEY,   -- DmBpDataAccess.SaveRow's key
    Ma_Bp         VARCHAR(32)   NOT NULL,                              -- department code
    Ten_Bp        VARCHAR(254)  NOT NULL DEFAULT '',                   -- name
    Ma_So_Thue    VARCHAR(32)   NOT NULL DEFAULT '',                   -- tax code
    Dia_Chi       VARCHAR(254)  NOT NULL DEFAULT '',                   -- address
    DienThoai     VARCHAR(64)   NOT NULL DEFAULT '',                   -- phone
    Nha_Cung_Cap  VARCHAR(8)    NOT NULL DEFAULT '',                   -- 'C': supplier (shown in bold)
    SO_TAI_KHOAN  VARCHAR(64)   NOT NULL DEFAULT '',                   -- bank account
    Status        VARCHAR(16)   NOT NULL DEFAULT '',
    Ma_Loai1      VARCHAR(32)   NOT NULL DEFAULT '',
    Ma_Loai2      VARCHAR(32)   NOT NULL DEFAULT '',
    Ma_Loai3      VARCHAR(32)   NOT NULL DEFAULT '',
    UNIQUE KEY UK_DmBp_Ma_Bp (Ma_Bp)
);

DELIMITER $$

-- DmKhoDataAccess.GetDataSet: all warehouses by code; ItemID is the key the lister deletes by.
DROP PROCEDURE IF EXISTS sp_DmKho $$
CREATE PROCEDURE sp_DmKho()
BEGIN
    SELECT k.stt, k.category_code, k.category_name, k.category_ename, k.category_type1, k.category_type2,
           k.Diachi, k.TypeOfCode, k.DVCS, k.Username, k.LastDate,
           k.stt AS ItemID
    FROM DmKho k
    ORDER BY k.category_code;
END $$

-- DmKhoDataAccess.SaveRow: adds (@p_NewChecked = 1) or changes the warehouse whose key (stt) is
-- @p_Ten_Kho, and hands the key back in @p_Ten_Kho. @p_StockCode is the code (category_code). @RETURN_VALUE: 0 saved, -2 the code is
-- already there, -3 the warehouse to change is not there (FormListEditor.ShowMessage).
DROP PROCEDURE IF EXISTS sp_DmKhoSave $$
CREATE PROCEDURE sp_DmKhoSave(
    IN    p_NewChecked  BOOLEAN,
    INOUT p_Ten_Kho     BIGINT,
    IN    p_StockCode   VARCHAR(32),
    IN    p_Diachi      VARCHAR(254),
    IN    p_TypeOfCode  VARCHAR(32),
    IN    p_DVCS        VARCHAR(8),
    IN    p_Username    VARCHAR(32),
    IN    p_LastDate    DATETIME,
    OUT   RETURN_VALUE  INT,
    IN    p_category_name   VARCHAR(254),
    IN    p_category_ename  VARCHAR(254),
    IN    p_category_type1  VARCHAR(32),
    IN    p_category_type2  VARCHAR(32))
BEGIN
    IF p_NewChecked THEN
        IF EXISTS (SELECT 1 FROM DmKho k WHERE k.category_code = p_StockCode) THEN
            SET RETURN_VALUE = -2;
        ELSE
            INSERT INTO DmKho (category_code, category_name, category_ename, category_type1, category_type2,
                               Diachi, TypeOfCode, DVCS, Username, LastDate)
            VALUES (p_StockCode, COALESCE(p_category_name, ''), COALESCE(p_category_ename, ''),
                    COALESCE(p_category_type1, ''), COALESCE(p_category_type2, ''),
                    COALESCE(p_Diachi, ''), COALESCE(p_TypeOfCode, ''), COALESCE(p_DVCS, ''),
                    COALESCE(p_Username, ''), COALESCE(p_LastDate, NOW()));
            SET p_Ten_Kho = LAST_INSERT_ID();
            SET RETURN_VALUE = 0;
        END IF;
    ELSEIF NOT EXISTS (SELECT 1 FROM DmKho k WHERE k.stt = p_Ten_Kho) THEN
        SET RETURN_VALUE = -3;
    ELSEIF EXISTS (SELECT 1 FROM DmKho k WHERE k.category_code = p_StockCode AND k.stt <> p_Ten_Kho) THEN
        SET RETURN_VALUE = -2;
    ELSE
        UPDATE DmKho
        SET category_code = p_StockCode, category_name = COALESCE(p_category_name, ''),
            category_ename = COALESCE(p_category_ename, ''), category_type1 = COALESCE(p_category_type1, ''),
            category_type2 = COALESCE(p_category_type2, ''), Diachi = COALESCE(p_Diachi, ''), TypeOfCode = COALESCE(p_TypeOfCode, ''),
            DVCS = COALESCE(p_DVCS, ''), Username = COALESCE(p_Username, ''), LastDate = COALESCE(p_LastDate, NOW())
        WHERE stt = p_Ten_Kho;
        SET RETURN_VALUE = 0;
    END IF;
END $$

-- DmBpDataAccess.GetDataSet: all departments by name; ItemID is the key the lister deletes by.
DROP PROCEDURE IF EXISTS spmr_DMBP $$
CREATE PROCEDURE spmr_DMBP()
BEGIN
    SELECT b.Id, b.Ma_Bp, b.Ten_Bp, b.Ma_So_Thue, b.Dia_Chi, b.DienThoai, b.Nha_Cung_Cap, b.SO_TAI_KHOAN,
           b.Status, b.Ma_Loai1, b.Ma_Loai2, b.Ma_Loai3,
           b.Id AS ItemID
    FROM DmBp b
    ORDER BY b.Ten_Bp;
END $$

-- DmBpDataAccess.SaveRow: adds (@pb_NewChecked = 1) or changes the department whose key is
-- @ps_Id, and hands the key back in @ps_Id. @pi_Value: 0 saved, -2 the code is already there,
-- -3 the department to change is not there (FormListEditor.ShowMessage).
DROP PROCEDURE IF EXISTS spmr_DMBP_U $$
CREATE PROCEDURE spmr_DMBP_U(
    IN    pb_NewChecked  BOOLEAN,
    INOUT ps_Id          BIGINT,
    IN    ps_Ma_So       VARCHAR(32),
    IN    ps_Status      VARCHAR(16),
    IN    ps_DienThoai   VARCHAR(64),
    IN    ps_DiaChi      VARCHAR(254),
    IN    ps_Ten_Bp      VARCHAR(254),
    IN    ps_Ma_Loai1    VARCHAR(32),
    IN    ps_Ma_Loai2    VARCHAR(32),
    IN    ps_Ma_Loai3    VARCHAR(32),
    OUT   pi_Value       INT,
    IN    ps_Ma_So_Thue     VARCHAR(32),
    IN    ps_Nha_Cung_Cap   VARCHAR(8),
    IN    ps_SO_TAI_KHOAN   VARCHAR(64))
BEGIN
    IF pb_NewChecked THEN
        IF EXISTS (SELECT 1 FROM DmBp b WHERE b.Ma_Bp = ps_Ma_So) THEN
            SET pi_Value = -2;
        ELSE
            INSERT INTO DmBp (Ma_Bp, Status, DienThoai, Dia_Chi, Ten_Bp, Ma_Loai1, Ma_Loai2, Ma_Loai3,
                              Ma_So_Thue, Nha_Cung_Cap, SO_TAI_KHOAN)
            VALUES (ps_Ma_So, COALESCE(ps_Status, ''), COALESCE(ps_DienThoai, ''), COALESCE(ps_DiaChi, ''),
                    COALESCE(ps_Ten_Bp, ''), COALESCE(ps_Ma_Loai1, ''), COALESCE(ps_Ma_Loai2, ''), COALESCE(ps_Ma_Loai3, ''),
                    COALESCE(ps_Ma_So_Thue, ''), COALESCE(ps_Nha_Cung_Cap, ''), COALESCE(ps_SO_TAI_KHOAN, ''));
            SET ps_Id = LAST_INSERT_ID();
            SET pi_Value = 0;
        END IF;
    ELSEIF NOT EXISTS (SELECT 1 FROM DmBp b WHERE b.Id = ps_Id) THEN
        SET pi_Value = -3;
    ELSEIF EXISTS (SELECT 1 FROM DmBp b WHERE b.Ma_Bp = ps_Ma_So AND b.Id <> ps_Id) THEN
        SET pi_Value = -2;
    ELSE
        UPDATE DmBp
        SET Ma_Bp = ps_Ma_So, Status = COALESCE(ps_Status, ''), DienThoai = COALESCE(ps_DienThoai, ''),
            Dia_Chi = COALESCE(ps_DiaChi, ''), Ten_Bp = COALESCE(ps_Ten_Bp, ''), Ma_Loai1 = COALESCE(ps_Ma_Loai1, ''),
            Ma_Loai2 = COALESCE(ps_Ma_Loai2, ''), Ma_Loai3 = COALESCE(ps_Ma_Loai3, ''),
            Ma_So_Thue = COALESCE(ps_Ma_So_Thue, ''), Nha_Cung_Cap = COALESCE(ps_Nha_Cung_Cap, ''),
            SO_TAI_KHOAN = COALESCE(ps_SO_TAI_KHOAN, '')
        WHERE Id = ps_Id;
        SET pi_Value = 0;
    END IF;
END $$

-- NorvaVel.Delete("DmKho", key) from FormDmKhoLister.OnDelete: removes the warehouse whose key
-- (ItemID) is @po_KeyCode.
DROP PROCEDURE IF EXISTS DmKho_Delete $$
CREATE PROCEDURE DmKho_Delete(
    IN po_KeyCode  BIGINT)
BEGIN
    DELETE FROM DmKho WHERE stt = po_KeyCode;
    SET @return_value = 1;   -- RETURN 1: done
END $$

-- NorvaVel.Delete("DmBp", key) from FormDmBpLister.OnDelete: removes the department whose key
-- (ItemID) is @po_KeyCode.
DROP PROCEDURE IF EXISTS DmBp_Delete $$
CREATE PROCEDURE DmBp_Delete(
    IN po_KeyCode  BIGINT)
BEGIN
    DELETE FROM DmBp WHERE Id = po_KeyCode;
    SET @return_value = 1;   -- RETURN 1: done
END $$

DELIMITER ;

-- A few warehouses and departments (INSERT IGNORE keeps rows already there).
INSERT IGNORE INTO DmKho (category_code, category_name, category_ename, Diachi, DVCS, Username, LastDate) VALUES
    ('K01', 'Main warehouse', 'Main warehouse', '1 Harbour Road', 'C001', 'ADMIN', '2026-01-01'),
    ('K02', 'Raw materials warehouse', 'Raw materials', '2 Harbour Road', 'C001', 'ADMIN', '2026-01-01'),
    ('K03', 'Finished goods warehouse', 'Finished goods', '3 Harbour Road', 'C001', 'ADMIN', '2026-01-01');

INSERT IGNORE INTO DmBp (Ma_Bp, Ten_Bp, Ma_So_Thue, Dia_Chi, DienThoai, Nha_Cung_Cap) VALUES
    ('BP01', 'Accounting', '', '1 Harbour Road', '0100000001', ''),
    ('BP02', 'Purchasing', '', '1 Harbour Road', '0100000002', 'C'),
    ('BP03', 'Sales', '', '1 Harbour Road', '0100000003', '');

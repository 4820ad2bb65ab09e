-- NorvaVel database, MariaDB form: employees and labour contracts.
-- Read by FormDmNvLister through DmNvDataAccess, and by FormDmHdLdLister (FormDmHdLdLister.2.cs)
-- through DmHdLdDataAccess. Loaded by stubs/SqlServer/start.sh after 01-03.
-- Every statement can run again on a loaded database.
SET NAMES utf8mb4;

-- Employees (DmNv_Select; columns as FormDmNvLister's grid shows them). KYS_NGUNG = 1 marks an
-- employee who has stopped working (drawn red, sorted last).
CREATE TABLE IF NOT EXISTS DM_NV (
    Ma_Nv        VARCHAR(32)   NOT NULL PRIMARY KEY,   -- employee code
    Ten_Nv       VARCHAR(254)  NOT NULL DEFAULT '',    -- name
    Ho_Ten       VARCHAR(254)  NOT NULL DEFAULT '',    -- full name
    Ma_Ns        VARCHAR(32)   NOT NULL DEFAULT '',
    Ma_To        VARCHAR(32)   NOT NULL DEFAULT '',    -- team
    Ma_Loai1     VARCHAR(32)   NOT NULL DEFAULT '',
    Ma_Loai2     VARCHAR(32)   NOT NULL DEFAULT '',
    Ma_Loai3     VARCHAR(32)   NOT NULL DEFAULT '',
    Dien_Giai    VARCHAR(254)  NOT NULL DEFAULT '',    -- description
    Dia_Chi      VARCHAR(254)  NOT NULL DEFAULT '',    -- address
    Dien_Thoai   VARCHAR(64)   NOT NULL DEFAULT '',    -- phone
    Di_Dong      VARCHAR(64)   NOT NULL DEFAULT '',    -- mobile
    E_Mail       VARCHAR(128)  NOT NULL DEFAULT '',
    So_The_Bh    VARCHAR(32)   NOT NULL DEFAULT '',    -- insurance card number
    Ma_So_Thue   VARCHAR(32)   NOT NULL DEFAULT '',    -- tax code
    So_Cmt       VARCHAR(32)   NOT NULL DEFAULT '',    -- identity card number
    Gioi_Tinh    VARCHAR(16)   NOT NULL DEFAULT '',    -- sex
    Ngay_Sinh    DATETIME      NULL,                   -- birth date
    Ngay_Cmt     DATETIME      NULL,                   -- identity card date
    Noi_Sinh     VARCHAR(254)  NOT NULL DEFAULT '',    -- birth place
    Noi_Cap      VARCHAR(254)  NOT NULL DEFAULT '',    -- identity card issued at
    So_Hop_Ly    VARCHAR(32)   NOT NULL DEFAULT '',
    Ghi_Chu      VARCHAR(254)  NOT NULL DEFAULT '',    -- note
    Ngay_Nv      DATETIME      NULL,                   -- start date
    Gioi_Tinh2   VARCHAR(16)   NOT NULL DEFAULT '',
    Ngay_Sinh2   DATETIME      NULL,
    Ngay_Cmt2    DATETIME      NULL,
    Prity2       INT           NOT NULL DEFAULT 0,
    Prity3       INT           NOT NULL DEFAULT 0,
    KYS_NGUNG    INT           NOT NULL DEFAULT 0      -- 1: stopped working (the lister orders by it)
);

-- Labour contracts (sp_DmHdLd; columns as FormDmHdLdLister's grid and print read them).
CREATE TABLE IF NOT EXISTS DM_HDLD (
    DmHdLdId                 VARCHAR(32)    NOT NULL PRIMARY KEY,   -- contract number
    DmhdldGgId               VARCHAR(32)    NOT NULL DEFAULT '',    -- customer (CustomerId)
    DmHdLdGg                 VARCHAR(254)   NOT NULL DEFAULT '',
    DmHdLdGgBr               VARCHAR(64)    NOT NULL DEFAULT '',
    DmHdLdCustPay            VARCHAR(64)    NOT NULL DEFAULT '',
    DmHdTtCustBuyName        VARCHAR(254)   NOT NULL DEFAULT '',
    DmHdLdBrDokCal           DECIMAL(19,4)  NULL,
    DmHdLdGiro               VARCHAR(64)    NOT NULL DEFAULT '',
    DmhdldLdTitle            VARCHAR(254)   NOT NULL DEFAULT '',
    DmhdldLdPrint            VARCHAR(1)     NOT NULL DEFAULT '',    -- 'P', 'N' or other
    DmhdldLdFromDate         DATETIME       NULL,
    DmhdldLdUzpAipDmLdCalId  DATETIME       NULL,
    UserViewUserId           VARCHAR(32)    NOT NULL DEFAULT '',
    DmhdldLdGiro             VARCHAR(64)    NOT NULL DEFAULT '',
    DmhdldLdComCalId         VARCHAR(32)    NOT NULL DEFAULT '',
    DmhdldLdComHour          VARCHAR(32)    NOT NULL DEFAULT '',
    DmhdldLdComMin           DECIMAL(19,4)  NULL,
    DmhdldLdTitle2           VARCHAR(254)   NOT NULL DEFAULT '',
    DmhdldLdTitle3           VARCHAR(254)   NOT NULL DEFAULT '',
    DmhdldLdXmlFile          VARCHAR(254)   NULL,
    DmhdldLdPrinted          VARCHAR(32)    NOT NULL DEFAULT '',
    DmhdldLdValuta           VARCHAR(16)    NOT NULL DEFAULT ''
);

-- The listers' LocalTableName (search by code reads these; V_DM_NV is made in 18_staff_asset_editing.sql,
-- once DM_NV has all its columns).
CREATE OR REPLACE VIEW DmHdLdView AS SELECT * FROM DM_HDLD;

DELIMITER $$

-- DmNvDataAccess.GetDataSet: all employees, working ones first; ItemID is the key the lister deletes by.
-- The columns after ItemID are the ones FormDmNvEditor (and FormDmNv0Editor's title, Ma_Cn1) reads besides the stored ones; DmNv_Save
-- (18_staff_asset_editing.sql) is not given them, so they come empty.
DROP PROCEDURE IF EXISTS DmNv_Select $$
CREATE PROCEDURE DmNv_Select()
BEGIN
    SELECT *, Ma_Nv AS ItemID,
           CAST(NULL AS DATETIME) AS Ngay, CAST(NULL AS CHAR(64)) AS Mau, CAST(NULL AS CHAR(128)) AS Email,
           CAST(NULL AS CHAR(64)) AS Dt1, CAST(NULL AS CHAR(32)) AS Ma_So_Nv, CAST(NULL AS CHAR(128)) AS Ma_Cv,
           CAST(NULL AS CHAR(32)) AS Ma_Ck, CAST(NULL AS CHAR(64)) AS Fax, CAST(NULL AS CHAR(64)) AS Dt2,
           CAST(NULL AS DATETIME) AS Ngay_Hop_Tac, CAST(NULL AS CHAR(64)) AS Dt3, CAST(NULL AS CHAR(64)) AS Dt4,
           CAST(NULL AS DATETIME) AS Ngay_No_Dau_Ky, CAST(NULL AS CHAR(64)) AS Dt5, CAST(NULL AS DATETIME) AS Ngay2,
           CAST(NULL AS DECIMAL(19,4)) AS Gioi_Han_No, CAST(NULL AS DECIMAL(19,4)) AS No_Dau_Ky,
           CAST(NULL AS CHAR(32)) AS Tk_No, CAST(NULL AS CHAR(32)) AS Tk_Cong_No, CAST(NULL AS CHAR(254)) AS Note,
           CAST(NULL AS CHAR(32)) AS Ma_Bp_So_Cap, CAST(NULL AS CHAR(254)) AS Ten_Bp_So_Cap,
           CAST(NULL AS CHAR(32)) AS Tk_No_Dau_Ky, CAST(NULL AS CHAR(254)) AS `Tên bộ phận`,
           CAST(NULL AS CHAR(32)) AS Selection, 0 AS Str_Deleted, CAST(NULL AS CHAR(64)) AS Ma_Cn1
    FROM DM_NV ORDER BY KYS_NGUNG, Ma_Nv;
END $$

-- DmHdLdDataAccess.GetDataSet: all labour contracts; ItemID is the key the lister deletes by.
DROP PROCEDURE IF EXISTS sp_DmHdLd $$
CREATE PROCEDURE sp_DmHdLd()
BEGIN
    SELECT *, DmHdLdId AS ItemID FROM DM_HDLD ORDER BY DmHdLdId;
END $$

-- NorvaVel.Delete("V_DM_NV", key) from FormDmNvLister.OnDelete: removes the employee whose code
-- (ItemID) is @po_KeyCode.
DROP PROCEDURE IF EXISTS V_DM_NV_Delete $$
CREATE PROCEDURE V_DM_NV_Delete(
    IN po_KeyCode  VARCHAR(32))
BEGIN
    DELETE FROM DM_NV WHERE Ma_Nv = po_KeyCode;
    SET @return_value = 1;   -- RETURN 1: done
END $$

-- NorvaVel.Delete("DmHdLdView", key) from FormDmHdLdLister.OnDelete: removes the labour contract
-- whose number (ItemID) is @po_KeyCode.
DROP PROCEDURE IF EXISTS DmHdLdView_Delete $$
CREATE PROCEDURE DmHdLdView_Delete(
    IN po_KeyCode  VARCHAR(32))
BEGIN
    DELETE FROM DM_HDLD WHERE DmHdLdId = po_KeyCode;
    SET @return_value = 1;   -- RETURN 1: done
END $$

DELIMITER ;

INSERT IGNORE INTO DM_NV (Ma_Nv, Ten_Nv, Ho_Ten, Ma_To, Dia_Chi, Dien_Thoai, Gioi_Tinh, Ngay_Sinh, Ngay_Nv, KYS_NGUNG) VALUES
    ('NV001', 'An',   'Nguyen Van An',  'T1', 'Ha Noi',      '024 111 222', 'Nam', '1985-03-12', '2020-01-02', 0),
    ('NV002', 'Binh', 'Tran Thi Binh',  'T1', 'Hai Phong',   '0225 333 444', 'Nu', '1990-07-25', '2021-05-10', 0),
    ('NV003', 'Cuong','Le Van Cuong',   'T2', 'Da Nang',     '0236 555 666', 'Nam', '1978-11-02', '2015-09-01', 1);

INSERT IGNORE INTO DM_HDLD (DmHdLdId, DmhdldGgId, DmHdLdGg, DmHdLdGgBr, DmHdLdCustPay, DmHdTtCustBuyName, DmHdLdBrDokCal, DmHdLdGiro, DmhdldLdPrint, DmhdldLdFromDate, DmhdldLdComMin, DmhdldLdValuta) VALUES
    ('HD001', 'NV001', 'Hop dong lao dong', '12 thang', 'Thang', 'Nguyen Van An', 12000000, '', 'P', '2020-01-02', 12000000, 'VND'),
    ('HD002', 'NV002', 'Hop dong lao dong', 'Khong thoi han', 'Thang', 'Tran Thi Binh', 15000000, '', 'N', '2021-05-10', 15000000, 'VND');

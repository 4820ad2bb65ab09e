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

-- What FormDmHdLdEditor fills besides the lister's columns (its contract number, name and address are
-- DmHdLdId, DmhdldGgId and DmHdLdGg); MA_Sp is the editor's own key of a contract.
ALTER TABLE DM_HDLD
    ADD COLUMN IF NOT EXISTS MA_Sp           VARCHAR(32) NULL,
    ADD COLUMN IF NOT EXISTS Ngay_hl         DATETIME NULL,
    ADD COLUMN IF NOT EXISTS Ma_Nt           VARCHAR(16) NULL,
    ADD COLUMN IF NOT EXISTS Ten_Nt          VARCHAR(254) NULL,
    ADD COLUMN IF NOT EXISTS Ma_Nt_Search    VARCHAR(254) NULL,
    ADD COLUMN IF NOT EXISTS Ten_Nt_Search   VARCHAR(254) NULL,
    ADD COLUMN IF NOT EXISTS Ten_Kh_Search   VARCHAR(254) NULL,
    ADD COLUMN IF NOT EXISTS Dia_Chi_Search  VARCHAR(254) NULL,
    ADD COLUMN IF NOT EXISTS Ma_Nh_Search    VARCHAR(254) NULL,
    ADD COLUMN IF NOT EXISTS Loai_Hd         VARCHAR(32) NULL,
    ADD COLUMN IF NOT EXISTS Ngay_Ct         DATETIME NULL,
    ADD COLUMN IF NOT EXISTS Ngay_KyHd       DATETIME NULL,
    ADD COLUMN IF NOT EXISTS Ngay_Hd         DATETIME NULL,
    ADD COLUMN IF NOT EXISTS Ngay_Tb         DATETIME NULL,
    ADD COLUMN IF NOT EXISTS Thue_Gtgt       DECIMAL(19,4) NULL,
    ADD COLUMN IF NOT EXISTS Bf1             VARCHAR(254) NULL,
    ADD COLUMN IF NOT EXISTS Bf2             VARCHAR(254) NULL,
    ADD COLUMN IF NOT EXISTS Bf3             VARCHAR(254) NULL,
    ADD COLUMN IF NOT EXISTS Bf6             VARCHAR(254) NULL,
    ADD COLUMN IF NOT EXISTS Bf7             VARCHAR(254) NULL,
    ADD COLUMN IF NOT EXISTS Bf8             VARCHAR(254) NULL,
    ADD COLUMN IF NOT EXISTS Ghi_Chu         VARCHAR(254) NULL,
    ADD COLUMN IF NOT EXISTS Ma_Loai1        VARCHAR(32) NULL,
    ADD COLUMN IF NOT EXISTS Ma_Loai2        VARCHAR(32) NULL,
    ADD COLUMN IF NOT EXISTS Ma_Loai3        VARCHAR(32) NULL;

-- The lines of a labour contract (FormDmHdLd0Editor's names; Fact_Number the line's own number, Ma_CT the
-- contract's number).
CREATE TABLE IF NOT EXISTS DmHdLdLine (
    Fact_Number   VARCHAR(32)    NOT NULL PRIMARY KEY,
    Ma_CT         VARCHAR(32)    NOT NULL,
    Fact_Date     DATETIME       NULL,
    Supp_Code     VARCHAR(32)    NULL,
    Expenses      VARCHAR(254)   NULL,
    Gross_Weight  DECIMAL(19,4)  NULL,
    Net_Weight    DECIMAL(19,4)  NULL,
    Actual_Tare   DECIMAL(19,4)  NULL,
    Discount      DECIMAL(19,4)  NULL,
    Multiplier    DECIMAL(19,4)  NULL,
    Trans_Code    VARCHAR(32)    NULL,
    KEY IX_DmHdLdLine_Ma_CT (Ma_CT)
);

-- The listers' LocalTableName (search by code reads these; V_DM_NV is made in 18_staff_asset_editing.sql,
-- once DM_NV has all its columns).
CREATE OR REPLACE VIEW DmHdLdView AS SELECT * FROM DM_HDLD;
-- The table FormDmHdLdEditor's new number is counted in (NorvaVel.NewDictionaryCode("DmHdLD", "Ma_Kh")).
CREATE OR REPLACE VIEW DmHdLD AS SELECT DmHdLdId AS Ma_Kh FROM DM_HDLD;

DELIMITER $$

-- DmNvDataAccess.GetDataSet: all employees, working ones first; ItemID is the key the lister deletes by.
-- The columns after ItemID are the ones FormDmNvEditor (and FormDmNv0Editor's title, Ma_Cn1; FormDmNv1Editor's title,
-- key and new-line defaults, MA_DM ...; the key FormDmNv2Editor's OnShow reads before it is given LocalKeyField,
-- DOCUMENT_ID) reads besides the stored ones; DmNv_Save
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
           CAST(NULL AS CHAR(32)) AS Selection, 0 AS Str_Deleted, CAST(NULL AS CHAR(64)) AS Ma_Cn1,
           Ma_Nv AS MA_DM, Ma_Nv AS Tk, Ten_Nv AS Ten_Tk, CAST(NULL AS CHAR(32)) AS Ma_nt, CAST(NULL AS CHAR(128)) AS MaDV,
           CAST(NULL AS CHAR(32)) AS SoCT, CAST(NULL AS CHAR(128)) AS TienThue, CAST(NULL AS CHAR(20)) AS Ma_Gd,
           CAST(NULL AS CHAR(128)) AS Tkno_tt, CAST(NULL AS CHAR(128)) AS Tkco_tt, CAST(NULL AS DATETIME) AS Ltc_KHTsCd,
           Ma_Nv AS DOCUMENT_ID
    FROM DM_NV ORDER BY KYS_NGUNG, Ma_Nv;
END $$

-- DmHdLdDataAccess.GetDataSet: all labour contracts; ItemID is the key the lister deletes by; the number,
-- name and address also under FormDmHdLdEditor's names, the heading FormDmHdLd0Editor shows, and the amount
-- under the name the lister's print reads.
DROP PROCEDURE IF EXISTS sp_DmHdLd $$
CREATE PROCEDURE sp_DmHdLd()
BEGIN
    SELECT *, DmHdLdId AS ItemID, DmHdLdId AS Ma_Kh, DmhdldGgId AS Ten_Kh, DmHdLdGg AS Dia_Chi,
           DmHdLdId AS Fact_Number, DmhdldGgId AS Ref_Name, Ngay_KyHd AS Fact_Date, UserViewUserId AS Fact_By,
           DmHdLdBrDokCal AS DmhdldLdBrDokCal
    FROM DM_HDLD ORDER BY DmHdLdId;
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

-- DmHdLdDataAccess.SaveRow (FormDmHdLdEditor.OnSave): adds (@p_NewChecked = 1) or changes the contract whose
-- editor key is @p_MA_Sp (a contract seeded without one is found by its number). @RETURN_VALUE: 0 saved,
-- -2 the number is already there, -3 the contract to change is not there (FormListEditor.ShowMessage).
DROP PROCEDURE IF EXISTS sp_DmHdLdSave $$
CREATE PROCEDURE sp_DmHdLdSave(
    IN  p_NewChecked      BOOLEAN,
    IN  p_MA_Sp            VARCHAR(32),
    IN  p_Ngay_hl          DATETIME,
    IN  p_Ma_Kh            VARCHAR(32),
    IN  p_Ma_Nt            VARCHAR(16),
    IN  p_Ten_Nt           VARCHAR(254),
    IN  p_Ma_Nt_Search     VARCHAR(254),
    IN  p_Ten_Nt_Search    VARCHAR(254),
    IN  p_Ten_Kh_Search    VARCHAR(254),
    IN  p_Dia_Chi_Search   VARCHAR(254),
    IN  p_Ma_Nh_Search     VARCHAR(254),
    IN  p_Loai_Hd          VARCHAR(32),
    IN  p_Ngay_Ct          DATETIME,
    IN  p_Ngay_KyHd        DATETIME,
    IN  p_Ngay_Hd          DATETIME,
    IN  p_Ngay_Tb          DATETIME,
    IN  p_Ten_Kh           VARCHAR(254),
    IN  p_Dia_Chi          VARCHAR(254),
    IN  p_Thue_Gtgt        DECIMAL(19,4),
    IN  p_Bf6              VARCHAR(254),
    IN  p_Bf1              VARCHAR(254),
    IN  p_Ghi_Chu          VARCHAR(254),
    IN  p_Bf7              VARCHAR(254),
    OUT RETURN_VALUE      INT,
    IN  p_Bf3              VARCHAR(254),
    IN  p_Bf8              VARCHAR(254),
    IN  p_Bf2              VARCHAR(254),
    IN  p_Ma_Loai1         VARCHAR(32),
    IN  p_Ma_Loai2         VARCHAR(32),
    IN  p_Ma_Loai3         VARCHAR(32))
BEGIN
    DECLARE k VARCHAR(32) DEFAULT (SELECT c.DmHdLdId FROM DM_HDLD c WHERE c.MA_Sp = p_MA_Sp
                                   OR (COALESCE(c.MA_Sp, '') = '' AND c.DmHdLdId = p_Ma_Kh) LIMIT 1);
    IF p_NewChecked THEN
        IF EXISTS (SELECT 1 FROM DM_HDLD c WHERE c.DmHdLdId = p_Ma_Kh) THEN
            SET RETURN_VALUE = -2;
        ELSE
            INSERT INTO DM_HDLD (DmHdLdId) VALUES (p_Ma_Kh);
            SET k = p_Ma_Kh;
            SET RETURN_VALUE = 0;
        END IF;
    ELSEIF k IS NULL THEN
        SET RETURN_VALUE = -3;
    ELSEIF EXISTS (SELECT 1 FROM DM_HDLD c WHERE c.DmHdLdId = p_Ma_Kh AND c.DmHdLdId <> k) THEN
        SET RETURN_VALUE = -2;
    ELSE
        SET RETURN_VALUE = 0;
    END IF;
    IF RETURN_VALUE = 0 THEN
        UPDATE DM_HDLD c
        SET c.DmHdLdId = p_Ma_Kh, c.DmhdldGgId = COALESCE(p_Ten_Kh, ''), c.DmHdLdGg = COALESCE(p_Dia_Chi, ''),
            c.MA_Sp = COALESCE(p_MA_Sp, c.MA_Sp), c.Ngay_hl = p_Ngay_hl, c.Ma_Nt = p_Ma_Nt, c.Ten_Nt = p_Ten_Nt,
            c.Ma_Nt_Search = p_Ma_Nt_Search, c.Ten_Nt_Search = p_Ten_Nt_Search, c.Ten_Kh_Search = p_Ten_Kh_Search,
            c.Dia_Chi_Search = p_Dia_Chi_Search, c.Ma_Nh_Search = p_Ma_Nh_Search, c.Loai_Hd = p_Loai_Hd,
            c.Ngay_Ct = p_Ngay_Ct, c.Ngay_KyHd = p_Ngay_KyHd, c.Ngay_Hd = p_Ngay_Hd, c.Ngay_Tb = p_Ngay_Tb,
            c.Thue_Gtgt = p_Thue_Gtgt, c.Bf1 = p_Bf1, c.Bf2 = p_Bf2, c.Bf3 = p_Bf3, c.Bf6 = p_Bf6, c.Bf7 = p_Bf7,
            c.Bf8 = p_Bf8, c.Ghi_Chu = p_Ghi_Chu, c.Ma_Loai1 = p_Ma_Loai1, c.Ma_Loai2 = p_Ma_Loai2,
            c.Ma_Loai3 = p_Ma_Loai3
        WHERE c.DmHdLdId = k;
    END IF;
END $$

-- DmHdLdDataAccess.GetDetailTable / SaveRowDetail / DeleteRowDetail (FormDmHdLd0Editor): the lines of
-- contract @p_Ma_CT; a line is added (@p_NewChecked = 1) or changed by its number @p_Fact_Number (1: saved),
-- or removed by it (@p_Stt; RETURN 1).
DROP PROCEDURE IF EXISTS sp_DmHdLdDetail $$
CREATE PROCEDURE sp_DmHdLdDetail(IN p_Ma_CT VARCHAR(32))
BEGIN
    SELECT l.Fact_Number, l.Ma_CT, l.Fact_Date, l.Supp_Code, l.Expenses, l.Gross_Weight, l.Net_Weight,
           l.Actual_Tare, l.Discount, l.Multiplier, l.Trans_Code
    FROM DmHdLdLine l WHERE l.Ma_CT = p_Ma_CT ORDER BY l.Fact_Date, l.Fact_Number;
END $$

DROP PROCEDURE IF EXISTS sp_DmHdLdDetailSave $$
CREATE PROCEDURE sp_DmHdLdDetailSave(
    IN  p_NewChecked    BOOLEAN,
    IN  p_Ma_CT         VARCHAR(32),
    IN  p_Fact_Number   VARCHAR(32),
    IN  p_Fact_Date     DATETIME,
    IN  p_Supp_Code     VARCHAR(32),
    IN  p_Expenses      VARCHAR(254),
    IN  p_Gross_Weight  DECIMAL(19,4),
    IN  p_Net_Weight    DECIMAL(19,4),
    IN  p_Actual_Tare   DECIMAL(19,4),
    IN  p_Discount      DECIMAL(19,4),
    IN  p_Multiplier    DECIMAL(19,4),
    IN  p_Trans_Code    VARCHAR(32),
    OUT RETURN_VALUE    INT)
BEGIN
    REPLACE INTO DmHdLdLine (Fact_Number, Ma_CT, Fact_Date, Supp_Code, Expenses, Gross_Weight, Net_Weight,
                             Actual_Tare, Discount, Multiplier, Trans_Code)
    VALUES (p_Fact_Number, p_Ma_CT, p_Fact_Date, p_Supp_Code, p_Expenses, p_Gross_Weight, p_Net_Weight,
            p_Actual_Tare, p_Discount, p_Multiplier, p_Trans_Code);
    SET RETURN_VALUE = 1;
END $$

DROP PROCEDURE IF EXISTS sp_DmHdLdDetailDelete $$
CREATE PROCEDURE sp_DmHdLdDetailDelete(IN p_Stt VARCHAR(32))
BEGIN
    DELETE FROM DmHdLdLine WHERE Fact_Number = p_Stt;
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

-- NorvaVel database, MariaDB form: the lookup boxes (TextSearch, on nearly every form).
-- A box names its list in TableName. Sp_4E_Parameter_Search_Select (02_procedures.sql) hands it the
-- list's settings from Parameter_Search by that name (File_Code): FieldList (columns of the drop-down),
-- FieldName (the code column; a typed code is checked by NorvaVel.SelectDataRow against it, and the
-- F4 lister's pick is read from it), FieldOrder, FilterFieldList (columns searched; empty: FieldName),
-- FilterType, MatchCase, StartPos, MaxRows, EachWord. The box then reads its list by that name, so a
-- name the designers give that is not a table here is a view of that name over the table that holds
-- the list, with the code/name columns the boxes' FieldDisplay shows. CREATE_DATE: the column
-- SelectDataRow orders by for a box whose empty value is valid.
-- Loaded last (after every list file); every statement can run again on a loaded database.
SET NAMES utf8mb4;

ALTER TABLE DM_TK    ADD COLUMN IF NOT EXISTS CREATE_DATE DATETIME NULL;
ALTER TABLE dm_dt    ADD COLUMN IF NOT EXISTS CREATE_DATE DATETIME NULL;
ALTER TABLE DM_NHDT  ADD COLUMN IF NOT EXISTS CREATE_DATE DATETIME NULL;
ALTER TABLE DmBp     ADD COLUMN IF NOT EXISTS CREATE_DATE DATETIME NULL;
ALTER TABLE DM_NV    ADD COLUMN IF NOT EXISTS CREATE_DATE DATETIME NULL;
ALTER TABLE DM_NHTS  ADD COLUMN IF NOT EXISTS CREATE_DATE DATETIME NULL;
-- Warehouses and item groups are also named by their own tables (DmKho = DMKHO, DmNhVt = DMNHVT);
-- those boxes show the code/name as Ma_Kho/Ten_Kho and Ma_Nh_Vt/Ten_Nh_Vt.
ALTER TABLE DmKho    ADD COLUMN IF NOT EXISTS CREATE_DATE DATETIME NULL,
                     ADD COLUMN IF NOT EXISTS Ma_Kho  VARCHAR(32)  AS (category_code) VIRTUAL,
                     ADD COLUMN IF NOT EXISTS Ten_Kho VARCHAR(254) AS (category_name) VIRTUAL;
ALTER TABLE DmNhVt   ADD COLUMN IF NOT EXISTS CREATE_DATE DATETIME NULL,
                     ADD COLUMN IF NOT EXISTS Ma_Nh_Vt  VARCHAR(32)  AS (Ma_nh)  VIRTUAL,
                     ADD COLUMN IF NOT EXISTS Ten_Nh_Vt VARCHAR(254) AS (Ten_nh) VIRTUAL;

-- Accounts (DM_TK): other names of the chart of accounts. FormCDKTEditor (OnSave, and its bank and card
-- account boxes) reads the account typed in its account box from DMTK by TKBankCode; ItemType (the account
-- type Loai_Tk) "8" makes the card account required.
CREATE OR REPLACE VIEW DMTK         AS SELECT a.*, a.COD_TK AS TKBankCode, a.Loai_Tk AS ItemType,
                                              a.COD_TK AS Ma_Tk, a.COD_TK AS Tk, a.Ten_Tk AS Ten FROM DM_TK a;
CREATE OR REPLACE VIEW DM_TAIKHOAN  AS SELECT a.*, a.COD_TK AS Ma_Tk, a.COD_TK AS Tk, a.Ten_Tk AS Ten FROM DM_TK a;
CREATE OR REPLACE VIEW KT_DMTK      AS SELECT a.*, a.COD_TK AS Ma_Tk, a.COD_TK AS Tk, a.Ten_Tk AS Ten FROM DM_TK a;
CREATE OR REPLACE VIEW DmTkC        AS SELECT a.*, a.COD_TK AS Ma_Tk, a.COD_TK AS Tk, a.Ten_Tk AS Ten FROM DM_TK a;
CREATE OR REPLACE VIEW tkt00        AS SELECT a.*, a.COD_TK AS Ma_Tk, a.COD_TK AS Tk, a.Ten_Tk AS Ten FROM DM_TK a;
CREATE OR REPLACE VIEW Taikhoan     AS SELECT a.*, a.COD_TK AS Ma_Tk, a.COD_TK AS Tk, a.Ten_Tk AS Ten FROM DM_TK a;
CREATE OR REPLACE VIEW btDMTK       AS SELECT a.*, a.COD_TK AS Ma_Tk, a.COD_TK AS Tk, a.Ten_Tk AS Ten FROM DM_TK a;
CREATE OR REPLACE VIEW ALL_TK       AS SELECT a.*, a.COD_TK AS Ma_Tk, a.COD_TK AS Tk, a.Ten_Tk AS Ten FROM DM_TK a;

-- Partners (dm_dt = DM_DT).
CREATE OR REPLACE VIEW DMDT         AS SELECT * FROM dm_dt;
CREATE OR REPLACE VIEW KT_DM_DT     AS SELECT * FROM dm_dt;
CREATE OR REPLACE VIEW DOI_TUONG    AS SELECT * FROM dm_dt;
CREATE OR REPLACE VIEW DM_Doi_tuong AS SELECT * FROM dm_dt;
CREATE OR REPLACE VIEW DOITUONG     AS SELECT * FROM dm_dt;
CREATE OR REPLACE VIEW MS_DT        AS SELECT * FROM dm_dt;
CREATE OR REPLACE VIEW btDMDT       AS SELECT * FROM dm_dt;

-- Partner groups (DM_NHDT).
CREATE OR REPLACE VIEW DM_NH_DT     AS SELECT t.*, t.Ma_Nhom AS Ma_Nh_Dt, t.Ma_Nhom AS Ma_Nh, t.Dien_Giai AS Ten_Nh_Dt,
                                              t.Dien_Giai AS Ten_Nhom FROM DM_NHDT t;
CREATE OR REPLACE VIEW KT_DM_NH_DT  AS SELECT * FROM DM_NH_DT;
CREATE OR REPLACE VIEW POST_NH_DT   AS SELECT * FROM DM_NH_DT;

-- Departments (DmBp = DMBP).
CREATE OR REPLACE VIEW DM_BP        AS SELECT * FROM DmBp;
CREATE OR REPLACE VIEW BP           AS SELECT * FROM DmBp;
CREATE OR REPLACE VIEW BO_PHAN      AS SELECT * FROM DmBp;
CREATE OR REPLACE VIEW BOPHAN       AS SELECT * FROM DmBp;
CREATE OR REPLACE VIEW DM_Bo_phan   AS SELECT * FROM DmBp;

-- Warehouses (DmKho = DMKHO).
CREATE OR REPLACE VIEW DM_KHO       AS SELECT * FROM DmKho;
CREATE OR REPLACE VIEW Kho          AS SELECT * FROM DmKho;
CREATE OR REPLACE VIEW tKho         AS SELECT * FROM DmKho;
CREATE OR REPLACE VIEW MS_KHO       AS SELECT * FROM DmKho;

-- Items (dmql).
CREATE OR REPLACE VIEW DM_VT        AS SELECT t.*, t.maql AS Ma_Vt, t.vietnamese AS Ten_Vt, t.vietnamese AS Ten_Vat_Tu,
                                              CAST(NULL AS DATETIME) AS CREATE_DATE FROM dmql t;
CREATE OR REPLACE VIEW DMVT         AS SELECT * FROM DM_VT;
CREATE OR REPLACE VIEW MS_VT        AS SELECT * FROM DM_VT;
CREATE OR REPLACE VIEW Vt_Hh        AS SELECT * FROM DM_VT;
CREATE OR REPLACE VIEW DM_VAT_TU    AS SELECT * FROM DM_VT;

-- Item groups (DmNhVt = DMNHVT).
CREATE OR REPLACE VIEW DM_NHVT      AS SELECT * FROM DmNhVt;
CREATE OR REPLACE VIEW DM_NHOM_VTHH AS SELECT * FROM DmNhVt;

-- Projects/contracts (DmHd; the document reference stands as the name).
CREATE OR REPLACE VIEW DM_HD        AS SELECT t.*, t.DmHdBrKom AS Ma_Hd, t.DmHdBrDok AS Ten_Hd,
                                              CAST(NULL AS DATETIME) AS CREATE_DATE FROM DmHd t;
CREATE OR REPLACE VIEW HD           AS SELECT * FROM DM_HD;
CREATE OR REPLACE VIEW HOPDONG      AS SELECT * FROM DM_HD;
CREATE OR REPLACE VIEW Hdong        AS SELECT * FROM DM_HD;

-- The other lists TextSearch opens a lister for (F4), each under the box's name.
CREATE OR REPLACE VIEW DM_KM   AS SELECT t.*, t.Dien_Giai AS Ten_Km, CAST(NULL AS DATETIME) AS CREATE_DATE FROM EZTABLE_DM_KM t;
CREATE OR REPLACE VIEW DM_SP   AS SELECT t.*, t.Code AS Ma_Sp, t.NameFieldL AS Ten_Sp, CAST(NULL AS DATETIME) AS CREATE_DATE FROM DmSp t;
CREATE OR REPLACE VIEW DM_NX   AS SELECT t.*, t.G_PDMXH AS Ma_Nx, t.G_PDMMC AS Ten_Nx, CAST(NULL AS DATETIME) AS CREATE_DATE FROM SBPDMX t;
CREATE OR REPLACE VIEW DM_NVON AS SELECT t.*, CAST(NULL AS DATETIME) AS CREATE_DATE FROM DM_LOAINV t;
CREATE OR REPLACE VIEW DM_MDSD AS SELECT t.*, CAST(NULL AS DATETIME) AS CREATE_DATE FROM dmMDSD t;
CREATE OR REPLACE VIEW DM_TGTS AS SELECT t.*, CAST(NULL AS DATETIME) AS CREATE_DATE FROM DmTGTS t;
CREATE OR REPLACE VIEW DM_NHDM AS SELECT t.*, CAST(NULL AS DATETIME) AS CREATE_DATE FROM DmNH t;
CREATE OR REPLACE VIEW DM_YT   AS SELECT t.*, CAST(NULL AS DATETIME) AS CREATE_DATE FROM DM_YT_SX t;
CREATE OR REPLACE VIEW DM_TS   AS SELECT t.*, CAST(NULL AS DATETIME) AS CREATE_DATE FROM DmTs t;
CREATE OR REPLACE VIEW DM_KE   AS SELECT t.*, CAST(NULL AS DATETIME) AS CREATE_DATE FROM DmKe t;

-- The opening editors', the price calculation's and the asset editor's boxes, each under the box's
-- name with the code/name columns the box shows and its form reads back.
-- FormCDKTNBEditor: its account boxes (ITEM_ACCOUNT; OnSave reads the credit account by ITEM_NUMBER,
-- LAST_LEVEL "1", an account with no accounts under it, makes the counterparty required) are the chart of
-- accounts; its counterparty box (PARTY_COUNTER) the partners.
CREATE OR REPLACE VIEW ITEM_ACCOUNT AS
    SELECT a.*, a.COD_TK AS ITEM_NUMBER, a.Ten_Tk AS ITEM_DESCRIPTION,
           IF(EXISTS (SELECT 1 FROM DM_TK c WHERE c.Tk_Cha = a.COD_TK), '0', '1') AS LAST_LEVEL
    FROM DM_TK a;
CREATE OR REPLACE VIEW PARTY_COUNTER  AS SELECT d.*, d.ma_dt AS PARTY_COUNTER_NUMBER, d.ten_dt AS PARTY_COUNTER_DESCRIPTION FROM dm_dt d;
-- FormCDKHOEditor: item (MaHang/TenHang), warehouse (MaKH/TenKH) and buyer (a partner, MaKHDasx/TenKHDasx).
CREATE OR REPLACE VIEW AM_A_hanghoa   AS SELECT i.*, i.maql AS MaHang, i.vietnamese AS TenHang,
                                                CAST(NULL AS DATETIME) AS CREATE_DATE FROM dmql i;
CREATE OR REPLACE VIEW AM_A_WareHouse AS SELECT k.*, k.category_code AS MaKH, k.category_name AS TenKH FROM DmKho k;
CREATE OR REPLACE VIEW AM_A_Buyer     AS SELECT d.*, d.ma_dt AS MaKHDasx, d.ten_dt AS TenKHDasx FROM dm_dt d;
-- FormCDSEditor's item box (OnShow reads the item's name ITEM_TX_NAME from it).
CREATE OR REPLACE VIEW RSI_ITEM       AS SELECT i.maql AS IDENTIFIER_EN_ITEM, i.vietnamese AS ITEM_TX_NAME,
                                                CAST(NULL AS DATETIME) AS CREATE_DATE FROM dmql i;
-- FormCDNPEditor: the employee whose leave it is (Card/CardName, as spd_CDK_TNB_NPS names them).
CREATE OR REPLACE VIEW Cards          AS SELECT n.*, n.Ma_Nv AS Card, n.Ho_Ten AS CardName FROM DM_NV n;
-- FormCDKTEditor: customer and supplier boxes (partners).
CREATE OR REPLACE VIEW DMCustomer     AS SELECT d.*, d.ma_dt AS CustomerCode, d.ten_dt AS CustomerName FROM dm_dt d;
CREATE OR REPLACE VIEW DMSupplier     AS SELECT d.*, d.ma_dt AS SupplierCode, d.ten_dt AS SupplierName FROM dm_dt d;
-- The report filters' partner box (DMKH: FormVCT01HDViewer shows Ten_Dt, FormCTKHOFilter MA_DT,
-- FormDMVT02HDFilter Name_Supplier).
CREATE OR REPLACE VIEW DMKH           AS SELECT d.*, d.ten_dt AS Name_Supplier FROM dm_dt d;
-- FormPriceCalculate: item (I_CODE/I_NAME) and warehouse (W_CODE/W_NAME) of the calculation.
CREATE OR REPLACE VIEW DIC_ITEM       AS SELECT i.*, i.maql AS I_CODE, i.vietnamese AS I_NAME,
                                                CAST(NULL AS DATETIME) AS CREATE_DATE FROM dmql i;
CREATE OR REPLACE VIEW DIC_WH         AS SELECT k.*, k.category_code AS W_CODE, k.category_name AS W_NAME FROM DmKho k;
-- FormDmTsEditor's group box (DM_NNS; the group an asset is under, DmTs.ParentCode = DM_NHTS.MA_NH).
CREATE OR REPLACE VIEW DM_NNS         AS SELECT * FROM DM_NHTS;

-- One row a list name (File_Code compares without case: DM_TK also serves Dm_Tk and DM_Tk, DMTK
-- serves DmTk and dmtk). Options: no case sensitivity, begins-with search from the first character,
-- ten rows, whole text.
INSERT IGNORE INTO Parameter_Search (File_Code, FieldList, FieldName, FieldOrder, FilterFieldList, FilterType, MatchCase, StartPos, MaxRows, EachWord)
SELECT c.File_Code, l.FieldList, l.FieldName, l.FieldName, '', 0, 0, 1, 10, 0
FROM (SELECT 'TK' AS L, 'DM_TK' AS File_Code UNION ALL SELECT 'TK', 'DMTK' UNION ALL SELECT 'TK', 'DM_TAIKHOAN'
      UNION ALL SELECT 'TK', 'KT_DMTK' UNION ALL SELECT 'TK', 'DmTkC' UNION ALL SELECT 'TK', 'tkt00'
      UNION ALL SELECT 'TK', 'Taikhoan' UNION ALL SELECT 'TK', 'btDMTK' UNION ALL SELECT 'TK', 'ALL_TK'
      UNION ALL SELECT 'DT', 'DM_DT' UNION ALL SELECT 'DT', 'DMDT' UNION ALL SELECT 'DT', 'KT_DM_DT'
      UNION ALL SELECT 'DT', 'DOI_TUONG' UNION ALL SELECT 'DT', 'DM_Doi_tuong' UNION ALL SELECT 'DT', 'DOITUONG'
      UNION ALL SELECT 'DT', 'MS_DT' UNION ALL SELECT 'DT', 'btDMDT'
      UNION ALL SELECT 'NHDT', 'DM_NHDT' UNION ALL SELECT 'NHDT', 'DM_NH_DT' UNION ALL SELECT 'NHDT', 'KT_DM_NH_DT'
      UNION ALL SELECT 'NHDT', 'POST_NH_DT'
      UNION ALL SELECT 'BP', 'DmBp' UNION ALL SELECT 'BP', 'DM_BP' UNION ALL SELECT 'BP', 'BP'
      UNION ALL SELECT 'BP', 'BO_PHAN' UNION ALL SELECT 'BP', 'BOPHAN' UNION ALL SELECT 'BP', 'DM_Bo_phan'
      UNION ALL SELECT 'KHO', 'DmKho' UNION ALL SELECT 'KHO', 'DM_KHO' UNION ALL SELECT 'KHO', 'Kho'
      UNION ALL SELECT 'KHO', 'tKho' UNION ALL SELECT 'KHO', 'MS_KHO'
      UNION ALL SELECT 'VT', 'DM_VT' UNION ALL SELECT 'VT', 'DMVT' UNION ALL SELECT 'VT', 'MS_VT'
      UNION ALL SELECT 'VT', 'Vt_Hh' UNION ALL SELECT 'VT', 'DM_VAT_TU'
      UNION ALL SELECT 'NHVT', 'DmNhVt' UNION ALL SELECT 'NHVT', 'DM_NHVT' UNION ALL SELECT 'NHVT', 'DM_NHOM_VTHH'
      UNION ALL SELECT 'HD', 'DM_HD' UNION ALL SELECT 'HD', 'HD' UNION ALL SELECT 'HD', 'HOPDONG' UNION ALL SELECT 'HD', 'Hdong'
      UNION ALL SELECT 'NV', 'DM_NV' UNION ALL SELECT 'NHTS', 'DM_NHTS'
      UNION ALL SELECT 'KM', 'DM_KM' UNION ALL SELECT 'SP', 'DM_SP' UNION ALL SELECT 'NX', 'DM_NX'
      UNION ALL SELECT 'NVON', 'DM_NVON' UNION ALL SELECT 'MDSD', 'DM_MDSD' UNION ALL SELECT 'TGTS', 'DM_TGTS'
      UNION ALL SELECT 'NHDM', 'DM_NHDM' UNION ALL SELECT 'YT', 'DM_YT' UNION ALL SELECT 'TS', 'DM_TS'
      UNION ALL SELECT 'KE', 'DM_KE') c
JOIN (SELECT 'TK' AS L, 'COD_TK' AS FieldName, 'COD_TK, Ten_Tk' AS FieldList
      UNION ALL SELECT 'DT',   'ma_dt',         'ma_dt, ten_dt'
      UNION ALL SELECT 'NHDT', 'Ma_Nhom',       'Ma_Nhom, Dien_Giai'
      UNION ALL SELECT 'BP',   'Ma_Bp',         'Ma_Bp, Ten_Bp'
      UNION ALL SELECT 'KHO',  'category_code', 'category_code, category_name'
      UNION ALL SELECT 'VT',   'maql',          'maql, vietnamese'
      UNION ALL SELECT 'NHVT', 'Ma_nh',         'Ma_nh, Ten_nh'
      UNION ALL SELECT 'HD',   'DmHdBrKom',     'DmHdBrKom, DmHdBrDok'
      UNION ALL SELECT 'NV',   'Ma_Nv',         'Ma_Nv, Ten_Nv'
      UNION ALL SELECT 'NHTS', 'MA_NH',         'MA_NH, TEN_NH'
      UNION ALL SELECT 'KM',   'Ma_KM',         'Ma_KM, Dien_Giai'
      UNION ALL SELECT 'SP',   'Code',          'Code, NameFieldL'
      UNION ALL SELECT 'NX',   'G_PDMXH',       'G_PDMXH, G_PDMMC'
      UNION ALL SELECT 'NVON', 'Ma_LoaiNv',     'Ma_LoaiNv, TenLoaiNv'
      UNION ALL SELECT 'MDSD', 'DmMDSD',        'DmMDSD, Tendmmdsd'
      UNION ALL SELECT 'TGTS', 'Ma_Loai_TS',    'Ma_Loai_TS, Ten_Loai_TS'
      UNION ALL SELECT 'NHDM', 'MaNH',          'MaNH, TenNH'
      UNION ALL SELECT 'YT',   'ID_MA_YT',      'ID_MA_YT, C_NAME'
      UNION ALL SELECT 'TS',   'Ma_Ts',         'Ma_Ts, Ten_Ts'
      UNION ALL SELECT 'KE',   'category_code', 'category_code, category_name') l ON l.L = c.L;

INSERT IGNORE INTO Parameter_Search (File_Code, FieldList, FieldName, FieldOrder, FilterFieldList, FilterType, MatchCase, StartPos, MaxRows, EachWord) VALUES
    ('ITEM_ACCOUNT',   'ITEM_NUMBER, ITEM_DESCRIPTION',                     'ITEM_NUMBER',          'ITEM_NUMBER',          '', 0, 0, 1, 10, 0),
    ('PARTY_COUNTER',  'PARTY_COUNTER_NUMBER, PARTY_COUNTER_DESCRIPTION',   'PARTY_COUNTER_NUMBER', 'PARTY_COUNTER_NUMBER', '', 0, 0, 1, 10, 0),
    ('AM_A_hanghoa',   'MaHang, TenHang',                                   'MaHang',               'MaHang',               '', 0, 0, 1, 10, 0),
    ('AM_A_WareHouse', 'MaKH, TenKH',                                       'MaKH',                 'MaKH',                 '', 0, 0, 1, 10, 0),
    ('AM_A_Buyer',     'MaKHDasx, TenKHDasx',                               'MaKHDasx',             'MaKHDasx',             '', 0, 0, 1, 10, 0),
    ('RSI_ITEM',       'IDENTIFIER_EN_ITEM, ITEM_TX_NAME',                  'IDENTIFIER_EN_ITEM',   'IDENTIFIER_EN_ITEM',   '', 0, 0, 1, 10, 0),
    ('Cards',          'Card, CardName',                                    'Card',                 'Card',                 '', 0, 0, 1, 10, 0),
    ('DMCustomer',     'CustomerCode, CustomerName',                        'CustomerCode',         'CustomerCode',         '', 0, 0, 1, 10, 0),
    ('DMSupplier',     'SupplierCode, SupplierName',                        'SupplierCode',         'SupplierCode',         '', 0, 0, 1, 10, 0),
    ('DMKH',           'ma_dt, ten_dt',                                     'ma_dt',                'ma_dt',                '', 0, 0, 1, 10, 0),
    ('DIC_ITEM',       'I_CODE, I_NAME',                                    'I_CODE',               'I_CODE',               '', 0, 0, 1, 10, 0),
    ('DIC_WH',         'W_CODE, W_NAME',                                    'W_CODE',               'W_CODE',               '', 0, 0, 1, 10, 0),
    ('DM_NNS',         'MA_NH, TEN_NH',                                     'MA_NH',                'MA_NH',                '', 0, 0, 1, 10, 0);

-- NorvaVel database, MariaDB form: health-insurance, social-insurance and insurance/guarantee period lists.
-- Read by FormDmBHYTLister (formdmbhytlister.2.cs) through DmBHYTDataAccess, by FormDmBHXH1/2/3Lister
-- through DmBHXHDataAccess and by FormDmTGBHLister (formdmtgbhlister.2.cs) through DmTGBHDataAccess.
-- Loaded by stubs/SqlServer/start.sh after 01-03. Every statement can run again on a loaded database.

-- Health-insurance hospitals (spmr_DMBHYT; columns as FormDmBHYTLister's grid reads them).
CREATE TABLE IF NOT EXISTS DmBHYT (
    ID          BIGINT         NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Subsidiary  VARCHAR(32)    NOT NULL DEFAULT '',
    MA_BV       VARCHAR(32)    NOT NULL,                              -- hospital code
    TEN_BV      VARCHAR(254)   NOT NULL DEFAULT '',
    DIA_CHI     VARCHAR(254)   NOT NULL DEFAULT '',
    NGAYLAP     DATETIME       NOT NULL,                              -- entry date (closed-period check on delete)
    SO_HIEU     VARCHAR(64)    NOT NULL DEFAULT '',
    NGAY_CAP    DATETIME       NULL,
    HSD         DATETIME       NULL,                                  -- valid until
    GHICHU      VARCHAR(254)   NOT NULL DEFAULT ''
);

-- Social-insurance lists, three kinds told apart by Loai_Ps ('IDmClmSet': FormDmBHXH2Lister,
-- '': FormDmBHXH3Lister; FormDmBHXH1Lister asks for '*', every kind). Columns as the three grids read them.
CREATE TABLE IF NOT EXISTS DmBHXH (
    ID                   BIGINT         NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Subsidiary           VARCHAR(32)    NOT NULL DEFAULT '',
    Loai_Ps              VARCHAR(32)    NOT NULL DEFAULT '',
    -- FormDmBHXH1Lister
    Tu_ngay              DATETIME       NULL,
    Ma_bh                VARCHAR(32)    NOT NULL DEFAULT '',
    Loai_VT              VARCHAR(32)    NOT NULL DEFAULT '',
    Loai_CT              VARCHAR(32)    NOT NULL DEFAULT '',
    Kieu                 VARCHAR(32)    NOT NULL DEFAULT '',
    Ma_tke               VARCHAR(32)    NOT NULL DEFAULT '',
    Dien_giai            VARCHAR(254)   NOT NULL DEFAULT '',
    -- FormDmBHXH2Lister
    ngay_hasotailieu_hc  DATETIME       NULL,
    ma_hasotailieu_hc    VARCHAR(32)    NOT NULL DEFAULT '',
    ma_donvi_hc          VARCHAR(32)    NOT NULL DEFAULT '',
    ten_donvi_hc         VARCHAR(254)   NOT NULL DEFAULT '',
    ten_donvi_hc_en      VARCHAR(254)   NOT NULL DEFAULT '',
    ma_diadanh           VARCHAR(32)    NOT NULL DEFAULT '',
    chu                  VARCHAR(254)   NOT NULL DEFAULT '',
    -- FormDmBHXH3Lister
    NGAYLAP              DATETIME       NULL,
    MA_BV                VARCHAR(32)    NOT NULL DEFAULT '',
    TEN_BV               VARCHAR(254)   NOT NULL DEFAULT '',
    DIA_CHI              VARCHAR(254)   NOT NULL DEFAULT '',
    SO_ID                VARCHAR(32)    NOT NULL DEFAULT '',
    GHICHU               VARCHAR(254)   NOT NULL DEFAULT ''
);

-- Insurance/guarantee periods (StoreFindDmTGBH; columns as FormDmTGBHLister's grid reads them).
CREATE TABLE IF NOT EXISTS DmTGBH (
    ID            BIGINT         NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Ma_dvcs       VARCHAR(32)    NOT NULL DEFAULT '',
    Ma_Kh         VARCHAR(32)    NOT NULL,                            -- partner code
    Ten_Kh        VARCHAR(254)   NOT NULL DEFAULT '',
    Ngay_Cap      DATETIME       NOT NULL,                            -- issue date (closed-period check on delete)
    So_Tien       DECIMAL(19,4)  NOT NULL DEFAULT 0,
    Dtdd          VARCHAR(32)    NOT NULL DEFAULT '',
    Fax           VARCHAR(32)    NOT NULL DEFAULT '',
    EMail         VARCHAR(128)   NOT NULL DEFAULT '',
    Website       VARCHAR(128)   NOT NULL DEFAULT '',
    Ghi_Chu       VARCHAR(254)   NOT NULL DEFAULT '',
    Tinh_Trang    VARCHAR(1)     NOT NULL DEFAULT '',
    Ngay_Dao_Han  DATETIME       NULL
);

-- What FormDmTGBHEditor fills besides the lister's columns (its class code, name, date, amount, note and
-- subsidiary are the lister's Ma_Kh, Ten_Kh, Ngay_Cap, So_Tien, Ghi_Chu and Ma_dvcs).
ALTER TABLE DmTGBH
    ADD COLUMN IF NOT EXISTS Rate     DECIMAL(19,4)  NULL,
    ADD COLUMN IF NOT EXISTS HourS    INT            NULL,
    ADD COLUMN IF NOT EXISTS MinuteS  INT            NULL,
    ADD COLUMN IF NOT EXISTS HourE    INT            NULL,
    ADD COLUMN IF NOT EXISTS MinuteE  INT            NULL;

DELIMITER $$

-- DmBHYTDataAccess.GetDataTable(ps_Subsidiary): the hospitals of the subsidiary (MasterOrder: the key the
-- editor's save finds the row by, FormOpenningEditor.OnSave).
DROP PROCEDURE IF EXISTS spmr_DMBHYT $$
CREATE PROCEDURE spmr_DMBHYT(IN ps_Subsidiary VARCHAR(32))
BEGIN
    SELECT b.ID, b.ID AS MasterOrder, b.Subsidiary, b.Subsidiary AS TAIKHOAN, b.MA_BV, b.TEN_BV, b.DIA_CHI, b.NGAYLAP, b.SO_HIEU, b.NGAY_CAP, b.HSD, b.GHICHU
    FROM DmBHYT b
    WHERE b.Subsidiary = ps_Subsidiary
    ORDER BY b.NGAYLAP, b.MA_BV;
END $$

-- DmBHYTDataAccess.Delete(ps_Id): pi_Value 1 when the row was deleted.
DROP PROCEDURE IF EXISTS spmr_DMBHYT_D $$
CREATE PROCEDURE spmr_DMBHYT_D(IN ps_Id BIGINT, OUT pi_Value INT)
BEGIN
    DELETE FROM DmBHYT WHERE ID = ps_Id;
    SET pi_Value = IF(ROW_COUNT() > 0, 1, 0);
END $$

-- DmBHXHDataAccess.GetDataTable(ps_Subsidiary, ps_Loai_Ps): the rows of one kind ('*': every kind).
-- rec_order is the key FormDmBHXH2Lister deletes by.
DROP PROCEDURE IF EXISTS spmr_DMBHXH $$
CREATE PROCEDURE spmr_DMBHXH(IN ps_Subsidiary VARCHAR(32), IN ps_Loai_Ps VARCHAR(32))
BEGIN
    SELECT b.ID, b.ID AS rec_order, b.ID AS MasterOrder, b.Subsidiary, b.Loai_Ps, b.Subsidiary AS ma_donvi, b.Loai_Ps AS table_name,
           b.Tu_ngay, b.Ma_bh, b.Loai_VT, b.Loai_CT, b.Kieu, b.Ma_tke, b.Dien_giai,
           b.ngay_hasotailieu_hc, b.ma_hasotailieu_hc, b.ma_donvi_hc, b.ten_donvi_hc, b.ten_donvi_hc_en,
           b.ma_diadanh, b.chu,
           b.NGAYLAP, b.MA_BV, b.TEN_BV, b.DIA_CHI, b.SO_ID, b.GHICHU
    FROM DmBHXH b
    WHERE b.Subsidiary = ps_Subsidiary
      AND (ps_Loai_Ps = '*' OR b.Loai_Ps = ps_Loai_Ps)
    ORDER BY b.ID;
END $$

-- DmBHXHDataAccess.Delete(ps_Id): pi_Value 1 when the row was deleted.
DROP PROCEDURE IF EXISTS spmr_DMBHXH_D $$
CREATE PROCEDURE spmr_DMBHXH_D(IN ps_Id BIGINT, OUT pi_Value INT)
BEGIN
    DELETE FROM DmBHXH WHERE ID = ps_Id;
    SET pi_Value = IF(ROW_COUNT() > 0, 1, 0);
END $$

-- DmBHYTDataAccess.Save (FormDmBHYTEditor.OnSave): adds (@pb_NewChecked = 1) the hospital of subsidiary
-- @ps_TAIKHOAN or changes the one whose key is @ps_Id, and hands the key back in it. @pi_Value: 1 saved,
-- -2 the entry number (SO_HIEU) is already there, -1 the row to change is not there.
DROP PROCEDURE IF EXISTS spmr_DMBHYT_U $$
CREATE PROCEDURE spmr_DMBHYT_U(
    IN    pb_NewChecked  BOOLEAN,
    INOUT ps_Id          BIGINT,
    IN    ps_TAIKHOAN    VARCHAR(32),
    IN    pd_NGAYLAP     DATETIME,
    IN    ps_SO_HIEU     VARCHAR(64),
    IN    ps_MA_BV       VARCHAR(32),
    IN    ps_TEN_BV      VARCHAR(254),
    IN    ps_DIA_CHI     VARCHAR(254),
    IN    pd_NGAY_CAP    DATETIME,
    OUT   pi_Value       INT,
    IN    pd_HSD         DATETIME,
    IN    ps_GHICHU      VARCHAR(254))
BEGIN
    IF pb_NewChecked THEN
        IF EXISTS (SELECT 1 FROM DmBHYT b WHERE b.Subsidiary = ps_TAIKHOAN AND b.SO_HIEU = ps_SO_HIEU) THEN
            SET pi_Value = -2;
        ELSE
            INSERT INTO DmBHYT (Subsidiary, MA_BV, TEN_BV, DIA_CHI, NGAYLAP, SO_HIEU, NGAY_CAP, HSD, GHICHU)
            VALUES (COALESCE(ps_TAIKHOAN, ''), COALESCE(ps_MA_BV, ''), COALESCE(ps_TEN_BV, ''), COALESCE(ps_DIA_CHI, ''),
                    pd_NGAYLAP, COALESCE(ps_SO_HIEU, ''), pd_NGAY_CAP, pd_HSD, COALESCE(ps_GHICHU, ''));
            SET ps_Id = LAST_INSERT_ID();
            SET pi_Value = 1;
        END IF;
    ELSEIF NOT EXISTS (SELECT 1 FROM DmBHYT b WHERE b.ID = ps_Id) THEN
        SET pi_Value = -1;
    ELSEIF EXISTS (SELECT 1 FROM DmBHYT b, DmBHYT o WHERE o.ID = ps_Id AND b.Subsidiary = o.Subsidiary
                                                      AND b.SO_HIEU = ps_SO_HIEU AND b.ID <> ps_Id) THEN
        SET pi_Value = -2;
    ELSE
        UPDATE DmBHYT
        SET MA_BV = COALESCE(ps_MA_BV, ''), TEN_BV = COALESCE(ps_TEN_BV, ''), DIA_CHI = COALESCE(ps_DIA_CHI, ''),
            NGAYLAP = pd_NGAYLAP, SO_HIEU = COALESCE(ps_SO_HIEU, ''), NGAY_CAP = pd_NGAY_CAP, HSD = pd_HSD,
            GHICHU = COALESCE(ps_GHICHU, '')
        WHERE ID = ps_Id;
        SET pi_Value = 1;
    END IF;
END $$

-- DmBHXHDataAccess.Save (FormDmBHXH2Editor / FormDmBHXH3Editor.OnSave): adds (@pb_NewChecked = 1) a row of
-- subsidiary @ps_ma_donvi and kind @ps_table_name (the editor's table tag, the lister's Loai_Ps) or changes
-- the one whose key is @ps_Id, and hands the key back in it. @pi_Value: 1 saved, -1 the row to change is
-- not there.
DROP PROCEDURE IF EXISTS spmr_DMBHXH_U $$
CREATE PROCEDURE spmr_DMBHXH_U(
    IN    pb_NewChecked           BOOLEAN,
    INOUT ps_Id                   BIGINT,
    IN    ps_ma_donvi             VARCHAR(32),
    IN    ps_table_name           VARCHAR(32),
    IN    pd_ngay_hasotailieu_hc  DATETIME,
    IN    ps_ma_hasotailieu_hc    VARCHAR(32),
    IN    ps_ma_donvi_hc          VARCHAR(32),
    IN    ps_ten_donvi_hc         VARCHAR(254),
    OUT   pi_Value                INT,
    IN    ps_ten_donvi_hc_en      VARCHAR(254),
    IN    ps_ma_diadanh           VARCHAR(32),
    IN    ps_chu                  VARCHAR(254))
BEGIN
    IF pb_NewChecked THEN
        INSERT INTO DmBHXH (Subsidiary, Loai_Ps, ngay_hasotailieu_hc, ma_hasotailieu_hc, ma_donvi_hc, ten_donvi_hc,
                            ten_donvi_hc_en, ma_diadanh, chu)
        VALUES (COALESCE(ps_ma_donvi, ''), COALESCE(ps_table_name, ''), pd_ngay_hasotailieu_hc,
                COALESCE(ps_ma_hasotailieu_hc, ''), COALESCE(ps_ma_donvi_hc, ''), COALESCE(ps_ten_donvi_hc, ''),
                COALESCE(ps_ten_donvi_hc_en, ''), COALESCE(ps_ma_diadanh, ''), COALESCE(ps_chu, ''));
        SET ps_Id = LAST_INSERT_ID();
        SET pi_Value = 1;
    ELSEIF NOT EXISTS (SELECT 1 FROM DmBHXH b WHERE b.ID = ps_Id) THEN
        SET pi_Value = -1;
    ELSE
        UPDATE DmBHXH
        SET ngay_hasotailieu_hc = pd_ngay_hasotailieu_hc, ma_hasotailieu_hc = COALESCE(ps_ma_hasotailieu_hc, ''),
            ma_donvi_hc = COALESCE(ps_ma_donvi_hc, ''), ten_donvi_hc = COALESCE(ps_ten_donvi_hc, ''),
            ten_donvi_hc_en = COALESCE(ps_ten_donvi_hc_en, ''), ma_diadanh = COALESCE(ps_ma_diadanh, ''),
            chu = COALESCE(ps_chu, '')
        WHERE ID = ps_Id;
        SET pi_Value = 1;
    END IF;
END $$

-- DmTGBHDataAccess.GetDataTable(Ma_dvcs): the periods of the subsidiary, also under FormDmTGBHEditor's names.
DROP PROCEDURE IF EXISTS StoreFindDmTGBH $$
CREATE PROCEDURE StoreFindDmTGBH(IN Ma_dvcs VARCHAR(32))
BEGIN
    SELECT t.ID, t.Ma_dvcs, t.Ma_Kh, t.Ten_Kh, t.Ngay_Cap, t.So_Tien, t.Dtdd, t.Fax, t.EMail, t.Website,
           t.Ghi_Chu, t.Tinh_Trang, t.Ngay_Dao_Han,
           t.ID AS MasterOrder, t.Ma_dvcs AS BranchID, t.Ma_Kh AS nCode, t.Ten_Kh AS Name, t.Ngay_Cap AS `Date`,
           t.So_Tien AS Amount, t.Ghi_Chu AS mComments, t.Rate, t.HourS, t.MinuteS, t.HourE, t.MinuteE
    FROM DmTGBH t
    WHERE t.Ma_dvcs = Ma_dvcs
    ORDER BY t.Ngay_Cap, t.Ma_Kh;
END $$

-- DmTGBHDataAccess.Save (FormDmTGBHEditor.OnSave): adds (@NewChecked = 1) the row of subsidiary @BranchID
-- or changes the one whose key is @ID, and hands the key back in it. @RET_VALUE: 1 saved, -1 the code is
-- already there or the row to change is not there.
DROP PROCEDURE IF EXISTS StoreSaveDmTGBH $$
CREATE PROCEDURE StoreSaveDmTGBH(
    IN    NewChecked  BOOLEAN,
    INOUT ID          BIGINT,
    IN    BranchID    VARCHAR(32),
    IN    Rate        DECIMAL(19,4),
    IN    `Date`      DATETIME,
    IN    nCode       VARCHAR(32),
    IN    Name        VARCHAR(254),
    IN    Amount      DECIMAL(19,4),
    IN    HourS       INT,
    IN    MinuteS     INT,
    IN    HourE       INT,
    IN    MinuteE     INT,
    OUT   RET_VALUE   INT,
    IN    mComments   VARCHAR(254))
BEGIN
    IF NewChecked THEN
        IF EXISTS (SELECT 1 FROM DmTGBH t WHERE t.Ma_Kh = nCode) THEN
            SET RET_VALUE = -1;
        ELSE
            INSERT INTO DmTGBH (Ma_dvcs, Ma_Kh, Ten_Kh, Ngay_Cap, So_Tien, Ghi_Chu, Rate, HourS, MinuteS, HourE, MinuteE)
            VALUES (COALESCE(BranchID, ''), COALESCE(nCode, ''), COALESCE(Name, ''), `Date`, COALESCE(Amount, 0),
                    COALESCE(mComments, ''), Rate, HourS, MinuteS, HourE, MinuteE);
            SET ID = LAST_INSERT_ID();
            SET RET_VALUE = 1;
        END IF;
    ELSEIF NOT EXISTS (SELECT 1 FROM DmTGBH t WHERE t.ID = ID)
        OR EXISTS (SELECT 1 FROM DmTGBH t WHERE t.Ma_Kh = nCode AND t.ID <> ID) THEN
        SET RET_VALUE = -1;
    ELSE
        UPDATE DmTGBH t
        SET t.Ma_Kh = COALESCE(nCode, ''), t.Ten_Kh = COALESCE(Name, ''), t.Ngay_Cap = `Date`,
            t.So_Tien = COALESCE(Amount, 0), t.Ghi_Chu = COALESCE(mComments, ''), t.Rate = Rate, t.HourS = HourS,
            t.MinuteS = MinuteS, t.HourE = HourE, t.MinuteE = MinuteE
        WHERE t.ID = ID;
        SET RET_VALUE = 1;
    END IF;
END $$

-- DmTGBHDataAccess.Delete(ID): FormDmTGBHLister.OnDelete passes the row's code (Ma_Kh, the first
-- column, as both copies of the lister do) in @ID. RET_VALUE 1 when the row was deleted.
DROP PROCEDURE IF EXISTS StoreDeleteDmTGBH $$
CREATE PROCEDURE StoreDeleteDmTGBH(IN ID VARCHAR(32), OUT RET_VALUE INT)
BEGIN
    DELETE FROM DmTGBH WHERE DmTGBH.Ma_Kh = ID;
    SET RET_VALUE = IF(ROW_COUNT() > 0, 1, 0);
END $$

DELIMITER ;

INSERT IGNORE INTO DmBHYT (ID, Subsidiary, MA_BV, TEN_BV, DIA_CHI, NGAYLAP, SO_HIEU, NGAY_CAP, HSD, GHICHU) VALUES
    (1, 'C001', 'BV001', 'Bệnh viện Bạch Mai', '78 Giải Phóng, Hà Nội', '2026-01-05', 'HD-BHYT-01', '2026-01-05', '2026-12-31', ''),
    (2, 'C001', 'BV002', 'Bệnh viện Chợ Rẫy', '201B Nguyễn Chí Thanh, TP.HCM', '2026-02-10', 'HD-BHYT-02', '2026-02-10', '2026-12-31', '');

INSERT IGNORE INTO DmBHXH (ID, Subsidiary, Loai_Ps, Tu_ngay, Ma_bh, Loai_VT, Loai_CT, Kieu, Ma_tke, Dien_giai) VALUES
    (1, 'C001', '*', '2026-01-01', 'BH001', 'NV', 'BHXH', '1', 'TK3383', 'Bảo hiểm xã hội');
INSERT IGNORE INTO DmBHXH (ID, Subsidiary, Loai_Ps, ngay_hasotailieu_hc, ma_hasotailieu_hc, ma_donvi_hc, ten_donvi_hc, ten_donvi_hc_en, ma_diadanh, chu) VALUES
    (2, 'C001', 'IDmClmSet', '2026-01-01', 'HS001', 'DV001', 'BHXH quận Ba Đình', 'Ba Dinh social insurance', 'HN', ''),
    (3, 'C001', 'IDmClmSet', '2026-01-01', 'HS002', 'DV002', 'BHXH quận 1', 'District 1 social insurance', 'HCM', '');
INSERT IGNORE INTO DmBHXH (ID, Subsidiary, Loai_Ps, NGAYLAP, MA_BV, TEN_BV, DIA_CHI, SO_ID, GHICHU) VALUES
    (4, 'C001', '', '2026-01-01', 'DV101', 'BHXH Hà Nội', 'Hà Nội', 'SO-101', ''),
    (5, 'C001', '', '2026-01-01', 'DV102', 'BHXH TP.HCM', 'TP.HCM', 'SO-102', '');

INSERT IGNORE INTO DmTGBH (ID, Ma_dvcs, Ma_Kh, Ten_Kh, Ngay_Cap, So_Tien, Dtdd, Fax, EMail, Website, Ghi_Chu, Tinh_Trang, Ngay_Dao_Han) VALUES
    (1, 'C001', 'KH001', 'Customer one', '2026-03-01', 50000000, '0901000001', '', 'one@example.com', '', '', '1', '2026-09-01'),
    (2, 'C001', 'KH002', 'Customer two', '2026-04-01', 80000000, '0901000002', '', 'two@example.com', '', '', '2', '2026-10-01');

-- Lookups of the insurance editors (Parameter_Search rows in 19a_detail_tabs.sql).
CREATE OR REPLACE VIEW v_cmsde AS
    SELECT b.MA_BV, MAX(b.TEN_BV) AS TEN_BV, MAX(b.DIA_CHI) AS DIA_CHI, MAX(b.NGAYLAP) AS CREATE_DATE
    FROM DmBHYT b WHERE b.MA_BV <> '' GROUP BY b.MA_BV;
CREATE OR REPLACE VIEW v_dm_sohieu_donvi AS
    SELECT b.ma_donvi_hc, MAX(b.ten_donvi_hc) AS ten_donvi_hc, MAX(b.ten_donvi_hc_en) AS ten_donvi_hc_en,
           MAX(b.ma_diadanh) AS ma_diadanh, MAX(b.ngay_hasotailieu_hc) AS CREATE_DATE
    FROM DmBHXH b WHERE b.ma_donvi_hc <> '' GROUP BY b.ma_donvi_hc;

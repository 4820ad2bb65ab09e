-- NorvaVel database, MariaDB form: the cost-element split rules of FormDmPBCHSPLister/FormDmPBCHSPEditor
-- (DmPBSPDataAccess: rules in DmPBCHSP, 36): a rule takes the period's posted cost of a product on a parent
-- element (its account and sub-accounts, V_GL_Lines of 72) and spreads it over its lines (child elements)
-- by their ratios, and can post it to the product's work in progress (41); and the ratio rule of the
-- project allocation (FormDmPBTLCTLister through DmPBCTDataAccess, rules in DmPBCT, 36). Loaded after 36, 41,
-- 72 and 83. Every statement can run again on a loaded database.
SET NAMES utf8mb4;

-- The lines of a rule: a child element, its ratio (A_Phd) and its share (Tien_Nt2).
CREATE TABLE IF NOT EXISTS DmPBCHSP_CT (
    ZMa_CTD      BIGINT         NOT NULL AUTO_INCREMENT PRIMARY KEY,
    ZMa_CT       BIGINT         NOT NULL,                           -- the rule (DmPBCHSP.idKey)
    Ma_CtChiPhi  VARCHAR(32)    NOT NULL DEFAULT '',
    Dien_Giai    VARCHAR(254)   NOT NULL DEFAULT '',
    A_Phd        DECIMAL(19,4)  NOT NULL DEFAULT 0,
    Tien_Nt2     DECIMAL(19,4)  NOT NULL DEFAULT 0,
    KEY IX_DmPBCHSP_CT (ZMa_CT)
);

DELIMITER $$

-- DmPBSPDataAccess.GetDetailTableC: the editor asks by the rule's parent element (Ma_CtChiPhi; -1 for a
-- new rule), so the lines of the rules of that element.
DROP PROCEDURE IF EXISTS gsp_HH00194 $$
CREATE PROCEDURE gsp_HH00194(IN pi_ZMa_CT VARCHAR(32))
BEGIN
    SELECT d.ZMa_CTD, d.ZMa_CT, d.Ma_CtChiPhi, d.Dien_Giai, d.A_Phd, d.Tien_Nt2
    FROM DmPBCHSP_CT d
    JOIN DmPBCHSP c ON c.idKey = d.ZMa_CT
    WHERE c.Ma_Yt_Cha = pi_ZMa_CT
    ORDER BY d.ZMa_CTD;
END $$

-- DmPBSPDataAccess.SaveDetailRowC: line @pi_ZMa_CTD (new when NULL) of rule @pi_ZMa_CT.
DROP PROCEDURE IF EXISTS gsp_HH00195 $$
CREATE PROCEDURE gsp_HH00195(
    IN  pi_ZMa_CTD      BIGINT,
    IN  pi_ZMa_CT       BIGINT,
    IN  ps_Ma_CtChiPhi  VARCHAR(32),
    IN  ps_Dien_Giai    VARCHAR(254),
    IN  pd_A_Phd        DECIMAL(19,4),
    IN  pd_Tien_Nt2     DECIMAL(19,4),
    OUT pdReturnValue   INT
)
BEGIN
    IF pi_ZMa_CTD IS NULL OR NOT EXISTS (SELECT 1 FROM DmPBCHSP_CT WHERE ZMa_CTD = pi_ZMa_CTD) THEN
        INSERT INTO DmPBCHSP_CT (ZMa_CT) VALUES (pi_ZMa_CT);
        SET pi_ZMa_CTD = LAST_INSERT_ID();
    END IF;
    UPDATE DmPBCHSP_CT SET ZMa_CT = pi_ZMa_CT, Ma_CtChiPhi = COALESCE(ps_Ma_CtChiPhi, ''),
        Dien_Giai = COALESCE(ps_Dien_Giai, ''), A_Phd = COALESCE(pd_A_Phd, 0), Tien_Nt2 = COALESCE(pd_Tien_Nt2, 0)
    WHERE ZMa_CTD = pi_ZMa_CTD;
    SET pdReturnValue = 1;
END $$

-- DmPBSPDataAccess.DeleteDetailRowC: one line.
DROP PROCEDURE IF EXISTS gsp_HH00196 $$
CREATE PROCEDURE gsp_HH00196(IN pi_ZMa_CTD BIGINT)
BEGIN
    DELETE FROM DmPBCHSP_CT WHERE ZMa_CTD = pi_ZMa_CTD;
    SET @return_value = 1;
END $$

-- SaveRowC, when no line has a ratio or a share: the rule and its lines go.
DROP PROCEDURE IF EXISTS gsp_TF99927_Delete $$
CREATE PROCEDURE gsp_TF99927_Delete(IN po_KeyCode BIGINT)
BEGIN
    DELETE FROM DmPBCHSP_CT WHERE ZMa_CT = po_KeyCode;
    DELETE FROM DmPBCHSP WHERE idKey = po_KeyCode;
    SET @return_value = 1;
END $$

-- DmPBSPDataAccess.PhanBo_CHSP (the editor's "create" button): the posted cost (debit less credit) of
-- company @ps_Subsidiary dated @pd_Ngay_Ct1..@pd_Ngay_ct2 on the element @ps_Ma_Sp_Me (the editor's
-- Ma_CtChiPhi) and its sub-accounts that carries product @ps_Package (the editor's Ma_Mhang): one row an
-- account (Ma_Ct), its total in @pi_TTien.
DROP PROCEDURE IF EXISTS gsp_PhanBo_CHSP2 $$
CREATE PROCEDURE gsp_PhanBo_CHSP2(
    IN  ps_Subsidiary  VARCHAR(32),
    IN  pd_Ngay_Ct1    DATETIME,
    IN  pd_Ngay_ct2    DATETIME,
    IN  ps_Ma_Sp_Me    VARCHAR(32),
    IN  ps_Package     VARCHAR(32),
    OUT pi_TTien       DECIMAL(19,4)
)
BEGIN
    DROP TEMPORARY TABLE IF EXISTS tmp_chsp;
    CREATE TEMPORARY TABLE tmp_chsp AS
    SELECT g.Tk AS Ma_Ct, SUM(IF(g.No_Co = 'N', g.Tien_Ps, -g.Tien_Ps)) AS Tien
    FROM V_GL_Lines g
    WHERE g.Subsidiary = ps_Subsidiary AND g.Tk LIKE CONCAT(ps_Ma_Sp_Me, '%') AND g.Ma_Sp = ps_Package
      AND g.Ngay_Ct >= DATE(pd_Ngay_Ct1) AND g.Ngay_Ct < DATE(pd_Ngay_ct2) + INTERVAL 1 DAY
    GROUP BY g.Tk
    HAVING SUM(IF(g.No_Co = 'N', g.Tien_Ps, -g.Tien_Ps)) <> 0;
    SELECT COALESCE(SUM(Tien), 0) INTO pi_TTien FROM tmp_chsp;
    SELECT Ma_Ct, Tien FROM tmp_chsp ORDER BY Ma_Ct;
    DROP TEMPORARY TABLE tmp_chsp;
END $$

-- DmPBSPDataAccess.CreateInvoice (the editor's save when costs make a voucher, OLDCOSTV): line @pi_IDCT of
-- voucher @ps_Subsidiary (the voucher's key, a Cong_So_Tt number). CHUYEN_KHO takes the cost off account
-- @pi_ZMa_CT (credit), DA_TAOTP puts it on the work in progress (154) of product @pi_ZMa_CT (debit).
DROP PROCEDURE IF EXISTS gsp_HH00051 $$
CREATE PROCEDURE gsp_HH00051(
    IN  pb_NewChecked  BOOLEAN,
    IN  pi_ZMa_CT      VARCHAR(32),
    IN  ps_Subsidiary  VARCHAR(40),
    IN  pi_IDCT        INT,
    IN  ps_Ma_GD       VARCHAR(32),
    IN  pd_NgayTT      DATETIME,
    IN  ps_Ma_Tte      VARCHAR(8),
    IN  pd_Ty_Gia_Ht   DECIMAL(19,4),
    IN  pd_Ty_Gia_Nt   DECIMAL(19,4),
    IN  pd_Tien        DECIMAL(19,4),
    IN  pd_Tien_Nt     DECIMAL(19,4),
    IN  ps_MA_KH       VARCHAR(32),
    IN  ps_Ma_NCC      VARCHAR(32),
    IN  ps_Ma_NT       VARCHAR(32),
    IN  ps_Tk_NH       VARCHAR(32),
    IN  ps_TTSoat      VARCHAR(32),
    IN  ps_Ma_NVThu    VARCHAR(32),
    IN  ps_Dien_Giai   VARCHAR(254),
    IN  ps_Desc_EN     VARCHAR(254),
    OUT pdReturnValue  INT
)
BEGIN
    DECLARE v_Product BOOLEAN DEFAULT ps_Ma_GD = 'DA_TAOTP';
    REPLACE INTO ETransaction_Detail (IDetailOrder, InvoiceOrder, Ngay_Ct, No_Co, Tk, Ma_Tte, Ti_Gia, Tien_NT, Tien_Ps,
                                      Ma_Sp, Dien_Giai, Dien_GiaiC)
    VALUES (CONCAT(ps_Subsidiary, '-', pi_IDCT), ps_Subsidiary, pd_NgayTT, IF(v_Product, 'N', 'C'),
            IF(v_Product, '154', pi_ZMa_CT), ps_Ma_Tte, pd_Ty_Gia_Ht, COALESCE(pd_Tien_Nt, 0), COALESCE(pd_Tien, 0),
            IF(v_Product, pi_ZMa_CT, NULL), ps_Dien_Giai, ps_Desc_EN);
    SET pdReturnValue = 1;
END $$

-- DmPBSPDataAccess.CreateInvoice: the voucher @pi_Z_So_Cat of its lines, numbered @pi_ZPBID in the series
-- @ps_Ma_GD (TFPHANBOSP, the series Cong_So_Ct numbered), posted as @pi_Posted says.
DROP PROCEDURE IF EXISTS gsp_HH00266 $$
CREATE PROCEDURE gsp_HH00266(
    IN  pb_NewChecked  BOOLEAN,
    IN  pi_Z_So_Cat    VARCHAR(40),
    IN  ps_Subsidiary  VARCHAR(8),
    IN  ps_Ma_CT       VARCHAR(32),
    IN  ps_Ma_GD       VARCHAR(32),
    IN  pd_Ngay_Ct     DATETIME,
    IN  pd_NgayTT      DATETIME,
    IN  ps_doi_tuong   VARCHAR(32),
    IN  pi_ZPBID       VARCHAR(32),
    IN  ps_Ma_Kho_X    VARCHAR(32),
    IN  ps_Ma_Kho_N    VARCHAR(32),
    IN  ps_Ma_NT       VARCHAR(32),
    IN  ps_Ma_Kho      VARCHAR(32),
    IN  pd_TS_LAI      DECIMAL(19,4),
    IN  ps_Dien_Giai   VARCHAR(254),
    IN  ps_Desc_EN     VARCHAR(254),
    IN  ps_Ma_Tte      VARCHAR(8),
    IN  pd_Ty_Gia_Ht   DECIMAL(19,4),
    IN  pd_Ty_Gia_Nt   DECIMAL(19,4),
    IN  pd_Tien        DECIMAL(19,4),
    IN  pd_Tien_Nt     DECIMAL(19,4),
    IN  pd_Tien_2      DECIMAL(19,4),
    IN  pi_So_Luong    DECIMAL(19,4),
    IN  ps_Ma_ty       VARCHAR(32),
    IN  ps_Ma_Phi      VARCHAR(32),
    IN  ps_Ma_HDong    VARCHAR(32),
    IN  ps_Ma_NVien    VARCHAR(32),
    IN  ps_o_duong     VARCHAR(32),
    IN  ps_o_to        VARCHAR(32),
    IN  ps_UserName    VARCHAR(32),
    IN  pi_Posted      INT,
    IN  pb_Locked      BOOLEAN,
    OUT pdReturnValue  INT
)
BEGIN
    REPLACE INTO ETransaction (InvoiceOrder, Subsidiary, AccDate, InvoiceCode, Ngay_Ct, So_Ct, Dien_Giai, Dien_GiaiC,
                               Ma_Tte, Ti_Gia, Ma_Dvcs, Tien_Ps, UserName, Posted, Locked)
    VALUES (pi_Z_So_Cat, ps_Subsidiary, pd_NgayTT, ps_Ma_GD, pd_Ngay_Ct, pi_ZPBID, ps_Dien_Giai, ps_Desc_EN,
            ps_Ma_Tte, pd_Ty_Gia_Ht, ps_Subsidiary, COALESCE(pd_Tien, 0), ps_UserName, COALESCE(pi_Posted, 0),
            COALESCE(pb_Locked, FALSE));
    UPDATE ETransaction_Detail SET Ma_Dvcs = ps_Subsidiary, So_Ct = pi_ZPBID WHERE InvoiceOrder = pi_Z_So_Cat;
    SET pdReturnValue = 1;
END $$

DELIMITER ;

-- The ratio rule TL01 spreads the overhead (627), which its seed (36) does not name.
UPDATE DmPBCT SET Ma_Cp = '627' WHERE Ma_Dvcs = 'C001' AND Loai_PB = 'PBTLCT_441' AND Ma_Ct = 'TL01' AND Ma_Cp = '';

DELIMITER $$

-- DmPBCTDataAccess.PhanBo_TLCT (FormDmPBTLCTLister's Done): the ratio rule @SPBID (DmPBCT.Ma_Ct, kind
-- PBTLCT_441) spreads the period's posted cost of its account Ma_Cp that carries no project over the
-- projects in proportion to their direct material (621) of the period, rounded to whole units (the last
-- project takes what rounding leaves): one posted journal voucher (PK) keyed PB-yyyymmdd-rule, debit 154
-- of each project, credit the account; a run for the same period replaces it. @ReturnValue 0 when
-- posted, 3 when there is no cost or no project to take it.
DROP PROCEDURE IF EXISTS dmpbct_sp_PhanBoCP_TLCT $$
CREATE PROCEDURE dmpbct_sp_PhanBoCP_TLCT(
    IN  Ma_Dvcs      VARCHAR(8),
    IN  Ngay_Ct1     DATETIME,
    IN  Ngay_Ct2     DATETIME,
    IN  SPBID        VARCHAR(32),
    IN  UserName     VARCHAR(32),
    OUT ReturnValue  INT)
BEGIN
    DECLARE v_Tk, v_Last VARCHAR(32);
    DECLARE v_Text VARCHAR(254);
    DECLARE v_Cost, v_Base, v_Sum DECIMAL(19,4);
    DECLARE v_Key VARCHAR(40) DEFAULT CONCAT('PB-', DATE_FORMAT(Ngay_Ct2, '%Y%m%d'), '-', SPBID);
    SELECT MAX(NULLIF(r.Ma_Cp, '')), MAX(r.Ten_Ct) INTO v_Tk, v_Text
    FROM DmPBCT r WHERE r.Ma_Dvcs = Ma_Dvcs AND r.Loai_PB = 'PBTLCT_441' AND r.Ma_Ct = SPBID;
    DELETE FROM ETransaction_Ledger WHERE InvoiceOrder = v_Key;
    DELETE FROM ETransaction_Detail WHERE InvoiceOrder = v_Key;
    DELETE FROM ETransaction WHERE InvoiceOrder = v_Key;
    SELECT SUM(IF(g.No_Co = 'N', g.Tien_Ps, -g.Tien_Ps)) INTO v_Cost
    FROM V_GL_Lines g
    WHERE g.Subsidiary = Ma_Dvcs AND g.Tk LIKE CONCAT(v_Tk, '%') AND COALESCE(g.Ma_Hd, '') = ''
      AND g.Ngay_Ct >= DATE(Ngay_Ct1) AND g.Ngay_Ct < DATE(Ngay_Ct2) + INTERVAL 1 DAY;
    CALL dmpbct_project_costs(Ma_Dvcs, Ngay_Ct1, Ngay_Ct2, '621');
    DELETE FROM tmp_cost_ct WHERE Cost <= 0;
    SELECT SUM(c.Cost) INTO v_Base FROM tmp_cost_ct c;
    IF COALESCE(v_Cost, 0) = 0 OR v_Base IS NULL THEN
        SET ReturnValue = 3;
    ELSE
        INSERT INTO ETransaction (InvoiceOrder, Subsidiary, AccDate, InvoiceCode, Ngay_Ct, So_Ct, Dien_Giai, Ma_Tte, Ti_Gia,
                                  Ma_Dvcs, Tien_Ps, UserName, Posted)
        VALUES (v_Key, Ma_Dvcs, DATE(Ngay_Ct2), 'PK', DATE(Ngay_Ct2), v_Key, v_Text, 'VND', 1, Ma_Dvcs, ABS(v_Cost), UserName, 1);
        INSERT INTO ETransaction_Detail (IDetailOrder, InvoiceOrder, Ngay_Ct, No_Co, Tk, Ma_Tte, Ti_Gia, Ma_Dvcs, So_Ct,
                                         Tien_NT, Tien_Ps, H_Dong, Dien_Giai)
        SELECT CONCAT(v_Key, '-', c.Ma_Dt), v_Key, DATE(Ngay_Ct2), 'N', '154', 'VND', 1, Ma_Dvcs, v_Key,
               ROUND(v_Cost * c.Cost / v_Base, 0), ROUND(v_Cost * c.Cost / v_Base, 0), c.Ma_Dt, v_Text
        FROM tmp_cost_ct c;
        SELECT MAX(d.H_Dong), SUM(d.Tien_Ps) INTO v_Last, v_Sum FROM ETransaction_Detail d WHERE d.InvoiceOrder = v_Key;
        UPDATE ETransaction_Detail d SET d.Tien_NT = d.Tien_NT + v_Cost - v_Sum, d.Tien_Ps = d.Tien_Ps + v_Cost - v_Sum
        WHERE d.InvoiceOrder = v_Key AND d.H_Dong = v_Last;
        INSERT INTO ETransaction_Detail (IDetailOrder, InvoiceOrder, Ngay_Ct, No_Co, Tk, Ma_Tte, Ti_Gia, Ma_Dvcs, So_Ct,
                                         Tien_NT, Tien_Ps, Dien_Giai)
        VALUES (CONCAT(v_Key, '-0'), v_Key, DATE(Ngay_Ct2), 'C', v_Tk, 'VND', 1, Ma_Dvcs, v_Key, v_Cost, v_Cost, v_Text);
        CALL ETransaction_WriteLedger(v_Key);
        SET ReturnValue = 0;
    END IF;
    DROP TEMPORARY TABLE tmp_cost_ct;
END $$

DELIMITER ;

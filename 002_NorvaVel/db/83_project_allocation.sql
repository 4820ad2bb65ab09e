-- NorvaVel database, MariaDB form: carrying the period's costs to the projects (FormDmKCGTCTLister and
-- its FormDmKCGTCTViewer, FormDmPBTTCTLister through DmPBCTDataAccess). A project
-- is a contract code (DmHd, 16) on the ledger lines (ETransaction_Detail.H_Dong, 41). Loaded after 36,
-- 41 and 72 (V_GL_Lines). Every statement can run again on a loaded database.
SET NAMES utf8mb4;

-- One saved allocation line: rule @KeyID (the rule's cost account) of a period, one a project.
-- Ptbh1_Nt is the project's cost (the base), Ptbh1 the share carried in per cent, TTien0 the amount.
CREATE TABLE IF NOT EXISTS DmPBCT_PB (
    KeyD      BIGINT         NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Ma_Dvcs   VARCHAR(8)     NOT NULL DEFAULT '',
    KeyID     VARCHAR(32)    NOT NULL,
    Ngay_Ct1  DATE           NOT NULL,
    Ngay_Ct2  DATE           NOT NULL,
    Ma_Dt     VARCHAR(32)    NOT NULL DEFAULT '',
    Ptbh1_Nt  DECIMAL(19,4)  NOT NULL DEFAULT 0,
    Ptbh1     DECIMAL(19,4)  NOT NULL DEFAULT 0,
    TTien0    DECIMAL(19,4)  NOT NULL DEFAULT 0,
    KEY IX_DmPBCT_PB (Ma_Dvcs, KeyID, Ngay_Ct1, Ngay_Ct2)
);

DELIMITER $$

-- The posted cost of account @Tk (and its sub-accounts) of company @Ma_Dvcs dated @Ngay_Ct1..@Ngay_Ct2,
-- debit less credit, a project (contract) a row, projects whose cost is nil left out: tmp_cost_ct.
DROP PROCEDURE IF EXISTS dmpbct_project_costs $$
CREATE PROCEDURE dmpbct_project_costs(IN Ma_Dvcs VARCHAR(8), IN Ngay_Ct1 DATETIME, IN Ngay_Ct2 DATETIME, IN Tk VARCHAR(32))
BEGIN
    DROP TEMPORARY TABLE IF EXISTS tmp_cost_ct;
    CREATE TEMPORARY TABLE tmp_cost_ct AS
    SELECT g.Ma_Hd AS Ma_Dt, SUM(IF(g.No_Co = 'N', g.Tien_Ps, -g.Tien_Ps)) AS Cost
    FROM V_GL_Lines g
    WHERE g.Subsidiary = Ma_Dvcs AND g.Tk LIKE CONCAT(Tk, '%') AND COALESCE(g.Ma_Hd, '') <> ''
      AND g.Ngay_Ct >= DATE(Ngay_Ct1) AND g.Ngay_Ct < DATE(Ngay_Ct2) + INTERVAL 1 DAY
    GROUP BY g.Ma_Hd
    HAVING SUM(IF(g.No_Co = 'N', g.Tien_Ps, -g.Tien_Ps)) <> 0;
END $$

-- DmPBCTDataAccess.GetTablePB (FormDmKCGTCTViewer opening): the lines saved for rule @SPBID and the
-- period, in the viewer's columns (MaCongTrinh the project, Description its name, Percent the base,
-- Amount the per cent, AmountTotal the amount); @TTien0 and @TTien1 their totals.
DROP PROCEDURE IF EXISTS dmpbct_sp_getTablePB $$
CREATE PROCEDURE dmpbct_sp_getTablePB(
    IN  SPBID     VARCHAR(32),
    IN  Ma_Dvcs   VARCHAR(8),
    IN  Ngay_Ct1  DATETIME,
    IN  Ngay_Ct2  DATETIME,
    OUT TTien0    DECIMAL(19,4),
    OUT TTien1    DECIMAL(19,4))
BEGIN
    SELECT COALESCE(SUM(p.Ptbh1_Nt), 0), COALESCE(SUM(p.TTien0), 0) INTO TTien0, TTien1
    FROM DmPBCT_PB p
    WHERE p.Ma_Dvcs = Ma_Dvcs AND p.KeyID = SPBID AND p.Ngay_Ct1 = DATE(Ngay_Ct1) AND p.Ngay_Ct2 = DATE(Ngay_Ct2);
    SELECT p.KeyD, p.Ma_Dt AS MaCongTrinh, COALESCE(h.DmHdGg, '') AS Description,
           p.Ptbh1_Nt AS Percent, p.Ptbh1 AS Amount, p.TTien0 AS AmountTotal
    FROM DmPBCT_PB p LEFT JOIN DmHd h ON h.DmHdBrKom = p.Ma_Dt
    WHERE p.Ma_Dvcs = Ma_Dvcs AND p.KeyID = SPBID AND p.Ngay_Ct1 = DATE(Ngay_Ct1) AND p.Ngay_Ct2 = DATE(Ngay_Ct2)
    ORDER BY p.Ma_Dt;
END $$

-- DmPBCTDataAccess.PhanBo_GTCT (the viewer's run): the posted cost of the rule's account @SPBID of each
-- project in the period, all of it carried (100 per cent), in GetTablePB's columns; KeyD is the line
-- already saved for the project, if any. Nothing is saved.
DROP PROCEDURE IF EXISTS dmpbct_sp_PhanBoCP_GTCT $$
CREATE PROCEDURE dmpbct_sp_PhanBoCP_GTCT(
    IN  Ma_Dvcs   VARCHAR(8),
    IN  Ngay_Ct1  DATETIME,
    IN  Ngay_Ct2  DATETIME,
    IN  SPBID     VARCHAR(32),
    OUT TTien0    DECIMAL(19,4),
    OUT TTien1    DECIMAL(19,4))
BEGIN
    CALL dmpbct_project_costs(Ma_Dvcs, Ngay_Ct1, Ngay_Ct2, SPBID);
    SELECT COALESCE(SUM(c.Cost), 0), COALESCE(SUM(c.Cost), 0) INTO TTien0, TTien1 FROM tmp_cost_ct c;
    SELECT (SELECT MAX(p.KeyD) FROM DmPBCT_PB p
            WHERE p.Ma_Dvcs = Ma_Dvcs AND p.KeyID = SPBID AND p.Ma_Dt = c.Ma_Dt
              AND p.Ngay_Ct1 = DATE(Ngay_Ct1) AND p.Ngay_Ct2 = DATE(Ngay_Ct2)) AS KeyD,
           c.Ma_Dt AS MaCongTrinh, COALESCE(h.DmHdGg, '') AS Description,
           c.Cost AS Percent, CAST(100 AS DECIMAL(19,4)) AS Amount, c.Cost AS AmountTotal
    FROM tmp_cost_ct c LEFT JOIN DmHd h ON h.DmHdBrKom = c.Ma_Dt
    ORDER BY c.Ma_Dt;
    DROP TEMPORARY TABLE tmp_cost_ct;
END $$

-- DmPBCTDataAccess.SaveRowPB: one line of rule @KeyID for the period, written over line @KeyD or over
-- the line already saved for the project. @ReturnValue 1.
DROP PROCEDURE IF EXISTS dmpbct_sp_ExecDetailPB $$
CREATE PROCEDURE dmpbct_sp_ExecDetailPB(
    IN  KeyD         BIGINT,
    IN  KeyID        VARCHAR(32),
    IN  Ma_Dvcs      VARCHAR(8),
    IN  Ngay_Ct1     DATETIME,
    IN  Ngay_Ct2     DATETIME,
    IN  Ma_Dt        VARCHAR(32),
    IN  Ptbh1_Nt     DECIMAL(19,4),
    IN  TTien0       DECIMAL(19,4),
    IN  Ptbh1        DECIMAL(19,4),
    OUT ReturnValue  INT)
BEGIN
    DELETE FROM DmPBCT_PB
    WHERE DmPBCT_PB.KeyD = KeyD
       OR (DmPBCT_PB.Ma_Dvcs = Ma_Dvcs AND DmPBCT_PB.KeyID = KeyID AND DmPBCT_PB.Ma_Dt = COALESCE(Ma_Dt, '')
           AND DmPBCT_PB.Ngay_Ct1 = DATE(Ngay_Ct1) AND DmPBCT_PB.Ngay_Ct2 = DATE(Ngay_Ct2));
    INSERT INTO DmPBCT_PB (Ma_Dvcs, KeyID, Ngay_Ct1, Ngay_Ct2, Ma_Dt, Ptbh1_Nt, Ptbh1, TTien0)
    VALUES (COALESCE(Ma_Dvcs, ''), KeyID, DATE(Ngay_Ct1), DATE(Ngay_Ct2), COALESCE(Ma_Dt, ''),
            COALESCE(Ptbh1_Nt, 0), COALESCE(Ptbh1, 0), COALESCE(TTien0, 0));
    SET ReturnValue = 1;
END $$

-- DmPBCTDataAccess.DeleteRowPB: drops line @KeyD. RETURN 1.
DROP PROCEDURE IF EXISTS dmpbct_sp_DeleteDetailPB $$
CREATE PROCEDURE dmpbct_sp_DeleteDetailPB(IN KeyD BIGINT)
BEGIN
    DELETE FROM DmPBCT_PB WHERE DmPBCT_PB.KeyD = KeyD;
    SET @return_value = 1;
END $$

-- DmPBCTDataAccess.CreateInvoice: one line of the journal voucher @KeyID. The lines come in pairs a
-- project: the first (odd @stt_Rec) credits the cost account @TK_I, the second (even) debits @TK_I,
-- the account the cost is carried to; both for @Ps_Co and project @Ma_Dt. @ReturnValue 1.
DROP PROCEDURE IF EXISTS pbhd_sp_ExecDetailCostHS $$
CREATE PROCEDURE pbhd_sp_ExecDetailCostHS(
    IN  inew         BOOLEAN,
    IN  KeyD         VARCHAR(40),
    IN  KeyID        VARCHAR(40),
    IN  stt_Rec      INT,
    IN  TK           VARCHAR(32),
    IN  TK_I         VARCHAR(32),
    IN  Ma_Tte       VARCHAR(8),
    IN  Ty_Gia       DECIMAL(19,4),
    IN  Ty_Gia_Ht    DECIMAL(19,4),
    IN  Ps_Co_Nt     DECIMAL(19,4),
    IN  Ps_Co        DECIMAL(19,4),
    IN  DT_No_Nt     DECIMAL(19,4),
    IN  DT_No        DECIMAL(19,4),
    IN  DT_Co        DECIMAL(19,4),
    IN  Ma_Bp        VARCHAR(32),
    IN  Ma_Sp        VARCHAR(32),
    IN  Ma_Dt        VARCHAR(32),
    IN  Dien_Giai    VARCHAR(254),
    IN  Desc_EN      VARCHAR(254),
    OUT ReturnValue  INT)
BEGIN
    INSERT INTO ETransaction_Detail (IDetailOrder, InvoiceOrder, No_Co, Tk, Ma_Tte, Ti_Gia, Tien_NT, Tien_Ps,
                                     Ma_Bp, Ma_Sp, H_Dong, Dien_Giai, Dien_GiaiC)
    VALUES (CONCAT(KeyID, '-', stt_Rec), KeyID, IF(stt_Rec % 2 = 1, 'C', 'N'), TK_I, Ma_Tte, COALESCE(Ty_Gia, 1),
            COALESCE(Ps_Co_Nt, 0), COALESCE(Ps_Co, 0), Ma_Bp, Ma_Sp, Ma_Dt, Dien_Giai, Desc_EN);
    SET ReturnValue = 1;
END $$

-- DmPBCTDataAccess.CreateInvoice: the voucher's header (code @Ma_Ct, number @So_Ct, date @Ngay_Ct,
-- total @Ps_No), its lines given the header's date, number and company. @ReturnValue 1.
DROP PROCEDURE IF EXISTS pbhd_sp_ExecMasterCostHS $$
CREATE PROCEDURE pbhd_sp_ExecMasterCostHS(
    IN  inew         BOOLEAN,
    IN  KeyID        VARCHAR(40),
    IN  Ma_Dvcs      VARCHAR(8),
    IN  Ma_Qs        VARCHAR(32),
    IN  Ma_Ct        VARCHAR(32),
    IN  Ngay_Ct      DATETIME,
    IN  Ngay_Lct     DATETIME,
    IN  Ngay_Hd      DATETIME,
    IN  So_Ct        VARCHAR(32),
    IN  DT_No_Nt     DECIMAL(19,4),
    IN  DT_No        DECIMAL(19,4),
    IN  DT_Co        DECIMAL(19,4),
    IN  So_Hd        VARCHAR(32),
    IN  Loai_Hd      VARCHAR(32),
    IN  Dien_Giai    VARCHAR(254),
    IN  Desc_EN      VARCHAR(254),
    IN  Ma_Tte       VARCHAR(8),
    IN  Ty_Gia       DECIMAL(19,4),
    IN  Ty_Gia_Ht    DECIMAL(19,4),
    IN  Ps_No_Nt     DECIMAL(19,4),
    IN  Ps_No        DECIMAL(19,4),
    IN  Ps_Co        DECIMAL(19,4),
    IN  So_Lo        VARCHAR(32),
    IN  Ma_Hd        VARCHAR(32),
    IN  Generated    VARCHAR(32),
    IN  Khe_uoc      VARCHAR(32),
    IN  Ma_Kh        VARCHAR(32),
    IN  Ong_Ba       VARCHAR(254),
    IN  Dia_Chi      VARCHAR(254),
    IN  UserName     VARCHAR(32),
    IN  Posted       INT,
    IN  Locked       BOOLEAN,
    OUT ReturnValue  INT)
BEGIN
    INSERT INTO ETransaction (InvoiceOrder, Subsidiary, AccDate, InvoiceCode, BookNum, Ngay_Ct, So_Ct, Dien_Giai, Dien_GiaiC,
                              Ma_Tte, Ti_Gia, Ma_Dvcs, H_Dong, Tien_Ps, UserName, Posted, Locked)
    VALUES (KeyID, Ma_Dvcs, Ngay_Lct, Ma_Ct, Ma_Qs, Ngay_Ct, So_Ct, Dien_Giai, Desc_EN,
            Ma_Tte, COALESCE(Ty_Gia, 1), Ma_Dvcs, Ma_Hd, COALESCE(Ps_No, 0), UserName, COALESCE(Posted, 0), COALESCE(Locked, FALSE));
    UPDATE ETransaction_Detail d SET d.Ngay_Ct = Ngay_Ct, d.So_Ct = So_Ct, d.Ma_Dvcs = Ma_Dvcs
    WHERE d.InvoiceOrder = KeyID;
    SET ReturnValue = 1;
END $$

-- FormDmKCGTCTLister's delete: the transfer rule @po_KeyCode (its ItemID). RETURN 1.
DROP PROCEDURE IF EXISTS DM_KCGTCT_Delete $$
CREATE PROCEDURE DM_KCGTCT_Delete(IN po_KeyCode BIGINT)
BEGIN
    DELETE FROM DmPBCT WHERE KeyID = po_KeyCode;
    SET @return_value = 1;
END $$

DELIMITER ;

DELIMITER $$

-- DmPBCTDataAccess.PhanBo_TTCT (FormDmPBTTCTLister's Done, software type 4): the direct rule @SPBID
-- (DmPBCT.Ma_Ct, kind HD_BH) carries the period's posted cost of its account Ma_Cp that carries its
-- contract Ma_Hd to 154 of that contract: one posted journal voucher (PK) keyed
-- PB-yyyymmdd-rule, which a run for the same period replaces. @ReturnValue 0 when posted, 3 when
-- the rule has no cost to carry.
DROP PROCEDURE IF EXISTS dmpbct_sp_PhanBoCP_TTCT $$
CREATE PROCEDURE dmpbct_sp_PhanBoCP_TTCT(
    IN  Ma_Dvcs      VARCHAR(8),
    IN  Ngay_Ct1     DATETIME,
    IN  Ngay_Ct2     DATETIME,
    IN  SPBID        VARCHAR(32),
    IN  UserName     VARCHAR(32),
    OUT ReturnValue  INT)
BEGIN
    DECLARE v_Tk, v_Hd VARCHAR(32);
    DECLARE v_Text VARCHAR(254);
    DECLARE v_Cost DECIMAL(19,4);
    DECLARE v_Key VARCHAR(40) DEFAULT CONCAT('PB-', DATE_FORMAT(Ngay_Ct2, '%Y%m%d'), '-', SPBID);
    SELECT MAX(r.Ma_Cp), MAX(r.Ma_Hd), MAX(r.Ten_Ct) INTO v_Tk, v_Hd, v_Text
    FROM DmPBCT r WHERE r.Ma_Dvcs = Ma_Dvcs AND r.Loai_PB = 'HD_BH' AND r.Ma_Ct = SPBID;
    DELETE FROM ETransaction_Ledger WHERE InvoiceOrder = v_Key;
    DELETE FROM ETransaction_Detail WHERE InvoiceOrder = v_Key;
    DELETE FROM ETransaction WHERE InvoiceOrder = v_Key;
    CALL dmpbct_project_costs(Ma_Dvcs, Ngay_Ct1, Ngay_Ct2, COALESCE(v_Tk, ''));
    SELECT SUM(c.Cost) INTO v_Cost FROM tmp_cost_ct c WHERE c.Ma_Dt = v_Hd;
    DROP TEMPORARY TABLE tmp_cost_ct;
    IF COALESCE(v_Cost, 0) = 0 OR v_Tk IS NULL THEN
        SET ReturnValue = 3;
    ELSE
        INSERT INTO ETransaction (InvoiceOrder, Subsidiary, AccDate, InvoiceCode, Ngay_Ct, So_Ct, Dien_Giai, Ma_Tte, Ti_Gia,
                                  Ma_Dvcs, H_Dong, Tien_Ps, UserName, Posted)
        VALUES (v_Key, Ma_Dvcs, DATE(Ngay_Ct2), 'PK', DATE(Ngay_Ct2), v_Key, v_Text, 'VND', 1, Ma_Dvcs, v_Hd, ABS(v_Cost), UserName, 1);
        INSERT INTO ETransaction_Detail (IDetailOrder, InvoiceOrder, Ngay_Ct, No_Co, Tk, Ma_Tte, Ti_Gia, Ma_Dvcs, So_Ct,
                                         Tien_NT, Tien_Ps, H_Dong, Dien_Giai)
        VALUES (CONCAT(v_Key, '-1'), v_Key, DATE(Ngay_Ct2), IF(v_Cost > 0, 'N', 'C'), '154', 'VND', 1, Ma_Dvcs, v_Key, ABS(v_Cost), ABS(v_Cost), v_Hd, v_Text),
               (CONCAT(v_Key, '-2'), v_Key, DATE(Ngay_Ct2), IF(v_Cost > 0, 'C', 'N'), v_Tk, 'VND', 1, Ma_Dvcs, v_Key, ABS(v_Cost), ABS(v_Cost), v_Hd, v_Text);
        CALL ETransaction_WriteLedger(v_Key);
        SET ReturnValue = 0;
    END IF;
END $$

DELIMITER ;
